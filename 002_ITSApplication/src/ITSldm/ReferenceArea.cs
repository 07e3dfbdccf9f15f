/*
 * Holds a value that is one of two alternatives, a GeometricArea or a RelevanceArea, as a tagged
 * choice. A single object field stores whichever alternative was set last, and an Id tag records
 * which one it is. Each getter returns the stored object only when the tag matches its
 * alternative. Validation, copying, text printing and PER and XER encoding and decoding all branch
 * on that tag. Failures inside an alternative get that alternative's context first and then this
 * type's context before they are rethrown.
 */
namespace ITS_Application.ITSldm {
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ITSldm", Name="ReferenceArea")]
    public class ReferenceArea : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Unselected is 0 and the alternatives are 1 and 2, in declaration order. PER encoding
        /// relies on this order: it writes the tag value minus one, and decoding adds one back to
        /// the bit it reads.
        /// </summary>
        public enum Id {
          Unselected = 0,
          geometricAreaChosen,
          relevanceAreaChosen,
        }
  
        /// <summary>
        /// Starts as Unselected, so a new instance has no alternative until a setter runs or
        /// decoding fills it. Clear returns it to that state.
        /// </summary>
        private Id _id;
        public Id Selected { get { return _id; } }
        /// <summary>
        /// Shared storage for both alternatives. Setting one alternative overwrites the other, so
        /// at most one is held at any time.
        /// </summary>
        object _contained;

        /// <summary>
        /// The getter gives null when this alternative is not the selected one. With
        /// EmitDefaultValue set to false, data-contract serialization then writes only the member
        /// that is actually chosen.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="geometricArea",EmitDefaultValue=false)] 
        public GeometricArea geometricArea
        {
            get
            {
                if (_id == Id.geometricAreaChosen)
                    return _contained as GeometricArea;
                else
                    return null;
            }
    
            // Assigning null still selects this alternative with empty content. Validate reports
            // that case as a null component.
            set
            {
                _contained = value;
                _id = Id.geometricAreaChosen;
            }
        }
  
        [System.Runtime.Serialization.DataMember(Name="relevanceArea",EmitDefaultValue=false)] 
        public RelevanceArea relevanceArea
        {
            get
            {
                if (_id == Id.relevanceAreaChosen)
                    return _contained as RelevanceArea;
                else
                    return null;
            }
    
            set
            {
                _contained = value;
                _id = Id.relevanceAreaChosen;
            }
        }
  
        /// <summary>
        /// Restores the state of a freshly constructed instance. Afterwards Validate, Copy and the
        /// encoders throw a bad-choice error, while printing writes "&lt;unknown choice&gt;".
        /// </summary>
        public void Clear() {
            _id = Id.Unselected;
            _contained = null;
        }
  
        /// <summary>
        /// Two instances are equal only when their runtime types are identical, so a subclass never
        /// equals a base instance. They must also have the same tag, and their stored objects must
        /// be equal under object.Equals, which treats two nulls as equal.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null)
                return false;
            if (this == right)
                return true;
            if (GetType() != right.GetType())
                return false;
            ReferenceArea o = right as ReferenceArea;
            if (_id != o._id)
                return false;
            return object.Equals(_contained, o._contained);
        }
  
        public override int GetHashCode() {
            // Combines, with XOR, the same three parts that Equals compares: the type, the tag and
            // the content. A null content adds 0, so an unselected instance hashes from the type
            // and the tag alone.
            return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
        }
  
        public override string GetAsn1TypeName() {
            return "ReferenceArea";
        }
  
        /// <summary>
        /// The inner try blocks add the alternative's name to an error, and the outer catch then
        /// adds ReferenceArea. An error deep inside geometricArea therefore carries both levels of
        /// context.
        /// </summary>
        public override void Validate() {
            try {
                switch (Selected) {
                         
                    case Id.geometricAreaChosen:
                        try {
                            if(geometricArea == null)
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            geometricArea.Validate();
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea");
                            throw;
                        }
                        break;
                    case Id.relevanceAreaChosen:
                        try {
                            if(relevanceArea == null)
                                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            relevanceArea.Validate();
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceArea", "ITSldm.RelevanceArea", "relevanceArea", "RelevanceArea");
                            throw;
                        }
                        break;
  
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch(System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ReferenceArea", null, "ReferenceArea");
                throw;
            }
        }
  
        
        /// <summary>
        /// Each alternative is copied through CopyUtil.CopyType and assigned through the result's
        /// setter, which also sets the result's tag. An unselected instance cannot be copied and
        /// throws a bad-choice error.
        /// </summary>
        public override object Copy(){
            ReferenceArea result = new ReferenceArea();
            switch (Selected) {
                case Id.geometricAreaChosen:
                    result.geometricArea = 
                        Lanviria.Asn1.Internal.CopyUtil.CopyType<GeometricArea>(geometricArea);
                    break;
                case Id.relevanceAreaChosen:
                    result.relevanceArea = 
                        Lanviria.Asn1.Internal.CopyUtil.CopyType<RelevanceArea>(relevanceArea);
                    break;
  
                default:
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return result;
        }
  
        /// <summary>
        /// Unlike the other operations, printing does not throw on an unselected or null value. It
        /// writes placeholder text instead.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                switch (Selected) {
                         
                    case Id.geometricAreaChosen:
                    {
                        GeometricArea val = geometricArea;
                        prt.Write("geometricArea : ");
                        if (val == null)
                        prt.Write("<<<NULL>>>");
                        else
                        prt.PrintContent(val);
                        break;
                    }
                    case Id.relevanceAreaChosen:
                    {
                        RelevanceArea val = relevanceArea;
                        prt.Write("relevanceArea : ");
                        if (val == null)
                        prt.Write("<<<NULL>>>");
                        else
                        prt.PrintContent(val);
                        break;
                    }
  
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }
            } catch (System.Exception) {
                // Resets the printer's indentation before rethrowing, so that output written after
                // a failure does not stay indented.
                prt.ResetIndent();
                throw;
            }
        }
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // The choice index takes one bit. For example, geometricAreaChosen (1) is written
                // as 0 and relevanceAreaChosen (2) as 1. The switch below then encodes the chosen
                // content right after that bit.
                enc.Output.Write1BitInt((int)Selected-1);
                switch (Selected) {
                         
                    case Id.geometricAreaChosen:
                        try {
                            enc.EncodeType(geometricArea);
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea");
                            throw;
                        }
                        break;
                    case Id.relevanceAreaChosen:
                        try {
                            RelevanceArea val = relevanceArea;
                            enc.EncodeType(val);
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceArea", "ITSldm.RelevanceArea", "relevanceArea", "RelevanceArea");
                            throw;
                        }
                        break;
  
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch(System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ReferenceArea", null, "ReferenceArea");
                throw;
            }
        }
        
        
        
        
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // Reverses the encoder's mapping: a bit of 0 gives Id 1 (geometricArea) and a bit
                // of 1 gives Id 2 (relevanceArea). Any other value reaches the default and is
                // reported as an invalid encoding, not as invalid data.
                switch ((Id)(1+dec.Input.Read1BitInt())) {
                         
                    case Id.geometricAreaChosen:
                        try {
                            // The alternative is decoded into a new object and assigned only after
                            // DecodeType returns. If decoding fails, this instance's tag and
                            // content are left unchanged.
                            GeometricArea val = new GeometricArea();
                            dec.DecodeType(val);
                            geometricArea = val;
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea");
                            throw;
                        }
                        break;
                    case Id.relevanceAreaChosen:
                        try {
                            RelevanceArea val = new RelevanceArea();
                            dec.DecodeType(val);
                            relevanceArea = val;
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceArea", "ITSldm.RelevanceArea", "relevanceArea", "RelevanceArea");
                            throw;
                        }
                        break;
  
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    
                }
            }
            catch(System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ReferenceArea", null, "ReferenceArea");
                throw;
            }
        }
        
        
        
        
        /// <summary>
        /// When encodeContentOnly is true, the caller has already written the enclosing element, so
        /// only the alternative's element is produced here. That element is named after the
        /// alternative and wraps the content.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly)
                    enc.StartTag("ReferenceArea");
                switch (Selected) {
                         
                    case Id.geometricAreaChosen:
                        try {
                            enc.StartTag("geometricArea");
                            // Passes true because the geometricArea element was opened just above,
                            // so the nested type must not write its own outer tag.
                            enc.EncodeType(geometricArea, true);
                            enc.EndTag("geometricArea");
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea");
                            throw;
                        }
                        break;
                    case Id.relevanceAreaChosen:
                        try {
                            RelevanceArea val = relevanceArea;
                            enc.StartTag("relevanceArea");
                            enc.EncodeType(val, true);
                            enc.EndTag("relevanceArea");
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceArea", "ITSldm.RelevanceArea", "relevanceArea", "RelevanceArea");
                            throw;
                        }
                        break;
  
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                    enc.EndTag("ReferenceArea");
            }
            catch(System.Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ReferenceArea", null, "ReferenceArea");
                throw;
            }
        }
        
        
        
        
        /// <summary>
        /// Mirrors EncodeXer: an optional ReferenceArea wrapper, then exactly one alternative
        /// element whose name picks the branch.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("ReferenceArea");
                // Reads the next opening tag and returns its name, which selects the alternative.
                // An unrecognized name is reported in the error text.
                string item = dec.StartTag();
                switch (item) {
                         
                    case "geometricArea":
                        try {
                            GeometricArea val = new GeometricArea();
                            dec.DecodeType(val, true);
                            geometricArea = val;
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "geometricArea", "ITSldm.GeometricArea", "geometricArea", "GeometricArea");
                            throw;
                        }
                        break;
                    case "relevanceArea":
                        try {
                            RelevanceArea val = new RelevanceArea();
                            dec.DecodeType(val, true);
                            relevanceArea = val;
                        }
                        catch(System.Exception e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceArea", "ITSldm.RelevanceArea", "relevanceArea", "RelevanceArea");
                            throw;
                        }
                        break;
  
                    default:
                        throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + item + "'");
                }
                // Closes the element that was opened for the alternative, using the name that was
                // read for it.
                dec.EndTag(item);
                if (!decodeContentOnly)
                    dec.EndTag("ReferenceArea");
            }
            catch (Lanviria.Asn1.Asn1Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ReferenceArea", null, "ReferenceArea");
                throw;
            }
        }
    }
}
