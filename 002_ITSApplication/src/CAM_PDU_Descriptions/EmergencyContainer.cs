/*
 * Models an ASN.1 SEQUENCE with one required two-bit string, lightBarSirenInUse, and two optional
 * members: a CauseCodeContainer and a second two-bit string. It supports equality, validation,
 * copying, value-notation printing, and PER and XER coding. A null property marks an absent
 * optional member throughout. The PER encoder and decoder share a two-bit presence bitmap and a
 * fixed member order, and the XER pair shares element names and order, so each encoder must change
 * together with its decoder. Validate is the method that enforces the required member and the
 * two-bit size.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.CAM_PDU_Descriptions
{
	[Serializable, System.Runtime.Serialization.DataContract(Namespace="CAM-PDU-Descriptions", Name="EmergencyContainer")]
	public class EmergencyContainer : BaseType
	{
		
		/// <summary>
		/// Required. Validate rejects null and any length other than two bits; the printer names
		/// bit 0 lightBarActivated and bit 1 sirenActivated.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="lightBarSirenInUse", IsRequired=true)]
		public Lanviria.Asn1.BitStringWithNamedBits lightBarSirenInUse
		{
			get;
			set;
		}
		
		/// <summary>
		/// Optional. Null means absent, which clears presence bit 128 in PER and omits the element
		/// in XER.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="incidentIndication")]
		public ITS_Application.ITS_Container.CauseCodeContainer incidentIndication
		{
			get;
			set;
		}
		
		/// <summary>
		/// Optional two-bit string. The printer names bit 0 requestForRightOfWay and bit 1
		/// requestForFreeCrossingAtATrafficLight; null clears presence bit 64 in PER.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="emergencyPriority")]
		public Lanviria.Asn1.BitStringWithNamedBits emergencyPriority
		{
			get;
			set;
		}
		
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if ((object)this == right)
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			ITS_Application.CAM_PDU_Descriptions.EmergencyContainer other = (ITS_Application.CAM_PDU_Descriptions.EmergencyContainer)right;
			// Compares member by member. Two nulls count as equal, a null and a non-null do not,
			// and a non-null member is compared through its own Equals.
			if ((object)lightBarSirenInUse != null)
			{
				if (!lightBarSirenInUse.Equals(other.lightBarSirenInUse))
				{
					return false;
				}
			}
			else
			{
				if ((object)other.lightBarSirenInUse != null)
				{
					return false;
				}
			}
			if ((object)incidentIndication != null)
			{
				if (!incidentIndication.Equals(other.incidentIndication))
				{
					return false;
				}
			}
			else
			{
				if ((object)other.incidentIndication != null)
				{
					return false;
				}
			}
			if ((object)emergencyPriority != null)
			{
				if (!emergencyPriority.Equals(other.emergencyPriority))
				{
					return false;
				}
			}
			else
			{
				if ((object)other.emergencyPriority != null)
				{
					return false;
				}
			}
			return true;
		}
		
		public override int GetHashCode()
		{
			int hash;
			// Starts from the type hash and XORs in only the non-null members, so an absent member
			// leaves the hash unchanged, just as Equals treats two nulls as a match.
			hash = GetType().GetHashCode();
			if ((object)this.lightBarSirenInUse != null)
			{
				hash ^= lightBarSirenInUse.GetHashCode();
			}
			if ((object)this.incidentIndication != null)
			{
				hash ^= incidentIndication.GetHashCode();
			}
			if ((object)this.emergencyPriority != null)
			{
				hash ^= emergencyPriority.GetHashCode();
			}
			return hash;
		}
		
		public override string GetAsn1TypeName()
		{
			return "EmergencyContainer";
		}
		
		public override void Validate()
		{
			try
			{
				try
				{
					// The null test must come before the size test, because the cast followed by
					// Count would otherwise dereference null.
					if ((object)this.lightBarSirenInUse == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					// Exactly two bits are allowed. A one-bit or three-bit string throws a
					// size-constraint error.
					if (((Lanviria.Asn1.BitString)(this.lightBarSirenInUse)).Count != 2)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
					throw;
				}
				try
				{
					// An absent incident indication passes; a present one runs its own Validate,
					// and any error gets this member's name appended.
					if ((object)this.incidentIndication != null)
					{
						this.incidentIndication.Validate();
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
					throw;
				}
				try
				{
					if ((object)this.emergencyPriority != null)
					{
						// The same two-bit rule applies, but only when the optional member is
						// present.
						if (((Lanviria.Asn1.BitString)(this.emergencyPriority)).Count != 2)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "EmergencyContainer", null, "EmergencyContainer", false);
				throw;
			}
		}
		
		public override object Copy()
		{
			ITS_Application.CAM_PDU_Descriptions.EmergencyContainer copy = new ITS_Application.CAM_PDU_Descriptions.EmergencyContainer();
			// Every member, including a null optional one, is passed to a CopyUtil helper rather
			// than being assigned directly.
			copy.lightBarSirenInUse = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.lightBarSirenInUse);
			copy.incidentIndication = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITS_Container.CauseCodeContainer>(this.incidentIndication);
			copy.emergencyPriority = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.emergencyPriority);
			return copy;
		}
		
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("lightBarSirenInUse ");
				if ((object)this.lightBarSirenInUse == null)
				{
					// A null required member prints a visible marker instead of throwing, so even
					// an object that Validate would reject can still be printed.
					prt.Write("<<<NULL>>>");
				}
				else
				{
					// The delegate maps a bit position to its name for the printer. Index 0 gives
					// lightBarActivated, 1 gives sirenActivated, and any other index gives null.
					prt.PrintBitString((Lanviria.Asn1.BitString)(this.lightBarSirenInUse), delegate(int index) {
						switch (index)
						{
							case 0: return "lightBarActivated";
							case 1: return "sirenActivated";
							default:
								return null;
							
						}
					});
				}
				// Each property is read once into a local. An optional member is printed only when
				// present, preceded by a comma and a line break, so the list stays comma-separated
				// after the required first member.
				ITS_Application.ITS_Container.CauseCodeContainer indication = this.incidentIndication;
				if ((object)indication != null)
				{
					prt.WriteLine(",");
					prt.Write("incidentIndication ");
					prt.PrintContent(indication);
				}
				Lanviria.Asn1.BitStringWithNamedBits priority = this.emergencyPriority;
				if ((object)priority != null)
				{
					prt.WriteLine(",");
					prt.Write("emergencyPriority ");
					prt.PrintBitString((Lanviria.Asn1.BitString)priority, delegate(int index) {
						switch (index)
						{
							case 0: return "requestForRightOfWay";
							case 1: return "requestForFreeCrossingAtATrafficLight";
							default:
								return null;
							
						}
					});
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}
		
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				byte[] presence = new byte[1];
				// The presence bitmap comes first, with one bit per optional member in declaration
				// order. For example, with only emergencyPriority set the byte is 64 (0x40), and
				// the two bits written are 0 then 1.
				presence[0] |= (byte)((object)this.incidentIndication != null ? 128 : 0);
				presence[0] |= (byte)((object)this.emergencyPriority != null ? 64 : 0);
				enc.Output.WriteBits(presence, 0, 2);
				try
				{
					// The required bit string follows the bitmap with a fixed size of 2. After it
					// come the optional members, in the same order as their presence bits.
					enc.EncodeBitStringWithNamedBits(this.lightBarSirenInUse, 2);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
					throw;
				}
				try
				{
					if ((object)this.incidentIndication != null)
					{
						enc.EncodeType(this.incidentIndication);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
					throw;
				}
				try
				{
					if ((object)this.emergencyPriority != null)
					{
						enc.EncodeBitStringWithNamedBits(this.emergencyPriority, 2);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "EmergencyContainer", null, "EmergencyContainer", false);
				throw;
			}
		}
		
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] presence = new byte[1];
				// Reads the two presence bits into one byte so that the same 128 and 64 masks the
				// encoder set can be tested here.
				dec.Input.ReadBits(presence, 2);
				try
				{
					this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
					throw;
				}
				if ((presence[0] & 128) != 0)
				{
					try
					{
						ITS_Application.ITS_Container.CauseCodeContainer decoded = new ITS_Application.ITS_Container.CauseCodeContainer();
						dec.DecodeType(decoded);
						this.incidentIndication = decoded;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
						throw;
					}
				}
				else
				{
					// An absent member is set to null explicitly, so decoding into an instance
					// that already held values leaves no member from an earlier decode.
					this.incidentIndication = null;
				}
				if ((presence[0] & 64) != 0)
				{
					try
					{
						this.emergencyPriority = dec.DecodeBitStringWithNamedBits(2);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
						throw;
					}
				}
				else
				{
					this.emergencyPriority = null;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "EmergencyContainer", null, "EmergencyContainer", false);
				throw;
			}
		}
		
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is true, the caller has already opened this value's
				// element, so the EmergencyContainer wrapper is skipped.
				if (!encodeContentOnly) enc.StartTag("EmergencyContainer");
				try
				{
					enc.StartTag("lightBarSirenInUse");
					enc.EncodeBitString((Lanviria.Asn1.BitString)(this.lightBarSirenInUse));
					enc.EndTag("lightBarSirenInUse");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
					throw;
				}
				// An optional member that is null is left out of the XML entirely; DecodeXer
				// detects presence by looking for the member's start tag.
				if ((object)this.incidentIndication != null)
				{
					try
					{
						enc.StartTag("incidentIndication");
						// The nested container is encoded with content-only true, because the
						// incidentIndication element around it has just been opened here.
						enc.EncodeType(this.incidentIndication, true);
						enc.EndTag("incidentIndication");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
						throw;
					}
				}
				if ((object)this.emergencyPriority != null)
				{
					try
					{
						enc.StartTag("emergencyPriority");
						enc.EncodeBitString((Lanviria.Asn1.BitString)(this.emergencyPriority));
						enc.EndTag("emergencyPriority");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
						throw;
					}
				}
				if (!encodeContentOnly) enc.EndTag("EmergencyContainer");
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "EmergencyContainer", null, "EmergencyContainer", false);
				throw;
			}
		}
		
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("EmergencyContainer");
				dec.StartTag("lightBarSirenInUse");
				try
				{
					// No bit count is passed here, unlike the PER decoder, which passes 2.
					this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
					throw;
				}
				dec.EndTag("lightBarSirenInUse");
				// Probes for each optional member's start tag in the same order EncodeXer writes
				// them; if the tag is not found, the member is set to null.
				if (dec.HasStartTag("incidentIndication", false))
				{
					try
					{
						ITS_Application.ITS_Container.CauseCodeContainer decoded = new ITS_Application.ITS_Container.CauseCodeContainer();
						dec.DecodeType(decoded, true);
						this.incidentIndication = decoded;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
						throw;
					}
					dec.EndTag("incidentIndication");
				}
				else
				{
					this.incidentIndication = null;
				}
				if (dec.HasStartTag("emergencyPriority", false))
				{
					try
					{
						this.emergencyPriority = dec.DecodeBitStringWithNamedBits();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "emergencyPriority", "Lanviria.Asn1.BitStringWithNamedBits", "emergencyPriority", "EmergencyPriority", false);
						throw;
					}
					dec.EndTag("emergencyPriority");
				}
				else
				{
					this.emergencyPriority = null;
				}
				// Any element left after the known members is rejected, with its tag name in the
				// error message.
				if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly) dec.EndTag("EmergencyContainer");
			}
			catch (Asn1Exception ex)
			{
				// This handler catches only Asn1Exception, so exceptions of other types leave
				// without the EmergencyContainer context.
				Asn1Exception.AppendContext(ex, "", "EmergencyContainer", null, "EmergencyContainer", false);
				throw;
			}
		}
	}
}
