using System;
using System.Collections.Generic;
using System.Text;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
#if NETSTANDARD
using StringBuilder = System.Text.StringBuilder;
#endif

namespace ITS_Application.ParkingData
{
  /// <summary>
  /// Represents the ASN.1 type ParkingData.ParkingDataPublishData.
  /// </summary>
  [System.Serializable()]
        [System.Runtime.Serialization.DataContract(Namespace="ParkingData",Name="ParkingDataPublishData")]
  public class ParkingDataPublishData : BasePdu
  {
    [System.Runtime.Serialization.DataMember(Name="eventId", IsRequired=true)]
    public string eventId { get; set; }

    [System.Runtime.Serialization.DataMember(Name="parkingFacilityInformation")]
    public ParkingFacilityInformation parkingFacilityInformation { get; set; }

    [System.Runtime.Serialization.DataMember(Name="parkingFacilityInformationLight")]
    public ParkingFacilityInformationLight parkingFacilityInformationLight { get; set; }

    [System.Runtime.Serialization.DataMember(Name="parkingFacilityInformationDynData")]
    public ParkingFacilityDynamicInformation parkingFacilityInformationDynData { get; set; }

    [System.Runtime.Serialization.DataMember(Name="vacantSpacesOnETA")]
    public Prediction vacantSpacesOnETA { get; set; }

    [System.Runtime.Serialization.DataMember(Name="parkingFacilities")]
    public parkingFacilitiesType parkingFacilities { get; set; }

    public override bool Equals(object right) 
    {
      if (right == null) return false;
      if (System.Object.ReferenceEquals(this, right)) return true;
      if (this.GetType() != right.GetType()) return false;
      ParkingDataPublishData value_ = right as ParkingDataPublishData;

      if (this.eventId != null)
      {
        if (!this.eventId.Equals(value_.eventId)) return false;
      }
      else
      {
        if (value_.eventId != null) return false;
      }

      if (this.parkingFacilityInformation != null)
      {
        if (!this.parkingFacilityInformation.Equals(value_.parkingFacilityInformation)) return false;
      }
      else
      {
        if (value_.parkingFacilityInformation != null) return false;
      }

      if (this.parkingFacilityInformationLight != null)
      {
        if (!this.parkingFacilityInformationLight.Equals(value_.parkingFacilityInformationLight)) return false;
      }
      else
      {
        if (value_.parkingFacilityInformationLight != null) return false;
      }

      if (this.parkingFacilityInformationDynData != null)
      {
        if (!this.parkingFacilityInformationDynData.Equals(value_.parkingFacilityInformationDynData)) return false;
      }
      else
      {
        if (value_.parkingFacilityInformationDynData != null) return false;
      }

      if (this.vacantSpacesOnETA != null)
      {
        if (!this.vacantSpacesOnETA.Equals(value_.vacantSpacesOnETA)) return false;
      }
      else
      {
        if (value_.vacantSpacesOnETA != null) return false;
      }

      if (this.parkingFacilities != null)
      {
        if (!Comparer.CompareSeqOf(this.parkingFacilities, value_.parkingFacilities)) return false;
      }
      else
      {
        if (value_.parkingFacilities != null) return false;
      }

      return true;
    }

    public override int GetHashCode() 
    {
      int hash_ = GetType().GetHashCode();

      if (this.eventId != null)
      {
        hash_ ^= this.eventId.GetHashCode();
      }

      if (this.parkingFacilityInformation != null)
      {
        hash_ ^= this.parkingFacilityInformation.GetHashCode();
      }

      if (this.parkingFacilityInformationLight != null)
      {
        hash_ ^= this.parkingFacilityInformationLight.GetHashCode();
      }

      if (this.parkingFacilityInformationDynData != null)
      {
        hash_ ^= this.parkingFacilityInformationDynData.GetHashCode();
      }

      if (this.vacantSpacesOnETA != null)
      {
        hash_ ^= this.vacantSpacesOnETA.GetHashCode();
      }

      if (this.parkingFacilities != null)
      {
        hash_ ^= Comparer.HashSeqOf(this.parkingFacilities);
      }

      return hash_;
    }

    public override string GetAsn1TypeName() 
    {
      return "ParkingDataPublishData";
    }

    public override void Validate() 
    {
      try
      {
        try
        {
          if (this.eventId == null)
          {
            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
          }

          Validator.ValidateKMCString(this.eventId, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "eventId", "string","eventId", "IA5String", false);
          throw;
        }

        try
        {
          if (this.parkingFacilityInformation != null)
          {
            this.parkingFacilityInformation.Validate();
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation","parkingFacilityInformation", "ParkingFacilityInformation", false);
          throw;
        }

        try
        {
          if (this.parkingFacilityInformationLight != null)
          {
            this.parkingFacilityInformationLight.Validate();
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilityInformationLight", "ParkingData.ParkingFacilityInformationLight","parkingFacilityInformationLight", "ParkingFacilityInformationLight", false);
          throw;
        }

        try
        {
          if (this.parkingFacilityInformationDynData != null)
          {
            this.parkingFacilityInformationDynData.Validate();
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation","parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation", false);
          throw;
        }

        try
        {
          if (this.vacantSpacesOnETA != null)
          {
            this.vacantSpacesOnETA.Validate();
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "vacantSpacesOnETA", "Prediction","vacantSpacesOnETA", "Prediction", false);
          throw;
        }

        try
        {
          if (this.parkingFacilities != null)
          {
            for(int i_0=0; i_0<this.parkingFacilities.Count; i_0++)
            {
              try
              {
                this.parkingFacilities[i_0].Validate();
              }
              catch (Exception _e_)
              {
                Asn1Exception.AppendContext(_e_, string.Format("[{0}]",i_0), "ParkingData.ParkingFacilityInformation","#"+i_0.ToString(), "ParkingFacilityInformation", false);
                throw;
              }
            }
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilities", "parkingFacilitiesType","parkingFacilities", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (Exception _e_)
      {
        Asn1Exception.AppendContext(_e_, "", "ParkingDataPublishData", null, "ParkingDataPublishData", false);
        throw;
      }
    }

    public override System.Object Copy() 
    {
      ParkingDataPublishData value_ = new ParkingDataPublishData();
      value_.eventId = this.eventId;
      value_.parkingFacilityInformation = (ParkingFacilityInformation)CopyUtil.CopyType(this.parkingFacilityInformation);
      value_.parkingFacilityInformationLight = (ParkingFacilityInformationLight)CopyUtil.CopyType(this.parkingFacilityInformationLight);
      value_.parkingFacilityInformationDynData = (ParkingFacilityDynamicInformation)CopyUtil.CopyType(this.parkingFacilityInformationDynData);
      value_.vacantSpacesOnETA = (Prediction)CopyUtil.CopyType(this.vacantSpacesOnETA);
      parkingFacilitiesType src_parkingFacilities = this.parkingFacilities;
      parkingFacilitiesType dst_parkingFacilities = null;
      if (src_parkingFacilities != null)
      {
        dst_parkingFacilities = new parkingFacilitiesType();
        for (int i_0 = 0; i_0 < src_parkingFacilities.Count; i_0++)
        {
          dst_parkingFacilities.Add((ParkingFacilityInformation)CopyUtil.CopyType(src_parkingFacilities[i_0]));
        }
      }
      value_.parkingFacilities = dst_parkingFacilities;

      return value_;
    }

    [System.Serializable()]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
    public class parkingFacilitiesType : List<ParkingFacilityInformation>
    {
      public parkingFacilitiesType() : base()
      {
      }

      public parkingFacilitiesType(IEnumerable<ParkingFacilityInformation> collection) : base(collection)
      {
      }

      public parkingFacilitiesType(int capacity) : base(capacity)
      {
      }

      public override bool Equals(object right) 
      {
        if (right == null) return false;
        if (System.Object.ReferenceEquals(this, right)) return true;
        if (this.GetType() != right.GetType()) return false;
        parkingFacilitiesType value_ = right as parkingFacilitiesType;
        return Comparer.CompareSeqOf(this, value_);
      }

      public override int GetHashCode() 
      {
        return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
      }
    }

    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) 
    {
      try
      {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("eventId ");
        if (this.eventId == null)
        {
          prt.Write("<<<NULL>>>");
        }
        else
        {
          prt.PrintString(this.eventId);
        }
        if (this.parkingFacilityInformation!= null)
        {
          prt.WriteLine(",");
          prt.Write("parkingFacilityInformation ");
          prt.PrintContent(this.parkingFacilityInformation);
        }
        if (this.parkingFacilityInformationLight!= null)
        {
          prt.WriteLine(",");
          prt.Write("parkingFacilityInformationLight ");
          prt.PrintContent(this.parkingFacilityInformationLight);
        }
        if (this.parkingFacilityInformationDynData!= null)
        {
          prt.WriteLine(",");
          prt.Write("parkingFacilityInformationDynData ");
          prt.PrintContent(this.parkingFacilityInformationDynData);
        }
        if (this.vacantSpacesOnETA!= null)
        {
          prt.WriteLine(",");
          prt.Write("vacantSpacesOnETA ");
          prt.PrintContent(this.vacantSpacesOnETA);
        }
        parkingFacilitiesType cs = this.parkingFacilities;
        if (cs != null)
        {
          prt.WriteLine(",");
          prt.Write("parkingFacilities ");
          prt.BeginConstructedValue();
          for (int i_0 = 0; i_0 < cs.Count; i_0++)
          {
            if (i_0 != 0)
            {
              prt.Write(",");
            }
            if (cs[i_0]== null)
            {
              prt.Write("<<<NULL>>>");
            }
            else
            {
              prt.PrintContent((BaseType)cs[i_0]);
            }
          }
          prt.EndConstructedValue();
        }
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        prt.ResetIndent();
        throw;
      }
    }

    protected override void EncodePer(PerEncoder enc) 
    {
      try
      {
        byte[] _bitmask0 = new byte[1];
        _bitmask0[0] |= (byte)(this.parkingFacilityInformation != null ? 0x80 : 0);
        _bitmask0[0] |= (byte)(this.parkingFacilityInformationLight != null ? 0x40 : 0);
        _bitmask0[0] |= (byte)(this.parkingFacilityInformationDynData != null ? 0x20 : 0);
        _bitmask0[0] |= (byte)(this.vacantSpacesOnETA != null ? 0x10 : 0);
        _bitmask0[0] |= (byte)(this.parkingFacilities != null ? 0x08 : 0);
        enc.Output.WriteBits(_bitmask0, 0, 5);
        try
        {
          enc.EncodeKMCString(this.eventId, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "eventId", "string","eventId", "IA5String", false);
          throw;
        }
        try
        {
          if (this.parkingFacilityInformation != null)
          {
            enc.EncodeType(this.parkingFacilityInformation);
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation","parkingFacilityInformation", "ParkingFacilityInformation", false);
          throw;
        }
        try
        {
          if (this.parkingFacilityInformationLight != null)
          {
            enc.EncodeType(this.parkingFacilityInformationLight);
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilityInformationLight", "ParkingData.ParkingFacilityInformationLight","parkingFacilityInformationLight", "ParkingFacilityInformationLight", false);
          throw;
        }
        try
        {
          if (this.parkingFacilityInformationDynData != null)
          {
            enc.EncodeType(this.parkingFacilityInformationDynData);
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation","parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation", false);
          throw;
        }
        try
        {
          if (this.vacantSpacesOnETA != null)
          {
            enc.EncodeType(this.vacantSpacesOnETA);
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "vacantSpacesOnETA", "Prediction","vacantSpacesOnETA", "Prediction", false);
          throw;
        }
        try
        {
          parkingFacilitiesType cs = this.parkingFacilities;
          if (cs != null)
          {
            int i_0 = 0;
            int frag_base_0 = 0;
            int frag_count_0 = 0;
            int count_0 = cs.Count;
            for(;;)
            {
              frag_count_0 = enc.EncodeLength(count_0);
              i_0 = frag_base_0;
              for (; i_0 < frag_base_0 + frag_count_0; i_0++)
              {
                try
                {
                  enc.EncodeType(cs[i_0]);
                }
                catch (Exception _e_)
                {
                  Asn1Exception.AppendContext(_e_, string.Format("[{0}]",i_0), "ParkingData.ParkingFacilityInformation","#"+i_0.ToString(), "ParkingFacilityInformation", false);
                  throw;
                }
              }
              frag_base_0 += frag_count_0;
              if ((count_0 -= frag_count_0) <= 0)
                break;
            }
            if (frag_count_0 >= 0x4000 && count_0 == 0)
              enc.Output.Write8BitInt(0);
          }
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "parkingFacilities", "parkingFacilitiesType","parkingFacilities", "SEQUENCE OF", false);
          throw;
        }
      }
      catch (Exception _e_)
      {
        Asn1Exception.AppendContext(_e_, "", "ParkingDataPublishData", null, "ParkingDataPublishData", false);
        throw;
      }
    }

    protected override void DecodePer(PerDecoder dec) 
    {
      try
      {
        byte[] _bitmask0 = new byte[1];
        dec.Input.ReadBits(_bitmask0, 5);
        try
        {
          this.eventId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "eventId", "string","eventId", "IA5String", false);
          throw;
        }
        if ((_bitmask0[0] & 0x80) != 0)
        {
          try
          {
            ParkingFacilityInformation _parkingFacilityInformation_ = new ParkingFacilityInformation();
            dec.DecodeType(_parkingFacilityInformation_);
            this.parkingFacilityInformation = _parkingFacilityInformation_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation","parkingFacilityInformation", "ParkingFacilityInformation", false);
            throw;
          }
        }
        else
        {
          this.parkingFacilityInformation = null;
        }
        if ((_bitmask0[0] & 0x40) != 0)
        {
          try
          {
            ParkingFacilityInformationLight _parkingFacilityInformationLight_ = new ParkingFacilityInformationLight();
            dec.DecodeType(_parkingFacilityInformationLight_);
            this.parkingFacilityInformationLight = _parkingFacilityInformationLight_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformationLight", "ParkingData.ParkingFacilityInformationLight","parkingFacilityInformationLight", "ParkingFacilityInformationLight", false);
            throw;
          }
        }
        else
        {
          this.parkingFacilityInformationLight = null;
        }
        if ((_bitmask0[0] & 0x20) != 0)
        {
          try
          {
            ParkingFacilityDynamicInformation _parkingFacilityInformationDynData_ = new ParkingFacilityDynamicInformation();
            dec.DecodeType(_parkingFacilityInformationDynData_);
            this.parkingFacilityInformationDynData = _parkingFacilityInformationDynData_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation","parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation", false);
            throw;
          }
        }
        else
        {
          this.parkingFacilityInformationDynData = null;
        }
        if ((_bitmask0[0] & 0x10) != 0)
        {
          try
          {
            Prediction _vacantSpacesOnETA_ = new Prediction();
            dec.DecodeType(_vacantSpacesOnETA_);
            this.vacantSpacesOnETA = _vacantSpacesOnETA_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "vacantSpacesOnETA", "Prediction","vacantSpacesOnETA", "Prediction", false);
            throw;
          }
        }
        else
        {
          this.vacantSpacesOnETA = null;
        }
        if ((_bitmask0[0] & 0x08) != 0)
        {
          try
          {
            parkingFacilitiesType cs = new parkingFacilitiesType();
            int i_0 = 0;
            int count_0 = 0;
            bool eom_0 = false;
            do
            {
              count_0 = dec.DecodeLength(out eom_0);
              i_0 = 0;
              for (; i_0 < count_0; i_0++)
              {
                try
                {
                  ParkingFacilityInformation _elm_parkingFacilities_ = new ParkingFacilityInformation();
                  dec.DecodeType(_elm_parkingFacilities_);
                  cs.Add(_elm_parkingFacilities_);
                }
                catch (Exception _e_)
                {
                  Asn1Exception.AppendContext(_e_, string.Format("[{0}]",i_0), "ParkingData.ParkingFacilityInformation","#"+i_0.ToString(), "ParkingFacilityInformation", false);
                  throw;
                }
              }
            } while (!eom_0);
            this.parkingFacilities = cs;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilities", "parkingFacilitiesType","parkingFacilities", "SEQUENCE OF", false);
            throw;
          }
        }
        else
        {
          this.parkingFacilities = null;
        }
      }
      catch (Exception _e_)
      {
        Asn1Exception.AppendContext(_e_, "", "ParkingDataPublishData", null, "ParkingDataPublishData", false);
        throw;
      }
    }

    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
        {
          enc.StartTag(@"ParkingDataPublishData");
        }
        try
        {
          enc.StartTag(@"eventId");
          enc.EncodeString(this.eventId);
          enc.EndTag(@"eventId");
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "eventId", "string","eventId", "IA5String", false);
          throw;
        }
        if(this.parkingFacilityInformation != null)
        {
          try
          {
            enc.StartTag(@"parkingFacilityInformation");
            enc.EncodeType(this.parkingFacilityInformation, true);
            enc.EndTag(@"parkingFacilityInformation");
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation","parkingFacilityInformation", "ParkingFacilityInformation", false);
            throw;
          }
        }
        if(this.parkingFacilityInformationLight != null)
        {
          try
          {
            ParkingFacilityInformationLight _v_ = parkingFacilityInformationLight;
            enc.StartTag(@"parkingFacilityInformationLight");
            enc.EncodeType(_v_, true);
            enc.EndTag(@"parkingFacilityInformationLight");
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformationLight", "ParkingData.ParkingFacilityInformationLight","parkingFacilityInformationLight", "ParkingFacilityInformationLight", false);
            throw;
          }
        }
        if(this.parkingFacilityInformationDynData != null)
        {
          try
          {
            enc.StartTag(@"parkingFacilityInformationDynData");
            enc.EncodeType(this.parkingFacilityInformationDynData, true);
            enc.EndTag(@"parkingFacilityInformationDynData");
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation","parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation", false);
            throw;
          }
        }
        if(this.vacantSpacesOnETA != null)
        {
          try
          {
            Prediction _v_ = vacantSpacesOnETA;
            enc.StartTag(@"vacantSpacesOnETA");
            enc.EncodeType(_v_, true);
            enc.EndTag(@"vacantSpacesOnETA");
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "vacantSpacesOnETA", "Prediction","vacantSpacesOnETA", "Prediction", false);
            throw;
          }
        }
        if(this.parkingFacilities != null)
        {
          try
          {
            parkingFacilitiesType _Vcs = this.parkingFacilities;
            int count0 = _Vcs.Count;
            int index0 = 0;
            enc.StartTag(@"parkingFacilities");
            for (; index0 < count0; index0++)
            {
              try
              {
                enc.StartTag(@"ParkingFacilityInformation");
#pragma warning disable 0618
                enc.EncodeType(_Vcs[index0], true);
#pragma warning restore 0618
                enc.EndTag(@"ParkingFacilityInformation");
              }
              catch (Exception _e_)
              {
                Asn1Exception.AppendContext(_e_, string.Format("[{0}]",index0), "ParkingData.ParkingFacilityInformation","#"+index0.ToString(), "ParkingFacilityInformation", false);
                throw;
              }
            }
            enc.EndTag(@"parkingFacilities");
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilities", "parkingFacilitiesType","parkingFacilities", "SEQUENCE OF", false);
            throw;
          }
        }
        if (!encodeContentOnly)
        {
          enc.EndTag(@"ParkingDataPublishData");
        }
      }
      catch (Exception _e_)
      {
        Asn1Exception.AppendContext(_e_, "", "ParkingDataPublishData", null, "ParkingDataPublishData", false);
        throw;
      }
    }

    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
        {
          dec.StartTag(@"ParkingDataPublishData");
        }
        dec.StartTag("eventId");
        try
        {
          this.eventId = dec.DecodeString();
        }
        catch (Exception _e_)
        {
          Asn1Exception.AppendContext(_e_, "eventId", "string","eventId", "IA5String", false);
          throw;
        }
        dec.EndTag("eventId");
        if (dec.HasStartTag(@"parkingFacilityInformation", false))
        {
          try
          {
            ParkingFacilityInformation _parkingFacilityInformation_ = new ParkingFacilityInformation();
            dec.DecodeType(_parkingFacilityInformation_, true);
            this.parkingFacilityInformation = _parkingFacilityInformation_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation","parkingFacilityInformation", "ParkingFacilityInformation", false);
            throw;
          }
          dec.EndTag(@"parkingFacilityInformation");
        }
        else
        {
          this.parkingFacilityInformation = null;
        }
        if (dec.HasStartTag(@"parkingFacilityInformationLight", false))
        {
          try
          {
            ParkingFacilityInformationLight _parkingFacilityInformationLight_ = new ParkingFacilityInformationLight();
            dec.DecodeType(_parkingFacilityInformationLight_, true);
            this.parkingFacilityInformationLight = _parkingFacilityInformationLight_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformationLight", "ParkingData.ParkingFacilityInformationLight","parkingFacilityInformationLight", "ParkingFacilityInformationLight", false);
            throw;
          }
          dec.EndTag(@"parkingFacilityInformationLight");
        }
        else
        {
          this.parkingFacilityInformationLight = null;
        }
        if (dec.HasStartTag(@"parkingFacilityInformationDynData", false))
        {
          try
          {
            ParkingFacilityDynamicInformation _parkingFacilityInformationDynData_ = new ParkingFacilityDynamicInformation();
            dec.DecodeType(_parkingFacilityInformationDynData_, true);
            this.parkingFacilityInformationDynData = _parkingFacilityInformationDynData_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation","parkingFacilityInformationDynData", "ParkingFacilityDynamicInformation", false);
            throw;
          }
          dec.EndTag(@"parkingFacilityInformationDynData");
        }
        else
        {
          this.parkingFacilityInformationDynData = null;
        }
        if (dec.HasStartTag(@"vacantSpacesOnETA", false))
        {
          try
          {
            Prediction _vacantSpacesOnETA_ = new Prediction();
            dec.DecodeType(_vacantSpacesOnETA_, true);
            this.vacantSpacesOnETA = _vacantSpacesOnETA_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "vacantSpacesOnETA", "Prediction","vacantSpacesOnETA", "Prediction", false);
            throw;
          }
          dec.EndTag(@"vacantSpacesOnETA");
        }
        else
        {
          this.vacantSpacesOnETA = null;
        }
        if (dec.HasStartTag(@"parkingFacilities", false))
        {
          try
          {
            parkingFacilitiesType _parkingFacilities_ = new parkingFacilitiesType();
            try
            {
              while(dec.HasMoreItems())
              {
                ParkingFacilityInformation _elm_parkingFacilities_ = new ParkingFacilityInformation();
                dec.StartTag(@"ParkingFacilityInformation");
                dec.DecodeType(_elm_parkingFacilities_, true);
                _parkingFacilities_.Add(_elm_parkingFacilities_);
                dec.EndTag(@"ParkingFacilityInformation");
              }
            }
            catch (Exception _e_)
            {
              Asn1Exception.AppendContext(_e_, string.Format("[{0}]",_parkingFacilities_.Count), "ParkingData.ParkingFacilityInformation","#"+_parkingFacilities_.Count.ToString(), "ParkingFacilityInformation", false);
              throw;
            }
            this.parkingFacilities = _parkingFacilities_;
          }
          catch (Exception _e_)
          {
            Asn1Exception.AppendContext(_e_, "parkingFacilities", "parkingFacilitiesType","parkingFacilities", "SEQUENCE OF", false);
            throw;
          }
          dec.EndTag(@"parkingFacilities");
        }
        else
        {
          this.parkingFacilities = null;
        }
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag(@"ParkingDataPublishData");
        }
      }
      catch (Asn1Exception _e_)
      {
        Asn1Exception.AppendContext(_e_, "", "ParkingDataPublishData", null, "ParkingDataPublishData", false);
        throw;
      }
    }
  }
}
