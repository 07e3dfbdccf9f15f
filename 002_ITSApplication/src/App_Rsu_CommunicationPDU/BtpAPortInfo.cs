/*
 * Holds a pair of 16-bit port numbers, source and destination, and codes them as an ASN.1 SEQUENCE
 * of two required INTEGERs. Validate and the PER encoder each enforce the 0..65535 range. The PER
 * form packs each port into 16 bits in field order with nothing between them, and the XER form
 * writes one element per port. Every method wraps each field in its own try block and the whole
 * body in another, so an error carries first the field name and then the type name.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU {
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
	using System.Runtime.Serialization;

	[DataContract(Name="BtpAPortInfo", Namespace="App-Rsu-CommunicationPDU")]
	[System.Serializable]
	public class BtpAPortInfo : BaseType {

		public override bool Equals(object right) {
			if (right == null)
				return false;
			if (this == right)
				return true;
			if (GetType() != right.GetType())
				return false;

			BtpAPortInfo rightCast = (BtpAPortInfo)right;
			if (sourcePort != rightCast.sourcePort)
				return false;
			if (destinationPort != rightCast.destinationPort)
				return false;
			return true;
		}

		/// <summary>
		/// XOR of the two port hashes is symmetric, so (80, 443) and (443, 80) share a hash code
		/// even though Equals tells them apart.
		/// </summary>
		public override int GetHashCode() {
			return GetType().GetHashCode()
				^ sourcePort.GetHashCode()
				^ destinationPort.GetHashCode()
			;
		}

		[DataMember(Name="sourcePort", IsRequired=true)]
		public int sourcePort { get; set; }

		[DataMember(Name="destinationPort", IsRequired=true)]
		public int destinationPort { get; set; }

		public override string GetAsn1TypeName() {
			return "BtpAPortInfo";
		}

		public override void Validate() {
			try {
				try {
					// Both bounds are checked separately; -1 and 65536 each raise the same
					// value-range constraint exception.
					if (sourcePort < 0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (sourcePort > 65535)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "sourcePort", "int", "sourcePort", "INTEGER", false);
					throw;
				}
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
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpAPortInfo", null, "BtpAPortInfo", false);
				throw;
			}
		}

		/// <summary>
		/// A plain field copy is enough because both members are ints.
		/// </summary>
		public override object Copy() {
			BtpAPortInfo result = new BtpAPortInfo();
			result.sourcePort = sourcePort;
			result.destinationPort = destinationPort;
			return result;
		}


		/// <summary>
		/// ResetIndent on failure keeps the shared printer's indentation from being left at this
		/// value's nesting level.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("sourcePort ");
				prt.Write(sourcePort);
				prt.WriteLine(",");
				prt.Write("destinationPort ");
				prt.Write(destinationPort);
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
					// A negative value is rejected explicitly, and a positive one is rejected when
					// BitCount reports it needs more than 16 bits: 65535 fits in 16 bits, while
					// 65536 needs 17.
					if ((enc.BitCount(sourcePort) > 16) || (sourcePort < 0))
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + sourcePort);
					// The width 16 here must match the 16 passed to DecodeConstrainedInteger in
					// DecodePer, or the two sides would split the bits differently.
					enc.EncodeConstrainedInteger(sourcePort, 16);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "sourcePort", "int", "sourcePort", "INTEGER", false);
					throw;
				}
				try {
					if ((enc.BitCount(destinationPort) > 16) || (destinationPort < 0))
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + destinationPort);
					enc.EncodeConstrainedInteger(destinationPort, 16);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpAPortInfo", null, "BtpAPortInfo", false);
				throw;
			}
		}


		protected override void DecodePer(PerDecoder dec) {
			try {
				try {
					// PER carries no field names, so sourcePort must be read before
					// destinationPort, in the order EncodePer writes them.
					sourcePort = (int) dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "sourcePort", "int", "sourcePort", "INTEGER", false);
					throw;
				}
				try {
					destinationPort = (int) dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpAPortInfo", null, "BtpAPortInfo", false);
				throw;
			}
		}


		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly)
					enc.StartTag("BtpAPortInfo");
				try {
					enc.StartTag("sourcePort");
					enc.EncodeInteger(sourcePort);
					enc.EndTag("sourcePort");
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "sourcePort", "int", "sourcePort", "INTEGER", false);
					throw;
				}
				try {
					enc.StartTag("destinationPort");
					enc.EncodeInteger(destinationPort);
					enc.EndTag("destinationPort");
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				if (!encodeContentOnly)
					enc.EndTag("BtpAPortInfo");
			}
			catch(System.Exception _ex) {
				Asn1Exception.AppendContext(_ex, "", "BtpAPortInfo", null, "BtpAPortInfo", false);
				throw;
			}
		}


		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly)
					dec.StartTag("BtpAPortInfo");
				// The decoder asks for sourcePort and then destinationPort by name, so the XML
				// must list them in that order.
				dec.StartTag("sourcePort");
				try {
					sourcePort = (int) dec.DecodeInt();
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "sourcePort", "int", "sourcePort", "INTEGER", false);
					throw;
				}
				dec.EndTag("sourcePort");
				dec.StartTag("destinationPort");
				try {
					destinationPort = (int) dec.DecodeInt();
				}
				catch(System.Exception _ex) {
					Asn1Exception.AppendContext(_ex, "destinationPort", "int", "destinationPort", "INTEGER", false);
					throw;
				}
				dec.EndTag("destinationPort");
				// Any element left after destinationPort is rejected, and its name, read by the
				// parameterless StartTag, goes into the message.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("BtpAPortInfo");
			}
			catch(Asn1Exception _ex) {
				// Only Asn1Exception receives the type context in this method; other exceptions
				// pass through without it.
				Asn1Exception.AppendContext(_ex, "", "BtpAPortInfo", null, "BtpAPortInfo", false);
				throw;
			}
		}

	}
}
