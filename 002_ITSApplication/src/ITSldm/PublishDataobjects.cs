/*
 * Holds a two-field record that pairs a numeric subscriptionId with a RequestedDataObjects
 * payload, and converts it to ASN.1 value notation and to and from PER and XER. Every encoder and
 * decoder processes the fields in a fixed order, subscriptionId then requestedData, and calls the
 * payload's own codec methods for the nested part. Validate checks the 0..65535 range and is the
 * only method here that checks requestedData is present. The XER path does no range check of its
 * own. Failures get field and type context appended as they leave each method.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Lanviria.Asn1;

namespace ITS_Application.ITSldm {

	//------------------------------------------------------------------------------------------
	//		PublishDataobjects 
	//------------------------------------------------------------------------------------------
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="PublishDataobjects", Namespace="ITSldm")]
	public class PublishDataobjects : Lanviria.Asn1.BaseType {
		#pragma warning disable 108  // possibly hiding non-virtual base member
		/// <summary>
		/// Must lie in 0..65535; Validate enforces this, and PER carries the value in 16 bits.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="subscriptionId", IsRequired=true)]
		public int subscriptionId { get; set; }
		/// <summary>
		/// Must be set before encoding: Validate rejects null, and the encoders call its methods
		/// directly.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="requestedData", IsRequired=true)]
		public ITS_Application.ITSldm.RequestedDataObjects requestedData { get; set; }
		#pragma warning restore

		#pragma warning disable 1591  // disable warning for missing xml code comments
		/// <summary>
		/// Matches only the same runtime type with an equal subscriptionId, and requires either
		/// both payloads null or both present with equal DataContainer items as judged by
		/// CompareSeqOf.
		/// </summary>
		override public bool Equals(object right) {
			// quick check if references are equal
			if (right == null) return false;
			if ((object)this == right) return true;
			if (GetType() != right.GetType()) return false;
	
			PublishDataobjects asn1Right = right as PublishDataobjects;
	
			if (subscriptionId != asn1Right.subscriptionId) return false;
			if (requestedData != null) {
				if(!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.ITSldm.DataContainer>(requestedData, asn1Right.requestedData)) return false;
			} 
			else if (asn1Right.requestedData != null) return false;
			return true;
		}
	
		/// <summary>
		/// XORs the type hash, the subscriptionId hash and, when present, the payload's sequence
		/// hash; a null payload adds nothing.
		/// </summary>
		override public int GetHashCode() {
			int hash = (int)GetType().GetHashCode();
			hash ^= subscriptionId.GetHashCode();
			if (requestedData != null) { 
				hash ^= ((int)Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.ITSldm.DataContainer>(requestedData));
			}
			return hash;
		}
	
		override public System.String GetAsn1TypeName() { return("PublishDataobjects"); }
	
		override public void Validate() {
			try {
				// component subscriptionId (REQUIRED)
				try {
					// Example: 65535 passes, while 65536 and -1 fail with a value-range constraint
					// error that then gets subscriptionId context.
					if (subscriptionId < 0 || subscriptionId > 65535) { 
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange); 
					}
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subscriptionId" , "int" , "subscriptionId" ,"SubscriptionId");
					throw;
				}
		
				// component requestedData (REQUIRED)
				try {
					if (requestedData == null) {
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					} 
					// The nested payload is validated too, so an error deep inside gets
					// requestedData and then PublishDataobjects appended to its context.
					requestedData.Validate();
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "requestedData" , "RequestedDataObjects" , "requestedData" ,"RequestedDataObjects");
					throw;
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PublishDataobjects" , null ,"PublishDataobjects");
				throw;
			}
		}
	
		/// <summary>
		/// The payload is copied through its own Copy method, and a null payload stays null.
		/// </summary>
		override public System.Object Copy() {
			PublishDataobjects dest = new PublishDataobjects();
			dest.subscriptionId = subscriptionId;
			if (requestedData != null) {
				dest.requestedData = (ITS_Application.ITSldm.RequestedDataObjects)requestedData.Copy();
			} else {
				dest.requestedData = null;
			}
			return dest;
		}
	
		override protected void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				prt.WriteLine();
				// Each field prints as its name, a space and its value, with a comma after every
				// field except the last.
				prt.Write("subscriptionId "); prt.Write(subscriptionId); prt.WriteLine(",");
				prt.Write("requestedData ");
				if(requestedData != null) {
					requestedData.PrintAsn1ValueNotation(prt);
				}
				else {
					// A null payload is shown as a marker instead of causing an error.
					prt.Write("<<<NULL>>>");
				}
		
				prt.EndConstructedValue();
			}
			catch (System.Exception)
			{
				// Restores the printer's indentation before rethrowing so output from an enclosing
				// value isn't left nested.
				prt.ResetIndent();
				throw;
			}
		}
	
		override protected void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				// component subscriptionId (REQUIRED)
				try {
					// A negative value, or one needing more than 16 bits, is rejected before
					// anything is written; for example, 65535 fits in 16 bits but 65536 needs 17.
					if(enc.BitCount(subscriptionId) > 16 || subscriptionId < 0) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + subscriptionId.ToString());
					}
					enc.EncodeConstrainedInteger((long)subscriptionId, 16);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subscriptionId" , "int" , "subscriptionId" ,"SubscriptionId");
					throw;
				}
		
				// component requestedData (REQUIRED)
				try {
					// The payload writes its own PER bits right after the 16-bit id, and this
					// method writes nothing between them.
					requestedData.EncodePer(enc);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "requestedData" , "RequestedDataObjects" , "requestedData" ,"RequestedDataObjects");
					throw;
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PublishDataobjects" , null ,"PublishDataobjects");
				throw;
			}
		}
	
		override protected void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				// component subscriptionId (REQUIRED)
				try {
					// Reads 16 bits with a lower bound of 0, giving 0..65535, the same range
					// EncodePer writes.
					subscriptionId = (int)dec.DecodeConstrainedInteger(16, 0);
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subscriptionId" , "int" , "subscriptionId" ,"SubscriptionId");
					throw;
				}
		
				// component requestedData (REQUIRED)
				try {
					// The payload is decoded into a fresh object and stored only on success, so a
					// failed decode leaves requestedData as it was, although subscriptionId may
					// already have been overwritten.
					ITS_Application.ITSldm.RequestedDataObjects new_requestedData = new ITS_Application.ITSldm.RequestedDataObjects();
					new_requestedData.DecodePer(dec);
					requestedData = new_requestedData;
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "requestedData" , "RequestedDataObjects" , "requestedData" ,"RequestedDataObjects");
					throw;
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PublishDataobjects" , null ,"PublishDataobjects");
				throw;
			}
		}
	
		override protected void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if(!encodeContentOnly) {
					enc.StartTag("PublishDataobjects");
				}
		
				// component subscriptionId (REQUIRED)
				try {
					enc.StartTag("subscriptionId");
					enc.EncodeInteger((long)subscriptionId);
					enc.EndTag("subscriptionId");
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subscriptionId" , "int" , "subscriptionId" ,"SubscriptionId");
					throw;
				}
		
				// component requestedData (REQUIRED)
				try {
					enc.StartTag("requestedData");
					// Only the payload's content is written inside the requestedData element, so
					// its own type-name tag isn't emitted.
					requestedData.EncodeXer(enc, true);
					enc.EndTag("requestedData");
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "requestedData" , "RequestedDataObjects" , "requestedData" ,"RequestedDataObjects");
					throw;
				}
				if(!encodeContentOnly) {
					enc.EndTag("PublishDataobjects");
				}
			} catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PublishDataobjects" , null ,"PublishDataobjects");
				throw;
			}
		}
	
		override protected void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if(!decodeContentOnly) {
					dec.StartTag("PublishDataobjects");
				}
		
				// Elements are read in a fixed order, subscriptionId then requestedData, matching
				// EncodeXer.
				dec.StartTag("subscriptionId");
				try {
					// DecodeInt applies no 0..65535 check; Validate catches a value outside that
					// range.
					subscriptionId = dec.DecodeInt();
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "subscriptionId" , "int" , "subscriptionId" ,"SubscriptionId");
					throw;
				}
		
				dec.EndTag("subscriptionId");
				dec.StartTag("requestedData");
				try {
					ITS_Application.ITSldm.RequestedDataObjects new_requestedData = new ITS_Application.ITSldm.RequestedDataObjects();
					new_requestedData.DecodeXer(dec, true);
					requestedData = new_requestedData;
				}
				catch(System.Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "requestedData" , "RequestedDataObjects" , "requestedData" ,"RequestedDataObjects");
					throw;
				}
				dec.EndTag("requestedData");
				// Any element left after requestedData is reported as an unknown field, named by
				// reading its start tag.
				if(dec.HasMoreItems()) {
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
				}
				if(!decodeContentOnly) {
					dec.EndTag("PublishDataobjects");
				}
			}
			catch(Lanviria.Asn1.Asn1Exception e) {
				// Only Asn1Exception gets the PublishDataobjects context; other exception types
				// pass through unchanged.
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PublishDataobjects" , null ,"PublishDataobjects");
				throw;
			}
		}
	
		/// <summary>
		/// subscriptionId starts at 0 and requestedData at null, so Validate fails until
		/// requestedData is set.
		/// </summary>
		public PublishDataobjects() {
		}
		#pragma warning restore
	} // end of class PublishDataobjects
}
