/*
 * Holds one BTP-Data-request message as a data class whose nine components mirror an ASN.1
 * SEQUENCE with three OPTIONAL integers, and implements the runtime's BasePdu hooks for it.
 * Validate checks the null and range rules. EncodePer and DecodePer write and read a PER bit
 * stream that starts with one extension bit and a three-bit presence map; EncodeXer and DecodeXer
 * use nested XML elements named after the components; PrintAsn1ValueNotation renders ASN.1 value
 * notation. Every coder walks the components in the same fixed declaration order, which is what
 * lets a decoder read back what an encoder wrote. Equals, GetHashCode and Copy treat an optional
 * field that is null as absent.
 */
#pragma warning disable 162 // Unreachable code, caused by use of constants
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;

namespace ITS_Application.App_Rsu_CommunicationPDU 
{
    /// <summary>
    /// Serializable opts the class into .NET serialization. The DataContract attribute maps it to
    /// the ASN.1 module and type names for data-contract serializers, which require members marked
    /// IsRequired to be present in their input.
    /// </summary>
    [System.Serializable()]
    [DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = "BTP-Data-request")]
    public class BTP_Data_request: Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required IA5String component. It starts null, so Validate fails until it is set;
        /// Validate then checks its characters with ValidateKMCString against S0, the same metadata
        /// the PER encoder and decoder pass for this field.
        /// </summary>
        [DataMember(Name = "apiKey", IsRequired = true)]
        public string apiKey { get; set; } = null;

        /// <summary>
        /// Required nested structure. Validate and the PER and XER coders delegate to its own
        /// methods, and Copy passes it to CopyType instead of assigning the reference.
        /// </summary>
        [DataMember(Name = "btpPortInfo", IsRequired = true)]
        public ITS_Application.App_Rsu_CommunicationPDU.BtpPortInfo btpPortInfo { get; set; } = null;

        /// <summary>
        /// Required nested component, handled in the same way as btpPortInfo. It starts null, and
        /// Validate rejects it until it is assigned.
        /// </summary>
        [DataMember(Name = "gnPacketTransportType", IsRequired = true)]
        public ITS_Application.App_Rsu_CommunicationPDU.GnPacketTransportType gnPacketTransportType { get; set; } = null;

        /// <summary>
        /// Required integer constrained to 0..255. PER writes it as a fixed 8-bit field, so a value
        /// such as 256, which needs nine bits, raises a constraint error during encoding. Its
        /// default of 0 is in range.
        /// </summary>
        [DataMember(Name = "gnCommunicationProfile", IsRequired = true)]
        public int gnCommunicationProfile { get; set; } = new int();

        /// <summary>
        /// Optional integer in 0..255. Null means absent: bit 0x80 of the PER presence map stays
        /// clear, and the XER element and the value-notation line are left out.
        /// </summary>
        [DataMember(Name = "gnSecurityProfile")]
        public int? gnSecurityProfile { get; set; } = null;

        /// <summary>
        /// Optional integer in 0..65535, encoded in PER as a 16-bit constrained integer. Null means
        /// absent and leaves presence bit 0x40 clear.
        /// </summary>
        [DataMember(Name = "gnRepetitionInterval")]
        public int? gnRepetitionInterval { get; set; } = null;

        /// <summary>
        /// Optional value in 0..4294967295, held as a long because that upper bound exceeds
        /// int.MaxValue (2147483647). PER writes it in 32 bits, and presence bit 0x20 marks it.
        /// </summary>
        [DataMember(Name = "gnMaximumRepetitionTime")]
        public long? gnMaximumRepetitionTime { get; set; } = null;

        /// <summary>
        /// Required integer in 0..255 whose error context carries the ASN.1 type name TrafficClass.
        /// PER encodes it as a fixed 8-bit field, as it does gnCommunicationProfile.
        /// </summary>
        [DataMember(Name = "gnTrafficClass", IsRequired = true)]
        public int gnTrafficClass { get; set; } = new int();

        /// <summary>
        /// Required OCTET STRING payload. Validate only rejects null, so an empty array passes.
        /// Equals and GetHashCode go through the array helpers rather than comparing the reference.
        /// </summary>
        [DataMember(Name = "data", IsRequired = true)]
        public byte[] data { get; set; } = null;

        /// <summary>
        /// Value equality over all nine components. The exact runtime types must match, so a
        /// subclass instance never equals a base instance. Reference fields compare through their
        /// own Equals, and null matches only null. Nullable fields match only when both are absent
        /// or both hold the same value, and data goes through CompareArrays.
        /// </summary>
        public override bool Equals(object right)
        {
          if (null == right)
            return false;
          if (object.ReferenceEquals(this, right))
            return true;
          if(this.GetType() != right.GetType())
            return false;
          BTP_Data_request t = (BTP_Data_request) right;
          if(null == apiKey) {
            if(null != t.apiKey)
              return false;
          }
          else if(!apiKey.Equals(t.apiKey))
            return false;
          if(null == btpPortInfo) {
            if(null != t.btpPortInfo)
              return false;
          }
          else if(!btpPortInfo.Equals(t.btpPortInfo))
            return false;
          if(null == gnPacketTransportType) {
            if(null != t.gnPacketTransportType)
              return false;
          }
          else if(!gnPacketTransportType.Equals(t.gnPacketTransportType))
            return false;
          if(gnCommunicationProfile != t.gnCommunicationProfile)
            return false;
          // A present value never matches an absent one: a gnSecurityProfile of 0 against null
          // returns false, even though 0 is a valid value.
          if(gnSecurityProfile.HasValue) {
            if (!t.gnSecurityProfile.HasValue || gnSecurityProfile != t.gnSecurityProfile)
              return false;
          }
          else if (t.gnSecurityProfile.HasValue)
            return false;
          if(gnRepetitionInterval.HasValue) {
            if (!t.gnRepetitionInterval.HasValue || gnRepetitionInterval != t.gnRepetitionInterval)
              return false;
          }
          else if (t.gnRepetitionInterval.HasValue)
            return false;
          if(gnMaximumRepetitionTime.HasValue) {
            if (!t.gnMaximumRepetitionTime.HasValue || gnMaximumRepetitionTime != t.gnMaximumRepetitionTime)
              return false;
          }
          else if (t.gnMaximumRepetitionTime.HasValue)
            return false;
          if(gnTrafficClass != t.gnTrafficClass)
            return false;
          // The payload is compared through CompareArrays rather than by reference; HashArray in
          // GetHashCode is the matching hash helper.
          if(null == data) {
            if(null != t.data)
              return false;
          }
          else if(!Lanviria.Asn1.Internal.Comparer.CompareArrays(data, t.data))
            return false;
          return true;
        }

        /// <summary>
        /// Starts from the hash of the runtime type and XORs in the hash of each present component.
        /// Equal instances share a type and field values, so they yield the same number. Null
        /// references and absent optional values add nothing.
        /// </summary>
        public override int GetHashCode() 
        {
          int retVal = this.GetType().GetHashCode();
          if(null != apiKey)
            retVal ^= apiKey.GetHashCode();
          if(null != btpPortInfo)
            retVal ^= btpPortInfo.GetHashCode();
          if(null != gnPacketTransportType)
            retVal ^= gnPacketTransportType.GetHashCode();
          // Required ints always contribute. For an int, GetHashCode is the value itself, and XOR
          // does not care about order. So gnCommunicationProfile 3 with gnTrafficClass 5 hashes
          // the same as 5 with 3 (3^5 equals 5^3).
          retVal ^= gnCommunicationProfile.GetHashCode();
          // A present nullable hashes like its underlying value. An absent one is skipped rather
          // than XORed in.
          if(gnSecurityProfile.HasValue)
            retVal ^= gnSecurityProfile.GetHashCode();
          if(gnRepetitionInterval.HasValue)
            retVal ^= gnRepetitionInterval.GetHashCode();
          if(gnMaximumRepetitionTime.HasValue)
            retVal ^= gnMaximumRepetitionTime.GetHashCode();
          retVal ^= gnTrafficClass.GetHashCode();
          if(null != data)
            retVal ^= Lanviria.Asn1.Internal.Comparer.HashArray(data);
          return retVal;
        }

        /// <summary>
        /// Returns the ASN.1 type name. The same string is the outer XER element name and the type
        /// name each coder appends to error context.
        /// </summary>
        public override string GetAsn1TypeName()
        {
          return "BTP-Data-request";
        }

        /// <summary>
        /// Checks every component in declaration order and throws at the first violation. Required
        /// references and data must be non-null, and each integer must lie in its declared range.
        /// Each component has its own try, so AppendContext can tag the exception with that
        /// component's C# and ASN.1 names; the outer catch then adds the enclosing type. throw;
        /// rethrows the same exception object with its original stack trace.
        /// </summary>
        public override void Validate()
        {
          try {
            // component apiKey
            try {
              if(null == apiKey)
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
              // Checks the string's characters against the metadata S0.
              Lanviria.Asn1.Internal.Validator.ValidateKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "apiKey", "string", "apiKey", "IA5String", false);
              throw ;
            }
            // component btpPortInfo
            try {
              if(null == btpPortInfo)
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
        // A nested component validates itself. Any exception it throws gains this component's name
        // as it passes through the catch below.
        btpPortInfo.Validate();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
              throw ;
            }
            // component gnPacketTransportType
            try {
              if(null == gnPacketTransportType)
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
        gnPacketTransportType.Validate();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnPacketTransportType", "App_Rsu_CommunicationPDU.GnPacketTransportType", "gnPacketTransportType", "GnPacketTransportType", false);
              throw ;
            }
            // component gnCommunicationProfile
            try {
              // The lower and upper bounds are checked separately but raise the same _valueRange
              // error. For example, -1 and 300 both fail, while 0 and 255 pass.
              if(gnCommunicationProfile < 0)
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
              if(gnCommunicationProfile > 255)
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnCommunicationProfile", "int", "gnCommunicationProfile", "INTEGER", false);
              throw ;
            }
            // component gnSecurityProfile
            try {
              // An absent optional value skips the range check entirely; only a present value must
              // fall in 0..255.
              if(gnSecurityProfile.HasValue) {
                if(gnSecurityProfile.Value < 0)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                if(gnSecurityProfile.Value > 255)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnSecurityProfile.Value", "int", "gnSecurityProfile", "INTEGER", false);
              throw ;
            }
            // component gnRepetitionInterval
            try {
              if(gnRepetitionInterval.HasValue) {
                if(gnRepetitionInterval.Value < 0)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                // 65535 is the largest value that fits in the 16 bits the PER encoder uses for
                // this field.
                if(gnRepetitionInterval.Value > 65535)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnRepetitionInterval.Value", "int", "gnRepetitionInterval", "INTEGER", false);
              throw ;
            }
            // component gnMaximumRepetitionTime
            try {
              if(gnMaximumRepetitionTime.HasValue) {
                if(gnMaximumRepetitionTime.Value < 0L)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                // 4294967295 is the largest unsigned 32-bit value, the width the PER encoder uses
                // for this field.
                if(gnMaximumRepetitionTime.Value > 4294967295L)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnMaximumRepetitionTime.Value", "long", "gnMaximumRepetitionTime", "INTEGER", false);
              throw ;
            }
            // component gnTrafficClass
            try {
              if(gnTrafficClass < 0)
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
              if(gnTrafficClass > 255)
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
              throw ;
            }
            // component data
            try {
              // Only null is rejected here; no length constraint is checked for the payload.
              if(null == data)
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "data", "byte[]", "data", "OCTET STRING", false);
              throw ;
            }
          }
          catch(Exception e_) {
            // Runs after the failing component's own catch, so by now the exception carries both
            // the component path and this type's names.
            Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "BTP_Data_request", null, "BTP-Data-request", false);
            throw ;
          }
        }

        // Copy method
        public override object Copy()
        {
          // Builds a fresh instance field by field. The string reference is assigned directly,
          // which is harmless because .NET strings are immutable. The int and nullable fields are
          // value types and are copied as values. The nested structures and the payload are passed
          // to CopyType and CopyByteArray instead of being assigned directly.
          BTP_Data_request v = new BTP_Data_request();
          v.apiKey = this.apiKey;
          v.btpPortInfo = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.btpPortInfo);
          v.gnPacketTransportType = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.gnPacketTransportType);
          v.gnCommunicationProfile = this.gnCommunicationProfile;
          v.gnSecurityProfile = this.gnSecurityProfile;
          v.gnRepetitionInterval = this.gnRepetitionInterval;
          v.gnMaximumRepetitionTime = this.gnMaximumRepetitionTime;
          v.gnTrafficClass = this.gnTrafficClass;
          v.data = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.data);
          return v;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation, one component per line, between
        /// BeginConstructedValue and EndConstructedValue. A null reference prints as
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing, so an incomplete value can still be
        /// shown. If any write throws, the catch calls ResetIndent on the helper and rethrows.
        /// </summary>
        protected override void PrintAsn1ValueNotation (Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
          try {
        prt.BeginConstructedValue();
        prt.WriteLine();
        // print component apiKey
        prt.Write("apiKey ");
          if(null == apiKey) {
            prt.Write("<<<NULL>>>");
          }
          else {
            {
              {
                prt.PrintString(this.apiKey);
              }
            }
          }
        prt.WriteLine(",");
        // print component btpPortInfo
        prt.Write("btpPortInfo ");
          if(null == btpPortInfo) {
            prt.Write("<<<NULL>>>");
          }
          else {
            prt.PrintContent(btpPortInfo);
          }
        prt.WriteLine(",");
        // print component gnPacketTransportType
        prt.Write("gnPacketTransportType ");
          ITS_Application.App_Rsu_CommunicationPDU.GnPacketTransportType t_gnPacketTransportType = this.gnPacketTransportType;
          if(null == t_gnPacketTransportType) {
            prt.Write("<<<NULL>>>");
          }
          else {
            prt.PrintContent(t_gnPacketTransportType);
          }
        prt.WriteLine(",");
        // print component gnCommunicationProfile
        prt.Write("gnCommunicationProfile ");
        // No comma follows here. Each optional component below writes its own leading separator
        // only when present, so an absent field leaves no empty entry.
        prt.Write(gnCommunicationProfile);
        // print component gnSecurityProfile
        int? t_gnSecurityProfile = this.gnSecurityProfile;
        if(t_gnSecurityProfile.HasValue) {
          prt.WriteLine(",");
          prt.Write("gnSecurityProfile ");
          prt.Write(t_gnSecurityProfile.Value);
        }
        // print component gnRepetitionInterval
        int? t_gnRepetitionInterval = this.gnRepetitionInterval;
        if(t_gnRepetitionInterval.HasValue) {
          prt.WriteLine(",");
          prt.Write("gnRepetitionInterval ");
          prt.Write(t_gnRepetitionInterval.Value);
        }
        // print component gnMaximumRepetitionTime
        long? t_gnMaximumRepetitionTime = this.gnMaximumRepetitionTime;
        if(t_gnMaximumRepetitionTime.HasValue) {
          prt.WriteLine(",");
          prt.Write("gnMaximumRepetitionTime ");
          prt.Write(t_gnMaximumRepetitionTime.Value);
        }
        // This comma closes whichever component printed last before gnTrafficClass. With only
        // gnRepetitionInterval present, the output runs gnCommunicationProfile, comma and newline,
        // gnRepetitionInterval, comma and newline, then gnTrafficClass.
        prt.WriteLine(",");
        // print component gnTrafficClass
        prt.Write("gnTrafficClass ");
        prt.Write(gnTrafficClass);
        prt.WriteLine(",");
        // print component data
        prt.Write("data ");
          if(null == data) {
            prt.Write("<<<NULL>>>");
          }
          else {
            {
              prt.PrintOctetString(this.data);
            }
          }
        // No separator follows data, as it is the last component.
        prt.EndConstructedValue();
          }
          catch(Exception) {
            prt.ResetIndent();
            throw ;
          }
        }

        /// <summary>
        /// Writes the PER form. First comes one extension bit, always 0 because no extension
        /// additions are emitted. Then comes a three-bit presence map, then the components in
        /// declaration order, with the optional ones written only when present. DecodePer reads
        /// this exact layout, so any reordering here must be mirrored there. The range checks
        /// repeat here, so an out-of-range value fails to encode even if Validate was never called.
        /// </summary>
        protected override void EncodePer (Lanviria.Asn1.Internal.PerEncoder enc)
        {
          try {
            bool ext = false;
            byte[] cpres = new byte[1];
            enc.Output.WriteBool(ext);
            // The presence bits fill cpres[0] from the top: 0x80 for gnSecurityProfile, 0x40 for
            // gnRepetitionInterval, 0x20 for gnMaximumRepetitionTime. With only the last two
            // present, the byte is 0x60 and the three bits written are 0 1 1.
            cpres[0] |= (gnSecurityProfile.HasValue ? (byte) 0x80 : (byte) 0);
            cpres[0] |= (gnRepetitionInterval.HasValue ? (byte) 0x40 : (byte) 0);
            cpres[0] |= (gnMaximumRepetitionTime.HasValue ? (byte) 0x20 : (byte) 0);
            // Only the three leading bits are written. The map must come before any component
            // because the decoder reads it right after the extension bit.
            enc.Output.WriteBits(cpres, 0, 3);
            // encode component apiKey
            try {
              enc.EncodeKMCString(apiKey, _InternalMetadata.CommonMetaData.S0);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "apiKey", "string", "apiKey", "IA5String", false);
              throw ;
            }
            // encode component btpPortInfo
            try {
              // Each nested type writes its own PER encoding at this point in the stream, in the
              // position DecodePer expects it.
              enc.EncodeType(btpPortInfo);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
              throw ;
            }
            // encode component gnPacketTransportType
            try {
              enc.EncodeType(gnPacketTransportType);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnPacketTransportType", "App_Rsu_CommunicationPDU.GnPacketTransportType", "gnPacketTransportType", "GnPacketTransportType", false);
              throw ;
            }
            // encode component gnCommunicationProfile
            try {
              // BitCount rejects values that need more than eight bits, such as 256, which needs
              // nine; negatives are rejected separately. In the aligned variant the field starts
              // on an octet boundary, so padding is written first, and DecodePer skips the same
              // padding before its Read8BitInt.
              if (enc.BitCount(gnCommunicationProfile) > 8 || gnCommunicationProfile < 0)
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + gnCommunicationProfile.ToString());
              if (enc.IsAligned)
                enc.Output.WritePadding ();
              enc.Output.Write8BitInt(gnCommunicationProfile);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnCommunicationProfile", "int", "gnCommunicationProfile", "INTEGER", false);
              throw ;
            }
            // encode component gnSecurityProfile
            try {
              // Presence is already signalled by bit 0x80, so an absent value writes nothing here
              // and the decoder does not look for it.
              if (gnSecurityProfile.HasValue) {
                if (enc.BitCount(gnSecurityProfile.Value) > 8 || gnSecurityProfile.Value < 0)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + gnSecurityProfile.Value.ToString());
              if (enc.IsAligned)
                enc.Output.WritePadding ();
                enc.Output.Write8BitInt(gnSecurityProfile.Value);
              }
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnSecurityProfile.Value", "int", "gnSecurityProfile", "INTEGER", false);
              throw ;
            }
            // encode component gnRepetitionInterval
            try {
              if (gnRepetitionInterval.HasValue) {
                if (enc.BitCount(gnRepetitionInterval.Value) > 16 || gnRepetitionInterval.Value < 0)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + gnRepetitionInterval.Value.ToString());
                // Written as a 16-bit constrained integer; DecodePer reads it back with
                // DecodeConstrainedInteger(16, 0).
                enc.EncodeConstrainedInteger(gnRepetitionInterval.Value, 16);
              }
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnRepetitionInterval.Value", "int", "gnRepetitionInterval", "INTEGER", false);
              throw ;
            }
            // encode component gnMaximumRepetitionTime
            try {
              if (gnMaximumRepetitionTime.HasValue) {
                // A value of 4294967296 needs 33 bits and is rejected here, before
                // EncodeConstrainedLongInteger writes its 32 bits.
                if (enc.BitCount(gnMaximumRepetitionTime.Value) > 32 || gnMaximumRepetitionTime.Value < 0L)
                  throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + gnMaximumRepetitionTime.Value.ToString());
                enc.EncodeConstrainedLongInteger(gnMaximumRepetitionTime.Value, 32);
              }
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnMaximumRepetitionTime.Value", "long", "gnMaximumRepetitionTime", "INTEGER", false);
              throw ;
            }
            // encode component gnTrafficClass
            try {
              if (enc.BitCount(gnTrafficClass) > 8 || gnTrafficClass < 0)
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + gnTrafficClass.ToString());
              if (enc.IsAligned)
                enc.Output.WritePadding ();
              enc.Output.Write8BitInt(gnTrafficClass);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
              throw ;
            }
            // encode component data
            try {
              // The payload is the last root component, which matches DecodePer: it reads data
              // just before checking the extension bit.
              enc.EncodeOctetString(data);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "data", "byte[]", "data", "OCTET STRING", false);
              throw ;
            }
          }
          catch(Exception e_) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "BTP_Data_request", null, "BTP-Data-request", false);
            throw ;
          }
        }

        /// <summary>
        /// Reads the layout that EncodePer writes and fills this instance in place. Required
        /// components are always read. Each optional one is read only when its presence bit is set,
        /// and is otherwise set to null explicitly, so decoding into a reused instance leaves no
        /// stale value behind.
        /// </summary>
        protected override void DecodePer (Lanviria.Asn1.Internal.PerDecoder dec)
        {
          try {
            // The extension bit is kept until every root component has been read, because any
            // extension data follows them in the stream.
            bool ext = dec.Input.ReadBool();
            byte[] cpres = new byte[1];
            // The three presence bits land in the high bits of cpres[0], matching the 0x80, 0x40
            // and 0x20 masks tested below.
            dec.Input.ReadBits(cpres, 3);
            // decode component apiKey
            try {
              this.apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "apiKey", "string", "apiKey", "IA5String", false);
              throw ;
            }
            // decode component btpPortInfo
            try {
              // The nested value is decoded into a new instance and only then assigned. If
              // decoding fails, btpPortInfo keeps whatever it held before.
              App_Rsu_CommunicationPDU.BtpPortInfo v_btpPortInfo = new ITS_Application.App_Rsu_CommunicationPDU.BtpPortInfo();
              dec.DecodeType(v_btpPortInfo);
              this.btpPortInfo = v_btpPortInfo;
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
              throw ;
            }
            // decode component gnPacketTransportType
            try {
              App_Rsu_CommunicationPDU.GnPacketTransportType v_gnPacketTransportType = new ITS_Application.App_Rsu_CommunicationPDU.GnPacketTransportType();
              dec.DecodeType(v_gnPacketTransportType);
              this.gnPacketTransportType = v_gnPacketTransportType;
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnPacketTransportType", "App_Rsu_CommunicationPDU.GnPacketTransportType", "gnPacketTransportType", "GnPacketTransportType", false);
              throw ;
            }
            // decode component gnCommunicationProfile
            try {
              if (dec.IsAligned)
                dec.Input.SkipPadding ();
              // Eight raw bits can only express 0..255, so the value read is already inside the
              // declared range.
              this.gnCommunicationProfile = dec.Input.Read8BitInt();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnCommunicationProfile", "int", "gnCommunicationProfile", "INTEGER", false);
              throw ;
            }
            // decode component gnSecurityProfile
            if ((cpres[0] & 0x80) != 0) {
              try {
                if (dec.IsAligned)
                  dec.Input.SkipPadding ();
                this.gnSecurityProfile = dec.Input.Read8BitInt();
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnSecurityProfile", "int", "gnSecurityProfile", "INTEGER", false);
                throw ;
              }
            }
            else
              this.gnSecurityProfile = null;
            // decode component gnRepetitionInterval
            if ((cpres[0] & 0x40) != 0) {
              try {
                // Reads the 16-bit value that EncodeConstrainedInteger wrote when bit 0x40 was
                // set.
                this.gnRepetitionInterval = dec.DecodeConstrainedInteger(16, 0);
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnRepetitionInterval", "int", "gnRepetitionInterval", "INTEGER", false);
                throw ;
              }
            }
            else
              this.gnRepetitionInterval = null;
            // decode component gnMaximumRepetitionTime
            if ((cpres[0] & 0x20) != 0) {
              try {
                this.gnMaximumRepetitionTime = dec.DecodeConstrainedLongInteger(32, 0L);
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnMaximumRepetitionTime", "long", "gnMaximumRepetitionTime", "INTEGER", false);
                throw ;
              }
            }
            else
              this.gnMaximumRepetitionTime = null;
            // decode component gnTrafficClass
            try {
              if (dec.IsAligned)
                dec.Input.SkipPadding ();
              this.gnTrafficClass = dec.Input.Read8BitInt();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
              throw ;
            }
            // decode component data
            try {
              this.data = dec.DecodeOctetString();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "data", "byte[]", "data", "OCTET STRING", false);
              throw ;
            }
            // When the sender set the extension bit, the extension additions after the root
            // components are read through DecodeExtensionPreamble and skipped as unknown, since
            // this type defines none. The root values decoded above stay as they are.
            if (ext) { // extension bit = 1
              int extSize = 0;
              byte[] buf = dec.DecodeExtensionPreamble (out extSize);
              dec.SkipUnknownExtensions(buf, extSize, 0);
            }
          }
          catch(Exception e_) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "BTP_Data_request", null, "BTP-Data-request", false);
            throw ;
          }
        }

        /// <summary>
        /// Writes each component as an XML element named after it, in declaration order.
        /// encodeContentOnly leaves out the outer BTP-Data-request element so that the content can
        /// sit inside a caller's own tag. This method does exactly that for the nested types,
        /// passing true inside their field elements. An optional component with no value produces
        /// no element at all, which is how DecodeXer tells it is absent.
        /// </summary>
        protected override void EncodeXer (Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
          try {
            if (!encodeContentOnly) {
              enc.StartTag("BTP-Data-request");
            }
            // encode field apiKey
            try {
              enc.StartTag("apiKey");
              enc.EncodeString(this.apiKey);
              enc.EndTag("apiKey");
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "apiKey", "string", "apiKey", "IA5String", false);
              throw ;
            }
            // encode field btpPortInfo
            try {
              enc.StartTag("btpPortInfo");
              enc.EncodeType(this.btpPortInfo, true);
              enc.EndTag("btpPortInfo");
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
              throw ;
            }
            // encode field gnPacketTransportType
            try {
              enc.StartTag("gnPacketTransportType");
              enc.EncodeType(this.gnPacketTransportType, true);
              enc.EndTag("gnPacketTransportType");
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnPacketTransportType", "App_Rsu_CommunicationPDU.GnPacketTransportType", "gnPacketTransportType", "GnPacketTransportType", false);
              throw ;
            }
            // encode field gnCommunicationProfile
            try {
              enc.StartTag("gnCommunicationProfile");
              enc.EncodeInteger(gnCommunicationProfile);
              enc.EndTag("gnCommunicationProfile");
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnCommunicationProfile", "int", "gnCommunicationProfile", "INTEGER", false);
              throw ;
            }
            // encode field gnSecurityProfile
            if (null != gnSecurityProfile) {
              try {
                enc.StartTag("gnSecurityProfile");
                enc.EncodeInteger(this.gnSecurityProfile.Value);
                enc.EndTag("gnSecurityProfile");
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnSecurityProfile.Value", "int", "gnSecurityProfile", "INTEGER", false);
                throw ;
              }
            }
            // encode field gnRepetitionInterval
            if (null != gnRepetitionInterval) {
              try {
                enc.StartTag("gnRepetitionInterval");
                enc.EncodeInteger(this.gnRepetitionInterval.Value);
                enc.EndTag("gnRepetitionInterval");
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnRepetitionInterval.Value", "int", "gnRepetitionInterval", "INTEGER", false);
                throw ;
              }
            }
            // encode field gnMaximumRepetitionTime
            if (null != gnMaximumRepetitionTime) {
              try {
                enc.StartTag("gnMaximumRepetitionTime");
                enc.EncodeInteger(this.gnMaximumRepetitionTime.Value);
                enc.EndTag("gnMaximumRepetitionTime");
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnMaximumRepetitionTime.Value", "long", "gnMaximumRepetitionTime", "INTEGER", false);
                throw ;
              }
            }
            // encode field gnTrafficClass
            try {
              enc.StartTag("gnTrafficClass");
              enc.EncodeInteger(gnTrafficClass);
              enc.EndTag("gnTrafficClass");
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
              throw ;
            }
            // encode field data
            try {
              enc.StartTag("data");
              enc.EncodeOctetString(this.data);
              enc.EndTag("data");
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "data", "byte[]", "data", "OCTET STRING", false);
              throw ;
            }
            // Closes the outer element only when it was opened above; both checks read the same
            // flag.
            if (!encodeContentOnly) {
              enc.EndTag("BTP-Data-request");
            }
          }
          catch(Exception e_) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "BTP_Data_request", null, "BTP-Data-request", false);
            throw ;
          }
        }

        /// <summary>
        /// Reads elements in the exact order EncodeXer writes them. Each required element must be
        /// matched through StartTag and EndTag. An optional one is read only when HasStartTag
        /// reports its name next, and is set to null otherwise. This method applies no range
        /// constraints; Validate checks those.
        /// </summary>
        protected override void DecodeXer (Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
          try {
            if (!decodeContentOnly) {
              dec.StartTag("BTP-Data-request");
            }
          // decode field apiKey
            dec.StartTag("apiKey");
            try {
              apiKey = dec.DecodeString();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "apiKey", "string", "apiKey", "IA5String", false);
              throw ;
            }
            dec.EndTag("apiKey");
          // decode field btpPortInfo
            dec.StartTag("btpPortInfo");
            try {
              App_Rsu_CommunicationPDU.BtpPortInfo t_btpPortInfo = new ITS_Application.App_Rsu_CommunicationPDU.BtpPortInfo();
              // Passing true decodes only the nested content, because the field element was
              // already opened by the StartTag above.
              dec.DecodeType(t_btpPortInfo, true);
              btpPortInfo = t_btpPortInfo;
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "btpPortInfo", "App_Rsu_CommunicationPDU.BtpPortInfo", "btpPortInfo", "BtpPortInfo", false);
              throw ;
            }
            dec.EndTag("btpPortInfo");
          // decode field gnPacketTransportType
            dec.StartTag("gnPacketTransportType");
            try {
              App_Rsu_CommunicationPDU.GnPacketTransportType t_gnPacketTransportType = new ITS_Application.App_Rsu_CommunicationPDU.GnPacketTransportType();
              dec.DecodeType(t_gnPacketTransportType, true);
              gnPacketTransportType = t_gnPacketTransportType;
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnPacketTransportType", "App_Rsu_CommunicationPDU.GnPacketTransportType", "gnPacketTransportType", "GnPacketTransportType", false);
              throw ;
            }
            dec.EndTag("gnPacketTransportType");
          // decode field gnCommunicationProfile
            dec.StartTag("gnCommunicationProfile");
            try {
              gnCommunicationProfile = dec.DecodeInt();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnCommunicationProfile", "int", "gnCommunicationProfile", "INTEGER", false);
              throw ;
            }
            dec.EndTag("gnCommunicationProfile");
          // decode field gnSecurityProfile
            if (dec.HasStartTag("gnSecurityProfile", false)) {
              try {
                gnSecurityProfile = dec.DecodeInt();
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnSecurityProfile.Value", "int", "gnSecurityProfile", "INTEGER", false);
                throw ;
              }
              dec.EndTag("gnSecurityProfile");
            }
            else
              gnSecurityProfile = null;
          // decode field gnRepetitionInterval
            if (dec.HasStartTag("gnRepetitionInterval", false)) {
              try {
                gnRepetitionInterval = dec.DecodeInt();
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnRepetitionInterval.Value", "int", "gnRepetitionInterval", "INTEGER", false);
                throw ;
              }
              dec.EndTag("gnRepetitionInterval");
            }
            else
              gnRepetitionInterval = null;
          // decode field gnMaximumRepetitionTime
            if (dec.HasStartTag("gnMaximumRepetitionTime", false)) {
              try {
                gnMaximumRepetitionTime = dec.DecodeLong();
              }
              catch(Exception e_) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnMaximumRepetitionTime.Value", "long", "gnMaximumRepetitionTime", "INTEGER", false);
                throw ;
              }
              dec.EndTag("gnMaximumRepetitionTime");
            }
            else
              gnMaximumRepetitionTime = null;
          // decode field gnTrafficClass
            dec.StartTag("gnTrafficClass");
            try {
              gnTrafficClass = dec.DecodeInt();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "gnTrafficClass", "int", "gnTrafficClass", "TrafficClass", false);
              throw ;
            }
            dec.EndTag("gnTrafficClass");
          // decode field data
            dec.StartTag("data");
            try {
              data = dec.DecodeOctetString();
            }
            catch(Exception e_) {
              Lanviria.Asn1.Asn1Exception.AppendContext(e_, "data", "byte[]", "data", "OCTET STRING", false);
              throw ;
            }
            dec.EndTag("data");
            // Any further elements after data are opened and skipped one by one, so unknown
            // trailing content does not stop decoding.
            while (dec.HasMoreItems()) {
              string etag = dec.StartTag();
              dec.SkipElement(etag);
            }
            if (!decodeContentOnly) {
              dec.EndTag("BTP-Data-request");
            }
          }
          catch(Asn1Exception e_) {
            // Only Asn1Exception reaches this handler, so other exception types leave without this
            // type's name appended.
            Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "BTP_Data_request", null, "BTP-Data-request", false);
            throw ;
          }
        }

        /// <summary>
        /// Leaves every field at its initializer: the required references and data start null and
        /// the two required ints start at 0. A new instance therefore fails Validate until apiKey,
        /// btpPortInfo, gnPacketTransportType and data are assigned.
        /// </summary>
        public BTP_Data_request()
        {
        }
    }
}
#pragma warning restore 162
