/*
 * Holds three integer weight values for a vehicle and converts them between object form, ASN.1
 * value notation, PER and XER encodings. Validate and EncodePer both require each field to lie
 * between 0 and 65535. EncodePer writes each field as a 16-bit constrained integer, and DecodePer
 * reads them back in the same fixed order. XER wraps each field in its own named element, in the
 * order vehicleMaxLadenWeight, vehicleTrainMaximumWeight, vehicleWeightUnladen, and the XER
 * decoder rejects any element after the third. In Validate and the PER and XER methods, each field
 * has its own try block that appends the field's context to a failure before rethrowing it to an
 * outer block for the type.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using Internal = Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using ITS_Application.EfcDsrcApplication;

namespace ITS_Application.EfcDsrcApplication
{
	/// <summary>
	/// Data-contract names let serializers that honor these attributes read and write the type
	/// under "VehicleWeightLimits" in the "EfcDsrcApplication" namespace.
	/// </summary>
	[DataContract(Name = "VehicleWeightLimits", Namespace = "EfcDsrcApplication")]
	[Serializable()]
	public class VehicleWeightLimits : BaseType
	{
		
		#region Public Properties
		
		/// <summary>
		/// IsRequired = true makes a data-contract deserializer reject input that lacks this
		/// member, and the same holds for the two members below.
		/// </summary>
		[DataMember(Name = "vehicleMaxLadenWeight", IsRequired = true)]
		public Int32 vehicleMaxLadenWeight
		{
			get;
			set;
		}
		
		[DataMember(Name = "vehicleTrainMaximumWeight", IsRequired = true)]
		public Int32 vehicleTrainMaximumWeight
		{
			get;
			set;
		}
		
		[DataMember(Name = "vehicleWeightUnladen", IsRequired = true)]
		public Int32 vehicleWeightUnladen
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Compares by value, field by field, but only between objects of exactly the same runtime
		/// type, so a subclass instance is never equal to a base instance even when all three
		/// numbers match.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (Object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			VehicleWeightLimits rightCast = right as VehicleWeightLimits;

			if (!this.vehicleMaxLadenWeight.Equals(rightCast.vehicleMaxLadenWeight))
			{
				return false;
			}
			if (!this.vehicleTrainMaximumWeight.Equals(rightCast.vehicleTrainMaximumWeight))
			{
				return false;
			}
			if (!this.vehicleWeightUnladen.Equals(rightCast.vehicleWeightUnladen))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Combines the type's hash with the three values by XOR, so equal objects always hash
		/// alike. Swapped values collide, e.g. fields (1, 2, 5) and (2, 1, 5) give the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetType().GetHashCode()
				^ vehicleMaxLadenWeight.GetHashCode()
				^ vehicleTrainMaximumWeight.GetHashCode()
				^ vehicleWeightUnladen.GetHashCode();
		}

		public override string GetAsn1TypeName() { return("VehicleWeightLimits"); }
		
		public override void Validate()
		{
			// Checks each field against the inclusive range 0 to 65535: 65535 passes, while 65536
			// or -1 throws Asn1ConstraintException.
			try { // Validating type 'VehicleWeightLimits'
				
				try { // Validating field 'vehicleMaxLadenWeight'
					if (vehicleMaxLadenWeight < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (vehicleMaxLadenWeight > 65535) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception ex_1) {
					// Adds the field name and its type name to the exception; the bare throw keeps
					// the original stack trace.
					Asn1Exception.AppendContext(ex_1, "vehicleMaxLadenWeight", "int", "vehicleMaxLadenWeight", "Int2", false);
					throw;
				}
				try { // Validating field 'vehicleTrainMaximumWeight'
					if (vehicleTrainMaximumWeight < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (vehicleTrainMaximumWeight > 65535) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception ex_2) {
					Asn1Exception.AppendContext(ex_2, "vehicleTrainMaximumWeight", "int", "vehicleTrainMaximumWeight", "Int2", false);
					throw;
				}
				try { // Validating field 'vehicleWeightUnladen'
					if (vehicleWeightUnladen < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (vehicleWeightUnladen > 65535) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception ex_3) {
					Asn1Exception.AppendContext(ex_3, "vehicleWeightUnladen", "int", "vehicleWeightUnladen", "Int2", false);
					throw;
				}
			}
			catch (Exception ex) {
				// Adds the enclosing type's context on top of the field's, so the final exception
				// names both.
				Asn1Exception.AppendContext(ex, "", "VehicleWeightLimits", null, "VehicleWeightLimits", false);
				throw;
			}
		}
		
		/// <summary>
		/// All three fields are Int32 value types, so the copy shares no state with the original.
		/// </summary>
		public override Object Copy()
		{
			return new VehicleWeightLimits()
				{
					vehicleMaxLadenWeight = this.vehicleMaxLadenWeight,
					vehicleTrainMaximumWeight = this.vehicleTrainMaximumWeight,
					vehicleWeightUnladen = this.vehicleWeightUnladen
				};
		}
		
		/// <summary>
		/// Writes each field as its name followed by its value, with a comma after every field
		/// except the last.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
		{
			try { // Printing type 'VehicleWeightLimits'
				prt.BeginConstructedValue();
				prt.WriteLine();
				
				prt.Write("vehicleMaxLadenWeight ");
				prt.Write(vehicleMaxLadenWeight);
				prt.WriteLine(",");
				prt.Write("vehicleTrainMaximumWeight ");
				prt.Write(vehicleTrainMaximumWeight);
				prt.WriteLine(",");
				prt.Write("vehicleWeightUnladen ");
				prt.Write(vehicleWeightUnladen);
				prt.EndConstructedValue();
			}
			catch (Exception) {
				// Resets the helper's indentation on failure so later output does not stay nested
				// inside this value.
				prt.ResetIndent();
				throw;
			}
		}
		
		protected override void EncodePer(Internal.PerEncoder enc)
		{
			try { // Encoding type 'VehicleWeightLimits'
				
				try { // Encoding field 'vehicleMaxLadenWeight'
					// Rejects negative values and any value for which enc.BitCount exceeds 16,
					// putting the offending value in the message before anything for this field is
					// written.
					if (enc.BitCount(vehicleMaxLadenWeight) > 16 || vehicleMaxLadenWeight < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + vehicleMaxLadenWeight.ToString());
					}
					// Every field takes a fixed 16-bit width, so DecodePer must read the same
					// widths in the same order to stay aligned.
					enc.EncodeConstrainedInteger(vehicleMaxLadenWeight, 16);
				}
				catch (Exception ex_1) {
					Asn1Exception.AppendContext(ex_1, "vehicleMaxLadenWeight", "int", "vehicleMaxLadenWeight", "Int2", false);
					throw;
				}
				try { // Encoding field 'vehicleTrainMaximumWeight'
					if (enc.BitCount(vehicleTrainMaximumWeight) > 16 || vehicleTrainMaximumWeight < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + vehicleTrainMaximumWeight.ToString());
					}
					enc.EncodeConstrainedInteger(vehicleTrainMaximumWeight, 16);
				}
				catch (Exception ex_2) {
					Asn1Exception.AppendContext(ex_2, "vehicleTrainMaximumWeight", "int", "vehicleTrainMaximumWeight", "Int2", false);
					throw;
				}
				try { // Encoding field 'vehicleWeightUnladen'
					if (enc.BitCount(vehicleWeightUnladen) > 16 || vehicleWeightUnladen < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + vehicleWeightUnladen.ToString());
					}
					enc.EncodeConstrainedInteger(vehicleWeightUnladen, 16);
				}
				catch (Exception ex_3) {
					Asn1Exception.AppendContext(ex_3, "vehicleWeightUnladen", "int", "vehicleWeightUnladen", "Int2", false);
					throw;
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "VehicleWeightLimits", null, "VehicleWeightLimits", false);
				throw;
			}
		}
		
		protected override void DecodePer(Internal.PerDecoder dec)
		{
			try { // Decoding type 'VehicleWeightLimits'
				
				try { // Decoding field 'vehicleMaxLadenWeight'
					// Reads back with the same width of 16 used by the encoder; this method does
					// not call Validate afterward.
					vehicleMaxLadenWeight = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception ex_1) {
					Asn1Exception.AppendContext(ex_1, "vehicleMaxLadenWeight", "int", "vehicleMaxLadenWeight", "Int2", false);
					throw;
				}
				try { // Decoding field 'vehicleTrainMaximumWeight'
					vehicleTrainMaximumWeight = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception ex_2) {
					Asn1Exception.AppendContext(ex_2, "vehicleTrainMaximumWeight", "int", "vehicleTrainMaximumWeight", "Int2", false);
					throw;
				}
				try { // Decoding field 'vehicleWeightUnladen'
					vehicleWeightUnladen = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception ex_3) {
					Asn1Exception.AppendContext(ex_3, "vehicleWeightUnladen", "int", "vehicleWeightUnladen", "Int2", false);
					throw;
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "VehicleWeightLimits", null, "VehicleWeightLimits", false);
				throw;
			}
		}
		
		protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try { // Encoding type 'VehicleWeightLimits'
				// When encodeContentOnly is true, the caller writes the outer element, and only
				// the three field elements are produced here.
				if (!encodeContentOnly) {
					enc.StartTag("VehicleWeightLimits");
				}
				
				try { // Encoding field 'vehicleMaxLadenWeight'
					enc.StartTag("vehicleMaxLadenWeight");
					// Unlike EncodePer, the XER path writes the integer without a range check, so
					// values outside 0 to 65535 are written as they are unless Validate is called
					// first.
					enc.EncodeInteger(vehicleMaxLadenWeight);
					enc.EndTag("vehicleMaxLadenWeight");
				}
				catch (Exception ex_1) {
					Asn1Exception.AppendContext(ex_1, "vehicleMaxLadenWeight", "int", "vehicleMaxLadenWeight", "Int2", false);
					throw;
				}
				try { // Encoding field 'vehicleTrainMaximumWeight'
					enc.StartTag("vehicleTrainMaximumWeight");
					enc.EncodeInteger(vehicleTrainMaximumWeight);
					enc.EndTag("vehicleTrainMaximumWeight");
				}
				catch (Exception ex_2) {
					Asn1Exception.AppendContext(ex_2, "vehicleTrainMaximumWeight", "int", "vehicleTrainMaximumWeight", "Int2", false);
					throw;
				}
				try { // Encoding field 'vehicleWeightUnladen'
					enc.StartTag("vehicleWeightUnladen");
					enc.EncodeInteger(vehicleWeightUnladen);
					enc.EndTag("vehicleWeightUnladen");
				}
				catch (Exception ex_3) {
					Asn1Exception.AppendContext(ex_3, "vehicleWeightUnladen", "int", "vehicleWeightUnladen", "Int2", false);
					throw;
				}
				if (!encodeContentOnly) {
					enc.EndTag("VehicleWeightLimits");
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "VehicleWeightLimits", null, "VehicleWeightLimits", false);
				throw;
			}
		}
		
		protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try { // Decoding type 'VehicleWeightLimits'
				if (!decodeContentOnly) {
					dec.StartTag("VehicleWeightLimits");
				}
				
				// Each field's element must appear in this order, because each StartTag call names
				// the exact element it expects.
				dec.StartTag("vehicleMaxLadenWeight");
				try { // Decoding field 'vehicleMaxLadenWeight'
					vehicleMaxLadenWeight = dec.DecodeInt();
				}
				catch (Exception ex_1) {
					Asn1Exception.AppendContext(ex_1, "vehicleMaxLadenWeight", "int", "vehicleMaxLadenWeight", "Int2", false);
					throw;
				}
				dec.EndTag("vehicleMaxLadenWeight");
				dec.StartTag("vehicleTrainMaximumWeight");
				try { // Decoding field 'vehicleTrainMaximumWeight'
					vehicleTrainMaximumWeight = dec.DecodeInt();
				}
				catch (Exception ex_2) {
					Asn1Exception.AppendContext(ex_2, "vehicleTrainMaximumWeight", "int", "vehicleTrainMaximumWeight", "Int2", false);
					throw;
				}
				dec.EndTag("vehicleTrainMaximumWeight");
				dec.StartTag("vehicleWeightUnladen");
				try { // Decoding field 'vehicleWeightUnladen'
					vehicleWeightUnladen = dec.DecodeInt();
				}
				catch (Exception ex_3) {
					Asn1Exception.AppendContext(ex_3, "vehicleWeightUnladen", "int", "vehicleWeightUnladen", "Int2", false);
					throw;
				}
				dec.EndTag("vehicleWeightUnladen");
				// Any element left after the three fields is rejected, and its tag name is
				// included in the message.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) {
					dec.EndTag("VehicleWeightLimits");
				}
			}
			catch (Asn1Exception ex) {
				// Only Asn1Exception reaches this outer catch, so other exception types leave
				// DecodeXer without the type-level context.
				Asn1Exception.AppendContext((Exception) ex, "", "VehicleWeightLimits", null, "VehicleWeightLimits", false);
				throw;
			}
		}
	}
} // End of namespace ITS_Application.EfcDsrcApplication
