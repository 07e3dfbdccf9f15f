/*
 * Holds a list of SegmentAttributeXY enum values and converts it to and from ASN.1 forms: PER
 * bits, XER markup and readable value notation. The list is a plain List, so callers fill it
 * freely; the 1..8 size rule is checked only by Validate and EncodePer. The decoders append to the
 * current contents, so they expect a fresh, empty instance. Each codec method wraps failures
 * twice, first with the element index and then with the list name, before rethrowing. Equals and
 * GetHashCode compare the runtime type and the element sequence, so two lists holding the same
 * values in the same order are equal and hash alike.
 */
namespace ITS_Application.DSRC {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    using static Lanviria.Asn1.ValueNotationFormatter;
    
    
    /// <summary>
    /// The serialization attributes expose the list as a collection contract in the DSRC namespace,
    /// so data contract serializers write it as a repeated element sequence rather than as an
    /// object with members.
    /// </summary>
    [Serializable()]
    [CollectionDataContract(Namespace="DSRC", Name="SegmentAttributeXYList")]
    public class SegmentAttributeXYList : List<SegmentAttributeXY> {
        
        /// <summary>
        /// Starts with zero elements, which is below the minimum of 1 that Validate and EncodePer
        /// require, so at least one value must be added before encoding.
        /// </summary>
        public SegmentAttributeXYList()  {
        }
        
        /// <summary>
        /// Copies the values from the given sequence in order; the count is not checked here, so a
        /// sequence of 0 or more than 8 values is accepted until Validate or EncodePer runs.
        /// </summary>
        public SegmentAttributeXYList(IEnumerable<SegmentAttributeXY> collection)
                     : 
                base(collection) {
        }
        
        /// <summary>
        /// Capacity only presizes storage and adds no elements, so Count stays 0 whatever capacity
        /// is given.
        /// </summary>
        public SegmentAttributeXYList(int capacity)
                     : 
                base(capacity) {
        }
        
        /// <summary>
        /// Equality needs a non-null argument of exactly the same runtime type, so a subclass
        /// instance never equals a plain SegmentAttributeXYList even when it holds the same values.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if (object.ReferenceEquals(this, right)) {
                return true;
            }
            // GetType is compared instead of using an is-check so that equality stays symmetric
            // between this class and any derived class.
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            SegmentAttributeXYList rightVal = ((SegmentAttributeXYList)(right));
            // The element-by-element comparison is delegated to the library's sequence comparer,
            // and its result is cast to bool.
            return ((bool)(Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SegmentAttributeXY>(this, rightVal)));
        }
        
        /// <summary>
        /// Combines the same two inputs Equals uses, the runtime type and the element sequence, so
        /// lists that compare equal also hash alike.
        /// </summary>
        public override int GetHashCode() {
            // XOR mixes the type's hash with the library's sequence hash; mutating the list
            // changes the hash, so an instance should not be changed while it is a key in a hashed
            // collection.
            return ((int)(this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<SegmentAttributeXY>(this)));
        }
        
        /// <summary>
        /// Passes PrintAsn1ValueNotation as the print callback, so ToString produces the same text
        /// as the value-notation printer, including numeric output for values that have no name.
        /// </summary>
        public override string ToString() {
            return BaseType.ToString(new PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
        
        /// <summary>
        /// Enforces only the SIZE(1..8) rule on the element count; it does not check whether each
        /// element is a named member. For example, 0 or 9 elements throw, while 1 to 8 pass.
        /// </summary>
        public void Validate() {
            try {
                // The lower and upper bounds are tested separately but raise the same
                // size-constraint exception, so the message does not say which bound failed.
                if ((this.Count < 1)) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                else {
                    if ((this.Count > 8)) {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (Exception ex) {
                // Adds the list's name to the exception before rethrowing; throw without an
                // operand keeps the original stack trace.
                Asn1Exception.AppendContext(ex, "", "SegmentAttributeXYList", null, "SegmentAttributeXYList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new list with the same values in the same order. Because the elements are enum
        /// values, changes to the copy do not affect this list. The result is typed as object, so
        /// callers must cast it back.
        /// </summary>
        public object Copy() {
            SegmentAttributeXYList retVal = new SegmentAttributeXYList();
            // Adds elements one at a time through Add, so the new list starts at default capacity
            // rather than being presized to Count.
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                retVal.Add(this[i]);
            }
            return retVal;
        }
        
        /// <summary>
        /// Writes the list as a braced constructed value with one element per line, using the
        /// member name where one exists. For example, [doNotBlock, whiteLine] produces a newline
        /// and doNotBlock, then a comma, a newline and whiteLine, and then the closing from
        /// EndConstructedValue.
        /// </summary>
        public void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                // Opens the constructed value. EndConstructedValue after the loop closes it, and
                // the catch resets indentation if anything in between throws.
                prt.BeginConstructedValue();
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    // The separator is written before every element except the first, so no
                    // trailing comma appears after the last element.
                    if ((i != 0)) {
                        prt.Write(",");
                    }
                    // Each element starts on its own line, including the first, which is placed on
                    // the line after the opening of the constructed value.
                    prt.WriteLine();
                    // Maps each named enum member to its identifier. Each case ends with continue,
                    // which skips to the next loop iteration, because nothing after the switch
                    // needs to run for an element.
                    switch (this[i]) {
                        case ITS_Application.DSRC.SegmentAttributeXY.reserved:
                            prt.Write("reserved");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.doNotBlock:
                            prt.Write("doNotBlock");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.whiteLine:
                            prt.Write("whiteLine");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.mergingLaneLeft:
                            prt.Write("mergingLaneLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.mergingLaneRight:
                            prt.Write("mergingLaneRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.curbOnLeft:
                            prt.Write("curbOnLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.curbOnRight:
                            prt.Write("curbOnRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.loadingzoneOnLeft:
                            prt.Write("loadingzoneOnLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.loadingzoneOnRight:
                            prt.Write("loadingzoneOnRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.turnOutPointOnLeft:
                            prt.Write("turnOutPointOnLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.turnOutPointOnRight:
                            prt.Write("turnOutPointOnRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.adjacentParkingOnLeft:
                            prt.Write("adjacentParkingOnLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.adjacentParkingOnRight:
                            prt.Write("adjacentParkingOnRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.adjacentBikeLaneOnLeft:
                            prt.Write("adjacentBikeLaneOnLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.adjacentBikeLaneOnRight:
                            prt.Write("adjacentBikeLaneOnRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.sharedBikeLane:
                            prt.Write("sharedBikeLane");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.bikeBoxInFront:
                            prt.Write("bikeBoxInFront");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.transitStopOnLeft:
                            prt.Write("transitStopOnLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.transitStopOnRight:
                            prt.Write("transitStopOnRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.transitStopInLane:
                            prt.Write("transitStopInLane");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.sharedWithTrackedVehicle:
                            prt.Write("sharedWithTrackedVehicle");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.safeIsland:
                            prt.Write("safeIsland");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.lowCurbsPresent:
                            prt.Write("lowCurbsPresent");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.rumbleStripPresent:
                            prt.Write("rumbleStripPresent");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.audibleSignalingPresent:
                            prt.Write("audibleSignalingPresent");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.adaptiveTimingPresent:
                            prt.Write("adaptiveTimingPresent");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.rfSignalRequestPresent:
                            prt.Write("rfSignalRequestPresent");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.partialCurbIntrusion:
                            prt.Write("partialCurbIntrusion");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.taperToLeft:
                            prt.Write("taperToLeft");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.taperToRight:
                            prt.Write("taperToRight");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.taperToCenterLine:
                            prt.Write("taperToCenterLine");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.parallelParking:
                            prt.Write("parallelParking");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.headInParking:
                            prt.Write("headInParking");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.freeParking:
                            prt.Write("freeParking");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.timeRestrictionsOnParking:
                            prt.Write("timeRestrictionsOnParking");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.costToPark:
                            prt.Write("costToPark");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.midBlockCurbPresent:
                            prt.Write("midBlockCurbPresent");
                            continue;
                        case ITS_Application.DSRC.SegmentAttributeXY.unEvenPavementPresent:
                            prt.Write("unEvenPavementPresent");
                            continue;
                        // A value with no named member, such as one kept as an unknown extension
                        // when decoding, is printed as its integer value instead of failing.
                        // EncodeXer, by contrast, throws for such values.
                        default:
                            prt.Write(((int)(this[i])));
                            continue;
                    }
                }
                // Runs only after every element has been written; on an exception the catch below
                // runs instead, so the closing is skipped.
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                // Resets the helper's indentation before rethrowing, so the half-written value
                // does not leave the shared printer indented for later output.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes a PER length constrained to 1..8, followed by each element as an extensible
        /// enumerated value. The size check comes first, so an out-of-range list throws before any
        /// bits are written to the encoder.
        /// </summary>
        public void EncodePer(PerEncoder enc) {
            try {
                int number = 0;
                // This duplicates Validate's rule but adds the actual count to the message. For
                // example, an empty list reports a length of 0.
                if (((this.Count < 1) 
                            || (this.Count > 8))) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                }
                // The bounds 1 and 8 are passed with the count so the encoder can write the length
                // relative to them. They must match the bounds DecodePer passes, or the two sides
                // will read a different number of elements.
                enc.EncodeConstrainedLength(this.Count, 1, 8);
                for (number = 0; (number < this.Count); number = (number + 1)) {
                    try {
                        // Each enum value is cast to int and encoded against the sorted root and
                        // extension tables from the shared metadata, the same tables DecodePer
                        // uses, so both directions map values to codes the same way.
                        enc.EncodeEnumWithExtension(((int)(this[number])), _InternalMetadata.PerCodecMetaData.SortedEnum23, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum23);
                    }
                    catch (System.Exception ex) {
                        // The element's position is recorded both as an index in brackets and as a
                        // number with a hash sign, so the error identifies which element failed
                        // before the outer catch adds the list name.
                        Asn1Exception.AppendContext(ex, string.Format("[{0}]", number), "SegmentAttributeXY", "#" + number, "SegmentAttributeXY", false);
                        throw;
                    }
                }
            }
            catch (Exception ex) {
                // This outer catch also receives the size-constraint exception and the errors
                // already tagged with an element index, so those carry both levels of context.
                Asn1Exception.AppendContext(ex, "", "SegmentAttributeXYList", null, "SegmentAttributeXYList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads a length and that many enum values, repeating while the decoder reports that more
        /// fragments follow. Values are appended with Add and the list is not cleared, so decoding
        /// into a non-empty list keeps its earlier elements in front. The decoded count is not
        /// checked against 1..8 here.
        /// </summary>
        public void DecodePer(PerDecoder dec) {
            try {
                int number = 0;
                int blockSize = 0;
                bool isLastFragment = false;
                do {
                    // PER length is constrained to 1..8; while isLastFragment comes back false
                    // the loop reads another block, and it stops once a block comes
                    // back unfragmented.
                    blockSize = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                    // The element counter restarts at 0 for each fragment, so the index in an
                    // error message is a position within the current fragment.
                    for (number = 0; (number < blockSize); number = (number + 1)) {
                        try {
                            long tempVar = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum23, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum23, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum23);
                            // The decoder returns a long, which is narrowed to int and then cast
                            // to the enum. The unknown-extension value passed in the call above
                            // lets an extension code without a known member still produce an
                            // element rather than fail.
                            this.Add(((ITS_Application.DSRC.SegmentAttributeXY)(((int)(tempVar)))));
                        }
                        catch (System.Exception ex) {
                            // Tags the failing element with its index within the fragment before
                            // the outer catch adds the list name.
                            Asn1Exception.AppendContext(ex, string.Format("[{0}]", number), "SegmentAttributeXY", "#" + number, "SegmentAttributeXY", false);
                            throw;
                        }
                    }
                }
                while ((isLastFragment == false));
            }
            catch (Exception ex) {
                // Any failure, including one from reading the length, leaves the elements decoded
                // so far in the list, because nothing is removed before the exception is rethrown.
                Asn1Exception.AppendContext(ex, "", "SegmentAttributeXYList", null, "SegmentAttributeXYList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes each element as its member name inside an optional wrapper tag. When
        /// encodeContentOnly is true, only the items are written, and an enclosing element must
        /// supply the surrounding tag. Unlike EncodePer, the 1..8 size rule is not checked here.
        /// </summary>
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                int index = this.Count;
                int listIndex = 0;
                // Wrapper tags are written only in standalone mode. The same flag controls both
                // StartTag and EndTag, so the output always has either both tags or neither.
                if ((encodeContentOnly == false)) {
                    enc.StartTag("SegmentAttributeXYList");
                }
                // The count is read once into index before the loop, so the bound is fixed when
                // encoding starts.
                for (; (listIndex < index); listIndex = (listIndex + 1)) {
                    try {
                        // Translates each enum member to its XER name. The true passed with each
                        // name is the same for every member.
                        switch (this[listIndex]) {
                            case ITS_Application.DSRC.SegmentAttributeXY.reserved:
                                enc.EncodeEnumerated("reserved", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.doNotBlock:
                                enc.EncodeEnumerated("doNotBlock", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.whiteLine:
                                enc.EncodeEnumerated("whiteLine", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.mergingLaneLeft:
                                enc.EncodeEnumerated("mergingLaneLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.mergingLaneRight:
                                enc.EncodeEnumerated("mergingLaneRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.curbOnLeft:
                                enc.EncodeEnumerated("curbOnLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.curbOnRight:
                                enc.EncodeEnumerated("curbOnRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.loadingzoneOnLeft:
                                enc.EncodeEnumerated("loadingzoneOnLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.loadingzoneOnRight:
                                enc.EncodeEnumerated("loadingzoneOnRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.turnOutPointOnLeft:
                                enc.EncodeEnumerated("turnOutPointOnLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.turnOutPointOnRight:
                                enc.EncodeEnumerated("turnOutPointOnRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.adjacentParkingOnLeft:
                                enc.EncodeEnumerated("adjacentParkingOnLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.adjacentParkingOnRight:
                                enc.EncodeEnumerated("adjacentParkingOnRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.adjacentBikeLaneOnLeft:
                                enc.EncodeEnumerated("adjacentBikeLaneOnLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.adjacentBikeLaneOnRight:
                                enc.EncodeEnumerated("adjacentBikeLaneOnRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.sharedBikeLane:
                                enc.EncodeEnumerated("sharedBikeLane", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.bikeBoxInFront:
                                enc.EncodeEnumerated("bikeBoxInFront", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.transitStopOnLeft:
                                enc.EncodeEnumerated("transitStopOnLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.transitStopOnRight:
                                enc.EncodeEnumerated("transitStopOnRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.transitStopInLane:
                                enc.EncodeEnumerated("transitStopInLane", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.sharedWithTrackedVehicle:
                                enc.EncodeEnumerated("sharedWithTrackedVehicle", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.safeIsland:
                                enc.EncodeEnumerated("safeIsland", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.lowCurbsPresent:
                                enc.EncodeEnumerated("lowCurbsPresent", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.rumbleStripPresent:
                                enc.EncodeEnumerated("rumbleStripPresent", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.audibleSignalingPresent:
                                enc.EncodeEnumerated("audibleSignalingPresent", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.adaptiveTimingPresent:
                                enc.EncodeEnumerated("adaptiveTimingPresent", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.rfSignalRequestPresent:
                                enc.EncodeEnumerated("rfSignalRequestPresent", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.partialCurbIntrusion:
                                enc.EncodeEnumerated("partialCurbIntrusion", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.taperToLeft:
                                enc.EncodeEnumerated("taperToLeft", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.taperToRight:
                                enc.EncodeEnumerated("taperToRight", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.taperToCenterLine:
                                enc.EncodeEnumerated("taperToCenterLine", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.parallelParking:
                                enc.EncodeEnumerated("parallelParking", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.headInParking:
                                enc.EncodeEnumerated("headInParking", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.freeParking:
                                enc.EncodeEnumerated("freeParking", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.timeRestrictionsOnParking:
                                enc.EncodeEnumerated("timeRestrictionsOnParking", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.costToPark:
                                enc.EncodeEnumerated("costToPark", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.midBlockCurbPresent:
                                enc.EncodeEnumerated("midBlockCurbPresent", true);
                                break;
                            case ITS_Application.DSRC.SegmentAttributeXY.unEvenPavementPresent:
                                enc.EncodeEnumerated("unEvenPavementPresent", true);
                                break;
                            // Any value without a named member, including a numeric value cast
                            // into the enum, stops encoding with an invalid-data exception. Items
                            // already written stay in the encoder's output.
                            default:
                                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                    }
                    catch (System.Exception ex) {
                        // Adds the index of the element that could not be encoded, and the outer
                        // catch then adds the list name.
                        Asn1Exception.AppendContext(ex, string.Format("[{0}]", listIndex), "SegmentAttributeXY", "#" + listIndex, "SegmentAttributeXY", false);
                        throw;
                    }
                }
                // The closing tag is written only when no element has thrown, since any exception
                // leaves the loop before this point.
                if ((encodeContentOnly == false)) {
                    enc.EndTag("SegmentAttributeXYList");
                }
            }
            catch (Exception ex) {
                Asn1Exception.AppendContext(ex, "", "SegmentAttributeXYList", null, "SegmentAttributeXYList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads items while the decoder reports more, turning each item's name into an enum value
        /// and appending it. Like DecodePer, it appends to the existing contents and does not
        /// enforce the 1..8 size rule, so an empty sequence decodes to an empty list.
        /// </summary>
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                // In standalone mode, the outer wrapper tag must be present and is consumed first.
                // In content-only mode, the caller has already positioned the decoder inside it.
                if ((decodeContentOnly == false)) {
                    dec.StartTag("SegmentAttributeXYList");
                }
                // HasMoreItems controls the loop, so the number of elements comes from the markup
                // itself rather than from a length prefix.
                while (dec.HasMoreItems()) {
                    try {
                        // EmptyTag yields the item's element name. Matching is by exact string, so
                        // a name differing only in case falls to the default branch.
                        switch (dec.EmptyTag()) {
                            case "reserved":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.reserved);
                                break;
                            case "doNotBlock":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.doNotBlock);
                                break;
                            case "whiteLine":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.whiteLine);
                                break;
                            case "mergingLaneLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.mergingLaneLeft);
                                break;
                            case "mergingLaneRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.mergingLaneRight);
                                break;
                            case "curbOnLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.curbOnLeft);
                                break;
                            case "curbOnRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.curbOnRight);
                                break;
                            case "loadingzoneOnLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.loadingzoneOnLeft);
                                break;
                            case "loadingzoneOnRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.loadingzoneOnRight);
                                break;
                            case "turnOutPointOnLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.turnOutPointOnLeft);
                                break;
                            case "turnOutPointOnRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.turnOutPointOnRight);
                                break;
                            case "adjacentParkingOnLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.adjacentParkingOnLeft);
                                break;
                            case "adjacentParkingOnRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.adjacentParkingOnRight);
                                break;
                            case "adjacentBikeLaneOnLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.adjacentBikeLaneOnLeft);
                                break;
                            case "adjacentBikeLaneOnRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.adjacentBikeLaneOnRight);
                                break;
                            case "sharedBikeLane":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.sharedBikeLane);
                                break;
                            case "bikeBoxInFront":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.bikeBoxInFront);
                                break;
                            case "transitStopOnLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.transitStopOnLeft);
                                break;
                            case "transitStopOnRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.transitStopOnRight);
                                break;
                            case "transitStopInLane":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.transitStopInLane);
                                break;
                            case "sharedWithTrackedVehicle":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.sharedWithTrackedVehicle);
                                break;
                            case "safeIsland":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.safeIsland);
                                break;
                            case "lowCurbsPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.lowCurbsPresent);
                                break;
                            case "rumbleStripPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.rumbleStripPresent);
                                break;
                            case "audibleSignalingPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.audibleSignalingPresent);
                                break;
                            case "adaptiveTimingPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.adaptiveTimingPresent);
                                break;
                            case "rfSignalRequestPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.rfSignalRequestPresent);
                                break;
                            case "partialCurbIntrusion":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.partialCurbIntrusion);
                                break;
                            case "taperToLeft":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.taperToLeft);
                                break;
                            case "taperToRight":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.taperToRight);
                                break;
                            case "taperToCenterLine":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.taperToCenterLine);
                                break;
                            case "parallelParking":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.parallelParking);
                                break;
                            case "headInParking":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.headInParking);
                                break;
                            case "freeParking":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.freeParking);
                                break;
                            case "timeRestrictionsOnParking":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.timeRestrictionsOnParking);
                                break;
                            case "costToPark":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.costToPark);
                                break;
                            case "midBlockCurbPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.midBlockCurbPresent);
                                break;
                            case "unEvenPavementPresent":
                                this.Add(ITS_Application.DSRC.SegmentAttributeXY.unEvenPavementPresent);
                                break;
                            // An unrecognized name is not rejected. It is stored as the
                            // unknown-extension placeholder from the PER metadata, so later
                            // encoding in XER throws for it, while the value-notation printer
                            // writes it as a number.
                            default:
                                this.Add(((ITS_Application.DSRC.SegmentAttributeXY)(_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum23)));
                                break;
                        }
                    }
                    catch (System.Exception ex) {
                        // The index reported is the current Count, which for an empty starting
                        // list is the position the failing item would have taken.
                        Asn1Exception.AppendContext(ex, string.Format("[{0}]", this.Count), "SegmentAttributeXY", "#" + this.Count, "SegmentAttributeXY", false);
                        throw;
                    }
                }
                // The end tag is consumed only in standalone mode, mirroring the StartTag check at
                // the top.
                if ((decodeContentOnly == false)) {
                    dec.EndTag("SegmentAttributeXYList");
                }
            }
            catch (Asn1Exception ex) {
                // This outer catch handles only Asn1Exception, so other exception types from the
                // decoder leave without the list-name context, while element errors of that type
                // get both levels.
                Asn1Exception.AppendContext(ex, "", "SegmentAttributeXYList", null, "SegmentAttributeXYList", false);
                throw;
            }
        }
    }
}
