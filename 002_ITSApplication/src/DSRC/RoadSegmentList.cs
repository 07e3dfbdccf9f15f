/*
 * Holds a sequence of RoadSegment items that must number from 1 to 32, and converts it to and from
 * PER and XER encodings, value notation text, copies and structural equality. Each codec method
 * walks the items in order and passes each one to the encoder's or decoder's EncodeType or
 * DecodeType, so the work for a single item stays in RoadSegment. When something fails, the
 * exception is rethrown after Asn1Exception.AppendContext adds the item index and then the list
 * name, which builds a path from the failing item outward. Decoding appends to whatever the list
 * already holds rather than clearing it first.
 */
using Lanviria.Asn1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
	#region RoadSegmentList

	/// <summary>
	/// Declared as a collection data contract, so data contract serialization treats it as a plain
	/// list of RoadSegment in the DSRC namespace.
	/// </summary>
	[CollectionDataContract(Name="RoadSegmentList",Namespace="DSRC"),Serializable()]
	public class RoadSegmentList : 
		List<ITS_Application.DSRC.RoadSegment>
	{
		public RoadSegmentList() : base() 
		{ 
		}

		public RoadSegmentList(IEnumerable<ITS_Application.DSRC.RoadSegment> collection) : base( collection )
		{
		}

		public RoadSegmentList(int capacity) : base(capacity)
		{
		}
			

		/// <summary>
		/// Equality requires exactly the same runtime type, so an instance of a subclass never
		/// equals a RoadSegmentList; only then are the items compared with CompareSeqOf.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;
			RoadSegmentList asn1 = right as RoadSegmentList;
		
			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.DSRC.RoadSegment>(this, asn1);
		}
		public override int GetHashCode()
		{
			// Starts from the hash of the type and XORs in the hash of the sequence, so it depends
			// on the same two things that Equals checks.
			int hash = this.GetType().GetHashCode();
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.DSRC.RoadSegment>(this);
			return hash;
		}
		
		public override System.String ToString() 
		{ 
			// Hands PrintAsn1ValueNotation to the library formatter as a callback, so ToString and
			// value notation output come from one implementation.
			return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(this.PrintAsn1ValueNotation)); 
		} 

        public void Validate()
        {
            try
            {
                // Items are validated before the size is checked, so a list that is too long and
                // also holds a bad item reports the item first.
                for (int i = 0; i < this.Count; i++)
                {
                    try
                    {
                        (this[i] as BaseType).Validate();
                    }
                    catch (Exception ex)
                    {
                        // Adds the item index, for example "[2]" and "#2" for the third item,
                        // before the outer catch adds the list name.
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", (object)i), "RoadSegment", "#" + i.ToString(), "RoadSegment", false);
                        throw;
                    }
                }
                // The limits are inclusive: a list of 0 items fails here, a list of 33 fails on
                // the next check, and 1 or 32 items pass.
                if (this.Count < 1)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (this.Count > 32)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentList", null, "RoadSegmentList", false);
                throw;
            }
        }

        public object Copy()
        {
            // Builds a new list and adds the result of CopyType for each item, keeping the
            // original order.
            RoadSegmentList rhs = new RoadSegmentList();
            for (int i = 0; i < this.Count; i++)
            {
                ((IList)rhs).Add(CopyUtil.CopyType<ITS_Application.DSRC.RoadSegment>(this[i]));
            }
            return rhs;
        }


        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    // A comma comes before every item except the first, and a null item prints a
                    // marker instead of failing.
                    if(i != 0)
                        prt.Write(",");
                    if (this[i] != null) prt.PrintContent(this[i]);
                    else  prt.Write("<<<NULL>>>");
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the indent on failure so that indentation from BeginConstructedValue does
                // not carry into later output.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int i = 0;
                // The size is checked before anything is written, so a count of 0 or 33 throws
                // with the length in the message and this list adds nothing to the output.
                if (this.Count < 1 || this.Count > 32)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                // The count is written as a length constrained to 1..32, and each item's own
                // encoding follows in order.
                enc.EncodeConstrainedLength(this.Count, 1, 32);
                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i] as BaseType);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", (object)i), "RoadSegment", "#" + i.ToString(), "RoadSegment", false);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentList", null, "RoadSegmentList", false);
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int i = 0;
                Int32 count = 0;
                bool isLastFragment = false;
                do
                {
                    // Each pass reads a length within 1..32 and then that many items, and the loop
                    // repeats until the decoder reports the last fragment.
                    count = dec.DecodeConstrainedLength(1, 32, out isLastFragment);
                    for (i = 0; i < count; i++)
                    {
                        try
                        {
                            ITS_Application.DSRC.RoadSegment item = new ITS_Application.DSRC.RoadSegment();
                            dec.DecodeType(item);
                            this.Add(item);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, String.Format("[{0}]", (object)i), "RoadSegment", "#" + i.ToString(), "RoadSegment", false);
                            throw;
                        }
                    }
                }
                while (!isLastFragment);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentList", null, "RoadSegmentList", false);
                throw;
            }
        }

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                var n = Count;
                int i = 0;
                if (!encodeContentOnly)
                    enc.StartTag("RoadSegmentList");

                // i is advanced inside the try, so the catch reports the index of the item that
                // failed.
                while (i < n)
                {
                    try
                    {
                        enc.StartTag("RoadSegment");
                        // Passing true asks for the item's content only, because this method
                        // writes the RoadSegment tag around it.
                        enc.EncodeType(this[i] as BaseType, true);
                        enc.EndTag("RoadSegment");
                        ++i;
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, String.Format("[{0}]", (object)i), "RoadSegment", "#" + i.ToString(), "RoadSegment", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("RoadSegmentList");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentList", null, "RoadSegmentList", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("RoadSegmentList");
                try
                {
                    while (dec.HasMoreItems())
                    {
                        ITS_Application.DSRC.RoadSegment field = new ITS_Application.DSRC.RoadSegment();
                        dec.StartTag("RoadSegment");
                        dec.DecodeType(field, true);
                        this.Add(field);
                        dec.EndTag("RoadSegment");
                    }
                }
                catch (Exception ex)
                {
                    // Count is the number of items appended so far, and it is used here as the
                    // index in the context.
                    Asn1Exception.AppendContext(ex, String.Format("[{0}]", (object)this.Count), "RoadSegment", "#" + this.Count.ToString(), "RoadSegment", false);
                    throw;
                }
                if (!decodeContentOnly)
                    dec.EndTag("RoadSegmentList");
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentList", null, "RoadSegmentList", false);
                throw;
            }
        }
    }

	#endregion
}
