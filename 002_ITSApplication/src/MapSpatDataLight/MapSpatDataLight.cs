/*
 * Defines two ASN.1 data types: a sequence that holds an intersection's name, reference ID and arm
 * list, and a list of GenericLaneLight items limited to 1 to 255 entries. Each type has its own
 * value equality and hashing, constraint checking, deep copying, value-notation printing, and PER
 * and XER encode and decode routines, which the Lanviria.Asn1 runtime drives through the encoder
 * and decoder objects passed in. The sequence hands work to its children, calling Validate,
 * EncodePer or EncodeXer on intersectionID and armSet in field order, so the order of steps in
 * each method follows the wire order of the fields. Validate and the encode and decode routines
 * wrap each component in try/catch blocks. These append the component's name to the exception and
 * rethrow it, building a context path from the innermost field outward.
 */
namespace ITS_Application.MapSpatDataLight
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    using static Lanviria.Asn1.ValueNotationFormatter;
    
    
    // ------------------------
    // --- IntersectionUltraLightGeometry -start
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="MapSpatDataLight", Name="IntersectionUltraLightGeometry")]
    public class IntersectionUltraLightGeometry : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required text field. Validate rejects null and enforces a length of 1 to 63 characters,
        /// and the PER routines encode and decode it with the same 1..63 bounds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="name", IsRequired=true)]
        public string name { get; set; }
        
        /// <summary>
        /// Required. Validate rejects null before delegating to the child's own Validate, and Copy
        /// clones it through CopyUtil.CopyType rather than sharing the reference.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="intersectionID", IsRequired=true)]
        public ITS_Application.DSRC.IntersectionReferenceID intersectionID { get; set; }
        
        /// <summary>
        /// Required list of arms. It is compared and hashed through the library's sequence-of
        /// helpers over GenericArmUltraLight rather than through its own Equals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="armSet", IsRequired=true)]
        public ArmUltraLightList armSet { get; set; }
        
        /// <summary>
        /// Two instances are equal only when they have exactly the same runtime type and each field
        /// is either null on both sides or equal. Because of the GetType comparison, a subclass
        /// instance never equals a base-class instance with the same fields.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if ((object)this == right)
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            IntersectionUltraLightGeometry rightAsIntersectionUltraLightGeometry = ((IntersectionUltraLightGeometry)(right));
            // Null-safe field comparison: when the left field is null, equality requires the right
            // field to be null too. So null against null matches, and null against a non-null name
            // does not.
            if (this.name != null)
            {
                if (this.name.Equals(rightAsIntersectionUltraLightGeometry.name) == false)
                {
                    return false;
                }
            }
            else if (rightAsIntersectionUltraLightGeometry.name != null)
            {
                return false;
            }
            if (this.intersectionID != null)
            {
                if (this.intersectionID.Equals(rightAsIntersectionUltraLightGeometry.intersectionID) == false)
                {
                    return false;
                }
            }
            else if (rightAsIntersectionUltraLightGeometry.intersectionID != null)
            {
                return false;
            }
            if (this.armSet != null)
            {
                // The list is compared through the library's sequence-of comparer, typed on
                // GenericArmUltraLight.
                if (Lanviria.Asn1.Internal.Comparer.CompareSeqOf<GenericArmUltraLight>(this.armSet, rightAsIntersectionUltraLightGeometry.armSet) == false)
                {
                    return false;
                }
            }
            else if (rightAsIntersectionUltraLightGeometry.armSet != null)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Combines hashes by XOR, starting from the runtime type hash and adding each non-null
        /// field. A null field contributes nothing, so it leaves the hash exactly as a field whose
        /// hash is 0 would.
        /// </summary>
        public override int GetHashCode()
        {
            int ___hashCode = 0;
            // Seeding with the type hash keeps the runtime type part of the result even when every
            // field is null.
            ___hashCode = (___hashCode ^ this.GetType().GetHashCode());
            if (this.name != null)
            {
                ___hashCode = (___hashCode ^ this.name.GetHashCode());
            }
            if (this.intersectionID != null)
            {
                ___hashCode = (___hashCode ^ this.intersectionID.GetHashCode());
            }
            if (this.armSet != null)
            {
                ___hashCode = (___hashCode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<GenericArmUltraLight>(this.armSet));
            }
            return ___hashCode;
        }
        
        public override string GetAsn1TypeName()
        {
            return "IntersectionUltraLightGeometry";
        }
        
        /// <summary>
        /// Checks fields in declaration order and stops at the first failure, so a null name is
        /// reported even when armSet is also invalid.
        /// </summary>
        public override void Validate()
        {
            // ------------------------
            // --- IntersectionUltraLightGeometry
            try
            {
                // ------------------------
                // --- IntersectionUltraLightGeometry.name
                try
                {
                    // A null name fails as invalid data before any character-set or size check
                    // runs.
                    if (this.name == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    // The character-set check against metadata S0 runs before the length checks.
                    // So a string with a disallowed character is reported for that, even when it
                    // is also too long.
                    Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                    // Length counts UTF-16 code units: a 63-character name passes, a 64-character
                    // one fails the upper bound, and an empty string fails here.
                    if (this.name.Length < 1)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.name.Length > 63)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    // Tags the exception with this field's name and type names, then rethrows it
                    // unchanged so the outer handler can add the enclosing type to the path.
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                // ------------------------
                // --- IntersectionUltraLightGeometry.intersectionID
                try
                {
                    if (this.intersectionID == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    // Delegates to the child's own Validate. Any failure inside it is annotated
                    // with intersectionID on the way out.
                    this.intersectionID.Validate();
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID", false);
                    throw;
                }
                // ------------------------
                // --- IntersectionUltraLightGeometry.armSet
                try
                {
                    // Same null rule as the other two fields: armSet must be present before its
                    // own Validate runs.
                    if (this.armSet == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.armSet.Validate();
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "armSet", "ArmUltraLightList", "armSet", "ArmUltraLightList", false);
                    throw;
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                // Outermost handler: adds the type name with an empty component name to complete
                // the context path. For example, a bad name is annotated first with name and then
                // with IntersectionUltraLightGeometry.
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "IntersectionUltraLightGeometry", null, "IntersectionUltraLightGeometry", false);
                throw;
            }
        }
        
        /// <summary>
        /// Deep copy. The string is shared, which is harmless because .NET strings are immutable.
        /// intersectionID goes through CopyUtil.CopyType, and armSet through its own Copy with a
        /// null check, so a null armSet stays null.
        /// </summary>
        public override object Copy()
        {
            return new IntersectionUltraLightGeometry { name=this.name, intersectionID=Lanviria.Asn1.Internal.CopyUtil.CopyType(this.intersectionID), armSet=((this.armSet == null) ? null : ((ArmUltraLightList)(this.armSet.Copy()))) };
        }
        
        /// <summary>
        /// Writes the value in ASN.1 value notation as a constructed value of name/value pairs
        /// separated by commas. Absent fields print as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of
        /// failing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("name ");
                if (this.name == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.name);
                }
                prt.WriteLine(",");
                prt.Write("intersectionID ");
                if (this.intersectionID == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.intersectionID);
                }
                // armSet is read once into a local and printed through the list's own
                // PrintAsn1ValueNotation rather than through PrintContent.
                ArmUltraLightList _armSet = this.armSet;
                prt.WriteLine(",");
                prt.Write("armSet ");
                if (_armSet == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    _armSet.PrintAsn1ValueNotation(prt);
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Restores the helper's indentation before rethrowing, so a failure in the middle
                // of a value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the PER form in field order: one extension bit, then name, intersectionID and
        /// armSet. This method does not call Validate; only the bounds and character metadata
        /// handed to the encoder calls apply here.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            // ------------------------
            // --- IntersectionUltraLightGeometry
            try
            {
                // ------------------------
                // --- Sequence preamble and extension bit
                {
                    // The extension bit is always written as false, because no extension additions
                    // are emitted. The decoder still honours a set bit from other senders.
                    bool extensionPresent = (false);
                    enc.Output.WriteBool(extensionPresent);
                    // ------------------------
                    // --- IntersectionUltraLightGeometry.name
                    try
                    {
                        // Uses the same 1..63 bounds and S0 metadata as Validate and DecodePer, so
                        // the written length fits the range the decoder reads back.
                        enc.EncodeKMCString(this.name, 1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                    // ------------------------
                    // --- IntersectionUltraLightGeometry.intersectionID
                    try
                    {
                        enc.EncodeType(this.intersectionID);
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID", false);
                        throw;
                    }
                    // ------------------------
                    // --- IntersectionUltraLightGeometry.armSet
                    try
                    {
                        this.armSet.EncodePer(enc);
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "armSet", "ArmUltraLightList", "armSet", "ArmUltraLightList", false);
                        throw;
                    }
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "IntersectionUltraLightGeometry", null, "IntersectionUltraLightGeometry", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads fields in the same order EncodePer writes them. name is assigned directly, while
        /// the two child objects are assigned only after they decode. So a failure part-way leaves
        /// earlier fields updated and later ones holding their previous values.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            // ------------------------
            // --- IntersectionUltraLightGeometry
            try
            {
                // ------------------------
                // --- Sequence preamble and extension bit
                {
                    // A set bit means the encoding carries extension additions after the root
                    // fields; these are handled after armSet.
                    bool extensionPresent = dec.Input.ReadBool();
                    // ------------------------
                    // --- IntersectionUltraLightGeometry.name
                    try
                    {
                        this.name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "name", "string", "name", "DescriptiveName", false);
                        throw;
                    }
                    // ------------------------
                    // --- IntersectionUltraLightGeometry.intersectionID
                    try
                    {
                        // The child is decoded into a fresh object and assigned only afterwards,
                        // so a decode failure never replaces intersectionID with a half-filled
                        // value.
                        ITS_Application.DSRC.IntersectionReferenceID _intersectionID_ = new ITS_Application.DSRC.IntersectionReferenceID();
                        dec.DecodeType(_intersectionID_);
                        this.intersectionID = _intersectionID_;
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID", false);
                        throw;
                    }
                    // ------------------------
                    // --- IntersectionUltraLightGeometry.armSet
                    try
                    {
                        // Same decode-then-assign pattern: armSet is replaced only once the whole
                        // list has decoded.
                        ArmUltraLightList _armSet_ = new ArmUltraLightList();
                        _armSet_.DecodePer(dec);
                        this.armSet = _armSet_;
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "armSet", "ArmUltraLightList", "armSet", "ArmUltraLightList", false);
                        throw;
                    }
                    // ------------------------
                    // --- Sequence extensions
                    if (extensionPresent)
                    {
                        // No extension additions are known to this type, as the 0 passed below
                        // shows. So every extension present is skipped, which lets encodings that
                        // carry additions still decode.
                        int numberOfExtensionsPresent = (0);
                        byte[] extensionBitStream = dec.DecodeExtensionPreamble(out numberOfExtensionsPresent);
                        dec.SkipUnknownExtensions(extensionBitStream, numberOfExtensionsPresent, 0);
                    }
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "IntersectionUltraLightGeometry", null, "IntersectionUltraLightGeometry", false);
                throw;
            }
        }
        
        /// <summary>
        /// encodeContentOnly suppresses the outer IntersectionUltraLightGeometry tag, so a parent
        /// that already wrote its own element can embed just the fields. This method does the same
        /// for intersectionID and armSet by passing true inside their field tags.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            // ------------------------
            // --- IntersectionUltraLightGeometry
            try
            {
                if (encodeContentOnly == false)
                {
                    enc.StartTag("IntersectionUltraLightGeometry");
                }
                // ------------------------
                // --- IntersectionUltraLightGeometry.name
                try
                {
                    enc.StartTag("name");
                    // Unlike the PER path, the XER path writes name without passing the 1..63
                    // bounds or the character metadata.
                    enc.EncodeString(this.name);
                    enc.EndTag("name");
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                // ------------------------
                // --- IntersectionUltraLightGeometry.intersectionID
                try
                {
                    enc.StartTag("intersectionID");
                    // Passing true omits the child's own type tag, because the intersectionID
                    // element tag has just been written around it.
                    enc.EncodeType(this.intersectionID, true);
                    enc.EndTag("intersectionID");
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID", false);
                    throw;
                }
                // ------------------------
                // --- IntersectionUltraLightGeometry.armSet
                try
                {
                    enc.StartTag("armSet");
                    this.armSet.EncodeXer(enc, true);
                    enc.EndTag("armSet");
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "armSet", "ArmUltraLightList", "armSet", "ArmUltraLightList", false);
                    throw;
                }
                if (encodeContentOnly == false)
                {
                    enc.EndTag("IntersectionUltraLightGeometry");
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "IntersectionUltraLightGeometry", null, "IntersectionUltraLightGeometry", false);
                throw;
            }
        }
        
        /// <summary>
        /// Expects the field elements in the fixed order name, intersectionID, armSet. The StartTag
        /// and EndTag calls sit outside the per-field try blocks, so a missing or misplaced field
        /// tag gets only the type-level context.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            // ------------------------
            // --- IntersectionUltraLightGeometry
            try
            {
                if (decodeContentOnly == false)
                {
                    dec.StartTag("IntersectionUltraLightGeometry");
                }
                // ------------------------
                // --- IntersectionUltraLightGeometry.name
                dec.StartTag("name");
                try
                {
                    // No size or character checks are applied to the decoded name; Validate must
                    // be called afterwards to enforce them.
                    this.name = dec.DecodeString();
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "name", "string", "name", "DescriptiveName", false);
                    throw;
                }
                dec.EndTag("name");
                // ------------------------
                // --- IntersectionUltraLightGeometry.intersectionID
                dec.StartTag("intersectionID");
                try
                {
                    ITS_Application.DSRC.IntersectionReferenceID _intersectionID_ = new ITS_Application.DSRC.IntersectionReferenceID();
                    dec.DecodeType(_intersectionID_, true);
                    this.intersectionID = _intersectionID_;
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "intersectionID", "DSRC.IntersectionReferenceID", "intersectionID", "IntersectionReferenceID", false);
                    throw;
                }
                dec.EndTag("intersectionID");
                // ------------------------
                // --- IntersectionUltraLightGeometry.armSet
                dec.StartTag("armSet");
                try
                {
                    ArmUltraLightList _armSet_ = new ArmUltraLightList();
                    _armSet_.DecodeXer(dec, true);
                    this.armSet = _armSet_;
                }
                catch (System.Exception StructuredExceptionLocal)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "armSet", "ArmUltraLightList", "armSet", "ArmUltraLightList", false);
                    throw;
                }
                dec.EndTag("armSet");
                // Any further child elements after armSet are skipped rather than rejected, so
                // trailing elements do not cause the decode to fail.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (decodeContentOnly == false)
                {
                    dec.EndTag("IntersectionUltraLightGeometry");
                }
            }
            catch (Asn1Exception StructuredExceptionLocal)
            {
                // This outer handler catches only Asn1Exception, unlike the PER and validation
                // routines. Other exception types propagate without the type-level context.
                Asn1Exception.AppendContext(StructuredExceptionLocal, "", "IntersectionUltraLightGeometry", null, "IntersectionUltraLightGeometry", false);
                throw;
            }
        }
    }
    // --- IntersectionUltraLightGeometry - end
    // ------------------------

    // ------------------------
    // --- LaneLightList -start

    [System.Serializable]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="MapSpatDataLight", Name="LaneLightList")]
    public class LaneLightList : System.Collections.Generic.List<GenericLaneLight>
    {
        /// <summary>
        /// The default, copy and capacity constructors pass straight to List&lt;T&gt;. None of them
        /// check the 1..255 size rule, which only Validate and EncodePer enforce.
        /// </summary>
        public LaneLightList() : 
                base()
        {
        }
        
        public LaneLightList(System.Collections.Generic.IEnumerable<GenericLaneLight> collection) : 
                base(collection)
        {
        }
        
        public LaneLightList(int capacity) : 
                base(capacity)
        {
        }
        
        /// <summary>
        /// Equality requires exactly the LaneLightList type and then hands the element comparison
        /// to the library's sequence-of comparer, in place of List&lt;T&gt;'s reference equality.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if ((object)this == right)
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            LaneLightList rightAsLaneLightList = ((LaneLightList)(right));
            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightAsLaneLightList);
        }
        
        /// <summary>
        /// Mixes the runtime type hash with the library's sequence-of hash of the elements by XOR,
        /// matching the helpers Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            int ___hashCode = 0;
            ___hashCode = (___hashCode ^ this.GetType().GetHashCode());
            return ___hashCode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
        
        public override string ToString()
        {
            // Routes through the shared BaseType formatter by passing PrintAsn1ValueNotation as a
            // delegate. A List<T> subclass cannot also derive from BaseType, so it cannot inherit
            // that ToString.
            return Lanviria.Asn1.BaseType.ToString (new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation (this.PrintAsn1ValueNotation));
        }
        
        /// <summary>
        /// Validates every element first and checks the size afterwards. An empty list, or one of
        /// 300 valid items, fails on the 1..255 rule only after the loop, while a bad element at
        /// index 2 is reported before any size problem.
        /// </summary>
        public void Validate()
        {
            // ------------------------
            // --- LaneLightList
            try
            {
                // ------------------------
                // --- LaneLightList[]
                for (int i = 0; i < this.Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        string asn1SequenceOfName = (("[" + i.ToString()) 
                                    + "]");
                        // Element failures are tagged with two forms of the index, for example
                        // "[2]" and "#2" for the third item.
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, asn1SequenceOfName, "GenericLaneLight", ("#"  + (i.ToString() + "")), "GenericLaneLight", false);
                        throw;
                    }
                }
                if (this.Count < 1)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                if (this.Count > 255)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "LaneLightList", null, "LaneLightList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new list and copies each element through CopyUtil.CopyType, so the result never
        /// shares its list object with the original.
        /// </summary>
        public object Copy()
        {
            LaneLightList copiedSeqOf = new LaneLightList();
            for (int i = 0; i < this.Count; i++)
            {
                copiedSeqOf.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<GenericLaneLight>(this[i]));
            }
            return copiedSeqOf;
        }
        
        /// <summary>
        /// Prints elements separated by commas with no leading or trailing comma; three items give
        /// item,item,item inside the constructed value. Null entries print as
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt;.
        /// </summary>
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    if (i != 0)
                    {
                        prt.Write(",");
                    }
                    if (this[i] == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(this[i]);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Rejects a count outside 1..255 before writing anything, then writes the constrained
        /// length followed by each element in list order. For example, 3 items produce length 3 and
        /// then the three encoded GenericLaneLight values.
        /// </summary>
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            // ------------------------
            // --- LaneLightList
            try
            {
                // ------------------------
                // --- Sequence Of constraints
                {
                    // ------------------------
                    // --- LaneLightList[] - enumerate and encode components
                    int i;
                    if (this.Count < 1 ||
                        this.Count > 255)
                    {
                        // The message carries the actual count, for example ", length of value =
                        // 0" for an empty list or ", length of value = 256" for one item too many.
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count.ToString());
                    }
                    enc.EncodeConstrainedLength(this.Count, 1, 255);
                    for (i = 0; (i < this.Count); i = (i + 1))
                    {
                        try
                        {
                            enc.EncodeType(this[i]);
                        }
                        catch (System.Exception StructuredExceptionLocal)
                        {
                            string asn1SequenceOfName = (("[" 
                                        + (i + "]")));
                            Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, asn1SequenceOfName, "GenericLaneLight", ("#"  + (i.ToString() + "")), "GenericLaneLight", false);
                            throw;
                        }
                    }
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "LaneLightList", null, "LaneLightList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Appends decoded elements to the existing list without clearing it first, so decoding
        /// into a non-empty instance keeps its old items ahead of the new ones.
        /// </summary>
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            // ------------------------
            // --- LaneLightList
            try
            {
                // ------------------------
                // --- Sequence Of constraints
                int i;
                int segmentCount;
                bool isLastFragment;
                segmentCount = 0;
                // Each pass reads one length and then that many items, repeating until the decoder
                // reports the last fragment. With a single fragment the loop runs once.
                do
                {
                    // ------------------------
                    // --- LaneLightList[]
                    segmentCount = dec.DecodeConstrainedLength(1, 255, out isLastFragment);
                    // i restarts at 0 for each fragment, so the index in an error message is the
                    // position within the current fragment.
                    for (i = 0; i < segmentCount; i = (i + 1))
                    {
                        try
                        {
                            // Each element is decoded into a fresh GenericLaneLight and added only
                            // once it has decoded, so a failure leaves only the completed elements
                            // in the list.
                            GenericLaneLight _item_ = new GenericLaneLight();
                            dec.DecodeType(_item_);
                            this.Add(_item_);
                        }
                        catch (System.Exception StructuredExceptionLocal)
                        {
                            string asn1SequenceOfName = (("[" 
                                        + (i + "]")));
                            Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, asn1SequenceOfName, "GenericLaneLight", ("#"  + (i.ToString() + "")), "GenericLaneLight", false);
                            throw;
                        }
                    }
                }
                while ((isLastFragment == false));
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "LaneLightList", null, "LaneLightList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Wraps each element in its own GenericLaneLight tag, and the whole list in a
        /// LaneLightList tag only when encodeContentOnly is false. Count is not checked against
        /// 1..255 on this path.
        /// </summary>
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            // ------------------------
            // --- LaneLightList
            try
            {
                // ------------------------
                // --- LaneLightList.data_sequence_of
                {
                    // ------------------------
                    // --- LaneLightList[] - enumerate and encode components
                    int i;
                    int lengthOfValue;
                    lengthOfValue = this.Count;
                    if (encodeContentOnly == false)
                    {
                        enc.StartTag("LaneLightList");
                    }
                    for (i = 0; (i < lengthOfValue); i = (i + 1))
                    {
                        try
                        {
                            enc.StartTag("GenericLaneLight");
                            // Passing true omits the element's own type tag, because the
                            // GenericLaneLight tag is written around it here.
                            enc.EncodeType(this[i], true);
                            enc.EndTag("GenericLaneLight");
                        }
                        catch (System.Exception StructuredExceptionLocal)
                        {
                            string asn1SequenceOfName = (("[" 
                                        + (i + "]")));
                            Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, asn1SequenceOfName, "GenericLaneLight", ("#"  + (i.ToString() + "")), "GenericLaneLight", false);
                            throw;
                        }
                    }
                    if (encodeContentOnly == false)
                    {
                        enc.EndTag("LaneLightList");
                    }
                }
            }
            catch (System.Exception StructuredExceptionLocal)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, "", "LaneLightList", null, "LaneLightList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads GenericLaneLight elements until the decoder reports no more items, appending each
        /// to this list. An empty element sequence produces an empty list without error here,
        /// leaving the size rule to Validate.
        /// </summary>
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            // ------------------------
            // --- LaneLightList
            try
            {
                // ------------------------
                // --- LaneLightList.data_sequence_of
                {
                    // ------------------------
                    // --- LaneLightList[]
                    if (decodeContentOnly == false)
                    {
                        dec.StartTag("LaneLightList");
                    }
                    try
                    {
                        while (dec.HasMoreItems())
                        {
                            GenericLaneLight tempListElement = new GenericLaneLight();
                            dec.StartTag("GenericLaneLight");
                            dec.DecodeType(tempListElement, true);
                            this.Add(tempListElement);
                            dec.EndTag("GenericLaneLight");
                        }
                    }
                    catch (System.Exception StructuredExceptionLocal)
                    {
                        int i;
                        // The failing element's index is taken as the number of elements already
                        // added; a failure while decoding the third element reports [2].
                        i = this.Count;
                        string asn1SequenceOfName = (("[" 
                                    + (i + "]")));
                        Lanviria.Asn1.Asn1Exception.AppendContext(StructuredExceptionLocal, asn1SequenceOfName, "GenericLaneLight", ("#"  + (i.ToString() + "")), "GenericLaneLight", false);
                        throw;
                    }
                    if (decodeContentOnly == false)
                    {
                        dec.EndTag("LaneLightList");
                    }
                }
            }
            catch (Asn1Exception StructuredExceptionLocal)
            {
                // As in the other XER decoder, only Asn1Exception receives the LaneLightList
                // context before being rethrown.
                Asn1Exception.AppendContext(StructuredExceptionLocal, "", "LaneLightList", null, "LaneLightList", false);
                throw;
            }
        }
    }
    // --- LaneLightList - End
    // ------------------------
}
