/*
 * Defines two ASN.1 SEQUENCE types for cooperative awareness messages: CamParameters groups four
 * containers (two mandatory, two optional) and has an extension marker, while CoopAwareness pairs
 * a 16-bit time value with one CamParameters. Each type gives field-by-field value equality and
 * hashing, constraint checking in Validate, a copy, ASN.1 value-notation printing, and matching
 * encode/decode pairs for PER and XER. CoopAwareness reaches CamParameters' methods through the
 * encoder's and decoder's EncodeType/DecodeType calls, so one encode or decode walks the whole
 * tree. Every encode and decode handles fields in declaration order, and the reading side must
 * keep that order to stay in step with the bit or tag stream. Failures are tagged with the field
 * name and then the type name via Asn1Exception.AppendContext on the way out, so a deep error
 * carries its full path.
 */
#pragma warning disable 0108

using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.CAM_PDU_Descriptions
{
    #region Module CAM-PDU-Descriptions

    /// <summary>
    /// SEQUENCE with an extension marker: basicContainer and highFrequencyContainer are mandatory,
    /// lowFrequencyContainer and specialVehicleContainer are optional, and null on an optional
    /// property means the field is absent in every encoding and in the printed form.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name="CamParameters")]
    public class CamParameters : BaseType
    {
        /// <summary>
        /// IsRequired makes DataContract deserialization reject input that lacks this member. The
        /// ASN.1 rule that the field must be non-null is enforced separately in Validate.
        /// </summary>
        [DataMember(Name = "basicContainer", IsRequired = true)]
        public BasicContainer basicContainer { get; set; }

        [DataMember(Name = "highFrequencyContainer", IsRequired = true)]
        public HighFrequencyContainer highFrequencyContainer { get; set; }

        /// <summary>
        /// Optional: null here clears the 0x80 presence bit in EncodePer, and DecodePer sets it
        /// back to null when that bit is clear.
        /// </summary>
        [DataMember(Name = "lowFrequencyContainer")]
        public LowFrequencyContainer lowFrequencyContainer { get; set; }

        /// <summary>
        /// Optional: tracked by the 0x40 presence bit in the PER bitmap, the same way as
        /// lowFrequencyContainer.
        /// </summary>
        [DataMember(Name = "specialVehicleContainer")]
        public SpecialVehicleContainer specialVehicleContainer { get; set; }

        /// <summary>
        /// Value equality over all four containers. The exact-type check rejects subclasses, so the
        /// 'as' cast afterwards cannot yield null. For each field, two nulls count as equal, and
        /// null against non-null does not.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            CamParameters other = right as CamParameters;
            // The (object) casts force a reference null test, so any == overload on the container
            // type is not used here.
            if ((object)this.basicContainer != null) { if (!this.basicContainer.Equals(other.basicContainer)) return false; }
            else if ((object)other.basicContainer != null) return false;
            if ((object)this.highFrequencyContainer != null) { if (!this.highFrequencyContainer.Equals(other.highFrequencyContainer)) return false; }
            else if ((object)other.highFrequencyContainer != null) return false;
            if ((object)this.lowFrequencyContainer != null) { if (!this.lowFrequencyContainer.Equals(other.lowFrequencyContainer)) return false; }
            else if ((object)other.lowFrequencyContainer != null) return false;
            if ((object)this.specialVehicleContainer != null) { if (!this.specialVehicleContainer.Equals(other.specialVehicleContainer)) return false; }
            else if ((object)other.specialVehicleContainer != null) return false;
            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each non-null container's hash. Because
        /// it uses the same fields that Equals compares, equal instances hash alike, and an absent
        /// optional field adds nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();
            if (this.basicContainer != null) result = result ^ this.basicContainer.GetHashCode();
            if (this.highFrequencyContainer != null) result = result ^ this.highFrequencyContainer.GetHashCode();
            if (this.lowFrequencyContainer != null) result = result ^ this.lowFrequencyContainer.GetHashCode();
            if (this.specialVehicleContainer != null) result = result ^ this.specialVehicleContainer.GetHashCode();
            return result;
        }

        public override string GetAsn1TypeName() { return "CamParameters"; }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first failure. A missing
        /// mandatory container throws _null_component_element, while a null optional container is
        /// skipped without error. The inner catch adds the field's context and the outer catch adds
        /// CamParameters, so an error inside basicContainer reports both levels.
        /// </summary>
        public override void Validate()
        {
            try
            {
                {
                    try
                    {
                        if (basicContainer == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        basicContainer.Validate();
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "basicContainer", "CAM_PDU_Descriptions.BasicContainer", "basicContainer", "BasicContainer", false);
                        throw;
                    }
                    try
                    {
                        if (highFrequencyContainer == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        highFrequencyContainer.Validate();
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "highFrequencyContainer", "CAM_PDU_Descriptions.HighFrequencyContainer", "highFrequencyContainer", "HighFrequencyContainer", false);
                        throw;
                    }
                    try
                    {
                        // Null is allowed for optional fields, so only a present container is
                        // validated.
                        if (lowFrequencyContainer != null) lowFrequencyContainer.Validate();
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "lowFrequencyContainer", "CAM_PDU_Descriptions.LowFrequencyContainer", "lowFrequencyContainer", "LowFrequencyContainer", false);
                        throw;
                    }
                    try
                    {
                        if (specialVehicleContainer != null) specialVehicleContainer.Validate();
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "specialVehicleContainer", "CAM_PDU_Descriptions.SpecialVehicleContainer", "specialVehicleContainer", "SpecialVehicleContainer", false);
                        throw;
                    }
				};
			}
			catch (Exception te)
			{
				Asn1Exception.AppendContext(te, "", "CamParameters", null, "CamParameters", false);
				throw;
			}
		}


        /// <summary>
        /// Builds a new instance and passes every container through CopyUtil.CopyType, so the
        /// result holds whatever that helper returns for each field, null fields included.
        /// </summary>
        public override Object Copy()
        {
            CamParameters o = new CamParameters();
            o.basicContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<BasicContainer>(basicContainer);
            o.highFrequencyContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<HighFrequencyContainer>(highFrequencyContainer);
            o.lowFrequencyContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<LowFrequencyContainer>(lowFrequencyContainer);
            o.specialVehicleContainer = Lanviria.Asn1.Internal.CopyUtil.CopyType<SpecialVehicleContainer>(specialVehicleContainer);
            return o;
        }

        /// <summary>
        /// Prints the value in ASN.1 value notation. Mandatory fields are always written, with the
        /// placeholder &lt;&lt;&lt;NULL&gt;&gt;&gt; when unset, and optional fields appear only
        /// when present. Each field after the first is preceded by a comma line, so the list never
        /// ends with a trailing comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                {
                    prt.BeginConstructedValue();

                    BasicContainer basicContainerValue = basicContainer;
                    prt.WriteLine();
                    prt.Write("basicContainer ");
                    if (basicContainerValue == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                        prt.PrintContent(basicContainerValue);

                    HighFrequencyContainer highFrequencyContainerValue = highFrequencyContainer;
                    prt.WriteLine(",");
                    prt.Write("highFrequencyContainer ");
                    if (highFrequencyContainerValue == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                        prt.PrintContent(highFrequencyContainerValue);

                    LowFrequencyContainer lowFrequencyContainerValue = lowFrequencyContainer;
                    // An absent optional field prints nothing at all, not even its name, which
                    // matches how the encoders leave it out.
                    if (lowFrequencyContainerValue != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("lowFrequencyContainer ");
                        prt.PrintContent(lowFrequencyContainerValue);
                    }

                    SpecialVehicleContainer specialVehicleContainerValue = specialVehicleContainer;
                    if (specialVehicleContainerValue != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("specialVehicleContainer ");
                        prt.PrintContent(specialVehicleContainerValue);
                    }

                    prt.EndConstructedValue();
                }
            }
            catch (Exception)
            {
                // BeginConstructedValue raised the indent, so a failure partway through resets it
                // before rethrowing, so output printed later is not left indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER preamble and then the fields. The preamble is one extension bit, always
        /// false here because no extension values are held, followed by a 2-bit presence bitmap for
        /// the optional fields in declaration order. Example: lowFrequencyContainer set and
        /// specialVehicleContainer null gives optbuf[0] = 0x80, so the bitmap bits are 1 then 0.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                {
#pragma warning disable 0219
                    bool _ext = false;
#pragma warning restore 0219
                    #region Optionals
                    {
                        enc.Output.WriteBool(_ext);
                        // The two presence flags live in the top two bits of a single byte, 0x80
                        // then 0x40, and WriteBits emits just those 2 bits. DecodePer tests the
                        // same masks, so this mapping has to stay in step there.
                        byte[] optbuf = new byte[1];
                        optbuf[0] |= (byte)((lowFrequencyContainer != null) ? 0x80 : 0x00);
                        optbuf[0] |= (byte)((specialVehicleContainer != null) ? 0x40 : 0x00);
                        enc.Output.WriteBits(optbuf, 0, 2);
                    }
                    #endregion
                    #region Field: basicContainer

                    try
                    {
                        enc.EncodeType(basicContainer);

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "basicContainer", "CAM_PDU_Descriptions.BasicContainer", "basicContainer", "BasicContainer", false);
                        throw;
                    }

                    #endregion
                    
                    #region Field: highFrequencyContainer

                    try
                    {
                        enc.EncodeType(highFrequencyContainer);

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "highFrequencyContainer", "CAM_PDU_Descriptions.HighFrequencyContainer", "highFrequencyContainer", "HighFrequencyContainer", false);
                        throw;
                    }

                    #region Optional: lowFrequencyContainer
                    try
                    {
                        // Only present optional fields are written. The decoder learns of their
                        // absence from the bitmap, not from anything in the field stream.
                        if (this.lowFrequencyContainer != null)
                        {
                            enc.EncodeType(lowFrequencyContainer);
                        }

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "lowFrequencyContainer", "CAM_PDU_Descriptions.LowFrequencyContainer", "lowFrequencyContainer", "LowFrequencyContainer", false);
                        throw;
                    }

                    #endregion
                    #region Optional: specialVehicleContainer
                    try
                    {
                        if (this.specialVehicleContainer != null)
                        {
                            enc.EncodeType(specialVehicleContainer);
                        }

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "specialVehicleContainer", "CAM_PDU_Descriptions.SpecialVehicleContainer", "specialVehicleContainer", "SpecialVehicleContainer", false);
                        throw;
                    }

                    #endregion
                    #endregion
                }
            }
            catch (Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CamParameters", null, "CamParameters", false);
                throw;
            }
        }

        /// <summary>
        /// Reads in the order EncodePer writes: the extension bit, the 2-bit presence bitmap, the
        /// two mandatory containers, then each optional container whose bit is set. It ends by
        /// skipping any extension additions, which this type does not model.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                {
                    bool _ext = dec.Input.ReadBool();
                    #region Optional Fields
                    // ReadBits fills the high bits of optbuf[0], so the 0x80 and 0x40 tests below
                    // line up with the masks EncodePer used.
                    byte[] optbuf = new byte[1];
                    {
                        dec.Input.ReadBits(optbuf, 2);
                    }
                    #endregion
                    #region Field: basicContainer

                    try
                    {
                        {
                            // Decoding goes into a fresh instance and the property is assigned
                            // only on success, so a failed decode does not leave a partly filled
                            // container in the field.
                            BasicContainer tmp = new BasicContainer();
                            dec.DecodeType(tmp);
                            basicContainer = tmp;
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "basicContainer", "CAM_PDU_Descriptions.BasicContainer", "basicContainer", "BasicContainer", false);
                        throw;
                    }

                    #endregion
                    
                    #region Field: highFrequencyContainer

                    try
                    {
                        {
                            HighFrequencyContainer tmp = new HighFrequencyContainer();
                            dec.DecodeType(tmp);
                            highFrequencyContainer = tmp;
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "highFrequencyContainer", "CAM_PDU_Descriptions.HighFrequencyContainer", "highFrequencyContainer", "HighFrequencyContainer", false);
                        throw;
                    }

                    #region Optional: lowFrequencyContainer
                    try
                    {
                        if ((optbuf[0] & 0x80) != 0)
                        {
                            LowFrequencyContainer tmpf = new LowFrequencyContainer();
                            dec.DecodeType(tmpf);
                            lowFrequencyContainer = tmpf;
                        }
                        else
                            this.lowFrequencyContainer = null;

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "lowFrequencyContainer", "CAM_PDU_Descriptions.LowFrequencyContainer", "lowFrequencyContainer", "LowFrequencyContainer", false);
                        throw;
                    }

                    #endregion
                    #region Optional: specialVehicleContainer
                    try
                    {
                        if ((optbuf[0] & 0x40) != 0)
                        {
                            SpecialVehicleContainer tmpf = new SpecialVehicleContainer();
                            dec.DecodeType(tmpf);
                            specialVehicleContainer = tmpf;
                        }
                        else
                            this.specialVehicleContainer = null;

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "specialVehicleContainer", "CAM_PDU_Descriptions.SpecialVehicleContainer", "specialVehicleContainer", "SpecialVehicleContainer", false);
                        throw;
                    }

                    #endregion
                    #endregion
                    #region Optional Extensions
                    // When the extension bit is set, the extension preamble is read and every
                    // addition is skipped. The 0 passed to SkipUnknownExtensions means none of the
                    // additions is known to this type.
                    if (_ext)
                    {
                        int bitLen;
                        byte[] extbuf = dec.DecodeExtensionPreamble(out bitLen);
                        dec.SkipUnknownExtensions(extbuf, bitLen, 0);
                    }
                    #endregion
                }
            }
            catch (Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CamParameters", null, "CamParameters", false);
                throw;
            }
        }

        /// <summary>
        /// Writes XER elements for the fields in order, leaving out absent optional fields.
        /// encodeContentOnly suppresses the outer CamParameters tag; each child container is
        /// encoded with true because this method has already written that child's field tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                {
                    if (!encodeContentOnly) enc.StartTag("CamParameters");
                    #region Field: basicContainer

                    try
                    {
                        enc.StartTag("basicContainer");
                        enc.EncodeType(basicContainer,true);
                        enc.EndTag("basicContainer");

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "basicContainer", "CAM_PDU_Descriptions.BasicContainer", "basicContainer", "BasicContainer", false);
                        throw;
                    }

                    #endregion
                    
                    #region Field: highFrequencyContainer

                    try
                    {
                        enc.StartTag("highFrequencyContainer");
                        enc.EncodeType(highFrequencyContainer,true);
                        enc.EndTag("highFrequencyContainer");

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "highFrequencyContainer", "CAM_PDU_Descriptions.HighFrequencyContainer", "highFrequencyContainer", "HighFrequencyContainer", false);
                        throw;
                    }

                    #region Optional: lowFrequencyContainer
                    // No element is written for a null optional field, and DecodeXer sees its
                    // absence through HasStartTag.
                    if (this.lowFrequencyContainer != null)
                        {
                        try
                        {
                            LowFrequencyContainer val = this.lowFrequencyContainer;
                            enc.StartTag("lowFrequencyContainer");
                            enc.EncodeType(val,true);
                            enc.EndTag("lowFrequencyContainer");

                        }
                        catch (Exception te)
                        {
                            Asn1Exception.AppendContext(te, "lowFrequencyContainer", "CAM_PDU_Descriptions.LowFrequencyContainer", "lowFrequencyContainer", "LowFrequencyContainer", false);
                            throw;
                        }

                            }
                    #endregion
                    #region Optional: specialVehicleContainer
                    if (this.specialVehicleContainer != null)
                        {
                        try
                        {
                            SpecialVehicleContainer val = this.specialVehicleContainer;
                            enc.StartTag("specialVehicleContainer");
                            enc.EncodeType(val,true);
                            enc.EndTag("specialVehicleContainer");

                        }
                        catch (Exception te)
                        {
                            Asn1Exception.AppendContext(te, "specialVehicleContainer", "CAM_PDU_Descriptions.SpecialVehicleContainer", "specialVehicleContainer", "SpecialVehicleContainer", false);
                            throw;
                        }

                            }
                    #endregion
                    #endregion
                    if (!encodeContentOnly) enc.EndTag("CamParameters");
                }
            }
            catch (Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CamParameters", null, "CamParameters", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in the fixed order EncodeXer writes and expects the mandatory field tags
        /// to be present. An optional field is decoded only when its start tag comes next;
        /// otherwise the property is set to null. Elements after the known fields are skipped,
        /// which lets input from an extended version of this type decode. Only Asn1Exception
        /// receives the outer CamParameters context here; other exception types propagate without
        /// it.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                {
                    if (!decodeContentOnly) dec.StartTag("CamParameters");
                    // The field's own start tag is consumed here, which is why the content is then
                    // decoded with true so the child does not look for its own type-name tag.
                    dec.StartTag("basicContainer");
                    #region Field: basicContainer

                    try
                    {
                        {
                            var tmpe = new BasicContainer();
                            dec.DecodeType(tmpe, true);
                            basicContainer = tmpe;
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "basicContainer", "CAM_PDU_Descriptions.BasicContainer", "basicContainer", "BasicContainer", false);
                        throw;
                    }

                    dec.EndTag("basicContainer");
                    #endregion                    
                    dec.StartTag("highFrequencyContainer");
                    #region Field: highFrequencyContainer

                    try
                    {
                        {
                            var tmpe = new HighFrequencyContainer();
                            dec.DecodeType(tmpe, true);
                            highFrequencyContainer = tmpe;
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "highFrequencyContainer", "CAM_PDU_Descriptions.HighFrequencyContainer", "highFrequencyContainer", "HighFrequencyContainer", false);
                        throw;
                    }

                    dec.EndTag("highFrequencyContainer");
                    #endregion
                    #region Optional: lowFrequencyContainer
                    // Peeks for the optional element. When it is absent, nothing is consumed and
                    // the property is set to null.
                    if (dec.HasStartTag("lowFrequencyContainer", false))
                        {
                        try
                        {
                            var tmpfe = new LowFrequencyContainer();
                            dec.DecodeType(tmpfe, true);
                            lowFrequencyContainer = tmpfe;
                        }
                        catch (Exception te)
                        {
                            Asn1Exception.AppendContext(te, "lowFrequencyContainer", "CAM_PDU_Descriptions.LowFrequencyContainer", "lowFrequencyContainer", "LowFrequencyContainer", false);
                            throw;
                        }
                        dec.EndTag("lowFrequencyContainer");
                        }
                        else
                            {
                        lowFrequencyContainer = null;
                            }
                    #endregion
                    #region Optional: specialVehicleContainer
                    if (dec.HasStartTag("specialVehicleContainer", false))
                        {
                        try
                        {
                            var tmpfe = new SpecialVehicleContainer();
                            dec.DecodeType(tmpfe, true);
                            specialVehicleContainer = tmpfe;
                        }
                        catch (Exception te)
                        {
                            Asn1Exception.AppendContext(te, "specialVehicleContainer", "CAM_PDU_Descriptions.SpecialVehicleContainer", "specialVehicleContainer", "SpecialVehicleContainer", false);
                            throw;
                        }
                        dec.EndTag("specialVehicleContainer");
                        }
                        else
                            {
                        specialVehicleContainer = null;
                            }
                    #endregion
                    // Any remaining unrecognised elements are consumed and discarded, mirroring
                    // the extension skipping in DecodePer, so the closing tag can then be matched.
                    while (dec.HasMoreItems())
                    {
                        dec.SkipElement(dec.StartTag());
                    }
                    if (!decodeContentOnly) dec.EndTag("CamParameters");
                }
            }
            catch (Asn1Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CamParameters", null, "CamParameters", false);
                throw;
            }
        }

		/// <summary>
		/// The decoders and Copy create instances with this parameterless constructor and then fill
		/// the properties.
		/// </summary>
		public CamParameters() : base() { }
    }

    /// <summary>
    /// SEQUENCE of a 16-bit time value and one CamParameters. It has no optional fields and no
    /// extension marker, so its PER form has no preamble bits and its XER decoder rejects extra
    /// elements.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "CAM-PDU-Descriptions", Name="CoopAwareness")]
    public class CoopAwareness : BaseType
    {
        /// <summary>
        /// Allowed range is 0 to 65535. Validate and EncodePer check this range, but the decoders
        /// do not.
        /// </summary>
        [DataMember(Name = "generationDeltaTime", IsRequired = true)]
        public int generationDeltaTime { get; set; }

        [DataMember(Name = "camParameters", IsRequired = true)]
        public CamParameters camParameters { get; set; }

        /// <summary>
        /// Compares generationDeltaTime by value and camParameters through CamParameters.Equals,
        /// with the same exact-type and null rules as CamParameters.Equals.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            CoopAwareness other = right as CoopAwareness;
            if (this.generationDeltaTime != other.generationDeltaTime) return false;
            if ((object)this.camParameters != null) { if (!this.camParameters.Equals(other.camParameters)) return false; }
            else if ((object)other.camParameters != null) return false;
            return true;
        }

        /// <summary>
        /// XORs the type hash with the integer's hash and, when present, the camParameters hash,
        /// covering the same fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();
            result = result ^ this.generationDeltaTime.GetHashCode();
            if (this.camParameters != null) result = result ^ this.camParameters.GetHashCode();
            return result;
        }

        public override string GetAsn1TypeName() { return "CoopAwareness"; }

        /// <summary>
        /// Range-checks generationDeltaTime against 0..65535, then requires camParameters to be
        /// non-null and validates it recursively. Field context and then the CoopAwareness context
        /// are added as the error passes out.
        /// </summary>
        public override void Validate()
        {
            try
            {
                {
                    try
                    {
                        if(generationDeltaTime < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if(generationDeltaTime > 65535) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "generationDeltaTime", "int", "generationDeltaTime", "GenerationDeltaTime", false);
                        throw;
                    }
                    try
                    {
                        if (camParameters == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        camParameters.Validate();
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "camParameters", "CAM_PDU_Descriptions.CamParameters", "camParameters", "CamParameters", false);
                        throw;
                    }
				};
			}
			catch (Exception te)
			{
				Asn1Exception.AppendContext(te, "", "CoopAwareness", null, "CoopAwareness", false);
				throw;
			}
		}


        /// <summary>
        /// The integer is assigned directly because it is a value type, while camParameters goes
        /// through CopyUtil.CopyType like the containers in CamParameters.Copy.
        /// </summary>
        public override Object Copy()
        {
            CoopAwareness o = new CoopAwareness();
            o.generationDeltaTime = this.generationDeltaTime;
            o.camParameters = Lanviria.Asn1.Internal.CopyUtil.CopyType<CamParameters>(camParameters);
            return o;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                {
                    prt.BeginConstructedValue();

                    prt.WriteLine();
                    prt.Write("generationDeltaTime ");
                    // The value 1 is printed under its name oneMilliSec in value notation, and any
                    // other value prints as a plain number.
                    if (generationDeltaTime == 1)
                        prt.Write("oneMilliSec");
                    else
                        prt.Write(generationDeltaTime);
                    CamParameters camParametersValue = camParameters;
                    prt.WriteLine(",");
                    prt.Write("camParameters ");
                    if (camParametersValue == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                        prt.PrintContent(camParametersValue);
                    prt.EndConstructedValue();
                }
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// With no optional fields and no extension marker, nothing precedes the fields: 16 bits of
        /// generationDeltaTime, then camParameters encoded through CamParameters.EncodePer.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                {
                    #region Preamble

                    //No optionals
                    #endregion
                    #region Field: generationDeltaTime

                    try
                    {
                        // Rejects values that need more than 16 bits or are negative before
                        // writing. For example, 65535 needs 16 bits and is written, while 65536
                        // needs 17 bits and throws with the value in the message.
                        if ((enc.BitCount(generationDeltaTime) > 16) || (generationDeltaTime < 0)) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + generationDeltaTime);
                        enc.EncodeConstrainedInteger(generationDeltaTime, 16);

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "generationDeltaTime", "int", "generationDeltaTime", "GenerationDeltaTime", false);
                        throw;
                    }

                    #endregion
                    
                    #region Field: camParameters

                    try
                    {
                        enc.EncodeType(camParameters);

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "camParameters", "CAM_PDU_Descriptions.CamParameters", "camParameters", "CamParameters", false);
                        throw;
                    }

                    #endregion
                    #region Optional Extensions
                    //no extensions
                    #endregion
                }
            }
            catch (Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CoopAwareness", null, "CoopAwareness", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: reads the 16-bit generationDeltaTime, then decodes a fresh
        /// CamParameters and assigns it only after that succeeds.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                {
                    #region Preamble

                    //No optionals
                    #endregion
                    #region Field: generationDeltaTime

                    try
                    {
                        {
                        	// Reads back the 16-bit field written by EncodeConstrainedInteger in
                        	// EncodePer.
                        	generationDeltaTime = dec.DecodeConstrainedInteger(16, 0);
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "generationDeltaTime", "int", "generationDeltaTime", "GenerationDeltaTime", false);
                        throw;
                    }

                    #endregion
                    
                    #region Field: camParameters

                    try
                    {
                        {
                            CamParameters tmp = new CamParameters();
                            dec.DecodeType(tmp);
                            camParameters = tmp;
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "camParameters", "CAM_PDU_Descriptions.CamParameters", "camParameters", "CamParameters", false);
                        throw;
                    }

                    #endregion
                    #region Optional Extensions
                    //no extensions
                    #endregion
                }
            }
            catch (Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CoopAwareness", null, "CoopAwareness", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the generationDeltaTime element as a plain integer and the camParameters element
        /// with its content only, wrapped in a CoopAwareness tag unless encodeContentOnly is set.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                {
                    if (!encodeContentOnly) enc.StartTag("CoopAwareness");
                    #region Field: generationDeltaTime

                    try
                    {
                        enc.StartTag("generationDeltaTime");
                        enc.EncodeInteger(generationDeltaTime);
                        enc.EndTag("generationDeltaTime");

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "generationDeltaTime", "int", "generationDeltaTime", "GenerationDeltaTime", false);
                        throw;
                    }

                    #endregion
                    
                    #region Field: camParameters

                    try
                    {
                        enc.StartTag("camParameters");
                        enc.EncodeType(camParameters,true);
                        enc.EndTag("camParameters");

                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "camParameters", "CAM_PDU_Descriptions.CamParameters", "camParameters", "CamParameters", false);
                        throw;
                    }

                    #endregion
                    if (!encodeContentOnly) enc.EndTag("CoopAwareness");
                }
            }
            catch (Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CoopAwareness", null, "CoopAwareness", false);
                throw;
            }
        }

        /// <summary>
        /// Requires exactly the two known elements, in order. Unlike CamParameters.DecodeXer, it
        /// throws _xml_unknown_field on any extra element, naming the offending tag, because this
        /// type has no extension marker.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                {
                    if (!decodeContentOnly) dec.StartTag("CoopAwareness");
                    dec.StartTag("generationDeltaTime");
                    #region Field: generationDeltaTime

                    try
                    {
                        // DecodeInt's result is narrowed to int with a cast, and range checking
                        // for this value is left to Validate and EncodePer.
                        generationDeltaTime = (int)dec.DecodeInt();
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "generationDeltaTime", "int", "generationDeltaTime", "GenerationDeltaTime", false);
                        throw;
                    }

                    dec.EndTag("generationDeltaTime");
                    #endregion                    
                    dec.StartTag("camParameters");
                    #region Field: camParameters

                    try
                    {
                        {
                            var tmpe = new CamParameters();
                            dec.DecodeType(tmpe, true);
                            camParameters = tmpe;
                        }
                    }
                    catch (Exception te)
                    {
                        Asn1Exception.AppendContext(te, "camParameters", "CAM_PDU_Descriptions.CamParameters", "camParameters", "CamParameters", false);
                        throw;
                    }

                    dec.EndTag("camParameters");
                    #endregion
                    // StartTag is called only to read the unexpected element's name for the error
                    // message, since decoding is being abandoned.
                    if (dec.HasMoreItems())
                    {
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }
                    if (!decodeContentOnly) dec.EndTag("CoopAwareness");
                }
            }
            catch (Asn1Exception te)
            {
                Asn1Exception.AppendContext(te, "", "CoopAwareness", null, "CoopAwareness", false);
                throw;
            }
        }

		/// <summary>
		/// The decoders and Copy create instances with this parameterless constructor and then fill
		/// the properties.
		/// </summary>
		public CoopAwareness() : base() { }
    }

    #endregion
}
