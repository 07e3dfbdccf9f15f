/*
 * Represents an ASN.1 SEQUENCE holding the state of an emergency vehicle's light bar and siren, an
 * optional incident cause container, an optional priority bit string and an enumerated emergency
 * type that falls back to a default. A null emergencyType stands for the default value unknown:
 * Equals, GetHashCode and the value printer substitute DefaultemergencyType, while the decoders
 * store null when the member is absent. PER encoding writes a three-bit presence bitmap and then
 * the members in schema order, and DecodePer reads them back in that same order, so the two
 * methods must change together. The XER methods write and read one nested element per present
 * member. Each member step tags a failure with that member's context through
 * Asn1Exception.AppendContext and rethrows it, and an outer handler then adds the enclosing type's
 * context.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using static ITS_Application._InternalMetadata;

namespace ITS_Application.FloatingCarData
{
    /// <summary>
    /// EmergencyInformation ::= SEQUENCE {
    ///     lightBarSirenInUse LightBarSirenInUse,
    ///     incidentIndication CauseCode OPTIONAL,
    ///     emergencyPriority EmergencyPriority OPTIONAL,
    ///     emergencyType EmergencyType DEFAULT unknown }
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "FloatingCarData", Name = "EmergencyInformation")]
    public class EmergencyInformation : BaseType
    {
        /// <summary>
        /// lightBarSirenInUse member accessor/modifier.
        /// </summary>
        [DataMember(Name = "lightBarSirenInUse", IsRequired = true)]
        public BitStringWithNamedBits lightBarSirenInUse { get; set; }

        /// <summary>
        /// incidentIndication member accessor/modifier.
        /// </summary>
        [DataMember(Name = "incidentIndication")]
        public ITS_Container.CauseCodeContainer incidentIndication { get; set; }

        /// <summary>
        /// emergencyPriority member accessor/modifier.
        /// </summary>
        [DataMember(Name = "emergencyPriority")]
        public BitStringWithNamedBits emergencyPriority { get; set; }

        /// <summary>
        /// emergencyType member accessor/modifier.
        /// </summary>
        [DataMember(Name = "emergencyType")]
        public EmergencyType? emergencyType { get; set; }

        /// <summary>
        /// Default value of the emergencyType member accessor.
        /// </summary>
        private static readonly EmergencyType _default_emergencyType = FloatingCarData.EmergencyType.unknown;
        /// <summary>
        /// Gives the effective value of an absent emergencyType; callers see null in the field
        /// itself, because neither decoder stores this default.
        /// </summary>
        public static EmergencyType DefaultemergencyType
        {
            get { return _default_emergencyType; }
        }


        /// <summary>
        /// Tests equality of this type instance with another instance.
        /// </summary>
        public override bool Equals(object right)
        {
            // A null argument never equals an instance.
            if (right == null)
                return false;

            // right is typed as object, so this compares references; the same instance is equal
            // without checking any member.
            if (this == right)
                return true;

            // Requires the exact same runtime type, so a derived instance never equals a base
            // instance even when every member matches; it also guarantees the cast below is not
            // null.
            if (GetType() != right.GetType())
                return false;

            EmergencyInformation rightObj = right as EmergencyInformation;
            // Each reference member is compared null-aware: both null counts as equal, exactly one
            // null as unequal, and otherwise the member's own Equals decides.
            if (lightBarSirenInUse != null)
            {
                if (!lightBarSirenInUse.Equals(rightObj.lightBarSirenInUse))
                    return false;
            }
            else
            if (rightObj.lightBarSirenInUse != null)
                return false;

            if (incidentIndication != null)
            {
                if (!incidentIndication.Equals(rightObj.incidentIndication))
                    return false;
            }
            else
            if (rightObj.incidentIndication != null)
                return false;

            if (emergencyPriority != null)
            {
                if (!emergencyPriority.Equals(rightObj.emergencyPriority))
                    return false;
            }
            else
            if (rightObj.emergencyPriority != null)
                return false;

            // Both sides are resolved to their effective value before comparing, so an absent type
            // equals an explicit unknown. Example: null vs unknown resolves to unknown vs unknown,
            // which is equal; null vs police resolves to unknown vs police, which is unequal.
            if (emergencyType != null || rightObj.emergencyType != null)
            {
                EmergencyType lOpt = emergencyType == null ? DefaultemergencyType : (EmergencyType)emergencyType;
                EmergencyType rOpt = rightObj.emergencyType == null ? DefaultemergencyType : (EmergencyType)rightObj.emergencyType;
                if (lOpt != rOpt)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Calculates the hash code for this type instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash starts from the runtime type, matching the exact-type rule in Equals, and
            // each non-null member is XORed in.
            int ret = 0;
            ret = GetType().GetHashCode();
            if (lightBarSirenInUse != null)
                ret ^= lightBarSirenInUse.GetHashCode();

            if (incidentIndication != null)
                ret ^= incidentIndication.GetHashCode();

            if (emergencyPriority != null)
                ret ^= emergencyPriority.GetHashCode();

            // An absent type hashes as its default, so a null value and an explicit unknown, which
            // Equals treats as equal, also give equal hashes.
            if (emergencyType == null)
                ret ^= DefaultemergencyType.GetHashCode();
            else
                ret ^= emergencyType.GetHashCode();

            return ret;
        }

        /// <summary>
        /// Gets the ASN.1 type name.
        /// </summary>
        /// <returns>
        /// Allays returns the string "EmergencyInformation".
        /// </returns>
        public override string GetAsn1TypeName()
        {
            return "EmergencyInformation";
        }

        /// <summary>
        /// Validates the EmergencyInformation instance.
        /// </summary>
        public override void Validate()
        {
            // The outer handler adds the type-level context after the inner handlers have added
            // member context, so a failure reports the whole path from the member up to
            // EmergencyInformation.
            try
            {
                try
                {
                    // lightBarSirenInUse is the only required member, so it is the only one whose
                    // null value is rejected.
                    if (lightBarSirenInUse == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // The bit string must have a Count of exactly 2, which matches the two named
                    // bits (indexes 0 and 1) that the value printer knows.
                    if (lightBarSirenInUse.Count != 2)
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception e)
                {
                        // throw; rethrows the same exception object, so the added context travels
                        // with the original stack trace.
                        Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                try
                {
                    // The optional container is validated only when present; an absent one is
                    // valid.
                    if (incidentIndication != null)
                        ((BaseType)incidentIndication).Validate();
                }
                catch (Exception e)
                {
                        Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }

                try
                {
                    // An absent priority is valid, but a present one must also have a Count of
                    // exactly 2.
                    if (emergencyPriority != null && emergencyPriority.Count != 2)
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception e)
                {
                        Asn1Exception.AppendContext(e, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
                    throw;
                }

                try
                {
                    if (emergencyType != null)
                    {
                        EmergencyType val = (EmergencyType)emergencyType;
                        // Casting to uint turns a negative enum value into a large number, so a
                        // single comparison rejects both negative values and anything above 3;
                        // only 0 through 3 pass. Example: (EmergencyType)(-1) becomes 4294967295,
                        // which fails.
                        if ((uint)val > 3)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (Exception e)
                {
                        Asn1Exception.AppendContext(e, "emergencyType.Value", "FloatingCarData.EmergencyType", "emergencyType", "EmergencyType", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "EmergencyInformation", null, "EmergencyInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Creates a deep copy of this EmergencyInformation instance.
        /// </summary>
        /// <returns>
        /// A copy of this EmergencyInformation instance.
        /// </returns>
        public override object Copy()
        {
            // The bit strings and the container are duplicated through CopyUtil. emergencyType is
            // a nullable value type, so plain assignment copies it, including the null that means
            // the default.
            return new EmergencyInformation()
            {
                lightBarSirenInUse = CopyUtil.CopyBitString(lightBarSirenInUse),
                incidentIndication = (ITS_Container.CauseCodeContainer)CopyUtil.CopyType(incidentIndication),
                emergencyPriority = CopyUtil.CopyBitString(emergencyPriority),
                emergencyType = emergencyType
            };
        }

        /// <summary>
        /// Prints the value of this EmergencyInformation instance to the supplied ValueNotationHelper.
        /// </summary>
        /// <param name="prt">
        /// A helper class used to print value notation text.
        /// </param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            // If printing fails, the catch resets the helper's indentation before rethrowing, so
            // later output does not inherit the nesting from BeginConstructedValue.
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("lightBarSirenInUse ");
                // A missing required member is printed as a marker instead of raising an error, so
                // an instance that has not been validated can still be printed.
                if (lightBarSirenInUse == null) prt.Write("<<<NULL>>>");
                else prt.PrintBitString(lightBarSirenInUse, delegate(int index)
                {
                    switch (index)
                    {
                        case 0 /* lightBarActivated */: return "lightBarActivated";
                        case 1 /* sirenActivated */: return "sirenActivated";
                        default: return null;
                    }
                });

                // Optional members are printed only when present, and each is preceded by a comma
                // and newline. No member needs a leading separator, because lightBarSirenInUse is
                // always written first.
                ITS_Container.CauseCodeContainer incidentIndication_opt = incidentIndication;
                if (incidentIndication_opt != null)
                {
                    prt.WriteLine(",");
                    prt.Write("incidentIndication ");
                    prt.PrintContent(incidentIndication_opt);
                }

                BitStringWithNamedBits emergencyPriority_opt = emergencyPriority;
                if (emergencyPriority_opt != null)
                {
                    prt.WriteLine(",");
                    prt.Write("emergencyPriority ");
                    prt.PrintBitString(emergencyPriority_opt, delegate(int index)
                    {
                        switch (index)
                        {
                            case 0 /* requestForRightOfWay */: return "requestForRightOfWay";
                            case 1 /* requestForFreeCrossingAtATrafficLight */: return "requestForFreeCrossingAtATrafficLight";
                            default: return null;
                        }
                    });
                }

                EmergencyType? emergencyType_opt = emergencyType; // value_optional
                // The type is printed when it is set, or when PrintImpliedValues asks for defaults
                // to be shown. In that case a null value is printed as unknown.
                if (emergencyType_opt != null || prt.PrintImpliedValues)
                {
                    if (emergencyType_opt == null) emergencyType_opt = DefaultemergencyType;
                    prt.WriteLine(",");
                    prt.Write("emergencyType ");
                    switch ((EmergencyType)emergencyType_opt)
                    {
                        case FloatingCarData.EmergencyType.unknown: prt.Write("unknown"); break;
                        case FloatingCarData.EmergencyType.ambulance: prt.Write("ambulance"); break;
                        case FloatingCarData.EmergencyType.police: prt.Write("police"); break;
                        case FloatingCarData.EmergencyType.firebrigade: prt.Write("firebrigade"); break;
                        // A value outside the named cases is printed as its integer instead of
                        // raising an error, unlike the XER encoder.
                        default: prt.Write((int)emergencyType_opt); break;
                    }
                }

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Implements the functionality of encoding the EmergencyInformation instance using PER.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Presence bits follow schema order in the top bits of one byte: 0x80 for
                // incidentIndication, 0x40 for emergencyPriority and 0x20 for emergencyType.
                // Example: with only emergencyPriority set, the byte is 0x40 and the three bits
                // written are 010.
                byte[] opt = new byte[1]; // optional bits (1)
                opt[0] |= (byte)(incidentIndication != null ? (byte)0x80 : (byte)0); // incidentIndication
                opt[0] |= (byte)(emergencyPriority != null ? (byte)0x40 : (byte)0); // emergencyPriority
                // The type is flagged present whenever the field is non-null, so an explicit
                // unknown is encoded while null is left out.
                opt[0] |= (byte)(emergencyType != null ? (byte)0x20 : (byte)0); // emergencyType
                // Only three bits are emitted, one per optional or default member. DecodePer reads
                // exactly three bits and tests the same masks, so the order and masks in the two
                // methods must stay in step.
                enc.Output.WriteBits(opt, 0, 3);

                try
                {
                    // The size argument 2 is the same fixed size that Validate enforces.
                    enc.EncodeBitStringWithNamedBits(lightBarSirenInUse, 2);
                }
                catch (Exception e)
                {
                                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                try
                {
                    // Optional members are written only when their presence bit was set above,
                    // keeping the bitmap and the body consistent.
                    if (incidentIndication != null)
                        enc.EncodeType(incidentIndication);
                }
                catch (Exception e)
                {
                        Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }

                try
                {
                    if (emergencyPriority != null)
                        enc.EncodeBitStringWithNamedBits(emergencyPriority, 2);
                }
                catch (Exception e)
                {
                                Asn1Exception.AppendContext(e, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
                    throw;
                }

                try
                {
                    // The enum is written as its integer through the shared enumeration metadata;
                    // DecodePer uses the same metadata to map it back.
                    if (emergencyType != null)
                        enc.EncodeEnum((int)emergencyType, PerCodecMetaData.SortedEnum96);
                }
                catch (Exception e)
                {
                                Asn1Exception.AppendContext(e, "emergencyType.Value", "FloatingCarData.EmergencyType", "emergencyType", "EmergencyType", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "EmergencyInformation", null, "EmergencyInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Implements the functionality of decoding the EmergencyInformation instance using PER.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] opt = new byte[1]; // optional bits (1)
                // The presence bits come before every member, just as the encoder wrote them.
                dec.Input.ReadBits(opt, 3);

				try
				{
                    // The required member has no presence bit and is always decoded first.
                    lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
				}
				catch (Exception e)
				{
					        Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
					throw;
				}

                if ((opt[0] & (byte)0x80) != 0) // incidentIndication
                {
                    // Optional member is present.
                    try
                    {
                        // The value is decoded into a local and assigned only on success, so a
                        // failed decode leaves the previous field value in place.
                        ITS_Container.CauseCodeContainer incidentIndicationValue = new ITS_Container.CauseCodeContainer();
                        dec.DecodeType(incidentIndicationValue);
                        incidentIndication = incidentIndicationValue;
                    }
                    catch (Exception e)
                    {
						        Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                        throw;
                    }
                }
                else
                {
                    // This is an optional member. Note that the schema did not specify
                    // a DEFAULT value to be used when the member is absent.
                    incidentIndication = null;
                }

                // Uses the same 0x40 mask the encoder sets for emergencyPriority.
                if ((opt[0] & (byte)0x40) != 0) // emergencyPriority
                {
                    // Optional member is present.
                    try
                    {
                        emergencyPriority = dec.DecodeBitStringWithNamedBits(2);
                    }
                    catch (Exception e)
                    {
						        Asn1Exception.AppendContext(e, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
                        throw;
                    }
                }
                else
                {
                    // This is an optional member. Note that the schema did not specify
                    // a DEFAULT value to be used when the member is absent.
                    emergencyPriority = null;
                }

                if ((opt[0] & (byte)0x20) != 0) // emergencyType
                {
                    // Optional member is present.
                    try
                    {
                        // The decoded integer is cast straight to the nullable enum; Validate
                        // applies the range check.
                        emergencyType = (EmergencyType?)dec.DecodeEnum(PerCodecMetaData.SortedEnum96);
                    }
                    catch (Exception e)
                    {
						        Asn1Exception.AppendContext(e, "emergencyType", "FloatingCarData.EmergencyType", "emergencyType", "EmergencyType", false);
                        throw;
                    }
                }
                else
                {
                    // DEFAULT section intentionally left empty because the
                    // default value is handled by the property accessor.
                    emergencyType = null;
                }
            }
            catch (Exception e)
            {
                // Adds the type-level context after any member context.
                Asn1Exception.AppendContext(e, "", "EmergencyInformation", null, "EmergencyInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Implements the functionality of encoding the EmergencyInformation instance using XER involving elements.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is set, the wrapper element is left out so the caller can
                // supply its own tag; incidentIndication below is written this way inside its own
                // member tag.
                if (!encodeContentOnly)
                    enc.StartTag("EmergencyInformation");
                try
                {
                    enc.StartTag("lightBarSirenInUse");
                    enc.EncodeBitString(lightBarSirenInUse);
                    enc.EndTag("lightBarSirenInUse");
                }
                catch (Exception e)
                {
                        Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                // Absent optional members produce no element at all.
                if (incidentIndication != null)
                {
                    try
                    {
                        enc.StartTag("incidentIndication");
                        // Passing true writes only the container's content, because the member tag
                        // was already opened on the line before.
                        enc.EncodeType(incidentIndication, true);
                        enc.EndTag("incidentIndication");
                    }
                    catch (Exception e)
                    {
                            Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                        throw;
                    }
                }

                if (emergencyPriority != null)
                {
                    try
                    {
                        enc.StartTag("emergencyPriority");
                        enc.EncodeBitString(emergencyPriority);
                        enc.EndTag("emergencyPriority");
                    }
                    catch (Exception e)
                    {
                            Asn1Exception.AppendContext(e, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
                        throw;
                    }
                }

                // A null type is omitted, while an explicit unknown is written as an element.
                if (emergencyType != null)
                {
                    try
                    {
                        enc.StartTag("emergencyType");
                        switch (emergencyType)
                        {
                            case EmergencyType.unknown: enc.EncodeEnumerated("unknown", false); break;
                            case EmergencyType.ambulance: enc.EncodeEnumerated("ambulance", false); break;
                            case EmergencyType.police: enc.EncodeEnumerated("police", false); break;
                            case EmergencyType.firebrigade: enc.EncodeEnumerated("firebrigade", false); break;
                            // Unlike the value printer, an unnamed value cannot be written in XER
                            // and is rejected.
                            default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("emergencyType");
                    }
                    catch (Exception e)
                    {
                            Asn1Exception.AppendContext(e, "emergencyType.Value", "FloatingCarData.EmergencyType", "emergencyType", "EmergencyType", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                    enc.EndTag("EmergencyInformation");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "EmergencyInformation", null, "EmergencyInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Implements the functionality of decoding the EmergencyInformation instance using XER involving elements.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Mirrors the encoder: the wrapper tag is read only when decodeContentOnly is
                // false.
                if (!decodeContentOnly)
                    dec.StartTag("EmergencyInformation");

                // The required element is read without a presence check.
                dec.StartTag("lightBarSirenInUse");
                try
                {
                    lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
                }
                catch (Exception e)
                {
					        Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }
                dec.EndTag("lightBarSirenInUse");

                // Optional elements are checked one at a time in schema order; when the expected
                // tag is not found, the member is set to null and decoding moves on to the next
                // member.
                if (dec.HasStartTag("incidentIndication", false))
                {
                    try
                    {
                        ITS_Container.CauseCodeContainer incidentIndicationValue = new ITS_Container.CauseCodeContainer();
                        dec.DecodeType(incidentIndicationValue, true);
                        incidentIndication = incidentIndicationValue;
                    }
                    catch (Exception e)
                    {
						        Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                        throw;
                    }

                    dec.EndTag("incidentIndication");
                }
                else
                    incidentIndication = null;

                if (dec.HasStartTag("emergencyPriority", false))
                {
                    try
                    {
                        emergencyPriority = dec.DecodeBitStringWithNamedBits();
                    }
                    catch (Exception e)
                    {
						        Asn1Exception.AppendContext(e, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
                        throw;
                    }

                    dec.EndTag("emergencyPriority");
                }
                else
                    emergencyPriority = null;

                if (dec.HasStartTag("emergencyType", false))
                {
                    try
                    {
                        // XER writes an enumerated value as an empty element named after the
                        // value, so the element name gives the value.
                        string xmlNamedValue = dec.EmptyTag();
                        switch (xmlNamedValue)
                        {
                            case "unknown": emergencyType = EmergencyType.unknown; break;
                            case "ambulance": emergencyType = EmergencyType.ambulance; break;
                            case "police": emergencyType = EmergencyType.police; break;
                            case "firebrigade": emergencyType = EmergencyType.firebrigade; break;
                            // An unrecognised name raises an error that quotes the name it
                            // received.
                            default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + xmlNamedValue + "'");
                        }
                    }
                    catch (Exception e)
                    {
						        Asn1Exception.AppendContext(e, "emergencyType.Value", "FloatingCarData.EmergencyType", "emergencyType", "EmergencyType", false);
                        throw;
                    }

                    dec.EndTag("emergencyType");
                }
                else
                    emergencyType = null;

                // Any element still left after the known members is rejected, and its tag name is
                // put in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                    dec.EndTag("EmergencyInformation");
            }
            catch (Asn1Exception e)
            {
                // This handler catches only Asn1Exception, so other exception types propagate
                // without the type-level context.
                Asn1Exception.AppendContext(e, "", "EmergencyInformation", null, "EmergencyInformation", false);
                throw;
            }
        }

    }

}
