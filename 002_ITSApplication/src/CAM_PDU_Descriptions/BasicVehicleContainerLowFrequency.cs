/*
 * Holds one ASN.1 SEQUENCE value with three required members: a vehicle role enumeration, an 8-bit
 * named bit string of exterior light states and a path history list. It converts that value to and
 * from PER and XER encodings, prints it as ASN.1 value notation, and compares, hashes and
 * deep-copies it. Each codec method walks the members in the fixed order vehicleRole,
 * exteriorLights, pathHistory, and each encoder and its decoder must keep that order matched.
 * Validate enforces a role value of 0 to 15, exactly 8 light bits, and a non-null path history of
 * at most 40 entries. Validate and the codec methods tag each exception first with the member
 * name, then with this type's name, and rethrow it.
 */
using Lanviria.Asn1;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Internal = Lanviria.Asn1.Internal;

namespace ITS_Application.CAM_PDU_Descriptions
{
    /// <summary>
    /// Mutable value class whose members are public settable properties. Until a decoder or caller
    /// fills them, vehicleRole holds its enum default and the two reference members are null. The
    /// encoding methods in this class do not call Validate themselves.
    /// </summary>
    [Serializable]
    [DataContract(Name = "BasicVehicleContainerLowFrequency", Namespace = "CAM-PDU-Descriptions")]
    public class BasicVehicleContainerLowFrequency : BaseType
    {
        /// <summary>
        /// A value type, so it is never null and Equals compares it with != directly.
        /// </summary>
        [DataMember(Name = "vehicleRole", IsRequired = true)]
        public ITS_Application.ITS_Container.VehicleRole vehicleRole { get; set; }  // XM: ITS-Container.VehicleRole

        /// <summary>
        /// The property allows null, but Validate rejects null and also requires exactly 8 bits.
        /// </summary>
        [DataMember(Name = "exteriorLights", IsRequired = true)]
        public Lanviria.Asn1.BitStringWithNamedBits exteriorLights { get; set; }  // XM: Lanviria.Asn1.BitStringWithNamedBits

        /// <summary>
        /// List of path entries; Validate rejects null and more than 40 entries, and runs the
        /// list's own Validate first.
        /// </summary>
        [DataMember(Name = "pathHistory", IsRequired = true)]
        public ITS_Application.ITS_Container.PathHistory pathHistory { get; set; }  // XM: ITS-Container.PathHistory

        /// <summary>
        /// Checks two CLASS values for equality.
        /// </summary>
        public override bool Equals(Object right)
        {
            // Null never equals an instance.
            if (right == null) { return false; }

            if (Object.ReferenceEquals(this, right)) { return true; }

            // An exact runtime type match is required, so an instance of a derived class never
            // equals a base instance even with equal members; it also means the as-cast below
            // cannot yield null.
            System.Type leftType = this.GetType();
            if (leftType != right.GetType()) { return false; }

            BasicVehicleContainerLowFrequency rightValue = right as BasicVehicleContainerLowFrequency;
            // Members are compared in declaration order, and the first difference returns false.
            if (this.vehicleRole != rightValue.vehicleRole) return false;  // XM: ASN1Setter[EnumeratedType]

            // A null member equals only a null member on the other side; otherwise the bit
            // string's own Equals decides.
            if (this.exteriorLights != null) { if (!this.exteriorLights.Equals(rightValue.exteriorLights)) return false; }  // XM: ASN1Setter[BitStringWithNamedBitsType]
            else if (rightValue.exteriorLights != null) return false;

            if (this.pathHistory != null)  // XM: ASN1Setter[SequenceOfType]
            {
                // The list is compared element by element through the library sequence comparer;
                // GetHashCode uses the paired HashSeqOf helper for the same member.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.pathHistory, rightValue.pathHistory)) return false;
            }
            else if (rightValue.pathHistory != null) return false;

            return true;
        }


        /// <summary>
        /// Generates a suitable hashcode for a CLASS.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeds the hash with the runtime type's hash and XORs in each member's hash; a null
            // member leaves the value unchanged, just as Equals treats two nulls as equal.
            int hash = this.GetType().GetHashCode();

            // vehicleRole is a value type, so it always contributes its hash.
            hash ^= this.vehicleRole.GetHashCode();  // XM: ASN1Setter[EnumeratedType]

            if (this.exteriorLights != null) hash ^= this.exteriorLights.GetHashCode();  // XM: ASN1Setter[BitStringWithNamedBitsType]

            if (this.pathHistory != null)  // XM: ASN1Setter[SequenceOfType]
            {
                hash ^= Internal.Comparer.HashSeqOf(this.pathHistory);
            }

            return hash;
        }


        /// <summary>
        /// Returns the ASN.1 type name.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            // ASN.1 name of the type, the same string as the data contract name and the type name
            // written into error context.
            const string typeName = "BasicVehicleContainerLowFrequency";
            return typeName;
        }


        /// <summary>
        /// Validates the current instance.
        /// </summary>
        public override void Validate()
        {
            // The outer try adds the type name to any member error already tagged by an inner
            // block, so a failure carries both names, e.g. pathHistory first and then
            // BasicVehicleContainerLowFrequency.
            try
            {
                // Validate members
                try
                {
                    { ITS_Application.ITS_Container.VehicleRole val = this.vehicleRole;
                        // The unsigned cast folds two checks into one: values above 15 fail, and a
                        // negative value wraps to a large unsigned number (-1 becomes 4294967295),
                        // so it fails too. Only 0 to 15 passes.
                        if ((uint)val > 15) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated); }  // XM: ASN1Setter[EnumeratedType]
                }
                catch (Exception _e_)
                {
                    // Tags the exception with the member's field name and its type and metadata
                    // names before rethrowing, so the outer handler can add the enclosing type.
                    Asn1Exception.AppendContext(_e_, "vehicleRole", "ITS_Container.VehicleRole", "vehicleRole", "VehicleRole", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=VehicleRole]
                    throw;
                }

                try
                {
                    // A missing bit string is reported as a null-component error before its size
                    // is read.
                    if (this.exteriorLights == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);  // XM: ASN1Setter[BitStringWithNamedBitsType]
                    // Exactly 8 bits are required, the same count that EncodePer and DecodePer
                    // pass; a 7-bit or 9-bit string fails here with a size-constraint error.
                    if (this.exteriorLights.Count != 8) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);  // XM: ASN1Setter[BitStringWithNamedBitsType]
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "exteriorLights", "Lanviria.Asn1.BitStringWithNamedBits", "exteriorLights", "ExteriorLights", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ExteriorLights]
                    throw;
                }

                try
                {
                    // Null is checked before the list's Validate is called, so a missing list
                    // yields a null-component error instead of a NullReferenceException.
                    if (this.pathHistory == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);  // XM: ASN1Setter[SequenceOfType]
                    // Elements are validated before the size check, so an invalid element is
                    // reported even when the list is also too long.
                    this.pathHistory.Validate();  // XM: ASN1Setter[SequenceOfType]
                    // The list may hold 0 to 40 entries; a list of 41 entries throws a
                    // size-constraint error.
                    if (this.pathHistory.Count < 0) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint); if (this.pathHistory.Count > 40) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);  // XM: SequenceOfType
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "pathHistory", "ITS_Container.PathHistory", "pathHistory", "PathHistory", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=PathHistory]
                    throw;
                }
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "BasicVehicleContainerLowFrequency", null, "BasicVehicleContainerLowFrequency", false);
                throw;
            }
        }


        /// <summary>
        /// Implements a deep-copy of the current instance.
        /// </summary>
        public override Object Copy()
        {
           // Builds a fresh instance and fills it member by member: the enum by plain assignment,
           // the bit string through the library copy helper, and the list through its own Copy.
           BasicVehicleContainerLowFrequency _copy_ = new BasicVehicleContainerLowFrequency();
           _copy_.vehicleRole = this.vehicleRole;  // XM: ASN1Setter[EnumeratedType]
           _copy_.exteriorLights = Internal.CopyUtil.CopyBitString(this.exteriorLights);  // XM: ASN1Setter[BitStringWithNamedBitsType]
           // A null path history stays null in the copy; otherwise the copy receives the object
           // returned by PathHistory.Copy, cast back from Object.
           _copy_.pathHistory = this.pathHistory == null ? null : (ITS_Application.ITS_Container.PathHistory)this.pathHistory.Copy();  // XM: ASN1Setter[SequenceOfType]
           return _copy_;
        }


        /// <summary>
        /// Conversion to readable ASN.1 value notation.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            // If any write fails, the catch resets the helper's indent before rethrowing, so later
            // output from the same helper does not stay nested.
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("vehicleRole ");
                // Each known role prints as its ASN.1 name, and the enum member defaultId prints
                // as "default". Any other numeric value falls to the default branch and prints as
                // a number, so printing does not fail on an unnamed role, unlike EncodeXer.
                switch (this.vehicleRole)  // XM: ASN1Setter[EnumeratedType]
                {
                case ITS_Application.ITS_Container.VehicleRole.defaultId: prt.Write("default"); break;
                case ITS_Application.ITS_Container.VehicleRole.publicTransport: prt.Write("publicTransport"); break;
                case ITS_Application.ITS_Container.VehicleRole.specialTransport: prt.Write("specialTransport"); break;
                case ITS_Application.ITS_Container.VehicleRole.dangerousGoods: prt.Write("dangerousGoods"); break;
                case ITS_Application.ITS_Container.VehicleRole.roadWork: prt.Write("roadWork"); break;
                case ITS_Application.ITS_Container.VehicleRole.rescue: prt.Write("rescue"); break;
                case ITS_Application.ITS_Container.VehicleRole.emergency: prt.Write("emergency"); break;
                case ITS_Application.ITS_Container.VehicleRole.safetyCar: prt.Write("safetyCar"); break;
                case ITS_Application.ITS_Container.VehicleRole.agriculture: prt.Write("agriculture"); break;
                case ITS_Application.ITS_Container.VehicleRole.commercial: prt.Write("commercial"); break;
                case ITS_Application.ITS_Container.VehicleRole.military: prt.Write("military"); break;
                case ITS_Application.ITS_Container.VehicleRole.roadOperator: prt.Write("roadOperator"); break;
                case ITS_Application.ITS_Container.VehicleRole.taxi: prt.Write("taxi"); break;
                case ITS_Application.ITS_Container.VehicleRole.reserved1: prt.Write("reserved1"); break;
                case ITS_Application.ITS_Container.VehicleRole.reserved2: prt.Write("reserved2"); break;
                case ITS_Application.ITS_Container.VehicleRole.reserved3: prt.Write("reserved3"); break;
                default: prt.Write((int)this.vehicleRole); break;  // ASN1Setter[EnumeratedType]
                }
                prt.WriteLine(",");

                prt.Write("exteriorLights ");
                // A null bit string prints a placeholder marker instead of throwing. Otherwise the
                // callback maps bit indexes 0 to 7 to their names, e.g. index 2 to
                // leftTurnSignalOn, and returns null for any index past 7.
                if (this.exteriorLights == null) prt.Write("<<<NULL>>>"); else prt.PrintBitString(this.exteriorLights, bitIndex =>  // ASN1Setter[BitStringWithNamedBitsType]
                {
                    switch (bitIndex)
                    {
                    case 0: return "lowBeamHeadlightsOn";
                    case 1: return "highBeamHeadlightsOn";
                    case 2: return "leftTurnSignalOn";
                    case 3: return "rightTurnSignalOn";
                    case 4: return "daytimeRunningLightsOn";
                    case 5: return "reverseLightOn";
                    case 6: return "fogLightOn";
                    case 7: return "parkingLightsOn";
                    default: return null;
                    }
                });
                prt.WriteLine(",");

                prt.Write("pathHistory ");
                // The nested list prints itself through the same helper and so picks up the
                // current indentation; no comma follows because it is the last member.
                if (this.pathHistory == null) prt.Write("<<<NULL>>>"); else this.pathHistory.PrintAsn1ValueNotation(prt);  // ASN1Setter[SequenceOfType]

                prt.EndConstructedValue();
            }
            catch
            {
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Encodes the value with PER.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            // PER fields carry no tags, so the decoder can tell members apart only by position;
            // this order must match DecodePer exactly.
            try
            {
                // Uses the same sorted enum metadata object that DecodePer reads with; the two
                // must stay paired.
                try { enc.EncodeEnum((int)this.vehicleRole, _InternalMetadata.PerCodecMetaData.SortedEnum17); }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "vehicleRole", "ITS_Container.VehicleRole", "vehicleRole", "VehicleRole", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=VehicleRole]
                    throw;
                }  // XM: ASN1Setter[EnumeratedType]

                // Passes the fixed size 8, the same as DecodePer and the Validate rule, so both
                // sides agree on the bit count.
                try { enc.EncodeBitStringWithNamedBits(this.exteriorLights, 8); }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "exteriorLights", "Lanviria.Asn1.BitStringWithNamedBits", "exteriorLights", "ExteriorLights", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ExteriorLights]
                    throw;
                }  // XM: ASN1Setter[BitStringWithNamedBitsType]

                // Delegates to the list's own PER encoder, which writes its entries into the same
                // stream right after the bit string.
                try { this.pathHistory.EncodePer(enc); }  // XM: ASN1Setter[SequenceOfType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "pathHistory", "ITS_Container.PathHistory", "pathHistory", "PathHistory", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=PathHistory]
                    throw;
                }
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "BasicVehicleContainerLowFrequency", null, "BasicVehicleContainerLowFrequency", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes the value with PER.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                // Members are read in the order EncodePer wrote them; the decoded integer is cast
                // straight to the enum, and Validate is where the range 0 to 15 is checked.
                try { this.vehicleRole = (ITS_Application.ITS_Container.VehicleRole)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum17); }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "vehicleRole", "ITS_Container.VehicleRole", "vehicleRole", "VehicleRole", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=VehicleRole]
                    throw;
                }  // XM: ASN1Setter[EnumeratedType]

                // Reads exactly 8 bits, matching EncodePer.
                try { this.exteriorLights = dec.DecodeBitStringWithNamedBits(8); }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "exteriorLights", "Lanviria.Asn1.BitStringWithNamedBits", "exteriorLights", "ExteriorLights", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ExteriorLights]
                    throw;
                }  // XM: ASN1Setter[BitStringWithNamedBitsType]

                // Decodes into a new list and assigns it only after success, so on failure
                // pathHistory keeps its previous value rather than a partly filled list.
                try { ITS_Application.ITS_Container.PathHistory _new_ = new ITS_Application.ITS_Container.PathHistory(); _new_.DecodePer(dec); this.pathHistory = _new_; }  // XM: ASN1Setter[SequenceOfType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "pathHistory", "ITS_Container.PathHistory", "pathHistory", "PathHistory", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=PathHistory]
                    throw;
                }
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "BasicVehicleContainerLowFrequency", null, "BasicVehicleContainerLowFrequency", false);
                throw;
            }
        }


        /// <summary>
        /// Encodes the value with XER.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the caller has already written the enclosing
                // element, so only the member elements are written.
                if (!encodeContentOnly) enc.StartTag("BasicVehicleContainerLowFrequency");

                try
                {
                    enc.StartTag("vehicleRole");
                    // Each known role becomes its ASN.1 name, with the enum member defaultId
                    // written as "default". Any other value throws, so XER output never carries a
                    // bare number, unlike the printer.
                    switch (this.vehicleRole)  // XM: ASN1Setter[EnumeratedType]
                    {
                    case ITS_Application.ITS_Container.VehicleRole.defaultId: enc.EncodeEnumerated("default"); break;
                    case ITS_Application.ITS_Container.VehicleRole.publicTransport: enc.EncodeEnumerated("publicTransport"); break;
                    case ITS_Application.ITS_Container.VehicleRole.specialTransport: enc.EncodeEnumerated("specialTransport"); break;
                    case ITS_Application.ITS_Container.VehicleRole.dangerousGoods: enc.EncodeEnumerated("dangerousGoods"); break;
                    case ITS_Application.ITS_Container.VehicleRole.roadWork: enc.EncodeEnumerated("roadWork"); break;
                    case ITS_Application.ITS_Container.VehicleRole.rescue: enc.EncodeEnumerated("rescue"); break;
                    case ITS_Application.ITS_Container.VehicleRole.emergency: enc.EncodeEnumerated("emergency"); break;
                    case ITS_Application.ITS_Container.VehicleRole.safetyCar: enc.EncodeEnumerated("safetyCar"); break;
                    case ITS_Application.ITS_Container.VehicleRole.agriculture: enc.EncodeEnumerated("agriculture"); break;
                    case ITS_Application.ITS_Container.VehicleRole.commercial: enc.EncodeEnumerated("commercial"); break;
                    case ITS_Application.ITS_Container.VehicleRole.military: enc.EncodeEnumerated("military"); break;
                    case ITS_Application.ITS_Container.VehicleRole.roadOperator: enc.EncodeEnumerated("roadOperator"); break;
                    case ITS_Application.ITS_Container.VehicleRole.taxi: enc.EncodeEnumerated("taxi"); break;
                    case ITS_Application.ITS_Container.VehicleRole.reserved1: enc.EncodeEnumerated("reserved1"); break;
                    case ITS_Application.ITS_Container.VehicleRole.reserved2: enc.EncodeEnumerated("reserved2"); break;
                    case ITS_Application.ITS_Container.VehicleRole.reserved3: enc.EncodeEnumerated("reserved3"); break;
                    default: throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);  // ASN1Setter[EnumeratedType]
                    }
                    enc.EndTag("vehicleRole");
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "vehicleRole", "ITS_Container.VehicleRole", "vehicleRole", "VehicleRole", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=VehicleRole]
                    throw;
                }

                try
                {
                    enc.StartTag("exteriorLights");
                    // The bit string is written as it stands; no size is passed here, unlike in
                    // EncodePer.
                    enc.EncodeBitString(this.exteriorLights);  // XM: ASN1Setter[BitStringWithNamedBitsType]
                    enc.EndTag("exteriorLights");
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "exteriorLights", "Lanviria.Asn1.BitStringWithNamedBits", "exteriorLights", "ExteriorLights", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ExteriorLights]
                    throw;
                }

                try
                {
                    enc.StartTag("pathHistory");
                    // Passes true because the pathHistory element opened just before already wraps
                    // the list's content.
                    this.pathHistory.EncodeXer(enc, true);  // XM: ASN1Setter[SequenceOfType]
                    enc.EndTag("pathHistory");
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "pathHistory", "ITS_Container.PathHistory", "pathHistory", "PathHistory", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=PathHistory]
                    throw;
                }

                // Closes the outer element only when this call opened it.
                if (!encodeContentOnly) enc.EndTag("BasicVehicleContainerLowFrequency");
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "BasicVehicleContainerLowFrequency", null, "BasicVehicleContainerLowFrequency", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes the value with XER.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Mirrors EncodeXer: the outer element is read only when the caller has not
                // already consumed it, and members must appear in the fixed order vehicleRole,
                // exteriorLights, pathHistory.
                if (!decodeContentOnly) dec.StartTag("BasicVehicleContainerLowFrequency");

                dec.StartTag("vehicleRole");
                try
                {
                    // The role arrives as an empty element whose name is the value. An unknown
                    // name throws, and the message includes the name that was read, e.g. ":
                    // 'tram'".
                    string val = dec.EmptyTag();
                    switch (val)
                    {
                    // "default" maps back to the enum member defaultId.
                    case "default": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.defaultId; break;
                    case "publicTransport": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.publicTransport; break;
                    case "specialTransport": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.specialTransport; break;
                    case "dangerousGoods": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.dangerousGoods; break;
                    case "roadWork": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.roadWork; break;
                    case "rescue": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.rescue; break;
                    case "emergency": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.emergency; break;
                    case "safetyCar": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.safetyCar; break;
                    case "agriculture": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.agriculture; break;
                    case "commercial": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.commercial; break;
                    case "military": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.military; break;
                    case "roadOperator": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.roadOperator; break;
                    case "taxi": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.taxi; break;
                    case "reserved1": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.reserved1; break;
                    case "reserved2": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.reserved2; break;
                    case "reserved3": this.vehicleRole = ITS_Application.ITS_Container.VehicleRole.reserved3; break;
                    default: throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" + val + "'"); // ASN1Setter[EnumeratedType]
                    }
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "vehicleRole", "ITS_Container.VehicleRole", "vehicleRole", "VehicleRole", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=VehicleRole]
                    throw;
                }
                dec.EndTag("vehicleRole");

                dec.StartTag("exteriorLights");
                // No size is passed here, unlike in DecodePer, so this step accepts a bit string
                // of any length; the 8-bit rule is left to Validate.
                try { this.exteriorLights = dec.DecodeBitStringWithNamedBits(); }  // XM: ASN1Setter[BitStringWithNamedBitsType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "exteriorLights", "Lanviria.Asn1.BitStringWithNamedBits", "exteriorLights", "ExteriorLights", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ExteriorLights]
                    throw;
                }
                dec.EndTag("exteriorLights");

                dec.StartTag("pathHistory");
                // Uses the same decode-then-assign pattern as DecodePer; true tells the list that
                // the pathHistory start tag has already been consumed.
                try { ITS_Application.ITS_Container.PathHistory _new_ = new ITS_Application.ITS_Container.PathHistory(); _new_.DecodeXer(dec, true); this.pathHistory = _new_; }  // XM: ASN1Setter[SequenceOfType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "pathHistory", "ITS_Container.PathHistory", "pathHistory", "PathHistory", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=PathHistory]
                    throw;
                }
                dec.EndTag("pathHistory");

                // Any element left after the three members is rejected, and the message names it
                // by reading its start tag.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly) dec.EndTag("BasicVehicleContainerLowFrequency");
            }
            catch (Asn1Exception _e_)
            {
                // Only an Asn1Exception gets the type name added here; other exception types pass
                // through this outer handler unchanged.
                Asn1Exception.AppendContext(_e_, "", "BasicVehicleContainerLowFrequency", null, "BasicVehicleContainerLowFrequency", false);
                throw;
            }
        }
    }
}
