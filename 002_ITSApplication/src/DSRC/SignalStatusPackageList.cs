/*
 * A list of SignalStatusPackage items with ASN.1 behaviour: value equality and hashing, deep copy,
 * a size check of 1 to 32 items, value-notation printing, and PER and XER encoding and decoding.
 * Each operation walks the items in index order and hands per-item work to the element type or to
 * the encoder, decoder or printer helpers. On failure, a method first adds context naming the
 * element index, then context naming the list, and rethrows. The decode methods append to the
 * current list and never clear it first.
 */
namespace ITS_Application.DSRC
{
  using System;
  using System.Collections.Generic; 
  
  using Lanviria.Asn1;
  using Lanviria.Asn1.Internal;




  /// <summary>
  /// The data-contract attributes give the collection the name SignalStatusPackageList in the DSRC
  /// namespace for data-contract serialization.
  /// </summary>
  [System.Serializable]
  [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="DSRC", Name="SignalStatusPackageList")]
  public class SignalStatusPackageList :List<SignalStatusPackage>

  {
    public SignalStatusPackageList() : base() {}
    public SignalStatusPackageList(IEnumerable<SignalStatusPackage> collection) : base(collection) {}
    public SignalStatusPackageList(int capacity) : base(capacity) {}

              /// <exclude/>
    public override bool Equals(object right)
                {
                  if (right == null)
                  {
                    return false;
                  }

                  if (ReferenceEquals(this, right))
                  {
                    return true;
                  }

                    // Because exact runtime types must match, a derived-type list never equals a
                    // plain SignalStatusPackageList that holds the same items.
                    if (GetType() != right.GetType())
                    {
                        return false;
                    }

                    SignalStatusPackageList rightListObj = right as SignalStatusPackageList;
                    // The cast cannot yield null here because the types matched above, so the
                    // comparison works element by element through Comparer.CompareSeqOf.
                    return Comparer.CompareSeqOf<SignalStatusPackage>(this, rightListObj);
                }

              /// <exclude/>
    public override int GetHashCode()
                {
                    // The type hash is combined by XOR with the element-sequence hash, so lists
                    // that Equals treats as equal produce the same hash.
                    return GetType().GetHashCode() ^ Comparer.HashSeqOf<SignalStatusPackage>(this);
                }

              /// <exclude/>
    public override string ToString()
                {                    
                    // BaseType.ToString receives PrintAsn1ValueNotation as a callback, so the text
                    // has the same format as value-notation printing.
                    return BaseType.ToString(PrintAsn1ValueNotation);
                }

              /// <exclude/>
    public void Validate()
                {                    
                try
                {
	              // Elements are validated before the count is checked, so a bad element is
	              // reported first; an empty list skips the loop and fails only at the size check.
	              for (int _xcp = 0; _xcp < this.Count; _xcp++)
	              {

	                try
	                {
	                  this[_xcp].Validate();
	                }
	                catch (Exception _xre)
	                {
	                  // The element context ("[2]", "#2" for the third item) is added here, and
	                  // the outer catch then adds the list name, so the error path is built from
	                  // the inside out.
	                  Asn1Exception.AppendContext(_xre, "[" + _xcp + "]", "SignalStatusPackage", "#" + _xcp, "SignalStatusPackage", false);
	                  throw;
	                }
                  }
                  // The allowed size is 1 to 32 items inclusive: 0 items fails here and 33 fails
                  // below.
                  if ((this.Count < 1))
                  {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                  }

                  if ((this.Count > 32))
                  {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                  }


                }
  	            catch (Exception _xre)
  	            {
  	              Asn1Exception.AppendContext(_xre, "", "SignalStatusPackageList", null, "SignalStatusPackageList", false);
  	              throw;
  	            }
                }

              /// <exclude/>
    public Object Copy()
                {
                  // The copy is deep, with each item copied through CopyUtil.CopyType. No size
                  // check is made, so an empty or oversized list copies as it is.
                  SignalStatusPackageList _copy = new SignalStatusPackageList();

                  for (int _i= 0; _i < this.Count; _i++)
                  {
                    _copy.Add(CopyUtil.CopyType<SignalStatusPackage>(this[_i]));
                  }
                  return _copy;
            }

              /// <exclude/>
    public void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
						  try
						  {
              prt.BeginConstructedValue();
              for (int _xcp = 0; _xcp < this.Count; _xcp++)
              {
                // A comma goes before every item except the first, so three items print as item,
                // item, item.
                if (_xcp != 0)
                {
                  prt.Write(",");
                }

                  if (this[_xcp]==null)
                  {
                    // A null item prints a placeholder instead of throwing, so a partly built list
                    // can still be shown.
                    prt.Write("<<<NULL>>>");
                  }
                  else
                  {
                  prt.PrintContent(this[_xcp]);
                  }
                }
              prt.EndConstructedValue();
              }
              catch(Exception)
               {
                 // The indent is reset before rethrowing so a failed print does not leave later
                 // output nested.
                 prt.ResetIndent();
                 throw;
               }
             }

              /// <exclude/>
    public void EncodePer(PerEncoder enc) 
        {
					  try
					  {
                int _tempLoopVar_;
                // The size is checked before anything is written, so an out-of-range list leaves
                // no partial length in the encoder.
                if ((this.Count < 1) || (this.Count > 32))
                { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = "+ this.Count); }

                // The count is written as a constrained length in the range 1 to 32. For three
                // items this writes the count 3, then the three encoded items follow in order.
                enc.EncodeConstrainedLength(this.Count, 1, 32);
                _tempLoopVar_ = 0;
                while (_tempLoopVar_ < this.Count)
                {
                	try
                    {
                        enc.EncodeType(this[_tempLoopVar_]);
                    }
                    catch (Exception _xre)
                    {
                        Asn1Exception.AppendContext(_xre, "[" + _tempLoopVar_ + "]", "SignalStatusPackage", "#" + _tempLoopVar_, "SignalStatusPackage", false);
                        throw;
                    }
                    _tempLoopVar_++;
                }
              }
  	              catch (Exception _xre)
  	              {
  	                Asn1Exception.AppendContext(_xre, "", "SignalStatusPackageList", null, "SignalStatusPackageList", false);
  	                throw; 
  	              }
              }

              /// <exclude/>
    public void DecodePer(PerDecoder dec)
            {
                  try
                  {
                      int _tempLoopVar_;
                      int _fragSize_;
                      bool _finalFrag_;
                        do 
                        {
                          // Each pass reads one length fragment in the range 1 to 32 plus a
                          // final-fragment flag, decodes that many items, and the loop stops after
                          // the final fragment. The index in error context restarts at zero for
                          // each fragment.
                          _fragSize_ = dec.DecodeConstrainedLength(1, 32, out _finalFrag_);
                            _tempLoopVar_ = 0;
                          while (_tempLoopVar_ < _fragSize_)
                          {
                          	try
                            {
                                SignalStatusPackage _iv = new SignalStatusPackage();
                                dec.DecodeType(_iv);
                                // Decoded items are appended after any items already in the list,
                                // and the total is not checked against 32 here.
                                this.Add(_iv);
                            }
                            catch (Exception _xre)
                            {
                                Asn1Exception.AppendContext(_xre, "[" + _tempLoopVar_ + "]", "SignalStatusPackage", "#" + _tempLoopVar_, "SignalStatusPackage", false);
                                throw;
                            }
                            _tempLoopVar_++;
                          }
                        }while (!_finalFrag_); 

                }
  	        catch (Exception _xre)
  	        {
  	          Asn1Exception.AppendContext(_xre, "", "SignalStatusPackageList", null, "SignalStatusPackageList", false);
  	          throw; 
  	        }
                }

              /// <exclude/>
    public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
                {
						        try
						        {
                            // The count is captured once before the loop that writes the items.
                            int _tempLoopVar_ = (int)Count;
                            int _count_=0; 

                            // When encodeContentOnly is true the enclosing list tag is skipped, so
                            // the caller must write it.
                            if (!encodeContentOnly)
                            {
                              enc.StartTag("SignalStatusPackageList");
                            }

                            while (_count_ < _tempLoopVar_)
                            {
                              try
                              {
                              	  // Each item gets its own SignalStatusPackage element, and its
                              	  // content is encoded with the content-only flag set so it writes
                              	  // no outer tag of its own.
                              	  enc.StartTag("SignalStatusPackage");
                                  enc.EncodeType(this[_count_], true);
                                  enc.EndTag("SignalStatusPackage");

                              }
                                catch (Exception _xre)
                                {
                                  Asn1Exception.AppendContext(_xre, "[" + _count_ + "]", "SignalStatusPackage", "#" + _count_, "SignalStatusPackage", false);
                                throw;
                                }
                                _count_++;
                                }
                            if (!encodeContentOnly)
                            {
                              enc.EndTag("SignalStatusPackageList");
                            }
  	                }
  	              catch (Exception _xre)
  	              {
  	              Asn1Exception.AppendContext(_xre, "", "SignalStatusPackageList", null, "SignalStatusPackageList", false);
  	                throw; 
  	              }
                } 

              /// <exclude/>
    public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
                  {
						      try
						      {
                        if (!decodeContentOnly)
                        {
                             dec.StartTag("SignalStatusPackageList");
                        }
                              // Items are read until the decoder reports no more, with no size
                              // check. An empty list element therefore decodes to no added items.
                              while (dec.HasMoreItems())
                              {
                                try
                                {
                                    SignalStatusPackage _iv= new SignalStatusPackage();
                                	dec.StartTag("SignalStatusPackage");
                                  dec.DecodeType(_iv, true);
                                  Add(_iv); 
                                	dec.EndTag("SignalStatusPackage");
                                }
                                catch (Exception _xre)
                                {
                                // The index comes from Count, so it includes any items present
                                // before decoding. If the closing tag fails, it also includes the
                                // item just added.
                                Asn1Exception.AppendContext(_xre, "[" + Count + "]", "SignalStatusPackage", "#" + Count, "SignalStatusPackage", false);
                                  throw;
                                }
                            }  
                        if (!decodeContentOnly)
                        {
                      dec.EndTag("SignalStatusPackageList");
                        }
					  }   
  	                    catch (Asn1Exception _xre)
  	                    {
  	                        Asn1Exception.AppendContext(_xre, "", "SignalStatusPackageList", null, "SignalStatusPackageList", false);
  	                        throw; 
  	                    }
                } 
  }
}
