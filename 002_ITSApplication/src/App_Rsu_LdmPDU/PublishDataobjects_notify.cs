/*
 * Wraps one PublishDataobjects value as a message that can be validated, compared, copied, printed
 * in ASN.1 value notation, and encoded or decoded as PER or XER. When any codec step fails, it
 * adds the field's context and then this type's context to the exception before rethrowing, so the
 * error reports a path down to the failing part. PER output starts with an extension bit that this
 * encoder always clears. The decoder still accepts a set bit and skips every extension it finds.
 * XER decoding passes over trailing elements it does not know.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.App_Rsu_LdmPDU
{
    /// <summary>
    /// 
    ///           Following type shall be made public an be used to carry data object save notifications. 
    ///         
    /// </summary>
    /// <remarks>
    /// ASN1:
    ///
    /// -- Modified for Interop  6th Lisbon Workshop
    /// PublishDataobjects-notify ::= 
    ///  [APPLICATION 52] 	SEQUENCE{
    /// 	publishDataobjects 	ITSldm.PublishDataobjects
    /// }
    ///
    /// --																			
    /// -- Following type shall be made public an be used to carry data object save notifications. 
    /// </remarks>
    [System.Serializable]
    [DataContract(Name = "PublishDataobjects-notify", Namespace="App-Rsu-LdmPDU")]
    public class PublishDataobjects_notify : Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Required both by data-contract serialization and by Validate. A null value makes
        /// Validate throw and prints as a null marker in value notation.
        /// </summary>
        [DataMember (Name="publishDataobjects", IsRequired=true)]
        public ITS_Application.ITSldm.PublishDataobjects publishDataobjects { get; set; }

        /// <summary>
        /// Two instances are equal only when their runtime types match exactly and their fields are
        /// equal; two null fields count as equal. The exact type check guarantees that the cast
        /// below is never null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (Object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;

            PublishDataobjects_notify rightAsPublishDataobjects_notify = right as PublishDataobjects_notify;

            if (this.publishDataobjects != null)
            {
                if (!this.publishDataobjects.Equals(rightAsPublishDataobjects_notify.publishDataobjects)) return false;
            }
            else if (rightAsPublishDataobjects_notify.publishDataobjects != null) return false;

            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in the field's hash when the field is present, so
        /// instances that Equals treats as equal hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();

            if (this.publishDataobjects != null) result ^= this.publishDataobjects.GetHashCode();
        
            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "PublishDataobjects-notify";
        }

        /// <summary>
        /// The inner try null-checks and validates the nested value, then tags any error with the
        /// field. The outer try tags it again with this type, so the message carries both layers in
        /// inner-to-outer order.
        /// </summary>
        public override void Validate()
        {
            try
            {
                //
                // Fields validation
                //
                try
                {
                    if (publishDataobjects == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    publishDataobjects.Validate();
                }
                catch (Exception __e_)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "publishDataobjects", "ITSldm.PublishDataobjects", "publishDataobjects", "PublishDataobjects");
                    throw;
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "PublishDataobjects_notify", null, "PublishDataobjects-notify");
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance and fills its field through CopyUtil.CopyType instead of assigning
        /// the same reference.
        /// </summary>
        public override object Copy()
        {
            PublishDataobjects_notify other = new PublishDataobjects_notify();

            other.publishDataobjects = Lanviria.Asn1.Internal.CopyUtil.CopyType(publishDataobjects);

            return other;
        }
        //
        // ASN.1 Value notation support
        //

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                var __v = publishDataobjects;
                prt.WriteLine();
                prt.Write("publishDataobjects ");
                if (__v == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent(__v);
                prt.EndConstructedValue();
            }
#pragma warning disable 0168
            catch (Exception e)
            {
                // Resets the helper's indentation so that a failure inside the nested value does
                // not leave later output indented, then rethrows the original exception.
                prt.ResetIndent();
                throw;
            }
#pragma warning restore 0168
        }
        //
        // PER Codec support
        //

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // The extension marker is always written as false, so this encoder never appends
                // extension additions after the field.
                bool __ExtMarker = false;
                enc.Output.WriteBool(__ExtMarker);
                // publishDataobjects
                {
                    try
                    {
                        enc.EncodeType(publishDataobjects);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "publishDataobjects", "ITSldm.PublishDataobjects", "publishDataobjects", "PublishDataobjects");
                        throw;
                    }
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "PublishDataobjects_notify", null, "PublishDataobjects-notify");
                throw;
            }
        }

        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // The marker is read before the field, which mirrors the encoder's layout. A set
                // marker from another encoder leads to the extension skip below.
                bool __ExtMarker = dec.Input.ReadBool();
                // publishDataobjects
                {
                    try
                    {
                        // Decodes into a fresh object and assigns it only after decoding succeeds,
                        // so a failed decode leaves the previous field value in place.
                        ITS_Application.ITSldm.PublishDataobjects __tempVal_0 = new ITS_Application.ITSldm.PublishDataobjects();
                        dec.DecodeType(__tempVal_0);
                        publishDataobjects = __tempVal_0;
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "publishDataobjects", "ITSldm.PublishDataobjects", "publishDataobjects", "PublishDataobjects");
                        throw;
                    }
                }
                if (__ExtMarker)
                {
                    int __exts_count = 0;
                    // Reads the extension preamble and its count, then skips all of them because
                    // zero extensions are known. For example, a count of 2 means both extensions
                    // are read past and discarded.
                    byte[] __unknown_exts = dec.DecodeExtensionPreamble(out __exts_count);
                    dec.SkipUnknownExtensions(__unknown_exts, __exts_count, 0 /* # of known extensions */);
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "PublishDataobjects_notify", null, "PublishDataobjects-notify");
                throw;
            }
        }
        //
        // XER Codec support
        //

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the outer PublishDataobjects-notify tags are
                // left out and only the publishDataobjects element is written. The matching flag
                // in DecodeXer must be set the same way.
                if (!encodeContentOnly) enc.StartTag("PublishDataobjects-notify");
                // publishDataobjects
                    {
                        try
                        {
                            enc.StartTag("publishDataobjects");
                            enc.EncodeType(publishDataobjects, true);
                            enc.EndTag("publishDataobjects");
                }
                        catch (Exception __e_)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "publishDataobjects", "ITSldm.PublishDataobjects", "publishDataobjects", "PublishDataobjects");
                            throw;
                }
                    }
                if (!encodeContentOnly) enc.EndTag("PublishDataobjects-notify");
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "PublishDataobjects_notify", null, "PublishDataobjects-notify");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("PublishDataobjects-notify");
                // publishDataobjects
                dec.StartTag("publishDataobjects");
                {
                    try
                    {
                        ITS_Application.ITSldm.PublishDataobjects __tempVal_1 = new ITS_Application.ITSldm.PublishDataobjects();
                        dec.DecodeType(__tempVal_1,true);
                        publishDataobjects = __tempVal_1;
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "publishDataobjects", "ITSldm.PublishDataobjects", "publishDataobjects", "PublishDataobjects");
                        throw;
                    }
                }
                dec.EndTag("publishDataobjects");
                // Elements after publishDataobjects are skipped one by one instead of rejected, so
                // input with extra trailing fields still decodes.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if (!decodeContentOnly) dec.EndTag("PublishDataobjects-notify");
            }
            catch (Lanviria.Asn1.Asn1Exception __e_)
            {
                // Here only Asn1Exception gets this type's context. Other exception types leave
                // DecodeXer without it, while the other methods catch Exception.
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "PublishDataobjects_notify", null, "PublishDataobjects-notify");
                throw;
            }
        }
    }
    
}
