/*
 * Holds one ASN.1 SEQUENCE value with twelve fields (bounded integers, a nested list, a bit string
 * and a two-valued enumeration) and moves it through validation, equality, copying, value-notation
 * printing, and PER and XER encoding and decoding. Every method visits the fields in the same
 * declared order. PER writes no field names and the XER decoder expects elements in sequence, so
 * that order is part of the wire format in both directions. Validate checks ranges, non-null
 * references, the 20-bit occupant string and the enumeration. The PER encoder repeats only some of
 * these checks, and the decoders check none of them. Each failing step attaches the field's
 * context and then the container's context before rethrowing.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using ITS_Application.ITS_Container;
namespace ITS_Application.DENM_PDU_Descriptions
{
#nullable enable

/// <summary>
/// The DataContract and DataMember names match the property names, so JSON or XML produced through
/// System.Runtime.Serialization uses the same field names as the ASN.1 schema. IsRequired makes
/// every member mandatory in that form as well.
/// </summary>
[Serializable]
[DataContract(Namespace = "DENM-PDU-Descriptions", Name = "ImpactReductionContainer")]
public class ImpactReductionContainer : BaseType
{
    /// <summary>
    /// Validate allows 1..100. The PER encoder subtracts 1 and writes 7 bits, so 1 goes out as 0
    /// and 100 goes out as 99. Value notation prints 1 as oneCentimeter and 100 as unavailable.
    /// </summary>
    [DataMember(Name = "heightLonCarrLeft", IsRequired = true)]
    public int heightLonCarrLeft { get; set; }
    /// <summary>
    /// Same rules as the left-side height: range 1..100, a 7-bit PER offset from 1, and the same
    /// two named values when printed.
    /// </summary>
    [DataMember(Name = "heightLonCarrRight", IsRequired = true)]
    public int heightLonCarrRight { get; set; }
    /// <summary>
    /// Validate allows 1..127, which fills the 7-bit PER field exactly once the value is offset by
    /// 1 (127 becomes 126). Value notation names 1 and 127.
    /// </summary>
    [DataMember(Name = "posLonCarrLeft", IsRequired = true)]
    public int posLonCarrLeft { get; set; }
    /// <summary>
    /// Same range, PER width and named values as posLonCarrLeft.
    /// </summary>
    [DataMember(Name = "posLonCarrRight", IsRequired = true)]
    public int posLonCarrRight { get; set; }
    /// <summary>
    /// The type is nullable, but the member is required: Validate rejects null, and the PER and XER
    /// encoders dereference it with the null-forgiving operator. A freshly constructed instance
    /// therefore has to be given a list before it is validated or encoded.
    /// </summary>
    [DataMember(Name = "positionOfPillars", IsRequired = true)]
    public ITS_Container.PositionOfPillars? positionOfPillars { get; set; }
    /// <summary>
    /// Validate allows 1..63. In PER this is the only field written in 6 bits (63 becomes 62,
    /// binary 111110). Value notation names 1 as tenCentimeters and 63 as unavailable.
    /// </summary>
    [DataMember(Name = "posCentMass", IsRequired = true)]
    public int posCentMass { get; set; }
    /// <summary>
    /// Range 1..127, written as a 7-bit offset in PER. Value notation names 1 and 127.
    /// </summary>
    [DataMember(Name = "wheelBaseVehicle", IsRequired = true)]
    public int wheelBaseVehicle { get; set; }
    /// <summary>
    /// Range 1..255, written as an 8-bit offset in PER, so 255 becomes 254 (0xFE). Value notation
    /// names 1 as point4Meters and 255 as unavailable.
    /// </summary>
    [DataMember(Name = "turningRadius", IsRequired = true)]
    public int turningRadius { get; set; }
    /// <summary>
    /// Range 1..20, written as a 5-bit offset in PER. Any value up to 32 fits those 5 bits, so the
    /// width alone does not enforce the 20 limit; Validate does.
    /// </summary>
    [DataMember(Name = "posFrontAx", IsRequired = true)]
    public int posFrontAx { get; set; }
    /// <summary>
    /// Must hold exactly 20 bits. Bits 0..19 carry the row and seat names printed in value
    /// notation: five bits per row, for four rows.
    /// </summary>
    [DataMember(Name = "positionOfOccupants", IsRequired = true)]
    public BitStringWithNamedBits? positionOfOccupants { get; set; }
    /// <summary>
    /// Range 1..1024, encoded in PER as a 10-bit constrained integer offset by 1. The top value
    /// 1024 becomes 1023, the largest number 10 bits can hold.
    /// </summary>
    [DataMember(Name = "vehicleMass", IsRequired = true)]
    public int vehicleMass { get; set; }
    /// <summary>
    /// A value type, so it is never null. Validate accepts only underlying values 0 and 1, and the
    /// printing and XER paths give names only to the request and response members.
    /// </summary>
    [DataMember(Name = "requestResponseIndication", IsRequired = true)]
    public ITS_Container.RequestResponseIndication requestResponseIndication { get; set; }
    #region IEquatable

    /// <summary>
    /// Equality compares every field. Two null references count as equal, and one null against one
    /// set value counts as unequal.
    /// </summary>
    public override Boolean Equals(object right)
    {
        if (right == null)
            return false;
        if (ReferenceEquals(this, right))
            return true;
        // Comparing exact runtime types makes an instance of a derived class unequal to a base
        // instance even when all fields match. It also guarantees that the cast below yields a
        // non-null t.
        if (GetType() != right.GetType())
            return false;
        var t = right as ImpactReductionContainer;
        if (heightLonCarrLeft != t.heightLonCarrLeft)
            return false;
        if (heightLonCarrRight != t.heightLonCarrRight)
            return false;
        if (posLonCarrLeft != t.posLonCarrLeft)
            return false;
        if (posLonCarrRight != t.posLonCarrRight)
            return false;
        // Lists are compared element by element through Comparer.CompareSeqOf rather than by
        // reference, so two separately decoded lists with the same contents compare equal.
        if (positionOfPillars != null) {
            if (!(
              Comparer.CompareSeqOf(positionOfPillars, t.positionOfPillars))) {
                return false;
            }
        }
        else {
            if (t.positionOfPillars != null) {
                return false;
            }
        }
        if (posCentMass != t.posCentMass)
            return false;
        if (wheelBaseVehicle != t.wheelBaseVehicle)
            return false;
        if (turningRadius != t.turningRadius)
            return false;
        if (posFrontAx != t.posFrontAx)
            return false;
        // The bit string's own Equals decides content equality. The left operand is known to be
        // non-null here, so the call cannot fail on it.
        if (positionOfOccupants != null) {
            if (!(
              positionOfOccupants.Equals((object?)t.positionOfOccupants))) {
                return false;
            }
        }
        else {
            if (t.positionOfOccupants != null) {
                return false;
            }
        }
        if (vehicleMass != t.vehicleMass)
            return false;
        if (requestResponseIndication != t.requestResponseIndication)
            return false;
        return true;
    }

    /// <summary>
    /// Hashes are combined with XOR, starting from the runtime type's hash. Fields that hold equal
    /// values in swapped positions cancel out: left height 3 with right height 5 hashes the same as
    /// 5 with 3. That is allowed, because equal objects still get equal hashes.
    /// </summary>
    public override Int32 GetHashCode()
    {
        Int32 result = GetType().GetHashCode();
        result ^= heightLonCarrLeft.GetHashCode();
        result ^= heightLonCarrRight.GetHashCode();
        result ^= posLonCarrLeft.GetHashCode();
        result ^= posLonCarrRight.GetHashCode();
        // A null list adds nothing to the hash. This keeps the hash consistent with Equals, which
        // treats two null lists as equal.
        if(positionOfPillars != null)
            result ^= Comparer.HashSeqOf(positionOfPillars);
        result ^= posCentMass.GetHashCode();
        result ^= wheelBaseVehicle.GetHashCode();
        result ^= turningRadius.GetHashCode();
        result ^= posFrontAx.GetHashCode();
        if(positionOfOccupants != null)
            result ^= positionOfOccupants.GetHashCode();
        result ^= vehicleMass.GetHashCode();
        result ^= requestResponseIndication.GetHashCode();
        return result;
    }
    #endregion IEquatable

    #region Asn1Type
    /// <summary>
    /// The returned name is the ASN.1 type name that the shared error context also uses for this
    /// container.
    /// </summary>
    public override string GetAsn1TypeName() => "ImpactReductionContainer";

    /// <summary>
    /// Checks run in field order and stop at the first failure. The failure is rethrown after
    /// AppendContext records the field, then again after the outer catch records the container, so
    /// the message reads from the field outward.
    /// </summary>
    public override void Validate()
    {
        try {
            try {
                // Example: heightLonCarrLeft = 0 fails the lower bound here, and 101 fails the
                // upper bound on the next check. Both raise the same valueRange error before any
                // other field is examined.
                if (heightLonCarrLeft < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (heightLonCarrLeft > 100) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrLeft", "int", "heightLonCarrLeft", "HeightLonCarr", false);
                throw;
            }
            try {
                if (heightLonCarrRight < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (heightLonCarrRight > 100) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrRight", "int", "heightLonCarrRight", "HeightLonCarr", false);
                throw;
            }
            try {
                if (posLonCarrLeft < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (posLonCarrLeft > 127) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrLeft", "int", "posLonCarrLeft", "PosLonCarr", false);
                throw;
            }
            try {
                if (posLonCarrRight < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (posLonCarrRight > 127) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrRight", "int", "posLonCarrRight", "PosLonCarr", false);
                throw;
            }
            try {
                // A null list is reported as a null component, an invalid-data error, rather than
                // as a size violation.
                if (positionOfPillars == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                // The list's own Validate runs first, so an error inside its elements surfaces
                // before anything below and carries the positionOfPillars context added by the
                // outer catch.
                positionOfPillars!.Validate();
                try {
                    if (positionOfPillars.Count < 1) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (positionOfPillars.Count > 3) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                } catch (Exception) {
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfPillars", "ITS_Container.PositionOfPillars", "positionOfPillars", "PositionOfPillars", false);
                throw;
            }
            try {
                if (posCentMass < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (posCentMass > 63) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posCentMass", "int", "posCentMass", "PosCentMass", false);
                throw;
            }
            try {
                if (wheelBaseVehicle < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (wheelBaseVehicle > 127) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "wheelBaseVehicle", "int", "wheelBaseVehicle", "WheelBaseVehicle", false);
                throw;
            }
            try {
                if (turningRadius < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (turningRadius > 255) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "turningRadius", "int", "turningRadius", "TurningRadius", false);
                throw;
            }
            try {
                if (posFrontAx < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (posFrontAx > 20) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posFrontAx", "int", "posFrontAx", "PosFrontAx", false);
                throw;
            }
            try {
                // Null is reported as a null component, and only then is the length checked.
                if (positionOfOccupants == null) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                // The cast exposes the underlying BitString's Count. Exactly 20 bits are required,
                // so both 19 and 21 fail with a size-constraint error.
                if (((BitString)positionOfOccupants!).Count != 20) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfOccupants", "Lanviria.Asn1.BitStringWithNamedBits", "positionOfOccupants", "PositionOfOccupants", false);
                throw;
            }
            try {
                if (vehicleMass < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                if (vehicleMass > 1024) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "vehicleMass", "int", "vehicleMass", "VehicleMass", false);
                throw;
            }
            try {
                // Copying the property into a local and casting it to uint rejects out-of-range
                // values on both sides with one comparison. For example, an enum holding -1
                // becomes 4294967295 and fails, and 2 also fails; only 0 and 1 pass.
                RequestResponseIndication tempEnum = requestResponseIndication;
                if ((uint)tempEnum > 1) {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "requestResponseIndication", "ITS_Container.RequestResponseIndication", "requestResponseIndication", "RequestResponseIndication", false);
                throw;
            }
        } catch (Exception e) {
            // This outer catch adds an empty field name with the container type name. Every field
            // error therefore ends up tagged with both the field and ImpactReductionContainer.
            Asn1Exception.AppendContext(e, "", "ImpactReductionContainer", null, "ImpactReductionContainer", false);
            throw;
        }
    }
    #endregion Asn1Type

    /// <summary>
    /// Produces a deep copy. Integers and the enum are copied by value, the pillar list goes
    /// through its own Copy, and the bit string goes through CopyUtil.CopyBitString. The null check
    /// on the list keeps an unset list unset in the copy.
    /// </summary>
    public override Object Copy() {
        return new ImpactReductionContainer {
            heightLonCarrLeft = this.heightLonCarrLeft,
            heightLonCarrRight = this.heightLonCarrRight,
            posLonCarrLeft = this.posLonCarrLeft,
            posLonCarrRight = this.posLonCarrRight,
            positionOfPillars = this.positionOfPillars == null? null: (ITS_Container.PositionOfPillars)this.positionOfPillars.Copy(),
            posCentMass = this.posCentMass,
            wheelBaseVehicle = this.wheelBaseVehicle,
            turningRadius = this.turningRadius,
            posFrontAx = this.posFrontAx,
            positionOfOccupants = (BitStringWithNamedBits?)CopyUtil.CopyBitString(this.positionOfOccupants),
            vehicleMass = this.vehicleMass,
            requestResponseIndication = this.requestResponseIndication
        };
    }
    /// <summary>
    /// Writes the value in ASN.1 value notation, one field per line, with commas between fields. An
    /// integer equal to the bottom or top of its range is printed by name; any other integer is
    /// printed as a number.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
        try {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("heightLonCarrLeft ");
            // Example: 1 prints oneCentimeter, 100 prints unavailable, and 42 prints 42. A value
            // outside the range, such as 0, falls to the default branch and is printed as a
            // number, because printing does not validate.
            switch (heightLonCarrLeft) {
                case 1: {
                    prt.Write("oneCentimeter");
                    break;
                }
                case 100: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(heightLonCarrLeft);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("heightLonCarrRight ");
            switch (heightLonCarrRight) {
                case 1: {
                    prt.Write("oneCentimeter");
                    break;
                }
                case 100: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(heightLonCarrRight);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("posLonCarrLeft ");
            switch (posLonCarrLeft) {
                case 1: {
                    prt.Write("oneCentimeter");
                    break;
                }
                case 127: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(posLonCarrLeft);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("posLonCarrRight ");
            switch (posLonCarrRight) {
                case 1: {
                    prt.Write("oneCentimeter");
                    break;
                }
                case 127: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(posLonCarrRight);
                    break;
                }
            }
            // A null list is printed as the marker <<<NULL>>> instead of failing, so an incomplete
            // instance can still be dumped for inspection.
            ITS_Container.PositionOfPillars? sequenceOf = positionOfPillars;
            prt.WriteLine(",");
            prt.Write("positionOfPillars ");
            if (sequenceOf == null) {
                prt.Write("<<<NULL>>>");
            }
            else {
                sequenceOf.PrintAsn1ValueNotation(prt);
            }
            prt.WriteLine(",");
            prt.Write("posCentMass ");
            switch (posCentMass) {
                case 1: {
                    prt.Write("tenCentimeters");
                    break;
                }
                case 63: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(posCentMass);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("wheelBaseVehicle ");
            switch (wheelBaseVehicle) {
                case 1: {
                    prt.Write("tenCentimeters");
                    break;
                }
                case 127: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(wheelBaseVehicle);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("turningRadius ");
            switch (turningRadius) {
                case 1: {
                    prt.Write("point4Meters");
                    break;
                }
                case 255: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(turningRadius);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("posFrontAx ");
            switch (posFrontAx) {
                case 1: {
                    prt.Write("tenCentimeters");
                    break;
                }
                case 20: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(posFrontAx);
                    break;
                }
            }
            // The bit string gets the same null marker treatment as the pillar list before its
            // bits are printed.
            BitStringWithNamedBits? positionOfOccupantsLocal = positionOfOccupants;
            prt.WriteLine(",");
            prt.Write("positionOfOccupants ");
            if (positionOfOccupantsLocal == null) {
                prt.Write("<<<NULL>>>");
            }
            else {
                // The delegate maps a bit index to its name, with five names per row for rows 1..4
                // covering indices 0..19. Any other index returns null, which leaves that bit
                // without a name when PrintBitString renders it.
                prt.PrintBitString(positionOfOccupantsLocal, delegate(int index) {
                    switch (index) {
                        case 0: { return "row1LeftOccupied"; }
                        case 1: { return "row1RightOccupied"; }
                        case 2: { return "row1MidOccupied"; }
                        case 3: { return "row1NotDetectable"; }
                        case 4: { return "row1NotPresent"; }
                        case 5: { return "row2LeftOccupied"; }
                        case 6: { return "row2RightOccupied"; }
                        case 7: { return "row2MidOccupied"; }
                        case 8: { return "row2NotDetectable"; }
                        case 9: { return "row2NotPresent"; }
                        case 10: { return "row3LeftOccupied"; }
                        case 11: { return "row3RightOccupied"; }
                        case 12: { return "row3MidOccupied"; }
                        case 13: { return "row3NotDetectable"; }
                        case 14: { return "row3NotPresent"; }
                        case 15: { return "row4LeftOccupied"; }
                        case 16: { return "row4RightOccupied"; }
                        case 17: { return "row4MidOccupied"; }
                        case 18: { return "row4NotDetectable"; }
                        case 19: { return "row4NotPresent"; }
                        default: { return null; }
                    }
                });
            }
            prt.WriteLine(",");
            prt.Write("vehicleMass ");
            switch (vehicleMass) {
                case 1: {
                    prt.Write("hundredKg");
                    break;
                }
                case 1024: {
                    prt.Write("unavailable");
                    break;
                }
                default: {
                    prt.Write(vehicleMass);
                    break;
                }
            }
            prt.WriteLine(",");
            prt.Write("requestResponseIndication ");
            // The two named members print by name.
            switch (requestResponseIndication) {
                case RequestResponseIndication.request: {
                    prt.Write("request");
                    break;
                }
                case RequestResponseIndication.response: {
                    prt.Write("response");
                    break;
                }
                // An enum value with no name, such as 2, is printed as its raw integer. Printing
                // shows the bad value, while XER encoding and Validate reject it.
                default: {
                    prt.Write((int)requestResponseIndication);
                    break;
                }
            }
            prt.EndConstructedValue();
        } catch (Exception) {
            prt.ResetIndent();
            throw;
        }
    }
    /// <summary>
    /// Writes the fields as PER in declared order, with no field names and no presence bits,
    /// because every field is mandatory. DecodePer must read them back in exactly this order and
    /// width; reordering either method breaks the round trip.
    /// </summary>
    protected override void EncodePer(PerEncoder enc) {
        try {
            try {
                // Each integer is stored as its offset from the lower bound 1. A value is rejected
                // if it is below 1 or if BitCount of the offset exceeds the field width. Example:
                // 100 goes out as 99, binary 1100011, in 7 bits. The error text appends the
                // offending value.
                if (enc.BitCount(heightLonCarrLeft - 1) > 7 || heightLonCarrLeft < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + heightLonCarrLeft.ToString());
                }
                enc.Output.Write7BitInt(heightLonCarrLeft - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrLeft", "int", "heightLonCarrLeft", "HeightLonCarr", false);
                throw;
            }
            try {
                if (enc.BitCount(heightLonCarrRight - 1) > 7 || heightLonCarrRight < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + heightLonCarrRight.ToString());
                }
                enc.Output.Write7BitInt(heightLonCarrRight - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrRight", "int", "heightLonCarrRight", "HeightLonCarr", false);
                throw;
            }
            try {
                if (enc.BitCount(posLonCarrLeft - 1) > 7 || posLonCarrLeft < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + posLonCarrLeft.ToString());
                }
                enc.Output.Write7BitInt(posLonCarrLeft - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrLeft", "int", "posLonCarrLeft", "PosLonCarr", false);
                throw;
            }
            try {
                if (enc.BitCount(posLonCarrRight - 1) > 7 || posLonCarrRight < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + posLonCarrRight.ToString());
                }
                enc.Output.Write7BitInt(posLonCarrRight - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrRight", "int", "posLonCarrRight", "PosLonCarr", false);
                throw;
            }
            try {
                // The null-forgiving operator only silences the compiler. A null list fails at
                // this call instead of being reported as a null component, which Validate does
                // when it is called first.
                positionOfPillars!.EncodePer(enc);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfPillars", "ITS_Container.PositionOfPillars", "positionOfPillars", "PositionOfPillars", false);
                throw;
            }
            try {
                // Uses a 6-bit field with the same offset rule. Example: 63 becomes 62 and fits,
                // while 66 would become 65, which needs 7 bits, and is rejected.
                if (enc.BitCount(posCentMass - 1) > 6 || posCentMass < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + posCentMass.ToString());
                }
                enc.Output.Write6BitInt(posCentMass - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posCentMass", "int", "posCentMass", "PosCentMass", false);
                throw;
            }
            try {
                if (enc.BitCount(wheelBaseVehicle - 1) > 7 || wheelBaseVehicle < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + wheelBaseVehicle.ToString());
                }
                enc.Output.Write7BitInt(wheelBaseVehicle - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "wheelBaseVehicle", "int", "wheelBaseVehicle", "WheelBaseVehicle", false);
                throw;
            }
            try {
                // Uses an 8-bit field. Example: 255 becomes 254, which fits in one byte.
                if (enc.BitCount(turningRadius - 1) > 8 || turningRadius < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + turningRadius.ToString());
                }
                enc.Output.Write8BitInt(turningRadius - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "turningRadius", "int", "turningRadius", "TurningRadius", false);
                throw;
            }
            try {
                // Uses a 5-bit field. Example: 20 becomes 19, binary 10011.
                if (enc.BitCount(posFrontAx - 1) > 5 || posFrontAx < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + posFrontAx.ToString());
                }
                enc.Output.Write5BitInt(posFrontAx - 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posFrontAx", "int", "posFrontAx", "PosFrontAx", false);
                throw;
            }
            try {
                // The bit string is encoded with a fixed length of 20, the same length that
                // Validate requires and DecodePer expects.
                enc.EncodeBitStringWithNamedBits(positionOfOccupants!, 20);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfOccupants", "Lanviria.Asn1.BitStringWithNamedBits", "positionOfOccupants", "PositionOfOccupants", false);
                throw;
            }
            try {
                // The width check here is 10 bits, and the value goes through
                // EncodeConstrainedInteger instead of a fixed-width write helper. Example: 1024
                // becomes 1023, all ten bits set.
                if (enc.BitCount(vehicleMass - 1) > 10 || vehicleMass < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + vehicleMass.ToString());
                }
                enc.EncodeConstrainedInteger(vehicleMass - 1, 10);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "vehicleMass", "int", "vehicleMass", "VehicleMass", false);
                throw;
            }
            try {
                // The enum is encoded through the SortedEnum5 metadata table, which DecodePer also
                // uses. Both directions must share that table so an index written here maps back
                // to the same member.
                enc.EncodeEnum((int)requestResponseIndication, _InternalMetadata.PerCodecMetaData.SortedEnum5);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "requestResponseIndication", "ITS_Container.RequestResponseIndication", "requestResponseIndication", "RequestResponseIndication", false);
                throw;
            }
        } catch (Exception e) {
            Asn1Exception.AppendContext(e, "", "ImpactReductionContainer", null, "ImpactReductionContainer", false);
            throw;
        }
    }
    /// <summary>
    /// Reads the fields in the same order and widths that EncodePer writes them, adding the lower
    /// bound 1 back to each integer. No range checks run here, so decoded values meet the schema
    /// limits only once Validate has been called.
    /// </summary>
    protected override void DecodePer(PerDecoder dec) {
        try {
            try {
                // Inverse of the encoder's offset: 7 bits read as 0 give 1, and 99 gives 100.
                heightLonCarrLeft = 1 + dec.Input.Read7BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrLeft", "int", "heightLonCarrLeft", "HeightLonCarr", false);
                throw;
            }
            try {
                heightLonCarrRight = 1 + dec.Input.Read7BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrRight", "int", "heightLonCarrRight", "HeightLonCarr", false);
                throw;
            }
            try {
                posLonCarrLeft = 1 + dec.Input.Read7BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrLeft", "int", "posLonCarrLeft", "PosLonCarr", false);
                throw;
            }
            try {
                posLonCarrRight = 1 + dec.Input.Read7BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrRight", "int", "posLonCarrRight", "PosLonCarr", false);
                throw;
            }
            try {
                // The list is decoded into a new instance and assigned only after it succeeds. If
                // decoding throws, the property keeps its previous value instead of holding a
                // half-filled list.
                ITS_Container.PositionOfPillars temp = new ITS_Application.ITS_Container.PositionOfPillars();
                temp.DecodePer(dec);
                positionOfPillars = temp;
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfPillars", "ITS_Container.PositionOfPillars", "positionOfPillars", "PositionOfPillars", false);
                throw;
            }
            try {
                // Reads 6 bits and adds 1, mirroring the 6-bit write in EncodePer.
                posCentMass = 1 + dec.Input.Read6BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posCentMass", "int", "posCentMass", "PosCentMass", false);
                throw;
            }
            try {
                wheelBaseVehicle = 1 + dec.Input.Read7BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "wheelBaseVehicle", "int", "wheelBaseVehicle", "WheelBaseVehicle", false);
                throw;
            }
            try {
                // Reads 8 bits and adds 1, so a read value of 254 restores 255.
                turningRadius = 1 + dec.Input.Read8BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "turningRadius", "int", "turningRadius", "TurningRadius", false);
                throw;
            }
            try {
                // Reads 5 bits and adds 1.
                posFrontAx = 1 + dec.Input.Read5BitInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posFrontAx", "int", "posFrontAx", "PosFrontAx", false);
                throw;
            }
            try {
                // Reads exactly 20 bits, matching the fixed length passed to the encoder.
                positionOfOccupants = dec.DecodeBitStringWithNamedBits(20);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfOccupants", "Lanviria.Asn1.BitStringWithNamedBits", "positionOfOccupants", "PositionOfOccupants", false);
                throw;
            }
            try {
                // The width 10 and the 1 passed here pair with the encoder's 10-bit field and its
                // subtraction of 1.
                vehicleMass = dec.DecodeConstrainedInteger(10, 1);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "vehicleMass", "int", "vehicleMass", "VehicleMass", false);
                throw;
            }
            try {
                // Decodes through the same SortedEnum5 table that EncodePer uses.
                requestResponseIndication = (RequestResponseIndication)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum5);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "requestResponseIndication", "ITS_Container.RequestResponseIndication", "requestResponseIndication", "RequestResponseIndication", false);
                throw;
            }
        } catch (Exception e) {
            Asn1Exception.AppendContext(e, "", "ImpactReductionContainer", null, "ImpactReductionContainer", false);
            throw;
        }
    }
    /// <summary>
    /// Writes the fields as XER, each in an element named after its field, in declared order.
    /// Unlike PER, the integers are written as plain numbers with no offset and no range check.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
        try {
            // When a parent encodes this value as one of its own fields, it passes
            // encodeContentOnly and supplies the enclosing element itself, so the type-named
            // wrapper is skipped.
            if (!encodeContentOnly) {
                enc.StartTag("ImpactReductionContainer");
            }
            try {
                enc.StartTag("heightLonCarrLeft");
                enc.EncodeInteger(heightLonCarrLeft);
                enc.EndTag("heightLonCarrLeft");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrLeft", "int", "heightLonCarrLeft", "HeightLonCarr", false);
                throw;
            }
            try {
                enc.StartTag("heightLonCarrRight");
                enc.EncodeInteger(heightLonCarrRight);
                enc.EndTag("heightLonCarrRight");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrRight", "int", "heightLonCarrRight", "HeightLonCarr", false);
                throw;
            }
            try {
                enc.StartTag("posLonCarrLeft");
                enc.EncodeInteger(posLonCarrLeft);
                enc.EndTag("posLonCarrLeft");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrLeft", "int", "posLonCarrLeft", "PosLonCarr", false);
                throw;
            }
            try {
                enc.StartTag("posLonCarrRight");
                enc.EncodeInteger(posLonCarrRight);
                enc.EndTag("posLonCarrRight");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrRight", "int", "posLonCarrRight", "PosLonCarr", false);
                throw;
            }
            try {
                enc.StartTag("positionOfPillars");
                // The nested list is encoded with content only set, so its elements sit directly
                // inside the positionOfPillars element without a second wrapper tag.
                positionOfPillars!.EncodeXer(enc, true);
                enc.EndTag("positionOfPillars");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfPillars", "ITS_Container.PositionOfPillars", "positionOfPillars", "PositionOfPillars", false);
                throw;
            }
            try {
                enc.StartTag("posCentMass");
                enc.EncodeInteger(posCentMass);
                enc.EndTag("posCentMass");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posCentMass", "int", "posCentMass", "PosCentMass", false);
                throw;
            }
            try {
                enc.StartTag("wheelBaseVehicle");
                enc.EncodeInteger(wheelBaseVehicle);
                enc.EndTag("wheelBaseVehicle");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "wheelBaseVehicle", "int", "wheelBaseVehicle", "WheelBaseVehicle", false);
                throw;
            }
            try {
                enc.StartTag("turningRadius");
                enc.EncodeInteger(turningRadius);
                enc.EndTag("turningRadius");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "turningRadius", "int", "turningRadius", "TurningRadius", false);
                throw;
            }
            try {
                enc.StartTag("posFrontAx");
                enc.EncodeInteger(posFrontAx);
                enc.EndTag("posFrontAx");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posFrontAx", "int", "posFrontAx", "PosFrontAx", false);
                throw;
            }
            try {
                enc.StartTag("positionOfOccupants");
                enc.EncodeBitString(positionOfOccupants!);
                enc.EndTag("positionOfOccupants");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfOccupants", "Lanviria.Asn1.BitStringWithNamedBits", "positionOfOccupants", "PositionOfOccupants", false);
                throw;
            }
            try {
                enc.StartTag("vehicleMass");
                enc.EncodeInteger(vehicleMass);
                enc.EndTag("vehicleMass");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "vehicleMass", "int", "vehicleMass", "VehicleMass", false);
                throw;
            }
            try {
                enc.StartTag("requestResponseIndication");
                // Only request and response have XER names. Any other value throws notEnumerated,
                // so an unvalidated bad enum cannot be written as XER, even though value notation
                // prints it as a number.
                switch(requestResponseIndication) {
                    case RequestResponseIndication.request: {
                        // EncodeEnumerated receives the member name, which DecodeXer reads back
                        // from the element through EmptyTag.
                        enc.EncodeEnumerated("request", false);
                        break;
                    }
                    case RequestResponseIndication.response: {
                        enc.EncodeEnumerated("response", false);
                        break;
                    }
                default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("requestResponseIndication");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "requestResponseIndication", "ITS_Container.RequestResponseIndication", "requestResponseIndication", "RequestResponseIndication", false);
                throw;
            }
            // The closing wrapper tag is written only when the opening one was, so start and end
            // stay paired in both modes.
            if (!encodeContentOnly) {
                enc.EndTag("ImpactReductionContainer");
            }
        } catch (Exception e) {
            Asn1Exception.AppendContext(e, "", "ImpactReductionContainer", null, "ImpactReductionContainer", false);
            throw;
        }
    }
    /// <summary>
    /// Expects the field elements strictly in declared order. A missing or reordered element fails
    /// at the StartTag call for the expected name. The integers are parsed without range checks.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("ImpactReductionContainer");
            }
            // The tag calls sit outside the per-field try blocks. A tag mismatch therefore gets
            // only the container context from the outer catch, not a field context.
            dec.StartTag("heightLonCarrLeft");
            try {
                heightLonCarrLeft = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrLeft", "int", "heightLonCarrLeft", "HeightLonCarr", false);
                throw;
            }
            dec.EndTag("heightLonCarrLeft");
            dec.StartTag("heightLonCarrRight");
            try {
                heightLonCarrRight = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "heightLonCarrRight", "int", "heightLonCarrRight", "HeightLonCarr", false);
                throw;
            }
            dec.EndTag("heightLonCarrRight");
            dec.StartTag("posLonCarrLeft");
            try {
                posLonCarrLeft = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrLeft", "int", "posLonCarrLeft", "PosLonCarr", false);
                throw;
            }
            dec.EndTag("posLonCarrLeft");
            dec.StartTag("posLonCarrRight");
            try {
                posLonCarrRight = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posLonCarrRight", "int", "posLonCarrRight", "PosLonCarr", false);
                throw;
            }
            dec.EndTag("posLonCarrRight");
            dec.StartTag("positionOfPillars");
            try {
                // As in DecodePer, the list is built separately and assigned only after it
                // decodes, with content only set because the enclosing positionOfPillars element
                // is handled here.
                ITS_Container.PositionOfPillars temp = new ITS_Application.ITS_Container.PositionOfPillars();
                temp.DecodeXer(dec, true);
                positionOfPillars = temp;
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfPillars", "ITS_Container.PositionOfPillars", "positionOfPillars", "PositionOfPillars", false);
                throw;
            }
            dec.EndTag("positionOfPillars");
            dec.StartTag("posCentMass");
            try {
                posCentMass = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posCentMass", "int", "posCentMass", "PosCentMass", false);
                throw;
            }
            dec.EndTag("posCentMass");
            dec.StartTag("wheelBaseVehicle");
            try {
                wheelBaseVehicle = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "wheelBaseVehicle", "int", "wheelBaseVehicle", "WheelBaseVehicle", false);
                throw;
            }
            dec.EndTag("wheelBaseVehicle");
            dec.StartTag("turningRadius");
            try {
                turningRadius = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "turningRadius", "int", "turningRadius", "TurningRadius", false);
                throw;
            }
            dec.EndTag("turningRadius");
            dec.StartTag("posFrontAx");
            try {
                posFrontAx = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "posFrontAx", "int", "posFrontAx", "PosFrontAx", false);
                throw;
            }
            dec.EndTag("posFrontAx");
            dec.StartTag("positionOfOccupants");
            try {
                // No length is passed here, unlike the 20 passed in PER. The bit count comes from
                // the text, and Validate is what enforces 20.
                positionOfOccupants = dec.DecodeBitStringWithNamedBits();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "positionOfOccupants", "Lanviria.Asn1.BitStringWithNamedBits", "positionOfOccupants", "PositionOfOccupants", false);
                throw;
            }
            dec.EndTag("positionOfOccupants");
            dec.StartTag("vehicleMass");
            try {
                vehicleMass = dec.DecodeInt();
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "vehicleMass", "int", "vehicleMass", "VehicleMass", false);
                throw;
            }
            dec.EndTag("vehicleMass");
            dec.StartTag("requestResponseIndication");
            try {
                // EmptyTag returns the name of the enumeration element, which must be exactly
                // request or response.
                string enumName = dec.EmptyTag();
                switch(enumName) {
                    case "request": {
                        requestResponseIndication = RequestResponseIndication.request;
                        break;
                    }
                    case "response": {
                        requestResponseIndication = RequestResponseIndication.response;
                        break;
                    }
                    default:
                        // Any other name, including a different letter case, fails and quotes the
                        // name it received.
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + enumName + "'");
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "requestResponseIndication", "ITS_Container.RequestResponseIndication", "requestResponseIndication", "RequestResponseIndication", false);
                throw;
            }
            dec.EndTag("requestResponseIndication");
            // Once the last expected field is read, any further element is an unknown field. Its
            // name is read by the StartTag call and quoted in the error.
            if (dec.HasMoreItems()) {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }
            // Mirrors the encoder: the wrapper end tag is consumed only when the wrapper start tag
            // was.
            if (!decodeContentOnly) {
                dec.EndTag("ImpactReductionContainer");
            }
        } catch (Asn1Exception e) {
            // This catch takes only Asn1Exception. Other exception types escaping the decoder pass
            // through without the container context, unlike in the other methods, which catch
            // every Exception.
            Asn1Exception.AppendContext(e, "", "ImpactReductionContainer", null, "ImpactReductionContainer", false);
            throw;
        }
    }
}
#nullable restore
}
