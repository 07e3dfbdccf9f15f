/*
 * Holds an ASN.1 SEQUENCE OF ItsForwardMessageConfig as a generic list, and adds value equality,
 * validation, element copying, value-notation printing, and PER and XER encoding and decoding.
 * Each operation walks the elements in index order and hands each one to the element type or to
 * the codec's EncodeType/DecodeType. Errors are rethrown after context is appended twice: first
 * the failing element's index, then the list type, so a failure names both. Both decoders append
 * to whatever the list already holds, so a fresh instance is needed to get only the decoded items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Internal = Lanviria.Asn1.Internal;

#region ItsForwardConfig
namespace ITS_Application.ITS_XFER
{
    #region <List>SequenceOf_1.cs
    /// <summary>
    /// The list is the value itself, with no wrapper field, so the list's Count and indexer carry
    /// the whole SEQUENCE OF content.
    /// </summary>
    [CollectionDataContractAttribute( Name = "ItsForwardConfig", Namespace = "ITS-XFER" )]
    [Serializable()]
    public class ItsForwardConfig : List<ItsForwardMessageConfig>
    {
        public ItsForwardConfig() : base() {}
        public ItsForwardConfig (System.Collections.Generic.IEnumerable<ItsForwardMessageConfig> collection) : base( collection ) {}
        public ItsForwardConfig (int capacity) : base( capacity ) {}

        #region Equals
        /// <summary>
        /// The exact-type check makes an instance of a subclass never equal to an ItsForwardConfig,
        /// which keeps Equals symmetric; after that check, comp cannot be null.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            ItsForwardConfig comp = right as ItsForwardConfig;
            
            return Internal.Comparer.CompareSeqOf<ItsForwardMessageConfig>(this, comp);
        }
        #endregion Equals
        #region GetHashCode
        /// <summary>
        /// XORs the runtime type's hash with the sequence hash, so lists that are equal by Equals,
        /// having the same type and equal elements, get the same value.
        /// </summary>
        public override int GetHashCode()
        {
            int retVal = this.GetType().GetHashCode();
            retVal ^= Internal.Comparer.HashSeqOf<ItsForwardMessageConfig>(this);
            return retVal;
        }
        #endregion
        
        #region ToString
        public override string ToString()
        {
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        #endregion
        #region Validate
        /// <summary>
        /// The inner catch tags the exception with the failing index, such as "[2]" for the third
        /// item, and the outer catch then adds the list type; validation stops at the first bad
        /// element.
        /// </summary>
        public void Validate()
        {
            try
            {
            for (int i = 0; i < this.Count; i++)
            {
                try
                {
                    this[i].Validate();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "ItsForwardMessageConfig", "#" + i, "ItsForwardMessageConfig");
                    throw;
                }
            }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsForwardConfig", null, "ItsForwardConfig");
                throw;
            }
        }
        #endregion
        #region Copy
        /// <summary>
        /// Each element goes through CopyUtil.CopyType before it is added, instead of the same
        /// element reference being added to the new list.
        /// </summary>
        public object Copy()
        {
            ItsForwardConfig newObj = new ItsForwardConfig();
            for (int i = 0; i < this.Count; i++)
            {
                newObj.Add(Internal.CopyUtil.CopyType(this[i]));
            }
            return newObj;
        }
        #endregion Copy
        
        #region PrintAsn1ValueNotation
        /// <summary>
        /// Separates items with commas and prints a null element as "&lt;&lt;&lt;NULL&gt;&gt;&gt;"
        /// instead of failing; on any exception the indent is reset so later output is not left
        /// nested.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    if (i != 0)
                    {
                        prt.Write(",");
                    }
                    if (this[i] == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(((BaseType)this[i]));
                    }
                }
                prt.EndConstructedValue();
            } catch(Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        #endregion
        #region Encoders
        #region EncodePer
        /// <summary>
        /// EncodeLength returns how many items the next fragment holds; the loop writes those
        /// items, advances itemIdx, and repeats until remainingItems reaches zero. For Count = 3,
        /// one pass writes length 3 and items 0 to 2. An empty list still makes one pass, so a zero
        /// length is written.
        /// </summary>
        public void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                int idx = 0;
                int itemIdx = 0;
                int numbits = 0;
                int remainingItems = this.Count;
                do
                {
                    numbits = enc.EncodeLength(remainingItems);
                    for (idx = itemIdx; idx < itemIdx + numbits; idx++)
                    {
                        try
                        {
                        enc.EncodeType((BaseType)this[idx]);
                        } catch (Exception e){
                            Asn1Exception.AppendContext(e, String.Format("[{0}]", idx), "ItsForwardMessageConfig", "#" + idx, "ItsForwardMessageConfig");
                            throw;
                        }
                    }
                    itemIdx += numbits;
                } while ((remainingItems -= numbits) > 0);
                // 16K fragment
                if (numbits >= (1 << 14) && remainingItems == 0)
                {
                    // When the last pass wrote a fragment of 16384 or more items and nothing
                    // remains, a zero byte is added as an empty closing fragment so the decoder's
                    // loop sees a final fragment.
                    enc.Output.Write8BitInt(0);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsForwardConfig", null, "ItsForwardConfig");
                throw;
            }
        }
        #endregion EncodePer
        #region EncodeXer
        /// <summary>
        /// When encodeContentOnly is true, the caller writes the outer ItsForwardConfig tag itself,
        /// and only the item elements are written here.
        /// </summary>
        public void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int numItems = this.Count;
                int itemIdx = 0;
                if (!encodeContentOnly)
                {
                    enc.StartTag( "ItsForwardConfig" );
                }
                while (itemIdx < numItems)
                {
                    try
                    {
                        enc.StartTag("ItsForwardMessageConfig");
                        // Passing true writes only the element's content, because the
                        // ItsForwardMessageConfig tag is already written just above.
                        enc.EncodeType((BaseType)this[ itemIdx ], true);
                        enc.EndTag("ItsForwardMessageConfig");
                        itemIdx++;
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, String.Format("[{0}]", itemIdx), "ItsForwardMessageConfig", "#" + itemIdx, "ItsForwardMessageConfig");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag( "ItsForwardConfig" );
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsForwardConfig", null, "ItsForwardConfig");
                throw;
            }
        }
        #endregion EncodeXer
        #endregion Encoders

        #region Decoders
        #region DecodePer
        /// <summary>
        /// Each decoded element is added to the existing list. The index in error context counts
        /// from zero within the current fragment.
        /// </summary>
        public void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                int idx = 0;
                int numbits = 0;
                bool isLastFragment = false;
                do
                {
                   // isLastFragment becomes true on the final fragment, which ends the loop. A
                   // zero-length final fragment adds no items.
                   numbits = dec.DecodeLength(out isLastFragment);
                   for (idx = 0;idx < numbits; idx++)
                   {
                       try
                       {
                        ItsForwardMessageConfig tmp = new ItsForwardMessageConfig();
                        dec.DecodeType(tmp);
                        this.Add(tmp);
                       } catch (Exception e) {
                            Asn1Exception.AppendContext(e, String.Format("[{0}]", idx), "ItsForwardMessageConfig", "#" + idx, "ItsForwardMessageConfig");
                            throw;
                       }
                   }
                } while (!isLastFragment);
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsForwardConfig", null, "ItsForwardConfig");
                throw;
            }
        }
        #endregion DecodePer
        
        #region DecodeXer
        /// <summary>
        /// Reads ItsForwardMessageConfig elements until HasMoreItems reports none left and appends
        /// each one after it decodes. An empty container gives no new items.
        /// </summary>
        public  void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
            if (!decodeContentOnly)
            {
                dec.StartTag("ItsForwardConfig");
            }
            try
            {
                while (dec.HasMoreItems())
                {
                    ItsForwardMessageConfig j = new ItsForwardMessageConfig();
                    dec.StartTag("ItsForwardMessageConfig");
                    dec.DecodeType(j, true);
                    this.Add(j);
                    dec.EndTag("ItsForwardMessageConfig");
                }
            }
            catch (Exception e)
            {
                    // this.Count serves as the index because items are only added after a
                    // successful DecodeType, so it points at the element being read.
                    Asn1Exception.AppendContext(e, String.Format("[{0}]", this.Count), "ItsForwardMessageConfig", "#" + this.Count, "ItsForwardMessageConfig");
                    throw;
            }
            if (!decodeContentOnly)
            {
                dec.EndTag("ItsForwardConfig");
            }
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsForwardConfig", null, "ItsForwardConfig");
                throw;
            }
        }
        #endregion DecodeXer
        #endregion Decoders
    }
    #endregion
}
#endregion ItsForwardConfig
