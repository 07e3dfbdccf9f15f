/*
 * Holds a constructed ASN.1 value made of five optional BOOLEAN components (long, short, read,
 * subscribe, unsubscribe), each stored as a nullable bool where null means the component is
 * absent. Equality, hashing and copying all treat an absent component as different from one that
 * is present with false. The PER codec writes an extension bit, then a five-bit presence bitmap,
 * then one boolean for each present component, and the decoder reads them back in the same order.
 * The XER codec uses one child element per present component, and the printer writes ASN.1 value
 * notation. Every codec adds field and then type context to an exception through
 * Asn1Exception.AppendContext before rethrowing it.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITS_XFER_Gateway
{
    /// <summary>
    /// The components are independent, so any combination of the five, including none, is a valid
    /// value. Every method below visits them in the same fixed order: long, short, read, subscribe,
    /// unsubscribe.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ITS-XFER-Gateway", Name = "ItsXferAggrItem")]
    public class ItsXferAggrItem : BaseType
    {
        /// <summary>
        /// Initializes a new instance of the ItsXferAggrItem class.
        /// </summary>
        public ItsXferAggrItem()
        {
        }

        /// <summary>
        /// Memberwise comparison of the two values.
        /// </summary>
        /// <param name="right">The value on the right-hand side of the comparison.</param>
        /// <returns>True if the values are equal, false otherwise.</returns>
        public override bool Equals(object right)
        {
            // A null argument is never equal, not even to an instance whose five components are
            // all absent.
            if (null == right)
            {
                return false;
            }

            if (ReferenceEquals(this, right))
            {
                return true;
            }

            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance. This check also guarantees that the cast below gives a non-null val.
            if (GetType() != right.GetType())
            {
                return false;
            }

            var val = right as ItsXferAggrItem;
            // For each component, if it is set here the other instance must hold the same bool,
            // and the lifted comparison gives false when the other is null. If it is absent here,
            // the other must be absent too. For example, true against null, or null against false,
            // both return false.
            if (longField.HasValue)
            {
                if (!(longField.Value == val.longField))
                {
                    return false;
                }
            }
            else if (null != val.longField)
            {
                return false;
            }

            if (shortField.HasValue)
            {
                if (!(shortField.Value == val.shortField))
                {
                    return false;
                }
            }
            else if (null != val.shortField)
            {
                return false;
            }

            if (read.HasValue)
            {
                if (!(read.Value == val.read))
                {
                    return false;
                }
            }
            else if (null != val.read)
            {
                return false;
            }

            if (subscribe.HasValue)
            {
                if (!(subscribe.Value == val.subscribe))
                {
                    return false;
                }
            }
            else if (null != val.subscribe)
            {
                return false;
            }

            if (unsubscribe.HasValue)
            {
                if (!(unsubscribe.Value == val.unsubscribe))
                {
                    return false;
                }
            }
            else if (null != val.unsubscribe)
            {
                return false;
            }

            // Reached only when all five components agree in both presence and value.
            return true;
        }

        /// <summary>
        /// Returns the hashcode for a value of type 'ItsXferAggrItem'.
        /// </summary>
        /// <returns> The hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each present component, so equal instances,
            // which have the same presence and values, get equal hashes. Absent components are
            // skipped rather than hashed as null.
            int ret = GetType().GetHashCode();
            if (longField.HasValue)
            {
                ret ^= longField.GetHashCode();
            }

            if (shortField.HasValue)
            {
                ret ^= shortField.GetHashCode();
            }

            if (read.HasValue)
            {
                ret ^= read.GetHashCode();
            }

            if (subscribe.HasValue)
            {
                ret ^= subscribe.GetHashCode();
            }

            if (unsubscribe.HasValue)
            {
                ret ^= unsubscribe.GetHashCode();
            }

            return ret;
        }

        /// <summary>
        /// Returns the name of the ASN.1 type this class represents.
        /// </summary>
        /// <returns>The ASN.1 type name.</returns>
        public override string GetAsn1TypeName()
        {
            return ("ItsXferAggrItem");
        }

        /// <summary>
        /// Simple validation for a C# value of type 'ItsXferAggrItem'.
        /// It checks the value only at the level of this type and does not
        /// cascade into embedded types.
        /// </summary>
        public override void Validate()
        {
            // Each component is read through HasValue inside its own try, so any exception is
            // tagged with the field name, C# type, ASN.1 name and BOOLEAN type. The outer catch
            // then adds the ItsXferAggrItem context, so the context runs from the field outward.
            try
            {
                try
                {
                    bool __unused__ = this.longField.HasValue;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "longField.Value", "bool", "long", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    bool __unused__ = this.shortField.HasValue;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "shortField.Value", "bool", "short", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    bool __unused__ = this.read.HasValue;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "read.Value", "bool", "read", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    bool __unused__ = this.subscribe.HasValue;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "subscribe.Value", "bool", "subscribe", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    bool __unused__ = this.unsubscribe.HasValue;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unsubscribe.Value", "bool", "unsubscribe", "BOOLEAN", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                // Adds type-level context to whatever the inner blocks rethrew, then rethrows the
                // same exception.
                Asn1Exception.AppendContext(e, "", "ItsXferAggrItem", null, "ItsXferAggrItem", false);
                throw;
            }
        }

        /// <summary>
        /// Copies the current instance.
        /// </summary>
        /// <returns>A copy of the current instance.</returns>
        public override object Copy()
        {
            // Nullable bools are value types, so the copy shares no state with the original, and
            // changing either one later leaves the other unchanged.
            return new ItsXferAggrItem()
            {
                longField = longField,
                shortField = shortField,
                read = read,
                subscribe = subscribe,
                unsubscribe = unsubscribe
            };
        }

        /// <summary>
        /// Writes each present component as its ASN.1 name followed by TRUE or FALSE, and leaves
        /// absent components out entirely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // firstPrinted stays true until a component has been written, so a comma goes only
                // between components and never after the last one. For example, with read=true and
                // unsubscribe=false the body is "read TRUE," and then "unsubscribe FALSE" on the
                // next line.
                bool firstPrinted = true;
                prt.BeginConstructedValue();
                if (this.longField.HasValue)
                {
                    // long is always the first possible component, so it never needs a leading
                    // comma.
                    prt.WriteLine();
                    firstPrinted = false;
                    prt.Write("long ");
                    prt.Write(this.longField.Value ? "TRUE" : "FALSE");
                }

                if (this.shortField.HasValue)
                {
                    prt.WriteLine(firstPrinted ? "" : ",");
                    firstPrinted = false;
                    prt.Write("short ");
                    prt.Write(this.shortField.Value ? "TRUE" : "FALSE");
                }

                if (this.read.HasValue)
                {
                    prt.WriteLine(firstPrinted ? "" : ",");
                    firstPrinted = false;
                    prt.Write("read ");
                    prt.Write(this.read.Value ? "TRUE" : "FALSE");
                }

                if (this.subscribe.HasValue)
                {
                    prt.WriteLine(firstPrinted ? "" : ",");
                    firstPrinted = false;
                    prt.Write("subscribe ");
                    prt.Write(this.subscribe.Value ? "TRUE" : "FALSE");
                }

                if (this.unsubscribe.HasValue)
                {
                    prt.WriteLine(firstPrinted ? "" : ",");
                    firstPrinted = false;
                    prt.Write("unsubscribe ");
                    prt.Write(this.unsubscribe.Value ? "TRUE" : "FALSE");
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Calls ResetIndent on the printer before rethrowing, so the indent opened by
                // BeginConstructedValue is not left in place after a failure partway through the
                // value.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form: one extension bit, five presence bits, then one encoded boolean for
        /// each present component.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The extension bit is always written as false, because this encoder emits no
                // extension additions.
                bool hasExts = false;
                byte[] bits = new byte[1];
                enc.Output.WriteBool(hasExts);
                // The presence bitmap has one bit per component, most significant bit first, in
                // declaration order. For example, long and read present gives 0x80|0x20 = 0xA0,
                // and its top five bits, 10100, are what get written.
                bits[0] |= (byte)(this.longField.HasValue ? (byte)0x80 : (byte)0);
                bits[0] |= (byte)(this.shortField.HasValue ? (byte)0x40 : (byte)0);
                bits[0] |= (byte)(this.read.HasValue ? (byte)0x20 : (byte)0);
                bits[0] |= (byte)(this.subscribe.HasValue ? (byte)0x10 : (byte)0);
                bits[0] |= (byte)(this.unsubscribe.HasValue ? (byte)0x8 : (byte)0);
                // Only the first five bits of the byte are written, and the low three stay zero.
                // The bitmap has to come before the values so the decoder knows which values
                // follow.
                enc.Output.WriteBits(bits, 0, 5);
                try
                {
                    // Values follow in the same order as their bitmap bits, and an absent
                    // component adds nothing to the stream.
                    if (this.longField.HasValue)
                    {
                        enc.EncodeBool(this.longField.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "longField.Value", "bool", "long", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    if (this.shortField.HasValue)
                    {
                        enc.EncodeBool(this.shortField.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "shortField.Value", "bool", "short", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    if (this.read.HasValue)
                    {
                        enc.EncodeBool(this.read.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "read.Value", "bool", "read", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    if (this.subscribe.HasValue)
                    {
                        enc.EncodeBool(this.subscribe.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "subscribe.Value", "bool", "subscribe", "BOOLEAN", false);
                    throw;
                }

                try
                {
                    if (this.unsubscribe.HasValue)
                    {
                        enc.EncodeBool(this.unsubscribe.Value);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unsubscribe.Value", "bool", "unsubscribe", "BOOLEAN", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                // Tags any failure, whether from the preamble or from a component, with the type
                // name before rethrowing.
                Asn1Exception.AppendContext(e, "", "ItsXferAggrItem", null, "ItsXferAggrItem", false);
                throw;
            }
        }

        /// <summary>
        /// Reverses EncodePer. The five bit positions and the value order must stay in step with
        /// the encoder, or components will be assigned to the wrong fields.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The extension bit is read first but only acted on after all root components,
                // which is where extension additions sit in the stream.
                bool hasExts = dec.Input.ReadBool();
                byte[] bits = new byte[1];
                // The five presence bits are tested with the same masks EncodePer used to set
                // them, from 0x80 for long down to 0x8 for unsubscribe.
                dec.Input.ReadBits(bits, 5);
                if ((bits[0] & (byte)0x80) != 0)
                {
                    try
                    {
                        this.longField = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "longField", "bool", "long", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    // Clearing absent components here means that decoding into a reused instance
                    // keeps no values from an earlier decode.
                    this.longField = null;
                }

                if ((bits[0] & (byte)0x40) != 0)
                {
                    try
                    {
                        this.shortField = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "shortField", "bool", "short", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.shortField = null;
                }

                if ((bits[0] & (byte)0x20) != 0)
                {
                    try
                    {
                        this.read = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "read", "bool", "read", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.read = null;
                }

                if ((bits[0] & (byte)0x10) != 0)
                {
                    try
                    {
                        this.subscribe = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "subscribe", "bool", "subscribe", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.subscribe = null;
                }

                if ((bits[0] & (byte)0x8) != 0)
                {
                    try
                    {
                        this.unsubscribe = dec.DecodeBool();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "unsubscribe", "bool", "unsubscribe", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.unsubscribe = null;
                }

                // This type defines no extension additions, so their preamble is read and their
                // contents skipped, which keeps the decoder aligned for whatever comes next.
                if (hasExts)
                {
                    int extCount;
                    byte[] bitmask = dec.DecodeExtensionPreamble(out extCount);
                    dec.SkipUnknownExtensions(bitmask, extCount, 0);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsXferAggrItem", null, "ItsXferAggrItem", false);
                throw;
            }
        }

        /// <summary>
        /// Writes an optional ItsXferAggrItem wrapper element with one child element per present
        /// component.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the caller provides the enclosing element and only
                // the component elements are written here.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ItsXferAggrItem");
                }

                // Each present component becomes a child element named after its ASN.1 name, in
                // the fixed order, and an absent component produces no element.
                if (longField.HasValue)
                {
                    try
                    {
                        enc.StartTag("long");
                        enc.EncodeBoolean(longField.Value, false);
                        enc.EndTag("long");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "longField.Value", "bool", "long", "BOOLEAN", false);
                        throw;
                    }
                }

                if (shortField.HasValue)
                {
                    try
                    {
                        enc.StartTag("short");
                        enc.EncodeBoolean(shortField.Value, false);
                        enc.EndTag("short");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "shortField.Value", "bool", "short", "BOOLEAN", false);
                        throw;
                    }
                }

                if (read.HasValue)
                {
                    try
                    {
                        enc.StartTag("read");
                        enc.EncodeBoolean(read.Value, false);
                        enc.EndTag("read");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "read.Value", "bool", "read", "BOOLEAN", false);
                        throw;
                    }
                }

                if (subscribe.HasValue)
                {
                    try
                    {
                        enc.StartTag("subscribe");
                        enc.EncodeBoolean(subscribe.Value, false);
                        enc.EndTag("subscribe");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "subscribe.Value", "bool", "subscribe", "BOOLEAN", false);
                        throw;
                    }
                }

                if (unsubscribe.HasValue)
                {
                    try
                    {
                        enc.StartTag("unsubscribe");
                        enc.EncodeBoolean(unsubscribe.Value, false);
                        enc.EndTag("unsubscribe");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "unsubscribe.Value", "bool", "unsubscribe", "BOOLEAN", false);
                        throw;
                    }
                }

                // The closing tag must mirror the opening condition above so that the start and
                // end tags stay paired.
                if (!encodeContentOnly)
                {
                    enc.EndTag("ItsXferAggrItem");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ItsXferAggrItem", null, "ItsXferAggrItem", false);
                throw;
            }
        }

        /// <summary>
        /// Reverses EncodeXer, reading the optional wrapper and then each component element by
        /// name.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ItsXferAggrItem");
                }

                // Components are looked for in the fixed order long, short, read, subscribe,
                // unsubscribe, and any one that isn't found is set to null.
                if (dec.HasStartTag("long", false))
                {
                    try
                    {
                        longField = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "longField.Value", "bool", "long", "BOOLEAN", false);
                        throw;
                    }

                    // The end tag is consumed only after the value has decoded, which leaves the
                    // decoder at the next sibling element.
                    dec.EndTag("long");
                }
                else
                {
                    longField = null;
                }

                if (dec.HasStartTag("short", false))
                {
                    try
                    {
                        shortField = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "shortField.Value", "bool", "short", "BOOLEAN", false);
                        throw;
                    }

                    dec.EndTag("short");
                }
                else
                {
                    shortField = null;
                }

                if (dec.HasStartTag("read", false))
                {
                    try
                    {
                        read = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "read.Value", "bool", "read", "BOOLEAN", false);
                        throw;
                    }

                    dec.EndTag("read");
                }
                else
                {
                    read = null;
                }

                if (dec.HasStartTag("subscribe", false))
                {
                    try
                    {
                        subscribe = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "subscribe.Value", "bool", "subscribe", "BOOLEAN", false);
                        throw;
                    }

                    dec.EndTag("subscribe");
                }
                else
                {
                    subscribe = null;
                }

                if (dec.HasStartTag("unsubscribe", false))
                {
                    try
                    {
                        unsubscribe = dec.DecodeBoolean();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "unsubscribe.Value", "bool", "unsubscribe", "BOOLEAN", false);
                        throw;
                    }

                    dec.EndTag("unsubscribe");
                }
                else
                {
                    unsubscribe = null;
                }

                // Any remaining child elements, such as ones this type doesn't define, are skipped
                // so the closing wrapper tag can be matched.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("ItsXferAggrItem");
                }
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception is caught here, so other exception types pass up without the
                // ItsXferAggrItem context that the other codecs add.
                Asn1Exception.AppendContext(e, "", "ItsXferAggrItem", null, "ItsXferAggrItem", false);
                throw;
            }
        }

        /// <summary>
        /// Stored under the name long, the same name the printer and both codecs use. Null means
        /// the component is absent.
        /// </summary>
        [DataMember(Name = "long")]
        public bool? longField { get; set; }

        /// <summary>
        /// Stored under the name short, which is also its XER element name and printed name. Null
        /// means the component is absent.
        /// </summary>
        [DataMember(Name = "short")]
        public bool? shortField { get; set; }

        /// <summary>
        /// Null means absent. It is the third bit (0x20) in the PER presence bitmap.
        /// </summary>
        [DataMember(Name = "read")]
        public bool? read { get; set; }

        /// <summary>
        /// Null means absent. It is the fourth bit (0x10) in the PER presence bitmap.
        /// </summary>
        [DataMember(Name = "subscribe")]
        public bool? subscribe { get; set; }

        /// <summary>
        /// Null means absent. It is the fifth and last bit (0x8) in the PER presence bitmap.
        /// </summary>
        [DataMember(Name = "unsubscribe")]
        public bool? unsubscribe { get; set; }
    }
}
