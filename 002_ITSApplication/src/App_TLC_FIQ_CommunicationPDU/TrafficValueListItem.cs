/*
 * Holds one traffic value entry: a NameValuePair, an application identifier string and a
 * timestamp. The type supports validation, equality, copying, value-notation printing, and PER and
 * XER encoding and decoding. Both codecs write and read the fields in the order item,
 * applicationId, timestamp, and depend on that order. Validate and the PER encoder both limit
 * timestamp to 0 through 4398046511103, which is 2^42 − 1, the largest value that fits in the 42
 * bits the PER codec uses. XER decoding rejects any trailing element it does not know.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// 
    ///            Data Structure carrying a Traffic Value List item. 
    ///         
    /// </summary>
    /// <remarks>
    /// ASN1:
    ///
    /// TrafficValueListItem ::= SEQUENCE {
    /// 	item 	               NameValuePair,
    /// 	applicationId          IA5String,
    /// 	timestamp              TimestampIts
    /// }
    ///
    /// -- Name of the Data Structure carrying a Traffic Value List item.
    /// </remarks>
    [System.Serializable]
    [DataContract(Name = "TrafficValueListItem", Namespace="App-TLC-FIQ-CommunicationPDU")]
    public class TrafficValueListItem : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required, and validated recursively through NameValuePair.Validate. A null value fails
        /// Validate and prints as a null marker.
        /// </summary>
        [DataMember (Name="item", IsRequired=true)]
        public App_TLC_FIQ_CommunicationPDU.NameValuePair item { get; set; }

        /// <summary>
        /// Checked against S0 in Validate and encoded and decoded with S0 in PER, so those three
        /// calls must keep passing the same metadata.
        /// </summary>
        [DataMember (Name="applicationId", IsRequired=true)]
        public string applicationId { get; set; }

        /// <summary>
        /// A long is needed because the allowed range takes 42 bits, more than an int holds.
        /// Negative values fail both Validate and EncodePer.
        /// </summary>
        [DataMember (Name="timestamp", IsRequired=true)]
        public long timestamp { get; set; }

        /// <summary>
        /// Compares field by field. String fields use String.Equals, which is ordinal and
        /// case-sensitive. A null field equals only a null field, and timestamps are compared by
        /// value.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (Object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;

            TrafficValueListItem rightAsTrafficValueListItem = right as TrafficValueListItem;

            if (this.item != null)
            {
                if (!this.item.Equals(rightAsTrafficValueListItem.item)) return false;
            }
            else if (rightAsTrafficValueListItem.item != null) return false;

            if (this.applicationId != null)
            {
                if (!this.applicationId.Equals(rightAsTrafficValueListItem.applicationId)) return false;
            }
            else if (rightAsTrafficValueListItem.applicationId != null) return false;

            if (this.timestamp != rightAsTrafficValueListItem.timestamp) return false;

            return true;
        }

        /// <summary>
        /// XORs the type hash with each non-null field's hash and with the timestamp's hash, so
        /// fields that are equal under Equals give equal results.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();

            if (this.item != null) result ^= this.item.GetHashCode();
            if (this.applicationId != null) result ^= this.applicationId.GetHashCode();
            result ^= this.timestamp.GetHashCode();
        
            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "TrafficValueListItem";
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first failure, so a null item
        /// hides any problem with applicationId or timestamp. Each inner catch names the field and
        /// the outer catch names this type.
        /// </summary>
        public override void Validate()
        {
            try
            {
                //
                // Fields validation
                //
                try
                {
                    if (item == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    item.Validate();
                }
                catch (Exception __e_)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "item", "NameValuePair", "item", "NameValuePair");
                    throw;
                }
                try
                {
                    if (applicationId == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(applicationId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __e_)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "applicationId", "string", "applicationId", "IA5String");
                    throw;
                }
                try
                {
                    // Example: 0 and 4398046511103 pass, while -1 and 4398046511104 throw a range
                    // error.
                    if (timestamp < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (timestamp > 4398046511103L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
                catch (Exception __e_)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "timestamp", "long", "timestamp", "TimestampIts");
                    throw;
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "TrafficValueListItem", null, "TrafficValueListItem");
                throw;
            }
        }

        /// <summary>
        /// Copies item through CopyUtil.CopyType. applicationId shares the string reference, and
        /// because .NET strings are immutable, assigning a new string to either object's field
        /// never shows up in the other. timestamp is copied by value.
        /// </summary>
        public override object Copy()
        {
            TrafficValueListItem other = new TrafficValueListItem();

            other.item = Lanviria.Asn1.Internal.CopyUtil.CopyType(item);
            other.applicationId = this.applicationId;
            other.timestamp = this.timestamp;

            return other;
        }
        //
        // ASN.1 Value notation support
        //

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("item ");
                if (item == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(item);
                // Each field except the last is followed by a comma line, which keeps the
                // constructed value in comma-separated form.
                prt.WriteLine(",");
                prt.Write("applicationId ");
                if (applicationId == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString(applicationId);
                prt.WriteLine(",");
                prt.Write("timestamp ");
                // Timestamps 0 and 1 print as the named values given here, and every other value
                // prints as a plain number; for example, 1000 prints as 1000.
                switch (timestamp)
                {
                    case 0:
                        prt.Write("utcStartOf2004");
                        break;
                    case 1:
                        prt.Write("oneMillisecAfterUTCStartOf2004");
                        break;
                    default:
                        prt.Write(timestamp);
                        break;
                }
                prt.EndConstructedValue();
            }
#pragma warning disable 0168
            catch (Exception e)
            {
                // Resets the helper's indentation so that a failure partway through the value does
                // not skew later output, then rethrows.
                prt.ResetIndent();
                throw;
            }
#pragma warning restore 0168
        }
        //
        // PER Codec support
        //

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // item
                {
                    try
                    {
                        enc.EncodeType(item);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "item", "NameValuePair", "item", "NameValuePair");
                        throw;
                    }
                }
                // applicationId
                {
                    try
                    {
                        enc.EncodeKMCString(applicationId, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "applicationId", "string", "applicationId", "IA5String");
                        throw;
                    }
                }
                // timestamp
                {
                    try
                    {
                        // Checks the range again before writing, so an out-of-range value throws
                        // here even when Validate was never called. For example, 4398046511104
                        // needs 43 bits and is rejected, with the value added to the message.
                        if ((enc.BitCount(timestamp) > 42) || (timestamp < 0))
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + timestamp.ToString());
                        // Writes the value with the same 42-bit width that DecodePer passes when
                        // reading it back.
                        enc.EncodeConstrainedLongInteger(timestamp, 42);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "timestamp", "long", "timestamp", "TimestampIts");
                        throw;
                    }
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "TrafficValueListItem", null, "TrafficValueListItem");
                throw;
            }
        }

        /// <summary>
        /// Reads the three fields in the order EncodePer writes them. Unlike
        /// PublishDataobjects_notify, this type's PER layout has no extension bit to read first.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // item
                {
                    try
                    {
                        // Decodes into a fresh NameValuePair and assigns it only after success, so
                        // a failure here leaves item unchanged.
                        App_TLC_FIQ_CommunicationPDU.NameValuePair __tempVal_0 = new App_TLC_FIQ_CommunicationPDU.NameValuePair();
                        dec.DecodeType(__tempVal_0);
                        item = __tempVal_0;
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "item", "NameValuePair", "item", "NameValuePair");
                        throw;
                    }
                }
                // applicationId
                {
                    try
                    {
                        applicationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "applicationId", "string", "applicationId", "IA5String");
                        throw;
                    }
                }
                // timestamp
                {
                    try
                    {
                        // Reads back with the same 42-bit width. Changing the width in only one of
                        // EncodePer and DecodePer breaks round trips.
                        timestamp = dec.DecodeConstrainedLongInteger(42, 0L);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "timestamp", "long", "timestamp", "TimestampIts");
                        throw;
                    }
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "TrafficValueListItem", null, "TrafficValueListItem");
                throw;
            }
        }
        //
        // XER Codec support
        //

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the TrafficValueListItem wrapper tags are
                // omitted and only the three field elements are written.
                if (!encodeContentOnly) enc.StartTag("TrafficValueListItem");
                // item
                    {
                        try
                        {
                            enc.StartTag("item");
                            enc.EncodeType(item, true);
                            enc.EndTag("item");
                }
                        catch (Exception __e_)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "item", "NameValuePair", "item", "NameValuePair");
                            throw;
                }
                    }
                // applicationId
                    {
                        try
                        {
                            enc.StartTag("applicationId");
                            // XER writes the string through EncodeString without the S0 metadata
                            // that the PER path passes.
                            enc.EncodeString(applicationId);
                            enc.EndTag("applicationId");
                }
                        catch (Exception __e_)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "applicationId", "string", "applicationId", "IA5String");
                            throw;
                }
                    }
                // timestamp
                    {
                        try
                        {
                            enc.StartTag("timestamp");
                            // Written with EncodeInteger and no bit width, unlike the 42-bit PER
                            // encoding.
                            enc.EncodeInteger(timestamp);
                            enc.EndTag("timestamp");
                }
                        catch (Exception __e_)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "timestamp", "long", "timestamp", "TimestampIts");
                            throw;
                }
                    }
                if (!encodeContentOnly) enc.EndTag("TrafficValueListItem");
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "TrafficValueListItem", null, "TrafficValueListItem");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // The field elements must appear in the order item, applicationId, timestamp,
                // because each StartTag names the element it expects next.
                if (!decodeContentOnly) dec.StartTag("TrafficValueListItem");
                // item
                dec.StartTag("item");
                {
                    try
                    {
                        App_TLC_FIQ_CommunicationPDU.NameValuePair __tempVal_1 = new App_TLC_FIQ_CommunicationPDU.NameValuePair();
                        dec.DecodeType(__tempVal_1,true);
                        item = __tempVal_1;
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "item", "NameValuePair", "item", "NameValuePair");
                        throw;
                    }
                }
                dec.EndTag("item");
                // applicationId
                dec.StartTag("applicationId");
                {
                    try
                    {
                        applicationId = dec.DecodeString();
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "applicationId", "string", "applicationId", "IA5String");
                        throw;
                    }
                }
                dec.EndTag("applicationId");
                // timestamp
                dec.StartTag("timestamp");
                {
                    try
                    {
                        // DecodeLong is given no range here. A value outside 0 through
                        // 4398046511103 is not checked in this method and is reported by Validate.
                        timestamp = dec.DecodeLong();
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "timestamp", "long", "timestamp", "TimestampIts");
                        throw;
                    }
                }
                dec.EndTag("timestamp");
                // An extra element after timestamp raises an error that names its tag, whereas
                // PublishDataobjects_notify skips such elements.
                if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("TrafficValueListItem");
            }
            catch (Lanviria.Asn1.Asn1Exception __e_)
            {
                // Only Asn1Exception gets this type's context. Other exception types leave
                // DecodeXer without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "TrafficValueListItem", null, "TrafficValueListItem");
                throw;
            }
        }
    }
    
}
