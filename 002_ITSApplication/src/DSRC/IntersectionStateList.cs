/*
 * Stores a sequence of IntersectionState values as a List and adds the ASN.1 operations a single
 * value has: equality, hashing, deep copy, constraint checking, value-notation printing, and PER
 * and XER encoding and decoding. Each per-item step hands off to the item or to the encoder or
 * decoder. Failures inside an item loop get the item index attached, and the method's outer
 * handler then adds the list name before the exception is rethrown. Validate and EncodePer both
 * check that the list holds 1 to 32 items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// The collection data contract lets DataContract serialization treat the list as a plain
    /// collection of IntersectionState in the DSRC namespace.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "IntersectionStateList", Namespace = "DSRC")]
    public class IntersectionStateList : List<IntersectionState>
    {
        /// <summary>
        /// The constructors match those of List&lt;T&gt;. A capacity only sizes the initial storage
        /// and does not enforce the 1 to 32 item limit, which Validate and EncodePer check.
        /// </summary>
        public IntersectionStateList() : base()
        {
        }

        public IntersectionStateList(IEnumerable<IntersectionState> collection) : base(collection)
        {
        }

        public IntersectionStateList(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Compares this instance with the other object.
        /// Returns true if both objects and all their data members are equal.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null) return false;
            if (Object.ReferenceEquals(this, right)) return true;
            // Because of the exact-type test, a subclass instance never equals a plain
            // IntersectionStateList, even when it holds the same items.
            if (this.GetType() != right.GetType()) return false;
            IntersectionStateList rightCast = right as IntersectionStateList;
            // Item comparison is handed to the sequence helper, and GetHashCode uses the matching
            // HashSeqOf helper.
            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightCast);
        }

        /// <summary>
        /// Returns integer hash key value of this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The type's hash is XORed with the items' hash, which matches Equals in also
            // requiring the same runtime type.
            return GetType().GetHashCode() ^
                   Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }

        /// <summary>
        /// Returns ASN.1 value notation representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // PrintAsn1ValueNotation is passed as the callback that writes the content, so
            // ToString and the printer share one layout.
            return Lanviria.Asn1.BaseType.ToString(PrintAsn1ValueNotation);
        }

        /// <summary>
        /// Throws Asn1Exception if this instance does not satisfy all constraints.
        /// </summary>
        public void Validate()
        {
            try
            {
                // Items are validated before the size check. An empty list therefore goes straight
                // to the size error, and a 40-item list with a bad item reports that item first. A
                // null item throws from its Validate call and still passes through this handler,
                // which tags it with its index.
                for (int i = 0, length = this.Count; i < length; ++i)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception e__)
                    {
                        // The exception is tagged with the item's position, for example [3], and
                        // rethrown with throw; so the original stack trace is kept.
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__, "[" + i + "]", "IntersectionState", "#" + i, "IntersectionState", false);
                        throw;
                    }
                }
                // Example: a list of 0 items or of 33 items fails here with the size constraint
                // error.
                if (this.Count < 1)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                if (this.Count > 32)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception e__)
            {
                // The outer handler adds the list's own name after the item handler has added the
                // index.
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "IntersectionStateList", null, "IntersectionStateList", false);
                throw;
            }
        }

        /// <summary>
        /// Creates and returns a copy of this ASN.1 value.
        /// </summary>
        public Object Copy()
        {
            // A new list is built and each item is copied through CopyType. The result is returned
            // as Object, so callers cast it back, and the source's capacity is not carried over.
            IntersectionStateList result__ = new IntersectionStateList();
            for (int i = 0, length = this.Count; i < length; ++i)
                result__.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[i]));
            return result__;
        }

        /// <summary>
        /// Writes ASN.1 value notation representation of this instance using ValueNotationHelper.Write methods.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Items are written between the constructed-value brackets with commas between
                // them. A null item prints a marker instead of failing.
                prt.BeginConstructedValue();
                for (int i = 0, length = this.Count; i < length; ++i)
                {
                    if (i != 0) prt.Write(",");
                    if (this[i] == null) prt.Write("<<<NULL>>>");
                    else prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resetting the indent stops a failed print from leaving the shared helper
                // indented for later output.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using Packed Encoding Rules (PER).
        /// </summary>
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int i__ = 0;
                // The size is checked before anything is written, so a list of 0 or more than 32
                // items leaves the encoder output untouched.
                if (this.Count < 1 || this.Count > 32)
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                // The count is written as a length bounded to 1..32, followed by each item in
                // order. DecodePer reads it back with the same bounds.
                enc.EncodeConstrainedLength(this.Count, 1, 32);
                for (i__ = 0; i__ < this.Count; ++i__)
                {
                    try
                    {
                        enc.EncodeType(this[i__]);
                    }
                    catch (Exception e__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__, "[" + i__ + "]", "IntersectionState", "#" + i__, "IntersectionState", false);
                        throw;
                    }
                }
            }
            catch (Exception e__)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "IntersectionStateList", null, "IntersectionStateList", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes this instance using Packed Encoding Rules (PER).
        /// </summary>
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int i__ = 0, length__ = 0;
                bool isLastFragment;
                do
                {
                    // The loop runs until the decoder reports the last fragment, so the items
                    // are read in one or more chunks. The decoded items are appended to what the
                    // list already holds.
                    length__ = dec.DecodeConstrainedLength(1, 32, out isLastFragment);
                    // Each item is created fresh, decoded and only then added, so an item that
                    // fails to decode is never added. Items decoded before the failure stay in the
                    // list.
                    for (i__ = 0; i__ < length__; ++i__)
                    {
                        try
                        {
                            IntersectionState nextItem__ = new IntersectionState();
                            dec.DecodeType(nextItem__);
                            this.Add(nextItem__);
                        }
                        catch (Exception e__)
                        {
                            // i__ counts within the current fragment, so when there is more than
                            // one fragment the reported index starts again at 0.
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__, "[" + i__ + "]", "IntersectionState", "#" + i__, "IntersectionState", false);
                            throw;
                        }
                    }
                }
                while (!isLastFragment);
            }
            catch (Exception e__)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "IntersectionStateList", null, "IntersectionStateList", false);
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using XML Encoding Rules (XER).
        /// </summary>
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int count__ = this.Count;
                int i__ = 0;
                // With encodeContentOnly set, the caller writes the outer tag and only the item
                // elements are produced here.
                if (!encodeContentOnly) enc.StartTag("IntersectionStateList");
                while (i__ < count__)
                {
                    try
                    {
                        // Each item's encoding is wrapped in an IntersectionState element that is
                        // written here.
                        enc.StartTag("IntersectionState");
                        enc.EncodeType(this[i__], true);
                        enc.EndTag("IntersectionState");
                        // The index advances inside the try, so a failure reports the index of the
                        // item being encoded.
                        ++i__;
                    }
                    catch (Exception e__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__, "[" + i__ + "]", "IntersectionState", "#" + i__, "IntersectionState", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("IntersectionStateList");
            }
            catch (Exception e__)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "IntersectionStateList", null, "IntersectionStateList", false);
                throw;
            }
        }

        /// <summary>
        /// Decodes this instance using XML Encoding Rules (XER).
        /// </summary>
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("IntersectionStateList");
                try
                {
                    // Items are appended to whatever the list already holds until the decoder
                    // reports no more child elements. The 1 to 32 limit is left to Validate.
                    while (dec.HasMoreItems())
                    {
                        IntersectionState nextItem__ = new IntersectionState();
                        dec.StartTag("IntersectionState");
                        dec.DecodeType(nextItem__, true);
                        this.Add(nextItem__);
                        dec.EndTag("IntersectionState");
                    }
                }
                catch (Exception e__)
                {
                    // There is no loop counter, so Count serves as the index. It includes any
                    // items held before decoding began, and if EndTag fails after Add it points
                    // one past the failed item.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__, "[" + this.Count + "]", "IntersectionState", "#" + this.Count, "IntersectionState", false);
                    throw;
                }
                if (!decodeContentOnly) dec.EndTag("IntersectionStateList");
            }
            catch (Lanviria.Asn1.Asn1Exception e__)
            {
                // Only Asn1Exception is caught here, so other exception types leave without the
                // list name, unlike the other methods of this class.
                Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "IntersectionStateList", null, "IntersectionStateList", false);
                throw;
            }
        }    
    }
}
