/*
 * Holds one intersection record of floating car data as an ASN.1 SEQUENCE and converts it between
 * objects, PER bits, XER elements and ASN.1 value notation. Two required fields, tlcId and
 * intersectionReferenceId, come first and are followed by six optional ones. A null optional field
 * means absent, and each codec marks presence its own way: PER uses a leading 6-bit map and XER
 * uses the presence or absence of the field's element. Validate and the PER and XER methods wrap
 * each field in a try block that adds the field and type names to any exception before rethrowing,
 * so an error names its path. Validate and EncodePer both check the arm range, the eta lower bound
 * and the list size, while the XER methods apply none of these bounds.
 */
namespace ITS_Application.FloatingCarData
{
    using Lanviria.Asn1;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using Lanviria.Asn1.Internal;

    /// <summary>
    /// Data contract serialization also applies to this class, and there tlcId and
    /// intersectionReferenceId are marked IsRequired, mirroring the two mandatory fields of the
    /// ASN.1 sequence.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "FloatingCarData", Name = "IntersectionInformation")]
    public class IntersectionInformation : BaseType
    {
        /// <summary>
        /// Four maneuver values. The same four cases appear in Validate, the value printer and both
        /// XER methods, so a new member must be added to each switch. Otherwise Validate and
        /// EncodeXer reject it and the printer shows it as a number.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = "FloatingCarData", Name = "maneuverType")]
        public enum maneuverType
        {
            [EnumMember(Value = "straight")]
            straight,
            [EnumMember(Value = "left")]
            left,
            [EnumMember(Value = "right")]
            right,
            [EnumMember(Value = "uTurn")]
            uTurn,
        }

        /// <summary>
        /// List type for the predictedPositions member, with value equality over its elements. The
        /// 1 to 7 size bound is not kept by the list itself; Validate and EncodePer check it.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace = "FloatingCarData")]
        public class predictedPositionsType : System.Collections.Generic.List<TimedPositions>
        {
            public predictedPositionsType() { }

            public predictedPositionsType(System.Collections.Generic.IEnumerable<TimedPositions> collection) : base(collection) { }

            public predictedPositionsType(int capacity) : base(capacity) { }

            /// <summary>
            /// Returns true only for another object of exactly this runtime type whose elements
            /// Comparer.CompareSeqOf reports as matching. A null argument gives false, and the same
            /// reference gives true without comparing elements.
            /// </summary>
            [SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals")]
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
                // GetType is compared instead of using a type test, so a list of a derived type
                // never equals this one, even with the same elements.
                if (this.GetType() != right.GetType())
                {
                    return false;
                }

                // The cast cannot produce null here because the exact type check above has already
                // passed.
                predictedPositionsType rightObj = right as predictedPositionsType;
                if (!Comparer.CompareSeqOf(this, rightObj))
                {
                    return false;
                }
                return true;
            }

            [SuppressMessage("Microsoft.Usage", "CA1805: Do not initialize unnecessarily")]
            [SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals")]
            public override int GetHashCode()
            {
                // Seeds the hash with the runtime type, matching the exact-type rule in Equals,
                // then XORs in the hash that Comparer.HashSeqOf gives for the elements.
                int hashValue = this.GetType().GetHashCode();

                hashValue ^= Comparer.HashSeqOf(this);
                return hashValue;
            }

        }

        /// <summary>
        /// Required. Validate rejects null and any length other than 8, and PER writes the string
        /// with that fixed size of 8.
        /// </summary>
        [DataMember(Name = "tlcId", IsRequired = true)]
        public string tlcId { get; set; }

        /// <summary>
        /// Required. Validate fails on null, and DecodePer and DecodeXer fill it with a freshly
        /// decoded instance.
        /// </summary>
        [DataMember(Name = "intersectionReferenceId", IsRequired = true)]
        public ITS_Application.DSRC.IntersectionReferenceID intersectionReferenceId { get; set; }

        /// <summary>
        /// Optional. When present it must lie in 0..15, the span a 4-bit PER field holds.
        /// </summary>
        [DataMember(Name = "inboundArm")]
        public Int32? inboundArm { get; set; }

        /// <summary>
        /// Same 0..15 bound and 4-bit PER form as inboundArm.
        /// </summary>
        [DataMember(Name = "outboundArm")]
        public Int32? outboundArm { get; set; }

        /// <summary>
        /// Optional. Null leaves the maneuver out of every encoding and out of the printed value.
        /// </summary>
        [DataMember(Name = "maneuver")]
        public maneuverType? maneuver { get; set; }

        /// <summary>
        /// Optional. Validate and EncodePer reject values below 1072915200000, there is no upper
        /// bound, and PER carries only the difference from that bound.
        /// </summary>
        [DataMember(Name = "eta")]
        public long? eta { get; set; }

        /// <summary>
        /// Optional and unbounded. PER writes it as an unconstrained integer, so any Int32 value,
        /// including a negative one, can be encoded.
        /// </summary>
        [DataMember(Name = "distanceToStopLine")]
        public Int32? distanceToStopLine { get; set; }

        /// <summary>
        /// Optional. When present it must hold between 1 and 7 entries, and each entry is validated
        /// and encoded in turn.
        /// </summary>
        [DataMember(Name = "predictedPositions")]
        public predictedPositionsType predictedPositions { get; set; }

        /// <summary>
        /// Compares the fields one by one in declaration order and returns false at the first
        /// difference. Two nulls count as equal, and a null on one side against a value on the
        /// other does not. The list is compared through Comparer.CompareSeqOf.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals")]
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
            // Requires the exact runtime type, so a derived instance never equals a base instance
            // even when all fields match.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            IntersectionInformation rightObj = right as IntersectionInformation;
            // String.Equals compares the characters ordinally, so "ABC" and "abc" are different
            // tlcId values.
            if (this.tlcId != null)
            {
                if (!this.tlcId.Equals(rightObj.tlcId))
                {
                    return false;
                }
            }
            else if (rightObj.tlcId != null)
            {
                return false;
            }
            if (this.intersectionReferenceId != null)
            {
                if (!this.intersectionReferenceId.Equals(rightObj.intersectionReferenceId))
                {
                    return false;
                }
            }
            else if (rightObj.intersectionReferenceId != null)
            {
                return false;
            }
            if (this.inboundArm != null)
            {
                // This is a lifted nullable comparison. This side is known to have a value here,
                // so != also returns true when the other side is null.
                if (this.inboundArm != rightObj.inboundArm)
                {
                    return false;
                }
            }
            else if (rightObj.inboundArm != null)
            {
                return false;
            }
            if (this.outboundArm != null)
            {
                if (this.outboundArm != rightObj.outboundArm)
                {
                    return false;
                }
            }
            else if (rightObj.outboundArm != null)
            {
                return false;
            }
            if (this.maneuver != null)
            {
                if (this.maneuver != rightObj.maneuver)
                {
                    return false;
                }
            }
            else if (rightObj.maneuver != null)
            {
                return false;
            }
            // Eta compares as a 64-bit value. Two timestamps that differ by one millisecond make
            // the objects unequal.
            if (this.eta != null)
            {
                if (this.eta != rightObj.eta)
                {
                    return false;
                }
            }
            else if (rightObj.eta != null)
            {
                return false;
            }
            if (this.distanceToStopLine != null)
            {
                if (this.distanceToStopLine != rightObj.distanceToStopLine)
                {
                    return false;
                }
            }
            else if (rightObj.distanceToStopLine != null)
            {
                return false;
            }
            // Entries are compared through the same helper the list type's own Equals uses, so the
            // list contents decide equality, not the list reference.
            if (this.predictedPositions != null)
            {
                if (!Comparer.CompareSeqOf(this.predictedPositions, rightObj.predictedPositions))
                {
                    return false;
                }
            }
            else if (rightObj.predictedPositions != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each present field, so an absent field leaves
        /// the value unchanged. Because XOR does not depend on order, inboundArm 3 with outboundArm
        /// 5 and inboundArm 5 with outboundArm 3 give the same hash. Equal objects still hash
        /// alike, but these pairs collide.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1805: Do not initialize unnecessarily")]
        [SuppressMessage("Microsoft.Usage", "CA2218:OverrideGetHashCodeOnOverridingEquals")]
        public override int GetHashCode()
        {
            int hashValue = this.GetType().GetHashCode();

            if (this.tlcId != null)
            {
                hashValue ^= this.tlcId.GetHashCode();
            }
            if (this.intersectionReferenceId != null)
            {
                hashValue ^= this.intersectionReferenceId.GetHashCode();
            }
            // HasValue is the same test as the null checks in Equals, so the two methods agree on
            // which optional fields take part.
            if (this.inboundArm.HasValue)
            {
                hashValue ^= this.inboundArm.GetHashCode();
            }
            if (this.outboundArm.HasValue)
            {
                hashValue ^= this.outboundArm.GetHashCode();
            }
            if (this.maneuver.HasValue)
            {
                hashValue ^= this.maneuver.GetHashCode();
            }
            if (this.eta.HasValue)
            {
                hashValue ^= this.eta.GetHashCode();
            }
            if (this.distanceToStopLine.HasValue)
            {
                hashValue ^= this.distanceToStopLine.GetHashCode();
            }
            // The list is hashed through Comparer.HashSeqOf rather than List.GetHashCode, so two
            // distinct lists with matching entries can hash alike.
            if (this.predictedPositions != null)
            {
                hashValue ^= Comparer.HashSeqOf(this.predictedPositions);
            }
            return hashValue;
        }

        /// <summary>
        /// Reports the ASN.1 name of this type. It matches the name used as outer context in the
        /// exception handlers of this class.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "IntersectionInformation";
        }

        /// <summary>
        /// Checks every field against its ASN.1 constraints without changing any of them, and
        /// throws on the first violation. Each field has its own try block whose catch adds the
        /// field name and ASN.1 type before rethrowing. The outer catch then adds the
        /// IntersectionInformation context. For example, inboundArm = 20 raises an
        /// Asn1ConstraintException tagged first with inboundArm and then with
        /// IntersectionInformation.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                // tlcId is mandatory, so a null value fails before the character-set check can
                // run.
                if (this.tlcId == null)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                // Checks the characters against the alphabet metadata S0 before checking the
                // length. The PER string encoder and decoder receive the same metadata.
                Validator.ValidateKMCString(this.tlcId, _InternalMetadata.CommonMetaData.S0);
                // The string must be exactly 8 characters: a length of 7 or 9 both raise a size
                // constraint error.
                if (this.tlcId.Length != 8)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "tlcId", "string",
                        "tlcId", "IA5String");
                    throw;
                }
                
                try
                {
                // Mandatory nested value. When it is set, its own Validate runs, and any error it
                // raises gains the intersectionReferenceId context on the way out.
                if (this.intersectionReferenceId == null)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                this.intersectionReferenceId.Validate();
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "intersectionReferenceId", "DSRC.IntersectionReferenceID",
                        "intersectionReferenceId", "IntersectionReferenceID");
                    throw;
                }
                
                try
                {
                // An absent arm passes. A present one must be within 0..15 inclusive, so 15 passes
                // and both 16 and -1 fail.
                if (this.inboundArm != null)
                {
                    if (this.inboundArm.Value < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.inboundArm.Value > 15)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "inboundArm.Value", "int",
                        "inboundArm", "ApproachID");
                    throw;
                }
                
                try
                {
                // Same 0..15 rule as inboundArm, with its own field context on failure.
                if (this.outboundArm != null)
                {
                    if (this.outboundArm.Value < 0)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    if (this.outboundArm.Value > 15)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "outboundArm.Value", "int",
                        "outboundArm", "ApproachID");
                    throw;
                }
                
                try
                {
                if (this.maneuver != null)
                {
                    // A maneuverType cast from an int outside the four declared members, such as
                    // (maneuverType)7, falls to the default case and is rejected as not
                    // enumerated.
                    switch (this.maneuver.Value)
                    {
                        case maneuverType.straight:
                        case maneuverType.left:
                        case maneuverType.right:
                        case maneuverType.uTurn:
                            break;
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "maneuver.Value", "maneuverType",
                        "maneuver", "ENUMERATED");
                    throw;
                }
                
                try
                {
                // Only a lower bound applies. A value equal to 1072915200000 passes, one less
                // fails, and there is no upper limit.
                if (this.eta != null)
                {
                    if (this.eta.Value < 1072915200000)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "eta.Value", "long",
                        "eta", "FcdTimestamp");
                    throw;
                }
                
                try
                {
                if (this.distanceToStopLine != null)
                {
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "distanceToStopLine.Value", "int",
                        "distanceToStopLine", "INTEGER");
                    throw;
                }
                
                try
                {
                if (this.predictedPositions != null)
                {
                    // Each entry is validated before the count is checked, so with 8 entries an
                    // invalid element is reported before the size error. A null entry throws when
                    // Validate is called on it, and that error also gets the index context.
                    for (int i = 0; i < this.predictedPositions.Count; i++)
                    {
                        try
                        {
                            this.predictedPositions[i].Validate();
                        }
                        
                        catch (Exception _e)
                        {
                            // The context carries both a bracketed index and an ASN.1-style
                            // number, for example "[2]" and "#2" for the third entry.
                            Asn1Exception.AppendContext(_e, "[" + i + "]", "TimedPositions",
                                "#" + i, "TimedPositions");
                            throw;
                        }
                    }
                    // An empty list is not the same as an absent one. A non-null list with 0
                    // entries fails here, while a null list skips the whole check.
                    if (this.predictedPositions.Count < 1)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.predictedPositions.Count > 7)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "predictedPositions", "predictedPositionsType",
                        "predictedPositions", "SEQUENCE OF");
                    throw;
                }
            }
            catch (Exception _e)
            {
                // Added after any field-level context, so the recorded path runs from the failing
                // field up to this type.
                Asn1Exception.AppendContext(_e, "", "IntersectionInformation", null, "IntersectionInformation");
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance with the same values. The string and nullable fields are assigned
        /// directly, which is enough because strings are immutable and nullables are value types.
        /// intersectionReferenceId and each list entry go through CopyUtil.CopyType. The list
        /// itself is rebuilt, so adding or removing entries on the copy leaves the source list
        /// unchanged, and a null list stays null.
        /// </summary>
        public override object Copy()
        {
            IntersectionInformation copy = new IntersectionInformation();
            copy.tlcId = this.tlcId;
            copy.intersectionReferenceId = CopyUtil.CopyType<ITS_Application.DSRC.IntersectionReferenceID>(this.intersectionReferenceId);
            copy.inboundArm = this.inboundArm;
            copy.outboundArm = this.outboundArm;
            copy.maneuver = this.maneuver;
            copy.eta = this.eta;
            copy.distanceToStopLine = this.distanceToStopLine;
            predictedPositionsType corpred = this.predictedPositions;
            predictedPositionsType copypred = null;
            if (corpred != null)
            {
                // A new list object is created and filled entry by entry, keeping the same order
                // and count as the source.
                copypred = new predictedPositionsType();
                for (int i = 0; i < corpred.Count; i++)
                {
                    copypred.Add(CopyUtil.CopyType<TimedPositions>(corpred[i]));
                }
            }
            copy.predictedPositions = copypred;
            return copy;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation as "name value" pairs inside a constructed
        /// value opened and closed through the helper. The two mandatory fields are always written
        /// and show &lt;&lt;&lt;NULL&gt;&gt;&gt; when unset. Optional fields appear only when
        /// present.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("tlcId ");
                if (this.tlcId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.tlcId);
                }
                prt.WriteLine(",");
                prt.Write("intersectionReferenceId ");
                if (this.intersectionReferenceId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.intersectionReferenceId);
                }
                // Each optional field writes its own leading comma and line break. When all
                // optional fields are null, the output ends after intersectionReferenceId with no
                // trailing comma.
                if (this.inboundArm != null)
                {
                    prt.WriteLine(",");
                    prt.Write("inboundArm ");
                    prt.Write(this.inboundArm.Value);
                }
                if (this.outboundArm != null)
                {
                    prt.WriteLine(",");
                    prt.Write("outboundArm ");
                    prt.Write(this.outboundArm.Value);
                }
                if (this.maneuver != null)
                {
                    prt.WriteLine(",");
                    prt.Write("maneuver ");
                    // Named values print as their identifiers. A value outside the enum falls back
                    // to its integer, so (maneuverType)7 prints as 7.
                    switch (this.maneuver.Value)
                    {
                        case maneuverType.straight:
                            prt.Write("straight");
                            break;
                        case maneuverType.left:
                            prt.Write("left");
                            break;
                        case maneuverType.right:
                            prt.Write("right");
                            break;
                        case maneuverType.uTurn:
                            prt.Write("uTurn");
                            break;
                        default:
                            prt.Write((int)this.maneuver);
                            break;
                    }
                }
                if (this.eta != null)
                {
                    prt.WriteLine(",");
                    prt.Write("eta ");
                    prt.Write(this.eta.Value);
                }
                if (this.distanceToStopLine != null)
                {
                    prt.WriteLine(",");
                    prt.Write("distanceToStopLine ");
                    prt.Write(this.distanceToStopLine.Value);
                }
                if (this.predictedPositions != null)
                {
                    prt.WriteLine(",");
                    prt.Write("predictedPositions ");
                    // The list gets its own nested constructed value, with entries separated by
                    // commas and no line breaks. A null entry prints as <<<NULL>>> instead of
                    // throwing.
                    prt.BeginConstructedValue();
                    for (int i = 0; i < this.predictedPositions.Count; i++)
                    {
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        if (this.predictedPositions[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(this.predictedPositions[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // On any failure the helper's indentation is reset before rethrowing, so a reused
                // helper does not keep the nesting left by the unfinished value.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form: one extension bit, a 6-bit presence map, then tlcId,
        /// intersectionReferenceId and each present optional field in declaration order. DecodePer
        /// reads the same items in the same order, so any reordering of fields or bits here must be
        /// matched there. The arm range, eta bound and list size are checked again just before each
        /// field is written.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The extension bit is always written as false, so this encoder never emits
                // extension additions.
                bool _extMarkerFound = false;
                byte[] _optionalsBitMap = new byte[1];   
                enc.Output.WriteBool(_extMarkerFound);    
                // Presence bits fill the byte from the top in declaration order, 0x80 for
                // inboundArm down to 0x4 for predictedPositions, and only those six bits are sent.
                // With inboundArm and eta present the byte is 0x90, and the bits written are
                // 100100.
                _optionalsBitMap[0] |= (byte)(this.inboundArm != null ? 0x80 : 0);
                _optionalsBitMap[0] |= (byte)(this.outboundArm != null ? 0x40 : 0);
                _optionalsBitMap[0] |= (byte)(this.maneuver != null ? 0x20 : 0);
                _optionalsBitMap[0] |= (byte)(this.eta != null ? 0x10 : 0);
                _optionalsBitMap[0] |= (byte)(this.distanceToStopLine != null ? 0x8 : 0);
                _optionalsBitMap[0] |= (byte)(this.predictedPositions != null ? 0x4 : 0);
                enc.Output.WriteBits(_optionalsBitMap, 0, 6);
                
                try
                {
                    // The 8 passed here is the fixed size Validate requires, and S0 is the same
                    // alphabet metadata used by Validate and DecodePer.
                    enc.EncodeKMCString(this.tlcId, 8, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "tlcId", "string",
                        "tlcId", "IA5String");
                    throw;
                }
                
                try
                {
                    // The nested type writes its own encoding, and DecodePer reads it back into a
                    // fresh instance through DecodeType.
                    enc.EncodeType(this.intersectionReferenceId);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "intersectionReferenceId", "DSRC.IntersectionReferenceID",
                        "intersectionReferenceId", "IntersectionReferenceID");
                    throw;
                }
                
                try
                {
                    if (this.inboundArm != null)
                    {
                        // Rejects a negative value, or one whose BitCount exceeds 4, before
                        // anything is written for this field. The offending value appears in the
                        // exception message.
                        if (enc.BitCount(this.inboundArm.Value) > 4 || this.inboundArm.Value < 0)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.inboundArm.Value.ToString());
                        }
                        enc.Output.Write4BitInt(this.inboundArm.Value);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "inboundArm.Value", "int",
                        "inboundArm", "ApproachID");
                    throw;
                }
                
                try
                {
                    if (this.outboundArm != null)
                    {
                        // Same check and 4-bit form as inboundArm. Its presence bit, 0x40, has
                        // already been written above.
                        if (enc.BitCount(this.outboundArm.Value) > 4 || this.outboundArm.Value < 0)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.outboundArm.Value.ToString());
                        }
                        enc.Output.Write4BitInt(this.outboundArm.Value);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "outboundArm.Value", "int",
                        "outboundArm", "ApproachID");
                    throw;
                }
                
                try
                {
                    if (this.maneuver != null)
                    {
                        // Written with the same enum metadata that DecodePer passes to DecodeEnum,
                        // so both sides use the same table.
                        enc.EncodeEnum((int)this.maneuver, _InternalMetadata.PerCodecMetaData.SortedEnum97);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "maneuver.Value", "maneuverType",
                        "maneuver", "ENUMERATED");
                    throw;
                }
                
                try
                {
                    if (this.eta != null)
                    {
                        // The bound is checked before subtracting, so the written offset is never
                        // negative. For eta = 1072915260000 the encoder writes the
                        // semi-constrained offset 60000.
                        if (this.eta.Value < 1072915200000)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.eta.Value.ToString());
                        }
                        enc.EncodeSemiconstrainedLongInteger(this.eta.Value - 1072915200000);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "eta.Value", "long",
                        "eta", "FcdTimestamp");
                    throw;
                }
                
                try
                {
                    if (this.distanceToStopLine != null)
                    {
                        // No bounds apply, so any Int32, negatives included, is written in the
                        // unconstrained integer form.
                        enc.EncodeUnconstrainedInteger((Int32)this.distanceToStopLine);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "distanceToStopLine.Value", "int",
                        "distanceToStopLine", "INTEGER");
                    throw;
                }
                
                try
                {
                    if (this.predictedPositions != null)
                    {
                        int i = 0;
                        // A list with 0 or 8 entries throws before any length is written, and the
                        // message includes the actual count.
                        if (this.predictedPositions.Count < 1 || this.predictedPositions.Count > 7)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.predictedPositions.Count.ToString());
                        }
                        // The count is written as a length constrained to 1..7, followed by each
                        // entry in list order. A failure is tagged with the entry index, then with
                        // predictedPositions, then with this type.
                        enc.EncodeConstrainedLength(this.predictedPositions.Count, 1, 7);
                        for (i = 0; i < this.predictedPositions.Count; i++)
                        {
                            try
                            {
                                enc.EncodeType(this.predictedPositions[i]);
                            }
                            
                            catch (Exception _e)
                            {
                                Asn1Exception.AppendContext(_e, "[" + i + "]", "TimedPositions",
                                    "#" + i, "TimedPositions");
                                throw;
                            }
                        }
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "predictedPositions", "predictedPositionsType",
                        "predictedPositions", "SEQUENCE OF");
                    throw;
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e, "", "IntersectionInformation", null, "IntersectionInformation");
                throw;
            }
        }

        /// <summary>
        /// Reads the layout that EncodePer writes. When it completes, every field has been
        /// overwritten, and absent optional fields are set to null, so a reused instance keeps
        /// nothing from before. The presence bits read first decide which optional fields follow.
        /// If the leading extension bit is set, extension additions from the sender are skipped
        /// after the known fields.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The extension bit comes first because EncodePer writes it before the presence
                // map.
                bool _extMarkerFound = dec.Input.ReadBool();
                byte[] _optionalsBitMap = new byte[1];
                // The six bits land in _optionalsBitMap[0] and are tested below with the masks
                // EncodePer sets, 0x80 through 0x4.
                dec.Input.ReadBits(_optionalsBitMap, 6);
                
                try
                {
                    this.tlcId = dec.DecodeKMCString(8, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "tlcId", "string",
                        "tlcId", "IA5String");
                    throw;
                }
                
                try
                {
                    // A fresh instance is decoded and assigned only after it succeeds, so a
                    // failure leaves the previous intersectionReferenceId in place.
                    ITS_Application.DSRC.IntersectionReferenceID _inner = new ITS_Application.DSRC.IntersectionReferenceID();
                    dec.DecodeType(_inner);
                    this.intersectionReferenceId = _inner;
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "intersectionReferenceId", "DSRC.IntersectionReferenceID",
                        "intersectionReferenceId", "IntersectionReferenceID");
                    throw;
                }
                
                // Each optional field is read only when its bit is set, in declaration order, and
                // a clear bit sets the field to null. Reading in a different order from EncodePer
                // would misalign every field after it.
                if ((_optionalsBitMap[0] & 0x80) != 0)
                {
                    try
                    {
                        // Four bits can hold only 0 to 15, the same range Validate allows, so no
                        // range check follows here.
                        this.inboundArm = dec.Input.Read4BitInt();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "inboundArm", "int",
                            "inboundArm", "ApproachID");
                        throw;
                    }
                }
                else
                {
                    this.inboundArm = null;
                }
                if ((_optionalsBitMap[0] & 0x40) != 0)
                {
                    try
                    {
                        this.outboundArm = dec.Input.Read4BitInt();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "outboundArm", "int",
                            "outboundArm", "ApproachID");
                        throw;
                    }
                }
                else
                {
                    this.outboundArm = null;
                }
                if ((_optionalsBitMap[0] & 0x20) != 0)
                {
                    try
                    {
                        // The decoded index is mapped back to a member through the same metadata
                        // table EncodePer uses, then cast to maneuverType.
                        this.maneuver = (maneuverType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum97);
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "maneuver", "maneuverType",
                            "maneuver", "ENUMERATED");
                        throw;
                    }
                }
                else
                {
                    this.maneuver = null;
                }
                if ((_optionalsBitMap[0] & 0x10) != 0)
                {
                    try
                    {
                        // The lower bound passed here matches the one EncodePer subtracts, so an
                        // offset of 60000 decodes back to 1072915260000.
                        this.eta = dec.DecodeSemiconstrainedLongInteger(1072915200000);
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "eta", "long",
                            "eta", "FcdTimestamp");
                        throw;
                    }
                }
                else
                {
                    this.eta = null;
                }
                if ((_optionalsBitMap[0] & 0x8) != 0)
                {
                    try
                    {
                        this.distanceToStopLine = dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "distanceToStopLine", "int",
                            "distanceToStopLine", "INTEGER");
                        throw;
                    }
                }
                else
                {
                    this.distanceToStopLine = null;
                }
                if ((_optionalsBitMap[0] & 0x4) != 0)
                {
                    try
                    {
                        // The list is built locally and assigned only after every entry decodes.
                        // Each DecodeConstrainedLength call yields a count in 1..7, and that many
                        // entries are appended to the same list until the decoder sets _eof. The
                        // index i in error contexts restarts with each batch.
                        predictedPositionsType _seqOf = new predictedPositionsType();
                        int i = 0;
                        int _length = 0;
                        bool _eof = false;
                        do
                        {
                            _length = dec.DecodeConstrainedLength(1, 7, out _eof);
                            for (i = 0; i < _length; i++)
                            {
                                try
                                {
                                    TimedPositions _inner = new TimedPositions();
                                    dec.DecodeType(_inner);
                                    _seqOf.Add(_inner);
                                }
                                
                                catch (Exception _e)
                                {
                                    Asn1Exception.AppendContext(_e, "[" + i + "]", "TimedPositions",
                                        "#" + i, "TimedPositions");
                                    throw;
                                }
                            }
                        }
                        while (!_eof);
                        this.predictedPositions = _seqOf;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "predictedPositions", "predictedPositionsType",
                            "predictedPositions", "SEQUENCE OF");
                        throw;
                    }
                }
                else
                {
                    this.predictedPositions = null;
                }
                // Reached only after all known fields. The preamble lists which extension
                // additions are present, and each one is skipped, so values from a sender with
                // extra fields still decode.
                if (_extMarkerFound)
                {
                    int _normallyAbsentsCount = 0;
                    byte[] _presenceBits = dec.DecodeExtensionPreamble(out _normallyAbsentsCount);
                    dec.SkipUnknownExtensions(_presenceBits, _normallyAbsentsCount, 0);
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e, "", "IntersectionInformation", null, "IntersectionInformation");
                throw;
            }
        }

        /// <summary>
        /// Writes XML elements named after the fields in declaration order and omits absent
        /// optional fields. With encodeContentOnly true, the outer IntersectionInformation element
        /// is left out. This method itself passes true for intersectionReferenceId and for each
        /// TimedPositions, because it opens their field elements itself. No range or size checks
        /// are made here; the only check is on maneuver.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("IntersectionInformation");
                }
                try
                {
                    enc.StartTag("tlcId");
                    enc.EncodeString(this.tlcId);
                    enc.EndTag("tlcId");
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "tlcId", "string",
                        "tlcId", "IA5String");
                    throw;
                }
                
                try
                {
                    enc.StartTag("intersectionReferenceId");
                    // True omits the nested type's own outer element, because the
                    // intersectionReferenceId element opened just before already wraps it.
                    enc.EncodeType(this.intersectionReferenceId, true); 
                    enc.EndTag("intersectionReferenceId");
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "intersectionReferenceId", "DSRC.IntersectionReferenceID",
                        "intersectionReferenceId", "IntersectionReferenceID");
                    throw;
                }
                
                if (this.inboundArm != null)
                {
                    try
                    {
                        enc.StartTag("inboundArm");
                        enc.EncodeInteger(this.inboundArm.Value);
                        enc.EndTag("inboundArm");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "inboundArm.Value", "int",
                            "inboundArm", "ApproachID");
                        throw;
                    }
                }
                if (this.outboundArm != null)
                {
                    try
                    {
                        enc.StartTag("outboundArm");
                        enc.EncodeInteger(this.outboundArm.Value);
                        enc.EndTag("outboundArm");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "outboundArm.Value", "int",
                            "outboundArm", "ApproachID");
                        throw;
                    }
                }
                if (this.maneuver != null)
                {
                    try
                    {
                        enc.StartTag("maneuver");
                        // Each maneuver is written as its identifier, for example "left", which
                        // DecodeXer matches by name. A value outside the four members throws
                        // instead of writing a number.
                        switch (this.maneuver.Value)
                        {
                            case maneuverType.straight:
                                enc.EncodeEnumerated("straight");
                                break;
                            case maneuverType.left:
                                enc.EncodeEnumerated("left");
                                break;
                            case maneuverType.right:
                                enc.EncodeEnumerated("right");
                                break;
                            case maneuverType.uTurn:
                                enc.EncodeEnumerated("uTurn");
                                break;
                            default:
                                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("maneuver");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "maneuver.Value", "maneuverType",
                            "maneuver", "ENUMERATED");
                        throw;
                    }
                }
                if (this.eta != null)
                {
                    try
                    {
                        enc.StartTag("eta");
                        enc.EncodeInteger(this.eta.Value);
                        enc.EndTag("eta");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "eta.Value", "long",
                            "eta", "FcdTimestamp");
                        throw;
                    }
                }
                if (this.distanceToStopLine != null)
                {
                    try
                    {
                        enc.StartTag("distanceToStopLine");
                        enc.EncodeInteger((Int32)this.distanceToStopLine);
                        enc.EndTag("distanceToStopLine");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "distanceToStopLine.Value", "int",
                            "distanceToStopLine", "INTEGER");
                        throw;
                    }
                }
                if (this.predictedPositions != null)
                {
                    try
                    {
                        predictedPositionsType _seqOf = this.predictedPositions;
                        int i = 0;
                        int _count = _seqOf.Count;
                        enc.StartTag("predictedPositions");
                        // Each entry sits in its own TimedPositions element inside
                        // predictedPositions. An empty list produces an empty predictedPositions
                        // element, because the 1..7 bound is not checked here.
                        for (i = 0; i < _count; i++)
                        {
                            try
                            {
                                enc.StartTag("TimedPositions");
                                enc.EncodeType(_seqOf[i], true); 
                                enc.EndTag("TimedPositions");
                            }
                            catch (Exception _e)
                            {
                                Asn1Exception.AppendContext(_e, "[" + i + "]", "TimedPositions",
                                    "#" + i, "TimedPositions");
                                throw;
                            }
                        }
                        enc.EndTag("predictedPositions");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "predictedPositions", "predictedPositionsType",
                            "predictedPositions", "SEQUENCE OF");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("IntersectionInformation");
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e, "", "IntersectionInformation", null, "IntersectionInformation");
                throw;
            }
        }

        /// <summary>
        /// Reads the elements EncodeXer writes, in the same fixed order. tlcId and
        /// intersectionReferenceId must be present. Each optional field is read only when
        /// HasStartTag finds its element, and is set to null otherwise. No range or size checks are
        /// made, so values Validate would reject, such as inboundArm 99, decode without error.
        /// Elements left after the known ones are skipped.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("IntersectionInformation");
                }
                // The mandatory field's tags are consumed outside the inner try. A missing tlcId
                // tag therefore fails with only the outer type context, not the tlcId context.
                dec.StartTag("tlcId"); 
                try
                {
                    this.tlcId = dec.DecodeString();
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "tlcId", "string",
                        "tlcId", "IA5String");
                    throw;
                }
                dec.EndTag("tlcId"); 
                dec.StartTag("intersectionReferenceId"); 
                try
                {
                    ITS_Application.DSRC.IntersectionReferenceID _inner1 = new ITS_Application.DSRC.IntersectionReferenceID();
                    // True matches EncodeXer: the intersectionReferenceId element read just above
                    // wraps the nested content, so the nested type reads no outer element of its
                    // own.
                    dec.DecodeType(_inner1, true); 
                    this.intersectionReferenceId = _inner1;
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "intersectionReferenceId", "DSRC.IntersectionReferenceID",
                        "intersectionReferenceId", "IntersectionReferenceID");
                    throw;
                }
                dec.EndTag("intersectionReferenceId"); 
                if (dec.HasStartTag("inboundArm", false))
                {
                    try
                    {
                        this.inboundArm = dec.DecodeInt();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "inboundArm.Value", "int",
                            "inboundArm", "ApproachID");
                        throw;
                    }
                    dec.EndTag("inboundArm");
                }
                else
                {
                    this.inboundArm = null;
                }
                if (dec.HasStartTag("outboundArm", false))
                {
                    try
                    {
                        this.outboundArm = dec.DecodeInt();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "outboundArm.Value", "int",
                            "outboundArm", "ApproachID");
                        throw;
                    }
                    dec.EndTag("outboundArm");
                }
                else
                {
                    this.outboundArm = null;
                }
                if (dec.HasStartTag("maneuver", false))
                {
                    try
                    {
                        // The maneuver arrives as an empty element whose name EmptyTag returns.
                        // Any name other than the four identifiers throws, with that name in the
                        // message.
                        string _t = dec.EmptyTag();
                        switch (_t)
                        {
                            case "straight":
                                this.maneuver = maneuverType.straight;
                                break;
                            case "left":
                                this.maneuver = maneuverType.left;
                                break;
                            case "right":
                                this.maneuver = maneuverType.right;
                                break;
                            case "uTurn":
                                this.maneuver = maneuverType.uTurn;
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + _t + "'");
                        }
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "maneuver.Value", "maneuverType",
                            "maneuver", "ENUMERATED");
                        throw;
                    }
                    dec.EndTag("maneuver");
                }
                else
                {
                    this.maneuver = null;
                }
                if (dec.HasStartTag("eta", false))
                {
                    try
                    {
                        this.eta = dec.DecodeLong();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "eta.Value", "long",
                            "eta", "FcdTimestamp");
                        throw;
                    }
                    dec.EndTag("eta");
                }
                else
                {
                    this.eta = null;
                }
                if (dec.HasStartTag("distanceToStopLine", false))
                {
                    try
                    {
                        this.distanceToStopLine = dec.DecodeInt();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "distanceToStopLine.Value", "int",
                            "distanceToStopLine", "INTEGER");
                        throw;
                    }
                    dec.EndTag("distanceToStopLine");
                }
                else
                {
                    this.distanceToStopLine = null;
                }
                if (dec.HasStartTag("predictedPositions", false))
                {
                    try
                    {
                        predictedPositionsType _seqOf = new predictedPositionsType();
                        try
                        {
                            // Entries are read until HasMoreItems reports none left. Zero entries
                            // give an empty list rather than null.
                            while (dec.HasMoreItems())
                            {
                                TimedPositions _inner = new TimedPositions();
                                dec.StartTag("TimedPositions"); 
                                dec.DecodeType(_inner, true); 
                                _seqOf.Add(_inner);
                                dec.EndTag("TimedPositions");
                            }
                        }
                        catch (Exception _e)
                        {
                            // An entry is added after its content decodes but before its end tag
                            // is read. A failure inside the content therefore reports _seqOf.Count
                            // as that entry's index, so after two good entries the error shows
                            // "[2]".
                            Asn1Exception.AppendContext(_e, "[" + _seqOf.Count + "]", "TimedPositions",
                                "#" + _seqOf.Count, "TimedPositions");
                            throw;
                        }
                        this.predictedPositions = _seqOf;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "predictedPositions", "predictedPositionsType",
                            "predictedPositions", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("predictedPositions");
                }
                else
                {
                    this.predictedPositions = null;
                }
                // Any elements not matched above are skipped, so the closing tag can still be
                // read.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("IntersectionInformation");
                }
            }
            catch (Asn1Exception _e)
            {
                // Only Asn1Exception is caught at this level. Other exception types leave without
                // the IntersectionInformation context, whereas the other methods in this class
                // catch Exception.
                Asn1Exception.AppendContext(_e, "", "IntersectionInformation", null, "IntersectionInformation");
                throw;
            }
        }
    }
}
