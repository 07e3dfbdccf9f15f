/*
 * Represents one ASN.1 SEQUENCE with a required protocol string and three optional members
 * (service context string, port number, channel number), and converts it to and from PER and XER.
 * An absent optional member is held as null, in the string properties and in the nullable int
 * properties alike, and every encoder, decoder, printer and comparison here uses that null to
 * decide presence. Validate checks every size and range constraint in one pass, while the PER
 * encoder checks port and channel only for sign and bit width. Each encode method and its decode
 * counterpart handle members in the same fixed order (protocol, servicecontext, port, channel), so
 * changing one side alone breaks round trips. Failures are rethrown after
 * Asn1Exception.AppendContext is called first with member details and then with the type name.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.SAM
{

    /// <summary>
    /// <para>ASN.1 type: ItsServiceData</para>
    /// <para>ASN.1 definition: </para>
    /// <para>SEQUENCE {&#xA;    protocol ItsServiceNameString,&#xA;    servicecontext ItsServiceContextString OPTIONAL,&#xA;    port ItsCommunicationPort OPTIONAL,&#xA;    channel ItsCommunicationChannel OPTIONAL } </para>
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ItsServiceData", Namespace = "SAM")]
    public class ItsServiceData : BasePdu
    {
//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.protocol
        /// <summary>
        /// <para>protocol field.</para>
        /// <para>ASN.1 type: KMCString(SIZE (1..8))</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "protocol", IsRequired = true)]
        public string protocol { get; set; }

//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.servicecontext
        /// <summary>
        /// servicecontext field.
        /// This is an optional field.
        /// <para>ASN.1 type: KMCString(SIZE (1..64))</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "servicecontext")]
        public string servicecontext { get; set; }

//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.port
        /// <summary>
        /// port field.
        /// This is an optional field.
        /// <para>ASN.1 type: INTEGER(0..65535)</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "port")]
        public int? port { get; set; }

//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.channel
        /// <summary>
        /// channel field.
        /// This is an optional field.
        /// <para>ASN.1 type: INTEGER(0..1024)</para>
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "channel")]
        public int? channel { get; set; }

//------------------------------------------
//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.Equals
/**
	@Description: Check for "equality":
				: Returns true if:
				: 1. Argument's type is the same as that of "this"
				: 2. All scalar fields of "right" are "equal" to corresponding fields of "this"
				: 3. All structured fields of "right" return "true" for the same "Equals()" check of "this"
				: 4. All string fields of "right" are "equal" to corresponding fields of "this"
				: 5. All repeating and optional fields of "right" are "equal" to corresponding fields of "this"
**/
        public override bool Equals(object right)
        {
            // A null argument never equals an existing instance, so this returns before any field
            // is read.
            if (right == null)
            {
                return false;
            }
            if (this == right)
            {
                return true;
            }
            // Requires the exact runtime type, so a subclass instance never equals a base instance
            // even with identical fields, and the check stays symmetric.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            // The type check above guarantees this cast succeeds, so r is not null.
            ItsServiceData r = right as ItsServiceData;

        // Null-aware comparison: two nulls match, one null against a value differs, otherwise
        // string Equals compares ordinally and case-sensitively.
        if (protocol != null)
        {
          if (!protocol.Equals(r.protocol))
            return false;
        }
        else if (r.protocol != null)
          return false;


        if (servicecontext != null)
        {
          if (!servicecontext.Equals(r.servicecontext))
            return false;
        }
        else if (r.servicecontext != null)
          return false;


        // The lifted != on int? is false when both hold the same number, so port 80 against 80
        // passes, while 80 against null fails through the else branch.
        if (port != null)
        {
          if (port != r.port)
            return false;
        }
        else if (r.port != null)
          return false;
        

        if (channel != null)
        {
          if (channel != r.channel)
            return false;
        }
        else if (r.channel != null)
          return false;
        

            return true;
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.GetHashCode
/**
	@Description: Get hash code for the object
**/
        public override int GetHashCode()
        {
            // A fixed seed mixed with the runtime type's hash, so instances of different types
            // with equal fields tend to hash differently.
            int rt = 13;
            rt ^= this.GetType().GetHashCode();


            // Only non-null members are folded in with XOR, matching Equals, where two nulls count
            // as equal, so equal objects always get equal hashes.
            if (protocol != null)
          rt ^= protocol.GetHashCode();

            if (servicecontext != null)
          rt ^= servicecontext.GetHashCode();

            if (port != null)
          rt ^= port.GetHashCode();

            if (channel != null)
          rt ^= channel.GetHashCode();


            return rt;
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.GetAsn1TypeName
/**
	@Description: Get ASN.1 type name
**/
        public override string GetAsn1TypeName()
        {
            return "ItsServiceData";
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.Validate
/**
	@Description: Validate the object
**/
        public override void Validate()
        {
            // Each member has its own inner try whose catch tags the exception with that member's
            // name and ASN.1 type; the outer catch then adds the ItsServiceData context to the
            // same exception.
            try
            {


              try
              {
              // protocol is the only required member, and this null check must precede
              // ValidateKMCString and the Length reads, which need a non-null string.
              if (protocol == null)
              {
                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
              }
              // The character-set check runs before the size checks, so a string failing both is
              // reported for its characters.
              Lanviria.Asn1.Internal.Validator.ValidateKMCString(protocol, _InternalMetadata.CommonMetaData.S0);
              // Allowed size is 1 to 8 characters: an empty string fails here, a 9-character
              // string fails the next check.
              if (protocol.Length < ((int)1))
              {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
              }
              if (protocol.Length > ((int)8))
              {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
              }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "protocol", "string", "protocol", "ItsServiceNameString");
                  throw;
              }
              try
              {
            // A null optional member is skipped; a present one gets the same character-set check
            // as protocol and a size range of 1 to 64.
            if (servicecontext != null)
            {
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(servicecontext, _InternalMetadata.CommonMetaData.S0);
                if (servicecontext.Length < ((int)1))
                {
                  throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                if (servicecontext.Length > ((int)64))
                {
                  throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "servicecontext", "string", "servicecontext", "ItsServiceContextString");
                  throw;
              }
              try
              {
            // port must lie in 0..65535; for example 443 passes and 70000 fails the upper check.
            if (port != null)
            {
            if (port.Value < ((int)0))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            if (port.Value > ((int)65535))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
          }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port.Value", "int", "port", "ItsCommunicationPort");
                  throw;
              }
              try
              {
            // channel must lie in 0..1024; no other method in this class checks the 1024 bound.
            if (channel != null)
            {
            if (channel.Value < ((int)0))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            if (channel.Value > ((int)1024))
            {
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
          }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "channel.Value", "int", "channel", "ItsCommunicationChannel");
                  throw;
              }
            }
            catch (Exception e)
            {
                // The empty member name marks type-level context, added after whatever member
                // context the inner catch appended.
                Asn1Exception.AppendContext(e, "", "ItsServiceData", null, "ItsServiceData");
                throw;
            }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.Copy
/**
	@Description: Make a copy of the object
**/
        public override object Copy()
        {
            // Strings are immutable and int? is a value type, so this member-wise copy shares no
            // mutable state with the original.
            return new ItsServiceData 
            {
                protocol = protocol, 
                servicecontext = servicecontext, 
                port = port, 
                channel = channel
            };
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.PrintAsn1ValueNotation
/**
	@Description: Print the object's value in the ASN.1 value notation
**/
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
          try
          {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("protocol ");

            // A null protocol prints a marker instead of throwing, so an object that fails
            // Validate can still be displayed.
            if (protocol == null)
            {
              prt.Write("<<<NULL>>>");
            }
            else
            {
              prt.PrintString(protocol);
            }
            // Each optional member is read once into a local; an absent one is left out entirely
            // rather than printed as null.
            string tmpVal1 = servicecontext;
            if (tmpVal1 != null)
            {
              // The comma goes before each present optional member, which works because protocol
              // is always printed first.
              prt.WriteLine(",");
              prt.Write("servicecontext ");
              prt.PrintString(tmpVal1);
            }
            int? tmpVal2 = port;
            if (tmpVal2 != null)
            {
              prt.WriteLine(",");
              prt.Write("port ");
              prt.Write(tmpVal2.Value);
            }
            int? tmpVal3 = channel;
            if (tmpVal3 != null)
            {
              prt.WriteLine(",");
              prt.Write("channel ");
              prt.Write(tmpVal3.Value);
            }
            prt.EndConstructedValue();
          }
          catch (Exception)
          {
            // Resets the printer's indentation after a failure mid-way through the constructed
            // value, then rethrows.
            prt.ResetIndent();
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.EncodePer
/**
	@Description: Encode the object using Packed Encoding Rules (PER)
**/
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
          try
          {
            // PER preamble: one presence bit per OPTIONAL member in declaration order, packed into
            // the top three bits of a single byte.
            byte[] octet_bits = new byte[1];
            // Example: servicecontext and channel present, port absent gives 128 | 32 = 160, so
            // the three bits written are 1, 0, 1.
            octet_bits[0] |= (byte)((servicecontext != null) ? 128 : 0);
            octet_bits[0] |= (byte)((port != null) ? 64 : 0);
            octet_bits[0] |= (byte)((channel != null) ? 32 : 0);
            // Exactly three bits are written; DecodePer reads three bits and tests the same masks,
            // so count and masks must change with the member list.
            enc.Output.WriteBits(octet_bits, 0, 3);
            try
            {
              // protocol has no presence bit and is always encoded, with its size bounds 1 and 8.
              enc.EncodeKMCString(protocol, ((uint)1), ((uint)8), _InternalMetadata.CommonMetaData.S0);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "protocol", "string", "protocol", "ItsServiceNameString");
                throw;
            }
            try
            {
            if (servicecontext != null)
            {
              enc.EncodeKMCString(servicecontext, ((uint)1), ((uint)64), _InternalMetadata.CommonMetaData.S0);
            }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "servicecontext", "string", "servicecontext", "ItsServiceContextString");
                throw;
            }
            try
            {
            if (port != null)
            {
              // 16 bits cover 0..65535 (65536 values); a negative port or one needing more bits is
              // rejected with the value in the message.
              if ((enc.BitCount(port.Value) > ((uint)16)) || (port.Value < ((int)0)))
              {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + port.Value.ToString());
              }
              enc.EncodeConstrainedInteger(port.Value, ((uint)16));
            }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "port.Value", "int", "port", "ItsCommunicationPort");
                throw;
            }
            try
            {
            if (channel != null)
            {
              // 0..1024 is 1025 values, one more than 10 bits can hold, hence 11 bits; this check
              // bounds the width, while Validate enforces 1024.
              if ((enc.BitCount(channel.Value) > ((uint)11)) || (channel.Value < ((int)0)))
              {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + channel.Value.ToString());
              }
              enc.EncodeConstrainedInteger(channel.Value, ((uint)11));
            }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "channel.Value", "int", "channel", "ItsCommunicationChannel");
                throw;
            }
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "", "ItsServiceData", null, "ItsServiceData");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.DecodePer
/**
	@Description: Decode the object using Packed Encoding Rules (PER)
**/
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
          try
          {
            byte[] octet_bits = new byte[1];
            // Reads back the three presence bits into the high bits of octet_bits[0], which the
            // masks 128, 64 and 32 below test.
            dec.Input.ReadBits(octet_bits, 3);
            try
            {
              // protocol follows the preamble directly because it is required and carries no
              // presence bit.
              protocol = dec.DecodeKMCString(((uint)1), ((uint)8), _InternalMetadata.CommonMetaData.S0);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "protocol", "string", "protocol", "ItsServiceNameString");
                throw;
            }
            // Optional members are read in the order EncodePer wrote them; PER carries no tags to
            // realign on.
            if ((octet_bits[0] & 128) != 0)
            {
              try
              {
                servicecontext = dec.DecodeKMCString(((uint)1), ((uint)64), _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "servicecontext", "string", "servicecontext", "ItsServiceContextString");
                  throw;
              }
            }
            else
            {
              // Absent members are cleared explicitly so decoding into a reused instance keeps no
              // values from an earlier message.
              servicecontext = null;
            }
            if ((octet_bits[0] & 64) != 0)
            {
              try
              {
                // 16-bit constrained integer with lower bound 0, the inverse of the port encoding
                // in EncodePer.
                port = (int)dec.DecodeConstrainedInteger(((uint)16), 0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port", "int", "port", "ItsCommunicationPort");
                  throw;
              }
            }
            else
            {
              port = null;
            }
            if ((octet_bits[0] & 32) != 0)
            {
              try
              {
                channel = (int)dec.DecodeConstrainedInteger(((uint)11), 0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "channel", "int", "channel", "ItsCommunicationChannel");
                  throw;
              }
            }
            else
            {
              channel = null;
            }
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "", "ItsServiceData", null, "ItsServiceData");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.EncodeXer
/**
	@Description: Encode the object using XML Encoding Rules (XER)
**/
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
          try
          {
            // With encodeContentOnly true only the member elements are written, without the
            // enclosing ItsServiceData element.
            if (!encodeContentOnly)
              enc.StartTag("ItsServiceData");
            try
            {
              // protocol is written unconditionally as the first element, which DecodeXer demands
              // first.
              enc.StartTag("protocol");
              enc.EncodeString(protocol);
              enc.EndTag("protocol");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "protocol", "string", "protocol", "ItsServiceNameString");
                throw;
            }
            {
              // These bare blocks only scope each optional member; their order must match the
              // order DecodeXer probes.
              if (servicecontext != null)
              {
                try
                {
                  enc.StartTag("servicecontext");
                  enc.EncodeString(servicecontext);
                  enc.EndTag("servicecontext");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "servicecontext", "string", "servicecontext", "ItsServiceContextString");
                    throw;
                }
              }
            }
            {
              if (port != null)
              {
                try
                {
                  enc.StartTag("port");
                  enc.EncodeInteger(port.Value);
                  enc.EndTag("port");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "port.Value", "int", "port", "ItsCommunicationPort");
                    throw;
                }
              }
            }
            {
              if (channel != null)
              {
                try
                {
                  enc.StartTag("channel");
                  enc.EncodeInteger(channel.Value);
                  enc.EndTag("channel");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "channel.Value", "int", "channel", "ItsCommunicationChannel");
                    throw;
                }
              }
            }
            if (!encodeContentOnly)
              enc.EndTag("ItsServiceData");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "", "ItsServiceData", null, "ItsServiceData");
            throw;
          }
        }
//------------------------------------------

//------------------------------------------
// ITS_Application___SAM_.ItsServiceData.DecodeXer
/**
	@Description: Decode the object using XML Encoding Rules (XER)
**/
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
          try
          {
            if (!decodeContentOnly)
              dec.StartTag("ItsServiceData");
            // This start tag is demanded outside the member try block, so a missing protocol
            // element gets only the type-level context.
            dec.StartTag("protocol");
            {
              try
              {
                protocol = dec.DecodeString();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "protocol", "string", "protocol", "ItsServiceNameString");
                  throw;
              }
            }
            dec.EndTag("protocol");
            // Optional elements are probed by name in the same order EncodeXer writes them.
            if (dec.HasStartTag("servicecontext", false))
            {
              try
              {
                servicecontext = dec.DecodeString();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "servicecontext", "string", "servicecontext", "ItsServiceContextString");
                  throw;
              }
              dec.EndTag("servicecontext");
            }
            else
            {
              // As in DecodePer, an absent element clears the member rather than keeping an older
              // value.
              servicecontext = null;
            }
            if (dec.HasStartTag("port", false))
            {
              try
              {
                // Stored without a range check; the 0..65535 bound is enforced only by Validate.
                port = dec.DecodeInt();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port.Value", "int", "port", "ItsCommunicationPort");
                  throw;
              }
              dec.EndTag("port");
            }
            else
            {
              port = null;
            }
            if (dec.HasStartTag("channel", false))
            {
              try
              {
                channel = dec.DecodeInt();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "channel.Value", "int", "channel", "ItsCommunicationChannel");
                  throw;
              }
              dec.EndTag("channel");
            }
            else
            {
              channel = null;
            }
            // Any element left after the known members is rejected, with its name read by
            // StartTag() included in the message.
            if (dec.HasMoreItems())
              throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            if (!decodeContentOnly)
              dec.EndTag("ItsServiceData");
          }
          catch (Asn1Exception e)
          {
            // This outer handler catches only Asn1Exception, so other exception types leave
            // without the ItsServiceData context, although the inner handlers catch Exception.
            Asn1Exception.AppendContext(e, "", "ItsServiceData", null, "ItsServiceData");
            throw;
          }
        }
//------------------------------------------
    } // End of public class ItsServiceData : BasePdu
} // End of namespace ITS_Application.SAM
