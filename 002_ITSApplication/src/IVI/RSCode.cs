/*
 * Models an ASN.1 SEQUENCE with an optional integer layoutComponentId and a required CHOICE named
 * code, and converts it to and from PER bits, XER elements and printed value notation. The nested
 * codeType keeps whichever alternative is chosen as one untyped object plus an Id tag. Validate,
 * Copy, printing and every encoder therefore switch on Selected and read only the matching
 * property. Both decoders fill a fresh codeType and assign it to code only after the alternative
 * has been read. Validate and the PER and XER methods wrap each member in a try/catch that appends
 * that member's names to the exception and rethrows, so a failure inside a nested type reports the
 * whole path up to RSCode.
 */
namespace ITS_Application.IVI
{
    using System;

    /// <summary>
    /// Data-contract attributes let the same object also go through .NET data-contract
    /// serialization. The ASN.1 behaviour comes from the overrides below, which the base PDU type
    /// calls.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI", Name="RSCode")]
    public class RSCode : global::Lanviria.Asn1.BasePdu
    {
        /// <summary>
        /// Optional SEQUENCE member; null means absent. PER encodes it as one presence bit plus a
        /// value. Validate and the PER encoder both test it against the range 1 to 4.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="layoutComponentId")]
        public Nullable<long> layoutComponentId{ get; set; }


        /// <summary>
        /// Tagged union for the code CHOICE. At most one alternative is held at a time: each setter
        /// overwrites the shared _contained slot and retags _id, so assigning a second alternative
        /// silently replaces the first.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.Serialization.DataContractAttribute(Namespace="IVI")]
        public class codeType
        {
            /// <summary>
            /// Values 1 to 4 are the root alternatives in declaration order. The PER code maps them
            /// to 2-bit indexes 0 to 3 by subtracting 1. Any number of 5 or more is read as an
            /// extension alternative.
            /// </summary>
            public enum Id
            {
                /// <summary>
                /// Default state of a new codeType and the state after Clear. Validate, Copy,
                /// EncodePer and EncodeXer all reject it with a bad-choice error.
                /// </summary>
                Unselected=0,
                viennaConventionChosen=1,
                iso14823Chosen=2,
                itisCodesChosen=3,
                anyCatalogueChosen=4,
            }


            /// <summary>
            /// The getter returns null whenever another alternative is selected, so with
            /// EmitDefaultValue=false data-contract output carries only the selected member. The
            /// other reference-typed alternatives below follow the same pattern.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name="viennaConvention", EmitDefaultValue = false)]
            public IVI.VcCode viennaConvention
            {
                get
                {
                    if (_id == Id.viennaConventionChosen)
                    {
                        return (_contained as IVI.VcCode);
                    }
                    return (null);
                }
                // Assigning null still tags this alternative as chosen, leaving a selected choice
                // with no content. Validate reports that as a null component rather than as a bad
                // choice.
                set
                {
                    _contained = value;
                    _id = Id.viennaConventionChosen;
                }
            }

            [global::System.Runtime.Serialization.DataMember(Name="iso14823", EmitDefaultValue = false)]
            public IVI.ISO14823Code iso14823
            {
                get
                {
                    if (_id == Id.iso14823Chosen)
                    {
                        return (_contained as IVI.ISO14823Code);
                    }
                    return (null);
                }
                set
                {
                    _contained = value;
                    _id = Id.iso14823Chosen;
                }
            }

            /// <summary>
            /// Integer alternative, stored boxed in _contained. Unlike the reference-typed
            /// alternatives, it maps null to the Unselected state instead of to a chosen-but-empty
            /// one.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name="itisCodes", EmitDefaultValue = false)]
            public Nullable<int> itisCodes
            {
                get
                {
                    if (_id == Id.itisCodesChosen)
                    {
                        // Unboxes the stored int as a nullable int. This only runs when _id says
                        // itisCodes was set, so the slot holds an int or null.
                        return ((Nullable<int>)_contained);
                    }
                    return default(Nullable<int>);
                }
                // Setting null clears the selection, so code.itisCodes = null leaves Selected ==
                // Unselected rather than itisCodesChosen.
                set
                {
                    _contained = value;
                    if (value == null)
                    {
                        _id = Id.Unselected;
                        return;
                    }
                    _id = Id.itisCodesChosen;
                }
            }

            [global::System.Runtime.Serialization.DataMember(Name="anyCatalogue", EmitDefaultValue = false)]
            public IVI.AnyCatalogue anyCatalogue
            {
                get
                {
                    if (_id == Id.anyCatalogueChosen)
                    {
                        return (_contained as IVI.AnyCatalogue);
                    }
                    return (null);
                }
                set
                {
                    _contained = value;
                    _id = Id.anyCatalogueChosen;
                }
            }

            /// <summary>
            /// Returns the union to its initial unselected, empty state. DecodePer uses this for an
            /// extension alternative it cannot interpret.
            /// </summary>
            public void Clear()
            {
                _id = Id.Unselected;
                _contained = null;
            }
            /// <summary>
            /// The tag every switch in RSCode dispatches on. It is read-only, so it changes only
            /// through the alternative setters and Clear.
            /// </summary>
            public Id Selected{ get { return _id; } }

            /// <summary>
            /// Two choices are equal only if they are the same runtime type, have the same tag and
            /// have equal contents.
            /// </summary>
            public override bool Equals(System.Object right)
            {
                if (right == null)
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                if (this.GetType() != right.GetType())
                {
                    return false;
                }
                codeType r = right as codeType;
                if (_id != r._id)
                {
                    return false;
                }
                // object.Equals treats two nulls as equal and otherwise calls the content's own
                // Equals. For itisCodes that compares the boxed int values.
                return object.Equals(_contained, r._contained);
            }

            /// <summary>
            /// XOR of type, tag and content hashes. Equal choices have equal tags and equal
            /// contents, so they hash alike, as long as the content types keep Equals and
            /// GetHashCode consistent.
            /// </summary>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
            }
            /// <summary>
            /// Tag naming which alternative _contained holds. It changes only in step with
            /// _contained.
            /// </summary>
            private Id _id;
            /// <summary>
            /// Single storage slot shared by all four alternatives; its runtime type follows _id.
            /// </summary>
            private object _contained;
        } // end Types::codeType

        /// <summary>
        /// Required CHOICE member. Validate rejects null, and EncodePer and EncodeXer read
        /// code.Selected directly, so it must be set before encoding.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="code", IsRequired=true)]
        public codeType code{ get; set; }

        /// <summary>
        /// Member-wise value equality. Nulls match only nulls, and the code member defers to
        /// codeType.Equals.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            RSCode r = right as RSCode;
            // Lifted nullable comparison: when both sides have values it compares them, and a null
            // on the right counts as different.
            if (this.layoutComponentId != null)
            {
                if (this.layoutComponentId != r.layoutComponentId)
                {
                    return false;
                }
            }
            else if (r.layoutComponentId != null)
            {
                return false;
            }
            // When this code is null, equality needs the other code to be null too. Otherwise
            // codeType.Equals decides, which also handles a null argument.
            if (code != null)
            {
                if (!code.Equals(r.code))
                {
                    return false;
                }
            }
            else if (r.code != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts from the type hash and XORs in only the members that are present. Two instances
        /// with both members absent hash to the bare type hash.
        /// </summary>
        public override int GetHashCode()
        {
            int ret_val = this.GetType().GetHashCode();
	
            if (layoutComponentId != null)
            {
                ret_val ^= layoutComponentId.GetHashCode();       
            }
            if (code != null)
            {
                ret_val ^= code.GetHashCode();       
            }

            return ret_val;
        }

        /// <summary>
        /// Name reported for this PDU by the base type.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "RSCode";
        }

        /// <summary>
        /// Checks the constraints before encoding. code must be non-null, the selected alternative
        /// must hold a value, and nested types are validated recursively. On failure the exception
        /// gains context at each level it passes through before reaching the caller.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (this.layoutComponentId != null)
                    {
                        try
                        {
                            if (this.layoutComponentId.Value < (long)1)
                            {
                                throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                            if (this.layoutComponentId.Value > (long)4)
                            {
                                throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                        }
                        catch(global::System.Exception)
                        {
                        }
                    }

                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER");
                    throw;
                }

                try
                {
                    // The required member is checked first, so a null code is reported as a null
                    // component and never reaches the switch.
                    if (null == code )
                    {
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Only the alternative named by Selected is inspected. An unselected choice
                    // falls to the default branch.
                    switch(code.Selected)
                    {
                        case codeType.Id.viennaConventionChosen:
                        {
                            try
                            {
                                if (null == code.viennaConvention )
                                {
                                    throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                code.viennaConvention.Validate();
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "viennaConvention", "VcCode", "viennaConvention", "VcCode");
                                throw;
                            }
                        } break;
                        case codeType.Id.iso14823Chosen:
                        {
                            try
                            {
                                if (null == code.iso14823 )
                                {
                                    throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                code.iso14823.Validate();
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "iso14823", "ISO14823Code", "iso14823", "ISO14823Code");
                                throw;
                            }
                        } break;
                        // itisCodes must lie in 0..65535, the range that fits the 16-bit field
                        // EncodePer writes. For example, 70000 fails here with a value-range
                        // error.
                        case codeType.Id.itisCodesChosen:
                        {
                            try
                            {
                                if (!code.itisCodes.HasValue )
                                {
                                    throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                if (code.itisCodes.Value<0)
                                {
                                    throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                                if (code.itisCodes.Value>65535)
                                {
                                    throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "itisCodes", "int", "itisCodes", "INTEGER");
                                throw;
                            }
                        } break;
                        case codeType.Id.anyCatalogueChosen:
                        {
                            try
                            {
                                if (null == code.anyCatalogue )
                                {
                                    throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                code.anyCatalogue.Validate();
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "anyCatalogue", "AnyCatalogue", "anyCatalogue", "AnyCatalogue");
                                throw;
                            }
                        } break;
                         // Reached for Unselected or any tag outside the four known alternatives.
                         default:
                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    } //  end switch(code.Selected)
                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "code", "codeType", "code", "CHOICE");
                    throw;
                }



            }
            catch(global::System.Exception ex)
            {
                // Outermost context: any error from either member leaves with RSCode added last,
                // after the member-level names.
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RSCode", null, "RSCode");
                throw;
            }
        }

        /// <summary>
        /// Builds an independent copy. The nullable long is copied by value, and each
        /// reference-typed alternative is duplicated through the runtime's CopyType, so changes to
        /// nested objects in the copy do not reach the original.
        /// </summary>
        public override object Copy()
        {
            RSCode ret_val = new RSCode();
            // Nullable long is a value type, so plain assignment copies it.
            ret_val.layoutComponentId = layoutComponentId;   
            codeType cp_code=null;
            if (null!= code )
            {
                cp_code = new codeType();
                switch(code.Selected)
                {
                    case codeType.Id.viennaConventionChosen:
                    {
                        // Copying goes through the typed setter, so the new codeType gets the same
                        // tag as the source.
                        cp_code.viennaConvention = global::Lanviria.Asn1.Internal.CopyUtil.CopyType<VcCode>(code.viennaConvention);
                    }
                    break;

                    case codeType.Id.iso14823Chosen:
                    {
                        cp_code.iso14823 = global::Lanviria.Asn1.Internal.CopyUtil.CopyType<ISO14823Code>(code.iso14823);
                    }
                    break;

                    case codeType.Id.itisCodesChosen:
                    {
                        // A plain assignment copies the int. A null here would leave the copy
                        // unselected, because of the setter's rule.
                        cp_code.itisCodes = code.itisCodes;
                    }
                    break;

                    case codeType.Id.anyCatalogueChosen:
                    {
                        cp_code.anyCatalogue = global::Lanviria.Asn1.Internal.CopyUtil.CopyType<AnyCatalogue>(code.anyCatalogue);
                    }
                    break;

                    // A non-null code with nothing selected cannot be copied. This throws instead
                    // of returning a half-built object.
                    default:
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                } // end switch code.Selected
            } // end if (null!= code )
            ret_val.code = cp_code;
            return ret_val;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation, for example { layoutComponentId 2, code
        /// itisCodes : 300 } laid out across lines. Missing content prints as
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Tracks whether a field has been written yet, so a comma goes before code only
                // when layoutComponentId came first.
                global::System.Boolean is_empty = true;
                prt.BeginConstructedValue();
                if (layoutComponentId != null)
                {
                    prt.WriteLine();
                    is_empty = false;
                    if (true)
                    {
                        prt.Write("layoutComponentId ");
                        prt.Write(layoutComponentId.Value);
                    }
                }

                RSCode.codeType tmp_code = code;
                // Without layoutComponentId the line break gets no comma; with it, a comma ends
                // the previous field.
                prt.WriteLine(is_empty ? "" : ",");
                prt.Write("code ");
                if (null == tmp_code )
                {
                    // A null code is shown in the output rather than treated as an error, so
                    // partly built values can still be printed.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    switch(tmp_code.Selected)
                    {
                        case RSCode.codeType.Id.viennaConventionChosen:
                        {
                            prt.Write("viennaConvention : ");
                            if (null == tmp_code.viennaConvention )
                            {
                                prt.Write("<<<NULL>>>");
                                break;
                            }
                            prt.PrintContent(tmp_code.viennaConvention);
                        } break;
                        case RSCode.codeType.Id.iso14823Chosen:
                        {
                            prt.Write("iso14823 : ");
                            if (null == tmp_code.iso14823 )
                            {
                                prt.Write("<<<NULL>>>");
                                break;
                            }
                            prt.PrintContent(tmp_code.iso14823);
                        } break;
                        case RSCode.codeType.Id.itisCodesChosen:
                        {
                            prt.Write("itisCodes : ");
                            prt.Write(tmp_code.itisCodes.Value);
                        } break;
                        case RSCode.codeType.Id.anyCatalogueChosen:
                        {
                            prt.Write("anyCatalogue : ");
                            if (null == tmp_code.anyCatalogue )
                            {
                                prt.Write("<<<NULL>>>");
                                break;
                            }
                            prt.PrintContent(tmp_code.anyCatalogue);
                        } break;
                        default:
                        {
                            prt.Write("<unknown choice>");
                        } break;
                    }//  end switch(tmp_code.Selected)
                }
                prt.EndConstructedValue();

            }
            catch(global::System.Exception)
            {
                // Returns the printer's indentation to its base level before rethrowing, so a
                // failure partway through a nested value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes unaligned-style PER bits in this order: one presence bit, layoutComponentId if
        /// present, then the code CHOICE. Anything outside the root alternatives is wrapped as an
        /// open-type octet string.
        /// </summary>
        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                {
                    // Preamble of one bit: the most significant bit of the first byte (0x80) marks
                    // layoutComponentId as present. Only that one bit is written.
                    byte[] bit_field = new byte[1];
                    if (layoutComponentId != null)
                    {
                        bit_field[0] |= (byte)(0x80);
                    }
                    enc.Output.WriteBits(bit_field, 0, 1);
                }
                try
                {
                    if (layoutComponentId != null)
                    {
                        // The range 1..4 has an extension marker. A false bit followed by a 2-bit
                        // offset covers in-range values, and a true bit followed by an
                        // unconstrained integer covers values outside it.
                        bool is_unconstrained = false;
                        is_unconstrained |= ((long)1 > layoutComponentId.Value);
                        is_unconstrained |= ((long)4 < layoutComponentId.Value);
                        enc.EncodeBool(is_unconstrained);
                        if(is_unconstrained)
                        {
                            enc.EncodeUnconstrainedLongInteger(layoutComponentId.Value);
                        }
                        else
                        {
                            // Offset from the lower bound. layoutComponentId 3 becomes a 0
                            // extension bit and the bits 10; 1 becomes 00 and 4 becomes 11.
                            enc.Output.Write2BitInt((int)layoutComponentId.Value - 1);
                        }
                    }

                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER");
                    throw;
                }

                try
                {
                    // Scratch buffer for extension content. The current output is saved so it can
                    // be restored after the wrapped value is written.
                    global::Lanviria.Asn1.Internal.ArrayBitOutput code_tmp_output = new global::Lanviria.Asn1.Internal.ArrayBitOutput();
                    global::Lanviria.Asn1.Internal.IBitOutput code_save_output = enc.Output;
                    {
                        bool is_extended;
                        // The four root alternatives are not extended; any other tag, including
                        // Unselected, takes the extension path.
                        switch(code.Selected)
                        {
                            case codeType.Id.viennaConventionChosen:
                            case codeType.Id.iso14823Chosen:
                            case codeType.Id.itisCodesChosen:
                            case codeType.Id.anyCatalogueChosen:
                                is_extended = false;
                                break;
                            default:
                                is_extended = true;
                                break;
                        }
                        // Extension bit of the CHOICE, written before the index.
                        enc.EncodeBool(is_extended);
                        if (is_extended)
                        {
                            enc.EncodeNormSmallNonNegativeInteger((int)code.Selected - 5);
                        }
                        else
                        {
                            // Root alternatives use a 2-bit index: viennaConvention 1 becomes 00,
                            // iso14823 00→01, itisCodes 10, and anyCatalogue 4 becomes 11.
                            enc.Output.Write2BitInt((int)code.Selected - 1);
                        }
                        if (is_extended)
                        {
                            // From here on, content goes into the scratch buffer, so its length is
                            // known before it is written as an octet string.
                            enc.Output = code_tmp_output;
                        }
                        switch(code.Selected)
                        {
                            case codeType.Id.viennaConventionChosen:
                            {
                                try
                                {
                                    enc.EncodeType(code.viennaConvention);
                                }
                                catch(global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "viennaConvention", "VcCode", "viennaConvention", "VcCode");
                                    throw;
                                }
                            } break;
                            case codeType.Id.iso14823Chosen:
                            {
                                try
                                {
                                    enc.EncodeType(code.iso14823);
                                }
                                catch(global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "iso14823", "ISO14823Code", "iso14823", "ISO14823Code");
                                    throw;
                                }
                            } break;
                            case codeType.Id.itisCodesChosen:
                            {
                                try
                                {
                                    int tmp_int = this.code.itisCodes.Value;
                                    // Rejects negative values and values needing more than 16
                                    // bits, so only 0..65535 reach the fixed-width write.
                                    if (enc.BitCount(tmp_int) > 16 || tmp_int < 0)
                                    {
                                        throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + tmp_int);
                                    }
                                    // Written as a fixed 16-bit field. For example, 300 becomes
                                    // 0000000100101100.
                                    enc.EncodeConstrainedInteger(tmp_int, 16);
                                }
                                catch(global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "itisCodes", "int", "itisCodes", "INTEGER");
                                    throw;
                                }
                            } break;
                            case codeType.Id.anyCatalogueChosen:
                            {
                                try
                                {
                                    enc.EncodeType(code.anyCatalogue);
                                }
                                catch(global::System.Exception ex)
                                {
                                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "anyCatalogue", "AnyCatalogue", "anyCatalogue", "AnyCatalogue");
                                    throw;
                                }
                            } break;
                            default:
                                throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                        } // end switch code.Selected
                        // Finishes the scratch encoding, points the encoder back at the real
                        // output and writes the buffered bytes with a length prefix. The decoder
                        // can then skip alternatives it does not know.
                        if (is_extended)
                        {
                            enc.CompleteEncoding();
                            enc.Output = code_save_output;
                            enc.EncodeOctetString(code_tmp_output.Consolidate());
                        }
                    } // end encoding code
                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "code", "codeType", "code", "CHOICE");
                    throw;
                }

            }
            catch(global::System.Exception ex)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RSCode", null, "RSCode");
                throw;
            }
        }

        /// <summary>
        /// Reverses EncodePer: reads the presence bit, then layoutComponentId, then the CHOICE
        /// index and content. An extension alternative is read from its length-prefixed wrapper and
        /// any bits not consumed are skipped.
        /// </summary>
        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                {
                    // Reads the single preamble bit into the top bit of a byte, matching the 0x80
                    // mask the encoder used.
                    byte[] bit_field = new byte[1];
                    dec.Input.ReadBits(bit_field, 1);
                    if ((bit_field[0] & 0x80) != 0)
                    {
                        try
                        {
                            long tmp_lli;
                            if (dec.Input.ReadBool())
                            {
                                tmp_lli = dec.DecodeUnconstrainedLongInteger();
                            }
                            else
                            {
                                // In-range form: a 2-bit offset plus the lower bound 1. For
                                // example, bits 10 give 2 + 1 = 3.
                                tmp_lli = (long) dec.Input.Read2BitInt() + (long)1;
                            }
                            layoutComponentId = tmp_lli;
                        }
                        catch(global::System.Exception ex)
                        {
                            global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "layoutComponentId", "long", "layoutComponentId", "INTEGER");
                            throw;
                        }
                    }
                    else
                    {
                        layoutComponentId = null;
                    }
                }
                try
                {
                    // Decoded into a local first, so code is replaced only after the chosen
                    // alternative has been read.
                    codeType tmp_code = new codeType();
                    int tmp_code_choice_id = 0;
                    // CHOICE extension bit: false means a root alternative with a 2-bit index,
                    // true means an extension index followed by an open type.
                    bool tmp_code_is_extended = dec.DecodeBool();
                    bool isLastFragment = true;
                    global::Lanviria.Asn1.Internal.IBitInput tmp_code_save_input = null;
                    int tmp_code_ext_bit_pos = 0;
                    if (tmp_code_is_extended)
                    {
                        // Extension indexes continue after the root ones, so an encoded 0 becomes
                        // choice id 5, which matches no known alternative.
                        tmp_code_choice_id = dec.DecodeNormSmallNonNegativeInteger() + 5;
                    }
                    else
                    {
                        // 2-bit root index plus 1 gives the Id value, for example bits 11 give
                        // anyCatalogue (4).
                        tmp_code_choice_id = dec.Input.Read2BitInt() + 1;
                        if (tmp_code_choice_id > 4)
                        {
                            throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                        }
                    }
                    if (tmp_code_is_extended)
                    {
                        // Reads the octet length of the wrapped extension value. The flag set here
                        // is false when the content is fragmented and must be gathered before
                        // decoding.
                        tmp_code_ext_bit_pos = dec.DecodeLength(out isLastFragment);
                    }
                    // Saves the current input so it can be restored whether the content was read
                    // in place or from gathered fragments.
                    tmp_code_save_input = dec.Input;
                    if (!isLastFragment)
                    {
                        // A fragmented open type is first gathered into one buffer, and the
                        // content is decoded from that buffer instead of from the stream.
                        dec.Input = new global::Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(tmp_code_ext_bit_pos));
                        isLastFragment = false;
                    }
                    // Position before the alternative's content; the skip below uses it to measure
                    // how many bits the content actually used.
                    long tmp_code_ext_start_bit_pos = dec.Input.BitsRead();
                    switch((RSCode.codeType.Id)tmp_code_choice_id)
                    {
                        case RSCode.codeType.Id.viennaConventionChosen:
                        {
                            try
                            {
                                IVI.VcCode tmp_viennaConvention;
                                tmp_viennaConvention = new VcCode();
                                dec.DecodeType(tmp_viennaConvention);
                                tmp_code.viennaConvention = tmp_viennaConvention;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "viennaConvention", "VcCode", "viennaConvention", "VcCode");
                                throw;
                            }
                        } break;
                        case RSCode.codeType.Id.iso14823Chosen:
                        {
                            try
                            {
                                IVI.ISO14823Code tmp_iso14823;
                                tmp_iso14823 = new ISO14823Code();
                                dec.DecodeType(tmp_iso14823);
                                tmp_code.iso14823 = tmp_iso14823;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "iso14823", "ISO14823Code", "iso14823", "ISO14823Code");
                                throw;
                            }
                        } break;
                        case RSCode.codeType.Id.itisCodesChosen:
                        {
                            try
                            {
                                int tmp_itisCodes;
                                tmp_itisCodes = (int)dec.DecodeConstrainedInteger(16, 0);
                                tmp_code.itisCodes = tmp_itisCodes;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "itisCodes", "int", "itisCodes", "INTEGER");
                                throw;
                            }
                        } break;
                        case RSCode.codeType.Id.anyCatalogueChosen:
                        {
                            try
                            {
                                IVI.AnyCatalogue tmp_anyCatalogue;
                                tmp_anyCatalogue = new AnyCatalogue();
                                dec.DecodeType(tmp_anyCatalogue);
                                tmp_code.anyCatalogue = tmp_anyCatalogue;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "anyCatalogue", "AnyCatalogue", "anyCatalogue", "AnyCatalogue");
                                throw;
                            }
                        } break;
                        default:
                        {
                            if (!tmp_code_is_extended)
                            {
                                throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                            }
                            // An extension alternative that cannot be interpreted leaves code
                            // unselected rather than failing. Its bytes are skipped below.
                            tmp_code.Clear();
                        } break;
                    }  // end switch tmp_code_choice_id
                    // Only for an unfragmented extension read in place: moves past whatever part
                    // of the declared length was not consumed. The gathered-buffer case is handled
                    // by restoring the saved input.
                    if (isLastFragment && tmp_code_is_extended)
                    {
                        {
                            // Remaining bits = declared octets × 8 − bits consumed. A 3-octet
                            // wrapper of which 10 bits were read skips 24 − 10 = 14 bits; an
                            // unknown alternative read nothing and skips all 24.
                            dec.Input.SkipBits(tmp_code_ext_bit_pos * 8 - (int)(dec.Input.BitsRead() - tmp_code_ext_start_bit_pos));
                        }
                    }
                    // Restores the original input, dropping any temporary buffer used for
                    // fragments.
                    dec.Input = tmp_code_save_input;
                    // Assigned only on success, so a decoding failure leaves the previous code
                    // untouched.
                    code = tmp_code;
                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "code", "codeType", "code", "CHOICE");
                    throw;
                }

            }
            catch(global::System.Exception ex)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RSCode", null, "RSCode");
                throw;
            }
        }

        /// <summary>
        /// Writes XML: an optional RSCode wrapper, an optional layoutComponentId element, then a
        /// code element holding one child element named after the selected alternative. With
        /// encodeContentOnly the wrapper tag is left to the caller.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // Content-only mode is used when a parent type has already written the element tag
                // for this value.
                if (!encodeContentOnly)
                {
                    enc.StartTag("RSCode");
                }
                // An absent optional member writes no element at all, which DecodeXer reads back
                // as null.
                if (layoutComponentId != null)
                {
                    try
                    {
                        enc.StartTag("layoutComponentId");
                        enc.EncodeInteger(layoutComponentId.Value);
                        enc.EndTag("layoutComponentId");
                    }
                    catch(global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER");
                        throw;
                    }
                }

                try
                {
                    // The code element is always written, since the member is required. Its single
                    // child tag tells the decoder which alternative follows.
                    enc.StartTag("code");
                    switch(code.Selected)
                    {
                        case RSCode.codeType.Id.viennaConventionChosen:
                        {
                            try
                            {
                                enc.StartTag("viennaConvention");
                                enc.EncodeType(code.viennaConvention, true);
                                enc.EndTag("viennaConvention");
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "viennaConvention", "VcCode", "viennaConvention", "VcCode");
                                throw;
                            }
                        } break;
                        case RSCode.codeType.Id.iso14823Chosen:
                        {
                            try
                            {
                                enc.StartTag("iso14823");
                                enc.EncodeType(code.iso14823, true);
                                enc.EndTag("iso14823");
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "iso14823", "ISO14823Code", "iso14823", "ISO14823Code");
                                throw;
                            }
                        } break;
                        case RSCode.codeType.Id.itisCodesChosen:
                        {
                            try
                            {
                                enc.StartTag("itisCodes");
                                enc.EncodeInteger(code.itisCodes.Value);
                                enc.EndTag("itisCodes");
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "itisCodes", "int", "itisCodes", "INTEGER");
                                throw;
                            }
                        } break;
                        case RSCode.codeType.Id.anyCatalogueChosen:
                        {
                            try
                            {
                                enc.StartTag("anyCatalogue");
                                enc.EncodeType(code.anyCatalogue, true);
                                enc.EndTag("anyCatalogue");
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "anyCatalogue", "AnyCatalogue", "anyCatalogue", "AnyCatalogue");
                                throw;
                            }
                        } break;
                        // An unselected choice has no tag to write and is rejected.
                        default:
                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                    }// end switch (code.Selected)
                    enc.EndTag("code");
                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "code", "codeType", "code", "CHOICE");
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("RSCode");
                }
            }
            catch(global::System.Exception ex)
            {
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RSCode", null, "RSCode");
                throw;
            }
        }

        /// <summary>
        /// Reads the XML written by EncodeXer. Elements must appear in order, an unknown
        /// alternative tag inside code is skipped and leaves the choice unselected, and any element
        /// left after code is an error.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("RSCode");
                }
                // Peeks for the optional element; if it is missing, the member is set to null so
                // that no earlier value remains.
                if (dec.HasStartTag("layoutComponentId"))
                {
                    try
                    {
                        layoutComponentId = dec.DecodeLong();
                    }
                    catch(global::System.Exception ex)
                    {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "layoutComponentId.Value", "long", "layoutComponentId", "INTEGER");
                        throw;
                    }
                    dec.EndTag("layoutComponentId");
                }
                else
                {
                    layoutComponentId = null;
                }

                // The code element is required; StartTag here expects that exact name.
                dec.StartTag("code");
                try
                {
                    codeType tmp_code = new codeType();
                    // Reads whatever child tag comes next and dispatches on its name to choose the
                    // alternative.
                    string tmp_code_tag = dec.StartTag();
                    switch(tmp_code_tag)
                    {
                        case "viennaConvention":
                        {
                            try
                            {
                                IVI.VcCode tmp_viennaConvention;
                                tmp_viennaConvention = new VcCode();
                                dec.DecodeType(tmp_viennaConvention, true);
                                tmp_code.viennaConvention = tmp_viennaConvention;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "viennaConvention", "VcCode", "viennaConvention", "VcCode");
                                throw;
                            }
                        }
                        break;
                        case "iso14823":
                        {
                            try
                            {
                                IVI.ISO14823Code tmp_iso14823;
                                tmp_iso14823 = new ISO14823Code();
                                dec.DecodeType(tmp_iso14823, true);
                                tmp_code.iso14823 = tmp_iso14823;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "iso14823", "ISO14823Code", "iso14823", "ISO14823Code");
                                throw;
                            }
                        }
                        break;
                        case "itisCodes":
                        {
                            try
                            {
                                int tmp_itisCodes;
                                tmp_itisCodes = (int)dec.DecodeInt();
                                tmp_code.itisCodes = tmp_itisCodes;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "itisCodes", "int", "itisCodes", "INTEGER");
                                throw;
                            }
                        }
                        break;
                        case "anyCatalogue":
                        {
                            try
                            {
                                IVI.AnyCatalogue tmp_anyCatalogue;
                                tmp_anyCatalogue = new AnyCatalogue();
                                dec.DecodeType(tmp_anyCatalogue, true);
                                tmp_code.anyCatalogue = tmp_anyCatalogue;
                            }
                            catch(global::System.Exception ex)
                            {
                                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "anyCatalogue", "AnyCatalogue", "anyCatalogue", "AnyCatalogue");
                                throw;
                            }
                        }
                        break;

                        default:
                        {
                            // An unrecognised alternative is consumed whole, including its end
                            // tag. Clearing the tag name stops a second EndTag call below.
                            dec.SkipElement(tmp_code_tag);
                            tmp_code_tag = null;
                        }
                        break;
                    }//  end switch(tmp_code_tag)
                    // Closes the alternative's element only for known alternatives, whose decoders
                    // read just the content.
                    if (null != tmp_code_tag)
                    {
                        dec.EndTag(tmp_code_tag);
                    }
                    code = tmp_code;
                }
                catch(global::System.Exception ex)
                {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "code", "codeType", "code", "CHOICE");
                    throw;
                }
                dec.EndTag("code");
                // Rejects trailing elements: the next tag's name goes into the message as an
                // unknown field.
                if (dec.HasMoreItems())
                {
                    throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("RSCode");
                }
            }
            catch(global::Lanviria.Asn1.Asn1Exception ex)
            {
                // Adds RSCode context to library exceptions on their way out; other exception
                // types pass through without it.
                global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "RSCode", null, "RSCode");
                throw;
            }
        }
    }
    // end types RSCode
}
