/*
 * Wraps a single DTM value as the ASN.1 PDU named EDT and adds no data of its own. Validation,
 * copying, value-notation printing and the PER and XER codecs all hand their work to the DTM held
 * in Value. Before an error is rethrown, the Value/EDT context is appended to it, so a failure
 * deep inside DTM still reports where it came from. Decoding builds a fresh DTM and assigns it to
 * Value only once decoding succeeds.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "IVI", Name = "EDT")]
    public class EDT : BasePdu
    {
        /// <summary>
        /// Required member; Validate rejects a null value here before DTM validation runs.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public DTM Value { get; set; }

        /// <summary>
        /// Two EDTs are equal only when they have exactly the same runtime type and their DTM
        /// values are equal, so a subclass instance never equals a plain EDT.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (System.Object.ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            EDT x = right as EDT;
            if (!Value.Equals(x.Value)) return false;
            return true;
        }

        /// <summary>
        /// XORs the runtime type hash with the DTM hash, so objects that Equals accepts, which must
        /// share a type, hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode()
                ^ Value.GetHashCode();
        }

        public override string GetAsn1TypeName()
        {
            return "EDT";
        }
        /// <summary>
        /// A null Value fails with a null-component error before DTM validation runs. Any exception
        /// from either step gets the field and type context appended, and the bare throw keeps its
        /// original stack trace.
        /// </summary>
        public override void Validate()
        {
            try
            {
               
                if (Value == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                ((BaseType)Value).Validate();
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "EDT", null, "EDT", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new EDT whose Value comes from CopyUtil.CopyType rather than being the same
        /// reference as this instance's Value.
        /// </summary>
        public override System.Object Copy()
        {
            return new EDT
            { Value = CopyUtil.CopyType<DTM>(this.Value) };


        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {


            try
            {
                
                // Null prints as a marker instead of failing, so a partly built value can still be
                // shown.
                if (Value == null) prt.Write("<<<NULL>>>");
                else prt.PrintContent((BaseType)Value);
                
            }
            catch (Exception)
            {
                // Resets the shared helper's indentation before rethrowing, since the nested print
                // may have failed partway through its output.
                prt.ResetIndent();
                throw;
            }

        }




        protected override void EncodePer(PerEncoder enc)
        {

            try
            {
                
                // The DTM encoding is written with no preamble, so the PER bits of an EDT are
                // exactly those of its DTM.
                enc.EncodeType((BaseType)Value);
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "EDT", null, "EDT", false);
                throw;
            }

        }


        protected override void DecodePer(PerDecoder dec)
        {

            try
            {
                
                // Decodes into a fresh DTM and assigns it only after DecodeType returns, so a
                // failed decode leaves the previous Value in place.
                DTM rVal0 = new DTM();
                dec.DecodeType((BaseType)rVal0);
                Value = rVal0;
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "EDT", null, "EDT", false);
                throw;
            }

        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {

            try
            {
                // When encodeContentOnly is set, the caller writes the enclosing element and only
                // the DTM content is emitted; otherwise the content is wrapped in an EDT element.
                if (!encodeContentOnly) enc.StartTag("EDT");
                enc.EncodeType((BaseType)Value, true);
                if (!encodeContentOnly) enc.EndTag("EDT");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "EDT", null, "EDT", false);
                throw;
            }

        }


        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {

            try
            {
                DTM rVal0 = new DTM();
                

                

                if (!decodeContentOnly) dec.StartTag("EDT");


                // Passing true asks for content only, since the EDT tag has already been handled
                // here or by the caller.
                dec.DecodeType((BaseType)rVal0, true);
                Value = rVal0;

                if (!decodeContentOnly) dec.EndTag("EDT");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception gets the context here; other exception types propagate
                // unchanged.
                Asn1Exception.AppendContext(e, "Value", "EDT", null, "EDT", false);
                throw;
            }

        }

    }; // End of EDT class
}
