/*
 * Models the IviStructure SEQUENCE: a required IVIManagementContainer in mandatory and, when
 * present, a list of IviContainerChoice items in optional. It converts this between memory,
 * unaligned PER and XER. Encoders write mandatory first and optional after it, and each decoder
 * reads in that same order. Decoders build new child objects and assign them to the fields only
 * after they decode without error. In PER, a one-bit presence flag for optional precedes both
 * fields, and a second flag picks between a constrained 1 to 8 item count and a general length
 * form.
 */
namespace ITS_Application.IVI
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    
    /// <summary>ASN.1 SEQUENCE</summary>
    [DataContractAttribute(Namespace=@"IVI", Name=@"IviStructure")]
    [SerializableAttribute]
    public class IviStructure : BasePdu
    {
        /// <summary>
        /// List type for the optional field. Equality and hash are by element contents through the
        /// library comparer, not by List reference, so two separately built lists with equal items
        /// compare equal.
        /// </summary>
        [CollectionDataContractAttribute(Namespace=@"IVI")]
        [SerializableAttribute]
        public class optionalType : List<IviContainerChoice>
        {
            /// <summary>
            /// Mirrors List's constructors: an empty list, a list filled from a sequence, or a list
            /// with an initial capacity.
            /// </summary>
            public optionalType() {}
            public optionalType(IEnumerable<IviContainerChoice> collection) : base(collection) {}
            public optionalType(int capacity) : base(capacity) {}
            
            /// <summary>
            /// Requires the exact same runtime type, so a plain List holding the same items is
            /// never equal to an optionalType.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (Object.ReferenceEquals(this, right))
                    return true;
                if (GetType() != right.GetType())
                    return false;
                optionalType rightType = right as optionalType;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<IviContainerChoice>(this, rightType);
            }
            
            /// <summary>GetHashCode function</summary>
            public override int GetHashCode()
            {
                // XORs the type hash with the sequence hash, which matches Equals depending on
                // both the type and the elements.
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<IviContainerChoice>(this);
            }
        }
        
        /// <summary>mandatory field</summary>
        [DataMemberAttribute(Name = "mandatory", IsRequired=true)]
        public IVIManagementContainer mandatory { get; set; }
        
        /// <summary>optional field</summary>
        [DataMemberAttribute(Name = "optional")]
        public optionalType optional { get; set; }
        
        /// <summary>Compare function</summary>
        public override bool Equals(object right)
        {
            // Compares field by field. A null field matches only a null field, a non-null field
            // defers to its own comparison, and the first mismatch returns false.
            if (right == null)
                return false;
            if (Object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            IviStructure rightIviStructure = right as IviStructure;
            if (mandatory != null)
            {
                if (!mandatory.Equals(rightIviStructure.mandatory))
                    return false;
            }
            else if (rightIviStructure.mandatory != null)
                return false;
            if (optional != null)
            {
                if(!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<IviContainerChoice>(optional, rightIviStructure.optional))
                    return false;
            }
            else if (rightIviStructure.optional != null)
                return false;
            return true;
        }
        
        /// <summary>GetHashCode function</summary>
        public override int GetHashCode()
        {
            // Null fields add nothing to the hash, so an instance with both fields null hashes to
            // the type hash alone.
            int hash = GetType().GetHashCode();
            if (mandatory != null)
                hash ^= mandatory.GetHashCode();
            if (optional != null)
                hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<IviContainerChoice>(optional);
            return hash;
        }
        
        /// <summary>ASN.1 type name</summary>
        public override String GetAsn1TypeName()
        {
            return @"IviStructure"; 
        }
        
        /// <summary>Validate function</summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A null mandatory fails here with an invalid-data exception before optional
                    // is looked at. Otherwise the container's own Validate runs.
                    if (mandatory == null)
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    mandatory.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, @"mandatory", @"IVIManagementContainer", @"mandatory", @"IVIManagementContainer", false);
                    throw;
                }
                try
                {
                    if (optional != null)
                    {
                        // Elements validate in list order, and the first failure stops the loop.
                        // That failure is tagged with the item's position both as [i] and as #i.
                        for (int optional_i = 0; optional_i < optional.Count; optional_i++)
                        {
                            try
                            {
                                optional[optional_i].Validate();
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, String.Format("[{0}]", optional_i), @"IviContainerChoice", String.Concat("#", optional_i.ToString()), @"IviContainer", false);
                                throw;
                            }
                        }
                        try
                        {
                            if (optional.Count < 1)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            if (optional.Count > 8)
                                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        catch(Exception){}
                    }
                }
                catch (Exception e)
                {
                    // Element failures pass through this catch to gain the optional field name,
                    // then through the outermost catch to gain IviStructure. One exception thus
                    // carries item, field and structure context.
                    Asn1Exception.AppendContext(e, @"optional", @"optionalType", @"optional", @"SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", @"IviStructure", null, @"IviStructure", false);
                throw;
            }
        }
        
        /// <summary>Copy function</summary>
        public override object Copy()
        {
            IviStructure other = new IviStructure();
            // mandatory and each list element go through CopyUtil.CopyType. The list itself is
            // always a new optionalType, so adding or removing items in the copy's list does not
            // touch this instance's list.
            other.mandatory = Lanviria.Asn1.Internal.CopyUtil.CopyType<IVIManagementContainer>(this.mandatory);
            IviStructure.optionalType hold_optional = this.optional;
            IviStructure.optionalType new_optional = null;
            // A null optional stays null in the copy, so the field stays absent instead of
            // becoming an empty list. An empty list becomes a new empty list.
            if (hold_optional != null)
            {
                new_optional = new IviStructure.optionalType();
                for (int optional_i = 0; optional_i < hold_optional.Count; optional_i++)
                {
                    new_optional.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<IviContainerChoice>(hold_optional[optional_i]));
                }
            }
            other.optional = new_optional;
            return other;
        }
        
        /// <summary>PrintValueNotation function</summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write((@"mandatory "));
                // A null mandatory prints as the <<<NULL>>> marker instead of failing, so even an
                // invalid value can be displayed.
                if (mandatory == null)
                    prt.Write((@"<<<NULL>>>"));
                else
                    prt.PrintContent(mandatory);
                IviStructure.optionalType hold_optional = optional;
                // optional is printed only when present, as a nested constructed value. Its items
                // are separated by commas, each starts on a new line, and null items print as the
                // marker.
                if (hold_optional != null)
                {
                    prt.WriteLine(@",");
                    prt.Write(@"optional ");
                    prt.BeginConstructedValue();
                    for (int optional_i = 0; optional_i < hold_optional.Count; optional_i++)
                    {
                        if (optional_i != 0)
                            prt.Write((@","));
                        prt.WriteLine();
                        if (hold_optional[optional_i] == null)
                            prt.Write((@"<<<NULL>>>"));
                        else
                            prt.PrintContent(hold_optional[optional_i]);
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>Encode function, which encodes ASN.1 SEQUENCE type by UNALIGNED PER rules.</summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Builds the preamble. Bit 0x80 of hold_1 is the presence flag for optional, and
                // WriteBits is asked for a single bit. DecodePer reads this bit before mandatory,
                // so it must stay ahead of both fields.
                byte hold_1 = 0;
                hold_1 |= (byte)((optional != null) ? 0x80 : 0);
                enc.Output.WriteBits(new byte[]{hold_1}, 0, 1);
                try
                {
                    // mandatory has no presence bit of its own and is written right after the
                    // preamble.
                    enc.EncodeType(mandatory);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, @"mandatory", @"IVIManagementContainer", @"mandatory", @"IVIManagementContainer", false);
                    throw;
                }

                try
                {
                    IviStructure.optionalType hold_optional = this.optional;
                    if (hold_optional != null)
                    {
                        int optional_j = 0;
                        int optional_i = 0;
                        int optional_length = 0;
                        int optional_c = hold_optional.Count;
                        // The flag written next is true when the count falls outside 1 to 8, and
                        // an empty list counts as outside. For example, 3 items give false and the
                        // short constrained count, while 0 or 9 items give true and the general
                        // length form.
                        bool optional_noWrap = (1 > hold_optional.Count) || (hold_optional.Count > 8);
                        enc.EncodeBool(optional_noWrap);
                        if (optional_noWrap)
                        {
                            // General form: EncodeLength writes a header for the remaining count
                            // and returns how many items that header covers. Those items are
                            // written starting at optional_j, then optional_j advances and
                            // optional_c shrinks, repeating until nothing remains.
                            do
                            {
                                optional_length = enc.EncodeLength(optional_c);
                                for (optional_i = optional_j; optional_i < optional_j + optional_length; optional_i++)
                                {
                                    try
                                    {
                                        enc.EncodeType(hold_optional[optional_i]);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, String.Format("[{0}]", optional_i), @"IviContainerChoice", String.Concat("#", optional_i.ToString()), @"IviContainer", false);
                                        throw;
                                    }
                                }
                                optional_j += optional_length;
                            }
                            while ((optional_c -= optional_length) > 0);
                            // If the last header covered 16384 or more items and the list is used
                            // up, a zero length byte follows. In PER fragmentation a header of
                            // that size means more data follows, so the reader's loop needs an
                            // explicit end.
                            if ((optional_length >= 16384) && (optional_c == 0))
                                enc.Output.Write8BitInt(0);
                        }
                        else
                        {
                            // Short form: the count goes out as a constrained length within 1 to
                            // 8, followed by the items in order. The flag bit already told the
                            // decoder which form comes next.
                            enc.EncodeConstrainedLength(hold_optional.Count, 1, 8);
                            for (optional_i = 0; optional_i < hold_optional.Count; optional_i++)
                            {
                                try
                                {
                                    enc.EncodeType(hold_optional[optional_i]);
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, String.Format("[{0}]", optional_i), @"IviContainerChoice", String.Concat("#", optional_i.ToString()), @"IviContainer", false);
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, @"optional", @"optionalType", @"optional", @"SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", @"IviStructure", null, @"IviStructure", false);
                throw;
            }
        }
        
        /// <summary>Decode function, which decodes ASN.1 SEQUENCE type by UNALIGNED PER rules.</summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] hold_1 = new byte[1];
                // Reads the one-bit preamble into hold_1[0], which is tested with the 0x80 mask
                // only after mandatory is decoded. This matches the order the encoder used.
                dec.Input.ReadBits(hold_1, 1);

                try
                {
                    // Decodes into a new container and assigns it only on success, so a failure
                    // leaves the previous mandatory value in place.
                    IVIManagementContainer new_mandatory = new IVIManagementContainer();
                    dec.DecodeType(new_mandatory);
                    mandatory = new_mandatory;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, @"mandatory", @"IVIManagementContainer", @"mandatory", @"IVIManagementContainer", false);
                    throw;
                }
                // When the presence bit is clear, the else branch sets optional to null. A list
                // left from an earlier value therefore does not survive decoding into a reused
                // instance.
                if ((hold_1[0] & 0x80) != 0)
                {

                    try
                    {
                        // Items collect in a local list that replaces optional only after all of
                        // them decode. A failure partway through never leaves a partial list in
                        // the field.
                        IviStructure.optionalType hold_optional = new IviStructure.optionalType();
                        int optional_i = 0;
                        int optional_length = 0;
                        bool optional_noMore = false;
                        // This flag bit selects the length form the encoder chose. In both forms,
                        // optional_noMore reports whether another length header follows, and the
                        // items of every chunk are appended to the same list.
                        if (dec.DecodeBool())
                        {
                            do
                            {
                                optional_length = dec.DecodeLength(out optional_noMore);
                                for (optional_i = 0; optional_i < optional_length; optional_i++)
                                {
                                    try
                                    {
                                        IviContainerChoice newvalue = new IviContainerChoice();
                                        dec.DecodeType(newvalue);
                                        hold_optional.Add(newvalue);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, String.Format("[{0}]", optional_i), @"IviContainerChoice", String.Concat("#", optional_i.ToString()), @"IviContainer", false);
                                        throw;
                                    }
                                }
                            }
                            while (!optional_noMore);
                        }
                        else
                        {
                            do
                            {
                                optional_length = dec.DecodeConstrainedLength(1, 8, out optional_noMore);
                                for (optional_i = 0; optional_i < optional_length; optional_i++)
                                {
                                    try
                                    {
                                        IviContainerChoice newvalue = new IviContainerChoice();
                                        dec.DecodeType(newvalue);
                                        hold_optional.Add(newvalue);
                                    }
                                    catch (Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, String.Format("[{0}]", optional_i), @"IviContainerChoice", String.Concat("#", optional_i.ToString()), @"IviContainer", false);
                                        throw;
                                    }
                                }
                            }
                            while (!optional_noMore);
                        }
                        this.optional = hold_optional;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, @"optional", @"optionalType", @"optional", @"SEQUENCE OF", false);
                        throw;
                    }
                }
                else this.optional = null;
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", @"IviStructure", null, @"IviStructure", false);
                throw;
            }
        }
        
        /// <summary>Encode function that encodes ASN.1 SEQUENCE type by XER rules.</summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Without encodeContentOnly the whole value sits inside an IviStructure element.
                // With it, the caller supplies the enclosing tag, as this method itself does for
                // mandatory by writing the mandatory tags and passing true.
                if (!encodeContentOnly)
                    enc.StartTag(@"IviStructure");
                
                try
                {
                    enc.StartTag(@"mandatory");
                    enc.EncodeType(mandatory, true);
                    enc.EndTag(@"mandatory");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, @"mandatory", @"IVIManagementContainer", @"mandatory", @"IVIManagementContainer", false);
                    throw;
                }
                // A null optional writes no element at all. An empty list still writes the
                // optional start and end tags with nothing between them.
                if (optional != null)
                {
                    
                    try
                    {
                        IviStructure.optionalType hold_optional = optional;
                        int optional_c = hold_optional.Count;
                        int optional_i = 0;
                        enc.StartTag(@"optional");
                        while (optional_i < optional_c)
                        {
                            try
                            {
                                // Items are written content-only, one after another inside the
                                // optional element. The index advances only after a successful
                                // write, so the error context names the item that failed.
                                enc.EncodeType(hold_optional[optional_i], true);
                                optional_i++;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, String.Format("[{0}]", optional_i), @"IviContainerChoice", String.Concat("#", optional_i.ToString()), @"IviContainer", false);
                                throw;
                            }
                        }
                        enc.EndTag(@"optional");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, @"optional", @"optionalType", @"optional", @"SEQUENCE OF", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag(@"IviStructure");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, @"", @"IviStructure", null, @"IviStructure", false);
                throw;
            }
        }
        
        /// <summary>Decode function for a ASN.1 SEQUENCE type from XER bytes.</summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag(@"IviStructure");
                // The mandatory element is read unconditionally, so it has to be present and has
                // to come before optional.
                dec.StartTag(@"mandatory");
                
                try
                {
                    IVIManagementContainer new_mandatory = new IVIManagementContainer();
                    dec.DecodeType(new_mandatory, true);
                    mandatory = new_mandatory;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, @"mandatory", @"IVIManagementContainer", @"mandatory", @"IVIManagementContainer", false);
                    throw;
                }
                dec.EndTag(@"mandatory");
                // optional is read only if its start tag is next; otherwise the field is set to
                // null.
                if (dec.HasStartTag(@"optional", false))
                {                    
                    try
                    {
                        IviStructure.optionalType hold_optional = new IviStructure.optionalType();
                        // Items are read until HasMoreItems reports none left. The error index
                        // uses hold_optional.Count, which equals the failing item's position, e.g.
                        // [2] after two items were added.
                        while (dec.HasMoreItems())
                        {
                            try
                            {
                                IviContainerChoice newvalue = new IviContainerChoice();
                                dec.DecodeType(newvalue, true);
                                hold_optional.Add(newvalue);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, String.Format("[{0}]", hold_optional.Count), @"IviContainerChoice", String.Concat("#", hold_optional.Count.ToString()), @"IviContainer", false);
                                throw;
                            }
                        }
                        this.optional = hold_optional;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, @"optional", @"optionalType", @"optional", @"SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag(@"optional");
                }
                else optional = null;
                // Any element still pending after the known fields is rejected as an unknown
                // field, and its tag name appears in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, @": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag(@"IviStructure");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception gets context here, whereas the PER paths and the XER encoder
                // catch every exception type.
                Asn1Exception.AppendContext(e, @"", @"IviStructure", null, @"IviStructure", false);
                throw;
            }
        }
    }
}
