/*
 * Holds a position record with a required 3D position, an optional heading and an optional speed,
 * and provides value equality, range checks, deep copy, value-notation printing, and PER and XER
 * encoding and decoding. The encoders write the parts in a fixed order: position, then heading,
 * then speed. The decoders read them back in that same order, so any change to one side must be
 * made on the other. Each member builds a new child object for a nested field and assigns it only
 * after that child decodes without error. Each step catches an exception, adds the field and type
 * names to it, and rethrows it, so an error reports the path to the part that failed.
 */
namespace ITS_Application.DSRC
{
	using System;
	using System.Numerics;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;

	[Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="RequestorPositionVector")]
	public class RequestorPositionVector: BaseType {
					
		/// <summary>
		/// Required field. A null value fails Validate and is printed as
		/// &lt;&lt;&lt;NULL&gt;&gt;&gt;.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="position", IsRequired=true)]
		public @Position3D position { get; set; }

		/// <summary>
		/// Optional field, where null means absent. When present, Validate accepts only 0 to 28800,
		/// and PER writes it with a 15-bit width.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="heading", IsRequired=false)]
		public int? heading { get; set; }

		/// <summary>
		/// Optional field, where null means absent. When present, it is encoded after heading.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="speed", IsRequired=false)]
		public @TransmissionAndSpeed speed { get; set; }

		/// <summary>
		/// Two objects are equal when they have the same runtime type and the same fields. A null
		/// field matches only null, and heading uses nullable equality, so null and 0 differ.
		/// </summary>
		public override bool Equals(object right){
			if (right == null){
				return false;
			}
			// The object-typed operand makes this a reference comparison, which is a shortcut for
			// the same instance.
			if (this == right){
				return true;
			}
			// An exact type match is required, so an instance of a derived type never equals a
			// base instance.
			if (this.GetType() != right.GetType()) {
				return false;
			}
			RequestorPositionVector val = (RequestorPositionVector) right;
			if (position != null){
				if (!position.Equals(val.position)) {
					return false;
				}
			}
			else if (val.position != null){
				return false;
			}
			if (heading != val.heading) {
				return false;
			}
			if (speed != null){
				if (!speed.Equals(val.speed)) {
					return false;
				}
			}
			else if (val.speed != null){
				return false;
			}
			return true;
		}

		/// <summary>
		/// XORs the type hash with the hash of each present field. Absent fields add nothing, which
		/// keeps the hash in line with Equals as long as the child types hash in line with their
		/// own Equals.
		/// </summary>
		public override int GetHashCode(){
			int ret = this.GetType().GetHashCode();
			if (position != null) {
				ret ^= position.GetHashCode();
			}
			if (heading.HasValue){
				ret ^= heading.GetHashCode();
			}
			if (speed != null) {
				ret ^= speed.GetHashCode();
			}
			return ret;
		}

		public override string GetAsn1TypeName() {
			return "RequestorPositionVector";
		}

		/// <summary>
		/// Stops at the first field that fails. The inner catch names the field, and the outer
		/// catch then adds this type's name.
		/// </summary>
		public override void Validate(){
			try {
				try {
					if (position == null){
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					
					position.Validate();
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "position", "Position3D", "position", "Position3D", false);
					throw;
				}
				
				try {
					if (heading.HasValue) {
						if (heading < 0){
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						// For example, 28800 passes and 28801 throws.
						if (heading > 28800){
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "heading.Value", "int", "heading", "Angle", false);
					throw;
				}
				
				try {
					if (speed != null){
						speed.Validate();
					}
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "speed", "TransmissionAndSpeed", "speed", "TransmissionAndSpeed", false);
					throw;
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "RequestorPositionVector", null, "RequestorPositionVector", false);
				throw;
			}
			
		}

        public override object Copy()
        {
            // Nested parts go through CopyUtil.CopyType, while heading is a nullable value and is
            // copied by assignment.
            return new RequestorPositionVector
			{
				position = CopyUtil.CopyType(position),
				heading = heading,
				speed = CopyUtil.CopyType(speed),
			};
        }

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("position ");
				if (position == null){
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent(position);
				}
				// Commas come before the optional fields, because position is always written first
				// and has no trailing comma.
				if (heading != null) {
					prt.WriteLine(",");
					prt.Write("heading ");
					prt.Write(heading.Value);
				}
				if (speed != null) {
					prt.WriteLine(",");
					prt.Write("speed ");
					prt.PrintContent(speed);
				}
				prt.EndConstructedValue();
			}
			catch (Exception) {
				// Restores the indent level so that printing done after a failure does not inherit
				// a half-finished nesting depth.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc)
		{
			try {
				// The first bit written is the extension flag, which is always false because this
				// type writes no extension additions.
				bool extPresentFlag = false;
	            byte[] extPresentBits = new byte[1];
				
				enc.Output.WriteBool(extPresentFlag);
				// Builds a two-bit presence map starting at the high bit: 0x80 for heading and
				// 0x40 for speed. For example, a present heading with no speed gives the bits 1
				// then 0.
				extPresentBits[0] |= (byte)((heading.HasValue) ? 0x80 : 0);
				extPresentBits[0] |= (byte)((speed != null) ? 0x40 : 0);
				
	            enc.Output.WriteBits(extPresentBits, 0, 2);
				
	            try {
					enc.EncodeType(position);
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "position", "Position3D", "position", "Position3D", false);
					throw;
				}
				
	            try {
					if (heading.HasValue) {
						// This only rejects negative values and values needing more than 15 bits,
						// so anything from 0 to 32767 passes here. The 28800 upper bound is
						// checked only in Validate.
						if (enc.BitCount(heading.Value) > 15 || heading.Value < 0) {
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + heading.Value);
						}
						// The width of 15 must match DecodeConstrainedInteger(15, 0) in DecodePer.
						enc.EncodeConstrainedInteger(heading.Value, 15);
					}
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "heading.Value", "int", "heading", "Angle", false);
					throw;
				}
				
	            try {
					if (speed != null)
						enc.EncodeType(speed);
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "speed", "TransmissionAndSpeed", "speed", "TransmissionAndSpeed", false);
					throw;
				}
				
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "RequestorPositionVector", null, "RequestorPositionVector", false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec)
		{
			try {
				// The bits are read in the same order EncodePer wrote them: the extension flag,
				// then the two presence bits, then position.
				bool extPresentFlag = dec.Input.ReadBool();
	            byte[] extPresentBits = new byte[1];
				
	            dec.Input.ReadBits(extPresentBits, 2);
				
	            try {
					Position3D position = new Position3D();
					dec.DecodeType(position);
					this.position = position;
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "position", "Position3D", "position", "Position3D", false);
					throw;
				}
				
	            // Tests the same masks that EncodePer set, so the two must stay in step.
	            if ((extPresentBits[0] & 0x80) != 0) {
					try {
						heading = dec.DecodeConstrainedInteger(15, 0);
						
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "heading", "int", "heading", "Angle", false);
						throw;
					}
					
				} else {
					// An absent field is cleared explicitly, so decoding into a reused instance
					// leaves no old value behind.
					heading = new int?();
				}
				
	            if ((extPresentBits[0] & 0x40) != 0) {
					try {
						TransmissionAndSpeed speed = new TransmissionAndSpeed();
						dec.DecodeType(speed);
						this.speed = speed;
						
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "speed", "TransmissionAndSpeed", "speed", "TransmissionAndSpeed", false);
						throw;
					}
					
				} else {
					speed = null;
				}
				
				// When the sender set the extension flag, the preamble is read and every addition
				// is skipped, because this type defines none.
				if (extPresentFlag) {
					int extBitsLen;
	                byte[] extPresentBits2 = dec.DecodeExtensionPreamble(out extBitsLen);
					// sequence contains no extensions - skip any unknown extensions.
					dec.SkipUnknownExtensions(extPresentBits2, extBitsLen, 0);
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "RequestorPositionVector", null, "RequestorPositionVector", false);
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the outer element tag is left out. Children are encoded
		/// with true because their wrapper tags are written here.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if (!encodeContentOnly) {
					enc.StartTag("RequestorPositionVector");
				}
				
				try {
					enc.StartTag("position");
					enc.EncodeType(position, true);
					enc.EndTag("position");
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "position", "Position3D", "position", "Position3D", false);
					throw;
				}
				
				if (heading.HasValue) {
					try {
						enc.StartTag("heading");
						enc.EncodeInteger(heading.Value);
						enc.EndTag("heading");
						
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "heading.Value", "int", "heading", "Angle", false);
						throw;
					}
					
				}
				if (speed != null) {
					try {
						TransmissionAndSpeed speed = this.speed;
						enc.StartTag("speed");
						enc.EncodeType(speed, true);
						enc.EndTag("speed");
						
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "speed", "TransmissionAndSpeed", "speed", "TransmissionAndSpeed", false);
						throw;
					}
					
				}
				
				if (!encodeContentOnly) {
					enc.EndTag("RequestorPositionVector");
				}
			}
			catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "", "RequestorPositionVector", null, "RequestorPositionVector", false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try {
				if (!decodeContentOnly) {
					dec.StartTag("RequestorPositionVector");
				}
				
				// The position element must come first, and a missing tag fails here before the
				// optional fields are looked at.
				dec.StartTag("position");
				try {
					Position3D position = new Position3D();
					dec.DecodeType(position, true);
					this.position = position;
					
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "position", "Position3D", "position", "Position3D", false);
					throw;
				}
				dec.EndTag("position");
				// Optional elements are found by their start tag, in the fixed order heading then
				// speed. If they appear in a different order, they fall through to the skip loop
				// below.
				if (dec.HasStartTag("heading", false)) {
					try {
						heading = dec.DecodeInt();
						
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "heading.Value", "int", "heading", "Angle", false);
						throw;
					}
					
					dec.EndTag("heading");
				}
				else {
					heading = null;
				}
				
				if (dec.HasStartTag("speed", false)) {
					try {
						TransmissionAndSpeed speed = new TransmissionAndSpeed();
						dec.DecodeType(speed, true);
						this.speed = speed;
						
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "speed", "TransmissionAndSpeed", "speed", "TransmissionAndSpeed", false);
						throw;
					}
					
					dec.EndTag("speed");
				}
				else {
					speed = null;
				}
				
				// Uses up any remaining child elements so that the closing tag can be matched.
				for (;dec.HasMoreItems(); ) {
					// skip unknown elements in order to support forward compatibility as
					// required by the XER standard.
					dec.SkipElement(dec.StartTag());
					continue;
				}
				if (!decodeContentOnly) {
					dec.EndTag("RequestorPositionVector");
				}
			}
			catch (Asn1Exception ex) {
				Asn1Exception.AppendContext(ex, "", "RequestorPositionVector", null, "RequestorPositionVector", false);
				throw;
			}
		}

	} // end of class RequestorPositionVector
} // end of namespace ITS_Application.DSRC
