/*
 * Represents a list of 1 to 23 EventPoint entries, inheriting all list operations from
 * List<EventPoint>, and adds equality, validation, copying, printing and PER/XER coding. The size
 * limit is not enforced on Add; Validate and EncodePer check it. Each element is validated or
 * coded through its own methods, and errors are tagged first with the element index and then with
 * the list type. Both decoders append to the current contents without clearing them, so decoding
 * into a non-empty list keeps the earlier entries in front.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
		/// <summary>
	/// 
	/// <code>
	///   EventHistory ::= SEQUENCE (SIZE(1..23)) OF EventPoint
	/// </code>
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract(Namespace="ITS-Container", Name="EventHistory")]
	public class EventHistory : 
		System.Collections.Generic.List<EventPoint>
	{
		#region constructors

		public EventHistory()
		{
		}
		
		public EventHistory(System.Collections.Generic.IEnumerable<EventPoint> collection) : base(collection)
		{
		}

		public EventHistory(int capacity) : base(capacity)
		{
		}

		#endregion

		/// <summary>
		/// Compares element by element through Comparer.CompareSeqOf after an exact runtime-type
		/// match, replacing List's reference equality.
		/// </summary>
		public override bool Equals(object right)
		{
			if (ReferenceEquals(null, right)) return false;
			if (ReferenceEquals(this, right)) return true;
			if (GetType() != right.GetType()) return false;
			EventHistory rightValue = right as EventHistory;
			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightValue);
		}

		public override int GetHashCode()
		{
			return GetType().GetHashCode()
				^ (int) Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
		}

		public override string ToString()
		{
			return BaseType.ToString(PrintAsn1ValueNotation);
		}

		/// <summary>
		/// Elements are checked first, then the size. An empty list passes the loop and fails Count
		/// &lt; 1, and a 24-entry list is rejected only after all 24 elements validate. A null
		/// entry fails at this[i].Validate() and is reported with its index.
		/// </summary>
		public void Validate()
		{
			try
			{
				for (int i = 0; i < Count; i++)
				{
					try
					{
						this[i].Validate();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "EventPoint", "#"+i.ToString(), "EventPoint", false);
						throw;
					}
				}
				if (Count <  1)
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				if (Count >  23) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "EventHistory", null, "EventHistory", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new list with the same count and order, passing each element through
		/// CopyUtil.CopyType.
		/// </summary>
		public object Copy()
		{
			EventHistory result = new EventHistory ();
			for ( int i = 0; i < Count; i++ )
				result.Add ( Lanviria.Asn1.Internal.CopyUtil.CopyType(this[i]) );
			return result;
		}


		public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				for (int i = 0; i < Count; i++)
				{
					if(i != 0) prt.Write(",");
					// Null entries print as a marker instead of throwing, so a partly filled list
					// can still be shown.
					if(this[i] == null)
						prt.Write("<<<NULL>>>");
					else
						prt.PrintContent(this[i]);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				int i = 0;
            
				// The check runs before any output, so an out-of-range list writes nothing; 0 or
				// 24 entries throw here.
				if (Count < 1 || Count > 23)
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = "+Count.ToString()); 
				// The length goes first, then the elements in list order; a list of 3 writes
				// length 3 followed by three EventPoint encodings.
				enc.EncodeConstrainedLength(Count, 1, 23);
            
				for (i = 0; i < Count; i++)
				{
					try
					{
					    enc.EncodeType(this[i]);
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "EventPoint", "#"+i.ToString(), "EventPoint", false);
						throw;
					}
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "EventHistory", null, "EventHistory", false);
				throw;
			}
		}

		public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				int i = 0;
				int partLen = 0;
				bool isLastFragment;
				do
				{
					// Repeats until the decoder reports the last fragment. Each pass reads a
					// length, then reads that many EventPoint values and appends them with Add.
					partLen = dec.DecodeConstrainedLength(1, 23, out isLastFragment);
            	
					for (i = 0; i < partLen; i++)
					{
						try
						{
							EventPoint tmpVal = new EventPoint();
							dec.DecodeType(tmpVal);
							Add(tmpVal);
						}
						catch (Exception e)
						{
							// i counts within the current fragment, so it matches the element's
							// list position only in the first fragment.
							Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "EventPoint", "#"+i.ToString(), "EventPoint", false);
							throw;
						}
					}
				}
				while (!isLastFragment);
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "EventHistory", null, "EventHistory", false);
				throw;
			}
		}

		public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) 
		{
			try
			{
				int count = Count;	// avoid evaluation of Count on each iteration
				int i = 0;
				if(!encodeContentOnly) enc.StartTag("EventHistory");
				while (i < count)
				{
					try
					{
						enc.StartTag("EventPoint");
						enc.EncodeType(this[i], true);
						enc.EndTag("EventPoint");
						// i advances only after EndTag succeeds, so a failure reports the index of
						// the element being written.
						i++;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "EventPoint", "#"+i.ToString(), "EventPoint", false);
						throw;
					}
				}
				if(!encodeContentOnly) enc.EndTag("EventHistory");
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "EventHistory", null, "EventHistory", false);
				throw;
			}
		}

		public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
			try
			{
				if(!decodeContentOnly) dec.StartTag("EventHistory");
				try
				{
					// No count is read in XER; elements are taken while the decoder reports more
					// items, and the size limit is left to Validate.
					while(dec.HasMoreItems())
					{
						EventPoint tmpVal = new EventPoint();
						dec.StartTag("EventPoint");
						dec.DecodeType(tmpVal, true);
						this.Add( tmpVal);
						dec.EndTag("EventPoint");
					}
				}
				catch (Exception e)
				{
					// Count is the number of elements already added. If DecodeType fails, this
					// equals the failing element's index, but a failure at EndTag comes after Add
					// and reports one more.
					Asn1Exception.AppendContext(e, String.Format("[{0}]", Count), "EventPoint", "#"+Count.ToString(), "EventPoint", false);
					throw;
				}
				if(!decodeContentOnly) dec.EndTag("EventHistory");
			} 
			catch (Lanviria.Asn1.Asn1Exception e)
			{
				// Only Asn1Exception gets the list-level context here; other exception types pass
				// through without it.
				Asn1Exception.AppendContext(e, "", "EventHistory", null, "EventHistory", false);
				throw;
			}
 		}
	}
} 
