/*
 * Models a parking-data ValidityExtension record with six optional members and converts it to and
 * from ASN.1 unaligned PER, XER and value notation. Every member is optional, and null means
 * absent. Each encoder, decoder, printer, validator, Equals, GetHashCode and Copy handles the
 * members in the same fixed order, from validityStartOfPeriod to validityRestrictionOnExtension,
 * so that order is part of the wire format. The PER path writes a 6-bit presence mask first and
 * then only the present members; DecodePer reads the mask and sets every absent member to null.
 * The nested list type gives value equality to the sequence of ValidityExtensionRestriction items.
 * The codec and validation methods wrap each step in try/catch blocks that append the member path
 * to the exception before rethrowing.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.ParkingData
{
    /// <summary>
    /// The Serializable and DataContract attributes let the same object also travel through .NET
    /// serializers. The DataMember names repeat the property names, so renaming a C# property
    /// leaves the contract unchanged as long as its Name argument stays.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ParkingData", Name = "ValidityExtension")]
    public class ValidityExtension : BaseType
    {
        /// <summary>
        /// Start of the validity period, held as a double although the error context labels it
        /// DateTime. Null leaves it out of every encoding and clears presence bit 0x80 in PER.
        /// </summary>
        [DataMember(Name = "validityStartOfPeriod")]
        public double? validityStartOfPeriod { get; set; }

        /// <summary>
        /// End of the validity period, held the same way as the start. Null clears presence bit
        /// 0x40 in PER.
        /// </summary>
        [DataMember(Name = "validityEndOfPeriod")]
        public double? validityEndOfPeriod { get; set; }

        /// <summary>
        /// Optional string. PER encodes it with EncodeKMCString and Validate checks it with
        /// ValidateKMCString, both under the S0 metadata. Null clears presence bit 0x20.
        /// </summary>
        [DataMember(Name = "extensionParkingFacilityIdentifier")]
        public String extensionParkingFacilityIdentifier { get; set; }

        /// <summary>
        /// Optional string with the same S0 rules as the identifier. Null clears presence bit 0x10.
        /// </summary>
        [DataMember(Name = "extensionParkingFacilityOperator")]
        public String extensionParkingFacilityOperator { get; set; }

        /// <summary>
        /// Optional string with the same S0 rules. Null clears presence bit 0x08.
        /// </summary>
        [DataMember(Name = "extensionUsage")]
        public String extensionUsage { get; set; }

        /// <summary>
        /// Optional list of restriction items. Null means absent and clears bit 0x04, while an
        /// empty list counts as present and is encoded with a length of zero. Equals treats null
        /// and empty as different.
        /// </summary>
        [DataMember(Name = "validityRestrictionOnExtension")]
        public validityRestrictionOnExtensionType validityRestrictionOnExtension { get; set; }

        /// <summary>
        /// List of ValidityExtensionRestriction that overrides Equals and GetHashCode, so two lists
        /// compare by content rather than by reference as a plain List&lt;T&gt; would.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ParkingData")]
        public class validityRestrictionOnExtensionType : List<ValidityExtensionRestriction>     {
            public validityRestrictionOnExtensionType()
                : base()
            {
            }

            /// <summary>
            /// Copies the given item references into the new list without cloning the items, unlike
            /// ValidityExtension.Copy, which clones each one.
            /// </summary>
            public validityRestrictionOnExtensionType(IEnumerable<ValidityExtensionRestriction> collection)
                : base(collection)
            {
            }

            /// <summary>
            /// Capacity only presizes the storage; Count starts at 0.
            /// </summary>
            public validityRestrictionOnExtensionType(int capacity)
                : base(capacity)
            {
            }

            /// <summary>
            /// Returns a value indicating whether this instance is equal to a specified object.
            /// </summary>
            /// <param name="right">An object to compare to this instance.</param>
            /// <returns>true if right is an instance of {0} and equals the value of this instance; otherwise, false.</returns>
            public override bool Equals(Object right)
            {
                // A null argument is never equal, as the Object.Equals contract requires.
                if (right == null)
                    return false;

                if (Object.ReferenceEquals(this, right))
                    return true;

                // Requires an exact runtime type match, so a subclass of this list never equals a
                // plain instance, and the as-cast below cannot yield null.
                if (this.GetType() != right.GetType())
                    return false;

                ValidityExtension.validityRestrictionOnExtensionType inst = right as ValidityExtension.validityRestrictionOnExtensionType;

                // The content comparison of both sequences is delegated to Comparer.CompareSeqOf.
                if (!Comparer.CompareSeqOf<ValidityExtensionRestriction>(this, inst)) return false;

                return true;
            }

            /// <summary>
            /// Returns the hash code for this instance.
            /// </summary>
            /// <returns>A 32-bit signed integer hash code.</returns>
            public override int GetHashCode()
            {
                // Seeds the hash with the type's hash code and XORs in Comparer.HashSeqOf over the
                // items. The outer Equals/GetHashCode pair relies on the same two helpers for the
                // list member.
                int hash = this.GetType().GetHashCode();

                hash ^= Comparer.HashSeqOf<ValidityExtensionRestriction>(this);

                return hash;
            }
        }

        /// <summary>
        /// Returns a value indicating whether this instance is equal to a specified object.
        /// </summary>
        /// <param name="right">An object to compare to this instance.</param>
        /// <returns>true if right is an instance of ValidityExtension and equals the value of this instance; otherwise, false.</returns>
        public override bool Equals(Object right)
        {
            if (right == null)
                return false;

            if (Object.ReferenceEquals(this, right))
                return true;

            // Exact type equality. With it in place, the as-cast on the next line is never null.
            if (this.GetType() != right.GetType())
                return false;

            ValidityExtension inst = right as ValidityExtension;

            // These two-argument calls resolve to the static Object.Equals. It treats two nulls as
            // equal, compares a null with a value as unequal, and boxes the nullable doubles.
            // Double's own Equals counts NaN as equal to NaN, unlike the == operator.
            if (!Equals(validityStartOfPeriod, inst.validityStartOfPeriod)) return false;
            if (!Equals(validityEndOfPeriod, inst.validityEndOfPeriod)) return false;
            // String members compare by ordinal content through String.Equals.
            if (!Equals(extensionParkingFacilityIdentifier, inst.extensionParkingFacilityIdentifier)) return false;
            if (!Equals(extensionParkingFacilityOperator, inst.extensionParkingFacilityOperator)) return false;
            if (!Equals(extensionUsage, inst.extensionUsage)) return false;

            // A null list equals only another null list. When this side has a list, CompareSeqOf
            // receives the other side as it is, including when that side is null.
            if (validityRestrictionOnExtension != null)
            {
                if (!Comparer.CompareSeqOf<ValidityExtensionRestriction>(validityRestrictionOnExtension, inst.validityRestrictionOnExtension)) return false;
            }
            else if (inst.validityRestrictionOnExtension != null)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Starts from the type hash and XORs in each present member, so absent members add
            // nothing. The members hashed are exactly those Equals compares, which keeps equal
            // objects at equal hash codes.
            int hash = this.GetType().GetHashCode();

            if (validityStartOfPeriod.HasValue)
                hash ^= validityStartOfPeriod.GetHashCode();
            if (validityEndOfPeriod.HasValue)
                hash ^= validityEndOfPeriod.GetHashCode();
            if (extensionParkingFacilityIdentifier != null)
                hash ^= extensionParkingFacilityIdentifier.GetHashCode();
            if (extensionParkingFacilityOperator != null)
                hash ^= extensionParkingFacilityOperator.GetHashCode();
            if (extensionUsage != null)
                hash ^= extensionUsage.GetHashCode();
            if (validityRestrictionOnExtension != null)
                hash ^= Comparer.HashSeqOf<ValidityExtensionRestriction>(validityRestrictionOnExtension);

            return hash;
        }

        /// <summary>
        /// Returns the type name of the current instance.
        /// </summary>
        /// <returns>The type name of the current instance.</returns>
        public override string GetAsn1TypeName()
        {
            // Returns the ASN.1 type name as a constant, the same literal the XER methods use for
            // the outer element.
            return "ValidityExtension";
        }

        /// <summary>
        /// Checks constraints.
        /// </summary>
        public override void Validate()
        {
            // Each member is checked in its own try block, so a failure gets that member's name
            // appended to the exception. The outer block then appends the type name. The bare
            // throw statements rethrow the same exception object, so its original stack trace is
            // kept.
            try
            {
                try
                {
                    if (validityStartOfPeriod.HasValue == true)
                    {
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                    throw;
                }

                try
                {
                    if (validityEndOfPeriod.HasValue == true)
                    {
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                    throw;
                }

                try
                {
                    // Only present strings are checked, and under the same S0 metadata that the
                    // PER encoder and decoder pass.
                    if (extensionParkingFacilityIdentifier != null)
                    {
                        Validator.ValidateKMCString(extensionParkingFacilityIdentifier, _InternalMetadata.CommonMetaData.S0);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "extensionParkingFacilityIdentifier", "string", "extensionParkingFacilityIdentifier", "IA5String");
                    throw;
                }

                try
                {
                    if (extensionParkingFacilityOperator != null)
                    {
                        Validator.ValidateKMCString(extensionParkingFacilityOperator, _InternalMetadata.CommonMetaData.S0);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "extensionParkingFacilityOperator", "string", "extensionParkingFacilityOperator", "IA5String");
                    throw;
                }

                try
                {
                    if (extensionUsage != null)
                    {
                        Validator.ValidateKMCString(extensionUsage, _InternalMetadata.CommonMetaData.S0);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "extensionUsage", "string", "extensionUsage", "IA5String");
                    throw;
                }

                try
                {
                    if (validityRestrictionOnExtension != null)
                    {
                        // Every item validates itself. The inner catch appends the item index, for
                        // example [2] and #2 for the third item, before the list-level catch adds
                        // the member name.
                        for (int i0 = 0; i0 < validityRestrictionOnExtension.Count; ++i0)
                        {
                            try
                            {
                                validityRestrictionOnExtension[i0].Validate();
                            }

                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, string.Format("[{0}]", i0), "ValidityExtensionRestriction", "#" + i0, "ValidityExtensionRestriction");
                                throw;
                            }
                        }

                        if (validityRestrictionOnExtension.Count < 0)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityRestrictionOnExtension", "validityRestrictionOnExtensionType", "validityRestrictionOnExtension", "SEQUENCE OF");
                    throw;
                }
            }

            catch (Exception e)
            {
                // Outermost context layer, with an empty path and the type name. Every validation
                // error leaving this method therefore carries ValidityExtension in addition to the
                // member context added above.
                Asn1Exception.AppendContext(e, "", "ValidityExtension", null, "ValidityExtension");
                throw;
            }
        }

        /// <summary>
        /// Returns a new ValidityExtension. The double and string members are assigned directly:
        /// doubles are values and strings are immutable. The restriction list is rebuilt item by
        /// item through CopyUtil.CopyType, so changing the clone's list or its items does not go
        /// through this instance's list object.
        /// </summary>
        public override object Copy()
        {
            ValidityExtension clone = new ValidityExtension();
            clone.validityStartOfPeriod = validityStartOfPeriod;
            clone.validityEndOfPeriod = validityEndOfPeriod;
            clone.extensionParkingFacilityIdentifier = extensionParkingFacilityIdentifier;
            clone.extensionParkingFacilityOperator = extensionParkingFacilityOperator;
            clone.extensionUsage = extensionUsage;

            if (validityRestrictionOnExtension != null)
            {
                // Builds a new list rather than sharing the reference. A null list stays null in
                // the clone, so presence is preserved.
                clone.validityRestrictionOnExtension = new validityRestrictionOnExtensionType();

                for (int i0 = 0; i0 < validityRestrictionOnExtension.Count; ++i0)
                {
                    clone.validityRestrictionOnExtension.Add(CopyUtil.CopyType(validityRestrictionOnExtension[i0]));
                }
            }

            else
            {
                clone.validityRestrictionOnExtension = null;
            }

            return clone;
        }

        /// <summary>
        /// Prints the current value in ASN.1 notation
        /// </summary>
        /// <param name="prt">The output handler to be used.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            // Writes the value as a braced, comma-separated list of "name value" pairs and skips
            // absent members. If anything throws, the catch resets the helper's indentation so a
            // half-printed nested value does not leave the output indented.
            try
            {
                // needsComma stays true until the first member has been printed. While it is true,
                // the line break gets no comma; after that, every member is preceded by a ","
                // break. Example: with only extensionUsage and the list present, extensionUsage
                // starts on a bare new line and the list on a line that follows a comma.
                bool needsComma = true;
                prt.BeginConstructedValue();
                var tmp0 = validityStartOfPeriod;

                if (tmp0 != null)
                {
                    prt.WriteLine();
                    needsComma = false;
                    prt.Write("validityStartOfPeriod ");
                    // Prints the unwrapped double through the helper's PrintDouble.
                    prt.PrintDouble((double)tmp0);
                }

                var tmp1 = validityEndOfPeriod;

                if (tmp1 != null)
                {
                    prt.WriteLine(needsComma ? "" : ",");
                    needsComma = false;
                    prt.Write("validityEndOfPeriod ");
                    prt.PrintDouble((double)tmp1);
                }

                var tmp2 = extensionParkingFacilityIdentifier;

                if (tmp2 != null)
                {
                    prt.WriteLine(needsComma ? "" : ",");
                    needsComma = false;
                    prt.Write("extensionParkingFacilityIdentifier ");
                    prt.PrintString(tmp2);
                }

                var tmp3 = extensionParkingFacilityOperator;

                if (tmp3 != null)
                {
                    prt.WriteLine(needsComma ? "" : ",");
                    needsComma = false;
                    prt.Write("extensionParkingFacilityOperator ");
                    prt.PrintString(tmp3);
                }

                var tmp4 = extensionUsage;

                if (tmp4 != null)
                {
                    prt.WriteLine(needsComma ? "" : ",");
                    needsComma = false;
                    prt.Write("extensionUsage ");
                    prt.PrintString(tmp4);
                }

                var tmp5 = validityRestrictionOnExtension;

                if (tmp5 != null)
                {
                    prt.WriteLine(needsComma ? "" : ",");
                    needsComma = false;
                    prt.Write("validityRestrictionOnExtension ");
                    // Opens nested braces for the list. Items are comma-separated, and a null item
                    // prints as <<<NULL>>> instead of reaching PrintContent.
                    prt.BeginConstructedValue();
                    int i0 = 0;

                    while (i0 < tmp5.Count)
                    {
                        if (i0 != 0)
                            prt.Write(",");

                        if (tmp5[i0] == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintContent(tmp5[i0]);
                        ++i0;
                    }

                    prt.EndConstructedValue();
                }

                // Closes the braces opened at the start. This is reached only when nothing threw.
                prt.EndConstructedValue();
            }

            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Encodes the current instance using unaligned PER.
        /// </summary>
        /// <param name="enc">The target encoder.</param>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // create presence field
                var mask = new byte[1];
                // Sets one presence bit per optional member, highest bit first in declaration
                // order: start 0x80, end 0x40, identifier 0x20, operator 0x10, usage 0x08, list
                // 0x04. Example: with only the identifier and usage present, the mask is 0x20 |
                // 0x08 = 0x28, and the six bits written are 001010.
                mask[0] |= (byte)(validityStartOfPeriod == null ? 0 : 0x80);
                mask[0] |= (byte)(validityEndOfPeriod == null ? 0 : 0x40);
                mask[0] |= (byte)(extensionParkingFacilityIdentifier == null ? 0 : 0x20);
                mask[0] |= (byte)(extensionParkingFacilityOperator == null ? 0 : 0x10);
                mask[0] |= (byte)(extensionUsage == null ? 0 : 0x08);
                mask[0] |= (byte)(validityRestrictionOnExtension == null ? 0 : 0x04);
                // Writes only the top 6 bits of the byte. DecodePer reads the same 6 bits and
                // tests the same masks, so adding or reordering a member must change both methods
                // together.
                enc.Output.WriteBits(mask, 0, 6);

                try
                {
                    // Present members follow the mask in the same order as their bits; absent ones
                    // write nothing.
                    if (validityStartOfPeriod != null)
                    {
                        // EncodeDouble writes the value of the member that the error context
                        // labels DateTime.
                        enc.EncodeDouble((double)validityStartOfPeriod);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                    throw;
                }

                try
                {
                    if (validityEndOfPeriod != null)
                    {
                        enc.EncodeDouble((double)validityEndOfPeriod);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                    throw;
                }

                try
                {
                    if (extensionParkingFacilityIdentifier != null)
                    {
                        // In PER, strings go through EncodeKMCString with S0, whereas EncodeXer
                        // writes them with plain EncodeString.
                        enc.EncodeKMCString(extensionParkingFacilityIdentifier, _InternalMetadata.CommonMetaData.S0);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "extensionParkingFacilityIdentifier", "string", "extensionParkingFacilityIdentifier", "IA5String");
                    throw;
                }

                try
                {
                    if (extensionParkingFacilityOperator != null)
                    {
                        enc.EncodeKMCString(extensionParkingFacilityOperator, _InternalMetadata.CommonMetaData.S0);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "extensionParkingFacilityOperator", "string", "extensionParkingFacilityOperator", "IA5String");
                    throw;
                }

                try
                {
                    if (extensionUsage != null)
                    {
                        enc.EncodeKMCString(extensionUsage, _InternalMetadata.CommonMetaData.S0);
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "extensionUsage", "string", "extensionUsage", "IA5String");
                    throw;
                }

                try
                {
                    var arr0 = validityRestrictionOnExtension;

                    if (arr0 != null)
                    {
                        // Fragmented length encoding. Each pass writes a length prefix through
                        // EncodeLength, which returns how many items that prefix covers, and then
                        // writes those items. b0 is the list index where the current fragment
                        // starts, and enclen0 counts the items still to write.
                        int n0 = 0;
                        int b0 = 0;
                        int len0 = 0;
                        int enclen0 = arr0.Count;

                        do
                        {
                            len0 = enc.EncodeLength(enclen0);
                            // n0 starts at the fragment's first absolute index, so the item index
                            // in error messages is the position in the whole list.
                            n0 = b0;

                            while (n0 < b0 + len0)
                            {
                                try
                                {
                                    enc.EncodeType(arr0[n0]);
                                }

                                catch (Exception e)
                                {
                                    // Appends the absolute item index, for example [16385] for the
                                    // second item of a second fragment that starts at 16384.
                                    Asn1Exception.AppendContext(e, string.Format("[{0}]", n0), "ValidityExtensionRestriction", "#" + n0, "ValidityExtensionRestriction");
                                    throw;
                                }

                                ++n0;
                            }

                            b0 += len0;
                            // The do-while runs at least once, so an empty list still writes a
                            // single zero length.
                            enclen0 = enclen0 - len0;
                        }

                        while (enclen0 > 0);

                        // If the last prefix covered a fragment of at least 16384 items and
                        // nothing remains, X.691 requires a final zero length so the decoder sees
                        // the end of the list. For example, a list of exactly 16384 items ends
                        // with one zero octet after its items.
                        if (len0 >= 16384 && enclen0 == 0)
                        {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                }

                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "validityRestrictionOnExtension", "validityRestrictionOnExtensionType", "validityRestrictionOnExtension", "SEQUENCE OF");
                    throw;
                }
            }

            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ValidityExtension", null, "ValidityExtension");
                throw;
            }
        }

        /// <summary>
        /// Decodes the current instance using unaligned PER.
        /// </summary>
        /// <param name="dec">The source decoder.</param>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool lastFragment;
                // get presence flag
                var mask = new byte[1];
                // Reads the 6 presence bits written by EncodePer. The masks tested below must stay
                // in step with the bits set there.
                dec.Input.ReadBits(mask, 6);

                // Absent members are set to null rather than left alone, so decoding into a reused
                // instance cannot keep old values.
                if ((mask[0] & 0x80) != 0)
                {
                    try
                    {
                        // DecodeDouble must consume exactly what EncodeDouble wrote, because the
                        // members that follow are read from the stream position right after it.
                        validityStartOfPeriod = dec.DecodeDouble();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime");
                        throw;
                    }
                }

                else
                {
                    validityStartOfPeriod = null;
                }

                if ((mask[0] & 0x40) != 0)
                {
                    try
                    {
                        validityEndOfPeriod = dec.DecodeDouble();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime");
                        throw;
                    }
                }

                else
                {
                    validityEndOfPeriod = null;
                }

                if ((mask[0] & 0x20) != 0)
                {
                    try
                    {
                        // Uses the same S0 metadata as the encoder and the validator.
                        extensionParkingFacilityIdentifier = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionParkingFacilityIdentifier", "string", "extensionParkingFacilityIdentifier", "IA5String");
                        throw;
                    }
                }

                else
                {
                    extensionParkingFacilityIdentifier = null;
                }

                if ((mask[0] & 0x10) != 0)
                {
                    try
                    {
                        extensionParkingFacilityOperator = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionParkingFacilityOperator", "string", "extensionParkingFacilityOperator", "IA5String");
                        throw;
                    }
                }

                else
                {
                    extensionParkingFacilityOperator = null;
                }

                if ((mask[0] & 0x08) != 0)
                {
                    try
                    {
                        extensionUsage = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionUsage", "string", "extensionUsage", "IA5String");
                        throw;
                    }
                }

                else
                {
                    extensionUsage = null;
                }

                if ((mask[0] & 0x04) != 0)
                {
                    try
                    {
                        // Items collect in a fresh list that replaces the property only after
                        // every fragment has decoded. A failure part-way leaves the previous list
                        // in place, although members decoded earlier in this call have already
                        // been overwritten.
                        var tmp0 = new ValidityExtension.validityRestrictionOnExtensionType();
                        int n0 = 0;
                        do
                        {
                            // Each DecodeLength call returns the item count of one fragment and
                            // sets lastFragment. The loop continues until the decoder reports the
                            // last fragment, so the trailing zero length that EncodePer adds after
                            // a full fragment decodes as an empty final fragment.
                            int count0 = dec.DecodeLength(out lastFragment);
                            n0 = 0;
                            while (n0 < count0)
                            {
                                try
                                {
                                    var tmp1 = new ValidityExtensionRestriction();
                                    // DecodeType fills the new instance from the stream before it
                                    // is added to the list.
                                    dec.DecodeType(tmp1);
                                    tmp0.Add(tmp1);
                                }

                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, string.Format("[{0}]", n0), "ValidityExtensionRestriction", "#" + n0, "ValidityExtensionRestriction");
                                    throw;
                                }

                                ++n0;
                            }
                        }
                        while (!lastFragment);

                        validityRestrictionOnExtension = tmp0;
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityRestrictionOnExtension", "validityRestrictionOnExtensionType", "validityRestrictionOnExtension", "SEQUENCE OF");
                        throw;
                    }
                }

                else
                {
                    validityRestrictionOnExtension = null;
                }
            }

            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ValidityExtension", null, "ValidityExtension");
                throw;
            }
        }

        /// <summary>
        /// Encodes the current instance using XER.
        /// </summary>
        /// <param name="enc">The target encoder.</param>
        /// <param name="encodeContentOnly">Encodes the content only, and omits the content element's type name.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            // When encodeContentOnly is false, the members are wrapped in a ValidityExtension
            // element. When it is true, only the members are written, for a caller that has
            // already opened its own element, as this method does for list items.
            try
            {
                if (encodeContentOnly == false)
                    enc.StartTag("ValidityExtension");

                // An absent member produces no element at all, and DecodeXer maps a missing
                // element back to null.
                if (validityStartOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("validityStartOfPeriod");
                        enc.EncodeDouble((double)validityStartOfPeriod);
                        enc.EndTag("validityStartOfPeriod");
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                        throw;
                    }
                }

                if (validityEndOfPeriod != null)
                {
                    try
                    {
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeDouble((double)validityEndOfPeriod);
                        enc.EndTag("validityEndOfPeriod");
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                        throw;
                    }
                }

                if (extensionParkingFacilityIdentifier != null)
                {
                    try
                    {
                        enc.StartTag("extensionParkingFacilityIdentifier");
                        // XER strings are written without the S0 metadata that the PER path
                        // passes.
                        enc.EncodeString(extensionParkingFacilityIdentifier);
                        enc.EndTag("extensionParkingFacilityIdentifier");
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionParkingFacilityIdentifier", "string", "extensionParkingFacilityIdentifier", "IA5String");
                        throw;
                    }
                }

                if (extensionParkingFacilityOperator != null)
                {
                    try
                    {
                        enc.StartTag("extensionParkingFacilityOperator");
                        enc.EncodeString(extensionParkingFacilityOperator);
                        enc.EndTag("extensionParkingFacilityOperator");
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionParkingFacilityOperator", "string", "extensionParkingFacilityOperator", "IA5String");
                        throw;
                    }
                }

                if (extensionUsage != null)
                {
                    try
                    {
                        enc.StartTag("extensionUsage");
                        enc.EncodeString(extensionUsage);
                        enc.EndTag("extensionUsage");
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionUsage", "string", "extensionUsage", "IA5String");
                        throw;
                    }
                }

                // An empty list still writes an empty validityRestrictionOnExtension element, so
                // it decodes back as an empty list rather than null.
                if (validityRestrictionOnExtension != null)
                {
                    try
                    {
                        var tmp0 = validityRestrictionOnExtension;
                        int count0 = tmp0.Count;
                        int n0 = 0;
                        // Each item is written inside its own ValidityExtensionRestriction element
                        // with encodeContentOnly true, so the item adds only its content inside
                        // the element opened here.
                        enc.StartTag("validityRestrictionOnExtension");
                        while (n0 < count0)
                        {
                            try
                            {
                                enc.StartTag("ValidityExtensionRestriction");
                                enc.EncodeType(tmp0[n0], true);
                                enc.EndTag("ValidityExtensionRestriction");
                            }

                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, string.Format("[{0}]", n0), "ValidityExtensionRestriction", "#" + n0, "ValidityExtensionRestriction");
                                throw;
                            }

                            ++n0;
                        }

                        enc.EndTag("validityRestrictionOnExtension");
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityRestrictionOnExtension", "validityRestrictionOnExtensionType", "validityRestrictionOnExtension", "SEQUENCE OF");
                        throw;
                    }
                }

                // Closes the outer element only when it was opened above, so the start and end
                // tags stay paired for both values of the flag.
                if (encodeContentOnly == false)
                    enc.EndTag("ValidityExtension");
            }

            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ValidityExtension", null, "ValidityExtension");
                throw;
            }
        }

        /// <summary>
        /// Decodes the current instance using XER.
        /// </summary>
        /// <param name="dec">The source decoder.</param>
        /// <param name="decodeContentOnly">Decodes the content only, and omits the content element's type name.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Must mirror the encoder's flag: a caller that wrote content only has to decode
                // content only, or the start tag check will not match.
                if (decodeContentOnly == false)
                    dec.StartTag("ValidityExtension");

                // Elements are matched one member at a time in declaration order, and each member
                // whose element is missing becomes null.
                if (dec.HasStartTag("validityStartOfPeriod", false))
                {
                    try
                    {
                        validityStartOfPeriod = dec.DecodeDouble();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime");
                        throw;
                    }

                    // Consumes the member's closing tag after its value, before the next member is
                    // looked for.
                    dec.EndTag("validityStartOfPeriod");
                }

                else
                {
                    validityStartOfPeriod = null;
                }

                if (dec.HasStartTag("validityEndOfPeriod", false))
                {
                    try
                    {
                        validityEndOfPeriod = dec.DecodeDouble();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime");
                        throw;
                    }

                    dec.EndTag("validityEndOfPeriod");
                }

                else
                {
                    validityEndOfPeriod = null;
                }

                if (dec.HasStartTag("extensionParkingFacilityIdentifier", false))
                {
                    try
                    {
                        extensionParkingFacilityIdentifier = dec.DecodeString();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionParkingFacilityIdentifier", "string", "extensionParkingFacilityIdentifier", "IA5String");
                        throw;
                    }

                    dec.EndTag("extensionParkingFacilityIdentifier");
                }

                else
                {
                    extensionParkingFacilityIdentifier = null;
                }

                if (dec.HasStartTag("extensionParkingFacilityOperator", false))
                {
                    try
                    {
                        extensionParkingFacilityOperator = dec.DecodeString();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionParkingFacilityOperator", "string", "extensionParkingFacilityOperator", "IA5String");
                        throw;
                    }

                    dec.EndTag("extensionParkingFacilityOperator");
                }

                else
                {
                    extensionParkingFacilityOperator = null;
                }

                if (dec.HasStartTag("extensionUsage", false))
                {
                    try
                    {
                        extensionUsage = dec.DecodeString();
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "extensionUsage", "string", "extensionUsage", "IA5String");
                        throw;
                    }

                    dec.EndTag("extensionUsage");
                }

                else
                {
                    extensionUsage = null;
                }

                if (dec.HasStartTag("validityRestrictionOnExtension", false))
                {
                    try
                    {
                        // Reads ValidityExtensionRestriction elements until HasMoreItems reports
                        // none. An empty validityRestrictionOnExtension element therefore gives an
                        // empty list, not null.
                        var tmp0 = new ValidityExtension.validityRestrictionOnExtensionType();

                        try
                        {
                            while (dec.HasMoreItems())
                            {
                                var tmp1 = new ValidityExtensionRestriction();
                                dec.StartTag("ValidityExtensionRestriction");
                                dec.DecodeType(tmp1, true);
                                tmp0.Add(tmp1);
                                dec.EndTag("ValidityExtensionRestriction");
                            }
                        }

                        catch (Exception e)
                        {
                            // tmp0.Count is the number of items already added, so it names the
                            // item being read when decoding fails; for example, [0] when the first
                            // item breaks.
                            Asn1Exception.AppendContext(e, string.Format("[{0}]", tmp0.Count), "ValidityExtensionRestriction", "#" + tmp0.Count, "ValidityExtensionRestriction");
                            throw;
                        }

                        // The property is replaced only after the whole list has been read.
                        validityRestrictionOnExtension = tmp0;
                    }

                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validityRestrictionOnExtension", "validityRestrictionOnExtensionType", "validityRestrictionOnExtension", "SEQUENCE OF");
                        throw;
                    }

                    dec.EndTag("validityRestrictionOnExtension");
                }

                else
                {
                    validityRestrictionOnExtension = null;
                }

                // Any element left inside ValidityExtension after the known members is rejected,
                // and the message names the offending tag read by StartTag.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                if (decodeContentOnly == false)
                    dec.EndTag("ValidityExtension");
            }

            catch (Asn1Exception e)
            {
                // This outer catch handles only Asn1Exception, so other exception types leave
                // DecodeXer without the type name appended.
                Asn1Exception.AppendContext(e, "", "ValidityExtension", null, "ValidityExtension");
                throw;
            }
        }
    }
}
