/*
 * Represents a request with a required application identifier string, an optional Location, a
 * required DataRequestType value and an optional identifier string of 1 to 63 characters. Validate
 * checks these rules, Equals and GetHashCode work field by field, Copy duplicates the object with
 * Location passed through CopyUtil, and the value-notation printer writes the fields as named
 * ASN.1 text. PER encoding writes a two-bit presence map for the two optional fields, then the
 * fields in declaration order, with no extension bit, and DecodePer must read them in the same
 * order. XER maps the enumeration to and from its names and rejects unknown trailing elements.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
[Serializable]
[DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="InformationRequest")]

public partial class InformationRequest : BaseType {

   /// <summary>
   /// Required: Validate throws when it is null, and both encoders write it unconditionally.
   /// </summary>
   [DataMember(Name = "applicationId", IsRequired = true)]
   public string applicationId { get; set; }
   /// <summary>
   /// Optional: null means absent, and it drives the 0x80 presence bit in PER.
   /// </summary>
   [DataMember(Name = "location", IsRequired = false)]
   public Location location { get; set; }
   /// <summary>
   /// A non-nullable enum, so it is always present; Validate accepts only numeric values 0 through
   /// 8.
   /// </summary>
   [DataMember(Name = "dataRequest", IsRequired = true)]
   public DataRequestType dataRequest { get; set; }
   /// <summary>
   /// Optional: null means absent and drives the 0x40 presence bit; when present it must be 1 to 63
   /// characters long.
   /// </summary>
   [DataMember(Name = "tlcIdentifier", IsRequired = false)]
   public string tlcIdentifier { get; set; }

   /// <summary>
   /// Compares field by field. Strings use string.Equals, which is ordinal and case-sensitive, and
   /// location uses its own Equals; dataRequest needs no null check because it is an enum.
   /// </summary>
   public override bool Equals(object right)
   {
      if (right == null) {
         return false;
      }
      if (ReferenceEquals(this, right)) {
         return true;
      }
      if (GetType() != right.GetType()) {
         return false;
      }

      var t = right as InformationRequest;

      if (applicationId != null) {
         if (!applicationId.Equals(t.applicationId)) return false;
      }
      else if (t.applicationId != null) return false;

      if (location != null) {
         if (!location.Equals(t.location)) return false;
      }
      else if (t.location != null) return false;

      if (!dataRequest.Equals(t.dataRequest)) return false;

      if (tlcIdentifier != null) {
         if (!tlcIdentifier.Equals(t.tlcIdentifier)) return false;
      }
      else if (t.tlcIdentifier != null) return false;
      return true;
   }

   /// <summary>
   /// XORs the hashes of the present fields onto the runtime type's hash, so objects that are equal
   /// under Equals get the same hash; absent optional fields add nothing.
   /// </summary>
   public override int GetHashCode()
   {
      int res = GetType().GetHashCode();

      if (applicationId != null) {
         res ^= (applicationId.GetHashCode());
      }

      if (location != null) {
         res ^= (location.GetHashCode());
      }

      res ^= (dataRequest.GetHashCode());

      if (tlcIdentifier != null) {
         res ^= (tlcIdentifier.GetHashCode());
      }
      return res;
   }
   public override string GetAsn1TypeName()
   {
      return "InformationRequest";
   }

   /// <summary>
   /// Checks each field in turn and stops at the first failure, appending the field's context and
   /// then the type's context before rethrowing.
   /// </summary>
   public override void Validate()
   {
      try {
         //applicationId
         try {
            // A null required identifier fails at once, before the character check runs.
            if (applicationId == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
            // Checked by ValidateKMCString with the same S0 metadata that tlcIdentifier and the
            // PER codec use; unlike tlcIdentifier, this field has no length limit.
            Validator.ValidateKMCString(this.applicationId, _InternalMetadata.CommonMetaData.S0);
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String", false);
            throw;
         }

         //location
         try {
            if (location != null)
            {
               // A present Location validates itself, and its exceptions get the location context
               // added here.
               location.Validate();
            }
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
            throw;
         }

         //dataRequest
         try {
            // Casting to uint turns negative values into huge ones, so one comparison rejects both
            // ends. For example, -1 becomes 4294967295 and fails, 9 also fails, and 0 through 8
            // pass.
            if ((uint)(this.dataRequest) > 8) {
               throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
            }
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "dataRequest", "DataRequestType", "dataRequest", "DataRequestType", false);
            throw;
         }

         //tlcIdentifier
         try {
            if (tlcIdentifier != null)
            {
               Validator.ValidateKMCString(this.tlcIdentifier, _InternalMetadata.CommonMetaData.S0);
               // Length is checked after the characters: an empty string fails the first test and
               // a 64-character string fails the second.
               if(this.tlcIdentifier.Length <  1)
                  throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
               if(this.tlcIdentifier.Length >  63)
                  throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "tlcIdentifier", "string", "tlcIdentifier", "DescriptiveName", false);
            throw;
         }
      }
      catch (Exception e) {
         Asn1Exception.AppendContext(e, "", "InformationRequest", null, "InformationRequest", false);
         throw;
      }
   }

   public override object Copy()
   {
	   // Strings are immutable and are shared as they are, the enum is copied by value, and
	   // location goes through CopyUtil.CopyType.
	   return new InformationRequest {
         applicationId = this.applicationId,
         location = CopyUtil.CopyType(this.location),
         dataRequest = this.dataRequest,
         tlcIdentifier = this.tlcIdentifier
	   };
   }

   protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
   {
      try {
      prt.BeginConstructedValue();
          // applicationId is always printed first, so it needs no comma, and it prints a marker
          // when null instead of failing.
          prt.WriteLine();
      prt.Write("applicationId ");
      if (this.applicationId == null) prt.Write("<<<NULL>>>");
      else prt.PrintString(this.applicationId);
      Location o_location = location;
      if (o_location != null)
      {
          prt.WriteLine(",");
        prt.Write("location ");
        prt.PrintContent(o_location);
      }
          prt.WriteLine(",");
        prt.Write("dataRequest ");
      // Named values print as their identifiers. Any other number falls to the default case and
      // prints as an integer, so printing never fails on an unnamed value, unlike EncodeXer.
      switch (dataRequest) {
      case DataRequestType.mapTopology:
      {
        prt.Write("mapTopology");
        break;
      }
      case DataRequestType.detectionTopology:
      {
        prt.Write("detectionTopology");
        break;
      }
      case DataRequestType.mapAndDetectionTopology:
      {
        prt.Write("mapAndDetectionTopology");
        break;
      }
      case DataRequestType.mapLightTopology:
      {
        prt.Write("mapLightTopology");
        break;
      }
      case DataRequestType.mapDataUltraLight:
      {
        prt.Write("mapDataUltraLight");
        break;
      }
      case DataRequestType.all:
      {
        prt.Write("all");
        break;
      }
      case DataRequestType.connectionParameters:
      {
        prt.Write("connectionParameters");
        break;
      }
      case DataRequestType.staticParkingData:
      {
        prt.Write("staticParkingData");
        break;
      }
      case DataRequestType.dynamicParkingData:
      {
        prt.Write("dynamicParkingData");
        break;
      }
      default:
      {
        prt.Write((int)dataRequest);
        break;
      }
      }
      string o_tlcIdentifier = tlcIdentifier;
      if (o_tlcIdentifier != null)
      {
          prt.WriteLine(",");
        prt.Write("tlcIdentifier ");
        prt.PrintString(o_tlcIdentifier);
      }
      prt.EndConstructedValue();
	}
	catch (Exception) {
	   prt.ResetIndent();
	   throw;
	}
   }


   protected override void EncodePer(PerEncoder enc)
   {
   try {
      // No extension bit is written, unlike in GusAndGps; the two-bit presence map for location
      // (0x80) and tlcIdentifier (0x40) comes first. With only tlcIdentifier set the byte is 0x40,
      // written as bit 0 then bit 1.
      byte[] optionals = new byte[1];

	  optionals[0] |= (byte)(this.location != null ? 0x80 : 0x00);//location Default optionality
	  optionals[0] |= (byte)(this.tlcIdentifier != null ? 0x40 : 0x00);//tlcIdentifier Default optionality
	  enc.Output.WriteBits(optionals, 0, 2);

	  try {
         // applicationId is written without size bounds, while tlcIdentifier below gets 1 and 63
         // as its limits. Both use the S0 metadata, which DecodePer must match.
         enc.EncodeKMCString(this.applicationId, _InternalMetadata.CommonMetaData.S0);
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String", false);
         throw;
	  }
	  try {
         if (this.location != null) {
            enc.EncodeType(this.location);
         }
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
         throw;
	  }
	  try {
         // The enum is written through the SortedEnum88 metadata, and DecodePer must use the same
         // metadata to map the encoded value back.
         enc.EncodeEnum((int)this.dataRequest, _InternalMetadata.PerCodecMetaData.SortedEnum88);
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "dataRequest", "DataRequestType", "dataRequest", "DataRequestType", false);
         throw;
	  }
	  try {
         if (this.tlcIdentifier != null) {
            enc.EncodeKMCString(this.tlcIdentifier, 1, 63, _InternalMetadata.CommonMetaData.S0);
         }
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "tlcIdentifier", "string", "tlcIdentifier", "DescriptiveName", false);
         throw;
	  }
    }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "InformationRequest", null, "InformationRequest", false);
      throw;
   }
   }

   /// <summary>
   /// Reads the presence map, then the fields in the order EncodePer wrote them; changing the order
   /// on one side alone breaks decoding.
   /// </summary>
   protected override void DecodePer(PerDecoder dec)
   {
   try {
      byte[] optionals = new byte[1];
	  dec.Input.ReadBits(optionals, 2);
	  try {
             this.applicationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); 
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String", false);
         throw;
	  }
	  if ((optionals[0]&0x80) != 0)
	  {
              try {
                 var item = new Location();
                 dec.DecodeType(item);
                 this.location = item;
              }
              catch (Exception e) {
                 Asn1Exception.AppendContext(e, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
                 throw;
              }
	  }
	  else
	  {
          // An absent field is set to null, so decoding into a reused object leaves no stale
          // value.
          this.location = null;
	  }
	  try {
             this.dataRequest = (DataRequestType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum88);
	  }
	  catch (Exception e) {
         Asn1Exception.AppendContext(e, "dataRequest", "DataRequestType", "dataRequest", "DataRequestType", false);
         throw;
	  }
	  if ((optionals[0]&0x40) != 0)
	  {
              try {
                 // The bounds must be the same 1 and 63 that EncodePer used for this field.
                 this.tlcIdentifier = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e) {
                 Asn1Exception.AppendContext(e, "tlcIdentifier", "string", "tlcIdentifier", "DescriptiveName", false);
                 throw;
              }
	  }
	  else
	  {
          this.tlcIdentifier = null;
	  }
    }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "InformationRequest", null, "InformationRequest", false);
      throw;
   }
   }
   protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
   {
      try
      {
      // encodeContentOnly leaves out the outer InformationRequest element; each field is written
      // as its own element, and optional fields are skipped when null.
      if (!encodeContentOnly)
      { 
          enc.StartTag("InformationRequest"); 
      }

      try {
      enc.StartTag("applicationId");
      enc.EncodeString(this.applicationId);
      enc.EndTag("applicationId");
      }
      catch (Exception e) {
         Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String", false);
         throw;
      }

      if (this.location != null) {

         try {
         enc.StartTag("location");
         enc.EncodeType(this.location, true);
         enc.EndTag("location");
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
            throw;
         }
      }

      try {
      enc.StartTag("dataRequest");
      // Each named value is written as its identifier through EncodeEnumerated. Any other number
      // throws, and the catch adds the dataRequest context.
      switch (dataRequest) {
      case DataRequestType.mapTopology: {
         enc.EncodeEnumerated("mapTopology", false);
         break;
      }
      case DataRequestType.detectionTopology: {
         enc.EncodeEnumerated("detectionTopology", false);
         break;
      }
      case DataRequestType.mapAndDetectionTopology: {
         enc.EncodeEnumerated("mapAndDetectionTopology", false);
         break;
      }
      case DataRequestType.mapLightTopology: {
         enc.EncodeEnumerated("mapLightTopology", false);
         break;
      }
      case DataRequestType.mapDataUltraLight: {
         enc.EncodeEnumerated("mapDataUltraLight", false);
         break;
      }
      case DataRequestType.all: {
         enc.EncodeEnumerated("all", false);
         break;
      }
      case DataRequestType.connectionParameters: {
         enc.EncodeEnumerated("connectionParameters", false);
         break;
      }
      case DataRequestType.staticParkingData: {
         enc.EncodeEnumerated("staticParkingData", false);
         break;
      }
      case DataRequestType.dynamicParkingData: {
         enc.EncodeEnumerated("dynamicParkingData", false);
         break;
      }
      default: {
         throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
      }
      }
      enc.EndTag("dataRequest");
      }
      catch (Exception e) {
         Asn1Exception.AppendContext(e, "dataRequest", "DataRequestType", "dataRequest", "DataRequestType", false);
         throw;
      }

      if (this.tlcIdentifier != null) {

         try {
         enc.StartTag("tlcIdentifier");
         enc.EncodeString(this.tlcIdentifier);
         enc.EndTag("tlcIdentifier");
         }
         catch (Exception e) {
            Asn1Exception.AppendContext(e, "tlcIdentifier", "string", "tlcIdentifier", "DescriptiveName", false);
            throw;
         }
      }
      if (!encodeContentOnly)
      { 
          enc.EndTag("InformationRequest"); 
      }
   }
   catch (Exception e) {
      Asn1Exception.AppendContext(e, "", "InformationRequest", null, "InformationRequest", false);
      throw;
   }
   }

   protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
   {
      try
      {
      if (!decodeContentOnly)
      {
          dec.StartTag(typeof(InformationRequest).Name);
      }
	   // applicationId and dataRequest are read with StartTag and no presence test because they
	   // are required; optional elements are first probed with HasStartTag.
	   dec.StartTag("applicationId");
	   try {
         this.applicationId = dec.DecodeString();	      
	   }
	   catch (Exception e) {
         Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String", false);
         throw;
	   }
	   dec.EndTag("applicationId");
	if (dec.HasStartTag("location", false))
	{
	   try {
            var item = new Location();
            dec.DecodeType(item, true);
            this.location = item;
	   }
	   catch (Exception e) {
         Asn1Exception.AppendContext(e, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
         throw;
	   }
	   dec.EndTag("location");
	}
	else
	{
	    this.location = null;
	}
	   dec.StartTag("dataRequest");
	   try {
         // The value arrives from EmptyTag as a name string and is mapped back by exact match; an
         // unknown name throws with that name in the message.
         String enumStr = dec.EmptyTag();
         switch(enumStr) {
         		case "mapTopology": this.dataRequest = DataRequestType.mapTopology; break;
         		case "detectionTopology": this.dataRequest = DataRequestType.detectionTopology; break;
         		case "mapAndDetectionTopology": this.dataRequest = DataRequestType.mapAndDetectionTopology; break;
         		case "mapLightTopology": this.dataRequest = DataRequestType.mapLightTopology; break;
         		case "mapDataUltraLight": this.dataRequest = DataRequestType.mapDataUltraLight; break;
         		case "all": this.dataRequest = DataRequestType.all; break;
         		case "connectionParameters": this.dataRequest = DataRequestType.connectionParameters; break;
         		case "staticParkingData": this.dataRequest = DataRequestType.staticParkingData; break;
         		case "dynamicParkingData": this.dataRequest = DataRequestType.dynamicParkingData; break;
         	default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + enumStr + "'");
         }
         
	   }
	   catch (Exception e) {
         Asn1Exception.AppendContext(e, "dataRequest", "DataRequestType", "dataRequest", "DataRequestType", false);
         throw;
	   }
	   dec.EndTag("dataRequest");
	if (dec.HasStartTag("tlcIdentifier", false))
	{
	   try {
         this.tlcIdentifier = dec.DecodeString();	      
	   }
	   catch (Exception e) {
         Asn1Exception.AppendContext(e, "tlcIdentifier", "string", "tlcIdentifier", "DescriptiveName", false);
         throw;
	   }
	   dec.EndTag("tlcIdentifier");
	}
	else
	{
	    this.tlcIdentifier = null;
	}
      // A leftover element after tlcIdentifier is rejected with its tag name, whereas GusAndGps
      // skips such elements.
      if(dec.HasMoreItems())
      {
          throw new  Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
      }
      if (!decodeContentOnly)
      {
          dec.EndTag("InformationRequest");
      }
      }
      catch (Asn1Exception e) {
         // Only Asn1Exception gets the InformationRequest context here; other exceptions leave
         // without it.
         Asn1Exception.AppendContext(e, "", "InformationRequest", null, "InformationRequest", false);
         throw;
      }
   }
} // class InformationRequest
} // namespace
