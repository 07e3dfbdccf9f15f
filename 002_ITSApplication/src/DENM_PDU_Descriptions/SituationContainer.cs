/*
 * Holds one ASN.1 SEQUENCE value and converts it to and from PER bits, XML and value-notation
 * text. The value has four fields: a required quality level from 0 to 7, a required cause, an
 * optional linked cause, and an optional event history of 1 to 23 points. Validate checks these
 * ranges. EncodePer re-checks only the quality range, and DecodePer does not call Validate at all.
 * Each validate, encode and decode step tags its exceptions with the field name, and an outer
 * catch adds the container name, so an error message shows the path down to the failing part.
 * Equals, GetHashCode and Copy treat null optional fields as absent.
 */
namespace ITS_Application.DENM_PDU_Descriptions {
	
	using System;
	using System.Collections.Generic;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
	using System.Runtime.Serialization;
	
	
	/// <summary>
	/// The field order in the encode and decode methods is the wire order: informationQuality,
	/// eventType, linkedCause, eventHistory. Changing the order in one method without the matching
	/// method breaks round-tripping.
	/// </summary>
	[DataContract(Namespace=@"DENM-PDU-Descriptions", Name=@"SituationContainer")]
	[global::System.Serializable()]
	public class SituationContainer : Lanviria.Asn1.BaseType {
		/// <summary>
		/// The valid range is 0 to 7, checked in Validate and EncodePer, which is exactly what the
		/// 3-bit PER field can hold.
		/// </summary>
		[DataMember(Name=@"informationQuality", IsRequired=true)]
		public int informationQuality {
			get; 
			set; 
		}
		
		/// <summary>
		/// This field is required. Validate throws when it is null, but EncodePer and EncodeXer
		/// pass it to the encoder without a null check.
		/// </summary>
		[DataMember(Name=@"eventType", IsRequired=true)]
		public ITS_Application.ITS_Container.CauseCodeContainer eventType {
			get; 
			set; 
		}
		
		/// <summary>
		/// A null value means the field is absent. PER signals it with the first presence bit and
		/// XML by leaving out the element.
		/// </summary>
		[DataMember(Name=@"linkedCause")]
		public ITS_Application.ITS_Container.CauseCodeContainer linkedCause {
			get; 
			set; 
		}
		
		/// <summary>
		/// When present, this list must hold between 1 and 23 points.
		/// </summary>
		[DataMember(Name=@"eventHistory")]
		public ITS_Application.ITS_Container.EventHistory eventHistory {
			get; 
			set; 
		}
		
		/// <summary>
		/// Compares field by field. Two null fields count as equal, but a null and a non-null field
		/// do not. The event history is compared element by element through CompareSeqOf, not by
		/// reference.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null) {
				return false;
			}
			if (System.Object.ReferenceEquals(this, right)) {
				return true;
			}
			// The runtime types must match exactly, so an instance of a derived type never equals
			// a SituationContainer.
			if (this.GetType() != right.GetType()) {
				return false;
			}
			SituationContainer tmp = (SituationContainer)right;
			// informationQuality
			if (informationQuality != tmp.informationQuality) {
				return false;
			}
			// eventType
			if (eventType != null) {
				if (!eventType.Equals(tmp.eventType)) {
					return false;
				}
			}
			else if (tmp.eventType != null) {
				return false;
			}
			// linkedCause
			if (linkedCause != null) {
				if (!linkedCause.Equals(tmp.linkedCause)) {
					return false;
				}
			}
			else if (tmp.linkedCause != null) {
				return false;
			}
			// eventHistory
			if (eventHistory != null) {
				if (!Comparer.CompareSeqOf<ITS_Application.ITS_Container.EventPoint>(eventHistory, tmp.eventHistory)) {
					return false;
				}
			}
			else if (tmp.eventHistory != null) {
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Starts from the type's hash and XORs in the hash of each non-null field. Because XOR
		/// cancels matching values, an eventType and linkedCause with equal hashes contribute
		/// nothing between them.
		/// </summary>
		public override int GetHashCode() {
			int h = this.GetType().GetHashCode();
			h ^= informationQuality.GetHashCode();
			if (eventType != null) {
				h ^= eventType.GetHashCode();
			}
			if (linkedCause != null) {
				h ^= linkedCause.GetHashCode();
			}
			if (eventHistory != null) {
				h ^= Comparer.HashSeqOf<ITS_Application.ITS_Container.EventPoint>(eventHistory);
			}
			return h;
		}
		
		public override string GetAsn1TypeName() {
			return "SituationContainer";
		}
		
		/// <summary>
		/// Checks the fields in declaration order and stops at the first failure. Each inner catch
		/// adds the field name and rethrows, then the outer catch adds the container name.
		/// </summary>
		public override void Validate() {
			try {
				// informationQuality
				try {
					if (informationQuality < 0) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (informationQuality > 7) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "informationQuality", "int", "informationQuality", "InformationQuality", false);
					throw;
				}
				// eventType
				try {
					// A missing required cause is reported as invalid data, not as a range or size
					// constraint violation.
					if (eventType == null) {
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					eventType.Validate();
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventType", "ITS_Container.CauseCodeContainer", "eventType", "CauseCode", false);
					throw;
				}
				// linkedCause
				try {
					if (linkedCause != null) {
						linkedCause.Validate();
					}
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "linkedCause", "ITS_Container.CauseCodeContainer", "linkedCause", "CauseCode", false);
					throw;
				}
				// eventHistory
				try {
					if (eventHistory != null) {
						// The points are validated before the count is checked. An empty list
						// (Count 0) fails the size check, so an absent history has to be null
						// rather than empty.
						eventHistory.Validate();
						if (eventHistory.Count < 1) {
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (eventHistory.Count > 23) {
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventHistory", "ITS_Container.EventHistory", "eventHistory", "EventHistory", false);
					throw;
				}
			}
			catch (System.Exception e) {
				Asn1Exception.AppendContext(e, "", "SituationContainer", null, "SituationContainer", false);
				throw;
			}
		}
		
		/// <summary>
		/// Builds a new instance. The cause fields go through CopyUtil.CopyType and the history
		/// through its own Copy, and a null history stays null.
		/// </summary>
		public override object Copy() {
			return new SituationContainer() {
				informationQuality = this.informationQuality, 
				eventType = CopyUtil.CopyType<ITS_Application.ITS_Container.CauseCodeContainer>(this.eventType), 
				linkedCause = CopyUtil.CopyType<ITS_Application.ITS_Container.CauseCodeContainer>(this.linkedCause), 
				eventHistory = (this.eventHistory == null) ? null : (ITS_Application.ITS_Container.EventHistory) this.eventHistory.Copy(), 
			};
		}
		
		/// <summary>
		/// Quality values 0, 1 and 7 print as unavailable, lowest and highest, and any other value
		/// prints as a number, so 4 prints "4". Each comma is written before the next field, so
		/// leaving out null optional fields never leaves a trailing comma.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				// informationQuality
				prt.Write("informationQuality ");
				const int informationQuality___ = 0;
				const int informationQuality____ = 1;
				const int informationQuality_____ = 7;
				switch (informationQuality) {
					case informationQuality___:
						prt.Write("unavailable");
						break;
					case informationQuality____:
						prt.Write("lowest");
						break;
					case informationQuality_____:
						prt.Write("highest");
						break;
					default:
						prt.Write(informationQuality);
						break;
				}
				prt.WriteLine(",");
				// eventType
				prt.Write("eventType ");
				if (eventType == null) {
					// A null required cause prints a marker instead of throwing, so objects that
					// have not been validated can still be printed.
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent(eventType);
				}
				if (linkedCause != null) {
					prt.WriteLine(",");
					// linkedCause
					ITS_Application.ITS_Container.CauseCodeContainer v_1 = linkedCause;
					prt.Write("linkedCause ");
					prt.PrintContent(v_1);
				}
				if (eventHistory != null) {
					prt.WriteLine(",");
					// eventHistory
					ITS_Application.ITS_Container.EventHistory v_2 = eventHistory;
					prt.Write("eventHistory ");
					v_2.PrintAsn1ValueNotation(prt);
				}
				prt.EndConstructedValue();
			}
			catch (System.Exception) {
				// must reset the indents to initial state!
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Writes one extension bit, always false because no extension fields are sent. Then it
		/// writes two presence bits packed at the top of optionalMap[0]: 128 for linkedCause and 64
		/// for eventHistory. For example, if only eventHistory is set the byte is 64 (binary
		/// 01000000), so the two bits written are 0 then 1.
		/// </summary>
		protected override void EncodePer(PerEncoder enc) {
			try {
				bool extensionMarkerBit = false;
				byte[] optionalMap = new byte[1];
				enc.Output.WriteBool(extensionMarkerBit);
				optionalMap[0] |= (byte)((linkedCause != null)?128:0);
				optionalMap[0] |= (byte)((eventHistory != null)?64:0);
				enc.Output.WriteBits(optionalMap, 0, 2);
				try {
					// A value that needs more than 3 bits is above 7, so together with the
					// negative check this enforces 0 to 7 even when Validate was not called. For
					// example, 8 needs 4 bits and throws.
					if ((enc.BitCount(informationQuality) > 3) || (informationQuality < 0)) {
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + informationQuality.ToString());
					}
					enc.Output.Write3BitInt(informationQuality);
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "informationQuality", "int", "informationQuality", "InformationQuality", false);
					throw;
				}
				try {
					enc.EncodeType(eventType);
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventType", "ITS_Container.CauseCodeContainer", "eventType", "CauseCode", false);
					throw;
				}
				try {
					if (linkedCause != null) {
						enc.EncodeType(linkedCause);
					}
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "linkedCause", "ITS_Container.CauseCodeContainer", "linkedCause", "CauseCode", false);
					throw;
				}
				// eventHistory writes its own length and points through its EncodePer, not through
				// the generic EncodeType used for the cause fields.
				try {
					if (eventHistory != null) {
						eventHistory.EncodePer(enc);
					}
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventHistory", "ITS_Container.EventHistory", "eventHistory", "EventHistory", false);
					throw;
				}
			}
			catch (System.Exception e) {
				Asn1Exception.AppendContext(e, "", "SituationContainer", null, "SituationContainer", false);
				throw;
			}
		}
		
		/// <summary>
		/// Must read in exactly the order EncodePer writes: extension bit, two presence bits,
		/// quality, eventType, then the optional fields the presence bits announce.
		/// </summary>
		protected override void DecodePer(PerDecoder dec) {
			try {
				bool extensionMarkerBit = dec.Input.ReadBool();
				byte[] optionalMap = new byte[1];
				// The two presence bits are tested below with the same 128 and 64 masks EncodePer
				// used to set them.
				dec.Input.ReadBits(optionalMap, 2);
				try {
					// Three bits can only give 0 to 7, so the quality range holds after decoding
					// without a separate check.
					informationQuality = dec.Input.Read3BitInt();
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "informationQuality", "int", "informationQuality", "InformationQuality", false);
					throw;
				}
				try {
					ITS_Application.ITS_Container.CauseCodeContainer vec_1 = new ITS_Application.ITS_Container.CauseCodeContainer();
					dec.DecodeType(vec_1);
					eventType = vec_1;
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventType", "ITS_Container.CauseCodeContainer", "eventType", "CauseCode", false);
					throw;
				}
				if ((optionalMap[0] & 128) != 0) {
					try {
						ITS_Application.ITS_Container.CauseCodeContainer vec_2 = new ITS_Application.ITS_Container.CauseCodeContainer();
						dec.DecodeType(vec_2);
						linkedCause = vec_2;
					}
					catch (System.Exception e) {
						Asn1Exception.AppendContext(e, "linkedCause", "ITS_Container.CauseCodeContainer", "linkedCause", "CauseCode", false);
						throw;
					}
				}
				else {
					// Absent fields are set to null explicitly, so decoding into a reused object
					// does not keep values from an earlier message.
					linkedCause = null;
				}
				if ((optionalMap[0] & 64) != 0) {
					try {
						ITS_Application.ITS_Container.EventHistory vec_3 = new ITS_Application.ITS_Container.EventHistory();
						vec_3.DecodePer(dec);
						eventHistory = vec_3;
					}
					catch (System.Exception e) {
						Asn1Exception.AppendContext(e, "eventHistory", "ITS_Container.EventHistory", "eventHistory", "EventHistory", false);
						throw;
					}
				}
				else {
					eventHistory = null;
				}
				// When the sender set the extension bit, extension additions follow the root
				// fields. Their presence map and count are read, and every addition is skipped, so
				// messages from a sender that knows more fields still decode.
				if (extensionMarkerBit) {
					int length = 0;
					byte[] ext_map = dec.DecodeExtensionPreamble(out length);
					dec.SkipUnknownExtensions(ext_map, length, 0);
				}
			}
			catch (System.Exception e) {
				Asn1Exception.AppendContext(e, "", "SituationContainer", null, "SituationContainer", false);
				throw;
			}
		}
		
		/// <summary>
		/// When encodeContentOnly is true, the outer SituationContainer tag is left out so the
		/// caller can supply its own wrapper. Each field becomes an element named after it, and
		/// null optional fields produce no element.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly) {
					enc.StartTag("SituationContainer");
				}
				try {
					enc.StartTag("informationQuality");
					// The quality is written as a plain integer, not as the names used in value
					// notation.
					enc.EncodeInteger(informationQuality);
					enc.EndTag("informationQuality");
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "informationQuality", "int", "informationQuality", "InformationQuality", false);
					throw;
				}
				try {
					enc.StartTag("eventType");
					enc.EncodeType(eventType, true);
					enc.EndTag("eventType");
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventType", "ITS_Container.CauseCodeContainer", "eventType", "CauseCode", false);
					throw;
				}
				if (linkedCause != null) {
					try {
						enc.StartTag("linkedCause");
						enc.EncodeType(linkedCause, true);
						enc.EndTag("linkedCause");
					}
					catch (System.Exception e) {
						Asn1Exception.AppendContext(e, "linkedCause", "ITS_Container.CauseCodeContainer", "linkedCause", "CauseCode", false);
						throw;
					}
				}
				if (eventHistory != null) {
					try {
						ITS_Application.ITS_Container.EventHistory value = eventHistory;
						enc.StartTag("eventHistory");
						value.EncodeXer(enc, true);
						enc.EndTag("eventHistory");
					}
					catch (System.Exception e) {
						Asn1Exception.AppendContext(e, "eventHistory", "ITS_Container.EventHistory", "eventHistory", "EventHistory", false);
						throw;
					}
				}
				if (!encodeContentOnly) {
					enc.EndTag("SituationContainer");
				}
			}
			catch (System.Exception e) {
				Asn1Exception.AppendContext(e, "", "SituationContainer", null, "SituationContainer", false);
				throw;
			}
		}
		
		/// <summary>
		/// The required elements must appear in order. Optional elements are detected with
		/// HasStartTag and set to null when they are missing.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) 
					dec.StartTag("SituationContainer");
				dec.StartTag("informationQuality");
				try {
					informationQuality = dec.DecodeInt();
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "informationQuality", "int", "informationQuality", "InformationQuality", false);
					throw;
				}
				dec.EndTag("informationQuality");
				dec.StartTag("eventType");
				try {
					ITS_Application.ITS_Container.CauseCodeContainer vec_1 = new ITS_Application.ITS_Container.CauseCodeContainer();
					dec.DecodeType(vec_1, true);
					eventType = vec_1;
				}
				catch (System.Exception e) {
					Asn1Exception.AppendContext(e, "eventType", "ITS_Container.CauseCodeContainer", "eventType", "CauseCode", false);
					throw;
				}
				dec.EndTag("eventType");
				if (dec.HasStartTag("linkedCause", false)) {
					try {
						ITS_Application.ITS_Container.CauseCodeContainer value = new ITS_Application.ITS_Container.CauseCodeContainer();
						dec.DecodeType(value, true);
						linkedCause = value;
					}
					catch (System.Exception e) {
						Asn1Exception.AppendContext(e, "linkedCause", "ITS_Container.CauseCodeContainer", "linkedCause", "CauseCode", false);
						throw;
					}
					dec.EndTag("linkedCause");
				}
				else {
					linkedCause = null;
				}
				if (dec.HasStartTag("eventHistory", false)) {
					try {
						ITS_Application.ITS_Container.EventHistory value = new ITS_Application.ITS_Container.EventHistory();
						value.DecodeXer(dec, true);
						eventHistory = value;
					}
					catch (System.Exception e) {
						Asn1Exception.AppendContext(e, "eventHistory", "ITS_Container.EventHistory", "eventHistory", "EventHistory", false);
						throw;
					}
					dec.EndTag("eventHistory");
				}
				else {
					eventHistory = null;
				}
				// Any child elements still left after the known fields are read and skipped, so
				// extra elements do not cause a failure.
				while (dec.HasMoreItems()) {
					// Unknown element is detected. Skip it.
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly) 
					dec.EndTag("SituationContainer");
			}
			catch (Asn1Exception e) {
				Asn1Exception.AppendContext(e, "", "SituationContainer", null, "SituationContainer", false);
				throw;
			}
		}
	} // class SituationContainer
} // namespace ITS_Application.DENM_PDU_Descriptions
