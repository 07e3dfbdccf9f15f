/*
 * Holds a response with a required result status and three optional parts: an ActionID from the
 * ITS-Container module, a numeric error code and a text message. It converts this response to and
 * from PER bits and XER elements and prints it in value notation. The nested actionId is
 * validated, encoded, decoded and printed through its own ActionID methods, while this type
 * handles the outer layout. The field order is actionId, result, errorCode, errorMessage, and
 * every codec method must keep it, because both wire forms are read back by position. Validate
 * enforces result 0..4, errorCode 0..65535 and the IA5String check on errorMessage. Failures carry
 * the field context and then the DenmResponse context.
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
	 * Type: DenmResponse
	 */
	[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU", Name="DenmResponse")]
	[global::System.Serializable]
	public class DenmResponse : Lanviria.Asn1.BasePdu
	{
		/**
		 * Type: resultType Module: App-Rsu-CommunicationPDU
		 */
		[global::System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU", Name="resultType")]
		[global::System.Serializable]
		public enum resultType
		{
		
			/// <summary>
			/// Validate's check against 4, the sorted PER enumerator table and the name switches in
			/// the print and XER methods all follow these numeric values. Changing a member means
			/// updating all of them together.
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
		 * Type: ActionID Module: ITS-Container
		 */
		[global::System.Runtime.Serialization.DataMember(Name="actionId")]
		public global::ITS_Application.ITS_Container.ActionID actionId { get; set; }
		/**
		 * Type: resultType
		 */
		[global::System.Runtime.Serialization.DataMember(Name="result", IsRequired=true)]
		public global::ITS_Application.App_Rsu_CommunicationPDU.DenmResponse.resultType result { get; set; }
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
		/// The exact runtime-type check means that obj_right is non-null after the cast and that a
		/// subclass instance never equals a DenmResponse.
		/// </summary>
		public override bool Equals(object right)
		{
		    if (null == right) return false;
		    if (System.Object.ReferenceEquals(this, right)) return true;
		    if (base.GetType() != right.GetType()) return false;
		    var obj_right = right as global::ITS_Application.App_Rsu_CommunicationPDU.DenmResponse;
		    // actionId is compared with ActionID.Equals. Both null counts as a match, and null on
		    // one side only counts as a difference.
		    if (actionId != null) 
		    {
		        if (false == actionId.Equals(obj_right.actionId)) return false;
		    }
		    else if (obj_right.actionId != null) return false;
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
		
		public override int GetHashCode()
		{
		    // XORs the type's hash with each non-null field's hash. result is always included
		    // because it is a value type. Skipping null fields keeps this consistent with Equals
		    // treating two nulls as equal.
		    int ret = base.GetType().GetHashCode();
		    if (actionId != null) ret ^= actionId.GetHashCode();
		    ret ^= result.GetHashCode();
		    if (errorCode != null) ret ^= errorCode.GetHashCode();
		    if (errorMessage != null) ret ^= errorMessage.GetHashCode();
		    return ret;
		}
		#endregion
		
		#region methods for base type
		public override string GetAsn1TypeName()
		{
		    return "DenmResponse";
		}
		
		public override void Validate()
		{
		    try 
		    {
		        try
		        {
		            // An absent actionId is allowed. A present one runs its own Validate, and any
		            // error is then tagged with the actionId and DenmResponse contexts.
		            actionId?.Validate();
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
		            throw;
		        }
		        try
		        {
		            // The uint cast turns negative enum values into large numbers, so one
		            // comparison rejects both -1 (4294967295) and 5.
		            if ((uint)result > 4) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        try
		        {
		            // Null means the optional code is absent. Otherwise the value must lie in
		            // 0..65535, and a value of 70000 or -3 throws a range exception.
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
		            // The IA5String character check runs only for a present message.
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
		        // The outer catch adds the DenmResponse context on top of whatever field context
		        // the inner catch already added, then rethrows with the stack trace kept.
		        Asn1Exception.AppendContext(e, "", "DenmResponse", null, "DenmResponse", false);
		        throw;
		    }
		}
		
		public override object Copy()
		{
		    return new global::ITS_Application.App_Rsu_CommunicationPDU.DenmResponse
		    {
		        // actionId is the only component that is neither a value type nor an immutable
		        // string, so it goes through CopyUtil.CopyType, while the other three fields are
		        // assigned directly.
		        actionId = Lanviria.Asn1.Internal.CopyUtil.CopyType(actionId),
		        result = result,
		        errorCode = errorCode,
		        errorMessage = errorMessage
		    };
		}
		
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
		    try
		    {
		        // Tracks whether anything has been printed yet, so that the line for result begins
		        // with a comma only when actionId came before it.
		        var firstField = true;
		        prt.BeginConstructedValue();
		        var field_actionId = actionId;
		        if (field_actionId != null)
		        {
		            prt.WriteLine();
		            firstField = false;
		            prt.Write("actionId ");
		            prt.PrintContent(field_actionId);
		        }
		        // When actionId is absent, this writes an empty line break instead of ",". For
		        // example, with actionId absent and result ok, the first printed field is result
		        // ok with no leading comma.
		        prt.WriteLine(firstField ? "" : ",");
		        prt.Write("result ");
		        // An undefined value reaches the default branch and prints as its number, so
		        // printing never fails on a bad result.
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
		        // Resets the indentation the printer built up before the failure, so later
		        // printing starts at the correct level.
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
		        // The extension bit is always false on output. DecodePer still accepts input where
		        // it is set.
		        enc.Output.WriteBool(extensionMarker);
		        // Three presence bits: 128 for actionId, 64 for errorCode and 32 for errorMessage,
		        // and only the first three bits of the byte are written. For example, actionId and
		        // errorMessage present with no errorCode gives 0xA0, written as 1 0 1 after the
		        // extension bit.
		        hasComponent[0] |= (byte)(actionId == null ? 0 : 128);
		        hasComponent[0] |= (byte)(errorCode == null ? 0 : 64);
		        hasComponent[0] |= (byte)(errorMessage == null ? 0 : 32);
		        enc.Output.WriteBits(hasComponent, 0, 3);
		        try
		        {
		            // A present actionId is encoded in place by its own PER method, ahead of
		            // result, because DecodePer reads it first.
		            if (actionId != null) enc.EncodeType(actionId);
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
		            throw;
		        }
		        try
		        {
		            // The required result is always encoded, through a sorted enumerator table
		            // that DecodePer must also use.
		            enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum69); // resultType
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
		                // A value that needs more than 16 bits (65536 or more) or is negative is
		                // rejected before being packed into the fixed 16-bit field. 65535 passes.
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
		        Asn1Exception.AppendContext(e, "", "DenmResponse", null, "DenmResponse", false);
		        throw;
		    }
		}
		
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
		    try 
		    {
		        bool extensionMarker = dec.Input.ReadBool();
		        byte[] hasComponent = new byte[1];
		        // Reads the same three presence bits into the top of hasComponent, where the masks
		        // 128, 64 and 32 test them in field order.
		        dec.Input.ReadBits(hasComponent, 3);
		        if ((hasComponent[0] & 128) != 0)
		        {
		            try
		            {
		                // Decodes into a local object first and assigns it to actionId only after
		                // DecodeType returns, so a failure partway through never leaves a
		                // half-filled ActionID on this instance.
		                var _opt_actionId = new global::ITS_Application.ITS_Container.ActionID();
		                dec.DecodeType(_opt_actionId);
		                actionId = _opt_actionId;
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
		                throw;
		            }
		        }
		        else
		        {
		            // Absent optional fields are cleared explicitly, so reusing an instance for
		            // decoding cannot keep values from an earlier message.
		            actionId = null;
		        }
		        try
		        {
		            result = (resultType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum69); // resultType
		        }
		        catch (System.Exception e)
		        {
		            Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED", false);
		            throw;
		        }
		        if ((hasComponent[0] & 64) != 0)
		        {
		            try
		            {
		                // Reads the fixed 16-bit field written by EncodeConstrainedInteger in
		                // EncodePer.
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
		            errorCode = null;
		        }
		        if ((hasComponent[0] & 32) != 0)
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
		        // A set extension bit means extension additions follow. DenmResponse defines none,
		        // so they are consumed and discarded, and messages carrying them still decode.
		        if (extensionMarker)
		        {
		            int extensionMarkerGroupSize = 0;
		            byte[] extensionBits = dec.DecodeExtensionPreamble(out extensionMarkerGroupSize);
		            dec.SkipUnknownExtensions(extensionBits, extensionMarkerGroupSize, 0);
		        }
		    }
		    catch (System.Exception e)
		    {
		        Asn1Exception.AppendContext(e, "", "DenmResponse", null, "DenmResponse", false);
		        throw;
		    }
		}
		#endregion
		
		#region methods for XER codec
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
		    try
		    {
		        // With encodeContentOnly set, only the child elements are written, letting an
		        // enclosing type supply the outer element.
		        if (!encodeContentOnly)
		            enc.StartTag("DenmResponse");
		        // actionId is wrapped in its own element, and its content is written by ActionID's
		        // encoder without ActionID's own outer tag.
		        if (actionId != null)
		        {
		            try
		            {
		                enc.StartTag("actionId");
		                enc.EncodeType(actionId, true);
		                enc.EndTag("actionId");
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
		                throw;
		            }
		        }
		        try
		        {
		            enc.StartTag("result");
		            // Each enumerator is written as an empty element named after it inside result.
		            // Any value outside the five throws instead of writing an unknown name.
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
		        // errorCode and errorMessage are written only when present, after result, in the
		        // order DecodeXer reads them.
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
		            enc.EndTag("DenmResponse");
		    }
		    catch (System.Exception e)
		    {
		        Asn1Exception.AppendContext(e, "", "DenmResponse", null, "DenmResponse", false);
		        throw;
		    }
		}
		
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
		    try
		    {
		        if (!decodeContentOnly)
		            dec.StartTag("DenmResponse");
		        // HasStartTag looks for actionId as the next element. When it is not there,
		        // decoding moves on to result and actionId becomes null.
		        if (dec.HasStartTag("actionId", false))
		        {
		            try
		            {
		                // The ActionID is decoded into a local object and stored only on success,
		                // mirroring the PER path.
		                var local_actionId = new global::ITS_Application.ITS_Container.ActionID();
		                dec.DecodeType(local_actionId, true);
		                actionId = local_actionId;
		            }
		            catch (System.Exception e)
		            {
		                Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID", false);
		                throw;
		            }
		            dec.EndTag("actionId");
		        }
		        else
		        {
		            actionId = null;
		        }
		        // result has no presence test: it must be the next element, after the optional
		        // actionId.
		        dec.StartTag("result");
		        try
		        {
		            // The name of the empty child element selects the enumerator. A name outside
		            // the five throws, with the name quoted in the message.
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
		        // Each optional element is decoded only if it comes next. Otherwise the field is
		        // set to null, so stale values never survive.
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
		        // Skips any child elements left over after the known fields, such as additions
		        // this type does not define, so the closing tag can be matched.
		        while (dec.HasMoreItems())
		        {
		            dec.SkipElement(dec.StartTag());
		        }
		        if (!decodeContentOnly)
		            dec.EndTag("DenmResponse");
		    }
		    catch (Asn1Exception e)
		    {
		        // Only Asn1Exception is caught here, so other exception types leave the method
		        // without the DenmResponse context.
		        Asn1Exception.AppendContext(e, "", "DenmResponse", null, "DenmResponse", false);
		        throw;
		    }
		}
		#endregion
		#endregion
	}
			
}	

#pragma warning restore 109
