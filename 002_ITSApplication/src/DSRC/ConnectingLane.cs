namespace ITS_Application.DSRC
{
	using System;
	using System.Runtime.Serialization;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;

	/// <summary>
	/// ConnectingLane ::= SEQUENCE { lane LaneID, maneuver AllowedManeuvers OPTIONAL }: the lane a
	/// connection leads to and the maneuvers allowed on the way there.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="DSRC", Name="ConnectingLane")]
	public class ConnectingLane : BaseType
	{
		[DataMember(Name="lane", IsRequired=true)]
		public int lane { get; set; }

		[DataMember(Name="maneuver", IsRequired=false)]
		public Lanviria.Asn1.BitStringWithNamedBits maneuver { get; set; }

		/// <summary>
		/// Initializes a new instance of the ConnectingLane class.
		/// </summary>
		public ConnectingLane()
		{
		}

		/// <summary>
		/// Determines whether two object instances are equal.
		/// </summary>
		/// <returns>Returns true if the object to compare is of type
		/// DSRC.ConnectingLane, and both instances have the same value.</returns>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			else if ((object)this == right)
			{
				return true;
			}
			else if (this.GetType() != right.GetType())
			{
				return false;
			}

			ConnectingLane rightCasted = (ConnectingLane)right;
			if (this.lane != rightCasted.lane)
			{
				return false;
			}
			if (this.maneuver != null)
			{
				if (!this.maneuver.Equals(rightCasted.maneuver))
				{
					return false;
				}
			}
			else if (rightCasted.maneuver != null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Generates hashcode of an instance of the ConnectingLane class.
		/// (Based on the value of the instance)
		/// </summary>
		/// <returns>The hashcode of the instance</returns>
		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();
			hash ^= this.lane.GetHashCode();
			if (this.maneuver != null)
			{
				hash ^= this.maneuver.GetHashCode();
			}
			return hash;
		}

		public override string GetAsn1TypeName()
		{
			return "ConnectingLane";
		}

		/// <summary>
		/// Validates the values of the members of the DSRC.ConnectingLane instance.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (this.lane < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (this.lane > 255)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "lane", "int", "lane", "LaneID");
					throw;
				}
				try
				{
					if (this.maneuver != null)
					{
						// AllowedManeuvers is a fixed 12-bit string.
						if (this.maneuver.Count != 12)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuver", "Lanviria.Asn1.BitStringWithNamedBits", "maneuver", "AllowedManeuvers");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ConnectingLane", null, "ConnectingLane");
				throw;
			}
		}

		/// <summary>
		/// Creates a copy of the DSRC.ConnectingLane instance.
		/// </summary>
		/// <returns>The copy of the instance.</returns>
		public override object Copy()
		{
			DSRC.ConnectingLane result = new DSRC.ConnectingLane();
			result.lane = this.lane;
			result.maneuver = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.maneuver);
			return result;
		}

		/// <summary>
		/// Prints the contents of the DSRC.ConnectingLane instance.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();

				// Writing member of mandatory field "lane":
				prt.Write("lane ");
				prt.Write(this.lane);
				BitStringWithNamedBits lane_maneuver = this.maneuver;
				if (lane_maneuver != null)
				{
					prt.WriteLine(",");
					// Writing member of optional field "maneuver":
					prt.Write("maneuver ");
					prt.PrintBitString(lane_maneuver,
						delegate(int index)
						{
							switch (index)
							{
							case 0: return "maneuverStraightAllowed";
							case 1: return "maneuverLeftAllowed";
							case 2: return "maneuverRightAllowed";
							case 3: return "maneuverUTurnAllowed";
							case 4: return "maneuverLeftTurnOnRedAllowed";
							case 5: return "maneuverRightTurnOnRedAllowed";
							case 6: return "maneuverLaneChangeAllowed";
							case 7: return "maneuverNoStoppingAllowed";
							case 8: return "yieldAllwaysRequired";
							case 9: return "goWithHalt";
							case 10: return "caution";
							case 11: return "reserved1";
							default: return null;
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

		/// <summary>
		/// Encodes a value of the DSRC.ConnectingLane class.
		/// </summary>
		/// <param name="enc">The coder to be used.</param>
		/// <remarks>SEQUENCE is encoded. The instance is encoded according to 
		/// the PER.
		/// </remarks>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Encoding the preamble to decide the presence of optional fields. The type has
				// no extension marker, so no extension bit precedes it.
				byte[] preamble = new byte[1];
				preamble[0] |= (byte)((this.maneuver != null) ? 128 : 0);
				enc.Output.WriteBits(preamble, 0, 1);

				// Encoding element "lane", INTEGER (0 .. 255)
				try
				{
					if (enc.BitCount(this.lane) > 8 || this.lane < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.lane);
					}
					if (enc.IsAligned)
					{
						enc.Output.WritePadding();
					}
					enc.Output.Write8BitInt(this.lane);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "lane", "int", "lane", "LaneID");
					throw;
				}

				// Encoding element "maneuver", BIT STRING SIZE (12)
				try
				{
					if (this.maneuver != null)
					{
						enc.EncodeBitStringWithNamedBits(this.maneuver, 12);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuver", "Lanviria.Asn1.BitStringWithNamedBits", "maneuver", "AllowedManeuvers");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ConnectingLane", null, "ConnectingLane");
				throw;
			}
		}

		/// <summary>
		/// Decodes a value of the DSRC.ConnectingLane class.
		/// </summary>
		/// <param name="dec">The coder to be used.</param>
		/// <remarks>SEQUENCE is decoded. The instance is decoded according to 
		/// the PER.
		/// </remarks>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				byte[] preamble = new byte[1];
				dec.Input.ReadBits(preamble, 1);

				// Decoding element "lane", INTEGER (0 .. 255)
				try
				{
					if (dec.IsAligned)
					{
						dec.Input.SkipPadding();
					}
					this.lane = dec.Input.Read8BitInt();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "lane", "int", "lane", "LaneID");
					throw;
				}

				// Decoding optional element "maneuver", BIT STRING SIZE (12)
				try
				{
					if ((preamble[0] & 128) != 0)
					{
						this.maneuver = dec.DecodeBitStringWithNamedBits(12);
					}
					else
					{
						this.maneuver = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuver", "Lanviria.Asn1.BitStringWithNamedBits", "maneuver", "AllowedManeuvers");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ConnectingLane", null, "ConnectingLane");
				throw;
			}
		}

		/// <summary>
		/// XER encodes a value of the DSRC.ConnectingLane class.
		/// </summary>
		/// <param name="enc">The coder to be used.</param>
		/// <param name="encodeContentOnly">Only the contents should be encoded</param>
		/// <remarks>SEQUENCE is encoded. The instance is encoded according to XER (XML Encoding Rules). For more information about XER, see ITU-T Rec. X.693.
		/// </remarks>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ConnectingLane");
				}

				// Encoding element "lane", INTEGER (0 .. 255)
				try
				{
					enc.StartTag("lane");
					enc.EncodeInteger(this.lane);
					enc.EndTag("lane");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "lane", "int", "lane", "LaneID");
					throw;
				}

				// Encoding element "maneuver", BIT STRING SIZE (12)
				try
				{
					if (this.maneuver != null)
					{
						enc.StartTag("maneuver");
						enc.EncodeBitString(this.maneuver);
						enc.EndTag("maneuver");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuver", "Lanviria.Asn1.BitStringWithNamedBits", "maneuver", "AllowedManeuvers");
					throw;
				}

				if (!encodeContentOnly)
				{
					enc.EndTag("ConnectingLane");
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ConnectingLane", null, "ConnectingLane");
				throw;
			}
		}

		/// <summary>
		/// XER decodes a value of the DSRC.ConnectingLane class.
		/// </summary>
		/// <param name="dec">The coder to be used.</param>
		/// <param name="decodeContentOnly">Only the contents should be decoded</param>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ConnectingLane");
				}

				// Decoding element "lane", INTEGER (0 .. 255)
				dec.StartTag("lane");
				try
				{
					this.lane = dec.DecodeInt();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "lane", "int", "lane", "LaneID");
					throw;
				}
				dec.EndTag("lane");

				// Decoding optional element "maneuver", BIT STRING SIZE (12)
				if (dec.HasStartTag("maneuver", false))
				{
					try
					{
						this.maneuver = dec.DecodeBitStringWithNamedBits();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "maneuver", "Lanviria.Asn1.BitStringWithNamedBits", "maneuver", "AllowedManeuvers");
						throw;
					}
					dec.EndTag("maneuver");
				}
				else
				{
					this.maneuver = null;
				}

				// The type has no extension marker, so any further element is an error.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("ConnectingLane");
				}
			}
			catch (Asn1Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ConnectingLane", null, "ConnectingLane");
				throw;
			}
		}
	}
}
