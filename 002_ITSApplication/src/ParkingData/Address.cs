/*
 * Models an ASN.1 SEQUENCE of postal and contact strings and converts it to and from PER bits, XER
 * elements and printable value notation. City and streetName are required; the four other strings
 * and the two string lists are optional, and null is how every method here marks an optional
 * component as absent. EncodePer writes a six-bit presence prefix and then the components in
 * declaration order, and DecodePer reads that prefix back and tests the same masks to decide which
 * components follow, so both methods must keep the same field order and bit assignments. Validate,
 * the encoders and the decoders wrap each component in its own try/catch that hands the exception
 * to Asn1Exception.AppendContext and rethrows, so a failure deep in a list carries the item index,
 * the field name and then "Address".
 */
using System;
using System.Collections.Generic;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ParkingData
{
    /// <summary>
    /// Address ::= SEQUENCE {
    ///     city    IA5String,
    ///     country IA5String OPTIONAL,
    ///     emailAddresses SEQUENCE OF IA5String OPTIONAL,
    ///     houseNumber    IA5String OPTIONAL,
    ///     province IA5String OPTIONAL,
    ///     streetName IA5String,
    ///     zipcode    IA5String OPTIONAL,
    ///     phoneNumbers SEQUENCE OF IA5String OPTIONAL
    /// }
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "Address", Namespace = "ParkingData")]
    public class Address : BaseType
    {
        /// <summary>
        /// Required component: it has no presence bit in PER and is read with StartTag rather than
        /// HasStartTag in XER. Validate rejects null here, and IsRequired makes
        /// DataContractSerializer demand the member when deserializing.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "city", IsRequired = true)]
        public System.String city { get; set; }	// IA5String

        /// <summary>
        /// Optional; null means absent. It maps to the 0x80 presence bit in EncodePer and
        /// DecodePer.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "country")]
        public System.String country { get; set; }	// IA5String OPTIONAL

        /// <summary>
        /// String list with value equality, so two Address objects with equal e-mail lists compare
        /// equal even though they hold different list instances.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "ParkingData")]
        public class emailAddressesType : List<string>
        {
            public emailAddressesType() : base() { }
            /// <summary>
            /// Builds the list from the items of the given collection, as the List&lt;string&gt;
            /// constructor does.
            /// </summary>
            public emailAddressesType(IEnumerable<string> collection) : base(collection) { }
            public emailAddressesType(int capacity) : base(capacity) { }

            /// <summary>
            /// Equality needs the exact same runtime type, so a plain List&lt;string&gt; with the
            /// same items is never equal to this list. Element comparison is left to
            /// Comparer.CompareSeqOf.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (System.Object.ReferenceEquals(this, right))
                    return true;
                if (this.GetType() != right.GetType())
                    return false;
                // The runtime types already match, so this cast cannot yield null.
                System.Collections.Generic.List<System.String> pRight = right as System.Collections.Generic.List<System.String>;
                return Comparer.CompareSeqOf<System.String>(this, pRight);
            }

            public override int GetHashCode()
            {
                // Mixes the type's hash into the sequence hash, consistent with Equals, which also
                // requires matching types.
                return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<System.String>(this);
            }
        }

        /// <summary>
        /// Optional list mapped to the 0x40 presence bit. A null list is absent, while an empty
        /// list is present with zero items, and the two are encoded differently.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "emailAddresses")]
        public emailAddressesType emailAddresses { get; set; } // SEQUENCE OF IA5String OPTIONAL

        [System.Runtime.Serialization.DataMember(Name = "houseNumber")]
        public System.String houseNumber { get; set; }	// IA5String OPTIONAL

        [System.Runtime.Serialization.DataMember(Name = "province")]
        public System.String province { get; set; }	// IA5String OPTIONAL

        [System.Runtime.Serialization.DataMember(Name = "streetName", IsRequired = true)]
        public System.String streetName { get; set; }	// IA5String

        [System.Runtime.Serialization.DataMember(Name = "zipcode")]
        public System.String zipcode { get; set; }	// IA5String OPTIONAL

        /// <summary>
        /// Same shape and equality rules as emailAddressesType, kept as its own type for the
        /// phone-number list.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "ParkingData")]
        public class phoneNumbersType : List<string>
        {
            public phoneNumbersType() : base() { }
            public phoneNumbersType(IEnumerable<string> collection) : base(collection) { }
            public phoneNumbersType(int capacity) : base(capacity) { }

            /// <summary>
            /// Same checks as emailAddressesType.Equals: null fails, same instance passes, and a
            /// different runtime type fails before the items are compared.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (System.Object.ReferenceEquals(this, right))
                    return true;
                if (this.GetType() != right.GetType())
                    return false;
                System.Collections.Generic.List<System.String> pRight = right as System.Collections.Generic.List<System.String>;
                return Comparer.CompareSeqOf<System.String>(this, pRight);
            }

            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<System.String>(this);
            }
        }

        /// <summary>
        /// Optional list mapped to the 0x04 presence bit, the lowest of the six bits written.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "phoneNumbers")]
        public phoneNumbersType phoneNumbers { get; set; } // SEQUENCE OF IA5String OPTIONAL

        /// <summary>
        /// Value equality over all eight components in declaration order, returning false at the
        /// first mismatch. For a string, null matches only null, and non-null strings go through
        /// String.Equals, which is ordinal and case-sensitive, so "Oslo" and "oslo" differ.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (System.Object.ReferenceEquals(this, right))
                return true;

            if (this.GetType() != right.GetType())
                return false;

            // Types were checked above, so pRight is a non-null Address.
            Address pRight = right as Address;

            // When this side is null, the else branch fails only if the other side is non-null, so
            // a pair of nulls counts as equal.
            if (this.city != null)
            {
                if (!this.city.Equals(pRight.city))
                    return false;
            }
            else if (pRight.city != null)
                return false;

            if (this.country != null)
            {
                if (!this.country.Equals(pRight.country))
                    return false;
            }
            else if (pRight.country != null)
                return false;

            // Lists go through Comparer.CompareSeqOf rather than list Equals. When this side is
            // null, a non-null list on the other side, even an empty one, makes the objects
            // unequal.
            if (this.emailAddresses != null)
            {
                if (!Comparer.CompareSeqOf<System.String>(this.emailAddresses, pRight.emailAddresses))
                    return false;
            }
            else if (pRight.emailAddresses != null)
                return false;

            if (this.houseNumber != null)
            {
                if (!this.houseNumber.Equals(pRight.houseNumber))
                    return false;
            }
            else if (pRight.houseNumber != null)
                return false;

            if (this.province != null)
            {
                if (!this.province.Equals(pRight.province))
                    return false;
            }
            else if (pRight.province != null)
                return false;

            if (this.streetName != null)
            {
                if (!this.streetName.Equals(pRight.streetName))
                    return false;
            }
            else if (pRight.streetName != null)
                return false;

            if (this.zipcode != null)
            {
                if (!this.zipcode.Equals(pRight.zipcode))
                    return false;
            }
            else if (pRight.zipcode != null)
                return false;

            // Same null-versus-present rule as emailAddresses, applied to the phone list.
            if (this.phoneNumbers != null)
            {
                if (!Comparer.CompareSeqOf<System.String>(this.phoneNumbers, pRight.phoneNumbers))
                    return false;
            }
            else if (pRight.phoneNumbers != null)
                return false;

            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in the hash of each non-null component, so
        /// null components add nothing. Because XOR ignores position, swapping the same two strings
        /// between city and country yields the same hash, and only Equals tells such objects apart.
        /// </summary>
        public override int GetHashCode()
        {
            // GetType returns the runtime type even when called through base, so this matches the
            // type check in Equals.
            int __hash = base.GetType().GetHashCode();

            if (this.city != null)
                __hash ^= this.city.GetHashCode();

            if (this.country != null)
                __hash ^= this.country.GetHashCode();

            if (this.emailAddresses != null)
                __hash ^= Comparer.HashSeqOf<System.String>(this.emailAddresses);

            if (this.houseNumber != null)
                __hash ^= this.houseNumber.GetHashCode();

            if (this.province != null)
                __hash ^= this.province.GetHashCode();

            if (this.streetName != null)
                __hash ^= this.streetName.GetHashCode();

            if (this.zipcode != null)
                __hash ^= this.zipcode.GetHashCode();

            if (this.phoneNumbers != null)
                __hash ^= Comparer.HashSeqOf<System.String>(this.phoneNumbers);

            return __hash;
        }

        /// <summary>
        /// Name reported for this type; the context added to every exception in this class uses the
        /// same name.
        /// </summary>
        public override String GetAsn1TypeName()
        {
            return "Address";
        }

        /// <summary>
        /// Checks every component in declaration order and stops at the first failure. Required
        /// strings must be non-null, optional ones are checked only when set, and every string,
        /// including list items, goes through Validator.ValidateKMCString with the same metadata.
        /// The nested catch blocks stack context from the inside out: item index, then field, then
        /// Address.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A null required field is reported as invalid data before any string check
                    // runs.
                    if (this.city == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(this.city, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "city", "string", "city", "IA5String", false);
                    throw;
                }

                try
                {
                    // Absent optional strings are skipped, not treated as errors.
                    if (this.country != null)
                        Validator.ValidateKMCString(this.country, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "country", "string", "country", "IA5String", false);
                    throw;
                }

                try
                {
                    if (this.emailAddresses != null)
                    {
                        // Each list item is checked on its own; a failing item gets "[i]" and "#i"
                        // as context, and the list's catch then adds the field name on top.
                        for (int i = 0; i < this.emailAddresses.Count; ++i)
                        {
                            try
                            {
                                Validator.ValidateKMCString(this.emailAddresses[i], _InternalMetadata.CommonMetaData.S0);
                            }
                            catch (Exception ___ex)
                            {
                                // The index is the item's position in the whole list, counted from
                                // zero.
                                Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                throw;
                            }
                        }

                        if (this.emailAddresses.Count < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "emailAddresses", "emailAddressesType", "emailAddresses", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    if (this.houseNumber != null)
                        Validator.ValidateKMCString(this.houseNumber, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "houseNumber", "string", "houseNumber", "IA5String", false);
                    throw;
                }

                try
                {
                    if (this.province != null)
                        Validator.ValidateKMCString(this.province, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "province", "string", "province", "IA5String", false);
                    throw;
                }

                try
                {
                    // Same required-field rule as city.
                    if (this.streetName == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(this.streetName, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "streetName", "string", "streetName", "IA5String", false);
                    throw;
                }

                try
                {
                    if (this.zipcode != null)
                        Validator.ValidateKMCString(this.zipcode, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zipcode", "string", "zipcode", "IA5String", false);
                    throw;
                }

                try
                {
                    // Null phone list is absent and skipped; an empty list passes with no items
                    // checked.
                    if (this.phoneNumbers != null)
                    {
                        for (int i = 0; i < this.phoneNumbers.Count; ++i)
                        {
                            try
                            {
                                Validator.ValidateKMCString(this.phoneNumbers[i], _InternalMetadata.CommonMetaData.S0);
                            }
                            catch (Exception ___ex)
                            {
                                Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                throw;
                            }
                        }

                        if (this.phoneNumbers.Count < 0)
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "phoneNumbers", "phoneNumbersType", "phoneNumbers", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "Address", null, "Address", false);
                throw;
            }
        }

        /// <summary>
        /// Returns a new Address whose lists are new containers holding the same items. Adding to
        /// or removing from the copy's lists leaves the original's lists unchanged. Strings are
        /// immutable, so they are assigned by reference.
        /// </summary>
        public override object Copy()
        {
            Address rv = new Address();
            rv.city = this.city;
            rv.country = this.country;
            if (this.emailAddresses != null)
            {
                rv.emailAddresses = new emailAddressesType();
                // Items are added one by one into a fresh list, so the copy and the original never
                // share a list instance.
                for (int i = 0; i < this.emailAddresses.Count; ++i) rv.emailAddresses.Add(this.emailAddresses[i]);
            }
            else
            {
                // A null list stays null, so the copy keeps the absent state and compares equal to
                // the original.
                rv.emailAddresses = null;
            }

            rv.houseNumber = this.houseNumber;
            rv.province = this.province;
            rv.streetName = this.streetName;
            rv.zipcode = this.zipcode;
            if (this.phoneNumbers != null)
            {
                rv.phoneNumbers = new phoneNumbersType();
                for (int i = 0; i < this.phoneNumbers.Count; ++i) rv.phoneNumbers.Add(this.phoneNumbers[i]);
            }
            else
            {
                rv.phoneNumbers = null;
            }

            return rv;
        }

        /// <summary>
        /// Prints the value as a braced list of "name value" pairs in declaration order. Required
        /// fields always appear, printed as &lt;&lt;&lt;NULL&gt;&gt;&gt; when unset, while optional
        /// fields appear only when non-null. Each field after city is introduced by a comma and a
        /// line break. With only city and streetName set, the output holds exactly those two
        /// entries.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // Every Begin here must be matched by an EndConstructedValue below for the
                // indentation to return to its starting level.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("city ");
                if (this.city != null) prt.PrintString(this.city);
                else prt.Write("<<<NULL>>>");
                // Each optional property is read once into a local, and that same value is both
                // null-tested and printed.
                System.String pcountry = this.country;
                if (pcountry != null)
                {
                    prt.WriteLine(",");
                    prt.Write("country ");
                    prt.PrintString(pcountry);
                }

                emailAddressesType pemailAddresses = this.emailAddresses;
                if (pemailAddresses != null)
                {
                    prt.WriteLine(",");
                    prt.Write("emailAddresses ");
                    // Lists are printed as their own nested braced value inside the outer one.
                    prt.BeginConstructedValue();
                    for (int i = 0; i < pemailAddresses.Count; ++i)
                    {
                        // A comma goes before every item except the first, so a list of three
                        // items gets two commas.
                        if (i != 0) prt.Write(",");
                        prt.WriteLine();
                        if (pemailAddresses[i] != null) prt.PrintString(pemailAddresses[i]);
                        else prt.Write("<<<NULL>>>");
                    }

                    prt.EndConstructedValue();
                }

                System.String phouseNumber = this.houseNumber;
                if (phouseNumber != null)
                {
                    prt.WriteLine(",");
                    prt.Write("houseNumber ");
                    prt.PrintString(phouseNumber);
                }

                System.String pprovince = this.province;
                if (pprovince != null)
                {
                    prt.WriteLine(",");
                    prt.Write("province ");
                    prt.PrintString(pprovince);
                }

                // streetName is required, so its separator and label are written even when the
                // value is null.
                prt.WriteLine(",");
                prt.Write("streetName ");
                if (this.streetName != null) prt.PrintString(this.streetName);
                else prt.Write("<<<NULL>>>");
                System.String pzipcode = this.zipcode;
                if (pzipcode != null)
                {
                    prt.WriteLine(",");
                    prt.Write("zipcode ");
                    prt.PrintString(pzipcode);
                }

                phoneNumbersType pphoneNumbers = this.phoneNumbers;
                if (pphoneNumbers != null)
                {
                    prt.WriteLine(",");
                    prt.Write("phoneNumbers ");
                    prt.BeginConstructedValue();
                    for (int i = 0; i < pphoneNumbers.Count; ++i)
                    {
                        if (i != 0) prt.Write(",");
                        prt.WriteLine();
                        if (pphoneNumbers[i] != null) prt.PrintString(pphoneNumbers[i]);
                        else prt.Write("<<<NULL>>>");
                    }

                    prt.EndConstructedValue();
                }

                // Closes the braces opened at the start of the method.
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On failure the helper's indentation is reset before the exception moves on, so
                // later printing with the same helper does not stay indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes a six-bit presence bitmap for the optional components, then each component in
        /// declaration order, skipping absent ones. Required strings have no bit and are always
        /// encoded. DecodePer reads the fields in the same order and depends on it.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The bitmap uses the top six bits of one byte, from 0x80 for country down to 0x04
                // for phoneNumbers, and DecodePer tests those same masks. For example, with only
                // country and zipcode set the byte is 0x80 | 0x08 = 0x88, so the six bits written
                // are 100010.
                Byte[] prefix_a = new Byte[1];
                prefix_a[0] |= (Byte)((this.country != null) ? 0x80 : 0);
                prefix_a[0] |= (Byte)((this.emailAddresses != null) ? 0x40 : 0);
                prefix_a[0] |= (Byte)((this.houseNumber != null) ? 0x20 : 0);
                prefix_a[0] |= (Byte)((this.province != null) ? 0x10 : 0);
                prefix_a[0] |= (Byte)((this.zipcode != null) ? 0x08 : 0);
                prefix_a[0] |= (Byte)((this.phoneNumbers != null) ? 0x04 : 0);
                // Only six bits go to the output, starting at bit offset 0 of the buffer; the low
                // two bits of the byte stay zero and are not sent.
                enc.Output.WriteBits(prefix_a, 0, 6);
                try
                {
                    // No null check here because city is required; Validate is the method that
                    // rejects a null city.
                    enc.EncodeKMCString(this.city, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "city", "string", "city", "IA5String", false);
                    throw;
                }

                try
                {
                    if (this.country != null)
                        enc.EncodeKMCString(this.country, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "country", "string", "country", "IA5String", false);
                    throw;
                }

                try
                {
                    emailAddressesType pemailAddresses = this.emailAddresses;
                    if (pemailAddresses != null)
                    {
                        // m is the number of items still to write, j is the index of the first
                        // item in the current fragment, and n is the count EncodeLength returns
                        // after writing the length for that fragment. Each pass writes n items
                        // from j, moves j forward and subtracts n from m, until m reaches zero.
                        // For 5 items EncodeLength(5) is expected to return 5, the items are
                        // written in one pass, and m drops to 0.
                        int i = 0, j = 0, n = 0, m = 0;
                        m = pemailAddresses.Count;
                        do
                        {
                            n = enc.EncodeLength(m);
                            // The index i runs over the whole list across fragments, so error
                            // contexts here give the item's absolute position.
                            for (i = j; i < (j + n); ++i)
                            {
                                try
                                {
                                    enc.EncodeKMCString(pemailAddresses[i], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception ___ex)
                                {
                                    Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                    throw;
                                }
                            }

                            j += n;
                        }
                        while ((m -= n) > 0);
                        // Follows the PER fragmentation rule: when the last fragment was a full
                        // 16K-multiple block and nothing remains, a closing zero length byte is
                        // written so the decoder sees a final fragment. A list whose final
                        // fragment is shorter than 0x4000 ends without this byte.
                        if ((n >= 0x4000) && (m == 0))
                            enc.Output.Write8BitInt(0);
                    }
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "emailAddresses", "emailAddressesType", "emailAddresses", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    if (this.houseNumber != null)
                        enc.EncodeKMCString(this.houseNumber, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "houseNumber", "string", "houseNumber", "IA5String", false);
                    throw;
                }

                try
                {
                    if (this.province != null)
                        enc.EncodeKMCString(this.province, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "province", "string", "province", "IA5String", false);
                    throw;
                }

                try
                {
                    // Required like city and written without a presence bit, between province and
                    // zipcode.
                    enc.EncodeKMCString(this.streetName, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "streetName", "string", "streetName", "IA5String", false);
                    throw;
                }

                try
                {
                    if (this.zipcode != null)
                        enc.EncodeKMCString(this.zipcode, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zipcode", "string", "zipcode", "IA5String", false);
                    throw;
                }

                try
                {
                    phoneNumbersType pphoneNumbers = this.phoneNumbers;
                    if (pphoneNumbers != null)
                    {
                        // Same fragmented length loop as for emailAddresses, with the same closing
                        // zero byte after a final full-size fragment.
                        int i = 0, j = 0, n = 0, m = 0;
                        m = pphoneNumbers.Count;
                        do
                        {
                            n = enc.EncodeLength(m);
                            for (i = j; i < (j + n); ++i)
                            {
                                try
                                {
                                    enc.EncodeKMCString(pphoneNumbers[i], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (Exception ___ex)
                                {
                                    Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                    throw;
                                }
                            }

                            j += n;
                        }
                        while ((m -= n) > 0);
                        if ((n >= 0x4000) && (m == 0))
                            enc.Output.Write8BitInt(0);
                    }
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "phoneNumbers", "phoneNumbersType", "phoneNumbers", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "Address", null, "Address", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the six-bit presence prefix and then the components in the order EncodePer wrote
        /// them, decoding each optional component only when its bit is set. Absent optional
        /// components are set to null, so an instance reused for decoding keeps no value from an
        /// earlier decode.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                Byte[] prefix_a = new Byte[1];
                // Fills the top six bits of prefix_a[0], which the masks below test one per
                // optional component.
                dec.Input.ReadBits(prefix_a, 0x06);
                try
                {
                    // city has no presence bit, so it is always read directly after the prefix.
                    this.city = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "city", "string", "city", "IA5String", false);
                    throw;
                }

                // 0x80 is the first optional component, country, matching the first bit set in
                // EncodePer.
                if ((prefix_a[0] & 0x80) != 0)
                {
                    try
                    {
                        this.country = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "country", "string", "country", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    // Clears any value left from an earlier decode into this instance.
                    this.country = null;
                }

                if ((prefix_a[0] & 0x40) != 0)
                {
                    try
                    {
                        emailAddressesType o = new emailAddressesType();
                        int i = 0, n = 0;
                        bool isLastFragment;
                        do
                        {
                            // isLastFragment is set on the last fragment. The loop keeps reading fragments and
                            // adds each fragment's items after the ones already read.
                            n = dec.DecodeLength(out isLastFragment);
                            // i restarts at zero in each fragment, so the index in an error
                            // context counts within the current fragment, not the whole list.
                            for (i = 0; i < n; ++i)
                            {
                                try
                                {
                                    o.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                }
                                catch (Exception ___ex)
                                {
                                    Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                    throw;
                                }
                            }
                        }
                        while (!isLastFragment);
                        // The list is stored only after every fragment has decoded. An exception
                        // leaves this property as it was, although components decoded before it
                        // have already been overwritten.
                        this.emailAddresses = o;
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "emailAddresses", "emailAddressesType", "emailAddresses", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    this.emailAddresses = null;
                }

                if ((prefix_a[0] & 0x20) != 0)
                {
                    try
                    {
                        this.houseNumber = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "houseNumber", "string", "houseNumber", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    this.houseNumber = null;
                }

                if ((prefix_a[0] & 0x10) != 0)
                {
                    try
                    {
                        this.province = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "province", "string", "province", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    this.province = null;
                }

                try
                {
                    // Required, so read unconditionally between province and zipcode, as EncodePer
                    // wrote it.
                    this.streetName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "streetName", "string", "streetName", "IA5String", false);
                    throw;
                }

                if ((prefix_a[0] & 0x08) != 0)
                {
                    try
                    {
                        this.zipcode = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "zipcode", "string", "zipcode", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    this.zipcode = null;
                }

                // 0x04 is the last of the six presence bits and marks the phone list.
                if ((prefix_a[0] & 0x04) != 0)
                {
                    try
                    {
                        phoneNumbersType o = new phoneNumbersType();
                        int i = 0, n = 0;
                        bool isLastFragment;
                        do
                        {
                            n = dec.DecodeLength(out isLastFragment);
                            for (i = 0; i < n; ++i)
                            {
                                try
                                {
                                    o.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                }
                                catch (Exception ___ex)
                                {
                                    Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                    throw;
                                }
                            }
                        }
                        while (!isLastFragment);
                        // Stored only once the final fragment has been read, like emailAddresses.
                        this.phoneNumbers = o;
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "phoneNumbers", "phoneNumbersType", "phoneNumbers", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    this.phoneNumbers = null;
                }
            }
            catch (Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "Address", null, "Address", false);
                throw;
            }
        }

        /// <summary>
        /// Writes one XML element per present component, in declaration order, each named after its
        /// field. When encodeContentOnly is true the outer Address element is left out, and the
        /// caller is expected to supply the enclosing element. Absent optional components produce
        /// no element at all.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly) enc.StartTag("Address");
                try
                {
                    enc.StartTag("city");
                    // Required string, so its element is written unconditionally.
                    enc.EncodeString(this.city);
                    enc.EndTag("city");
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "city", "string", "city", "IA5String", false);
                    throw;
                }

                if (this.country != null)
                {
                    try
                    {
                        enc.StartTag("country");
                        enc.EncodeString(this.country);
                        enc.EndTag("country");
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "country", "string", "country", "IA5String", false);
                        throw;
                    }
                }

                if (this.emailAddresses != null)
                {
                    try
                    {
                        // Each list item goes in its own IA5String element inside the list
                        // element, so two items produce two IA5String children.
                        emailAddressesType a = this.emailAddresses;
                        int j = a.Count, i = 0;
                        enc.StartTag("emailAddresses");
                        while (i < j)
                        {
                            try
                            {
                                enc.StartTag("IA5String");
                                enc.EncodeString(a[i]);
                                enc.EndTag("IA5String");
                                // i is advanced only after the item's end tag is written, so the
                                // catch below reports the index of the item that failed.
                                ++i;
                            }
                            catch (Exception ___ex)
                            {
                                Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                throw;
                            }
                        }

                        enc.EndTag("emailAddresses");
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "emailAddresses", "emailAddressesType", "emailAddresses", "SEQUENCE OF", false);
                        throw;
                    }
                }

                if (this.houseNumber != null)
                {
                    try
                    {
                        enc.StartTag("houseNumber");
                        enc.EncodeString(this.houseNumber);
                        enc.EndTag("houseNumber");
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "houseNumber", "string", "houseNumber", "IA5String", false);
                        throw;
                    }
                }

                if (this.province != null)
                {
                    try
                    {
                        enc.StartTag("province");
                        enc.EncodeString(this.province);
                        enc.EndTag("province");
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "province", "string", "province", "IA5String", false);
                        throw;
                    }
                }

                // streetName is required and written even when country, houseNumber and province
                // were skipped, keeping the order DecodeXer expects.
                try
                {
                    enc.StartTag("streetName");
                    enc.EncodeString(this.streetName);
                    enc.EndTag("streetName");
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "streetName", "string", "streetName", "IA5String", false);
                    throw;
                }

                if (this.zipcode != null)
                {
                    try
                    {
                        enc.StartTag("zipcode");
                        enc.EncodeString(this.zipcode);
                        enc.EndTag("zipcode");
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "zipcode", "string", "zipcode", "IA5String", false);
                        throw;
                    }
                }

                if (this.phoneNumbers != null)
                {
                    try
                    {
                        phoneNumbersType a = this.phoneNumbers;
                        int j = a.Count, i = 0;
                        enc.StartTag("phoneNumbers");
                        while (i < j)
                        {
                            try
                            {
                                enc.StartTag("IA5String");
                                enc.EncodeString(a[i]);
                                enc.EndTag("IA5String");
                                ++i;
                            }
                            catch (Exception ___ex)
                            {
                                Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "string", "#" + (i).ToString(), "IA5String", false);
                                throw;
                            }
                        }

                        enc.EndTag("phoneNumbers");
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "phoneNumbers", "phoneNumbersType", "phoneNumbers", "SEQUENCE OF", false);
                        throw;
                    }
                }

                // Closes the outer element only when it was opened above.
                if (!encodeContentOnly) enc.EndTag("Address");
            }
            catch (Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "Address", null, "Address", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the components in declaration order: required elements through StartTag, which
        /// requires them next, and optional elements through HasStartTag, which checks whether they
        /// come next. Any optional element not found is set to null. With decodeContentOnly set,
        /// the outer Address element is neither expected nor consumed.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("Address");
                // city must be the first child; a missing or misplaced city fails here before any
                // optional element is looked at.
                dec.StartTag("city");
                try
                {
                    this.city = dec.DecodeString();
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "city", "string", "city", "IA5String", false);
                    throw;
                }

                dec.EndTag("city");
                // When HasStartTag reports the element, the code goes straight to its content and
                // end tag, so that call has already moved past the start tag.
                if (dec.HasStartTag("country", false))
                {
                    try
                    {
                        this.country = dec.DecodeString();
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "country", "string", "country", "IA5String", false);
                        throw;
                    }

                    dec.EndTag("country");
                }
                else
                {
                    this.country = null;
                }

                if (dec.HasStartTag("emailAddresses", false))
                {
                    try
                    {
                        emailAddressesType o = new emailAddressesType();
                        try
                        {
                            // Reads IA5String children until no items are left, so an
                            // emailAddresses element with no children yields an empty list, not
                            // null.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("IA5String");
                                o.Add(dec.DecodeString());
                                dec.EndTag("IA5String");
                            }
                        }
                        catch (Exception ___ex)
                        {
                            // o.Count is the number of items already added, which is the
                            // zero-based index of the item that failed.
                            Asn1Exception.AppendContext(___ex, String.Format("[{0}]", o.Count), "string", "#" + (o.Count).ToString(), "IA5String", false);
                            throw;
                        }

                        this.emailAddresses = o;
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "emailAddresses", "emailAddressesType", "emailAddresses", "SEQUENCE OF", false);
                        throw;
                    }

                    dec.EndTag("emailAddresses");
                }
                else
                {
                    this.emailAddresses = null;
                }

                if (dec.HasStartTag("houseNumber", false))
                {
                    try
                    {
                        this.houseNumber = dec.DecodeString();
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "houseNumber", "string", "houseNumber", "IA5String", false);
                        throw;
                    }

                    dec.EndTag("houseNumber");
                }
                else
                {
                    this.houseNumber = null;
                }

                if (dec.HasStartTag("province", false))
                {
                    try
                    {
                        this.province = dec.DecodeString();
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "province", "string", "province", "IA5String", false);
                        throw;
                    }

                    dec.EndTag("province");
                }
                else
                {
                    this.province = null;
                }

                // streetName must follow the optional elements before it; an element out of order,
                // such as country placed after houseNumber, ends up here and fails.
                dec.StartTag("streetName");
                try
                {
                    this.streetName = dec.DecodeString();
                }
                catch (Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "streetName", "string", "streetName", "IA5String", false);
                    throw;
                }

                dec.EndTag("streetName");
                if (dec.HasStartTag("zipcode", false))
                {
                    try
                    {
                        this.zipcode = dec.DecodeString();
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "zipcode", "string", "zipcode", "IA5String", false);
                        throw;
                    }

                    dec.EndTag("zipcode");
                }
                else
                {
                    this.zipcode = null;
                }

                if (dec.HasStartTag("phoneNumbers", false))
                {
                    try
                    {
                        phoneNumbersType a = new phoneNumbersType();
                        try
                        {
                            // Same item loop as for emailAddresses, filling the local list a.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("IA5String");
                                a.Add(dec.DecodeString());
                                dec.EndTag("IA5String");
                            }
                        }
                        catch (Exception ___ex)
                        {
                            Asn1Exception.AppendContext(___ex, String.Format("[{0}]", a.Count), "string", "#" + (a.Count).ToString(), "IA5String", false);
                            throw;
                        }

                        this.phoneNumbers = a;
                    }
                    catch (Exception ___ex)
                    {
                        Asn1Exception.AppendContext(___ex, "phoneNumbers", "phoneNumbersType", "phoneNumbers", "SEQUENCE OF", false);
                        throw;
                    }

                    dec.EndTag("phoneNumbers");
                }
                else
                {
                    this.phoneNumbers = null;
                }

                // Any element still left after phoneNumbers is rejected, and its name is included
                // in the message.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("Address");
            }
            catch (Asn1Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "Address", null, "Address", false);
                throw;
            }
        }
    }
}
