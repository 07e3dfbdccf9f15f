/*
 * Holds one DSI record: 24 optional numeric fields plus a nested Location, covering items such as
 * vehicle category, identifiers, direction, speed, distance to the stop line, schedule accuracy,
 * run data and a timestamp. The class converts that record to and from ASN.1 forms. Validate
 * checks each present field against its declared range. EncodePer and DecodePer write and read
 * packed PER bits behind one extension bit and a 24-bit presence mask, and EncodeXer and DecodeXer
 * do the same with XML elements. PrintAsn1ValueNotation renders readable value notation with named
 * numbers. Every method walks the fields in one fixed order, which the presence mask and the XML
 * reader depend on, and every failure is rethrown with field-level and then DSI-level context
 * appended.
 */
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
	using System;
	using System.Collections.Generic;
	using System.Numerics;
	using System.Runtime.Serialization;

	using Lanviria.Asn1;

	/// <summary>
	/// Every component is nullable, and null always means the optional field is absent: it gets no
	/// presence bit in PER, no XML element in XER and no entry in value notation. The DataMember
	/// names repeat the property names exactly, so data contract serialization uses the same field
	/// names as the ASN.1 codecs.
	/// </summary>
	[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="DSI")]
	[Serializable]
	public class DSI : BaseType 
	{

		#region Components

		/// <summary>
		/// Optional; Validate allows 0..127 and PER writes it in 7 bits, which hold exactly that
		/// range. In value notation 0 prints as noInformation and any other value as the number.
		/// </summary>
		[DataMember(Name="detectorId")]
		public int? detectorId
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99, and PER writes it in 7 bits because 99 is below 128.
		/// The named codes are in vehicleCategoryNumbers; for example 1 prints as bus, 99 as
		/// unknownVehicle and 50 as the plain number.
		/// </summary>
		[DataMember(Name="vehicleCategory")]
		public int? vehicleCategory
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..9999, and PER uses 14 bits because 8192 &lt; 9999 &lt;
		/// 16384. The value 0 is the noInformation marker.
		/// </summary>
		[DataMember(Name="publicTransportId")]
		public int? publicTransportId
		{
			get;
			set;
		}

		/// <summary>
		/// Same range and encoding as publicTransportId: 0..9999 in 14 bits, with 0 meaning
		/// noInformation.
		/// </summary>
		[DataMember(Name="vehicleOnDutyId")]
		public int? vehicleOnDutyId
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..255, a full octet. In aligned PER it is padded to an octet
		/// boundary first, and the decoder skips the same padding.
		/// </summary>
		[DataMember(Name="companyId")]
		public int? companyId
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..32767, which is 2^15 - 1, so PER writes exactly 15 bits.
		/// The value 0 is noInformation.
		/// </summary>
		[DataMember(Name="vehicleId")]
		public int? vehicleId
		{
			get;
			set;
		}

		/// <summary>
		/// Optional octet field, 0..255, padded in aligned PER. Only 0 and 201..203 have names
		/// (noInformation, right, left, straight); every other valid value prints as a number.
		/// </summary>
		[DataMember(Name="direction")]
		public int? direction
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Codes 0..4 are named in
		/// vehicleStateNumbers.
		/// </summary>
		[DataMember(Name="vehicleState")]
		public int? vehicleState
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Codes 0..4 are named in
		/// priorityClassNumbers.
		/// </summary>
		[DataMember(Name="priorityClass")]
		public int? priorityClass
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Codes 0..4 are named in
		/// accuracyClassNumbers.
		/// </summary>
		[DataMember(Name="accuracyClass")]
		public int? accuracyClass
		{
			get;
			set;
		}

		/// <summary>
		/// Optional signed long in -3600..3600. PER writes value + 3600 in 13 bits. The
		/// noInformation marker is the top value 3600, not 0, so 0 is an ordinary value here.
		/// </summary>
		[DataMember(Name="accuracy")]
		public long? accuracy
		{
			get;
			set;
		}

		/// <summary>
		/// Optional octet field, 0..255, padded in aligned PER. The value 0 is noInformation.
		/// </summary>
		[DataMember(Name="vehicleLength")]
		public int? vehicleLength
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Here the top value 99 is the
		/// noInformation marker, so a speed of 0 is an ordinary value.
		/// </summary>
		[DataMember(Name="vehicleSpeed")]
		public int? vehicleSpeed
		{
			get;
			set;
		}

		/// <summary>
		/// Optional signed long in -99..9999, so values below zero are allowed. PER writes value +
		/// 99 in 14 bits, and the top value 9999 means noInformation.
		/// </summary>
		[DataMember(Name="distanceToStopLine")]
		public long? distanceToStopLine
		{
			get;
			set;
		}

		/// <summary>
		/// Optional octet field, 0..255, padded in aligned PER. The top value 255 is noInformation,
		/// so 0 is an ordinary value.
		/// </summary>
		[DataMember(Name="passingTimeStopLine")]
		public int? passingTimeStopLine
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..9999 and PER uses 14 bits. The value 0 is noInformation.
		/// </summary>
		[DataMember(Name="runNumber")]
		public int? runNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Codes 0..13 are named in
		/// runCategoryNumbers, and 14..99 pass Validate but print as plain numbers.
		/// </summary>
		[DataMember(Name="runCategory")]
		public int? runCategory
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Only 0..2 are named.
		/// </summary>
		[DataMember(Name="routePublicTransport")]
		public int? routePublicTransport
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..99 and PER uses 7 bits. Only 0..3 are named.
		/// </summary>
		[DataMember(Name="notificationType")]
		public int? notificationType
		{
			get;
			set;
		}

		/// <summary>
		/// Optional; Validate allows 0..32767, and PER uses 15 bits like vehicleId. The value 0 is
		/// noInformation.
		/// </summary>
		[DataMember(Name="codingDetectorId")]
		public int? codingDetectorId
		{
			get;
			set;
		}

		/// <summary>
		/// The only reference-typed component. Validation, encoding, decoding, printing and
		/// comparison are all handed to Location's own methods, and null means the field is absent.
		/// </summary>
		[DataMember(Name="location")]
		public Location location
		{
			get;
			set;
		}

		/// <summary>
		/// Optional long in 0..2^42 - 1, written in 42 bits, with TimestampIts as its ASN.1 type
		/// name in error context. Only 0 and 1 have names in value notation.
		/// </summary>
		[DataMember(Name="date")]
		public long? date
		{
			get;
			set;
		}

		/// <summary>
		/// Optional and without bounds: Validate accepts any int, and PER writes it in the
		/// unconstrained integer form, whose size depends on the value.
		/// </summary>
		[DataMember(Name="spare23")]
		public int? spare23
		{
			get;
			set;
		}

		/// <summary>
		/// Same as spare23: no bounds, and PER uses the unconstrained integer form.
		/// </summary>
		[DataMember(Name="spare24")]
		public int? spare24
		{
			get;
			set;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Compares the fields in declaration order and returns false at the first difference. Two
		/// instances are equal only when they have the same set of present fields and every present
		/// value matches. A field that is absent on one side and present on the other counts as a
		/// difference even when the present value is 0.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null) {
				return false ;
			}
			// When both references are the same object, the 24 field comparisons are skipped.
			if (object.ReferenceEquals(this, right)) {
				return true ;
			}
			// The runtime types must match exactly, so a subclass instance never equals a plain
			// DSI. This check also guarantees that the as-cast below yields a non-null
			// rightObject.
			if (this.GetType() != right.GetType()) {
				return false ;
			}
			DSI rightObject = right as DSI;

			if (this.detectorId != null) {
				// GetValueOrDefault turns a missing right value into 0, so the second clause is
				// what rejects a present left value against an absent right one. Example: left
				// detectorId 0 and right null give 0 == 0, but true != false, so the result is
				// false. Every nullable field below uses this same pattern.
				if (!(this.detectorId.GetValueOrDefault().Equals(rightObject.detectorId.GetValueOrDefault()) && (this.detectorId != null) == (rightObject.detectorId != null))) {
					return false ;
				}
			}
			else if (rightObject.detectorId != null) {
				// Left absent and right present is also a mismatch; only both-absent passes
				// without comparing values.
				return false ;
			}

			if (this.vehicleCategory != null) {
				if (!(this.vehicleCategory.GetValueOrDefault().Equals(rightObject.vehicleCategory.GetValueOrDefault()) && (this.vehicleCategory != null) == (rightObject.vehicleCategory != null))) {
					return false ;
				}
			}
			else if (rightObject.vehicleCategory != null) {
				return false ;
			}

			if (this.publicTransportId != null) {
				if (!(this.publicTransportId.GetValueOrDefault().Equals(rightObject.publicTransportId.GetValueOrDefault()) && (this.publicTransportId != null) == (rightObject.publicTransportId != null))) {
					return false ;
				}
			}
			else if (rightObject.publicTransportId != null) {
				return false ;
			}

			if (this.vehicleOnDutyId != null) {
				if (!(this.vehicleOnDutyId.GetValueOrDefault().Equals(rightObject.vehicleOnDutyId.GetValueOrDefault()) && (this.vehicleOnDutyId != null) == (rightObject.vehicleOnDutyId != null))) {
					return false ;
				}
			}
			else if (rightObject.vehicleOnDutyId != null) {
				return false ;
			}

			if (this.companyId != null) {
				if (!(this.companyId.GetValueOrDefault().Equals(rightObject.companyId.GetValueOrDefault()) && (this.companyId != null) == (rightObject.companyId != null))) {
					return false ;
				}
			}
			else if (rightObject.companyId != null) {
				return false ;
			}

			if (this.vehicleId != null) {
				if (!(this.vehicleId.GetValueOrDefault().Equals(rightObject.vehicleId.GetValueOrDefault()) && (this.vehicleId != null) == (rightObject.vehicleId != null))) {
					return false ;
				}
			}
			else if (rightObject.vehicleId != null) {
				return false ;
			}

			if (this.direction != null) {
				if (!(this.direction.GetValueOrDefault().Equals(rightObject.direction.GetValueOrDefault()) && (this.direction != null) == (rightObject.direction != null))) {
					return false ;
				}
			}
			else if (rightObject.direction != null) {
				return false ;
			}

			if (this.vehicleState != null) {
				if (!(this.vehicleState.GetValueOrDefault().Equals(rightObject.vehicleState.GetValueOrDefault()) && (this.vehicleState != null) == (rightObject.vehicleState != null))) {
					return false ;
				}
			}
			else if (rightObject.vehicleState != null) {
				return false ;
			}

			if (this.priorityClass != null) {
				if (!(this.priorityClass.GetValueOrDefault().Equals(rightObject.priorityClass.GetValueOrDefault()) && (this.priorityClass != null) == (rightObject.priorityClass != null))) {
					return false ;
				}
			}
			else if (rightObject.priorityClass != null) {
				return false ;
			}

			if (this.accuracyClass != null) {
				if (!(this.accuracyClass.GetValueOrDefault().Equals(rightObject.accuracyClass.GetValueOrDefault()) && (this.accuracyClass != null) == (rightObject.accuracyClass != null))) {
					return false ;
				}
			}
			else if (rightObject.accuracyClass != null) {
				return false ;
			}

			if (this.accuracy != null) {
				if (!(this.accuracy.GetValueOrDefault().Equals(rightObject.accuracy.GetValueOrDefault()) && (this.accuracy != null) == (rightObject.accuracy != null))) {
					return false ;
				}
			}
			else if (rightObject.accuracy != null) {
				return false ;
			}

			if (this.vehicleLength != null) {
				if (!(this.vehicleLength.GetValueOrDefault().Equals(rightObject.vehicleLength.GetValueOrDefault()) && (this.vehicleLength != null) == (rightObject.vehicleLength != null))) {
					return false ;
				}
			}
			else if (rightObject.vehicleLength != null) {
				return false ;
			}

			if (this.vehicleSpeed != null) {
				if (!(this.vehicleSpeed.GetValueOrDefault().Equals(rightObject.vehicleSpeed.GetValueOrDefault()) && (this.vehicleSpeed != null) == (rightObject.vehicleSpeed != null))) {
					return false ;
				}
			}
			else if (rightObject.vehicleSpeed != null) {
				return false ;
			}

			if (this.distanceToStopLine != null) {
				if (!(this.distanceToStopLine.GetValueOrDefault().Equals(rightObject.distanceToStopLine.GetValueOrDefault()) && (this.distanceToStopLine != null) == (rightObject.distanceToStopLine != null))) {
					return false ;
				}
			}
			else if (rightObject.distanceToStopLine != null) {
				return false ;
			}

			if (this.passingTimeStopLine != null) {
				if (!(this.passingTimeStopLine.GetValueOrDefault().Equals(rightObject.passingTimeStopLine.GetValueOrDefault()) && (this.passingTimeStopLine != null) == (rightObject.passingTimeStopLine != null))) {
					return false ;
				}
			}
			else if (rightObject.passingTimeStopLine != null) {
				return false ;
			}

			if (this.runNumber != null) {
				if (!(this.runNumber.GetValueOrDefault().Equals(rightObject.runNumber.GetValueOrDefault()) && (this.runNumber != null) == (rightObject.runNumber != null))) {
					return false ;
				}
			}
			else if (rightObject.runNumber != null) {
				return false ;
			}

			if (this.runCategory != null) {
				if (!(this.runCategory.GetValueOrDefault().Equals(rightObject.runCategory.GetValueOrDefault()) && (this.runCategory != null) == (rightObject.runCategory != null))) {
					return false ;
				}
			}
			else if (rightObject.runCategory != null) {
				return false ;
			}

			if (this.routePublicTransport != null) {
				if (!(this.routePublicTransport.GetValueOrDefault().Equals(rightObject.routePublicTransport.GetValueOrDefault()) && (this.routePublicTransport != null) == (rightObject.routePublicTransport != null))) {
					return false ;
				}
			}
			else if (rightObject.routePublicTransport != null) {
				return false ;
			}

			if (this.notificationType != null) {
				if (!(this.notificationType.GetValueOrDefault().Equals(rightObject.notificationType.GetValueOrDefault()) && (this.notificationType != null) == (rightObject.notificationType != null))) {
					return false ;
				}
			}
			else if (rightObject.notificationType != null) {
				return false ;
			}

			if (this.codingDetectorId != null) {
				if (!(this.codingDetectorId.GetValueOrDefault().Equals(rightObject.codingDetectorId.GetValueOrDefault()) && (this.codingDetectorId != null) == (rightObject.codingDetectorId != null))) {
					return false ;
				}
			}
			else if (rightObject.codingDetectorId != null) {
				return false ;
			}

			// location is compared through Location.Equals instead of the nullable-value pattern,
			// because it is a reference type.
			if (this.location != null) {
				if (!this.location.Equals(rightObject.location)) {
					return false ;
				}
			}
			else if (rightObject.location != null) {
				return false ;
			}

			if (this.date != null) {
				if (!(this.date.GetValueOrDefault().Equals(rightObject.date.GetValueOrDefault()) && (this.date != null) == (rightObject.date != null))) {
					return false ;
				}
			}
			else if (rightObject.date != null) {
				return false ;
			}

			if (this.spare23 != null) {
				if (!(this.spare23.GetValueOrDefault().Equals(rightObject.spare23.GetValueOrDefault()) && (this.spare23 != null) == (rightObject.spare23 != null))) {
					return false ;
				}
			}
			else if (rightObject.spare23 != null) {
				return false ;
			}

			if (this.spare24 != null) {
				if (!(this.spare24.GetValueOrDefault().Equals(rightObject.spare24.GetValueOrDefault()) && (this.spare24 != null) == (rightObject.spare24 != null))) {
					return false ;
				}
			}
			else if (rightObject.spare24 != null) {
				return false ;
			}

			// Reached only after all 24 fields have passed.
			return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in the hash of every present field. Absent
		/// fields add nothing, so two instances that Equals accepts (same present fields, same
		/// values) always get the same hash. XOR ignores order, so two same-typed fields with
		/// swapped values hash alike; Equals still tells them apart.
		/// </summary>
		public override int GetHashCode() {
			// Seeding with the type hash keeps this consistent with the exact type test in Equals.
			int hash = this.GetType().GetHashCode();
			if (this.detectorId != null) {
				hash ^= this.detectorId.GetHashCode();
			}
			if (this.vehicleCategory != null) {
				hash ^= this.vehicleCategory.GetHashCode();
			}
			if (this.publicTransportId != null) {
				hash ^= this.publicTransportId.GetHashCode();
			}
			if (this.vehicleOnDutyId != null) {
				hash ^= this.vehicleOnDutyId.GetHashCode();
			}
			if (this.companyId != null) {
				hash ^= this.companyId.GetHashCode();
			}
			if (this.vehicleId != null) {
				hash ^= this.vehicleId.GetHashCode();
			}
			if (this.direction != null) {
				hash ^= this.direction.GetHashCode();
			}
			if (this.vehicleState != null) {
				hash ^= this.vehicleState.GetHashCode();
			}
			if (this.priorityClass != null) {
				hash ^= this.priorityClass.GetHashCode();
			}
			if (this.accuracyClass != null) {
				hash ^= this.accuracyClass.GetHashCode();
			}
			if (this.accuracy != null) {
				hash ^= this.accuracy.GetHashCode();
			}
			if (this.vehicleLength != null) {
				hash ^= this.vehicleLength.GetHashCode();
			}
			if (this.vehicleSpeed != null) {
				hash ^= this.vehicleSpeed.GetHashCode();
			}
			if (this.distanceToStopLine != null) {
				hash ^= this.distanceToStopLine.GetHashCode();
			}
			if (this.passingTimeStopLine != null) {
				hash ^= this.passingTimeStopLine.GetHashCode();
			}
			if (this.runNumber != null) {
				hash ^= this.runNumber.GetHashCode();
			}
			if (this.runCategory != null) {
				hash ^= this.runCategory.GetHashCode();
			}
			if (this.routePublicTransport != null) {
				hash ^= this.routePublicTransport.GetHashCode();
			}
			if (this.notificationType != null) {
				hash ^= this.notificationType.GetHashCode();
			}
			if (this.codingDetectorId != null) {
				hash ^= this.codingDetectorId.GetHashCode();
			}
			// location contributes through Location.GetHashCode, which pairs with the
			// Location.Equals call in Equals.
			if (this.location != null) {
				hash ^= this.location.GetHashCode();
			}
			if (this.date != null) {
				hash ^= this.date.GetHashCode();
			}
			if (this.spare23 != null) {
				hash ^= this.spare23.GetHashCode();
			}
			if (this.spare24 != null) {
				hash ^= this.spare24.GetHashCode();
			}
			return hash;
		}

		/// <summary>
		/// Returns the ASN.1 type name, the same text used as the XER wrapper element and as the
		/// type in exception context.
		/// </summary>
		public override string GetAsn1TypeName() {
			return "DSI";
		}

		/// <summary>
		/// Checks only present fields, each against an inclusive lower and upper bound, and throws
		/// Asn1ConstraintException at the first value out of range. Absent fields always pass, so a
		/// DSI with every field null is valid. Fields are checked in declaration order, so when two
		/// fields are out of range the earlier one is reported.
		/// </summary>
		public override void Validate() {
			try {
				// Each field has its own try so that its catch can tag the exception with that
				// field's name and types before the outer catch adds DSI. throw; rethrows the same
				// exception object and keeps its original stack trace.
				try {
					if (this.detectorId != null) {
						// Lower and upper bounds are separate tests but throw the same exception
						// kind; for example detectorId -1 fails here and 128 fails on the next
						// test.
						if (this.detectorId.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.detectorId.Value > (int)127) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "detectorId.Value", "int", "detectorId", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleCategory != null) {
						if (this.vehicleCategory.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.vehicleCategory.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleCategory.Value", "int", "vehicleCategory", "INTEGER", false);
					throw;
				}
				try {
					if (this.publicTransportId != null) {
						if (this.publicTransportId.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.publicTransportId.Value > (int)9999) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "publicTransportId.Value", "int", "publicTransportId", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleOnDutyId != null) {
						if (this.vehicleOnDutyId.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.vehicleOnDutyId.Value > (int)9999) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleOnDutyId.Value", "int", "vehicleOnDutyId", "INTEGER", false);
					throw;
				}
				try {
					if (this.companyId != null) {
						if (this.companyId.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.companyId.Value > (int)255) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "companyId.Value", "int", "companyId", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleId != null) {
						if (this.vehicleId.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.vehicleId.Value > (int)32767) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleId.Value", "int", "vehicleId", "INTEGER", false);
					throw;
				}
				try {
					if (this.direction != null) {
						if (this.direction.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.direction.Value > (int)255) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "direction.Value", "int", "direction", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleState != null) {
						if (this.vehicleState.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.vehicleState.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleState.Value", "int", "vehicleState", "INTEGER", false);
					throw;
				}
				try {
					if (this.priorityClass != null) {
						if (this.priorityClass.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.priorityClass.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "priorityClass.Value", "int", "priorityClass", "INTEGER", false);
					throw;
				}
				try {
					if (this.accuracyClass != null) {
						if (this.accuracyClass.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.accuracyClass.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "accuracyClass.Value", "int", "accuracyClass", "INTEGER", false);
					throw;
				}
				try {
					if (this.accuracy != null) {
						// accuracy is one of the two fields allowed below zero: -3600 passes and
						// -3601 throws.
						if (this.accuracy.Value < (long)-3600) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.accuracy.Value > (long)3600) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "accuracy.Value", "long", "accuracy", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleLength != null) {
						if (this.vehicleLength.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.vehicleLength.Value > (int)255) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleLength.Value", "int", "vehicleLength", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleSpeed != null) {
						if (this.vehicleSpeed.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.vehicleSpeed.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleSpeed.Value", "int", "vehicleSpeed", "INTEGER", false);
					throw;
				}
				try {
					if (this.distanceToStopLine != null) {
						// distanceToStopLine accepts -99..9999; for example -100 throws and 9999,
						// the noInformation value, passes.
						if (this.distanceToStopLine.Value < (long)-99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.distanceToStopLine.Value > (long)9999) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "distanceToStopLine.Value", "long", "distanceToStopLine", "INTEGER", false);
					throw;
				}
				try {
					if (this.passingTimeStopLine != null) {
						if (this.passingTimeStopLine.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.passingTimeStopLine.Value > (int)255) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "passingTimeStopLine.Value", "int", "passingTimeStopLine", "INTEGER", false);
					throw;
				}
				try {
					if (this.runNumber != null) {
						if (this.runNumber.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.runNumber.Value > (int)9999) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "runNumber.Value", "int", "runNumber", "INTEGER", false);
					throw;
				}
				try {
					if (this.runCategory != null) {
						if (this.runCategory.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.runCategory.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "runCategory.Value", "int", "runCategory", "INTEGER", false);
					throw;
				}
				try {
					if (this.routePublicTransport != null) {
						if (this.routePublicTransport.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.routePublicTransport.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "routePublicTransport.Value", "int", "routePublicTransport", "INTEGER", false);
					throw;
				}
				try {
					if (this.notificationType != null) {
						if (this.notificationType.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.notificationType.Value > (int)99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "notificationType.Value", "int", "notificationType", "INTEGER", false);
					throw;
				}
				try {
					if (this.codingDetectorId != null) {
						if (this.codingDetectorId.Value < (int)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.codingDetectorId.Value > (int)32767) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "codingDetectorId.Value", "int", "codingDetectorId", "INTEGER", false);
					throw;
				}
				try {
					// location is checked by its own Validate, and any exception from inside it
					// gets the location context added here.
					if (this.location != null) {
						this.location.Validate();
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
					throw;
				}
				try {
					if (this.date != null) {
						if (this.date.Value < (long)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						// 4398046511103 is 2^42 - 1, the largest value that fits the 42 bits
						// EncodePer uses for date.
						if (this.date.Value > (long)4398046511103L) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "date.Value", "long", "date", "TimestampIts", false);
					throw;
				}
				try {
					// spare23 and spare24 carry no bounds, so any int passes; their PER form is
					// unconstrained to match.
					if (this.spare23 != null) {
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "spare23.Value", "int", "spare23", "INTEGER", false);
					throw;
				}
				try {
					if (this.spare24 != null) {
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "spare24.Value", "int", "spare24", "INTEGER", false);
					throw;
				}
			}
			catch (Exception ex) {
				// Outer catch adds the DSI-level context on top of whatever field-level context
				// was appended inside, then rethrows.
				Asn1Exception.AppendContext(ex, "", "DSI", null, "DSI", false);
				throw;
			}
		}

        /// <summary>
        /// Builds a new DSI carrying every field over. The int? and long? fields are value types,
        /// so the new object's fields can be changed without affecting this one. location alone
        /// goes through CopyUtil.CopyType instead of plain assignment.
        /// </summary>
        public override object Copy()
        {
            return new DSI
            {
                detectorId = this.detectorId,
                vehicleCategory = this.vehicleCategory,
                publicTransportId = this.publicTransportId,
                vehicleOnDutyId = this.vehicleOnDutyId,
                companyId = this.companyId,
                vehicleId = this.vehicleId,
                direction = this.direction,
                vehicleState = this.vehicleState,
                priorityClass = this.priorityClass,
                accuracyClass = this.accuracyClass,
                accuracy = this.accuracy,
                vehicleLength = this.vehicleLength,
                vehicleSpeed = this.vehicleSpeed,
                distanceToStopLine = this.distanceToStopLine,
                passingTimeStopLine = this.passingTimeStopLine,
                runNumber = this.runNumber,
                runCategory = this.runCategory,
                routePublicTransport = this.routePublicTransport,
                notificationType = this.notificationType,
                codingDetectorId = this.codingDetectorId,
                location = Lanviria.Asn1.Internal.CopyUtil.CopyType<Location>(this.location),
                date = this.date,
                spare23 = this.spare23,
                spare24 = this.spare24,
            }
            ;
        }

        /// <summary>
        /// Writes ASN.1 value notation for this DSI: a constructed value listing each present field
        /// as its name followed by its value, in declaration order and separated by commas. Known
        /// code values are written as their names, any other value as the plain number, and absent
        /// fields are left out.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				// bFirst stays true until the first present field is written, so no comma comes
				// before the first entry and a comma ends the line of every entry that has a
				// successor.
				bool bFirst = true ;
				prt.BeginConstructedValue();
				int? _detectorId = this.detectorId;
				if ( _detectorId != null ) {
					// detectorId is the first field, so bFirst is always true at this point and a
					// bare line break is enough.
					prt.WriteLine();
					bFirst = false;
					prt.Write("detectorId ");
					// Only 0 has a name for detectorId; a value such as 12 prints as 12.
					if ( _detectorId == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_detectorId);
					}
				}
				int? _vehicleCategory = this.vehicleCategory;
				if ( _vehicleCategory != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("vehicleCategory ");
					// Values outside the named set fall to default and print as numbers; for
					// example 50 prints as 50, while 99 prints as unknownVehicle.
					switch ( _vehicleCategory ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("bus");
						break;
					case 2:
						prt.Write("tram");
						break;
					case 3:
						prt.Write("police");
						break;
					case 4:
						prt.Write("fireBrigade");
						break;
					case 5:
						prt.Write("ambulance");
						break;
					case 6:
						prt.Write("collectiveTransport");
						break;
					case 7:
						prt.Write("taxi");
						break;
					case 99:
						prt.Write("unknownVehicle");
						break;
					default:
						prt.Write((int)_vehicleCategory);
						break;
					}
				}
				int? _publicTransportId = this.publicTransportId;
				if ( _publicTransportId != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("publicTransportId ");
					if ( _publicTransportId == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_publicTransportId);
					}
				}
				int? _vehicleOnDutyId = this.vehicleOnDutyId;
				if ( _vehicleOnDutyId != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("vehicleOnDutyId ");
					if ( _vehicleOnDutyId == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_vehicleOnDutyId);
					}
				}
				int? _companyId = this.companyId;
				if ( _companyId != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("companyId ");
					if ( _companyId == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_companyId);
					}
				}
				int? _vehicleId = this.vehicleId;
				if ( _vehicleId != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("vehicleId ");
					if ( _vehicleId == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_vehicleId);
					}
				}
				int? _direction = this.direction;
				if ( _direction != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("direction ");
					// Only 0 and 201..203 have names, so 1..200 and 204..255 print numerically.
					switch ( _direction ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 201:
						prt.Write("right");
						break;
					case 202:
						prt.Write("left");
						break;
					case 203:
						prt.Write("straight");
						break;
					default:
						prt.Write((int)_direction);
						break;
					}
				}
				int? _vehicleState = this.vehicleState;
				if ( _vehicleState != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("vehicleState ");
					switch ( _vehicleState ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("driving");
						break;
					case 2:
						prt.Write("stopping");
						break;
					case 3:
						prt.Write("departureNotification");
						break;
					case 4:
						prt.Write("standstill");
						break;
					default:
						prt.Write((int)_vehicleState);
						break;
					}
				}
				int? _priorityClass = this.priorityClass;
				if ( _priorityClass != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("priorityClass ");
					switch ( _priorityClass ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("noPriority");
						break;
					case 2:
						prt.Write("preconditioned");
						break;
					case 3:
						prt.Write("absolutePriority");
						break;
					case 4:
						prt.Write("beaconSirene");
						break;
					default:
						prt.Write((int)_priorityClass);
						break;
					}
				}
				int? _accuracyClass = this.accuracyClass;
				if ( _accuracyClass != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("accuracyClass ");
					switch ( _accuracyClass ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("tooLate");
						break;
					case 2:
						prt.Write("onTime");
						break;
					case 3:
						prt.Write("tooEarly");
						break;
					case 4:
						prt.Write("notAccordingToSchedule");
						break;
					default:
						prt.Write((int)_accuracyClass);
						break;
					}
				}
				long? _accuracy = this.accuracy;
				if ( _accuracy != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("accuracy ");
					// For accuracy the noInformation marker is 3600, the top of the range; an
					// accuracy of 0 prints as 0.
					if ( _accuracy == 3600 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((long)_accuracy);
					}
				}
				int? _vehicleLength = this.vehicleLength;
				if ( _vehicleLength != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("vehicleLength ");
					if ( _vehicleLength == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_vehicleLength);
					}
				}
				int? _vehicleSpeed = this.vehicleSpeed;
				if ( _vehicleSpeed != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("vehicleSpeed ");
					// vehicleSpeed marks noInformation with 99, its top value, not with 0.
					if ( _vehicleSpeed == 99 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_vehicleSpeed);
					}
				}
				long? _distanceToStopLine = this.distanceToStopLine;
				if ( _distanceToStopLine != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("distanceToStopLine ");
					// distanceToStopLine marks noInformation with 9999, its top value, so negative
					// and zero distances print as numbers.
					if ( _distanceToStopLine == 9999 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((long)_distanceToStopLine);
					}
				}
				int? _passingTimeStopLine = this.passingTimeStopLine;
				if ( _passingTimeStopLine != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("passingTimeStopLine ");
					// passingTimeStopLine marks noInformation with 255, its top value.
					if ( _passingTimeStopLine == 255 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_passingTimeStopLine);
					}
				}
				int? _runNumber = this.runNumber;
				if ( _runNumber != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("runNumber ");
					if ( _runNumber == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_runNumber);
					}
				}
				int? _runCategory = this.runCategory;
				if ( _runCategory != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("runCategory ");
					switch ( _runCategory ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("reinforcementRun1");
						break;
					case 2:
						prt.Write("reinforcementRun2");
						break;
					case 3:
						prt.Write("reinforcementRun3");
						break;
					case 4:
						prt.Write("reinforcementRun4");
						break;
					case 5:
						prt.Write("reinforcementRun5");
						break;
					case 6:
						prt.Write("reinforcementRun6");
						break;
					case 7:
						prt.Write("reinforcementRun7");
						break;
					case 8:
						prt.Write("reinforcementRun8");
						break;
					case 9:
						prt.Write("reinforcementRun9");
						break;
					case 10:
						prt.Write("scheduledRun");
						break;
					case 11:
						prt.Write("materialRun");
						break;
					case 12:
						prt.Write("rideIn");
						break;
					case 13:
						prt.Write("rideOut");
						break;
					default:
						prt.Write((int)_runCategory);
						break;
					}
				}
				int? _routePublicTransport = this.routePublicTransport;
				if ( _routePublicTransport != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("routePublicTransport ");
					switch ( _routePublicTransport ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("route1");
						break;
					case 2:
						prt.Write("route2");
						break;
					default:
						prt.Write((int)_routePublicTransport);
						break;
					}
				}
				int? _notificationType = this.notificationType;
				if ( _notificationType != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("notificationType ");
					switch ( _notificationType ) {
					case 0:
						prt.Write("noInformation");
						break;
					case 1:
						prt.Write("entry");
						break;
					case 2:
						prt.Write("exit");
						break;
					case 3:
						prt.Write("notice");
						break;
					default:
						prt.Write((int)_notificationType);
						break;
					}
				}
				int? _codingDetectorId = this.codingDetectorId;
				if ( _codingDetectorId != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("codingDetectorId ");
					if ( _codingDetectorId == 0 ) {
						prt.Write("noInformation");
					}
					else {
						prt.Write((int)_codingDetectorId);
					}
				}
				Location _location = this.location;
				if ( _location != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("location ");
					// The nested Location writes its own content through the same helper.
					prt.PrintContent(_location);
				}
				long? _date = this.date;
				if ( _date != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("date ");
					// Only timestamps 0 and 1 get names; every other date prints as the raw
					// number.
					switch ( _date ) {
					case 0:
						prt.Write("utcStartOf2004");
						break;
					case 1:
						prt.Write("oneMillisecAfterUTCStartOf2004");
						break;
					default:
						prt.Write((long)_date);
						break;
					}
				}
				int? _spare23 = this.spare23;
				if ( _spare23 != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("spare23 ");
					// The spare fields have no named values and always print as numbers.
					prt.Write((int)_spare23);
				}
				int? _spare24 = this.spare24;
				if ( _spare24 != null ) {
					prt.WriteLine(bFirst ? "" : ",");
					bFirst = false;
					prt.Write("spare24 ");
					prt.Write((int)_spare24);
				}
				prt.EndConstructedValue();
			}
			catch ( Exception ) {
				// On any failure the helper's indentation is reset before rethrowing, so the
				// helper does not keep the nesting depth of this unfinished value.
				prt.ResetIndent();
				throw;
			}
		}

        /// <summary>
        /// Writes the PER form: one extension bit, a 24-bit presence mask with one bit per field in
        /// declaration order, then the value of each present field in that same order. Each value
        /// is first checked against the bit width it is written in, and a negative or too-wide
        /// value throws Asn1ConstraintException. The narrower upper limits, such as 99, are checked
        /// by Validate instead. DecodePer reads exactly this layout, so any change to field order,
        /// width or padding has to be made in both.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				// extFlag is always false here, so the extension bit written is 0 and no extension
				// additions follow the root fields.
				bool extFlag = false;
				// Three bytes hold the 24 presence bits, highest bit first: byte 0 covers
				// detectorId..vehicleState, byte 1 covers priorityClass..runNumber and byte 2
				// covers runCategory..spare24. Example: with only detectorId and spare24 present
				// the mask is {0x80, 0x00, 0x01}.
				byte[] imMask = new byte[3];
				enc.Output.WriteBool(extFlag);
				imMask[0] |= (byte)(this.detectorId == null ? 0x00 : 0x80);
				imMask[0] |= (byte)(this.vehicleCategory == null ? 0x00 : 0x40);
				imMask[0] |= (byte)(this.publicTransportId == null ? 0x00 : 0x20);
				imMask[0] |= (byte)(this.vehicleOnDutyId == null ? 0x00 : 0x10);
				imMask[0] |= (byte)(this.companyId == null ? 0x00 : 0x08);
				imMask[0] |= (byte)(this.vehicleId == null ? 0x00 : 0x04);
				imMask[0] |= (byte)(this.direction == null ? 0x00 : 0x02);
				imMask[0] |= (byte)(this.vehicleState == null ? 0x00 : 0x01);
				imMask[1] |= (byte)(this.priorityClass == null ? 0x00 : 0x80);
				imMask[1] |= (byte)(this.accuracyClass == null ? 0x00 : 0x40);
				imMask[1] |= (byte)(this.accuracy == null ? 0x00 : 0x20);
				imMask[1] |= (byte)(this.vehicleLength == null ? 0x00 : 0x10);
				imMask[1] |= (byte)(this.vehicleSpeed == null ? 0x00 : 0x08);
				imMask[1] |= (byte)(this.distanceToStopLine == null ? 0x00 : 0x04);
				imMask[1] |= (byte)(this.passingTimeStopLine == null ? 0x00 : 0x02);
				imMask[1] |= (byte)(this.runNumber == null ? 0x00 : 0x01);
				imMask[2] |= (byte)(this.runCategory == null ? 0x00 : 0x80);
				imMask[2] |= (byte)(this.routePublicTransport == null ? 0x00 : 0x40);
				imMask[2] |= (byte)(this.notificationType == null ? 0x00 : 0x20);
				imMask[2] |= (byte)(this.codingDetectorId == null ? 0x00 : 0x10);
				imMask[2] |= (byte)(this.location == null ? 0x00 : 0x08);
				imMask[2] |= (byte)(this.date == null ? 0x00 : 0x04);
				imMask[2] |= (byte)(this.spare23 == null ? 0x00 : 0x02);
				imMask[2] |= (byte)(this.spare24 == null ? 0x00 : 0x01);
				// All 24 bits are written even when every field is absent, in which case the mask
				// is all zeros and nothing follows it.
				enc.Output.WriteBits(imMask, 0, 24);
				try {
					if (this.detectorId != null) {
						// 7 bits hold 0..127, so this test accepts exactly detectorId's Validate
						// range. For the later 0..99 fields with the same 7-bit test, 100..127
						// still pass here.
						if (enc.BitCount((int)this.detectorId) > 7 || (int)this.detectorId < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.detectorId.ToString());
						}
						// Written in exactly 7 bits, the width the BitCount test above allowed.
						enc.Output.Write7BitInt(this.detectorId.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "detectorId.Value", "int", "detectorId", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleCategory != null) {
						if (enc.BitCount((int)this.vehicleCategory) > 7 || (int)this.vehicleCategory < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleCategory.ToString());
						}
						enc.Output.Write7BitInt(this.vehicleCategory.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleCategory.Value", "int", "vehicleCategory", "INTEGER", false);
					throw;
				}
				try {
					if (this.publicTransportId != null) {
						// 14 bits hold up to 16383, which covers the 0..9999 range with room to
						// spare; values 10000..16383 pass this test but not Validate.
						if (enc.BitCount((int)this.publicTransportId) > 14 || (int)this.publicTransportId < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.publicTransportId.ToString());
						}
						// The value is written unshifted because the lower bound is 0; DecodePer
						// reads it back with lower bound 0.
						enc.EncodeConstrainedInteger((int)this.publicTransportId, 14);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "publicTransportId.Value", "int", "publicTransportId", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleOnDutyId != null) {
						if (enc.BitCount((int)this.vehicleOnDutyId) > 14 || (int)this.vehicleOnDutyId < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleOnDutyId.ToString());
						}
						enc.EncodeConstrainedInteger((int)this.vehicleOnDutyId, 14);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleOnDutyId.Value", "int", "vehicleOnDutyId", "INTEGER", false);
					throw;
				}
				try {
					if (this.companyId != null) {
						// 8 bits hold 0..255, the full declared range of companyId.
						if (enc.BitCount((int)this.companyId) > 8 || (int)this.companyId < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.companyId.ToString());
						}
						// Octet-wide fields are padded to the next octet boundary in aligned mode.
						// DecodePer skips padding for the same four fields: companyId, direction,
						// vehicleLength and passingTimeStopLine.
						if (enc.IsAligned) {
							enc.Output.WritePadding();
						}
						enc.Output.Write8BitInt(this.companyId.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "companyId.Value", "int", "companyId", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleId != null) {
						// 15 bits hold 0..32767, the whole vehicleId range.
						if (enc.BitCount((int)this.vehicleId) > 15 || (int)this.vehicleId < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleId.ToString());
						}
						enc.EncodeConstrainedInteger((int)this.vehicleId, 15);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleId.Value", "int", "vehicleId", "INTEGER", false);
					throw;
				}
				try {
					if (this.direction != null) {
						if (enc.BitCount((int)this.direction) > 8 || (int)this.direction < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.direction.ToString());
						}
						if (enc.IsAligned) {
							enc.Output.WritePadding();
						}
						enc.Output.Write8BitInt(this.direction.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "direction.Value", "int", "direction", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleState != null) {
						if (enc.BitCount((int)this.vehicleState) > 7 || (int)this.vehicleState < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleState.ToString());
						}
						enc.Output.Write7BitInt(this.vehicleState.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleState.Value", "int", "vehicleState", "INTEGER", false);
					throw;
				}
				try {
					if (this.priorityClass != null) {
						if (enc.BitCount((int)this.priorityClass) > 7 || (int)this.priorityClass < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.priorityClass.ToString());
						}
						enc.Output.Write7BitInt(this.priorityClass.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "priorityClass.Value", "int", "priorityClass", "INTEGER", false);
					throw;
				}
				try {
					if (this.accuracyClass != null) {
						if (enc.BitCount((int)this.accuracyClass) > 7 || (int)this.accuracyClass < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.accuracyClass.ToString());
						}
						enc.Output.Write7BitInt(this.accuracyClass.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "accuracyClass.Value", "int", "accuracyClass", "INTEGER", false);
					throw;
				}
				try {
					if (this.accuracy != null) {
						// accuracy is shifted by +3600, so -3600..3600 becomes 0..7200, which
						// needs 13 bits (4096 < 7201 <= 8192). Example: -15 shifts to 3585 and
						// passes, while 4592 shifts to 8192, needs 14 bits and throws. The second
						// test catches values below -3600, whose shifted form would be negative.
						if (enc.BitCount((long)this.accuracy - (long)-3600) > 13 || (long)this.accuracy < (long)-3600) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.accuracy.ToString());
						}
						// The shifted value is what goes on the wire; DecodePer adds the -3600
						// lower bound back.
						enc.EncodeConstrainedLongInteger((long)this.accuracy - (long)-3600, 13);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "accuracy.Value", "long", "accuracy", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleLength != null) {
						if (enc.BitCount((int)this.vehicleLength) > 8 || (int)this.vehicleLength < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleLength.ToString());
						}
						if (enc.IsAligned) {
							enc.Output.WritePadding();
						}
						enc.Output.Write8BitInt(this.vehicleLength.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleLength.Value", "int", "vehicleLength", "INTEGER", false);
					throw;
				}
				try {
					if (this.vehicleSpeed != null) {
						if (enc.BitCount((int)this.vehicleSpeed) > 7 || (int)this.vehicleSpeed < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.vehicleSpeed.ToString());
						}
						enc.Output.Write7BitInt(this.vehicleSpeed.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "vehicleSpeed.Value", "int", "vehicleSpeed", "INTEGER", false);
					throw;
				}
				try {
					if (this.distanceToStopLine != null) {
						// distanceToStopLine is shifted by +99: -99 becomes 0 and 9999 becomes
						// 10098, within the 16383 that 14 bits hold.
						if (enc.BitCount((long)this.distanceToStopLine - (long)-99) > 14 || (long)this.distanceToStopLine < (long)-99) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.distanceToStopLine.ToString());
						}
						// Written shifted; DecodePer undoes the shift with lower bound -99.
						enc.EncodeConstrainedLongInteger((long)this.distanceToStopLine - (long)-99, 14);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "distanceToStopLine.Value", "long", "distanceToStopLine", "INTEGER", false);
					throw;
				}
				try {
					if (this.passingTimeStopLine != null) {
						if (enc.BitCount((int)this.passingTimeStopLine) > 8 || (int)this.passingTimeStopLine < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.passingTimeStopLine.ToString());
						}
						if (enc.IsAligned) {
							enc.Output.WritePadding();
						}
						enc.Output.Write8BitInt(this.passingTimeStopLine.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "passingTimeStopLine.Value", "int", "passingTimeStopLine", "INTEGER", false);
					throw;
				}
				try {
					if (this.runNumber != null) {
						if (enc.BitCount((int)this.runNumber) > 14 || (int)this.runNumber < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.runNumber.ToString());
						}
						enc.EncodeConstrainedInteger((int)this.runNumber, 14);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "runNumber.Value", "int", "runNumber", "INTEGER", false);
					throw;
				}
				try {
					if (this.runCategory != null) {
						if (enc.BitCount((int)this.runCategory) > 7 || (int)this.runCategory < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.runCategory.ToString());
						}
						enc.Output.Write7BitInt(this.runCategory.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "runCategory.Value", "int", "runCategory", "INTEGER", false);
					throw;
				}
				try {
					if (this.routePublicTransport != null) {
						if (enc.BitCount((int)this.routePublicTransport) > 7 || (int)this.routePublicTransport < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.routePublicTransport.ToString());
						}
						enc.Output.Write7BitInt(this.routePublicTransport.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "routePublicTransport.Value", "int", "routePublicTransport", "INTEGER", false);
					throw;
				}
				try {
					if (this.notificationType != null) {
						if (enc.BitCount((int)this.notificationType) > 7 || (int)this.notificationType < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.notificationType.ToString());
						}
						enc.Output.Write7BitInt(this.notificationType.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "notificationType.Value", "int", "notificationType", "INTEGER", false);
					throw;
				}
				try {
					if (this.codingDetectorId != null) {
						if (enc.BitCount((int)this.codingDetectorId) > 15 || (int)this.codingDetectorId < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.codingDetectorId.ToString());
						}
						enc.EncodeConstrainedInteger((int)this.codingDetectorId, 15);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "codingDetectorId.Value", "int", "codingDetectorId", "INTEGER", false);
					throw;
				}
				try {
					if (this.location != null) {
						// location is written with its own PER layout through the encoder,
						// directly after codingDetectorId and before date.
						enc.EncodeType(this.location);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
					throw;
				}
				try {
					if (this.date != null) {
						// date must fit in 42 bits, which allows at most 2^42 - 1 = 4398046511103,
						// the same upper bound Validate uses.
						if (enc.BitCount((long)this.date) > 42 || (long)this.date < (long)0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.date.ToString());
						}
						enc.EncodeConstrainedLongInteger((long)this.date, 42);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "date.Value", "long", "date", "TimestampIts", false);
					throw;
				}
				try {
					if (this.spare23 != null) {
						// The spare fields have no bounds, so they use the unconstrained integer
						// form instead of a fixed width; DecodePer reads them back with
						// DecodeUnconstrainedInteger.
						enc.EncodeUnconstrainedInteger(this.spare23.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "spare23.Value", "int", "spare23", "INTEGER", false);
					throw;
				}
				try {
					if (this.spare24 != null) {
						enc.EncodeUnconstrainedInteger(this.spare24.Value);
					}
				}
				catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "spare24.Value", "int", "spare24", "INTEGER", false);
					throw;
				}
			}
			catch (Exception ex) {
				// Adds DSI context to any failure from the mask or from a field, then rethrows.
				Asn1Exception.AppendContext(ex, "", "DSI", null, "DSI", false);
				throw;
			}
		}

        /// <summary>
        /// Reads the layout EncodePer writes, in this order: the extension bit, the 24-bit mask,
        /// then each field whose bit is set, in declaration order. A field whose bit is clear is
        /// set to null, so decoding into an object that already held values leaves none of them
        /// behind. Reads are bounded only by bit width; for example 7 bits can yield 127 for
        /// vehicleCategory, above the 0..99 range that Validate enforces.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try {
				// The extension bit is read first but acted on only after all root fields, because
				// extension data follows them in the stream.
				bool extFlag = dec.Input.ReadBool();
				byte[] imMask = new byte[3];
				// Exactly 24 bits are read into three bytes, matching the mask EncodePer writes.
				dec.Input.ReadBits(imMask, 24);
				// Each test uses the same byte and bit that EncodePer set for this field; a wrong
				// mask position would shift every later read.
				if ((imMask[0] & 0x80) > 0) {
					try {
						this.detectorId = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "detectorId", "int", "detectorId", "INTEGER", false);
						throw;
					}
				}
				else {
					// An absent field is cleared explicitly instead of keeping any earlier value.
					this.detectorId = null;
				}
				if ((imMask[0] & 0x40) > 0) {
					try {
						this.vehicleCategory = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleCategory", "int", "vehicleCategory", "INTEGER", false);
						throw;
					}
				}
				else {
					this.vehicleCategory = null;
				}
				if ((imMask[0] & 0x20) > 0) {
					try {
						// Reads 14 bits with lower bound 0, mirroring
						// EncodeConstrainedInteger(value, 14).
						this.publicTransportId = (int)dec.DecodeConstrainedInteger(14, 0);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "publicTransportId", "int", "publicTransportId", "INTEGER", false);
						throw;
					}
				}
				else {
					this.publicTransportId = null;
				}
				if ((imMask[0] & 0x10) > 0) {
					try {
						this.vehicleOnDutyId = (int)dec.DecodeConstrainedInteger(14, 0);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleOnDutyId", "int", "vehicleOnDutyId", "INTEGER", false);
						throw;
					}
				}
				else {
					this.vehicleOnDutyId = null;
				}
				if ((imMask[0] & 0x08) > 0) {
					try {
						// Same padding rule as EncodePer for the octet-wide fields; skipping it in
						// aligned mode keeps the read from starting inside the padding.
						if (dec.IsAligned) {
							dec.Input.SkipPadding();
						}
						this.companyId = dec.Input.Read8BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "companyId", "int", "companyId", "INTEGER", false);
						throw;
					}
				}
				else {
					this.companyId = null;
				}
				if ((imMask[0] & 0x04) > 0) {
					try {
						this.vehicleId = (int)dec.DecodeConstrainedInteger(15, 0);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleId", "int", "vehicleId", "INTEGER", false);
						throw;
					}
				}
				else {
					this.vehicleId = null;
				}
				if ((imMask[0] & 0x02) > 0) {
					try {
						if (dec.IsAligned) {
							dec.Input.SkipPadding();
						}
						this.direction = dec.Input.Read8BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "direction", "int", "direction", "INTEGER", false);
						throw;
					}
				}
				else {
					this.direction = null;
				}
				if ((imMask[0] & 0x01) > 0) {
					try {
						this.vehicleState = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleState", "int", "vehicleState", "INTEGER", false);
						throw;
					}
				}
				else {
					this.vehicleState = null;
				}
				if ((imMask[1] & 0x80) > 0) {
					try {
						this.priorityClass = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "priorityClass", "int", "priorityClass", "INTEGER", false);
						throw;
					}
				}
				else {
					this.priorityClass = null;
				}
				if ((imMask[1] & 0x40) > 0) {
					try {
						this.accuracyClass = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "accuracyClass", "int", "accuracyClass", "INTEGER", false);
						throw;
					}
				}
				else {
					this.accuracyClass = null;
				}
				if ((imMask[1] & 0x20) > 0) {
					try {
						// 13 bits plus the -3600 lower bound undo the encoder's shift; a stored
						// 3585 becomes -15.
						this.accuracy = (long)dec.DecodeConstrainedLongInteger(13, -3600);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "accuracy", "long", "accuracy", "INTEGER", false);
						throw;
					}
				}
				else {
					this.accuracy = null;
				}
				if ((imMask[1] & 0x10) > 0) {
					try {
						if (dec.IsAligned) {
							dec.Input.SkipPadding();
						}
						this.vehicleLength = dec.Input.Read8BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleLength", "int", "vehicleLength", "INTEGER", false);
						throw;
					}
				}
				else {
					this.vehicleLength = null;
				}
				if ((imMask[1] & 0x08) > 0) {
					try {
						this.vehicleSpeed = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleSpeed", "int", "vehicleSpeed", "INTEGER", false);
						throw;
					}
				}
				else {
					this.vehicleSpeed = null;
				}
				if ((imMask[1] & 0x04) > 0) {
					try {
						// 14 bits plus lower bound -99: a stored 0 becomes -99 and 10098 becomes
						// 9999.
						this.distanceToStopLine = (long)dec.DecodeConstrainedLongInteger(14, -99);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "distanceToStopLine", "long", "distanceToStopLine", "INTEGER", false);
						throw;
					}
				}
				else {
					this.distanceToStopLine = null;
				}
				if ((imMask[1] & 0x02) > 0) {
					try {
						if (dec.IsAligned) {
							dec.Input.SkipPadding();
						}
						this.passingTimeStopLine = dec.Input.Read8BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "passingTimeStopLine", "int", "passingTimeStopLine", "INTEGER", false);
						throw;
					}
				}
				else {
					this.passingTimeStopLine = null;
				}
				if ((imMask[1] & 0x01) > 0) {
					try {
						this.runNumber = (int)dec.DecodeConstrainedInteger(14, 0);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "runNumber", "int", "runNumber", "INTEGER", false);
						throw;
					}
				}
				else {
					this.runNumber = null;
				}
				if ((imMask[2] & 0x80) > 0) {
					try {
						this.runCategory = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "runCategory", "int", "runCategory", "INTEGER", false);
						throw;
					}
				}
				else {
					this.runCategory = null;
				}
				if ((imMask[2] & 0x40) > 0) {
					try {
						this.routePublicTransport = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "routePublicTransport", "int", "routePublicTransport", "INTEGER", false);
						throw;
					}
				}
				else {
					this.routePublicTransport = null;
				}
				if ((imMask[2] & 0x20) > 0) {
					try {
						this.notificationType = dec.Input.Read7BitInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "notificationType", "int", "notificationType", "INTEGER", false);
						throw;
					}
				}
				else {
					this.notificationType = null;
				}
				if ((imMask[2] & 0x10) > 0) {
					try {
						this.codingDetectorId = (int)dec.DecodeConstrainedInteger(15, 0);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "codingDetectorId", "int", "codingDetectorId", "INTEGER", false);
						throw;
					}
				}
				else {
					this.codingDetectorId = null;
				}
				if ((imMask[2] & 0x08) > 0) {
					try {
						// Location is decoded into a fresh instance and assigned only after it
						// decodes completely, so a failed decode never leaves a half-filled
						// Location in this.location.
						Location _tmp = new Location();
						dec.DecodeType(_tmp);
						this.location = _tmp;
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
						throw;
					}
				}
				else {
					this.location = null;
				}
				if ((imMask[2] & 0x04) > 0) {
					try {
						// A 42-bit timestamp read from lower bound 0, matching EncodePer.
						this.date = (long)dec.DecodeConstrainedLongInteger(42, 0);
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "date", "long", "date", "TimestampIts", false);
						throw;
					}
				}
				else {
					this.date = null;
				}
				if ((imMask[2] & 0x02) > 0) {
					try {
						// Unconstrained form, matching EncodeUnconstrainedInteger on the encoding
						// side.
						this.spare23 = dec.DecodeUnconstrainedInteger();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "spare23", "int", "spare23", "INTEGER", false);
						throw;
					}
				}
				else {
					this.spare23 = null;
				}
				if ((imMask[2] & 0x01) > 0) {
					try {
						this.spare24 = dec.DecodeUnconstrainedInteger();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "spare24", "int", "spare24", "INTEGER", false);
						throw;
					}
				}
				else {
					this.spare24 = null;
				}
				// When the sender set the extension bit, the preamble announcing the extensions is
				// read and each announced extension is skipped instead of being decoded into a
				// field.
				if (extFlag ) {
					int iy;
					byte[] extBits = dec.DecodeExtensionPreamble(out iy);
					dec.SkipUnknownExtensions(extBits, iy, 0); 
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "DSI", null, "DSI", false);
				throw;
			}
		}

        /// <summary>
        /// Writes each present field as an XML element holding its number, in declaration order,
        /// and leaves absent fields out. Unlike value notation, no names are used, so
        /// vehicleCategory 1 is written as 1 rather than bus. When encodeContentOnly is true the
        /// surrounding DSI element is left out, so a caller can wrap the content in its own tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				// The wrapper tag is opened only for a standalone encode; the closing tag at the
				// end follows the same flag, so tags stay balanced.
				if(!encodeContentOnly) enc.StartTag("DSI");
				if ( this.detectorId != null ) {
					try {
						{
							enc.StartTag("detectorId");
							// The value is written without any range check; only Validate enforces
							// the 0..127 limit.
							enc.EncodeInteger(this.detectorId.Value);
							enc.EndTag("detectorId");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "detectorId.Value", "int", "detectorId", "INTEGER", false);
						throw;
					}
				}
				if ( this.vehicleCategory != null ) {
					try {
						{
							enc.StartTag("vehicleCategory");
							enc.EncodeInteger(this.vehicleCategory.Value);
							enc.EndTag("vehicleCategory");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleCategory.Value", "int", "vehicleCategory", "INTEGER", false);
						throw;
					}
				}
				if ( this.publicTransportId != null ) {
					try {
						{
							enc.StartTag("publicTransportId");
							enc.EncodeInteger(this.publicTransportId.Value);
							enc.EndTag("publicTransportId");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "publicTransportId.Value", "int", "publicTransportId", "INTEGER", false);
						throw;
					}
				}
				if ( this.vehicleOnDutyId != null ) {
					try {
						{
							enc.StartTag("vehicleOnDutyId");
							enc.EncodeInteger(this.vehicleOnDutyId.Value);
							enc.EndTag("vehicleOnDutyId");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleOnDutyId.Value", "int", "vehicleOnDutyId", "INTEGER", false);
						throw;
					}
				}
				if ( this.companyId != null ) {
					try {
						{
							enc.StartTag("companyId");
							enc.EncodeInteger(this.companyId.Value);
							enc.EndTag("companyId");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "companyId.Value", "int", "companyId", "INTEGER", false);
						throw;
					}
				}
				if ( this.vehicleId != null ) {
					try {
						{
							enc.StartTag("vehicleId");
							enc.EncodeInteger(this.vehicleId.Value);
							enc.EndTag("vehicleId");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleId.Value", "int", "vehicleId", "INTEGER", false);
						throw;
					}
				}
				if ( this.direction != null ) {
					try {
						{
							enc.StartTag("direction");
							enc.EncodeInteger(this.direction.Value);
							enc.EndTag("direction");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "direction.Value", "int", "direction", "INTEGER", false);
						throw;
					}
				}
				if ( this.vehicleState != null ) {
					try {
						{
							enc.StartTag("vehicleState");
							enc.EncodeInteger(this.vehicleState.Value);
							enc.EndTag("vehicleState");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleState.Value", "int", "vehicleState", "INTEGER", false);
						throw;
					}
				}
				if ( this.priorityClass != null ) {
					try {
						{
							enc.StartTag("priorityClass");
							enc.EncodeInteger(this.priorityClass.Value);
							enc.EndTag("priorityClass");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "priorityClass.Value", "int", "priorityClass", "INTEGER", false);
						throw;
					}
				}
				if ( this.accuracyClass != null ) {
					try {
						{
							enc.StartTag("accuracyClass");
							enc.EncodeInteger(this.accuracyClass.Value);
							enc.EndTag("accuracyClass");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "accuracyClass.Value", "int", "accuracyClass", "INTEGER", false);
						throw;
					}
				}
				if ( this.accuracy != null ) {
					try {
						{
							enc.StartTag("accuracy");
							// accuracy goes through the same EncodeInteger call as the int fields,
							// but with its long value.
							enc.EncodeInteger(this.accuracy.Value);
							enc.EndTag("accuracy");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "accuracy.Value", "long", "accuracy", "INTEGER", false);
						throw;
					}
				}
				if ( this.vehicleLength != null ) {
					try {
						{
							enc.StartTag("vehicleLength");
							enc.EncodeInteger(this.vehicleLength.Value);
							enc.EndTag("vehicleLength");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleLength.Value", "int", "vehicleLength", "INTEGER", false);
						throw;
					}
				}
				if ( this.vehicleSpeed != null ) {
					try {
						{
							enc.StartTag("vehicleSpeed");
							enc.EncodeInteger(this.vehicleSpeed.Value);
							enc.EndTag("vehicleSpeed");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleSpeed.Value", "int", "vehicleSpeed", "INTEGER", false);
						throw;
					}
				}
				if ( this.distanceToStopLine != null ) {
					try {
						{
							enc.StartTag("distanceToStopLine");
							enc.EncodeInteger(this.distanceToStopLine.Value);
							enc.EndTag("distanceToStopLine");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "distanceToStopLine.Value", "long", "distanceToStopLine", "INTEGER", false);
						throw;
					}
				}
				if ( this.passingTimeStopLine != null ) {
					try {
						{
							enc.StartTag("passingTimeStopLine");
							enc.EncodeInteger(this.passingTimeStopLine.Value);
							enc.EndTag("passingTimeStopLine");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "passingTimeStopLine.Value", "int", "passingTimeStopLine", "INTEGER", false);
						throw;
					}
				}
				if ( this.runNumber != null ) {
					try {
						{
							enc.StartTag("runNumber");
							enc.EncodeInteger(this.runNumber.Value);
							enc.EndTag("runNumber");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "runNumber.Value", "int", "runNumber", "INTEGER", false);
						throw;
					}
				}
				if ( this.runCategory != null ) {
					try {
						{
							enc.StartTag("runCategory");
							enc.EncodeInteger(this.runCategory.Value);
							enc.EndTag("runCategory");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "runCategory.Value", "int", "runCategory", "INTEGER", false);
						throw;
					}
				}
				if ( this.routePublicTransport != null ) {
					try {
						{
							enc.StartTag("routePublicTransport");
							enc.EncodeInteger(this.routePublicTransport.Value);
							enc.EndTag("routePublicTransport");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "routePublicTransport.Value", "int", "routePublicTransport", "INTEGER", false);
						throw;
					}
				}
				if ( this.notificationType != null ) {
					try {
						{
							enc.StartTag("notificationType");
							enc.EncodeInteger(this.notificationType.Value);
							enc.EndTag("notificationType");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "notificationType.Value", "int", "notificationType", "INTEGER", false);
						throw;
					}
				}
				if ( this.codingDetectorId != null ) {
					try {
						{
							enc.StartTag("codingDetectorId");
							enc.EncodeInteger(this.codingDetectorId.Value);
							enc.EndTag("codingDetectorId");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "codingDetectorId.Value", "int", "codingDetectorId", "INTEGER", false);
						throw;
					}
				}
				if ( this.location != null ) {
					try {
						// location's own fields become the content of the location element;
						// passing true keeps a second wrapper tag out of the output.
						enc.StartTag("location");
						enc.EncodeType(this.location, true);
						enc.EndTag("location");
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
						throw;
					}
				}
				if ( this.date != null ) {
					try {
						{
							enc.StartTag("date");
							enc.EncodeInteger(this.date.Value);
							enc.EndTag("date");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "date.Value", "long", "date", "TimestampIts", false);
						throw;
					}
				}
				if ( this.spare23 != null ) {
					try {
						{
							enc.StartTag("spare23");
							enc.EncodeInteger(this.spare23.Value);
							enc.EndTag("spare23");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "spare23.Value", "int", "spare23", "INTEGER", false);
						throw;
					}
				}
				if ( this.spare24 != null ) {
					try {
						{
							enc.StartTag("spare24");
							enc.EncodeInteger(this.spare24.Value);
							enc.EndTag("spare24");
						}
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "spare24.Value", "int", "spare24", "INTEGER", false);
						throw;
					}
				}
				// Closes the wrapper only if it was opened above.
				if(!encodeContentOnly) enc.EndTag("DSI");
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "DSI", null, "DSI", false);
				throw;
			}
		}

        /// <summary>
        /// Reads the elements EncodeXer writes. Fields are looked for in declaration order: each
        /// one found is decoded and its end tag consumed, and each one not found becomes null.
        /// Child elements left after spare24 are skipped, and the DSI wrapper is required unless
        /// decodeContentOnly is true.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try {
				if(!decodeContentOnly) dec.StartTag("DSI");
				// Only the next element is tested, so the fields are expected in declaration
				// order.
				if(dec.HasStartTag("detectorId", false)) {
					try {
						// No bounds are applied while reading; detectorId's 0..127 limit is
						// checked only by Validate.
						this.detectorId = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "detectorId.Value", "int", "detectorId", "INTEGER", false);
						throw;
					}
					dec.EndTag("detectorId");
				}
				else {
					// A missing element clears the field, just as a clear mask bit does in
					// DecodePer.
					this.detectorId = null;
				}
				if(dec.HasStartTag("vehicleCategory", false)) {
					try {
						this.vehicleCategory = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleCategory.Value", "int", "vehicleCategory", "INTEGER", false);
						throw;
					}
					dec.EndTag("vehicleCategory");
				}
				else {
					this.vehicleCategory = null;
				}
				if(dec.HasStartTag("publicTransportId", false)) {
					try {
						this.publicTransportId = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "publicTransportId.Value", "int", "publicTransportId", "INTEGER", false);
						throw;
					}
					dec.EndTag("publicTransportId");
				}
				else {
					this.publicTransportId = null;
				}
				if(dec.HasStartTag("vehicleOnDutyId", false)) {
					try {
						this.vehicleOnDutyId = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleOnDutyId.Value", "int", "vehicleOnDutyId", "INTEGER", false);
						throw;
					}
					dec.EndTag("vehicleOnDutyId");
				}
				else {
					this.vehicleOnDutyId = null;
				}
				if(dec.HasStartTag("companyId", false)) {
					try {
						this.companyId = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "companyId.Value", "int", "companyId", "INTEGER", false);
						throw;
					}
					dec.EndTag("companyId");
				}
				else {
					this.companyId = null;
				}
				if(dec.HasStartTag("vehicleId", false)) {
					try {
						this.vehicleId = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleId.Value", "int", "vehicleId", "INTEGER", false);
						throw;
					}
					dec.EndTag("vehicleId");
				}
				else {
					this.vehicleId = null;
				}
				if(dec.HasStartTag("direction", false)) {
					try {
						this.direction = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "direction.Value", "int", "direction", "INTEGER", false);
						throw;
					}
					dec.EndTag("direction");
				}
				else {
					this.direction = null;
				}
				if(dec.HasStartTag("vehicleState", false)) {
					try {
						this.vehicleState = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleState.Value", "int", "vehicleState", "INTEGER", false);
						throw;
					}
					dec.EndTag("vehicleState");
				}
				else {
					this.vehicleState = null;
				}
				if(dec.HasStartTag("priorityClass", false)) {
					try {
						this.priorityClass = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "priorityClass.Value", "int", "priorityClass", "INTEGER", false);
						throw;
					}
					dec.EndTag("priorityClass");
				}
				else {
					this.priorityClass = null;
				}
				if(dec.HasStartTag("accuracyClass", false)) {
					try {
						this.accuracyClass = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "accuracyClass.Value", "int", "accuracyClass", "INTEGER", false);
						throw;
					}
					dec.EndTag("accuracyClass");
				}
				else {
					this.accuracyClass = null;
				}
				if(dec.HasStartTag("accuracy", false)) {
					try {
						// accuracy, distanceToStopLine and date are read with DecodeLong, matching
						// their long? type.
						this.accuracy = (long)dec.DecodeLong();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "accuracy.Value", "long", "accuracy", "INTEGER", false);
						throw;
					}
					dec.EndTag("accuracy");
				}
				else {
					this.accuracy = null;
				}
				if(dec.HasStartTag("vehicleLength", false)) {
					try {
						this.vehicleLength = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleLength.Value", "int", "vehicleLength", "INTEGER", false);
						throw;
					}
					dec.EndTag("vehicleLength");
				}
				else {
					this.vehicleLength = null;
				}
				if(dec.HasStartTag("vehicleSpeed", false)) {
					try {
						this.vehicleSpeed = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "vehicleSpeed.Value", "int", "vehicleSpeed", "INTEGER", false);
						throw;
					}
					dec.EndTag("vehicleSpeed");
				}
				else {
					this.vehicleSpeed = null;
				}
				if(dec.HasStartTag("distanceToStopLine", false)) {
					try {
						this.distanceToStopLine = (long)dec.DecodeLong();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "distanceToStopLine.Value", "long", "distanceToStopLine", "INTEGER", false);
						throw;
					}
					dec.EndTag("distanceToStopLine");
				}
				else {
					this.distanceToStopLine = null;
				}
				if(dec.HasStartTag("passingTimeStopLine", false)) {
					try {
						this.passingTimeStopLine = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "passingTimeStopLine.Value", "int", "passingTimeStopLine", "INTEGER", false);
						throw;
					}
					dec.EndTag("passingTimeStopLine");
				}
				else {
					this.passingTimeStopLine = null;
				}
				if(dec.HasStartTag("runNumber", false)) {
					try {
						this.runNumber = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "runNumber.Value", "int", "runNumber", "INTEGER", false);
						throw;
					}
					dec.EndTag("runNumber");
				}
				else {
					this.runNumber = null;
				}
				if(dec.HasStartTag("runCategory", false)) {
					try {
						this.runCategory = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "runCategory.Value", "int", "runCategory", "INTEGER", false);
						throw;
					}
					dec.EndTag("runCategory");
				}
				else {
					this.runCategory = null;
				}
				if(dec.HasStartTag("routePublicTransport", false)) {
					try {
						this.routePublicTransport = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "routePublicTransport.Value", "int", "routePublicTransport", "INTEGER", false);
						throw;
					}
					dec.EndTag("routePublicTransport");
				}
				else {
					this.routePublicTransport = null;
				}
				if(dec.HasStartTag("notificationType", false)) {
					try {
						this.notificationType = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "notificationType.Value", "int", "notificationType", "INTEGER", false);
						throw;
					}
					dec.EndTag("notificationType");
				}
				else {
					this.notificationType = null;
				}
				if(dec.HasStartTag("codingDetectorId", false)) {
					try {
						this.codingDetectorId = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "codingDetectorId.Value", "int", "codingDetectorId", "INTEGER", false);
						throw;
					}
					dec.EndTag("codingDetectorId");
				}
				else {
					this.codingDetectorId = null;
				}
				// location is decoded as content only, which pairs with the content-only
				// EncodeType call in EncodeXer.
				if (dec.HasStartTag("location", false))  {
					try {
						// A fresh Location is filled and assigned only after a successful decode.
						Location _tmp = new Location(); 
						dec.DecodeType(_tmp, true);
						this.location = _tmp;
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "location", "App_TLC_FIQ_CommunicationPDU.Location", "location", "Location", false);
						throw;
					}
					dec.EndTag("location");
				}
				else {
					this.location = null;
				}
				if(dec.HasStartTag("date", false)) {
					try {
						this.date = (long)dec.DecodeLong();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "date.Value", "long", "date", "TimestampIts", false);
						throw;
					}
					dec.EndTag("date");
				}
				else {
					this.date = null;
				}
				if(dec.HasStartTag("spare23", false)) {
					try {
						this.spare23 = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "spare23.Value", "int", "spare23", "INTEGER", false);
						throw;
					}
					dec.EndTag("spare23");
				}
				else {
					this.spare23 = null;
				}
				if(dec.HasStartTag("spare24", false)) {
					try {
						this.spare24 = (int)dec.DecodeInt();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "spare24.Value", "int", "spare24", "INTEGER", false);
						throw;
					}
					dec.EndTag("spare24");
				}
				else {
					this.spare24 = null;
				}
				// Any child elements still present are skipped one by one, whatever their names,
				// so the closing DSI tag can be matched.
				while ( dec.HasMoreItems() ) {
					string itemName = dec.StartTag();
					dec.SkipElement(itemName);
				}
				if(!decodeContentOnly) dec.EndTag("DSI");
			}
			catch (Asn1Exception ex) {
				Asn1Exception.AppendContext(ex, "", "DSI", null, "DSI", false);
				throw;
			}
		}
		#endregion

		/// <summary>
		/// Named codes for accuracyClass, the same names PrintAsn1ValueNotation writes. The
		/// accuracyClass property is int?, so these values are used by casting.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="accuracyClassNumbers")]
		public enum accuracyClassNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "tooLate")] tooLate = 1,
			[EnumMember(Value = "onTime")] onTime = 2,
			[EnumMember(Value = "tooEarly")] tooEarly = 3,
			[EnumMember(Value = "notAccordingToSchedule")] notAccordingToSchedule = 4,
		}

		/// <summary>
		/// accuracy's only named value is 3600, the top of its range. NoValue gives the enum a
		/// named zero, the enum's default value, and unlike noInformation it carries no EnumMember
		/// attribute.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="accuracyNumbers")]
		public enum accuracyNumbers {
			NoValue = 0,
			[EnumMember(Value = "noInformation")] noInformation = 3600,
		}

		/// <summary>
		/// codingDetectorId has one name: 0 is noInformation.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="codingDetectorIdNumbers")]
		public enum codingDetectorIdNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// companyId has one name: 0 is noInformation, and 1..255 are plain numbers.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="companyIdNumbers")]
		public enum companyIdNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// detectorId has one name: 0 is noInformation, and 1..127 are plain numbers.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="detectorIdNumbers")]
		public enum detectorIdNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// direction names only 0 and 201..203. Values 1..200 and 204..255 have no name but still
		/// pass Validate.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="directionNumbers")]
		public enum directionNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "right")] right = 201,
			[EnumMember(Value = "left")] left = 202,
			[EnumMember(Value = "straight")] straight = 203,
		}

		/// <summary>
		/// distanceToStopLine's marker 9999 is the top of its -99..9999 range. NoValue supplies a
		/// named zero, as in accuracyNumbers.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="distanceToStopLineNumbers")]
		public enum distanceToStopLineNumbers {
			NoValue = 0,
			[EnumMember(Value = "noInformation")] noInformation = 9999,
		}

		/// <summary>
		/// notificationType names 0..3; values 4..99 are valid but unnamed.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="notificationTypeNumbers")]
		public enum notificationTypeNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "entry")] entry = 1,
			[EnumMember(Value = "exit")] exit = 2,
			[EnumMember(Value = "notice")] notice = 3,
		}

		/// <summary>
		/// passingTimeStopLine's marker 255 is the largest value an octet holds. NoValue supplies
		/// the named zero.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="passingTimeStopLineNumbers")]
		public enum passingTimeStopLineNumbers {
			NoValue = 0,
			[EnumMember(Value = "noInformation")] noInformation = 255,
		}

		/// <summary>
		/// priorityClass names 0..4; values 5..99 pass Validate but print as numbers.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="priorityClassNumbers")]
		public enum priorityClassNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "noPriority")] noPriority = 1,
			[EnumMember(Value = "preconditioned")] preconditioned = 2,
			[EnumMember(Value = "absolutePriority")] absolutePriority = 3,
			[EnumMember(Value = "beaconSirene")] beaconSirene = 4,
		}

		/// <summary>
		/// publicTransportId has one name: 0 is noInformation.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="publicTransportIdNumbers")]
		public enum publicTransportIdNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// routePublicTransport names 0..2; values 3..99 are valid but unnamed.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="routePublicTransportNumbers")]
		public enum routePublicTransportNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "route1")] route1 = 1,
			[EnumMember(Value = "route2")] route2 = 2,
		}

		/// <summary>
		/// runCategory names 0..13, matching the PrintAsn1ValueNotation switch; values 14..99 are
		/// valid but unnamed.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="runCategoryNumbers")]
		public enum runCategoryNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "reinforcementRun1")] reinforcementRun1 = 1,
			[EnumMember(Value = "reinforcementRun2")] reinforcementRun2 = 2,
			[EnumMember(Value = "reinforcementRun3")] reinforcementRun3 = 3,
			[EnumMember(Value = "reinforcementRun4")] reinforcementRun4 = 4,
			[EnumMember(Value = "reinforcementRun5")] reinforcementRun5 = 5,
			[EnumMember(Value = "reinforcementRun6")] reinforcementRun6 = 6,
			[EnumMember(Value = "reinforcementRun7")] reinforcementRun7 = 7,
			[EnumMember(Value = "reinforcementRun8")] reinforcementRun8 = 8,
			[EnumMember(Value = "reinforcementRun9")] reinforcementRun9 = 9,
			[EnumMember(Value = "scheduledRun")] scheduledRun = 10,
			[EnumMember(Value = "materialRun")] materialRun = 11,
			[EnumMember(Value = "rideIn")] rideIn = 12,
			[EnumMember(Value = "rideOut")] rideOut = 13,
		}

		/// <summary>
		/// runNumber has one name: 0 is noInformation.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="runNumberNumbers")]
		public enum runNumberNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// vehicleCategory names 0..7 and 99; values 8..98 pass Validate but print as numbers.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="vehicleCategoryNumbers")]
		public enum vehicleCategoryNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "bus")] bus = 1,
			[EnumMember(Value = "tram")] tram = 2,
			[EnumMember(Value = "police")] police = 3,
			[EnumMember(Value = "fireBrigade")] fireBrigade = 4,
			[EnumMember(Value = "ambulance")] ambulance = 5,
			[EnumMember(Value = "collectiveTransport")] collectiveTransport = 6,
			[EnumMember(Value = "taxi")] taxi = 7,
			[EnumMember(Value = "unknownVehicle")] unknownVehicle = 99,
		}

		/// <summary>
		/// vehicleId has one name: 0 is noInformation.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="vehicleIdNumbers")]
		public enum vehicleIdNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// vehicleLength has one name: 0 is noInformation.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="vehicleLengthNumbers")]
		public enum vehicleLengthNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// vehicleOnDutyId has one name: 0 is noInformation.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="vehicleOnDutyIdNumbers")]
		public enum vehicleOnDutyIdNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
		}

		/// <summary>
		/// vehicleSpeed's marker 99 is the top of its 0..99 range. NoValue supplies the named zero,
		/// which here is an ordinary speed.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="vehicleSpeedNumbers")]
		public enum vehicleSpeedNumbers {
			NoValue = 0,
			[EnumMember(Value = "noInformation")] noInformation = 99,
		}

		/// <summary>
		/// vehicleState names 0..4; values 5..99 are valid but unnamed.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name="vehicleStateNumbers")]
		public enum vehicleStateNumbers {
			[EnumMember(Value = "noInformation")] noInformation = 0,
			[EnumMember(Value = "driving")] driving = 1,
			[EnumMember(Value = "stopping")] stopping = 2,
			[EnumMember(Value = "departureNotification")] departureNotification = 3,
			[EnumMember(Value = "standstill")] standstill = 4,
		}
	}
}
