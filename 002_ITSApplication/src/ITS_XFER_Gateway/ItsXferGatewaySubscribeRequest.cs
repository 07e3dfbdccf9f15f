/*
 * Holds one subscription request as an ASN.1 value: a required version plus six optional fields,
 * one of which (reg_etsi) is a list of RegEtsi items. The class can check the value against its
 * constraints, deep-copy it, print it in ASN.1 value notation, and convert it to and from PER and
 * XER. Each optional field is "absent" when it is null. Every encoder writes the fields in the
 * same declared order, and every decoder reads them back in that order. Each codec or validation
 * step wraps its work in try/catch and calls Asn1Exception.AppendContext before rethrowing, so a
 * failure carries the path from this type down to the failing field or list index.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITS_XFER_Gateway
{
#region ItsXferGatewaySubscribeRequest
/// <summary>
/// The DataContract and DataMember names match the ASN.1 field names, including the hyphenated
/// "reg-etsi". Only version is marked IsRequired, because it is the one field that has no absent
/// state.
/// </summary>
[Serializable]
[System.Runtime.Serialization.DataContract(Namespace="ITS-XFER-Gateway", Name="ItsXferGatewaySubscribeRequest")]
public class ItsXferGatewaySubscribeRequest: BaseType {
	#region Constructors
	public ItsXferGatewaySubscribeRequest() {}
	#endregion
	#region Properties
	/// <summary>
	/// version is a plain int, so it is always present. Every encoder writes it without a presence
	/// check.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="version", IsRequired=true)]
	public int version { get; set; }
	[System.Runtime.Serialization.DataMember(Name="encoding")]
	public ItsEnconding? encoding { get; set; }
	[System.Runtime.Serialization.DataMember(Name="addr")]
	public string addr { get; set; }
	[System.Runtime.Serialization.DataMember(Name="port")]
	public int? port { get; set; }
	/// <summary>
	/// A list type that compares by its contents rather than by reference, so two requests whose
	/// reg_etsi lists hold equal items in the same order compare equal.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract(Namespace="ITS-XFER-Gateway")]
	public class reg_etsiType :
		System.Collections.Generic.List<RegEtsi>
	{
		public reg_etsiType() : base() {}
		public reg_etsiType(IEnumerable<RegEtsi> collection) : base(collection) {}
		public reg_etsiType(int capacity) : base(capacity) {}
		/// <summary>
		/// The exact-type test makes a subclass instance unequal to a base reg_etsiType, even when
		/// both hold the same items. The comparison itself is left to Comparer.CompareSeqOf.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;

			ItsXferGatewaySubscribeRequest.reg_etsiType value = right as ItsXferGatewaySubscribeRequest.reg_etsiType;
			return Comparer.CompareSeqOf<RegEtsi>(this, value);
		}
		/// <summary>
		/// Mixing in the type's hash keeps this consistent with Equals, which also requires the
		/// same runtime type.
		/// </summary>
		public override int GetHashCode()
		{
			return GetType().GetHashCode() ^ Comparer.HashSeqOf<RegEtsi>(this);
		}
	}
	/// <summary>
	/// null means the field is absent. An empty list counts as present: it sets its presence bit in
	/// PER and writes an empty reg-etsi element in XER.
	/// </summary>
	[System.Runtime.Serialization.DataMember(Name="reg-etsi")]
	public reg_etsiType reg_etsi { get; set; }
	[System.Runtime.Serialization.DataMember(Name="count")]
	public int? count { get; set; }
	[System.Runtime.Serialization.DataMember(Name="delay")]
	public int? delay { get; set; }
	#endregion
	#region Equals and GetHashCode
	/// <summary>
	/// Each optional field must match in both presence and value. A field present on one side and
	/// absent on the other makes the two unequal, even though absent fields hold no value.
	/// </summary>
	public override bool Equals(object right) {
		if (right == null) return false;
		if (ReferenceEquals(this, right)) return true;
		if (this.GetType() != right.GetType()) return false;

		ItsXferGatewaySubscribeRequest value = right as ItsXferGatewaySubscribeRequest;
		if (!this.version.Equals(value.version)) return false;

		// ItsEnconding
		if (encoding.HasValue) { if (!encoding.Equals(value.encoding)) return false; }
		else if(value.encoding.HasValue) return false;

		// IA5String
		if (addr != null) { if (!addr.Equals(value.addr)) return false; }
		else if (value.addr != null) return false;

		// ItsXferPort
		if (port.HasValue) { if (!port.Equals(value.port)) return false; }
		else if(value.port.HasValue) return false;

		// SEQUENCE OF
		if (reg_etsi != null) { if (!Comparer.CompareSeqOf<RegEtsi>(reg_etsi, value.reg_etsi))	return false; }
		else if (value.reg_etsi != null) return false;

		// INTEGER
		if (count.HasValue) { if (!count.Equals(value.count)) return false; }
		else if(value.count.HasValue) return false;

		// INTEGER
		if (delay.HasValue) { if (!delay.Equals(value.delay)) return false; }
		else if(value.delay.HasValue) return false;
		return true;
	}
	/// <summary>
	/// Starts from the type's hash and XORs in only the fields that are present. Objects that
	/// Equals treats as equal therefore have the same present fields and produce the same hash.
	/// </summary>
	public override int GetHashCode() {
		int result = GetType().GetHashCode();
		result ^= this.version.GetHashCode();
		if (this.encoding.HasValue) result ^= this.encoding.GetHashCode();
		if (this.addr != null) result ^= this.addr.GetHashCode();
		if (this.port.HasValue) result ^= this.port.GetHashCode();
		if (this.reg_etsi != null) result ^= Comparer.HashSeqOf<RegEtsi>(this.reg_etsi);
		if (this.count.HasValue) result ^= this.count.GetHashCode();
		if (this.delay.HasValue) result ^= this.delay.GetHashCode();
		return result;
	}
	#endregion
	#region Cloning
	public override string GetAsn1TypeName()
	{
		return "ItsXferGatewaySubscribeRequest";
	}

	/// <summary>
	/// Checks constraints without changing any state. The nested try blocks add context at two
	/// levels, field and then type. A bad third list element, for example, is reported as "[2]"
	/// inside reg_etsi inside ItsXferGatewaySubscribeRequest.
	/// </summary>
	public override void Validate()
	{
		try {
		// ItsEnconding
		try {			if (encoding != null) {
				// Guards against an int cast into the enum type. Any value other than uper or xer
				// throws _not_enumerated.
				ItsEnconding tempValue = encoding.Value;
				if ((tempValue != ItsEnconding.uper) &&
					(tempValue != ItsEnconding.xer))
					throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
			}
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"encoding.Value","ItsEnconding","encoding","ItsEnconding",false);
			throw;
		}

		// IA5String
		try {			if (addr != null)
				Validator.ValidateKMCString(addr, _InternalMetadata.CommonMetaData.S0);
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"addr","string","addr","IA5String",false);
			throw;
		}

		// ItsXferPort
		try {			if (port != null) {
				// The port must lie between 0 and 65535 inclusive. So 65535 passes and 65536
				// throws _valueRange, matching the 16-bit field that EncodePer writes.
				if(port.Value < (Int32)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				if(port.Value > (Int32)65535) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			}
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"port.Value","int","port","ItsXferPort",false);
			throw;
		}

		// SEQUENCE OF
		try {			if (reg_etsi != null) {
				// Each element validates itself. A null element would throw from the Validate call
				// and be tagged with its index.
				for(int i = 0; i < this.reg_etsi.Count; i++) {
					try {
						reg_etsi[i].Validate();
					} catch (Exception __ex) {
						Asn1Exception.AppendContext(__ex,string.Format("[{0}]",i),"RegEtsi","#" + i.ToString(),"RegEtsi",false);
						throw;
					}
				}
			}
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"reg_etsi","reg_etsiType","reg-etsi","SEQUENCE OF",false);
			throw;
		}

		// INTEGER
		try {			if (count != null) {
			}
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"count.Value","int","count","INTEGER",false);
			throw;
		}

		// INTEGER
		try {			if (delay != null) {
			}
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"delay.Value","int","delay","INTEGER",false);
			throw;
		}

		} catch (Exception __ex) {
			Asn1Exception.AppendContext(__ex,"","ItsXferGatewaySubscribeRequest",null,"ItsXferGatewaySubscribeRequest",false);
			throw;
		}
	}

	/// <summary>
	/// Value-type and string fields are assigned directly. The list is rebuilt, so the copy never
	/// shares the source's reg_etsi list object.
	/// </summary>
	public override object Copy()
	{
		ItsXferGatewaySubscribeRequest dst = new ItsXferGatewaySubscribeRequest();
		dst.version = (int)this.version;
		dst.encoding = (ItsEnconding?)this.encoding;
		dst.addr = (string)this.addr;
		dst.port = (int?)this.port;

		#region Copying field reg_etsi of type SEQUENCE OF
		{
			ItsXferGatewaySubscribeRequest.reg_etsiType srcList = this.reg_etsi;
			ItsXferGatewaySubscribeRequest.reg_etsiType dstList = null;
			if(srcList != null) {
				dstList = new ItsXferGatewaySubscribeRequest.reg_etsiType();
				 // Each element goes through CopyUtil.CopyType. A null source list stays null in
				 // the copy, and an empty list becomes a new empty list.
				 for(int i = 0; i < srcList.Count; ++i)
					dstList.Add(CopyUtil.CopyType<RegEtsi>(srcList[i])); 
			}
			dst.reg_etsi = dstList;
		}
		#endregion

		dst.count = (int?)this.count;
		dst.delay = (int?)this.delay;
		return dst;
	}
	#endregion
	#region Printing
	/// <summary>
	/// Version is printed first and always, so every later field starts with "," and a new line.
	/// This keeps the separators right whichever optional fields are absent.
	/// </summary>
	override protected void PrintAsn1ValueNotation(ValueNotationHelper prt) {
		try {
			prt.BeginConstructedValue();
			prt.WriteLine();
			prt.Write("version ");prt.Write(version);
			if (encoding != null) {
				prt.WriteLine(","); prt.Write("encoding ");
				// An enum value with no known name is printed as its number rather than throwing.
				// This differs from EncodeXer, which throws in that case.
				switch(encoding.Value) {
				case ItsEnconding.uper : prt.Write("uper"); break;
				case ItsEnconding.xer : prt.Write("xer"); break;
				default : prt.Write((int)encoding.Value); break;
				}
			}
			if (addr != null) {
				prt.WriteLine(","); prt.Write("addr ");prt.PrintString(addr);
			}
			if (port != null) {
				prt.WriteLine(","); prt.Write("port ");
				// Only the values listed here print as names. Any other port, such as 8080, prints
				// as its number.
				switch(port.Value) {
				case  0: prt.Write("btp-port-invalid"); break;
				case  2001: prt.Write("btp-port-cam"); break;
				case  2002: prt.Write("btp-port-denm"); break;
				case  2003: prt.Write("btp-port-map"); break;
				case  2004: prt.Write("btp-port-spat"); break;
				case  2005: prt.Write("btp-port-sam"); break;
				case  2006: prt.Write("btp-port-ivi"); break;
				default: prt.Write(port.Value); break;
				}
			}
			if (reg_etsi != null) {
				prt.WriteLine(","); prt.Write("reg-etsi ");
				ItsXferGatewaySubscribeRequest.reg_etsiType array = reg_etsi;
				prt.BeginConstructedValue();
				for (int i=0; i < array.Count; ++i) {
					if (i != 0) prt.Write(",");
					// A null element prints as a marker instead of failing, so printing still
					// works on a value that Validate would reject.
					if (array[i] == null) prt.Write("<<<NULL>>>");
					else prt.PrintContent(array[i]);
				}
				prt.EndConstructedValue();
			}
			if (count != null) {
				prt.WriteLine(","); prt.Write("count ");prt.Write(count.Value);
			}
			if (delay != null) {
				prt.WriteLine(","); prt.Write("delay ");prt.Write(delay.Value);
			}
			prt.EndConstructedValue();
		} catch (Exception) {
			// Resets the helper's indentation before rethrowing, so the nesting started by
			// BeginConstructedValue is not left open on the shared printer.
			prt.ResetIndent();
			throw;
		}
	}
	#endregion
	#region PER Encoding

	/// <summary>
	/// Writes a 6-bit presence bitmap and then each field in declared order. The order and the bit
	/// positions must match DecodePer exactly, or every following field is misread.
	/// </summary>
	override protected void EncodePer(PerEncoder enc) {
		try {
			// (6 + 7) >> 3 rounds six bits up to one byte. Bit i is 0x80 >> i, so encoding uses
			// 0x80 and delay uses 0x04. With only encoding and port present the byte is 0x80 |
			// 0x20 = 0xA0, and only its top 6 bits are written. version gets no bit because it is
			// required.
			byte[] bitstream = new byte[(6 + 7) >> 3];
			bitstream[(0 >> 3)] |= (byte)(encoding.HasValue ? (0x80 >> (0 & 0x7)) : 0);
			bitstream[(1 >> 3)] |= (byte)(addr != null ? (0x80 >> (1 & 0x7)) : 0);
			bitstream[(2 >> 3)] |= (byte)(port.HasValue ? (0x80 >> (2 & 0x7)) : 0);
			bitstream[(3 >> 3)] |= (byte)(reg_etsi != null ? (0x80 >> (3 & 0x7)) : 0);
			bitstream[(4 >> 3)] |= (byte)(count.HasValue ? (0x80 >> (4 & 0x7)) : 0);
			bitstream[(5 >> 3)] |= (byte)(delay.HasValue ? (0x80 >> (5 & 0x7)) : 0);
			enc.Output.WriteBits(bitstream, 0, 6);

			// int
			try {				// !{UNCONSTRAINED}!

				enc.EncodeUnconstrainedInteger(this.version);
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"version","int","version","INTEGER",false);
				throw;
			}

			// ItsEnconding
			try {				if (encoding != null)
					enc.EncodeEnum((int)encoding.Value, _InternalMetadata.PerCodecMetaData.SortedEnum51);
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"encoding.Value","ItsEnconding","encoding","ItsEnconding",false);
				throw;
			}

			// IA5String
			try {				if (addr != null)
					enc.EncodeKMCString(addr, _InternalMetadata.CommonMetaData.S0);

			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"addr","string","addr","IA5String",false);
				throw;
			}

			// ItsXferPort
			try {				if (port != null) {
					// Rejects a port that is negative or needs more than 16 bits before writing it
					// as a 16-bit field. This repeats the range check from Validate, so encoding
					// an unvalidated value still fails here.
					if(enc.BitCount(port.Value) > 16 || port.Value < (Int32)0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + port.Value.ToString());
					enc.EncodeConstrainedInteger(port.Value, 16);
				}
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"port.Value","int","port","ItsXferPort",false);
				throw;
			}

			// SEQUENCE OF
			try {				if (reg_etsi != null) {

					// The local named count shadows the count property inside this block only. The
					// later count check outside the block refers to the property again.
					ItsXferGatewaySubscribeRequest.reg_etsiType list = reg_etsi;
					int count = list.Count;
					int iter_a = 0;
					int offset = 0;
					int chunk = 0;

					do {
						// Writes a length determinant and gets back how many items it covers, and
						// the loop writes that many items. For a 3-item list, a return of 3 means
						// one pass: offset becomes 3 and count becomes 0.
						chunk = enc.EncodeLength(count);
						for(iter_a = offset; iter_a < offset + chunk; iter_a++) {
							try {
								enc.EncodeType(list[iter_a]);
							} catch (Exception __ex) {
								Asn1Exception.AppendContext(__ex,string.Format("[{0}]",iter_a),"RegEtsi","#" + iter_a.ToString(),"RegEtsi",false);
								throw;
							}
						}
						offset += chunk;
						count = count - chunk;
					} while(count > 0);
	
					// Follows the PER fragmentation rule: when a fragment of 16384 or more items
					// ends the list exactly, a zero length octet has to follow to close it.
					if (chunk >= 16384 && count == 0)
						enc.Output.Write8BitInt(0); // terminator for unknown length

				}
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"reg_etsi","reg_etsiType","reg-etsi","SEQUENCE OF",false);
				throw;
			}

			// int
			try {				// !{UNCONSTRAINED}!
				if (count != null) {

					enc.EncodeUnconstrainedInteger(this.count.Value);
				}
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"count.Value","int","count","INTEGER",false);
				throw;
			}

			// int
			try {				// !{UNCONSTRAINED}!
				if (delay != null) {

					enc.EncodeUnconstrainedInteger(this.delay.Value);
				}
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"delay.Value","int","delay","INTEGER",false);
				throw;
			}

		} catch (Exception __ex) {
			Asn1Exception.AppendContext(__ex,"","ItsXferGatewaySubscribeRequest",null,"ItsXferGatewaySubscribeRequest",false);
			throw;
		}
	}
	/// <summary>
	/// Mirrors EncodePer. It reads the 6-bit bitmap first, then version, then each optional field
	/// whose bit is set. A field whose bit is clear is set to null, so no stale value survives when
	/// an existing instance is decoded again.
	/// </summary>
	override protected void DecodePer(PerDecoder dec) {

		try {
			byte[] extendedBitmap = new byte[(6 + 7) >> 3];
			// The 6 bits land in the top of byte 0, which is why each test below uses the same
			// 0x80 >> i masks as the encoder.
			dec.Input.ReadBits(extendedBitmap, 6);

			// !UNCONSTRAINED!
			try {
				version = (int)dec.DecodeUnconstrainedInteger();
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"version","int","version","INTEGER",false);
				throw;
			}
			if ((extendedBitmap[0] & (0x80 >> (0 & 0x7))) != 0) {
				try {

					encoding = (ItsEnconding)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum51);
				} catch(Exception __ex) {
					Asn1Exception.AppendContext(__ex,"encoding","ItsEnconding","encoding","ItsEnconding",false);
					throw;
				}
			} else
				encoding = null;
			if ((extendedBitmap[0] & (0x80 >> (1 & 0x7))) != 0) {
				try {
					addr = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				} catch(Exception __ex) {
					Asn1Exception.AppendContext(__ex,"addr","string","addr","IA5String",false);
					throw;
				}
			} else
				addr = null;
			if ((extendedBitmap[0] & (0x80 >> (2 & 0x7))) != 0) {
				try {
					// Reads back the 16-bit field written by EncodeConstrainedInteger(port.Value,
					// 16).
					port = dec.DecodeConstrainedInteger(16, 0);
				} catch(Exception __ex) {
					Asn1Exception.AppendContext(__ex,"port","int","port","ItsXferPort",false);
					throw;
				}
			} else
				port = null;
			if ((extendedBitmap[0] & (0x80 >> (3 & 0x7))) != 0) {
				try {
					ItsXferGatewaySubscribeRequest.reg_etsiType list = new ItsXferGatewaySubscribeRequest.reg_etsiType();
					int chunk;
					int iter_a;
					bool end_of_sequence;
					// Reads length determinants until the decoder reports the end of the sequence,
					// adding each decoded chunk of items to the list. The list is assigned to
					// reg_etsi only after the whole sequence decodes, so a failure partway leaves
					// the earlier reg_etsi value in place.
					do {
						chunk = dec.DecodeLength(out end_of_sequence);
						for(iter_a = 0; iter_a < chunk; iter_a++) {
							try {
								RegEtsi instance = new RegEtsi();
								dec.DecodeType(instance);
								list.Add(instance);
							}catch (Exception __ex) {
								// iter_a restarts at 0 for each chunk, so in a fragmented list
								// this index counts from the start of the current chunk, not from
								// the start of the list.
								Asn1Exception.AppendContext(__ex,string.Format("[{0}]",iter_a),"RegEtsi","#" + iter_a.ToString(),"RegEtsi",false);
								throw;
							}
						}
					} while(!end_of_sequence);

					reg_etsi = list;
				} catch(Exception __ex) {
					Asn1Exception.AppendContext(__ex,"reg_etsi","reg_etsiType","reg-etsi","SEQUENCE OF",false);
					throw;
				}
			} else
				reg_etsi = null;
			if ((extendedBitmap[0] & (0x80 >> (4 & 0x7))) != 0) {
				try {
					count = dec.DecodeUnconstrainedInteger();
				} catch(Exception __ex) {
					Asn1Exception.AppendContext(__ex,"count","int","count","INTEGER",false);
					throw;
				}
			} else
				count = null;
			if ((extendedBitmap[0] & (0x80 >> (5 & 0x7))) != 0) {
				try {
					delay = dec.DecodeUnconstrainedInteger();
				} catch(Exception __ex) {
					Asn1Exception.AppendContext(__ex,"delay","int","delay","INTEGER",false);
					throw;
				}
			} else
				delay = null;
		} catch (Exception __ex) {
			Asn1Exception.AppendContext(__ex,"","ItsXferGatewaySubscribeRequest",null,"ItsXferGatewaySubscribeRequest",false);
			throw;
		}
	}
	#endregion
	#region XER Encoding
	/// <summary>
	/// When encodeContentOnly is true, the outer ItsXferGatewaySubscribeRequest tag is left for the
	/// caller to write. This is how list items are written inside their own RegEtsi tag.
	/// </summary>
	override protected void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
		try {
			if(! encodeContentOnly)
				enc.StartTag("ItsXferGatewaySubscribeRequest");

			try {
				enc.StartTag("version");
				// (!{UNCONSTRAINED}!
				enc.EncodeInteger(this.version);
				enc.EndTag("version");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"version","int","version","INTEGER",false);
				throw;
			}

			if (encoding != null) try {
				enc.StartTag("encoding");
				// Enum values are written as named values ("uper" or "xer"). Any other value
				// throws, because XER has no name to write for it.
				switch(encoding.Value) {
				case ItsEnconding.uper : enc.EncodeEnumerated("uper", false); break;
				case ItsEnconding.xer : enc.EncodeEnumerated("xer", false); break;
				default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
				}
				enc.EndTag("encoding");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"encoding.Value","ItsEnconding","encoding","ItsEnconding",false);
				throw;
			}

			if (addr != null) try {
				enc.StartTag("addr");
				enc.EncodeString(addr);
				enc.EndTag("addr");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"addr","string","addr","IA5String",false);
				throw;
			}

			if (port != null) try {
				enc.StartTag("port");
				enc.EncodeInteger(port.Value);
				enc.EndTag("port");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"port.Value","int","port","ItsXferPort",false);
				throw;
			}

			// Each element is wrapped in a RegEtsi tag and encoded with content only, so its own
			// type tag is not written a second time. An empty list gives an empty reg-etsi
			// element.
			if (reg_etsi != null)  try {
				ItsXferGatewaySubscribeRequest.reg_etsiType list = this.reg_etsi;
				int reg_etsiCount = list.Count;

				int iter_a;
				enc.StartTag("reg-etsi");
				for (iter_a = 0; iter_a < reg_etsiCount; ++iter_a) {
					try {
						enc.StartTag("RegEtsi");
						enc.EncodeType(list[iter_a], true);
						enc.EndTag("RegEtsi");

					} catch (Exception __ex) {
						Asn1Exception.AppendContext(__ex,string.Format("[{0}]",iter_a),"RegEtsi","#" + iter_a.ToString(),"RegEtsi",false);
						throw;
					}
				}
				enc.EndTag("reg-etsi");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"reg_etsi","reg_etsiType","reg-etsi","SEQUENCE OF",false);
				throw;
			}

			if (count != null) try {
				enc.StartTag("count");
				// (!{UNCONSTRAINED}!
				enc.EncodeInteger(this.count.Value);
				enc.EndTag("count");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"count.Value","int","count","INTEGER",false);
				throw;
			}

			if (delay != null) try {
				enc.StartTag("delay");
				// (!{UNCONSTRAINED}!
				enc.EncodeInteger(this.delay.Value);
				enc.EndTag("delay");
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"delay.Value","int","delay","INTEGER",false);
				throw;
			}
			if(! encodeContentOnly)
				enc.EndTag("ItsXferGatewaySubscribeRequest");
		} catch (Exception __ex) {
			Asn1Exception.AppendContext(__ex,"","ItsXferGatewaySubscribeRequest",null,"ItsXferGatewaySubscribeRequest",false);
			throw;
		}
	}
	/// <summary>
	/// Optional elements are detected by peeking with HasStartTag in the declared order. An element
	/// out of that order is skipped by the checks and then rejected as an unknown field by the
	/// check at the end.
	/// </summary>
	override protected void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
		try {
		if(! decodeContentOnly)
			dec.StartTag("ItsXferGatewaySubscribeRequest");

		// version has no presence check, so a document without a version element fails here.
		dec.StartTag("version");
		try {
			// !{UNCONSTRAINED}!
			version = dec.DecodeInt();
		} catch(Exception __ex) {
			Asn1Exception.AppendContext(__ex,"version","int","version","INTEGER",false);
			throw;
		}
		dec.EndTag("version");

		if (dec.HasStartTag("encoding", false)) {
			try {
				// The enum arrives as a named value through EmptyTag. Any name other than uper or
				// xer throws _xml_not_named_value with the name that was found.
				string tmp = dec.EmptyTag();
				switch(tmp) { 
					case "uper" : 
						encoding = ItsEnconding.uper;
						break;
					case "xer" : 
						encoding = ItsEnconding.xer;
						break;
					default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tmp + "'");
				}
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"encoding.Value","ItsEnconding","encoding","ItsEnconding",false);
				throw;
			}
			dec.EndTag("encoding");
		} else 
			encoding = null;

		if (dec.HasStartTag("addr", false)) {
			try {
				addr = dec.DecodeString();
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"addr","string","addr","IA5String",false);
				throw;
			}
			dec.EndTag("addr");
		} else 
			addr = null;

		if (dec.HasStartTag("port", false)) {
			try {
				// No range check is made here, so a port outside 0..65535 decodes without error
				// and is only caught by Validate or EncodePer.
				port = dec.DecodeInt();
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"port.Value","int","port","ItsXferPort",false);
				throw;
			}
			dec.EndTag("port");
		} else 
			port = null;

		if (dec.HasStartTag("reg-etsi", false)) {
			try {
				ItsXferGatewaySubscribeRequest.reg_etsiType list = new ItsXferGatewaySubscribeRequest.reg_etsiType();
				try {
					// Reads RegEtsi elements until the reg-etsi element has no more children. A
					// reg-etsi element with no children yields an empty list, not null.
					while(dec.HasMoreItems()) {
						RegEtsi instance = new RegEtsi();
						dec.StartTag("RegEtsi");
						dec.DecodeType(instance, true);
						list.Add(instance);
						dec.EndTag("RegEtsi");
					}
				} catch(Exception __ex) {
					// list.Count at the time of the failure is the index of the element that
					// failed, because only completed elements have been added.
					Asn1Exception.AppendContext(__ex,string.Format("[{0}]",list.Count),"RegEtsi","#" + list.Count.ToString(),"RegEtsi",false);
					throw;
				}
				reg_etsi = list;
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"reg_etsi","reg_etsiType","reg-etsi","SEQUENCE OF",false);
				throw;
			}
			dec.EndTag("reg-etsi");
		} else {
			reg_etsi = null;
		}

		if (dec.HasStartTag("count", false)) {
			try {
				count = dec.DecodeInt(); // !{UNCONSTRAINED}!
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"count.Value","int","count","INTEGER",false);
				throw;
			}
			dec.EndTag("count");
		} else 
			count = null;

		if (dec.HasStartTag("delay", false)) {
			try {
				delay = dec.DecodeInt(); // !{UNCONSTRAINED}!
			} catch(Exception __ex) {
				Asn1Exception.AppendContext(__ex,"delay.Value","int","delay","INTEGER",false);
				throw;
			}
			dec.EndTag("delay");
		} else 
			delay = null;
		// Any child left over after delay is an unknown or misordered field. It is named in the
		// exception instead of being ignored.
		if(dec.HasMoreItems())
			throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

		if(! decodeContentOnly)
			dec.EndTag("ItsXferGatewaySubscribeRequest");
		} catch (Asn1Exception __ex) {
			Asn1Exception.AppendContext(__ex,"","ItsXferGatewaySubscribeRequest",null,"ItsXferGatewaySubscribeRequest",false);
			throw;
		}
	}
	#endregion
}
#endregion
}
