/*
 * Holds a registration record with a required bit string of message kinds, an optional port and an
 * optional filter string, and converts it to and from PER and XER as well as printable ASN.1 value
 * notation. Validate requires reg_msg to be set, limits reg_port to 0–65535 and checks reg_filter
 * against shared string metadata S0, which the PER codec also passes. Each component's errors get
 * its own context and then the type's. Decoders overwrite every field and set absent optionals to
 * null.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_XFER
{
	/// <summary>
	/// Full Name: ItsXfer.ItsXferConfig
	/// </summary>
	[Serializable]
	[DataContract(Namespace="ITS-XFER", Name="ItsXferConfig")]
	public class ItsXferConfig : Lanviria.Asn1.BaseType
	{
		#region Component reg-msg

		/// <summary>
		/// Required: Validate rejects null, and this is the only component without a PER presence
		/// flag, so EncodePer writes it every time.
		/// </summary>
		[DataMember(Name="reg-msg", IsRequired=true)]
		public Lanviria.Asn1.BitStringWithNamedBits reg_msg
		{
			get;
			set;
		}

		#endregion

		#region Component reg-port (optional)

		/// <summary>
		/// Null means absent; when set it must lie in 0–65535, and its presence is carried by the
		/// first PER presence flag.
		/// </summary>
		[DataMember(Name="reg-port")]
		public int? reg_port
        {
        	get;
			set;
        }

		#endregion

		#region Component reg-filter (optional)

		/// <summary>
		/// Null means absent; an empty string still counts as present and is encoded. Its presence
		/// is carried by the second PER presence flag.
		/// </summary>
		[DataMember(Name="reg-filter")]
		public string reg_filter
        {
        	get;
			set;
        }

		#endregion

		#region BaseType implementation

		/// <summary>
		/// reg_msg is compared through BitStringWithNamedBits.Equals instead of by reference; each
		/// optional must be absent on both sides or equal. The string comparison is ordinal and
		/// case-sensitive.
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

			ItsXferConfig that = right as ItsXferConfig;

			if (this.reg_msg != null)
			{
				if (that.reg_msg == null || !this.reg_msg.Equals(that.reg_msg))
				{
					return false;
				}
			}
			else if (that.reg_msg != null)
			{
				return false;
			}
			if (this.reg_port != null)
			{
				if (that.reg_port == null || this.reg_port != that.reg_port)
				{
					return false;
				}
			}
			else if (that.reg_port != null)
			{
				return false;
			}
			if (this.reg_filter != null)
			{
				if (that.reg_filter == null || this.reg_filter != that.reg_filter)
				{
					return false;
				}
			}
			else if (that.reg_filter != null)
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// XORs the type hash with the hash of each non-null field, following the same null rules
        /// as Equals.
        /// </summary>
        public override int GetHashCode()
		{
			int tempHash = this.GetType().GetHashCode();

			if (this.reg_msg != null)
			{
				tempHash = tempHash ^ this.reg_msg.GetHashCode();
			}
			if (this.reg_port != null)
			{
				tempHash = tempHash ^ this.reg_port.GetHashCode();
			}
			if (this.reg_filter != null)
			{
				tempHash = tempHash ^ this.reg_filter.GetHashCode();
			}
			return tempHash;
		}

		public override string GetAsn1TypeName()
        {
			return "ItsXferConfig";
		}
		
		public override void Validate()
		{
			try
			{
				// component reg-msg
				try
				{
					// reg_msg is the only required component, and Validate reports a missing value
					// here.
					if (this.reg_msg == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_msg", "Lanviria.Asn1.BitStringWithNamedBits", "reg-msg", "ItsXferMsgRegType", false);
					throw;
				}
				// component reg-port (optional)
				try
				{
					if (this.reg_port != null)
					{
						if (this.reg_port.Value < 0)
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.reg_port.Value > 65535)
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_port.Value", "int", "reg-port", "INTEGER", false);
					throw;
				}
				// component reg-filter (optional)
				try
				{
					if (this.reg_filter != null)
					{
						// The filter is checked against the same metadata S0 that EncodePer and
						// DecodePer pass for this field, so Validate and the PER codec use the
						// same constraint data.
						Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.reg_filter, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_filter", "string", "reg-filter", "IA5String", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferConfig", null, "ItsXferConfig", false);
				throw;
			}
		}

		/// <summary>
		/// reg_msg goes through CopyUtil.CopyBitString instead of being assigned directly. reg_port
		/// is a value, and a string cannot change in place, so assigning those two directly keeps
		/// the copy unaffected by later changes to this object.
		/// </summary>
		public override object Copy()
		{
			ItsXferConfig copyObj = new ItsXferConfig();

			copyObj.reg_msg = ((Lanviria.Asn1.BitStringWithNamedBits) Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.reg_msg));
			copyObj.reg_port = this.reg_port;
			copyObj.reg_filter = this.reg_filter;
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
				prt.Write("reg-msg ");
				// A null reg_msg prints a marker instead of throwing, so an object that would fail
				// Validate can still be shown.
				if (this.reg_msg == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					// Maps bit positions to names for printing: bit 0 is reg-onoff, bit 2
					// reg-denm, and so on up to bit 6, reg-ivi. For any other position the
					// delegate returns null.
					prt.PrintBitString(this.reg_msg, delegate (int index)
					{
						switch (index)
						{
							case 0: return "reg-onoff";
							case 1: return "reg-cam";
							case 2: return "reg-denm";
							case 3: return "reg-spat";
							case 4: return "reg-map";
							case 5: return "reg-sam";
							case 6: return "reg-ivi";
							default: return null;
						}
					});
				}
				if (this.reg_port != null)
				{
					prt.WriteLine(",");
					prt.Write("reg-port ");
					prt.Write((int)this.reg_port);
				}
				if (this.reg_filter != null)
				{
					prt.WriteLine(",");
					prt.Write("reg-filter ");
					prt.PrintString(this.reg_filter);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores indentation before rethrowing, so the helper's indentation is not left
				// partway into a nested value.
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
				// The presence flags put reg-port in the top bit and reg-filter in the next, and
				// only these two bits are written before the components. With both set, opts[0] is
				// 0xC0.
				byte[] opts = new byte[1];
				opts[0] |= (byte)(this.reg_port != null ? (0x80) : 0);
				opts[0] |= (byte)(this.reg_filter != null ? (0x40) : 0);
				enc.Output.WriteBits(opts, 0, 2);

				// Encode structure component 'reg-msg'
				try
				{
					// Written unconditionally as the required component; no null test is made
					// here, so Validate is where a missing reg_msg is reported.
					enc.EncodeBitStringWithNamedBits(reg_msg);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_msg", "Lanviria.Asn1.BitStringWithNamedBits", "reg-msg", "ItsXferMsgRegType", false);
					throw;
				}
				// Encode structure component 'reg-port'
				try
				{
					if(this.reg_port != null)
					{
						// The encoder repeats the 0–65535 check because Validate is not called on
						// this path; a negative value or one over 16 bits is refused, with the
						// value in the message.
						if(enc.BitCount(this.reg_port.Value) > 16 || this.reg_port.Value < 0)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.reg_port.Value);
						}
						enc.EncodeConstrainedInteger(this.reg_port.Value, 16);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_port.Value", "int", "reg-port", "INTEGER", false);
					throw;
				}
				// Encode structure component 'reg-filter'
				try
				{
					if(this.reg_filter != null)
					{
						enc.EncodeKMCString(this.reg_filter, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_filter", "string", "reg-filter", "IA5String", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferConfig", null, "ItsXferConfig", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] opts = new byte[1];
				// Reads the two flags into the high bits of opts[0] for the 0x80 and 0x40 tests
				// below.
				dec.Input.ReadBits(opts, 2);

				// Decode structure component 'reg-msg'
				try
				{
					this.reg_msg = dec.DecodeBitStringWithNamedBits();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_msg", "Lanviria.Asn1.BitStringWithNamedBits", "reg-msg", "ItsXferMsgRegType", false);
					throw;
				}
				// Decode structure component 'reg-port'
				if ((opts[0] & 0x80) != 0)
				{
					try
					{
						this.reg_port = dec.DecodeConstrainedInteger(16, 0);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "reg_port", "int", "reg-port", "INTEGER", false);
						throw;
					}
				}
				else
				{
					// Cleared so that a reused object does not keep an earlier value; reg_filter
					// is handled the same way below.
					this.reg_port = null;
				}
				// Decode structure component 'reg-filter'
				if ((opts[0] & 0x40) != 0)
				{
					try
					{
						this.reg_filter = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "reg_filter", "string", "reg-filter", "IA5String", false);
						throw;
					}
				}
				else
				{
					this.reg_filter = null;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferConfig", null, "ItsXferConfig", false);
				throw;
			}
		}

		#endregion PER implementation

		#region XER implementation

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ItsXferConfig");
				}
				// Encode structure component 'reg-msg'
				try
				{
					enc.StartTag("reg-msg");
					// XER writes reg_msg with EncodeBitString, while DecodeXer reads it back with
					// DecodeBitStringWithNamedBits.
					enc.EncodeBitString(reg_msg);
					enc.EndTag("reg-msg");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_msg", "Lanviria.Asn1.BitStringWithNamedBits", "reg-msg", "ItsXferMsgRegType", false);
					throw;
				}
				// Encode structure component 'reg-port'
				if (this.reg_port != null)
				{
					try
					{
						enc.StartTag("reg-port");
						// The XER path has no range check, so an out-of-range port is written
						// unless Validate ran first.
						enc.EncodeInteger((long)this.reg_port);
						enc.EndTag("reg-port");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "reg_port.Value", "int", "reg-port", "INTEGER", false);
						throw;
					}
				}
				// Encode structure component 'reg-filter'
				if (this.reg_filter != null)
				{
					try
					{
						enc.StartTag("reg-filter");
						// Unlike the PER path, this path does not check the filter against S0.
						enc.EncodeString(this.reg_filter);
						enc.EndTag("reg-filter");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "reg_filter", "string", "reg-filter", "IA5String", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ItsXferConfig");
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferConfig", null, "ItsXferConfig", false);
				throw;
			}
		}

		/// <summary>
		/// Expects reg-msg first, then the optional reg-port and reg-filter in that order. Only an
		/// Asn1Exception gets the type context in the outer handler.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ItsXferConfig");
				}
				// Decode structure component 'reg-msg'
				dec.StartTag("reg-msg");
				try
				{
					this.reg_msg = dec.DecodeBitStringWithNamedBits();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "reg_msg", "Lanviria.Asn1.BitStringWithNamedBits", "reg-msg", "ItsXferMsgRegType", false);
					throw;
				}
				dec.EndTag("reg-msg");
				// Decode structure component 'reg-port'
				if (dec.HasStartTag("reg-port", false))
				{
					try
					{
						// DecodeInt applies no range check; Validate enforces 0–65535.
						this.reg_port = dec.DecodeInt();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "reg_port.Value", "int", "reg-port", "INTEGER", false);
						throw;
					}
					dec.EndTag("reg-port");
				}
				else
				{
					this.reg_port = null;
				}
				// Decode structure component 'reg-filter'
				if (dec.HasStartTag("reg-filter", false))
				{
					try
					{
						this.reg_filter = dec.DecodeString();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "reg_filter", "string", "reg-filter", "IA5String", false);
						throw;
					}
					dec.EndTag("reg-filter");
				}
				else
				{
					this.reg_filter = null;
				}
				// A leftover element is treated as an unknown field; its name is read only for the
				// error text.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ItsXferConfig");
				}
			}
			catch (Asn1Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferConfig", null, "ItsXferConfig", false);
				throw;
			}
		}

		#endregion XER implementation
	}
}
