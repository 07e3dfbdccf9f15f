/*
 * Wraps a GeneralIviContainer list as the PDU for that type and forwards validation, printing and
 * the PER and XER codecs to the list's own public methods. Errors from the list get this wrapper's
 * Value context appended before they are rethrown. Decoding always builds a new list and assigns
 * it to Value only after it succeeds, so a failed decode leaves the earlier list in place.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace = "IVI", Name = "GeneralIviContainer")]
    public class GeneralIviContainerPDU : BasePdu
    {
        /// <summary>
        /// Required member; Validate reports null as a null-component error.
        /// </summary>
        [System.Runtime.Serialization.DataMember(IsRequired = true)]
        public GeneralIviContainer Value { get; set; }

        /// <summary>
        /// Compares the two lists with Comparer.CompareSeqOf, so two wrappers holding distinct
        /// lists with matching contents are equal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (System.Object.ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            GeneralIviContainerPDU x = right as GeneralIviContainerPDU;
            if (!Comparer.CompareSeqOf(Value, x.Value)) return false;
            return true;
        }

        /// <summary>
        /// XORs the type hash with HashSeqOf over the list, in step with the Equals rule.
        /// </summary>
        public override int GetHashCode()
        {
            return this.GetType().GetHashCode()
                ^ Comparer.HashSeqOf(Value);
        }

        public override string GetAsn1TypeName()
        {
            return "GeneralIviContainer";
        }
        public override void Validate()
        {
            try
            {
               
                if (Value == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                // The list checks its elements and adds its own context before the wrapper adds
                // the Value context here.
                Value.Validate();
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }
        }

        /// <summary>
        /// A null Value stays null in the copy; otherwise the list's own Copy gives the new wrapper
        /// a separate list.
        /// </summary>
        public override System.Object Copy()
        {
            return new GeneralIviContainerPDU
            { Value = Value == null ? null : (GeneralIviContainer)Value.Copy() };


        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {


            try
            {
                
                // Null prints as a marker; otherwise the list prints itself into the same helper.
                if (Value == null) prt.Write("<<<NULL>>>");
                else Value.PrintAsn1ValueNotation(prt);
                
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }

        }




        protected override void EncodePer(PerEncoder enc)
        {

            try
            {
                
                // The list writes its extension bit, lengths and elements directly, so the wrapper
                // adds nothing to the PER bits.
                Value.EncodePer(enc);
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }


        protected override void DecodePer(PerDecoder dec)
        {

            try
            {
                // A fresh list is used because GeneralIviContainer.DecodePer appends to whatever
                // the list already holds.
                GeneralIviContainer rVal0 = new GeneralIviContainer();
                rVal0.DecodePer(dec);
                Value = rVal0;
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {

            try
            {
                // The wrapper owns the GeneralIviContainer tag here, so the list is asked for
                // content only and the tag is not written twice.
                if (!encodeContentOnly) enc.StartTag("GeneralIviContainer");
                Value.EncodeXer(enc, true);
                if (!encodeContentOnly) enc.EndTag("GeneralIviContainer");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }


        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {

            try
            {
                GeneralIviContainer rVal0 = new GeneralIviContainer();
                

                

                if (!decodeContentOnly) dec.StartTag("GeneralIviContainer");


                // Passing true skips the list's own outer tag, which was read here or by the
                // caller.
                rVal0.DecodeXer(dec, true);
                Value = rVal0;

                if (!decodeContentOnly) dec.EndTag("GeneralIviContainer");
            }
            catch (Asn1Exception e)
            {
                // Only Asn1Exception gets the wrapper context here; other exception types
                // propagate unchanged.
                Asn1Exception.AppendContext(e, "Value", "GeneralIviContainerPDU", null, "GeneralIviContainer", false);
                throw;
            }

        }

    }; // End of GeneralIviContainerPDU class
}
