/*
 * Holds a response with a required result status plus an optional numeric error code and optional
 * text message, and converts it between object form and two wire forms: PER (packed bits) and XER
 * (XML). It also prints it in ASN.1 value notation for diagnostics. Validate enforces the limits
 * the encoders depend on: result must be one of the five enumerators, errorCode must lie in
 * 0..65535, and errorMessage must pass the check for its IA5String type. Every codec method
 * handles the fields in the same fixed order (result, errorCode, errorMessage), because both wire
 * forms are read back by position. Each failing step adds its field name to the exception, and an
 * outer handler then adds the type name, so an error reports both levels.
 */
using System;
using Lanviria.Asn1;
#pragma warning disable 109

/**
 * Module: App-Rsu-CommunicationPDU
 */
namespace ITS_Application.App_Rsu_CommunicationPDU
{
	/**
	 * Type: BTP-Data-response
	 */
	[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU", Name="BTP-Data-response")]
	[global::System.Serializable]
	public class BTP_Data_response : Lanviria.Asn1.BasePdu
	{
		/**
		 * Type: resultType Module: App-Rsu-CommunicationPDU
		 */
		[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU", Name="resultType")]
		[global::System.Serializable]
		public enum resultType
		{
		
			/// <summary>
			/// Validate range-checks the numeric values 0 to 4, and PER maps them through a sorted
			/// enumerator table. Renumbering or adding a member also means changing the check
			/// against 4 and the name switches in the print and XER methods.
			/// </summary>
			[global::System.Runtime.Serialization.EnumMember(Value="ok")]
			ok = 0,
		
			[global::System.Runtime.Serialization.EnumMember(Value="failure")]
			failure = 1,
		
			[global::System.Runtime.Serialization.EnumMember(Value="notAuthorized")]
			notAuthorized = 2,
		
			[global::System.Runtime.Serialization.EnumMember(Value="decodingError")]
			decodingError = 3,
		
			[global::System.Runtime.Serialization.EnumMember(Value="transientError")]
			transientError = 4
		}
		#region Components
		/**
		 * Type: resultType
		 */
		[global::System.Runtime.Serialization.DataMember(Name="result", IsRequired=true)]
		public global::ITS_Application.App_Rsu_CommunicationPDU.BTP_Data_response.resultType result { get; set; }
		/**
		 * Type: INTEGER (value only)
		 */
		[global::System.Runtime.Serialization.DataMember(Name="errorCode")]
		public System.Nullable<int> errorCode { get; set; }
		/**
		 * Type: IA5String
		 */
		[global::System.Runtime.Serialization.DataMember(Name="errorMessage")]
		public string errorMessage { get; set; }
		#endregion
		
		#region Object Identifier Constants
		#endregion
		
		#region Value Notation Constants
		#endregion
		
		#region CTORs
		#endregion
		#region Methods
		#region methods for equals operator
		/// <summary>
		/// Two responses are equal only when their runtime types match exactly, so an instance of a
		/// derived type never equals a base one. After that check, the cast below cannot give null.
		/// An optional field matches when both sides are null; a null on one side only makes the
		/// objects differ.
		/// </summary>
		public override bool Equals(object right)
		{
		    if (null == right) return false;
		    if (System.Object.ReferenceEquals(this, right)) return true;
		    if (base.GetType() != right.GetType()) return false;
		    var obj_right = right as global::ITS_Application.App_Rsu_CommunicationPDU.BTP_Data_response;
		    if (result != obj_right.result) return false;
		    if (errorCode != null) 
		    {
		        if (false == errorCode.Equals(obj_right.errorCode)) return false;
		    }
		    else if (obj_right.errorCode != null) return false;
		    if (errorMessage != null) 
		    {
		        if (false == errorMessage.Equals(obj_right.errorMessage)) return false;
		    }
		    else if (obj_right.errorMessage != null) return false;
		    return true;
		}
		
		/// <summary>
		/// Combines the runtime type's hash with each field by XOR. Null optional fields are
		/// skipped, so objects that Equals treats as equal, including the both-null cases, produce
		/// the same hash.
		/// </summary>
		public override int GetHashCode()
		{
		    int ret = base.GetType().GetHashCode();
		    ret ^= result.GetHashCode();
		    if (errorCode != null) ret ^= errorCode.GetHashCode();
		    if (errorMessage != null) ret ^= errorMessage.GetHashCode();
		    return ret;
		}
		#endregion
		
		#region methods for base type
		public override string GetAsn1TypeName()
		{
		    return "BTP-Data-response";
		}
		
		public override void Validate()
		{
		    try 
		    {
		        try
		        {
		            // Casting to uint folds the negative test into one comparison. An undefined
		            // value such as (resultType)(-1) becomes 4294967295 and fails, and so does 5.
		            if ((uint)result > 4) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
		        }
		        catch (System.Exception e)
		        {
		            // Adds the field context, then rethrows with a bare throw so the original
		            // stack trace is kept. The outer catch then adds the type context.
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        try
		        {
		            // errorCode is optional, so null passes. A present value must fit 0..65535:
		            // 65535 passes, while 65536 or -1 throws a constraint exception.
		            if (errorCode != null)
		            {
		                if (errorCode.Value < 0)
		                {
		                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
		                }
		                if (errorCode.Value > 65535)
		                {
		                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
		                }
		            }
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "errorCode.Value", "int", "errorCode", "INTEGER", false);
		            throw;
		        }
		        try
		        {
		            // A null message means the optional field is absent, and the character check
		            // is skipped.
		            if (errorMessage != null)
		            Lanviria.Asn1.Internal.Validator.ValidateKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String", false);
		            throw;
		        }
		    }
		    catch (System.Exception e)
		    {
		        Asn1Exception.AppendContext(e, "", "BTP_Data_response", null, "BTP-Data-response", false);
		        throw;
		    }
		}
		
		public override object Copy()
		{
		    // All three fields are value types or immutable strings, so assigning them directly
		    // leaves the copy independent of this instance.
		    return new global::ITS_Application.App_Rsu_CommunicationPDU.BTP_Data_response
		    {
		        result = result,
		        errorCode = errorCode,
		        errorMessage = errorMessage
		    };
		}
		
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
		    try
		    {
		        prt.BeginConstructedValue();
		        prt.WriteLine();
		        prt.Write("result ");
		        // Named values print as identifiers. An undefined numeric value falls through to
		        // the default branch and prints as a number instead of throwing, so a dump of an
		        // invalid object still completes.
		        switch (result)
		        {
		        case resultType.ok:
		            prt.Write("ok");
		            break;
		        case resultType.failure:
		            prt.Write("failure");
		            break;
		        case resultType.notAuthorized:
		            prt.Write("notAuthorized");
		            break;
		        case resultType.decodingError:
		            prt.Write("decodingError");
		            break;
		        case resultType.transientError:
		            prt.Write("transientError");
		            break;
		        default:
		            prt.Write((int)result);
		            break;
		        }
		        // Absent optional fields are left out of the output entirely. Each present one is
		        // preceded by a line ending in a comma after the previous field.
		        if (errorCode != null)
		        {
		            prt.WriteLine(",");
		            prt.Write("errorCode ");
		            prt.Write(errorCode.Value);
		        }
		        if (errorMessage != null)
		        {
		            prt.WriteLine(",");
		            prt.Write("errorMessage ");
		            prt.PrintString(errorMessage);
		        }
		        prt.EndConstructedValue();
		    }
		    catch (System.Exception)
		    {
		        // Restores the printer's indentation before rethrowing, so a failure partway
		        // through the nested value does not leave later output indented.
		        prt.ResetIndent();
		        throw;
		    }
		}
		#endregion
		
		#region methods for PER codec
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
		    try 
		    {
		        bool extensionMarker = false;
		        byte[] hasComponent = new byte[1];
		        // Writes the extension bit as false: this encoder never emits extension additions,
		        // although DecodePer can read past them.
		        enc.Output.WriteBool(extensionMarker);
		        // Presence bitmap: 128 marks errorCode and 64 marks errorMessage, and only the
		        // first two bits of the byte are written. For example, errorCode 7 with no message
		        // gives 0x80, so the preamble is bits 0 1 0 (extension bit, then the two presence
		        // bits).
		        hasComponent[0] |= (byte)(errorCode == null ? 0 : 128);
		        hasComponent[0] |= (byte)(errorMessage == null ? 0 : 64);
		        enc.Output.WriteBits(hasComponent, 0, 2);
		        try
		        {
		            // result is required, so it is always written. It goes through a sorted
		            // enumerator table that DecodePer also uses; both sides must use the same
		            // table.
		            enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum70); // resultType
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        try
		        {
		            if (errorCode != null)
		            {
		                // The range is checked here as well as in Validate. A BitCount above 16
		                // catches 65536 and larger, and the sign test catches negatives, before
		                // the value is packed into a fixed 16-bit field.
		                if (enc.BitCount(errorCode.Value) > 16 || errorCode.Value < 0)
		                {
		                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + errorCode.Value.ToString());
		                }
		                enc.EncodeConstrainedInteger(errorCode.Value, 16);
		            }
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "errorCode.Value", "int", "errorCode", "INTEGER", false);
		            throw;
		        }
		        try
		        {
		            if (errorMessage != null)
		            {
		                enc.EncodeKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
		            }
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String", false);
		            throw;
		        }
		    }
		    catch (System.Exception e)
		    {
		        Asn1Exception.AppendContext(e, "", "BTP_Data_response", null, "BTP-Data-response", false);
		        throw;
		    }
		}
		
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
		    try 
		    {
		        // Reads the preamble that EncodePer writes: one extension bit, then two presence
		        // bits placed at the top of hasComponent, where the masks 128 and 64 below test
		        // them.
		        bool extensionMarker = dec.Input.ReadBool();
		        byte[] hasComponent = new byte[1];
		        dec.Input.ReadBits(hasComponent, 2);
		        try
		        {
		            result = (resultType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum70); // resultType
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        if ((hasComponent[0] & 128) != 0)
		        {
		            try
		            {
		                // Reads the fixed 16-bit field that EncodePer wrote with
		                // EncodeConstrainedInteger.
		                errorCode = (int)dec.DecodeConstrainedInteger(16, 0);
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "errorCode", "int", "errorCode", "INTEGER", false);
		                throw;
		            }
		        }
		        else
		        {
		            // Absent fields are set to null explicitly, so decoding into a reused instance
		            // cannot keep a value from an earlier message.
		            errorCode = null;
		        }
		        if ((hasComponent[0] & 64) != 0)
		        {
		            try
		            {
		                errorMessage = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String", false);
		                throw;
		            }
		        }
		        else
		        {
		            errorMessage = null;
		        }
		        // When the sender set the extension bit, extension additions follow the root
		        // fields. This type defines none, so they are read past and dropped, which lets
		        // messages that carry additions still decode.
		        if (extensionMarker)
		        {
		            int extensionMarkerGroupSize = 0;
		            byte[] extensionBits = dec.DecodeExtensionPreamble(out extensionMarkerGroupSize);
		            dec.SkipUnknownExtensions(extensionBits, extensionMarkerGroupSize, 0);
		        }
		    }
		    catch (System.Exception e)
		    {
		        Asn1Exception.AppendContext(e, "", "BTP_Data_response", null, "BTP-Data-response", false);
		        throw;
		    }
		}
		#endregion
		
		#region methods for XER codec
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
		    try
		    {
		        // When encodeContentOnly is set, the outer BTP-Data-response element is left out,
		        // so the fields can sit inside an element written by an enclosing type.
		        if (!encodeContentOnly)
		            enc.StartTag("BTP-Data-response");
		        try
		        {
		            enc.StartTag("result");
		            // XER writes an enumerated value as an empty element named after the
		            // enumerator, for example <failure/> inside result. Unlike the printer, an
		            // undefined value throws here.
		            switch (result)
		            {
		            case resultType.ok:
		                enc.EncodeEnumerated("ok", false);
		                break;
		            case resultType.failure:
		                enc.EncodeEnumerated("failure", false);
		                break;
		            case resultType.notAuthorized:
		                enc.EncodeEnumerated("notAuthorized", false);
		                break;
		            case resultType.decodingError:
		                enc.EncodeEnumerated("decodingError", false);
		                break;
		            case resultType.transientError:
		                enc.EncodeEnumerated("transientError", false);
		                break;
		            default:
		                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
		            }
		            enc.EndTag("result");
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        // Optional fields are written only when present, in the same order that DecodeXer
		        // expects them.
		        if (errorCode!= null)
		        {
		            try
		            {
		                enc.StartTag("errorCode");
		                enc.EncodeInteger(errorCode.Value);
		                enc.EndTag("errorCode");
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "errorCode.Value", "int", "errorCode", "INTEGER", false);
		                throw;
		            }
		        }
		        if (errorMessage!= null)
		        {
		            try
		            {
		                enc.StartTag("errorMessage");
		                enc.EncodeString(errorMessage);
		                enc.EndTag("errorMessage");
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String", false);
		                throw;
		            }
		        }
		        if (!encodeContentOnly)
		            enc.EndTag("BTP-Data-response");
		    }
		    catch (System.Exception e)
		    {
		        Asn1Exception.AppendContext(e, "", "BTP_Data_response", null, "BTP-Data-response", false);
		        throw;
		    }
		}
		
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
		    try
		    {
		        if (!decodeContentOnly)
		            dec.StartTag("BTP-Data-response");
		        // result is required and is read without a presence test, so it must be the first
		        // child element.
		        dec.StartTag("result");
		        try
		        {
		            // EmptyTag returns the name of the empty element inside result, and the switch
		            // maps it back to an enumerator. An unknown name throws, with that name quoted
		            // in the message.
		            string EnumValue = dec.EmptyTag();
		            switch (EnumValue)
		            {
		            case "ok":
		                result = resultType.ok;
		                break;
		            case "failure":
		                result = resultType.failure;
		                break;
		            case "notAuthorized":
		                result = resultType.notAuthorized;
		                break;
		            case "decodingError":
		                result = resultType.decodingError;
		                break;
		            case "transientError":
		                result = resultType.transientError;
		                break;
		            default:
		                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + EnumValue + "'");
		            }
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        dec.EndTag("result");
		        // HasStartTag checks whether the next element is the optional errorCode. If it is
		        // not, the field is reset to null rather than keeping an earlier value.
		        if (dec.HasStartTag("errorCode", false))
		        {
		            try
		            {
		                errorCode = dec.DecodeInt();
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "errorCode.Value", "int", "errorCode", "INTEGER", false);
		                throw;
		            }
		            dec.EndTag("errorCode");
		        }
		        else
		        {
		            errorCode = null;
		        }
		        if (dec.HasStartTag("errorMessage", false))
		        {
		            try
		            {
		                errorMessage = dec.DecodeString();
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String", false);
		                throw;
		            }
		            dec.EndTag("errorMessage");
		        }
		        else
		        {
		            errorMessage = null;
		        }
		        // Any remaining child elements, such as additions this type does not define, are
		        // skipped one by one before the closing tag.
		        while (dec.HasMoreItems())
		        {
		            dec.SkipElement(dec.StartTag());
		        }
		        if (!decodeContentOnly)
		            dec.EndTag("BTP-Data-response");
		    }
		    catch (Asn1Exception e)
		    {
		        // This handler catches only Asn1Exception, so exceptions of other types leave the
		        // method without the BTP-Data-response context.
		        Asn1Exception.AppendContext(e, "", "BTP_Data_response", null, "BTP-Data-response", false);
		        throw;
		    }
		}
		#endregion
		#endregion
	}
			
}	

#pragma warning restore 109
