/*
 * Models a request with a required application identifier and a required data-object type, plus
 * three optional parts: priority, order and filter. It gives the request value equality, hashing,
 * validation, deep copying, value-notation printing, and PER and XER encoding and decoding. Every
 * codec method walks the components in one fixed order: applicationId, dataObjectType, priority,
 * order, filter. Each component step catches exceptions, appends that component's context and
 * rethrows; an outer handler then adds the type's own context, so an error names the path to the
 * failing field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ITS_Application.ITSaid0v0;

namespace ITS_Application.ITSldm
{
    /// <summary>
    /// Data contract over the ASN.1 base type. The two IsRequired members have no presence flag in
    /// PER. A null priority, order or filter means that component is absent in every encoding.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "ITSldm", Name = "RequestDataobjectsReq")]
    public class RequestDataobjectsReq : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required component. Validate rejects null here, and EncodePer encodes it without any
        /// null check.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "applicationId", IsRequired = true)]
        public VarLengthNumber applicationId { get; set; }
        /// <summary>
        /// A value type, so it cannot be null. It has no presence bit and is written by every
        /// encoder.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "dataObjectType", IsRequired = true)]
        public DataObjectType dataObjectType { get; set; }
        /// <summary>
        /// Optional. Null means absent. Validate and EncodePer both accept only 0 through 255, even
        /// though the storage is a full int.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "priority")]
        public System.Nullable<int> priority { get; set; }
        /// <summary>
        /// Optional. Equality and hashing treat it as a sequence through the library's CompareSeqOf
        /// and HashSeqOf, not through its own Equals.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "order")]
        public Order order { get; set; }
        /// <summary>
        /// Optional. Compared through its own Equals and copied through CopyUtil.CopyType.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "filter")]
        public Filter filter { get; set; }



        /// <summary>
        /// Requires the exact same runtime type, so an instance of a subclass never equals an
        /// instance of this class. Fields are then compared in declaration order, and the method
        /// stops at the first difference. A null field matches only another null.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }
            if (Object.ReferenceEquals(this, right))
            {
                return true;
            }

            if (this.GetType() != right.GetType())
            {
                return false;
            }

            // The type check above guarantees that this cast succeeds, so asn1Obj is not null from
            // here on.
            RequestDataobjectsReq asn1Obj = right as RequestDataobjectsReq;

            if (this.applicationId != null)
            {
                if (!this.applicationId.Equals(asn1Obj.applicationId))
                {
                    return false;
                }
            }
            else if (asn1Obj.applicationId != null)
            {
                return false;
            }
            if (this.dataObjectType != asn1Obj.dataObjectType)
            {
                return false;
            }
            // Lifted Nullable comparison. Null equals null, and null differs from any value, so a
            // priority of 5 against an absent priority returns false.
            if (this.priority != asn1Obj.priority)
            {
                return false;
            }
            if (this.order != null)
            {
                // Uses the library's sequence comparison, the same one that HashSeqOf pairs with
                // in GetHashCode.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.order, asn1Obj.order))
                {
                    return false;
                }
            }
            else if (asn1Obj.order != null)
            {
                return false;
            }
            if (this.filter != null)
            {
                if (!this.filter.Equals(asn1Obj.filter))
                {
                    return false;
                }
            }
            else if (asn1Obj.filter != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each present component. Absent
        /// components add nothing, so two objects that Equals accepts, including ones whose fields
        /// are null on both sides, produce the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = this.GetType().GetHashCode();
            if (this.applicationId != null)
            {
                ret ^= this.applicationId.GetHashCode();
            }

            ret ^= this.dataObjectType.GetHashCode();
            if (this.priority.HasValue)
            {
                ret ^= this.priority.GetHashCode();
            }
            if (this.order != null)
            {
                // Uses HashSeqOf to match the CompareSeqOf comparison in Equals, which keeps
                // hashing consistent with equality for order.
                ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.order);
            }
            if (this.filter != null)
            {
                ret ^= this.filter.GetHashCode();
            }


            return ret;
        }

        public override string GetAsn1TypeName()
        {
            return "RequestDataobjectsReq";
        }

        /// <summary>
        /// Each component check runs in its own try block, which tags any failure with the field's
        /// context. The outer block then adds the type name, so one error passes through two
        /// AppendContext calls. dataObjectType is not checked here.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A missing required component is reported as invalid data before
                    // applicationId.Validate is called on it.
                    if (this.applicationId == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    this.applicationId.Validate();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }
                try
                {
                    if (this.priority != null)
                    {
                        // The sbyte zero is promoted to int, so these two tests bound priority to
                        // 0 through 255. For example, -1 fails the first test, 256 fails the
                        // second, and both 0 and 255 pass.
                        if (this.priority < (System.SByte)0)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if (this.priority > 255)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "priority.Value", "int", "priority", "UserPriority");
                    throw;
                }
                try
                {
                    // Optional components are validated only when present. An absent one is not an
                    // error.
                    if (this.order != null)
                    {
                        this.order.Validate();
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "order", "ITSldm.Order", "order", "Order");
                    throw;
                }
                try
                {
                    if (this.filter != null)
                    {
                        this.filter.Validate();
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "filter", "ITSldm.Filter", "filter", "Filter");
                    throw;
                }

            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestDataobjectsReq", null, "RequestDataobjectsReq");
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. The enum and the nullable int are value types and are assigned
        /// directly. applicationId and filter go through CopyUtil.CopyType, and order uses its own
        /// Copy, with null kept as null.
        /// </summary>
        public override System.Object Copy()
        {
            RequestDataobjectsReq ret = new RequestDataobjectsReq();
            ret.applicationId = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.applicationId);
            ret.dataObjectType = this.dataObjectType;
            ret.priority = this.priority;
            ret.order = this.order == null ? null : (Order)this.order.Copy();
            ret.filter = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.filter);

            return ret;
        }

        /// <summary>
        /// Writes each component as its name followed by its value. Before every component after
        /// the first it writes ",", then a new line. Absent optional components are skipped
        /// together with their separator, so no trailing comma appears. A null applicationId prints
        /// a marker instead of throwing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                VarLengthNumber p_applicationId = this.applicationId;
                prt.WriteLine();
                prt.Write("applicationId ");
                if (p_applicationId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(p_applicationId);
                }
                prt.WriteLine(",");
                prt.Write("dataObjectType ");
                // Known members print by name. Any other stored value, for example one set from an
                // unknown extension, prints as its integer.
                switch (this.dataObjectType)
                {
                    case DataObjectType.cam:
                    {
                        prt.Write("cam");
                        break;
                    }

                    case DataObjectType.denm:
                    {
                        prt.Write("denm");
                        break;
                    }

                    default:
                    {
                        prt.Write((int)this.dataObjectType);
                        break;
                    }
                }

                System.Nullable<int> p_priority = this.priority;
                // Casting a Nullable to object yields null when it has no value, so this test is
                // the same as HasValue.
                if ((object)p_priority != null)
                {
                    prt.WriteLine(",");
                    prt.Write("priority ");
                    prt.Write(p_priority.Value);
                }
                Order p_order = this.order;
                if ((object)p_order != null)
                {
                    prt.WriteLine(",");
                    prt.Write("order ");
                    p_order.PrintAsn1ValueNotation(prt);
                }
                Filter p_filter = this.filter;
                if ((object)p_filter != null)
                {
                    prt.WriteLine(",");
                    prt.Write("filter ");
                    prt.PrintContent(p_filter);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // The failure may occur inside nested constructed values. Resetting the helper's
                // indentation before rethrowing keeps later output through the same helper from
                // starting at a nested indent.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes a three-bit presence map, then the components in the fixed order. DecodePer must
        /// read them back in exactly this order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The presence map is held in the top bits of one byte: 0x80 for priority, 0x40
                // for order and 0x20 for filter. Only the first three bits are written. For
                // example, with priority and filter present and order absent, the byte is 0xA0 and
                // the bits written are 1 0 1.
                byte[] extBitArr = new byte[1];
                extBitArr[0] |= (byte)(this.priority != null ? 0x80 : 0x0);
                extBitArr[0] |= (byte)(this.order != null ? 0x40 : 0x0);
                extBitArr[0] |= (byte)(this.filter != null ? 0x20 : 0x0);
                enc.Output.WriteBits(extBitArr, 0, 3);
                try
                {
                    // No null check here. A null applicationId is expected to have been rejected
                    // by Validate.
                    enc.EncodeType(this.applicationId);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }
                try
                {
                    // Extension-aware enumerated encoding driven by the sorted root table and the
                    // sorted extension table from metadata. DecodePer passes the same two tables
                    // back.
                    enc.EncodeEnumWithExtension(((int)this.dataObjectType), _InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }
                try
                {
                    if (this.priority != null)
                    {
                        // Mirrors Validate's range so the value fits the single octet written
                        // below. A value needing more than eight bits, such as 256, or any
                        // negative value raises a range error that includes the value.
                        if (enc.BitCount(this.priority.Value) > 8 || this.priority.Value < (System.SByte)0)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.priority.Value.ToString());
                        }
                        // In the aligned variant the field starts on an octet boundary, so padding
                        // is written first. DecodePer skips padding under the same condition,
                        // which keeps the two sides in step.
                        if (enc.IsAligned)
                        {
                            enc.Output.WritePadding();
                        }
                        enc.Output.Write8BitInt(this.priority.Value);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "priority.Value", "int", "priority", "UserPriority");
                    throw;
                }
                try
                {
                    if (this.order != null)
                    {
                        // order is encoded by calling its EncodePer directly, while applicationId
                        // and filter go through enc.EncodeType.
                        this.order.EncodePer(enc);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "order", "ITSldm.Order", "order", "Order");
                    throw;
                }
                try
                {
                    if (this.filter != null)
                    {
                        enc.EncodeType(this.filter);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "filter", "ITSldm.Filter", "filter", "Filter");
                    throw;
                }

            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestDataobjectsReq", null, "RequestDataobjectsReq");
                throw;
            }
        }

        /// <summary>
        /// Reads the presence map first, then decodes the required fields, then each optional field
        /// whose bit is set. Masks and order match EncodePer.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] extBitArr_main = new byte[1];
                // The three bits land in the high bits of the byte, where they are tested with the
                // same masks the encoder set.
                dec.Input.ReadBits(extBitArr_main, 3);
                try
                {
                    VarLengthNumber val = new VarLengthNumber();
                    dec.DecodeType(val);
                    this.applicationId = val;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }
                try
                {
                    // Values outside the known tables decode to the metadata's unknown-extension
                    // value. The result is cast straight to the enum, so stored values are not
                    // limited to the named members.
                    Int64 case_index = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59);
                    this.dataObjectType = (DataObjectType)((Int32)case_index);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }
                if ((extBitArr_main[0] & 0x80) != 0)
                {
                    try
                    {
                        if (dec.IsAligned)
                        {
                            dec.Input.SkipPadding();
                        }
                        this.priority = dec.Input.Read8BitInt();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "priority", "int", "priority", "UserPriority");
                        throw;
                    }
                }
                else
                {
                    // Absent components are set to null explicitly. Without this, decoding into a
                    // reused instance would keep values from an earlier decode.
                    this.priority = null;
                }
                if ((extBitArr_main[0] & 0x40) != 0)
                {
                    try
                    {
                        Order val = new Order();
                        val.DecodePer(dec);
                        this.order = val;
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "order", "ITSldm.Order", "order", "Order");
                        throw;
                    }
                }
                else
                {
                    this.order = null;
                }
                if ((extBitArr_main[0] & 0x20) != 0)
                {
                    try
                    {
                        Filter val = new Filter();
                        dec.DecodeType(val);
                        this.filter = val;
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "filter", "ITSldm.Filter", "filter", "Filter");
                        throw;
                    }
                }
                else
                {
                    this.filter = null;
                }

            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestDataobjectsReq", null, "RequestDataobjectsReq");
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true the outer element is omitted, so the caller supplies its
        /// own element name. order is nested the same way inside an "order" element.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, System.Boolean encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("RequestDataobjectsReq");
                }
                try
                {
                    enc.StartTag("applicationId");
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }
                try
                {
                    enc.StartTag("dataObjectType");
                    switch (this.dataObjectType)
                    {
                        case DataObjectType.cam:
                        {
                            // Each enumerated value is written by its member name.
                            enc.EncodeEnumerated("cam");
                            break;
                        }

                        case DataObjectType.denm:
                        {
                            enc.EncodeEnumerated("denm");
                            break;
                        }

                        default:
                        {
                            // Unlike the value-notation printer, this throws for any value other
                            // than cam or denm instead of writing a number.
                            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                    enc.EndTag("dataObjectType");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }
                // Absent optional components produce no element at all. DecodeXer detects them
                // with HasStartTag.
                if (this.priority != null)
                {
                    try
                    {
                        enc.StartTag("priority");
                        enc.EncodeInteger((System.Int64)this.priority.Value);
                        enc.EndTag("priority");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "priority.Value", "int", "priority", "UserPriority");
                        throw;
                    }
                }
                if (this.order != null)
                {
                    try
                    {
                        enc.StartTag("order");
                        this.order.EncodeXer(enc, true);
                        enc.EndTag("order");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "order", "ITSldm.Order", "order", "Order");
                        throw;
                    }
                }
                if (this.filter != null)
                {
                    try
                    {
                        enc.StartTag("filter");
                        enc.EncodeType(this.filter, true);
                        enc.EndTag("filter");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "filter", "ITSldm.Filter", "filter", "Filter");
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("RequestDataobjectsReq");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestDataobjectsReq", null, "RequestDataobjectsReq");
                throw;
            }
        }

        /// <summary>
        /// Required elements are opened with StartTag. Optional ones are probed with HasStartTag
        /// and otherwise set to null. The outer handler catches only Asn1Exception, so other
        /// exception types leave without the type's context.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, System.Boolean decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("RequestDataobjectsReq");
                }
                dec.StartTag("applicationId");
                try
                {
                    VarLengthNumber val = new VarLengthNumber();
                    dec.DecodeType(val, true);
                    this.applicationId = val;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }
                dec.EndTag("applicationId");
                dec.StartTag("dataObjectType");
                try
                {
                    // The enumerated value is read as the name of an empty element, for example
                    // "cam" or "denm".
                    String mRes = dec.EmptyTag();
                    switch (mRes)
                    {
                        case "cam":
                        {
                            this.dataObjectType = DataObjectType.cam;
                            break;
                        }

                        case "denm":
                        {
                            this.dataObjectType = DataObjectType.denm;
                            break;
                        }

                        default:
                        {
                            // An unrecognized name is not rejected. It is stored as the metadata's
                            // unknown-extension value, cast to the enum.
                            this.dataObjectType = (DataObjectType)(Int32)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59;
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }
                dec.EndTag("dataObjectType");
                if (dec.HasStartTag("priority", false))
                {
                    try
                    {
                        this.priority = dec.DecodeInt();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "priority.Value", "int", "priority", "UserPriority");
                        throw;
                    }
                    dec.EndTag("priority");
                }
                else
                {
                    // Reset to null so that a reused instance does not keep an earlier priority.
                    this.priority = null;
                }
                if (dec.HasStartTag("order", false))
                {
                    try
                    {
                        Order comp = new Order();
                        // The nested decode runs content-only because this method has already
                        // consumed the "order" start tag.
                        comp.DecodeXer(dec, true);
                        this.order = comp;
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "order", "ITSldm.Order", "order", "Order");
                        throw;
                    }
                    dec.EndTag("order");
                }
                else
                {
                    this.order = null;
                }
                if (dec.HasStartTag("filter", false))
                {
                    try
                    {
                        Filter val = new Filter();
                        dec.DecodeType(val, true);
                        this.filter = val;
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "filter", "ITSldm.Filter", "filter", "Filter");
                        throw;
                    }
                    dec.EndTag("filter");
                }
                else
                {
                    this.filter = null;
                }
                // After filter, the last known component, any remaining element is an unknown
                // field. Its tag name, read by StartTag, goes into the exception message.
                if (dec.HasMoreItems())
                {
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    // Closes the outer element only when this method opened it, matching the
                    // encodeContentOnly rule in EncodeXer.
                    dec.EndTag("RequestDataobjectsReq");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RequestDataobjectsReq", null, "RequestDataobjectsReq");
                throw;
            }
        }
    }
}
