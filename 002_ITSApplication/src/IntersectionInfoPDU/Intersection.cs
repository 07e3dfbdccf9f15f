/*
 * Models an intersection record with three required members: an IA5String identifier, a list of
 * lane parameters and an approach number limited to 0..15. The class supports value equality and
 * hashing, validation, deep copying, XML (XER) and packed (PER) encoding and decoding, and
 * printing in ASN.1 value notation. Each stage handles the members in the same fixed order:
 * identifier, lanes, approach. Failures are caught at the member level and again at the record
 * level, Asn1Exception.AppendContext adds a name each time, and the exception is rethrown.
 * Encoding never calls Validate, so callers that need constraint checks must call it first.
 */
namespace ITS_Application.IntersectionInfoPDU
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    /// <summary>
    /// All three members are data contract members with IsRequired set, so data contract
    /// serialization rejects input that lacks any of them.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace="IntersectionInfoPDU", Name="Intersection")]
    public class Intersection : BaseType
    {
        #region "C# type - asn1ValueSet - ValueCollectionType"
        /// <summary>
        /// Gives the lane list value equality and hashing, which a plain List&lt;LaneParameters&gt;
        /// does not have, and serves as the type of lanesOfInterest.
        /// </summary>
        [System.Serializable]
        [CollectionDataContract(Namespace="IntersectionInfoPDU")]
        public class lanesOfInterestType : List<LaneParameters>
        {
            public lanesOfInterestType()
            : base()
            {
            }

            public lanesOfInterestType(IEnumerable<LaneParameters> collection)
            : base(collection)
            {
            }

            public lanesOfInterestType(int capacity)
            : base(capacity)
            {
            }

            /// <summary>
            /// Returns false for null, true for the same reference, and false for a different
            /// runtime type. Otherwise it leaves the comparison of the elements to
            /// Comparer.CompareSeqOf.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                // Comparing exact runtime types rather than using an is test keeps Equals
                // symmetric when subclasses exist: a base instance and a derived instance are
                // never equal in either direction.
                if (this.GetType() != right.GetType())
                {
                    return false;
                }
                lanesOfInterestType rightCast = right as lanesOfInterestType;
                return Comparer.CompareSeqOf(this, rightCast);
            }

            /// <summary>
            /// XORs the hash of the runtime type with Comparer.HashSeqOf over the elements, so
            /// equal hashes require matching type and list hash.
            /// </summary>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode()
                    ^ Comparer.HashSeqOf(this);
            }
        }
        #endregion

        #region "C# type - ASN.1 Type: IntersectionInfoPDU.Intersection"

        /// <summary>
        /// Validate rejects null and checks the characters against the permitted-alphabet
        /// constraint S0. PER encoding and decoding use the same constraint.
        /// </summary>
        [DataMember(Name="intersectionID",IsRequired=true)]
        public string intersectionID { get; set; }

        /// <summary>
        /// Validate rejects a null list and validates every element. An empty list passes
        /// validation.
        /// </summary>
        [DataMember(Name="lanesOfInterest",IsRequired=true)]
        public lanesOfInterestType lanesOfInterest { get; set; }

        /// <summary>
        /// Validate and EncodePer both accept only 0..15 here, because PER writes this member as a
        /// 4-bit field.
        /// </summary>
        [DataMember(Name="ingressApproach",IsRequired=true)]
        public int ingressApproach { get; set; }

        /// <summary>
        /// Compares the members in declaration order and returns false at the first mismatch. For
        /// each reference member, two nulls count as equal, and a null on only one side counts as
        /// unequal.
        /// </summary>
        public override bool Equals(object right)
        {
			if (right == null)
			{
				return false;
            }
			if (object.ReferenceEquals(this, right))
			{
				return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            Intersection rightCast = right as Intersection;


            // Equals is called only on a non-null identifier, which is why the null case needs its
            // own branch.
            if(this.intersectionID != null)
            {
                if(!intersectionID.Equals(rightCast.intersectionID))
                {
                    return false;
                }
            }
            else
            {
                if(rightCast.intersectionID != null)
                {
                    return false;
                }
            }


            // The casts only widen to the base list type. CompareSeqOf then compares the two lane
            // lists.
            if(this.lanesOfInterest != null)
            {
                if(!Comparer.CompareSeqOf(
                      (List<LaneParameters>) this.lanesOfInterest,
                      (List<LaneParameters>) rightCast.lanesOfInterest))
                {
                    return false;
                }
            }
            else
            {
                if(rightCast.lanesOfInterest != null)
                {
                    return false;
                }
            }

            // A plain integer comparison, because ingressApproach cannot be null.
            if(ingressApproach != rightCast.ingressApproach)
            {
                return false;
            }

  
            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each member's hash. Null members are skipped, so
        /// two records that Equals accepts with null members still hash alike. For example, two
        /// records with null intersectionID and matching lanes and approach produce the same value.
        /// </summary>
        public override int GetHashCode()
        {
            int temp = this.GetType().GetHashCode();

            if(this.intersectionID != null)
            {
                temp ^= intersectionID.GetHashCode();
            }

            if(this.lanesOfInterest != null)
            {
                temp ^= Comparer.HashSeqOf(
                             (List<LaneParameters>) lanesOfInterest);
            }

            
            // Int32.GetHashCode returns the value itself, so an approach of 3 simply flips the two
            // lowest bits of the running hash.
            temp ^= ingressApproach.GetHashCode();
            
            return temp;
        }


        // constructor
        public Intersection() : base()
        {
        }

        /// <summary>
        /// Returns the ASN.1 type name of this record as a fixed string.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "Intersection";
        }

        #region "Validation and Copying"

		/// <summary>
		/// Checks the identifier, then the lanes, then the approach, and stops at the first
		/// failure. Inner catches add the member name and the outer catch adds "Intersection". For
		/// example, a failure in lane 2 gathers "[2]", then "lanesOfInterest", then "Intersection".
		/// The bare throw keeps the original stack trace.
		/// </summary>
		public override void Validate()
		{
			try
			{
				// validate the StringType types
			try { 
				// The null test comes first so that ValidateKMCString only ever receives a real
				// string, and a missing identifier gets the null-component error.
				if (intersectionID == null)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				}

				Validator.ValidateKMCString(intersectionID, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception e)
			{
				System.String component_name = "intersectionID";
				Asn1Exception.AppendContext(e, component_name, "string", "intersectionID", "IA5String", false);
                throw;
            }


			// validate the element types
			try { 
				// A null list is an error, but an empty list is accepted because the loop below
				// then does nothing.
				if (lanesOfInterest == null)
				{
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				}

				// validate the elements
                for (int i = 0; i < lanesOfInterest.Count; i++)
                {
                    try
                    {
                        // Each lane validates itself. A null element raises an exception on this
                        // call, which the catch below handles like any other failure and tags with
                        // the element's index.
                        lanesOfInterest[i].Validate();
                    }
			        catch (Exception e)
			        {
				        System.String component_name = String.Format("[{0}]", i);
				
				        Asn1Exception.AppendContext(e, component_name, "LaneParameters", "#" + i.ToString(), "LaneParameters", false);
                        throw;
                    }
                }
			}
			catch (Exception e)
			{
				System.String component_name = "lanesOfInterest";
				Asn1Exception.AppendContext(e, component_name, "lanesOfInterestType", "lanesOfInterest", "SEQUENCE OF", false);
                throw;
            }



			// validate the basic types
			try
			{
				// The accepted range is inclusive: 0 and 15 pass, while -1 and 16 raise the
				// value-range constraint error.
				if(ingressApproach < 0)
				{
					throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				if(ingressApproach > 15)
				{
					throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}

			}
			catch (Exception e)
			{
				System.String component_name = "ingressApproach";
				Asn1Exception.AppendContext(e, component_name, "int", "ingressApproach", "ApproachID", false);
                throw;
            }
		}
	    catch (Exception e)
	    {
		    Asn1Exception.AppendContext(e, "", "Intersection", null, "Intersection", false);
            throw;
        }
        }

        /// <summary>
        /// Builds a new record. The identifier reference is shared, which is harmless because .NET
        /// strings are immutable. Every lane is copied through CopyUtil.CopyType into a fresh list,
        /// so adding or removing lanes on the copy does not change the original's list. The
        /// approach is copied by value.
        /// </summary>
        public override object Copy()
        {
            var temp = new Intersection();

            
            temp.intersectionID = this.intersectionID;

            lanesOfInterestType tempOflanesOfInterest;
            // Taking the original reference first lets a null list pass through as null. A
            // non-null list is replaced by a new list below.
            tempOflanesOfInterest = this.lanesOfInterest;
           
            if(tempOflanesOfInterest != null)
            {
                tempOflanesOfInterest = new lanesOfInterestType();
                for (int i = 0; i < this.lanesOfInterest.Count; i++)
                {
                    tempOflanesOfInterest.Add((LaneParameters) (global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this.lanesOfInterest[i])));
                }
            }
            temp.lanesOfInterest = tempOflanesOfInterest;
            
            temp.ingressApproach = this.ingressApproach;

            return temp;
        }
        #endregion
        #region "Encoders"

      
        /// <summary>
        /// Writes one XML element per member in fixed order. When encodeContentOnly is true, the
        /// outer Intersection tags are left out so that an enclosing element can supply its own.
        /// Values are written as they are; the range and null checks belong to Validate and
        /// EncodePer.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Intersection");
                }
   

                try
                {
                    enc.StartTag("intersectionID");
					enc.EncodeString(intersectionID);
					enc.EndTag("intersectionID");
                }
				catch (System.Exception e)
		        {
			        System.String component_name = "intersectionID";
			        Asn1Exception.AppendContext(e, component_name, "string", "intersectionID", "IA5String", false);
                    throw;
                }

                try
                {
                    lanesOfInterestType tempOflanesOfInterest = this.lanesOfInterest;
                    // The count is read before the opening tag, so a null list throws here and no
                    // lanesOfInterest tag is written.
                    int count = tempOflanesOfInterest.Count;
                    int i = 0;
                    enc.StartTag("lanesOfInterest");
                    for (; i < count;)
                    {
                        try
                        {
                            // Each lane is wrapped in a LaneParameters element and encoded
                            // content-only, so the lane does not add its own outer tags. The index
                            // advances only after the end tag is written, so an error names the
                            // lane that failed.
                            enc.StartTag("LaneParameters");
                            enc.EncodeType(tempOflanesOfInterest[i], true);
                            enc.EndTag("LaneParameters");
                            ++i;
                        }
                    	catch (System.Exception e)
		                {
			                System.String component_name = String.Format("[{0}]", i);
			
			                Asn1Exception.AppendContext(e, component_name, "LaneParameters", "#" + i.ToString(), "LaneParameters", false);
                            throw;
                        }
                    }
                    enc.EndTag("lanesOfInterest");
                }
				catch (System.Exception e)
		        {
			        System.String component_name = "lanesOfInterest";
			        Asn1Exception.AppendContext(e, component_name, "lanesOfInterestType", "lanesOfInterest", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    enc.StartTag("ingressApproach");
					enc.EncodeInteger(ingressApproach);
					enc.EndTag("ingressApproach");
                }
				catch (System.Exception e)
		        {
			        System.String component_name = "ingressApproach";
			        Asn1Exception.AppendContext(e, component_name, "int", "ingressApproach", "ApproachID", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("Intersection");
                }
            }
	        catch (System.Exception e)
	        {
		        Asn1Exception.AppendContext(e, "", "Intersection", null, "Intersection", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the members in the same order that EncodeXer writes them. Unlike the other
        /// methods, the outer catch handles only Asn1Exception, so other exception types propagate
        /// without the Intersection context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Intersection");
                }


                {
                    dec.StartTag("intersectionID");
                    try
                    {
                        this.intersectionID = dec.DecodeString();
                    }
                    catch (System.Exception e)
                    {
                        System.String component_name = "intersectionID";
                        Asn1Exception.AppendContext(e, component_name, "string", "intersectionID", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("intersectionID");
                }
                {
                    dec.StartTag("lanesOfInterest");
                    try
                    {
                        // The lanes are decoded into a new list that is assigned only after the
                        // loop finishes, so a failure partway through leaves the existing
                        // lanesOfInterest unchanged.
                        lanesOfInterestType tempOflanesOfInterest = new lanesOfInterestType();

                        try
                        {
                            // Reads LaneParameters elements until none remain. An empty
                            // lanesOfInterest element produces an empty list.
                            while (dec.HasMoreItems())
                            {
                                var item = new LaneParameters();
                                dec.StartTag("LaneParameters");
                                dec.DecodeType(item, true);
                                tempOflanesOfInterest.Add(item);
                                dec.EndTag("LaneParameters");
                            }
                        }
                        catch (System.Exception e)
                        {
                            // A lane is added only after it decodes successfully, so Count is the
                            // index of the lane that failed. For example, a failure after two
                            // lanes reports "[2]".
                            System.String component_name = String.Format("[{0}]", tempOflanesOfInterest.Count);

                            Asn1Exception.AppendContext(e, component_name, "LaneParameters", "#" + tempOflanesOfInterest.Count.ToString(), "LaneParameters", false);
                            throw;
                        }
                        this.lanesOfInterest = tempOflanesOfInterest;
                    }
                    catch (System.Exception e)
                    {
                        System.String component_name = "lanesOfInterest";
                        Asn1Exception.AppendContext(e, component_name, "lanesOfInterestType", "lanesOfInterest", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("lanesOfInterest");
                }
                {
                    dec.StartTag("ingressApproach");
                    try
                    {
                        this.ingressApproach = dec.DecodeInt();
                    }
                    catch (System.Exception e)
                    {
                        System.String component_name = "ingressApproach";
                        Asn1Exception.AppendContext(e, component_name, "int", "ingressApproach", "ApproachID", false);
                        throw;
                    }
                    dec.EndTag("ingressApproach");
                }
                // Any extra child elements after ingressApproach are skipped, not rejected, so
                // input carrying additional members still decodes.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("Intersection");
                }
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Intersection", null, "Intersection", false);
                throw;
            }
        }

        /// <summary>
        /// Writes a single extension bit and then each member. No presence bitmap is written,
        /// because all three members are required. The identifier uses the S0 alphabet, the lanes
        /// are written as a length-prefixed list, and the approach is written as 4 bits.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                Boolean hasExtensionMarker = false;

                // This record never carries extension values, so the bit is always false.
                // DecodePer reads it to decide whether to skip extensions.
                enc.Output.WriteBool(hasExtensionMarker);


                {
                    try
                    {
                    enc.EncodeKMCString(this.intersectionID, _InternalMetadata.CommonMetaData.S0);
                    }
				    catch (System.Exception e)
		            {
			            System.String component_name = "intersectionID";
			            Asn1Exception.AppendContext(e, component_name, "string", "intersectionID", "IA5String", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        lanesOfInterestType tempOflanesOfInterest = this.lanesOfInterest;
                        int p = 0;
                        int q = 0;
                        int length = 0;
                        // In each pass, EncodeLength writes a length prefix for the remaining
                        // count and returns how many items that prefix covers. Items q through
                        // q+length-1 are then encoded, q moves forward and count shrinks. The loop
                        // stops once no items remain.
                        int count = tempOflanesOfInterest.Count;

                        do
                        {
                            length = enc.EncodeLength(count);
                            p = q;
                            for (; p < q + length;)
                            {
                                try
                                {
                                    enc.EncodeType(tempOflanesOfInterest[p]);
                                }
                    		    catch (System.Exception e)
		                        {
			                        System.String component_name = String.Format("[{0}]", p);
			
			                        Asn1Exception.AppendContext(e, component_name, "LaneParameters", "#" + p.ToString(), "LaneParameters", false);
                                    throw;
                                }
                                ++p;
                            }
                            q += length;
                            int temp = count - length;
                            count = temp;
                        }
                        while (count > 0);

                        // When the last pass covered 16384 or more items, the PER fragment unit,
                        // and nothing is left, a zero byte is written so the list ends with an
                        // empty fragment.
                        if (length >= 16384 && count == 0)
                        {
                            // terminate the list
                            enc.Output.Write8BitInt(0);
                        }
                    }
                    catch (System.Exception e)
                    {
                        System.String component_name = "lanesOfInterest";
                        Asn1Exception.AppendContext(e, component_name, "lanesOfInterestType", "lanesOfInterest", "SEQUENCE OF", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        // Rejects negative values and any value for which BitCount reports more
                        // than 4 bits, matching the 4-bit field written next. For example, 15 is
                        // accepted and 16 is rejected.
                        if ((enc.BitCount(this.ingressApproach) > 4) || (ingressApproach < 0))
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + ingressApproach.ToString());
                        }

                        enc.Output.Write4BitInt(this.ingressApproach);
                    }
				    catch (System.Exception e)
		            {
			            System.String component_name = "ingressApproach";
			            Asn1Exception.AppendContext(e, component_name, "int", "ingressApproach", "ApproachID", false);
                        throw;
                    }
                }


            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Intersection", null, "Intersection", false);
                throw;
            }
        }

        /// <summary>
        /// Reads back what EncodePer writes: the extension bit, the identifier, the fragmented lane
        /// list and the 4-bit approach. If the extension bit is set, it then reads and discards any
        /// unknown extensions, so encodings that carry additions still decode.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                Boolean hasExtensionMarker = dec.Input.ReadBool();


                {
                    try
                    {
                    intersectionID = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
				    catch (System.Exception e)
		            {
			            System.String component_name = "intersectionID";
			            Asn1Exception.AppendContext(e, component_name, "string", "intersectionID", "IA5String", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        lanesOfInterestType tempOflanesOfInterest = new lanesOfInterestType();

                        int count = 0;
                        int decodedCount = 0;
                        Boolean last = false;

                        do
                        {
                            // DecodeLength gives the number of items in this fragment and sets
                            // last when no further fragment follows. The loop keeps reading
                            // fragments until then.
                            count = dec.DecodeLength(out last);
                            for (decodedCount = 0; decodedCount < count; ++decodedCount)
                            {
                                LaneParameters temp5;
                                try
                                {
                                    temp5 = new LaneParameters();
                                    dec.DecodeType(temp5);
                                    tempOflanesOfInterest.Add(temp5);
                                }
                    		    catch (System.Exception e)
		                        {
			                        // decodedCount restarts at 0 in each fragment, so the reported
			                        // index counts from the start of the current fragment. For
			                        // example, after a first fragment of 16384 lanes, a failure on
			                        // the next lane reports "[0]".
			                        System.String component_name = String.Format("[{0}]", decodedCount);
			
			                        Asn1Exception.AppendContext(e, component_name, "LaneParameters", "#" + decodedCount.ToString(), "LaneParameters", false);
                                    throw;
                                }
                            }
                        }
                        while (!last);
                        // As in DecodeXer, the list is assigned only after every fragment decodes,
                        // so a failure leaves the previous value in place.
                        lanesOfInterest = tempOflanesOfInterest;
                    }
                    catch (System.Exception e)
                    {
                        System.String component_name = "lanesOfInterest";
                        Asn1Exception.AppendContext(e, component_name, "lanesOfInterestType", "lanesOfInterest", "SEQUENCE OF", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        // Reads the 4-bit field written by EncodePer. No further range check is
                        // made here.
                        this.ingressApproach = dec.Input.Read4BitInt();
                    }
				    catch (System.Exception e)
		            {
			            System.String component_name = "ingressApproach";
			            Asn1Exception.AppendContext(e, component_name, "int", "ingressApproach", "ApproachID", false);
                        throw;
                    }
                }
                if (hasExtensionMarker)
                {
                    // skip unknown extensions

                    int unknownExtSize = 0;
                    byte[] unknownExt;
                    unknownExt = dec.DecodeExtensionPreamble(out unknownExtSize);
                    dec.SkipUnknownExtensions(unknownExt, unknownExtSize, 0);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Intersection", null, "Intersection", false);
                throw;
            }
        }

        /// <summary>
        /// Prints the members in order, separated by commas. A null member is printed as
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; rather than causing an error, so incomplete records can
        /// still be printed. On an exception, the indentation is reset before rethrowing, so later
        /// output is not left indented by a half-printed value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();



                prt.Write("intersectionID ");
                if(this.intersectionID == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.intersectionID);
                }
                lanesOfInterestType tempOflanesOfInterest = this.lanesOfInterest;
                // The separator is written here rather than at the end of the previous member, so
                // the identifier and lanes are always followed by a comma, while the approach, the
                // last member, is not.
                prt.WriteLine(",");
                prt.Write("lanesOfInterest ");
                if(tempOflanesOfInterest == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
					
                    prt.BeginConstructedValue();
                    for (int i = 0; i < tempOflanesOfInterest.Count; ++i)
                    {
                        // Commas go between lanes only, never after the last one.
                        if (i > 0)
                        {
                            prt.Write(",");
                        }
                        if(tempOflanesOfInterest[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempOflanesOfInterest[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.WriteLine(",");
                prt.Write("ingressApproach ");
                prt.Write(this.ingressApproach);
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // ResetIndent undoes any nesting that the failed print had opened.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion

        #endregion
    }
}
