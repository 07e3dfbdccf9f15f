using System;
using Lanviria.Asn1;

namespace ITS_Application.GEONETWORK
{
	/// <summary>
	/// BTP port data: a destination port and an optional source port.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="GEONETWORK", Name="ItsXferBtpData")]
	public class ItsXferBtpData : BaseType
	{
		#region Properties
		/// <summary>
		/// Constrained destination port number (mandatory) 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="destPort", IsRequired=true)]
		public int destPort
		{
			get;
			set;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Constrained optional source port number 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="srcPort", IsRequired=false)]
		public int? srcPort
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Determines whether the current <see cref="ITS_Application.GEONETWORK.ItsXferBtpData"/> is equal to the specified <see cref="System.Object"/>.
		/// </summary>
		/// <returns><c>true</c> if the current <see cref="ITS_Application.GEONETWORK.ItsXferBtpData"/> is equal to the specified <see cref="System.Object"/>; otherwise, <c>false</c>.</returns>
		/// <param name="right">
		/// The <see cref="System.Object"/> to compare to the current <see cref="ITS_Application.GEONETWORK.ItsXferBtpData"/>.
		/// </param>
		public override bool Equals(object right)
		{
			// A null argument never equals an instance, so the reference and type checks below can
			// assume a non-null right.
			if (right == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, right))
			{
				return true;
			}
			// Exact runtime type match keeps equality symmetric with subclasses; after this check
			// the cast below cannot yield null.
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			ItsXferBtpData rightTyped = right as ItsXferBtpData;

			if (this.destPort != rightTyped.destPort)
			{
				return false;
			}

			// An absent srcPort only equals another absent srcPort; a present one must match by
			// value.
			if(this.srcPort != null)
			{
				if (this.srcPort != rightTyped.srcPort)
				{
					return false;
				}
			}
			else if (rightTyped.srcPort != null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="ITS_Application.GEONETWORK.ItsXferBtpData"/> object.
		/// </summary>
		/// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
		public override int GetHashCode()
		{
			// XOR of field hashes; an absent srcPort contributes nothing, so equal instances per
			// Equals always hash alike.
			int hash = GetType().GetHashCode();
			hash ^= destPort.GetHashCode();
			if(srcPort != null)
			{
				hash ^= srcPort.GetHashCode();
			}
			return hash;
		}

		/// <summary>
		/// Gets the original ASN.1 type name.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "ItsXferBtpData";
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// destPort must lie in 0..65535, the 16-bit port range; both bounds throw the
					// same value-range error.
					if (this.destPort < 0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.destPort > 65535)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e)
				{
					// Context is appended from the innermost scope outward, so the error names the
					// field, then the enclosing type.
					Asn1Exception.AppendContext(e, "destPort", "int", "destPort", "ItsXferPort", false);
					throw;
				}
				try
				{
					// An absent srcPort is valid; only a present one is range-checked.
					if (this.srcPort != null)
					{
						if (this.srcPort.Value < 0)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.srcPort.Value > 65535)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "srcPort.Value", "int", "srcPort", "ItsXferPort", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferBtpData", null, "ItsXferBtpData", false);
				throw;
			}
		}

		/// <summary>
		/// Creates a new copy of this instance.
		/// </summary>
		/// <returns>The copy of this instance.</returns>
		public override object Copy()
		{
			ItsXferBtpData otherInstance = new ItsXferBtpData();

			// Primitive assignments:
			otherInstance.destPort = this.destPort;

			// Skipping the null case leaves the copy's srcPort at its default of null, which
			// already matches.
			if (this.srcPort != null)
			{
				otherInstance.srcPort = this.srcPort;
			}

			return otherInstance;
		}

		/// <summary>
		/// Prints the value in ASN.1 Value Notation.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				
				prt.WriteLine();
				prt.Write("destPort ");
				// Known port numbers print by name; any other value, including out-of-range ones,
				// prints as a plain number.
				switch (destPort)
				{
				case 0:
					prt.Write("btp-port-invalid");
					break;
				case 2001:
					prt.Write("btp-port-cam");
					break;
				case 2002:
					prt.Write("btp-port-denm");
					break;
				case 2003:
					prt.Write("btp-port-map");
					break;
				case 2004:
					prt.Write("btp-port-spat");
					break;
				case 2005:
					prt.Write("btp-port-sam");
					break;
				case 2006:
					prt.Write("btp-port-ivi");
					break;
				default:
					prt.Write(this.destPort);
					break;
				}
				
				if (this.srcPort != null)
				{
					prt.WriteLine(",");
					prt.Write("srcPort ");
					switch (srcPort.Value)
					{
					case 0:
						prt.Write("btp-port-invalid");
						break;
					case 2001:
						prt.Write("btp-port-cam");
						break;
					case 2002:
						prt.Write("btp-port-denm");
						break;
					case 2003:
						prt.Write("btp-port-map");
						break;
					case 2004:
						prt.Write("btp-port-spat");
						break;
					case 2005:
						prt.Write("btp-port-sam");
						break;
					case 2006:
						prt.Write("btp-port-ivi");
						break;
					default:
						prt.Write(this.srcPort.Value);
						break;
					}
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
		/// Encodes the type into <paramref name="enc"/>
		/// </summary>
		/// <param name='enc'>
		/// The output encoder used for encoding value
		/// </param>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// Encode the PER presence bitmap.
				{
					// One presence bit for the single optional field, written as the top bit of
					// the byte (128) because WriteBits takes bits from the most significant end.
					byte[]	extBit = new byte[1];

					extBit[0] |= (byte)(this.srcPort != null ? 128 : 0);  // presence bit for srcPort
					enc.Output.WriteBits(extBit, 0, 1);
				}
				try
				{
					// Rechecks the range here because encoding does not call Validate; a negative
					// value or one needing more than 16 bits cannot fit the fixed 16-bit field.
					if (enc.BitCount(destPort) > 16 || destPort < 0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.destPort.ToString());
					}
					enc.EncodeConstrainedInteger(destPort, 16);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "destPort", "int", "destPort", "ItsXferPort", false);
					throw;
				}
				try
				{
					// When srcPort is absent nothing is written; the presence bit already told the
					// decoder to skip it.
					if (this.srcPort != null)
					{
						if (enc.BitCount(srcPort.Value) > 16 || srcPort.Value < 0)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.srcPort.Value.ToString());
						}
						enc.EncodeConstrainedInteger(srcPort.Value, 16);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "srcPort.Value", "int", "srcPort", "ItsXferPort", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferBtpData", null, "ItsXferBtpData", false);
				throw;
			}
		}

		/// <summary>
		/// Decodes the type from <paramref name="dec"/>
		/// </summary>
		/// <param name='dec'>
		/// The input decoder used for decoding value
		/// </param>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// Decode the PER presence bitmap.
				byte[]	extBit = new byte[1];
				// The presence bit must be read before any field, mirroring the encoder's order;
				// fields are then read in declaration order.
				dec.Input.ReadBits(extBit, 1);

				try
				{
					// Reads a fixed 16-bit field with lower bound 0, so the result is always
					// within 0..65535.
					this.destPort = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "destPort", "int", "destPort", "ItsXferPort", false);
					throw;
				}
				try
				{
					if ((extBit[0] & 128) != 0)  // presence bit for srcPort
					{
						this.srcPort = dec.DecodeConstrainedInteger(16, 0);
					}
					else
					{
						// Cleared explicitly so decoding into a reused instance does not keep an
						// earlier srcPort.
						this.srcPort = null;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "srcPort", "int", "srcPort", "ItsXferPort", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferBtpData", null, "ItsXferBtpData", false);
				throw;
			}
		}

		/// <summary>
		/// Encodes the type into <paramref name="enc"/> using XER
		/// </summary>
		/// <param name='enc'>
		/// The output encoder used for encoding value
		/// </param>
		/// <param name='encodeContentOnly'>
		/// Whether only contents should be encoded or whole XML element with tags
		/// </param>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ItsXferBtpData");
				}
				try
				{
					enc.StartTag("destPort");
					enc.EncodeInteger(destPort);
					enc.EndTag("destPort");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "destPort", "int", "destPort", "ItsXferPort", false);
					throw;
				}
				if (this.srcPort != null)
				{
					try
					{
						enc.StartTag("srcPort");
						enc.EncodeInteger(this.srcPort.Value);
						enc.EndTag("srcPort");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "srcPort.Value", "int", "srcPort", "ItsXferPort", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ItsXferBtpData");
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferBtpData", null, "ItsXferBtpData", false);
				throw;
			}
		}

		/// <summary>
		/// Decodes the type from <paramref name="dec"/> using XER
		/// </summary>
		/// <param name='dec'>
		/// The input decoder used for decoding value
		/// </param>
		/// <param name='decodeContentOnly'>
		/// Whether only contents should be decoded or whole XML element with tags
		/// </param>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ItsXferBtpData");
				}
				dec.StartTag("destPort");
				try
				{
					this.destPort = dec.DecodeInt();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "destPort", "int", "destPort", "ItsXferPort", false);
					throw;
				}
				dec.EndTag("destPort");
				// srcPort is optional in XML: its absence is accepted and yields null.
				if (dec.HasStartTag("srcPort", false))
				{
					try
					{
						this.srcPort = dec.DecodeInt();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "srcPort.Value", "int", "srcPort", "ItsXferPort", false);
						throw;
					}
					dec.EndTag("srcPort");
				}
				else
				{
					this.srcPort = null;
				}
				// Any element left after the known fields is rejected rather than ignored.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ItsXferBtpData");
				}
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferBtpData", null, "ItsXferBtpData", false);
				throw;
			}
		}
	}
}
