/*
 * Holds one record of four IA5String fields (instanceId, tlcId, processGuid and an optional
 * general) and converts it between objects, PER bits and XER XML through the overrides of the
 * Lanviria.Asn1 BasePdu base. Validate checks that the three required fields are set, that each
 * string passes ValidateKMCString with metadata S0, and that tlcId is exactly 8 characters and
 * processGuid exactly 36. The PER codec uses the same fixed sizes. Every encode and decode method
 * visits the fields in declaration order, and each failure is rethrown after
 * Asn1Exception.AppendContext adds the field name and then the type name. Equals, GetHashCode and
 * Copy work field by field and treat null as a value of its own.
 */
using System;
using System.Numerics;
using Lanviria.Asn1;

namespace ITS_Application.InstancesKokSds
{
    /// <summary>
    /// The DataContract attributes let the type also go through .NET data-contract serialization.
    /// DataMember names match the property names, and IsRequired marks the same three fields that
    /// Validate treats as mandatory.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(Namespace="InstancesKokSds", Name="InstancesKokSdsType")]
    public class InstancesKokSdsType : global::Lanviria.Asn1.BasePdu  
    {

        [global::System.Runtime.Serialization.DataMember(Name="instanceId", IsRequired=true)]
        public string instanceId {get; set;}

        /// <summary>
        /// Validate requires exactly 8 characters. Both PER methods pass the fixed size 8 to the
        /// codec, so the encoder and the decoder must agree on that size.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="tlcId", IsRequired=true)]
        public string tlcId {get; set;}

        /// <summary>
        /// Validate requires exactly 36 characters, and both PER methods pass the same fixed size
        /// 36 to the codec.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="processGuid", IsRequired=true)]
        public string processGuid {get; set;}

        /// <summary>
        /// The only optional member. Null means absent: PER records this as a 0 presence bit, and
        /// XER leaves the element out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="general")]
        public string general {get; set;}

                /// <summary>
                /// Compares field by field using ordinal string Equals, and a null field equals
                /// only a null field in the other object. The exact GetType check means an instance
                /// of a derived class never equals a base instance, even when all fields match.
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

            // The GetType check above guarantees this cast succeeds, so asn1Cast is not null in
            // the comparisons below.
            ITS_Application.InstancesKokSds.InstancesKokSdsType asn1Cast = right as ITS_Application.InstancesKokSds.InstancesKokSdsType;

            if (this.instanceId != null)
            {
                if (!this.instanceId.Equals(asn1Cast.instanceId)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.instanceId  !=  null)
            {
                return false;
            }

            if (this.tlcId != null)
            {
                if (!this.tlcId.Equals(asn1Cast.tlcId)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.tlcId  !=  null)
            {
                return false;
            }

            if (this.processGuid != null)
            {
                if (!this.processGuid.Equals(asn1Cast.processGuid)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.processGuid  !=  null)
            {
                return false;
            }

            if (this.general != null)
            {
                if (!this.general.Equals(asn1Cast.general)) 
                {
                    return false;
                }
            }
            else if (asn1Cast.general  !=  null)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each non-null field, so objects that are equal
        /// under Equals produce the same hash. Null fields contribute nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = this.GetType().GetHashCode();

            if (instanceId != null)
            {
              hash = hash ^ instanceId.GetHashCode();
            }

            if (tlcId != null)
            {
              hash = hash ^ tlcId.GetHashCode();
            }

            if (processGuid != null)
            {
              hash = hash ^ processGuid.GetHashCode();
            }

            if (general != null)
            {
              hash = hash ^ general.GetHashCode();
            }

            return hash;
        }
      
        public override string GetAsn1TypeName()
        {
            return "InstancesKokSdsType";
        }

        /// <summary>
        /// Checks the rules without encoding anything: required fields must be present, every
        /// string must pass ValidateKMCString, and the two lengths must match. Each field has its
        /// own try, so the field's context is added first and the outer catch then adds the type's
        /// context.
        /// </summary>
        public override void Validate()
        {
        try
        {
            try
                {
                if (instanceId == null)
    {
    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
    }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(instanceId, _InternalMetadata.CommonMetaData.S0);
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "instanceId", "string", "instanceId", "IA5String", false);
                throw;
                }
            try
                {
                if (tlcId == null)
    {
    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
    }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(tlcId, _InternalMetadata.CommonMetaData.S0);
    // Length counts characters. For example, an 8-character value passes, while a 7- or
    // 9-character value throws Asn1ConstraintException with _sizeConstraint.
    if(tlcId.Length != 8)
    {
    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                throw;
                }
            try
                {
                if (processGuid == null)
    {
    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
    }
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(processGuid, _InternalMetadata.CommonMetaData.S0);
    // Any length other than 36 is rejected, which matches the fixed size 36 that EncodePer and
    // DecodePer use for this field.
    if(processGuid.Length != 36)
    {
    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "processGuid", "string", "processGuid", "IA5String", false);
                throw;
                }
            try
                {
                // Because general is optional, a null value is valid and skipped; only a present
                // value is checked.
                if (general != null)
    {
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(general, _InternalMetadata.CommonMetaData.S0);
    }
                }
            catch (Exception e)
                {
                Asn1Exception.AppendContext(e, "general", "string", "general", "IA5String", false);
                throw;
                }
            }
        catch (Exception e)
            {
            Asn1Exception.AppendContext(e, "", "InstancesKokSdsType", null, "InstancesKokSdsType", false);
            throw;
            }
        }


        /// <summary>
        /// .NET strings are immutable, so sharing the references gives an independent copy. The
        /// casts change nothing.
        /// </summary>
        public override object Copy()
        {
            return new ITS_Application.InstancesKokSds.InstancesKokSdsType 
            {
              instanceId 
              = (string) this.instanceId,
              tlcId 
              = (string) this.tlcId,
              processGuid 
              = (string) this.processGuid,
              general 
              = (string) this.general,
            };
        }

        /// <summary>
        /// Required fields always appear in the output, with &lt;&lt;&lt;NULL&gt;&gt;&gt; shown for
        /// an unset one, while general is left out entirely when null. Each comma is written before
        /// the next field, so the output never ends with a dangling comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try 
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("instanceId ");
                if (instanceId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else 
                {
                    prt.PrintString(this.instanceId);
                }

                prt.WriteLine(",");
                prt.Write("tlcId ");
                if (tlcId == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else 
                {
                    prt.PrintString(this.tlcId);
                }

                prt.WriteLine(",");
                prt.Write("processGuid ");
                if (processGuid == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else 
                {
                    prt.PrintString(this.processGuid);
                }

                if (this.general  !=  null)
                {
                  var value_general = this.general;
                    prt.WriteLine(",");
                    prt.Write("general ");
                    prt.PrintString(value_general);
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so a failure inside this
                // constructed value does not leave later output indented at this level.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes one extension bit, a one-bit presence map for general, and then the fields in
        /// declaration order. DecodePer must read them back in exactly this order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
          try 
          {
              // Always false, because this encoder writes no extension additions. The decoder
              // reads this bit as hasExtensionMark.
              bool nullOptionalsRoot = false;
                
              var optionalsFieldBitArray27 = new byte[1];
              enc.Output.WriteBool(nullOptionalsRoot);
              // Bit 0x80 of the map is general's presence flag. Writing one bit from offset 0
              // sends only that flag: 1 when general is set, 0 when it is null.
              optionalsFieldBitArray27[0] |= (byte)(  general != null ? 0x80 : 0);
              enc.Output.WriteBits(optionalsFieldBitArray27, 0, 1);
              try 
              {
                enc.EncodeKMCString(instanceId, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "instanceId", "string", "instanceId", "IA5String", false);
                  throw;
              }
              try 
              {
                // Passes the fixed size 8 that Validate also enforces for tlcId.
                enc.EncodeKMCString(tlcId, 8, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                  throw;
              }
              try 
              {
                // Passes the fixed size 36 that Validate also enforces for processGuid.
                enc.EncodeKMCString(processGuid, 36, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "processGuid", "string", "processGuid", "IA5String", false);
                  throw;
              }

              try 
              {
                // Skipped when null, which matches the 0 presence bit written earlier.
                if (general != null)
                {
                enc.EncodeKMCString(general, _InternalMetadata.CommonMetaData.S0);
                }
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "general", "string", "general", "IA5String", false);
                  throw;
              }
          }
          catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InstancesKokSdsType", null, "InstancesKokSdsType", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: it reads the extension bit and the presence bit before the fields, so
        /// each read must line up with the matching write in the encoder.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
          try 
          {
              bool hasExtensionMark = dec.Input.ReadBool();
          
              byte[] optionalsFieldBitArray9 = new byte[1];
              // The single presence bit is read into the same byte position the encoder took it
              // from, which is why 0x80 is tested below.
              dec.Input.ReadBits(optionalsFieldBitArray9, 1);
              try 
              {
                this.instanceId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "instanceId", "string", "instanceId", "IA5String", false);
                  throw;
              }
              try 
              {
                this.tlcId = dec.DecodeKMCString(8, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                  throw;
              }

              try 
              {
                this.processGuid = dec.DecodeKMCString(36, _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "processGuid", "string", "processGuid", "IA5String", false);
                  throw;
              }

              if ((optionalsFieldBitArray9[0] & 0x80) != 0) 
              {
                try 
                {
                  this.general = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "general", "string", "general", "IA5String", false);
                    throw;
                }
              }
              else 
              {
                // Cleared explicitly so that an instance reused for decoding does not keep a
                // general value from an earlier message.
                this.general = null;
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
                Asn1Exception.AppendContext(e, "", "InstancesKokSdsType", null, "InstancesKokSdsType", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is set, the outer InstancesKokSdsType element is left out and the
        /// fields are written inside whatever element the caller has opened.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
          try 
          {
              if (!encodeContentOnly)
              {
                enc.StartTag("InstancesKokSdsType");
              }

              try 
              {
                enc.StartTag("instanceId");
                enc.EncodeString(instanceId);
                enc.EndTag("instanceId");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "instanceId", "string", "instanceId", "IA5String", false);
                  throw;
              }
              try 
              {
                enc.StartTag("tlcId");
                enc.EncodeString(tlcId);
                enc.EndTag("tlcId");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                  throw;
              }
              try 
              {
                enc.StartTag("processGuid");
                enc.EncodeString(processGuid);
                enc.EndTag("processGuid");
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "processGuid", "string", "processGuid", "IA5String", false);
                  throw;
              }
              // When null, the general element is omitted; DecodeXer detects its absence because
              // the start tag is missing.
              if (this.general != null)
              {
                try 
                {
                  enc.StartTag("general");
                  enc.EncodeString(general);
                  enc.EndTag("general");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "general", "string", "general", "IA5String", false);
                    throw;
                }
              }
              if (!encodeContentOnly)
              {
                enc.EndTag("InstancesKokSdsType");
              }
          }
          catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InstancesKokSdsType", null, "InstancesKokSdsType", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the three required elements in fixed order, then an optional general, then skips
        /// anything else. decodeContentOnly mirrors encodeContentOnly for the wrapper tag.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
          try 
          {
              if (!decodeContentOnly)
              {
                dec.StartTag("InstancesKokSdsType");
              }
              dec.StartTag("instanceId");
              try 
              {
                this.instanceId = dec.DecodeString();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "instanceId", "string", "instanceId", "IA5String", false);
                  throw;
              }
              dec.EndTag("instanceId");
              dec.StartTag("tlcId");
              try 
              {
                this.tlcId = dec.DecodeString();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "tlcId", "string", "tlcId", "IA5String", false);
                  throw;
              }
              dec.EndTag("tlcId");
              dec.StartTag("processGuid");
              try 
              {
                this.processGuid = dec.DecodeString();
              }
              catch (Exception e)
              {
                  Asn1Exception.AppendContext(e, "processGuid", "string", "processGuid", "IA5String", false);
                  throw;
              }
              dec.EndTag("processGuid");
              if (dec.HasStartTag("general", false))
              {
                try 
                {
                  this.general = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "general", "string", "general", "IA5String", false);
                    throw;
                }

                dec.EndTag("general");
              }
              else
              {
                // Reset to null for the same reason as in DecodePer, so a reused instance does not
                // keep an old value.
                this.general = null;
              }

              // Any elements after general are read and thrown away, so extra trailing content
              // does not make the decode fail.
              while (dec.HasMoreItems())
              {
                dec.SkipElement(dec.StartTag());
              }

              if (!decodeContentOnly)
              {
                dec.EndTag("InstancesKokSdsType");
              }
          }
          catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InstancesKokSdsType", null, "InstancesKokSdsType", false);
                throw;
            }
        }
    }
}
