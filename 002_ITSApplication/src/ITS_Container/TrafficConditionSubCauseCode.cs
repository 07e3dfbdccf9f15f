/*
 * Three ASN.1 types: two single-integer codes limited to 0..255, and a sequence of two optional
 * strings. Each type gives value equality and hashing, range or size validation, copying,
 * value-notation printing, and symmetric PER and XER encode/decode pairs. Every decoder reads
 * fields in the same order and with the same padding as its encoder, so the two sides of each pair
 * must change together. Failures are wrapped by Asn1Exception.AppendContext and rethrown with
 * `throw;`. Nested catches first add the field name, then the type name, so one exception carries
 * the full path.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ITS_Application {
namespace ITS_Container {
	/// <summary>
	/// Container additional specifications regarding traffic jam
	/// ITS-Container.TrafficConditionSubCauseCode
	/// </summary>
	/// <remarks>
	/// Generated from: Integration-ITS/ASN.1/ITS-Container.asn, line: 321
	/// </remarks>
	[Serializable()]
	[DataContract(Namespace="ITS-Container", Name="TrafficConditionSubCauseCode")]
	public class TrafficConditionSubCauseCode : BasePdu
	{
		/// <summary>
		/// Names the known codes, but Value is a plain Int32, so codes 9..255 can still be held,
		/// validated and round-tripped without a name.
		/// </summary>
		[Serializable()]
		[DataContract(Namespace="ITS-Container", Name="Values")]
		public enum Values
		{
			[EnumMember(Value="unavailable")]
			unavailable = 0,
			[EnumMember(Value="increasedVolumeOfTraffic")]
			increasedVolumeOfTraffic = 1,
			[EnumMember(Value="trafficJamSlowlyIncreasing")]
			trafficJamSlowlyIncreasing = 2,
			[EnumMember(Value="trafficJamIncreasing")]
			trafficJamIncreasing = 3,
			[EnumMember(Value="trafficJamStronglyIncreasing")]
			trafficJamStronglyIncreasing = 4,
			[EnumMember(Value="trafficStationary")]
			trafficStationary = 5,
			[EnumMember(Value="trafficJamSlightlyDecreasing")]
			trafficJamSlightlyDecreasing = 6,
			[EnumMember(Value="trafficJamDecreasing")]
			trafficJamDecreasing = 7,
			[EnumMember(Value="trafficJamStronglyDecreasing")]
			trafficJamStronglyDecreasing = 8
		}
		/// <summary>
		/// Holds the raw code; Validate allows 0..255, so any int outside that range is only caught
		/// when Validate or EncodePer runs.
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int32 Value { get; set; }
		/// <summary>
		/// Needs an exact runtime type match, so a subclass instance never equals a base instance;
		/// after that check the cast below cannot yield null.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (System.Object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			TrafficConditionSubCauseCode t = right as TrafficConditionSubCauseCode;
			if (!(Value == t.Value)) return false;
			return true;
		}
		/// <summary>
		/// XORs the type's hash with Value's hash, so objects that Equals accepts (same type, same
		/// Value) always hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			int result = this.GetType().GetHashCode();
			result ^= Value.GetHashCode();
			return result;
		}
	/// <summary>
	/// Returns the ASN.1 type name
	/// </summary>
	/// <returns>"TrafficConditionSubCauseCode"</returns>
	public override string GetAsn1TypeName()
		{
			return "TrafficConditionSubCauseCode";
		}
		/// <summary>
		/// Range is 0..255 inclusive: -1 and 256 both throw, and the catch tags the error with
		/// field "Value" before rethrowing.
		/// </summary>
		public override void Validate()
		{
			try {
				if(Value < (0)) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				if(Value > (255)) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "TrafficConditionSubCauseCode", null, "TrafficConditionSubCauseCode");
				throw;
			}
		}
		public override object Copy() 
		{
			// Value is an int, so the copy is fully independent of the original.
			return new TrafficConditionSubCauseCode() {
				Value = this.Value,
			};
		}
		/// <summary>
		/// ASN.1 value print.
		/// </summary>
		/// <param name='prt'>Printer helper object.</param>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				// Codes 0..8 print as their identifiers; any other code prints as a number, e.g.
				// Value 12 prints 12.
				switch(Value) {
					case 0: prt.Write("unavailable"); break;
					case 1: prt.Write("increasedVolumeOfTraffic"); break;
					case 2: prt.Write("trafficJamSlowlyIncreasing"); break;
					case 3: prt.Write("trafficJamIncreasing"); break;
					case 4: prt.Write("trafficJamStronglyIncreasing"); break;
					case 5: prt.Write("trafficStationary"); break;
					case 6: prt.Write("trafficJamSlightlyDecreasing"); break;
					case 7: prt.Write("trafficJamDecreasing"); break;
					case 8: prt.Write("trafficJamStronglyDecreasing"); break;
					default: prt.Write(Value); break;
				}
			}
			catch (Exception)
			{
				// Restores the printer's indentation before the exception propagates, so output
				// the caller writes next is not left mid-indent.
				prt.ResetIndent();
				throw;
			}
		}
		/// <summary>
		/// Per-aligned encode.
		/// </summary>
		/// <param name='enc'>per encoder object</param>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) 
		{
			try {
				// Rejects negatives and values BitCount reports as wider than 8 bits, matching
				// Validate's 0..255 range so the value fits the single octet written below.
				if(enc.BitCount(Value) > 8 || Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
				// Aligned PER moves to an octet boundary first; unaligned PER writes the 8 bits at
				// the current bit position.
				if(enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "TrafficConditionSubCauseCode", null, "TrafficConditionSubCauseCode");
				throw;
			}
		}
		/// <summary>
		/// Per-aligned decode
		/// </summary>
		/// <param name='dec'>per decoder object</param>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) 
		{
			try {
				// Must mirror EncodePer: skipping padding only when aligned keeps the read on the
				// same bit position the encoder wrote to.
				if(dec.IsAligned) dec.Input.SkipPadding();
				// No range or name check is made here, so a decoded unnamed code is kept as is
				// until Validate is called.
				Value = dec.Input.Read8BitInt();
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "TrafficConditionSubCauseCode", null, "TrafficConditionSubCauseCode");
				throw;
			}
		}
		/// <summary>
		/// XER encoder.
		/// </summary>
		/// <param name='enc'>Xer encoder object</param>
		/// <param name='encodeContentOnly'>If true, do not produce outer element</param>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
			try {
				// With encodeContentOnly true, only the integer is written, for callers that
				// supply their own enclosing element.
				if(!encodeContentOnly) enc.StartTag("TrafficConditionSubCauseCode");
				// XER carries the number, not the identifier that PrintAsn1ValueNotation writes.
				enc.EncodeInteger(Value);
				if(!encodeContentOnly) enc.EndTag("TrafficConditionSubCauseCode");
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "TrafficConditionSubCauseCode", null, "TrafficConditionSubCauseCode");
				throw;
			}
		}
		/// <summary>
		/// XER decoder.
		/// </summary>
		/// <param name='dec'>Xer decoder object</param>
		/// <param name='decodeContentOnly'>If true, decode content, not outer element</param>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
			try {
				if(!decodeContentOnly) dec.StartTag("TrafficConditionSubCauseCode");
				// Only Asn1Exception gets context added here; any other exception type passes
				// through without the field and type names.
				Value = dec.DecodeInt();
				if(!decodeContentOnly) dec.EndTag("TrafficConditionSubCauseCode");
			}
			catch(Lanviria.Asn1.Asn1Exception e) {
				Asn1Exception.AppendContext(e, "Value", "TrafficConditionSubCauseCode", null, "TrafficConditionSubCauseCode");
				throw;
			}
		}
	}
	/// <summary>
	/// Optional specification regarding vehicle breakdown
	/// ITS-Container.VehicleBreakdownSubCauseCode
	/// </summary>
	/// <remarks>
	/// Generated from: Integration-ITS/ASN.1/ITS-Container.asn, line: 328
	/// </remarks>
	[Serializable()]
	[DataContract(Namespace="ITS-Container", Name="VehicleBreakdownSubCauseCode")]
	public class VehicleBreakdownSubCauseCode : BasePdu
	{
		/// <summary>
		/// Same layout as TrafficConditionSubCauseCode: named codes 0..8, with the stored Int32
		/// allowed anywhere in 0..255.
		/// </summary>
		[Serializable()]
		[DataContract(Namespace="ITS-Container", Name="Values")]
		public enum Values
		{
			[EnumMember(Value="unavailable")]
			unavailable = 0,
			[EnumMember(Value="lackOfFuel")]
			lackOfFuel = 1,
			[EnumMember(Value="lackOfBatteryPower")]
			lackOfBatteryPower = 2,
			[EnumMember(Value="engineProblem")]
			engineProblem = 3,
			[EnumMember(Value="transmissionProblem")]
			transmissionProblem = 4,
			[EnumMember(Value="engineCoolingProblem")]
			engineCoolingProblem = 5,
			[EnumMember(Value="brakingSystemProblem")]
			brakingSystemProblem = 6,
			[EnumMember(Value="steeringProblem")]
			steeringProblem = 7,
			[EnumMember(Value="tyrePuncture")]
			tyrePuncture = 8
		}
		/// <summary>
		/// Raw code; codes above 8 stay valid but print as plain numbers.
		/// </summary>
		[DataMember(IsRequired=true)]
		public Int32 Value { get; set; }
		/// <summary>
		/// Equal only for the exact same runtime type and the same Value.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (System.Object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			VehicleBreakdownSubCauseCode t = right as VehicleBreakdownSubCauseCode;
			if (!(Value == t.Value)) return false;
			return true;
		}
		public override int GetHashCode()
		{
			int result = this.GetType().GetHashCode();
			result ^= Value.GetHashCode();
			return result;
		}
	/// <summary>
	/// Returns the ASN.1 type name
	/// </summary>
	/// <returns>"VehicleBreakdownSubCauseCode"</returns>
	public override string GetAsn1TypeName()
		{
			return "VehicleBreakdownSubCauseCode";
		}
		/// <summary>
		/// Accepts 0..255; an out-of-range value throws with "Value" and the type name attached.
		/// </summary>
		public override void Validate()
		{
			try {
				if(Value < (0)) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				if(Value > (255)) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "VehicleBreakdownSubCauseCode", null, "VehicleBreakdownSubCauseCode");
				throw;
			}
		}
		public override object Copy() 
		{
			return new VehicleBreakdownSubCauseCode() {
				Value = this.Value,
			};
		}
		/// <summary>
		/// ASN.1 value print.
		/// </summary>
		/// <param name='prt'>Printer helper object.</param>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				// Unnamed codes fall to default and print numerically.
				switch(Value) {
					case 0: prt.Write("unavailable"); break;
					case 1: prt.Write("lackOfFuel"); break;
					case 2: prt.Write("lackOfBatteryPower"); break;
					case 3: prt.Write("engineProblem"); break;
					case 4: prt.Write("transmissionProblem"); break;
					case 5: prt.Write("engineCoolingProblem"); break;
					case 6: prt.Write("brakingSystemProblem"); break;
					case 7: prt.Write("steeringProblem"); break;
					case 8: prt.Write("tyrePuncture"); break;
					default: prt.Write(Value); break;
				}
			}
			catch (Exception)
			{
				// Indentation is reset before rethrowing so the shared printer stays usable.
				prt.ResetIndent();
				throw;
			}
		}
		/// <summary>
		/// Per-aligned encode.
		/// </summary>
		/// <param name='enc'>per encoder object</param>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) 
		{
			try {
				// Negative or wider-than-8-bit values throw with the offending value appended to
				// the message.
				if(enc.BitCount(Value) > 8 || Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Value.ToString());
				if(enc.IsAligned) enc.Output.WritePadding();
				enc.Output.Write8BitInt(Value);
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "VehicleBreakdownSubCauseCode", null, "VehicleBreakdownSubCauseCode");
				throw;
			}
		}
		/// <summary>
		/// Per-aligned decode
		/// </summary>
		/// <param name='dec'>per decoder object</param>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) 
		{
			try {
				// Padding handling has to match EncodePer exactly, or the octet is read from the
				// wrong bit offset.
				if(dec.IsAligned) dec.Input.SkipPadding();
				Value = dec.Input.Read8BitInt();
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "VehicleBreakdownSubCauseCode", null, "VehicleBreakdownSubCauseCode");
				throw;
			}
		}
		/// <summary>
		/// XER encoder.
		/// </summary>
		/// <param name='enc'>Xer encoder object</param>
		/// <param name='encodeContentOnly'>If true, do not produce outer element</param>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
			try {
				if(!encodeContentOnly) enc.StartTag("VehicleBreakdownSubCauseCode");
				// Writes the integer form; the enum identifiers never appear in XER here.
				enc.EncodeInteger(Value);
				if(!encodeContentOnly) enc.EndTag("VehicleBreakdownSubCauseCode");
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "Value", "VehicleBreakdownSubCauseCode", null, "VehicleBreakdownSubCauseCode");
				throw;
			}
		}
		/// <summary>
		/// XER decoder.
		/// </summary>
		/// <param name='dec'>Xer decoder object</param>
		/// <param name='decodeContentOnly'>If true, decode content, not outer element</param>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
			try {
				if(!decodeContentOnly) dec.StartTag("VehicleBreakdownSubCauseCode");
				// Non-Asn1Exception failures propagate without added context, unlike in EncodeXer.
				Value = dec.DecodeInt();
				if(!decodeContentOnly) dec.EndTag("VehicleBreakdownSubCauseCode");
			}
			catch(Lanviria.Asn1.Asn1Exception e) {
				Asn1Exception.AppendContext(e, "Value", "VehicleBreakdownSubCauseCode", null, "VehicleBreakdownSubCauseCode");
				throw;
			}
		}
	}
	/// <summary>
	/// ITS-Container.VehicleIdentification
	/// </summary>
	/// <remarks>
	/// Generated from: Integration-ITS/ASN.1/ITS-Container.asn, line: 332
	/// </remarks>
	[Serializable()]
	[DataContract(Namespace="ITS-Container", Name="VehicleIdentification")]
	public class VehicleIdentification : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// Optional field; null means absent in every method of this class (no presence bit, no
		/// element, nothing printed).
		/// </summary>
		[DataMember(Name="wMInumber")]
		public String wMInumber { get; set; }
		[DataMember(Name="vDS")]
		public String vDS { get; set; }
		/// <summary>
		/// A null field equals only a null field; non-null strings are compared with String.Equals,
		/// which is ordinal and case-sensitive.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (System.Object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			VehicleIdentification t = right as VehicleIdentification;
			if (wMInumber != null)
			{
				if (!wMInumber.Equals(t.wMInumber)) return false;
			}
			else 
			{
			    if (t.wMInumber != null) return false;
			}
			if (vDS != null)
			{
				if (!vDS.Equals(t.vDS)) return false;
			}
			else 
			{
			    if (t.vDS != null) return false;
			}
			return true;
		}
		/// <summary>
		/// Null fields add nothing to the hash; because XOR is symmetric, swapping the two strings'
		/// values gives the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			int result = this.GetType().GetHashCode();
			if (wMInumber != null)
				result ^= wMInumber.GetHashCode();
			if (vDS != null)
				result ^= vDS.GetHashCode();
			return result;
		}
	/// <summary>
	/// Returns the ASN.1 type name
	/// </summary>
	/// <returns>"VehicleIdentification"</returns>
	public override string GetAsn1TypeName()
		{
			return "VehicleIdentification";
		}
		/// <summary>
		/// Each field has its own try so its name is added first, and the outer catch then adds the
		/// type name.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					if(wMInumber != null ) {
						// The character check runs before the size check; the length must be 1..3,
						// so "AB" passes while "" or "ABCD" throws.
						Lanviria.Asn1.Internal.Validator.ValidateKMCString(wMInumber, _InternalMetadata.CommonMetaData.S0);
						if(wMInumber.Length < 1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						if(wMInumber.Length > 3) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "wMInumber", "string", "wMInumber", "WMInumber");
					throw;
				}
				try {
					if(vDS != null ) {
						Lanviria.Asn1.Internal.Validator.ValidateKMCString(vDS, _InternalMetadata.CommonMetaData.S0);
						// vDS must be exactly 6 characters; 5 or 7 both throw.
						if(vDS.Length != 6) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "vDS", "string", "vDS", "VDS");
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "VehicleIdentification", null, "VehicleIdentification");
				throw;
			}
		}
		public override object Copy() 
		{
			// Copies string references; strings are immutable, so the copy cannot be changed
			// through the original.
			return new VehicleIdentification() {
				wMInumber = this.wMInumber,
				vDS = this.vDS,
			};
		}
		/// <summary>
		/// ASN.1 value print.
		/// </summary>
		/// <param name='prt'>Printer helper object.</param>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				// first__ decides the separator: the first present field starts on a bare new
				// line, and later fields are preceded by ",". With only vDS set, no comma appears.
				bool first__ = true;
				prt.BeginConstructedValue();
				if(wMInumber != null) {
					prt.WriteLine();
					first__ = false;
					prt.Write("wMInumber ");
					prt.PrintString(wMInumber);
				}
				if(vDS != null) {
					prt.WriteLine(first__ ? "" : ",");
					first__ = false;
					prt.Write("vDS ");
					prt.PrintString(vDS);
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
		/// Per-aligned encode.
		/// </summary>
		/// <param name='enc'>per encoder object</param>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) 
		{
			try {
				// This encoder always writes a cleared extension bit, so it never emits extension
				// additions.
				bool extensionPresent = false;
				enc.Output.WriteBool(extensionPresent);
				// Presence bitmap: 128 marks wMInumber and 64 marks vDS, and the first two bits
				// are written. With only vDS present, the bits are 0 then 1, matching the
				// decoder's 0x80 and 0x40 masks.
				byte[] optionalsPresent = new byte[1];
				optionalsPresent[0] |= (wMInumber != null)  ? (byte)128 : (byte)0;
				optionalsPresent[0] |= (vDS != null)  ? (byte)64 : (byte)0;
				enc.Output.WriteBits(optionalsPresent, 0, 2);
				try {
					if(wMInumber != null ) {
						// Passes the 1..3 size bounds, while vDS uses the fixed-size overload with
						// 6; these must match the decoder's arguments.
						enc.EncodeKMCString(wMInumber, 1, 3, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "wMInumber", "string", "wMInumber", "WMInumber");
					throw;
				}
				try {
					if(vDS != null ) {
						enc.EncodeKMCString(vDS, 6, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "vDS", "string", "vDS", "VDS");
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "VehicleIdentification", null, "VehicleIdentification");
				throw;
			}
		}
		/// <summary>
		/// Per-aligned decode
		/// </summary>
		/// <param name='dec'>per decoder object</param>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) 
		{
			try {
				/* read extension bit */
				bool extensionBitDecoded = dec.Input.ReadBool();
				byte[] optionalsPresent = new byte[1];
				// Reads the two presence bits in the order the encoder wrote them, after the
				// extension bit.
				dec.Input.ReadBits(optionalsPresent, 2);
				if((optionalsPresent[0] & (0x80)) != 0) {
					try {
						wMInumber = dec.DecodeKMCString(1, 3, _InternalMetadata.CommonMetaData.S0);
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "wMInumber", "string", "wMInumber", "WMInumber");
						throw;
					}
				}
				else {
					// Clearing absent fields ensures a reused instance does not keep strings from
					// an earlier decode.
					this.wMInumber = null;
				}
				if((optionalsPresent[0] & (0x40)) != 0) {
					try {
						vDS = dec.DecodeKMCString(6, _InternalMetadata.CommonMetaData.S0);
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "vDS", "string", "vDS", "VDS");
						throw;
					}
				}
				else {
					this.vDS = null;
				}
				/* decode extensions if present */
				if (extensionBitDecoded) {
					// read and process extensions
					int nNormallySmallExts;
					// When another encoder set the extension bit, the preamble is read and unknown
					// additions are skipped so the input stays positioned; their contents are
					// discarded.
					byte[] extensionsPresent = dec.DecodeExtensionPreamble(out nNormallySmallExts);
					dec.SkipUnknownExtensions(extensionsPresent, nNormallySmallExts, 0);
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "VehicleIdentification", null, "VehicleIdentification");
				throw;
			}
		}
		/// <summary>
		/// XER encoder.
		/// </summary>
		/// <param name='enc'>Xer encoder object</param>
		/// <param name='encodeContentOnly'>If true, do not produce outer element</param>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
			try {
				if(!encodeContentOnly) {
					enc.StartTag("VehicleIdentification");
				}
				// Absent fields produce no element at all, matching the HasStartTag checks in
				// DecodeXer.
				if(wMInumber != null) {
					try {
						enc.StartTag("wMInumber");
						// Strings are written as given; size and character rules are enforced only
						// by Validate and EncodePer.
						enc.EncodeString(wMInumber);
						enc.EndTag("wMInumber");
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "wMInumber", "string", "wMInumber", "WMInumber");
						throw;
					}
				}
				if(vDS != null) {
					try {
						enc.StartTag("vDS");
						enc.EncodeString(vDS);
						enc.EndTag("vDS");
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "vDS", "string", "vDS", "VDS");
						throw;
					}
				}
				if(!encodeContentOnly) enc.EndTag("VehicleIdentification");
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "VehicleIdentification", null, "VehicleIdentification");
				throw;
			}
		}
		/// <summary>
		/// XER decoder.
		/// </summary>
		/// <param name='dec'>Xer decoder object</param>
		/// <param name='decodeContentOnly'>If true, decode content, not outer element</param>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
			try {
				if(!decodeContentOnly) dec.StartTag("VehicleIdentification");
				// Optional elements are recognised in encoder order, wMInumber before vDS; a
				// missing tag leaves the field null.
				if(dec.HasStartTag("wMInumber")) {
					try {
						wMInumber = dec.DecodeString();
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "wMInumber", "string", "wMInumber", "WMInumber");
						throw;
					}
					dec.EndTag("wMInumber");
				}
				else {
					wMInumber = null;
				}
				if(dec.HasStartTag("vDS")) {
					try {
						vDS = dec.DecodeString();
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "vDS", "string", "vDS", "VDS");
						throw;
					}
					dec.EndTag("vDS");
				}
				else {
					vDS = null;
				}
				// Runs until HasMoreItems reports none, before the closing tag is consumed, so
				// extra trailing elements do not break decoding.
				while(dec.HasMoreItems()) 
				{
					dec.SkipElement(dec.StartTag()); // Skip unknown elements (extension additions)
				};
				if(!decodeContentOnly) dec.EndTag("VehicleIdentification");
			}
			catch(Lanviria.Asn1.Asn1Exception e) {
				Asn1Exception.AppendContext(e, "", "VehicleIdentification", null, "VehicleIdentification");
				throw;
			}
		}
	}
}
}
