/*
 * Represents a two-way ASN.1 CHOICE between BtpAPortInfo and BtpBPortInfo, keeping the choice tag
 * in _id and the chosen object in _contained. The btpA and btpB setters are the only way to select
 * an alternative, and each overwrites both fields. The getters return null unless their own
 * alternative is selected. Every coding, validating and copying method switches on Selected and
 * delegates to the chosen object. An Unselected value makes Validate, Copy and both encoders
 * throw, while printing writes a placeholder. PER marks the choice with one bit, and XER with a
 * child element named after the alternative.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU {
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
	using System.Runtime.Serialization;

	[DataContract(Name="BtpPortInfo", Namespace="App-Rsu-CommunicationPDU")]
	[System.Serializable]
	public class BtpPortInfo : BaseType {

		public override bool Equals(object right) {
			if (right == null)
				return false;
			if (this == right)
				return true;
			if (GetType() != right.GetType())
				return false;

			BtpPortInfo rightCast = (BtpPortInfo)right;
			// Tags are compared first; when they match, the contained objects decide through their
			// own Equals.
			if (_id != rightCast._id)
				return false;
			// Two Unselected sides both hold a null _contained and compare equal.
			return object.Equals(_contained, rightCast._contained);
		}

		/// <summary>
		/// A null _contained contributes 0, so an Unselected value, or one set to null, still
		/// hashes without throwing.
		/// </summary>
		public override int GetHashCode() {
			return GetType().GetHashCode()
				^ _id.GetHashCode()
				^ (_contained == null ? 0 : _contained.GetHashCode());
		}

		public enum Id : int {
			Unselected = 0,
			btpAChosen = 1,
			btpBChosen = 2
		}

		/// <summary>
		/// Starts Unselected with nothing contained, which Validate and Copy reject until a setter
		/// is called.
		/// </summary>
		Id _id = Id.Unselected;

		/// <summary>
		/// Holds whichever alternative _id names. Its runtime type must match _id because the
		/// getters cast it.
		/// </summary>
		object _contained;

		public Id Selected {
			get { return _id; }
		}

		[DataMember(Name="btpA", EmitDefaultValue=false)]
		public ITS_Application.App_Rsu_CommunicationPDU.BtpAPortInfo btpA {
		 	get {
				if (this._id == Id.btpAChosen)
					return (ITS_Application.App_Rsu_CommunicationPDU.BtpAPortInfo)_contained;
				else
					return null;
		 	}
		 	// Assigning null still marks btpA as chosen, leaving a selected but empty choice that
		 	// Validate reports as a null component.
		 	set {
		 		this._contained = value;
		 		this._id = Id.btpAChosen;
		 	}
		}

		[DataMember(Name="btpB", EmitDefaultValue=false)]
		public ITS_Application.App_Rsu_CommunicationPDU.BtpBPortInfo btpB {
		 	get {
				if (this._id == Id.btpBChosen)
					return (ITS_Application.App_Rsu_CommunicationPDU.BtpBPortInfo)_contained;
				else
					return null;
		 	}
		 	// Selecting btpB discards any btpA held before, since both share _contained.
		 	set {
		 		this._contained = value;
		 		this._id = Id.btpBChosen;
		 	}
		}

		/// <summary>
		/// Returns the choice to its initial state, after which Validate and Copy throw bad_choice.
		/// </summary>
		public void Clear() {
			this._id = Id.Unselected;
			this._contained = null;			
		}

		public override string GetAsn1TypeName() {
			return "BtpPortInfo";
		}

		public override void Validate() {
			try {
				switch (Selected) {
				case Id.btpAChosen:
					try {
						if (btpA == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
						btpA.Validate();
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpA", "BtpAPortInfo", "btpA", "BtpAPortInfo", false);
						throw;
					}
					break;
				case Id.btpBChosen:
					try {
						if (btpB == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
						btpB.Validate();
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpB", "BtpBPortInfo", "btpB", "BtpBPortInfo", false);
						throw;
					}
					break;
				// An Unselected value reaches this case, so an empty choice never passes
				// validation.
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpPortInfo", null, "BtpPortInfo", false);
				throw;
			}
		}

		/// <summary>
		/// Deep-copies only the selected alternative and assigns it through the matching setter, so
		/// the copy carries the same tag.
		/// </summary>
		public override object Copy() {
			BtpPortInfo result = new BtpPortInfo();
			switch (Selected) {
			case Id.btpAChosen:
				result.btpA = CopyUtil.CopyType<ITS_Application.App_Rsu_CommunicationPDU.BtpAPortInfo>(btpA);
				break;
			case Id.btpBChosen:
				result.btpB = CopyUtil.CopyType<ITS_Application.App_Rsu_CommunicationPDU.BtpBPortInfo>(btpB);
				break;
			default:
				throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
			}
			return result;
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				switch (Selected) {
				case Id.btpAChosen:
					BtpAPortInfo _Value_btpA = btpA;
					prt.Write("btpA : ");
					if (_Value_btpA == null) prt.Write("<<<NULL>>>");
					else prt.PrintContent(_Value_btpA);
					break;
				case Id.btpBChosen:
					BtpBPortInfo _Value_btpB = btpB;
					prt.Write("btpB : ");
					if (_Value_btpB == null) prt.Write("<<<NULL>>>");
					else prt.PrintContent(_Value_btpB);
					break;
				// Printing does not throw for an empty choice, unlike the other methods.
				default:
					prt.Write("<unknown choice>");
					break;
				}
			}
			catch {
				prt.ResetIndent();
				throw;
			}
		}


		protected override void EncodePer(PerEncoder enc) {
			try {
				// The alternative index is written before its content. btpA gives bit 0 and btpB
				// gives bit 1, from the enum value minus one.
				enc.Output.Write1BitInt((int)Selected - 1);
				switch (Selected) {
				case Id.btpAChosen:
					try {
						BtpAPortInfo _EncValue = btpA;
						enc.EncodeType(_EncValue);
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpA", "BtpAPortInfo", "btpA", "BtpAPortInfo", false);
						throw;
					}
					break;
				case Id.btpBChosen:
					try {
						BtpBPortInfo _EncValue = btpB;
						enc.EncodeType(_EncValue);
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpB", "BtpBPortInfo", "btpB", "BtpBPortInfo", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpPortInfo", null, "BtpPortInfo", false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec) {
			try {
				// Reverses the encoder's mapping by adding one to the bit: 0 selects btpA and 1
				// selects btpB.
				switch ((Id)(dec.Input.Read1BitInt() + 1)) {
				case Id.btpAChosen:
					try {
						BtpAPortInfo _DecValue_btpA = new BtpAPortInfo();
						dec.DecodeType(_DecValue_btpA);
						// Assigning through the setter also sets _id, and this happens only after
						// the alternative has decoded fully.
						btpA = _DecValue_btpA;
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpA", "BtpAPortInfo", "btpA", "BtpAPortInfo", false);
						throw;
					}
					break;
				case Id.btpBChosen:
					try {
						BtpBPortInfo _DecValue_btpB = new BtpBPortInfo();
						dec.DecodeType(_DecValue_btpB);
						btpB = _DecValue_btpB;
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpB", "BtpBPortInfo", "btpB", "BtpBPortInfo", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpPortInfo", null, "BtpPortInfo", false);
				throw;
			}
		}


		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly)
					enc.StartTag("BtpPortInfo");
				switch (Selected) {
				case Id.btpAChosen:
					try {
						BtpAPortInfo _EncValue = btpA;
						enc.StartTag("btpA");
						// The alternative's own type tag is left out; the btpA element written
						// around it names the choice instead.
						enc.EncodeType(_EncValue, true);
						enc.EndTag("btpA");
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpA", "BtpAPortInfo", "btpA", "BtpAPortInfo", false);
						throw;
					}
					break;
				case Id.btpBChosen:
					try {
						BtpBPortInfo _EncValue = btpB;
						enc.StartTag("btpB");
						enc.EncodeType(_EncValue, true);
						enc.EndTag("btpB");
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpB", "BtpBPortInfo", "btpB", "BtpBPortInfo", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
				if (!encodeContentOnly)
					enc.EndTag("BtpPortInfo");
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpPortInfo", null, "BtpPortInfo", false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly)
					dec.StartTag("BtpPortInfo");
				// The next element's name decides the alternative, and the same name is used to
				// close it after decoding.
				string decXmlContentName = dec.StartTag();
				switch (decXmlContentName) {
				case "btpA":
					try {
						BtpAPortInfo _DecValue_btpA = new BtpAPortInfo();
						dec.DecodeType(_DecValue_btpA, true);
						btpA = _DecValue_btpA;
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpA", "BtpAPortInfo", "btpA", "BtpAPortInfo", false);
						throw;
					}
					break;
				case "btpB":
					try {
						BtpBPortInfo _DecValue_btpB = new BtpBPortInfo();
						dec.DecodeType(_DecValue_btpB, true);
						btpB = _DecValue_btpB;
					}
					catch(System.Exception _ex) {
						Asn1Exception.AppendContext(_ex, "btpB", "BtpBPortInfo", "btpB", "BtpBPortInfo", false);
						throw;
					}
					break;
				default:
					// An element naming neither alternative is rejected, with its name in the
					// message.
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + decXmlContentName + "'");
				}
				dec.EndTag(decXmlContentName);
				if (!decodeContentOnly)
					dec.EndTag("BtpPortInfo");
			}
			catch(Asn1Exception _ex) {
				// As in the other XER decoders, only Asn1Exception gets this context.
				Asn1Exception.AppendContext(_ex, "", "BtpPortInfo", null, "BtpPortInfo", false);
				throw;
			}
		}

	}
}
