/*
 * Holds a parking-facilities message with three optional parts (a list of ParkingIndexEntry items,
 * a ParkingFacilityInformation value and a ParkingFacilityDynamicInformation value) and implements
 * the BasePdu operations over them: value equality and hashing, validation, copying, ASN.1
 * value-notation printing, and PER and XER encoding and decoding. Every operation visits the three
 * fields in the same fixed order and treats a null field as absent, so encoders skip it and
 * decoders set it back to null. Nested values are passed to their own Validate, to CopyUtil, or to
 * the encoder or decoder. Each layer catches failures, appends its field or index context through
 * Asn1Exception.AppendContext and rethrows, so an error carries its path down from the message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;




namespace ITS_Application.ParkingData
{
	/// <summary>
	/// Besides its own PER and XER methods, the class carries DataContract and DataMember
	/// attributes, so a DataContractSerializer can also handle it under the names given in those
	/// attributes.
	/// </summary>
	[System.Serializable()]
	[DataContract (Name = "ParkingFacilitiesMessage", Namespace = "ParkingData")]
	// INFORMATION_OBJECT/SEQUENCE
    public class ParkingFacilitiesMessage : BasePdu
	{
    
        /// <summary>
        /// List of index entries with value equality added: a plain List&lt;T&gt; compares by
        /// reference, so these overrides let two separately built lists of equal entries compare
        /// and hash as equal.
        /// </summary>
        [CollectionDataContract (Namespace = "ParkingData")]
		[System.Serializable()]
        public class parkingFacilitiesType : System.Collections.Generic.List<ParkingIndexEntry>
        {
            public parkingFacilitiesType() : base(){}
            public parkingFacilitiesType(int capacity) : base(capacity){}
            public parkingFacilitiesType(IEnumerable<ParkingIndexEntry> collection) : base(collection){}
		    public override bool Equals(object right)
	        {
                if( right == null ){
                    return false;
                }
                if( Object.ReferenceEquals( this, right ) ){
                    return true;
                }
                if( this.GetType() != right.GetType() ){
                    return false;
                }

		        parkingFacilitiesType casted = right as parkingFacilitiesType;
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
	        }

	        public override int GetHashCode(){
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
	        }
        }

        /// <summary>
        /// Null means the list is absent, which the PER presence bit and the XER element both
        /// reflect; an empty list is a different, present value.
        /// </summary>
        [DataMember (Name = "parkingFacilities")]
        public ParkingFacilitiesMessage.parkingFacilitiesType parkingFacilities
        {
            get;
            set;
        }

        /// <summary>
        /// Optional like the other two members: null marks it absent, and a non-null value is
        /// validated, copied, printed and encoded through its own type.
        /// </summary>
        [DataMember (Name = "parkingFacilityInformation")]
        public ParkingFacilityInformation parkingFacilityInformation
        {
            get;
            set;
        }

        [DataMember (Name = "parkingFacilityDynamicInformation")]
        public ParkingFacilityDynamicInformation parkingFacilityDynamicInformation
        {
            get;
            set;
        }

		/// <summary>
		/// Two messages are equal when they have the same exact runtime type and, field by field,
		/// both sides are null or both hold equal values; the first mismatch returns false.
		/// </summary>
		public override bool Equals(object right)
		{
            if( right == null ){
                return false;
            }
            if( Object.ReferenceEquals( this, right ) ){
                return true;
            }
            if( this.GetType() != right.GetType() ){
                return false;
            }

			ParkingFacilitiesMessage casted = right as ParkingFacilitiesMessage;
			// The list goes straight to CompareSeqOf, the same helper the nested type's Equals
			// uses, with the null cases handled here.
			if(parkingFacilities != null){
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.parkingFacilities, casted.parkingFacilities)){
					return false;
				}
			} else if (casted.parkingFacilities != null)
			{
				return false;
			}
			if(parkingFacilityInformation != null){
				if(!parkingFacilityInformation.Equals(casted.parkingFacilityInformation)){
					return false;
				}
			} else if (casted.parkingFacilityInformation != null)
			{
				return false;
			}
			if(parkingFacilityDynamicInformation != null){
				if(!parkingFacilityDynamicInformation.Equals(casted.parkingFacilityDynamicInformation)){
					return false;
				}
			} else if (casted.parkingFacilityDynamicInformation != null)
			{
				return false;
			}

    		return true;
		}

	    /// <summary>
	    /// Starts from the type hash and XORs in the hash of each present field; a null field adds
	    /// nothing, which matches Equals treating two nulls as equal.
	    /// </summary>
	    public override int GetHashCode(){
		    int ret_val = this.GetType().GetHashCode();

			if(parkingFacilities != null){
				ret_val  ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(parkingFacilities);
			}
			if(parkingFacilityInformation != null){
				ret_val ^= parkingFacilityInformation.GetHashCode();
			}
			if(parkingFacilityDynamicInformation != null){
				ret_val ^= parkingFacilityDynamicInformation.GetHashCode();
			}

		    return ret_val;
	    }

        public override string GetAsn1TypeName()
        {
            return "ParkingFacilitiesMessage";
        }

		/// <summary>
		/// Runs Validate on every list element and on each present field, in field order; absent
		/// fields pass. The three nested try levels add context on the way out, so a failure in
		/// element 2 carries "[2]", then "parkingFacilities", then the message name, and the bare
		/// throw keeps the original exception and its stack.
		/// </summary>
		public override void Validate()
		{
            try
            {
                try
                {
				if (this.parkingFacilities != null)
				{
                    for(int i=0; i<this.parkingFacilities.Count; i++){
                        try {
						    // A null element is not skipped: calling Validate on it throws, and
						    // that exception gets the same index context as a validation failure.
						    this.parkingFacilities[i].Validate();
                        }catch(Exception e){
                            Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "ParkingIndexEntry", "#" + i, "ParkingIndexEntry", false );
                            throw;
                        }
                    }
				}
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilities", "parkingFacilitiesType", "parkingFacilities", "SEQUENCE OF", false );
                    throw;
                }
                try
                {
				if (this.parkingFacilityInformation != null)
				{
					this.parkingFacilityInformation.Validate();
				}
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation", "parkingFacilityInformation", "ParkingFacilityInformation", false );
                    throw;
                }
                try
                {
				if (this.parkingFacilityDynamicInformation != null)
				{
					this.parkingFacilityDynamicInformation.Validate();
				}
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityDynamicInformation", "ParkingData.ParkingFacilityDynamicInformation", "parkingFacilityDynamicInformation", "ParkingFacilityDynamicInformation", false );
                    throw;
                }
            }catch(Exception e){
                Asn1Exception.AppendContext(e, "", "ParkingFacilitiesMessage", null, "ParkingFacilitiesMessage", false );
                throw;
            }

		}

        /// <summary>
        /// Builds a new message with a new list filled from CopyUtil.CopyType copies of each
        /// element, and copies of each other present field, so adding or removing entries in the
        /// copy's list does not touch this message's list; null fields stay null.
        /// </summary>
        public override object Copy()
        {
            ParkingFacilitiesMessage copy = new ParkingFacilitiesMessage();
			if(parkingFacilities!=null){
				ParkingFacilitiesMessage.parkingFacilitiesType parkingFacilities_copy = null;
				parkingFacilities_copy = new ParkingFacilitiesMessage.parkingFacilitiesType();
				for(int i = 0;i<parkingFacilities.Count; i++){
				    parkingFacilities_copy.Add(CopyUtil.CopyType(parkingFacilities[i]));
				}
				copy.parkingFacilities  = parkingFacilities_copy;
			} else {
				copy.parkingFacilities = null;
			}
			if(parkingFacilityInformation!=null){
				ParkingFacilityInformation parkingFacilityInformation_copy = null;
				parkingFacilityInformation_copy = (ParkingFacilityInformation)CopyUtil.CopyType(parkingFacilityInformation);
				copy.parkingFacilityInformation  = parkingFacilityInformation_copy;
			} else {
				copy.parkingFacilityInformation = null;
			}
			if(parkingFacilityDynamicInformation!=null){
				ParkingFacilityDynamicInformation parkingFacilityDynamicInformation_copy = null;
				parkingFacilityDynamicInformation_copy = (ParkingFacilityDynamicInformation)CopyUtil.CopyType(parkingFacilityDynamicInformation);
				copy.parkingFacilityDynamicInformation  = parkingFacilityDynamicInformation_copy;
			} else {
				copy.parkingFacilityDynamicInformation = null;
			}

       		return copy;
        }

	    /// <summary>
	    /// Writes a braced list of name-value pairs for present fields only. first records whether
	    /// any field has been written, so every field but the first gets a leading comma; with only
	    /// the two information fields set, the first gets an empty WriteLine and the second gets
	    /// ",".
	    /// </summary>
	    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
	    {
            try {
		    prt.BeginConstructedValue();
            bool first = true;
			{
				ParkingFacilitiesMessage.parkingFacilitiesType val = this.parkingFacilities;
				if (val != null)
				{
					prt.WriteLine();
					first = false;
					prt.Write("parkingFacilities ");
					prt.BeginConstructedValue();
					for(int i = 0; i < val.Count;i ++){
						if(i != 0){
							prt.Write(",");
						}
						// A null element prints the placeholder instead of failing, so a partly
						// built list can still be shown.
						if (val[i] == null) {
							prt.Write("<<<NULL>>>");
						} else {
							prt.PrintContent(val[i]);
						}
					}
					prt.EndConstructedValue();
				}
			}
			{
				ParkingFacilityInformation val = this.parkingFacilityInformation;
				if(val != null)
				{
					prt.WriteLine(first ? "" : ",");
					first = false;
					prt.Write("parkingFacilityInformation ");
					prt.PrintContent(val);
				}
			}
			{
				ParkingFacilityDynamicInformation val = this.parkingFacilityDynamicInformation;
				if(val != null)
				{
					prt.WriteLine(first ? "" : ",");
					first = false;
					prt.Write("parkingFacilityDynamicInformation ");
					prt.PrintContent(val);
				}
			}
		    prt.EndConstructedValue();
            }catch (Exception){
                // On any failure the helper's indentation is reset before rethrowing, so the
                // nested Begin calls do not leave it indented for later output.
                prt.ResetIndent();
                throw;
            }
        }

	    /// <summary>
	    /// Writes a three-bit presence bitmap and then each present field in field order; DecodePer
	    /// reads the same bits and fields in the same order, so the bit assignments and field order
	    /// here and there must change together.
	    /// </summary>
	    protected override void EncodePer(PerEncoder enc)
	    {
            try {
				byte[] optionalsBitmap = new byte[1];
				// Presence bits take the top three bits of the byte, one per field in order: with
				// the list and the dynamic information present the byte is 0x80 | 0x20 = 0xA0, and
				// WriteBits sends its first three bits, 101.
				optionalsBitmap[0] |= (byte)(this.parkingFacilities != null ? 0x80 : 0);
				optionalsBitmap[0] |= (byte)(this.parkingFacilityInformation != null ? 0x40 : 0);
				optionalsBitmap[0] |= (byte)(this.parkingFacilityDynamicInformation != null ? 0x20 : 0);
    			enc.Output.WriteBits(optionalsBitmap, 0, 3);

                try
                {
				if (this.parkingFacilities != null)
				{
                    {
                        // The entry count goes out as one or more length-prefixed runs:
                        // EncodeLength gets the remaining count and returns how many entries this
                        // run holds, those entries are encoded, and the loop repeats until none
                        // remain. The do-while runs at least once, so an empty list still writes a
                        // length, which keeps it distinct from an absent list.
                        int pos = 0;
                        int start = 0;
                        int runlen = 0;
                        int rem = this.parkingFacilities.Count;
                        do
                        {
                            runlen = enc.EncodeLength(rem);
                            for (pos = start; pos < start + runlen; pos++)
                            {
                                try{
						            enc.EncodeType(this.parkingFacilities[pos]);
                                }catch(Exception e){
                                    Asn1Exception.AppendContext(e, string.Format("[{0}]", pos), "ParkingIndexEntry", "#" + pos, "ParkingIndexEntry", false );
                                    throw;
                                }
                            }

                            start += runlen;
                            rem -= runlen;
                        } while (rem > 0);
                        // When the final run held 16384 or more entries, a zero length octet is
                        // added to close the count, as PER fragmentation requires when a count
                        // ends on a full fragment; rem is always 0 once the loop ends, so only the
                        // run size decides.
                        if (runlen >= 16384 && rem == 0)
                            enc.Output.Write8BitInt(0);
                    }
				}
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilities", "parkingFacilitiesType", "parkingFacilities", "SEQUENCE OF", false );
                    throw;
                }
                try
                {
				if (this.parkingFacilityInformation != null)
				{
					enc.EncodeType(this.parkingFacilityInformation);
				}
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation", "parkingFacilityInformation", "ParkingFacilityInformation", false );
                    throw;
                }
                try
                {
				if (this.parkingFacilityDynamicInformation != null)
				{
					enc.EncodeType(this.parkingFacilityDynamicInformation);
				}
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityDynamicInformation", "ParkingData.ParkingFacilityDynamicInformation", "parkingFacilityDynamicInformation", "ParkingFacilityDynamicInformation", false );
                    throw;
                }
            }catch(Exception e){
                Asn1Exception.AppendContext(e, "", "ParkingFacilitiesMessage", null, "ParkingFacilitiesMessage", false );
                throw;
            }

	    }

	    /// <summary>
	    /// Reads the three presence bits that EncodePer wrote and, field by field, decodes a
	    /// present value into a new instance or sets an absent one to null, so decoding into a
	    /// reused object leaves no old field values behind.
	    /// </summary>
	    protected override void DecodePer(PerDecoder dec)
	    {
            try {
				byte[] optionalsBitmap = new byte[1];
				// ReadBits fills the first three bits, which the masks below test in the same
				// positions EncodePer set.
				dec.Input.ReadBits(optionalsBitmap, 3);
                if ((optionalsBitmap[0] & 0x80) != 0)
                {
                    try
                    {
					;{
                        int runlen = 0;
                        bool last = false;
                        ParkingFacilitiesMessage.parkingFacilitiesType val = new ParkingFacilitiesMessage.parkingFacilitiesType();
                        do
                        {
                            // DecodeLength returns the size of the next run and sets last when no
                            // further run follows; entries are appended until the last run has
                            // been read, mirroring the run loop in EncodePer.
                            runlen = dec.DecodeLength(out last);
                            for (int i = 0; i < runlen; i++)
                            {
                                try {
                                ParkingIndexEntry v_val = new ParkingIndexEntry();
                                dec.DecodeType(v_val);
                                val.Add(v_val);
                                }catch(Exception e){
                                    Asn1Exception.AppendContext(e, string.Format("[{0}]", i), "ParkingIndexEntry", "#" + i, "ParkingIndexEntry", false );
                                    throw;
                                }
                            }
                        } while (!last);
						// The list is assigned only after every run decodes, so a failure leaves
						// the previous value of parkingFacilities in place.
						this.parkingFacilities = val;
						}
                    }catch(Exception e){
                        Asn1Exception.AppendContext(e, "parkingFacilities", "parkingFacilitiesType", "parkingFacilities", "SEQUENCE OF", false );
                        throw;
                    }
                } else {
				    this.parkingFacilities = null;
                }
                if ((optionalsBitmap[0] & 0x40) != 0)
                {
                    try
                    {
					ParkingFacilityInformation val = new ParkingFacilityInformation();
					dec.DecodeType(val);
					this.parkingFacilityInformation = val;
                    }catch(Exception e){
                        Asn1Exception.AppendContext(e, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation", "parkingFacilityInformation", "ParkingFacilityInformation", false );
                        throw;
                    }
                } else {
				    this.parkingFacilityInformation = null;
                }
                if ((optionalsBitmap[0] & 0x20) != 0)
                {
                    try
                    {
					ParkingFacilityDynamicInformation val = new ParkingFacilityDynamicInformation();
					dec.DecodeType(val);
					this.parkingFacilityDynamicInformation = val;
                    }catch(Exception e){
                        Asn1Exception.AppendContext(e, "parkingFacilityDynamicInformation", "ParkingData.ParkingFacilityDynamicInformation", "parkingFacilityDynamicInformation", "ParkingFacilityDynamicInformation", false );
                        throw;
                    }
                } else {
				    this.parkingFacilityDynamicInformation = null;
                }
            }catch(Exception e){
                Asn1Exception.AppendContext(e, "", "ParkingFacilitiesMessage", null, "ParkingFacilitiesMessage", false );
                throw;
            }
        }

		/// <summary>
		/// Writes present fields as child elements in field order, each list entry wrapped in its
		/// own ParkingIndexEntry element; nested values are encoded content-only because their
		/// surrounding tag is written here. encodeContentOnly lets a caller that writes its own tag
		/// skip the ParkingFacilitiesMessage element.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
            try {
            if( !encodeContentOnly ){
			enc.StartTag("ParkingFacilitiesMessage");
			}
			if(this.parkingFacilities != null)
			{
                try
                {
			ParkingFacilitiesMessage.parkingFacilitiesType parkingFacilities = this.parkingFacilities;
			int sizeOf__parkingFacilities = parkingFacilities.Count;
			int parkingFacilities_i = 0;
        		enc.StartTag("parkingFacilities");
			while (parkingFacilities_i < sizeOf__parkingFacilities) {
                try {
				enc.StartTag("ParkingIndexEntry");
				enc.EncodeType(parkingFacilities[parkingFacilities_i], true);
				enc.EndTag("ParkingIndexEntry");
		        		// The index advances only after the entry's end tag, so an exception
		        		// reports the index of the entry being written.
		        		++parkingFacilities_i;
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, string.Format("[{0}]", parkingFacilities_i), "ParkingIndexEntry", "#" + parkingFacilities_i, "ParkingIndexEntry", false );
                    throw;
                }
		    }
			enc.EndTag("parkingFacilities");
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilities", "parkingFacilitiesType", "parkingFacilities", "SEQUENCE OF", false );
                    throw;
                }
			}
			if(this.parkingFacilityInformation != null)
			{
                try
                {
			enc.StartTag("parkingFacilityInformation");
			enc.EncodeType(parkingFacilityInformation, true);
			enc.EndTag("parkingFacilityInformation");
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation", "parkingFacilityInformation", "ParkingFacilityInformation", false );
                    throw;
                }
			}
			if(this.parkingFacilityDynamicInformation != null)
			{
                try
                {
			enc.StartTag("parkingFacilityDynamicInformation");
			enc.EncodeType(parkingFacilityDynamicInformation, true);
			enc.EndTag("parkingFacilityDynamicInformation");
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityDynamicInformation", "ParkingData.ParkingFacilityDynamicInformation", "parkingFacilityDynamicInformation", "ParkingFacilityDynamicInformation", false );
                    throw;
                }
			}
            if( !encodeContentOnly ){
			enc.EndTag("ParkingFacilitiesMessage");
			}
            }catch(Exception e){
                Asn1Exception.AppendContext(e, "", "ParkingFacilitiesMessage", null, "ParkingFacilitiesMessage", false );
                throw;
            }
		}

		/// <summary>
		/// Reads the optional elements in fixed field order, taking each only if its start tag
		/// comes next, and sets missing ones to null; an element that appears out of order misses
		/// its own check and then fails the unknown-field check at the end.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
            try{
            if( !decodeContentOnly ){
			dec.StartTag("ParkingFacilitiesMessage");
			}
			if(dec.HasStartTag("parkingFacilities", false))
			{
                try
                {
			ParkingFacilitiesMessage.parkingFacilitiesType val = new ParkingFacilitiesMessage.parkingFacilitiesType();
            try{
			// Entries are read until HasMoreItems reports no further child, so an element with no
			// children yields an empty, present list.
			while(dec.HasMoreItems()){
				ParkingIndexEntry tempval = new ParkingIndexEntry();
				dec.StartTag("ParkingIndexEntry");
				dec.DecodeType(tempval, true);
				val.Add(tempval);
				dec.EndTag("ParkingIndexEntry");
			}
		}catch(Exception e){
                    // val.Count serves as the position: it is the number of entries already added
                    // when the failure happens.
                    Asn1Exception.AppendContext(e, string.Format("[{0}]", val.Count), "ParkingIndexEntry", "#" + val.Count, "ParkingIndexEntry", false );
                    throw;
                }
			this.parkingFacilities = val;
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilities", "parkingFacilitiesType", "parkingFacilities", "SEQUENCE OF", false );
                    throw;
                }
			// The closing tag is read outside the field's try block, so a failure here gets only
			// the message-level context.
			dec.EndTag("parkingFacilities");
			} else 
			{
				this.parkingFacilities = null;
			}
			if(dec.HasStartTag("parkingFacilityInformation", false))
			{
                try
                {
			ParkingFacilityInformation val = new ParkingFacilityInformation();
			dec.DecodeType(val, true);
			this.parkingFacilityInformation = val;
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityInformation", "ParkingData.ParkingFacilityInformation", "parkingFacilityInformation", "ParkingFacilityInformation", false );
                    throw;
                }
			dec.EndTag("parkingFacilityInformation");
			} else 
			{
				this.parkingFacilityInformation = null;
			}
			if(dec.HasStartTag("parkingFacilityDynamicInformation", false))
			{
                try
                {
			ParkingFacilityDynamicInformation val = new ParkingFacilityDynamicInformation();
			dec.DecodeType(val, true);
			this.parkingFacilityDynamicInformation = val;
                }catch(Exception e){
                    Asn1Exception.AppendContext(e, "parkingFacilityDynamicInformation", "ParkingData.ParkingFacilityDynamicInformation", "parkingFacilityDynamicInformation", "ParkingFacilityDynamicInformation", false );
                    throw;
                }
			dec.EndTag("parkingFacilityDynamicInformation");
			} else 
			{
				this.parkingFacilityDynamicInformation = null;
			}
			// Any child left after the three known fields is rejected, and dec.StartTag() supplies
			// its name for the error text.
			if(dec.HasMoreItems()){
				throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
			}
            if( !decodeContentOnly ){
			dec.EndTag("ParkingFacilitiesMessage");
			}
            }catch(Asn1Exception e){
                // Only Asn1Exception gets the message-level context here; other exception types
                // leave this method unchanged, whereas the other methods catch every Exception.
                Asn1Exception.AppendContext(e, "", "ParkingFacilitiesMessage", null, "ParkingFacilitiesMessage", false );
                throw;
            }
		}


    }
}
