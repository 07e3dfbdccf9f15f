/*
 * Maps two ASN.1 types of the ITS-XFER module to C#: a SEQUENCE with three OPTIONAL members and
 * one mandatory payload, and a SEQUENCE OF that holds such messages. Each type gives value
 * equality, hashing, copying, validation, value-notation printing, and PER and XER encode and
 * decode through the Lanviria.Asn1 encoder and decoder objects. The list hands each element to the
 * message through EncodeType and DecodeType, and the message hands its members on the same way. At
 * each nesting level, failures pass through Asn1Exception.AppendContext and are rethrown, so the
 * error carries a path of field names from the outer type inward.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

using ITS_Application;
using ITS_Application.GEONETWORK;

namespace ITS_Application.ITS_XFER {
/// <summary>
/// A null property means the OPTIONAL member is absent. The DataMember names give the hyphenated
/// ASN.1 field names, and only xfer-payload is marked required.
/// </summary>
[Serializable()]
[DataContract(Namespace = "ITS-XFER", Name = "ItsXferDataMessage")]
public class ItsXferDataMessage : BaseType {

#pragma warning disable 0169, 1591
#pragma warning restore 0169, 1591

	/// <summary>
	/// Null is absent. A value is present and is encoded, whether it is true or false.
	/// </summary>
	[DataMember(Name = "xfer-ip")]
	public bool? xfer_ip { get; set; }

	[DataMember(Name = "xfer-gn")]
	public ItsXferGnData xfer_gn { get; set; }

	[DataMember(Name = "xfer-btp")]
	public ItsXferBtpData xfer_btp { get; set; }

	[DataMember(Name = "xfer-payload", IsRequired = true)]
	public ItsXferPayload xfer_payload { get; set; }

#region Asn1.BaseType members

	//
	// ASN.1 type: ItsXferDataMessage
	//
	//	ItsXferDataMessage	::= SEQUENCE {
	//		xfer-ip	BOOLEAN	OPTIONAL,
	//		xfer-gn	GEONETWORK.ItsXferGnData	OPTIONAL,
	//		xfer-btp	GEONETWORK.ItsXferBtpData	OPTIONAL,
	//		xfer-payload	ItsXferPayload	-- MANDATORY
	//	}
	//

	public override bool Equals(object right) {
		// An absent member equals only another absent member, and present members compare through
		// their own Equals. The as-cast below cannot give null, because the runtime types have
		// already been found to match.
		if (right == null) return false;
		if (object.ReferenceEquals(this, right)) return true;
		if (this.GetType() != right.GetType()) return false;

		ItsXferDataMessage o = right as ItsXferDataMessage;
		if (this.xfer_ip.HasValue) {
			if (!this.xfer_ip.Equals(o.xfer_ip)) return false;
		} else {
			if (o.xfer_ip.HasValue) return false;
		}

		if ((object)this.xfer_gn != null) {
			if (!this.xfer_gn.Equals(o.xfer_gn)) return false;
		} else if ((object)o.xfer_gn != null)
			return false;

		if ((object)this.xfer_btp != null) {
			if (!this.xfer_btp.Equals(o.xfer_btp)) return false;
		} else if ((object)o.xfer_btp != null)
			return false;

		if ((object)this.xfer_payload != null) {
			if (!this.xfer_payload.Equals(o.xfer_payload)) return false;
		} else if ((object)o.xfer_payload != null)
			return false;

		return true;
	}

	/// <summary>
	/// XORs the type hash with the hash of each present member. Absent members add nothing, which
	/// agrees with Equals, where two absent members count as equal.
	/// </summary>
	public override int GetHashCode() {
		unchecked {
			int result = this.GetType().GetHashCode();

			if (this.xfer_ip.HasValue)
				result ^= this.xfer_ip.GetHashCode();

			if ((object)this.xfer_gn != null)
				result ^= this.xfer_gn.GetHashCode();

			if ((object)this.xfer_btp != null)
				result ^= this.xfer_btp.GetHashCode();

			if ((object)this.xfer_payload != null)
				result ^= this.xfer_payload.GetHashCode();

			return result;
		}
	}

	public override string GetAsn1TypeName() {
		return "ItsXferDataMessage";
	}

	/// <summary>
	/// Optional members are checked only when present, and a null payload throws
	/// Asn1InvalidDataException. The inner catch adds the field names and the outer catch adds the
	/// type name, so the message reads as a path such as ItsXferDataMessage, then xfer-gn, then the
	/// nested failure.
	/// </summary>
	public override void Validate() {
		try {
			try {
				if (this.xfer_ip.HasValue) {}
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_ip.Value", "bool", "xfer-ip", "BOOLEAN", false);
				throw;
			}
			try {
				if ((object)this.xfer_gn != null)
					this.xfer_gn.Validate();
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_gn", "GEONETWORK.ItsXferGnData", "xfer-gn", "ItsXferGnData", false);
				throw;
			}
			try {
				if ((object)this.xfer_btp != null)
					this.xfer_btp.Validate();
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_btp", "GEONETWORK.ItsXferBtpData", "xfer-btp", "ItsXferBtpData", false);
				throw;
			}
			try {
				if ((object)this.xfer_payload == null)
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				this.xfer_payload.Validate();
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_payload", "ItsXferPayload", "xfer-payload", "ItsXferPayload", false);
				throw;
			}
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferDataMessage", null, "ItsXferDataMessage", false);
			throw;
		}
	}

	/// <summary>
	/// The nullable bool is a value type, so plain assignment is enough for it. The three object
	/// members go through CopyUtil.CopyType.
	/// </summary>
	public override object Copy() {
		ItsXferDataMessage copy = new ItsXferDataMessage();

		copy.xfer_ip = this.xfer_ip;

		copy.xfer_gn = CopyUtil.CopyType<ItsXferGnData>(this.xfer_gn);

		copy.xfer_btp = CopyUtil.CopyType<ItsXferBtpData>(this.xfer_btp);

		copy.xfer_payload = CopyUtil.CopyType<ItsXferPayload>(this.xfer_payload);

		return copy;
	}

	/// <summary>
	/// The first flag makes sure a comma goes only between printed members, never before the first
	/// one. The mandatory payload is printed every time, with a placeholder when it is null. On any
	/// failure the helper's indent is reset before rethrowing, so the printer is not left nested.
	/// </summary>
	protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
		try {
			bool first = true;

			prt.BeginConstructedValue();

			bool? xfer_ip_v = this.xfer_ip;
			if (xfer_ip_v != null) {
				prt.WriteLine();
				first = false;
				prt.Write("xfer-ip ");
				prt.Write(xfer_ip_v.Value ? "TRUE" : "FALSE");
			}

			ItsXferGnData xfer_gn_v = this.xfer_gn;
			if ((object)xfer_gn_v != null) {
				prt.WriteLine(first ? "" : ",");
				first = false;
				prt.Write("xfer-gn ");
				prt.PrintContent(xfer_gn_v);
			}

			ItsXferBtpData xfer_btp_v = this.xfer_btp;
			if ((object)xfer_btp_v != null) {
				prt.WriteLine(first ? "" : ",");
				first = false;
				prt.Write("xfer-btp ");
				prt.PrintContent(xfer_btp_v);
			}

			ItsXferPayload xfer_payload_v = this.xfer_payload;
			prt.WriteLine(first ? "" : ",");
			prt.Write("xfer-payload ");
			if ((object)xfer_payload_v == null)
				prt.Write("<<<NULL>>>");
			else
				prt.PrintContent(xfer_payload_v);

			prt.EndConstructedValue();
		} catch (Exception) {
			prt.ResetIndent();
			throw;
		}
	}

	protected override void EncodePer(PerEncoder enc) {
		try {
			// Encode optionality bits
			byte[] opt_bits = new byte[1];
			// The preamble keeps one bit per OPTIONAL member in declaration order, in the top bits
			// of a byte. For example, xfer_ip and xfer_btp present with xfer_gn absent gives 0x80
			// | 0x20 = 0xA0, so bits 101 are written.
			opt_bits[0] |= (byte)(this.xfer_ip.HasValue ? 0x80 : 0);
			opt_bits[0] |= (byte)((object)this.xfer_gn != null ? 0x40 : 0);
			opt_bits[0] |= (byte)((object)this.xfer_btp != null ? 0x20 : 0);
			// Only the three high bits are written, one for each OPTIONAL member. The mandatory
			// payload has no presence bit.
			enc.Output.WriteBits(opt_bits, 0, 3);

			try {
				if (this.xfer_ip.HasValue)
					enc.EncodeBool(this.xfer_ip.Value);
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_ip.Value", "bool", "xfer-ip", "BOOLEAN", false);
				throw;
			}

			try {
				if ((object)this.xfer_gn != null)
					enc.EncodeType(this.xfer_gn);
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_gn", "GEONETWORK.ItsXferGnData", "xfer-gn", "ItsXferGnData", false);
				throw;
			}

			try {
				if ((object)this.xfer_btp != null)
					enc.EncodeType(this.xfer_btp);
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_btp", "GEONETWORK.ItsXferBtpData", "xfer-btp", "ItsXferBtpData", false);
				throw;
			}

			// The payload is encoded with no presence check, because the preamble gives it no bit
			// and a decoder always reads it.
			try {
				enc.EncodeType(this.xfer_payload);
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_payload", "ItsXferPayload", "xfer-payload", "ItsXferPayload", false);
				throw;
			}
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferDataMessage", null, "ItsXferDataMessage", false);
			throw;
		}
	}

	/// <summary>
	/// Mirrors EncodePer. The optional members are cleared first, so members absent from this
	/// encoding do not keep values from an earlier decode into the same instance.
	/// </summary>
	protected override void DecodePer(PerDecoder dec) {
		try {
			this.xfer_ip = null;
			this.xfer_gn = null;
			this.xfer_btp = null;

			// Decode optionality bits
			byte[] opt_bits = new byte[1];
			// The three bits land in the high bits of the byte, so the masks 0x80, 0x40 and 0x20
			// match the ones the encoder set.
			dec.Input.ReadBits(opt_bits, 3);

			if ((opt_bits[0] & 0x80) != 0) { // xfer_ip
				try {
					this.xfer_ip = dec.DecodeBool();
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "xfer_ip", "bool", "xfer-ip", "BOOLEAN", false);
					throw;
				}
			}

			if ((opt_bits[0] & 0x40) != 0) { // xfer_gn
				try {
					// The member is assigned only after the nested decode succeeds, so if it fails
					// the field stays null from the reset above.
					ItsXferGnData tmp_mbr = new ItsXferGnData();
					dec.DecodeType(tmp_mbr);
					this.xfer_gn = tmp_mbr;
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "xfer_gn", "GEONETWORK.ItsXferGnData", "xfer-gn", "ItsXferGnData", false);
					throw;
				}
			}

			if ((opt_bits[0] & 0x20) != 0) { // xfer_btp
				try {
					ItsXferBtpData tmp_mbr = new ItsXferBtpData();
					dec.DecodeType(tmp_mbr);
					this.xfer_btp = tmp_mbr;
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "xfer_btp", "GEONETWORK.ItsXferBtpData", "xfer-btp", "ItsXferBtpData", false);
					throw;
				}
			}

			try {
				// The payload is not reset above, but every successful decode replaces it. Its
				// presence is implied, so it is read every time.
				ItsXferPayload tmp_xfer_payload = new ItsXferPayload();
				dec.DecodeType(tmp_xfer_payload);
				this.xfer_payload = tmp_xfer_payload;
			} catch (Exception ex) {
				Asn1Exception.AppendContext(ex, "xfer_payload", "ItsXferPayload", "xfer-payload", "ItsXferPayload", false);
				throw;
			}
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferDataMessage", null, "ItsXferDataMessage", false);
			throw;
		}
	}

	/// <summary>
	/// With encodeContentOnly set, the outer ItsXferDataMessage element is left out, for callers
	/// such as the list that write the wrapping tag themselves. Each present member is wrapped in
	/// an element named after its ASN.1 field, and absent members write nothing at all.
	/// </summary>
	protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
		try {
			if (!encodeContentOnly)
				enc.StartTag("ItsXferDataMessage");

			{
				if (this.xfer_ip.HasValue) {
					try {
						enc.StartTag("xfer-ip"); enc.EncodeBoolean(this.xfer_ip.Value, false); enc.EndTag("xfer-ip");
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "xfer_ip.Value", "bool", "xfer-ip", "BOOLEAN", false);
						throw;
					}
				}

				if ((object)this.xfer_gn != null) {
					try {
						enc.StartTag("xfer-gn"); enc.EncodeType(this.xfer_gn, true); enc.EndTag("xfer-gn");
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "xfer_gn", "GEONETWORK.ItsXferGnData", "xfer-gn", "ItsXferGnData", false);
						throw;
					}
				}

				if ((object)this.xfer_btp != null) {
					try {
						enc.StartTag("xfer-btp"); enc.EncodeType(this.xfer_btp, true); enc.EndTag("xfer-btp");
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "xfer_btp", "GEONETWORK.ItsXferBtpData", "xfer-btp", "ItsXferBtpData", false);
						throw;
					}
				}

				try {
					enc.StartTag("xfer-payload"); enc.EncodeType(this.xfer_payload, true); enc.EndTag("xfer-payload");
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "xfer_payload", "ItsXferPayload", "xfer-payload", "ItsXferPayload", false);
					throw;
				}
			}

			if (!encodeContentOnly)
				enc.EndTag("ItsXferDataMessage");
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferDataMessage", null, "ItsXferDataMessage", false);
			throw;
		}
	}

	/// <summary>
	/// Members must appear in declaration order. Optional ones are probed with HasStartTag, while
	/// xfer-payload must be there. Unlike the other methods, the outer catch here takes only
	/// Asn1Exception, so other exception types pass up without the type-level context.
	/// </summary>
	protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
		try {
			this.xfer_ip = null;
			this.xfer_gn = null;
			this.xfer_btp = null;

			if (!decodeContentOnly)
				dec.StartTag("ItsXferDataMessage");

			{
				if (dec.HasStartTag("xfer-ip", false)) {
					try {
						this.xfer_ip = dec.DecodeBoolean();
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "xfer_ip.Value", "bool", "xfer-ip", "BOOLEAN", false);
						throw;
					}
					dec.EndTag("xfer-ip");
				}

				if (dec.HasStartTag("xfer-gn", false)) {
					try {
						ItsXferGnData tmp_xfer_gn = new ItsXferGnData();
						dec.DecodeType(tmp_xfer_gn, true); this.xfer_gn = tmp_xfer_gn;
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "xfer_gn", "GEONETWORK.ItsXferGnData", "xfer-gn", "ItsXferGnData", false);
						throw;
					}
					dec.EndTag("xfer-gn");
				}

				if (dec.HasStartTag("xfer-btp", false)) {
					try {
						ItsXferBtpData tmp_xfer_btp = new ItsXferBtpData();
						dec.DecodeType(tmp_xfer_btp, true); this.xfer_btp = tmp_xfer_btp;
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "xfer_btp", "GEONETWORK.ItsXferBtpData", "xfer-btp", "ItsXferBtpData", false);
						throw;
					}
					dec.EndTag("xfer-btp");
				}

				dec.StartTag("xfer-payload");

				try {
					ItsXferPayload tmp_xfer_payload = new ItsXferPayload();
					dec.DecodeType(tmp_xfer_payload, true); this.xfer_payload = tmp_xfer_payload;
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "xfer_payload", "ItsXferPayload", "xfer-payload", "ItsXferPayload", false);
					throw;
				}
				dec.EndTag("xfer-payload");
				
				// Any element left after the payload is rejected, and its tag name is put into the
				// error text.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
			}

			if (!decodeContentOnly)
				dec.EndTag("ItsXferDataMessage");
		} catch (Asn1Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferDataMessage", null, "ItsXferDataMessage", false);
			throw;
		}
	}
#endregion
}

/// <summary>
/// Derives from List rather than BaseType, so it declares its own public Validate, Copy, printer
/// and codec methods with the same names. Only Equals, GetHashCode and ToString override object
/// members.
/// </summary>
[Serializable()]
[CollectionDataContract(Namespace = "ITS-XFER", Name = "ItsXferData")]
public class ItsXferData : List<ItsXferDataMessage> {
	public ItsXferData() {}
	public ItsXferData(IEnumerable<ItsXferDataMessage> collection): base(collection) {}
	public ItsXferData(int capacity): base(capacity) {}

#pragma warning disable 0169, 1591
#pragma warning restore 0169, 1591
#region Asn1.BaseType members

	//
	// ASN.1 type: ItsXferData
	//
	//	ItsXferData	::= SEQUENCE OF ItsXferDataMessage
	//

	public override bool Equals(object right) {
		if (right == null) return false;
		if (object.ReferenceEquals(this, right)) return true;
		if (this.GetType() != right.GetType()) return false;

		ItsXferData o = right as ItsXferData;
		return Comparer.CompareSeqOf<ItsXferDataMessage>(this, o);
	}

	public override int GetHashCode() {
		unchecked {
			return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<ItsXferDataMessage>(this);
		}
	}

	public override string ToString() {
		// Routes text output through BaseType.ToString, using this list's own value-notation
		// printer.
		return BaseType.ToString(PrintAsn1ValueNotation);
	}

	/// <summary>
	/// Validates the elements in index order and stops at the first failure. The element index goes
	/// into the context both as "[i]" and as "#i".
	/// </summary>
	public void Validate() {
		try {
			for (int i = 0; i < this.Count; ++i) {
				try {
					this[i].Validate();
				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "[" + i + "]", "ItsXferDataMessage", "#" + i, "ItsXferDataMessage", false);
					throw;
				}
			}
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferData", null, "ItsXferData", false);
			throw;
		}
	}

	/// <summary>
	/// Builds a new list and passes each element through CopyUtil.CopyType in order.
	/// </summary>
	public object Copy() {
		ItsXferData copy = new ItsXferData();

		for (int i = 0; i < this.Count; ++i) {
			copy.Add(CopyUtil.CopyType<ItsXferDataMessage>(this[i]));
		}

		return copy;
	}

	public void PrintAsn1ValueNotation(ValueNotationHelper prt) {
		try {

			prt.BeginConstructedValue();

			// Elements are separated by commas, and a null element prints a placeholder instead of
			// failing.
			for (int i = 0; i < this.Count; ++i) {
				if (i != 0)
					prt.Write(",");
				if ((object)this[i] != null)
					prt.PrintContent(this[i]);
				else
					prt.Write("<<<NULL>>>");
			}

			prt.EndConstructedValue();
		} catch (Exception) {
			prt.ResetIndent();
			throw;
		}
	}

	/// <summary>
	/// EncodeLength writes a length and returns how many elements that length covers, which may be
	/// fewer than count for large lists. The loop encodes that many, starting at
	/// fragment_block_size, then moves on. If EncodeLength announces 16384 for a count of 20000,
	/// the first pass encodes indices 0 to 16383, count falls to 3616, and a second pass encodes
	/// the rest. Because this is a do-while loop, an empty list still writes one length.
	/// </summary>
	public void EncodePer(PerEncoder enc) {
		try {
			int index = 0;
			int fragment_block_size = 0;
			int fragment_count = 0;
			int count = this.Count;
			do {
				fragment_count = enc.EncodeLength(count);

				for (index = fragment_block_size; index < fragment_block_size+fragment_count; index++) {
					try {
						enc.EncodeType(this[index]);
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "[" + index + "]", "ItsXferDataMessage", "#" + index, "ItsXferDataMessage", false);
						throw;
					}
				}
				fragment_block_size += fragment_count;
				count -= fragment_count;
			} while (count > 0);
			// For example, exactly 16384 elements leaves a full final fragment and count at 0. The
			// zero octet then marks the end of the fragment sequence.
			if (fragment_count >= 16384 && count == 0) {
				// There must be trailing zeroes
				enc.Output.Write8BitInt(0x00);
			}
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferData", null, "ItsXferData", false);
			throw;
		}
	}

	/// <summary>
	/// Reads fragments until the decoder reports the last one. Elements are appended to whatever
	/// the list already holds, because the list is not cleared first. The index in the error
	/// context counts from the start of the current fragment.
	/// </summary>
	public void DecodePer(PerDecoder dec) {
		try {
			int index = 0;
			int decoded_length = 0;
			bool last_fragment = false;
			do {
				decoded_length = dec.DecodeLength(out last_fragment);
				for (index = 0; index < decoded_length; index++) {
					try {
						ItsXferDataMessage tmp_elem_0 = new ItsXferDataMessage();
						dec.DecodeType(tmp_elem_0);
						this.Add(tmp_elem_0);
					} catch (Exception ex) {
						Asn1Exception.AppendContext(ex, "[" + index + "]", "ItsXferDataMessage", "#" + index, "ItsXferDataMessage", false);
						throw;
					}
				}
			} while (!last_fragment);
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferData", null, "ItsXferData", false);
			throw;
		}
	}

	/// <summary>
	/// Each element gets its own ItsXferDataMessage wrapper, and the element itself is encoded
	/// content-only, so its tag is not written twice.
	/// </summary>
	public void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
		try {
			int i;
			int count = Count;

			if (!encodeContentOnly)
				enc.StartTag("ItsXferData");

			for (i = 0; i < count; i++) {
 				try {
					enc.StartTag("ItsXferDataMessage");
					enc.EncodeType(this[i], true);
					enc.EndTag("ItsXferDataMessage");
 				} catch (Exception ex) {
					Asn1Exception.AppendContext(ex, "[" + i + "]", "ItsXferDataMessage", "#" + i, "ItsXferDataMessage", false);
					throw;
				}
			}

			if (!encodeContentOnly)
				enc.EndTag("ItsXferData");
		} catch (Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferData", null, "ItsXferData", false);
			throw;
		}
	}

	/// <summary>
	/// Keeps reading ItsXferDataMessage elements while the decoder reports more items. As in the
	/// message type, the outer catch handles only Asn1Exception.
	/// </summary>
	public void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
		try {

			if (!decodeContentOnly)
				dec.StartTag("ItsXferData");

			try {
				while (dec.HasMoreItems()) {
					ItsXferDataMessage tmp_elem_0 = new ItsXferDataMessage();
					dec.StartTag("ItsXferDataMessage");
					dec.DecodeType(tmp_elem_0, true);
					this.Add(tmp_elem_0);
					dec.EndTag("ItsXferDataMessage");
				}
			} catch (Exception ex) {
				// If DecodeType fails, Count is the index of the failing element, because Add runs
				// only after that element has decoded.
				Asn1Exception.AppendContext(ex, "[" + Count + "]", "ItsXferDataMessage", "#" + Count, "ItsXferDataMessage", false);
				throw;
			}

			if (!decodeContentOnly)
				dec.EndTag("ItsXferData");
		} catch (Asn1Exception ex) {
			Asn1Exception.AppendContext(ex, "", "ItsXferData", null, "ItsXferData", false);
			throw;
		}
	}
#endregion
}

} // namespace ITS_XFER
