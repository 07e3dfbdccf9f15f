/*
 * Models a sequence of XY nodes, and the node element itself, as ASN.1 values that can be
 * validated, copied, compared, printed in value notation, and encoded or decoded with Aligned PER
 * and XER. NodeSetXY is a generic list of NodeXY. Its methods walk the elements in list order and
 * hand each one to the encoder, decoder, printer or its own Validate. NodeXY pairs a required
 * delta with optional attributes. Its decode methods must read components in the same order, and
 * with the same presence markers, that the matching encode methods write. Most methods tag a
 * failure with the field name or element index before rethrowing, so errors carry a path to the
 * bad value.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC {
    /// <summary>
    /// Serializable list of NodeXY. The list itself accepts any number of elements, but Validate
    /// and EncodePer accept only 2 to 63.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace="DSRC", Name="NodeSetXY")]
    public class NodeSetXY : System.Collections.Generic.List<NodeXY> {
        public NodeSetXY()
        {
        }
        /// <summary>
        /// Takes the elements of collection as given. No size check is made until Validate or
        /// EncodePer runs.
        /// </summary>
        public NodeSetXY(System.Collections.Generic.IEnumerable<NodeXY> collection) : base(collection)
        {
        }
        public NodeSetXY(int capacity): base(capacity)
        {}
        /// <summary>
        /// Value equality holds only for another object of exactly the same runtime type whose
        /// elements compare equal through Comparer.CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) {
                return false;
            }
            if ((object)this == right) {
                return true;
            }
            // An exact type match, rather than an is-check, keeps Equals symmetric between this
            // class and any subclass.
            if (GetType() != right.GetType()) {
                return false;
            }
            NodeSetXY rightValue = (NodeSetXY)right;
            return Comparer.CompareSeqOf(this, rightValue);
        }

        public override int GetHashCode()
        {
            // Combines the type's hash with the sequence hash from Comparer.HashSeqOf, so values
            // that Equals accepts get equal hashes.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        }

        /// <summary>
        /// Passes this set's printer method to BaseType.ToString, so the text matches what
        /// PrintAsn1ValueNotation writes.
        /// </summary>
        public override string ToString() { return BaseType.ToString(PrintAsn1ValueNotation); }

        /////////////////////////////////////////////////////
        // ASN.1 - IMPLEMENTATION
        /////////////////////////////////////////////////////
        public void Validate()
        {
            // The outer handler adds the set's name to any failure, including size violations and
            // element errors already tagged by the inner handler. A bare throw rethrows the same
            // exception object and keeps its stack trace.
            try {
                for (int i = 0; i < Count; ++i) {
                    try {
                        // Elements are checked before the size, so a set with both a bad element
                        // and a bad count reports the element. A null element fails here because
                        // Validate is called on a null reference.
                        this[i].Validate();
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "NodeXY", "#" + i, "NodeXY");
                        throw;
                    }
                }
                // The allowed size is 2 to 63 inclusive. For example, a set of 1 or 64 nodes
                // throws a size-constraint exception.
                if (Count < 2) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                if (Count > 63) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeSetXY", null, "NodeSetXY");
                throw;
            }
        }

        /// <summary>
        /// Builds a new list and passes each element through CopyUtil.CopyType. The result is
        /// returned as object, so callers must cast it.
        /// </summary>
        public object Copy()
        {
            NodeSetXY copy = new NodeSetXY();
            for (int i = 0; i < Count; ++i) {
                copy.Add((NodeXY)CopyUtil.CopyType(this[i]));
            }
            return copy;
        }

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; ++i) {
                    // A comma goes before every element except the first, so three nodes print as
                    // a,b,c inside one constructed value.
                    if (i != 0) {
                        prt.Write(",");
                    }
                    // A null element prints a placeholder instead of failing, so a partly built
                    // set can still be shown.
                    if (this[i] == null) {
                        prt.Write("<<<NULL>>>");
                    } else {
                        prt.PrintContent(this[i]);
                    }
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                // On any printing error the helper's indentation is reset before the exception is
                // rethrown.
                prt.ResetIndent();
                throw;
            }
        }

        public void EncodePer(PerEncoder enc)
        {
            try {
                int i = 0;
                // The size is checked before anything is written, so an out-of-range set fails
                // without emitting a length. For example, Count = 64 throws with the length
                // included in the message.
                if (Count < 2 || Count > 63) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                }
                // The length is written with the same bounds, 2 and 63, that DecodePer passes to
                // DecodeConstrainedLength, so both sides agree on its form.
                enc.EncodeConstrainedLength(Count, 2, 63);
                for (i = 0; i < Count; ++i) {
                    try {
                        // Elements are encoded in list order, and DecodePer rebuilds the list in
                        // that same order.
                        enc.EncodeType(this[i]);
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "[" + i + "]", "NodeXY", "#" + i, "NodeXY");
                        throw;
                    }
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeSetXY", null, "NodeSetXY");
                throw;
            }
        }

        public void DecodePer(PerDecoder dec)
        {
            try {
                int i = 0;
                int length = 0;
                bool isLastFragment = false;

                // Get vector length
                do {
                    // Reads a count bounded by 2 and 63, plus a flag telling whether another
                    // length-prefixed block follows. The loop keeps reading blocks until the flag
                    // marks the last one.
                    length = dec.DecodeConstrainedLength(2, 63, out isLastFragment);
                    for (i = 0; i < length; ++i) {
                        try {
                            NodeXY element = new NodeXY();
                            dec.DecodeType(element);
                            // Decoded elements are appended to whatever the list already holds, so
                            // decoding into a non-empty set adds to its content rather than
                            // replacing it.
                            this.Add(element);
                        } catch (Exception ex) {
                            Asn1Exception.AppendContext(ex, "[" + i + "]", "NodeXY", "#" + i, "NodeXY");
                            throw;
                        }
                    }
                } while (!isLastFragment);
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeSetXY", null, "NodeSetXY");
                throw;
            }
        }

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                int i = Count;
                int index = 0;
                // When encodeContentOnly is true the caller supplies the enclosing element, so
                // only the NodeXY children are written.
                if (!encodeContentOnly)
                    enc.StartTag("NodeSetXY");
                while (index < i) {
                    try {
                        // Each element gets its own NodeXY tag, and true is passed for
                        // content-only because that tag is already written here.
                        enc.StartTag("NodeXY");
                        enc.EncodeType(this[index], true);
                        enc.EndTag("NodeXY");
                        // index advances only after an element succeeds, so the catch reports the
                        // position of the element that failed.
                        ++index;
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "[" + index + "]", "NodeXY", "#" + index, "NodeXY");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("NodeSetXY");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeSetXY", null, "NodeSetXY");
                throw;
            }
        }

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("NodeSetXY");
                try {
                    // Reads NodeXY children until the decoder reports no more items. No size check
                    // is made here; Validate enforces the 2 to 63 limit.
                    while (dec.HasMoreItems()) {
                        NodeXY child = new NodeXY();
                        dec.StartTag("NodeXY");
                        dec.DecodeType(child, true);
                        Add(child);
                        dec.EndTag("NodeXY");
                    }
                } catch (Exception ex) {
                    // Count equals the failing child's index here, because a child is added only
                    // after it decodes fully.
                    Asn1Exception.AppendContext(ex, "[" + Count + "]", "NodeXY", "#" + Count, "NodeXY");
                    throw;
                }
                if (!decodeContentOnly)
                    dec.EndTag("NodeSetXY");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeSetXY", null, "NodeSetXY");
                throw;
            }
        }

    }
    /// <summary>
    /// A single node holding a required delta offset and optional attributes. A null attributes
    /// value means the field is absent in every encoding below.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="DSRC", Name="NodeXY")]
    public class NodeXY : BaseType {
        #region Properties
        [DataMember(Name="delta", IsRequired=true)]
        public NodeOffsetPointXY delta { get; set; }
        [DataMember(Name="attributes")]
        public NodeAttributeSetXY attributes { get; set; }

        public override bool Equals(object right)
        {
            if (right == null) {
                return false;
            }
            if ((object)this == right) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            NodeXY rightValue = (NodeXY)right;
            // Components compare null-safely: two nulls match, one null against a non-null does
            // not, and otherwise the component's own Equals decides.
            if (this.delta != null) {
                if (!this.delta.Equals((object)rightValue.delta)) {
                    return false;
                }
            } else if (rightValue.delta != null) { return false; }
            if (this.attributes != null) {
                if (!this.attributes.Equals((object)rightValue.attributes)) {
                    return false;
                }
            } else if (rightValue.attributes != null) { return false; }
            return true;
        }

        public override int GetHashCode()
        {
            // Only non-null components are XORed in, and Equals treats two nulls as equal, so
            // equal nodes always get equal hashes.
            int rv = GetType().GetHashCode();
            if (this.delta != null) {
                rv ^= this.delta.GetHashCode();
            }
            if (this.attributes != null) {
                rv ^= this.attributes.GetHashCode();
            }
            return rv;
        }

        #endregion
        /////////////////////////////////////////////////////
        // ASN.1 - IMPLEMENTATION
        /////////////////////////////////////////////////////

        public override string GetAsn1TypeName() { return "NodeXY"; }

        /// <summary>
        /// Verifies constraints/invariants of this instance.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    // delta is mandatory, so a null delta is rejected as invalid data before its
                    // own constraints are checked.
                    if (this.delta == null) {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.delta.Validate();
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "delta", "NodeOffsetPointXY", "delta", "NodeOffsetPointXY");
                    throw;
                }
                try {
                    // attributes is optional and is validated only when present.
                    if (this.attributes != null) {
                        this.attributes.Validate();
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "attributes", "NodeAttributeSetXY", "attributes", "NodeAttributeSetXY");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeXY", null, "NodeXY");
                throw;
            }
        }

        /// <summary>
        /// Returns an independent clone of this instance.
        /// </summary>
        /// <returns>The clone.</returns>
        public override object Copy()
        {
            // Each component is passed through CopyUtil.CopyType rather than assigned directly.
            return new NodeXY(){delta = (NodeOffsetPointXY)CopyUtil.CopyType(this.delta), attributes = (NodeAttributeSetXY)CopyUtil.CopyType(this.attributes), };
        }

        /// <summary>
        /// Prints this value using ASN.1 value notation.
        /// </summary>
        /// <param name="prt">The value printer.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("delta ");
                // A null delta prints a placeholder instead of throwing. An absent attributes
                // field is left out entirely, along with its preceding comma.
                if (this.delta == null) {
                    prt.Write("<<<NULL>>>");
                } else {
                    prt.PrintContent(this.delta);
                }
                NodeAttributeSetXY __attributes = this.attributes;
                if (__attributes != null) {
                    prt.WriteLine(",");
                    prt.Write("attributes ");
                    prt.PrintContent(__attributes);
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Encodes this instance using Aligned PER. 
        /// </summary>
        /// <param name="enc">The PER encoder.</param>
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                // The extension bit is always written as false, so this encoder never emits
                // extension additions. DecodePer reads this bit first.
                bool hasExtensionBits = false;
                byte[] preBitmap = new byte[1];
                enc.Output.WriteBool(hasExtensionBits);
                // Builds the presence bitmap for the single optional field. The high bit 0x80 is
                // set when attributes is present: null attributes give 0x00, non-null give 0x80.
                // Only that one bit is written.
                preBitmap[0] |= (byte)(0 | (this.attributes != null ? 0x80 : 0));
                enc.Output.WriteBits(preBitmap, 0, 1);
                try {
                    // delta is always encoded, with no presence bit, and it comes before
                    // attributes. DecodePer must read the components in this same order.
                    enc.EncodeType(this.delta);
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "delta", "NodeOffsetPointXY", "delta", "NodeOffsetPointXY");
                    throw;
                }
                try {
                    NodeAttributeSetXY __attributes = this.attributes;
                    if (__attributes != null) {
                        enc.EncodeType(__attributes);
                    }
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "attributes", "NodeAttributeSetXY", "attributes", "NodeAttributeSetXY");
                    throw;
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeXY", null, "NodeXY");
                throw;
            }
        }

        /// <summary>
        /// Decodes this instance using Aligned PER.
        /// </summary>
        /// <param name="dec">The PER decoder.</param>
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                // Reads the same prefix EncodePer wrote, the extension bit and then one presence
                // bit, before any component.
                bool hasExtensionBits = dec.Input.ReadBool();
                byte[] preBitmap = new byte[1];
                dec.Input.ReadBits(preBitmap, 1);
                try {
                    NodeOffsetPointXY __delta = new NodeOffsetPointXY();
                    dec.DecodeType(__delta);
                    this.delta = __delta;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "delta", "NodeOffsetPointXY", "delta", "NodeOffsetPointXY");
                    throw;
                }
                // Tests the same 0x80 bit that EncodePer sets. When the bit is clear, attributes
                // is explicitly nulled so a reused instance does not keep an earlier value.
                if ((preBitmap[0] & 0x80) != 0) {
                    try {
                        NodeAttributeSetXY __attributes = new NodeAttributeSetXY();
                        dec.DecodeType(__attributes);
                        this.attributes = __attributes;
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "attributes", "NodeAttributeSetXY", "attributes", "NodeAttributeSetXY");
                        throw;
                    }
                } else {
                    this.attributes = null;
                }
                // When a sender sets the extension bit, the extension preamble is read and every
                // extension is skipped, since this type defines none. Reading continues after this
                // node.
                if (hasExtensionBits) {
                    int extensionCount;
                    byte[] extensionBitmap = dec.DecodeExtensionPreamble(out extensionCount);
                    dec.SkipUnknownExtensions(extensionBitmap, extensionCount, 0);
                }
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeXY", null, "NodeXY");
                throw;
            }
        }

        /// <summary>
        /// Encodes this instance using XML Encoding Rules (XER). 
        /// </summary>
        /// <param name="enc">The XER encoder.</param>
        /// <param name="encodeContentOnly">If true, the type is encoded without the root element.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // Start of encoding of type 'NodeXY'.
                if (!encodeContentOnly)
                    enc.StartTag("NodeXY");
                try {
                    enc.StartTag("delta");
                    enc.EncodeType(this.delta, true);
                    enc.EndTag("delta");
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "delta", "NodeOffsetPointXY", "delta", "NodeOffsetPointXY");
                    throw;
                }
                // attributes is written as an element only when non-null. DecodeXer treats a
                // missing attributes element as absent.
                if (this.attributes != null) {
                    try {
                        NodeAttributeSetXY __attributes = this.attributes;
                        enc.StartTag("attributes");
                        enc.EncodeType(__attributes, true);
                        enc.EndTag("attributes");
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "attributes", "NodeAttributeSetXY", "attributes", "NodeAttributeSetXY");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("NodeXY");
            } catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeXY", null, "NodeXY");
                throw;
            }
        }

        /// <summary>
        /// Decodes XML Encoding Rules (XER) start-tag and content, then checks for a matching end-tag.
        /// </summary>
        /// <param name="dec">The XER decoder.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            string tagName;
            try {
                if (!decodeContentOnly)
                    dec.StartTag("NodeXY");
                // The delta element is required and must come first, matching the order EncodeXer
                // writes.
                dec.StartTag("delta");
                try {
                    NodeOffsetPointXY __delta = new NodeOffsetPointXY();
                    dec.DecodeType(__delta, true);
                    this.delta = __delta;
                } catch (Exception ex) {
                    Asn1Exception.AppendContext(ex, "delta", "NodeOffsetPointXY", "delta", "NodeOffsetPointXY");
                    throw;
                }
                dec.EndTag("delta");
                // attributes is decoded only if its start tag comes next. Otherwise it is set to
                // null so a reused instance does not keep an old value.
                if (dec.HasStartTag("attributes", false)) {
                    try {
                        NodeAttributeSetXY __attributes = new NodeAttributeSetXY();
                        dec.DecodeType(__attributes, true);
                        this.attributes = __attributes;
                    } catch (Exception ex) {
                        Asn1Exception.AppendContext(ex, "attributes", "NodeAttributeSetXY", "attributes", "NodeAttributeSetXY");
                        throw;
                    }
                    dec.EndTag("attributes");
                } else {
                    this.attributes = null;
                }
                // Check for additional unknown XML tags.
                while (dec.HasMoreItems()) {
                    // Each leftover element's name is read and the whole element is skipped, so
                    // extra fields after the known ones are tolerated rather than rejected.
                    tagName = dec.StartTag();
                    dec.SkipElement(tagName);
                }
                if (!decodeContentOnly)
                    dec.EndTag("NodeXY");
            } catch (Asn1Exception ex) {
                Asn1Exception.AppendContext(ex, "", "NodeXY", null, "NodeXY");
                throw;
            }
        }

    }
}
