/*
 * Holds one lane record made of a lane number, a list of heading values and a signal group number,
 * and converts it to and from three forms: PER bits, XER XML and ASN.1 value notation. Validate
 * checks that the list is not null and that each value is in range: lane and signal group 0 to
 * 255, and each heading 0 to 3601. Every encoder writes the fields in the order lane, direction,
 * signalGroup, and every decoder reads them back in that same order. Each field's work sits in a
 * try/catch that adds the field's name to the exception and rethrows, so a failure deep in the
 * list reports its element, then direction, then LaneParameters. Equals, GetHashCode and Copy
 * treat the heading list by its contents rather than by reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.IntersectionInfoPDU
{
    ///<summary>Class LaneParameters. </summary>
    [DataContract(Name = "LaneParameters", Namespace = "IntersectionInfoPDU")]
    [Serializable()]
    public class LaneParameters : Lanviria.Asn1.BaseType
    {
        ///<summary>Property member lane.</summary>
        [DataMember(Name = "lane", IsRequired = true)]
        public System.Int32 lane { get; set; }

        /// <summary>
        /// A list of heading integers that compares and hashes by contents through the library's
        /// sequence comparer, not by List's reference equality; it is the type of direction.
        /// </summary>
        [CollectionDataContract(Namespace = "IntersectionInfoPDU")]
        [Serializable()]
        public class directionType : List<int>
        {
            public directionType()
            {
            }
            public directionType(IEnumerable<int> collection) : base(collection)
            {
            }
            public directionType(int capacity) : base(capacity)
            {
            }
            public override bool Equals(object right)
            {
                // Null, the same instance and an exact runtime type match are settled first, so an
                // instance of a subclass never equals a plain directionType.
                if ((object)right == null) return false;
                if (object.ReferenceEquals(this, right)) return true;
                if (this.GetType() != right.GetType()) return false;

                directionType operand = (directionType)right;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, operand);
            }

            public override int GetHashCode()
            {
                // The type's hash is mixed in because Equals also requires the same runtime type,
                // so instances that Equals calls equal still hash alike.
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }
        }
        ///<summary>Property member direction.</summary>
        [DataMember(Name = "direction", IsRequired = true)]
        public directionType direction { get; set; }

        ///<summary>Property member signalGroup.</summary>
        [DataMember(Name = "signalGroup", IsRequired = true)]
        public System.Int32 signalGroup { get; set; }

        ///<summary>Default Constructor.</summary>
        public LaneParameters() : base()
        {
        }

        /// <summary>
        /// Compares lane, then direction by content, then signalGroup, and stops at the first
        /// difference; two null lists count as equal, while one null list and one non-null list
        /// differ.
        /// </summary>
        public override bool Equals(object right)
        {
            if ((object)right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;

            LaneParameters operand = (LaneParameters)right;
            if (!lane.Equals(operand.lane)) return false;
            if (direction != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(direction, operand.direction)) return false;
            }
            else if (operand.direction != null) return false;
            if (!signalGroup.Equals(operand.signalGroup)) return false;
            return true;
        }

        public override int GetHashCode()
        {
            // The hash is the XOR of the type hash and each field's hash, and a null direction
            // adds nothing; this matches Equals treating two null lists as equal, so equal objects
            // get equal hashes.
            int hashCode = this.GetType().GetHashCode();
            hashCode ^= lane.GetHashCode();
            if (direction != null)
            {
                hashCode ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(direction);
            }
            hashCode ^= signalGroup.GetHashCode();
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "LaneParameters";
        }

        /// <summary>
        /// Checks every field against its range without changing anything and throws on the first
        /// failure. Each inner catch adds the name of the part it guards, and the outer catch adds
        /// the type name; for example, a bad third heading reports context [2], then direction,
        /// then LaneParameters.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // LaneParameters::lane
                    {
                        // lane must lie in 0..255, so both -1 and 256 raise a value-range
                        // constraint exception.
                        if (lane < 0 || lane > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lane", "int", "lane", "LaneID");
                    throw;
                }
                try
                {
                    // LaneParameters::direction
                    {
                        // A null list is rejected as invalid data, but an empty list passes
                        // because the loop body never runs.
                        if (direction == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        for (int _i = 0; _i < direction.Count; _i++)
                        {
                            try
                            {
                                // LaneParameters::direction::ELEM
                                {
                                    // 3601 is the ceiling, the same value PrintAsn1ValueNotation
                                    // writes as unavailable; 3602 fails here.
                                    if (direction[_i] < 0 || direction[_i] > 3601) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", _i), "int", "#" + _i, "HeadingValue");
                                throw;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "direction", "directionType", "direction", "SEQUENCE OF");
                    throw;
                }
                try
                {
                    // LaneParameters::signalGroup
                    {
                        if (signalGroup < 0 || signalGroup > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "signalGroup", "int", "signalGroup", "SignalGroupID");
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "LaneParameters", null, "LaneParameters");
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance whose direction is a new list holding the same integers, so adding
        /// to or removing from the copy's list leaves the source untouched; a null direction stays
        /// null.
        /// </summary>
        public override object Copy()
        {
            LaneParameters result = new LaneParameters();
            result.lane = lane;
            directionType src = direction;
            directionType dst = null;
            if (src != null)
            {
                dst = new directionType();
                for (int i0 = 0; i0 < src.Count; i0++)
                {
                    dst.Add(src[i0]);
                }
            }
            result.direction = dst;
            result.signalGroup = signalGroup;
            return result;
        }

        ///<summary>Encodes instance as ASN.1 value notation.</summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // The outer Begin/EndConstructedValue pair brackets the whole value, and a nested
                // pair brackets the heading list.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("lane ");
                prt.Write(lane);
                prt.WriteLine(",");
                prt.Write("direction ");
                // The do/while(false) block exists so that break can leave it early: for a null
                // list it prints a marker and skips the list body.
                do
                {
                    directionType vals = direction;
                    if (vals == null)
                    {
                        prt.Write("<<<NULL>>>");
                        break;
                    }
                    prt.BeginConstructedValue();
                    for (int i = 0; i < vals.Count; i++)
                    {
                        // A comma goes before every element except the first, so a list of three
                        // headings gets two commas.
                        if (i != (int)0)
                        {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        // Headings 0, 900, 1800, 2700 and 3601 print as their names, and any other
                        // value, such as 450, prints as the number. Each continue moves the for
                        // loop on to the next element.
                        switch (vals[i])
                        {
                            case (int)0:
                                prt.Write("wgs84North");
                                continue;
                            case (int)900:
                                prt.Write("wgs84East");
                                continue;
                            case (int)1800:
                                prt.Write("wgs84South");
                                continue;
                            case (int)2700:
                                prt.Write("wgs84West");
                                continue;
                            case (int)3601:
                                prt.Write("unavailable");
                                continue;
                            default:
                                prt.Write(vals[i]);
                                continue;
                        }
                    }
                    prt.EndConstructedValue();
                }
                while (false);
                // This comma is written even when the list was null, because break leaves only the
                // do block.
                prt.WriteLine(",");
                prt.Write("signalGroup ");
                prt.Write(signalGroup);
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // The indentation is reset before rethrowing, so the printer is not left nested
                // partway through a value.
                prt.ResetIndent();
                throw;
            }
        }

        ///<summary>Encodes the PDU instance in packed encoding rules (PER).</summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // A single false bit is written as the extension flag because no extension fields
                // are ever encoded; DecodePer reads this bit first.
                bool hasExtensionMarker = false;
                enc.Output.WriteBool(hasExtensionMarker);
                try
                {
                    // The value must be non-negative and fit in the 8 bits written below; for
                    // example 200 passes and 300 fails.
                    if (lane < 0 || enc.BitCount(lane) > 8) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + lane);
                    // In aligned mode the byte starts at an octet boundary, and DecodePer skips
                    // the same padding so both sides stay in step.
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(lane);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lane", "int", "lane", "LaneID");
                    throw;
                }
                try
                {
                    directionType vals = direction;
                    int offset = 0;
                    int realCount = 0;
                    int count = vals.Count;
                    int limit = 0;
                    // The list is sent as one or more fragments, each with its own length.
                    // EncodeLength writes the length for the remaining count and returns how many
                    // items this fragment carries; those items are written, and the loop repeats
                    // until count reaches zero. A short list, such as 3 headings, goes in a single
                    // pass.
                    do
                    {
                        realCount = enc.EncodeLength(count);
                        limit = offset + realCount;
                        for (int i = offset; i < limit; i++)
                        {
                            try
                            {
                                // Only the 12-bit width is checked here, which allows values up to
                                // 4095; the 0..3601 range belongs to Validate.
                                if (vals[i] < 0 || enc.BitCount(vals[i]) > 12) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + vals[i]);
                                enc.EncodeConstrainedInteger(vals[i], 12);
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "int", "#" + i, "HeadingValue");
                                throw;
                            }
                        }
                        offset += realCount;
                    }
                    while ((count -= realCount) > 0);
                    // When the last fragment held 16384 or more items and nothing remains, a zero
                    // byte is written as a closing zero length, so the decoder still reaches a
                    // final fragment.
                    if (realCount >= 16384 && count == 0)
                        enc.Output.Write8BitInt(0);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "direction", "directionType", "direction", "SEQUENCE OF");
                    throw;
                }
                try
                {
                    // signalGroup uses the same 8-bit check, the same padding and the same
                    // single-byte write as lane.
                    if (signalGroup < 0 || enc.BitCount(signalGroup) > 8) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + signalGroup);
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(signalGroup);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "signalGroup", "int", "signalGroup", "SignalGroupID");
                    throw;
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "LaneParameters", null, "LaneParameters");
                throw;
            }
        }

        ///<summary>Decodes instance from packed encoding rules (PER).</summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Reads the extension bit that the encoder wrote; if it is set, any extension
                // additions after signalGroup are skipped at the end.
                bool hasExtensionMarker = dec.Input.ReadBool();
                try
                {
                    // Padding is skipped only in aligned mode, mirroring EncodePer, so the read
                    // starts on the same bit the writer used.
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    lane = dec.Input.Read8BitInt();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lane", "int", "lane", "LaneID");
                    throw;
                }
                try
                {
                    // A new list is built and assigned only after every fragment is read, so a
                    // failure partway through leaves the previous direction in place.
                    directionType vals = new directionType();
                    int total = 0;
                    bool isLast = false;
                    do
                    {
                        // Each DecodeLength call gives the item count of one fragment and sets
                        // isLast when no more fragments follow, and items from all fragments are
                        // appended to one list.
                        total = dec.DecodeLength(out isLast);
                        for (int i = 0; i < total; i++)
                        {
                            try
                            {
                                // Each heading is read as a 12-bit constrained integer, the same
                                // width EncodePer uses.
                                vals.Add(dec.DecodeConstrainedInteger(12, 0));
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "int", "#" + i, "HeadingValue");
                                throw;
                            }
                        }
                    }
                    while (!isLast);
                    direction = vals;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "direction", "directionType", "direction", "SEQUENCE OF");
                    throw;
                }
                try
                {
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    signalGroup = dec.Input.Read8BitInt();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "signalGroup", "int", "signalGroup", "SignalGroupID");
                    throw;
                }
                // Extension additions this type does not know are read past using the preamble's
                // bitmask, so decoding continues at the right position after this value.
                if (hasExtensionMarker)
                {
                    int extensionCount = 0;
                    byte[] bitmask = dec.DecodeExtensionPreamble(out extensionCount);
                    dec.SkipUnknownExtensions(bitmask, extensionCount, 0);
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "LaneParameters", null, "LaneParameters");
                throw;
            }
        }

        ///<summary>Encodes the instance as an XER document.</summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is set, the outer LaneParameters element is left out and
                // only the field elements are written, inside whatever element the caller
                // supplies.
                if (!encodeContentOnly) { enc.StartTag("LaneParameters"); }
                try
                {
                    enc.StartTag("lane");
                    enc.EncodeInteger(lane);
                    enc.EndTag("lane");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lane", "int", "lane", "LaneID");
                    throw;
                }
                try
                {
                    directionType vals = direction;
                    int totalSize = vals.Count;
                    int i = 0;
                    enc.StartTag("direction");
                    // Each heading is written as its own HeadingValue element inside direction, as
                    // a plain integer without the names used in value notation; an empty list
                    // yields an empty direction element.
                    while (i < totalSize)
                    {
                        try
                        {
                            enc.StartTag("HeadingValue");
                            enc.EncodeInteger(vals[i]);
                            enc.EndTag("HeadingValue");
                            i++;
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "int", "#" + i, "HeadingValue");
                            throw;
                        }
                    }
                    enc.EndTag("direction");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "direction", "directionType", "direction", "SEQUENCE OF");
                    throw;
                }
                try
                {
                    enc.StartTag("signalGroup");
                    enc.EncodeInteger(signalGroup);
                    enc.EndTag("signalGroup");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "signalGroup", "int", "signalGroup", "SignalGroupID");
                    throw;
                }
                if (!encodeContentOnly) { enc.EndTag("LaneParameters"); }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "LaneParameters", null, "LaneParameters");
                throw;
            }
        }

        ///<summary>Decodes the instance from an XER document.</summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Mirrors EncodeXer: the elements are expected in the order lane, direction,
                // signalGroup, each opened and closed by name.
                if (!decodeContentOnly) { dec.StartTag("LaneParameters"); }
                dec.StartTag("lane");
                try
                {
                    lane = dec.DecodeInt();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "lane", "int", "lane", "LaneID");
                    throw;
                }
                dec.EndTag("lane");
                dec.StartTag("direction");
                try
                {
                    directionType vals = new directionType();
                    try
                    {
                        // HeadingValue elements are read while the direction element has more
                        // children; if one fails, the current list size is the index of the
                        // element being read.
                        while (dec.HasMoreItems())
                        {
                            dec.StartTag("HeadingValue");
                            vals.Add(dec.DecodeInt());
                            dec.EndTag("HeadingValue");
                        }
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", vals.Count), "int", "#" + vals.Count, "HeadingValue");
                        throw;
                    }
                    direction = vals;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "direction", "directionType", "direction", "SEQUENCE OF");
                    throw;
                }
                dec.EndTag("direction");
                dec.StartTag("signalGroup");
                try
                {
                    signalGroup = dec.DecodeInt();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "signalGroup", "int", "signalGroup", "SignalGroupID");
                    throw;
                }
                dec.EndTag("signalGroup");
                // Any child elements after signalGroup are skipped rather than rejected.
                while (dec.HasMoreItems()) { dec.SkipElement(dec.StartTag()); }
                if (!decodeContentOnly) { dec.EndTag("LaneParameters"); }
            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                // Only ASN.1 exceptions get the LaneParameters context here; other exceptions pass
                // through without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "LaneParameters", null, "LaneParameters");
                throw;
            }
        }
    }
}
