/*
 * Keeps a list of PathHistory items, meant to hold 1 to 7 of them, and converts it to and from
 * value notation, PER and XER by delegating each element to PathHistory's own methods. Being a
 * List<PathHistory>, it can hold any count and null entries until Validate or EncodePer checks the
 * size; Validate also checks every element. PER writes the count as a constrained length followed
 * by each element in order, and the decoder reads lengths and appends elements until the last
 * fragment. XER wraps each element in a PathHistory tag and reads elements for as long as any
 * remain.
 */
namespace ITS_Application.ITS_Container
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    /// <summary>
    /// Traces ::= SEQUENCE (SIZE (1..7)) OF PathHistory
    /// </summary>
    [Serializable, CollectionDataContract(Namespace="ITS-Container", Name="Traces")]

    public  class Traces: List<PathHistory>
    {
        public Traces()
                : base()
        {
        }
        /// <summary>
        /// Takes the items of collection as they are; the 1..7 size limit is not checked until
        /// Validate or EncodePer.
        /// </summary>
        public Traces(System.Collections.Generic.IEnumerable<PathHistory> collection)
                : base(collection)
        {
        }
        public Traces(int capacity)
                : base(capacity)
        {
        }
        #region <> Methods <>

        public  override bool Equals(object right)
        {
            Traces v = right as Traces;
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
            // Uses the library's element-by-element sequence comparison, since List<T> on its own
            // only compares references.
            return Asn1.Internal.Comparer.CompareSeqOf(this, v);
        }
        public  override int GetHashCode()
        {
            // Combines the type hash with the library's hash over the elements, keeping it in line
            // with the element-wise Equals.
            return unchecked(this.GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf(this));
        } // GetHashCode

        public  override string ToString()
        {
            // Traces does not derive from BaseType, so it passes its own printer to BaseType's
            // static ToString helper.
            return  BaseType.ToString(PrintAsn1ValueNotation);
        }   // ToString

        public void Validate()
        {
            try
            {
                // Elements are validated before the size check, so an oversized list with a bad
                // element reports the element error first; an empty list skips the loop and fails
                // the size check.
                for (int __i = 0; __i < Count; __i++)
                {
                    try
                    {
                        this[__i].Validate();
                    }
                    catch (System.Exception ex_)
                    {
                        // Adds "[i]" and "#i" so the message points at the failing element.
                        Asn1Exception.AppendContext(ex_, "[" + __i + "]", "PathHistory", "#" + __i, "PathHistory", false);
                        throw;
                    };
                }
                if (this.Count < 1)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint, null);
                }
                if (this.Count > 7)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint, null);
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Traces", null, "Traces", false);
                throw;
            }
        } // Validate

        public object Copy()
        {
            Traces v = new Traces();
            for (int __i = 0; __i < this.Count; __i++)
            {
                // Deep copy: each element is copied through its own Copy, and null entries stay
                // null.
                v.Add(this[__i] == null ? null : (PathHistory)this[__i].Copy());
            };
            return v;
        }    // Copy

        public  void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int __i = 0; __i < Count; __i++)
                {
                    if (__i != 0)
                    {
                        prt.Write(",");
                    }
                    if (this[__i] == null)
                    {
                        // A null entry prints as a marker instead of failing, so a partly filled
                        // list can still be displayed.
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        this[__i].PrintAsn1ValueNotation(prt);
                    };
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            };
        } // PrintAsn1ValueNotation

        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int _len_ = 0;
                // The size is checked here as well as in Validate because the length is encoded
                // relative to the bounds 1..7.
                if (Count < 1 ||
                    Count > 7)
                {
                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                }
                enc.EncodeConstrainedLength(this.Count, 1, 7);
                for (_len_ = 0; _len_ < Count; _len_++)
                {
                    try
                    {
                        // Elements follow the length with no separators; each PathHistory writes
                        // its own bits.
                        this[_len_].EncodePer(enc);
                    }
                    catch (System.Exception ex_)
                    {
                        Asn1Exception.AppendContext(ex_, "[" + _len_ + "]", "PathHistory", "#" + _len_, "PathHistory", false);
                        throw;
                    };
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Traces", null, "Traces", false);
                throw;
            }
        } // EncodePer
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int _len_ = 0;
                System.Int64 _llen_ = 0;
                System.Boolean isLastFragment;
                // Repeats until the decoder reports the last fragment; each pass reads a length in
                // 1..7 and then decodes that many elements.
                do
                {
                    _llen_ = dec.DecodeConstrainedLength(1, 7, out isLastFragment);
                    for (_len_ = 0; _len_ < _llen_; _len_++)
                    {
                        try
                        {
                            PathHistory _val_ = new PathHistory();
                            _val_.DecodePer(dec);
                            // Elements are appended, so decoding into a list that already holds
                            // items keeps those items in front of the decoded ones.
                            Add(_val_);
                        }
                        catch (System.Exception ex_)
                        {
                            Asn1Exception.AppendContext(ex_, "[" + _len_ + "]", "PathHistory", "#" + _len_, "PathHistory", false);
                            throw;
                        };
                    }
                }
                while (! isLastFragment);
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Traces", null, "Traces", false);
                throw;
            }
        } // DecodePer
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int _size_ = Count;
                int _i_ = 0;
                if (! encodeContentOnly)
                {
                    enc.StartTag("Traces");
                }
                // Each element gets a PathHistory tag here and is encoded content-only, so
                // PathHistory does not add its own outer element.
                for (; _i_ < _size_; _i_++)
                {
                    try
                    {
                        enc.StartTag("PathHistory");
                        this[_i_].EncodeXer(enc, true);
                        enc.EndTag("PathHistory");
                    }
                    catch (System.Exception ex_)
                    {
                        Asn1Exception.AppendContext(ex_, "[" + _i_ + "]", "PathHistory", "#" + _i_, "PathHistory", false);
                        throw;
                    };
                }
                if (! encodeContentOnly)
                {
                    enc.EndTag("Traces");
                }
            }
            catch (System.Exception ex_)
            {
                Asn1Exception.AppendContext(ex_, "", "Traces", null, "Traces", false);
                throw;
            }
        } // EncodeXer
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (! decodeContentOnly)
                {
                    dec.StartTag("Traces");
                }
                try
                {
                    // Reads elements until none remain; no count check is made, so an empty or
                    // over-long XER list is caught only by Validate.
                    for (; dec.HasMoreItems(); )
                    {
                        PathHistory _val_ = new PathHistory();
                        dec.StartTag("PathHistory");
                        _val_.DecodeXer(dec, true);
                        Add(_val_);
                        dec.EndTag("PathHistory");
                    }
                }
                catch (System.Exception ex_)
                {
                    // If an element fails while decoding, Count equals that element's index,
                    // because Add runs only after its DecodeXer returns.
                    Asn1Exception.AppendContext(ex_, "[" + Count + "]", "PathHistory", "#" + Count, "PathHistory", false);
                    throw;
                };
                if (! decodeContentOnly)
                {
                    dec.EndTag("Traces");
                }
            }
            catch (Asn1Exception ex_)
            {
                // Only Asn1Exception reaches this handler, so other exception types propagate
                // without the Traces context.
                Asn1Exception.AppendContext(ex_, "", "Traces", null, "Traces", false);
                throw;
            };
        } // DecodeXer
        #endregion
    } // class Traces
}
