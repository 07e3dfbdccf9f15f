/*
 * Holds a configuration record with a required port number, an optional channel and an optional
 * port, and converts it to and from two ASN.1 encodings, PER (bit-packed) and XER (XML), as well
 * as printable value notation. Validate checks the 0–65535 port ranges and the seven known channel
 * values. The PER encoder repeats the range checks itself, while the XER encoder checks only the
 * channel. Every encode, decode and validate path wraps each component in its own try block, which
 * adds the component name to a failing exception; an outer block then adds the type name, so
 * errors name both levels. Decoders overwrite every field and set absent optionals to null.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_XFER
{
	/// <summary>
	/// Full Name: ItsXfer.ItsForwardMessageConfig
	/// </summary>
	[Serializable]
	[DataContract(Namespace="ITS-XFER", Name="ItsForwardMessageConfig")]
	public class ItsForwardMessageConfig : Lanviria.Asn1.BaseType
	{
		#region Component btp-port

		/// <summary>
		/// Required in every encoding; Validate and EncodePer both limit it to 0–65535, which fits
		/// the 16-bit field that PER writes.
		/// </summary>
		[DataMember(Name="btp-port", IsRequired=true)]
		public int btp_port
		{
			get;
			set;
		}

		#endregion

		#region Component fwd-channel (optional)

		/// <summary>
		/// Null means absent: the PER preamble, XER output, printing, equality and hashing all
		/// treat null as the component being left out.
		/// </summary>
		[DataMember(Name="fwd-channel")]
		public GEONETWORK.ItsXferGnChannel? fwd_channel
        {
        	get;
			set;
        }

		#endregion

		#region Component fwd-port (optional)

		/// <summary>
		/// Null means absent; when set it must lie in 0–65535 like btp_port, and its presence is
		/// carried by the second PER presence flag.
		/// </summary>
		[DataMember(Name="fwd-port")]
		public int? fwd_port
        {
        	get;
			set;
        }

		#endregion

		#region BaseType implementation

		/// <summary>
		/// Compares by runtime type and field values: both objects must be exactly the same class,
		/// so a subclass instance never equals its base. btp_port must match, and each optional
		/// must be absent on both sides or present with equal values.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			ItsForwardMessageConfig that = right as ItsForwardMessageConfig;

			if (this.btp_port != that.btp_port)
			{
				return false;
			}
			if (this.fwd_channel != null)
			{
				// The explicit null test on the other side keeps the rule that a set value never
				// equals an absent one.
				if (that.fwd_channel == null || this.fwd_channel != that.fwd_channel)
				{
					return false;
				}
			}
			else if (that.fwd_channel != null)
			{
				return false;
			}
			if (this.fwd_port != null)
			{
				if (that.fwd_port == null || this.fwd_port != that.fwd_port)
				{
					return false;
				}
			}
			else if (that.fwd_port != null)
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Starts from the type's hash and XORs in each present field, so objects that Equals
        /// accepts hash alike. With btp_port 2001 and both optionals null, the result is the type
        /// hash XOR 2001, since an int hashes to its own value. Because of XOR, equal btp_port and
        /// fwd_port values cancel each other out.
        /// </summary>
        public override int GetHashCode()
		{
			int tempHash = this.GetType().GetHashCode();

			tempHash = tempHash ^ this.btp_port.GetHashCode();
			if (this.fwd_channel != null)
			{
				tempHash = tempHash ^ this.fwd_channel.GetHashCode();
			}
			if (this.fwd_port != null)
			{
				tempHash = tempHash ^ this.fwd_port.GetHashCode();
			}
			return tempHash;
		}

		public override string GetAsn1TypeName()
        {
			return "ItsForwardMessageConfig";
		}
		
		/// <summary>
		/// Throws on the first broken rule instead of collecting all of them; checks run in
		/// component order, so a bad btp_port hides any problem in the optional fields.
		/// </summary>
		public override void Validate()
		{
			try
			{
				// component btp-port
				try
				{
					// Both bounds are tested separately; for example 70000 fails the upper test
					// and -1 the lower, each with the same value-range error.
					if (this.btp_port < 0)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.btp_port > 65535)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception ex)
				{
					// Adds the component's field, type and ASN.1 names to the exception, then
					// rethrows it unchanged so the outer handler can add the enclosing type as
					// well.
					Asn1Exception.AppendContext(ex, "btp_port", "int", "btp-port", "ItsXferPort", false);
					throw;
				}
				// component fwd-channel (optional)
				try
				{
					if (this.fwd_channel != null)
					{
						GEONETWORK.ItsXferGnChannel temp = (GEONETWORK.ItsXferGnChannel)(this.fwd_channel);
						// Any value cast into the enum from an int that is not one of the seven
						// listed members falls to default and is rejected.
						switch (temp)
						{
							case GEONETWORK.ItsXferGnChannel.chan_cch:
							case GEONETWORK.ItsXferGnChannel.chan_sch1:
							case GEONETWORK.ItsXferGnChannel.chan_sch2:
							case GEONETWORK.ItsXferGnChannel.chan_sch3:
							case GEONETWORK.ItsXferGnChannel.chan_sch4:
							case GEONETWORK.ItsXferGnChannel.chan_sch5:
							case GEONETWORK.ItsXferGnChannel.chan_sch6:
							break;
						default:
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "fwd_channel.Value", "GEONETWORK.ItsXferGnChannel", "fwd-channel", "ItsXferGnChannel", false);
					throw;
				}
				// component fwd-port (optional)
				try
				{
					if (this.fwd_port != null)
					{
						if (this.fwd_port.Value < 0)
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.fwd_port.Value > 65535)
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "fwd_port.Value", "int", "fwd-port", "INTEGER", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				// Outer context is added to errors from every component, after that component's
				// own context.
				Asn1Exception.AppendContext(ex, "", "ItsForwardMessageConfig", null, "ItsForwardMessageConfig", false);
				throw;
			}
		}

		/// <summary>
		/// Field-by-field copy; all three fields are value types or nullable value types, so the
		/// new object shares no state with this one.
		/// </summary>
		public override object Copy()
		{
			ItsForwardMessageConfig copyObj = new ItsForwardMessageConfig();

			copyObj.btp_port = this.btp_port;
			copyObj.fwd_channel = this.fwd_channel;
			copyObj.fwd_port = this.fwd_port;
			return copyObj;
		}

		#endregion BaseType implementation

		#region Print ASN.1 value notation

		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try 
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("btp-port ");
				// Known port numbers print as symbolic names; for example 2002 prints as
				// btp-port-denm, while an unlisted number such as 5000 prints as a plain integer.
				switch (btp_port)
				{
					case 0: prt.Write("btp-port-invalid"); break;
					case 2001: prt.Write("btp-port-cam"); break;
					case 2002: prt.Write("btp-port-denm"); break;
					case 2003: prt.Write("btp-port-map"); break;
					case 2004: prt.Write("btp-port-spat"); break;
					case 2005: prt.Write("btp-port-sam"); break;
					case 2006: prt.Write("btp-port-ivi"); break;
					default: prt.Write(btp_port); break;
				}
				// Each present optional is preceded by a comma and a newline, so separators fall
				// only between components; absent ones print nothing.
				if (this.fwd_channel != null)
				{
					prt.WriteLine(",");
					prt.Write("fwd-channel ");
					switch ((GEONETWORK.ItsXferGnChannel)this.fwd_channel)
					{
						case GEONETWORK.ItsXferGnChannel.chan_cch: prt.Write("chan-cch"); break;
						case GEONETWORK.ItsXferGnChannel.chan_sch1: prt.Write("chan-sch1"); break;
						case GEONETWORK.ItsXferGnChannel.chan_sch2: prt.Write("chan-sch2"); break;
						case GEONETWORK.ItsXferGnChannel.chan_sch3: prt.Write("chan-sch3"); break;
						case GEONETWORK.ItsXferGnChannel.chan_sch4: prt.Write("chan-sch4"); break;
						case GEONETWORK.ItsXferGnChannel.chan_sch5: prt.Write("chan-sch5"); break;
						case GEONETWORK.ItsXferGnChannel.chan_sch6: prt.Write("chan-sch6"); break;
						// Unlike Validate and EncodeXer, printing does not reject an unknown
						// channel value; it writes the number, so an invalid object can still be
						// shown.
						default: prt.Write((int)this.fwd_channel); break;
					}
				}
				if (this.fwd_port != null)
				{
					prt.WriteLine(",");
					prt.Write("fwd-port ");
					prt.Write((int)this.fwd_port);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores the helper's indentation before rethrowing, so a failure halfway
				// through a nested value does not skew later output.
				prt.ResetIndent();
				throw;
			}
		}
        #endregion

		#region PER implementation

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// The preamble holds one presence flag per optional component, with fwd-channel in
				// the top bit and fwd-port in the next, and only those two high bits are written.
				// With only fwd-port set, opts[0] is 0x40, so the bits 0 then 1 go out.
				byte[] opts = new byte[1];
				opts[0] |= (byte)(this.fwd_channel != null ? (0x80) : 0);
				opts[0] |= (byte)(this.fwd_port != null ? (0x40) : 0);
				enc.Output.WriteBits(opts, 0, 2);

				// Encode structure component 'btp-port'
				try
				{
					// The range check is repeated here because EncodePer can run without Validate;
					// a value that needs more than 16 bits or is below zero cannot fit the
					// fixed-width field.
					if(enc.BitCount(btp_port) > 16 || btp_port < 0)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + btp_port);
					}
					enc.EncodeConstrainedInteger(btp_port, 16);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "btp_port", "int", "btp-port", "ItsXferPort", false);
					throw;
				}
				// Encode structure component 'fwd-channel'
				try
				{
					if(this.fwd_channel != null)
					{
						// The enum is written through the shared metadata table SortedEnum47
						// rather than as a raw integer, and the decoder reads it back through the
						// same table.
						enc.EncodeEnum((int)this.fwd_channel, _InternalMetadata.PerCodecMetaData.SortedEnum47);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "fwd_channel.Value", "GEONETWORK.ItsXferGnChannel", "fwd-channel", "ItsXferGnChannel", false);
					throw;
				}
				// Encode structure component 'fwd-port'
				try
				{
					if(this.fwd_port != null)
					{
						if(enc.BitCount(this.fwd_port.Value) > 16 || this.fwd_port.Value < 0)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.fwd_port.Value);
						}
						enc.EncodeConstrainedInteger(this.fwd_port.Value, 16);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "fwd_port.Value", "int", "fwd-port", "INTEGER", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsForwardMessageConfig", null, "ItsForwardMessageConfig", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] opts = new byte[1];
				// Reads the two presence flags into the high bits of opts[0] to match the 0x80 and
				// 0x40 masks below; the components then follow in the order the encoder wrote
				// them.
				dec.Input.ReadBits(opts, 2);

				// Decode structure component 'btp-port'
				try
				{
					// Mirrors the 16-bit field written by EncodePer.
					this.btp_port = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "btp_port", "int", "btp-port", "ItsXferPort", false);
					throw;
				}
				// Decode structure component 'fwd-channel'
				if ((opts[0] & 0x80) != 0)
				{
					try
					{
						this.fwd_channel = (GEONETWORK.ItsXferGnChannel)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum47);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "fwd_channel", "GEONETWORK.ItsXferGnChannel", "fwd-channel", "ItsXferGnChannel", false);
						throw;
					}
				}
				else
				{
					// Cleared explicitly so that decoding into a reused object does not keep a
					// value from an earlier decode.
					this.fwd_channel = null;
				}
				// Decode structure component 'fwd-port'
				if ((opts[0] & 0x40) != 0)
				{
					try
					{
						this.fwd_port = dec.DecodeConstrainedInteger(16, 0);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "fwd_port", "int", "fwd-port", "INTEGER", false);
						throw;
					}
				}
				else
				{
					this.fwd_port = null;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsForwardMessageConfig", null, "ItsForwardMessageConfig", false);
				throw;
			}
		}

		#endregion PER implementation

		#region XER implementation

		/// <summary>
		/// When encodeContentOnly is true, the outer ItsForwardMessageConfig element is left out
		/// and only the component elements are written.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ItsForwardMessageConfig");
				}
				// Encode structure component 'btp-port'
				try
				{
					enc.StartTag("btp-port");
					// The XER path has no range check, so an out-of-range port is written as is
					// unless Validate has been called.
					enc.EncodeInteger(this.btp_port);
					enc.EndTag("btp-port");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "btp_port", "int", "btp-port", "ItsXferPort", false);
					throw;
				}
				// Encode structure component 'fwd-channel'
				if (this.fwd_channel != null)
				{
					try
					{
						enc.StartTag("fwd-channel");
						switch ((GEONETWORK.ItsXferGnChannel)this.fwd_channel)
						{
							case GEONETWORK.ItsXferGnChannel.chan_cch:
								enc.EncodeEnumerated("chan-cch", false);
							break;
							case GEONETWORK.ItsXferGnChannel.chan_sch1:
								enc.EncodeEnumerated("chan-sch1", false);
							break;
							case GEONETWORK.ItsXferGnChannel.chan_sch2:
								enc.EncodeEnumerated("chan-sch2", false);
							break;
							case GEONETWORK.ItsXferGnChannel.chan_sch3:
								enc.EncodeEnumerated("chan-sch3", false);
							break;
							case GEONETWORK.ItsXferGnChannel.chan_sch4:
								enc.EncodeEnumerated("chan-sch4", false);
							break;
							case GEONETWORK.ItsXferGnChannel.chan_sch5:
								enc.EncodeEnumerated("chan-sch5", false);
							break;
							case GEONETWORK.ItsXferGnChannel.chan_sch6:
								enc.EncodeEnumerated("chan-sch6", false);
							break;
							default:
								// A channel value outside the seven members stops encoding here
								// with an invalid-data error.
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("fwd-channel");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "fwd_channel.Value", "GEONETWORK.ItsXferGnChannel", "fwd-channel", "ItsXferGnChannel", false);
						throw;
					}
				}
				// Encode structure component 'fwd-port'
				if (this.fwd_port != null)
				{
					try
					{
						enc.StartTag("fwd-port");
						enc.EncodeInteger((long)this.fwd_port);
						enc.EndTag("fwd-port");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "fwd_port.Value", "int", "fwd-port", "INTEGER", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ItsForwardMessageConfig");
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsForwardMessageConfig", null, "ItsForwardMessageConfig", false);
				throw;
			}
		}

		/// <summary>
		/// Elements are read in schema order: btp-port first and required, then each optional is
		/// tested with HasStartTag and left null if absent. Only an Asn1Exception gets the type
		/// context in the outer handler; other exception types pass out without it.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ItsForwardMessageConfig");
				}
				// Decode structure component 'btp-port'
				dec.StartTag("btp-port");
				// A missing btp-port tag fails in the StartTag call above, outside this try block,
				// so that error carries no component context.
				try
				{
					// DecodeInt applies no 0–65535 check; Validate must be called after decoding
					// to enforce it.
					this.btp_port = dec.DecodeInt();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "btp_port", "int", "btp-port", "ItsXferPort", false);
					throw;
				}
				dec.EndTag("btp-port");
				// Decode structure component 'fwd-channel'
				if (dec.HasStartTag("fwd-channel", false))
				{
					try
					{
					// In XER an enumerated value arrives as an empty element named after the
					// value, so <chan-sch2/> gives chan_sch2. Any other name is rejected, with the
					// name quoted in the message.
					string temp_enum = dec.EmptyTag();
						switch (temp_enum)
						{
							case "chan-cch": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_cch; break;
							case "chan-sch1": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_sch1; break;
							case "chan-sch2": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_sch2; break;
							case "chan-sch3": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_sch3; break;
							case "chan-sch4": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_sch4; break;
							case "chan-sch5": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_sch5; break;
							case "chan-sch6": this.fwd_channel = GEONETWORK.ItsXferGnChannel.chan_sch6; break;
							default: throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + temp_enum + "'");
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "fwd_channel.Value", "GEONETWORK.ItsXferGnChannel", "fwd-channel", "ItsXferGnChannel", false);
						throw;
					}
					dec.EndTag("fwd-channel");
				}
				else
				{
					this.fwd_channel = null;
				}
				// Decode structure component 'fwd-port'
				if (dec.HasStartTag("fwd-port", false))
				{
					try
					{
						this.fwd_port = dec.DecodeInt();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "fwd_port.Value", "int", "fwd-port", "INTEGER", false);
						throw;
					}
					dec.EndTag("fwd-port");
				}
				else
				{
					this.fwd_port = null;
				}
				// Any element left after the known components is an unknown field; StartTag() here
				// reads its name only to put it in the error message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ItsForwardMessageConfig");
				}
			}
			catch (Asn1Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsForwardMessageConfig", null, "ItsForwardMessageConfig", false);
				throw;
			}
		}

		#endregion XER implementation
	}
}
