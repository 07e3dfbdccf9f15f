//============================================================
// ASN.1 Compiler (asn1c v6.18.14.246) .NET C# generated code.
//
// Generator options:
// - Built-in ITU types: Embedded, Filtered
// - Character encoding: UTF-8
// - Integer handling:   
// - Namespace:          ITS_Application.App_TLC_FIQ_CommunicationPDU
//
//============================================================
#pragma warning disable CS0169 // Ignore 'unused' variables
#pragma warning disable CS0219 // Ignore 'assigned but its value is never used'
#pragma warning disable CS0162 // Ignore 'unreachable' code

using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{

	/// <summary>
	/// Message record with five optional fields and one required data field. Every codec and the
	/// printer walk the fields in one fixed order: messageVersion, messageId, controllerId,
	/// serverTimestamp, data, hash. That order must stay the same across PER, XER and value
	/// notation, or a reader gets fields in the wrong places.
	/// </summary>
	[Serializable()]
	[System.Runtime.Serialization.DataContract(Name = "PublicationData", Namespace = "App-TLC-FIQ-CommunicationPDU")]
	public class PublicationData : BasePdu
	{
		/// <summary>
		/// Optional; null means absent, which clears its presence bit in PER and leaves out its
		/// element in XER.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "messageVersion")]
		public string messageVersion { get; set; }

		[System.Runtime.Serialization.DataMember(Name = "messageId")]
		public string messageId { get; set; }

		[System.Runtime.Serialization.DataMember(Name = "controllerId")]
		public string controllerId { get; set; }

		/// <summary>
		/// Nullable, so absence is distinct from 0. When present it must lie in 0 to 4398046511103,
		/// which is 2^42−1, the largest value the 42-bit PER field can hold.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "serverTimestamp")]
		public long? serverTimestamp { get; set; }

		/// <summary>
		/// The only required field: Validate throws on null, PER gives it no presence bit, and XER
		/// always writes and expects a data element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "data", IsRequired = true)]
		public DataContainer data { get; set; }

		/// <summary>
		/// Optional and last in every encoding; Equals compares it like the other strings.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "hash")]
		public string hash { get; set; }

		/// <summary>
		/// Field-by-field equality: each pair matches when both are null or when the left value's
		/// Equals accepts the right. The exact type check makes a derived instance never equal a
		/// base one, and the reverse.
		/// </summary>
		public override bool Equals(Object right)
		{
			if (right == null) { return false; }
			if (this == right) { return true; }
			if (this.GetType() != right.GetType()) { return false; }
			PublicationData rightData = (PublicationData)right;
			if (this.messageVersion != null) { if (!this.messageVersion.Equals(rightData.messageVersion)) { return false; } }
			else if (rightData.messageVersion != null) { return false; }
			if (this.messageId != null) { if (!this.messageId.Equals(rightData.messageId)) { return false; } }
			else if (rightData.messageId != null) { return false; }
			if (this.controllerId != null) { if (!this.controllerId.Equals(rightData.controllerId)) { return false; } }
			else if (rightData.controllerId != null) { return false; }
			if (this.serverTimestamp != null)
			{
				// The nullable operator is true when the right side is null or the values differ,
				// so a present-versus-absent pair returns false.
				if (this.serverTimestamp != rightData.serverTimestamp) { return false; }
			}
			else if (rightData.serverTimestamp != null) { return false; }
			// Delegates to DataContainer.Equals, so how deep the comparison goes depends on that
			// type.
			if (this.data != null) { if (!this.data.Equals(rightData.data)) { return false; } }
			else if (rightData.data != null) { return false; }
			if (this.hash != null) { if (!this.hash.Equals(rightData.hash)) { return false; } }
			else if (rightData.hash != null) { return false; }
			return true;
		}

		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();
			if (this.messageVersion != null) { hash = hash ^ this.messageVersion.GetHashCode(); }
			if (this.messageId != null) { hash = hash ^ this.messageId.GetHashCode(); }
			if (this.controllerId != null) { hash = hash ^ this.controllerId.GetHashCode(); }
			if (this.serverTimestamp != null) { hash = hash ^ this.serverTimestamp.GetHashCode(); }
			if (this.data != null) { hash = hash ^ this.data.GetHashCode(); }
			hash = hash ^ hash.GetHashCode();
			return hash;
		}

		/// <summary>
		/// The schema type name, the same one used as context text in the error paths below.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "PublicationData";
		}

		/// <summary>
		/// Checks constraints without encoding. Each field has its own try, so a failure gets that
		/// field's name appended. The outer catch then appends PublicationData, which gives a path
		/// from the outer type to the field. The first failing field stops the check.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// Null skips the check because the field is optional. The four strings are all
					// checked against the same metadata S0.
					if (messageVersion != null) { Validator.ValidateKMCString(messageVersion, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "messageVersion", "string", "messageVersion", "IA5String"); throw; }
				try
				{
					if (messageId != null) { Validator.ValidateKMCString(messageId, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "messageId", "string", "messageId", "IA5String"); throw; }
				try
				{
					if (controllerId != null) { Validator.ValidateKMCString(controllerId, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "controllerId", "string", "controllerId", "IA5String"); throw; }
				try
				{
					if (serverTimestamp != null)
					{
						// Example: -1 fails here and 4398046511104 (2^42) fails on the next line;
						// both bounds match the 42-bit width used by the PER codec.
						if (serverTimestamp.Value < 0L) { throw new Asn1ConstraintException(ExceptionDescriptor._valueRange); }
						if (serverTimestamp.Value > 4398046511103L) { throw new Asn1ConstraintException(ExceptionDescriptor._valueRange); }
					}
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "serverTimestamp.Value", "long", "serverTimestamp", "TimestampIts"); throw; }
				try
				{
					// Null data is an error rather than being skipped, unlike the optional fields;
					// a present value is validated through its own Validate.
					if (data == null) { throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element); }
					data.Validate();
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "data", "DataContainer", "data", "DataContainer"); throw; }
				try
				{
					if (hash != null) { Validator.ValidateKMCString(hash, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "hash", "string", "hash", "IA5String"); throw; }
			}
			catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "PublicationData", null, "PublicationData"); throw; }
		}

		/// <summary>
		/// Builds a new instance field by field. The strings and the long? are assigned directly,
		/// which is enough because strings are immutable and long? is a value type. data goes
		/// through CopyUtil.CopyType and is cast back.
		/// </summary>
		public override Object Copy()
		{
			PublicationData result = new PublicationData();
			result.messageVersion = this.messageVersion;
			result.messageId = this.messageId;
			result.controllerId = this.controllerId;
			result.serverTimestamp = this.serverTimestamp;
			result.data = (DataContainer)CopyUtil.CopyType(this.data);
			result.hash = this.hash;
			return result;
		}

		#region Private methods

		/// <summary>
		/// Writes ASN.1 value notation inside a constructed value opened and closed by the helper.
		/// The first flag puts a comma before every printed field except the first.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				bool first = true;
				prt.BeginConstructedValue();
				if (messageVersion != null)
				{
					// messageVersion can only ever be the first field printed, so it needs no
					// comma test.
					prt.WriteLine();
					first = false;
					prt.Write("messageVersion ");
					prt.PrintString(messageVersion);
				}
				if (messageId != null)
				{
					prt.WriteLine(first ? "" : ",");
					first = false;
					prt.Write("messageId ");
					prt.PrintString(messageId);
				}
				if (controllerId != null)
				{
					prt.WriteLine(first ? "" : ",");
					first = false;
					prt.Write("controllerId ");
					prt.PrintString(controllerId);
				}
				if (serverTimestamp != null)
				{
					prt.WriteLine(first ? "" : ",");
					first = false;
					prt.Write("serverTimestamp ");
					switch (serverTimestamp.Value)
					{
						// 0 and 1 print as named values; any other number prints as digits, for
						// example 5 prints as 5.
						case 0L: { prt.Write("utcStartOf2004"); break; }
						case 1L: { prt.Write("oneMillisecAfterUTCStartOf2004"); break; }
						default: { prt.Write(serverTimestamp.Value); break; }
					}
				}
				// data is always printed, so any hash after it always gets a leading comma without
				// checking first.
				prt.WriteLine(first ? "" : ",");
				prt.Write("data ");
				// A null data prints as a marker instead of throwing, so a value that fails
				// Validate can still be shown.
				if (data == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(data);
				if (hash != null)
				{
					prt.WriteLine(",");
					prt.Write("hash ");
					prt.PrintString(hash);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores indentation so a failed print does not leave the helper mis-indented,
				// then rethrows.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// PER encoding: a 5-bit presence preamble, then each present field in declaration order.
		/// data has no bit because it is mandatory.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				Byte[] preamble = new Byte[1];
				// Bits are set from the top of the byte downward in field order. Example: only
				// messageVersion and hash present gives 0x80|0x08 = 0x88, so the five bits written
				// are 10001.
				preamble[0] |= (Byte)(this.messageVersion != null ? 0x80 : 0x00);
				preamble[0] |= (Byte)(this.messageId != null ? 0x40 : 0x00);
				preamble[0] |= (Byte)(this.controllerId != null ? 0x20 : 0x00);
				preamble[0] |= (Byte)(this.serverTimestamp != null ? 0x10 : 0x00);
				preamble[0] |= (Byte)(this.hash != null ? 0x08 : 0x00);
				enc.Output.WriteBits(preamble, 0, 5);
				try
				{
					// Each present string is written with the same S0 metadata that Validate
					// checks and the decoder reads with.
					if (messageVersion != null) { enc.EncodeKMCString(messageVersion, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "messageVersion", "string", "messageVersion", "IA5String"); throw; }
				try
				{
					if (messageId != null) { enc.EncodeKMCString(messageId, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "messageId", "string", "messageId", "IA5String"); throw; }
				try
				{
					if (controllerId != null) { enc.EncodeKMCString(controllerId, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "controllerId", "string", "controllerId", "IA5String"); throw; }
				try
				{
					if (serverTimestamp != null)
					{
						// The range is checked again here because Validate may not have run. A
						// negative value, or one needing more than 42 bits, is rejected with the
						// value included in the message.
						if (enc.BitCount(serverTimestamp.Value) > 42 || serverTimestamp.Value < 0)
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + serverTimestamp.Value);
						// Written as a 42-bit field; DecodePer reads it back with width 42 and
						// lower bound 0, so both sides must keep the same width.
						enc.EncodeConstrainedLongInteger(serverTimestamp.Value, 42);
					}
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "serverTimestamp.Value", "long", "serverTimestamp", "TimestampIts"); throw; }
				// No presence check: data is always encoded, and any failure gets the data context
				// appended.
				try { enc.EncodeType(data); }
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "data", "DataContainer", "data", "DataContainer"); throw; }
				try
				{
					if (hash != null) { enc.EncodeKMCString(hash, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "hash", "string", "hash", "IA5String"); throw; }
			}
			catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "PublicationData", null, "PublicationData"); throw; }
		}

		/// <summary>
		/// Mirror of EncodePer: reads the 5-bit preamble, then each field whose bit is set, in the
		/// same order. A change to either method must be made in the other.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				Byte[] preamble = new Byte[1];
				dec.Input.ReadBits(preamble, 5);
				// The bits are tested with the same masks the encoder set. Absent fields are set
				// to null explicitly, so decoding into a reused instance leaves no stale value.
				if ((preamble[0] & 0x80) != 0)
				{
					try { messageVersion = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); }
					catch (Exception ex) { Asn1Exception.AppendContext(ex, "messageVersion", "string", "messageVersion", "IA5String"); throw; }
				}
				else { messageVersion = null; }
				if ((preamble[0] & 0x40) != 0)
				{
					try { messageId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); }
					catch (Exception ex) { Asn1Exception.AppendContext(ex, "messageId", "string", "messageId", "IA5String"); throw; }
				}
				else { messageId = null; }
				if ((preamble[0] & 0x20) != 0)
				{
					try { controllerId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); }
					catch (Exception ex) { Asn1Exception.AppendContext(ex, "controllerId", "string", "controllerId", "IA5String"); throw; }
				}
				else { controllerId = null; }
				if ((preamble[0] & 0x10) != 0)
				{
					// Reads a 42-bit value with lower bound 0, matching the width EncodePer
					// writes.
					try { serverTimestamp = dec.DecodeConstrainedLongInteger(42, 0L); }
					catch (Exception ex) { Asn1Exception.AppendContext(ex, "serverTimestamp", "long", "serverTimestamp", "TimestampIts"); throw; }
				}
				else { serverTimestamp = null; }
				// A fresh DataContainer is created and filled by DecodeType; it always follows the
				// four leading optional fields.
				try { data = new DataContainer(); dec.DecodeType(data); }
				catch (Exception ex) { Asn1Exception.AppendContext(ex, "data", "DataContainer", "data", "DataContainer"); throw; }
				if ((preamble[0] & 0x08) != 0)
				{
					try { hash = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); }
					catch (Exception ex) { Asn1Exception.AppendContext(ex, "hash", "string", "hash", "IA5String"); throw; }
				}
				else { hash = null; }
			}
			catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "PublicationData", null, "PublicationData"); throw; }
		}

		/// <summary>
		/// XER encoding: each present optional field becomes a child element, and data always does.
		/// encodeContentOnly leaves out the outer PublicationData element, so the caller can wrap
		/// the content in its own tag.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly) { enc.StartTag("PublicationData"); }
				if (messageVersion != null)
				{
					try
					{
						enc.StartTag("messageVersion"); enc.EncodeString(messageVersion); enc.EndTag("messageVersion");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "messageVersion", "string", "messageVersion", "IA5String"); throw;
					}
				}
				if (messageId != null)
				{
					try
					{
						enc.StartTag("messageId"); enc.EncodeString(messageId); enc.EndTag("messageId");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "messageId", "string", "messageId", "IA5String"); throw;
					}
				}
				if (controllerId != null)
				{
					try
					{
						enc.StartTag("controllerId"); enc.EncodeString(controllerId); enc.EndTag("controllerId");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "controllerId", "string", "controllerId", "IA5String"); throw;
					}
				}
				if (serverTimestamp != null)
				{
					try
					{
						// Written as a plain integer; no range check is made on this path.
						enc.StartTag("serverTimestamp"); enc.EncodeInteger(serverTimestamp.Value); enc.EndTag("serverTimestamp");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "serverTimestamp.Value", "long", "serverTimestamp", "TimestampIts"); throw;
					}
				}
				// data is encoded content-only, so only the data element wraps it and no element
				// for its own type name is added.
				try { enc.StartTag("data"); enc.EncodeType(data, true); enc.EndTag("data"); }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "data", "DataContainer", "data", "DataContainer"); throw;
				}
				if (hash != null)
				{
					try
					{
						enc.StartTag("hash"); enc.EncodeString(hash); enc.EndTag("hash");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "hash", "string", "hash", "IA5String"); throw;
					}
				}
				if (!encodeContentOnly) { enc.EndTag("PublicationData"); }
			}
			catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "PublicationData", null, "PublicationData"); throw; }
		}

		/// <summary>
		/// Reads elements in the order EncodeXer writes them. HasStartTag with false tests for an
		/// optional element, and a missing element sets its field to null.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) { dec.StartTag("PublicationData"); }
				if (dec.HasStartTag("messageVersion", false))
				{
					try { messageVersion = dec.DecodeString(); }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "messageVersion", "string", "messageVersion", "IA5String"); throw;
					}
					dec.EndTag("messageVersion");
				}
				else { messageVersion = null; }
				if (dec.HasStartTag("messageId", false))
				{
					try { messageId = dec.DecodeString(); }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "messageId", "string", "messageId", "IA5String"); throw;
					}
					dec.EndTag("messageId");
				}
				else { messageId = null; }
				if (dec.HasStartTag("controllerId", false))
				{
					try { controllerId = dec.DecodeString(); }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "controllerId", "string", "controllerId", "IA5String"); throw;
					}
					dec.EndTag("controllerId");
				}
				else { controllerId = null; }
				if (dec.HasStartTag("serverTimestamp", false))
				{
					// Read as a plain long with no range check here; Validate applies the 0 to
					// 2^42−1 bound.
					try { serverTimestamp = dec.DecodeLong(); }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "serverTimestamp.Value", "long", "serverTimestamp", "TimestampIts"); throw;
					}
					dec.EndTag("serverTimestamp");
				}
				else { serverTimestamp = null; }
				// No presence test: data is required, so its element is read directly.
				dec.StartTag("data");
				try { data = new DataContainer(); dec.DecodeType(data, true); }
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "data", "DataContainer", "data", "DataContainer"); throw;
				}
				dec.EndTag("data");
				if (dec.HasStartTag("hash", false))
				{
					try { hash = dec.DecodeString(); }
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "hash", "string", "hash", "IA5String"); throw;
					}
					dec.EndTag("hash");
				}
				else { hash = null; }
				// Any element left after hash is rejected, with its tag name in the message, so an
				// unknown or out-of-order field fails the decode.
				if (dec.HasMoreItems()) { throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'"); }
				if (!decodeContentOnly) { dec.EndTag("PublicationData"); }
			}
			catch (Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "PublicationData", null, "PublicationData"); throw; }
		}
		#endregion
	}

} // end namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
#pragma warning restore
// End of generated C# file
