/*
 * Holds a sequence of NodeAttributeXY values as a list and converts it to and from ASN.1 value
 * notation, PER bits and XER elements. The size bound of 1 to 8 entries is checked by Validate and
 * by PER encoding. Each operation runs inside a try block that adds "NodeAttributeXYList" context
 * to any exception and rethrows it. Per-element failures first add an index such as "[2]", so the
 * message shows which entry failed. The printing and XER paths map named values to identifiers
 * one-to-one, while PER uses the shared sorted tables in _InternalMetadata.
 */
using Newtonsoft.Json;
using Lanviria.Asn1;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC {
    [Serializable]
    [CollectionDataContract(Namespace="DSRC",Name="NodeAttributeXYList")]
    public class NodeAttributeXYList : List<NodeAttributeXY> {
             public NodeAttributeXYList() {}
         public NodeAttributeXYList(IEnumerable<NodeAttributeXY> collection) : base(collection) {}
         public NodeAttributeXYList(int capacity) : base(capacity) {}
        /// <summary>
        /// Two lists are equal only when both have exactly this runtime type, so a subclass
        /// instance never equals a base instance; element-by-element comparison is delegated to
        /// CompareSeqOf.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if (right == this) {
                return true;
            }
            if (this.GetType() != right.GetType()) {
                return false;
            }
            NodeAttributeXYList right_cast = right as NodeAttributeXYList;
            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, right_cast);
        }
        
        
        /// <summary>
        /// XORs the type hash with the sequence hash, so the result follows the same inputs Equals
        /// compares and equal lists get equal hash codes.
        /// </summary>
        public override int GetHashCode() {
            return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
        
        /// <summary>
        /// Passes PrintAsn1ValueNotation as a callback to the shared BaseType formatter, which
        /// supplies the ValueNotationHelper it writes into.
        /// </summary>
        public override string ToString() {
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        
        public void Validate() {
            try {
                for (int i = 0; i < this.Count; ++i) {
                }
                // The size range is 1 to 8 inclusive: an empty list or one with 9 entries throws,
                // while lists of 1 or 8 pass.
                if ((this.Count < 1)) {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                if ((this.Count > 8)) {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e1) {
                // throw; rethrows the same exception object after context is added, so the
                // original stack trace is kept.
                Asn1Exception.AppendContext(e1, "", "NodeAttributeXYList", null, "NodeAttributeXYList");
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new list and adds each element in order; the elements are enumeration values,
        /// so the new list shares no element objects with this one.
        /// </summary>
        public object Copy() {
            NodeAttributeXYList copy = new NodeAttributeXYList();
            for (int i = 0; i < this.Count; ++i) {
                copy.Add(this[i]);
            }
            return copy;
        }
        
        /// <summary>
        /// Writes a comma before every entry but the first and a line break before each, all
        /// between BeginConstructedValue and EndConstructedValue, so [stopLine, mergePoint] comes
        /// out as "stopLine," and "mergePoint" on separate lines.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; ++i) {
                    if ((i != 0)) {
                        prt.Write(",");
                    }
                    prt.WriteLine();
                    switch (this[i]) {
                        case NodeAttributeXY.reserved:
                            prt.Write("reserved");
                            break;
                        case NodeAttributeXY.stopLine:
                            prt.Write("stopLine");
                            break;
                        case NodeAttributeXY.roundedCapStyleA:
                            prt.Write("roundedCapStyleA");
                            break;
                        case NodeAttributeXY.roundedCapStyleB:
                            prt.Write("roundedCapStyleB");
                            break;
                        case NodeAttributeXY.mergePoint:
                            prt.Write("mergePoint");
                            break;
                        case NodeAttributeXY.divergePoint:
                            prt.Write("divergePoint");
                            break;
                        case NodeAttributeXY.downstreamStopLine:
                            prt.Write("downstreamStopLine");
                            break;
                        case NodeAttributeXY.downstreamStartNode:
                            prt.Write("downstreamStartNode");
                            break;
                        case NodeAttributeXY.closedToTraffic:
                            prt.Write("closedToTraffic");
                            break;
                        case NodeAttributeXY.safeIsland:
                            prt.Write("safeIsland");
                            break;
                        case NodeAttributeXY.curbPresentAtStepOff:
                            prt.Write("curbPresentAtStepOff");
                            break;
                        case NodeAttributeXY.hydrantPresent:
                            prt.Write("hydrantPresent");
                            break;
                        // A value with no name here, such as one decoded as an unknown extension,
                        // is printed as its integer rather than rejected.
                        default:
                            prt.Write(((int)(this[i])));
                            break;
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception) {
                // Restores the helper's indentation so that a failure inside nested output does
                // not leave later printing indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                int i = 0;
                // Rejects an out-of-range size before any bits are written, and the message
                // carries the actual count, for example ", length of value = 9".
                if (((this.Count < 1) 
                            || (this.Count > 8))) {
                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, (", length of value = " + this.Count));
                }
                // The length is written as a number constrained to 1..8, then each element as an
                // extensible enumerated value looked up in the sorted tables; a list of three
                // entries writes length 3 followed by three enumerated values.
                enc.EncodeConstrainedLength(this.Count, 1, 8);
                for (i = 0; (i < this.Count); i = (i + 1)) {
                    try {
                        enc.EncodeEnumWithExtension(((int)(this[i])), _InternalMetadata.PerCodecMetaData.SortedEnum22, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum22);
                    }
                    catch (Exception e2) {
                        // Context names the failing element as "[i]" and "#i", e.g. "[2]" and "#2"
                        // for the third entry.
                        Asn1Exception.AppendContext(e2, ("[" 
                                        + (i + ("]" 
                                        + ""))), "NodeAttributeXY", ("#" 
                                        + (i + "")), "NodeAttributeXY");
                        throw;
                    }
                }
            }
            catch (Exception e3) {
                Asn1Exception.AppendContext(e3, "", "NodeAttributeXYList", null, "NodeAttributeXYList");
                throw;
            }
        }
        
        /// <summary>
        /// Decoded items are appended to the existing content, so decoding into a non-empty list
        /// keeps the elements it already held.
        /// </summary>
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                int i = 0;
                int n = 0;
                bool isLastFragment = false;
                do {
                    // Reads a count in 1..8 and then that many values; the do/while keeps reading
                    // further blocks until the decoder reports the last fragment.
                    n = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                    for (i = 0; (i < n); i = (i + 1)) {
                        try {
                            // The decoder is given UnknownExtensionEnum22 as the value for entries
                            // it cannot find in the root or extension tables, and whatever it
                            // returns is stored like any other element.
                            long enumValue = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum22, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum22, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum22);
                            this.Add(((NodeAttributeXY)((int)(enumValue))));
                        }
                        catch (Exception e2) {
                            Asn1Exception.AppendContext(e2, ("[" 
                                            + (i + ("]" 
                                            + ""))), "NodeAttributeXY", ("#" 
                                            + (i + "")), "NodeAttributeXY");
                            throw;
                        }
                    }
                }
                while (!(isLastFragment));
            }
            catch (Exception e3) {
                Asn1Exception.AppendContext(e3, "", "NodeAttributeXYList", null, "NodeAttributeXYList");
                throw;
            }
        }
        
        /// <summary>
        /// Writes each element as an empty element named after its identifier, wrapped in a
        /// NodeAttributeXYList element unless encodeContentOnly is set by an enclosing type that
        /// writes its own tag. The XER path makes no size check; only EncodePer and Validate test
        /// the 1..8 bound.
        /// </summary>
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                int c = this.Count;
                int i = 0;
                if ((encodeContentOnly == false)) {
                    enc.StartTag("NodeAttributeXYList");
                }
                for (i = 0; (i < c); i = (i + 1)) {
                    try {
                        switch (this[i]) {
                            case NodeAttributeXY.reserved:
                                enc.EncodeEnumerated("reserved", true);
                                break;
                            case NodeAttributeXY.stopLine:
                                enc.EncodeEnumerated("stopLine", true);
                                break;
                            case NodeAttributeXY.roundedCapStyleA:
                                enc.EncodeEnumerated("roundedCapStyleA", true);
                                break;
                            case NodeAttributeXY.roundedCapStyleB:
                                enc.EncodeEnumerated("roundedCapStyleB", true);
                                break;
                            case NodeAttributeXY.mergePoint:
                                enc.EncodeEnumerated("mergePoint", true);
                                break;
                            case NodeAttributeXY.divergePoint:
                                enc.EncodeEnumerated("divergePoint", true);
                                break;
                            case NodeAttributeXY.downstreamStopLine:
                                enc.EncodeEnumerated("downstreamStopLine", true);
                                break;
                            case NodeAttributeXY.downstreamStartNode:
                                enc.EncodeEnumerated("downstreamStartNode", true);
                                break;
                            case NodeAttributeXY.closedToTraffic:
                                enc.EncodeEnumerated("closedToTraffic", true);
                                break;
                            case NodeAttributeXY.safeIsland:
                                enc.EncodeEnumerated("safeIsland", true);
                                break;
                            case NodeAttributeXY.curbPresentAtStepOff:
                                enc.EncodeEnumerated("curbPresentAtStepOff", true);
                                break;
                            case NodeAttributeXY.hydrantPresent:
                                enc.EncodeEnumerated("hydrantPresent", true);
                                break;
                            // Unlike value-notation printing, an unnamed value cannot be written
                            // as XER and throws _not_enumerated, with the element index added to
                            // the context.
                            default:
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                    catch (Exception e2) {
                        Asn1Exception.AppendContext(e2, ("[" 
                                        + (i + ("]" 
                                        + ""))), "NodeAttributeXY", ("#" 
                                        + (i + "")), "NodeAttributeXY");
                        throw;
                    }
                }
                if ((encodeContentOnly == false)) {
                    enc.EndTag("NodeAttributeXYList");
                }
            }
            catch (Exception e3) {
                Asn1Exception.AppendContext(e3, "", "NodeAttributeXYList", null, "NodeAttributeXYList");
                throw;
            }
        }
        
        /// <summary>
        /// Reads empty child elements until HasMoreItems reports none and appends the matching
        /// value for each, so content of any length is accepted here.
        /// </summary>
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("NodeAttributeXYList");
                }
                try {
                    while (dec.HasMoreItems()) {
                        switch (dec.EmptyTag()) {
                            case "reserved":
                                this.Add(NodeAttributeXY.reserved);
                                break;
                            case "stopLine":
                                this.Add(NodeAttributeXY.stopLine);
                                break;
                            case "roundedCapStyleA":
                                this.Add(NodeAttributeXY.roundedCapStyleA);
                                break;
                            case "roundedCapStyleB":
                                this.Add(NodeAttributeXY.roundedCapStyleB);
                                break;
                            case "mergePoint":
                                this.Add(NodeAttributeXY.mergePoint);
                                break;
                            case "divergePoint":
                                this.Add(NodeAttributeXY.divergePoint);
                                break;
                            case "downstreamStopLine":
                                this.Add(NodeAttributeXY.downstreamStopLine);
                                break;
                            case "downstreamStartNode":
                                this.Add(NodeAttributeXY.downstreamStartNode);
                                break;
                            case "closedToTraffic":
                                this.Add(NodeAttributeXY.closedToTraffic);
                                break;
                            case "safeIsland":
                                this.Add(NodeAttributeXY.safeIsland);
                                break;
                            case "curbPresentAtStepOff":
                                this.Add(NodeAttributeXY.curbPresentAtStepOff);
                                break;
                            case "hydrantPresent":
                                this.Add(NodeAttributeXY.hydrantPresent);
                                break;
                            // An unrecognised element name is kept as the UnknownExtensionEnum22
                            // value instead of failing the decode.
                            default:
                                this.Add(((NodeAttributeXY)(_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum22)));
                                break;
                        }
                    }
                }
                catch (Exception e2) {
                    // There is no loop index here, so the current Count serves as the index of the
                    // element being read, e.g. "[3]" when three elements were already added.
                    Asn1Exception.AppendContext(e2, ("[" 
                                    + (this.Count + ("]" 
                                    + ""))), "NodeAttributeXY", ("#" 
                                    + (this.Count + "")), "NodeAttributeXY");
                    throw;
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("NodeAttributeXYList");
                }
            }
            catch (Asn1Exception e3) {
                // Only Asn1Exception reaches this handler and gets list-level context; other
                // exception types pass through unchanged.
                Asn1Exception.AppendContext(e3, "", "NodeAttributeXYList", null, "NodeAttributeXYList");
                throw;
            }
        }
        }
}
