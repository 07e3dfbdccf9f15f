/*
 * Describes a message-broker connection (host, port, virtual host, optional exchange and queue
 * names, and a protocol enum) and converts it between objects, PER bits and XER XML through the
 * Lanviria.Asn1 BasePdu overrides. Validate requires host and virtualHost, a port from 1 to 65535,
 * and a protocol that is one of the two declared enum members. The PER codec writes an extension
 * bit and a two-bit presence map before the fields and stores the port as its offset from 1 in 16
 * bits. Both decoders read the fields back in the same order as the encoders. Each field error is
 * rethrown with field context and then type context added by Asn1Exception.AppendContext.
 */
using System;
using System.Numerics;
using Lanviria.Asn1;

namespace ITS_Application.IntersectionInfoPDU
{
    /// <summary>
    /// IsRequired marks host, port, virtualHost and protocol. exchangeName and queueName are the
    /// optional members: PER records them with presence bits, and XER may leave them out.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(Namespace="IntersectionInfoPDU", Name="RabbitMQParameters")]
    public class RabbitMQParameters : global::Lanviria.Asn1.BasePdu  
    {

        [global::System.Runtime.Serialization.DataMember(Name="host", IsRequired=true)]
        public string host {get; set;}

        /// <summary>
        /// A plain int, so it always has a value (0 when never set) and is always encoded. A value
        /// of 0 fails both Validate and EncodePer, because the allowed range starts at 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="port", IsRequired=true)]
        public int port {get; set;}

        [global::System.Runtime.Serialization.DataMember(Name="virtualHost", IsRequired=true)]
        public string virtualHost {get; set;}

        [global::System.Runtime.Serialization.DataMember(Name="exchangeName")]
        public string exchangeName {get; set;}

        [global::System.Runtime.Serialization.DataMember(Name="queueName")]
        public string queueName {get; set;}

        [global::System.Runtime.Serialization.DataMember(Name="protocol", IsRequired=true)]
        public ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType protocol {get; set;}
        /// <summary>
        /// EncodePer passes the explicit numbers 0 and 1 to EncodeEnum, and DecodePer casts the
        /// decoded number back to this type. The EnumMember values give the names used by
        /// data-contract serialization, and the XER methods use the same spellings as literal
        /// strings.
        /// </summary>
        [global::System.Serializable]
        [global::System.Runtime.Serialization.DataContract(Namespace="IntersectionInfoPDU", Name="protocolType")]
        public enum protocolType
        {
            [global::System.Runtime.Serialization.EnumMember(Value="ampq")]
            ampq = 0,
            [global::System.Runtime.Serialization.EnumMember(Value="amqps")]
            amqps = 1,
        }


                /// <summary>
                /// Uses null-aware ordinal string comparison for host, virtualHost, exchangeName
                /// and queueName, and direct comparison for port and protocol. The exact GetType
                /// check keeps instances of derived classes unequal to base instances.
                /// </summary>
                public override bool Equals(object right)
        {
          if (right  ==  null)
            {
                return false;
            }

            if ((object)this  ==  right)
            {
                return true;
            }

            if (this.GetType() != right.GetType())
            {
                return false;
            }

            ITS_Application.IntersectionInfoPDU.RabbitMQParameters asn1Cast = right as ITS_Application.IntersectionInfoPDU.RabbitMQParameters;

            if (this.host != null)
            {
                if (!this.host.Equals(asn1Cast.host)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.host  !=  null)
            {
                return false;
            }

            // port and protocol are value types, so they are compared directly without any null
            // handling.
            if (this.port != asn1Cast.port)
            {
                return false;
            }


            if (this.virtualHost != null)
            {
                if (!this.virtualHost.Equals(asn1Cast.virtualHost)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.virtualHost  !=  null)
            {
                return false;
            }

            if (this.exchangeName != null)
            {
                if (!this.exchangeName.Equals(asn1Cast.exchangeName)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.exchangeName  !=  null)
            {
                return false;
            }

            if (this.queueName != null)
            {
                if (!this.queueName.Equals(asn1Cast.queueName)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.queueName  !=  null)
            {
                return false;
            }

            if (this.protocol != asn1Cast.protocol)
            {
                return false;
            }


            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the type's hash and XORs in each non-null string, so equal objects
            // always produce equal hashes.
            int hash = this.GetType().GetHashCode();

            if (host != null)
            {
              hash = hash ^ host.GetHashCode();
            }

            // port and protocol cannot be null, so they are always mixed into the hash.
            hash  =  hash ^ port.GetHashCode();

            if (virtualHost != null)
            {
              hash = hash ^ virtualHost.GetHashCode();
            }

            if (exchangeName != null)
            {
              hash = hash ^ exchangeName.GetHashCode();
            }

            if (queueName != null)
            {
              hash = hash ^ queueName.GetHashCode();
            }

            hash  =  hash ^ protocol.GetHashCode();
            return hash;
        }
      
        public override string GetAsn1TypeName()
        {
            return "RabbitMQParameters";
        }

        /// <summary>
        /// Checks the rules without encoding anything. host and virtualHost must be non-null and
        /// pass ValidateKMCString with metadata S0, the optional names are checked only when
        /// present, port must lie in 1..65535, and protocol must be a declared member.
        /// </summary>
        public override void Validate()
        {
        try
        {
            try
                {
                if (host == null)
    {
    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
    }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(host, _InternalMetadata.CommonMetaData.S0);
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "host", "string", "host", "IA5String", false);
                throw;
                }
            try
                {
                // For example, 5672 passes, 0 fails this test and 70000 fails the next one. Both
                // failures throw Asn1ConstraintException with _valueRange.
                if (port < 1)
    {
    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
    }

    if (port > 65535)
    {
    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "port", "int", "port", "INTEGER", false);
                throw;
                }
            try
                {
                if (virtualHost == null)
    {
    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
    }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(virtualHost, _InternalMetadata.CommonMetaData.S0);
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "virtualHost", "string", "virtualHost", "IA5String", false);
                throw;
                }
            try
                {
                if (exchangeName != null)
    {
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(exchangeName, _InternalMetadata.CommonMetaData.S0);
    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "exchangeName", "string", "exchangeName", "IA5String", false);
                throw;
                }
            try
                {
                if (queueName != null)
    {
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(queueName, _InternalMetadata.CommonMetaData.S0);
    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "queueName", "string", "queueName", "IA5String", false);
                throw;
                }
            try
                {
                // An enum variable can hold any int through a cast, for example (protocolType)2,
                // so the switch rejects every value except the two declared members and throws
                // _not_enumerated.
                switch (protocol) 
                    {
                case ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.ampq: 
                        break;
                case ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.amqps: 
                        break;
                    default: 
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "protocol", "protocolType", "protocol", "ENUMERATED", false);
                throw;
                }
            }
        catch (Exception e)
            {
            Asn1Exception.AppendContext(e, "", "RabbitMQParameters", null, "RabbitMQParameters", false);
            throw;
            }
        }


        /// <summary>
        /// Strings are immutable and port and protocol are value types, so the new object shares no
        /// mutable state with this one.
        /// </summary>
        public override object Copy()
        {
            return new ITS_Application.IntersectionInfoPDU.RabbitMQParameters 
            {
              host 
              = (string) this.host,
              port 
              = (int)   this.port,
              virtualHost 
              = (string) this.virtualHost,
              exchangeName 
              = (string) this.exchangeName,
              queueName 
              = (string) this.queueName,
              protocol 
              = (ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType)   this.protocol,
            };
        }

        /// <summary>
        /// host, port, virtualHost and protocol are always printed, with
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; shown for an unset string. exchangeName and queueName
        /// appear only when non-null. A comma is written before each following field, so the output
        /// never ends with a dangling comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try 
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("host ");
                if (host == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else 
                {
                    prt.PrintString(this.host);
                }

                prt.WriteLine(",");
                prt.Write("port ");
                prt.Write(port);

                prt.WriteLine(",");
                prt.Write("virtualHost ");
                if (virtualHost == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else 
                {
                    prt.PrintString(this.virtualHost);
                }

                if (this.exchangeName  !=  null)
                {
                  var value_exchangeName = this.exchangeName;
                    prt.WriteLine(",");
                    prt.Write("exchangeName ");
                    prt.PrintString(value_exchangeName);
                }
                if (this.queueName  !=  null)
                {
                  var value_queueName = this.queueName;
                    prt.WriteLine(",");
                    prt.Write("queueName ");
                    prt.PrintString(value_queueName);
                }

                prt.WriteLine(",");
                prt.Write("protocol ");
                switch (protocol) 
                {
                    case ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.ampq: 
                        prt.Write("ampq");
                        break;
                    case ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.amqps: 
                        prt.Write("amqps");
                        break;
                    // An undeclared protocol value is printed as its number rather than failing,
                    // so the value notation can still be produced for data that Validate would
                    // reject.
                    default:
                        prt.Write((int)protocol);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failure partway through
                // does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// The PER layout is: extension bit (always 0), two presence bits, host, port, virtualHost,
        /// whichever optional names are present, and finally protocol. DecodePer reads the fields
        /// in this same order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
          try 
          {
              bool nullOptionalsRoot = false;
                
              var optionalsFieldBitArray28 = new byte[1];
              enc.Output.WriteBool(nullOptionalsRoot);
              // exchangeName uses the first map bit (0x80) and queueName the second (0x40).
              // Writing 2 bits sends them in that order; for example, with only queueName present
              // the bits are 0 then 1.
              optionalsFieldBitArray28[0] |= (byte)(  exchangeName != null ? 0x80 : 0);
              optionalsFieldBitArray28[0] |= (byte)(  queueName != null ? 0x40 : 0);
              enc.Output.WriteBits(optionalsFieldBitArray28, 0, 2);
              try 
              {
                enc.EncodeKMCString(host, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "host", "string", "host", "IA5String", false);
                  throw;
              }
              try 
              {
                     // The port is sent as port - 1 in 16 bits, which can hold offsets 0 to 65535;
                     // for example, 5672 is written as 5671 and 1 as 0. A port below 1, or one
                     // whose offset needs more than 16 bits, is rejected here with the value
                     // appended to the message.
                     if ((enc.BitCount((port - 1)) > 16) || (port < 1)) 
                     {
                        var descriptor = Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange;
                        throw new Asn1ConstraintException(descriptor, ", value = " + port.ToString());
                     }
                enc.EncodeConstrainedInteger((port - 1), 16);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port", "int", "port", "INTEGER", false);
                  throw;
              }
              try 
              {
                enc.EncodeKMCString(virtualHost, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "virtualHost", "string", "virtualHost", "IA5String", false);
                  throw;
              }

              try 
              {
                // Skipped when null, which matches the 0 presence bit written for exchangeName.
                if (exchangeName != null)
                {
                enc.EncodeKMCString(exchangeName, _InternalMetadata.CommonMetaData.S0);
                }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "exchangeName", "string", "exchangeName", "IA5String", false);
                  throw;
              }

              try 
              {
                // Skipped when null, which matches the 0 presence bit written for queueName.
                if (queueName != null)
                {
                enc.EncodeKMCString(queueName, _InternalMetadata.CommonMetaData.S0);
                }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "queueName", "string", "queueName", "IA5String", false);
                  throw;
              }
              try 
              {
                // Passes the enum's declared integer (0 or 1) together with the SortedEnum91
                // metadata.
                enc.EncodeEnum((int)protocol, _InternalMetadata.PerCodecMetaData.SortedEnum91);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "protocol", "protocolType", "protocol", "ENUMERATED", false);
                  throw;
              }
          }
          catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RabbitMQParameters", null, "RabbitMQParameters", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: it reads the extension bit and the two presence bits first, then the
        /// fields in the same order they were written, and finally skips any extension additions.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
          try 
          {
              bool hasExtensionMark = dec.Input.ReadBool();
          
              byte[] optionalsFieldBitArray11 = new byte[1];
              dec.Input.ReadBits(optionalsFieldBitArray11, 2);
              try 
              {
                this.host = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "host", "string", "host", "IA5String", false);
                  throw;
              }
              try 
              {
                  // Reads the 16-bit offset with a minimum value of 1, reversing the port - 1 step
                  // in EncodePer; for example, a stored 5671 becomes port 5672.
                  this.port = dec.DecodeConstrainedInteger(16, minValue: 1);
               }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port", "int", "port", "INTEGER", false);
                  throw;
              }

              try 
              {
                this.virtualHost = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "virtualHost", "string", "virtualHost", "IA5String", false);
                  throw;
              }

              if ((optionalsFieldBitArray11[0] & 0x80) != 0) 
              {
                try 
                {
                  this.exchangeName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "exchangeName", "string", "exchangeName", "IA5String", false);
                    throw;
                }
              }
              else 
              {
                // Cleared explicitly so that an instance reused for decoding does not keep an
                // exchangeName from an earlier message.
                this.exchangeName = null;
              }

              if ((optionalsFieldBitArray11[0] & 0x40) != 0) 
              {
                try 
                {
                  this.queueName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "queueName", "string", "queueName", "IA5String", false);
                    throw;
                }
              }
              else 
              {
                // Cleared for the same reason, so a reused instance does not keep an old
                // queueName.
                this.queueName = null;
              }
              try 
              {
                // The integer returned by DecodeEnum is cast directly to protocolType, so the
                // enum's numbering must stay in step with the SortedEnum91 metadata.
                this.protocol = (ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum91);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "protocol", "protocolType", "protocol", "ENUMERATED", false);
                  throw;
              }

              // True only when the sender wrote extension additions. Their preamble is read and
              // their contents skipped, so such a message still decodes into the known fields.
              if (hasExtensionMark) 
              {
                  int lenExtensions = 0;
                  byte[] presenceBits1 = dec.DecodeExtensionPreamble(out lenExtensions);
                  dec.SkipUnknownExtensions(presenceBits1, lenExtensions, 0);
              }
          }
          catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RabbitMQParameters", null, "RabbitMQParameters", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the elements in declaration order and omits the wrapper tag when
        /// encodeContentOnly is set. The optional names are left out when null, port is written as
        /// an integer, and protocol is written by name.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
          try 
          {
              if (!encodeContentOnly)
              {
                enc.StartTag("RabbitMQParameters");
              }

              try 
              {
                enc.StartTag("host");
                enc.EncodeString(host);
                enc.EndTag("host");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "host", "string", "host", "IA5String", false);
                  throw;
              }
              try 
              {
                enc.StartTag("port");
                enc.EncodeInteger(port);
                enc.EndTag("port");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port", "int", "port", "INTEGER", false);
                  throw;
              }
              try 
              {
                enc.StartTag("virtualHost");
                enc.EncodeString(virtualHost);
                enc.EndTag("virtualHost");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "virtualHost", "string", "virtualHost", "IA5String", false);
                  throw;
              }
              if (this.exchangeName != null)
              {
                try 
                {
                  enc.StartTag("exchangeName");
                  enc.EncodeString(exchangeName);
                  enc.EndTag("exchangeName");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "exchangeName", "string", "exchangeName", "IA5String", false);
                    throw;
                }
              }
              if (this.queueName != null)
              {
                try 
                {
                  enc.StartTag("queueName");
                  enc.EncodeString(queueName);
                  enc.EndTag("queueName");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "queueName", "string", "queueName", "IA5String", false);
                    throw;
                }
              }
              try 
              {
                enc.StartTag("protocol");
                // Only the two declared members have XER names, so any other value throws
                // _not_enumerated instead of being written as a number.
                switch (protocol) 
                {
                    case ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.ampq: 
                        enc.EncodeEnumerated("ampq", false);
                        break;
                    case ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.amqps: 
                        enc.EncodeEnumerated("amqps", false);
                        break;
                    default: 
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("protocol");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "protocol", "protocolType", "protocol", "ENUMERATED", false);
                  throw;
              }

              if (!encodeContentOnly)
              {
                enc.EndTag("RabbitMQParameters");
              }
          }
          catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RabbitMQParameters", null, "RabbitMQParameters", false);
                throw;
            }
        }

        /// <summary>
        /// Expects host, port and virtualHost in that order, then optional exchangeName and
        /// queueName, then protocol, and skips any further elements. decodeContentOnly mirrors
        /// encodeContentOnly for the wrapper tag.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
          try 
          {
              if (!decodeContentOnly)
              {
                dec.StartTag("RabbitMQParameters");
              }
              dec.StartTag("host");
              try 
              {
                this.host = dec.DecodeString();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "host", "string", "host", "IA5String", false);
                  throw;
              }
              dec.EndTag("host");
              dec.StartTag("port");
              try 
              {
                this.port = (dec.DecodeInt());
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "port", "int", "port", "INTEGER", false);
                  throw;
              }
              dec.EndTag("port");
              dec.StartTag("virtualHost");
              try 
              {
                this.virtualHost = (dec.DecodeString());
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "virtualHost", "string", "virtualHost", "IA5String", false);
                  throw;
              }
              dec.EndTag("virtualHost");
              // An optional name is taken as present only when its start tag comes next; otherwise
              // the field is set to null so that no old value survives.
              if (dec.HasStartTag("exchangeName", false))
              {
                try 
                {
                  this.exchangeName = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "exchangeName", "string", "exchangeName", "IA5String", false);
                    throw;
                }

                dec.EndTag("exchangeName");
              }
              else
              {
                this.exchangeName = null;
              }

              if (dec.HasStartTag("queueName", false))
              {
                try 
                {
                  this.queueName = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "queueName", "string", "queueName", "IA5String", false);
                    throw;
                }

                dec.EndTag("queueName");
              }
              else
              {
                this.queueName = null;
              }

              dec.StartTag("protocol");
              try 
              {
                // The protocol is read as the name of an empty element; for example, an amqps
                // element gives protocolType.amqps. Any other name throws
                // Asn1InvalidEncodingException, quoting the text that was read.
                string value_protocol = dec.EmptyTag();
                switch (value_protocol) 
                {
                    case "ampq":
                        this.protocol = ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.ampq;
                        break;
                    case "amqps":
                        this.protocol = ITS_Application.IntersectionInfoPDU.RabbitMQParameters.protocolType.amqps;
                        break;
                    default:
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value,": '" + value_protocol + "'");
                }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "protocol", "protocolType", "protocol", "ENUMERATED", false);
                  throw;
              }
              dec.EndTag("protocol");
              // Elements after protocol are read and thrown away, so extra trailing content does
              // not make the decode fail.
              while (dec.HasMoreItems())
              {
                dec.SkipElement(dec.StartTag());
              }

              if (!decodeContentOnly)
              {
                dec.EndTag("RabbitMQParameters");
              }
          }
          catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "RabbitMQParameters", null, "RabbitMQParameters", false);
                throw;
            }
        }
    }
}
