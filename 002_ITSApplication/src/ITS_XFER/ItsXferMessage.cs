using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_XFER
{
	/// <summary />
	[Serializable]
	#if (!BER_ONLY && !PER_ONLY && !OER_ONLY)
	[DataContract(Namespace="ITS-XFER",Name="ItsXferMessage")]
	public class ItsXferMessage : BasePdu
	#else
	[DataContract(Namespace="ITS-XFER")]
	public class ItsXferMessage
	#endif
	{
		#region Object Overrides
		/// <seealso cref="object.Equals(object)" />
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;
			ItsXferMessage casted = right as ItsXferMessage;

			#region Field-wise '=='
			if (this.cred != null)
			{
				if (!this.cred.Equals(casted.cred))
					return false;
			}
			else if (casted.cred != null)
				return false;
			if (this.seqno != casted.seqno)
				return false;
			if (this.content != null)
			{
				if (!this.content.Equals(casted.content))
					return false;
			}
			else if (casted.content != null)
				return false;
			#endregion
			return true;
		}

	    /// <seealso cref="object.GetHashCode" />
		public override int GetHashCode()
		{
			int retVal = this.GetType().GetHashCode();
			if (cred != null)
				retVal ^= cred.GetHashCode();
			if (seqno != null)
				retVal ^= seqno.GetHashCode();
			if (content != null)
				retVal ^= content.GetHashCode();
			return retVal;
		}

		/// <returns>The name of target ASN.1 type</returns>
		public override string GetAsn1TypeName()
		{
			return "ItsXferMessage";
		}

		/// <summary>
		/// Checks user constraints on an object of this class
		/// </summary>
		/// <exception cref="Asn1ConstraintException">
		/// Thrown if a constraint violation is detected
		/// </exception>
		public override void Validate()
		{
			try
			{
			#region Member Validations
			try {
				if (this.cred != null)
				{
					Validator.ValidateKMCString(this.cred, _InternalMetadata.CommonMetaData.S0);
				}
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"cred", "string", "cred", "IA5String", false
					);
					throw;
				}
			try {
				if (this.seqno != null)
				{
				if (this.seqno.Value < (int?)0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				if (this.seqno.Value > (int?)65535) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"seqno.Value", "int", "seqno", "INTEGER", false
					);
					throw;
				}
			try {
				if (this.content == null)
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				switch ((ItsXferMessage.contentType.Id)this.content.Selected)
				{
				case ItsXferMessage.contentType.Id.xfer_cfg_requestChosen:
				try {
					if (this.content.xfer_cfg_request == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.xfer_cfg_request.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_request", "ItsXferConfig", "xfer-cfg-request", "ItsXferConfig", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.xfer_cfg_replyChosen:
				try {
					if (this.content.xfer_cfg_reply == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.xfer_cfg_reply.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_reply", "ItsXferConfig", "xfer-cfg-reply", "ItsXferConfig", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.xfer_dataChosen:
				try {
					if (this.content.xfer_data == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.xfer_data.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_data", "ItsXferData", "xfer-data", "ItsXferData", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
				try {
					if (this.content.fwd_cfg_request == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.fwd_cfg_request.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_request", "ItsForwardConfig", "fwd-cfg-request", "ItsForwardConfig", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
				try {
					if (this.content.fwd_cfg_reply == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.fwd_cfg_reply.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_reply", "ItsForwardConfig", "fwd-cfg-reply", "ItsForwardConfig", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.fwd_dataChosen:
				try {
					if (this.content.fwd_data == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.fwd_data.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_data", "ItsForwardData", "fwd-data", "ItsForwardData", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.command_requestChosen:
				try {
					if (this.content.command_request == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					Validator.ValidateKMCString(this.content.command_request, _InternalMetadata.CommonMetaData.S0);
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_request", "string", "command-request", "IA5String", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.command_replyChosen:
				try {
					if (this.content.command_reply == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					Validator.ValidateKMCString(this.content.command_reply, _InternalMetadata.CommonMetaData.S0);
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_reply", "string", "command-reply", "IA5String", false
						);
						throw;
					}
					break;
				case ItsXferMessage.contentType.Id.error_replyChosen:
				try {
					if (this.content.error_reply == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					this.content.error_reply.Validate();
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"error_reply", "ItsXferError", "error-reply", "ItsXferError", false
						);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"content", "contentType", "content", "CHOICE", false
					);
					throw;
				}
			#endregion
            }
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferMessage", (string)null, "ItsXferMessage", false);
				throw;
			}
		}

		/// <exception cref="Asn1Exception">An error occurred while copying the object</exception>
		/// <returns>A deep copy of the object</returns>
	    public override object Copy()
		{
			ItsXferMessage retVal = new ItsXferMessage();
			#region Copy Fields
			retVal.cred = this.cred;
			retVal.seqno = this.seqno;
			ItsXferMessage.contentType cpy_content = null;
			if (this.content != null)
			{
			cpy_content = new ItsXferMessage.contentType();
				switch ((ItsXferMessage.contentType.Id)this.content.Selected)
				{
				case ItsXferMessage.contentType.Id.xfer_cfg_requestChosen:
					cpy_content.xfer_cfg_request = CopyUtil.CopyType<ItsXferConfig>(this.content.xfer_cfg_request);
					break;
				case ItsXferMessage.contentType.Id.xfer_cfg_replyChosen:
					cpy_content.xfer_cfg_reply = CopyUtil.CopyType<ItsXferConfig>(this.content.xfer_cfg_reply);
					break;
				case ItsXferMessage.contentType.Id.xfer_dataChosen:
					cpy_content.xfer_data = (this.content.xfer_data == null) ? null :
					   (ItsXferData)(this.content.xfer_data.Copy());
					break;
				case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
					cpy_content.fwd_cfg_request = (this.content.fwd_cfg_request == null) ? null :
					   (ItsForwardConfig)(this.content.fwd_cfg_request.Copy());
					break;
				case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
					cpy_content.fwd_cfg_reply = (this.content.fwd_cfg_reply == null) ? null :
					   (ItsForwardConfig)(this.content.fwd_cfg_reply.Copy());
					break;
				case ItsXferMessage.contentType.Id.fwd_dataChosen:
					cpy_content.fwd_data = (this.content.fwd_data == null) ? null :
					   (ItsForwardData)(this.content.fwd_data.Copy());
					break;
				case ItsXferMessage.contentType.Id.command_requestChosen:
					cpy_content.command_request = this.content.command_request;
					break;
				case ItsXferMessage.contentType.Id.command_replyChosen:
					cpy_content.command_reply = this.content.command_reply;
					break;
				case ItsXferMessage.contentType.Id.error_replyChosen:
					cpy_content.error_reply = CopyUtil.CopyType<ItsXferError>(this.content.error_reply);
					break;
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			retVal.content = cpy_content;
			#endregion
			return retVal;
		}

		#endregion

		#region Value Notation Members

		#if !(PER_ONLY || OER_ONLY )
		/// <seealso cref="Lanviria.Asn1.BasePdu.PrintAsn1ValueNotation(ValueNotationHelper)" />
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				bool needsSeparator = true;
				prt.BeginConstructedValue();
				#region Element-wise printing

				string __val_cred = this.cred;
				if (__val_cred != null)
				{
					prt.WriteLine();
					needsSeparator = false;
					prt.Write("cred ");
					prt.PrintString(__val_cred);
				}
				int? __val_seqno = this.seqno;
				if (__val_seqno != null)
				{
					prt.WriteLine(needsSeparator ? "" : ",");
					needsSeparator = false;
					prt.Write("seqno ");
					prt.Write(__val_seqno.Value);
				}
				ItsXferMessage.contentType __val_content = this.content;
				prt.WriteLine(needsSeparator ? "" : ",");
				prt.Write("content ");
				if (__val_content == null)
					prt.Write("<<<NULL>>>");
				else switch ((ItsXferMessage.contentType.Id)__val_content.Selected)
				{
				case ItsXferMessage.contentType.Id.error_replyChosen:
				{
					ItsXferError __val_content_error_reply = __val_content.error_reply;
					prt.Write("error-reply : ");
					if (__val_content_error_reply == null)
						prt.Write("<<<NULL>>>");
					else	prt.PrintContent(__val_content_error_reply);
				}
					break;
				case ItsXferMessage.contentType.Id.command_replyChosen:
				{
					string __val_content_command_reply = __val_content.command_reply;
					prt.Write("command-reply : ");
					if (__val_content_command_reply == null)
						prt.Write("<<<NULL>>>");
					else	prt.PrintString(__val_content_command_reply);
				}
					break;
				case ItsXferMessage.contentType.Id.command_requestChosen:
				{
					string __val_content_command_request = __val_content.command_request;
					prt.Write("command-request : ");
					if (__val_content_command_request == null)
						prt.Write("<<<NULL>>>");
					else	prt.PrintString(__val_content_command_request);
				}
					break;
				case ItsXferMessage.contentType.Id.fwd_dataChosen:
				{
					ItsForwardData __val_content_fwd_data = __val_content.fwd_data;
					prt.Write("fwd-data : ");
					if (__val_content_fwd_data == null)
						prt.Write("<<<NULL>>>");
					else	__val_content_fwd_data.PrintAsn1ValueNotation(prt);
				}
					break;
				case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
				{
					ItsForwardConfig __val_content_fwd_cfg_reply = __val_content.fwd_cfg_reply;
					prt.Write("fwd-cfg-reply : ");
					if (__val_content_fwd_cfg_reply == null)
						prt.Write("<<<NULL>>>");
					else	__val_content_fwd_cfg_reply.PrintAsn1ValueNotation(prt);
				}
					break;
				case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
				{
					ItsForwardConfig __val_content_fwd_cfg_request = __val_content.fwd_cfg_request;
					prt.Write("fwd-cfg-request : ");
					if (__val_content_fwd_cfg_request == null)
						prt.Write("<<<NULL>>>");
					else	__val_content_fwd_cfg_request.PrintAsn1ValueNotation(prt);
				}
					break;
				case ItsXferMessage.contentType.Id.xfer_dataChosen:
				{
					ItsXferData __val_content_xfer_data = __val_content.xfer_data;
					prt.Write("xfer-data : ");
					if (__val_content_xfer_data == null)
						prt.Write("<<<NULL>>>");
					else	__val_content_xfer_data.PrintAsn1ValueNotation(prt);
				}
					break;
				case ItsXferMessage.contentType.Id.xfer_cfg_replyChosen:
				{
					ItsXferConfig __val_content_xfer_cfg_reply = __val_content.xfer_cfg_reply;
					prt.Write("xfer-cfg-reply : ");
					if (__val_content_xfer_cfg_reply == null)
						prt.Write("<<<NULL>>>");
					else	prt.PrintContent(__val_content_xfer_cfg_reply);
				}
					break;
				case ItsXferMessage.contentType.Id.xfer_cfg_requestChosen:
				{
					ItsXferConfig __val_content_xfer_cfg_request = __val_content.xfer_cfg_request;
					prt.Write("xfer-cfg-request : ");
					if (__val_content_xfer_cfg_request == null)
						prt.Write("<<<NULL>>>");
					else	prt.PrintContent(__val_content_xfer_cfg_request);
				}
					break;
				default:
					prt.Write("<unknown choice>");
					break;
				}
				#endregion
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}
		#endif // !(PER_ONLY || OER_ONLY)
		#endregion

		#region PER Members

		#if (!BER_ONLY && !XER_ONLY && !JER_ONLY && !OER_ONLY )
		/// <seealso cref="BasePdu.EncodePer(PerEncoder)" />
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				#region Extension bit/root set bits

				byte[] __SetBit_0 = new byte[1];
				__SetBit_0[0] |= (byte)((this.cred != null)? 0x80 : 0);
				__SetBit_0[0] |= (byte)((this.seqno != null)? 0x40 : 0);
				enc.Output.WriteBits(__SetBit_0, 0, 2);
				#endregion
				#region Element-wise encodings
				try {
					if (this.cred != null)
					{
						enc.EncodeKMCString(this.cred, _InternalMetadata.CommonMetaData.S0);
					}
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"cred", "string", "cred", "IA5String", false
					);
					throw;
				}
				try {
					if (this.seqno != null)
					{
					int? __constrInt_tmpa = this.seqno;
					if (enc.BitCount(__constrInt_tmpa.Value) > 16 ||
						__constrInt_tmpa.Value < (int?)0)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange
						, ", value = "+__constrInt_tmpa.Value.ToString());

					enc.EncodeConstrainedInteger(this.seqno.Value, 16);
					}

                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"seqno.Value", "int", "seqno", "INTEGER", false
					);
					throw;
				}
				try {
					enc.Output.Write4BitInt((int)content.Selected-1);
					switch ((ItsXferMessage.contentType.Id)this.content.Selected)
					{
					case ItsXferMessage.contentType.Id.xfer_cfg_requestChosen:
					try {
						enc.EncodeType(this.content.xfer_cfg_request);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_request", "ItsXferConfig", "xfer-cfg-request", "ItsXferConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.xfer_cfg_replyChosen:
					try {
						enc.EncodeType(this.content.xfer_cfg_reply);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_reply", "ItsXferConfig", "xfer-cfg-reply", "ItsXferConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.xfer_dataChosen:
					try {
						this.content.xfer_data.EncodePer(enc);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_data", "ItsXferData", "xfer-data", "ItsXferData", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
					try {
						this.content.fwd_cfg_request.EncodePer(enc);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_request", "ItsForwardConfig", "fwd-cfg-request", "ItsForwardConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
					try {
						this.content.fwd_cfg_reply.EncodePer(enc);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_reply", "ItsForwardConfig", "fwd-cfg-reply", "ItsForwardConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_dataChosen:
					try {
						this.content.fwd_data.EncodePer(enc);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_data", "ItsForwardData", "fwd-data", "ItsForwardData", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.command_requestChosen:
					try {
						enc.EncodeKMCString(this.content.command_request, _InternalMetadata.CommonMetaData.S0);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_request", "string", "command-request", "IA5String", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.command_replyChosen:
					try {
						enc.EncodeKMCString(this.content.command_reply, _InternalMetadata.CommonMetaData.S0);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_reply", "string", "command-reply", "IA5String", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.error_replyChosen:
					try {
						ItsXferError __enc_tmppe = this.content.error_reply;
						enc.EncodeType(__enc_tmppe);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"error_reply", "ItsXferError", "error-reply", "ItsXferError", false
						);
						throw;
					}
						break;
					default:
						throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"content", "contentType", "content", "CHOICE", false
					);
					throw;
				}
				#endregion
            }
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferMessage", (string)null, "ItsXferMessage", false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				#region Extension bit/root set bits

				byte[] __SetBit_0 = new byte[1];
				dec.Input.ReadBits(__SetBit_0,2);
				#endregion
				#region Element-wise decodings
				if ((__SetBit_0[0] & (0x80)) != 0)
				{
					try {
						this.cred = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"cred", "string", "cred", "IA5String", false
						);
						throw;
					}
				}
				else this.cred = null;
				if ((__SetBit_0[0] & (0x40)) != 0)
				{
					try {
					this.seqno = (int?)dec.DecodeConstrainedInteger(16, 0);
                }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"seqno", "int", "seqno", "INTEGER", false
						);
						throw;
					}
				}
				else this.seqno = null;
				try {
					ItsXferMessage.contentType result_content = new ItsXferMessage.contentType();
					switch ((ItsXferMessage.contentType.Id)(dec.Input.Read4BitInt()+1))
					{
					case ItsXferMessage.contentType.Id.xfer_cfg_requestChosen:
					try {
						ItsXferConfig __dec_tmppe_e0 = new ItsXferConfig();
						dec.DecodeType(__dec_tmppe_e0);
						result_content.xfer_cfg_request = __dec_tmppe_e0;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_request", "ItsXferConfig", "xfer-cfg-request", "ItsXferConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.xfer_cfg_replyChosen:
					try {
						ItsXferConfig __dec_tmppe_e1 = new ItsXferConfig();
						dec.DecodeType(__dec_tmppe_e1);
						result_content.xfer_cfg_reply = __dec_tmppe_e1;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_reply", "ItsXferConfig", "xfer-cfg-reply", "ItsXferConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.xfer_dataChosen:
					try {
						ItsXferData __dec_tmppe_e2 = new ItsXferData();
						__dec_tmppe_e2.DecodePer(dec);
						result_content.xfer_data = __dec_tmppe_e2;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_data", "ItsXferData", "xfer-data", "ItsXferData", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
					try {
						ItsForwardConfig __dec_tmppe_e3 = new ItsForwardConfig();
						__dec_tmppe_e3.DecodePer(dec);
						result_content.fwd_cfg_request = __dec_tmppe_e3;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_request", "ItsForwardConfig", "fwd-cfg-request", "ItsForwardConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
					try {
						ItsForwardConfig __dec_tmppe_e4 = new ItsForwardConfig();
						__dec_tmppe_e4.DecodePer(dec);
						result_content.fwd_cfg_reply = __dec_tmppe_e4;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_reply", "ItsForwardConfig", "fwd-cfg-reply", "ItsForwardConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_dataChosen:
					try {
						ItsForwardData __dec_tmppe_e5 = new ItsForwardData();
						__dec_tmppe_e5.DecodePer(dec);
						result_content.fwd_data = __dec_tmppe_e5;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_data", "ItsForwardData", "fwd-data", "ItsForwardData", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.command_requestChosen:
					try {
						result_content.command_request = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_request", "string", "command-request", "IA5String", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.command_replyChosen:
					try {
						result_content.command_reply = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_reply", "string", "command-reply", "IA5String", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.error_replyChosen:
					try {
						ItsXferError __dec_tmppe_e6 = new ItsXferError();
						dec.DecodeType(__dec_tmppe_e6);
						result_content.error_reply = __dec_tmppe_e6;
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"error_reply", "ItsXferError", "error-reply", "ItsXferError", false
						);
						throw;
					}
						break;
					default:
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
					}
					this.content = result_content;
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"content", "contentType", "content", "CHOICE", false
					);
					throw;
				}
				#endregion
            }
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferMessage", (string)null, "ItsXferMessage", false);
				throw;
			}
		}
		#endif // !(BER_ONLY || XER_ONLY || JER_ONLY || OER_ONLY )

		#endregion
		#region XER members

		#if (!BER_ONLY && !PER_ONLY && !JER_ONLY && !OER_ONLY)
		/// <seealso cref="Lanviria.Asn1.BasePdu.EncodeXer(XerEncoder, bool)" />
		protected override void EncodeXer(
			XerEncoder enc, bool encodeContentOnly
		)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("ItsXferMessage");
				if (this.cred != null)
				{
					try {
						enc.StartTag("cred");
						enc.EncodeString(this.cred);
						enc.EndTag("cred");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"cred", "string", "cred", "IA5String", false
						);
						throw;
					}
				}
				if (this.seqno != null)
				{
					try {
						enc.StartTag("seqno");
						enc.EncodeInteger(this.seqno.Value);
						enc.EndTag("seqno");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"seqno.Value", "int", "seqno", "INTEGER", false
						);
						throw;
					}
				}
				try {
					enc.StartTag("content");
					switch ((ItsXferMessage.contentType.Id)this.content.Selected)
					{
					case ItsXferMessage.contentType.Id.xfer_cfg_requestChosen:
					try {
						enc.StartTag("xfer-cfg-request");
						enc.EncodeType(this.content.xfer_cfg_request, true);
						enc.EndTag("xfer-cfg-request");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_request", "ItsXferConfig", "xfer-cfg-request", "ItsXferConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.xfer_cfg_replyChosen:
					try {
						enc.StartTag("xfer-cfg-reply");
						enc.EncodeType(this.content.xfer_cfg_reply, true);
						enc.EndTag("xfer-cfg-reply");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_cfg_reply", "ItsXferConfig", "xfer-cfg-reply", "ItsXferConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.xfer_dataChosen:
					try {
						ItsXferData __enc_tmppe = this.content.xfer_data;
						enc.StartTag("xfer-data");
						__enc_tmppe.EncodeXer(enc, true);
						enc.EndTag("xfer-data");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"xfer_data", "ItsXferData", "xfer-data", "ItsXferData", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
					try {
						enc.StartTag("fwd-cfg-request");
						this.content.fwd_cfg_request.EncodeXer(enc,true);
						enc.EndTag("fwd-cfg-request");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_request", "ItsForwardConfig", "fwd-cfg-request", "ItsForwardConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
					try {
						enc.StartTag("fwd-cfg-reply");
						this.content.fwd_cfg_reply.EncodeXer(enc,true);
						enc.EndTag("fwd-cfg-reply");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_cfg_reply", "ItsForwardConfig", "fwd-cfg-reply", "ItsForwardConfig", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.fwd_dataChosen:
					try {
						ItsForwardData __enc_tmppe_e5 = this.content.fwd_data;
						enc.StartTag("fwd-data");
						__enc_tmppe_e5.EncodeXer(enc, true);
						enc.EndTag("fwd-data");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"fwd_data", "ItsForwardData", "fwd-data", "ItsForwardData", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.command_requestChosen:
					try {
						enc.StartTag("command-request");
						enc.EncodeString(this.content.command_request);
						enc.EndTag("command-request");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_request", "string", "command-request", "IA5String", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.command_replyChosen:
					try {
						enc.StartTag("command-reply");
						enc.EncodeString(this.content.command_reply);
						enc.EndTag("command-reply");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"command_reply", "string", "command-reply", "IA5String", false
						);
						throw;
					}
						break;
					case ItsXferMessage.contentType.Id.error_replyChosen:
					try {
						ItsXferError __enc_tmppe_e7 = this.content.error_reply;
						enc.StartTag("error-reply");
						enc.EncodeType(__enc_tmppe_e7, true);
						enc.EndTag("error-reply");
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"error_reply", "ItsXferError", "error-reply", "ItsXferError", false
						);
						throw;
					}
						break;
					default:
						throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
					enc.EndTag("content");
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"content", "contentType", "content", "CHOICE", false
					);
					throw;
				}

				if (!encodeContentOnly)
					enc.EndTag("ItsXferMessage");
            }
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferMessage", (string)null, "ItsXferMessage", false);
				throw;
			}
		}

		/// <seealso cref="Lanviria.Asn1.BasePdu.DecodeXer(XerDecoder, bool)" />
		protected override void DecodeXer(
			XerDecoder dec, bool decodeContentOnly
		)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("ItsXferMessage");
				if (dec.HasStartTag("cred", false))
				{
					try {
						this.cred = dec.DecodeString();
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"cred", "string", "cred", "IA5String", false
						);
						throw;
					}
					dec.EndTag("cred");
				}
				else this.cred = null;
				if (dec.HasStartTag("seqno", false))
				{
					try {
						this.seqno = (int)dec.DecodeInt();
                    }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex,
							"seqno.Value", "int", "seqno", "INTEGER", false
						);
						throw;
					}
					dec.EndTag("seqno");
				}
				else this.seqno = null;
				dec.StartTag("content");
				try {
					ItsXferMessage.contentType result_content = new ItsXferMessage.contentType();
					string __tag_content = dec.StartTag();
					switch (__tag_content)
					{
					case "xfer-cfg-request":
						try {
							ItsXferConfig __dec_tmppecontent_xfer_cfg_request = 
								new ItsXferConfig();
							dec.DecodeType(__dec_tmppecontent_xfer_cfg_request, true);
							result_content.xfer_cfg_request = __dec_tmppecontent_xfer_cfg_request;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"xfer_cfg_request", "ItsXferConfig", "xfer-cfg-request", "ItsXferConfig", false
							);
							throw;
						}
						break;
					case "xfer-cfg-reply":
						try {
							ItsXferConfig __dec_tmppecontent_xfer_cfg_reply = 
								new ItsXferConfig();
							dec.DecodeType(__dec_tmppecontent_xfer_cfg_reply, true);
							result_content.xfer_cfg_reply = __dec_tmppecontent_xfer_cfg_reply;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"xfer_cfg_reply", "ItsXferConfig", "xfer-cfg-reply", "ItsXferConfig", false
							);
							throw;
						}
						break;
					case "xfer-data":
						try {
							ItsXferData __dec_tmppecontent_xfer_data = 
								new ItsXferData();
							__dec_tmppecontent_xfer_data.DecodeXer(dec, true);
							result_content.xfer_data = __dec_tmppecontent_xfer_data;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"xfer_data", "ItsXferData", "xfer-data", "ItsXferData", false
							);
							throw;
						}
						break;
					case "fwd-cfg-request":
						try {
							ItsForwardConfig __dec_tmppecfg_request = 
								new ItsForwardConfig();
							__dec_tmppecfg_request.DecodeXer(dec, true);
							result_content.fwd_cfg_request = __dec_tmppecfg_request;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"fwd_cfg_request", "ItsForwardConfig", "fwd-cfg-request", "ItsForwardConfig", false
							);
							throw;
						}
						break;
					case "fwd-cfg-reply":
						try {
							ItsForwardConfig __dec_tmppecfg_reply = 
								new ItsForwardConfig();
							__dec_tmppecfg_reply.DecodeXer(dec, true);
							result_content.fwd_cfg_reply = __dec_tmppecfg_reply;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"fwd_cfg_reply", "ItsForwardConfig", "fwd-cfg-reply", "ItsForwardConfig", false
							);
							throw;
						}
						break;
					case "fwd-data":
						try {
							ItsForwardData __dec_tmppecontent_fwd_data = 
								new ItsForwardData();
							__dec_tmppecontent_fwd_data.DecodeXer(dec, true);
							result_content.fwd_data = __dec_tmppecontent_fwd_data;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"fwd_data", "ItsForwardData", "fwd-data", "ItsForwardData", false
							);
							throw;
						}
						break;
					case "command-request":
						try {
							result_content.command_request = dec.DecodeString();
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"command_request", "string", "command-request", "IA5String", false
							);
							throw;
						}
						break;
					case "command-reply":
						try {
							result_content.command_reply = dec.DecodeString();
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"command_reply", "string", "command-reply", "IA5String", false
							);
							throw;
						}
						break;
					case "error-reply":
						try {
							ItsXferError __dec_tmppecontent_error_reply = 
								new ItsXferError();
							dec.DecodeType(__dec_tmppecontent_error_reply, true);
							result_content.error_reply = __dec_tmppecontent_error_reply;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex,
								"error_reply", "ItsXferError", "error-reply", "ItsXferError", false
							);
							throw;
						}
						break;
					default:
						throw new Asn1InvalidEncodingException(
							ExceptionDescriptor._xml_unknown_field, ": '" + __tag_content + "'");
					}

					dec.EndTag(__tag_content);
					this.content = result_content;
                }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex,
						"content", "contentType", "content", "CHOICE", false
					);
					throw;
				}
				dec.EndTag("content");
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(
						ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

				if (!decodeContentOnly)
					dec.EndTag("ItsXferMessage");
            }
			catch (Asn1Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "ItsXferMessage", (string)null, "ItsXferMessage", false);
				throw;
			}
		}
		#endif // !(BER_ONLY || PER_ONLY || JER_ONLY || OER_ONLY)
		#endregion

		#region Properties

		/// <summary />
		[DataMember(Name = "cred")]
		public string cred { get; set; }

		/// <summary />
		[DataMember(Name = "seqno")]
		public int? seqno { get; set; }

		/// <summary />
		[DataMember(Name = "content", IsRequired = true)]
		public ItsXferMessage.contentType content { get; set; }
		#endregion

		#region CHOICE subclass
		/// <summary>
		/// All possible values for field <c>content</c>.
		/// </summary>
		[Serializable]
		[DataContract(Namespace = "ITS-XFER")]
		public class contentType
		{
			#region Members
			private Id _id;
			private object _contained;
			#endregion

			#region Properties
			/// <summary>The chosen alternative</summary>
			public Id Selected { get { return _id; } }

				/// <summary />
				[DataMember(Name = "xfer-cfg-request", EmitDefaultValue=false)]
				public ItsXferConfig xfer_cfg_request
				{
					get
					{
						if(this._id == Id.xfer_cfg_requestChosen)
							return this._contained as ItsXferConfig;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.xfer_cfg_requestChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "xfer-cfg-reply", EmitDefaultValue=false)]
				public ItsXferConfig xfer_cfg_reply
				{
					get
					{
						if(this._id == Id.xfer_cfg_replyChosen)
							return this._contained as ItsXferConfig;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.xfer_cfg_replyChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "xfer-data", EmitDefaultValue=false)]
				public ItsXferData xfer_data
				{
					get
					{
						if(this._id == Id.xfer_dataChosen)
							return this._contained as ItsXferData;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.xfer_dataChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "fwd-cfg-request", EmitDefaultValue=false)]
				public ItsForwardConfig fwd_cfg_request
				{
					get
					{
						if(this._id == Id.fwd_cfg_requestChosen)
							return this._contained as ItsForwardConfig;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.fwd_cfg_requestChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "fwd-cfg-reply", EmitDefaultValue=false)]
				public ItsForwardConfig fwd_cfg_reply
				{
					get
					{
						if(this._id == Id.fwd_cfg_replyChosen)
							return this._contained as ItsForwardConfig;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.fwd_cfg_replyChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "fwd-data", EmitDefaultValue=false)]
				public ItsForwardData fwd_data
				{
					get
					{
						if(this._id == Id.fwd_dataChosen)
							return this._contained as ItsForwardData;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.fwd_dataChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "command-request", EmitDefaultValue=false)]
				public string command_request
				{
					get
					{
						if(this._id == Id.command_requestChosen)
							return this._contained as string;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.command_requestChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "command-reply", EmitDefaultValue=false)]
				public string command_reply
				{
					get
					{
						if(this._id == Id.command_replyChosen)
							return this._contained as string;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.command_replyChosen;
					}
				}

				/// <summary />
				[DataMember(Name = "error-reply", EmitDefaultValue=false)]
				public ItsXferError error_reply
				{
					get
					{
						if(this._id == Id.error_replyChosen)
							return this._contained as ItsXferError;
						return null;
					}

					set
					{
						this._contained = value;
						this._id = Id.error_replyChosen;
					}
				}

			#endregion

			#region Nested Types

			/// <summary>All possible Id values</summary>
			public enum Id
			{
				/// <summary />
				Unselected = 0,
				/// <summary />
				xfer_cfg_requestChosen = 1,
				/// <summary />
				xfer_cfg_replyChosen = 2,
				/// <summary />
				xfer_dataChosen = 3,
				/// <summary />
				fwd_cfg_requestChosen = 4,
				/// <summary />
				fwd_cfg_replyChosen = 5,
				/// <summary />
				fwd_dataChosen = 6,
				/// <summary />
				command_requestChosen = 7,
				/// <summary />
				command_replyChosen = 8,
				/// <summary />
				error_replyChosen = 9,
			}
			#endregion

			#region Methods
			/// <summary>Resets the choice to no selected alternative.</summary>
			public void Clear()
			{
				this._id = Id.Unselected;
				this._contained = null;
			}

			#region Object Overrides
			/// <seealso cref="object.Equals(object)" />
			public override bool Equals(object right)
			{
				if (right == null)
					return false;
				if (object.ReferenceEquals(this, right))
					return true;
				if (this.GetType() != right.GetType())
					return false;
				ItsXferMessage.contentType casted = right as ItsXferMessage.contentType;
				#region CHOICE '=='
				if (this._id != casted._id)
					return false;
				switch (this._id)
				{
                case ItsXferMessage.contentType.Id.xfer_dataChosen:
                    return Comparer.CompareSeqOf(this._contained as List<ItsXferDataMessage>, casted._contained as List<ItsXferDataMessage>);
                case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
                    return Comparer.CompareSeqOf(this._contained as List<ItsForwardMessageConfig>, casted._contained as List<ItsForwardMessageConfig>);
                case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
                    return Comparer.CompareSeqOf(this._contained as List<ItsForwardMessageConfig>, casted._contained as List<ItsForwardMessageConfig>);
                case ItsXferMessage.contentType.Id.fwd_dataChosen:
                    return Comparer.CompareSeqOf(this._contained as List<ItsForwardMessage>, casted._contained as List<ItsForwardMessage>);
                default:
						return object.Equals(this._contained, casted._contained);
				}
				#endregion
			}

			/// <seealso cref="object.GetHashCode" />
			public override int GetHashCode()
			{
				int retVal = this.GetType().GetHashCode() ^ this._id.GetHashCode();
				switch (this._id)
				{
                case ItsXferMessage.contentType.Id.xfer_dataChosen:
                    retVal ^= Comparer.HashSeqOf(this._contained as List<ItsXferDataMessage>);
                    break;
                case ItsXferMessage.contentType.Id.fwd_cfg_requestChosen:
                    retVal ^= Comparer.HashSeqOf(this._contained as List<ItsForwardMessageConfig>);
                    break;
                case ItsXferMessage.contentType.Id.fwd_cfg_replyChosen:
                    retVal ^= Comparer.HashSeqOf(this._contained as List<ItsForwardMessageConfig>);
                    break;
                case ItsXferMessage.contentType.Id.fwd_dataChosen:
                    retVal ^= Comparer.HashSeqOf(this._contained as List<ItsForwardMessage>);
                    break;
                default:
                        if (this._contained != null)
                            retVal ^= this._contained.GetHashCode();
						break;
				}
				return retVal;
			}
			#endregion
		#endregion
		}

		#endregion
	}
}
