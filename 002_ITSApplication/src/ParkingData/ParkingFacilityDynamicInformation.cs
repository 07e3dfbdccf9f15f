/*
 * Maps one ASN.1 SEQUENCE with three string components and one ActualStatus component onto a .NET
 * class that can be checked, copied, printed and encoded in both PER and XER form. Every component
 * is required, and every codec method handles them in the same fixed order: description,
 * identifier, name, facilityActualStatus. Each step is wrapped in two layers of catch blocks. The
 * inner one adds the component's name and type to the exception through
 * Asn1Exception.AppendContext, and the outer one adds this type's name, so a failure reports both
 * where it happened and which type it was in. Encoding does not check for nulls itself, so
 * Validate is the method that reports missing components.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using Newtonsoft.Json;

namespace ITS_Application.ParkingData
{
    /// <summary>
    /// The DataContract and DataMember attributes give the serialized names and mark every member
    /// as required. They are separate from the ASN.1 metadata that the PER and XER methods use.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "ParkingFacilityDynamicInformation", Namespace = "ParkingData")]
    [Serializable]
    public class ParkingFacilityDynamicInformation : BasePdu
    {
        /// <summary>
        /// The three string components carry the IA5String ASN.1 type in their error contexts. They
        /// are checked and encoded against the same constraint object,
        /// _InternalMetadata.CommonMetaData.S0.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "description", IsRequired = true)]
        public string description { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "identifier", IsRequired = true)]
        public string identifier { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "name", IsRequired = true)]
        public string name { get; set; }

        /// <summary>
        /// This is the only constructed component. Unlike the strings, it is validated, printed,
        /// copied and encoded by delegating to its own ActualStatus methods.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "facilityActualStatus", IsRequired = true)]
        public ActualStatus facilityActualStatus { get; set; }

        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            // The check compares runtime types rather than using "is", so an instance of a derived
            // class never equals a base instance. Because of this check, the "as" cast below
            // cannot yield null.
            if (this.GetType() != right.GetType()) return false;

            ParkingFacilityDynamicInformation comparedObj = right as ParkingFacilityDynamicInformation;

            // Each field is compared in a null-aware way: two nulls count as equal, and a null on
            // only one side makes the objects unequal.
            if (description != null)
            {
                if (!this.description.Equals(comparedObj.description)) return false;
            }
            else
                if (comparedObj.description != null) return false;
            if (identifier != null)
            {
                if (!this.identifier.Equals(comparedObj.identifier)) return false;
            }
            else
                if (comparedObj.identifier != null) return false;
            if (name != null)
            {
                if (!this.name.Equals(comparedObj.name)) return false;
            }
            else
                if (comparedObj.name != null) return false;
            // ActualStatus equality comes from that type's own Equals override, so this comparison
            // is by value only as far as ActualStatus defines it.
            if (facilityActualStatus != null)
            {
                if (!this.facilityActualStatus.Equals(comparedObj.facilityActualStatus)) return false;
            }
            else
                if (comparedObj.facilityActualStatus != null) return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash starts from the runtime type's hash and XORs in each non-null field. A null
            // field leaves the value unchanged, which agrees with Equals treating two nulls as
            // equal.
            int hashCode = this.GetType().GetHashCode();

            if (description != null)
                hashCode ^= this.description.GetHashCode();
            if (identifier != null)
                hashCode ^= this.identifier.GetHashCode();
            if (name != null)
                hashCode ^= this.name.GetHashCode();
            if (facilityActualStatus != null)
                hashCode ^= this.facilityActualStatus.GetHashCode();

            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "ParkingFacilityDynamicInformation";
        }

        /// <summary>
        /// Validation stops at the first failing component, in declaration order. For example, if
        /// description is valid and identifier is null, the exception is raised for identifier and
        /// neither name nor facilityActualStatus is checked.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A null component is turned into Asn1InvalidDataException here, before the
                    // constraint check runs.
                    if (description == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString((String)description, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    // The inner catch blocks add the component-level context. The outer catch near
                    // the end then adds the enclosing type name to the same exception before it
                    // propagates.
                    Asn1Exception.AppendContext(e, "description", "string", "description", "IA5String", false);
                    throw;
                }
                try
                {
                    if (identifier == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString((String)identifier, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "identifier", "string", "identifier", "IA5String", false);
                    throw;
                }
                try
                {
                    if (name == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString((String)name, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try
                {
                    if (facilityActualStatus == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    // Validation of the nested value is delegated to ActualStatus itself.
                    facilityActualStatus.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "facilityActualStatus", "ActualStatus", "facilityActualStatus", "ActualStatus", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingFacilityDynamicInformation", null, "ParkingFacilityDynamicInformation", false);
                throw;
            }
        }

        public override object Copy()
        {
            // The strings are shared with the source instance, which is fine because .NET strings
            // are immutable. The ActualStatus value is obtained through CopyUtil.CopyType rather
            // than by assigning the reference.
            return new ParkingFacilityDynamicInformation()
            {
                description = this.description,
                identifier = this.identifier,
                name = this.name,
                facilityActualStatus = CopyUtil.CopyType(facilityActualStatus ),
            };

        }

        /// <summary>
        /// Writes ASN.1 value notation as a brace-like constructed value with one "name value" pair
        /// per line, separated by commas.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("description ");
                // A null component prints as <<<NULL>>> instead of throwing, so objects that would
                // fail Validate can still be printed.
                if (this.description == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString((String)description);



                prt.WriteLine(",");
                prt.Write("identifier ");
                if (this.identifier == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString((String)identifier);



                prt.WriteLine(",");
                prt.Write("name ");
                if (this.name == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString((String)name);



                ActualStatus facilityActualStatus = this.facilityActualStatus;
                prt.WriteLine(",");
                prt.Write("facilityActualStatus ");
                if (facilityActualStatus == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(facilityActualStatus);


                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // If an exception occurs, EndConstructedValue is never reached. The helper's
                // indentation is therefore reset before rethrowing.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER output is the four components in their fixed order. DecodePer reads them back in
        /// exactly the same order, so reordering either method breaks the round trip.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    // Nothing here checks for null, so calling Validate before encoding is how a
                    // missing component gets reported with a clear message.
                    enc.EncodeKMCString((String)description, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "description", "string", "description", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.EncodeKMCString((String)identifier, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "identifier", "string", "identifier", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.EncodeKMCString((String)name, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(facilityActualStatus );
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "facilityActualStatus", "ActualStatus", "facilityActualStatus", "ActualStatus", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingFacilityDynamicInformation", null, "ParkingFacilityDynamicInformation", false);
                throw;
            }
        }
        /// <summary>
        /// Components are assigned as they are decoded. If a later component fails, the earlier
        /// fields of this instance have already been overwritten while the remaining ones keep
        /// their previous values.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    this.description = (String)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "description", "string", "description", "IA5String", false);
                    throw;
                }
                try
                {
                    this.identifier = (String)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "identifier", "string", "identifier", "IA5String", false);
                    throw;
                }
                try
                {
                    this.name = (String)dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try
                {
                    // The nested value is decoded into a fresh instance and assigned only after
                    // DecodeType returns. A failure therefore leaves the existing
                    // facilityActualStatus untouched.
                    ActualStatus tf_facilityActualStatus = new ActualStatus();
                    dec.DecodeType(tf_facilityActualStatus);
                    this.facilityActualStatus = tf_facilityActualStatus;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "facilityActualStatus", "ActualStatus", "facilityActualStatus", "ActualStatus", false);
                    throw;
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingFacilityDynamicInformation", null, "ParkingFacilityDynamicInformation", false);
                throw;
            }
        }
        /// <summary>
        /// When encodeContentOnly is true, the outer ParkingFacilityDynamicInformation element is
        /// omitted so that a caller can supply its own wrapping tag. The result has the form
        /// &lt;ParkingFacilityDynamicInformation&gt;&lt;description&gt;…&lt;/description&gt;&lt;identifier&gt;…&lt;/identifier&gt;&lt;name&gt;…&lt;/name&gt;&lt;facilityActualStatus&gt;…&lt;/facilityActualStatus&gt;&lt;/ParkingFacilityDynamicInformation&gt;.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly) enc.StartTag("ParkingFacilityDynamicInformation");
                try
                {
                    enc.StartTag("description");
                    enc.EncodeString(description);
                    enc.EndTag("description");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "description", "string", "description", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("identifier");
                    enc.EncodeString(identifier);
                    enc.EndTag("identifier");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "identifier", "string", "identifier", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("name");
                    enc.EncodeString(name);
                    enc.EndTag("name");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("facilityActualStatus");
                    // The true argument asks ActualStatus to write only its content, because the
                    // facilityActualStatus element opened just above already wraps it.
                    enc.EncodeType(facilityActualStatus, true);
                    enc.EndTag("facilityActualStatus");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "facilityActualStatus", "ActualStatus", "facilityActualStatus", "ActualStatus", false);
                    throw;
                }
                if (!encodeContentOnly) enc.EndTag("ParkingFacilityDynamicInformation");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingFacilityDynamicInformation", null, "ParkingFacilityDynamicInformation", false);
                throw;
            }
        }
        /// <summary>
        /// XER elements must appear in the same fixed order as in EncodeXer. The opening and
        /// closing field tags are read outside the per-field try blocks, so a tag mismatch does not
        /// get field-level context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("ParkingFacilityDynamicInformation");
                dec.StartTag("description");
                try
                {
                    this.description = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "description", "string", "description", "IA5String", false);
                    throw;
                }
                dec.EndTag("description");
                dec.StartTag("identifier");
                try
                {
                    this.identifier = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "identifier", "string", "identifier", "IA5String", false);
                    throw;
                }
                dec.EndTag("identifier");
                dec.StartTag("name");
                try
                {
                    this.name = dec.DecodeString();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                    throw;
                }
                dec.EndTag("name");
                dec.StartTag("facilityActualStatus");
                try
                {
                    ActualStatus tf_facilityActualStatus = new ActualStatus();
                    // The true argument matches the encoder side: the surrounding
                    // facilityActualStatus tag has already been consumed, so only the content is
                    // decoded.
                    dec.DecodeType(tf_facilityActualStatus, true);
                    this.facilityActualStatus = tf_facilityActualStatus;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "facilityActualStatus", "ActualStatus", "facilityActualStatus", "ActualStatus", false);
                    throw;
                }
                dec.EndTag("facilityActualStatus");
                // Any element left after the four known components is rejected, and the error
                // message names the tag that was found. This makes the decoded object mirror the
                // input exactly, with no extra fields ignored.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("ParkingFacilityDynamicInformation");
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingFacilityDynamicInformation", null, "ParkingFacilityDynamicInformation", false);
                throw;
            }
        }

    }// end of Asn1Type:ParkingFacilityDynamicInformation

}// end of namespace ITS_Application.ParkingData
