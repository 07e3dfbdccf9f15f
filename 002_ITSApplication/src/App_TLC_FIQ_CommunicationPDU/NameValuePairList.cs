/*
 * Holds an ordered list of NameValuePair records as an ASN.1 sequence and adds validation,
 * copying, value-notation printing, and PER and XER codecs on top of List<T>. Each list-level
 * method loops over the elements and hands each one to the element's own logic through runtime
 * helpers: EncodeType, DecodeType, PrintContent and CopyUtil.CopyType. When an element fails, an
 * index context such as [2] is appended, and the list's own context is added above it. PER writes
 * the element count in length-prefixed chunks, and the decoder keeps reading chunks until one
 * reports it is the last. Both decoders append to whatever the list already holds, so a fresh list
 * is needed for a clean result.
 */
namespace ITS_Application
{
	namespace App_TLC_FIQ_CommunicationPDU
	{
		using System;
		using System.Collections;
		using System.Collections.Generic;
		using Lanviria.Asn1;
		using Lanviria.Asn1.Internal;
		using System.Runtime.Serialization;
		using Newtonsoft.Json;

		/// <summary>
		/// Represents the ASN.1 type "NameValuePairList" complex type. 
		/// </summary>
		[CollectionDataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "NameValuePairList")]
		[Serializable()]
		public class NameValuePairList: List<NameValuePair>
		{
			#region Constructors
			public NameValuePairList()
			{
			}
			
			

			/// <summary>
			/// The items in the collection are added by reference and are not copied; use Copy for
			/// independent elements.
			/// </summary>
			public NameValuePairList(IEnumerable<NameValuePair> collection):base(collection)
			{
			
			}
			
			public NameValuePairList(int capacity):base(capacity)
			{
			
			}
			#endregion

			#region Properties
			#endregion

			#region Methods

		    /// <summary>
		    /// Requires the exact same runtime type, then hands the element-by-element comparison
		    /// to Comparer.CompareSeqOf.
		    /// </summary>
		    public override bool Equals(Object right)
		    {
		        if(right == null)
		            return false;

		        if(ReferenceEquals(this, right))
		            return true;

		        if(this.GetType() != right.GetType())
		            return false;

		        NameValuePairList rightVal = right as NameValuePairList;
		        return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightVal);
		    }
		    
		    public override int GetHashCode()
		    {
		        return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
		    }			
			
			public override string
			ToString()
			{
				// Produces the ASN.1 value-notation text through this list's
				// PrintAsn1ValueNotation.
				return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
			}
			
		    /// <summary>
		    /// Validates elements in index order and stops at the first failure. The exception
		    /// carries [i] and #i for the element, with the list context added above.
		    /// </summary>
		    public void 
		    Validate()
		    {
		        try
		        {
                    for (int i = 0; i < this.Count; i++)
                    {
                        try
                        {
                            this[i].Validate();
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "NameValuePair", "#" + i, "NameValuePair", false);
                            throw;
                        }
                    }
                }
		        catch(Exception e)
		        {
		            Asn1Exception.AppendContext(e, "", "NameValuePairList", null, "NameValuePairList", false);
		            throw; 
		        }
		    }
		    
		    /// <summary>
		    /// Builds a new list in which each element has passed through CopyUtil.CopyType, so the
		    /// new list does not share its backing store with this one.
		    /// </summary>
		    public object 
		    Copy()
		    {
		        NameValuePairList newCollection = new NameValuePairList();
		        for(int i=0; i < this.Count; i++)
                {
		            newCollection.Add(CopyUtil.CopyType(this[i]));
                }
		        return newCollection;
		    }		
			
			/// <summary>
			/// Prints the elements separated by commas inside one constructed value. A null element
			/// prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of failing.
			/// </summary>
			public void 
			PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
		        try
		        {
                    prt.BeginConstructedValue();
                    for (int i = 0; i < this.Count; i++)
			        {
				        if(i != 0)
					        prt.Write(",");
				        if(this[i] == null)
				        {
					        prt.Write("<<<NULL>>>");
				        }
				        else
				        {
					        prt.PrintContent(this[i]);
				        }
			        }
                    prt.EndConstructedValue();
		        }
		        catch(Exception)
		        {
                    // Resets the helper's indentation before rethrowing, so the helper is not left
                    // inside this list.
                    prt.ResetIndent();
		            throw;
		        }
			}

			/// <summary>
			/// EncodeLength writes a length for the remaining count and returns how many elements
			/// that length covers. The loop encodes those elements, subtracts the chunk and repeats
			/// until none remain. If the final chunk covered 16384 or more elements, a zero octet
			/// is written as an empty final length. For example, with 16384 elements and a returned
			/// chunk of 16384, total reaches 0 and the zero octet follows.
			/// </summary>
			public void 
			EncodePer(PerEncoder enc)
			{
			    try
			    {
			        int valueCount = 0;
			        int index = 0;
			        int chunk = 0;
			        int total = this.Count;
                    do
				    {
					    chunk = enc.EncodeLength(total);
                        for (valueCount = index; valueCount < index + chunk; ++valueCount)
			            {
			                try
			                {
			                    enc.EncodeType(this[valueCount]);
			                }
			                catch(Exception e)
			                {
			                    Asn1Exception.AppendContext(e, String.Format("[{0}]", valueCount), "NameValuePair", "#" + valueCount, "NameValuePair", false);
			                    throw; 
			                }
                        }
				        index += chunk;
				        int temp = total - chunk;
				        total = temp;					
				    } while(total > 0);
				    if (chunk >= 16384 && total == 0 )
					    enc.Output.Write8BitInt(0);
			    }
			    catch(Exception e)
			    {
			        Asn1Exception.AppendContext(e, "", "NameValuePairList", null, "NameValuePairList", false);
			        throw;
			    }
			}
			
			/// <summary>
			/// Each DecodeLength call returns the element count of one chunk and sets isLast.
			/// Elements are decoded and appended until a chunk reports itself as last. The index in
			/// the error context restarts at 0 for each chunk.
			/// </summary>
			public void 
			DecodePer(PerDecoder dec)
			{
			    try
			    {
			        int index = 0;
			        int total = 0;
			        bool isLast = false;

                    do
				    {
					    total = dec.DecodeLength(out isLast);
					    for (index = 0; index < total; ++index)
			            {
			                try
			                {
			                    NameValuePair value = new NameValuePair();
			                    dec.DecodeType(value);
			                    this.Add(value);
			                }
			                catch(Exception e)
			                {
			                    Asn1Exception.AppendContext(e, String.Format("[{0}]", index), "NameValuePair", "#" + index, "NameValuePair", false);
			                    throw; 
			                }
					    }
				    } while (!isLast);			
			    }
			    catch(Exception e)
			    {
			        Asn1Exception.AppendContext(e, "", "NameValuePairList", null, "NameValuePairList", false);
			        throw;
			    }
			}
			
            /// <summary>
            /// Wraps each element in its own NameValuePair tag and encodes only its content, so
            /// elements never write a second root tag. The list tag is omitted when
            /// encodeContentOnly is true.
            /// </summary>
            public void 
            EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                    int valueCount = this.Count;
                    int index = 0;

                    if(!encodeContentOnly)
                        enc.StartTag("NameValuePairList");

                    while(index < valueCount)
                    {
                        try
                        {
                            enc.StartTag("NameValuePair");
                            enc.EncodeType(this[index], true);
                            enc.EndTag("NameValuePair");
                            index++;
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, String.Format("[{0}]", index), "NameValuePair", "#" + index, "NameValuePair", false);
                            throw; 
                        }
                    }
                    if(!encodeContentOnly)
                        enc.EndTag("NameValuePairList");
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "NameValuePairList", null, "NameValuePairList", false);
                    throw;
                }
            }
            
            /// <summary>
            /// Reads NameValuePair elements while the decoder reports more items, appending each to
            /// the list. If a decode fails, Count gives the position of the failing element,
            /// because that element has not been added yet.
            /// </summary>
            public void 
            DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                    if(!decodeContentOnly)
                    {
                        dec.StartTag("NameValuePairList");
                    }
                    
                    try
                    {
                        while(dec.HasMoreItems())
                        {
                            NameValuePair item = new NameValuePair();
                            dec.StartTag("NameValuePair");
                            dec.DecodeType(item, true);
                            this.Add(item);
                            dec.EndTag("NameValuePair");
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, String.Format("[{0}]", Count), "NameValuePair", "#" + Count, "NameValuePair", false);
                        throw; 
                    }
                    if(!decodeContentOnly)
                    {
                        dec.EndTag("NameValuePairList");
                    }
                }
                catch(Asn1Exception e)
                {
                    // Only Asn1Exception gets the list context here, while the inner catch around
                    // the loop handles any exception.
                    Asn1Exception.AppendContext(e, "", "NameValuePairList", null, "NameValuePairList", false);
                    throw;
                }
            }				

			#endregion
		}
	}
}
