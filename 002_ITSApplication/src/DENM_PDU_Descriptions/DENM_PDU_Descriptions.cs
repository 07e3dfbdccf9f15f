/*
 * Holds the optional fields that describe a stopped vehicle and converts them to and from ASN.1
 * forms: PER bits, XER elements and value-notation text. Every field is optional, with null
 * meaning absent, and each codec walks the six fields in one fixed order, so the encoder and
 * decoder of a form must stay in step. Validate, the encoders and the decoders wrap each field's
 * step in a catch that appends that field's context and rethrows, and an outer catch then adds the
 * container's context. Equals, GetHashCode and Copy work field by field over the same six
 * properties, and a static Values class exposes one constant.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.DENM_PDU_Descriptions {
  #region StationaryVehicleContainer

  /// <summary>
  /// Each DataMember maps a property to an element of the same name. Auto-properties start null, so
  /// a new instance has every field absent until it is set or decoded.
  /// </summary>
  [Serializable]
  [DataContract(Namespace="DENM-PDU-Descriptions", Name="StationaryVehicleContainer")]
  public class StationaryVehicleContainer : BaseType
  {
    #region StationaryVehicleContainer members


    /// <summary>
    /// Nullable enum where null means absent. Validate and the XER encoder accept only the four
    /// named members, while the value-notation printer falls back to the raw number for any other
    /// value.
    /// </summary>
    [DataMember(Name="stationarySince")]
    public  ITS_Application.ITS_Container.StationarySince?  stationarySince
    {
      get;
      set;
    }

    /// <summary>
    /// Absent when null. When present it is validated, encoded and decoded as a whole nested value
    /// by its own type's methods, and its error context uses the ASN.1 name CauseCode rather than
    /// the class name.
    /// </summary>
    [DataMember(Name="stationaryCause")]
    public  ITS_Application.ITS_Container.CauseCodeContainer  stationaryCause
    {
      get;
      set;
    }

    /// <summary>
    /// Absent when null, and handled as a nested value in the same way as stationaryCause.
    /// </summary>
    [DataMember(Name="carryingDangerousGoods")]
    public  ITS_Application.ITS_Container.DangerousGoodsExtended  carryingDangerousGoods
    {
      get;
      set;
    }

    /// <summary>
    /// Nullable int that Validate limits to 0..127, the range that fits the seven bits PER uses for
    /// it. When printed, 1 and 127 appear as the named values oneOccupant and unavailable.
    /// </summary>
    [DataMember(Name="numberOfOccupants")]
    public  int?  numberOfOccupants
    {
      get;
      set;
    }

    /// <summary>
    /// Absent when null, and handled as a nested value by its own type's methods.
    /// </summary>
    [DataMember(Name="vehicleIdentification")]
    public  ITS_Application.ITS_Container.VehicleIdentification  vehicleIdentification
    {
      get;
      set;
    }

    /// <summary>
    /// Named bits at indices 0 to 6, as listed in the printer. When present, Validate requires a
    /// Count of exactly 7, and PER encodes and decodes it with the fixed size 7.
    /// </summary>
    [DataMember(Name="energyStorageType")]
    public  BitStringWithNamedBits  energyStorageType
    {
      get;
      set;
    }



    /// <summary>
    /// Two containers are equal when they have the same runtime type and all six fields match.
    /// Because of the GetType test, an instance of a derived class never equals a base-class
    /// instance with the same field values.
    /// </summary>
    public override bool Equals(System.Object right)
    {
      if (right == null) {
        return false;
      }
      if ((System.Object)this == (System.Object)right) {
        return true;
      }
      if (this.GetType() != right.GetType()) {
        return false;
      }
      StationaryVehicleContainer _x = (StationaryVehicleContainer)right;
      // Nullable comparison: two nulls are equal, a null and a value are not, and otherwise the
      // enum values are compared.
      if (!(this.stationarySince == _x.stationarySince)) {
        return false;
      }
      // The != test lets identical or both-null values through without a deeper check. Otherwise a
      // null on this side is a mismatch, and a non-null one defers to the field's own Equals. The
      // same pattern repeats for every reference field below.
      if (this.stationaryCause != _x.stationaryCause) {
        if (this.stationaryCause == null || (!this.stationaryCause.Equals(_x.stationaryCause))) {
          return false;
        }
      }
      if (this.carryingDangerousGoods != _x.carryingDangerousGoods) {
        if (this.carryingDangerousGoods == null || (!this.carryingDangerousGoods.Equals(_x.carryingDangerousGoods))) {
          return false;
        }
      }
      // Same nullable rule as stationarySince: null matches only null.
      if (!(this.numberOfOccupants == _x.numberOfOccupants)) {
        return false;
      }
      if (this.vehicleIdentification != _x.vehicleIdentification) {
        if (this.vehicleIdentification == null || (!this.vehicleIdentification.Equals(_x.vehicleIdentification))) {
          return false;
        }
      }
      if (this.energyStorageType != _x.energyStorageType) {
        if (this.energyStorageType == null || (!this.energyStorageType.Equals(_x.energyStorageType))) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each present field, so absent
    /// fields add nothing. Objects that are equal under Equals get the same hash as long as each
    /// field type's hash agrees with its own Equals.
    /// </summary>
    public override int GetHashCode()
    {
      int _h = this.GetType().GetHashCode();
      if (this.stationarySince != null)
        _h ^= this.stationarySince.GetHashCode();
      if (this.stationaryCause != null)
        _h ^= this.stationaryCause.GetHashCode();
      if (this.carryingDangerousGoods != null)
        _h ^= this.carryingDangerousGoods.GetHashCode();
      if (this.numberOfOccupants != null)
        _h ^= this.numberOfOccupants.GetHashCode();
      if (this.vehicleIdentification != null)
        _h ^= this.vehicleIdentification.GetHashCode();
      if (this.energyStorageType != null)
        _h ^= this.energyStorageType.GetHashCode();
      return _h;
    }

    /// <summary>
    /// Returns the ASN.1 type name reported for this container.
    /// </summary>
    public override string GetAsn1TypeName()
    {
      return "StationaryVehicleContainer";
    }

    /// <summary>
    /// Checks each present field against its constraint and skips absent ones; nested containers
    /// check themselves. The first failure stops the walk. Example: numberOfOccupants = 128 fails
    /// the upper bound. The inner catch appends the numberOfOccupants context, then the outer catch
    /// appends StationaryVehicleContainer. Each catch rethrows the same exception, so the caller
    /// sees the whole path.
    /// </summary>
    public override void Validate ()
    {
      try {
        try {
          if (this.stationarySince != null) {
            // Rejects any integer cast into the enum that is not one of its four named members.
            switch (this.stationarySince.Value) {
            case  ITS_Application.ITS_Container.StationarySince.lessThan1Minute:
            case  ITS_Application.ITS_Container.StationarySince.lessThan2Minutes:
            case  ITS_Application.ITS_Container.StationarySince.lessThan15Minutes:
            case  ITS_Application.ITS_Container.StationarySince.equalOrGreater15Minutes:
              break;
            default:
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); // The value is not among the enumerated values.
            }
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "stationarySince.Value", "ITS_Container.StationarySince", "stationarySince", "StationarySince", false);
          throw;
        }
        try {
          if (this.stationaryCause != null) {
            this.stationaryCause.Validate();
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "stationaryCause", "ITS_Container.CauseCodeContainer", "stationaryCause", "CauseCode", false);
          throw;
        }
        try {
          if (this.carryingDangerousGoods != null) {
            this.carryingDangerousGoods.Validate();
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "carryingDangerousGoods", "ITS_Container.DangerousGoodsExtended", "carryingDangerousGoods", "DangerousGoodsExtended", false);
          throw;
        }
        try {
          if (this.numberOfOccupants != null) {
            // The range is inclusive: -1 and 128 throw, while 0 and 127 pass.
            if (this.numberOfOccupants.Value < 0)
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); // The value is below the minimum.
            if (this.numberOfOccupants.Value > 127)
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); // The value exceeds the maximum.
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "numberOfOccupants.Value", "int", "numberOfOccupants", "NumberOfOccupants", false);
          throw;
        }
        try {
          if (this.vehicleIdentification != null) {
            this.vehicleIdentification.Validate();
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "vehicleIdentification", "ITS_Container.VehicleIdentification", "vehicleIdentification", "VehicleIdentification", false);
          throw;
        }
        try {
          if (this.energyStorageType != null) {
            // Requires the bit string's Count to be exactly 7, matching the fixed size that PER
            // encodes and decodes.
            if (this.energyStorageType.Count != 7) {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "energyStorageType", "Lanviria.Asn1.BitStringWithNamedBits", "energyStorageType", "EnergyStorageType", false);
          throw;
        }
      }
      catch (Exception _ex) {
        // Adds the container-level context after whatever field-level context was appended above.
        Asn1Exception.AppendContext(_ex, "", "StationaryVehicleContainer", null, "StationaryVehicleContainer", false);
        throw;
      }
    }

    /// <summary>
    /// Builds a new container field by field. The nullable enum and the nullable int are value
    /// types, so plain assignment copies their values. The reference-typed fields go through the
    /// CopyUtil helpers instead of being assigned.
    /// </summary>
    public override object Copy()
    {
      StationaryVehicleContainer _x =  new StationaryVehicleContainer();
      _x.stationarySince = this.stationarySince;
      _x.stationaryCause = CopyUtil.CopyType<ITS_Application.ITS_Container.CauseCodeContainer>(this.stationaryCause);
      _x.carryingDangerousGoods = CopyUtil.CopyType<ITS_Application.ITS_Container.DangerousGoodsExtended>(this.carryingDangerousGoods);
      _x.numberOfOccupants = this.numberOfOccupants;
      _x.vehicleIdentification = CopyUtil.CopyType<ITS_Application.ITS_Container.VehicleIdentification>(this.vehicleIdentification);
      _x.energyStorageType = CopyUtil.CopyBitString(this.energyStorageType);
      return _x;
    }

#pragma warning disable 162
    /// <summary>
    /// Writes the present fields in declaration order, each on its own line as the field name
    /// followed by its value. The first flag puts a comma before each field's line break except the
    /// first field written. Example: with only numberOfOccupants = 1 and energyStorageType set, the
    /// output is numberOfOccupants oneOccupant, then a comma and a line break, then
    /// energyStorageType with its bit names.
    /// </summary>
    protected override void PrintAsn1ValueNotation (ValueNotationHelper prt)
    {
      try {
        bool first = true;
        // Opens the nested value. EndConstructedValue closes it only on the success path, and the
        // catch below handles a failure part way through.
        prt.BeginConstructedValue();
        {
          ITS_Application.ITS_Container.StationarySince? _x = this.stationarySince;
          if (_x != null) {
            // stationarySince comes first in the order, so it never needs a leading comma.
            prt.WriteLine();
            first = false;
            prt.Write("stationarySince ");
            switch (_x.Value) {
            case ITS_Application.ITS_Container.StationarySince.lessThan1Minute:
              prt.Write("lessThan1Minute");
              break;
            case ITS_Application.ITS_Container.StationarySince.lessThan2Minutes:
              prt.Write("lessThan2Minutes");
              break;
            case ITS_Application.ITS_Container.StationarySince.lessThan15Minutes:
              prt.Write("lessThan15Minutes");
              break;
            case ITS_Application.ITS_Container.StationarySince.equalOrGreater15Minutes:
              prt.Write("equalOrGreater15Minutes");
              break;
            default:
              // A value outside the four named members prints as its number instead of failing,
              // unlike Validate and EncodeXer.
              prt.Write((int)_x.Value);
              break;
            }
          }
        }
        {
          ITS_Application.ITS_Container.CauseCodeContainer _x = this.stationaryCause;
          if (_x != null) {
            prt.WriteLine(first ? "" :",");
            first = false;
            prt.Write("stationaryCause ");
            prt.PrintContent(_x);
          }
        }
        {
          ITS_Application.ITS_Container.DangerousGoodsExtended _x = this.carryingDangerousGoods;
          if (_x != null) {
            prt.WriteLine(first ? "" :",");
            first = false;
            prt.Write("carryingDangerousGoods ");
            prt.PrintContent(_x);
          }
        }
        {
          int? _x = this.numberOfOccupants;
          if (_x != null) {
            prt.WriteLine(first ? "" :",");
            first = false;
            prt.Write("numberOfOccupants ");
            // Only 1 and 127 have names. Every other value, including out-of-range ones such as
            // 200, prints as a plain number.
            switch (_x.Value) {
            case 1:
              prt.Write("oneOccupant");
              break;
            case 127:
              prt.Write("unavailable");
              break;
            default:
              prt.Write(_x.Value);
              break;
            }
          }
        }
        {
          ITS_Application.ITS_Container.VehicleIdentification _x = this.vehicleIdentification;
          if (_x != null) {
            prt.WriteLine(first ? "" :",");
            first = false;
            prt.Write("vehicleIdentification ");
            prt.PrintContent(_x);
          }
        }
        {
          BitStringWithNamedBits _x = this.energyStorageType;
          if (_x != null) {
            prt.WriteLine(first ? "" :",");
            first = false;
            prt.Write("energyStorageType ");
            // Maps bit indices to names for the printer. Indices above 6 give null, which
            // PrintBitString then has to handle.
            prt.PrintBitString(_x, new ValueNotationHelper.GetBitName((int index) => {
              switch (index) {
              case 0: return "hydrogenStorage";
              case 1: return "electricEnergyStorage";
              case 2: return "liquidPropaneGas";
              case 3: return "compressedNaturalGas";
              case 4: return "diesel";
              case 5: return "gasoline";
              case 6: return "ammonia";
              default: return null;
              }
            }));
          }
        }
        prt.EndConstructedValue();
      }
      catch (Exception) {
        // Resets the helper's indentation before rethrowing, so a failure inside the nested value
        // does not leave it indented.
        prt.ResetIndent();
        throw;
      }
    }

    /// <summary>
    /// Writes a six-bit presence preamble, one bit per optional field, then each present field in
    /// the same order. DecodePer reads in exactly this order, so adding, removing or reordering a
    /// field must change both methods together.
    /// </summary>
    protected override void EncodePer (PerEncoder enc)
    {
      try {
        // A fresh zeroed byte, so only the bits of present fields end up set.
        byte[] _preambleArray = new byte[1];
        // Bits are set from the top of the byte down: 128 stationarySince, 64 stationaryCause, 32
        // carryingDangerousGoods, 16 numberOfOccupants, 8 vehicleIdentification, 4
        // energyStorageType. Example: with only stationarySince and numberOfOccupants present, 128
        // | 16 = 144, binary 10010000, whose first six bits 100100 form the preamble.
        _preambleArray[0] |= (byte)((this.stationarySince == null)?0:128);
        _preambleArray[0] |= (byte)((this.stationaryCause == null)?0:64);
        _preambleArray[0] |= (byte)((this.carryingDangerousGoods == null)?0:32);
        _preambleArray[0] |= (byte)((this.numberOfOccupants == null)?0:16);
        _preambleArray[0] |= (byte)((this.vehicleIdentification == null)?0:8);
        _preambleArray[0] |= (byte)((this.energyStorageType == null)?0:4);
        // Writes six bits from the byte; the two low bits are never set and stay unused.
        enc.Output.WriteBits(_preambleArray, 0, 6);
        try {
          if (this.stationarySince != null) {
            // DecodeEnum in DecodePer uses the same metadata entry, so both sides must keep
            // referring to the same one.
            enc.EncodeEnum((int)this.stationarySince.Value, _InternalMetadata.PerCodecMetaData.SortedEnum9);
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "stationarySince.Value", "ITS_Container.StationarySince", "stationarySince", "StationarySince", false);
          throw;
        }
        try {
          if (this.stationaryCause != null)
            enc.EncodeType(this.stationaryCause);
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "stationaryCause", "ITS_Container.CauseCodeContainer", "stationaryCause", "CauseCode", false);
          throw;
        }
        try {
          ITS_Application.ITS_Container.DangerousGoodsExtended _t = this.carryingDangerousGoods;
          if (_t != null) {
            enc.EncodeType(_t);
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "carryingDangerousGoods", "ITS_Container.DangerousGoodsExtended", "carryingDangerousGoods", "DangerousGoodsExtended", false);
          throw;
        }
        try {
          if (this.numberOfOccupants != null) {
            // Checks the range here independently of Validate, because the value is written in
            // exactly seven bits. 127 fits and passes, a value needing eight bits such as 128
            // throws, and any negative value throws. The message includes the offending value.
            if (enc.BitCount(this.numberOfOccupants.Value) > 7 || (this.numberOfOccupants.Value < 0))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.numberOfOccupants.Value); // The value is outside the permitted range.
            enc.Output.Write7BitInt(this.numberOfOccupants.Value);
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "numberOfOccupants.Value", "int", "numberOfOccupants", "NumberOfOccupants", false);
          throw;
        }
        try {
          ITS_Application.ITS_Container.VehicleIdentification _t = this.vehicleIdentification;
          if (_t != null) {
            enc.EncodeType(_t);
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "vehicleIdentification", "ITS_Container.VehicleIdentification", "vehicleIdentification", "VehicleIdentification", false);
          throw;
        }
        try {
          if (this.energyStorageType != null) {
            // The fixed size 7 matches the size check in Validate and the size passed to
            // DecodeBitStringWithNamedBits.
            enc.EncodeBitStringWithNamedBits(this.energyStorageType, 7);
          }
        }
        catch (Exception _e) {
          Asn1Exception.AppendContext(_e, "energyStorageType", "Lanviria.Asn1.BitStringWithNamedBits", "energyStorageType", "EnergyStorageType", false);
          throw;
        }
      }
      catch (Exception _ex) {
        Asn1Exception.AppendContext(_ex, "", "StationaryVehicleContainer", null, "StationaryVehicleContainer", false);
        throw;
      }
    }

    /// <summary>
    /// Reads the six presence bits into a one-byte buffer and tests the same masks that EncodePer
    /// sets. A field whose bit is clear is set to null, so decoding into an instance that already
    /// holds values leaves no stale field behind.
    /// </summary>
    protected override void DecodePer (PerDecoder dec)
    {
      try {
        byte[] _preambleArray = new byte[1];
        dec.Input.ReadBits(_preambleArray, 6);
        if ((_preambleArray[0] & 128) != 0) {
          try {
            this.stationarySince = (ITS_Application.ITS_Container.StationarySince) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum9);
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "stationarySince", "ITS_Container.StationarySince", "stationarySince", "StationarySince", false);
            throw;
          }
        }
        else
          this.stationarySince = null;
        if ((_preambleArray[0] & 64) != 0) {
          try {
            // Nested values decode into a fresh instance that is stored only after DecodeType
            // returns. If decoding fails, the field keeps its previous value.
            ITS_Application.ITS_Container.CauseCodeContainer  _x = new ITS_Application.ITS_Container.CauseCodeContainer();
            dec.DecodeType(_x);
            this.stationaryCause = _x;
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "stationaryCause", "ITS_Container.CauseCodeContainer", "stationaryCause", "CauseCode", false);
            throw;
          }
        }
        else
          this.stationaryCause = null;
        if ((_preambleArray[0] & 32) != 0) {
          try {
            ITS_Application.ITS_Container.DangerousGoodsExtended  _x = new ITS_Application.ITS_Container.DangerousGoodsExtended();
            dec.DecodeType(_x);
            this.carryingDangerousGoods = _x;
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "carryingDangerousGoods", "ITS_Container.DangerousGoodsExtended", "carryingDangerousGoods", "DangerousGoodsExtended", false);
            throw;
          }
        }
        else
          this.carryingDangerousGoods = null;
        if ((_preambleArray[0] & 16) != 0) {
          try {
            // Counterpart of Write7BitInt in EncodePer; no range check is made here.
            this.numberOfOccupants = dec.Input.Read7BitInt();
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "numberOfOccupants", "int", "numberOfOccupants", "NumberOfOccupants", false);
            throw;
          }
        }
        else
          this.numberOfOccupants = null;
        if ((_preambleArray[0] & 8) != 0) {
          try {
            ITS_Application.ITS_Container.VehicleIdentification  _x = new ITS_Application.ITS_Container.VehicleIdentification();
            dec.DecodeType(_x);
            this.vehicleIdentification = _x;
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "vehicleIdentification", "ITS_Container.VehicleIdentification", "vehicleIdentification", "VehicleIdentification", false);
            throw;
          }
        }
        else
          this.vehicleIdentification = null;
        if ((_preambleArray[0] & 4) != 0) {
          try {
            // The size 7 must match the one EncodePer passes.
            this.energyStorageType = dec.DecodeBitStringWithNamedBits(7);
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "energyStorageType", "Lanviria.Asn1.BitStringWithNamedBits", "energyStorageType", "EnergyStorageType", false);
            throw;
          }
        }
        else
          this.energyStorageType = null;
      }
      catch (Exception _ex) {
        Asn1Exception.AppendContext(_ex, "", "StationaryVehicleContainer", null, "StationaryVehicleContainer", false);
        throw;
      }
    }

    /// <summary>
    /// Writes each present field as a child element named after the field, in declaration order.
    /// When encodeContentOnly is true the outer StationaryVehicleContainer tag is left out, so an
    /// enclosing type can supply its own element.
    /// </summary>
    protected override void EncodeXer (XerEncoder enc
                                     , bool encodeContentOnly)
    {
      try {
        if (!encodeContentOnly)
          enc.StartTag("StationaryVehicleContainer");
        {
          if (this.stationarySince != null) {
            try {
              enc.StartTag("stationarySince");
              // Enum values are written by name inside the field element. A value outside the four
              // members throws here instead of being written as a number.
              switch (this.stationarySince.Value) {
              case ITS_Application.ITS_Container.StationarySince.lessThan1Minute:
                enc.EncodeEnumerated("lessThan1Minute", false);
                break;
              case ITS_Application.ITS_Container.StationarySince.lessThan2Minutes:
                enc.EncodeEnumerated("lessThan2Minutes", false);
                break;
              case ITS_Application.ITS_Container.StationarySince.lessThan15Minutes:
                enc.EncodeEnumerated("lessThan15Minutes", false);
                break;
              case ITS_Application.ITS_Container.StationarySince.equalOrGreater15Minutes:
                enc.EncodeEnumerated("equalOrGreater15Minutes", false);
                break;
              default:
                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); // The value is not among the enumerated values.
              }
              enc.EndTag("stationarySince");
            }
            catch (Exception _e) {
              Asn1Exception.AppendContext(_e, "stationarySince.Value", "ITS_Container.StationarySince", "stationarySince", "StationarySince", false);
              throw;
            }
          }
        }
        {
          if (this.stationaryCause != null) {
            try {
              enc.StartTag("stationaryCause");
              // Passing true writes only the nested content, because the field's own tag has just
              // been started.
              enc.EncodeType(this.stationaryCause, true);
              enc.EndTag("stationaryCause");
            }
            catch (Exception _e) {
              Asn1Exception.AppendContext(_e, "stationaryCause", "ITS_Container.CauseCodeContainer", "stationaryCause", "CauseCode", false);
              throw;
            }
          }
        }
        {
          if (this.carryingDangerousGoods != null) {
            try {
              ITS_Application.ITS_Container.DangerousGoodsExtended _x = this.carryingDangerousGoods;
              enc.StartTag("carryingDangerousGoods");
              enc.EncodeType(_x, true);
              enc.EndTag("carryingDangerousGoods");
            }
            catch (Exception _e) {
              Asn1Exception.AppendContext(_e, "carryingDangerousGoods", "ITS_Container.DangerousGoodsExtended", "carryingDangerousGoods", "DangerousGoodsExtended", false);
              throw;
            }
          }
        }
        {
          if (this.numberOfOccupants != null) {
            try {
              enc.StartTag("numberOfOccupants");
              // Widened to long for the integer encoder. No range check is made here, unlike in
              // EncodePer.
              enc.EncodeInteger((long)this.numberOfOccupants.Value);
              enc.EndTag("numberOfOccupants");
            }
            catch (Exception _e) {
              Asn1Exception.AppendContext(_e, "numberOfOccupants.Value", "int", "numberOfOccupants", "NumberOfOccupants", false);
              throw;
            }
          }
        }
        {
          if (this.vehicleIdentification != null) {
            try {
              ITS_Application.ITS_Container.VehicleIdentification _x = this.vehicleIdentification;
              enc.StartTag("vehicleIdentification");
              enc.EncodeType(_x, true);
              enc.EndTag("vehicleIdentification");
            }
            catch (Exception _e) {
              Asn1Exception.AppendContext(_e, "vehicleIdentification", "ITS_Container.VehicleIdentification", "vehicleIdentification", "VehicleIdentification", false);
              throw;
            }
          }
        }
        {
          if (this.energyStorageType != null) {
            try {
              enc.StartTag("energyStorageType");
              // Unlike the printer, this call supplies no bit names.
              enc.EncodeBitString(this.energyStorageType);
              enc.EndTag("energyStorageType");
            }
            catch (Exception _e) {
              Asn1Exception.AppendContext(_e, "energyStorageType", "Lanviria.Asn1.BitStringWithNamedBits", "energyStorageType", "EnergyStorageType", false);
              throw;
            }
          }
        }
        if (!encodeContentOnly)
          enc.EndTag("StationaryVehicleContainer");
      }
      catch (Exception _ex) {
        Asn1Exception.AppendContext(_ex, "", "StationaryVehicleContainer", null, "StationaryVehicleContainer", false);
        throw;
      }
    }

    /// <summary>
    /// Reads child elements in the fixed declaration order. Each optional field is taken only if
    /// the next element carries its name; otherwise the field is set to null. Because the order is
    /// fixed, a field placed after a later field is not matched and is reported by the final check
    /// as an unknown field.
    /// </summary>
    protected override void DecodeXer (XerDecoder dec
                                     , bool decodeContentOnly)
    {
      try {
        // When decodeContentOnly is true, the caller has already handled the outer tag.
        if (!decodeContentOnly)
          dec.StartTag("StationaryVehicleContainer");
        if (dec.HasStartTag("stationarySince", false)) {
          try {
            // The enumerated value arrives as an empty element whose name is returned here. Any
            // other name throws with that name in the message.
            string _t = dec.EmptyTag();
            switch (_t) {
            case "lessThan1Minute":
              this.stationarySince = ITS_Application.ITS_Container.StationarySince.lessThan1Minute;
              break;
            case "lessThan2Minutes":
              this.stationarySince = ITS_Application.ITS_Container.StationarySince.lessThan2Minutes;
              break;
            case "lessThan15Minutes":
              this.stationarySince = ITS_Application.ITS_Container.StationarySince.lessThan15Minutes;
              break;
            case "equalOrGreater15Minutes":
              this.stationarySince = ITS_Application.ITS_Container.StationarySince.equalOrGreater15Minutes;
              break;
            default:
              throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + _t + "'");
            }
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "stationarySince.Value", "ITS_Container.StationarySince", "stationarySince", "StationarySince", false);
            throw;
          }
          // EndTag sits outside the try, so an error while closing the element gets no field-level
          // context.
          dec.EndTag("stationarySince");
        }
        else
          this.stationarySince = null;
        if (dec.HasStartTag("stationaryCause", false)) {
          try {
            ITS_Application.ITS_Container.CauseCodeContainer  _x = new ITS_Application.ITS_Container.CauseCodeContainer();
            dec.DecodeType(_x, true);
            this.stationaryCause = _x;
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "stationaryCause", "ITS_Container.CauseCodeContainer", "stationaryCause", "CauseCode", false);
            throw;
          }
          dec.EndTag("stationaryCause");
        }
        else
          this.stationaryCause = null;
        if (dec.HasStartTag("carryingDangerousGoods", false)) {
          try {
            ITS_Application.ITS_Container.DangerousGoodsExtended  _x = new ITS_Application.ITS_Container.DangerousGoodsExtended();
            dec.DecodeType(_x, true);
            this.carryingDangerousGoods = _x;
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "carryingDangerousGoods", "ITS_Container.DangerousGoodsExtended", "carryingDangerousGoods", "DangerousGoodsExtended", false);
            throw;
          }
          dec.EndTag("carryingDangerousGoods");
        }
        else
          this.carryingDangerousGoods = null;
        if (dec.HasStartTag("numberOfOccupants", false)) {
          try {
            // Narrowed to int with no range check; an out-of-range value is left for Validate to
            // reject.
            this.numberOfOccupants = (int) dec.DecodeInt();
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "numberOfOccupants.Value", "int", "numberOfOccupants", "NumberOfOccupants", false);
            throw;
          }
          dec.EndTag("numberOfOccupants");
        }
        else
          this.numberOfOccupants = null;
        if (dec.HasStartTag("vehicleIdentification", false)) {
          try {
            ITS_Application.ITS_Container.VehicleIdentification  _x = new ITS_Application.ITS_Container.VehicleIdentification();
            dec.DecodeType(_x, true);
            this.vehicleIdentification = _x;
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "vehicleIdentification", "ITS_Container.VehicleIdentification", "vehicleIdentification", "VehicleIdentification", false);
            throw;
          }
          dec.EndTag("vehicleIdentification");
        }
        else
          this.vehicleIdentification = null;
        if (dec.HasStartTag("energyStorageType", false)) {
          try {
            this.energyStorageType =  dec.DecodeBitStringWithNamedBits();
          }
          catch (Exception _e) {
            Asn1Exception.AppendContext(_e, "energyStorageType", "Lanviria.Asn1.BitStringWithNamedBits", "energyStorageType", "EnergyStorageType", false);
            throw;
          }
          dec.EndTag("energyStorageType");
        }
        else
          this.energyStorageType = null;
        // Any element left after the six known fields is an error that names the unexpected tag.
        if (dec.HasMoreItems())
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        if (!decodeContentOnly)
          dec.EndTag("StationaryVehicleContainer");
      }
      catch (Asn1Exception _ex) {
        // Only an Asn1Exception gets the container context here; exceptions of other types pass
        // through unchanged.
        Asn1Exception.AppendContext(_ex, "", "StationaryVehicleContainer", null, "StationaryVehicleContainer", false);
        throw;
      }
    }

    #endregion

  }

  #endregion

  #region Informative constants
  /// <summary>
  /// Static holder that exposes one fixed integer through a read-only property.
  /// </summary>
  public static class  Values {
    #region values
    private static readonly int _defaultValidity = 600;
    #endregion


#region Properties
    /// <summary>
    /// Returns the value stored in _defaultValidity; the property has no setter.
    /// </summary>
    public static int defaultValidity { get { return _defaultValidity; } }
#endregion
  }
  #endregion

} // End of namespace
