/*
 * Stores a list of station-type codes as a List<int>. Because it derives from List<int> rather
 * than BasePdu, its ASN.1 methods are plain public methods that callers invoke directly. Validate
 * checks that each element lies in 0 to 255. In PER, a leading bit records whether the count falls
 * outside 1 to 3. If it does not, a constrained length follows, then one octet per element. If it
 * does, a general length is used, with fragments when the library splits the count. XER wraps each
 * element in a StationType tag, and the printer maps known station codes to names.
 */
namespace ITS_Application.ITS_Container
{
    using System.Collections.Generic;
    using System.Collections;
    using Asn1 = Lanviria.Asn1;
    using Lanviria;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    /// <summary>
    /// RestrictedTypes
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="ITS-Container", Name="RestrictedTypes")]
    public class RestrictedTypes : List<int>
    {
        // ~~ Ctors ~~
        
        public RestrictedTypes():base()
        {
        }
                
        /// <summary>
        /// Copies the given elements without checking them; call Validate to check their ranges.
        /// </summary>
        public RestrictedTypes(IEnumerable<int> collection): base(collection) { }

        /// <summary>
        /// Only reserves space; the list starts empty.
        /// </summary>
        public RestrictedTypes(int capacity) : base(capacity) { }

        // ~~ Equals ~~
        
        public override bool Equals(object right)
        {
            if( right == null )
            {
                return false;
            }
            if( object.ReferenceEquals( this, right ) )
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            RestrictedTypes rhs = right as RestrictedTypes;
            // Once the exact type matches, element comparison is delegated to
            // Comparer.CompareSeqOf. A plain List<int> holding the same numbers is therefore never
            // equal to a RestrictedTypes.
            if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rhs))
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Pairs with Equals by mixing the type's hash with HashSeqOf over the elements.
            return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
        
        public override string ToString()
        {
            // Passes this class's PrintAsn1ValueNotation as the printer, so the returned text is
            // the value notation built below.
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        
        // ~~ Constraints ~~

        public void Validate()
        {
            try
            {
                // Elements are checked in list order, and the first one outside 0 to 255 ends the
                // check. For example, [5, 300, 2] fails at index 1, and the added context names
                // "[1]" and StationType.
                for (int i = 0; i < Count; i++){
                    try
                    {
                        if (this[i] < 0 ){
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        if (this[i] > 255 ){
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "int", "#" + i, "StationType", false);
                        throw;
                    }
                }
                try
                {
                    if (Count < 1){
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (Count > 3){
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RestrictedTypes", null, "RestrictedTypes", false);
                throw;
            }
        }

        // ~~ Copy ~~
        
        public object Copy()
        {
            // Elements are ints, so the new list is fully independent of this one.
            RestrictedTypes result = new RestrictedTypes();
            for (int i = 0; i < Count; i++){
                result.Add(this[i]);
            }
            return result;
        }

        // ~~ Print ~~
        

        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Elements appear inside the constructed-value brackets opened here and closed
                // after the loop, each on its own line, with a comma before every element but the
                // first.
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; i++)
                {
                    if (i != 0) prt.Write(",");
                    prt.WriteLine();
                    // Once a name is printed, continue skips the numeric write after the switch.
                    // Codes without a case, such as 12 to 14 or 200, fall through and print as
                    // digits; for example, [5, 13] prints passengerCar and then 13.
                    switch (this[i])
                    {
					case 0:
						prt.Write("unknown");
						continue;
					case 1:
						prt.Write("pedestrian");
						continue;
					case 2:
						prt.Write("cyclist");
						continue;
					case 3:
						prt.Write("moped");
						continue;
					case 4:
						prt.Write("motorcycle");
						continue;
					case 5:
						prt.Write("passengerCar");
						continue;
					case 6:
						prt.Write("bus");
						continue;
					case 7:
						prt.Write("lightTruck");
						continue;
					case 8:
						prt.Write("heavyTruck");
						continue;
					case 9:
						prt.Write("trailer");
						continue;
					case 10:
						prt.Write("specialVehicles");
						continue;
					case 11:
						prt.Write("tram");
						continue;
					case 15:
						prt.Write("roadSideUnit");
						continue;
    				}
					prt.Write(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Resets the helper's indentation before rethrowing, so a print that fails partway
                // does not leave the helper part-indented.
                prt.ResetIndent();
                throw;
            }
        }

        // ~~ Encode & Decode ~~

        // ~~ Per ~~
        
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Encode SEQUENCE RestrictedTypes
				int index1 = 0;
				int fragSize1 = 0;
				int chunk1 = 0;
				int len1 = this.Count;
				bool hasExts1 = false;
				// The extension bit is true when Count is below 1 or above 3. A count of 2 writes
				// false and takes the constrained branch; a count of 4 writes true and takes the
				// general-length branch.
				hasExts1 = 1 > this.Count || this.Count > 3;
				enc.EncodeBool(hasExts1);
				if(hasExts1){
				// Encode StationType elements 
				do {
				// EncodeLength receives the count still to write and returns how many elements
				// this fragment carries. After the elements, chunk1 moves forward and len1 shrinks
				// by that amount until nothing is left.
				fragSize1 = enc.EncodeLength(len1);
				index1 = chunk1;
				// index1 restarts at chunk1 for each fragment, so elements keep their list order
				// across fragments.
				for( ; index1 < chunk1 + fragSize1; ++index1 ) {
                	try
                	{
                    	// Encode INTEGER StationType
				        if ( enc.BitCount (this[index1]) > 8 || this[index1] < 0 ) 
				        {
					        // Each element gets the same sign and BitCount check and the same
					        // single-octet write as in the constrained branch. A failure is tagged
					        // with its index.
					        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + this[index1].ToString());
				        }
                    	if (enc.IsAligned) enc.Output.WritePadding();
				        enc.Output.Write8BitInt(this[index1]);
                	}
                	catch (System.Exception __ex)
                	{
                    	Asn1Exception.AppendContext(__ex, string.Format("[{0}]", index1), "int", "#" + index1, "StationType", false);
                    	throw;
                	}
				}
				chunk1 += fragSize1;
				len1 -= fragSize1;
				} while (len1 > 0);
				if (fragSize1 >= 16384 && len1 == 0) {
				// terminate with a zero length when the last fragment was a full 16K multiple
				enc.Output.Write8BitInt(0);}
				} else {
				// Counts of 1 to 3 are written with bounds 1 and 3. For example, [5, 15] writes
				// the extension bit false, the length 2, then octets 5 and 15.
				enc.EncodeConstrainedLength(Count , 1, 3);
				for (index1 = 0; index1 < Count; ++index1) {
				// Encode StationType elements 
                	try
                	{
                    	// Encode INTEGER StationType
				        if ( enc.BitCount (this[index1]) > 8 || this[index1] < 0 ) 
				        {
					        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + this[index1].ToString());
				        }
                    	if (enc.IsAligned) enc.Output.WritePadding();
				        enc.Output.Write8BitInt(this[index1]);
                	}
                	catch (System.Exception __ex)
                	{
                    	Asn1Exception.AppendContext(__ex, string.Format("[{0}]", index1), "int", "#" + index1, "StationType", false);
                    	throw;
                	}
				}
				}
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RestrictedTypes", null, "RestrictedTypes", false);
                throw;
            }
        }

        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Decode SEQUENCE RestrictedTypes
				int index1 = 0;
				int itemCount1 = 0;
				bool isLastFragment = false;
				// The leading bit from EncodePer picks the branch: true means general lengths that
				// may arrive in several fragments, false means a length bounded to 1 to 3.
				if (dec.DecodeBool()) {
					do {
					// isLastFragment drives the loop: decoding continues while the length reports
					// more fragments follow.
					itemCount1 = dec.DecodeLength(out isLastFragment);
					// Elements are appended with Add, so any items already in the list stay in
					// front of the decoded ones. Decode into a fresh instance to get only the
					// encoded elements.
					for (index1 = 0; index1 < itemCount1; ++index1) {
                		try
                		{
                    		// Decode INTEGER StationType
                    		if (dec.IsAligned) dec.Input.SkipPadding();
                    		this.Add(dec.Input.Read8BitInt());
                		}
                		catch (System.Exception __ex)
                		{
                    		Asn1Exception.AppendContext(__ex, string.Format("[{0}]", index1), "int", "#" + index1, "StationType", false);
                    		throw;
                		}
					}
					} while (!isLastFragment);
				} else {
					do {
					// This branch also repeats while the decoder reports more fragments. Neither
					// branch checks the element values or the final count.
					itemCount1 = dec.DecodeConstrainedLength(1, 3, out isLastFragment);
					for (index1 = 0; index1 < itemCount1; ++index1)
						{
                		try
                		{
                    		// Decode INTEGER StationType
                    		if (dec.IsAligned) dec.Input.SkipPadding();
                    		this.Add(dec.Input.Read8BitInt());
                		}
                		catch (System.Exception __ex)
                		{
                    		Asn1Exception.AppendContext(__ex, string.Format("[{0}]", index1), "int", "#" + index1, "StationType", false);
                    		throw;
                		}
				}
				} while (!isLastFragment);
				}
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RestrictedTypes", null, "RestrictedTypes", false);
                throw;
            }
        }


        // ~~ Xer ~~
        
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // len1 is read once before the loop. Each element becomes a StationType element
                // holding its integer; an empty list produces only the outer tags, or nothing in
                // content-only mode.
                int len1 = this.Count;
                int index1 = 0;
                if (!encodeContentOnly) enc.StartTag("RestrictedTypes");
                while (index1 < len1)
                {
                    try
                    {
                        enc.StartTag("StationType");
                        enc.EncodeInteger(this[index1]);
                        enc.EndTag("StationType");;
                        // index1 advances only after the element is fully written, so a failure
                        // reports the index of the element that failed.
                        index1++;
                    }
                    catch (System.Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, string.Format("[{0}]", index1), "int", "#" + index1, "StationType", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("RestrictedTypes");;
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RestrictedTypes", null, "RestrictedTypes", false);
                throw;
            }
        }

        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("RestrictedTypes");
                try
                {
                    // Keeps reading StationType elements while HasMoreItems reports more,
                    // appending each one.
                    while (dec.HasMoreItems())
                    {
                        dec.StartTag("StationType");;
                        this.Add(dec.DecodeInt());
                        dec.EndTag("StationType");
                    }
                }
                catch (System.Exception ex)
                {
                    // Add runs only after DecodeInt succeeds, so Count equals the index of the
                    // element that failed. For example, a failure on the third element reports
                    // [2].
                    Asn1Exception.AppendContext(ex, string.Format("[{0}]", this.Count), "int", "#" + this.Count, "StationType", false);
                    throw;
                }
                if (!decodeContentOnly) dec.EndTag("RestrictedTypes");;
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception receives the list-level context; other exception types pass
                // through without it.
                Asn1Exception.AppendContext(ex, "", "RestrictedTypes", null, "RestrictedTypes", false);
                throw;
            }
        }

    }
}
