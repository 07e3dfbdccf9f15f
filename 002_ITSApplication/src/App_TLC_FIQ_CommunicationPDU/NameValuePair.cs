/*
 * Models a record that pairs a required name string with a required value and an optional validity
 * number. The value holds exactly one of three kinds: boolean, integer or string. The code
 * converts the record to and from PER bits, XER XML and printed ASN.1 value notation. Validate
 * checks the rules that are separate from encoding: name and value must be non-null, a value
 * alternative must be chosen, strings must pass the shared S0 metadata check, and validity must
 * lie between 0 and 3600. The nested valueType keeps one alternative at a time in a single object
 * slot tagged by an Id, and every codec, Copy and the printer dispatch on that Id. The PER encoder
 * and decoder must keep the same order: a one-bit presence flag for validity, then name, then the
 * choice, then validity if it was flagged.
 */
namespace ITS_Application
{
    namespace App_TLC_FIQ_CommunicationPDU
    {
        using System;
        using Lanviria.Asn1;
        using Lanviria.Asn1.Internal;
        using System.Runtime.Serialization;
        using Newtonsoft.Json;
        
        /// <summary>
        /// Represents the ASN.1 type "NameValuePair" complex type. 
        /// </summary>
        [DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "NameValuePair")]
        [Serializable()]
        public class NameValuePair : BaseType
        {
            #region Constructors
        
            /// <summary>
            /// Leaves name, value and validity all null, so a new instance fails Validate and the
            /// PER encoder until name and value are assigned.
            /// </summary>
            public NameValuePair()
            {
            }
            

            #endregion
            
            #region Properties

            /// <summary>
            /// Required component. Validate rejects null and checks the text against the S0 string
            /// metadata; PER encodes it with the same S0 metadata, and XER writes it as plain
            /// element text.
            /// </summary>
            [DataMember(Name= "name", IsRequired=true)]
            public string name
            {
                get;
                set;
            }
                        
            /// <summary>
            /// Required choice component. A non-null valueType whose Selected is Unselected is
            /// still rejected by Validate, Copy and both encoders with _bad_choice.
            /// </summary>
            [DataMember(Name= "value", IsRequired=true)]
            public NameValuePair.valueType value
            {
                get;
                set;
            }
                        
            /// <summary>
            /// Null means absent. When absent, the PER presence bit is 0 and the XER element is
            /// omitted; when present, Validate requires 0 to 3600 inclusive.
            /// </summary>
            [DataMember(Name= "validity", IsRequired=false)]
            public System.Nullable<Int32> validity
            {
                get;
                set;
            }
            #endregion

            #region Methods



            /// <summary>
            /// Requires the exact same runtime type, so an instance of a subclass never equals a
            /// base instance. Each field counts as equal when both sides are null or when the left
            /// value's Equals accepts the right.
            /// </summary>
            public override bool Equals(Object right)
            {
                if(right == null)
                    return false;
                
                if(ReferenceEquals(this, right))
                    return true;
                
                if(this.GetType() != right.GetType())
                    return false;
                
                NameValuePair rightId = right as NameValuePair;
                if (name != null)
                {
                    if (!name.Equals(rightId.name))
                        return false;
                }
                else if (rightId.name != null)
                    return false;
                if (value != null)
                {
                    if (!value.Equals(rightId.value))
                        return false;
                }
                else if (rightId.value != null)
                    return false;
                if(validity != null)
                {
                    // Int32.Equals receives the right-hand nullable boxed, so if the right
                    // validity is null the argument is null and the comparison is false.
                    if (!validity.Value.Equals(rightId.validity))
                        return false;
                }
                else if( rightId.validity != null)
                    return false;
                return true;
            }

            /// <summary>
            /// Combines the type hash with the hash of each non-null field by XOR, so two instances
            /// that Equals accepts get the same hash; an absent field adds nothing.
            /// </summary>
            public override int GetHashCode()
            {
               	int result = this.GetType().GetHashCode();
                if(name != null)
                    result ^= name.GetHashCode();
                if(value != null)
                    result ^= value.GetHashCode();
                if(validity != null)
                    result ^= validity.GetHashCode();
                return result;
            }

            /// <summary>
            /// Returns the fixed ASN.1 type name, the same text used for the XER root tag and in
            /// error contexts.
            /// </summary>
            public override string GetAsn1TypeName()
            {
                return "NameValuePair";
            }

            /// <summary>
            /// Checks name, then value, then validity, and stops at the first failure. The inner
            /// catch appends the field context and the outer catch appends NameValuePair, so the
            /// exception carries the path from the failing component up to this type.
            /// </summary>
            public override void Validate()
            {
                try
                {
                    try
                    {
                        if(name == null)
                        {
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        }
                        Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                        throw; 
                    }
                    try
                    {
                        if(value == null)
                        {
                            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                        }
                        // Dispatches on the chosen alternative. A value that was never assigned,
                        // or that was cleared, is Unselected, reaches default and throws
                        // _bad_choice.
                        switch(value.Selected)
                        {
                            case valueType.Id.boolValueChosen:
                                try
                                {
                                    if(value.boolValue == null)
                                    {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                    }
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "boolValue", "bool", "boolValue", "BOOLEAN", false);
                                    throw; 
                                }
                                break;
                            case valueType.Id.intValueChosen:
                                try
                                {
                                    if(value.intValue == null)
                                    {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                    }
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "intValue", "int", "intValue", "INTEGER", false);
                                    throw; 
                                }
                                break;
                            case valueType.Id.stringValueChosen:
                                try
                                {
                                    // This null check matters for the string alternative because
                                    // assigning null to stringValue still selects it. Assigning
                                    // null to boolValue or intValue unselects the value instead.
                                    if(value.stringValue == null)
                                    {
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                                    }
                                    Validator.ValidateKMCString(value.stringValue, _InternalMetadata.CommonMetaData.S0);
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "stringValue", "string", "stringValue", "IA5String", false);
                                    throw; 
                                }
                                break;
                            default:
                                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "value", "valueType", "value", "CHOICE", false);
                        throw; 
                    }
                    try
                    {
                        // An absent validity passes. When present, it must lie between 0 and 3600
                        // inclusive; for example, -1 and 3601 both throw Asn1ConstraintException
                        // with _valueRange.
                        if(validity != null)
                        {
                            if(0 > validity.Value)
                            {
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            }
                            if(3600 < validity.Value)
                            {
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                            }
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validity.Value", "int", "validity", "INTEGER", false);
                        throw; 
                    }
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "NameValuePair", null, "NameValuePair", false);
                    throw; 
                }
            }

            /// <summary>
            /// Builds a new instance. Strings are shared by reference, and the nullable integer and
            /// boolean are copied as values. The value is rebuilt through the setter of the same
            /// alternative, so the copy has its own valueType; a null value stays null, and an
            /// Unselected one throws _bad_choice.
            /// </summary>
            public override object Copy()
            {
                NameValuePair val = new NameValuePair();
                val.name = this.name;
                valueType cloneValue = null;
	            if(this.value != null)
	            {
		            cloneValue = new valueType();
		            switch(this.value.Selected)
		            {
		                case valueType.Id.boolValueChosen:
			                cloneValue.boolValue = this.value.boolValue;
			                break;
		                case valueType.Id.intValueChosen:
			                cloneValue.intValue = this.value.intValue;
			                break;
		                case valueType.Id.stringValueChosen:
			                cloneValue.stringValue = this.value.stringValue;
			                break;
		                default:
		                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
		            }
	            }
	            val.value = cloneValue;
                val.validity = this.validity;
                return val;
            }

            /// <summary>
            /// Writes the fields in the order name, value, validity, separated by a comma and a new
            /// line. A null field shows as &lt;&lt;&lt;NULL&gt;&gt;&gt;, the value is labelled with
            /// its alternative name (for example intValue : 5), and validity is left out when
            /// absent.
            /// </summary>
            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    prt.WriteLine();

                    prt.Write("name ");
                    if(name == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintString(name);
                    }
                    {
                        NameValuePair.valueType value3 = this.value;
                        prt.WriteLine(",");
                        prt.Write("value ");
                        if(value3 == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            switch(value3.Selected)
                            {
                                case valueType.Id.stringValueChosen:
                                    prt.Write("stringValue : ");
                                    if(value3.stringValue == null)
                                    {
                                        prt.Write("<<<NULL>>>");
                                    }
                                    else
                                    {
                                        prt.PrintString(value3.stringValue);
                                    }
                                    break;
                                case valueType.Id.intValueChosen:
                                    prt.Write("intValue : ");
                                    // Reading Value is only reached when intValueChosen is
                                    // selected, and the setter only selects it for a non-null
                                    // value.
                                    prt.Write(value3.intValue.Value);
                                    break;
                                case valueType.Id.boolValueChosen:
                                    prt.Write("boolValue : ");
                                    prt.Write(value3.boolValue.Value ? "TRUE":"FALSE");
                                    break;
                                default:
                                    prt.Write("<unknown choice>");
                                    break;
                            }
                        }
                    }
                    if(validity != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("validity ");
                        prt.Write(validity.Value);
                    }
                    prt.EndConstructedValue();
                }
                catch(Exception)
                {
                    // Resets the helper's indentation before the exception propagates, so the
                    // helper is not left indented inside this value.
                    prt.ResetIndent();
                    throw;
                }
            }

            /// <summary>Encodes the instance of the <see cref="Lanviria.Asn1.BaseType"/> class using the specified Packed Encoding Rules for ASN.1.</summary>
            /// <param name="enc">setting</param>
            /// <exception cref="Lanviria.Asn1.Asn1Exception">thrown when an error is encountered in the encoding process.</exception>
            protected override void EncodePer(PerEncoder enc)
            {
                try
                {
                    // The preamble is one bit, set when validity is present. The flag is placed in
                    // the top bit (0x80) of a one-byte buffer and only that first bit is written;
                    // DecodePer reads it back into the same position.
                    byte[] _TMP_0 = new byte[1];
                    _TMP_0[0] |= (byte)(validity != null ? 0x80 : 0);


                    enc.Output.WriteBits(_TMP_0, 0, 1);
                    try
                    {
                        // Encodes name with the same S0 metadata that Validate checks. Unlike
                        // Validate, this step has no explicit null check of its own.
                        enc.EncodeKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                        throw; 
                    }
                    try
                    {
                        {
                            bool _TMP_3;
                            ArrayBitOutput _TMP_1 = new ArrayBitOutput();
                            IBitOutput _TMP_2 = enc.Output;
                            // Root alternatives are numbered from 0 as Selected minus 1. For
                            // example, intValueChosen (2) becomes 1 and stringValueChosen (3)
                            // becomes 2, and all of these fit the 2-bit field. Only an Id of 4 or
                            // more would take the extension path.
                            if((int)this.value.Selected - 1 < 3)
                            {
                                _TMP_3 = false;
                            }
                            else
                            {
                                _TMP_3 = true;
                            }

                            // Writes the extension flag before the alternative index, as DecodePer
                            // expects.
                            enc.EncodeBool(_TMP_3);
                            if(_TMP_3)
                            {
                                // An extension alternative would be numbered from 4 and written as
                                // a normally small non-negative integer. Its content is then
                                // buffered rather than written in place.
                                enc.EncodeNormSmallNonNegativeInteger((int)this.value.Selected - 4);
                            }
                            else
                            {
                                enc.Output.Write2BitInt((int)this.value.Selected - 1);
                            }

                            if(_TMP_3)
                            {
                                // Redirects output to the temporary buffer so the alternative's
                                // bits can be wrapped as an octet string afterwards; the original
                                // output stays saved in _TMP_2.
                                enc.Output = _TMP_1;
                            }

                            switch(this.value.Selected)
                            {
                                case valueType.Id.boolValueChosen:
                                    try
                                    {
                                        enc.EncodeBool(this.value.boolValue.Value);
                                    }
                                    catch(Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "boolValue", "bool", "boolValue", "BOOLEAN", false);
                                        throw; 
                                    }
                                    break;
                                case valueType.Id.intValueChosen:
                                    try
                                    {
                                        // Encoded as an unconstrained PER integer, which carries
                                        // its own length, so any Int32 is accepted here.
                                        enc.EncodeUnconstrainedInteger(this.value.intValue.Value);
                                    }
                                    catch(Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "intValue", "int", "intValue", "INTEGER", false);
                                        throw; 
                                    }
                                    break;
                                case valueType.Id.stringValueChosen:
                                    try
                                    {
                                        enc.EncodeKMCString(this.value.stringValue, _InternalMetadata.CommonMetaData.S0);
                                    }
                                    catch(Exception e)
                                    {
                                        Asn1Exception.AppendContext(e, "stringValue", "string", "stringValue", "IA5String", false);
                                        throw; 
                                    }
                                    break;
                                default:
                                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                            }
                            if(_TMP_3)
                            {
                                // Finishes the buffered bits, restores the saved output and writes
                                // the buffer as an octet string. This length-prefixed wrapping
                                // lets DecodePer skip an extension alternative it cannot decode.
                                enc.CompleteEncoding();
                                enc.Output = _TMP_2;
                                enc.EncodeOctetString(_TMP_1.Consolidate());
                            }
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "value", "valueType", "value", "CHOICE", false);
                        throw; 
                    }
                    try
                    {
                        if(validity != null)
                        {
                            // Twelve bits hold 0 to 4095, which covers the 0 to 3600 range that
                            // Validate enforces. EncodeConstrainedInteger writes the value with a
                            // width of 12, and DecodePer reads it back with
                            // DecodeConstrainedInteger(12, 0).
                            if(enc.BitCount(validity.Value) > 12 || validity.Value < 0)
                            {
                                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + validity.Value);
                            }
                            enc.EncodeConstrainedInteger(validity.Value, 12);
                        }
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "validity.Value", "int", "validity", "INTEGER", false);
                        throw; 
                    }
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "NameValuePair", null, "NameValuePair", false);
                    throw; 
                }
            }

            /// <summary>Decodes the instance of the <see cref="Lanviria.Asn1.BaseType"/> class using the specified Packed Encoding Rules for ASN.1.</summary>
            /// <param name="dec">setting</param>
            /// <exception cref="Lanviria.Asn1.Asn1InvalidEncodingException">thrown when an error is encountered in the decoding process.</exception>
            protected override void DecodePer(PerDecoder dec)
            {
                try
                {
                    byte[] _TMP_0 = new byte[1];
                    // Reads the single preamble bit into the top bit of _TMP_0[0]. It is tested
                    // only after name and value have been decoded, because validity comes last in
                    // the stream.
                    dec.Input.ReadBits(_TMP_0, 1);
                    
                    try
                    {
                        this.name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                        throw; 
                    }
                    try
                    {
                        valueType val = new valueType();
                        int _TMP_1 = 0;
                        // The extension flag decides whether the index is read as a 2-bit root
                        // number or as an extension number, and whether an octet length follows.
                        bool _TMP_2 = dec.DecodeBool();
                        bool isLastFragment = true;
                        IBitInput _TMP_6;
                        int _TMP_7 = 0;
                        if(_TMP_2)
                        {
                            _TMP_1 = dec.DecodeNormSmallNonNegativeInteger() + 4;
                        }
                        else
                        {
                            // Maps the 2-bit field 0 to 2 back to Id 1 to 3. A raw 3 becomes 4,
                            // which has no root alternative, so it is rejected as _bad_choice.
                            _TMP_1 = dec.Input.Read2BitInt() + 1;
                            if(_TMP_1 > 3) throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                        }

                        if(_TMP_2)
                        {
                            // Extension alternatives carry an octet length. isLastFragment reports whether
                            // this is the last fragment. If it is not, the fragmented octets are
                            // assembled into a temporary input below.
                            _TMP_7 = dec.DecodeLength(out isLastFragment);
                        }

                        // Saves the real input so it can be restored after the alternative is
                        // read, even when fragmented octets replaced it.
                        _TMP_6 = dec.Input;
                        if(!isLastFragment)
                        {
                            dec.Input = new ArrayBitInput(dec.DecodeOctetStringFrag(_TMP_7));
                            isLastFragment = false;
                        }

                        // Records the bit position before the alternative is read. The skip below
                        // uses it to work out how much of an extension's octets were consumed.
                        int _TMP_8 = dec.Input.BitsRead();
                        switch(_TMP_1)
                        {
                            case (int) valueType.Id.boolValueChosen:
                                try
                                {
                                    val.boolValue = dec.DecodeBool();
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "boolValue", "bool", "boolValue", "BOOLEAN", false);
                                    throw; 
                                }
                                break;
                            case (int) valueType.Id.intValueChosen:
                                try
                                {
                                    val.intValue = dec.DecodeUnconstrainedInteger();
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "intValue", "int", "intValue", "INTEGER", false);
                                    throw; 
                                }
                                break;
                            case (int) valueType.Id.stringValueChosen:
                                try
                                {
                                    val.stringValue = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "stringValue", "string", "stringValue", "IA5String", false);
                                    throw; 
                                }
                                break;
                            // Outside the extension path an unknown number is an encoding error.
                            // An unknown extension alternative is accepted but cleared to
                            // Unselected, and its octets are skipped below.
                            default:
                                {
                                    if(!_TMP_2)
                                    {
                                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                                    }
                                    val.Clear();
                                    break;
                                }
                        }
                        if(isLastFragment && _TMP_2)
                        {
                            // Skips what is left of the extension's octets: the length times 8
                            // minus the bits consumed. For example, with a length of 2 and a 1-bit
                            // boolean read, 15 bits are skipped; an unknown alternative consumes 0
                            // bits, so all 16 are skipped.
                            dec.Input.SkipBits(_TMP_7 * 8 - (dec.Input.BitsRead() - _TMP_8));
                        }
                        // Restores the saved input before the choice is stored, so validity is
                        // read from the main stream.
                        dec.Input = _TMP_6;
                        this.value = val; 
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "value", "valueType", "value", "CHOICE", false);
                        throw; 
                    }
                    // Decodes validity only when the preamble bit was set. Otherwise validity is
                    // set to null explicitly, so a reused instance does not keep an earlier value.
                    if((_TMP_0[0] & 0x80) != 0)
		            {
			            try
			            {
				            this.validity = dec.DecodeConstrainedInteger(12, 0);
			            }
			            catch(Exception e)
			            {
			                Asn1Exception.AppendContext(e, "validity", "int", "validity", "INTEGER", false);
			                throw; 
                        }

		            }
                    else
                    {
                        this.validity = null;
                    }
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "NameValuePair", null, "NameValuePair", false);
                    throw; 
                }
            }
            
            /// <summary>Encodes an instance of the <see cref="Lanviria.Asn1.BaseType"/> class using the specified XML Encoding Rules reduced dialect for ASN.1 (XER).</summary>
            /// <param name="enc">XML encoder to use.</param>
            /// <param name="encodeContentOnly">Whether the root element for the type should be omitted.</param>
            /// <exception cref="Lanviria.Asn1.Asn1Exception">thrown when an error is encountered in the encoding process.</exception>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                    // With encodeContentOnly true the NameValuePair root tag is omitted, which is
                    // how NameValuePairList emits each element inside its own tag.
                    if(!encodeContentOnly)
                    {
                        enc.StartTag("NameValuePair");
                    }
                    try
                    {
                        enc.StartTag("name");
                        enc.EncodeString(this.name);
                        enc.EndTag("name");
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                        throw; 
                    }
                    try
                    {
                        // The value element wraps one child element named after the alternative,
                        // for example value containing intValue with the text 5.
                        enc.StartTag("value");
                        switch(this.value.Selected)
                        {
                            case valueType.Id.boolValueChosen:
                                try
                                {
                                    enc.StartTag("boolValue");
                                    enc.EncodeBoolean(this.value.boolValue.Value, false);
                                    enc.EndTag("boolValue");
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "boolValue", "bool", "boolValue", "BOOLEAN", false);
                                    throw; 
                                }
                                break;
                            case valueType.Id.intValueChosen:
                                try
                                {
                                    enc.StartTag("intValue");
                                    enc.EncodeInteger(this.value.intValue.Value);
                                    enc.EndTag("intValue");
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "intValue", "int", "intValue", "INTEGER", false);
                                    throw; 
                                }
                                break;
                            case valueType.Id.stringValueChosen:
                                try
                                {
                                    enc.StartTag("stringValue");
                                    enc.EncodeString(this.value.stringValue);
                                    enc.EndTag("stringValue");
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "stringValue", "string", "stringValue", "IA5String", false);
                                    throw; 
                                }
                                break;
                            default:
                                // An Unselected value has no element name to write, so it throws
                                // _bad_choice, matching the PER encoder and Copy.
                                throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                        }
                        enc.EndTag("value");
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "value", "valueType", "value", "CHOICE", false);
                        throw; 
                    }
                    // Absent validity produces no element at all; DecodeXer detects this with
                    // HasStartTag and sets validity to null.
                    if(validity != null)
			        {
                        try
                        {
                            enc.StartTag("validity");
                            enc.EncodeInteger(validity.Value);
                            enc.EndTag("validity");
                        }
                        catch(Exception e)
                        {
                            Asn1Exception.AppendContext(e, "validity.Value", "int", "validity", "INTEGER", false);
                            throw; 
                        }

                    }
                    if(!encodeContentOnly)
                    {
                        enc.EndTag("NameValuePair");
                    }
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "NameValuePair", null, "NameValuePair", false);
                    throw; 
                }
            }

            /// <summary>Decodes an instance of the <see cref="Lanviria.Asn1.BaseType"/> class using the specified XML Encoding Rules reduced dialect for ASN.1 (XER).</summary>
            /// <param name="dec">XML decoder to use.</param>
            /// <param name="decodeContentOnly">Whether the root element for the type has been already consumed.</param>
            /// <exception cref="Lanviria.Asn1.Asn1InvalidEncodingException">thrown when an error is encountered in the decoding process.</exception>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                    if(!decodeContentOnly)
                    {
                        dec.StartTag("NameValuePair");
                    }
                    // Elements must appear in the fixed order name, value, validity. StartTag with
                    // an explicit name expects that element next.
                    dec.StartTag("name");
                    try
                    {
                        this.name = dec.DecodeString();
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String", false);
                        throw; 
                    }
                    dec.EndTag("name");

                    dec.StartTag("value");
                    try
                    {
                        valueType val = new valueType();
                        // Reads whatever child tag comes next, and its name selects the
                        // alternative to decode.
                        string _TMP_0 = dec.StartTag();
                        switch(_TMP_0)
                        {
                            case "boolValue":
                                try
                                {
                                    val.boolValue = dec.DecodeBoolean();
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "boolValue", "bool", "boolValue", "BOOLEAN", false);
                                    throw; 
                                }
                                break;
                            case "intValue":
                                try
                                {
                                    val.intValue = dec.DecodeInt();
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "intValue", "int", "intValue", "INTEGER", false);
                                    throw; 
                                }
                                break;
                            case "stringValue":
                                try
                                {
                                    val.stringValue = dec.DecodeString();
                                }
                                catch(Exception e)
                                {
                                    Asn1Exception.AppendContext(e, "stringValue", "string", "stringValue", "IA5String", false);
                                    throw; 
                                }
                                break;
                            default:
                                // An unrecognised alternative element is skipped, and its name is
                                // cleared so no closing tag is matched for it. The value is still
                                // stored, left Unselected, and Validate would then reject it.
                                dec.SkipElement(_TMP_0);
                                _TMP_0 = null;
                                break;
                        }
                        if(_TMP_0 != null)
                        {
                            dec.EndTag( _TMP_0);
                        }
                        this.value = val; 
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "value", "valueType", "value", "CHOICE", false);
                        throw; 
                    }
                    dec.EndTag("value");
                    // The validity range is not checked while decoding, so Validate is needed to
                    // enforce 0 to 3600 on XML input.
                    if(dec.HasStartTag("validity", false))
			        {
			            try
			            {
				            this.validity = dec.DecodeInt();
			            }
			            catch(Exception e)
			            {
			                Asn1Exception.AppendContext(e, "validity.Value", "int", "validity", "INTEGER", false);
			                throw; 
			            }

			            dec.EndTag("validity");
		            }
                    else
                    {
                        this.validity = null;
                    }
                    // Any element left after validity is rejected with _xml_unknown_field, and the
                    // unexpected tag name is added to the message.
                    if(dec.HasMoreItems())
                    {
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }   
                    if(!decodeContentOnly)
                    {
                        dec.EndTag("NameValuePair");
                    }
                }
                catch(Asn1Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "NameValuePair", null, "NameValuePair", false);
                    throw; 
                }
            }


            #endregion

            /// <summary>
            /// Holds one alternative at a time. Assigning any alternative overwrites _contained and
            /// _id together, which replaces whatever was chosen before.
            /// </summary>
            [Serializable()]
            [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
            public class valueType
            {
                private valueType.Id _id;
                private object _contained;
                
                
                /// <summary>
                /// Read-only. It changes only through the three property setters and Clear.
                /// </summary>
                public valueType.Id Selected
                {
                    get
                    {
                        return this._id;
                    }
                }

                /// <summary>
                /// The numeric values feed the PER arithmetic (Selected minus 1 for the 2-bit
                /// index, minus 4 for extensions) and DecodePer's integer switch. Renumbering them
                /// would change the encoded bits.
                /// </summary>
                public enum Id
                {
                    Unselected = 0x00,
                        boolValueChosen = 0x01,
                        intValueChosen = 0x02,
                        stringValueChosen = 0x03
                    }
                
                
                /// <summary>
                /// Assigning null unselects the whole choice. The getter returns null unless this
                /// alternative is the one selected.
                /// </summary>
                [DataMember(Name = "boolValue", EmitDefaultValue = false)]
                public System.Nullable<Boolean> boolValue
                {
                    set
                    {
                        this._contained = value;
                        if (value == null)
                        {
                            this._id = valueType.Id.Unselected;
                        }
                        else
                        {
                            this._id = valueType.Id.boolValueChosen;
                        }
                    }
                    get
                    {
                        if( this._id == valueType.Id.boolValueChosen)
                        {
                            return (System.Nullable<Boolean>)this._contained;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                
                
                [DataMember(Name = "intValue", EmitDefaultValue = false)]
                public System.Nullable<Int32> intValue
                {
                    set
                    {
                        this._contained = value;
                        if (value == null)
                        {
                            this._id = valueType.Id.Unselected;
                        }
                        else
                        {
                            this._id = valueType.Id.intValueChosen;
                        }
                    }
                    get
                    {
                        if( this._id == valueType.Id.intValueChosen)
                        {
                            return (System.Nullable<Int32>)this._contained;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                
                
                [DataMember(Name = "stringValue", EmitDefaultValue = false)]
                public string stringValue
                {
                    // Unlike the other two setters, this one selects the alternative even for
                    // null, which leaves stringValueChosen with null contents; Validate then
                    // rejects it.
                    set
                    {
                        this._contained = value;
                        this._id = valueType.Id.stringValueChosen;
                    }
                    get
                    {
                        if( this._id == valueType.Id.stringValueChosen)
                        {
                            return (string)this._contained;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                /// <summary>
                /// Returns the choice to its initial unselected state. DecodePer uses this for
                /// extension alternatives it cannot decode.
                /// </summary>
                public void Clear()
                {
                    this._id = valueType.Id.Unselected;
                    this._contained = null;
                }


                /// <summary>
                /// Instances are equal only when the same alternative is selected and the contents
                /// compare equal; for example, intValue 1 and boolValue true differ because their
                /// Ids differ.
                /// </summary>
                public override bool Equals(Object right)
                {
                    if(right == null)
                        return false;
                
                    if(ReferenceEquals(this, right))
                        return true;
                
                    if(this.GetType() != right.GetType())
                        return false;

                    if (this.Selected != ((valueType)right).Selected)
                    {
                        return false;
                    }


                    // _contained is null when the choice is Unselected or holds a null string, and
                    // two such nulls compare equal.
                    return object.Equals(_contained, ((valueType)right)._contained);
                }

                public override int GetHashCode()
                {
                    // Mixes in the Id and the contents hash, treating null contents as 0, so
                    // instances that Equals accepts hash alike.
                    return this.GetType().GetHashCode() ^ ((int)this.Selected ^ (this._contained == null ? 0 : this._contained.GetHashCode()));
                }
            }
        }
    }
}
