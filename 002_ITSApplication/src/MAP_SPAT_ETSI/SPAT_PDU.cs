/*
 * Holds a message made of an ItsPduHeader followed by a SPAT body, and converts it to and from PER
 * and XER by overriding the hooks of the Asn1 runtime base class. Every method handles header
 * first and spatData second. The encoder and decoder of each format must keep that order for a
 * value to round-trip. Validate, the codecs and the printer wrap each field step in its own try,
 * so a failure first gets that field's context appended. The outer catch then adds the PDU's own
 * context before rethrowing, giving a path from the PDU down to the failing field.
 */
using System;
using System.Runtime;
using System.Runtime.Serialization;


namespace ITS_Application.MAP_SPAT_ETSI
{
	/// <summary>
	/// Both members are marked IsRequired in the data contract, and Validate likewise rejects
	/// either one being null.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="MAP-SPAT-ETSI", Name="SPAT-PDU")]
	public class SPAT_PDU : Lanviria.Asn1.BasePdu
	{
		[DataMember(Name="header", IsRequired=true)]
		public ITS_Application.ITS_Container.ItsPduHeader header
		{
			get;
			set;
		}

		[DataMember(Name="spatData", IsRequired=true)]
		public ITS_Application.DSRC.SPAT spatData
		{
			get;
			set;
		}
		/// <summary>
		/// Two PDUs are equal only when they have exactly the same runtime type and each field is
		/// equal or null on both sides. A subclass instance never equals a base instance, and the
		/// type check also guarantees that other is non-null below.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}

			if ((object) this == right)
			{
				return true;
			}

			if (GetType() != right.GetType())
			{
				return false;
			}

			SPAT_PDU other = right as SPAT_PDU;

			if (this.header != null)
			{
				if (!this.header.Equals(other.header))
					return false;
			}
			else
			{
				if (other.header != null)
					return false;
			}

			if (this.spatData != null)
			{
				if (!this.spatData.Equals(other.spatData))
					return false;
			}
			else
			{
				if (other.spatData != null)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in each non-null field, so null fields add nothing;
		/// this agrees with Equals, which treats two nulls as equal.
		/// </summary>
		public override int GetHashCode()
		{
			int _hash_ = GetType().GetHashCode();

			if (this.header != null)
			{
				_hash_ ^= this.header.GetHashCode();
			}

			if (this.spatData != null)
			{
				_hash_ ^= this.spatData.GetHashCode();
			}

			return _hash_;
		}

		public override string GetAsn1TypeName()
		{
			return "SPAT-PDU";
		}

		/// <summary>
		/// Checks header and then spatData, stopping at the first failure; a null field throws
		/// before any nested validation runs.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (this.header == null)
					{
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}

					this.header.Validate();
				}
				catch (Exception _e)
				{
					// The field-level context is appended here, and the PDU-level context is added
					// by the outer catch; the bare throw keeps the original stack trace.
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
					throw;
				}

				try
				{
					if (this.spatData == null)
					{
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}

				((Lanviria.Asn1.BaseType)this.spatData).Validate();
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "spatData", "DSRC.SPAT", "spatData", "SPAT", false);
					throw;
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "SPAT_PDU", null, "SPAT-PDU", false);
				throw;
			}
			return;
		}

		/// <summary>
		/// Builds a new PDU whose fields are produced by the runtime's CopyType helper, applied to
		/// each field in turn.
		/// </summary>
		public override object Copy()
		{
			return new SPAT_PDU
			{
				header = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.header), 
				spatData = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.spatData)
			};
		}

		/// <summary>
		/// A null field prints as a placeholder instead of throwing, so incomplete values can still
		/// be inspected. On any failure the helper's indentation is reset before rethrowing, so
		/// later output through the same helper is not left indented.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();

				prt.Write("header ");

				if (this.header == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintContent(this.header);
				}

				prt.WriteLine(",");

				prt.Write("spatData ");

				if (this.spatData == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintContent(this.spatData);
				}

				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
			return;
		}

		/// <summary>
		/// Writes header and then spatData with no preamble or extension bit of its own, so
		/// DecodePer must read the fields in exactly this order.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{
					enc.EncodeType(this.header);
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
					throw;
				}

				try
				{
					enc.EncodeType(this.spatData);
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "spatData", "DSRC.SPAT", "spatData", "SPAT", false);
					throw;
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "SPAT_PDU", null, "SPAT-PDU", false);
				throw;
			}
			return;
		}

		/// <summary>
		/// Each field is decoded into a fresh object and assigned only after its own decode
		/// returns. If spatData fails, header has already been replaced while spatData keeps its
		/// previous value.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					ITS_Application.ITS_Container.ItsPduHeader val = new ITS_Application.ITS_Container.ItsPduHeader();
					dec.DecodeType(val);
					this.header = val;
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
					throw;
				}

				try
				{
					ITS_Application.DSRC.SPAT val = new ITS_Application.DSRC.SPAT();
					dec.DecodeType(val);
					this.spatData = val;
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "spatData", "DSRC.SPAT", "spatData", "SPAT", false);
					throw;
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "SPAT_PDU", null, "SPAT-PDU", false);
				throw;
			}
			return;
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is true, the caller supplies the enclosing element and
				// only the two field elements are written.
				if (!encodeContentOnly)
				{
					enc.StartTag("SPAT-PDU");
				}
				
				try
				{
					enc.StartTag("header");
					enc.EncodeType(this.header, true);
					enc.EndTag("header");
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
					throw;
				}

				try
				{
					enc.StartTag("spatData");
					enc.EncodeType(this.spatData, true);
					enc.EndTag("spatData");
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "spatData", "DSRC.SPAT", "spatData", "SPAT", false);
					throw;
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("SPAT-PDU");
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "SPAT_PDU", null, "SPAT-PDU", false);
				throw;
			}
			return;
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("SPAT-PDU");
				}
				dec.StartTag("header");

				try
				{
					ITS_Application.ITS_Container.ItsPduHeader val = new ITS_Application.ITS_Container.ItsPduHeader();
					dec.DecodeType(val, true);
					this.header = val;
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
					throw;
				}
				dec.EndTag("header");
				dec.StartTag("spatData");

				try
				{
					ITS_Application.DSRC.SPAT val = new ITS_Application.DSRC.SPAT();
					dec.DecodeType(val, true);
					this.spatData = val;
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "spatData", "DSRC.SPAT", "spatData", "SPAT", false);
					throw;
				}
				dec.EndTag("spatData");
				// Any element left after spatData is rejected as an unknown field, so this type
				// accepts no extra XML content; the offending tag name is read to build the
				// message.
				if (dec.HasMoreItems())
				{
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				
				if (!decodeContentOnly)
				{
					dec.EndTag("SPAT-PDU");
				}
				
			}
			catch (Lanviria.Asn1.Asn1Exception _e)
			{
				// Only Asn1Exception receives the PDU context here; other exception types pass
				// through without it, unlike the other methods, which catch Exception.
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "SPAT_PDU", null, "SPAT-PDU", false);
				throw;
			}
			return;
		}
	}
}
