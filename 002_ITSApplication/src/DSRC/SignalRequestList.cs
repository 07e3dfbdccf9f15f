/*
 * A list of SignalRequestPackage values with ASN.1 behaviour: element-wise equality and hashing,
 * value-notation text, a 1 to 32 element size check, deep copy, and PER and XER encoding and
 * decoding. Each operation walks the elements in order and hands per-element work to the element,
 * the encoder or the decoder. Failures are rethrown after context is appended, first the element
 * index and then the list name, so a message traces the path to the failing element. The decoders
 * call Add without clearing, so decoding into a non-empty list keeps the old elements ahead of the
 * new ones.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
    [CollectionDataContract(Name="SignalRequestList", Namespace="DSRC")]
    [Serializable]
    public class SignalRequestList : List<SignalRequestPackage>
    {
        public SignalRequestList() { }

        public SignalRequestList(IEnumerable<SignalRequestPackage> collection) : base(collection) { }

        public SignalRequestList(int capacity) : base(capacity) { }

        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass instance never equals a
        /// SignalRequestList; element comparison is delegated to Comparer.CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right)) return true;
            if (GetType() != right.GetType()) return false;
            SignalRequestList obj = (SignalRequestList)right;
            return Comparer.CompareSeqOf<SignalRequestPackage>(this, obj);
        }

        public override int GetHashCode()
        {
            // Mixing the type hash with the sequence hash keeps the hash in step with Equals,
            // which also depends on both.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf<SignalRequestPackage>(this);
        }

        public override String ToString()
        {
            // The printer method is passed as a delegate, so ToString gives the same text as
            // value-notation printing.
            return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(this.PrintAsn1ValueNotation));
        }

        public void Validate()
        {
            try
            {
                // Elements are checked before the size, so a list of 33 elements with one bad
                // element reports that element rather than the size error.
                for (int i = 0; i < this.Count; i++)
                {
                    try
                    {
                        (this[i]).Validate();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "SignalRequestPackage", "#" + i, "SignalRequestPackage", false);
                        throw;
                    }
                }
                // The allowed size is 1 to 32 inclusive: 0 fails here, 32 passes both checks and
                // 33 fails the next one.
                if (this.Count < 1)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                if (this.Count > 32)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception ex)
            {
                // This outer catch also sees element failures, which then carry the list context
                // after the index context.
                Asn1Exception.AppendContext(ex, "", "SignalRequestList", null, "SignalRequestList", false);
                throw;
            }
        }

        public object Copy()
        {
            // Each element is copied through CopyUtil rather than shared, so changing the copy's
            // elements leaves this list untouched.
            SignalRequestList obj = new SignalRequestList();
            for (int i = 0; i < this.Count; i++)
            {
                obj.Add((SignalRequestPackage)CopyUtil.CopyType<SignalRequestPackage>(this[i]));
            }
            return obj;
        }

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    // A comma goes before every element except the first.
                    if ((i) != 0) prt.Write(",");
                    // A null element is printed as a marker instead of being passed to
                    // PrintContent.
                    if (this[i] == null) prt.Write("<<<NULL>>>");
                    else prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Indentation is reset before rethrowing, so a failure inside a nested value does
                // not leave the printer indented for later output.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int i = 0;
                // The size is checked before the encoder is called, so an out-of-range list fails
                // before its length is written.
                if (this.Count < 1 || this.Count > 32)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                }
                // The length is written with the bounds 1 and 32, which the decoder must read with
                // the same bounds.
                enc.EncodeConstrainedLength(this.Count, 1, 32);
                for (i = 0; i < this.Count; i++)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "SignalRequestPackage", "#" + i, "SignalRequestPackage", false);
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SignalRequestList", null, "SignalRequestList", false);
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int i = 0;
                int count = 0;
                bool lastFragment;

                do
                {
                    // Each pass reads a length and then that many elements, repeating until the
                    // decoder reports the last fragment. Because i restarts at zero on each pass,
                    // an error index counts from the start of the current fragment.
                    count = dec.DecodeConstrainedLength(1, 32, out lastFragment);
                    for (i = 0; i < count; i++)
                    {
                        try
                        {
                            // A fresh element is decoded in place and added only once DecodeType
                            // returns.
                            SignalRequestPackage element = new SignalRequestPackage();
                            dec.DecodeType(element);
                            this.Add(element);
                        }
                        catch (Exception ex)
                        {
                            Asn1Exception.AppendContext(ex, "[" + i + "]", "SignalRequestPackage", "#" + i, "SignalRequestPackage", false);
                            throw;
                        }
                    }

                } while (!lastFragment);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SignalRequestList", null, "SignalRequestList", false);
                throw;
            }
        }

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int count = this.Count;
                int iterationVariable0 = 0;
                // With encodeContentOnly set, the list's own tag is left out so the caller can
                // supply the enclosing tag.
                if (!encodeContentOnly) enc.StartTag("SignalRequestList");
                for (iterationVariable0 = 0; iterationVariable0 < count; iterationVariable0++)
                {
                    try
                    {
                        // Each element gets its own SignalRequestPackage tag, and its content is
                        // encoded without a tag of its own.
                        enc.StartTag("SignalRequestPackage");
                        enc.EncodeType(this[iterationVariable0], true);
                        enc.EndTag("SignalRequestPackage");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "[" + iterationVariable0 + "]", "SignalRequestPackage", "#" + iterationVariable0, "SignalRequestPackage", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("SignalRequestList");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SignalRequestList", null, "SignalRequestList", false);
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                
                if (!decodeContentOnly) dec.StartTag("SignalRequestList");
                try
                {
                    // The element count comes from HasMoreItems rather than from a length prefix.
                    while (dec.HasMoreItems())
                    {
                        SignalRequestPackage element = new SignalRequestPackage();
                        dec.StartTag("SignalRequestPackage");
                        dec.DecodeType(element, true);
                        this.Add(element);
                        dec.EndTag("SignalRequestPackage");
                    }
                }
                catch (Exception ex)
                {
                    // this.Count serves as the index. For a list that starts empty, a failure
                    // inside element k's content reports k, while a failure at its closing tag,
                    // after Add, reports k plus one.
                    Asn1Exception.AppendContext(ex, "[" + this.Count + "]", "SignalRequestPackage", "#" + this.Count, "SignalRequestPackage", false);
                    throw;
                }
                if (!decodeContentOnly) dec.EndTag("SignalRequestList");
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception gets the list context here; other exception types pass
                // through without it.
                Asn1Exception.AppendContext(ex, "", "SignalRequestList", null, "SignalRequestList", false);
                throw;
            }
        }

    }
}
