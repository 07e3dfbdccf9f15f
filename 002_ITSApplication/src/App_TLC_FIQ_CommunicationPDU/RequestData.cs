/*
 * Holds a request message whose one required field is a two-way choice between a control request
 * and an information request. It converts that message to and from packed bits (PER) and XML
 * (XER), and can print it as readable value notation. The nested requestType class keeps whichever
 * alternative was last assigned, together with an id naming it, and every method of the outer
 * class branches on that id. Validate, Copy and the encoders need request to be set and an
 * alternative chosen. The decoders build a fresh requestType and assign it to request only after
 * the alternative has been read.
 */
using System;
using System.Runtime.Serialization;
using System.Numerics;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU{
[Serializable]
[DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="RequestData")]
public class RequestData : BasePdu
{
    /// <summary>
    /// Required in the data contract. The PER and XER encoders read request.Selected with no null
    /// check, so a null request fails there with a NullReferenceException.
    /// </summary>
    [DataMember(Name="request", IsRequired = true)]
    public requestType request
    {
        get;
        set;
    }
    /// <summary>
    /// Two objects are equal when they have exactly the same runtime type and requestType.Equals
    /// finds their choices equal, which means the same selected id and equal held values. Two null
    /// requests also count as equal.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null)
            return false;
        if (ReferenceEquals(this, right))
            return true;
        if (GetType() != right.GetType())
            return false;
        RequestData asn1Type = (RequestData)right;
        if (this.request != null)
        {
            if (!this.request.Equals(asn1Type.request))
                return false;
        }
        else if (asn1Type.request != null)
            return false;
        return true;
    }
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the request's hash when there is one. Equal
    /// objects have the same type and equal requests, so they get the same hash, as Equals
    /// requires.
    /// </summary>
    public override int GetHashCode()
    {
        int hashCode = GetType().GetHashCode();
        if (request != null)
            hashCode ^= request.GetHashCode();
        return hashCode;
    }

    public override string GetAsn1TypeName()
    {
        return "RequestData";
    }

    /// <summary>
    /// Checks that request is set, that one of the two alternatives is selected, and that the
    /// chosen alternative is non-null and passes its own Validate. An Unselected choice goes to the
    /// default case and throws _bad_choice; for example, a PER decode that met an unknown extension
    /// alternative and called Clear produces one.
    /// </summary>
    public override void Validate()
    {
        try
        {
            // The nested handlers add the alternative's context first, then the CHOICE's and then
            // RequestData's, so one failure carries the whole path from the inner value outward.
            try
            {
                if (request == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                switch (request.Selected)
                {
                case requestType.Id.controlChosen:
                    try
                    {
                        // The requestType setters accept null and still mark the alternative as
                        // chosen, so a chosen but empty alternative has to be caught here; the
                        // switch alone would not catch it.
                        if (request.control == null)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        request.control.Validate();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "control", "ControlRequest", "control", "ControlRequest", false);
                        throw;
                    }
                    break;
                case requestType.Id.informationChosen:
                    try
                    {
                        if (request.information == null)
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        request.information.Validate();
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "information", "InformationRequest", "information", "InformationRequest", false);
                        throw;
                    }
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "request", "requestType", "request", "CHOICE", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "RequestData", null, "RequestData", false);
            throw;
        }
    }

    /// <summary>
    /// Builds a new RequestData whose request is a new requestType holding a CopyUtil.CopyType copy
    /// of the selected alternative. A null request gives a copy with a null request, but an
    /// Unselected request throws _bad_choice instead of giving an empty choice.
    /// </summary>
    public override object Copy()
    {
        RequestData copy = new RequestData();
        requestType requestCopy = null;
        if (request != null)
        {
            requestCopy = new requestType();
            switch (request.Selected)
            {
            case requestType.Id.controlChosen:
                requestCopy.control = CopyUtil.CopyType<ControlRequest>(request.control);
                break;
            case requestType.Id.informationChosen:
                requestCopy.information = CopyUtil.CopyType<InformationRequest>(request.information);
                break;
            default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }
        }
        copy.request = requestCopy;
        return copy;
    }

    /// <summary>
    /// Writes the field name request, then the alternative as "control : " or "information : ",
    /// then its content. A missing request or alternative prints &lt;&lt;&lt;NULL&gt;&gt;&gt;, and
    /// an Unselected choice prints &lt;unknown choice&gt;, so incomplete data is shown rather than
    /// rejected.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            requestType comp1 = request;
            prt.WriteLine();
            prt.Write("request");
            prt.Write(" ");
            if (comp1 == null)
                prt.Write("<<<NULL>>>");
            else
            {
                switch (comp1.Selected)
                {
                case requestType.Id.controlChosen:
                    ControlRequest comp2 = comp1.control;
                    prt.Write("control : ");
                    if (comp2 == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(comp2);
                    break;
                case requestType.Id.informationChosen:
                    InformationRequest comp3 = comp1.information;
                    prt.Write("information : ");
                    if (comp3 == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(comp3);
                    break;
                default:
                    prt.Write("<unknown choice>");
                    break;
                }
            }
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Resets the printer's indentation before rethrowing, because the failure may have
            // come between BeginConstructedValue and EndConstructedValue.
            prt.ResetIndent();
            throw;
        }
    }

    /// <summary>
    /// Encodes the CHOICE as an extension bit, then the alternative's index, then the alternative
    /// itself. For the two root alternatives the index is Selected minus 1 in a single bit: control
    /// (id 1) writes 0 and information (id 2) writes 1. An id above informationChosen would take
    /// the extension path instead, with its index counted from 3 and the alternative wrapped as an
    /// octet string.
    /// </summary>
    protected override void EncodePer(PerEncoder enc)
    {
        try
        {
            try
            {
                bool isExtended;
                ArrayBitOutput extBuffer = new ArrayBitOutput();
                IBitOutput saveOutput = enc.Output;
                // This depends on the enum order Unselected, controlChosen, informationChosen. An
                // Unselected request (id 0) is not counted as extended, and the switch below
                // rejects it.
                isExtended = (request.Selected > requestType.Id.informationChosen);
                enc.EncodeBool(isExtended);
                if (isExtended)
                    enc.EncodeNormSmallNonNegativeInteger((int)request.Selected - 3);
                else
                    enc.Output.Write1BitInt((int)request.Selected - 1);
                // An extension alternative is encoded into extBuffer first, because it goes out as
                // a length-prefixed octet string and its length is only known after its encoding
                // is finished.
                if (isExtended)
                    enc.Output = extBuffer;
                switch (request.Selected)
                {
                case requestType.Id.controlChosen:
                    try
                    {
                        ControlRequest comp4 = request.control;
                        enc.EncodeType(comp4);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "control", "ControlRequest", "control", "ControlRequest", false);
                        throw;
                    }
                    break;
                case requestType.Id.informationChosen:
                    try
                    {
                        InformationRequest comp5 = request.information;
                        enc.EncodeType(comp5);
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "information", "InformationRequest", "information", "InformationRequest", false);
                        throw;
                    }
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
                if (isExtended)
                {
                    // CompleteEncoding is called while extBuffer is still the output, so it acts
                    // on the buffered encoding. Only after that is the original output put back
                    // and the buffered bytes written to it as an octet string.
                    enc.CompleteEncoding();
                    enc.Output = saveOutput;
                    enc.EncodeOctetString(extBuffer.Consolidate());
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "request", "requestType", "request", "CHOICE", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "RequestData", null, "RequestData", false);
            throw;
        }
    }

    /// <summary>
    /// Reverses EncodePer. It reads the extension bit, then either one index bit mapped to id 1 or
    /// 2, or an extension index plus 3 followed by a length in octets. Root alternatives decode
    /// straight from the input. An extension index such as choiceVal 3 names no known alternative,
    /// so it falls to the default case.
    /// </summary>
    protected override void DecodePer(PerDecoder dec)
    {
        try
        {
            try
            {
                requestType mem1 = new requestType();
                int choiceVal = 0;
                bool isExtended;
                isExtended = dec.DecodeBool();
                bool isLastFragment = true;
                int length = 0;
                if (isExtended)
                    choiceVal = dec.DecodeNormSmallNonNegativeInteger() + 3;
                else
                {
                    choiceVal = dec.Input.Read1BitInt()+ 1;
                    if (choiceVal > 2)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                }
                if (isExtended)
                    length = dec.DecodeLength(out isLastFragment);
                // Kept so that the outer input can be put back at the end, in case it is replaced
                // by a fragment buffer just below.
                IBitInput savedInput = dec.Input;
                // When the decoded length is fragmented, the open type's bytes are read into a
                // separate input. The choice is then decoded from those bytes, and the decoder's
                // own position is left after the whole fragment.
                if (!isLastFragment)
                {
                    dec.Input = new ArrayBitInput(dec.DecodeOctetStringFrag(length));
                    isLastFragment=false;
                }
                // Taken after any swap to a fragment buffer, on the input the alternative is
                // really read from, so the difference computed below counts only the alternative's
                // own bits.
                int savedInputBitsRead = dec.Input.BitsRead();
                switch ((requestType.Id)choiceVal)
                {
                case requestType.Id.controlChosen:
                    try
                    {
                        ControlRequest mem2 = new ControlRequest();
                        dec.DecodeType(mem2);
                        mem1.control = (ControlRequest)mem2;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "control", "ControlRequest", "control", "ControlRequest", false);
                        throw;
                    }
                    break;
                case requestType.Id.informationChosen:
                    try
                    {
                        InformationRequest mem3 = new InformationRequest();
                        dec.DecodeType(mem3);
                        mem1.information = (InformationRequest)mem3;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "information", "InformationRequest", "information", "InformationRequest", false);
                        throw;
                    }
                    break;
                default:
                    if (!isExtended)
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                    // An extension alternative this code does not know is dropped: the choice goes
                    // back to Unselected and its bytes are skipped below.
                    mem1.Clear();
                    break;
                }
                // For an unfragmented open type, the decoder skips whatever the alternative did
                // not consume. For example, with length 4 and 19 bits read since
                // savedInputBitsRead, it skips 4*8-19 = 13 bits, so the next field starts after
                // the whole octet string. A fragmented value was read into its own input, so
                // nothing is skipped here.
                if (isLastFragment && isExtended)
                    dec.Input.SkipBits(length * 8 -
                    (dec.Input.BitsRead() - savedInputBitsRead));
                dec.Input = savedInput;
                request = (requestType)mem1;
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "request", "requestType", "request", "CHOICE", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "RequestData", null, "RequestData", false);
            throw;
        }
    }

    /// <summary>
    /// Writes
    /// &lt;RequestData&gt;&lt;request&gt;&lt;control&gt;…&lt;/control&gt;&lt;/request&gt;&lt;/RequestData&gt;,
    /// or the same with information. encodeContentOnly leaves out the outer RequestData tags. The
    /// alternative is encoded content-only because its element name is written here.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
                enc.StartTag("RequestData");
            try
            {
                enc.StartTag("request");
                switch (request.Selected)
                {
                case requestType.Id.controlChosen:
                    try
                    {
                        ControlRequest comp6 = request.control;
                        enc.StartTag("control");
                        enc.EncodeType(comp6, true);
                        enc.EndTag("control");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "control", "ControlRequest", "control", "ControlRequest", false);
                        throw;
                    }
                    break;
                case requestType.Id.informationChosen:
                    try
                    {
                        InformationRequest comp7 = request.information;
                        enc.StartTag("information");
                        enc.EncodeType(comp7, true);
                        enc.EndTag("information");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "information", "InformationRequest", "information", "InformationRequest", false);
                        throw;
                    }
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
                enc.EndTag("request");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "request", "requestType", "request", "CHOICE", false);
                throw;
            }
            if (!encodeContentOnly)
                enc.EndTag("RequestData");
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "RequestData", null, "RequestData", false);
            throw;
        }
    }

    /// <summary>
    /// Expects the request element to hold exactly one child naming the alternative. A known name
    /// decodes that alternative. An unknown name is skipped and leaves request as a fresh
    /// Unselected choice, which Validate and the encoders later reject.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
                dec.StartTag("RequestData");
            dec.StartTag("request");
            try
            {
                requestType mem4 = new requestType();
                String choice = dec.StartTag();
                switch (choice)
                {
                case "control":
                    try
                    {
                        ControlRequest mem8 = new ControlRequest();
                        dec.DecodeType(mem8, true);
                        mem4.control = (ControlRequest)mem8;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "control", "ControlRequest", "control", "ControlRequest", false);
                        throw;
                    }
                    break;
                case "information":
                    try
                    {
                        InformationRequest mem9 = new InformationRequest();
                        dec.DecodeType(mem9, true);
                        mem4.information = (InformationRequest)mem9;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "information", "InformationRequest", "information", "InformationRequest", false);
                        throw;
                    }
                    break;
                default:
                    dec.SkipElement(choice);
                    // Set to null so that the EndTag below is skipped for an element that went
                    // through SkipElement.
                    choice = null;
                    break;
                }
                if (choice != null)
                    dec.EndTag(choice);
                request = (requestType)mem4;
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "request", "requestType", "request", "CHOICE", false);
                throw;
            }
            dec.EndTag("request");
            // Any element after request makes decoding fail with _xml_unknown_field, and the
            // message quotes the next tag's name.
            if (dec.HasMoreItems())
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            if (!decodeContentOnly)
                dec.EndTag("RequestData");
        }
        catch (Asn1Exception e)
        {
            // Only Asn1Exception gets the RequestData context at this level. Other exception types
            // pass through unchanged, unlike the inner handler, which catches every Exception.
            Asn1Exception.AppendContext(e, "", "RequestData", null, "RequestData", false);
            throw;
        }
    }
    /// <summary>
    /// Holds one CHOICE value. _contained keeps the object and _id says which alternative it is, so
    /// both alternatives share one slot and assigning one replaces the other. A new instance, or
    /// one after Clear, is Unselected and both getters return null.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
    public class requestType 
    {
        public enum Id { Unselected,  controlChosen,  informationChosen};

        private Id _id = Id.Unselected;
        private Object _contained = null;
        public Id Selected {get {return _id;}}
        [DataMember(Name="control", EmitDefaultValue=false)]
        public ControlRequest control 
        {
            // Returns null unless control is the selected alternative, so the shared slot is never
            // cast to the wrong type.
            get 
            {
                if (_id != Id.controlChosen)
                    return null;
                return (ControlRequest)_contained;
            } 
            // Stores the value as given, null included, and selects control. For example, control
            // = null leaves Selected as controlChosen with no value.
            set 
            {
                _contained = value;
                _id = Id.controlChosen;
            }
        }
        
        [DataMember(Name="information", EmitDefaultValue=false)]
        public InformationRequest information 
        {
            get 
            {
                // Returns null unless information is the selected alternative.
                if (_id != Id.informationChosen)
                    return null;
                return (InformationRequest)_contained;
            } 
            set 
            {
                _contained = value;
                _id = Id.informationChosen;
            }
        }
        
        /// <summary>
        /// DecodePer calls this to drop an extension alternative it does not recognise.
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Choices are equal when their runtime type and selected id match and object.Equals finds
        /// the held values equal.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            requestType asn1SeqOf = (requestType)(right);
            if (_id != asn1SeqOf._id)
                return false;
            // A selected alternative holding null, or an Unselected choice, compares equal only to
            // a choice with the same id that also holds null.
            return object.Equals(_contained, asn1SeqOf._contained);
        }

        public override int GetHashCode()
        {
            // A null _contained, as in an Unselected choice, contributes nothing to the hash.
            return GetType().GetHashCode() ^ _id.GetHashCode() ^
                (_contained == null ? 0 : _contained.GetHashCode());
        }}
    }}
