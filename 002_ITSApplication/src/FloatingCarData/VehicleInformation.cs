/*
 * Holds an ASN.1 record of vehicle attributes (role and sub-role, length, length confidence and
 * width, exterior lights, six nested role-specific records and two identifier strings) and
 * converts it to and from PER bit streams, XER elements and ASN.1 value notation. Every property
 * is optional, and null means absent. EncodePer writes one presence bit per field into a 15-bit
 * preamble, and DecodePer reads those bits in the same order to decide which fields follow,
 * setting the rest to null. EncodeXer and DecodeXer do the same with optional child elements.
 * Validate checks each field's range, enumeration or size rule and recurses into nested records.
 * Every failure is rethrown after Asn1Exception.AppendContext adds the field and then the
 * enclosing type, so an error inside a nested record carries its path.
 */
#pragma warning disable 1591
namespace ITS_Application.FloatingCarData {
	using global::System;
	using System.Collections.Generic;
	using global::System.Runtime.Serialization;
	using global::System.Diagnostics;
	using global::Lanviria.Asn1;

	#pragma warning disable 219

	/// <summary>
	/// The DataContract and DataMember names repeat the property names exactly, so data contract
	/// serialization uses the same element names that EncodeXer and DecodeXer use.
	/// </summary>
	[Serializable]
	[DataContract(Name="VehicleInformation", Namespace="FloatingCarData")]
	public class VehicleInformation : Lanviria.Asn1.BaseType {

		#region Properties

		/// <summary>
		/// Optional string. When non-null it must pass Validator.ValidateKMCString with metadata
		/// S0, and EncodePer writes it with the same metadata. Its presence flag is mask 0x80 of
		/// the first preamble byte.
		/// </summary>
		[DataMember(Name="correlationId")]
		public string correlationId { get; set; }

		/// <summary>
		/// Optional enumeration with presence mask 0x40 of the first byte. PER encodes it with an
		/// extension-aware enum coder. DecodeXer maps element names it does not know to the
		/// unknown-extension value instead of failing.
		/// </summary>
		[DataMember(Name="vehicleRole")]
		public ITS_Application.DSRC.BasicVehicleRole? vehicleRole { get; set; }

		/// <summary>
		/// Optional enumeration with presence mask 0x20 of the first byte. Validate accepts only
		/// numeric values 0 through 15, the sixteen names listed in the printer and the XER coder.
		/// </summary>
		[DataMember(Name="vehicleSubRole")]
		public ITS_Application.DSRC.RequestSubRole? vehicleSubRole { get; set; }

		/// <summary>
		/// Optional integer with presence mask 0x10 of the first byte. Validate allows 1 through
		/// 1023, and EncodePer stores the value minus one in 10 bits.
		/// </summary>
		[DataMember(Name="vehicleLength")]
		public int? vehicleLength { get; set; }

		/// <summary>
		/// Optional enumeration with presence mask 0x08 of the first byte. Validate accepts numeric
		/// values 0 through 4, matching the five named values.
		/// </summary>
		[DataMember(Name="vehicleLengthConfidence")]
		public ITS_Application.ITS_Container.VehicleLengthConfidenceIndication? vehicleLengthConfidence { get; set; }

		/// <summary>
		/// Optional integer with presence mask 0x04 of the first byte. Validate allows 1 through
		/// 62, and EncodePer stores the value minus one in 6 bits.
		/// </summary>
		[DataMember(Name="vehicleWidth")]
		public int? vehicleWidth { get; set; }

		/// <summary>
		/// Optional bit string with presence mask 0x02 of the first byte. Validate requires exactly
		/// 8 bits. Indices 0 to 7 carry the light names shown in PrintAsn1ValueNotation.
		/// </summary>
		[DataMember(Name="exteriorLights")]
		public Lanviria.Asn1.BitStringWithNamedBits exteriorLights { get; set; }

		/// <summary>
		/// Optional nested record whose presence flag is mask 0x01, the last bit of the first
		/// preamble byte. It is validated, encoded and decoded by its own methods.
		/// </summary>
		[DataMember(Name="publicTransportInformation")]
		public PublicTransportInformation publicTransportInformation { get; set; }

		/// <summary>
		/// Optional nested record whose presence flag is mask 0x80, the first bit of the second
		/// preamble byte.
		/// </summary>
		[DataMember(Name="specialTransportInformation")]
		public SpecialTransportInformation specialTransportInformation { get; set; }

		/// <summary>
		/// Optional nested record with presence mask 0x40 of the second preamble byte.
		/// </summary>
		[DataMember(Name="dangerousGoodsInformation")]
		public DangerousGoodsInformation dangerousGoodsInformation { get; set; }

		/// <summary>
		/// Optional nested record with presence mask 0x20 of the second preamble byte.
		/// </summary>
		[DataMember(Name="roadWorksInformation")]
		public RoadWorksInformation roadWorksInformation { get; set; }

		/// <summary>
		/// Optional nested record with presence mask 0x10 of the second preamble byte.
		/// </summary>
		[DataMember(Name="rescueInformation")]
		public RescueInformation rescueInformation { get; set; }

		/// <summary>
		/// Optional nested record with presence mask 0x08 of the second preamble byte.
		/// </summary>
		[DataMember(Name="emergencyInformation")]
		public EmergencyInformation emergencyInformation { get; set; }

		/// <summary>
		/// Optional nested record with presence mask 0x04 of the second preamble byte.
		/// </summary>
		[DataMember(Name="safetyCarInformation")]
		public SafetyCarInformation safetyCarInformation { get; set; }

		/// <summary>
		/// Optional string with presence mask 0x02 of the second byte, the fifteenth and last
		/// preamble bit. It follows the same validation and encoding rules as correlationId.
		/// </summary>
		[DataMember(Name="convoyId")]
		public string convoyId { get; set; }
		#endregion


		#region Constructor

		/// <summary>
		/// Leaves every property null. Such an instance passes Validate, because every check is
		/// guarded by a presence test. EncodePer writes it as sixteen zero bits: the extension bit
		/// plus fifteen clear presence bits.
		/// </summary>
		public VehicleInformation() {
		}
		#endregion

		/// <summary>
		/// Compares all fifteen properties in declaration order and returns false at the first
		/// difference. Two absent values count as equal; an absent value and a present one do not.
		/// </summary>
		public override bool Equals(object right) 
		{
			if (right == null) 
			{
				return false;
			}

			if (ReferenceEquals(this, right))
			{
				return true;
			}

			// Requires the exact same runtime type, so an instance of a derived class never equals
			// a plain VehicleInformation. This check also guarantees that the cast below does not
			// yield null.
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			VehicleInformation rightCast = right as VehicleInformation;
			// String comparison goes through string.Equals, which is ordinal and case-sensitive,
			// so "A1" and "a1" are different correlation ids.
			if (this.correlationId != null)
			{
				if (!this.correlationId.Equals(rightCast.correlationId))
				{
					return false;
				}
			}
			else if (rightCast.correlationId != null)
			{
				return false;
			}
			// GetValueOrDefault alone would treat null as the enum default, so the HasValue
			// comparison is also needed. For example, if this side holds the zero enum value and
			// the other side is null, both GetValueOrDefault calls return zero, but the HasValue
			// mismatch still gives false.
			if (this.vehicleRole.HasValue)
			{
				if (!(this.vehicleRole.GetValueOrDefault() == rightCast.vehicleRole.GetValueOrDefault() && this.vehicleRole.HasValue == rightCast.vehicleRole.HasValue))
				{
					return false;
				}
			}
			else if (rightCast.vehicleRole.HasValue)
			{
				return false;
			}
			if (this.vehicleSubRole.HasValue)
			{
				if (!(this.vehicleSubRole.GetValueOrDefault() == rightCast.vehicleSubRole.GetValueOrDefault() && this.vehicleSubRole.HasValue == rightCast.vehicleSubRole.HasValue))
				{
					return false;
				}
			}
			else if (rightCast.vehicleSubRole.HasValue)
			{
				return false;
			}
			// Same pattern for integers. With this.vehicleLength = 0 and the other side null, the
			// values compare 0 == 0, so only the HasValue test separates them.
			if (this.vehicleLength.HasValue)
			{
				if (!(this.vehicleLength.GetValueOrDefault() == rightCast.vehicleLength.GetValueOrDefault() && this.vehicleLength.HasValue == rightCast.vehicleLength.HasValue))
				{
					return false;
				}
			}
			else if (rightCast.vehicleLength.HasValue)
			{
				return false;
			}
			if (this.vehicleLengthConfidence.HasValue)
			{
				if (!(this.vehicleLengthConfidence.GetValueOrDefault() == rightCast.vehicleLengthConfidence.GetValueOrDefault() && this.vehicleLengthConfidence.HasValue == rightCast.vehicleLengthConfidence.HasValue))
				{
					return false;
				}
			}
			else if (rightCast.vehicleLengthConfidence.HasValue)
			{
				return false;
			}
			if (this.vehicleWidth.HasValue)
			{
				if (!(this.vehicleWidth.GetValueOrDefault() == rightCast.vehicleWidth.GetValueOrDefault() && this.vehicleWidth.HasValue == rightCast.vehicleWidth.HasValue))
				{
					return false;
				}
			}
			else if (rightCast.vehicleWidth.HasValue)
			{
				return false;
			}
			// Reference-typed fields delegate to their own Equals. How deep the comparison of the
			// bit string and nested records goes is therefore set by those types.
			if (this.exteriorLights != null)
			{
				if (!this.exteriorLights.Equals(rightCast.exteriorLights))
				{
					return false;
				}
			}
			else if (rightCast.exteriorLights != null)
			{
				return false;
			}
			if (this.publicTransportInformation != null)
			{
				if (!this.publicTransportInformation.Equals(rightCast.publicTransportInformation))
				{
					return false;
				}
			}
			else if (rightCast.publicTransportInformation != null)
			{
				return false;
			}
			if (this.specialTransportInformation != null)
			{
				if (!this.specialTransportInformation.Equals(rightCast.specialTransportInformation))
				{
					return false;
				}
			}
			else if (rightCast.specialTransportInformation != null)
			{
				return false;
			}
			if (this.dangerousGoodsInformation != null)
			{
				if (!this.dangerousGoodsInformation.Equals(rightCast.dangerousGoodsInformation))
				{
					return false;
				}
			}
			else if (rightCast.dangerousGoodsInformation != null)
			{
				return false;
			}
			if (this.roadWorksInformation != null)
			{
				if (!this.roadWorksInformation.Equals(rightCast.roadWorksInformation))
				{
					return false;
				}
			}
			else if (rightCast.roadWorksInformation != null)
			{
				return false;
			}
			if (this.rescueInformation != null)
			{
				if (!this.rescueInformation.Equals(rightCast.rescueInformation))
				{
					return false;
				}
			}
			else if (rightCast.rescueInformation != null)
			{
				return false;
			}
			if (this.emergencyInformation != null)
			{
				if (!this.emergencyInformation.Equals(rightCast.emergencyInformation))
				{
					return false;
				}
			}
			else if (rightCast.emergencyInformation != null)
			{
				return false;
			}
			if (this.safetyCarInformation != null)
			{
				if (!this.safetyCarInformation.Equals(rightCast.safetyCarInformation))
				{
					return false;
				}
			}
			else if (rightCast.safetyCarInformation != null)
			{
				return false;
			}
			if (this.convoyId != null)
			{
				if (!this.convoyId.Equals(rightCast.convoyId))
				{
					return false;
				}
			}
			else if (rightCast.convoyId != null)
			{
				return false;
			}
			// Reached only when every property matched, including the case where both sides have
			// all fields absent.
			return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in the hash of each present field. Equals
		/// compares the same fields and the same exact type, so equal instances always produce
		/// equal hashes. Every property is settable, so the hash changes whenever a field changes.
		/// </summary>
		public override int GetHashCode() 
		{
			int hash = this.GetType().GetHashCode();

			if (this.correlationId != null)
			{
				hash ^= this.correlationId.GetHashCode();
			}
			// Absent fields add nothing to the hash. A present value whose own hash is zero also
			// leaves the hash unchanged: vehicleLength = 0 hashes to 0, so it collides with an
			// absent length. Equals still tells the two apart.
			if ((this.vehicleRole).HasValue)
			{
				hash ^= (this.vehicleRole).GetHashCode();
			}
			if ((this.vehicleSubRole).HasValue)
			{
				hash ^= (this.vehicleSubRole).GetHashCode();
			}
			if ((this.vehicleLength).HasValue)
			{
				hash ^= (this.vehicleLength).GetHashCode();
			}
			if ((this.vehicleLengthConfidence).HasValue)
			{
				hash ^= (this.vehicleLengthConfidence).GetHashCode();
			}
			if ((this.vehicleWidth).HasValue)
			{
				hash ^= (this.vehicleWidth).GetHashCode();
			}
			if (this.exteriorLights != null)
			{
				hash ^= this.exteriorLights.GetHashCode();
			}
			if (this.publicTransportInformation != null)
			{
				hash ^= this.publicTransportInformation.GetHashCode();
			}
			if (this.specialTransportInformation != null)
			{
				hash ^= this.specialTransportInformation.GetHashCode();
			}
			if (this.dangerousGoodsInformation != null)
			{
				hash ^= this.dangerousGoodsInformation.GetHashCode();
			}
			if (this.roadWorksInformation != null)
			{
				hash ^= this.roadWorksInformation.GetHashCode();
			}
			if (this.rescueInformation != null)
			{
				hash ^= this.rescueInformation.GetHashCode();
			}
			if (this.emergencyInformation != null)
			{
				hash ^= this.emergencyInformation.GetHashCode();
			}
			if (this.safetyCarInformation != null)
			{
				hash ^= this.safetyCarInformation.GetHashCode();
			}
			if (this.convoyId != null)
			{
				hash ^= this.convoyId.GetHashCode();
			}
			// XOR does not depend on order, so fields can be added here in any position without
			// changing how well the hash is consistent with Equals.
			return hash;
		}
		#region ToString
		/// <summary>
		/// Returns the fixed ASN.1 type name, the same text used in the DataContract name, the XER
		/// wrapper tag and the error context.
		/// </summary>
		public override string GetAsn1TypeName() { return "VehicleInformation"; }
		#endregion


		#region Validate
		/// <summary>
		/// Checks only the present fields, in declaration order, and throws on the first rule
		/// broken. It reads the properties and never changes them.
		/// </summary>
		public override void Validate() {
			// The outer handler adds the record-level context after any field-level context the
			// inner handlers added.
			try {

				// Each field has its own try block, so the exception names the exact field that
				// failed. The bare throw keeps the original stack trace.
				try {
					if (correlationId != null) {
						Lanviria.Asn1.Internal.Validator.ValidateKMCString(correlationId, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception e) {
					// Records the property name, its C# type, the member and the ASN.1 type on the
					// exception before it propagates.
					Asn1Exception.AppendContext(
						e,
						fieldName: "correlationId", 
						typeName: "string", 
						fieldMember: "correlationId", 
						fieldType: "IA5String",
						isElementType: false);
				  throw;
				}

				try {
					// A C# enum variable can hold any integer through a cast, so the numeric range
					// is checked explicitly. (RequestSubRole)16 or a negative value fails with the
					// not-enumerated error.
					if (vehicleSubRole.HasValue) {
						var _value = vehicleSubRole.Value;
						if ((int)_value < 0 || (int)_value > 15) {
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleSubRole.Value", 
						typeName: "DSRC.RequestSubRole", 
						fieldMember: "vehicleSubRole", 
						fieldType: "RequestSubRole",
						isElementType: false);
				  throw;
				}

				try {
					// Both bounds are inclusive. A length of 0 or 1024 fails; 1 and 1023 pass.
					if (vehicleLength.HasValue) {
						if (vehicleLength.Value < 1) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (vehicleLength.Value > 1023) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleLength.Value", 
						typeName: "int", 
						fieldMember: "vehicleLength", 
						fieldType: "INTEGER",
						isElementType: false);
				  throw;
				}

				try {
					// Accepts numeric values 0 through 4. A value such as
					// (VehicleLengthConfidenceIndication)5 is rejected as not enumerated.
					if (vehicleLengthConfidence.HasValue) {
						var _value = vehicleLengthConfidence.Value;
						if ((int)_value < 0 || (int)_value > 4) {
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleLengthConfidence.Value", 
						typeName: "ITS_Container.VehicleLengthConfidenceIndication", 
						fieldMember: "vehicleLengthConfidence", 
						fieldType: "VehicleLengthConfidenceIndication",
						isElementType: false);
				  throw;
				}

				try {
					// Both bounds are inclusive. A width of 0 or 63 fails; 1 and 62 pass.
					if (vehicleWidth.HasValue) {
						if (vehicleWidth.Value < 1) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (vehicleWidth.Value > 62) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleWidth.Value", 
						typeName: "int", 
						fieldMember: "vehicleWidth", 
						fieldType: "INTEGER",
						isElementType: false);
				  throw;
				}

				try {
					// The bit string must have exactly 8 bits. A 7-bit or 9-bit value fails the
					// size constraint, and a null value is skipped.
					if (exteriorLights != null && exteriorLights.Count != 8) {
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "exteriorLights", 
						typeName: "Lanviria.Asn1.BitStringWithNamedBits", 
						fieldMember: "exteriorLights", 
						fieldType: "ExteriorLights",
						isElementType: false);
				  throw;
				}

				try {
					// The nested record validates itself. Any exception it throws gets this
					// field's context appended here and then the VehicleInformation context in the
					// outer handler.
					if (publicTransportInformation != null) {
						publicTransportInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "publicTransportInformation", 
						typeName: "FloatingCarData.PublicTransportInformation", 
						fieldMember: "publicTransportInformation", 
						fieldType: "PublicTransportInformation",
						isElementType: false);
				  throw;
				}

				try {
					if (specialTransportInformation != null) {
						specialTransportInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "specialTransportInformation", 
						typeName: "FloatingCarData.SpecialTransportInformation", 
						fieldMember: "specialTransportInformation", 
						fieldType: "SpecialTransportInformation",
						isElementType: false);
				  throw;
				}

				try {
					if (dangerousGoodsInformation != null) {
						dangerousGoodsInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "dangerousGoodsInformation", 
						typeName: "FloatingCarData.DangerousGoodsInformation", 
						fieldMember: "dangerousGoodsInformation", 
						fieldType: "DangerousGoodsInformation",
						isElementType: false);
				  throw;
				}

				try {
					if (roadWorksInformation != null) {
						roadWorksInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "roadWorksInformation", 
						typeName: "FloatingCarData.RoadWorksInformation", 
						fieldMember: "roadWorksInformation", 
						fieldType: "RoadWorksInformation",
						isElementType: false);
				  throw;
				}

				try {
					if (rescueInformation != null) {
						rescueInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "rescueInformation", 
						typeName: "FloatingCarData.RescueInformation", 
						fieldMember: "rescueInformation", 
						fieldType: "RescueInformation",
						isElementType: false);
				  throw;
				}

				try {
					if (emergencyInformation != null) {
						emergencyInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "emergencyInformation", 
						typeName: "FloatingCarData.EmergencyInformation", 
						fieldMember: "emergencyInformation", 
						fieldType: "EmergencyInformation",
						isElementType: false);
				  throw;
				}

				try {
					if (safetyCarInformation != null) {
						safetyCarInformation.Validate();
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "safetyCarInformation", 
						typeName: "FloatingCarData.SafetyCarInformation", 
						fieldMember: "safetyCarInformation", 
						fieldType: "SafetyCarInformation",
						isElementType: false);
				  throw;
				}

				try {
					// Uses the same validator and metadata as correlationId, so both identifier
					// strings follow the same character rules.
					if (convoyId != null) {
						Lanviria.Asn1.Internal.Validator.ValidateKMCString(convoyId, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "convoyId", 
						typeName: "string", 
						fieldMember: "convoyId", 
						fieldType: "IA5String",
						isElementType: false);
				  throw;
				}
			}
			catch (Exception e) {
				// An empty field name and a null member mark this context as the record itself
				// rather than one of its fields.
				Asn1Exception.AppendContext(
					e,
					fieldName: "", 
					typeName: "VehicleInformation", 
					fieldMember: null, 
					fieldType: "VehicleInformation",
					isElementType: false);
			  throw;
			}
		}
		#endregion

		#region Copy
		/// <summary>
		/// Builds a new instance with the same field values. Strings are immutable and the nullable
		/// fields are value types, so assigning them directly shares nothing that can change.
		/// </summary>
		public override object Copy() {
			// The bit string and the nested records go through the CopyUtil helpers instead of
			// being assigned directly. The other fields are assigned as they are.
			return new VehicleInformation {
				correlationId = correlationId, 
				vehicleRole = vehicleRole, 
				vehicleSubRole = vehicleSubRole, 
				vehicleLength = vehicleLength, 
				vehicleLengthConfidence = vehicleLengthConfidence, 
				vehicleWidth = vehicleWidth, 
				exteriorLights = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(exteriorLights), 
				publicTransportInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(publicTransportInformation), 
				specialTransportInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(specialTransportInformation), 
				dangerousGoodsInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(dangerousGoodsInformation), 
				roadWorksInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(roadWorksInformation), 
				rescueInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(rescueInformation), 
				emergencyInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(emergencyInformation), 
				safetyCarInformation = Lanviria.Asn1.Internal.CopyUtil.CopyType(safetyCarInformation), 
				convoyId = convoyId	
			};
		}
		#endregion

		#region Print

		/// <summary>
		/// Writes the record in ASN.1 value notation, listing only the present fields in
		/// declaration order and separating them with commas.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				// Tracks whether any field has been written yet, so the first printed field gets
				// no leading comma.
				bool empty = true;
				// Opens the constructed value. EndConstructedValue at the end closes it on the
				// normal path.
				prt.BeginConstructedValue();

				// Each property is read once into a local, so the test and the print use the same
				// value.
				string correlationId = this.correlationId;
				if (correlationId != null) {
					// correlationId is the first field, so it can never need a separator and
					// writes a plain line break.
					prt.WriteLine();
					empty = false;
					prt.Write("correlationId "); prt.PrintString(correlationId);

				}
				ITS_Application.DSRC.BasicVehicleRole? vehicleRole = this.vehicleRole;
				if (vehicleRole.HasValue) {
					// If correlationId was absent, empty is still true, so an empty string is
					// written instead of a comma. For example, a record holding only vehicleRole
					// and vehicleWidth prints "vehicleRole …" and then ",", "vehicleWidth …".
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("vehicleRole "); switch(vehicleRole.Value) {
						case ITS_Application.DSRC.BasicVehicleRole.basicVehicle: prt.Write("basicVehicle"); break;
						case ITS_Application.DSRC.BasicVehicleRole.publicTransport: prt.Write("publicTransport"); break;
						case ITS_Application.DSRC.BasicVehicleRole.specialTransport: prt.Write("specialTransport"); break;
						case ITS_Application.DSRC.BasicVehicleRole.dangerousGoods: prt.Write("dangerousGoods"); break;
						case ITS_Application.DSRC.BasicVehicleRole.roadWork: prt.Write("roadWork"); break;
						case ITS_Application.DSRC.BasicVehicleRole.roadRescue: prt.Write("roadRescue"); break;
						case ITS_Application.DSRC.BasicVehicleRole.emergency: prt.Write("emergency"); break;
						case ITS_Application.DSRC.BasicVehicleRole.safetyCar: prt.Write("safetyCar"); break;
						// The C# member none_unknown is printed as the ASN.1 name none-unknown,
						// because the hyphen cannot appear in a C# identifier.
						case ITS_Application.DSRC.BasicVehicleRole.none_unknown: prt.Write("none-unknown"); break;
						case ITS_Application.DSRC.BasicVehicleRole.truck: prt.Write("truck"); break;
						case ITS_Application.DSRC.BasicVehicleRole.motorcycle: prt.Write("motorcycle"); break;
						case ITS_Application.DSRC.BasicVehicleRole.roadSideSource: prt.Write("roadSideSource"); break;
						case ITS_Application.DSRC.BasicVehicleRole.police: prt.Write("police"); break;
						case ITS_Application.DSRC.BasicVehicleRole.fire: prt.Write("fire"); break;
						case ITS_Application.DSRC.BasicVehicleRole.ambulance: prt.Write("ambulance"); break;
						case ITS_Application.DSRC.BasicVehicleRole.dot: prt.Write("dot"); break;
						case ITS_Application.DSRC.BasicVehicleRole.transit: prt.Write("transit"); break;
						case ITS_Application.DSRC.BasicVehicleRole.slowMoving: prt.Write("slowMoving"); break;
						case ITS_Application.DSRC.BasicVehicleRole.stopNgo: prt.Write("stopNgo"); break;
						case ITS_Application.DSRC.BasicVehicleRole.cyclist: prt.Write("cyclist"); break;
						case ITS_Application.DSRC.BasicVehicleRole.pedestrian: prt.Write("pedestrian"); break;
						case ITS_Application.DSRC.BasicVehicleRole.nonMotorized: prt.Write("nonMotorized"); break;
						case ITS_Application.DSRC.BasicVehicleRole.military: prt.Write("military"); break;
						// A numeric value with no name here is printed as a number. The printer
						// does not throw for such values, unlike EncodeXer.
						default: prt.Write((int)vehicleRole.Value); break;
				}}
				ITS_Application.DSRC.RequestSubRole? vehicleSubRole = this.vehicleSubRole;
				if (vehicleSubRole.HasValue) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("vehicleSubRole "); switch(vehicleSubRole.Value) {
						case ITS_Application.DSRC.RequestSubRole.requestSubRoleUnKnown: prt.Write("requestSubRoleUnKnown"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole1: prt.Write("requestSubRole1"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole2: prt.Write("requestSubRole2"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole3: prt.Write("requestSubRole3"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole4: prt.Write("requestSubRole4"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole5: prt.Write("requestSubRole5"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole6: prt.Write("requestSubRole6"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole7: prt.Write("requestSubRole7"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole8: prt.Write("requestSubRole8"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole9: prt.Write("requestSubRole9"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole10: prt.Write("requestSubRole10"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole11: prt.Write("requestSubRole11"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole12: prt.Write("requestSubRole12"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole13: prt.Write("requestSubRole13"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole14: prt.Write("requestSubRole14"); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRoleReserved: prt.Write("requestSubRoleReserved"); break;
						// Sub-role values without a name, such as a cast 20, are printed as their
						// number.
						default: prt.Write((int)vehicleSubRole.Value); break;
				}}
				int? vehicleLength = this.vehicleLength;
				if (vehicleLength.HasValue) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("vehicleLength "); prt.Write(vehicleLength.Value);

				}
				ITS_Application.ITS_Container.VehicleLengthConfidenceIndication? vehicleLengthConfidence = this.vehicleLengthConfidence;
				if (vehicleLengthConfidence.HasValue) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("vehicleLengthConfidence "); switch(vehicleLengthConfidence.Value) {
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.noTrailerPresent: prt.Write("noTrailerPresent"); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithKnownLength: prt.Write("trailerPresentWithKnownLength"); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithUnknownLength: prt.Write("trailerPresentWithUnknownLength"); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresenceIsUnknown: prt.Write("trailerPresenceIsUnknown"); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.unavailable: prt.Write("unavailable"); break;
						// Out-of-range confidence values are printed as their number, for example
						// 7.
						default: prt.Write((int)vehicleLengthConfidence.Value); break;
				}}
				int? vehicleWidth = this.vehicleWidth;
				if (vehicleWidth.HasValue) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("vehicleWidth "); prt.Write(vehicleWidth.Value);

				}
				Lanviria.Asn1.BitStringWithNamedBits exteriorLights = this.exteriorLights;
				if (exteriorLights != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					// The delegate maps bit positions 0 to 7 to their named bits and returns null
					// for any other index. PrintBitString receives this mapping along with the
					// bits.
					prt.Write("exteriorLights "); prt.PrintBitString(exteriorLights, 
						delegate(int index) {
							switch(index) {
								case 0: return "lowBeamHeadlightsOn";
								case 1: return "highBeamHeadlightsOn";
								case 2: return "leftTurnSignalOn";
								case 3: return "rightTurnSignalOn";
								case 4: return "daytimeRunningLightsOn";
								case 5: return "reverseLightOn";
								case 6: return "fogLightOn";
								case 7: return "parkingLightsOn";
							}
							return null;
						}
					);
				}
				PublicTransportInformation publicTransportInformation = this.publicTransportInformation;
				if (publicTransportInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					// The nested record prints its own content, nested inside this constructed
					// value.
					prt.Write("publicTransportInformation "); prt.PrintContent(publicTransportInformation);
				}
				SpecialTransportInformation specialTransportInformation = this.specialTransportInformation;
				if (specialTransportInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("specialTransportInformation "); prt.PrintContent(specialTransportInformation);
				}
				DangerousGoodsInformation dangerousGoodsInformation = this.dangerousGoodsInformation;
				if (dangerousGoodsInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("dangerousGoodsInformation "); prt.PrintContent(dangerousGoodsInformation);
				}
				RoadWorksInformation roadWorksInformation = this.roadWorksInformation;
				if (roadWorksInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("roadWorksInformation "); prt.PrintContent(roadWorksInformation);
				}
				RescueInformation rescueInformation = this.rescueInformation;
				if (rescueInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("rescueInformation "); prt.PrintContent(rescueInformation);
				}
				EmergencyInformation emergencyInformation = this.emergencyInformation;
				if (emergencyInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("emergencyInformation "); prt.PrintContent(emergencyInformation);
				}
				SafetyCarInformation safetyCarInformation = this.safetyCarInformation;
				if (safetyCarInformation != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("safetyCarInformation "); prt.PrintContent(safetyCarInformation);
				}
				string convoyId = this.convoyId;
				if (convoyId != null) {
					prt.WriteLine(empty ? "" : ",");
					empty = false;
					prt.Write("convoyId "); prt.PrintString(convoyId);

				}
				// Closes the constructed value opened at the start. It is reached only when every
				// field printed without error.
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// On failure the helper's indentation is reset before the exception is rethrown.
				prt.ResetIndent();
				throw;
			}
		}
		#endregion

		#region Encode
		#region EncodePer
		/// <summary>
		/// Writes the PER layout: one extension bit, 15 presence bits, then each present field in
		/// declaration order. DecodePer reads this exact sequence, so the order of blocks here and
		/// there must stay in step.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			try {

				// The extension bit is always written as false, so this encoder never emits
				// extension additions.
				const bool hasExtensionMarker = false;

				// Both bytes start at zero, and only the first 15 bits are filled, most
				// significant bit first. The 0x01 bit of the second byte is never set or written.
				var preambleBits = new byte[ 2];
				enc.Output.WriteBool(hasExtensionMarker);
				preambleBits[0] |= (byte)(correlationId != null ? 0x80 : 0);
				preambleBits[0] |= (byte)(vehicleRole != null ? 0x40 : 0);
				preambleBits[0] |= (byte)(vehicleSubRole != null ? 0x20 : 0);
				preambleBits[0] |= (byte)(vehicleLength != null ? 0x10 : 0);
				preambleBits[0] |= (byte)(vehicleLengthConfidence != null ? 0x8 : 0);
				preambleBits[0] |= (byte)(vehicleWidth != null ? 0x4 : 0);
				preambleBits[0] |= (byte)(exteriorLights != null ? 0x2 : 0);
				preambleBits[0] |= (byte)(publicTransportInformation != null ? 0x1 : 0);
				preambleBits[1] |= (byte)(specialTransportInformation != null ? 0x80 : 0);
				preambleBits[1] |= (byte)(dangerousGoodsInformation != null ? 0x40 : 0);
				preambleBits[1] |= (byte)(roadWorksInformation != null ? 0x20 : 0);
				preambleBits[1] |= (byte)(rescueInformation != null ? 0x10 : 0);
				preambleBits[1] |= (byte)(emergencyInformation != null ? 0x8 : 0);
				preambleBits[1] |= (byte)(safetyCarInformation != null ? 0x4 : 0);
				preambleBits[1] |= (byte)(convoyId != null ? 0x2 : 0);
				// For example, a record holding only correlationId and convoyId gives bytes 0x80
				// and 0x02. The bits written are 1, thirteen zeros, then 1.
				enc.Output.WriteBits(preambleBits, 0, 15);

				// Each field is written only when its presence bit was set above. The same null
				// tests drive both steps, so the preamble always matches the data that follows.
				try {
				if (correlationId != null) {
					enc.EncodeKMCString(correlationId, _InternalMetadata.CommonMetaData.S0);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "correlationId", 
						typeName: "string", 
						fieldMember: "correlationId", 
						fieldType: "IA5String",
						isElementType: false);
				  throw;
				}

				try {
				if (vehicleRole != null) {
					// The role enumeration uses the extension-aware coder with sorted root and
					// extension tables. The sub-role and confidence enumerations below use the
					// plain coder.
					enc.EncodeEnumWithExtension((int)vehicleRole.Value, _InternalMetadata.PerCodecMetaData.SortedEnum36, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum36);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleRole.Value", 
						typeName: "DSRC.BasicVehicleRole", 
						fieldMember: "vehicleRole", 
						fieldType: "BasicVehicleRole",
						isElementType: false);
				  throw;
				}

				try {
				if (vehicleSubRole != null) {
					// Encodes the sub-role against its sorted table with no extension handling.
					// This must match the DecodeEnum call in DecodePer.
					enc.EncodeEnum((int)vehicleSubRole.Value, _InternalMetadata.PerCodecMetaData.SortedEnum37);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleSubRole.Value", 
						typeName: "DSRC.RequestSubRole", 
						fieldMember: "vehicleSubRole", 
						fieldType: "RequestSubRole",
						isElementType: false);
				  throw;
				}

				try {
				if (vehicleLength != null) {
					// Rejects values below 1, and values whose offset from 1 needs more than the
					// 10 bits enc.BitCount reports. For example, 1023 gives 1022, which fits in 10
					// bits.
					if (enc.BitCount(vehicleLength.Value - 1) > 10 || vehicleLength.Value < 1) {
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + vehicleLength.Value.ToString());
					}

					// Stores the offset from the lower bound. A length of 450 is written as 449,
					// and a length of 1 as 0.
					enc.EncodeConstrainedInteger(vehicleLength.Value - 1, 10);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleLength.Value", 
						typeName: "int", 
						fieldMember: "vehicleLength", 
						fieldType: "INTEGER",
						isElementType: false);
				  throw;
				}

				try {
				if (vehicleLengthConfidence != null) {
					enc.EncodeEnum((int)vehicleLengthConfidence.Value, _InternalMetadata.PerCodecMetaData.SortedEnum12);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleLengthConfidence.Value", 
						typeName: "ITS_Container.VehicleLengthConfidenceIndication", 
						fieldMember: "vehicleLengthConfidence", 
						fieldType: "VehicleLengthConfidenceIndication",
						isElementType: false);
				  throw;
				}

				try {
				if (vehicleWidth != null) {
					// Same pattern with 6 bits. A width of 62 gives 61, which fits, while 0 is
					// rejected by the lower-bound test.
					if (enc.BitCount(vehicleWidth.Value - 1) > 6 || vehicleWidth.Value < 1) {
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + vehicleWidth.Value.ToString());
					}

					// Writes the offset from 1 as a 6-bit integer. A width of 20 goes out as 19,
					// and DecodePer adds the 1 back.
					enc.Output.Write6BitInt(vehicleWidth.Value - 1);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleWidth.Value", 
						typeName: "int", 
						fieldMember: "vehicleWidth", 
						fieldType: "INTEGER",
						isElementType: false);
				  throw;
				}

				try {
				if (exteriorLights != null) {
					// Encodes the bit string with a fixed size of 8, the same size Validate
					// requires and DecodePer passes.
					enc.EncodeBitStringWithNamedBits(exteriorLights, 8);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "exteriorLights", 
						typeName: "Lanviria.Asn1.BitStringWithNamedBits", 
						fieldMember: "exteriorLights", 
						fieldType: "ExteriorLights",
						isElementType: false);
				  throw;
				}

				try {
					// The nested record encodes itself through the encoder. Any exception it
					// throws gets this field's context before the outer context is added.
					var _value = publicTransportInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "publicTransportInformation", 
						typeName: "FloatingCarData.PublicTransportInformation", 
						fieldMember: "publicTransportInformation", 
						fieldType: "PublicTransportInformation",
						isElementType: false);
				  throw;
				}

				try {
					var _value = specialTransportInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "specialTransportInformation", 
						typeName: "FloatingCarData.SpecialTransportInformation", 
						fieldMember: "specialTransportInformation", 
						fieldType: "SpecialTransportInformation",
						isElementType: false);
				  throw;
				}

				try {
					var _value = dangerousGoodsInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "dangerousGoodsInformation", 
						typeName: "FloatingCarData.DangerousGoodsInformation", 
						fieldMember: "dangerousGoodsInformation", 
						fieldType: "DangerousGoodsInformation",
						isElementType: false);
				  throw;
				}

				try {
					var _value = roadWorksInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "roadWorksInformation", 
						typeName: "FloatingCarData.RoadWorksInformation", 
						fieldMember: "roadWorksInformation", 
						fieldType: "RoadWorksInformation",
						isElementType: false);
				  throw;
				}

				try {
					var _value = rescueInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "rescueInformation", 
						typeName: "FloatingCarData.RescueInformation", 
						fieldMember: "rescueInformation", 
						fieldType: "RescueInformation",
						isElementType: false);
				  throw;
				}

				try {
					var _value = emergencyInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "emergencyInformation", 
						typeName: "FloatingCarData.EmergencyInformation", 
						fieldMember: "emergencyInformation", 
						fieldType: "EmergencyInformation",
						isElementType: false);
				  throw;
				}

				try {
					var _value = safetyCarInformation;
					if (_value != null) {
						enc.EncodeType(_value);
					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "safetyCarInformation", 
						typeName: "FloatingCarData.SafetyCarInformation", 
						fieldMember: "safetyCarInformation", 
						fieldType: "SafetyCarInformation",
						isElementType: false);
				  throw;
				}

				try {
				if (convoyId != null) {
					// Encoded with the same string coder and metadata as correlationId. It is the
					// last data written, because nothing beyond the root fields is emitted.
					enc.EncodeKMCString(convoyId, _InternalMetadata.CommonMetaData.S0);
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "convoyId", 
						typeName: "string", 
						fieldMember: "convoyId", 
						fieldType: "IA5String",
						isElementType: false);
				  throw;
				}
			}
			catch (Exception e) {
				// Adds the record-level context to any failure from the preamble or from a field
				// block, then rethrows.
				Asn1Exception.AppendContext(
					e,
					fieldName: "", 
					typeName: "VehicleInformation", 
					fieldMember: null, 
					fieldType: "VehicleInformation",
					isElementType: false);
			  throw;
			}
		}
		#endregion

		#region EncodeXer
		/// <summary>
		/// Writes present fields as child elements in declaration order. encodeContentOnly skips
		/// the outer VehicleInformation tag, which is how this record is written when it sits
		/// inside a parent's field element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
			try {

				if (!encodeContentOnly) {
					enc.StartTag("VehicleInformation");
				}

				try {
				if (correlationId != null) {
					// Strings are written as element text through EncodeString, without the
					// ValidateKMCString check that Validate runs.
					enc.StartTag("correlationId"); enc.EncodeString(correlationId); enc.EndTag("correlationId");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "correlationId", 
						typeName: "string", 
						fieldMember: "correlationId", 
						fieldType: "IA5String",
						isElementType: false);
				  throw;
				}
				
				try {
				if (vehicleRole != null) {
					// Enumerations are written through EncodeEnumerated using their ASN.1 names,
					// and the same false argument is passed for every value.
					enc.StartTag("vehicleRole"); switch(vehicleRole.Value) {
						case ITS_Application.DSRC.BasicVehicleRole.basicVehicle: enc.EncodeEnumerated("basicVehicle", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.publicTransport: enc.EncodeEnumerated("publicTransport", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.specialTransport: enc.EncodeEnumerated("specialTransport", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.dangerousGoods: enc.EncodeEnumerated("dangerousGoods", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.roadWork: enc.EncodeEnumerated("roadWork", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.roadRescue: enc.EncodeEnumerated("roadRescue", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.emergency: enc.EncodeEnumerated("emergency", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.safetyCar: enc.EncodeEnumerated("safetyCar", false); break;
						// none_unknown is written as none-unknown, the name DecodeXer matches when
						// reading it back.
						case ITS_Application.DSRC.BasicVehicleRole.none_unknown: enc.EncodeEnumerated("none-unknown", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.truck: enc.EncodeEnumerated("truck", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.motorcycle: enc.EncodeEnumerated("motorcycle", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.roadSideSource: enc.EncodeEnumerated("roadSideSource", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.police: enc.EncodeEnumerated("police", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.fire: enc.EncodeEnumerated("fire", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.ambulance: enc.EncodeEnumerated("ambulance", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.dot: enc.EncodeEnumerated("dot", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.transit: enc.EncodeEnumerated("transit", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.slowMoving: enc.EncodeEnumerated("slowMoving", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.stopNgo: enc.EncodeEnumerated("stopNgo", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.cyclist: enc.EncodeEnumerated("cyclist", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.pedestrian: enc.EncodeEnumerated("pedestrian", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.nonMotorized: enc.EncodeEnumerated("nonMotorized", false); break;
						case ITS_Application.DSRC.BasicVehicleRole.military: enc.EncodeEnumerated("military", false); break;
						// Unlike the value-notation printer, XER has no numeric fallback: a value
						// without a name is rejected as not enumerated.
						default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					} enc.EndTag("vehicleRole");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleRole.Value", 
						typeName: "DSRC.BasicVehicleRole", 
						fieldMember: "vehicleRole", 
						fieldType: "BasicVehicleRole",
						isElementType: false);
				  throw;
				}
				
				try {
				if (vehicleSubRole != null) {
					enc.StartTag("vehicleSubRole"); switch(vehicleSubRole.Value) {
						case ITS_Application.DSRC.RequestSubRole.requestSubRoleUnKnown: enc.EncodeEnumerated("requestSubRoleUnKnown", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole1: enc.EncodeEnumerated("requestSubRole1", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole2: enc.EncodeEnumerated("requestSubRole2", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole3: enc.EncodeEnumerated("requestSubRole3", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole4: enc.EncodeEnumerated("requestSubRole4", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole5: enc.EncodeEnumerated("requestSubRole5", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole6: enc.EncodeEnumerated("requestSubRole6", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole7: enc.EncodeEnumerated("requestSubRole7", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole8: enc.EncodeEnumerated("requestSubRole8", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole9: enc.EncodeEnumerated("requestSubRole9", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole10: enc.EncodeEnumerated("requestSubRole10", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole11: enc.EncodeEnumerated("requestSubRole11", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole12: enc.EncodeEnumerated("requestSubRole12", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole13: enc.EncodeEnumerated("requestSubRole13", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRole14: enc.EncodeEnumerated("requestSubRole14", false); break;
						case ITS_Application.DSRC.RequestSubRole.requestSubRoleReserved: enc.EncodeEnumerated("requestSubRoleReserved", false); break;
						default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					} enc.EndTag("vehicleSubRole");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleSubRole.Value", 
						typeName: "DSRC.RequestSubRole", 
						fieldMember: "vehicleSubRole", 
						fieldType: "RequestSubRole",
						isElementType: false);
				  throw;
				}
				
				try {
				if (vehicleLength != null) {
					// The integer is written as it is. The 1..1023 limit is enforced only by
					// Validate and EncodePer.
					enc.StartTag("vehicleLength"); enc.EncodeInteger(vehicleLength.Value); enc.EndTag("vehicleLength");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleLength.Value", 
						typeName: "int", 
						fieldMember: "vehicleLength", 
						fieldType: "INTEGER",
						isElementType: false);
				  throw;
				}
				
				try {
				if (vehicleLengthConfidence != null) {
					enc.StartTag("vehicleLengthConfidence"); switch(vehicleLengthConfidence.Value) {
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.noTrailerPresent: enc.EncodeEnumerated("noTrailerPresent", false); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithKnownLength: enc.EncodeEnumerated("trailerPresentWithKnownLength", false); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithUnknownLength: enc.EncodeEnumerated("trailerPresentWithUnknownLength", false); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresenceIsUnknown: enc.EncodeEnumerated("trailerPresenceIsUnknown", false); break;
						case ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.unavailable: enc.EncodeEnumerated("unavailable", false); break;
						default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					} enc.EndTag("vehicleLengthConfidence");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleLengthConfidence.Value", 
						typeName: "ITS_Container.VehicleLengthConfidenceIndication", 
						fieldMember: "vehicleLengthConfidence", 
						fieldType: "VehicleLengthConfidenceIndication",
						isElementType: false);
				  throw;
				}
				
				try {
				if (vehicleWidth != null) {
					enc.StartTag("vehicleWidth"); enc.EncodeInteger(vehicleWidth.Value); enc.EndTag("vehicleWidth");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "vehicleWidth.Value", 
						typeName: "int", 
						fieldMember: "vehicleWidth", 
						fieldType: "INTEGER",
						isElementType: false);
				  throw;
				}
				
				try {
				if (exteriorLights != null) {
					// The bit string is written without a size argument. Its 8-bit size is
					// enforced by Validate and the PER coder.
					enc.StartTag("exteriorLights"); enc.EncodeBitString(exteriorLights); enc.EndTag("exteriorLights");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "exteriorLights", 
						typeName: "Lanviria.Asn1.BitStringWithNamedBits", 
						fieldMember: "exteriorLights", 
						fieldType: "ExteriorLights",
						isElementType: false);
				  throw;
				}
				
				try {
				if (publicTransportInformation != null) {
					PublicTransportInformation _value = publicTransportInformation;
					enc.StartTag("publicTransportInformation");
					// The nested record is encoded content-only, so only the field tag written
					// around it appears, not the nested type's own name tag.
					enc.EncodeType(_value, true);
					enc.EndTag("publicTransportInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "publicTransportInformation", 
						typeName: "FloatingCarData.PublicTransportInformation", 
						fieldMember: "publicTransportInformation", 
						fieldType: "PublicTransportInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (specialTransportInformation != null) {
					SpecialTransportInformation _value = specialTransportInformation;
					enc.StartTag("specialTransportInformation");
					enc.EncodeType(_value, true);
					enc.EndTag("specialTransportInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "specialTransportInformation", 
						typeName: "FloatingCarData.SpecialTransportInformation", 
						fieldMember: "specialTransportInformation", 
						fieldType: "SpecialTransportInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (dangerousGoodsInformation != null) {
					DangerousGoodsInformation _value = dangerousGoodsInformation;
					enc.StartTag("dangerousGoodsInformation");
					enc.EncodeType(_value, true);
					enc.EndTag("dangerousGoodsInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "dangerousGoodsInformation", 
						typeName: "FloatingCarData.DangerousGoodsInformation", 
						fieldMember: "dangerousGoodsInformation", 
						fieldType: "DangerousGoodsInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (roadWorksInformation != null) {
					RoadWorksInformation _value = roadWorksInformation;
					enc.StartTag("roadWorksInformation");
					enc.EncodeType(_value, true);
					enc.EndTag("roadWorksInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "roadWorksInformation", 
						typeName: "FloatingCarData.RoadWorksInformation", 
						fieldMember: "roadWorksInformation", 
						fieldType: "RoadWorksInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (rescueInformation != null) {
					RescueInformation _value = rescueInformation;
					enc.StartTag("rescueInformation");
					enc.EncodeType(_value, true);
					enc.EndTag("rescueInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "rescueInformation", 
						typeName: "FloatingCarData.RescueInformation", 
						fieldMember: "rescueInformation", 
						fieldType: "RescueInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (emergencyInformation != null) {
					EmergencyInformation _value = emergencyInformation;
					enc.StartTag("emergencyInformation");
					enc.EncodeType(_value, true);
					enc.EndTag("emergencyInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "emergencyInformation", 
						typeName: "FloatingCarData.EmergencyInformation", 
						fieldMember: "emergencyInformation", 
						fieldType: "EmergencyInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (safetyCarInformation != null) {
					SafetyCarInformation _value = safetyCarInformation;
					enc.StartTag("safetyCarInformation");
					enc.EncodeType(_value, true);
					enc.EndTag("safetyCarInformation");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "safetyCarInformation", 
						typeName: "FloatingCarData.SafetyCarInformation", 
						fieldMember: "safetyCarInformation", 
						fieldType: "SafetyCarInformation",
						isElementType: false);
				  throw;
				}
				
				try {
				if (convoyId != null) {
					enc.StartTag("convoyId"); enc.EncodeString(convoyId); enc.EndTag("convoyId");
				}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(
						e,
						fieldName: "convoyId", 
						typeName: "string", 
						fieldMember: "convoyId", 
						fieldType: "IA5String",
						isElementType: false);
				  throw;
				}
				
				// The closing tag is written only when the opening one was, so a content-only call
				// leaves the caller's element balanced.
				if (!encodeContentOnly) {
					enc.EndTag("VehicleInformation");
				}
			}
			catch (Exception e) {
				Asn1Exception.AppendContext(
					e,
					fieldName: "", 
					typeName: "VehicleInformation", 
					fieldMember: null, 
					fieldType: "VehicleInformation",
					isElementType: false);
			  throw;
			}
		}
		#endregion

		#endregion

		#region Decode

		#region DecodePer
		/// <summary>
		/// Reads the layout EncodePer writes, in the same order. Every optional field is assigned,
		/// either to a decoded value or to null, so decoding into a reused instance leaves no
		/// values from an earlier message.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {

				// The extension bit is read first. If it is set, the unknown additions are skipped
				// after the root fields.
				var hasExtensionMarker = dec.Input.ReadBool();

				var preambleBits = new byte[ 2];
				// Fills the two bytes with 15 bits so that the masks below line up with the ones
				// EncodePer used. For example, 0x80 in the first byte is correlationId and 0x02 in
				// the second byte is convoyId.
				dec.Input.ReadBits(preambleBits, 15);

				if ((preambleBits[0] & 0x80) != 0) {
					try {
						correlationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "correlationId", 
							typeName: "string", 
							fieldMember: "correlationId", 
							fieldType: "IA5String",
							isElementType: false);
					  throw;
					}
				}
				else {
					correlationId = null;
				}


				if ((preambleBits[0] & 0x40) != 0) {
					try {
						// Decodes with the same root and extension tables as the encoder. The
						// third argument supplies the value used for extension values it does not
						// recognise. The variable _size holds the decoded enumeration value, which
						// is then cast to the nullable role type.
						var _size = dec.DecodeEnumWithExtension(
							_InternalMetadata.PerCodecMetaData.SortedEnum36,
							_InternalMetadata.PerCodecMetaData.SortedExtensionEnum36,
							_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36);
						vehicleRole = (ITS_Application.DSRC.BasicVehicleRole?)_size;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "vehicleRole", 
							typeName: "DSRC.BasicVehicleRole", 
							fieldMember: "vehicleRole", 
							fieldType: "BasicVehicleRole",
							isElementType: false);
					  throw;
					}
				}
				else {
					vehicleRole = null;
				}


				if ((preambleBits[0] & 0x20) != 0) {
					try {
						// Decodes against the same sorted table EncodePer used for the sub-role
						// and casts the integer result to the enum.
						vehicleSubRole = (ITS_Application.DSRC.RequestSubRole?)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum37);
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "vehicleSubRole", 
							typeName: "DSRC.RequestSubRole", 
							fieldMember: "vehicleSubRole", 
							fieldType: "RequestSubRole",
							isElementType: false);
					  throw;
					}
				}
				else {
					vehicleSubRole = null;
				}


				if ((preambleBits[0] & 0x10) != 0) {
					try {
						// The arguments 10 and 1 match the bit width and lower bound EncodePer
						// used when it wrote the length minus one.
						vehicleLength = dec.DecodeConstrainedInteger(10, 1);
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "vehicleLength", 
							typeName: "int", 
							fieldMember: "vehicleLength", 
							fieldType: "INTEGER",
							isElementType: false);
					  throw;
					}
				}
				else {
					vehicleLength = null;
				}


				if ((preambleBits[0] & 0x8) != 0) {
					try {
						vehicleLengthConfidence = (ITS_Application.ITS_Container.VehicleLengthConfidenceIndication?)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum12);
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "vehicleLengthConfidence", 
							typeName: "ITS_Container.VehicleLengthConfidenceIndication", 
							fieldMember: "vehicleLengthConfidence", 
							fieldType: "VehicleLengthConfidenceIndication",
							isElementType: false);
					  throw;
					}
				}
				else {
					vehicleLengthConfidence = null;
				}


				if ((preambleBits[0] & 0x4) != 0) {
					try {
						// Reverses the minus-one offset. A 6-bit field holding 19 yields a width
						// of 20, so the decoded range is 1 to 64 before any Validate call.
						vehicleWidth = 1 + dec.Input.Read6BitInt();
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "vehicleWidth", 
							typeName: "int", 
							fieldMember: "vehicleWidth", 
							fieldType: "INTEGER",
						isElementType: false);
					  throw;
					}
				}
				else {
					vehicleWidth = null;
				}


				if ((preambleBits[0] & 0x2) != 0) {
					try {
						// Reads the bit string with the same fixed size of 8 that EncodePer wrote.
						exteriorLights = dec.DecodeBitStringWithNamedBits(8);
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "exteriorLights", 
							typeName: "Lanviria.Asn1.BitStringWithNamedBits", 
							fieldMember: "exteriorLights", 
							fieldType: "ExteriorLights",
							isElementType: false);
					  throw;
					}
				}
				else {
					exteriorLights = null;
				}


				if ((preambleBits[0] & 0x1) != 0) {
					try {
						// The nested record is decoded into a fresh instance and assigned only
						// after decoding succeeds. If decoding throws, this property keeps
						// whatever it held before the call.
						var _value = new PublicTransportInformation();
						dec.DecodeType(_value);
						publicTransportInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "publicTransportInformation", 
							typeName: "FloatingCarData.PublicTransportInformation", 
							fieldMember: "publicTransportInformation", 
							fieldType: "PublicTransportInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					publicTransportInformation = null;
				}


				if ((preambleBits[1] & 0x80) != 0) {
					try {
						var _value = new SpecialTransportInformation();
						dec.DecodeType(_value);
						specialTransportInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "specialTransportInformation", 
							typeName: "FloatingCarData.SpecialTransportInformation", 
							fieldMember: "specialTransportInformation", 
							fieldType: "SpecialTransportInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					specialTransportInformation = null;
				}


				if ((preambleBits[1] & 0x40) != 0) {
					try {
						var _value = new DangerousGoodsInformation();
						dec.DecodeType(_value);
						dangerousGoodsInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "dangerousGoodsInformation", 
							typeName: "FloatingCarData.DangerousGoodsInformation", 
							fieldMember: "dangerousGoodsInformation", 
							fieldType: "DangerousGoodsInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					dangerousGoodsInformation = null;
				}


				if ((preambleBits[1] & 0x20) != 0) {
					try {
						var _value = new RoadWorksInformation();
						dec.DecodeType(_value);
						roadWorksInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "roadWorksInformation", 
							typeName: "FloatingCarData.RoadWorksInformation", 
							fieldMember: "roadWorksInformation", 
							fieldType: "RoadWorksInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					roadWorksInformation = null;
				}


				if ((preambleBits[1] & 0x10) != 0) {
					try {
						var _value = new RescueInformation();
						dec.DecodeType(_value);
						rescueInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "rescueInformation", 
							typeName: "FloatingCarData.RescueInformation", 
							fieldMember: "rescueInformation", 
							fieldType: "RescueInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					rescueInformation = null;
				}


				if ((preambleBits[1] & 0x8) != 0) {
					try {
						var _value = new EmergencyInformation();
						dec.DecodeType(_value);
						emergencyInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "emergencyInformation", 
							typeName: "FloatingCarData.EmergencyInformation", 
							fieldMember: "emergencyInformation", 
							fieldType: "EmergencyInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					emergencyInformation = null;
				}


				if ((preambleBits[1] & 0x4) != 0) {
					try {
						var _value = new SafetyCarInformation();
						dec.DecodeType(_value);
						safetyCarInformation = _value;
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "safetyCarInformation", 
							typeName: "FloatingCarData.SafetyCarInformation", 
							fieldMember: "safetyCarInformation", 
							fieldType: "SafetyCarInformation",
							isElementType: false);
					  throw;
					}
				}
				else {
					safetyCarInformation = null;
				}


				if ((preambleBits[1] & 0x2) != 0) {
					try {
						convoyId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (Exception e) {
						Asn1Exception.AppendContext(
							e,
							fieldName: "convoyId", 
							typeName: "string", 
							fieldMember: "convoyId", 
							fieldType: "IA5String",
							isElementType: false);
					  throw;
					}
				}
				else {
					convoyId = null;
				}


				// Only the extension bit decides this step. The preamble returns the unknown
				// additions and their count, and both are skipped so nothing after this record is
				// misread.
				if (hasExtensionMarker) {
					int _size;
					var unknownExtensions = dec.DecodeExtensionPreamble(out _size);
					dec.SkipUnknownExtensions(unknownExtensions, _size, 0);
				}
			}
			catch (Exception e) {
				Asn1Exception.AppendContext(
					e,
					fieldName: "", 
					typeName: "VehicleInformation", 
					fieldMember: null, 
					fieldType: "VehicleInformation",
					isElementType: false);
			  throw;
			}
		}
		#endregion

		#region DecodeXer
		/// <summary>
		/// Reads optional child elements in the order EncodeXer writes them. Each missing element
		/// sets its property to null, so a reused instance is fully overwritten.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
			// When decodeContentOnly is true, the caller has already consumed the wrapping tag,
			// matching the content-only encoding of nested records.
			if (!decodeContentOnly)
				dec.StartTag("VehicleInformation");

					// HasStartTag with false probes for the optional element. Only when it is
					// found is the value decoded and the matching end tag consumed.
					if (dec.HasStartTag("correlationId", false)) {
						try {
							correlationId = dec.DecodeString();
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "correlationId", 
								typeName: "string", 
								fieldMember: "correlationId", 
								fieldType: "IA5String",
								isElementType: false);
					  throw;
					}
						dec.EndTag("correlationId");
					}
					else {
						correlationId = null;
					}

					if (dec.HasStartTag("vehicleRole", false)) {
						try {
							// Enumerated values arrive as an empty element whose tag name is the
							// value name, so EmptyTag returns that name for the switch.
							switch (dec.EmptyTag()) {
								case "basicVehicle": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.basicVehicle; break;
								case "publicTransport": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.publicTransport; break;
								case "specialTransport": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.specialTransport; break;
								case "dangerousGoods": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.dangerousGoods; break;
								case "roadWork": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.roadWork; break;
								case "roadRescue": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.roadRescue; break;
								case "emergency": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.emergency; break;
								case "safetyCar": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.safetyCar; break;
								// The hyphenated XER name maps back to the none_unknown member.
								case "none-unknown": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.none_unknown; break;
								case "truck": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.truck; break;
								case "motorcycle": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.motorcycle; break;
								case "roadSideSource": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.roadSideSource; break;
								case "police": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.police; break;
								case "fire": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.fire; break;
								case "ambulance": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.ambulance; break;
								case "dot": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.dot; break;
								case "transit": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.transit; break;
								case "slowMoving": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.slowMoving; break;
								case "stopNgo": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.stopNgo; break;
								case "cyclist": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.cyclist; break;
								case "pedestrian": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.pedestrian; break;
								case "nonMotorized": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.nonMotorized; break;
								case "military": vehicleRole = ITS_Application.DSRC.BasicVehicleRole.military; break;
								// An unrecognised role name is not an error. It becomes the
								// unknown-extension value, matching how DecodePer handles unknown
								// extension values for this enumeration.
								default: vehicleRole = (ITS_Application.DSRC.BasicVehicleRole)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum36; break;
						}}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "vehicleRole.Value", 
								typeName: "DSRC.BasicVehicleRole", 
								fieldMember: "vehicleRole", 
								fieldType: "BasicVehicleRole",
								isElementType: false);
					  throw;
					}
						dec.EndTag("vehicleRole");
					}
					else {
						vehicleRole = null;
					}

					if (dec.HasStartTag("vehicleSubRole", false)) {
						try {
							string name = dec.EmptyTag();
							switch (name) {
								case "requestSubRoleUnKnown": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRoleUnKnown; break;
								case "requestSubRole1": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole1; break;
								case "requestSubRole2": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole2; break;
								case "requestSubRole3": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole3; break;
								case "requestSubRole4": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole4; break;
								case "requestSubRole5": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole5; break;
								case "requestSubRole6": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole6; break;
								case "requestSubRole7": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole7; break;
								case "requestSubRole8": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole8; break;
								case "requestSubRole9": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole9; break;
								case "requestSubRole10": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole10; break;
								case "requestSubRole11": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole11; break;
								case "requestSubRole12": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole12; break;
								case "requestSubRole13": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole13; break;
								case "requestSubRole14": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRole14; break;
								case "requestSubRoleReserved": vehicleSubRole = ITS_Application.DSRC.RequestSubRole.requestSubRoleReserved; break;
								// An unrecognised sub-role name throws, and the offending name is
								// included in the message.
								default: throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
						}}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "vehicleSubRole.Value", 
								typeName: "DSRC.RequestSubRole", 
								fieldMember: "vehicleSubRole", 
								fieldType: "RequestSubRole",
								isElementType: false);
					  throw;
					}
						dec.EndTag("vehicleSubRole");
					}
					else {
						vehicleSubRole = null;
					}

					if (dec.HasStartTag("vehicleLength", false)) {
						try {
							// The decoded integer is cast to int with no range check. The 1..1023
							// rule applies only when Validate is called.
							vehicleLength = (int)dec.DecodeInt();
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "vehicleLength.Value", 
								typeName: "int", 
								fieldMember: "vehicleLength", 
								fieldType: "INTEGER",
								isElementType: false);
					  throw;
					}
						dec.EndTag("vehicleLength");
					}
					else {
						vehicleLength = null;
					}

					if (dec.HasStartTag("vehicleLengthConfidence", false)) {
						try {
							string name = dec.EmptyTag();
							switch (name) {
								case "noTrailerPresent": vehicleLengthConfidence = ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.noTrailerPresent; break;
								case "trailerPresentWithKnownLength": vehicleLengthConfidence = ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithKnownLength; break;
								case "trailerPresentWithUnknownLength": vehicleLengthConfidence = ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresentWithUnknownLength; break;
								case "trailerPresenceIsUnknown": vehicleLengthConfidence = ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.trailerPresenceIsUnknown; break;
								case "unavailable": vehicleLengthConfidence = ITS_Application.ITS_Container.VehicleLengthConfidenceIndication.unavailable; break;
								// Confidence names outside the five listed throw in the same way
								// as unknown sub-role names.
								default: throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
						}}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "vehicleLengthConfidence.Value", 
								typeName: "ITS_Container.VehicleLengthConfidenceIndication", 
								fieldMember: "vehicleLengthConfidence", 
								fieldType: "VehicleLengthConfidenceIndication",
								isElementType: false);
					  throw;
					}
						dec.EndTag("vehicleLengthConfidence");
					}
					else {
						vehicleLengthConfidence = null;
					}

					if (dec.HasStartTag("vehicleWidth", false)) {
						try {
							vehicleWidth = (int)dec.DecodeInt();
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "vehicleWidth.Value", 
								typeName: "int", 
								fieldMember: "vehicleWidth", 
								fieldType: "INTEGER",
								isElementType: false);
					  throw;
					}
						dec.EndTag("vehicleWidth");
					}
					else {
						vehicleWidth = null;
					}

					if (dec.HasStartTag("exteriorLights", false)) {
						try {
							// The bit string is decoded without a size argument. Its 8-bit length
							// is checked only by Validate.
							exteriorLights = dec.DecodeBitStringWithNamedBits();
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "exteriorLights", 
								typeName: "Lanviria.Asn1.BitStringWithNamedBits", 
								fieldMember: "exteriorLights", 
								fieldType: "ExteriorLights",
								isElementType: false);
					  throw;
					}
						dec.EndTag("exteriorLights");
					}
					else {
						exteriorLights = null;
					}

					if (dec.HasStartTag("publicTransportInformation", false)) {
						try {
							var _value = new PublicTransportInformation();
							// The nested record decodes its own content. The field's end tag is
							// consumed here, after DecodeType returns.
							dec.DecodeType(_value, true);
							publicTransportInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "publicTransportInformation", 
								typeName: "FloatingCarData.PublicTransportInformation", 
								fieldMember: "publicTransportInformation", 
								fieldType: "PublicTransportInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("publicTransportInformation");
					}
					else {
						publicTransportInformation = null;
					}

					if (dec.HasStartTag("specialTransportInformation", false)) {
						try {
							var _value = new SpecialTransportInformation();
							dec.DecodeType(_value, true);
							specialTransportInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "specialTransportInformation", 
								typeName: "FloatingCarData.SpecialTransportInformation", 
								fieldMember: "specialTransportInformation", 
								fieldType: "SpecialTransportInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("specialTransportInformation");
					}
					else {
						specialTransportInformation = null;
					}

					if (dec.HasStartTag("dangerousGoodsInformation", false)) {
						try {
							var _value = new DangerousGoodsInformation();
							dec.DecodeType(_value, true);
							dangerousGoodsInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "dangerousGoodsInformation", 
								typeName: "FloatingCarData.DangerousGoodsInformation", 
								fieldMember: "dangerousGoodsInformation", 
								fieldType: "DangerousGoodsInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("dangerousGoodsInformation");
					}
					else {
						dangerousGoodsInformation = null;
					}

					if (dec.HasStartTag("roadWorksInformation", false)) {
						try {
							var _value = new RoadWorksInformation();
							dec.DecodeType(_value, true);
							roadWorksInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "roadWorksInformation", 
								typeName: "FloatingCarData.RoadWorksInformation", 
								fieldMember: "roadWorksInformation", 
								fieldType: "RoadWorksInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("roadWorksInformation");
					}
					else {
						roadWorksInformation = null;
					}

					if (dec.HasStartTag("rescueInformation", false)) {
						try {
							var _value = new RescueInformation();
							dec.DecodeType(_value, true);
							rescueInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "rescueInformation", 
								typeName: "FloatingCarData.RescueInformation", 
								fieldMember: "rescueInformation", 
								fieldType: "RescueInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("rescueInformation");
					}
					else {
						rescueInformation = null;
					}

					if (dec.HasStartTag("emergencyInformation", false)) {
						try {
							var _value = new EmergencyInformation();
							dec.DecodeType(_value, true);
							emergencyInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "emergencyInformation", 
								typeName: "FloatingCarData.EmergencyInformation", 
								fieldMember: "emergencyInformation", 
								fieldType: "EmergencyInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("emergencyInformation");
					}
					else {
						emergencyInformation = null;
					}

					if (dec.HasStartTag("safetyCarInformation", false)) {
						try {
							var _value = new SafetyCarInformation();
							dec.DecodeType(_value, true);
							safetyCarInformation = _value;
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "safetyCarInformation", 
								typeName: "FloatingCarData.SafetyCarInformation", 
								fieldMember: "safetyCarInformation", 
								fieldType: "SafetyCarInformation",
								isElementType: false);
					  throw;
					}
						dec.EndTag("safetyCarInformation");
					}
					else {
						safetyCarInformation = null;
					}

					if (dec.HasStartTag("convoyId", false)) {
						try {
							convoyId = dec.DecodeString();
						}
						catch (Exception e) {
							Asn1Exception.AppendContext(
								e,
								fieldName: "convoyId", 
								typeName: "string", 
								fieldMember: "convoyId", 
								fieldType: "IA5String",
								isElementType: false);
					  throw;
					}
						dec.EndTag("convoyId");
					}
					else {
						convoyId = null;
					}

				// Any child elements left after the known fields are skipped one by one, so the
				// closing tag below is the next item read.
				while (dec.HasMoreItems()) {
					dec.SkipElement(dec.StartTag());
				}
			if (!decodeContentOnly)
				dec.EndTag("VehicleInformation");
			}
			catch (Asn1Exception e) {
				// Only Asn1Exception instances receive the record-level context here. Exceptions
				// of other types propagate without it.
				Asn1Exception.AppendContext(
					e,
					fieldName: "", 
					typeName: "VehicleInformation", 
					fieldMember: null, 
					fieldType: "VehicleInformation",
					isElementType: false);
			  throw;
			}
		}
		#endregion

		#endregion
	}
}
#pragma warning restore 219
#pragma warning restore 1591
