/*
 * Wraps one ISO14823Attributes value as a top-level PDU and hands validation, copying,
 * value-notation printing, and PER and XER encoding and decoding to that value. Every encode and
 * decode path dereferences Value, so Validate, which rejects a null Value, should run before
 * encoding. Failures from the wrapped value get context naming the "Value" component appended
 * before they are rethrown.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Collections.Generic;

namespace ITS_Application.IVI {
	#region class ISO14823AttributesPDU
	[Serializable]
	[DataContract(Namespace="IVI", Name="ISO14823Attributes")]
	public class ISO14823AttributesPDU : BasePdu {
		#region Public Properties
		[DataMember(IsRequired=true)]
		public ISO14823Attributes Value {
			get; set;
		}
		#endregion
		#region Equals, GetHashCode
		public override bool Equals(object right) {
			if (right == null) 
				return false;
			if (Object.ReferenceEquals(this, right))
				return true;
			// Exact type match is required, so a subclass instance never equals a base instance,
			// which matches the type term in GetHashCode.
			if (this.GetType() != right.GetType())
				return false;
			ISO14823AttributesPDU _other = right as ISO14823AttributesPDU;
			return Comparer.CompareSeqOf(this.Value, _other.Value);


		}
 
		public override int GetHashCode() {
			// The type's hash is XORed with the value's hash, so equal objects produce equal
			// hashes.
			return this.GetType().GetHashCode()
				^ Comparer.HashSeqOf(this.Value);
		}
		#endregion
		#region IPdu methods
		public override string GetAsn1TypeName() {
			return "ISO14823Attributes";
		}

		public override void Validate() {
			try {
				if (Value == null)
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				Value.Validate();
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "Value", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
				throw;
			}
		}

		public override object Copy() {
			ISO14823AttributesPDU _copy = new ISO14823AttributesPDU ();
			// A null Value stays null in the copy; otherwise the value's own Copy is used.
			_copy.Value = this.Value == null ? null : (ISO14823Attributes)this.Value.Copy();
			return _copy;
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				if (this.Value == null) {
					prt.Write("<<<NULL>>>");
				} else {
					this.Value.PrintAsn1ValueNotation(prt);
				}
			} catch (Exception) {
				// Resets the printer's indentation before rethrowing.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc) {
			try {
				Value.EncodePer(enc);
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "Value", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec) {
			try {
				// Decoding goes into a temporary object, so a failure partway leaves the existing
				// Value unchanged.
				ISO14823Attributes _tmp_Value = new ISO14823Attributes();
				_tmp_Value.DecodePer(dec);
				Value = _tmp_Value;

			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "Value", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
				throw;
			}
		}

		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly) 
					enc.StartTag("ISO14823Attributes");
				// The inner value is always encoded content-only, because this wrapper writes the
				// ISO14823Attributes element itself when encodeContentOnly is false.
				Value.EncodeXer(enc, true);
				if (!encodeContentOnly)
					enc.EndTag("ISO14823Attributes");
			} catch (Exception e) {
				Asn1Exception.AppendContext(e, "Value", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				ISO14823Attributes _tmp_Value = new ISO14823Attributes();
				if (!decodeContentOnly)
					dec.StartTag("ISO14823Attributes");
				_tmp_Value.DecodeXer(dec, true);
				Value = _tmp_Value;
				if (!decodeContentOnly)
					dec.EndTag("ISO14823Attributes");
			} catch (Asn1Exception e) {
				Asn1Exception.AppendContext(e, "Value", "ISO14823AttributesPDU", null, "ISO14823Attributes", false);
				throw;
			}
		}
		#endregion
	}
	#endregion
}
