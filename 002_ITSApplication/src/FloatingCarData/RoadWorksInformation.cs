/*
 * Holds roadworks details: an optional integer sub-cause code, a required two-bit
 * lightBarSirenInUse flag set and an optional ClosedLanes value, with equality, hashing, copying,
 * validation, value-notation printing and PER/XER coding. Members are always handled in one fixed
 * order (sub-cause, flags, closed lanes), and the PER encoder and decoder must keep it because the
 * stream carries no field labels. In PER, a 2-bit presence bitmap comes first: its first bit marks
 * the sub-cause and its second bit marks closedLanes. The sub-cause then follows as one 8-bit
 * integer, the flags follow as a 2-bit string, and closedLanes is delegated to its own coding.
 * Failures gain field context and then type context before being rethrown.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.FloatingCarData
{
  [Serializable]
  [DataContract(Namespace = "FloatingCarData", Name = nameof (RoadWorksInformation))]
  public class RoadWorksInformation : BaseType
  {
    /// <summary>
    /// Null means the optional element is absent; when present, Validate and EncodePer accept only
    /// 0 to 255.
    /// </summary>
    [DataMember(Name = "roadworksSubCauseCode")]
    public int? roadworksSubCauseCode { get; set; }

    [DataMember(Name = "lightBarSirenInUse", IsRequired = true)]
    public BitStringWithNamedBits lightBarSirenInUse { get; set; }

    /// <summary>
    /// Optional nested value; null means absent, and when it is not null its own Validate and
    /// coding methods are called.
    /// </summary>
    [DataMember(Name = "closedLanes")]
    public global::ITS_Application.ITS_Container.ClosedLanes closedLanes { get; set; }

    public override bool Equals(object right)
    {
      if (right == null)
        return false;
      if (object.ReferenceEquals((object) this, right))
        return true;
      if (this.GetType() != right.GetType())
        return false;
      RoadWorksInformation roadWorksInformation = right as RoadWorksInformation;
      // Compares both the value and HasValue, so null and 0 are unequal even though
      // GetValueOrDefault returns 0 for both.
      if (!(this.roadworksSubCauseCode.GetValueOrDefault() == roadWorksInformation.roadworksSubCauseCode.GetValueOrDefault() & this.roadworksSubCauseCode.HasValue == roadWorksInformation.roadworksSubCauseCode.HasValue))
        return false;
      if (this.lightBarSirenInUse != null)
      {
        if (!this.lightBarSirenInUse.Equals((object) roadWorksInformation.lightBarSirenInUse))
          return false;
      }
      else if (roadWorksInformation.lightBarSirenInUse != null)
        return false;
      // As with the flags, two nulls are equal and null against a value is not.
      if (this.closedLanes != null)
      {
        if (!this.closedLanes.Equals((object) roadWorksInformation.closedLanes))
          return false;
      }
      else if (roadWorksInformation.closedLanes != null)
        return false;
      return true;
    }

    public override int GetHashCode()
    {
      int hashCode = this.GetType().GetHashCode();
      // Absent optionals add nothing to the XOR, so equal objects with the same missing members
      // hash alike.
      if (this.roadworksSubCauseCode.HasValue)
        hashCode ^= this.roadworksSubCauseCode.GetHashCode();
      if (this.lightBarSirenInUse != null)
        hashCode ^= this.lightBarSirenInUse.GetHashCode();
      if (this.closedLanes != null)
        hashCode ^= this.closedLanes.GetHashCode();
      return hashCode;
    }

    public override string GetAsn1TypeName()
    {
      return nameof (RoadWorksInformation);
    }

    public override void Validate()
    {
      try
      {
        try
        {
          int? worksSubCauseCode = this.roadworksSubCauseCode;
          if (worksSubCauseCode.HasValue)
          {
            worksSubCauseCode = this.roadworksSubCauseCode;
            // The range 0 to 255 matches the single byte that EncodePer writes; for example, 256
            // fails here.
            if (worksSubCauseCode.Value < 0)
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            worksSubCauseCode = this.roadworksSubCauseCode;
            if (worksSubCauseCode.Value > (int) byte.MaxValue)
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
          throw;
        }
        try
        {
          if (this.lightBarSirenInUse == null)
            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
          if (((BitString) this.lightBarSirenInUse).Count != 2)
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        try
        {
          // closedLanes is optional, so null passes, and otherwise validation is delegated to the
          // nested type.
          if (this.closedLanes != null)
            this.closedLanes.Validate();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RoadWorksInformation), (string) null, nameof (RoadWorksInformation), false);
        throw;
      }
    }

    public override object Copy()
    {
      return (object) new RoadWorksInformation()
      {
        roadworksSubCauseCode = this.roadworksSubCauseCode,
        lightBarSirenInUse = CopyUtil.CopyBitString(this.lightBarSirenInUse),
        closedLanes = CopyUtil.CopyType<global::ITS_Application.ITS_Container.ClosedLanes>(this.closedLanes)
      };
    }

    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
      try
      {
        // flag records whether a member has already been written, which decides whether the next
        // line must start with a comma separator.
        bool flag = true;
        prt.BeginConstructedValue();
        int? worksSubCauseCode = this.roadworksSubCauseCode;
        if (worksSubCauseCode.HasValue)
        {
          prt.WriteLine();
          flag = false;
          prt.Write("roadworksSubCauseCode ");
          // Codes 0 to 6 print as names, and any other value prints as a number; for example, 5
          // prints streetCleaning and 9 prints 9.
          switch (this.roadworksSubCauseCode.Value)
          {
            case 0:
              prt.Write("unavailable");
              break;
            case 1:
              prt.Write("majorRoadworks");
              break;
            case 2:
              prt.Write("roadMarkingWork");
              break;
            case 3:
              prt.Write("slowMovingRoadMaintenance");
              break;
            case 4:
              prt.Write("shortTermStationaryRoadworks");
              break;
            case 5:
              prt.Write("streetCleaning");
              break;
            case 6:
              prt.Write("winterService");
              break;
            default:
              prt.Write(this.roadworksSubCauseCode.Value);
              break;
          }
        }
        // Without a sub-cause this only breaks the line; after one, it adds the comma that
        // separates the members.
        prt.WriteLine(flag ? "" : ",");
        prt.Write("lightBarSirenInUse ");
        if (this.lightBarSirenInUse == null)
          prt.Write("<<<NULL>>>");
        else
          prt.PrintBitString((BitString) this.lightBarSirenInUse, (ValueNotationHelper.GetBitName) (index =>
          {
            switch (index)
            {
              case 0:
                return "lightBarActivated";
              case 1:
                return "sirenActivated";
              default:
                return (string) null;
            }
          }));
        // closedLanes is printed only when present, and it is always preceded by a comma because
        // lightBarSirenInUse is always written before it.
        global::ITS_Application.ITS_Container.ClosedLanes closedLanes = this.closedLanes;
        if (closedLanes != null)
        {
          prt.WriteLine(",");
          prt.Write("closedLanes ");
          prt.PrintContent((BaseType) closedLanes);
        }
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        // Resets the indentation opened by BeginConstructedValue before the exception propagates.
        prt.ResetIndent();
        throw;
      }
    }

    protected override void EncodePer(PerEncoder enc)
    {
      try
      {
        // Builds the presence bitmap in the top bits of one byte: 128 is the first bit written
        // (sub-cause) and 64 is the second (closedLanes). With only closedLanes present the byte
        // is 64, and the 2 bits written are 0 then 1.
        byte[] data = new byte[1];
        data[0] |= this.roadworksSubCauseCode.HasValue ? (byte) 128 : (byte) 0;
        data[0] |= this.closedLanes != null ? (byte) 64 : (byte) 0;
        enc.Output.WriteBits(data, 0, 2);
        try
        {
          int? worksSubCauseCode = this.roadworksSubCauseCode;
          if (worksSubCauseCode.HasValue)
          {
            worksSubCauseCode = this.roadworksSubCauseCode;
            // Rejects a value that needs more than 8 bits or is negative; for example, 255 passes,
            // while 256 needs 9 bits and fails. It repeats the Validate range check because
            // encoding does not call Validate.
            if (enc.BitCount(worksSubCauseCode.Value) > 8 || worksSubCauseCode.Value < 0)
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + worksSubCauseCode.Value.ToString());
            // In aligned mode the integer starts on a byte boundary, and DecodePer skips the same
            // padding before it reads the value.
            if (enc.IsAligned)
              enc.Output.WritePadding();
            worksSubCauseCode = this.roadworksSubCauseCode;
            enc.Output.Write8BitInt(worksSubCauseCode.Value);
          }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
          throw;
        }
        try
        {
          // Required member, so it is always encoded, between the sub-cause and closedLanes, with
          // the 2-bit length that Validate enforces.
          enc.EncodeBitStringWithNamedBits((BitStringWithNamedBits) this.lightBarSirenInUse, 2);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        try
        {
          // Encoded only when present, which matches the second presence bit written above.
          if (this.closedLanes != null)
            enc.EncodeType((BaseType) this.closedLanes);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RoadWorksInformation), (string) null, nameof (RoadWorksInformation), false);
        throw;
      }
    }

    protected override void DecodePer(PerDecoder dec)
    {
      try
      {
        byte[] data = new byte[1];
        // Reads the 2 presence bits into the top of the byte, so the masks 128 and 64 test the
        // same positions that EncodePer set.
        dec.Input.ReadBits(data, 2);
        if (((int) data[0] & 128) != 0)
        {
          try
          {
            if (dec.IsAligned)
              dec.Input.SkipPadding();
            // Absent optionals below are set to null explicitly, so decoding into a reused
            // instance does not leave a value from an earlier decode.
            this.roadworksSubCauseCode = new int?(dec.Input.Read8BitInt());
          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "roadworksSubCauseCode", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
            throw;
          }
        }
        else
          this.roadworksSubCauseCode = new int?();
        try
        {
          this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        if (((int) data[0] & 64) != 0)
        {
          // Decodes into a fresh instance and assigns the field only after DecodeType succeeds.
          global::ITS_Application.ITS_Container.ClosedLanes closedLanes = new global::ITS_Application.ITS_Container.ClosedLanes();
          try
          {
            dec.DecodeType((BaseType) closedLanes);
            this.closedLanes = closedLanes;
          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
            throw;
          }
        }
        else
          this.closedLanes = (global::ITS_Application.ITS_Container.ClosedLanes) null;
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RoadWorksInformation), (string) null, nameof (RoadWorksInformation), false);
        throw;
      }
    }

    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
          enc.StartTag("RoadWorksInformation");
        // In XER an optional member is written only when present, so absence is shown by the
        // missing element instead of by a bitmap.
        if (this.roadworksSubCauseCode.HasValue)
        {
          try
          {
            enc.StartTag("roadworksSubCauseCode");
            int? worksSubCauseCode = this.roadworksSubCauseCode;
            // No range check is made here, so XER writes whatever integer the field holds unless
            // Validate has been called first.
            enc.EncodeInteger((long) worksSubCauseCode.Value);
            enc.EndTag("roadworksSubCauseCode");
          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
            throw;
          }
        }
        try
        {
          enc.StartTag("lightBarSirenInUse");
          enc.EncodeBitString((BitString) this.lightBarSirenInUse);
          enc.EndTag("lightBarSirenInUse");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        if (this.closedLanes != null)
        {
          try
          {
            enc.StartTag("closedLanes");
            // The true argument makes the nested type write only its content inside the
            // closedLanes element supplied here.
            enc.EncodeType((BaseType) this.closedLanes, true);
            enc.EndTag("closedLanes");
          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
            throw;
          }
        }
        if (!encodeContentOnly)
          enc.EndTag("RoadWorksInformation");
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", nameof (RoadWorksInformation), (string) null, nameof (RoadWorksInformation), false);
        throw;
      }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
          dec.StartTag("RoadWorksInformation");
        // Probes for the optional element; if it is missing, the sub-cause is cleared and decoding
        // moves on to the required flags element.
        if (dec.HasStartTag("roadworksSubCauseCode", false))
        {
          try
          {
            this.roadworksSubCauseCode = new int?(dec.DecodeInt());
          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
            throw;
          }
          dec.EndTag("roadworksSubCauseCode");
        }
        else
          this.roadworksSubCauseCode = new int?();
        dec.StartTag("lightBarSirenInUse");
        try
        {
          this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
          throw;
        }
        dec.EndTag("lightBarSirenInUse");
        // Probes for the optional closedLanes element, and if it is absent the field is set to
        // null.
        if (dec.HasStartTag("closedLanes", false))
        {
          global::ITS_Application.ITS_Container.ClosedLanes closedLanes = new global::ITS_Application.ITS_Container.ClosedLanes();
          try
          {
            dec.DecodeType((BaseType) closedLanes, true);
            this.closedLanes = closedLanes;
          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
            throw;
          }
          dec.EndTag("closedLanes");
        }
        else
          this.closedLanes = (global::ITS_Application.ITS_Container.ClosedLanes) null;
        // Any element left after the three known members is reported as an unknown field, with its
        // tag name in the message.
        if (dec.HasMoreItems())
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        if (!decodeContentOnly)
          dec.EndTag("RoadWorksInformation");
      }
      catch (Asn1Exception ex)
      {
        // Only Asn1Exception gets the type-level context here; other exception types propagate
        // without it.
        Asn1Exception.AppendContext((Exception) ex, "", nameof (RoadWorksInformation), (string) null, nameof (RoadWorksInformation), false);
        throw;
      }
    }
  }
}
