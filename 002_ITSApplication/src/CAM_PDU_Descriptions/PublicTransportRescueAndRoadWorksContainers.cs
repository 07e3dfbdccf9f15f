/*
 * Holds three ASN.1 sequence types that CAM messages carry: public transport boarding state,
 * rescue light bar and siren use, and basic road works data. Each class extends BaseType and
 * overrides the same set of hooks: equality and hashing, Validate, Copy, value notation printing,
 * and PER and XER encode and decode. Optional members are null when absent. The PER coders signal
 * them with leading presence bits, and the XER coders signal them by whether their element is
 * present. Every coder wraps its work in try blocks that hand a failure to
 * Asn1Exception.AppendContext, first with the member's names and then with the type's name, and
 * then rethrow the same exception.
 */
namespace ITS_Application.CAM_PDU_Descriptions {
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    using ITS_Application;
    using ITS_Application.ITS_Container;
    
    /// <summary>
    /// Represents the sequence type PublicTransportContainer.
    /// Data model additions to embark/disembark informations of public transport vehicle.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="CAM-PDU-Descriptions", Name="PublicTransportContainer")]
    public class PublicTransportContainer : Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// Required member. It is always written in PER and XER; as a bool it can never be absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="embarkationStatus", IsRequired=true)]
        public bool embarkationStatus { get; set; }
        
        /// <summary>
        /// Optional member. Null means absent, and that decides the PER presence bit and whether
        /// the XER element is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ptActivation")]
        public ITS_Application.ITS_Container.PtActivation ptActivation { get; set; }
        
        /// <summary>
        /// Two instances are equal when both are this exact runtime type and every member matches.
        /// A null member only equals another null member.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            
            if ((object)this == right) {
                return true;
            }
            
            // After this check the `as` cast below cannot give null, because both objects have the
            // same runtime type.
            if (base.GetType() != right.GetType()) {
                return false;
            }
            
            ITS_Application.CAM_PDU_Descriptions.PublicTransportContainer o = (right as ITS_Application.CAM_PDU_Descriptions.PublicTransportContainer);
            if (this.embarkationStatus != o.embarkationStatus) {
                return false;
            }
            
            // Compares through ptActivation's own Equals. A null here with a non-null ptActivation
            // on the other side is handled by the else branch.
            if (this.ptActivation != null) {
                if (!this.ptActivation.Equals(o.ptActivation)) {
                    return false;
                }
            } else if (o.ptActivation != null) {
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// Starts from the type's hash and XORs in each member, so equal instances get equal
        /// hashes. A null ptActivation adds nothing. A false embarkationStatus hashes to 0, so an
        /// instance with false and no ptActivation hashes the same as its type.
        /// </summary>
        public override int GetHashCode() {
            int result = base.GetType().GetHashCode();
            result ^= this.embarkationStatus.GetHashCode();
            if (this.ptActivation != null) {
                result ^= this.ptActivation.GetHashCode();
            }
            
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "PublicTransportContainer";
        }
        
        /// <summary>
        /// Only ptActivation has checks of its own. The bool has no constraint to test. The inner
        /// catch labels the failing member and the outer catch labels this type, so one exception
        /// gathers both levels of context.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (this.ptActivation != null) {
                        this.ptActivation.Validate();
                    }
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "ptActivation", "ITS_Container.PtActivation", "ptActivation", "PtActivation", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PublicTransportContainer", null, "PublicTransportContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// The bool is assigned directly. ptActivation goes through CopyUtil.CopyType and is cast
        /// back to its declared type.
        /// </summary>
        public override System.Object Copy() {
            PublicTransportContainer copy = new PublicTransportContainer();
            copy.embarkationStatus = this.embarkationStatus;
            copy.ptActivation = ((ITS_Application.ITS_Container.PtActivation)(CopyUtil.CopyType(this.ptActivation)));
            return copy;
        }
        
        /// <summary>
        /// Writes the ASN.1 value notation, for example `embarkationStatus TRUE` followed, if
        /// present, by `, ptActivation ...`. The catch resets the helper's indent so a failed print
        /// does not leave later output indented.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("embarkationStatus ");
                // ASN.1 value notation spells booleans in upper case.
                prt.Write(this.embarkationStatus ? "TRUE" : "FALSE");
                ITS_Application.ITS_Container.PtActivation component0 = this.ptActivation;
                if (component0 != null) {
                    prt.WriteLine(",");
                    prt.Write("ptActivation ");
                    prt.PrintContent(component0);
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER order is a one-bit preamble for the single optional member, then the required bool,
        /// then ptActivation only if present. DecodePer reads in exactly this order, so the two
        /// methods must change together.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                byte[] bits = new byte[1];
                // The presence flag sits in the high bit (128) of the first byte, which is the bit
                // that WriteBits takes when asked for one bit from offset 0. DecodePer tests the
                // same mask.
                bits[0] |= (byte)((this.ptActivation != null) ? 128 : 0);
                enc.Output.WriteBits(bits, 0, 1);
                try {
                    enc.EncodeBool(this.embarkationStatus);
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus", false);
                    throw;
                }

                try {
                    ITS_Application.ITS_Container.PtActivation component0 = this.ptActivation;
                    if (component0 != null) {
                        // When ptActivation is absent nothing is written; the cleared preamble bit
                        // already tells the decoder.
                        enc.EncodeType(component0);
                    }
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "ptActivation", "ITS_Container.PtActivation", "ptActivation", "PtActivation", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PublicTransportContainer", null, "PublicTransportContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Mirrors EncodePer: it reads the one-bit preamble first, then the bool, then ptActivation
        /// only when the preamble bit is set.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] bits = new byte[1];
                dec.Input.ReadBits(bits, 1);
                try {
                    this.embarkationStatus = dec.DecodeBool();
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus", false);
                    throw;
                }

                // The bit read into bits[0] lands in the high bit, so mask 128 matches the
                // encoder.
                if ((bits[0] & 128) != 0) {
                    try {
                        // A new instance is filled and assigned only after DecodeType returns, so
                        // a failed decode does not store a half-filled ptActivation.
                        ITS_Application.ITS_Container.PtActivation component0 = new ITS_Application.ITS_Container.PtActivation();
                        dec.DecodeType(component0);
                        this.ptActivation = component0;
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "ptActivation", "ITS_Container.PtActivation", "ptActivation", "PtActivation", false);
                        throw;
                    }

                }
                else {
                    // Clears any value left from an earlier use of this instance, so absence in
                    // the input reads back as null.
                    this.ptActivation = null;
                }

            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PublicTransportContainer", null, "PublicTransportContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// When encodeContentOnly is true the outer PublicTransportContainer tag is left out, so a
        /// caller can wrap the members in its own element. This method does the same for
        /// ptActivation by calling EncodeType with true inside a `ptActivation` tag.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("PublicTransportContainer");
                }

                try {
                    enc.StartTag("embarkationStatus");
                    enc.EncodeBoolean(this.embarkationStatus, false);
                    enc.EndTag("embarkationStatus");
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus", false);
                    throw;
                }

                // An absent ptActivation writes no element at all, and that absence is what
                // DecodeXer checks for.
                if (this.ptActivation != null) {
                    try {
                        ITS_Application.ITS_Container.PtActivation component0 = this.ptActivation;
                        enc.StartTag("ptActivation");
                        enc.EncodeType(component0, true);
                        enc.EndTag("ptActivation");
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "ptActivation", "ITS_Container.PtActivation", "ptActivation", "PtActivation", false);
                        throw;
                    }

                }

                if (!encodeContentOnly) {
                    enc.EndTag("PublicTransportContainer");
                }

            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PublicTransportContainer", null, "PublicTransportContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads members in schema order: the required embarkationStatus element, then an optional
        /// ptActivation element, then it rejects anything left over.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("PublicTransportContainer");
                }

                // The boolean element must be present. A missing element fails here, outside the
                // member-level catch, so only the type-level context is added.
                dec.StartTag("embarkationStatus");
                try {
                    this.embarkationStatus = dec.DecodeBoolean();
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "embarkationStatus", "bool", "embarkationStatus", "EmbarkationStatus", false);
                    throw;
                }

                dec.EndTag("embarkationStatus");
                // Looks at whether the next element is ptActivation to decide if the optional
                // member is present.
                if (dec.HasStartTag("ptActivation", false)) {
                    try {
                        ITS_Application.ITS_Container.PtActivation component0 = new ITS_Application.ITS_Container.PtActivation();
                        dec.DecodeType(component0, true);
                        this.ptActivation = component0;
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "ptActivation", "ITS_Container.PtActivation", "ptActivation", "PtActivation", false);
                        throw;
                    }

                    dec.EndTag("ptActivation");
                }
                else {
                    this.ptActivation = null;
                }

                // Any further element inside the container is an unknown field. The exception
                // names the tag it found.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }

                if (!decodeContentOnly) {
                    dec.EndTag("PublicTransportContainer");
                }

            }
            catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "PublicTransportContainer", null, "PublicTransportContainer", false);
                throw;
            }
        }
    }

    /// <summary>
    /// Represents the sequence type RescueContainer.
    /// Data model addition to describe light bar and siren coded in CAM.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="CAM-PDU-Descriptions", Name="RescueContainer")]
    public class RescueContainer : Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// Required fixed-size bit string. Validate needs it non-null with exactly 2 bits;
        /// nameOf_lightBarSirenInUse names bit 0 lightBarActivated and bit 1 sirenActivated.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="lightBarSirenInUse", IsRequired=true)]
        public Lanviria.Asn1.BitStringWithNamedBits lightBarSirenInUse { get; set; }
        
        /// <summary>
        /// Equal when the runtime types match and both bit strings are null or equal by the bit
        /// string's own Equals.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            
            if ((object)this == right) {
                return true;
            }
            
            if (base.GetType() != right.GetType()) {
                return false;
            }
            
            ITS_Application.CAM_PDU_Descriptions.RescueContainer o = (right as ITS_Application.CAM_PDU_Descriptions.RescueContainer);
            if (this.lightBarSirenInUse != null) {
                if (!this.lightBarSirenInUse.Equals(o.lightBarSirenInUse)) {
                    return false;
                }
            } else if (o.lightBarSirenInUse != null) {
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// Type hash XOR the bit string's hash, or the type hash alone when the bit string is null.
        /// </summary>
        public override int GetHashCode() {
            int result = base.GetType().GetHashCode();
            if (this.lightBarSirenInUse != null) {
                result ^= this.lightBarSirenInUse.GetHashCode();
            }
            
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "RescueContainer";
        }
        
        /// <summary>
        /// Checks two rules in order: the bit string must not be null, and it must hold exactly 2
        /// bits. A 3-bit value, for example, raises the size constraint exception.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (this.lightBarSirenInUse == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }

                    if (this.lightBarSirenInUse.Count != 2) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RescueContainer", null, "RescueContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// CopyUtil.CopyBitString is used for the bit string instead of a plain assignment.
        /// </summary>
        public override System.Object Copy() {
            RescueContainer copy = new RescueContainer();
            copy.lightBarSirenInUse = CopyUtil.CopyBitString(this.lightBarSirenInUse);
            return copy;
        }
        
        /// <summary>
        /// Used as the GetBitName callback when printing. Indexes 0 and 1 give the named bits, and
        /// any other index gives null.
        /// </summary>
        private static String nameOf_lightBarSirenInUse(int index) {
            switch (index) {
                case 0: return "lightBarActivated";
                case 1: return "sirenActivated";
                default: return  null;
            }
        }
        
        /// <summary>
        /// Prints the bit string using the named-bit callback. A null member prints the
        /// `&lt;&lt;&lt;NULL&gt;&gt;&gt;` marker, so printing does not need Validate to have
        /// passed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("lightBarSirenInUse ");
                if (this.lightBarSirenInUse == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintBitString(this.lightBarSirenInUse, new ValueNotationHelper.GetBitName(nameOf_lightBarSirenInUse));
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// With no optional members there is no PER preamble; only the bit string is written. The
        /// size argument 2 matches the fixed size that Validate requires.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                try {
                    enc.EncodeBitStringWithNamedBits(this.lightBarSirenInUse, 2);
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RescueContainer", null, "RescueContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes the bit string with the same fixed size 2 that EncodePer passes, so both sides
        /// agree on its length.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                try {
                    this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RescueContainer", null, "RescueContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes the bit string inside its own element. The outer RescueContainer tag is left out
        /// when encodeContentOnly is true.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("RescueContainer");
                }

                try {
                    enc.StartTag("lightBarSirenInUse");
                    enc.EncodeBitString(this.lightBarSirenInUse);
                    enc.EndTag("lightBarSirenInUse");
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                if (!encodeContentOnly) {
                    enc.EndTag("RescueContainer");
                }

            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RescueContainer", null, "RescueContainer", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects exactly one lightBarSirenInUse element. Here the bit string is decoded without a
        /// size argument, so its length is checked only by Validate.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("RescueContainer");
                }

                dec.StartTag("lightBarSirenInUse");
                try {
                    this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                dec.EndTag("lightBarSirenInUse");
                // An element after lightBarSirenInUse is rejected as an unknown field.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }

                if (!decodeContentOnly) {
                    dec.EndTag("RescueContainer");
                }

            }
            catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RescueContainer", null, "RescueContainer", false);
                throw;
            }
        }
    }

    /// <summary>
    /// Represents the sequence type RoadWorksContainerBasic.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="CAM-PDU-Descriptions", Name="RoadWorksContainerBasic")]
    public class RoadWorksContainerBasic : Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// Optional integer. Null means absent. When set, it must lie in 0..255, which Validate
        /// checks and which EncodePer writes as an 8-bit field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="roadworksSubCauseCode")]
        public System.Nullable<int> roadworksSubCauseCode { get; set; }
        
        /// <summary>
        /// Required 2-bit string with the same bit names as in RescueContainer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="lightBarSirenInUse", IsRequired=true)]
        public Lanviria.Asn1.BitStringWithNamedBits lightBarSirenInUse { get; set; }
        
        /// <summary>
        /// Optional member. Null means absent and drives the second PER presence bit.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="closedLanes")]
        public ITS_Application.ITS_Container.ClosedLanes closedLanes { get; set; }
        
        /// <summary>
        /// Compares all three members in turn. The nullable int is compared with lifted ==, and
        /// each reference member is equal only when both are null or its own Equals returns true.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            
            if ((object)this == right) {
                return true;
            }
            
            if (base.GetType() != right.GetType()) {
                return false;
            }
            
            ITS_Application.CAM_PDU_Descriptions.RoadWorksContainerBasic o = (right as ITS_Application.CAM_PDU_Descriptions.RoadWorksContainerBasic);
            if (this.roadworksSubCauseCode != null) {
                if (!(this.roadworksSubCauseCode == o.roadworksSubCauseCode)) {
                    return false;
                }
            } else if (o.roadworksSubCauseCode != null) {
                return false;
            }
            
            if (this.lightBarSirenInUse != null) {
                if (!this.lightBarSirenInUse.Equals(o.lightBarSirenInUse)) {
                    return false;
                }
            } else if (o.lightBarSirenInUse != null) {
                return false;
            }
            
            if (this.closedLanes != null) {
                if (!this.closedLanes.Equals(o.closedLanes)) {
                    return false;
                }
            } else if (o.closedLanes != null) {
                return false;
            }
            
            return true;
        }
        
        /// <summary>
        /// XORs the type hash with the hash of each non-null member. XOR ignores order, so equal
        /// instances always give equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int result = base.GetType().GetHashCode();
            if (this.roadworksSubCauseCode != null) {
                result ^= this.roadworksSubCauseCode.GetHashCode();
            }
            
            if (this.lightBarSirenInUse != null) {
                result ^= this.lightBarSirenInUse.GetHashCode();
            }
            
            if (this.closedLanes != null) {
                result ^= this.closedLanes.GetHashCode();
            }
            
            return result;
        }
        
        public override string GetAsn1TypeName() {
            return "RoadWorksContainerBasic";
        }
        
        /// <summary>
        /// Checks each member in its own try block so the exception names the member that failed.
        /// The order is subcode range, then bit string presence and size, then closedLanes' own
        /// Validate.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    if (this.roadworksSubCauseCode != null) {
                        // Example: 6 passes both bounds, -1 fails the lower bound and 256 fails
                        // the upper one, each with the value-range exception.
                        int v12 = ((int)(this.roadworksSubCauseCode));
                        if (v12 < 0) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }

                        if (v12 > 255) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }

                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
                    throw;
                }

                try {
                    if (this.lightBarSirenInUse == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }

                    if (this.lightBarSirenInUse.Count != 2) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                try {
                    if (this.closedLanes != null) {
                        this.closedLanes.Validate();
                    }
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RoadWorksContainerBasic", null, "RoadWorksContainerBasic", false);
                throw;
            }
        }
        
        /// <summary>
        /// The nullable int is copied by value. The bit string and closedLanes go through CopyUtil
        /// helpers.
        /// </summary>
        public override System.Object Copy() {
            RoadWorksContainerBasic copy = new RoadWorksContainerBasic();
            copy.roadworksSubCauseCode = this.roadworksSubCauseCode;
            copy.lightBarSirenInUse = CopyUtil.CopyBitString(this.lightBarSirenInUse);
            copy.closedLanes = ((ITS_Application.ITS_Container.ClosedLanes)(CopyUtil.CopyType(this.closedLanes)));
            return copy;
        }
        
        /// <summary>
        /// Same bit naming as RescueContainer. Kept as a separate private copy for this class's
        /// print callback.
        /// </summary>
        private static String nameOf_lightBarSirenInUse(int index) {
            switch (index) {
                case 0: return "lightBarActivated";
                case 1: return "sirenActivated";
                default: return  null;
            }
        }
        
        /// <summary>
        /// Prints the members in order, leaving out absent optional ones. addDelimiter tracks
        /// whether anything was written before lightBarSirenInUse, so a comma appears only after a
        /// printed subcode.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                bool addDelimiter = true;
                prt.BeginConstructedValue();
                if (this.roadworksSubCauseCode != null) {
                    prt.WriteLine();
                    addDelimiter = false;
                    prt.Write("roadworksSubCauseCode ");
                    int v13 = ((int)(this.roadworksSubCauseCode));
                    // Known codes 0 to 6 print as their identifiers. Any other value prints as a
                    // plain number, for example 9 prints as `9`.
                    switch (v13) {
                        case 0: {
                            prt.Write("unavailable");
                            break;
                        }

                        case 1: {
                            prt.Write("majorRoadworks");
                            break;
                        }

                        case 2: {
                            prt.Write("roadMarkingWork");
                            break;
                        }

                        case 3: {
                            prt.Write("slowMovingRoadMaintenance");
                            break;
                        }

                        case 4: {
                            prt.Write("shortTermStationaryRoadworks");
                            break;
                        }

                        case 5: {
                            prt.Write("streetCleaning");
                            break;
                        }

                        case 6: {
                            prt.Write("winterService");
                            break;
                        }

                        default: {
                            prt.Write(v13);
                            break;
                        }
                    }

                }

                // If the subcode was printed, addDelimiter is false and this ends its line with a
                // comma. If not, it only breaks the line after the opening brace.
                prt.WriteLine((addDelimiter ? "" : ","));
                prt.Write("lightBarSirenInUse ");
                if (this.lightBarSirenInUse == null) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.PrintBitString(this.lightBarSirenInUse, new ValueNotationHelper.GetBitName(nameOf_lightBarSirenInUse));
                }

                ITS_Application.ITS_Container.ClosedLanes component0 = this.closedLanes;
                if (component0 != null) {
                    prt.WriteLine(",");
                    prt.Write("closedLanes ");
                    prt.PrintContent(component0);
                }

                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER layout is a two-bit preamble (subcode present, closedLanes present), then the
        /// optional subcode, the required bit string and the optional closedLanes. DecodePer must
        /// read in this same order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                byte[] bits = new byte[1];
                // The high bit (128) marks roadworksSubCauseCode and the next bit (64) marks
                // closedLanes. WriteBits then emits these two leading bits.
                bits[0] |= (byte)((this.roadworksSubCauseCode != null) ? 128 : 0);
                bits[0] |= (byte)((this.closedLanes != null) ? 64 : 0);
                enc.Output.WriteBits(bits, 0, 2);
                try {
                    if (this.roadworksSubCauseCode != null) {
                        // Checked again here, independently of Validate, because it is written as
                        // a fixed 8-bit field. A negative value, or one whose BitCount goes past
                        // 8, cannot fit and raises the value-range exception with the value
                        // appended.
                        if ((enc.BitCount(((int)(this.roadworksSubCauseCode))) > 8)
                                    || (((int)(this.roadworksSubCauseCode)) < 0)) {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, (", value = " + ((int)(this.roadworksSubCauseCode)).ToString()));
                        }

                        // Aligned PER places this 8-bit field on an octet boundary, so padding is
                        // written first. DecodePer skips the same padding under the same
                        // condition.
                        if (enc.IsAligned) {
                            enc.Output.WritePadding();
                        }

                        enc.Output.Write8BitInt(((int)(this.roadworksSubCauseCode)));
                    }

                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
                    throw;
                }

                try {
                    // The required bit string is always written, with its fixed size of 2.
                    enc.EncodeBitStringWithNamedBits(this.lightBarSirenInUse, 2);
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                try {
                    ITS_Application.ITS_Container.ClosedLanes component0 = this.closedLanes;
                    if (component0 != null) {
                        enc.EncodeType(component0);
                    }
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                    throw;
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RoadWorksContainerBasic", null, "RoadWorksContainerBasic", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the two presence bits before any member, then decodes each optional member only
        /// when its bit is set. Absent members are set to null.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                byte[] bits = new byte[1];
                dec.Input.ReadBits(bits, 2);
                if ((bits[0] & 128) != 0) {
                    try {
                        // Must match the encoder's alignment step, or the 8-bit read would start
                        // at the wrong bit position.
                        if (dec.IsAligned) {
                            dec.Input.SkipPadding();
                        }

                        this.roadworksSubCauseCode = dec.Input.Read8BitInt();
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "roadworksSubCauseCode", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
                        throw;
                    }

                }
                else {
                    // Clears a value left from an earlier use of this instance, so an absent
                    // subcode reads back as null.
                    this.roadworksSubCauseCode = null;
                }

                try {
                    this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                // Mask 64 is the second preamble bit, matching the closedLanes flag set in
                // EncodePer.
                if ((bits[0] & 64) != 0) {
                    try {
                        // The new instance is assigned only after DecodeType succeeds.
                        ITS_Application.ITS_Container.ClosedLanes component0 = new ITS_Application.ITS_Container.ClosedLanes();
                        dec.DecodeType(component0);
                        this.closedLanes = component0;
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                        throw;
                    }

                }
                else {
                    this.closedLanes = null;
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RoadWorksContainerBasic", null, "RoadWorksContainerBasic", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes only the optional elements that are set, around the always-present
        /// lightBarSirenInUse element. The outer tag is left out when encodeContentOnly is true.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("RoadWorksContainerBasic");
                }

                if (this.roadworksSubCauseCode != null) {
                    try {
                        enc.StartTag("roadworksSubCauseCode");
                        // Widened to long for the XER integer encoder. The 0..255 range is not
                        // checked here, only in Validate.
                        enc.EncodeInteger(((long)(this.roadworksSubCauseCode)));
                        enc.EndTag("roadworksSubCauseCode");
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
                        throw;
                    }

                }

                try {
                    enc.StartTag("lightBarSirenInUse");
                    enc.EncodeBitString(this.lightBarSirenInUse);
                    enc.EndTag("lightBarSirenInUse");
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                if (this.closedLanes != null) {
                    try {
                        ITS_Application.ITS_Container.ClosedLanes component0 = this.closedLanes;
                        enc.StartTag("closedLanes");
                        enc.EncodeType(component0, true);
                        enc.EndTag("closedLanes");
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                        throw;
                    }

                }

                if (!encodeContentOnly) {
                    enc.EndTag("RoadWorksContainerBasic");
                }

            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RoadWorksContainerBasic", null, "RoadWorksContainerBasic", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads elements in schema order and decides if an optional member is present by the next
        /// start tag. A missing required bit string element fails at its StartTag.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("RoadWorksContainerBasic");
                }

                // An absent subcode element leaves the member null. The decoded value is not
                // range-checked here, so that is left to Validate.
                if (dec.HasStartTag("roadworksSubCauseCode", false)) {
                    try {
                        this.roadworksSubCauseCode = dec.DecodeInt();
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "roadworksSubCauseCode.Value", "int", "roadworksSubCauseCode", "RoadworksSubCauseCode", false);
                        throw;
                    }

                    dec.EndTag("roadworksSubCauseCode");
                }
                else {
                    this.roadworksSubCauseCode = null;
                }

                dec.StartTag("lightBarSirenInUse");
                try {
                    // The bit string is decoded without a size argument, so its 2-bit size is
                    // enforced only by Validate.
                    this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
                }
                catch (System.Exception ex) {
                    Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                    throw;
                }

                dec.EndTag("lightBarSirenInUse");
                // closedLanes is decoded without its own outer tag, because the `closedLanes`
                // element already wraps it.
                if (dec.HasStartTag("closedLanes", false)) {
                    try {
                        ITS_Application.ITS_Container.ClosedLanes component0 = new ITS_Application.ITS_Container.ClosedLanes();
                        dec.DecodeType(component0, true);
                        this.closedLanes = component0;
                    }
                    catch (System.Exception ex) {
                        Asn1Exception.AppendContext(ex, "closedLanes", "ITS_Container.ClosedLanes", "closedLanes", "ClosedLanes", false);
                        throw;
                    }

                    dec.EndTag("closedLanes");
                }
                else {
                    this.closedLanes = null;
                }

                // Anything after the known members is rejected as an unknown field, and the
                // message names the offending tag.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
                }

                if (!decodeContentOnly) {
                    dec.EndTag("RoadWorksContainerBasic");
                }

            }
            catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "RoadWorksContainerBasic", null, "RoadWorksContainerBasic", false);
                throw;
            }
        }
    }
}
