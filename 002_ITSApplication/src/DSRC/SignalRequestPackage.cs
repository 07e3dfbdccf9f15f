/*
 * Holds one signal request with optional minute, second and duration values and an optional list
 * of regional extension entries, and converts it to and from ASN.1 PER and XER. Validate enforces
 * the value ranges, the one-to-four size of the regional list, and the pairing of each regionId
 * with an entry of Reg_SignalRequestPackage, while EncodePer rechecks bit widths and sizes as it
 * writes. The encoders and decoders each walk the components in the fixed order request, minute,
 * second, duration, regional, so paired methods must stay in step. The decoders resolve a regional
 * payload through the object set: they either decode it into the registered type or keep it
 * undecoded. Validate and the codec methods wrap each step in catch blocks that add one level of
 * field path to the exception and rethrow it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using ITS_Application;
using ITS_Application.REGION;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// Each property maps to one ASN.1 component, and a null value marks an absent optional one.
    /// The PER presence bits and the XER optional tags are both derived from that null state.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC", Name = "SignalRequestPackage")]
    public class SignalRequestPackage : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// The list type places no limit on count and allows null entries. The one-to-four rule is
        /// applied only by Validate and EncodePer.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace = "DSRC")]
        public class regionalType : List<SignalRequestPackage.regionalType.Element>
        {
            /// <summary>
            /// All three constructors just forward to List&lt;T&gt;, so building from a collection
            /// copies the element references rather than the elements.
            /// </summary>
            public regionalType() : base() { }
            public regionalType(IEnumerable<SignalRequestPackage.regionalType.Element> collection) : base(collection) { }
            public regionalType(int capacity) : base(capacity) { }

            /// <summary>
            /// Two lists are equal only when their runtime types match exactly and the shared
            /// sequence comparer accepts their contents. A subclass instance therefore never equals
            /// a plain regionalType.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null) return false;
                // Both operands are typed as objects here, so == is a reference test that
                // short-cuts comparing a list with itself.
                if (this == right) return true;
                if (this.GetType() != right.GetType()) return false;
                regionalType o = (regionalType)right;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, o);
            }

            /// <summary>
            /// Combines the type hash with the sequence hash, mirroring the two conditions Equals
            /// requires, so equal lists hash alike.
            /// </summary>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }

            [Serializable]
            [DataContract(Namespace = "DSRC")]
            public class Element
            {
                /// <summary>
                /// Non-nullable, so every entry carries an identifier. Validate and EncodePer
                /// restrict it to 0..255, which is exactly the one byte PER writes.
                /// </summary>
                [DataMember(Name = "regionId", IsRequired = true)]
                public int regionId { get; set; }

                /// <summary>
                /// Can carry encoded bytes, a decoded value, or both. Validate requires at least
                /// one of the two, and the decoders choose which one to fill from the schema
                /// lookup.
                /// </summary>
                [DataMember(Name = "regExtValue", IsRequired = true)]
                public Lanviria.Asn1.OpenType regExtValue { get; set; }


                /// <summary>
                /// Equal when regionId matches and either both payloads are null or the left
                /// payload's Equals accepts the right one. A payload that is null on only one side
                /// makes the entries unequal.
                /// </summary>
                public override bool Equals(object right)
                {
                    if (right == null) return false;
                    if (this == right) return true;
                    if (this.GetType() != right.GetType()) return false;
                    Element o = (Element)right;
                    if (this.regionId != o.regionId) return false;
                    if (this.regExtValue != null)
                    {
                        if (!this.regExtValue.Equals(o.regExtValue)) return false;
                    }
                    else if (o.regExtValue != null) return false;

                    return true;
                }

                /// <summary>
                /// Starts from the type hash and XORs in regionId, plus the payload hash when there
                /// is a payload. Worked example: regionId 3 contributes 3, since an int hashes to
                /// its own value.
                /// </summary>
                public override int GetHashCode()
                {
                    int hash = this.GetType().GetHashCode();
                    hash = hash ^ this.regionId.GetHashCode();
                    if (this.regExtValue != null) hash = hash ^ this.regExtValue.GetHashCode();

                    return hash;
                }
            }
        }

        /// <summary>
        /// Mandatory component. Validate throws when it is null, and both decoders always create a
        /// new instance and assign it.
        /// </summary>
        [DataMember(Name = "request", IsRequired = true)]
        public ITS_Application.DSRC.SignalRequest request { get; set; }

        /// <summary>
        /// Optional. Validate accepts 0..527040, and PER writes the value in 20 bits because 527040
        /// is below 2^20 = 1048576.
        /// </summary>
        [DataMember(Name = "minute", IsRequired = false)]
        public int? minute { get; set; }

        /// <summary>
        /// Optional. Validate accepts 0..65535, which is exactly the range of the 16 bits PER uses.
        /// </summary>
        [DataMember(Name = "second", IsRequired = false)]
        public int? second { get; set; }

        /// <summary>
        /// Has the same 0..65535 range and 16-bit PER width as second, but is checked and encoded
        /// independently of it.
        /// </summary>
        [DataMember(Name = "duration", IsRequired = false)]
        public int? duration { get; set; }

        /// <summary>
        /// Optional. Null means absent and sets no presence bit. When present, the list must hold
        /// one to four entries to pass Validate or EncodePer.
        /// </summary>
        [DataMember(Name = "regional", IsRequired = false)]
        public SignalRequestPackage.regionalType regional { get; set; }

        /// <summary>
        /// Compares component by component in declaration order and returns false at the first
        /// difference. For each component, either both sides are null or both are set and equal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            SignalRequestPackage o = (SignalRequestPackage)right;
            if (this.request != null)
            {
                if (!this.request.Equals(o.request)) return false;
            }
            else if (o.request != null) return false;
            if (this.minute != null)
            {
                if (!this.minute.Equals(o.minute)) return false;
            }
            else if (o.minute != null) return false;
            if (this.second != null)
            {
                if (!this.second.Equals(o.second)) return false;
            }
            else if (o.second != null) return false;
            if (this.duration != null)
            {
                if (!this.duration.Equals(o.duration)) return false;
            }
            else if (o.duration != null) return false;
            if (this.regional != null)
            {
                // Calls the sequence comparer directly on the two lists instead of going through
                // regionalType.Equals.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.regional, o.regional)) return false;
            }
            else if (o.regional != null) return false;

            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each present component, skipping nulls the same way
        /// Equals treats them, so equal objects hash alike. Worked example: with minute 10, second
        /// 3 and the rest null apart from request, the hash is typeHash ^ requestHash ^ 10 ^ 3.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = this.GetType().GetHashCode();
            if (this.request != null) hash = hash ^ this.request.GetHashCode();
            if (this.minute != null) hash = hash ^ this.minute.GetHashCode();
            if (this.second != null) hash = hash ^ this.second.GetHashCode();
            if (this.duration != null) hash = hash ^ this.duration.GetHashCode();
            if (this.regional != null) hash = hash ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.regional);

            return hash;
        }

        /// <summary>
        /// This string matches the literal root tag that EncodeXer writes and DecodeXer expects.
        /// </summary>
        public override string GetAsn1TypeName() { return "SignalRequestPackage"; }

        /// <summary>
        /// Checks every constraint without encoding anything: request present and valid, optional
        /// integers in range, and each regional entry consistent with the object set. The first
        /// failure throws, and every enclosing catch block adds one level of path context on the
        /// way out.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Testing for null first keeps request.Validate from being called on a missing
                    // request.
                    if (this.request == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    this.request.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "request", "SignalRequest", "request", "SignalRequest", false);
                    throw;
                }
                try
                {
                    // An absent optional value is skipped, because the range applies only when a
                    // value is set.
                    if (this.minute != null)
                    {
                        // Worked example: minute 527041 fails the upper check, while 0 and 527040
                        // both pass.
                        if (this.minute < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (this.minute > (int)527040) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "minute.Value", "int", "minute", "MinuteOfTheYear", false);
                    throw;
                }
                try
                {
                    if (this.second != null)
                    {
                        if (this.second < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (this.second > (int)65535) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "second.Value", "int", "second", "DSecond", false);
                    throw;
                }
                try
                {
                    if (this.duration != null)
                    {
                        // Uses the same 0..65535 bound as second.
                        if (this.duration < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (this.duration > (int)65535) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "duration.Value", "int", "duration", "DSecond", false);
                    throw;
                }
                try
                {
                    // Entries are checked first and the list size afterwards. With five entries, a
                    // bad entry is reported before the size error, and an empty list passes the
                    // loop only to fail the size check.
                    if (this.regional != null)
                    {
                        for (int _idx0 = 0; _idx0 < this.regional.Count; ++_idx0)
                        {
                            try
                            {
                                try
                                {
                                    // The 0..255 range is tested first. The identifier must then
                                    // equal the id of some entry in Reg_SignalRequestPackage, so
                                    // an in-range id with no matching entry fails with the
                                    // table-constraint error.
                                    if (this.regional[_idx0].regionId < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                    if (this.regional[_idx0].regionId > (int)255) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                                    bool _listMatch4 = false;
                                    foreach (REG_EXT_ID_AND_TYPE REG_EXT_ID_AND_TYPE_iter in ITS_Application.REGION.ObjectSets.Reg_SignalRequestPackage)
                                    {
                                        if (REG_EXT_ID_AND_TYPE_iter.id == this.regional[_idx0].regionId) { _listMatch4 = true; break; }
                                    }
                                    if (!_listMatch4) throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // The payload must exist and must hold encoded bytes, a
                                    // decoded value, or both.
                                    if (this.regional[_idx0].regExtValue == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                    if (this.regional[_idx0].regExtValue.Encoded == null && this.regional[_idx0].regExtValue.Decoded == null) throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
                                    // Only a decoded payload is inspected. It is validated itself,
                                    // and its runtime type must equal the instance type of the
                                    // object-set entry whose id equals this regionId. Encoded
                                    // bytes alone are accepted as they are.
                                    if (this.regional[_idx0].regExtValue.Decoded != null)
                                    {
                                        ((Lanviria.Asn1.BaseType)this.regional[_idx0].regExtValue.Decoded).Validate();
                                        bool _matchFound3 = false;
                                        foreach (REG_EXT_ID_AND_TYPE REG_EXT_ID_AND_TYPE_iter in ITS_Application.REGION.ObjectSets.Reg_SignalRequestPackage)
                                        {
                                            if (this.regional[_idx0].regExtValue.Decoded.GetType() == REG_EXT_ID_AND_TYPE_iter.Type.GetInstanceType() && REG_EXT_ID_AND_TYPE_iter.id == this.regional[_idx0].regionId) { _matchFound3 = true; break; }
                                        }
                                        if (!_matchFound3) throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Each entry adds its index in two forms, [i] and #i, so the error
                                // names the entry that failed.
                                Asn1Exception.AppendContext(ex, "[" + _idx0.ToString() + "]", "regionalType.Element", "#" + _idx0.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        if (this.regional.Count < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        if (this.regional.Count > 4) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // The outermost level names the whole type with an empty field path, so every
                // error leaving Validate carries this type as its root.
                Asn1Exception.AppendContext(ex, "", "SignalRequestPackage", null, "SignalRequestPackage", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. request goes through the runtime's type copier and the nullable
        /// integers are copied as values. regional gets a new list of new Element objects, with
        /// each payload copied by the open-type copier.
        /// </summary>
        public override Object Copy()
        {
            ITS_Application.DSRC.SignalRequestPackage dest = new ITS_Application.DSRC.SignalRequestPackage();
            dest.request = (ITS_Application.DSRC.SignalRequest)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.request);
            dest.minute = this.minute;
            dest.second = this.second;
            dest.duration = this.duration;
            SignalRequestPackage.regionalType src1_0 = this.regional;
            // A null regional stays null in the copy, so the component stays absent.
            SignalRequestPackage.regionalType dest1_0 = null;
            if (src1_0 != null)
            {
                dest1_0 = new SignalRequestPackage.regionalType();
                for (int _i0 = 0; _i0 < src1_0.Count; ++_i0)
                {
                    SignalRequestPackage.regionalType.Element dest2_0 = null;
                    // A null entry is copied as a null entry, so the copy keeps the same count and
                    // positions.
                    if (src1_0[_i0] != null)
                    {
                        dest2_0 = new SignalRequestPackage.regionalType.Element();
                        dest2_0.regionId = src1_0[_i0].regionId;
                        dest2_0.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(src1_0[_i0].regExtValue);
                    }
                    dest1_0.Add(dest2_0);
                }
            }
            dest.regional = dest1_0;

            return dest;
        }

        /// <summary>
        /// Writes ASN.1 value notation: request always, then each optional component only when it
        /// is set. Each written optional is preceded by a comma and line break, so the output stays
        /// comma separated.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                ITS_Application.DSRC.SignalRequest _val1 = this.request;
                prt.WriteLine();
                prt.Write("request ");
                // A null request prints a marker instead of throwing, so an object that fails
                // Validate can still be displayed.
                if (_val1 == null) { prt.Write("<<<NULL>>>"); }
                else
                {
                    prt.PrintContent(_val1);
                }
                int? _val2 = this.minute;
                if (_val2 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("minute ");
                    prt.Write((int)_val2);
                }
                int? _val3 = this.second;
                if (_val3 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("second ");
                    prt.Write((int)_val3);
                }
                int? _val4 = this.duration;
                if (_val4 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("duration ");
                    prt.Write((int)_val4);
                }
                ITS_Application.DSRC.SignalRequestPackage.regionalType _val5 = this.regional;
                if (_val5 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    for (int _idx5 = 0; _idx5 < _val5.Count; ++_idx5)
                    {
                        // Commas go between regional entries, never before the first one.
                        if (_idx5 != 0) prt.Write(",");
                        ITS_Application.DSRC.SignalRequestPackage.regionalType.Element _val6 = _val5[_idx5];
                        if (_val6 == null) { prt.Write("<<<NULL>>>"); }
                        else
                        {
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write("regionId ");
                            prt.Write((int)_val6.regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ");
                            if (_val6.regExtValue == null) { prt.Write("<<<NULL>>>"); }
                            else
                            {
                                prt.PrintOpenType(_val6.regExtValue);
                            }
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // The indent is reset before rethrowing so that a failed print does not leave the
                // helper nested for later output.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// The PER layout, in order, is: one extension bit, four presence bits for minute, second,
        /// duration and regional, then request, then each present optional component. DecodePer
        /// reads the same order, so any change here must be mirrored there.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool _ext = false;
                // The presence flags fill the top four bits of one byte. Worked example: with
                // minute and regional set, the byte is 0x80 | 0x10 = 0x90 and the bits written are
                // 1001.
                byte[] _preamble = new byte[1];
                // This method always writes false here and so never emits an extension preamble.
                // DecodePer still handles a true bit from other encoders.
                enc.Output.WriteBool(_ext);
                _preamble[0] |= (this.minute != null ? (byte)0x80 : (byte)0x00);
                _preamble[0] |= (this.second != null ? (byte)0x40 : (byte)0x00);
                _preamble[0] |= (this.duration != null ? (byte)0x20 : (byte)0x00);
                _preamble[0] |= (this.regional != null ? (byte)0x10 : (byte)0x00);
                enc.Output.WriteBits(_preamble, 0, 4);
                try
                {
                    // request is encoded unconditionally, with no null check here. Validate is
                    // where a missing request is rejected.
                    enc.EncodeType(this.request);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "request", "SignalRequest", "request", "SignalRequest", false);
                    throw;
                }
                try
                {
                    if (this.minute != null)
                    {
                        // The guard is a bit-width test: the value must be non-negative and fit in
                        // 20 bits. EncodeConstrainedInteger then writes it in exactly 20 bits, and
                        // the 0..527040 range is Validate's check.
                        if (enc.BitCount(this.minute.Value) > 20 || this.minute.Value < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.minute.Value.ToString());
                        enc.EncodeConstrainedInteger(this.minute.Value, 20);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "minute.Value", "int", "minute", "MinuteOfTheYear", false);
                    throw;
                }
                try
                {
                    if (this.second != null)
                    {
                        // Worked example: 65535 needs 16 bits and passes, while 65536 needs 17 and
                        // is rejected with its value in the message.
                        if (enc.BitCount(this.second.Value) > 16 || this.second.Value < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.second.Value.ToString());
                        enc.EncodeConstrainedInteger(this.second.Value, 16);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "second.Value", "int", "second", "DSecond", false);
                    throw;
                }
                try
                {
                    if (this.duration != null)
                    {
                        if (enc.BitCount(this.duration.Value) > 16 || this.duration.Value < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.duration.Value.ToString());
                        enc.EncodeConstrainedInteger(this.duration.Value, 16);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "duration.Value", "int", "duration", "DSecond", false);
                    throw;
                }
                try
                {
                    if (this.regional != null)
                    {
                        int _iter3 = 0;
                        // The size is checked before any list bits are written, and the count is
                        // then written as a length constrained to 1..4. Under PER that range takes
                        // two bits holding count minus one, so three entries write 10.
                        if (this.regional.Count < 1 || this.regional.Count > 4) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.regional.Count.ToString());
                        enc.EncodeConstrainedLength(this.regional.Count, 1, 4);
                        for (_iter3 = 0; _iter3 < this.regional.Count; ++_iter3)
                        {
                            try
                            {
                                try
                                {
                                    // In aligned PER the output is padded to an octet boundary
                                    // before the single identifier byte is written. DecodePer
                                    // skips the same padding before reading it.
                                    if (enc.BitCount(this.regional[_iter3].regionId) > 8 || this.regional[_iter3].regionId < (int)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.regional[_iter3].regionId.ToString());
                                    if (enc.IsAligned) enc.Output.WritePadding();
                                    enc.Output.Write8BitInt(this.regional[_iter3].regionId);
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // DecodePer reads this payload back as an octet string, so the
                                    // two methods must agree on how the open type is framed.
                                    enc.EncodeOpenType(this.regional[_iter3].regExtValue);
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "[" + _iter3.ToString() + "]", "regionalType.Element", "#" + _iter3.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SignalRequestPackage", null, "SignalRequestPackage", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the components in the order EncodePer writes them and assigns every property,
        /// including null for absent optionals, so a reused instance keeps none of its old values.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The extension bit is held until all root components are read, because any
                // extension additions follow them in the stream.
                bool _ext = dec.Input.ReadBool();
                byte[] _preamble = new byte[1];
                // The four presence bits land in the top of _preamble[0], matching the 0x80, 0x40,
                // 0x20 and 0x10 masks tested below.
                dec.Input.ReadBits(_preamble, 4);
                try
                {
                    // A fresh SignalRequest is decoded and assigned to request only after its
                    // decode succeeds.
                    ITS_Application.DSRC.SignalRequest _val1 = new ITS_Application.DSRC.SignalRequest();
                    dec.DecodeType(_val1);
                    this.request = _val1;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "request", "SignalRequest", "request", "SignalRequest", false);
                    throw;
                }
                if ((_preamble[0] & 0x80) != 0)
                {
                    try
                    {
                        // Reads 20 bits above a lower bound of 0. Decoding does not call Validate,
                        // so call it afterwards to enforce the 0..527040 range.
                        int _val2 = dec.DecodeConstrainedInteger(20, 0);
                        this.minute = _val2;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "minute", "int", "minute", "MinuteOfTheYear", false);
                        throw;
                    }
                }
                else
                {
                    // A clear presence bit sets minute to null, even if the instance held an
                    // earlier value.
                    this.minute = null;
                }
                if ((_preamble[0] & 0x40) != 0)
                {
                    try
                    {
                        int _val3 = dec.DecodeConstrainedInteger(16, 0);
                        this.second = _val3;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "second", "int", "second", "DSecond", false);
                        throw;
                    }
                }
                else
                {
                    this.second = null;
                }
                if ((_preamble[0] & 0x20) != 0)
                {
                    try
                    {
                        int _val4 = dec.DecodeConstrainedInteger(16, 0);
                        this.duration = _val4;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "duration", "int", "duration", "DSecond", false);
                        throw;
                    }
                }
                else
                {
                    this.duration = null;
                }
                if ((_preamble[0] & 0x10) != 0)
                {
                    try
                    {
                        // Entries are collected in a local list and assigned to regional only
                        // after every block has been read, so a failure never leaves a partial
                        // list in regional.
                        ITS_Application.DSRC.SignalRequestPackage.regionalType _val5 = new ITS_Application.DSRC.SignalRequestPackage.regionalType();
                        int _iter5 = 0;
                        int _it5_0 = 0;
                        bool isLastFragment = false;
                        // Reads length-prefixed blocks of entries until the decoder reports the
                        // final block through isLastFragment. All blocks are added to the same list.
                        do
                        {
                            _it5_0 = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (_iter5 = 0; _iter5 < _it5_0; ++_iter5)
                            {
                                try
                                {
                                    ITS_Application.DSRC.SignalRequestPackage.regionalType.Element _val6 = new ITS_Application.DSRC.SignalRequestPackage.regionalType.Element();
                                    try
                                    {
                                        // Mirrors the encoder: padding is skipped in aligned mode,
                                        // then one byte is read, giving a regionId in 0..255.
                                        if (dec.IsAligned) dec.Input.SkipPadding();
                                        _val6.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }
                                    try
                                    {
                                        // The payload is always read as an octet string first, so
                                        // the stream moves past it whether or not its type is
                                        // known.
                                        byte[] _val7 = dec.DecodeOctetString();
                                        // The object set is indexed by regionId. A null result
                                        // means there is no registered type, and the raw bytes are
                                        // then kept undecoded.
                                        REG_EXT_ID_AND_TYPE _schema = ITS_Application.REGION.ObjectSets.Reg_SignalRequestPackage[_val6.regionId];
                                        if (_schema == null || dec.Options.AutoDecode == false)
                                        {
                                            _val6.regExtValue = new Lanviria.Asn1.OpenType(_val7);
                                        }
                                        else
                                        {
                                            // The decoder's input is switched to a reader over the
                                            // payload bytes, the registered type is decoded from
                                            // them, and the outer input is put back so the next
                                            // entry is read from the main stream.
                                            IBitInput tmpInput = dec.Input;
                                            dec.Input = new ArrayBitInput(_val7);
                                            _val6.regExtValue = dec.DecodeOpenType((BaseType)_schema.Type.CreateInstance());
                                            dec.Input = tmpInput;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }
                                    _val5.Add(_val6);
                                }
                                catch (Exception ex)
                                {
                                    // _iter5 restarts at 0 for every block, so the reported index
                                    // is the position within the current block.
                                    Asn1Exception.AppendContext(ex, "[" + _iter5.ToString() + "]", "regionalType.Element", "#" + _iter5.ToString(), "SEQUENCE", false);
                                    throw;
                                }
                            }
                        }
                        while (isLastFragment == false);
                        this.regional = _val5;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    this.regional = null;
                }
                // When the extension bit was set, the extension preamble and its length are read
                // and all the additions are skipped without being stored.
                if (_ext)
                {
                    int _extensionLength = 0;
                    byte[] _extPreamble;
                    _extPreamble = dec.DecodeExtensionPreamble(out _extensionLength);
                    dec.SkipUnknownExtensions(_extPreamble, _extensionLength, 0);
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SignalRequestPackage", null, "SignalRequestPackage", false);
                throw;
            }
        }

        /// <summary>
        /// Writes XER: an optional root tag, then one element per present component in the fixed
        /// order, with each regional entry wrapped in a SEQUENCE element. When encodeContentOnly is
        /// true, the caller writes the enclosing tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (encodeContentOnly == false) enc.StartTag("SignalRequestPackage");
                try
                {
                    enc.StartTag("request");
                    enc.EncodeType(this.request, true);
                    enc.EndTag("request");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "request", "SignalRequest", "request", "SignalRequest", false);
                    throw;
                }
                if (this.minute != null)
                {
                    try
                    {
                        enc.StartTag("minute");
                        // The value is widened to long and written as it is; range checks are left
                        // to Validate.
                        enc.EncodeInteger((long)this.minute.Value);
                        enc.EndTag("minute");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "minute.Value", "int", "minute", "MinuteOfTheYear", false);
                        throw;
                    }
                }
                if (this.second != null)
                {
                    try
                    {
                        enc.StartTag("second");
                        enc.EncodeInteger((long)this.second.Value);
                        enc.EndTag("second");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "second.Value", "int", "second", "DSecond", false);
                        throw;
                    }
                }
                if (this.duration != null)
                {
                    try
                    {
                        enc.StartTag("duration");
                        enc.EncodeInteger((long)this.duration.Value);
                        enc.EndTag("duration");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "duration.Value", "int", "duration", "DSecond", false);
                        throw;
                    }
                }
                if (this.regional != null)
                {
                    try
                    {
                        ITS_Application.DSRC.SignalRequestPackage.regionalType _val1 = this.regional;
                        // The count is taken once before the loop. The index advances only after
                        // an entry has been fully written, so the error context names the entry
                        // that failed.
                        int _cnt0_1 = _val1.Count;
                        int _i0_1 = 0;
                        enc.StartTag("regional");
                        while (_i0_1 < _cnt0_1)
                        {
                            try
                            {
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                    enc.EncodeInteger((long)_val1[_i0_1].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    enc.StartTag("regExtValue");
                                    // The child order regionId then regExtValue must match
                                    // DecodeXer, which accepts exactly these two children in this
                                    // order.
                                    enc.EncodeOpenType(_val1[_i0_1].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                                _i0_1++;
                            }
                            catch (Exception ex)
                            {
                                Asn1Exception.AppendContext(ex, "[" + _i0_1.ToString() + "]", "regionalType.Element", "#" + _i0_1.ToString(), "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                if (encodeContentOnly == false) enc.EndTag("SignalRequestPackage");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SignalRequestPackage", null, "SignalRequestPackage", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the elements in the order EncodeXer writes them. Each optional component is
        /// detected by testing for its start tag and is set to null when that tag is not found.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (decodeContentOnly == false) dec.StartTag("SignalRequestPackage");
                // request's start tag is read without a presence test, unlike the optional
                // components below.
                dec.StartTag("request");
                try
                {
                    ITS_Application.DSRC.SignalRequest _val1 = new ITS_Application.DSRC.SignalRequest();
                    dec.DecodeType(_val1, true);
                    this.request = _val1;
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "request", "SignalRequest", "request", "SignalRequest", false);
                    throw;
                }
                dec.EndTag("request");
                // The optional components are tested in the fixed order minute, second, duration,
                // regional, matching EncodeXer.
                if (dec.HasStartTag("minute", false))
                {
                    try
                    {
                        // The value is read as an int without a range check; Validate enforces
                        // 0..527040.
                        int _val2 = dec.DecodeInt();
                        this.minute = _val2;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "minute.Value", "int", "minute", "MinuteOfTheYear", false);
                        throw;
                    }
                    dec.EndTag("minute");
                }
                else
                {
                    this.minute = null;
                }
                if (dec.HasStartTag("second", false))
                {
                    try
                    {
                        int _val3 = dec.DecodeInt();
                        this.second = _val3;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "second.Value", "int", "second", "DSecond", false);
                        throw;
                    }
                    dec.EndTag("second");
                }
                else
                {
                    this.second = null;
                }
                if (dec.HasStartTag("duration", false))
                {
                    try
                    {
                        int _val4 = dec.DecodeInt();
                        this.duration = _val4;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "duration.Value", "int", "duration", "DSecond", false);
                        throw;
                    }
                    dec.EndTag("duration");
                }
                else
                {
                    this.duration = null;
                }
                if (dec.HasStartTag("regional", false))
                {
                    try
                    {
                        ITS_Application.DSRC.SignalRequestPackage.regionalType _val5 = new ITS_Application.DSRC.SignalRequestPackage.regionalType();
                        try
                        {
                            // Entries are read until the regional element has no more children. An
                            // empty regional element gives an empty list, which Validate later
                            // rejects on size.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");
                                ITS_Application.DSRC.SignalRequestPackage.regionalType.Element _val6 = new ITS_Application.DSRC.SignalRequestPackage.regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    _val6.regionId = dec.DecodeInt();
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // As in DecodePer, the payload is kept undecoded when regionId
                                    // has no entry in the object set or AutoDecode is off.
                                    // Otherwise it is decoded into a new instance of the
                                    // registered type.
                                    REG_EXT_ID_AND_TYPE _schema = ITS_Application.REGION.ObjectSets.Reg_SignalRequestPackage[_val6.regionId];
                                    if (_schema == null || dec.Options.AutoDecode == false)
                                    {
                                        _val6.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    }
                                    else
                                    {
                                        _val6.regExtValue = dec.DecodeOpenType((BaseType)_schema.Type.CreateInstance());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                // A third child inside an entry is an error, and the message
                                // reports the unexpected tag's name.
                                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                _val5.Add(_val6);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (Exception ex)
                        {
                            // _val5.Count equals the index of the failing entry, because an entry
                            // is added only after it decodes. Worked example: after two entries
                            // are read and the third fails, the context shows [2].
                            Asn1Exception.AppendContext(ex, "[" + _val5.Count.ToString() + "]", "regionalType.Element", "#" + _val5.Count.ToString(), "SEQUENCE", false);
                            throw;
                        }
                        this.regional = _val5;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else
                {
                    this.regional = null;
                }
                while (dec.HasMoreItems()) dec.SkipElement(dec.StartTag());
                // The loop above has already skipped any unknown trailing children, so the closing
                // root tag comes next when decodeContentOnly is false.
                if (decodeContentOnly == false) dec.EndTag("SignalRequestPackage");
            }
            catch (Asn1Exception ex)
            {
                // This catch takes only Asn1Exception, so other exception types leave the method
                // without this context level.
                Asn1Exception.AppendContext(ex, "", "SignalRequestPackage", null, "SignalRequestPackage", false);
                throw;
            }
        }
    }
}
