/*
 * Represents one ASN.1 SEQUENCE value with two optional fields (stats, check) and three required
 * ones (logger, netmon, reboot), and supports equality, hashing, validation, copying,
 * value-notation printing, and the PER and XER codecs for it. Every codec walks the fields in the
 * same fixed order. PER puts a two-bit presence map for the optional fields first, while XER shows
 * presence by whether an element is there. Each field step in Validate and the codecs has its own
 * try/catch that appends that field's context and rethrows, and an outer catch then adds this
 * type's context, so an error names both. Both decoders assign every field and set absent
 * optionals to null, so a reused instance keeps no stale optional values.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Lanviria.Asn1;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;



namespace ITS_Application.ITS_XFER_Gateway
{
    /*
    * Class[ContainerType-------:SequenceOrSet]
    */
    [Serializable]
    [DataContract(Name = "ItsXferGatewayDiagnosisRequest",
        Namespace = "ITS-XFER-Gateway")]
    public class ItsXferGatewayDiagnosisRequest : BaseType
    {
        #region statsType

        // Enumerated Class
        [Serializable]
        [DataContract(Name = "statsType", Namespace = "ITS-XFER-Gateway")]
        public enum statsType
        {

            /// <summary>
            /// The eight values run with no gaps from cch = 0 to reset = 7. Validate checks only
            /// the two ends of this range, so it accepts any value that lies between them.
            /// </summary>
            [EnumMember(Value = "cch")]
            cch = 0,

            [EnumMember(Value = "sch1")]
            sch1 = 1,

            [EnumMember(Value = "sch2")]
            sch2 = 2,

            [EnumMember(Value = "sch3")]
            sch3 = 3,

            [EnumMember(Value = "sch4")]
            sch4 = 4,

            [EnumMember(Value = "sch5")]
            sch5 = 5,

            [EnumMember(Value = "sch6")]
            sch6 = 6,

            /// <summary>
            /// reset is the highest value and is the upper bound in Validate's range check. A value
            /// cast from an integer above 7 fails that check.
            /// </summary>
            [EnumMember(Value = "reset")]
            reset = 7,

        }
        #endregion

        #region Components

        /// <summary>
        /// A null value means the optional field is absent. It clears PER presence bit 0x80, and
        /// EncodeXer writes no stats element.
        /// </summary>
        [DataMember(Name = "stats")]
        public ItsXferGatewayDiagnosisRequest.statsType? stats
        { get; set; }
        /// <summary>
        /// A null value means the optional field is absent. It clears PER presence bit 0x40, and
        /// EncodeXer writes no check element.
        /// </summary>
        [DataMember(Name = "check")]
        public string check
        { get; set; }
        /// <summary>
        /// IsRequired makes DataContractSerializer reject input that lacks this member. Separately,
        /// Validate rejects a null logger with _null_component_element.
        /// </summary>
        [DataMember(Name = "logger", IsRequired = true)]
        public ITS_Application.ITS_XFER_Gateway.ItsXferLogger logger
        { get; set; }
        /// <summary>
        /// This field is required in both the data contract and Validate. The PER and XER codecs
        /// always encode it and never give it a presence bit.
        /// </summary>
        [DataMember(Name = "netmon", IsRequired = true)]
        public string netmon
        { get; set; }
        /// <summary>
        /// This field is required in the same way as netmon. In every codec it comes last and is
        /// read last.
        /// </summary>
        [DataMember(Name = "reboot", IsRequired = true)]
        public string reboot
        { get; set; }

        #endregion

        #region Standard Methods

        /**
         * Performs a deep comparison with another ItsXferGatewayDiagnosisRequest object.
         *
         * @param right The other value object to compare against.
         * @return True if this ItsXferGatewayDiagnosisRequest object and right are equal.
         */
        public override Boolean Equals(Object right)
        {
            // A null argument can never equal an existing instance.
            if (right == null)
            {
                return false;
            }

            // Both operands are typed as objects here, so this is a reference comparison, and the
            // same instance is equal without comparing its fields.
            if (this == right)
            {
                return true;
            }

            // The runtime types must match exactly. An instance of a derived type never equals an
            // instance of this type, even when all the fields match.
            if (base.GetType() != right.GetType())
            {
                return false;
            }

            ItsXferGatewayDiagnosisRequest typedRight = (ItsXferGatewayDiagnosisRequest)right;

            // This is a nullable comparison. Two absent stats values are equal, but an absent
            // value and a present one are not.
            if (stats != typedRight.stats)
            {
                return false;
            }

            // This null-safe pattern treats two nulls as equal and otherwise uses string equality,
            // which is ordinal and case-sensitive.
            if (!(check == null ? typedRight.check == null : check.Equals(typedRight.check)))
            {
                return false;
            }
            // logger is compared through its own Equals override, so how deep this comparison goes
            // depends on ItsXferLogger.
            if (!(logger == null ? typedRight.logger == null : logger.Equals(typedRight.logger)))
            {
                return false;
            }
            if (!(netmon == null ? typedRight.netmon == null : netmon.Equals(typedRight.netmon)))
            {
                return false;
            }
            if (!(reboot == null ? typedRight.reboot == null : reboot.Equals(typedRight.reboot)))
            {
                return false;
            }

            // The method returns true only after all five fields have matched in declaration
            // order.
            return true;
        }

        /**
         * Gets the hash code value for this ItsXferGatewayDiagnosisRequest object.
         * The hash code is defined to be the result of the following calculation:
         *  <pre><code>
         *  hashCode = 0;
         *  hashCode ^= componentA.hashCode();
         *  hashCode ^= componentB.hashCode();
         *  ...
         *  </code></pre>
         * Components that are null are skipped.
         *
         * @return The hash code value for this ItsXferGatewayDiagnosisRequest object.
         */
        public override int GetHashCode()
        {
            // The result starts from the type's hash, and each non-null field is then XORed in.
            // Equal instances give equal hashes because the same fields are folded in. Because XOR
            // cancels, netmon and reboot both holding "x" hash the same as both being null.
            int result = GetType().GetHashCode();

            if (stats != null)
            {
                // A present stats value contributes its enum hash. Null is skipped so that absent
                // optionals add nothing.
                result ^= stats.GetHashCode();
            }

            if (check != null)
            {
                result ^= check.GetHashCode();
            }
            if (logger != null)
            {
                result ^= logger.GetHashCode();
            }
            if (netmon != null)
            {
                result ^= netmon.GetHashCode();
            }
            if (reboot != null)
            {
                result ^= reboot.GetHashCode();
            }

            return result;
        }

        #endregion

        #region Utility Methods


        /**
        * Gets the name of this ItsXferGatewayDiagnosisRequest object's ASN.1 type.
        * @return The type's ASN.1 name.
        */
        public override String GetAsn1TypeName()
        {
            // This constant matches the wrapper element name used by the XER codecs and the type
            // name passed to AppendContext.
            return "ItsXferGatewayDiagnosisRequest";
        }

        /**
         * Validates the subtype constraints of this ItsXferGatewayDiagnosisRequest instance.
         * @exception Asn1Exception If this instance violates a subtype constraint.
         */
        public override void Validate()
        {
            // The outer try adds this type's context to any failure that a field check below
            // reports with its own context.
            try
            {
                try
                {
                    // An absent stats value passes because the field is optional.
                    if (stats.HasValue)
                    {
                        statsType statsValue = stats.Value;
                        // Only the two ends are checked, because the values are contiguous. For
                        // example, (statsType)3 passes, but (statsType)9 or (statsType)(-1) throws
                        // _not_enumerated.
                        if (statsValue < statsType.cch || statsValue > statsType.reset)
                        {
                            throw new Asn1InvalidDataException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                }
                catch (Exception _e)
                {
                    // AppendContext attaches the field path to the exception. The bare throw then
                    // rethrows that same exception object with its original stack trace.
                    Asn1Exception.AppendContext(_e,
                                "stats.Value", "statsType", "stats",
                                "ENUMERATED", false);
                    throw;
                }
            
                try
                {
                    // check is validated only when it is present. Its constraint metadata S0 is
                    // also used for netmon and reboot.
                    if (check != null)
                    {
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                            check, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                                "check", "string", "check",
                                "IA5String", false);
                    throw;
                }
                try
                {
                    // A null required component fails here before any nested validation can run.
                    if (logger == null)
                    {
                        throw new Asn1InvalidDataException(
                            Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                
                    // This recurses into the nested type's own Validate. A failure inside it gets
                    // "logger" context here and this type's context in the outer catch.
                    logger.Validate();
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                                "logger", "ItsXferLogger", "logger",
                                "ItsXferLogger", false);
                    throw;
                }
                try
                {
                    if (netmon == null)
                    {
                        throw new Asn1InvalidDataException(
                            Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                
                    // netmon must be non-null and must meet the same S0 string constraint that
                    // check uses.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                        netmon, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                                "netmon", "string", "netmon",
                                "IA5String", false);
                    throw;
                }
                try
                {
                    if (reboot == null)
                    {
                        throw new Asn1InvalidDataException(
                            Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                
                    // reboot gets the same null and S0 checks as netmon, which completes
                    // validation of the three required fields.
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(
                        reboot, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                                "reboot", "string", "reboot",
                                "IA5String", false);
                    throw;
                }
            }
            catch (Exception _e)
            {
                // This adds this type's context to every failure, including ones that already
                // carry field context from the inner catches.
                Asn1Exception.AppendContext(_e,
                        "", "ItsXferGatewayDiagnosisRequest", null, "ItsXferGatewayDiagnosisRequest",
                        false);
                throw;
            }
        }

        /**
         * Creates a copy of this ItsXferGatewayDiagnosisRequest instance.
         * This copy is a completely independent, deep copy of the object
         *  and all its object components.
         * @return The copied object.
         */
        public override Object Copy()
        {
            // Copy builds a new instance and fills each field, so the copy does not share this
            // object's identity.
            ItsXferGatewayDiagnosisRequest result = new ItsXferGatewayDiagnosisRequest();
            // A nullable enum is a value type, so the assignment copies the value itself.
            result.stats = this.stats;
            // .NET strings are immutable, so sharing the reference cannot let one instance's
            // string change under the other. The same holds for netmon and reboot.
            result.check = this.check;
            // logger is the only reference-type component that isn't a string. It goes through
            // CopyUtil.CopyType, and the result is cast back to ItsXferLogger.
            result.logger = (ITS_Application.ITS_XFER_Gateway.ItsXferLogger)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.logger);
            result.netmon = this.netmon;
            result.reboot = this.reboot;

            return result;
        }
        #endregion

        #region ASN.1 Value Notation Methods

        /**
         * Prints this ItsXferGatewayDiagnosisRequest value using ASN.1 value notation to the given buffer.
         * @param prt The print buffer to print the value into.
         */
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // While needsComma is true, no field has been printed yet, so the next separator
                // is empty. Each printed field sets it false so that later fields get a leading
                // comma.
                Boolean needsComma = true;

                prt.BeginConstructedValue();

                // stats is Enumerated type.
                if (stats.HasValue)
                {
                    // stats can only be the first field printed, so it starts a new line with no
                    // comma.
                    prt.WriteLine();
                    needsComma = false;
                
                    prt.Write("stats ");
                    // Each named value prints as its identifier. The default branch prints the raw
                    // integer, so an out-of-range value such as 9 prints "stats 9" instead of
                    // failing.
                    switch ((int)stats)
                    {
                        case (int)statsType.cch:
                            prt.Write("cch");
                            break;
                        case (int)statsType.sch1:
                            prt.Write("sch1");
                            break;
                        case (int)statsType.sch2:
                            prt.Write("sch2");
                            break;
                        case (int)statsType.sch3:
                            prt.Write("sch3");
                            break;
                        case (int)statsType.sch4:
                            prt.Write("sch4");
                            break;
                        case (int)statsType.sch5:
                            prt.Write("sch5");
                            break;
                        case (int)statsType.sch6:
                            prt.Write("sch6");
                            break;
                        case (int)statsType.reset:
                            prt.Write("reset");
                            break;
                        default:
                            prt.Write((int)stats.Value);
                            break;
                    }

                }
                if (check != null)
                {
                    // check prints with a comma only if stats was printed before it. When stats is
                    // absent, check becomes the first field.
                    prt.WriteLine(needsComma ? "" : ",");
                    needsComma = false;
                    prt.Write("check ");
                    prt.PrintString((String)check);

                }
                {
                    ITS_Application.ITS_XFER_Gateway.ItsXferLogger logger = this.logger;

                    // logger is always printed. It gets a comma only if stats or check came before
                    // it.
                    prt.WriteLine(needsComma ? "" : ",");
                    prt.Write("logger ");
                    if (logger == null)
                    {
                        // A required field that is null prints as a placeholder instead of
                        // throwing, so an instance that would fail Validate can still be printed.
                        prt.Write("<<<NULL>>>");
                
                    }
                    else
                    {
                        prt.PrintContent(logger);
                    }

                }
                {
                    String netmon = this.netmon;

                    // logger has always been printed by this point, so netmon and reboot always
                    // get a comma.
                    prt.WriteLine(",");
                    prt.Write("netmon ");
                    if (netmon == null)
                    {
                        prt.Write("<<<NULL>>>");
                
                    }
                    else
                    {
                        prt.PrintString((String)netmon);
                    }

                }
                {
                    String reboot = this.reboot;

                    prt.WriteLine(",");
                    prt.Write("reboot ");
                    if (reboot == null)
                    {
                        prt.Write("<<<NULL>>>");
                
                    }
                    else
                    {
                        prt.PrintString((String)reboot);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // BeginConstructedValue was entered but EndConstructedValue will not be reached,
                // so the helper's indentation is reset before the exception is rethrown.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion
        #region PER Codec Methods

        /**
         * Performs Packed Encoding Rules encoding of this ItsXferGatewayDiagnosisRequest instance.
         *
         * @param enc The PER encoder to encode with.
         */
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Only the top two bits of this byte are used, one per optional field, in field
                // order.
                Byte[] optionals = new Byte[1];

                // Set option bit if value exists.
                optionals[0] |= stats != null ? (Byte)0x80 : (Byte)0;
            
                // For example, with stats present and check null, optionals[0] is 0x80, and the
                // two bits written are 1 then 0.
                optionals[0] |= check != null ? (Byte)0x40 : (Byte)0;
            
                // The presence bits come before every field value, and DecodePer reads them first.
                // The field encoders below must keep the same order.
                enc.Output.WriteBits(optionals, 0, 2);
            
                // Encode stats.
                try
                {
                    if (stats.HasValue)
                    {
                        // The value is encoded only when its presence bit was set above, so the
                        // bit and the payload always agree. SortedEnum57 is the same metadata that
                        // DecodePer uses.
                        enc.EncodeEnum((int)stats, _InternalMetadata.PerCodecMetaData.SortedEnum57);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "stats.Value", "statsType", "stats",
                            "ENUMERATED", false);
                    throw;
                }

                // Encode check.
                try
                {
                    if (check != null)
                    {
                        // check is encoded only when present, matching bit 0x40 and the test in
                        // DecodePer.
                        enc.EncodeKMCString(check, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "check", "string", "check",
                            "IA5String", false);
                    throw;
                }

                // Encode logger.
                try
                {
                    // Required fields have no presence bit. They are written without a condition,
                    // in the order logger, netmon, reboot, which DecodePer reads back without a
                    // condition.
                    enc.EncodeType(logger);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "logger", "ItsXferLogger", "logger",
                            "ItsXferLogger", false);
                    throw;
                }

                // Encode netmon.
                try
                {
                    // The same S0 metadata serves netmon, reboot and check, so the encoder and
                    // decoder apply one constraint to all three strings.
                    enc.EncodeKMCString(netmon, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "netmon", "string", "netmon",
                            "IA5String", false);
                    throw;
                }

                // Encode reboot.
                try
                {
                    enc.EncodeKMCString(reboot, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "reboot", "string", "reboot",
                            "IA5String", false);
                    throw;
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e,
                        "", "ItsXferGatewayDiagnosisRequest", null, "ItsXferGatewayDiagnosisRequest",
                        false);
                throw;
            }
        }

        /**
         * Performs Packed Encoding Rules decoding on this ItsXferGatewayDiagnosisRequest instance.
         *
         * @param dec The PER decoder to decode with.
         */
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The byte is filled from the top, so the masks 0x80 and 0x40 below test the same
                // positions that EncodePer set.
                Byte[] optionals = new Byte[1];
            
                // Read optional bit field octet containing 2 bits.
                dec.Input.ReadBits(optionals, 2);
            
                // Decode stats
                if ((optionals[0] & 0x80) != 0)
                {
                    try
                    {
                        // The decoded integer is cast straight to statsType. Its range depends on
                        // the enum metadata passed to DecodeEnum.
                        stats = (statsType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum57);
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                                    "stats", "statsType", "stats",
                                    "ENUMERATED", false);
                        throw;
                    }
                }
                else
                {
                    // The absent case sets null explicitly so that a value from an earlier decode
                    // on this instance does not remain.
                    stats = null;
                }
            
                // Decode check
                if ((optionals[0] & 0x40) != 0)
                {
                    try
                    {
                        check = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                                    "check", "string", "check",
                                    "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    // check is cleared when its bit is zero, for the same reuse reason as stats.
                    check = null;
                }

                {
                    // Decode logger
                    try
                    {
                        // logger is decoded into a fresh instance and assigned only after
                        // DecodeType returns. A failed decode therefore leaves the previous logger
                        // in place.
                        ITS_Application.ITS_XFER_Gateway.ItsXferLogger logger = new ITS_Application.ITS_XFER_Gateway.ItsXferLogger();
                        dec.DecodeType(logger);

                        this.logger = logger;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                                    "logger", "ItsXferLogger", "logger",
                                    "ItsXferLogger", false);
                        throw;
                    }
                }
                // Decode netmon
                try
                {
                    // netmon is read without a condition because it is required and has no
                    // presence bit. It must come after logger to match EncodePer.
                    netmon = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                                "netmon", "string", "netmon",
                                "IA5String", false);
                    throw;
                }
                // Decode reboot
                try
                {
                    // reboot is the last field, so nothing of this value is read after it.
                    reboot = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                                "reboot", "string", "reboot",
                                "IA5String", false);
                    throw;
                }
            }
            catch (Exception _e)
            {
                // This adds this type's context to every decode failure, just as EncodePer and
                // Validate do.
                Asn1Exception.AppendContext(_e,
                        "", "ItsXferGatewayDiagnosisRequest", null, "ItsXferGatewayDiagnosisRequest",
                        false);
                throw;
            }
        }

        #endregion

        #region XER Codec Methods

        /**
         * Performs XML Encoding Rules encoding of this ItsXferGatewayDiagnosisRequest instance.
         *
         * @param enc The XER encoder to encode with.
         * @param encodeContentOnly True to omit the top-level opening and closing XML tags.
         */
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, Boolean encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the caller has already written the enclosing
                // element, so only the field elements are produced here.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ItsXferGatewayDiagnosisRequest");
                }
            
                // Encode stats.
                if (stats != null)
                {
                    try
                    {
                        enc.StartTag("stats");
                        // The switch maps each value to its identifier.
                        switch((int)stats)
                        {
                            case (int)statsType.cch:
                                enc.EncodeEnumerated("cch", false);
                                break;
                            case (int)statsType.sch1:
                                enc.EncodeEnumerated("sch1", false);
                                break;
                            case (int)statsType.sch2:
                                enc.EncodeEnumerated("sch2", false);
                                break;
                            case (int)statsType.sch3:
                                enc.EncodeEnumerated("sch3", false);
                                break;
                            case (int)statsType.sch4:
                                enc.EncodeEnumerated("sch4", false);
                                break;
                            case (int)statsType.sch5:
                                enc.EncodeEnumerated("sch5", false);
                                break;
                            case (int)statsType.sch6:
                                enc.EncodeEnumerated("sch6", false);
                                break;
                            case (int)statsType.reset:
                                enc.EncodeEnumerated("reset", false);
                                break;
                        // An out-of-range stats value throws here, unlike the value-notation
                        // printer, which prints the raw integer.
                        default:
                            throw new Asn1InvalidDataException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("stats");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                            "stats.Value", "statsType", "stats",
                            "ENUMERATED", false);
                        throw;
                    }
                }
                // Encode check.
                if (check != null)
                {
                    try
                    {
                        enc.StartTag("check");
                        // check gets its own element only when present. DecodeXer uses that
                        // element's presence to tell it apart from null.
                        enc.EncodeString(check);
                        enc.EndTag("check");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                            "check", "string", "check",
                            "IA5String", false);
                        throw;
                    }
                }
            
                // Encode logger.
                try
                {
                    enc.StartTag("logger");
                    // The logger element's tags are written here, around the nested encoding.
                    // DecodeXer matches this by reading the tags itself and decoding the content
                    // with true.
                    enc.EncodeType(logger, true);
                    enc.EndTag("logger");
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "logger", "ItsXferLogger", "logger",
                            "ItsXferLogger", false);
                    throw;
                }
                // Encode netmon.

                try
                {
                    enc.StartTag("netmon");
                    // netmon is always written. EncodeString receives the value as it is, even if
                    // it is null.
                    enc.EncodeString(netmon);
                    enc.EndTag("netmon");
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "netmon", "string", "netmon",
                            "IA5String", false);
                    throw;
                }
                // Encode reboot.

                try
                {
                    enc.StartTag("reboot");
                    enc.EncodeString(reboot);
                    enc.EndTag("reboot");
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "reboot", "string", "reboot",
                            "IA5String", false);
                    throw;
                }

                // The closing wrapper tag mirrors the opening one and is skipped under the same
                // flag.
                if (!encodeContentOnly)
                {
                    enc.EndTag("ItsXferGatewayDiagnosisRequest");
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e,
                        "", "ItsXferGatewayDiagnosisRequest", null, "ItsXferGatewayDiagnosisRequest",
                        false);
                throw;
            }
        }

        /**
         * Performs XML Encoding Rules decoding on this ItsXferGatewayDiagnosisRequest instance.
         *
         * @param dec The XML decoder to decode with.
         * @param decodeContentOnly If false an opening tag will be expected from the input stream.
         */
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, Boolean decodeContentOnly)
        {
            try
            {
            
                // When decodeContentOnly is true, the caller has already consumed the opening
                // ItsXferGatewayDiagnosisRequest tag.
                if (!decodeContentOnly)
                {
                    dec.StartTag("ItsXferGatewayDiagnosisRequest");
                }
            
                // Decode stats
                if (dec.HasStartTag("stats", false))
                {
                    try
                    {
                        // In XER an enumerated value appears as an empty element named after its
                        // identifier. For example, <stats><sch2/></stats> yields "sch2", which
                        // maps to statsType.sch2, value 2.
                        String enumValue = dec.EmptyTag();
                        switch (enumValue)
                        {
                            case "cch":
                                stats = statsType.cch;
                                break;
                            case "sch1":
                                stats = statsType.sch1;
                                break;
                            case "sch2":
                                stats = statsType.sch2;
                                break;
                            case "sch3":
                                stats = statsType.sch3;
                                break;
                            case "sch4":
                                stats = statsType.sch4;
                                break;
                            case "sch5":
                                stats = statsType.sch5;
                                break;
                            case "sch6":
                                stats = statsType.sch6;
                                break;
                            case "reset":
                                stats = statsType.reset;
                                break;
                            default:
                                // Any name outside the eight identifiers is rejected, and the
                                // offending text is appended to the message.
                                throw new Asn1InvalidEncodingException(
                                    Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value,
                                    ": '" + enumValue + "'");
                        }
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                            "stats.Value", "statsType", "stats",
                            "ENUMERATED", false);
                        throw;
                    }
                    // The closing stats tag is consumed only after the value has decoded without
                    // error.
                    dec.EndTag("stats");
                }
                else
                {
                    // No stats element means the optional field is absent. It is set to null to
                    // clear any earlier value.
                    stats = null;
                }
            
                // Decode check
                if (dec.HasStartTag("check", false))
                {
                    try
                    {
                        // The check string is read between tags that were already matched by
                        // HasStartTag and are closed below.
                        check = dec.DecodeString();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e,
                            "check", "string", "check",
                            "IA5String", false);
                        throw;
                    }
                    dec.EndTag("check");
                }
                else
                {
                    // A missing check element clears the field, for the same reuse reason as
                    // stats.
                    check = null;
                }
                
                // Decode logger
                dec.StartTag("logger");
                // Elements are read one after another, so the input must list stats, check,
                // logger, netmon and reboot in that order. The three required tags are read with
                // StartTag without first testing for them.
                try
                {
                    // A fresh logger is decoded and assigned only on success, so a failure keeps
                    // the earlier logger.
                    ITS_Application.ITS_XFER_Gateway.ItsXferLogger logger = new ITS_Application.ITS_XFER_Gateway.ItsXferLogger();
                    dec.DecodeType(logger, true);
                    this.logger = logger;
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "logger", "ItsXferLogger", "logger",
                            "ItsXferLogger", false);
                    throw;
                }
                dec.EndTag("logger");
                // Decode netmon
                dec.StartTag("netmon");
                try
                {
                    // netmon is read as text between its own tags, in the position that EncodeXer
                    // writes it.
                    netmon = dec.DecodeString();
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "netmon", "string", "netmon",
                            "IA5String", false);
                    throw;
                }
                dec.EndTag("netmon");
                // Decode reboot
                dec.StartTag("reboot");
                try
                {
                    // reboot is the last expected element. Anything after it is handled by the
                    // HasMoreItems check.
                    reboot = dec.DecodeString();
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e,
                            "reboot", "string", "reboot",
                            "IA5String", false);
                    throw;
                }
                dec.EndTag("reboot");

                // An extra element after reboot is an error. dec.StartTag() reads its name so that
                // the message can show it.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(
                        Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
                        ": '" + dec.StartTag() + "'");
                }

                // The wrapper's closing tag is consumed only when this method also consumed the
                // opening one.
                if (!decodeContentOnly)
                {
                    dec.EndTag("ItsXferGatewayDiagnosisRequest");
                }
            }
            catch (Asn1Exception _e)
            {
                // This catch handles only Asn1Exception, unlike the other methods, which catch
                // Exception. Other exception types from DecodeXer therefore propagate without this
                // type's context.
                Asn1Exception.AppendContext(_e,
                        "", "ItsXferGatewayDiagnosisRequest", null, "ItsXferGatewayDiagnosisRequest",
                        false);
                throw;
            }
        }
        #endregion



    }
}
