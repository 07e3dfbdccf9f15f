/*
 * Defines three ASN.1 values for the IVI module: ROI, an integer limited to 1..32;
 * RoadConfigurationContainer, a list of 1 to 16 RccPart items; and RoadConfigurationContainerPDU,
 * which wraps that list as a top-level PDU. Each supports equality, copying, value-notation
 * printing, validation, and PER and XER encoding and decoding. The PDU hands validation, copying,
 * printing and both codecs to its list, and the list passes each element to the encoder, decoder
 * or printer as a BaseType. At each level, failures are caught, tagged with a field name or
 * "[index]" context, and rethrown, so an error deep inside an element reports the path to it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application
{
    namespace IVI
    {
        /// <summary>
        /// Integer value whose legal range is 1 to 32 inclusive. PER stores it as an offset from
        /// the lower bound.
        /// </summary>
        [System.SerializableAttribute]
        [System.Runtime.Serialization.DataContractAttribute(Namespace = "IVI", Name = "ROI")]
        public class ROI: BasePdu
        {
            [System.Runtime.Serialization.DataMember(IsRequired=true)]
            public Int32 Value {
                get; set; }

            /// <summary>
            /// Equality requires the exact same runtime type, so an instance of a derived class
            /// never equals a plain ROI. Only Value is compared.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (Object.ReferenceEquals(this, right))
                    return true;
                if (GetType() != right.GetType())
                    return false;

                ROI rightObj = right as ROI;

                return (true
                         && (Value == rightObj.Value)
                        );
            }

            /// <summary>
            /// Mixes the type hash with Value, so two ROIs that are equal under Equals always hash
            /// alike.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode()
                       ^ Value.GetHashCode()
                      ;
            }

            public override string GetAsn1TypeName() { return "ROI";}

            /// <summary>
            /// Checks the range on both sides; for example 0 and 33 each throw a range-constraint
            /// exception. The exception is tagged with the "Value" field context before it is
            /// rethrown.
            /// </summary>
            public override void Validate()
            {
                try {
            if (Value < 1) {
                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }

            if (Value > 32) {
                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "ROI", null, "ROI");
                    throw;
                }
            }

            public override object Copy()
            {
                return new ROI (){
                    Value = this.Value,
                };
            }

            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try {
            prt.Write(Value);
                } catch(Exception) {
                    prt.ResetIndent();
                    throw;
                }
            }

            #region Encoder/Decoder

            /// <summary>
            /// Writes Value minus 1 into a 5-bit field, so 1 becomes 00000 and 32 becomes 11111.
            /// Values below 1 are refused directly, and the BitCount test refuses offsets too wide
            /// for five bits, such as 33, whose offset 32 needs six.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try {
            if (enc.BitCount(Value-1) > 5 || Value < 1) {
                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + Value);
            }
            enc.Output.Write5BitInt(Value-1);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "ROI", null, "ROI");
                    throw;
                }
            }

            /// <summary>
            /// Reverses the encoding by adding 1 back. A 5-bit field holds 0 to 31, which gives 1
            /// to 32.
            /// </summary>
            protected override void DecodePer(PerDecoder dec)
            {
                try {
            Value = 1 + dec.Input.Read5BitInt();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "ROI", null, "ROI");
                    throw;
                }
            }

            /// <summary>
            /// When encodeContentOnly is set, the ROI wrapper tags are omitted so an enclosing type
            /// can write its own element name around the integer.
            /// </summary>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try {
            if (!encodeContentOnly) enc.StartTag("ROI");

            enc.EncodeInteger(Value);

            if (!encodeContentOnly) enc.EndTag("ROI");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "ROI", null, "ROI");
                    throw;
                }
            }

            /// <summary>
            /// The catch here only tags Asn1Exception; any other exception type passes up without
            /// the ROI context.
            /// </summary>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try {
            if (!decodeContentOnly) dec.StartTag("ROI");

            Value = dec.DecodeInt();

            if (!decodeContentOnly) dec.EndTag("ROI");
                } catch (Asn1Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "ROI", null, "ROI");
                    throw;
                }
            }

            #endregion
        }

        /// <summary>
        /// SEQUENCE OF RccPart with a size bound of 1 to 16. It derives from List, so callers add
        /// and index items directly.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "IVI", Name = "RoadConfigurationContainer")]
        public class RoadConfigurationContainer: List<RccPart>
        {
            public RoadConfigurationContainer() { }
            public RoadConfigurationContainer(IEnumerable<RccPart> collection) : base(collection) { }
            public RoadConfigurationContainer(int capacity) : base(capacity) { }

            /// <summary>
            /// Compares element by element through CompareSeqOf once the runtime types match
            /// exactly.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (Object.ReferenceEquals(this, right))
                    return true;
                if (GetType() != right.GetType())
                    return false;

                RoadConfigurationContainer rightObj = right as RoadConfigurationContainer;

                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<RccPart>(this, rightObj);
            }

            /// <summary>
            /// Uses HashSeqOf over the elements so the hash stays consistent with the element-wise
            /// Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return GetType().GetHashCode()
                       ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<RccPart>(this);
            }

            /// <summary>
            /// Renders through the same value-notation printer that the PDU uses.
            /// </summary>
            public override string ToString()
            {
                return BaseType.ToString(PrintAsn1ValueNotation);
            }
            public void Validate()
            {
                try {
            // Validation stops at the first failing element, and its exception carries "[i]" and
            // "#i" context before the outer handler adds the container context.
            for (int i = 0; i < Count; i++) { try 
            {  (((BaseType)(this[i]))).Validate(); } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",i),"RccPart","#" + i,"RccPart"); throw; }    }

            try {
                if (Count < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (Count > 16) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            } catch (Exception) {}
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// Builds a new list whose items come from CopyType, one per element and in the same
            /// order.
            /// </summary>
            public Object Copy()
            {
                var copy = new RoadConfigurationContainer();

                for (int i = 0; i < Count; i++)
                {
                    copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<RccPart>(this[i]));
                }
                return copy;
            }

            /// <summary>
            /// Items are separated by commas, and a null item prints a placeholder instead of
            /// throwing. On any failure the printer's indent is reset before the exception is
            /// rethrown.
            /// </summary>
            public void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try {
            prt.BeginConstructedValue();

            for (int i = 0; i < Count; i++)
            {
                if (i != 0)
                {
                    prt.Write(",");
                }

                if (this[i] == null)
                    prt.Write("<<<NULL>>>");
                else
                {
                    prt.PrintContent((BaseType)(this[i]));
                }
            }

            prt.EndConstructedValue();
                } catch (Exception) {
                    prt.ResetIndent();
                    throw;
                }
            }

            #region Encoder/Decoder

            /// <summary>
            /// The leading bit says whether Count lies outside 1..16. Inside the range, a
            /// constrained length and then the items follow. Outside it, items are written in
            /// length-prefixed chunks. For example, Count 5 writes false, then constrained length
            /// 5, then five items. Count 0 writes true, then a zero length, and the loop ends at
            /// once.
            /// </summary>
            public void EncodePer(PerEncoder enc)
            {
                try {
            int offset = 0;
            int act_items = 0;
            int encode_items = 0;
            int length = Count;
            // "1 > Count" is the empty-list case; "Count > 16" is the oversized case.
            bool unconstrained = 1 > Count || Count > 16;
            enc.EncodeBool(unconstrained);

            if(unconstrained)
            {
                int restLength;
                do
                {
                    // EncodeLength returns how many items the length it just wrote announces.
                    // Those items are emitted next, and the loop repeats with the remainder until
                    // nothing is left.
                    act_items = enc.EncodeLength(length);
                    for (offset = encode_items; offset < encode_items + act_items; offset++)
                        {
                    try 
                    {  enc.EncodeType((BaseType)(this[offset])); } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",offset),"RccPart","#" + offset,"RccPart"); throw; }        }

                    encode_items += act_items;
                    restLength = length - act_items;
                    length = restLength;
                } while (restLength > 0);

                // When the final chunk was a full fragment of at least 16384 items and no items
                // remain, a zero length octet is written to close the fragmented length.
                if (act_items >= 16384 && length == 0)
                {
                    enc.Output.Write8BitInt(0);
                }
            }
            else
            {
                enc.EncodeConstrainedLength(Count, 1, 16);

                for (offset = 0; offset < Count; offset++)
                {
                    try 
                    {  enc.EncodeType((BaseType)(this[offset])); } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",offset),"RccPart","#" + offset,"RccPart"); throw; }        }
            }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// Reads the same leading bit to choose the fragmented or the 1..16 constrained form.
            /// Items are appended to this list, so decoding into a list that already holds items
            /// keeps those items; the PDU always decodes into a fresh list.
            /// </summary>
            public void DecodePer(PerDecoder dec)
            {
                try {
            bool isLastFragment = false;
            int act_items = 0;

            int offset = 0;
            if (dec.DecodeBool())
            {
                do
                {
                    act_items = dec.DecodeLength(out isLastFragment);
                        // offset restarts at 0 for each fragment, so the "[i]" context is relative
                        // to the current fragment, not to the whole list.
                        for (offset = 0; offset < act_items; offset++)
                        {try 
                        {
                                RccPart item_RccPart = new RccPart();
                                dec.DecodeType((BaseType)item_RccPart);
                                this.Add(item_RccPart);
                        } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",offset),"RccPart","#" + offset,"RccPart"); throw; }}
                } while (!isLastFragment);
            }
            else
            {
                    do
                    {
                        // Even the constrained branch loops on the isLastFragment flag that the
                        // decoder reports.
                        act_items = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                        for (offset = 0; offset < act_items; offset++)
                        { try 
                        {
                                RccPart item_RccPart = new RccPart();
                                dec.DecodeType((BaseType)item_RccPart);
                                this.Add(item_RccPart);
                        } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",offset),"RccPart","#" + offset,"RccPart"); throw; }}
                    } while (!isLastFragment);
            }

                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// Each item is wrapped in its own RccPart element, and the item itself is encoded
            /// content-only inside it.
            /// </summary>
            public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try {
            int count = Count;
            int i = 0;

            if (!encodeContentOnly) {
                enc.StartTag("RoadConfigurationContainer" );
            }

            while (i < count)
            { try 
            {
                enc.StartTag("RccPart" );

                    enc.EncodeType(this[i], true);

                enc.EndTag("RccPart" );
                i++;
            } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",i),"RccPart","#" + i,"RccPart"); throw; }}

            if (!encodeContentOnly) enc.EndTag("RoadConfigurationContainer" );
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// Reads RccPart elements for as long as the decoder reports more items, adding each
            /// one after its content decodes.
            /// </summary>
            public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try {
            if (!decodeContentOnly) dec.StartTag("RoadConfigurationContainer");

            try {
            while (dec.HasMoreItems())
            {
                    RccPart item_RccPart = new RccPart();
                    dec.StartTag("RccPart");
                    dec.DecodeType(item_RccPart, true);
                    this.Add(item_RccPart);
                    dec.EndTag("RccPart");
            }
            } catch(Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]",this.Count),"RccPart","#" + this.Count,"RccPart"); throw; }
            if (!decodeContentOnly) dec.EndTag("RoadConfigurationContainer");
                } catch (Asn1Exception e) {
                    Asn1Exception.AppendContext(e, "", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }


            #endregion
        }

        /// <summary>
        /// Top-level PDU whose single required member is the container list.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContractAttribute(Namespace = "IVI", Name = "RoadConfigurationContainer")]
        public class RoadConfigurationContainerPDU: BasePdu
        {
            [System.Runtime.Serialization.DataMember(IsRequired=true)]
            public RoadConfigurationContainer Value {
                get; set; }

            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (Object.ReferenceEquals(this, right))
                    return true;
                if (GetType() != right.GetType())
                    return false;

                RoadConfigurationContainerPDU rightObj = right as RoadConfigurationContainerPDU;

                // Passes both Values straight to CompareSeqOf after the type check.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<RccPart>(this.Value, rightObj.Value);
            }

            public override int GetHashCode()
            {
                return GetType().GetHashCode()
                       ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<RccPart>(this.Value);
            }

            public override string GetAsn1TypeName() { return "RoadConfigurationContainer";}

            /// <summary>
            /// A null Value is reported as invalid data; otherwise the list's own element and size
            /// checks run.
            /// </summary>
            public override void Validate()
            {
                try {
            if (Value == null) 
            {
                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
            }

            this.Value.Validate();
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// A null Value stays null in the copy. The cast is needed because the list's Copy
            /// returns Object.
            /// </summary>
            public override object Copy()
            {
                return new RoadConfigurationContainerPDU (){
                    Value = (RoadConfigurationContainer)(this.Value == null ? null : this.Value.Copy()),
                };
            }

            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try {
            if (Value == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                Value.PrintAsn1ValueNotation(prt);
            }
                } catch(Exception) {
                    prt.ResetIndent();
                    throw;
                }
            }

            #region Encoder/Decoder

            /// <summary>
            /// Value must be set: a null Value throws here, with context appended, whereas Validate
            /// reports the same case as invalid data.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try {
            this.Value.EncodePer(enc);
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// Decodes into a fresh list and assigns it only after decoding succeeds, so Value is
            /// left unchanged when the decoder throws.
            /// </summary>
            protected override void DecodePer(PerDecoder dec)
            {
                try {
            RoadConfigurationContainer tmpValue = new RoadConfigurationContainer();
            tmpValue.DecodePer(dec);
            this.Value = tmpValue;
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try {
            if(!encodeContentOnly) enc.StartTag("RoadConfigurationContainer");

                this.Value.EncodeXer(enc, true);

            if(!encodeContentOnly) enc.EndTag("RoadConfigurationContainer");
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            /// <summary>
            /// Decodes the list content-only between the PDU's own tags. Value is assigned before
            /// the closing tag is read, so a failure at that tag leaves the new Value in place.
            /// </summary>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try {
            RoadConfigurationContainer tmpValue = new RoadConfigurationContainer();
            if (!decodeContentOnly) dec.StartTag("RoadConfigurationContainer");
            tmpValue.DecodeXer(dec, true);
            this.Value = tmpValue;
            if (!decodeContentOnly) dec.EndTag("RoadConfigurationContainer");
                } catch (Asn1Exception e) {
                    Asn1Exception.AppendContext(e, "Value", "RoadConfigurationContainerPDU", null, "RoadConfigurationContainer");
                    throw;
                }
            }

            #endregion
        }
    } // module IVI
} // module ITS_Application
