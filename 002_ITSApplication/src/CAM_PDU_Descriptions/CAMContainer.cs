/*
 * Represents the top-level CAM message, made of a required ITS PDU header followed by the
 * cooperative awareness body, both nested ASN.1 types. Validation, PER and XER encoding and
 * decoding, printing, equality, hashing and copying all handle header first, then cam. Each member
 * is handed to the library helpers EncodeType, DecodeType, PrintContent and CopyType, or to the
 * member's own Equals and Validate. Its XER element is named CAM, matching GetAsn1TypeName rather
 * than the C# class name. Errors are tagged with the member name, then with the class name
 * CAMContainer and the ASN.1 name CAM, and rethrown.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Internal = Lanviria.Asn1.Internal;

namespace ITS_Application.CAM_PDU_Descriptions
{
    /// <summary>
    /// Both members are settable properties that start as null; the encoding methods in this class
    /// do not call Validate themselves.
    /// </summary>
    [Serializable]
    [DataContract(Name = "CAM", Namespace = "CAM-PDU-Descriptions")]
    public class CAMContainer : BasePdu
    {
        /// <summary>
        /// Required; Validate rejects null and then validates the header's own members.
        /// </summary>
        [DataMember(Name = "header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }  // XM: ITS-Container.ItsPduHeader

        /// <summary>
        /// Required message body; Validate rejects null and then runs the body's own Validate.
        /// </summary>
        [DataMember(Name = "cam", IsRequired = true)]
        public ITS_Application.CAM_PDU_Descriptions.CoopAwareness cam { get; set; }  // XM: CAM-PDU-Descriptions.CoopAwareness

        /// <summary>
        /// Checks two CLASS values for equality.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null) { return false; }

            if (Object.ReferenceEquals(this, right)) { return true; }

            // An exact type match is required, so a derived instance never equals a CAMContainer;
            // after this check the as-cast cannot give null.
            System.Type leftType = this.GetType();
            if (leftType != right.GetType()) { return false; }

            CAMContainer rightValue = right as CAMContainer;
            // Null matches only null; otherwise the nested type's own Equals decides, and the
            // first member that differs returns false.
            if (this.header != null) { if (!this.header.Equals(rightValue.header)) return false; }  // XM: ASN1Setter[ConstructedType]
            else if (rightValue.header != null) return false;

            if (this.cam != null) { if (!this.cam.Equals(rightValue.cam)) return false; }  // XM: ASN1Setter[ConstructedType]
            else if (rightValue.cam != null) return false;

            return true;
        }


        /// <summary>
        /// Generates a suitable hashcode for a CLASS.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeds the hash with the type hash and XORs in each non-null member's hash; a null
            // member leaves the value unchanged, just as Equals treats two nulls as equal.
            int hash = this.GetType().GetHashCode();

            if (this.header != null) hash ^= this.header.GetHashCode();  // XM: ASN1Setter[ConstructedType]

            if (this.cam != null) hash ^= this.cam.GetHashCode();  // XM: ASN1Setter[ConstructedType]

            return hash;
        }


        /// <summary>
        /// Returns the ASN.1 type name.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            // The ASN.1 name CAM differs from the C# class name; the data contract and the XER
            // element use CAM too.
            const string typeName = "CAM";
            return typeName;
        }


        /// <summary>
        /// Validates the current instance.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // Validate members
                try
                {
                    // Null is checked before the nested Validate, so a missing header reports a
                    // null-component error rather than a NullReferenceException.
                    if (this.header == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);  // XM: ASN1Setter[ConstructedType]
                    this.header.Validate();  // XM: ASN1Setter[ConstructedType]
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ItsPduHeader]
                    throw;
                }

                try
                {
                    // The body is checked only after the header has passed, so a message with both
                    // members invalid reports only the header error.
                    if (this.cam == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);  // XM: ASN1Setter[ConstructedType]
                    this.cam.Validate();  // XM: ASN1Setter[ConstructedType]
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "cam", "CoopAwareness", "cam", "CoopAwareness", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=CoopAwareness]
                    throw;
                }
            }
            catch (Exception _e_)
            {
                // Adds both names: CAMContainer for the C# class and CAM for the ASN.1 type.
                Asn1Exception.AppendContext(_e_, "", "CAMContainer", null, "CAM", false);
                throw;
            }
        }


        /// <summary>
        /// Implements a deep-copy of the current instance.
        /// </summary>
        public override Object Copy()
        {
           CAMContainer _copy_ = new CAMContainer();
           // Copies each member through the library's CopyType helper, whose result is assigned
           // without a cast.
           _copy_.header = Internal.CopyUtil.CopyType(this.header);  // XM: ASN1Setter[ConstructedType]
           _copy_.cam = Internal.CopyUtil.CopyType(this.cam);  // XM: ASN1Setter[ConstructedType]
           return _copy_;
        }


        /// <summary>
        /// Conversion to readable ASN.1 value notation.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("header ");
                // A null member prints a marker instead of throwing; a non-null one prints its
                // content through the same helper.
                if (this.header == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(this.header);  // ASN1Setter[ConstructedType]
                ITS_Application.CAM_PDU_Descriptions.CoopAwareness val = this.cam;
                prt.WriteLine(",");

                prt.Write("cam ");
                if (val == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(val);

                prt.EndConstructedValue();
            }
            catch
            {
                // Resets the indent on failure before rethrowing, so the helper is not left
                // nested.
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Encodes the value with PER.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                // PER carries no field tags, so header-then-cam is the only thing that tells the
                // decoder which member is which; this order must match DecodePer.
                try { enc.EncodeType(this.header); }  // XM: ASN1Setter[ConstructedType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ItsPduHeader]
                    throw;
                }

                try { enc.EncodeType(this.cam); }  // XM: ASN1Setter[ConstructedType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "cam", "CoopAwareness", "cam", "CoopAwareness", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=CoopAwareness]
                    throw;
                }
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "CAMContainer", null, "CAM", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes the value with PER.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                // Each member is decoded into a new object and assigned only after DecodeType
                // succeeds, so a failure leaves the property as it was.
                try { ITS_Application.ITS_Container.ItsPduHeader _new_ = new ITS_Application.ITS_Container.ItsPduHeader(); dec.DecodeType(_new_); this.header = _new_; }  // XM: ASN1Setter[ConstructedType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ItsPduHeader]
                    throw;
                }

                try { ITS_Application.CAM_PDU_Descriptions.CoopAwareness _new_ = new ITS_Application.CAM_PDU_Descriptions.CoopAwareness(); dec.DecodeType(_new_); this.cam = _new_; }  // XM: ASN1Setter[ConstructedType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "cam", "CoopAwareness", "cam", "CoopAwareness", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=CoopAwareness]
                    throw;
                }
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "CAMContainer", null, "CAM", false);
                throw;
            }
        }


        /// <summary>
        /// Encodes the value with XER.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Writes the outer CAM element only when the caller asked for the full encoding.
                if (!encodeContentOnly) enc.StartTag("CAM");

                try
                {
                    enc.StartTag("header");
                    // true asks for content only, since the header element was just opened here.
                    enc.EncodeType(this.header, true);  // XM: ASN1Setter[ConstructedType]
                    enc.EndTag("header");
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ItsPduHeader]
                    throw;
                }

                try
                {
                    enc.StartTag("cam");
                    enc.EncodeType(this.cam, true);  // XM: ASN1Setter[ConstructedType]
                    enc.EndTag("cam");
                }
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "cam", "CoopAwareness", "cam", "CoopAwareness", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=CoopAwareness]
                    throw;
                }

                if (!encodeContentOnly) enc.EndTag("CAM");
            }
            catch (Exception _e_)
            {
                Asn1Exception.AppendContext(_e_, "", "CAMContainer", null, "CAM", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes the value with XER.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Expects the element order that EncodeXer writes; the outer CAM element is read
                // only when this call has to consume it.
                if (!decodeContentOnly) dec.StartTag("CAM");

                dec.StartTag("header");
                try { ITS_Application.ITS_Container.ItsPduHeader _new_ = new ITS_Application.ITS_Container.ItsPduHeader(); dec.DecodeType(_new_, true); this.header = _new_; }  // XM: ASN1Setter[ConstructedType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=ItsPduHeader]
                    throw;
                }
                dec.EndTag("header");

                dec.StartTag("cam");
                try { ITS_Application.CAM_PDU_Descriptions.CoopAwareness _new_ = new ITS_Application.CAM_PDU_Descriptions.CoopAwareness(); dec.DecodeType(_new_, true); this.cam = _new_; }  // XM: ASN1Setter[ConstructedType]
                catch (Exception _e_)
                {
                    Asn1Exception.AppendContext(_e_, "cam", "CoopAwareness", "cam", "CoopAwareness", false); // ASN1Constrainable[Constrainable, IsRequired=True, MetadataName=CoopAwareness]
                    throw;
                }
                dec.EndTag("cam");

                // Extra elements after cam are rejected, and the message names the first
                // unexpected tag.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly) dec.EndTag("CAM");
            }
            catch (Asn1Exception _e_)
            {
                // Only an Asn1Exception gets the CAM context here; other exception types leave
                // this handler unchanged.
                Asn1Exception.AppendContext(_e_, "", "CAMContainer", null, "CAM", false);
                throw;
            }
        }
    }
}
