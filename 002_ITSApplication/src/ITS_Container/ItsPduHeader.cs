/*
 * Defines three ASN.1 value types: a list of reference positions (1 to 40 entries), a PDU header
 * of three integers, and a lateral-acceleration pair of value and confidence. Each type can check
 * its constraints (Validate), duplicate itself (Copy), print itself in ASN.1 value notation, and
 * encode and decode itself in PER and XER through the library's encoder and decoder objects.
 * Fields are written and read in a fixed declaration order, so the encode and decode methods of a
 * type must keep the same sequence. Failures are rethrown after AppendContext adds a field-level
 * entry and then a type-level entry, so the error reports the path to the faulty value.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;


namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// A sequence-of ReferencePosition held directly as a List, so callers add and index elements
    /// with ordinary list methods. The size rule of 1 to 40 elements is only checked by Validate
    /// and EncodePer, not when elements are added.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="ITS-Container", Name="ItineraryPath")]
    public class ItineraryPath : List<ITS_Application.ITS_Container.ReferencePosition>
    {
        public ItineraryPath() { }
        public ItineraryPath(System.Collections.Generic.IEnumerable<ITS_Application.ITS_Container.ReferencePosition> collection) : 
            base(collection) { }
        public ItineraryPath(int capacity) : 
            base(capacity) { }

        /// <summary>
        /// Two lists are equal only when their runtime types match and Comparer.CompareSeqOf
        /// accepts their contents. A subclass instance therefore never equals a plain
        /// ItineraryPath.
        /// </summary>
        public override bool Equals(Object right)
        {
        if (right == null) return false;
        if (this == right) return true;
        if (GetType() != right.GetType()) return false;
        ItineraryPath r = right as ItineraryPath;
        return Comparer.CompareSeqOf(this, r);
        }
        
        public override int GetHashCode()
        {
        // XORs the type's hash with a hash of the contents, in line with Equals, which also
        // requires matching types and matching sequences.
        return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }
        
        public override string ToString() 
        {
            // Passes this type's own value-notation printer to BaseType.ToString, so the text
            // matches PrintAsn1ValueNotation.
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        
        /// <summary>
        /// Elements are validated before the size is checked. An empty list passes the loop and
        /// then fails the lower bound, and a 41-element list fails only after all 41 elements pass.
        /// </summary>
        public void Validate()
        {
            try {
                for (int i = 0; i < this.Count; ++i)
                {
                    try {
                        ((BaseType)this[i]).Validate();
                    }
                    catch (Exception e) {
                        // Adds the element index (for example "[3]" and "#3") before rethrowing,
                        // so the outer handler's ItineraryPath context sits above the failing
                        // position.
                        e.AppendContext(@"[" + i + "]", "ReferencePosition", "#" + i, "ReferencePosition", false);
                        throw;
                    }
                }
                // Size bounds 1..40, the same limits passed to EncodeConstrainedLength in
                // EncodePer.
                if (Count < 1) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (Count > 40) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItineraryPath", null, "ItineraryPath", false);
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new list whose elements come from CopyUtil.CopyType rather than adding the
        /// existing references. Changing an element of the result therefore goes through what
        /// CopyType returned.
        /// </summary>
        public object Copy()
        {
            ItineraryPath r = new ItineraryPath();
            for (int i = 0; i < this.Count; ++i)
            {
                r.Add(CopyUtil.CopyType(this[i]));
            }
            return r;
        }
        
        /// <summary>
        /// Writes the elements comma-separated inside a constructed value. A null slot prints a
        /// marker instead of throwing, so a partly filled list can still be shown.
        /// </summary>
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; ++i)
                {
                    if (i != 0) prt.Write(",");
                    if (this[i] == null) prt.Write("<<<NULL>>>");
                    else prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Resets indentation before rethrowing, so a failure part-way through does not
                // leave the helper indented inside the unfinished constructed value.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes a constrained length and then each element in list order. The size is checked
        /// here too, because the PER length field can only carry values in 1..40.
        /// </summary>
        public void EncodePer(PerEncoder enc)
        {
            try {
                int index = 0;
                if (Count < 1 || Count > 40) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                // The count is encoded relative to the 1..40 range. For example, 5 elements is
                // sent as a length within that range, not as an unbounded count.
                enc.EncodeConstrainedLength(Count, 1, 40);
                for (index = 0; index < Count; ++index)
                {
                    try {
                        enc.EncodeType(this[index]);
                    }
                    catch (Exception e) {
                        e.AppendContext(@"[" + index + "]", "ReferencePosition", "#" + index, "ReferencePosition", false);
                        throw;
                    }
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItineraryPath", null, "ItineraryPath", false);
                throw;
            }
        }
        
        /// <summary>
        /// Appends decoded elements to the existing contents rather than replacing them, so it is
        /// meant to be called on a freshly constructed list.
        /// </summary>
        public void DecodePer(PerDecoder dec)
        {
            try {
                int i = 0;
                int count = 0;
                bool endFlag = false;
                do
                {
                    // Each pass reads a length chunk and then that many elements. The loop repeats
                    // until the decoder sets endFlag, and the index i in error context restarts at
                    // 0 for each chunk.
                    count = dec.DecodeConstrainedLength(1, 40, out endFlag);
                    for (i = 0; i < count; ++i)
                    {
                        try {
                            ReferencePosition t = new ReferencePosition();
                            dec.DecodeType(t);
                            // Each element is added only after DecodeType succeeds, so a failed
                            // element is never appended.
                            Add(t);
                        }
                        catch (Exception e) {
                            e.AppendContext(@"[" + i + "]", "ReferencePosition", "#" + i, "ReferencePosition", false);
                            throw;
                        }
                    }
                }
                while (!endFlag);
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItineraryPath", null, "ItineraryPath", false);
                throw;
            }
        }
        
        /// <summary>
        /// Wraps each element in its own ReferencePosition tag. When encodeContentOnly is true the
        /// outer ItineraryPath tag is left to the caller, for use when an enclosing type already
        /// wrote the element tag.
        /// </summary>
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                int num = this.Count;
                int i = 0;

                if (false == encodeContentOnly) enc.StartTag("ItineraryPath");

                for (; i < num; ++i)
                {
                    try {
                        enc.StartTag("ReferencePosition");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("ReferencePosition");
                    }
                    catch (Exception e) {
                        e.AppendContext(@"[" + i + "]", "ReferencePosition", "#" + i, "ReferencePosition", false);
                        throw;
                    }
                }
                
                if (false == encodeContentOnly) enc.EndTag("ItineraryPath");
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItineraryPath", null, "ItineraryPath", false);
                throw;
            }

        }
        
        /// <summary>
        /// Reads ReferencePosition elements until the decoder reports no more items, so the element
        /// count comes from the XML rather than from a length field.
        /// </summary>
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (false == decodeContentOnly) dec.StartTag("ItineraryPath");
                try {
                    while (dec.HasMoreItems())
                    {
                        ReferencePosition t = new ReferencePosition();
                        dec.StartTag("ReferencePosition");
                        dec.DecodeType(t, true);
                        Add(t);
                        dec.EndTag("ReferencePosition");
                    }                    
                }
                catch (Exception e) {
                    // base.Count is the number of elements already added, which is the index of
                    // the element that failed. After two good entries, a failure is reported as
                    // "[2]".
                    e.AppendContext(@"[" + base.Count + "]", "ReferencePosition", "#" + base.Count,
                                    "ReferencePosition", false);
                    throw;
                }
                if (false == decodeContentOnly) dec.EndTag("ItineraryPath");
            }
            catch (Asn1Exception e) {
                // The outer handler catches only Asn1Exception. Other exception types leave
                // without the ItineraryPath context, although the inner handler has already added
                // the element index.
                e.AppendContext(@"", "ItineraryPath", null, "ItineraryPath", false);
                throw;
            }
        }
        
    }

    /// <summary>
    /// A header of three unconstrained-by-type integers whose legal ranges are enforced by Validate
    /// and EncodePer: protocolVersion and messageID 0..255, stationID 0..4294967295.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="ItsPduHeader")]
    public class ItsPduHeader : BaseType
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name="protocolVersion", IsRequired=true)]
        public int protocolVersion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="messageID", IsRequired=true)]
        public int messageID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="stationID", IsRequired=true)]
        public long stationID { get; set; }
        
        /// <summary>
        /// Compares the three fields by value after requiring identical runtime types.
        /// </summary>
        public override bool Equals(Object right)
        {
        if (right == null) return false;
        if (this == right) return true;
        if (this.GetType() != right.GetType()) return false;
        ItsPduHeader r = right as ItsPduHeader;
        if (protocolVersion != r.protocolVersion) return false;
        if (messageID != r.messageID) return false;
        if (stationID != r.stationID) return false;
        return true;
        }
        
        public override int GetHashCode()
        {
        // XORs the type's hash with each field's hash. Equal headers give equal hashes, because
        // Equals compares exactly these fields.
        return GetType().GetHashCode() ^ protocolVersion.GetHashCode() ^ messageID.GetHashCode() ^ stationID.GetHashCode();
        }
        
        /// <summary>
        /// Named values for protocolVersion. The property itself is a plain int, so these names are
        /// used for conversion and serialization, while the printer uses its own switch.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="protocolVersionNumbers")]
        public enum protocolVersionNumbers : int 
        { 
            NoValue=0,
            [System.Runtime.Serialization.EnumMember(Value="currentVersion")]currentVersion=1
        }
        [System.Serializable]
        [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="messageIDNumbers")]
        public enum messageIDNumbers : int 
        { 
            NoValue=0,
            [System.Runtime.Serialization.EnumMember(Value="denm")]denm=1,
            [System.Runtime.Serialization.EnumMember(Value="cam")]cam=2,
            [System.Runtime.Serialization.EnumMember(Value="poi")]poi=3,
            [System.Runtime.Serialization.EnumMember(Value="spatem")]spatem=4,
            [System.Runtime.Serialization.EnumMember(Value="mapem")]mapem=5,
            [System.Runtime.Serialization.EnumMember(Value="ivim")]ivim=6,
            /// <summary>
            /// EnumMember maps the C# identifier ev_rsr to the ASN.1 name "ev-rsr", because a
            /// hyphen is not allowed in a C# identifier.
            /// </summary>
            [System.Runtime.Serialization.EnumMember(Value="ev-rsr")]ev_rsr=7,
            [System.Runtime.Serialization.EnumMember(Value="tistpgtransaction")]tistpgtransaction=8,
            [System.Runtime.Serialization.EnumMember(Value="srem")]srem=9,
            [System.Runtime.Serialization.EnumMember(Value="ssem")]ssem=10,
            [System.Runtime.Serialization.EnumMember(Value="evcsn")]evcsn=11
        }
        public override string GetAsn1TypeName()
        {
            return "ItsPduHeader";
        }
        
        /// <summary>
        /// Checks each field against its range in declaration order and stops at the first failure.
        /// The field name is added first, then "ItsPduHeader" by the outer handler.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (protocolVersion < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (protocolVersion > 255) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception e) {
                    e.AppendContext("protocolVersion", "int", "protocolVersion", "INTEGER", false);
                    throw;
                }
                try {
                    if (messageID < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (messageID > 255) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception e) {
                    e.AppendContext("messageID", "int", "messageID", "INTEGER", false);
                    throw;
                }
                try {
                    if (stationID < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    // 4294967295 is 2^32 - 1, the largest value that fits the 32-bit field written
                    // by EncodePer.
                    if (stationID > 4294967295) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception e) {
                    e.AppendContext("stationID", "long", "stationID", "StationID", false);
                    throw;
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItsPduHeader", null, "ItsPduHeader", false);
                throw;
            }
        }
        
        public override object Copy()
        {
            ItsPduHeader result = new ItsPduHeader();
            result.protocolVersion = protocolVersion;
            result.messageID = messageID;
            result.stationID = stationID;
            return result;
        }
        
        /// <summary>
        /// Prints the fields in declaration order. Known numbers are replaced by their names, for
        /// example messageID 2 prints as "cam", and any other value prints as a number.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("protocolVersion ");
                // Only the value 1 has a name here, matching currentVersion in
                // protocolVersionNumbers. Every other value, including 0, prints numerically.
                switch (protocolVersion)
                {
                    case 1: prt.Write("currentVersion"); break;
                    default: prt.Write(protocolVersion); break;
                }
                prt.WriteLine(",");
                prt.Write("messageID ");
                switch (messageID)
                {
                    case 1: prt.Write("denm"); break;
                    case 2: prt.Write("cam"); break;
                    case 3: prt.Write("poi"); break;
                    case 4: prt.Write("spatem"); break;
                    case 5: prt.Write("mapem"); break;
                    case 6: prt.Write("ivim"); break;
                    case 7: prt.Write("ev-rsr"); break;
                    case 8: prt.Write("tistpgtransaction"); break;
                    case 9: prt.Write("srem"); break;
                    case 10: prt.Write("ssem"); break;
                    case 11: prt.Write("evcsn"); break;
                    default: prt.Write(messageID); break;
                }
                prt.WriteLine(",");
                prt.Write("stationID ");
                prt.Write(stationID);
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes protocolVersion and messageID as one octet each and stationID as a 32-bit
        /// constrained integer, in that order. DecodePer reads the same sequence.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                try {
                    // Rejects any value needing more than 8 bits, or any negative value, before
                    // writing. For example, 256 needs 9 bits and is refused.
                    if (enc.BitCount(protocolVersion) > 8 || protocolVersion < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + protocolVersion);
                    // In aligned PER, the one-octet field is placed on an octet boundary, so
                    // padding is written first. DecodePer skips the same padding before reading.
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(protocolVersion);
                }
                catch (Exception e) {
                    e.AppendContext("protocolVersion", "int", "protocolVersion", "INTEGER", false);
                    throw;
                }
                try {
                    if (enc.BitCount(messageID) > 8 || messageID < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + messageID);
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(messageID);
                }
                catch (Exception e) {
                    e.AppendContext("messageID", "int", "messageID", "INTEGER", false);
                    throw;
                }
                try {
                    // 32 bits cover 0..4294967295. A value of 4294967296 needs 33 bits and is
                    // rejected here as well as in Validate.
                    if (enc.BitCount(stationID) > 32 || stationID < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + stationID);
                    enc.EncodeConstrainedLongInteger(stationID, 32);
                }
                catch (Exception e) {
                    e.AppendContext("stationID", "long", "stationID", "StationID", false);
                    throw;
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItsPduHeader", null, "ItsPduHeader", false);
                throw;
            }
        }
        
        /// <summary>
        /// Mirrors EncodePer: an optional padding skip and one octet for each of the first two
        /// fields, then 32 bits for stationID with a lower bound of 0. No range check follows,
        /// since an octet can only yield 0..255.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                try {
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    protocolVersion = dec.Input.Read8BitInt();
                }
                catch (Exception e) {
                    e.AppendContext("protocolVersion", "int", "protocolVersion", "INTEGER", false);
                    throw;
                }
                try {
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    messageID = dec.Input.Read8BitInt();
                }
                catch (Exception e) {
                    e.AppendContext("messageID", "int", "messageID", "INTEGER", false);
                    throw;
                }
                try {
                    // The arguments are the bit width and the lower bound, matching the 32-bit,
                    // offset-0 encoding in EncodePer.
                    stationID = dec.DecodeConstrainedLongInteger(32, 0);
                }
                catch (Exception e) {
                    e.AppendContext("stationID", "long", "stationID", "StationID", false);
                    throw;
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItsPduHeader", null, "ItsPduHeader", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes each field as a tagged integer element in declaration order. The outer
        /// ItsPduHeader tag is skipped when the caller has already written it.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (false == encodeContentOnly) enc.StartTag("ItsPduHeader");
                try {
                    enc.StartTag("protocolVersion");
                    enc.EncodeInteger(protocolVersion);
                    enc.EndTag("protocolVersion");
                }
                catch (Exception e) {
                    e.AppendContext("protocolVersion", "int", "protocolVersion", "INTEGER", false);
                    throw;
                }
                try {
                    enc.StartTag("messageID");
                    enc.EncodeInteger(messageID);
                    enc.EndTag("messageID");
                }
                catch (Exception e) {
                    e.AppendContext("messageID", "int", "messageID", "INTEGER", false);
                    throw;
                }
                try {
                    enc.StartTag("stationID");
                    enc.EncodeInteger(stationID);
                    enc.EndTag("stationID");
                }
                catch (Exception e) {
                    e.AppendContext("stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                if (false == encodeContentOnly) enc.EndTag("ItsPduHeader");
            }
            catch (Exception e) {
                e.AppendContext(@"", "ItsPduHeader", null, "ItsPduHeader", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects the three field elements in exactly this order. A missing or reordered element
        /// makes the corresponding StartTag call fail.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (false == decodeContentOnly) dec.StartTag("ItsPduHeader");
                dec.StartTag("protocolVersion");
                try {
                    protocolVersion = dec.DecodeInt();
                }
                catch (Exception e) {
                    e.AppendContext("protocolVersion", "int", "protocolVersion", "INTEGER", false);
                    throw;
                }
                dec.EndTag("protocolVersion");
                dec.StartTag("messageID");
                try {
                    messageID = dec.DecodeInt();
                }
                catch (Exception e) {
                    e.AppendContext("messageID", "int", "messageID", "INTEGER", false);
                    throw;
                }
                dec.EndTag("messageID");
                dec.StartTag("stationID");
                try {
                    stationID = dec.DecodeLong();
                }
                catch (Exception e) {
                    e.AppendContext("stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                dec.EndTag("stationID");
                // Any element left after stationID is an error, and its tag name is read and put
                // into the message. For example, an extra "<foo>" is reported as ": 'foo'".
                if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (false == decodeContentOnly) dec.EndTag("ItsPduHeader");
            }
            catch (Asn1Exception e) {
                e.AppendContext(@"", "ItsPduHeader", null, "ItsPduHeader", false);
                throw;
            }
        }

    }

    /// <summary>
    /// An acceleration value in -160..161 paired with a confidence in 0..102. These ranges are
    /// enforced by Validate and, through the bit widths, by EncodePer.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITS-Container", Name="LateralAcceleration")]
    public class LateralAcceleration : BaseType
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name="lateralAccelerationValue", IsRequired=true)]
        public long lateralAccelerationValue { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="lateralAccelerationConfidence", IsRequired=true)]
        public int lateralAccelerationConfidence { get; set; }
        
        /// <summary>
        /// Two values are equal when their runtime types match and both the acceleration value and
        /// the confidence are equal.
        /// </summary>
        public override bool Equals(Object right)
        {
        if (right == null) return false;
        if (this == right) return true;
        if (this.GetType() != right.GetType()) return false;
        LateralAcceleration r = right as LateralAcceleration;
        if (lateralAccelerationValue != r.lateralAccelerationValue) return false;
        if (lateralAccelerationConfidence != r.lateralAccelerationConfidence) return false;
        return true;
        }
        
        public override int GetHashCode()
        {
        return GetType().GetHashCode() ^ lateralAccelerationValue.GetHashCode() ^ lateralAccelerationConfidence.GetHashCode();
        }
        
        
        
        public override string GetAsn1TypeName()
        {
            return "LateralAcceleration";
        }
        
        public override void Validate()
        {
            try {
                try {
                    // Range -160..161 covers 322 values, which is why EncodePer needs 9 bits (up
                    // to 511) after shifting by 160.
                    if (lateralAccelerationValue < -160) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (lateralAccelerationValue > 161) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationValue", "long", "lateralAccelerationValue", "LateralAccelerationValue", false);
                    throw;
                }
                try {
                    // Confidence must lie in 0..102, the range where the printer names 101
                    // outOfRange and 102 unavailable.
                    if (lateralAccelerationConfidence < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (lateralAccelerationConfidence > 102) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationConfidence", "int", "lateralAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "LateralAcceleration", null, "LateralAcceleration", false);
                throw;
            }
        }
        
        public override object Copy()
        {
            LateralAcceleration result = new LateralAcceleration();
            result.lateralAccelerationValue = lateralAccelerationValue;
            result.lateralAccelerationConfidence = lateralAccelerationConfidence;
            return result;
        }
        
        /// <summary>
        /// Prints the value and then the confidence. Numbers that have names are printed as those
        /// names, and the rest are printed as plain numbers.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("lateralAccelerationValue ");
                // The sign carries direction: -1 is named as a tenth of a metre per second squared
                // to the right, and 1 as the same to the left. The top value 161 is printed as
                // unavailable.
                switch (lateralAccelerationValue)
                {
                    case -1: prt.Write("pointOneMeterPerSecSquaredToRight"); break;
                    case 1: prt.Write("pointOneMeterPerSecSquaredToLeft"); break;
                    case 161: prt.Write("unavailable"); break;
                    default: prt.Write(lateralAccelerationValue); break;
                }
                prt.WriteLine(",");
                prt.Write("lateralAccelerationConfidence ");
                switch (lateralAccelerationConfidence)
                {
                    case 1: prt.Write("pointOneMeterPerSecSquared"); break;
                    case 101: prt.Write("outOfRange"); break;
                    case 102: prt.Write("unavailable"); break;
                    default: prt.Write(lateralAccelerationConfidence); break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the shifted 9-bit value and then a 7-bit confidence, with no padding between
        /// them. DecodePer reads the same widths in the same order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                try {
                    // The value is shifted so that -160 becomes 0 before its bit count is checked.
                    // Anything below -160, or anything shifted above 511, is rejected. For
                    // example, 352 shifts to 512, which needs 10 bits.
                    if (enc.BitCount(lateralAccelerationValue - -160) > 9 || lateralAccelerationValue < -160) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + lateralAccelerationValue);
                    // Worked example: -5 - -160 = 155 is written in 9 bits, and 161 is written as
                    // 321.
                    enc.EncodeConstrainedLongInteger((lateralAccelerationValue - -160), 9);
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationValue", "long", "lateralAccelerationValue", "LateralAccelerationValue", false);
                    throw;
                }
                try {
                    // Seven bits hold 0..127, so this check rejects negatives and values above
                    // 127. The narrower 0..102 bound is held by Validate.
                    if (enc.BitCount(lateralAccelerationConfidence) > 7 || lateralAccelerationConfidence < 0) throw new Lanviria.Asn1.Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + lateralAccelerationConfidence);
                    enc.Output.Write7BitInt(lateralAccelerationConfidence);
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationConfidence", "int", "lateralAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "LateralAcceleration", null, "LateralAcceleration", false);
                throw;
            }
        }
        
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                try {
                    // Reads 9 bits with lower bound -160, undoing the shift made in EncodePer, so
                    // a stored 155 yields -5 again.
                    lateralAccelerationValue = dec.DecodeConstrainedLongInteger(9, -160);
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationValue", "long", "lateralAccelerationValue", "LateralAccelerationValue", false);
                    throw;
                }
                try {
                    // Reads the 7-bit confidence directly, with no offset, matching Write7BitInt
                    // in EncodePer.
                    lateralAccelerationConfidence = dec.Input.Read7BitInt();
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationConfidence", "int", "lateralAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
            }
            catch (Exception e) {
                e.AppendContext(@"", "LateralAcceleration", null, "LateralAcceleration", false);
                throw;
            }
        }
        
        /// <summary>
        /// Emits lateralAccelerationValue and then lateralAccelerationConfidence as integer
        /// elements. The enclosing LateralAcceleration tag is written only when encodeContentOnly
        /// is false.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (false == encodeContentOnly) enc.StartTag("LateralAcceleration");
                try {
                    enc.StartTag("lateralAccelerationValue");
                    enc.EncodeInteger(lateralAccelerationValue);
                    enc.EndTag("lateralAccelerationValue");
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationValue", "long", "lateralAccelerationValue", "LateralAccelerationValue", false);
                    throw;
                }
                try {
                    enc.StartTag("lateralAccelerationConfidence");
                    enc.EncodeInteger(lateralAccelerationConfidence);
                    enc.EndTag("lateralAccelerationConfidence");
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationConfidence", "int", "lateralAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
                if (false == encodeContentOnly) enc.EndTag("LateralAcceleration");
            }
            catch (Exception e) {
                e.AppendContext(@"", "LateralAcceleration", null, "LateralAcceleration", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the two elements in fixed order and then rejects any extra element, in the same
        /// way as ItsPduHeader.DecodeXer.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (false == decodeContentOnly) dec.StartTag("LateralAcceleration");
                dec.StartTag("lateralAccelerationValue");
                try {
                    lateralAccelerationValue = dec.DecodeLong();
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationValue", "long", "lateralAccelerationValue", "LateralAccelerationValue", false);
                    throw;
                }
                dec.EndTag("lateralAccelerationValue");
                dec.StartTag("lateralAccelerationConfidence");
                try {
                    lateralAccelerationConfidence = dec.DecodeInt();
                }
                catch (Exception e) {
                    e.AppendContext("lateralAccelerationConfidence", "int", "lateralAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
                dec.EndTag("lateralAccelerationConfidence");
                // Reports an unexpected trailing element by its tag name instead of silently
                // skipping it.
                if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (false == decodeContentOnly) dec.EndTag("LateralAcceleration");
            }
            catch (Asn1Exception e) {
                e.AppendContext(@"", "LateralAcceleration", null, "LateralAcceleration", false);
                throw;
            }
        }

    }

}
