/*
 * Models an ASN.1 SEQUENCE response and converts it between object form, ASN.1 value notation, XML
 * (XER) and packed bits (PER). The response holds an optional action identifier, a mandatory
 * three-valued result and an optional text message. Each codec handles the components in
 * declaration order: actionId, then result, then errorMessage. Absent optional components are
 * skipped in XER and signalled by presence bits in PER. Validate and the codecs share one error
 * pattern: a failing component adds its own context, and the outer catch adds the ItsAppResponse
 * context before rethrowing, so a nested error carries a path from the outer type inward.
 */
using Lanviria.Asn1;
using System;

using Lanviria.Asn1.Internal;

using ITS_Application.ITS_Container;

#pragma warning disable 1591,0169,1573,0466 

namespace ITS_Application.ApplicationDefinitions {
	/// <summary>
	/// Type definition for ASN.1 ItsAppResponse
	/// <pre>
	///   ItsAppResponse ::= SEQUENCE {
	///     actionId ActionID OPTIONAL,
	///     result  ENUMERATED
	///     {
	///       ok  (0),
	///       failure  (1),
	///       notAuthorized  (2)
	///     },
	///     errorMessage IA5String OPTIONAL
	///   }
	/// </pre>
	/// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace="ApplicationDefinitions", Name="ItsAppResponse")]
	public class ItsAppResponse :
		BasePdu
		{

		#region Properties

		/// <summary>
		/// <para>
		/// Optional component; null when absent
		/// </para>
		/// <para>
		/// asn1 element: actionId, type reference: ActionID
		/// </para>
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name="actionId")]
        public ActionID actionId {get; set;}

		/// <summary>
		/// <para>
		/// asn1 element: result, type reference: resultType
		/// </para>
		/// </summary>
        [System.Serializable()]
        [System.Runtime.Serialization.DataContract(Namespace="ApplicationDefinitions", Name="resultType")]
        public enum resultType
    	{
    		/// <summary>
    		/// The numeric values 0 to 2 match the ASN.1 ENUMERATED numbers, and every codec below
    		/// maps through these three members.
    		/// </summary>
    		[System.Runtime.Serialization.EnumMember(Value = "ok")]
    		ok = 0,
    		[System.Runtime.Serialization.EnumMember(Value = "failure")]
    		failure = 1,
    		[System.Runtime.Serialization.EnumMember(Value = "notAuthorized")]
    		notAuthorized = 2,
    	}
        /// <summary>
        /// result cannot be null, and a new instance starts at ok (0), so an unset result cannot be
        /// told apart from an explicit ok.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="result", IsRequired=true)]
        public resultType result {get; set;}

		/// <summary>
		/// <para>
		/// Optional component; null when absent
		/// </para>
		/// <para>
		/// asn1 element: errorMessage, type reference: string
		/// </para>
		/// </summary>
        [System.Runtime.Serialization.DataMember(Name="errorMessage")]
        public String errorMessage {get; set;}

		#endregion
		#region Common methods 

		/// <inheritdoc />
		public override Boolean Equals(Object right) {
			if (right == null) {
				return false;
			}
			if (this == right) {
				return true;
			}
			// The exact runtime type comparison means an instance of a derived type never equals
			// an ItsAppResponse, even when all fields match.
			if (GetType() != right.GetType()) {
				return false;
			}

			ItsAppResponse typedRight = (ItsAppResponse)right;

			// Two absent actionIds match, but an actionId that is absent on one side and present
			// on the other does not.
			if (actionId != null) {
				if (!actionId.Equals(typedRight.actionId)) {
					return false;
				}
			} else if (typedRight.actionId != null) {
				return false;
			}
			if (!result.Equals(typedRight.result)) {
				return false;
			}
			// string.Equals(string) compares ordinally and case-sensitively, so "OK" and "ok"
			// differ.
			if (errorMessage != null) {
				if (!errorMessage.Equals(typedRight.errorMessage)) {
					return false;
				}
			} else if (typedRight.errorMessage != null) {
				return false;
			}
			return true;	
		}

		/// <inheritdoc />
		public override int GetHashCode() {
            // The hash mixes in the runtime type, matching Equals' exact-type check, and XOR folds
            // in each present field. Absent optional fields contribute nothing, which agrees with
            // Equals treating two nulls as equal.
            Int32 hash = GetType().GetHashCode();

            // compute hash based on type and values of elements
			if (actionId != null) {
				hash ^= actionId.GetHashCode();
			}
			hash ^= result.GetHashCode();
			if (errorMessage != null) {
				hash ^= errorMessage.GetHashCode();
			}
			return hash;
		}

		/// <inheritdoc />
		public override string GetAsn1TypeName() {
			return "ItsAppResponse";
		}


		/// <inheritdoc />
		public override void Validate() {

			try {
				#region Validate: pdu (ItsAppResponse)
	
				try {
					if (actionId != null) {
						actionId.Validate();
					}
				} catch (Exception e) {Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID");throw;}
	
				// Rejects any integer cast into resultType outside 0 to 2, for example
				// (resultType)5, which the enum type itself allows.
				try {
					if (!(
						resultType.ok == result || 
						resultType.failure == result || 
						resultType.notAuthorized == result)) {
						throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
					}
				} catch (Exception e) {Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED");throw;}
	
				try {
					if (errorMessage != null) {
						// The message is checked with the same S0 metadata that EncodePer and
						// DecodePer pass for this field.
						Validator.ValidateKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
					}
				} catch (Exception e) {Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String");throw;}
				#endregion Validate: pdu
			} catch (Exception e) { 
				Asn1Exception.AppendContext(e, "", "ItsAppResponse", null, "ItsAppResponse");
				throw;
			}
		}

		/// <inheritdoc />
		public override Object Copy() {
			ItsAppResponse res = new ItsAppResponse();
			// actionId goes through CopyUtil.CopyType, while result and errorMessage are assigned
			// directly. The enum is a value type and .NET strings are immutable, so sharing them
			// cannot carry changes between the two objects.
			res.actionId = CopyUtil.CopyType<ActionID>(actionId);
			res.result = result;
			res.errorMessage = errorMessage;
			return res;
		}
		
		/// <inheritdoc />
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
			try {
				// first records whether actionId was printed, so the line before result ends in a
				// comma only when actionId came first. With actionId absent, the value opens with
				// an empty line and then "result ok".
				bool first = true;
				prt.BeginConstructedValue();
	
				// Print actionId
				ITS_Application.ITS_Container.ActionID tmp0 = actionId;
				if (tmp0 != null) {
				    prt.WriteLine();
					first = false;
					prt.Write("actionId ");
					prt.PrintContent(tmp0);
				}
			    prt.WriteLine(first ? "" : ",");
			    prt.Write("result ");
			    ItsAppResponse.resultType tmp1 = result;
				switch (tmp1) {
				case resultType.ok:
				    prt.Write("ok");
					break;
				case resultType.failure:
				    prt.Write("failure");
					break;
				case resultType.notAuthorized:
				    prt.Write("notAuthorized");
					break;
				// An out-of-range value prints as its integer instead of failing, so even an
				// object that Validate would reject can still be printed.
				default:
				    prt.Write((int)result);
					break;
				}
				
				// Print errorMessage
				string tmp2 = errorMessage;
				if (tmp2 != null) {
				    prt.WriteLine(",");
				    prt.Write("errorMessage ");
					prt.PrintString(tmp2);
				}
			    prt.EndConstructedValue();
			} catch (Exception) {
				// Restores the helper's indentation after a partly printed value, so later output
				// is not left nested.
				prt.ResetIndent();
				throw;
			}
		}


		#endregion Common methods
		#region XER methods
		

		/// <inheritdoc />
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
			
			try {
				// With encodeContentOnly set, the caller writes the enclosing element, so only the
				// child elements are written here.
				if (!encodeContentOnly) 
					enc.StartTag("ItsAppResponse");
				
				if (actionId != null) {
					try {
						enc.StartTag("actionId");
						enc.EncodeType(actionId, true);
						enc.EndTag("actionId");
					} catch (Exception e) {Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID");throw;}
				}
				
				try {
					enc.StartTag("result");
					// Unlike the printer, the XER encoder refuses an out-of-range result and
					// throws.
					switch (result) {
					case resultType.ok:
					    enc.EncodeEnumerated("ok", false);
						break;
					case resultType.failure:
					    enc.EncodeEnumerated("failure", false);
						break;
					case resultType.notAuthorized:
					    enc.EncodeEnumerated("notAuthorized", false);
						break;
					default:
						throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("result");
				} catch (Exception e) {Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED");throw;}
				
				if (errorMessage != null) {
					try {
						enc.StartTag("errorMessage");
						enc.EncodeString(errorMessage);
						enc.EndTag("errorMessage");
					} catch (Exception e) {Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String");throw;}
				}
				
				if (!encodeContentOnly) 
					enc.EndTag("ItsAppResponse");
			}
			catch (Exception e) { 
				Asn1Exception.AppendContext(e, "", "ItsAppResponse", null, "ItsAppResponse");
				throw;
			}
		}
	
		/// <inheritdoc />
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
			
			try {
				if (!decodeContentOnly) 
					dec.StartTag("ItsAppResponse");
			
				// Optional elements are recognised by checking the next start tag, so the elements
				// must arrive in declaration order. An absent field is reset to null, so a reused
				// instance keeps no stale value.
				if (dec.HasStartTag("actionId")) {
					try {
						ActionID tmp = new ActionID();
						dec.DecodeType(tmp, true);
						actionId = tmp;
					} catch (Exception e) {Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID");throw;}
					dec.EndTag("actionId");
				} else {
					actionId = null;
				}
				
				dec.StartTag("result");
				try {
					// EmptyTag yields the named value. Any name other than the three listed fails,
					// and the offending text is appended to the error.
					string tmp = dec.EmptyTag();
	
					switch (tmp) {
					case "ok": result = ItsAppResponse.resultType.ok;
						break;
					case "failure": result = ItsAppResponse.resultType.failure;
						break;
					case "notAuthorized": result = ItsAppResponse.resultType.notAuthorized;
						break;
					default: 
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tmp + "'");
					}
				} catch (Exception e) {Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED");throw;}
				dec.EndTag("result");
				
				if (dec.HasStartTag("errorMessage")) {
					try {
						errorMessage = dec.DecodeString();
					} catch (Exception e) {Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String");throw;}
					dec.EndTag("errorMessage");
				} else {
					errorMessage = null;
				}
				
				// Any element left over, such as an unknown one or one out of order, is rejected,
				// and the next tag's name is included in the error.
				if (dec.HasMoreItems()) 
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly) 
					dec.EndTag("ItsAppResponse");
			}
			catch (Asn1Exception e) { 
				Asn1Exception.AppendContext(e, "", "ItsAppResponse", null, "ItsAppResponse");
				throw;
			}
		}
	
	
		#endregion XER methods
		#region PER methods 
		

		/// <inheritdoc />
		protected override void EncodePer(PerEncoder enc) {
			try {
				// The presence preamble is two bits, one for each optional component in
				// declaration order: 0x80 flags actionId and 0x40 flags errorMessage. With only
				// errorMessage present the byte is 0x40, and its two high bits, 01, are written.
				var _presentMap = new byte[1];
				_presentMap[0] |= (byte) ((actionId != null) ? 0x80 : 0);
				_presentMap[0] |= (byte) ((errorMessage != null) ? 0x40 : 0);
				enc.Output.WriteBits(_presentMap, 0, 2);
				
				if (actionId != null) {
					try {
						enc.EncodeType(actionId);
					} catch (Exception e) {
						Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID");
						throw;
					}
				}
				
				try {
					// result is always written because it is mandatory. DecodePer reads it with
					// the same SortedEnum104 metadata, so the two calls must stay paired.
					enc.EncodeEnum((int) result, _InternalMetadata.PerCodecMetaData.SortedEnum104);
				} catch (Exception e) {Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED");throw;}
				if (errorMessage != null) {
					try {
						enc.EncodeKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
					} catch (Exception e) {Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String");throw;}
				}
			}
			catch (Exception e) { 
				Asn1Exception.AppendContext(e, "", "ItsAppResponse", null, "ItsAppResponse");
				throw;
			}
		}


		/// <inheritdoc />
		protected override void DecodePer(PerDecoder dec) {
			try {
				var _presentMap = new byte[1];
				// The two bits land in the high bits of the byte and are tested with the masks
				// that EncodePer set. PER carries no tags, so the reads must follow the encode
				// order exactly.
				dec.Input.ReadBits(_presentMap, 2);
				if ((_presentMap[0] & 0x80) != 0) {
					try {
						ActionID tmp = new ActionID();
						dec.DecodeType(tmp);
						actionId = tmp;
					} catch (Exception e) {
						Asn1Exception.AppendContext(e, "actionId", "ITS_Container.ActionID", "actionId", "ActionID");
						throw;
					}
				}
				else
					actionId = null;
				
				try {
					// The decoded integer is cast straight to resultType, with no range check at
					// this point.
					result = (resultType) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum104);
				} catch (Exception e) {Asn1Exception.AppendContext(e, "result", "resultType", "result", "ENUMERATED");throw;}
				// errorMessage is read only when its flag is set, after result, mirroring the
				// order in which EncodePer wrote them.
				if ((_presentMap[0] & 0x40) != 0) {
					try {
						errorMessage = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					} catch (Exception e) {Asn1Exception.AppendContext(e, "errorMessage", "string", "errorMessage", "IA5String");throw;}
				}
				else
					errorMessage = null;
			
			}
			catch (Exception e) { 
				Asn1Exception.AppendContext(e, "", "ItsAppResponse", null, "ItsAppResponse");
				throw;
			}
		}
		#endregion PER methods
	}
} // end of namespace ITS_Application.ApplicationDefinitions
#pragma warning restore 1591,0169,1573,0466 
