/*
 * Defines three ASN.1 value types: a longitudinal acceleration made of a value and a confidence, a
 * path point made of a required position and an optional delta time, and a path history that is an
 * ordered list of path points. Each type supports equality and hashing, range checks, copying,
 * value-notation printing, and encoding and decoding in PER and XER. PathHistory hands each
 * element to the encoder's EncodeType or the decoder's DecodeType, and PathPoint does the same for
 * its position. Every failure is rethrown after Asn1Exception.AppendContext attaches the field
 * name and then the type name, so the final error names the path down to the field.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// Stores a longitudinal acceleration as two integers and implements the BaseType hooks for it.
    /// Both properties are plain auto-properties, so any number can be assigned. Ranges are checked
    /// only when Validate or EncodePer runs.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "ITS-Container", Name="LongitudinalAcceleration")]
    public class LongitudinalAcceleration : global::Lanviria.Asn1.BaseType
    {
        
        /// <summary>
        /// Validate accepts -160 to 161. In value notation, -1, 1 and 161 are printed as names
        /// instead of numbers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="longitudinalAccelerationValue", IsRequired=true)]
        public long longitudinalAccelerationValue
        {
            get;
            set;
        }
        
        /// <summary>
        /// Validate accepts 0 to 102. In value notation, 1, 101 and 102 are printed as names
        /// instead of numbers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="longitudinalAccelerationConfidence", IsRequired=true)]
        public int longitudinalAccelerationConfidence
        {
            get;
            set;
        }
        
        /// <summary>
        /// Two objects are equal only when their runtime types match exactly and both fields match,
        /// so a subclass instance never equals a base instance. After the type check the as-cast
        /// cannot give null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            LongitudinalAcceleration ber_rightObj = right as LongitudinalAcceleration;
            if(this.longitudinalAccelerationValue != ber_rightObj.longitudinalAccelerationValue)
                return false;
            if(this.longitudinalAccelerationConfidence != ber_rightObj.longitudinalAccelerationConfidence)
                return false;
            return true;
        }
        
       /// <summary>
       /// XORs the type hash with both field hashes. This agrees with Equals, because equal objects
       /// share their type and both field values.
       /// </summary>
       public override int GetHashCode()
        {
            return this.GetType().GetHashCode() 
                ^ this.longitudinalAccelerationValue.GetHashCode()
                ^ this.longitudinalAccelerationConfidence.GetHashCode();
        }
       
        public override string GetAsn1TypeName()
        {
            return "LongitudinalAcceleration";
        }
        
        /// <summary>
        /// Checks each field against its range, and the first violation throws. As the exception
        /// passes outward, the inner catch adds the field's context and the outer catch adds the
        /// type's context. An out-of-range confidence therefore reports both the field name and
        /// LongitudinalAcceleration.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if(this.longitudinalAccelerationValue < -160)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if(this.longitudinalAccelerationValue > 161)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationValue", "long", "longitudinalAccelerationValue", "LongitudinalAccelerationValue", false);
                    // A bare throw rethrows the same exception object and keeps its stack trace,
                    // so the context just appended travels with it.
                    throw;
                }
                try
                {
                    if(this.longitudinalAccelerationConfidence < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if(this.longitudinalAccelerationConfidence > 102)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationConfidence", "int", "longitudinalAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "LongitudinalAcceleration", null, "LongitudinalAcceleration", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields are value types, so the new object shares no state with this one.
        /// </summary>
        public override object Copy()
        {
            return new LongitudinalAcceleration 
                { longitudinalAccelerationValue = this.longitudinalAccelerationValue
                , longitudinalAccelerationConfidence = this.longitudinalAccelerationConfidence
                };
        }
        
        /// <summary>
        /// Writes both fields inside a constructed value and substitutes names for particular
        /// numbers. For example, a value of 161 with a confidence of 101 prints as "unavailable"
        /// and "outOfRange", while a value of 50 prints as 50.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("longitudinalAccelerationValue ");
                switch (this.longitudinalAccelerationValue)
                {
                    case -1:
                        prt.Write("pointOneMeterPerSecSquaredBackward");
                        break;
                    case 1:
                        prt.Write("pointOneMeterPerSecSquaredForward");
                        break;
                    case 161:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.longitudinalAccelerationValue);
                        break;
                }
                prt.WriteLine(",");
                prt.Write("longitudinalAccelerationConfidence "); 
                switch (this.longitudinalAccelerationConfidence)
                {
                    case 1:
                        prt.Write("pointOneMeterPerSecSquared");
                        break;
                    case 101:
                        prt.Write("outOfRange");
                        break;
                    case 102:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.longitudinalAccelerationConfidence);
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resetting the indent on failure undoes the indentation opened by
                // BeginConstructedValue. The exception is then rethrown.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the value as a 9-bit offset integer and then the confidence. Neither field is
        /// optional, so no presence bits come first.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    // Adding 160 maps the lower bound to zero. For example, -160 encodes as 0 and
                    // 161 encodes as 321, which fits in 9 bits (maximum 511). A value below -160,
                    // or one whose offset needs more than 9 bits, is rejected before anything is
                    // written.
                    if (enc.BitCount(this.longitudinalAccelerationValue-  -160) > 9 || this.longitudinalAccelerationValue < -160)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.longitudinalAccelerationValue);
                    enc.EncodeConstrainedLongInteger(this.longitudinalAccelerationValue - -160, 9);
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationValue", "long", "longitudinalAccelerationValue", "LongitudinalAccelerationValue", false);
                    throw;
                }
                try
                {
                    // Accepts any non-negative confidence that fits in 7 bits, that is 0 to 127.
                    // The narrower 0..102 bound is applied only by Validate.
                    if (enc.BitCount(this.longitudinalAccelerationConfidence) > 7 || this.longitudinalAccelerationConfidence < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.longitudinalAccelerationConfidence);
                    enc.Output.Write7BitInt(this.longitudinalAccelerationConfidence);
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationConfidence", "int", "longitudinalAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "LongitudinalAcceleration", null, "LongitudinalAcceleration", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the fields in the order EncodePer writes them. The decoder gets the same 9-bit
        /// width and the -160 lower bound, so it can undo the offset.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    this.longitudinalAccelerationValue = dec.DecodeConstrainedLongInteger(9, -160);
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationValue", "long", "longitudinalAccelerationValue", "LongitudinalAccelerationValue", false);
                    throw;
                }
                try
                {
                    this.longitudinalAccelerationConfidence = dec.Input.Read7BitInt();
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationConfidence", "int", "longitudinalAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "LongitudinalAcceleration", null, "LongitudinalAcceleration", false);
                throw;
            }
        }
        
        /// <summary>
        /// When encodeContentOnly is true, the outer LongitudinalAcceleration element is left out
        /// and the caller supplies the wrapping tag. Each field goes into its own child element, in
        /// declaration order.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("LongitudinalAcceleration");
                try
                {
                    enc.StartTag("longitudinalAccelerationValue");
                    enc.EncodeInteger(this.longitudinalAccelerationValue);
                    enc.EndTag("longitudinalAccelerationValue");
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationValue", "long", "longitudinalAccelerationValue", "LongitudinalAccelerationValue", false);
                    throw;
                }
                try
                {
                    enc.StartTag("longitudinalAccelerationConfidence");
                    enc.EncodeInteger(this.longitudinalAccelerationConfidence);
                    enc.EndTag("longitudinalAccelerationConfidence");
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationConfidence", "int", "longitudinalAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
                if (!encodeContentOnly)
                    enc.EndTag("LongitudinalAcceleration");
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "LongitudinalAcceleration", null, "LongitudinalAcceleration", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects the two child elements in fixed order. The StartTag and EndTag calls for each
        /// field sit outside the inner try blocks, so a tag error there gets only the type-level
        /// context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("LongitudinalAcceleration");
                dec.StartTag("longitudinalAccelerationValue");
                try
                {
                    this.longitudinalAccelerationValue = dec.DecodeLong();
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationValue", "long", "longitudinalAccelerationValue", "LongitudinalAccelerationValue", false);
                    throw;
                }
                dec.EndTag("longitudinalAccelerationValue");
                dec.StartTag("longitudinalAccelerationConfidence");
                try
                {
                    this.longitudinalAccelerationConfidence = dec.DecodeInt();
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "longitudinalAccelerationConfidence", "int", "longitudinalAccelerationConfidence", "AccelerationConfidence", false);
                    throw;
                }
                dec.EndTag("longitudinalAccelerationConfidence");
                // Any element left after the two known fields is reported as an unknown field, and
                // the message names the tag that StartTag reads.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("LongitudinalAcceleration");
            }
            catch (Asn1Exception ber_ex)
            {
                // This catch takes only Asn1Exception, so other exception types leave the method
                // without the type context.
                Asn1Exception.AppendContext(ber_ex, "", "LongitudinalAcceleration", null, "LongitudinalAcceleration", false);
                throw;
            }
        }
        
    }
}
namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// An ordered List&lt;PathPoint&gt; with ASN.1 behaviour added. Validate and EncodePer both
    /// limit it to 0..40 elements, and both codecs keep the element order.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Namespace = "ITS-Container", Name="PathHistory")]
    public class PathHistory : global::System.Collections.Generic.List<PathPoint>
    {
        
        public PathHistory()
        {
        }
    
        /// <summary>
        /// The base constructor copies the references from collection, so the element objects are
        /// shared with the source. Copy below creates new element objects instead.
        /// </summary>
        public PathHistory(global::System.Collections.Generic.IEnumerable<PathPoint> collection) : base(collection)
        {
        }
    
        public PathHistory(int capacity) : base(capacity)
        {
        }
        
        /// <summary>
        /// Uses the same exact-type rule as the element types. Comparing the elements themselves is
        /// left to Comparer.CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            PathHistory ber_rightObj =  right as PathHistory;
            return Comparer.CompareSeqOf<PathPoint>(this, ber_rightObj);
        }
        
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<PathPoint>(this);
        }
        
        /// <summary>
        /// Produces text by passing PrintAsn1ValueNotation below to BaseType.ToString.
        /// </summary>
        public override string ToString()
        {
            return BaseType.ToString(PrintAsn1ValueNotation);
        }
        
        /// <summary>
        /// Validates every element before checking the 0..40 size bound. With 41 elements and a bad
        /// one among them, the element error is reported rather than the size error. An element
        /// failure carries its index in two forms, for example "[3]" and "#3".
        /// </summary>
        public void Validate()
        {
            try
            {
                for (int i = 0; i < Count; ++i)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (Exception ber_ex)
                    {
                        Asn1Exception.AppendContext(ber_ex, $"[{i}]", "PathPoint", "#" + i, "PathPoint", false);
                        throw;
                    }
                }
                if (Count < 0)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                if (Count > 40)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathHistory", null, "PathHistory", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new list and fills it through CopyUtil.CopyType, one call per element in order,
        /// so the new list holds whatever that call returns rather than this list's references.
        /// </summary>
        public object Copy()
        {
            var copy = new PathHistory();
            for (int i = 0; i < Count; ++i) copy.Add(CopyUtil.CopyType(this[i]));
            return copy;
        }
        
        /// <summary>
        /// Prints the elements separated by commas. A null element prints as the
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of making the printer throw.
        /// </summary>
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < Count; ++i) 
                {
                    if (i != 0) 
                        prt.Write(",");
                    if (null == this[i])
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the element count as a length constrained to 0..40, then each element in order
        /// through enc.EncodeType. A list of 41 elements is rejected before anything is written.
        /// </summary>
        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int i = 0;
                if (Count < 0 || Count > 40)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                enc.EncodeConstrainedLength(Count, 0, 40);
                for (i = 0; i < Count; ++i)
                {
                    try
                    {
                        enc.EncodeType(this[i]);
                    }
                    catch (Exception ber_ex)
                    {
                        Asn1Exception.AppendContext(ber_ex, $"[{i}]", "PathPoint", "#" + i, "PathPoint", false);
                        throw;
                    }
                }
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathHistory", null, "PathHistory", false);
                throw;
            }
        }
        
        /// <summary>
        /// Appends decoded elements to this list, so the list must start empty for its contents to
        /// match the encoded value. Each pass reads a length and then that many PathPoints. The
        /// loop repeats until the decoder reports the last fragment.
        /// </summary>
        public void DecodePer(PerDecoder dec)
        {
            try
            {
                int i = 0;
                int ber_num = 0;
                bool isLastFragment = false;
                do
                {
                    // The decoder sets isLastFragment through the out parameter, and that value
                    // alone decides whether another pass follows.
                    ber_num = dec.DecodeConstrainedLength(0, 40, out isLastFragment);
                    for (i = 0; i < ber_num; ++i)
                    {
                        try
                        {
                            // Each element is decoded into a new PathPoint and then added. If
                            // decoding fails partway, the elements read before the failure stay in
                            // the list.
                            var ber_tmp = new PathPoint();
                            dec.DecodeType(ber_tmp);
                            this.Add(ber_tmp);
                        }
                        catch (Exception ber_ex)
                        {
                            Asn1Exception.AppendContext(ber_ex, $"[{i}]", "PathPoint", "#" + i, "PathPoint", false);
                            throw;
                        }
                    }
                }
                while (!isLastFragment);
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathHistory", null, "PathHistory", false);
                throw;
            }
        }
        
        /// <summary>
        /// Wraps each element in a PathPoint element and asks the element for its content only
        /// (true). PathPoint.EncodeXer skips its own PathPoint tag in that mode; with false the tag
        /// would appear twice.
        /// </summary>
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int i = 0;
                // The count is read once before the loop. i is incremented only after an element's
                // end tag is written, so the catch reports the index of the element that failed.
                int count = Count;
                if (!encodeContentOnly)
                    enc.StartTag("PathHistory");
                while (i < count)
                {
                    try
                    {
                        enc.StartTag("PathPoint");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("PathPoint");
                        ++i;
                    }
                    catch (Exception ber_ex)
                    {
                        Asn1Exception.AppendContext(ber_ex, $"[{i}]", "PathPoint", "#" + i, "PathPoint", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("PathHistory");
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathHistory", null, "PathHistory", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads PathPoint elements until HasMoreItems reports none left. Each element is decoded
        /// content-only, which mirrors EncodeXer, and is appended after any elements already in the
        /// list.
        /// </summary>
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("PathHistory");
                try
                {
                    while (dec.HasMoreItems())
                    {
                        var ber_tmp = new PathPoint();
                        dec.StartTag("PathPoint");
                        dec.DecodeType(ber_tmp, true);
                        this.Add(ber_tmp);
                        dec.EndTag("PathPoint");
                    }
                }
                catch (Exception ber_ex)
                {
                    // The list's Count at the moment of failure is reported as the element index.
                    Asn1Exception.AppendContext(ber_ex, $"[{Count}]", "PathPoint", "#" + Count, "PathPoint", false);
                    throw;
                }
                if (!decodeContentOnly)
                    dec.EndTag("PathHistory");
            }
            catch (Asn1Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathHistory", null, "PathHistory", false);
                throw;
            }
        }
    }
}
namespace ITS_Application.ITS_Container
{
    /// <summary>
    /// Holds one point of a path: a required position and an optional delta time. In PER, a single
    /// presence bit for the delta time comes before both fields.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "ITS-Container", Name="PathPoint")]
    public class PathPoint : global::Lanviria.Asn1.BaseType
    {
        
        /// <summary>
        /// Required. Validate rejects null with a null-component error.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pathPosition", IsRequired=true)]
        public DeltaReferencePosition pathPosition
        {
            get;
            set;
        }
        
        /// <summary>
        /// Optional: null means absent. An absent value leaves its PER presence bit clear and
        /// writes no XER element. In value notation, a value of 1 is printed as
        /// "tenMilliSecondsInPast".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pathDeltaTime", IsRequired=false)]
        public long? pathDeltaTime
        {
            get;
            set;
        }
        
        /// <summary>
        /// A null position equals only a null position. pathDeltaTime uses the lifted nullable
        /// comparison, so null equals null and null differs from every value.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            PathPoint ber_rightObj = right as PathPoint;
            if(this.pathPosition != null)
            {
                if(!(this.pathPosition.Equals(ber_rightObj.pathPosition)))
                    return false;
            }
            else
            {
              if(ber_rightObj.pathPosition != null)
                  return false;
            }
            if (this.pathDeltaTime != ber_rightObj.pathDeltaTime)
                return false;
            return true;
        }
        
       /// <summary>
       /// Null fields are skipped rather than hashed. With both fields null, the result is just the
       /// type hash.
       /// </summary>
       public override int GetHashCode()
        {
            var ber_hash = this.GetType().GetHashCode();
            if(null != this.pathPosition)
                ber_hash = ber_hash ^ this.pathPosition.GetHashCode();
            if(null != this.pathDeltaTime)
                ber_hash = ber_hash ^ this.pathDeltaTime.GetHashCode();
            return ber_hash;
        }
       
        public override string GetAsn1TypeName()
        {
            return "PathPoint";
        }
        
        /// <summary>
        /// Checks that the position is present and then delegates its checks to
        /// DeltaReferencePosition.Validate. Errors gain the field context and then the PathPoint
        /// context.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // A missing required position is reported as a null-component error instead of
                    // failing later inside a call on null.
                    if (null == this.pathPosition)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    this.pathPosition.Validate();
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathPosition", "DeltaReferencePosition", "pathPosition", "DeltaReferencePosition", false);
                    throw;
                }
                try
                {
                    if (this.pathDeltaTime != null)
                    {
                        try
                        {
                            if(this.pathDeltaTime.Value < 1L)
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            if(this.pathDeltaTime.Value > 65535)
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathDeltaTime.Value", "long", "pathDeltaTime", "PathDeltaTime", false);
                    throw;
                }
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathPoint", null, "PathPoint", false);
                throw;
            }
        }

        /// <summary>
        /// The position goes through CopyUtil.CopyType. pathDeltaTime is a nullable value type, so
        /// it is copied by value.
        /// </summary>
        public override object Copy()
        {
            return new PathPoint 
                { pathPosition = CopyUtil.CopyType(this.pathPosition)
                , pathDeltaTime = this.pathDeltaTime
                };
        }
        
        /// <summary>
        /// The delta-time entry, with its leading comma, is printed only when a value is present.
        /// The position prints the &lt;&lt;&lt;NULL&gt;&gt;&gt; marker when it is null.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("pathPosition ");
                if (null == this.pathPosition)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(this.pathPosition);
                if (this.pathDeltaTime != null)
                {
                    prt.WriteLine(",");
                    prt.Write("pathDeltaTime "); 
                    if ((this.pathDeltaTime.Value) == 1)
                        prt.Write("tenMilliSecondsInPast");
                    else
                        prt.Write(this.pathDeltaTime.Value);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the presence bit, then the position, then the delta time when present. DecodePer
        /// reads them back in the same order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The presence flag is the top bit (mask 128) of a one-byte buffer, and WriteBits
                // emits one bit from it. DecodePer tests the same 128 mask.
                byte[] ber_optionality = new byte[1] {0};
                if (pathDeltaTime != null) 
                    ber_optionality[0] |= 128;
                enc.Output.WriteBits(ber_optionality, 0, 1);
                try
                {
                    enc.EncodeType(this.pathPosition);
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathPosition", "DeltaReferencePosition", "pathPosition", "DeltaReferencePosition", false);
                    throw;
                }
                try
                {
                    if (this.pathDeltaTime != null)
                    {
                        // A leading bit chooses between two forms. Values outside 1..65535 set the
                        // bit and are written as an unconstrained integer; for example, 70000
                        // takes this form. Values inside the range clear the bit and are written
                        // as value minus 1 in 16 bits, so 1 encodes as 0 and 65535 as 65534.
                        bool ber_override = (this.pathDeltaTime.Value >  65535) || (this.pathDeltaTime.Value <  1);
                        enc.EncodeBool(ber_override );
                        if (ber_override )
                            enc.EncodeUnconstrainedLongInteger(this.pathDeltaTime.Value);
                        else
                            enc.EncodeConstrainedLongInteger(this.pathDeltaTime.Value - 1, 16);
                    }
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathDeltaTime.Value", "long", "pathDeltaTime", "PathDeltaTime", false);
                    throw;
                }
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathPoint", null, "PathPoint", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the presence bit, then the position, then the delta time only if the bit is set.
        /// Otherwise pathDeltaTime is set to null, so an earlier value in a reused object does not
        /// survive.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] ber_optionality = new byte[1];
                dec.Input.ReadBits(ber_optionality, 1);
                try
                {
                    var ber_tmp = new DeltaReferencePosition();
                    dec.DecodeType(ber_tmp);
                    this.pathPosition = ber_tmp;
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathPosition", "DeltaReferencePosition", "pathPosition", "DeltaReferencePosition", false);
                    throw;
                }
                if ((ber_optionality[0] & 128) != 0)
                {
                    try
                    {
                        long ber_tmp;
                        // Mirrors the encoder's leading bit. The constrained branch adds back the
                        // offset of 1, so a stored 0 decodes as 1.
                        if (dec.Input.ReadBool())
                            ber_tmp = dec.DecodeUnconstrainedLongInteger();
                        else
                            ber_tmp = dec.DecodeConstrainedLongInteger(16, 1);
                        this.pathDeltaTime = ber_tmp;
                    }
                    catch (Exception ber_ex)
                    {
                        Asn1Exception.AppendContext(ber_ex, "pathDeltaTime", "long", "pathDeltaTime", "PathDeltaTime", false);
                        throw;
                    }
                }
                else
                    this.pathDeltaTime = null;
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathPoint", null, "PathPoint", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes the position content-only inside its own pathPosition element. A pathDeltaTime
        /// element is written only when that field has a value.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("PathPoint");
                try
                {
                    enc.StartTag("pathPosition");
                    enc.EncodeType(this.pathPosition, true);
                    enc.EndTag("pathPosition");
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathPosition", "DeltaReferencePosition", "pathPosition", "DeltaReferencePosition", false);
                    throw;
                }
                if (this.pathDeltaTime != null)
                {
                    try
                    {
                        enc.StartTag("pathDeltaTime");
                        enc.EncodeInteger(this.pathDeltaTime.Value);
                        enc.EndTag("pathDeltaTime");
                    }
                    catch (Exception ber_ex)
                    {
                        Asn1Exception.AppendContext(ber_ex, "pathDeltaTime.Value", "long", "pathDeltaTime", "PathDeltaTime", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("PathPoint");
            }
            catch (Exception ber_ex)
            {
                Asn1Exception.AppendContext(ber_ex, "", "PathPoint", null, "PathPoint", false);
                throw;
            }
        }
        
        /// <summary>
        /// The pathPosition element must come first. pathDeltaTime is read only when the next start
        /// tag has that name; otherwise the field is set to null.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("PathPoint");
                dec.StartTag("pathPosition");
                try
                {
                    var ber_tmp = new DeltaReferencePosition();
                    dec.DecodeType(ber_tmp, true);
                    this.pathPosition = ber_tmp;
                }
                catch (Exception ber_ex)
                {
                    Asn1Exception.AppendContext(ber_ex, "pathPosition", "DeltaReferencePosition", "pathPosition", "DeltaReferencePosition", false);
                    throw;
                }
                dec.EndTag("pathPosition");
                if (dec.HasStartTag("pathDeltaTime", false))
                {
                    try
                    {
                        this.pathDeltaTime = dec.DecodeLong();
                    }
                    catch (Exception ber_ex)
                    {
                        Asn1Exception.AppendContext(ber_ex, "pathDeltaTime.Value", "long", "pathDeltaTime", "PathDeltaTime", false);
                        throw;
                    }
                    dec.EndTag("pathDeltaTime");
                }
                else
                    this.pathDeltaTime = null;
                // Any element left after the known fields is reported as an unknown field, and the
                // message names the tag that StartTag reads.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("PathPoint");
            }
            catch (Asn1Exception ber_ex)
            {
                // This catch takes only Asn1Exception, so other exception types leave the method
                // without the PathPoint context.
                Asn1Exception.AppendContext(ber_ex, "", "PathPoint", null, "PathPoint", false);
                throw;
            }
        }
        
    }
}
