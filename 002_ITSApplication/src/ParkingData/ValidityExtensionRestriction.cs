/*
 * Represents a restriction window as an ASN.1 value with three optional parts: a list of day-name
 * strings, a from time and an until time. A nested list type gives the day names
 * element-by-element equality and hashing. Whether a part is null drives most operations. A null
 * part is skipped by validation, printing and XER, and in PER it is marked absent by a three-bit
 * preamble that DecodePer reads back to decide which parts follow. The codecs walk the parts in
 * the fixed order day names, from time, until time, and add the field path to an exception before
 * rethrowing it.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;

namespace ITS_Application.ParkingData {
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="ValidityExtensionRestriction")]
	public class ValidityExtensionRestriction : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// A list of day names with value semantics. Two lists are equal when they have the same
		/// runtime type and CompareSeqOf accepts their contents. The hash mixes the type's hash
		/// with HashSeqOf, so equal lists hash alike.
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
		public class restrictionDayNamesType : List<string> {
			 public restrictionDayNamesType(){ }
			public restrictionDayNamesType( IEnumerable<string> collection) : base(collection){ }
			public restrictionDayNamesType( int capacity) : base(capacity){ }

			public override bool Equals(object right)
			{
				if (right == null) {
					return false;
				}
				if ((object)this == right) {
					return true;
				}
				if (GetType() != right.GetType()) {
					return false;
				}
				restrictionDayNamesType other = right as restrictionDayNamesType;
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, other);
			}


			public override int GetHashCode()
			{
				return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
			}
		}

		/// <summary>
		/// Optional, and null means absent. An empty list is still present: PER sets its presence
		/// bit and runs the length loop once with a count of 0, and XER writes an empty
		/// restrictionDayNames element.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="restrictionDayNames")]
		public restrictionDayNamesType restrictionDayNames {get; set;}
			
		[System.Runtime.Serialization.DataMember(Name="restrictionFromTime")]
		public ITS_Application.ParkingData.Time restrictionFromTime {get; set;}
			
		[System.Runtime.Serialization.DataMember(Name="restrictionUntilTime")]
		public ITS_Application.ParkingData.Time restrictionUntilTime {get; set;}
		

		/// <summary>
		/// Returns false for null or a different runtime type. After that, each of the three fields
		/// must either be null on both sides or compare equal, and the list is compared element by
		/// element through CompareSeqOf.
		/// </summary>
		public override bool Equals( object right)
		{
			if (right == null) {
				return false;
			}
			if ((object)this == right) {
				return true;
			}
			if (GetType() != right.GetType()) {
				return false;
			}
			ValidityExtensionRestriction other = right as ValidityExtensionRestriction;
			if (this.restrictionDayNames != null) {
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.restrictionDayNames, other.restrictionDayNames)) {
					return false;
				}
			}
			else {
				if (other.restrictionDayNames != null) {
					return false;
				}
			}
			if (this.restrictionFromTime != null) {
				if (!this.restrictionFromTime .Equals( other.restrictionFromTime)) {
					return false;
				}
			}
			else {
				if (other.restrictionFromTime != null) {
					return false;
				}
			}
			if (this.restrictionUntilTime != null) {
				if (!this.restrictionUntilTime .Equals( other.restrictionUntilTime)) {
					return false;
				}
			}
			else {
				if (other.restrictionUntilTime != null) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// XORs the type hash with the hash of each present field, the list's coming from
		/// HashSeqOf, so values that are equal under Equals give equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			int ret = GetType().GetHashCode();
			if (this.restrictionDayNames != null) {
				ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.restrictionDayNames);
			}
			if (this.restrictionFromTime != null) {
				ret ^= this.restrictionFromTime.GetHashCode();
			}
			if (this.restrictionUntilTime != null) {
				ret ^= this.restrictionUntilTime.GetHashCode();
			}
			return ret;
		}

		public override string GetAsn1TypeName() {
			return "ValidityExtensionRestriction";
		}

		public override void Validate() {
			try {

				// restrictionDayNames ValidityExtensionRestriction
				try {
					// Only present fields are checked. Each day name goes through
					// ValidateKMCString with the shared S0 metadata; a failure at index 2 is
					// tagged [2] and #2 before the list and type context are added on the way out.
					if ((object)restrictionDayNames != null) {

						// restrictionDayNamesType
						for (int idx = 0; idx < restrictionDayNames.Count; idx++) {
							try {
								Lanviria.Asn1.Internal.Validator.ValidateKMCString(restrictionDayNames[idx], _InternalMetadata.CommonMetaData.S0);
							}
							catch (Exception e) {
								Asn1Exception.AppendContext(e, string.Format("[{0}]", idx), "string", "#" + idx.ToString(), "IA5String", false);
								throw;
							}
						}
						if (restrictionDayNames.Count  < 0) {
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}

					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(e, "restrictionDayNames", "restrictionDayNamesType", "restrictionDayNames", "SEQUENCE OF", false);
					throw;
				}

				// restrictionFromTime ValidityExtensionRestriction
				try {
					if ((object)restrictionFromTime != null) {
						this.restrictionFromTime.Validate();

					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(e, "restrictionFromTime", "Time", "restrictionFromTime", "Time", false);
					throw;
				}

				// restrictionUntilTime ValidityExtensionRestriction
				try {
					if ((object)restrictionUntilTime != null) {
						this.restrictionUntilTime.Validate();

					}
				}
				catch (Exception e) {
					Asn1Exception.AppendContext(e, "restrictionUntilTime", "Time", "restrictionUntilTime", "Time", false);
					throw;
				}
			}
			catch ( Exception e) { 
				Asn1Exception.AppendContext(e, "", "ValidityExtensionRestriction", null, "ValidityExtensionRestriction", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new list and adds the same string references one by one, so adding or removing
		/// names on the copy leaves this list unchanged; sharing the strings is harmless because
		/// .NET strings are immutable. A null list stays null, and both Time fields go through
		/// CopyType.
		/// </summary>
		public override object Copy()
		{
			ValidityExtensionRestriction ret = new ValidityExtensionRestriction();
			restrictionDayNamesType src_restrictionDayNames = restrictionDayNames;
			restrictionDayNamesType dest_restrictionDayNames = null;
			if (src_restrictionDayNames != null) {
				dest_restrictionDayNames = new restrictionDayNamesType();
				for (int i0 = 0; i0<src_restrictionDayNames.Count; ++i0) {
					dest_restrictionDayNames.Add( src_restrictionDayNames[i0]);
				}
			}
			ret.restrictionDayNames = dest_restrictionDayNames;
			ret.restrictionFromTime = (ITS_Application.ParkingData.Time)Lanviria.Asn1.Internal.CopyUtil.CopyType( restrictionFromTime);
			ret.restrictionUntilTime = (ITS_Application.ParkingData.Time)Lanviria.Asn1.Internal.CopyUtil.CopyType( restrictionUntilTime);
			return ret;
		}

		protected override void PrintAsn1ValueNotation( Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			int i;
			try {
				// first records whether any field has been written yet, so a comma goes before
				// every present field except the first. With only restrictionUntilTime set, it is
				// written with no leading comma.
				bool first = true;
				prt.BeginConstructedValue();

				// restrictionDayNames SEQUENCE OF IA5String OPTIONAL
				if(restrictionDayNames != null ) {
					prt.WriteLine();
					first = false;
					prt.Write("restrictionDayNames ");
					prt.BeginConstructedValue();
					for( i = 0;i < restrictionDayNames.Count;i ++) {
						if( i != 0) {
							prt.Write(",");
						}
						prt.WriteLine();
						// A null list element prints as <<<NULL>>> instead of throwing.
						if (restrictionDayNames[i] == null) {
							prt.Write("<<<NULL>>>");
						}
						else {
							prt.PrintString( restrictionDayNames[i]);
						}
					}
					prt.EndConstructedValue();
				}

				// restrictionFromTime Time OPTIONAL
				ITS_Application.ParkingData.Time o_restrictionFromTime = restrictionFromTime;
				if(o_restrictionFromTime != null ) {
					prt.WriteLine( (first)? "": ",");
					first = false;
					prt.Write("restrictionFromTime ");
					prt.PrintContent( o_restrictionFromTime);
				}

				// restrictionUntilTime Time OPTIONAL
				ITS_Application.ParkingData.Time o_restrictionUntilTime = restrictionUntilTime;
				if(o_restrictionUntilTime != null ) {
					prt.WriteLine( (first)? "": ",");
					first = false;
					prt.Write("restrictionUntilTime ");
					prt.PrintContent( o_restrictionUntilTime);
				}
				prt.EndConstructedValue();
			}
			catch ( Exception) {
				prt.ResetIndent();
				throw;
			}
			return;
		}

	protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
	{
		try {
			int i, j, k, m;
			byte[] b = new byte[1];
			// Builds the optional-field preamble in the top three bits of one byte, one bit per
			// field in declaration order, and writes only those three bits. With only
			// restrictionFromTime present the byte is 0x40, written as the bits 0 1 0; DecodePer
			// tests the same masks in the same order.
			b[0] |= (byte)((restrictionDayNames != null)? 0x80: 0);
			b[0] |= (byte)((restrictionFromTime != null)? 0x40: 0);
			b[0] |= (byte)((restrictionUntilTime != null)? 0x20: 0);
			enc.Output.WriteBits(b,0,3);

    		// restrictionDayNames	
    		try {
				if (restrictionDayNames != null) {

			            // restrictionDayNames			// restrictionDayNamesType

						// SEQUENCE OF
						i = 0;
						j = 0;
						k = 0;
						m = restrictionDayNames.Count;
						do {
							// EncodeLength writes a length for the remaining count m and returns
							// how many items, k, this fragment carries; those k strings are
							// encoded and then j and m move on. With 3 names and a call that
							// returns 3, one pass covers indices 0 to 2 and leaves m at 0.
							k = enc.EncodeLength(m);
							for (i=j; i<j+k; ++i) {
								try {
									enc.EncodeKMCString(restrictionDayNames[i], _InternalMetadata.CommonMetaData.S0);
								}
								catch (Exception e) {
									Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "string", "#" + i.ToString(), "IA5String", false);
									throw;
								}
							}
							j += k;
							m -= k;
						}
						while (m > 0);
						// When the last fragment carried 16384 or more items and nothing remains,
						// a zero length octet is written so the decoder sees a final empty
						// fragment and stops.
						if (k >= 16384 && m == 0) { 
			                enc.Output.Write8BitInt(0);
						}

				}
			}
    		catch (Exception e) {
    			Asn1Exception.AppendContext(e, "restrictionDayNames", "restrictionDayNamesType", "restrictionDayNames", "SEQUENCE OF", false);
    			throw;
    		}

    		// restrictionFromTime	
    		try {
				if (restrictionFromTime != null) {

			            // restrictionFromTime			// Time
							enc.EncodeType(restrictionFromTime);

				}
			}
    		catch (Exception e) {
    			Asn1Exception.AppendContext(e, "restrictionFromTime", "Time", "restrictionFromTime", "Time", false);
    			throw;
    		}

    		// restrictionUntilTime	
    		try {
				if (restrictionUntilTime != null) {

			            // restrictionUntilTime			// Time
							enc.EncodeType(restrictionUntilTime);

				}
			}
    		catch (Exception e) {
    			Asn1Exception.AppendContext(e, "restrictionUntilTime", "Time", "restrictionUntilTime", "Time", false);
    			throw;
    		}

		}
    	catch (Exception e) {
    		Asn1Exception.AppendContext(e, "", "ValidityExtensionRestriction", null, "ValidityExtensionRestriction", false);
    		throw;
    	}
	}

	protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
	{
		try {
			int i, j;
			byte[] b = new byte[1];
			// Reads the three presence bits into the high end of b[0], where the masks below
			// expect them in the order EncodePer wrote them.
			dec.Input.ReadBits(b, 3);

			// restrictionDayNames
    		try {
				if ((b[0] & 0x80) != 0) {
			
					// restrictionDayNames		// restrictionDayNamesType
					restrictionDayNamesType restrictionDayNames1 = new restrictionDayNamesType();

						// SEQUENCE OF
						i = 0;
						j = 0;
						bool isLastFragment;
						do {
							// Each pass reads one fragment's item count and appends that many
							// strings, repeating until the decoder reports the last fragment. The
							// [i] in error context is the position within the current fragment.
							j = dec.DecodeLength(out isLastFragment);
							for (i=0; i<j; ++i) {
								try {
									restrictionDayNames1.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
								}
								catch (Exception e) {
									Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "string", "#" + i.ToString(), "IA5String", false);
									throw;
								}
							}
						}
						while (! isLastFragment);
					this.restrictionDayNames = restrictionDayNames1;

            	}
            	else {
            		// An absent field is set to null explicitly, so decoding into an instance that
            		// already held a value does not keep it. The two Time fields below do the
            		// same.
            		restrictionDayNames = null;
            	}
			}
    		catch (Exception e) {
    			Asn1Exception.AppendContext(e, "restrictionDayNames", "restrictionDayNamesType", "restrictionDayNames", "SEQUENCE OF", false);
    			throw;
    		}

			// restrictionFromTime
    		try {
				if ((b[0] & 0x40) != 0) {
			
					// restrictionFromTime		// Time
						ITS_Application.ParkingData.Time restrictionFromTime1 = new Time();
						dec.DecodeType(restrictionFromTime1);
					this.restrictionFromTime = restrictionFromTime1;

            	}
            	else {
            		restrictionFromTime = null;
            	}
			}
    		catch (Exception e) {
    			Asn1Exception.AppendContext(e, "restrictionFromTime", "Time", "restrictionFromTime", "Time", false);
    			throw;
    		}

			// restrictionUntilTime
    		try {
				if ((b[0] & 0x20) != 0) {
			
					// restrictionUntilTime		// Time
						ITS_Application.ParkingData.Time restrictionUntilTime1 = new Time();
						dec.DecodeType(restrictionUntilTime1);
					this.restrictionUntilTime = restrictionUntilTime1;

            	}
            	else {
            		restrictionUntilTime = null;
            	}
			}
    		catch (Exception e) {
    			Asn1Exception.AppendContext(e, "restrictionUntilTime", "Time", "restrictionUntilTime", "Time", false);
    			throw;
    		}

		}
    	catch (Exception e) {
    		Asn1Exception.AppendContext(e, "", "ValidityExtensionRestriction", null, "ValidityExtensionRestriction", false);
    		throw;
    	}
	}

	protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
	{
		try {
			// When encodeContentOnly is true the outer ValidityExtensionRestriction element is
			// left out and only the elements of the present fields are written.
			if( !encodeContentOnly) enc.StartTag("ValidityExtensionRestriction"); 
			if (restrictionDayNames != null) {

		            // restrictionDayNames			// restrictionDayNamesType
		    		try {

		            	restrictionDayNamesType restrictionDayNames1 = restrictionDayNames;

						// SEQUENCE OF
						int count0 = restrictionDayNames1.Count;
						int i0 = 0; 
						// Each name becomes its own IA5String element inside restrictionDayNames.
						// An empty list still produces the enclosing element, which DecodeXer
						// reads back as an empty list rather than null.
						enc.StartTag("restrictionDayNames");
						while(i0 < count0) {
							try {
								enc.StartTag("IA5String");
								enc.EncodeString( restrictionDayNames1[i0]);
								enc.EndTag("IA5String");
								i0 += 1;
							}
							catch (Exception e) {
								Asn1Exception.AppendContext(e, string.Format("[{0}]", i0), "string", "#" + i0.ToString(), "IA5String", false);
								throw;
							}
						}
						enc.EndTag("restrictionDayNames");
					}
			    	catch (Exception e) {
			    		Asn1Exception.AppendContext(e, "restrictionDayNames", "restrictionDayNamesType", "restrictionDayNames", "SEQUENCE OF", false);
			    		throw;
		    		}

				}

		            // restrictionFromTime			// Time
		if (restrictionFromTime != null) {
    		try {

		            	enc.StartTag("restrictionFromTime");
						// Passing true leaves out Time's own tag, so the value sits directly
						// inside the restrictionFromTime element; restrictionUntilTime below is
						// written the same way.
						enc.EncodeType( restrictionFromTime, true);
						enc.EndTag("restrictionFromTime");
					}
			    	catch (Exception e) {
			    		Asn1Exception.AppendContext(e, "restrictionFromTime", "Time", "restrictionFromTime", "Time", false);
			    		throw;
		    		}

				}

		            // restrictionUntilTime			// Time
		if (restrictionUntilTime != null) {
    		try {

		            	enc.StartTag("restrictionUntilTime");
						enc.EncodeType( restrictionUntilTime, true);
						enc.EndTag("restrictionUntilTime");
					}
			    	catch (Exception e) {
			    		Asn1Exception.AppendContext(e, "restrictionUntilTime", "Time", "restrictionUntilTime", "Time", false);
			    		throw;
		    		}

				}

			if( !encodeContentOnly) enc.EndTag("ValidityExtensionRestriction"); 
		}
    	catch (Exception e) {
    		Asn1Exception.AppendContext(e, "", "ValidityExtensionRestriction", null, "ValidityExtensionRestriction", false);
    		throw;
    	}
	}

	protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
	{
		try {
			if( !decodeContentOnly) dec.StartTag("ValidityExtensionRestriction");
					// Each optional field is recognised by testing for its start tag, in
					// declaration order. A field whose tag is not found is set to null and the
					// next field is tried.
					if( dec.HasStartTag("restrictionDayNames", false) ) {

			    		try {

			            	restrictionDayNamesType restrictionDayNames1 = new restrictionDayNamesType();

							// SEQUENCE OF
							try {
								// Reads one IA5String element at a time until the list element has
								// no more children.
								while(dec.HasMoreItems()) {
									dec.StartTag("IA5String");
									restrictionDayNames1.Add( dec.DecodeString());
									dec.EndTag("IA5String");
								}
							}
								catch (Exception e) {
									// Count is the index of the element being read when the
									// failure happened: if the third name fails, Count is 2 and
									// the context is [2].
									Asn1Exception.AppendContext(e, string.Format("[{0}]", restrictionDayNames1.Count), "string", "#" + restrictionDayNames1.Count.ToString(), "IA5String", false);
									throw;
								}

						this.restrictionDayNames = restrictionDayNames1;
						}
				    	catch (Exception e) {
				    		Asn1Exception.AppendContext(e, "restrictionDayNames", "restrictionDayNamesType", "restrictionDayNames", "SEQUENCE OF", false);
				    		throw;
			    		}
				dec.EndTag("restrictionDayNames");
				}
				else {
					restrictionDayNames = null;
				}

					if( dec.HasStartTag("restrictionFromTime", false) ) {

			    		try {

			            	ITS_Application.ParkingData.Time restrictionFromTime1 = new Time();
							dec.DecodeType( restrictionFromTime1, true);
						this.restrictionFromTime = restrictionFromTime1;
						}
				    	catch (Exception e) {
				    		Asn1Exception.AppendContext(e, "restrictionFromTime", "Time", "restrictionFromTime", "Time", false);
				    		throw;
			    		}
				dec.EndTag("restrictionFromTime");
				}
				else {
					restrictionFromTime = null;
				}

					if( dec.HasStartTag("restrictionUntilTime", false) ) {

			    		try {

			            	ITS_Application.ParkingData.Time restrictionUntilTime1 = new Time();
							dec.DecodeType( restrictionUntilTime1, true);
						this.restrictionUntilTime = restrictionUntilTime1;
						}
				    	catch (Exception e) {
				    		Asn1Exception.AppendContext(e, "restrictionUntilTime", "Time", "restrictionUntilTime", "Time", false);
				    		throw;
			    		}
				dec.EndTag("restrictionUntilTime");
				}
				else {
					restrictionUntilTime = null;
				}
			// Anything left after the three optional fields is reported as an unknown field, and
			// the message names its tag.
			if (dec.HasMoreItems()) {
				throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,": '" + dec.StartTag() + "'");
			}

			if( !decodeContentOnly) dec.EndTag("ValidityExtensionRestriction");
		}
		catch (Asn1Exception e) {
			Asn1Exception.AppendContext(e, "", "ValidityExtensionRestriction", null, "ValidityExtensionRestriction", false);
			throw;
		}
	}

	} // end of class ValidityExtensionRestriction
}// end of namespace ITS_Application.ParkingData
