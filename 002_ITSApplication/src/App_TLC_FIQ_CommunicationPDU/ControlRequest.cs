/*
 * Defines the ControlRequest message as an ASN.1 SEQUENCE, with a required security CHOICE, an
 * optional boolean, two required IA5String identifiers and an optional DataContainer. The class
 * can be compared, hashed, copied, validated and printed as value notation, and it can be encoded
 * and decoded in PER and XER through the Lanviria.Asn1 encoder and decoder objects. Each codec
 * method visits the fields in the same fixed order, which must match between the encoding and
 * decoding sides. The nested securityType holds whichever security alternative is selected. Every
 * method wraps each field step in try/catch blocks that add a context entry (field name and ASN.1
 * type) before rethrowing, so an error carries the path from the failing field up to
 * ControlRequest.
 */
using System;
using Lanviria.Asn1;

#nullable enable

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
	[Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="ControlRequest")]
	public class ControlRequest : BaseType
	{
		/// <summary>
		/// Required in the data contract, like applicationId and controllerId; Validate also
		/// rejects a null value here, and so does a missing choice alternative.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="security", IsRequired=true)]
		public securityType? security { get; set; }

		/// <summary>
		/// Optional. When it is null, PER leaves its presence bit clear, XER omits the element and
		/// value notation skips the field.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="securityTokenUpdate", IsRequired=false)]
		public bool? securityTokenUpdate { get; set; }

		[System.Runtime.Serialization.DataMember(Name="applicationId", IsRequired=true)]
		public string? applicationId { get; set; }

		[System.Runtime.Serialization.DataMember(Name="controllerId", IsRequired=true)]
		public string? controllerId { get; set; }

		/// <summary>
		/// Optional payload. When it is set, it is validated, copied and encoded through its own
		/// DataContainer methods.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="data", IsRequired=false)]
		public DataContainer? data { get; set; }

		/// <summary>
		/// Uses value equality across all five fields. The do/while(false) acts as a block that can
		/// be left early: any mismatch breaks out to the final return false, and only a full pass
		/// reaches return true.
		/// </summary>
		public override bool Equals(object? right)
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
			ControlRequest t = (ControlRequest) right;
			do
			{
				if (this.security == null)
				{
					if (t.security != null)
					{
						break;
					}
				}
				else
				{
					if (!this.security.Equals(t.security))
					{
						break;
					}
				}
				// Nullable comparison, so null and false count as different values here.
				if (this.securityTokenUpdate != t.securityTokenUpdate)
				{
					break;
				}
				if (this.applicationId == null)
				{
					if (t.applicationId != null)
					{
						break;
					}
				}
				else
				{
					if (!this.applicationId.Equals(t.applicationId))
					{
						break;
					}
				}
				if (this.controllerId == null)
				{
					if (t.controllerId != null)
					{
						break;
					}
				}
				else
				{
					if (!this.controllerId.Equals(t.controllerId))
					{
						break;
					}
				}
				if (this.data == null)
				{
					if (t.data != null)
					{
						break;
					}
				}
				else
				{
					if (!this.data.Equals(t.data))
					{
						break;
					}
				}
				return true;
			} while (false);
			return false;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in each non-null field, so absent fields add
		/// nothing. Objects that Equals treats as equal get the same hash. Some unequal ones also
		/// collide: with securityTokenUpdate null in one object and false in another, and all else
		/// the same, the hashes match because false hashes to 0.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = this.GetType().GetHashCode();
			if (this.security != null)
			{
				hashCode ^= this.security.GetHashCode();
			}
			if (this.securityTokenUpdate != null)
			{
				hashCode ^= this.securityTokenUpdate.GetHashCode();
			}
			if (this.applicationId != null)
			{
				hashCode ^= this.applicationId.GetHashCode();
			}
			if (this.controllerId != null)
			{
				hashCode ^= this.controllerId.GetHashCode();
			}
			if (this.data != null)
			{
				hashCode ^= this.data.GetHashCode();
			}
			return hashCode;
		}

		public override string GetAsn1TypeName()
		{
			return "ControlRequest";
		}

		/// <summary>
		/// Checks the constraints without encoding anything. Required fields must be non-null, and
		/// the selected security alternative must be non-null and valid. Optional fields are
		/// checked only when present. The nested catch blocks add context from the inside out, so a
		/// bad token reports securityToken, then security, then ControlRequest.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// A missing security is caught here and reported through the inner security
					// catch, then through the outer ControlRequest catch.
					if (this.security == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					securityType s0 = this.security;
					switch (s0.Selected)
					{
						case securityType.Id.securityTokenChosen:
							try
							{
								if (s0.securityToken == null)
								{
									throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
								}
								Lanviria.Asn1.Internal.Validator.ValidateKMCString(s0.securityToken, _InternalMetadata.CommonMetaData.S0);
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String");
								throw;
							}
							break;
						case securityType.Id.credentialsChosen:
							try
							{
								if (s0.credentials == null)
								{
									throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
								}
								s0.credentials.Validate();
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "credentials", "UserCredentials", "credentials", "UserCredentials");
								throw;
							}
							break;
						// A securityType still Unselected, or cleared with Clear, ends up here and
						// is rejected as a bad choice.
						default:
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "security", "securityType", "security", "CHOICE");
					throw;
				}
				try
				{
					if (this.securityTokenUpdate != null)
					{
						if (this.securityTokenUpdate.Value) {}
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "securityTokenUpdate.Value", "bool", "securityTokenUpdate", "BOOLEAN");
					throw;
				}
				try
				{
					if (this.applicationId == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					// Applies the same S0 string constraint metadata that the PER codec uses for
					// these strings.
					Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.applicationId, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String");
					throw;
				}
				try
				{
					if (this.controllerId == null)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.controllerId, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "controllerId", "string", "controllerId", "IA5String");
					throw;
				}
				try
				{
					if (this.data != null)
					{
						this.data.Validate();
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "data", "DataContainer", "data", "DataContainer");
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ControlRequest", null, "ControlRequest");
				throw;
			}
		}

		/// <summary>
		/// Builds a new ControlRequest and a new securityType. The strings are assigned directly,
		/// while credentials and data go through CopyUtil.CopyType. An Unselected security makes
		/// Copy throw a bad-choice error, but a null security copies as null.
		/// </summary>
		public override object Copy()
		{
			ControlRequest copy = new ControlRequest();
			securityType? t0 = null;
			if (this.security != null)
			{
				t0 = new securityType();
				switch (this.security.Selected)
				{
					case securityType.Id.securityTokenChosen:
						t0.securityToken = this.security.securityToken;
						break;
					case securityType.Id.credentialsChosen:
						t0.credentials = Lanviria.Asn1.Internal.CopyUtil.CopyType<UserCredentials?>(this.security.credentials);
						break;
					default:
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
			}
			copy.security = t0;
			copy.securityTokenUpdate = this.securityTokenUpdate;
			copy.applicationId = this.applicationId;
			copy.controllerId = this.controllerId;
			copy.data = Lanviria.Asn1.Internal.CopyUtil.CopyType<DataContainer?>(this.data);
			return copy;
		}

		/// <summary>
		/// Writes ASN.1 value notation between BeginConstructedValue and EndConstructedValue. Null
		/// required values print as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of failing. Optional
		/// fields are skipped when absent. Each later field is preceded by a comma and a newline,
		/// so no comma trails the last field.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				securityType? t0 = this.security;
				prt.WriteLine();
				prt.Write("security ");
				if (t0 == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					// Prints the name of the selected alternative before its value, as in
					// "securityToken : ". An unselected choice prints a placeholder instead of
					// throwing.
					switch (t0.Selected)
					{
						case securityType.Id.securityTokenChosen:
							prt.Write("securityToken : ");
							if (t0.securityToken == null)
							{
								prt.Write("<<<NULL>>>");
							}
							else
							{
								prt.PrintString(t0.securityToken);
							}
							break;
						case securityType.Id.credentialsChosen:
							UserCredentials? _v1 = t0.credentials;
							prt.Write("credentials : ");
							if (_v1 == null)
							{
								prt.Write("<<<NULL>>>");
							}
							else
							{
								prt.PrintContent(_v1);
							}
							break;
						default:
							prt.Write("<unknown choice>");
							break;
					}
				}
				bool? _v2 = this.securityTokenUpdate;
				if(_v2 != null)
				{
					prt.WriteLine(",");
					prt.Write("securityTokenUpdate ");
					prt.Write(_v2.Value ? "TRUE" : "FALSE");
				}
				prt.WriteLine(",");
				prt.Write("applicationId ");
				if (this.applicationId == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintString(this.applicationId);
				}
				prt.WriteLine(",");
				prt.Write("controllerId ");
				if (this.controllerId == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintString(this.controllerId);
				}
				DataContainer? _v3 = this.data;
				if(_v3 != null)
				{
					prt.WriteLine(",");
					prt.Write("data ");
					prt.PrintContent(_v3);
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
		/// Writes the PER encoding in this order: a 2-bit presence preamble, the security choice
		/// index and its value, then securityTokenUpdate if present, applicationId, controllerId,
		/// and data if present. DecodePer reads the fields back in exactly this order, so the two
		/// must change together.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// The preamble bits are filled from the high end: 0x80 marks securityTokenUpdate
				// and 0x40 marks data. WriteBits then emits the first two bits of the byte. For
				// example, data present with no token update gives the bits 01.
				byte[] _pm = new byte[1];
				_pm[0] |= (this.securityTokenUpdate == null) ? (byte)0 : (byte)0x80;
				_pm[0] |= (this.data == null) ? (byte)0 : (byte)0x40;
				enc.Output.WriteBits(_pm, 0, 2);
				try
				{
					// The enum values start at 1, so subtracting 1 gives a one-bit index:
					// securityTokenChosen (1) is written as 0 and credentialsChosen (2) as 1. The
					// null-forgiving operator assumes Validate or the caller has already ensured
					// that security is set.
					enc.Output.Write1BitInt((int) this.security!.Selected - 1);
					switch (this.security.Selected)
					{
						case securityType.Id.securityTokenChosen:
							try
							{
								enc.EncodeKMCString(this.security.securityToken, _InternalMetadata.CommonMetaData.S0);
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String");
								throw;
							}
							break;
						case securityType.Id.credentialsChosen:
							try
							{
								UserCredentials? v0 = this.security.credentials;
								enc.EncodeType(v0);
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "credentials", "UserCredentials", "credentials", "UserCredentials");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "security", "securityType", "security", "CHOICE");
					throw;
				}
				try
				{
					if (this.securityTokenUpdate != null)
					{
						bool _v0 = this.securityTokenUpdate.Value;
						enc.EncodeBool(_v0);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "securityTokenUpdate.Value", "bool", "securityTokenUpdate", "BOOLEAN");
					throw;
				}
				try
				{
					// The identifiers are encoded against the same S0 metadata used by Validate
					// and by DecodePer.
					enc.EncodeKMCString(this.applicationId, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String");
					throw;
				}
				try
				{
					enc.EncodeKMCString(this.controllerId, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "controllerId", "string", "controllerId", "IA5String");
					throw;
				}
				try
				{
					if (this.data != null)
					{
						DataContainer? v5 = this.data;
						enc.EncodeType(v5);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "data", "DataContainer", "data", "DataContainer");
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ControlRequest", null, "ControlRequest");
				throw;
			}
		}

		/// <summary>
		/// Reverses EncodePer. It reads the 2-bit preamble first, because the presence of the two
		/// optional fields is known only from those bits. Optional fields whose bit is clear are
		/// set to null, so decoding into a reused object does not keep stale values.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] _pm = new byte[1];
				dec.Input.ReadBits(_pm, 2);
				try
				{
					securityType v0 = new securityType();
					// Adds 1 back to the read bit to recover the enum value: a bit of 1 selects
					// credentialsChosen (2). Any other result is rejected as an invalid encoding.
					switch (1 + dec.Input.Read1BitInt())
					{
						case (int) securityType.Id.securityTokenChosen:
							try
							{
								v0.securityToken = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String");
								throw;
							}
							break;
						case (int) securityType.Id.credentialsChosen:
							try
							{
								UserCredentials v2 = new UserCredentials();
								dec.DecodeType(v2);
								v0.credentials = v2;
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "credentials", "UserCredentials", "credentials", "UserCredentials");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
					}
					// security is assigned only after the alternative has decoded successfully, so
					// a failure leaves the previous value in place.
					this.security = v0;
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "security", "securityType", "security", "CHOICE");
					throw;
				}
				// Tests the same 0x80 bit that EncodePer set for securityTokenUpdate.
				if ((_pm[0] & 0x80) != 0)
				{
					try
					{
						this.securityTokenUpdate = dec.DecodeBool();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "securityTokenUpdate", "bool", "securityTokenUpdate", "BOOLEAN");
						throw;
					}
				}
				else
				{
					this.securityTokenUpdate = null;
				}
				try
				{
					this.applicationId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String");
					throw;
				}
				try
				{
					this.controllerId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "controllerId", "string", "controllerId", "IA5String");
					throw;
				}
				// Tests the same 0x40 bit that EncodePer set for data.
				if ((_pm[0] & 0x40) != 0)
				{
					try
					{
						DataContainer v5 = new DataContainer();
						dec.DecodeType(v5);
						this.data = v5;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "data", "DataContainer", "data", "DataContainer");
						throw;
					}
				}
				else
				{
					this.data = null;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ControlRequest", null, "ControlRequest");
				throw;
			}
		}

		/// <summary>
		/// Writes XER elements in field order. When encodeContentOnly is true, the outer
		/// ControlRequest tag is left out so that an enclosing encoder can supply its own field
		/// tag. The nested credentials and data calls use true for this reason and wrap themselves
		/// in their field names.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ControlRequest");
				}
				try
				{
					// The CHOICE is written as a security element that contains exactly one child,
					// named after the selected alternative.
					enc.StartTag("security");
					switch (this.security!.Selected)
					{
						case securityType.Id.securityTokenChosen:
							try
							{
								enc.StartTag("securityToken");
								enc.EncodeString(this.security.securityToken);
								enc.EndTag("securityToken");
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String");
								throw;
							}
							break;
						case securityType.Id.credentialsChosen:
							try
							{
								UserCredentials? v0 = this.security.credentials;
								enc.StartTag("credentials");
								enc.EncodeType(v0, true);
								enc.EndTag("credentials");
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "credentials", "UserCredentials", "credentials", "UserCredentials");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
					}
					enc.EndTag("security");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "security", "securityType", "security", "CHOICE");
					throw;
				}
				// Optional elements are written only when the field is non-null. DecodeXer relies
				// on HasStartTag to detect them.
				if (this.securityTokenUpdate != null)
				{
					try
					{
						enc.StartTag("securityTokenUpdate");
						bool _v0 = this.securityTokenUpdate.Value;
						enc.EncodeBoolean(_v0);
						enc.EndTag("securityTokenUpdate");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "securityTokenUpdate.Value", "bool", "securityTokenUpdate", "BOOLEAN");
						throw;
					}
				}
				try
				{
					enc.StartTag("applicationId");
					enc.EncodeString(this.applicationId);
					enc.EndTag("applicationId");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String");
					throw;
				}
				try
				{
					enc.StartTag("controllerId");
					enc.EncodeString(this.controllerId);
					enc.EndTag("controllerId");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "controllerId", "string", "controllerId", "IA5String");
					throw;
				}
				if (this.data != null)
				{
					try
					{
						enc.StartTag("data");
						DataContainer? v5 = this.data;
						enc.EncodeType(v5, true);
						enc.EndTag("data");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "data", "DataContainer", "data", "DataContainer");
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ControlRequest");
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ControlRequest", null, "ControlRequest");
				throw;
			}
		}

		/// <summary>
		/// Reads the XER elements in the same fixed order that EncodeXer writes them, so elements
		/// out of order fail at the next StartTag. Only Asn1Exception instances get the outer
		/// ControlRequest context added here.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ControlRequest");
				}
				dec.StartTag("security");
				try
				{
					securityType v0 = new securityType();
					string v1;
					// The name of the child element selects the alternative, and it is kept in v1
					// so the matching EndTag can be checked. An unexpected name is reported
					// together with the tag that was found.
					switch (v1 = dec.StartTag())
					{
						case "securityToken":
							try
							{
								v0.securityToken = dec.DecodeString();
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "securityToken", "string", "securityToken", "IA5String");
								throw;
							}
							break;
						case "credentials":
							try
							{
								UserCredentials v3 = new UserCredentials();
								dec.DecodeType(v3, true);
								v0.credentials = v3;
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, "credentials", "UserCredentials", "credentials", "UserCredentials");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + v1 + "'");
					}
					dec.EndTag(v1);
					this.security = v0;
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "security", "securityType", "security", "CHOICE");
					throw;
				}
				dec.EndTag("security");
				// An absent optional element leaves the field null, which mirrors EncodeXer
				// skipping it.
				if (dec.HasStartTag("securityTokenUpdate"))
				{
					try
					{
						this.securityTokenUpdate = dec.DecodeBoolean();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "securityTokenUpdate.Value", "bool", "securityTokenUpdate", "BOOLEAN");
						throw;
					}
					dec.EndTag("securityTokenUpdate");
				}
				else
				{
					this.securityTokenUpdate = null;
				}
				dec.StartTag("applicationId");
				try
				{
					this.applicationId = dec.DecodeString();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "applicationId", "string", "applicationId", "IA5String");
					throw;
				}
				dec.EndTag("applicationId");
				dec.StartTag("controllerId");
				try
				{
					this.controllerId = dec.DecodeString();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "controllerId", "string", "controllerId", "IA5String");
					throw;
				}
				dec.EndTag("controllerId");
				if (dec.HasStartTag("data"))
				{
					try
					{
						DataContainer v5 = new DataContainer();
						dec.DecodeType(v5, true);
						this.data = v5;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "data", "DataContainer", "data", "DataContainer");
						throw;
					}
					dec.EndTag("data");
				}
				else
				{
					this.data = null;
				}
				// Any element left over after data counts as an unknown field, and the exception
				// message includes that element's tag name.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ControlRequest");
				}
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ControlRequest", null, "ControlRequest");
				throw;
			}
		}

		/// <summary>
		/// Holds one security alternative as a tagged union: _id records which alternative is
		/// selected and _contained holds its value. A new instance starts as Unselected, because
		/// Unselected is the enum's zero value.
		/// </summary>
		[Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
		public class securityType
		{
			private Id _id;
			private object? _contained;

			public Id Selected
			{
				get
				{
					return _id;
				}
			}

			[System.Runtime.Serialization.DataMember(Name="securityToken", EmitDefaultValue=false)]
			public string? securityToken
			{
				get
				{
					if (_id != Id.securityTokenChosen)
					{
						return null;
					}
					return _contained as string;
				}
				set
				{
					_contained = value;
					_id = Id.securityTokenChosen;
				}
			}

			[System.Runtime.Serialization.DataMember(Name="credentials", EmitDefaultValue=false)]
			public UserCredentials? credentials
			{
				get
				{
					if (_id != Id.credentialsChosen)
					{
						return null;
					}
					return _contained as UserCredentials;
				}
				set
				{
					_contained = value;
					_id = Id.credentialsChosen;
				}
			}

			/// <summary>
			/// Returns the union to Unselected. Validate, Copy and the encoders reject it in this
			/// state until an alternative is assigned again.
			/// </summary>
			public void Clear()
			{
				_id = Id.Unselected;
				_contained = null;
			}

			/// <summary>
			/// Two instances are equal when they have the same selection and equal contents,
			/// compared with object.Equals. Two Unselected instances are therefore equal.
			/// </summary>
			public override bool Equals(object? right)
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
				securityType v0 = (securityType) right;
				if (_id != v0._id)
				{
					return false;
				}
				return object.Equals(_contained, v0._contained);
			}

			/// <summary>
			/// Combines the type, the selection and the contents, so that equal instances hash
			/// alike.
			/// </summary>
			public override int GetHashCode()
			{
				return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
			}

			/// <summary>
			/// Unselected is 0 and the alternatives are 1 and 2. The PER codec depends on these
			/// numbers when it converts between the enum and the one-bit choice index.
			/// </summary>
			public enum Id
			{
				Unselected = 0,
				securityTokenChosen = 1,
				credentialsChosen = 2
			}
		}
	}
}
