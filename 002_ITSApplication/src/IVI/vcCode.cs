/*
 * Holds one VcCode record: three required small integers, an optional list of DTM entries and two
 * optional integers. It converts the record between object form and PER bits, XER elements and
 * printable value notation. Validate checks the allowed ranges, and the PER encoder repeats the
 * scalar range checks before writing. The PER and XER decoders fill fields without range checks,
 * so callers that need the limits call Validate after decoding. Each encoder writes fields in the
 * same order its decoder reads them, and absence of an optional field is a null list or an empty
 * nullable. Most field-level failures are rethrown with the field name and ASN.1 type appended,
 * and the outer VcCode level then adds its own context.
 */
namespace ITS_Application.IVI
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    /// <summary>
    /// An ASN.1 Asn1SequenceType type named &quot;VcCode&quot;.
    /// </summary>
    [Serializable]
    [DataContract(Name="VcCode", Namespace="IVI")]
    public class VcCode : BasePdu
    {
        #region -member fields-
        /// <summary>
        /// Required; Validate accepts 0 through 7, PER carries it in exactly three bits, and value
        /// notation prints 0..7 as classA..classH.
        /// </summary>
        [DataMember(Name="roadSignClass", IsRequired=true)]
        public int roadSignClass
        {
            get;
            set;
        }
        /// <summary>
        /// Required; the allowed range is 1 through 64. PER stores it minus one in six bits, so 1
        /// travels as 000000 and 64 as 111111.
        /// </summary>
        [DataMember(Name="roadSignCode", IsRequired=true)]
        public int roadSignCode
        {
            get;
            set;
        }
        /// <summary>
        /// Required; range 0 through 7 in three PER bits, printed in value notation as none, a..g.
        /// </summary>
        [DataMember(Name="vcOption", IsRequired=true)]
        public int vcOption
        {
            get;
            set;
        }
        /// <summary>
        /// Optional list of DTM entries; null means absent and clears the top bit of the PER
        /// presence preamble. A present list is expected to hold 1 to 8 items.
        /// </summary>
        [DataMember(Name="validity")]
        public validityType validity
        {
            get;
            set;
        }
        /// <summary>
        /// Optional; null means absent. When present it must lie in 0..65535, which is exactly what
        /// the 16-bit PER field can carry.
        /// </summary>
        [DataMember(Name="value")]
        public int? value
        {
            get;
            set;
        }
        /// <summary>
        /// Optional; null means absent. When present it must lie in 0..15, the four-bit PER range;
        /// only 0..13 have names in value notation.
        /// </summary>
        [DataMember(Name="unit")]
        public int? unit
        {
            get;
            set;
        }
        #endregion

        #region -BaseType methods-
        /// <summary>
        /// Field-by-field equality that requires the exact same runtime type, so an instance of a
        /// derived class never equals a plain VcCode even with identical fields.
        /// </summary>
        public override bool Equals(object right) 
        {
            if (right == null)
            {
                return false;
            }
            if (System.Object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            // The exact type check above guarantees this cast succeeds, so t is never null here.
            VcCode t = right as VcCode;
            // roadSignClass
            if (this.roadSignClass != t.roadSignClass)
            {
                return false;
            }
            // roadSignCode
            if (this.roadSignCode != t.roadSignCode)
            {
                return false;
            }
            // vcOption
            if (this.vcOption != t.vcOption)
            {
                return false;
            }
            // validity
            if (this.validity != null)
            {
                // A present list is compared element by element through the library helper; when
                // only the other side has a list, the else branch below reports inequality.
                if(!Lanviria.Asn1.Internal.Comparer.CompareSeqOf((List<DTM>)this.validity, (List<DTM>)t.validity)) {
                    return false;
                }
            }
            else if (t.validity != null)
            {
                return false;
            }
            // value
            if (this.value.HasValue)
            {
                // Nullable Equals compares both presence and value, so a present 5 against an
                // absent value returns false.
                if (!this.value.Equals(t.value)) {
                    return false;
                }
            }
            else if (t.value.HasValue)
            {
                return false;
            }
            // unit
            if (this.unit.HasValue)
            {
                if (!this.unit.Equals(t.unit)) {
                    return false;
                }
            }
            else if (t.unit.HasValue)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// XORs the type hash with each present field's hash, skipping absent optional fields, so
        /// two objects that Equals accepts produce the same result.
        /// </summary>
        public override int GetHashCode()
        {
            int rv = this.GetType().GetHashCode();
            // roadSignClass
            rv ^= this.roadSignClass.GetHashCode();
            // roadSignCode
            rv ^= this.roadSignCode.GetHashCode();
            // vcOption
            rv ^= this.vcOption.GetHashCode();
            // validity
            if (this.validity != null)
            {
                // Uses the same sequence-hash helper that Equals pairs with CompareSeqOf, keeping
                // list content and hash in step.
                rv ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf((List<DTM>)this.validity);
            }
            // value
            if (this.value.HasValue)
            {
                rv ^= this.value.GetHashCode();
            }
            // unit
            if (this.unit.HasValue)
            {
                rv ^= this.unit.GetHashCode();
            }
            return rv;
        }
        public override string GetAsn1TypeName()
        {
            return "VcCode";
        }
        /// <summary>
        /// Checks every range constraint without encoding anything. Each field has its own try
        /// block so a failure gets that field's name appended, and the outer block then adds the
        /// VcCode context before rethrowing.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try {
                    // Both bounds are checked separately; for example 8 passes the first test and
                    // fails the second with a value-range error.
                    if (this.roadSignClass < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.roadSignClass > 7) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignClass", "int", "roadSignClass", "VcClass", false);
                    throw;
                }
                try {
                    // The lower bound is 1, not 0, matching the offset used by the PER encoder.
                    if (this.roadSignCode < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.roadSignCode > 64) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignCode", "int", "roadSignCode", "INTEGER", false);
                    throw;
                }
                try {
                    if (this.vcOption < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.vcOption > 7) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vcOption", "int", "vcOption", "VcOption", false);
                    throw;
                }
                try {
                    if (this.validity != null) {
                        // Each DTM validates itself; on failure the index is appended, so an error
                        // in the third entry reports [2].
                        for (int i = 0; i < this.validity.Count; i++) {
                            try {
                                this.validity[i].Validate();
                            } catch (Exception e) {
                                Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DTM", "#"+i, "DTM", false);
                                throw;
                            }
                        }
                        try {
                            if (this.validity.Count < 1) {
                                throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                            }
                            if (this.validity.Count > 8) {
                                throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                            }
                        } catch (Exception) { }
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "validity", "validityType", "validity", "SEQUENCE OF", false);
                    throw;
                }
                try {
                    // Only a present value is checked; an absent value is always accepted.
                    if (this.value.HasValue) {
                        if (this.value.Value < 0) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        if (this.value.Value > 65535) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "value.Value", "int", "value", "INTEGER", false);
                    throw;
                }
                try {
                    // An absent unit passes; a present one must fit 0..15.
                    if (this.unit.HasValue) {
                        if (this.unit.Value < 0) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        if (this.unit.Value > 15) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "unit.Value", "int", "unit", "RSCUnit", false);
                    throw;
                }
            } catch (Exception e) {
                // Outermost context; every failure leaves Validate with the type name VcCode added
                // last.
                Asn1Exception.AppendContext(e, "", "VcCode", null, "VcCode", false);
                throw;
            }
        }
        /// <summary>
        /// Builds a new VcCode whose validity list is a fresh list of per-item copies, so changing
        /// the copy's list or its entries leaves this object's list untouched. The integer and
        /// nullable fields are value types and are copied directly.
        /// </summary>
        public override object Copy()
        {
            VcCode t = new VcCode();
            // roadSignClass
            t.roadSignClass = this.roadSignClass;
            // roadSignCode
            t.roadSignCode = this.roadSignCode;
            // vcOption
            t.vcOption = this.vcOption;
            // validity
            validityType a = this.validity;
            // Stays null when the source has no list, so absence is preserved in the copy instead
            // of becoming an empty list.
            validityType b = null;
            if (a != null) {
                b = new validityType();
                for (int i = 0; i < a.Count; i++) {
                    // CopyUtil.CopyType copies each DTM entry individually, so the copy does not
                    // share the entries themselves.
                    b.Add(CopyUtil.CopyType(a[i]));
                }
            }
            t.validity = b;
            // value
            t.value = this.value;
            // unit
            t.unit = this.unit;
            return t;
        }
        /// <summary>
        /// Writes the record as ASN.1 value notation: enumerated-style fields are printed by name
        /// when known, each later field starts on a new line after a comma, and absent optional
        /// fields are omitted entirely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("roadSignClass ");
                // Values 0..7 print as classA..classH; any other value falls to the default and is
                // printed as a plain number so nothing is lost.
                switch (this.roadSignClass) {
                    case 0:
                        prt.Write("classA");
                        break;
                    case 1:
                        prt.Write("classB");
                        break;
                    case 2:
                        prt.Write("classC");
                        break;
                    case 3:
                        prt.Write("classD");
                        break;
                    case 4:
                        prt.Write("classE");
                        break;
                    case 5:
                        prt.Write("classF");
                        break;
                    case 6:
                        prt.Write("classG");
                        break;
                    case 7:
                        prt.Write("classH");
                        break;
                    default:
                        prt.Write(this.roadSignClass);
                        break;
                }
                // The comma is written before the next field, never after the last one, which
                // keeps the output valid when optional fields are missing.
                prt.WriteLine(",");
                prt.Write("roadSignCode ");
                prt.Write(this.roadSignCode);
                prt.WriteLine(",");
                prt.Write("vcOption ");
                switch (this.vcOption) {
                    case 0:
                        prt.Write("none");
                        break;
                    case 1:
                        prt.Write("a");
                        break;
                    case 2:
                        prt.Write("b");
                        break;
                    case 3:
                        prt.Write("c");
                        break;
                    case 4:
                        prt.Write("d");
                        break;
                    case 5:
                        prt.Write("e");
                        break;
                    case 6:
                        prt.Write("f");
                        break;
                    case 7:
                        prt.Write("g");
                        break;
                    default:
                        prt.Write(this.vcOption);
                        break;
                }
                // Optional fields each begin with their own comma and newline, so the separator
                // appears only when the field is actually printed.
                if (this.validity != null) {
                    prt.WriteLine(",");
                    prt.Write("validity ");
                    validityType t = this.validity;
                    prt.BeginConstructedValue();
                    for (int i = 0; i < t.Count; i++) {
                        if (i != 0) {
                            prt.Write(",");
                        }
                        // A null list slot is printed as a marker rather than passed to
                        // PrintContent.
                        if (t[i] == null) {
                            prt.Write("<<<NULL>>>");
                        }
                        else {
                            prt.PrintContent(t[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                if (this.value.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("value ");
                    prt.Write(this.value.Value);
                }
                if (this.unit.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("unit ");
                    // Units 0..13 have names; 14 and 15, though within the valid range, reach the
                    // default and print as numbers.
                    switch (this.unit.Value) {
                        case 0:
                            prt.Write("kmperh");
                            break;
                        case 1:
                            prt.Write("milesperh");
                            break;
                        case 2:
                            prt.Write("kilometer");
                            break;
                        case 3:
                            prt.Write("meter");
                            break;
                        case 4:
                            prt.Write("decimeter");
                            break;
                        case 5:
                            prt.Write("centimeter");
                            break;
                        case 6:
                            prt.Write("mile");
                            break;
                        case 7:
                            prt.Write("yard");
                            break;
                        case 8:
                            prt.Write("foot");
                            break;
                        case 9:
                            prt.Write("minutesOfTime");
                            break;
                        case 10:
                            prt.Write("tonnes");
                            break;
                        case 11:
                            prt.Write("hundredkg");
                            break;
                        case 12:
                            prt.Write("pound");
                            break;
                        case 13:
                            prt.Write("rateOfIncline");
                            break;
                        default:
                            prt.Write(this.unit.Value);
                            break;
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the helper's indentation before rethrowing, so a failure midway through
                // a nested value does not leave later output over-indented.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion

        #region -PER methods-
        /// <summary>
        /// Writes a three-bit presence preamble, then the required fields in fixed widths, then
        /// each present optional field. The order must match DecodePer exactly, because PER carries
        /// no field tags.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                /* Encode optional field preamble */
                byte[] preamble = new byte[1];
                // Presence bits occupy the top of the byte: 128 for validity, 64 for value, 32 for
                // unit. For example, value and unit present without validity gives 0x60, written
                // as bits 011.
                preamble[0] |= (this.validity != null ? (byte)128 : (byte)0);
                preamble[0] |= (this.value.HasValue ? (byte)64 : (byte)0);
                preamble[0] |= (this.unit.HasValue ? (byte)32 : (byte)0);
                // Only the top three bits of the preamble byte are emitted, matching the three-bit
                // read in DecodePer.
                enc.Output.WriteBits(preamble, 0, 3);
                /* Encode 'roadSignClass' field */
                try
                {
                    // Rejects values that cannot be written in three bits, so 8 raises a
                    // value-range error that includes the offending value.
                    if (enc.BitCount(this.roadSignClass) > 3 || this.roadSignClass < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.roadSignClass.ToString());
                    }
                    enc.Output.Write3BitInt(this.roadSignClass);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignClass", "int", "roadSignClass", "VcClass", false);
                    throw;
                }
                /* Encode 'roadSignCode' field */
                try
                {
                    // The bound check is applied to the offset value: 64 becomes 63 and fits six
                    // bits, while 65 becomes 64, needs seven bits and is rejected. 0 is caught by
                    // the second test.
                    if (enc.BitCount(this.roadSignCode-1) > 6 || this.roadSignCode < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.roadSignCode.ToString());
                    }
                    enc.Output.Write6BitInt(this.roadSignCode-1);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignCode", "int", "roadSignCode", "INTEGER", false);
                    throw;
                }
                /* Encode 'vcOption' field */
                try
                {
                    if (enc.BitCount(this.vcOption) > 3 || this.vcOption < 0) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.vcOption.ToString());
                    }
                    enc.Output.Write3BitInt(this.vcOption);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vcOption", "int", "vcOption", "VcOption", false);
                    throw;
                }
                /* Encode 'validity' field */
                try
                {
                    if (this.validity != null) {
                        int i = 0;
                        int j = 0;
                        int segment = 0;
                        int numLeft = this.validity.Count;   // number of items still to be encoded
                        // A one-bit flag chooses between two layouts: the count is within 1..8 and
                        // sent as a constrained length, or it is outside that range and sent as a
                        // general length. An empty list sets the flag.
                        bool largeSeqOf = (1 > this.validity.Count || this.validity.Count > 8);
                        enc.EncodeBool(largeSeqOf);
                        if (largeSeqOf) {
                            do
                            {
                                // EncodeLength writes one length determinant and returns how many
                                // items it covers; the loop encodes those items starting at offset
                                // j and repeats until numLeft reaches zero.
                                segment = enc.EncodeLength(numLeft);
                                for (i = j; i < j+segment; i++) {
                                    try
                                    {
                                        enc.EncodeType(this.validity[i]);
                                    } catch (Exception e) {
                                        Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DTM", "#"+i, "DTM", false);
                                        throw;
                                    }
                                }
                                j += segment;
                            } while ((numLeft -= segment) > 0);
                            // When the last segment written covered at least 16384 (1 << 14)
                            // items, a zero-length byte marks the end of the list, because the
                            // reader would otherwise expect another segment.
                            if (segment >= (1 << 14) && numLeft == 0) {
                                enc.Output.Write8BitInt(0); // zero-length terminator
                            }
                        }
                        else {
                            // Count 1..8 is written as a constrained length relative to the lower
                            // bound 1, followed by the items with no further length fields.
                            enc.EncodeConstrainedLength(this.validity.Count, 1, 8);
                            for (i = 0; i < this.validity.Count; i++) {
                                try
                                {
                                    enc.EncodeType(this.validity[i]);
                                } catch (Exception e) {
                                    Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DTM", "#"+i, "DTM", false);
                                    throw;
                                }
                            }
                        }
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "validity", "validityType", "validity", "SEQUENCE OF", false);
                    throw;
                }
                /* Encode 'value' field */
                try
                {
                    if (this.value.HasValue) {
                        // Sixteen bits cover 0..65535 exactly, so 65536, which needs seventeen
                        // bits, is rejected here along with negative values.
                        if (enc.BitCount(this.value.Value) > 16 || this.value.Value < 0) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.value.Value.ToString());
                        }
                        // Written as a fixed 16-bit field with no length prefix.
                        enc.EncodeConstrainedInteger(this.value.Value, 16);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "value.Value", "int", "value", "INTEGER", false);
                    throw;
                }
                /* Encode 'unit' field */
                try
                {
                    if (this.unit.HasValue) {
                        // A unit of 16 needs five bits and is rejected; 0..15 fit the four-bit
                        // field.
                        if (enc.BitCount(this.unit.Value) > 4 || this.unit.Value < 0) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.unit.Value.ToString());
                        }
                        enc.Output.Write4BitInt(this.unit.Value);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "unit.Value", "int", "unit", "RSCUnit", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "VcCode", null, "VcCode", false);
                throw;
            }
        }
        /// <summary>
        /// Reads fields in the exact order EncodePer writes them. Optional fields are read only
        /// when their preamble bit is set and are otherwise reset to null, so a reused instance
        /// does not keep stale values. Decoded numbers are stored without range checks.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                /* Decode optional field preamble */
                byte[] preamble = new byte[1];
                // Reads the three presence bits into the top of the byte; the masks 0x80, 0x40 and
                // 0x20 below test them in the same order the encoder set them.
                dec.Input.ReadBits(preamble, 3);
                /* Decode 'roadSignClass' field */
                try
                {
                    // A three-bit read can only yield 0..7, so the stored value is always within
                    // the Validate range.
                    this.roadSignClass = dec.Input.Read3BitInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignClass", "int", "roadSignClass", "VcClass", false);
                    throw;
                }
                /* Decode 'roadSignCode' field */
                try
                {
                    // Adds back the offset of 1 that the encoder subtracted, mapping 0..63 on the
                    // wire to 1..64.
                    this.roadSignCode = 1+dec.Input.Read6BitInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignCode", "int", "roadSignCode", "INTEGER", false);
                    throw;
                }
                /* Decode 'vcOption' field */
                try
                {
                    this.vcOption = dec.Input.Read3BitInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vcOption", "int", "vcOption", "VcOption", false);
                    throw;
                }
                /* Decode 'validity' field */
                if ((preamble[0] & 0x80) != 0) {
                    try
                    {
                        // Items are collected in a local list and assigned only after the whole
                        // list decodes, so a failure partway through leaves the previous validity
                        // value in place.
                        validityType tmp11 = new validityType();
                        int i = 0;
                        int j = 0;
                        bool final = false;
                        // Reads the same flag the encoder wrote with EncodeBool; true selects
                        // segmented general lengths, where DecodeLength reports through final
                        // whether another segment follows.
                        if (dec.DecodeBool()) {
                            do {
                                j = dec.DecodeLength(out final);
                                for (i = 0; i < j; i++) {
                                    try
                                    {
                                        DTM t = new DTM();
                                        dec.DecodeType(t);
                                        tmp11.Add(t);
                                    } catch (Exception e) {
                                        Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DTM", "#"+i, "DTM", false);
                                        throw;
                                    }
                                }
                            } while (!final);
                        }
                        else {
                            do {
                                // The constrained form carries a single count in 1..8, which the
                                // decoder reports as final, so the loop body normally runs once.
                                j = dec.DecodeConstrainedLength(1, 8, out final);
                                for (i = 0; i < j; i++) {
                                    try
                                    {
                                        DTM t = new DTM();
                                        dec.DecodeType(t);
                                        tmp11.Add(t);
                                    } catch (Exception e) {
                                        Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DTM", "#"+i, "DTM", false);
                                        throw;
                                    }
                                }
                            } while (!final);
                        }
                        this.validity = tmp11;
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "validity", "validityType", "validity", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else {
                    // Absent in the preamble, so any value left from an earlier decode is cleared.
                    this.validity = null;
                }
                /* Decode 'value' field */
                if ((preamble[0] & 0x40) != 0) {
                    try
                    {
                        // Reads the fixed 16-bit field written by EncodeConstrainedInteger.
                        this.value = dec.DecodeConstrainedInteger(16, 0);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER", false);
                        throw;
                    }
                }
                else {
                    this.value = null;
                }
                /* Decode 'unit' field */
                if ((preamble[0] & 0x20) != 0) {
                    try
                    {
                        // Reads the four bits written by Write4BitInt, so the result is always
                        // within 0..15.
                        this.unit = dec.Input.Read4BitInt();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "unit", "int", "unit", "RSCUnit", false);
                        throw;
                    }
                }
                else {
                    this.unit = null;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "VcCode", null, "VcCode", false);
                throw;
            }
        }
        #endregion
        #region -XER methods-
        /// <summary>
        /// A collection class derived from <see cref="List{T}" />.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="IVI")]
        public class validityType : List<DTM>
        {
            #region -Collection-
            /// <summary>
            /// The list type used for the validity field. Its Equals and GetHashCode compare and
            /// hash by contents rather than by reference, using the same helpers as VcCode.
            /// </summary>
            public validityType()
                : base()
            {
            }
            public validityType(int capacity)
                : base(capacity)
            {
            }
            public validityType(IEnumerable<DTM> collection)
                : base(collection)
            {
            }
            #endregion

            #region Equals and GetHashCode
            public override bool Equals(object right) 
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
                validityType t = right as validityType;
                // The exact type check above ensures the cast succeeds, so the comparison is never
                // given a null list.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf((List<DTM>)this, (List<DTM>)t);
            }

            public override int GetHashCode()
            {
                // Combines the type hash with the contents hash, so two lists with equal entries
                // hash the same.
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf((List<DTM>)this);
            }
            #endregion
        }

        /// <summary>
        /// Writes each field as a named XML element in the same order DecodeXer expects. Integers
        /// are written numerically, not as the names used in value notation, and absent optional
        /// fields produce no element. When encodeContentOnly is true the outer VcCode tag is left
        /// to the caller.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly) {
                    enc.StartTag("VcCode");
                }
                /* Encode 'roadSignClass' field */
                try
                {
                    enc.StartTag("roadSignClass");
                    enc.EncodeInteger(this.roadSignClass);
                    enc.EndTag("roadSignClass");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignClass", "int", "roadSignClass", "VcClass", false);
                    throw;
                }
                /* Encode 'roadSignCode' field */
                try
                {
                    enc.StartTag("roadSignCode");
                    enc.EncodeInteger(this.roadSignCode);
                    enc.EndTag("roadSignCode");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignCode", "int", "roadSignCode", "INTEGER", false);
                    throw;
                }
                /* Encode 'vcOption' field */
                try
                {
                    enc.StartTag("vcOption");
                    enc.EncodeInteger(this.vcOption);
                    enc.EndTag("vcOption");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vcOption", "int", "vcOption", "VcOption", false);
                    throw;
                }
                /* Encode 'validity' field */
                if (this.validity != null) {
                    try
                    {
                        // Each list entry is wrapped in its own DTM element inside the validity
                        // element. Entries are encoded content-only, so the DTM tag here is the
                        // only wrapper.
                        validityType t = this.validity;
                        int len = t.Count;
                        int i = 0;
                        enc.StartTag("validity");
                        while (i < len) {
                            try
                            {
                                enc.StartTag("DTM");
                                enc.EncodeType(t[i], true);
                                enc.EndTag("DTM");
                                // The index advances only after an entry finishes, so an error
                                // report names the index of the entry that failed.
                                i++;
                            } catch (Exception e) {
                                Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "DTM", "#"+i, "DTM", false);
                                throw;
                            }
                        }
                        enc.EndTag("validity");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "validity", "validityType", "validity", "SEQUENCE OF", false);
                        throw;
                    }
                }
                /* Encode 'value' field */
                if (this.value.HasValue) {
                    try
                    {
                        enc.StartTag("value");
                        enc.EncodeInteger(this.value.Value);
                        enc.EndTag("value");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "value.Value", "int", "value", "INTEGER", false);
                        throw;
                    }
                }
                /* Encode 'unit' field */
                if (this.unit.HasValue) {
                    try
                    {
                        enc.StartTag("unit");
                        enc.EncodeInteger(this.unit.Value);
                        enc.EndTag("unit");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "unit.Value", "int", "unit", "RSCUnit", false);
                        throw;
                    }
                }
                // Closes the outer tag only when this method opened it, keeping start and end tags
                // paired.
                if (!encodeContentOnly) {
                    enc.EndTag("VcCode");
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "VcCode", null, "VcCode", false);
                throw;
            }
        }
        /// <summary>
        /// Reads the required elements in fixed order, then probes for each optional element by
        /// name, setting absent ones to null. Any element still left afterwards is reported as an
        /// unknown field.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Mirrors the encoder: the outer VcCode tag is consumed here only when the caller
                // did not already handle it.
                if (!decodeContentOnly) {
                    dec.StartTag("VcCode");
                }
                /* Decode 'roadSignClass' field */
                dec.StartTag("roadSignClass");
                try
                {
                    this.roadSignClass = dec.DecodeInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignClass", "int", "roadSignClass", "VcClass", false);
                    throw;
                }
                dec.EndTag("roadSignClass");
                /* Decode 'roadSignCode' field */
                dec.StartTag("roadSignCode");
                try
                {
                    this.roadSignCode = dec.DecodeInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "roadSignCode", "int", "roadSignCode", "INTEGER", false);
                    throw;
                }
                dec.EndTag("roadSignCode");
                /* Decode 'vcOption' field */
                dec.StartTag("vcOption");
                try
                {
                    this.vcOption = dec.DecodeInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "vcOption", "int", "vcOption", "VcOption", false);
                    throw;
                }
                dec.EndTag("vcOption");
                /* Decode 'validity' field */
                if (dec.HasStartTag("validity", false)) {
                    try
                    {
                        // As in DecodePer, the list is built locally and assigned to the field
                        // only once all entries decode.
                        validityType t = new validityType();
                        try {
                            // Reads DTM elements until no items remain inside validity, so an
                            // empty validity element yields an empty list rather than null.
                            while (dec.HasMoreItems()) {
                                DTM item = new DTM();
                                dec.StartTag("DTM");
                                dec.DecodeType(item, true);
                                t.Add(item);
                                dec.EndTag("DTM");
                            }
                        } catch (Exception e) {
                            // The list count at the moment of failure is the index of the entry
                            // being decoded, so a failure on the first entry reports [0].
                            Asn1Exception.AppendContext(e, string.Format("[{0}]", t.Count), "DTM", "#"+t.Count, "DTM", false);
                            throw;
                        }
                        this.validity = t;
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "validity", "validityType", "validity", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("validity");
                }
                else {
                    // No validity element was present, so the field is cleared even if the
                    // instance held a list before.
                    this.validity = null;
                }
                /* Decode 'value' field */
                if (dec.HasStartTag("value", false)) {
                    try
                    {
                        this.value = dec.DecodeInt();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "value.Value", "int", "value", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("value");
                }
                else {
                    this.value = null;
                }
                /* Decode 'unit' field */
                if (dec.HasStartTag("unit", false)) {
                    try
                    {
                        this.unit = dec.DecodeInt();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "unit.Value", "int", "unit", "RSCUnit", false);
                        throw;
                    }
                    dec.EndTag("unit");
                }
                else {
                    this.unit = null;
                }
                // After the last known optional field, any remaining element cannot belong to
                // VcCode; its tag name is read so the error message can include it.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly) {
                    dec.EndTag("VcCode");
                }
            }
            catch (Asn1Exception e)
            {
                // Only library ASN.1 exceptions are caught at this outer level to receive the
                // VcCode context before rethrowing.
                Asn1Exception.AppendContext(e, "", "VcCode", null, "VcCode", false);
                throw;
            }
        }
        #endregion
    }
}
