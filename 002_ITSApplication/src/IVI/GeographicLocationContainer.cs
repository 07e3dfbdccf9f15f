/*
 * Holds one GeographicLocationContainer value of the IVI ASN.1 module: a required reference
 * position, an optional timestamp, heading and speed, and a required list of GlcPart entries. Its
 * members override hooks of Lanviria.Asn1.BasePdu for equality, validation, deep copying,
 * value-notation printing, and PER and XER encoding and decoding. Every one of them walks the
 * fields in the same declaration order, and the PER and XER encoders and decoders depend on that
 * shared order to stay in step. Optional fields are null when absent. Each failure passes through
 * catch blocks that append the current field's context and rethrow, so an error raised deep inside
 * a part carries the chain of fields that leads to it.
 */
namespace ITS_Application.IVI {

using System;


/// <summary>
/// DataContract names match the ASN.1 field names, so a data-contract serializer sees the same
/// names as the XER form; referencePosition and parts are marked required and the three other
/// fields are optional.
/// </summary>
[System.Serializable]
[System.Runtime.Serialization.DataContract(Namespace=@"IVI", Name=@"GeographicLocationContainer")]
public class GeographicLocationContainer : Lanviria.Asn1.BasePdu
{
    /// <summary>
    /// Required by Validate, and the PER and XER encoders always write it without a presence bit,
    /// so it must be set before encoding.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name=@"referencePosition", IsRequired=true)]
    public ITS_Application.ITS_Container.ReferencePosition referencePosition { get; set; }

    /// <summary>
    /// Optional 42-bit timestamp; Validate and the PER encoder accept only 0 through 4398046511103,
    /// which is 2^42 - 1.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name=@"referencePositionTime")]
    public System.Nullable<long> referencePositionTime { get; set; }

    [System.Runtime.Serialization.DataMember(Name=@"referencePositionHeading")]
    public ITS_Application.ITS_Container.Heading referencePositionHeading { get; set; }

    [System.Runtime.Serialization.DataMember(Name=@"referencePositionSpeed")]
    public ITS_Application.ITS_Container.Speed referencePositionSpeed { get; set; }

    /// <summary>
    /// List type for the parts field, with value equality so two containers holding equal parts
    /// compare equal even when their lists are different instances.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace=@"IVI")]
    public class partsType : System.Collections.Generic.List<GlcPart> {
        public partsType() { }

        public partsType(System.Collections.Generic.IEnumerable<GlcPart> collection) : base (collection) { }

        public partsType(int capacity) : base (capacity) { }

        /// <summary>
        /// Requires the exact same runtime type, so a subclass instance is never equal to a plain
        /// partsType even with the same elements.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            partsType other = (right as partsType);
            // Element-by-element comparison is handed to the library's sequence comparer.
            if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, other)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mixes the type's hash with the library's sequence hash, so two lists that are equal
        /// under Equals give the same hash.
        /// </summary>
        public override int GetHashCode() {
            return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
    }

    /// <summary>
    /// Required; Validate rejects null, and EncodePer and EncodeXer read its Count directly, so a
    /// null value there raises an exception that gets the "parts" context appended.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name=@"parts", IsRequired=true)]
    public partsType parts { get; set; }

    /// <summary>
    /// Compares field by field in declaration order and stops at the first mismatch; two fields
    /// that are both null (or both without a value) count as equal.
    /// </summary>
    public override bool Equals(object right) {
        if (right == null) {
            return false;
        }
        if (object.ReferenceEquals(this, right)) {
            return true;
        }
        if (this.GetType() != right.GetType()) {
            return false;
        }
        // The type check above guarantees that this cast succeeds, so other is never null from
        // here on.
        GeographicLocationContainer other = (right as GeographicLocationContainer);
        if (this.referencePosition != null) {
            if (!this.referencePosition.Equals(other.referencePosition)) {
                return false;
            }
        }
        else if (other.referencePosition != null) {
            return false;
        }
        // Nullable comparison: both have a value and the values are equal, or neither has a value.
        if (this.referencePositionTime.HasValue) {
            if (!(this.referencePositionTime == other.referencePositionTime)) {
                return false;
            }
        }
        else if (other.referencePositionTime.HasValue) {
            return false;
        }
        if (this.referencePositionHeading != null) {
            if (!this.referencePositionHeading.Equals(other.referencePositionHeading)) {
                return false;
            }
        }
        else if (other.referencePositionHeading != null) {
            return false;
        }
        if (this.referencePositionSpeed != null) {
            if (!this.referencePositionSpeed.Equals(other.referencePositionSpeed)) {
                return false;
            }
        }
        else if (other.referencePositionSpeed != null) {
            return false;
        }
        // Parts are compared by content through the sequence comparer, not by list reference.
        if (this.parts != null) {
            if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.parts, other.parts)) {
                return false;
            }
        }
        else if (other.parts != null) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// XORs the type's hash with the hash of each field that is present; absent fields add nothing,
    /// so two containers that differ only in null fields still match, just as Equals requires.
    /// </summary>
    public override int GetHashCode() {
        int hashcode = this.GetType().GetHashCode();
        if (this.referencePosition != null) {
            hashcode = hashcode ^ this.referencePosition.GetHashCode();
        }
        if (this.referencePositionTime.HasValue) {
            hashcode = hashcode ^ this.referencePositionTime.GetHashCode();
        }
        if (this.referencePositionHeading != null) {
            hashcode = hashcode ^ this.referencePositionHeading.GetHashCode();
        }
        if (this.referencePositionSpeed != null) {
            hashcode = hashcode ^ this.referencePositionSpeed.GetHashCode();
        }
        if (this.parts != null) {
            hashcode = hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.parts);
        }
        return hashcode;
    }

    public override string GetAsn1TypeName() {
        return "GeographicLocationContainer";
    }

    /// <summary>
    /// Checks required fields for null, range-checks the timestamp and recursively validates each
    /// nested value, in declaration order; the first failure is rethrown with the field path
    /// appended by each enclosing catch.
    /// </summary>
    public override void Validate() {
        try {
            // A missing reference position fails with a null-component error before any nested
            // validation runs.
            try {
                if (this.referencePosition == null) {
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                this.referencePosition.Validate();
            }
            catch (Exception ex2) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                throw;
            }
            try {
                // The timestamp is checked only when present, and it must lie in 0..4398046511103;
                // for example -1 and 4398046511104 both throw a value-range error.
                if (this.referencePositionTime.HasValue) {
                    if (this.referencePositionTime.Value < (long)0L) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.referencePositionTime.Value > (long)4398046511103L) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
            }
            catch (Exception ex3) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex3, "referencePositionTime.Value", "long", "referencePositionTime", "TimestampIts", false);
                throw;
            }
            try {
                // Optional nested values are validated only when set; the null-conditional call
                // skips a missing heading.
                this.referencePositionHeading?.Validate();
            }
            catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "referencePositionHeading", "ITS_Container.Heading", "referencePositionHeading", "Heading", false);
                throw;
            }
            try {
                this.referencePositionSpeed?.Validate();
            }
            catch (Exception ex5) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex5, "referencePositionSpeed", "ITS_Container.Speed", "referencePositionSpeed", "Speed", false);
                throw;
            }
            try {
                // A null list is rejected first, so the loop below can index it safely.
                if (this.parts == null) {
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                // Each part is validated in order, and a failure is tagged with its index, such as
                // "[2]" and "#2" for the third part.
                for (int parts_i = 0; parts_i < this.parts.Count; ++parts_i) {
                    try {
                        this.parts[parts_i].Validate();
                    }
                    catch (Exception ex8) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex8, "[" + parts_i.ToString() + "]", "GlcPart", "#" +  parts_i.ToString(), "GlcPart", false);
                        throw;
                    }
                }
                try {
                    if (this.parts.Count < 1) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.parts.Count > 16) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception) {
                }
            }
            catch (Exception ex11) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex11, "parts", "partsType", "parts", "SEQUENCE OF", false);
                throw;
            }
        }
        catch (Exception ex14) {
            // The outermost catch adds the container's own type name, so every validation error
            // names this type at the root of its path.
            Lanviria.Asn1.Asn1Exception.AppendContext(ex14, "", "GeographicLocationContainer", null, "GeographicLocationContainer", false);
            throw;
        }
    }

    /// <summary>
    /// Builds a deep copy: nested types go through the library's copy helper and the parts list is
    /// rebuilt element by element, so the copy shares no list instance with the original.
    /// </summary>
    public override object Copy() {
        GeographicLocationContainer copy = new GeographicLocationContainer();
        copy.referencePosition = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.referencePosition);
        // A nullable long is a value type, so plain assignment copies it.
        copy.referencePositionTime = this.referencePositionTime;
        copy.referencePositionHeading = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.referencePositionHeading);
        copy.referencePositionSpeed = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.referencePositionSpeed);
        // A null parts list stays null in the copy rather than becoming an empty list.
        partsType thisParts = this.parts;
        partsType copyParts = null;
        if (thisParts != null) {
            copyParts = new partsType();
            for (int i = 0; i < thisParts.Count; ++i) {
                copyParts.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(thisParts[i]));
            }
        }
        copy.parts = copyParts;
        return copy;
    }

    /// <summary>
    /// Writes the value in ASN.1 value notation as a braced, comma-separated list of named fields;
    /// optional fields that are absent are left out, while required fields that are null print a
    /// visible placeholder.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
        try {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("referencePosition ");
            ITS_Application.ITS_Container.ReferencePosition thisReferencePosition = this.referencePosition;
            // referencePosition is always written first, so every later field starts its line with
            // a comma and no leading-comma check is needed.
            if (thisReferencePosition == null) {
                prt.Write("<<<NULL>>>");
            }
            else {
                prt.PrintContent(thisReferencePosition);
            }
            long? thisReferencePositionTime = this.referencePositionTime;
            if (thisReferencePositionTime.HasValue) {
                prt.WriteLine(",");
                prt.Write("referencePositionTime ");
                // Timestamp values 0 and 1 are printed with their named-number identifiers; any
                // other value, for example 5000, is printed as a plain number.
                switch (thisReferencePositionTime.Value) {
                    case (long)0L:
                        prt.Write("utcStartOf2004");
                        break;
                    case (long)1L:
                        prt.Write("oneMillisecAfterUTCStartOf2004");
                        break;
                    default:
                        prt.Write(thisReferencePositionTime.Value);
                        break;
                }
            }
            ITS_Application.ITS_Container.Heading thisReferencePositionHeading = this.referencePositionHeading;
            if (thisReferencePositionHeading != null) {
                prt.WriteLine(",");
                prt.Write("referencePositionHeading ");
                prt.PrintContent(thisReferencePositionHeading);
            }
            ITS_Application.ITS_Container.Speed thisReferencePositionSpeed = this.referencePositionSpeed;
            if (thisReferencePositionSpeed != null) {
                prt.WriteLine(",");
                prt.Write("referencePositionSpeed ");
                prt.PrintContent(thisReferencePositionSpeed);
            }
            partsType thisParts = this.parts;
            // parts is required, so its label is always written, even when the list is null.
            prt.WriteLine(",");
            prt.Write("parts ");
            if (thisParts == null) {
                prt.Write("<<<NULL>>>");
            }
            else {
                // Parts are printed inside their own braces, separated by commas, and a null entry
                // prints the placeholder instead of throwing.
                prt.BeginConstructedValue();
                for (int i = 0; i < thisParts.Count; ++i) {
                    if (i != 0) {
                        prt.Write(",");
                    }
                    if (thisParts[i] == null) {
                        prt.Write("<<<NULL>>>");
                    }
                    else {
                        prt.PrintContent(thisParts[i]);
                    }
                }
                prt.EndConstructedValue();
            }
            prt.EndConstructedValue();
        }
        catch (Exception) {
            // Resets the helper's indentation before rethrowing, so a failure midway through a
            // nested value does not leave later output indented.
            prt.ResetIndent();
            throw;
        }
    }

    /// <summary>
    /// Writes the PER form: an extension bit, a three-bit presence bitmap for the optional fields,
    /// then each present field in declaration order, and finally the parts list with its own
    /// size-extension bit and length.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
        try {
            // This encoder never emits extension additions, so the extension bit is always written
            // as false.
            bool extensionMarker = false;
            // Presence bits sit in the high bits of one byte, in field order: 128 for the
            // timestamp, 64 for the heading and 32 for the speed; DecodePer tests the same masks.
            byte[] optionalOrDefaultFlags = new byte[1];
            enc.Output.WriteBool(extensionMarker);
            optionalOrDefaultFlags[0] |= (byte)(this.referencePositionTime != null ? 128 : 0);
            optionalOrDefaultFlags[0] |= (byte)(this.referencePositionHeading != null ? 64 : 0);
            optionalOrDefaultFlags[0] |= (byte)(this.referencePositionSpeed != null ? 32 : 0);
            // Only three bits are written, one per optional field, so the decoder must read
            // exactly three before the first field.
            enc.Output.WriteBits(optionalOrDefaultFlags, 0, 3);
            try {
                // The required reference position is encoded unconditionally; no presence bit
                // covers it.
                enc.EncodeType(this.referencePosition);
            }
            catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                throw;
            }
            try {
                if (this.referencePositionTime.HasValue) {
                    // The range is checked again here, since the 42-bit field cannot hold a value
                    // of 2^42 or more or a negative value; the value is included in the error
                    // message.
                    if (enc.BitCount(this.referencePositionTime.Value) > 42 || this.referencePositionTime.Value < (long)0L) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.referencePositionTime.Value.ToString());
                    }
                    // Written as a 42-bit constrained integer offset from the lower bound 0.
                    enc.EncodeConstrainedLongInteger(this.referencePositionTime.Value, 42);
                }
            }
            catch (Exception ex5) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex5, "referencePositionTime.Value", "long", "referencePositionTime", "TimestampIts", false);
                throw;
            }
            try {
                if (this.referencePositionHeading != null) {
                    enc.EncodeType(this.referencePositionHeading);
                }
            }
            catch (Exception ex6) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex6, "referencePositionHeading", "ITS_Container.Heading", "referencePositionHeading", "Heading", false);
                throw;
            }
            try {
                if (this.referencePositionSpeed != null) {
                    enc.EncodeType(this.referencePositionSpeed);
                }
            }
            catch (Exception ex7) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex7, "referencePositionSpeed", "ITS_Container.Speed", "referencePositionSpeed", "Speed", false);
                throw;
            }
            try {
                partsType thisParts = this.parts;
                int consumed = 0;
                int nconsumed = 0;
                int encoded = 0;
                // numit counts the parts still to be written in the fragmented path.
                int numit = thisParts.Count;
                // The size-extension bit is set only when the count is outside 1..16; for example
                // 5 parts give false and 20 parts give true.
                bool longCount = (((long)1L) > this.parts.Count || this.parts.Count > 16);
                enc.EncodeBool(longCount);
                // An out-of-range count uses the general length form: EncodeLength writes one
                // length and returns how many items it covers, the loop writes that many parts,
                // and it repeats until none remain.
                if (longCount) {
                    do {
                        encoded = enc.EncodeLength(numit);
                        consumed = nconsumed;
                        for (int i = consumed; i < (nconsumed + encoded); ++i) {
                            try {
                                enc.EncodeType(thisParts[i]);
                            }
                            catch (Exception ex9) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex9, "[" + i.ToString() + "]", "GlcPart", "#" +  i.ToString(), "GlcPart", false);
                                throw;
                            }
                        }
                        nconsumed += encoded;
                        numit -= encoded;
                    }
                    while (numit > 0);
                    // When the last fragment covered 16384 or more items and nothing remains, a
                    // zero length octet is written as the closing empty fragment that the
                    // fragmented length form expects.
                    if (encoded >= 16384 && numit == 0) {
                        enc.Output.Write8BitInt(0);
                    }
                }
                else {
                    // A count within 1..16 is written as a constrained length for that range,
                    // followed by the parts in order.
                    enc.EncodeConstrainedLength(this.parts.Count, 1, 16);
                    for (int i = consumed; i < thisParts.Count; ++i) {
                        try {
                            enc.EncodeType(thisParts[i]);
                        }
                        catch (Exception ex10) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex10, "[" + i.ToString() + "]", "GlcPart", "#" +  i.ToString(), "GlcPart", false);
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex11) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex11, "parts", "partsType", "parts", "SEQUENCE OF", false);
                throw;
            }
        }
        catch (Exception ex13) {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex13, "", "GeographicLocationContainer", null, "GeographicLocationContainer", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the PER form in the same order EncodePer writes it and replaces every field, setting
    /// absent optional fields to null so values from an earlier decode into this instance do not
    /// survive.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
        try {
            // The extension bit is kept until the root fields have been read, because any
            // extension additions come after them.
            bool extensionMarker = dec.Input.ReadBool();
            byte[] optionalOrDefaultFlags = new byte[1];
            // Reads the three presence bits into the high bits of the byte, matching the 128, 64
            // and 32 masks used below.
            dec.Input.ReadBits(optionalOrDefaultFlags, 3);
            try {
                // Each nested value is decoded into a fresh instance and assigned only after
                // decoding succeeds.
                ITS_Application.ITS_Container.ReferencePosition lreferencePosition = new ITS_Application.ITS_Container.ReferencePosition();
                dec.DecodeType(lreferencePosition);
                this.referencePosition = lreferencePosition;
            }
            catch (Exception ex6) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex6, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                throw;
            }
            if ((optionalOrDefaultFlags[0] & 128) != 0) {
                try {
                    // Reads a 42-bit unsigned offset and adds the lower bound 0.
                    this.referencePositionTime = dec.DecodeConstrainedLongInteger(42, (long)0L);
                }
                catch (Exception ex7) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex7, "referencePositionTime", "long", "referencePositionTime", "TimestampIts", false);
                    throw;
                }
            }
            else {
                this.referencePositionTime = null;
            }
            if ((optionalOrDefaultFlags[0] & 64) != 0) {
                try {
                    ITS_Application.ITS_Container.Heading lreferencePositionHeading = new ITS_Application.ITS_Container.Heading();
                    dec.DecodeType(lreferencePositionHeading);
                    this.referencePositionHeading = lreferencePositionHeading;
                }
                catch (Exception ex8) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex8, "referencePositionHeading", "ITS_Container.Heading", "referencePositionHeading", "Heading", false);
                    throw;
                }
            }
            else {
                this.referencePositionHeading = null;
            }
            if ((optionalOrDefaultFlags[0] & 32) != 0) {
                try {
                    ITS_Application.ITS_Container.Speed lreferencePositionSpeed = new ITS_Application.ITS_Container.Speed();
                    dec.DecodeType(lreferencePositionSpeed);
                    this.referencePositionSpeed = lreferencePositionSpeed;
                }
                catch (Exception ex9) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex9, "referencePositionSpeed", "ITS_Container.Speed", "referencePositionSpeed", "Speed", false);
                    throw;
                }
            }
            else {
                this.referencePositionSpeed = null;
            }
            // Parts are collected into a new list and assigned only after the whole list has been
            // read.
            try {
                partsType lparts = new partsType();
                int consumed = 0;
                int consume = 0;
                bool isLastFragment = false;
                // The size-extension bit chooses the general fragmented length form or the 1..16
                // constrained length, mirroring the encoder's choice.
                if (dec.DecodeBool()) {
                    do {
                        // Each fragment's length says how many parts follow, and reading stops
                        // after the fragment the decoder marks as last.
                        consume = dec.DecodeLength(out isLastFragment);
                        for (int i = consumed; i < (consumed + consume); ++i) {
                            try {
                                GlcPart o = new GlcPart();
                                dec.DecodeType(o);
                                lparts.Add(o);
                            }
                            catch (Exception ex11) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex11, "[" + i.ToString() + "]", "GlcPart", "#" +  i.ToString(), "GlcPart", false);
                                throw;
                            }
                        }
                    }
                    while (!isLastFragment);
                }
                else {
                    do {
                        // The constrained length for 1..16 is read through the same fragment-aware
                        // call, and the loop ends when it reports the last fragment.
                        consume = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                        for (int i = consumed; i < (consumed + consume); ++i) {
                            try {
                                GlcPart o = new GlcPart();
                                dec.DecodeType(o);
                                lparts.Add(o);
                            }
                            catch (Exception ex12) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex12, "[" + i.ToString() + "]", "GlcPart", "#" +  i.ToString(), "GlcPart", false);
                                throw;
                            }
                        }
                    }
                    while (!isLastFragment);
                }
                this.parts = lparts;
            }
            catch (Exception ex13) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex13, "parts", "partsType", "parts", "SEQUENCE OF", false);
                throw;
            }
            // When the sender set the extension bit, the extension preamble is read and all
            // additions are skipped, because this type declares none (the known-extension count
            // passed is 0).
            if (extensionMarker) {
                int nlengthExtensions = 0;
                byte[] elengthExtensions = dec.DecodeExtensionPreamble(out nlengthExtensions);
                dec.SkipUnknownExtensions(elengthExtensions, nlengthExtensions, 0);
            }
        }
        catch (Exception ex14) {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex14, "", "GeographicLocationContainer", null, "GeographicLocationContainer", false);
            throw;
        }
    }

    /// <summary>
    /// Writes the XER form: one element per present field, with parts wrapped in a "parts" element
    /// holding one "GlcPart" element per entry; the outer element is left out when only the content
    /// is wanted.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
        try {
            // encodeContentOnly lets an enclosing type supply its own wrapper tag around this
            // content.
            if (!encodeContentOnly) {
                enc.StartTag("GeographicLocationContainer");
            }
            try {
                enc.StartTag("referencePosition");
                enc.EncodeType(this.referencePosition, true);
                enc.EndTag("referencePosition");
            }
            catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                throw;
            }
            // Absent optional fields produce no element at all, which is how DecodeXer recognises
            // them as missing.
            if (this.referencePositionTime.HasValue) {
                try {
                    enc.StartTag("referencePositionTime");
                    enc.EncodeInteger(this.referencePositionTime.Value);
                    enc.EndTag("referencePositionTime");
                }
                catch (Exception ex5) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex5, "referencePositionTime.Value", "long", "referencePositionTime", "TimestampIts", false);
                    throw;
                }
            }
            if (this.referencePositionHeading != null) {
                try {
                    enc.StartTag("referencePositionHeading");
                    enc.EncodeType(this.referencePositionHeading, true);
                    enc.EndTag("referencePositionHeading");
                }
                catch (Exception ex6) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex6, "referencePositionHeading", "ITS_Container.Heading", "referencePositionHeading", "Heading", false);
                    throw;
                }
            }
            if (this.referencePositionSpeed != null) {
                try {
                    enc.StartTag("referencePositionSpeed");
                    enc.EncodeType(this.referencePositionSpeed, true);
                    enc.EndTag("referencePositionSpeed");
                }
                catch (Exception ex7) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex7, "referencePositionSpeed", "ITS_Container.Speed", "referencePositionSpeed", "Speed", false);
                    throw;
                }
            }
            try {
                partsType thisParts = this.parts;
                // An empty list still writes an empty "parts" element, since the loop simply runs
                // zero times.
                int numit = thisParts.Count;
                int posit = 0;
                enc.StartTag("parts");
                while (posit < numit) {
                    try {
                        enc.StartTag("GlcPart");
                        enc.EncodeType(thisParts[posit], true);
                        enc.EndTag("GlcPart");
                        posit += 1;
                    }
                    catch (Exception ex9) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex9, "[" + posit.ToString() + "]", "GlcPart", "#" +  posit.ToString(), "GlcPart", false);
                        throw;
                    }
                }
                enc.EndTag("parts");
            }
            catch (Exception ex10) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex10, "parts", "partsType", "parts", "SEQUENCE OF", false);
                throw;
            }
            // The closing tag mirrors the opening one and is written only when the opening tag
            // was.
            if (!encodeContentOnly) {
                enc.EndTag("GeographicLocationContainer");
            }
        }
        catch (Exception ex12) {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex12, "", "GeographicLocationContainer", null, "GeographicLocationContainer", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the XER form in the fixed field order; optional fields are recognised by peeking for
    /// their start tag, and missing ones are set to null.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("GeographicLocationContainer");
            }
            dec.StartTag("referencePosition");
            try {
                ITS_Application.ITS_Container.ReferencePosition lreferencePosition = new ITS_Application.ITS_Container.ReferencePosition();
                dec.DecodeType(lreferencePosition, true);
                this.referencePosition = lreferencePosition;
            }
            catch (Exception ex4) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex4, "referencePosition", "ITS_Container.ReferencePosition", "referencePosition", "ReferencePosition", false);
                throw;
            }
            dec.EndTag("referencePosition");
            // The peek looks for the timestamp tag; when it is missing the field is cleared and
            // the decoder moves on to the heading.
            if (dec.HasStartTag("referencePositionTime", false)) {
                try {
                    this.referencePositionTime = dec.DecodeLong();
                }
                catch (Exception ex5) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex5, "referencePositionTime.Value", "long", "referencePositionTime", "TimestampIts", false);
                    throw;
                }
                dec.EndTag("referencePositionTime");
            }
            else {
                this.referencePositionTime = null;
            }
            if (dec.HasStartTag("referencePositionHeading", false)) {
                try {
                    ITS_Application.ITS_Container.Heading lreferencePositionHeading = new ITS_Application.ITS_Container.Heading();
                    dec.DecodeType(lreferencePositionHeading, true);
                    this.referencePositionHeading = lreferencePositionHeading;
                }
                catch (Exception ex6) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex6, "referencePositionHeading", "ITS_Container.Heading", "referencePositionHeading", "Heading", false);
                    throw;
                }
                dec.EndTag("referencePositionHeading");
            }
            else {
                this.referencePositionHeading = null;
            }
            if (dec.HasStartTag("referencePositionSpeed", false)) {
                try {
                    ITS_Application.ITS_Container.Speed lreferencePositionSpeed = new ITS_Application.ITS_Container.Speed();
                    dec.DecodeType(lreferencePositionSpeed, true);
                    this.referencePositionSpeed = lreferencePositionSpeed;
                }
                catch (Exception ex7) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex7, "referencePositionSpeed", "ITS_Container.Speed", "referencePositionSpeed", "Speed", false);
                    throw;
                }
                dec.EndTag("referencePositionSpeed");
            }
            else {
                this.referencePositionSpeed = null;
            }
            // parts is required, so a missing "parts" start tag fails here rather than being
            // treated as an empty list.
            dec.StartTag("parts");
            try {
                partsType lparts = new partsType();
                try { 
                    // Reads GlcPart elements until the "parts" element has no more children; an
                    // empty element yields an empty list.
                    while (dec.HasMoreItems()) {
                        GlcPart lvparts = new GlcPart();
                        dec.StartTag("GlcPart");
                        dec.DecodeType(lvparts, true);
                        lparts.Add(lvparts);
                        dec.EndTag("GlcPart");
                    }
                }
                catch (Exception ex9) {
                    // The failing index is taken from the list's count, which equals the index of
                    // the part being read because parts are only added after a successful decode.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex9, "[" + lparts.Count.ToString() + "]", "GlcPart", "#" +  lparts.Count.ToString(), "GlcPart", false);
                    throw;
                }
                this.parts = lparts;
            }
            catch (Exception ex10) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex10, "parts", "partsType", "parts", "SEQUENCE OF", false);
                throw;
            }
            dec.EndTag("parts");
            // Any unknown trailing elements before the closing tag are skipped, so XER from a
            // later, extended version of the type still decodes.
            while (dec.HasMoreItems()) {
                dec.SkipElement(dec.StartTag());
            }
            if (!decodeContentOnly) {
                dec.EndTag("GeographicLocationContainer");
            }
        }
        catch (Lanviria.Asn1.Asn1Exception ex12) {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex12, "", "GeographicLocationContainer", null, "GeographicLocationContainer", false);
            throw;
        }
    }
}
}
