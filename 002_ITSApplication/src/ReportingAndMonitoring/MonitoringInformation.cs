/*
 * MonitoringInformation is an extensible ASN.1 SEQUENCE that records one KPI measurement: a
 * timestamp with a fixed lower bound, an integer kpiMeasurementId, an optional correlationId, an
 * optional dataSource and a mandatory measuredValue string. Throughout the class, null marks an
 * absent optional field, and equality, hashing, printing and both codecs skip absent fields in the
 * same way. Validate checks the timestamp bound, the string metadata, the dataSource range and
 * that measuredValue is present. PER and XER both write and read fields in declaration order, and
 * both decoders accept extension content they do not know by skipping it.
 */
using ITS_Application.ReportingAndMonitoring;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.ReportingAndMonitoring
{
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract(Namespace = "ReportingAndMonitoring", Name = "MonitoringInformation", IsReference = false)]
    public class MonitoringInformation : BasePdu
    {
        #region ENUMERATION
        #region ENUMERATION KpiMeasurementType
        /// <summary>
        /// Members are numbered from 1 with no zero member, so default(KpiMeasurementType) is not a
        /// named value. kpiMeasurementId is typed int, and nothing in this class converts it to
        /// these values or checks it against them.
        /// </summary>
        public enum KpiMeasurementType
        {
            Number_Of_Entries_In_NPR_Index = 1,
            Number_Of_Entries_With_StaticURL_In_NPR_Index = 2,
            Number_Of_Entries_With_DynamicURL_In_NPR_Index = 3,
            Result_Of_Connection_Attempt_With_NPR = 4,
            Processing_Result_Of_NPR_Index = 5,
            Processing_Result_Of_NPR_Static_Data = 6,
            Processing_Result_Of_NPR_Dynamic_Data = 7,
            Connection_With_TLEX_Lost = 8,
            Number_Of_Connected_Devices = 9,
            Result_Of_Attempt_To_Exchange_SRM_With_TLEX = 10,
            Result_Of_Validation_Of_Received_SSM = 11,
            Time_Between_SRM_And_Initial_SSM = 12,
            Processing_Latency_Of_Floating_Station_Transformation_To_SRM = 13,
            Processing_Latency_Of_SSM_Transformation_To_PrioResponse = 14,
            Processing_Latency_Of_Received_SPAT = 15,
            Transfer_Latency_Of_Received_SPAT = 16,
            Processing_Latency_Of_Floating_Station_Transformation_To_CAM = 17,
            Result_Of_Attempt_To_Exchange_CAM_With_TLEX = 18,
            Result_Of_Validation_Of_Received_SPAT = 19,
            Result_Of_Validation_Of_Received_MAP = 20
        }
        #endregion // ENUMERATION
        #endregion // ENUMERATION

        #region FIELDS
        #region FIELD timestamp
        /// <summary>
        /// Validate and EncodePer require a value of at least 1072915200000. PER decoding adds that
        /// bound back to the decoded offset, while XER decoding accepts any long.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "timestamp", IsRequired = true)]
        public long timestamp { get; set; }
        #endregion

        #region FIELD kpiMeasurementId
        /// <summary>
        /// Written as an unconstrained INTEGER in PER and as a plain integer in XER, so any int
        /// value is accepted; Validate checks nothing here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "kpiMeasurementId", IsRequired = true)]
        public int kpiMeasurementId { get; set; }
        #endregion

        #region FIELD correlationId
        /// <summary>
        /// Optional: null means absent, which clears its presence bit in PER and leaves out its
        /// element in XER.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "correlationId")]
        public string correlationId { get; set; }
        #endregion

        #region FIELD dataSource
        /// <summary>
        /// Optional enumerated value; null means absent. Validate accepts only the underlying
        /// values 0 through 4.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "dataSource")]
        public System.Nullable<global::ITS_Application.ReportingAndMonitoring.DataSourceType> dataSource { get; set; }
        #endregion

        #region FIELD measuredValue
        /// <summary>
        /// Mandatory even though it is a reference type: Validate rejects null, and the PER
        /// encoding has no presence bit for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name = "measuredValue", IsRequired = true)]
        public string measuredValue { get; set; }
        #endregion

        #endregion // FIELDS

        #region Equals() method

        /// <summary>
        /// Compares the value to another asn1 type.
        /// </summary>
        /// <param name="right">The object to compare with the current object.</param>
        /// <returns><c>true</c>, if the other object is the same ASN.1 type and has the same value, otherwise <c>false</c>.</returns>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            if (GetType() != right.GetType())
            {
                return false;
            }

            global::ITS_Application.ReportingAndMonitoring.MonitoringInformation tright = right as global::ITS_Application.ReportingAndMonitoring.MonitoringInformation;

            {
                // Fields are compared in declaration order, and the first mismatch returns false.
                if (timestamp != tright.timestamp)
                {
                    return false;
                }
            }
            {
                if (kpiMeasurementId != tright.kpiMeasurementId)
                {
                    return false;
                }
            }
            {
                if (correlationId != null)
                {
                    // string.Equals(string) compares ordinally and is case-sensitive, so "a" and
                    // "A" are different.
                    if (correlationId.Equals(tright.correlationId) != true)
                    {
                        return false;
                    }
                }
                else
                {
                    // A null on this side is equal only to a null on the other side.
                    if (tright.correlationId != null)
                    {
                        return false;
                    }
                }
            }
            {
                if (dataSource != null)
                {
                    // The lifted != operator treats a null dataSource on the right as different
                    // from any value.
                    if (dataSource != tright.dataSource)
                    {
                        return false;
                    }
                }
                else
                {
                    if (tright.dataSource != null)
                    {
                        return false;
                    }
                }
            }
            {
                if (measuredValue != null)
                {
                    if (measuredValue.Equals(tright.measuredValue) != true)
                    {
                        return false;
                    }
                }
                else
                {
                    if (tright.measuredValue != null)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion Equals() method

        #region GetHashCode() method
        public override int GetHashCode()
        {
            // Absent optional fields add nothing to the hash, which matches Equals treating two
            // nulls as equal; string hashes are ordinal, which matches the ordinal comparison.
            int hashCode = GetType().GetHashCode();
            hashCode ^= timestamp.GetHashCode();
            hashCode ^= kpiMeasurementId.GetHashCode();
            if (correlationId != null)
            {
                hashCode ^= correlationId.GetHashCode();
            }
            if (dataSource != null)
            {
                hashCode ^= dataSource.GetHashCode();
            }
            if (measuredValue != null)
            {
                hashCode ^= measuredValue.GetHashCode();
            }
            return hashCode;
        }
        #endregion GetHashCode() method

        #region GetAsn1TypeName
        /// <summary>
        /// A string representation of the associated ASN.1 type.
        /// </summary>
        /// <returns>
        /// The name of the associated ASN.1 type.
        /// </returns>
        public override string GetAsn1TypeName()
        {
            return "MonitoringInformation";
        }
        #endregion // GetAsn1TypeName

        #region Validate()

        /// <summary>
        /// Validates this instance.
        /// </summary>
        public override void Validate()
        {
            try
            {
                {
                    // field "timestamp"
                    try
                    {
                        // With the bound 1072915200000, a timestamp of 1072915199999 throws a
                        // value-range error and 1072915200000 passes.
                        if (timestamp < 1072915200000L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "TimestampValue", false);
                        throw;
                    }
                }
                {
                    // field "kpiMeasurementId"
                    // no constraints to check
                }
                {
                    // optional field "correlationId"
                    try
                    {
                        if (correlationId != null)
                        {
                            // An absent correlationId is skipped. A present one is checked against
                            // the S0 metadata, the same metadata both PER methods pass for this
                            // field.
                            Validator.ValidateKMCString(correlationId, _InternalMetadata.CommonMetaData.S0);
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                        throw;
                    }
                }
                {
                    // optional field "dataSource"
                    try
                    {
                        if (dataSource.HasValue)
                        {
                            global::ITS_Application.ReportingAndMonitoring.DataSourceType val = (global::ITS_Application.ReportingAndMonitoring.DataSourceType)(System.Int32)dataSource;
                            // Casting to uint turns negative values into large ones, so one
                            // comparison rejects both cases: -1 becomes 4294967295 and 5 stays 5,
                            // and both are above 4.
                            if ((uint)val > 4)
                            {
                                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                            }
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "dataSource.Value", "DataSourceType", "dataSource", "DataSourceType", false);
                        throw;
                    }
                }
                {
                    // field "measuredValue"
                    try
                    {
                        // Null is rejected before the string check, so the error reports a missing
                        // component rather than a content error.
                        if (measuredValue == null) { throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element); }
                        Validator.ValidateKMCString(measuredValue, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "measuredValue", "string", "measuredValue", "IA5String", false);
                        throw;
                    }
                }
            }
            catch (global::System.Exception ex)
            {
                // Each inner catch adds its field context first and this one adds
                // MonitoringInformation, so the resulting context runs from the field up to the
                // record.
                Asn1Exception.AppendContext(ex, "", "MonitoringInformation", null, "MonitoringInformation", false);
                throw;
            }
        }
        #endregion Validate()

        #region Copy()
        public override object Copy()
        {
            // A member-wise copy is fully independent, because the fields are value types, a
            // nullable enum and immutable strings.
            return new MonitoringInformation
            {
                timestamp = timestamp,
                kpiMeasurementId = kpiMeasurementId,
                correlationId = correlationId,
                dataSource = dataSource,
                measuredValue = measuredValue,
            };
        }
        #endregion // Copy()

        #region PrintAsn1ValueNotation()

        /// <summary>
        /// Prints the value to ASN.1 value notation using the specified printer object.
        /// </summary>
        /// <param name="prt">The printer object.</param>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                //  field "timestamp"
                prt.Write("timestamp "); prt.Write(timestamp);
                prt.WriteLine(",");
                //  field "kpiMeasurementId"
                prt.Write("kpiMeasurementId "); prt.Write(kpiMeasurementId);
                //  optional gap
                {
                    // Each optional field writes its leading comma only when present, so absent
                    // fields leave no empty separator. For example, with correlationId absent,
                    // kpiMeasurementId is followed directly by dataSource or measuredValue.
                    string value = correlationId;
                    if (value != null)
                    {
                        prt.WriteLine(",");
                        // field correlationId
                        prt.Write("correlationId "); prt.PrintString(value);
                    }
                }
                //  optional gap
                {
                    System.Nullable<global::ITS_Application.ReportingAndMonitoring.DataSourceType> value = dataSource;
                    if (value != null)
                    {
                        prt.WriteLine(",");
                        // field dataSource
                        prt.Write("dataSource "); switch (value) { 
                         case global::ITS_Application.ReportingAndMonitoring.DataSourceType.ndw: prt.Write("ndw"); break;
                         case global::ITS_Application.ReportingAndMonitoring.DataSourceType.nwb: prt.Write("nwb"); break;
                         case global::ITS_Application.ReportingAndMonitoring.DataSourceType.npr: prt.Write("npr"); break;
                         case global::ITS_Application.ReportingAndMonitoring.DataSourceType.c1tlex: prt.Write("c1tlex"); break;
                         case global::ITS_Application.ReportingAndMonitoring.DataSourceType.fortgang: prt.Write("fortgang"); break;
                        // A value outside the five named members prints as its number instead of
                        // failing.
                        default: prt.Write((global::System.Int32)value.Value); break;}
                    }
                }
                // measuredValue always comes last, so this comma is unconditional. A null value
                // prints as a marker rather than throwing, so records that fail Validate can still
                // be printed.
                prt.WriteLine(",");
                //  field "measuredValue"
                prt.Write("measuredValue "); if (measuredValue == null) { prt.Write("<<<NULL>>>"); } else { prt.PrintString(measuredValue); }
                prt.EndConstructedValue();
            }
            catch (global::System.Exception)
            {
                // Resets the indentation before rethrowing, so the shared printer is not left
                // nested.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion // PrintAsn1ValueNotation()

        #region EncodePer()

        /// <summary>
        /// Encode this instance using Packed Encoding Rule
        /// </summary>
        /// <param name="enc">Encoder.</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // This encoder never writes extension additions, so the extension bit it writes is
                // always false.
                bool extensionPresent = false;
                // (2 - 1) / 8 + 1 is 1, so one byte holds both presence flags.
                byte[] _optionals = new byte[((2 - 1) / 8) + 1];
                enc.Output.WriteBool(extensionPresent);
                // correlationId sets the top bit (128) and dataSource the next one (64). DecodePer
                // tests the same masks, so the order of these flags must match. For example, with
                // only correlationId present, the byte is 128.
                _optionals[0] |= (byte)(correlationId == null ? 0 : 128);
                _optionals[0] |= (byte)(dataSource == null ? 0 : 64);
                enc.Output.WriteBits(_optionals, 0, 2);
                {
                    // encode field "timestamp"
                    try
                    {
                        // The bound is checked again here because the value written below is
                        // timestamp minus the bound. For example, 1072915200500 is written as 500,
                        // and the error text includes the rejected value.
                        if (timestamp < 1072915200000L)
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + timestamp.ToString());
                        }
                        enc.EncodeSemiconstrainedLongInteger(timestamp - 1072915200000L);
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "TimestampValue", false);
                        throw;
                    }
                }
                {
                    // encode field "kpiMeasurementId"
                    try
                    {
                        // kpiMeasurementId has no bounds, so it is written as an unconstrained
                        // integer.
                        enc.EncodeUnconstrainedInteger(kpiMeasurementId);
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "kpiMeasurementId", "int", "kpiMeasurementId", "INTEGER", false);
                        throw;
                    }
                }
                {
                    // encode optional field "correlationId"
                    try
                    {
                        // An absent optional field writes nothing; the presence bits written
                        // earlier already tell the decoder to skip it.
                        if (correlationId != null)
                        {
                            enc.EncodeKMCString(correlationId, _InternalMetadata.CommonMetaData.S0);
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                        throw;
                    }
                }
                {
                    // encode optional field "dataSource"
                    try
                    {
                        if (dataSource != null)
                        {
                            global::ITS_Application.ReportingAndMonitoring.DataSourceType val = (global::ITS_Application.ReportingAndMonitoring.DataSourceType)dataSource;
                            // The enum value is mapped through the SortedEnum102 metadata, and
                            // DecodePer uses the same metadata for the reverse mapping.
                            enc.EncodeEnum((int)val, _InternalMetadata.PerCodecMetaData.SortedEnum102); // SortedEnum102
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "dataSource.Value", "DataSourceType", "dataSource", "DataSourceType", false);
                        throw;
                    }
                }
                {
                    // encode field "measuredValue"
                    try
                    {
                        // measuredValue has no presence bit and is always written last among the
                        // root fields.
                        enc.EncodeKMCString(measuredValue, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "measuredValue", "string", "measuredValue", "IA5String", false);
                        throw;
                    }
                }
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MonitoringInformation", null, "MonitoringInformation", false);
                throw;
            }
        }
        #endregion // EncodePer()

        #region DecodePer()

        /// <summary>
        /// Decode an instance using Packed Encoding Rule
        /// </summary>
        /// <param name="dec">Decoder.</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Read before the presence bits because EncodePer writes it first. It is acted on
                // only after every root field has been decoded.
                bool extensionPresent = dec.Input.ReadBool();
                byte[] _optionals = new byte[((2 - 1) / 8) + 1];
                dec.Input.ReadBits(_optionals, 2);
                {
                    // decode field "timestamp"
                    try
                    {
                        // Decodes the offset and adds the lower bound back, so a stored offset of
                        // 500 gives 1072915200500 and the result is never below the bound.
                        timestamp = dec.DecodeSemiconstrainedLongInteger(1072915200000L);
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "TimestampValue", false);
                        throw;
                    }
                }
                {
                    // decode field "kpiMeasurementId"
                    try
                    {
                        // Mirrors EncodePer's unconstrained integer, so any value that was encoded
                        // comes back unchanged.
                        kpiMeasurementId = dec.DecodeUnconstrainedInteger();
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "kpiMeasurementId", "int", "kpiMeasurementId", "INTEGER", false);
                        throw;
                    }
                }
                {
                    // decode optional field "correlationId"
                    if ((_optionals[0] & 128) != 0)
                    {
                        try
                        {
                            correlationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                            throw;
                        }
                    }
                    else
                    {
                        // Absent fields are set to null explicitly, so decoding into a reused
                        // instance does not keep an earlier value.
                        correlationId = null;
                    }
                }
                {
                    // decode optional field "dataSource"
                    if ((_optionals[0] & 64) != 0)
                    {
                        try
                        {
                            // Reverses the SortedEnum102 mapping used by EncodePer before casting
                            // the result to DataSourceType.
                            dataSource = (global::ITS_Application.ReportingAndMonitoring.DataSourceType)(dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum102)); // SortedEnum102
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "dataSource", "DataSourceType", "dataSource", "DataSourceType", false);
                            throw;
                        }
                    }
                    else
                    {
                        // Cleared for the same reason as correlationId when its presence bit is 0.
                        dataSource = null;
                    }
                }
                {
                    // decode field "measuredValue"
                    try
                    {
                        measuredValue = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "measuredValue", "string", "measuredValue", "IA5String", false);
                        throw;
                    }
                }
                // Extension additions follow all root fields. They are read as a preamble and
                // skipped, so none of their content reaches this object.
                if (extensionPresent)
                {
                    int len;
                    byte[] _ext_bits = dec.DecodeExtensionPreamble(out len);
                    dec.SkipUnknownExtensions(_ext_bits, len, 0);
                }
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MonitoringInformation", null, "MonitoringInformation", false);
                throw;
            }
        }
        #endregion // DecodePer()

        #region EncodeXer()

        /// <summary>
        /// Encode this instance using XML Encoding Rule
        /// </summary>
        /// <param name="enc">Encoder.</param>
        /// <param name="encodeContentOnly">Specify if encode the element tags.</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is set, the MonitoringInformation wrapper is left out and
                // only the field elements are written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("MonitoringInformation");
                }
                {
                    try
                    {
                        // XER writes the full timestamp rather than the offset used in PER, and
                        // this encoder does not check the lower bound.
                        enc.StartTag("timestamp"); enc.EncodeInteger(timestamp); enc.EndTag("timestamp");
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "TimestampValue", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        enc.StartTag("kpiMeasurementId"); enc.EncodeInteger((long)kpiMeasurementId); enc.EndTag("kpiMeasurementId");
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "kpiMeasurementId", "int", "kpiMeasurementId", "INTEGER", false);
                        throw;
                    }
                }
                {
                    // An absent optional field produces no element at all.
                    if (correlationId != null)
                    {
                        try
                        {
                            enc.StartTag("correlationId"); enc.EncodeString(correlationId); enc.EndTag("correlationId");
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                            throw;
                        }
                    }
                }
                {
                    if (dataSource != null)
                    {
                        try
                        {
                            enc.StartTag("dataSource");
                            switch ((global::ITS_Application.ReportingAndMonitoring.DataSourceType)dataSource)
                            {
                                // dataSource is written by its name. A value outside the five
                                // members throws not-enumerated here, whereas printing writes the
                                // number.
                                case global::ITS_Application.ReportingAndMonitoring.DataSourceType.ndw: enc.EncodeEnumerated("ndw", false); break;
                                case global::ITS_Application.ReportingAndMonitoring.DataSourceType.nwb: enc.EncodeEnumerated("nwb", false); break;
                                case global::ITS_Application.ReportingAndMonitoring.DataSourceType.npr: enc.EncodeEnumerated("npr", false); break;
                                case global::ITS_Application.ReportingAndMonitoring.DataSourceType.c1tlex: enc.EncodeEnumerated("c1tlex", false); break;
                                case global::ITS_Application.ReportingAndMonitoring.DataSourceType.fortgang: enc.EncodeEnumerated("fortgang", false); break;
                                default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                            }
                            enc.EndTag("dataSource");
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "dataSource.Value", "DataSourceType", "dataSource", "DataSourceType", false);
                            throw;
                        }
                    }
                }
                {
                    try
                    {
                        // measuredValue's element is always written, after every optional element,
                        // which keeps the order DecodeXer expects.
                        enc.StartTag("measuredValue"); enc.EncodeString(measuredValue); enc.EndTag("measuredValue");
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "measuredValue", "string", "measuredValue", "IA5String", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("MonitoringInformation");
                }
            }
            catch (global::System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "MonitoringInformation", null, "MonitoringInformation", false);
                throw;
            }
        }
        #endregion // EncodeXer()

        #region DecodeXer()

        /// <summary>
        /// Decode an instance using XML Encoding Rule
        /// </summary>
        /// <param name="dec">Decoder.</param>
        /// <param name="decodeContentOnly">Specify if decode the element tags.</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    // Mandatory fields are read in declaration order, each through StartTag with
                    // its exact element name.
                    dec.StartTag("MonitoringInformation");
                }
                {
                    dec.StartTag("timestamp");
                    try
                    {
                        // No lower-bound check is applied here, so XER input can hold a timestamp
                        // that Validate rejects.
                        timestamp = dec.DecodeLong();
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "timestamp", "long", "timestamp", "TimestampValue", false);
                        throw;
                    }
                    dec.EndTag("timestamp");
                }
                {
                    dec.StartTag("kpiMeasurementId");
                    try
                    {
                        kpiMeasurementId = dec.DecodeInt();
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "kpiMeasurementId", "int", "kpiMeasurementId", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("kpiMeasurementId");
                }
                {
                    // Optional elements are probed by name. When one is missing, the field is set
                    // to null so a reused instance does not keep an earlier value.
                    if (dec.HasStartTag("correlationId", false))
                    {
                        try
                        {
                            correlationId = dec.DecodeString();
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "correlationId", "string", "correlationId", "IA5String", false);
                            throw;
                        }
                        dec.EndTag("correlationId");
                    }
                    else
                    {
                        correlationId = null;
                    }
                }
                {
                    if (dec.HasStartTag("dataSource", false))
                    {
                        try
                        {
                            // parse basic string type
                            string s = dec.EmptyTag();
                            // The value is the name returned by EmptyTag. Only the five member
                            // names are mapped, and any other name throws not-a-named-value with
                            // the text quoted.
                            switch (s)
                            {
                                case "ndw": dataSource = global::ITS_Application.ReportingAndMonitoring.DataSourceType.ndw; break;
                                case "nwb": dataSource = global::ITS_Application.ReportingAndMonitoring.DataSourceType.nwb; break;
                                case "npr": dataSource = global::ITS_Application.ReportingAndMonitoring.DataSourceType.npr; break;
                                case "c1tlex": dataSource = global::ITS_Application.ReportingAndMonitoring.DataSourceType.c1tlex; break;
                                case "fortgang": dataSource = global::ITS_Application.ReportingAndMonitoring.DataSourceType.fortgang; break;
                                default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + s + "'");
                            }
                        }
                        catch (global::System.Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "dataSource.Value", "DataSourceType", "dataSource", "DataSourceType", false);
                            throw;
                        }
                        dec.EndTag("dataSource");
                    }
                    else
                    {
                        dataSource = null;
                    }
                }
                {
                    dec.StartTag("measuredValue");
                    try
                    {
                        measuredValue = dec.DecodeString();
                    }
                    catch (global::System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "measuredValue", "string", "measuredValue", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("measuredValue");
                }
                // Runs after measuredValue, so this loop skips only elements that follow the last
                // known field.
                while (dec.HasMoreItems())
                {
                    // Allow unknown extensions
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("MonitoringInformation");
                }
            }
            catch (global::Lanviria.Asn1.Asn1Exception ex)
            {
                // Only an Asn1Exception gets the record context; other exception types propagate
                // unchanged.
                Asn1Exception.AppendContext(ex, "", "MonitoringInformation", null, "MonitoringInformation", false);
                throw;
            }
        }
        #endregion // DecodeXer()

        #region CTOR
        /// <summary>
        /// Fields start at their defaults. timestamp 0 is below the bound, so Validate and
        /// EncodePer throw until it is set, and a null measuredValue also fails Validate.
        /// </summary>
        public MonitoringInformation()
        {
        }
        #endregion // CTOR
    }
}
