/*
 * Holds a destination port and a second 16-bit value named destinationPortInfo, coded as an ASN.1
 * SEQUENCE of two required INTEGERs each limited to 0..65535. Validate and EncodePer each check
 * the range. PER writes the two values back to back as 16-bit constrained integers, and XER writes
 * one child element per value and rejects extras on decode. Each field step and the whole body sit
 * in separate try blocks, so errors gain field context first and type context second.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU {
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
	using System.Runtime.Serialization;

	[DataContract(Name="BtpBPortInfo", Namespace="App-Rsu-CommunicationPDU")]
	[System.Serializable]
	public class BtpBPortInfo : BaseType {

		/// <summary>
		/// Both ints must match once the reference and exact-type checks pass. Here this == right
		/// compares references because right is typed object.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				return false;
			if (this == right)
				return true;
			if (GetType() != right.GetType())
				return false;

			BtpBPortInfo rightCast = (BtpBPortInfo)right;
			if (destinationPort != rightCast.destinationPort)
				return false;
			if (destinationPortInfo != rightCast.destinationPortInfo)
				return false;
			return true;
		}

		/// <summary>
		/// Equal objects have equal fields and so equal hashes, but the XOR also collides for
		/// swapped values, e.g. (1, 2) and (2, 1).
		/// </summary>
		public override int GetHashCode() {
			return GetType().GetHashCode()
				^ destinationPort.GetHashCode()
				^ destinationPortInfo.GetHashCode()
			;
		}

		[DataMember(Name="destinationPort", IsRequired=true)]
		public int destinationPort { get; set; }

		[DataMember(Name="destinationPortInfo", IsRequired=true)]
		public int destinationPortInfo { get; set; }

		public override string GetAsn1TypeName() {
			return "BtpBPortInfo";
		}

		/// <summary>
		/// Values outside 0..65535 raise Asn1ConstraintException here with no value in the message,
		/// unlike EncodePer, which appends the offending value.
		/// </summary>
		public override void Validate() {
			try {
				try {
					if (destinationPort < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (destinationPort > 65535)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				try {
					if (destinationPortInfo < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (destinationPortInfo > 65535)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPortInfo", "int", "destinationPortInfo", "INTEGER", false);
					throw;
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpBPortInfo", null, "BtpBPortInfo", false);
				throw;
			}
		}

		public override object Copy() {
			BtpBPortInfo result = new BtpBPortInfo();
			result.destinationPort = destinationPort;
			result.destinationPortInfo = destinationPortInfo;
			return result;
		}


		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("destinationPort ");
				prt.Write(destinationPort);
				// The comma line separates the two fields. The last field has no comma before
				// EndConstructedValue closes the value.
				prt.WriteLine(",");
				prt.Write("destinationPortInfo ");
				prt.Write(destinationPortInfo);
				prt.EndConstructedValue();
			}
			catch {
				prt.ResetIndent();
				throw;
			}
		}


		protected override void EncodePer(PerEncoder enc) {
			try {
				try {
					// For destinationPort = 70000, which needs 17 bits, the check throws before
					// anything is written for this field. destinationPort is written before
					// destinationPortInfo is checked, so an error on the second field comes after
					// 16 bits are already out.
					if ((enc.BitCount(destinationPort) > 16) || (destinationPort < 0))
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + destinationPort);
					enc.EncodeConstrainedInteger(destinationPort, 16);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				try {
					if ((enc.BitCount(destinationPortInfo) > 16) || (destinationPortInfo < 0))
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + destinationPortInfo);
					enc.EncodeConstrainedInteger(destinationPortInfo, 16);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPortInfo", "int", "destinationPortInfo", "INTEGER", false);
					throw;
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpBPortInfo", null, "BtpBPortInfo", false);
				throw;
			}
		}


		/// <summary>
		/// Reads destinationPort and then destinationPortInfo, mirroring EncodePer. Swapping the
		/// order on either side would quietly exchange the two values.
		/// </summary>
		protected override void DecodePer(PerDecoder dec) {
			try {
				try {
					destinationPort = (int) dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				try {
					destinationPortInfo = (int) dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPortInfo", "int", "destinationPortInfo", "INTEGER", false);
					throw;
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpBPortInfo", null, "BtpBPortInfo", false);
				throw;
			}
		}


		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly)
					enc.StartTag("BtpBPortInfo");
				// Each value is written inside an element named after the field, in the same order
				// DecodeXer asks for them.
				try {
					enc.StartTag("destinationPort");
					enc.EncodeInteger(destinationPort);
					enc.EndTag("destinationPort");
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				try {
					enc.StartTag("destinationPortInfo");
					enc.EncodeInteger(destinationPortInfo);
					enc.EndTag("destinationPortInfo");
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPortInfo", "int", "destinationPortInfo", "INTEGER", false);
					throw;
				}
				if (!encodeContentOnly)
					enc.EndTag("BtpBPortInfo");
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpBPortInfo", null, "BtpBPortInfo", false);
				throw;
			}
		}


		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly)
					dec.StartTag("BtpBPortInfo");
				// Each child element is requested by its expected name in turn, so the XML must
				// give destinationPort before destinationPortInfo.
				dec.StartTag("destinationPort");
				try {
					destinationPort = (int) dec.DecodeInt();
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				dec.EndTag("destinationPort");
				dec.StartTag("destinationPortInfo");
				try {
					destinationPortInfo = (int) dec.DecodeInt();
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPortInfo", "int", "destinationPortInfo", "INTEGER", false);
					throw;
				}
				dec.EndTag("destinationPortInfo");
				// Anything after the two known elements is an error naming the extra element, so
				// unknown fields are not skipped.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("BtpBPortInfo");
			}
			catch(Asn1Exception _ex) {
				// Context is added only for Asn1Exception here, whereas the other methods catch
				// every exception.
				Asn1Exception.AppendContext(_ex, "", "BtpBPortInfo", null, "BtpBPortInfo", false);
				throw;
			}
		}

	}
}
