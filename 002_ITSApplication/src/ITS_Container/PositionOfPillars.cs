/*
 * Stores a list of pillar positions as plain ints, inheriting List<int> behaviour directly, and
 * adds validation, value-notation printing, and PER and XER conversion. Validate requires each
 * element to be in 1..30. In PER each element is sent as its value minus 1 in 5 bits, and decoding
 * adds the 1 back. The PER form starts with a bit saying whether the element count falls outside
 * 1..3. Inside that range the count is sent as a constrained length; outside it, as a general
 * length that may be split into fragments. The decoders append to the current list, so they expect
 * an empty instance.
 */
namespace ITS_Application.ITS_Container {
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Asn1 = Lanviria.Asn1;
    
    
    /// <summary>
    /// Derives from List&lt;int&gt; rather than BaseType, so these methods are not overrides, and
    /// shared helpers such as BaseType.ToString are called explicitly.
    /// </summary>
    [CollectionDataContract(Namespace="ITS-Container", Name="PositionOfPillars")]
    [Serializable()]
    public class PositionOfPillars : System.Collections.Generic.List<int> {
        
        public PositionOfPillars() {
        }
        
        /// <summary>
        /// Copies the given ints without checking either the count or the range.
        /// </summary>
        public PositionOfPillars(System.Collections.Generic.IEnumerable<int> collection) : 
                base(collection) {
        }
        
        public PositionOfPillars(int capacity) : 
                base(capacity) {
        }
        
        /// <summary>
        /// Equal only for the exact same runtime type; the element-by-element comparison is left to
        /// CompareSeqOf.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            PositionOfPillars temp1 = ((PositionOfPillars)(right));
            return Asn1.Internal.Comparer.CompareSeqOf(this, temp1);
        }
        
        /// <summary>
        /// Combines the type hash with the element hash that HashSeqOf computes.
        /// </summary>
        public override int GetHashCode() {
            return (this.GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf(this));
        }
        
        /// <summary>
        /// List&lt;int&gt;.ToString returns only the type name, so this routes through
        /// BaseType.ToString with this class's printer.
        /// </summary>
        public override string ToString() {
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        
        /// <summary>
        /// Checks that every element is in 1..30, in index order, and stops at the first failure,
        /// tagging it with its index. Example: [5, 31] fails at [1] with the value 31.
        /// </summary>
        public void Validate() {
            try {
                for (int ii = 0; (ii < this.Count); ii = (ii + 1)) {
                    try {
                        if ((this[ii] < 1)) {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this[ii] > 30)) {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                    catch (Exception eX1) {
                        Asn1Exception.AppendContext(eX1, "[" + ii + "]", "int", "#" + ii, "PosPillar", false);
                        throw;
                    }
                }
                try {
                    if ((this.Count < 1)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if ((this.Count > 3)) {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception) {
                }
            }
            catch (Exception eX2) {
                Asn1Exception.AppendContext(eX2, "", "PositionOfPillars", null, "PositionOfPillars", false);
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new list element by element. The elements are ints, so the copy is independent
        /// of the original.
        /// </summary>
        public object Copy() {
            PositionOfPillars copy = new PositionOfPillars();
            for (int ii = 0; (ii < this.Count); ii = (ii + 1)) {
                copy.Add(this[ii]);
            }
            return copy;
        }
        
        /// <summary>
        /// Prints one element per line, with a comma ending every line except the last. 1 shows as
        /// tenCentimeters, 30 as unavailable, and anything else as its number.
        /// </summary>
        public void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                for (int ii = 0; (ii < this.Count); ii = (ii + 1)) {
                    if ((ii != 0)) {
                        prt.Write(",");
                    }
                    prt.WriteLine();
                    switch (this[ii]) {
                        case 1:
                            prt.Write("tenCentimeters");
                            break;
                        case 30:
                            prt.Write("unavailable");
                            break;
                        default:
                            prt.Write(this[ii]);
                            break;
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the extension bit, then the elements in either the root form or the extension
        /// form. Both forms send each element as value - 1 in 5 bits.
        /// </summary>
        public void EncodePer(Asn1.Internal.PerEncoder enc) {
            try {
                int len;
                int off = 0;
                int currLen = 0;
                int remainLen = this.Count;
                // The bit is true when the count lies outside 1..3, for example with 0 or 4
                // elements.
                bool extensionBitValue = (((1 <= this.Count) == false) 
                            || ((this.Count <= 3) == false));
                enc.EncodeBool(extensionBitValue);
                if (extensionBitValue) {
                    do {
                        // EncodeLength returns how many of the remaining elements go into the
                        // current fragment. The loop writes that many, advances off, and repeats
                        // until none remain.
                        currLen = enc.EncodeLength(remainLen);
                        for (int ii = off; (ii < (off + currLen)); ii = (ii + 1)) {
                            try {
                                // value - 1 must fit in 5 bits, so 1..32 pass this check; the
                                // tighter limit of 30 is enforced only by Validate.
                                if (((enc.BitCount((this[ii] - 1)) > 5) 
                                            || (this[ii] < 1))) {
                                    throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[ii]);
                                }
                                enc.Output.Write5BitInt((this[ii] - 1));
                            }
                            catch (Exception eX3) {
                                Asn1Exception.AppendContext(eX3, "[" + ii + "]", "int", "#" + ii, "PosPillar", false);
                                throw;
                            }
                        }
                        off = (off + currLen);
                        len = (remainLen - currLen);
                        remainLen = len;
                    }
                    while ((len > 0));
                    // When the last fragment was a full one of at least 16384 elements and nothing
                    // remains, a zero length octet ends the list. Without it, a full fragment
                    // tells the reader that more fragments follow.
                    if (((currLen >= 16384) 
                                && (remainLen == 0))) {
                        enc.Output.Write8BitInt(0);
                    }
                }
                else {
                    // Root form: the count is written as a constrained length in 1..3, then the
                    // elements follow. Example: [1, 30] gives extension bit 0, length 2, then
                    // 5-bit 0 and 5-bit 29.
                    enc.EncodeConstrainedLength(this.Count, 1, 3);
                    for (int ii1 = 0; (ii1 < this.Count); ii1 = (ii1 + 1)) {
                        try {
                            if (((enc.BitCount((this[ii1] - 1)) > 5) 
                                        || (this[ii1] < 1))) {
                                throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this[ii1]);
                            }
                            enc.Output.Write5BitInt((this[ii1] - 1));
                        }
                        catch (Exception eX4) {
                            Asn1Exception.AppendContext(eX4, "[" + ii1 + "]", "int", "#" + ii1, "PosPillar", false);
                            throw;
                        }
                    }
                }
            }
            catch (Exception eX5) {
                Asn1Exception.AppendContext(eX5, "", "PositionOfPillars", null, "PositionOfPillars", false);
                throw;
            }
        }
        
        /// <summary>
        /// Mirrors EncodePer: the first bit selects either the fragmented general-length form or
        /// the constrained 1..3 form, and each element is read as 5 bits plus 1.
        /// </summary>
        public void DecodePer(Asn1.Internal.PerDecoder dec) {
            try {
                int len;
                bool isLastFragment;
                if (dec.DecodeBool()) {
                    do {
                        len = dec.DecodeLength(out isLastFragment);
                        for (int ii = 0; (ii < len); ii = (ii + 1)) {
                            try {
                                // ii restarts at zero in every fragment, so the index in an error
                                // refers to the current fragment, not to the whole list.
                                this.Add((1 + dec.Input.Read5BitInt()));
                            }
                            catch (Exception eX6) {
                                Asn1Exception.AppendContext(eX6, "[" + ii + "]", "int", "#" + ii, "PosPillar", false);
                                throw;
                            }
                        }
                    }
                    while ((isLastFragment == false));
                }
                else {
                    do {
                        len = dec.DecodeConstrainedLength(1, 3, out isLastFragment);
                        for (int ii = 0; (ii < len); ii = (ii + 1)) {
                            try {
                                this.Add((1 + dec.Input.Read5BitInt()));
                            }
                            catch (Exception eX7) {
                                Asn1Exception.AppendContext(eX7, "[" + ii + "]", "int", "#" + ii, "PosPillar", false);
                                throw;
                            }
                        }
                    }
                    while ((isLastFragment == false));
                }
            }
            catch (Exception eX8) {
                Asn1Exception.AppendContext(eX8, "", "PositionOfPillars", null, "PositionOfPillars", false);
                throw;
            }
        }
        
        /// <summary>
        /// Wraps every element in a PosPillar element holding its decimal value, and omits the
        /// PositionOfPillars wrapper when encodeContentOnly is set. Neither the count nor the range
        /// is checked here.
        /// </summary>
        public void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                int count = this.Count;
                int ii = 0;
                if ((encodeContentOnly == false)) {
                    enc.StartTag("PositionOfPillars");
                }
                for (; (ii < count); ii++) {
                    try {
                        enc.StartTag("PosPillar");
                        enc.EncodeInteger(this[ii]);
                        enc.EndTag("PosPillar");
                    }
                    catch (Exception eX9) {
                        Asn1Exception.AppendContext(eX9, "[" + ii + "]", "int", "#" + ii, "PosPillar", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("PositionOfPillars");
                }
            }
            catch (Exception eX10) {
                Asn1Exception.AppendContext(eX10, "", "PositionOfPillars", null, "PositionOfPillars", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads PosPillar elements until HasMoreItems reports none, appending each one, with no
        /// check on the count or the range.
        /// </summary>
        public void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("PositionOfPillars");
                }
                try {
                    for (; dec.HasMoreItems(); ) {
                        dec.StartTag("PosPillar");
                        this.Add(dec.DecodeInt());
                        dec.EndTag("PosPillar");
                    }
                }
                catch (Exception eX11) {
                    // The reported index is Count, the number of elements already added, so a
                    // failure on the third element reports [2].
                    Asn1Exception.AppendContext(eX11, "[" + this.Count + "]", "int", "#" + this.Count, "PosPillar", false);
                    throw;
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("PositionOfPillars");
                }
            }
            catch (Asn1Exception eX12) {
                Asn1Exception.AppendContext(eX12, "", "PositionOfPillars", null, "PositionOfPillars", false);
                throw;
            }
        }
    }
}
