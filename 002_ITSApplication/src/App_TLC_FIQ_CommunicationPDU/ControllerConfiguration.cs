/*
 * Holds a traffic-controller configuration record, a required list of signal group configurations
 * plus an optional list of output name strings, and converts it to and from ASN.1 PER and XER,
 * checks it against its constraints, deep-copies it, prints it in ASN.1 value notation and
 * compares it by value. Encoding and decoding must handle the fields in the same order:
 * signalGroups first, then outputNames. In PER, a one-bit presence flag tells the decoder whether
 * outputNames follows. Each method catches failures at the element, field and record level,
 * appends that level's context and rethrows, so an exception leaves carrying the path to the
 * failing item. The two nested list types give each field value equality and hashing of their own.
 */
using System;
using System.Text;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <remarks/>
    [Serializable()]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="ControllerConfiguration")]
    public class ControllerConfiguration : Lanviria.Asn1.BaseType
    {
        #region ControllerConfiguration Component Property
        /// <remarks/>
        [DataMember(Name = "signalGroups", IsRequired = true)]
        #pragma warning disable 1591
        public signalGroupsType  signalGroups { get; set; }

        /// <remarks/>
        [DataMember(Name = "outputNames")]
        public outputNamesType  outputNames { get; set; }

        #endregion

        #region ControllerConfiguration Methods
        /// <remarks/>
        public override bool Equals(object right)
        {
            // Checks run from cheapest to most specific: null, same reference, exact runtime type,
            // then each field in turn.
            if ((right == null))
            {
                return false;
            }

            // The cast to object forces a reference comparison, so an instance is equal to itself
            // without comparing any contents.
            if ((object)this == right)
            {
                return true;
            }

            // Requires the exact same runtime type, so an instance of a derived class is never
            // equal to a plain ControllerConfiguration, and the cast below cannot produce null.
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }

            ControllerConfiguration other = (right as ControllerConfiguration);
            // A field counts as equal when both sides are null, or when the left side is non-null
            // and CompareSeqOf accepts the two lists element by element. A null list on only one
            // side makes the records unequal.
            if (this.signalGroups != null)              
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SignalGroupConfiguration>(this.signalGroups, other.signalGroups))
                {
                    return false;
                } 
            }
            else if (other.signalGroups != null)
            {
                return false;
            }

            // Applies the same null-state rule to the optional outputNames, so two records that
            // both lack outputNames are equal on that field.
            if (this.outputNames != null)              
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<string>(this.outputNames, other.outputNames))
                {
                    return false;
                } 
            }
            else if (other.outputNames != null)
            {
                return false;
            }

            return true;
        }

        /// <remarks/>
        public override int GetHashCode()
        {
            // Starts from the runtime type's hash and XORs in each present list's hash. An absent
            // field adds nothing, so a record with both fields null hashes to the type hash alone.
            int hash = this.GetType().GetHashCode();
            if (this.signalGroups != null)              
            {
                hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<SignalGroupConfiguration>(this.signalGroups);
            }

            if (this.outputNames != null)              
            {
                hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<string>(this.outputNames);
            }

            return hash;
        }

        /// <remarks/>
        public override System.String GetAsn1TypeName()
        {
            // Returns the fixed ASN.1 type name, the same name the error-context calls below pass
            // as the type.
            return "ControllerConfiguration";
        }

        /// <remarks/>
        public override void  Validate()
        {
            // Nesting is three deep: the whole record, each field and each list element. The
            // innermost catch appends its context first and each outer catch adds its own, so a
            // failure in the third signal group carries "[2]", then "signalGroups", then the
            // record name. Validation stops at the first failing item.
            try
            {
                #region Validating signalGroups [0] of type -signalGroupsType, -ControllerConfiguration
                try
                {
                    // signalGroups is mandatory, so null is rejected. An empty list passes because
                    // the loop below simply does not run.
                    if ((this.signalGroups == null))
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    for (int i__signalGroups = 0; (i__signalGroups < this.signalGroups.Count); i__signalGroups++)
                    {
                        try
                        {
                            // Each signal group checks its own constraints. Any exception it
                            // throws is annotated with this element's index before it is rethrown.
                            this.signalGroups[i__signalGroups].Validate();
                        }
                        catch (Exception e__internal__)
                        {
                            // The index is given twice, as "[i]" and as "#i". For the element at i
                            // = 2 these are "[2]" and "#2".
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i__signalGroups), "SignalGroupConfiguration", (("#" + i__signalGroups) 
                                            + ""), "SignalGroupConfiguration");
                            throw;
                        }
                    }
                }
                catch (Exception e__internal__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "signalGroups", "signalGroupsType", "signalGroups", 
                        "SEQUENCE OF");
                    throw;
                }
                #endregion

                #region Validating outputNames [1] of type -outputNamesType, -ControllerConfiguration
                try
                {

                    // outputNames is optional, so a null list is valid and none of its checks run.
                    if ((this.outputNames != null))
                    {
                        for (int i__outputNames = 0; (i__outputNames < this.outputNames.Count); i__outputNames++)
                        {
                            try
                            {
                                // Each name is checked against the string constraints in the
                                // shared metadata S0, the same metadata object the PER encoder and
                                // decoder pass for these strings.
                                Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.outputNames[i__outputNames], _InternalMetadata.CommonMetaData.S0);
                            }
                            catch (Exception e__internal__)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i__outputNames), "string", (("#" + i__outputNames) 
                                                + ""), "IA5String");
                                throw;
                            }
                        }
                    }
                }
                catch (Exception e__internal__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "outputNames", "outputNamesType", "outputNames", 
                        "SEQUENCE OF");
                    throw;
                }
                #endregion

            }
            catch (Exception e__internal__)
            {
                // At the outermost level the field name is empty and the record's own type name is
                // added, which completes the context path.
                Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "", "ControllerConfiguration", null, "ControllerConfiguration");
                throw;
            }
        }

        /// <remarks/>
        public override object Copy()
        {
            // Builds a new instance with new list objects, so adding or removing items on the copy
            // leaves the source's lists unchanged.
            ControllerConfiguration target = new ControllerConfiguration();
            #region Copying the component signalGroups from source into target
            // Copying the component signalGroups.
            signalGroupsType m__signalGroups = this.signalGroups;
            // Copying the signalGroups.
            signalGroupsType __target_signalGroups = null;
            // A null source list stays null in the copy. This keeps an absent optional field
            // absent and preserves the null state that Equals tells apart from an empty list.
            if ((m__signalGroups != null))
            {
                __target_signalGroups = new signalGroupsType();
                for (int i0 = 0; (i0 < m__signalGroups.Count); i0++)
                {
                    // Each signal group goes through CopyType, so the copy does not hold the
                    // source's element references directly.
                    __target_signalGroups.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<SignalGroupConfiguration>(m__signalGroups[i0]));
                }
            }

            target.signalGroups = __target_signalGroups;
            #endregion

            #region Copying the component outputNames from source into target
            // Copying the component outputNames.
            outputNamesType m__outputNames = this.outputNames;
            // Copying the outputNames.
            outputNamesType __target_outputNames = null;
            if ((m__outputNames != null))
            {
                __target_outputNames = new outputNamesType();
                for (int i0 = 0; (i0 < m__outputNames.Count); i0++)
                {
                    // Name strings are added by reference. Because .NET strings are immutable,
                    // sharing them cannot let the copy and the source affect each other.
                    __target_outputNames.Add(m__outputNames[i0]);
                }
            }

            target.outputNames = __target_outputNames;
            #endregion

            // Returned as object to match the base signature, so callers cast the result back to
            // ControllerConfiguration.
            return target;
        }

        #endregion

        /* Print Content utility function that prints the contents of all the Components in ASN.1 value notation*/
        #region PRINT-ASN1 CONTENT
        /// <remarks/>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            {
                try
                {
                    // The output is one constructed value with signalGroups always printed first.
                    // outputNames is printed only when present, after a separating comma.
                    prt.BeginConstructedValue();
                    #region Printing the signalGroups Component of type signalGroupsType
                    signalGroupsType m__signalGroups = (this.signalGroups);

                    prt.WriteLine();
                    prt.Write("signalGroups ");

                    // A null list or element prints as a placeholder instead of throwing, so
                    // values that fail validation can still be printed.
                    if ((m__signalGroups == null))
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.BeginConstructedValue();
                        for (int i0 = 0; (i0 < m__signalGroups.Count); i0++)
                        {
                            // Writes commas only between elements, never before the first or after
                            // the last.
                            if (i0 != 0)
                            {
                                prt.Write(",");
                            }

                            if ((m__signalGroups[i0] == null))
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintContent(m__signalGroups[i0]);
                            }
                        }

                        prt.EndConstructedValue();
                    }

                    #endregion

                    #region Printing the outputNames Component of type outputNamesType
                    outputNamesType m__outputNames = (this.outputNames);
                    // An absent outputNames is left out entirely. When it is present, the leading
                    // comma separates it from signalGroups.
                    if ((m__outputNames != null))
                    {
                        prt.WriteLine(",");
                        prt.Write("outputNames ");
                        prt.BeginConstructedValue();
                        for (int i0 = 0; (i0 < m__outputNames.Count); i0++)
                        {
                            if (i0 != 0)
                            {
                                prt.Write(",");
                            }

                            // Each name starts on its own line, whereas signal groups are printed
                            // one after another on the current line.
                            prt.WriteLine();
                            if ((m__outputNames[i0] == null))
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            else
                            {
                                prt.PrintString(m__outputNames[i0]);
                            }
                        }

                        prt.EndConstructedValue();
                    }

                    #endregion

                    prt.EndConstructedValue();
                }
                catch (Exception)
                {
                    // A failure can leave BeginConstructedValue calls with no matching End, so the
                    // indent is reset before rethrowing to keep the shared helper usable.
                    prt.ResetIndent();
                    throw;
                }
            }
        }
        #endregion
        
        /* PER ENCODE DECODE SECTION */
        #region PER ENCODE/DECODE
        /// <remarks/>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            {
                // The write order must match DecodePer exactly: extension bit, presence bitmap,
                // signalGroups, then outputNames when present.
                try
                {
                    // Processing preamble: Extension bit, optionality, defaults
                    bool extensble = false;
                    // A one-byte buffer holds the single presence bit in its top bit (0x80), and
                    // only that first bit is written.
                    byte[] preamble = new byte[1];

                    // Writing the Extension bit.
                    enc.Output.WriteBool(extensble);

                    // Setting the presence bit of the optional outputNames.
                    preamble[0] |= (byte)((this.outputNames != null) ? (0x80) : 0);

                    // Writing the preamble. Bits written 1.
                    enc.Output.WriteBits(preamble, 0, 1);
                    // Done processing preamble.

                    #region Encoding the signalGroups Element
                    try
                    {
                        // Copying the signalGroups.
                        ControllerConfiguration.signalGroupsType m__signalGroups = this.signalGroups;
                        // i1 is the index of the first item in the current fragment, and i2 walks
                        // the items inside that fragment.
                        int i2 = (0);
                        int i1 = (0);
                        int length = (0);
                        // Count is read with no null check, so signalGroups must be set before
                        // encoding. Validate reports a null list as an ASN.1 error instead.
                        int num = (m__signalGroups.Count);

                        do
                        {
                            // EncodeLength writes the length determinant for the num items still
                            // remaining and returns how many of them this fragment covers. The
                            // inner loop then encodes exactly that many items.
                            length = enc.EncodeLength(num);
                            for (i2 = i1; (i2 < (i1 + length)); i2++)
                            {
                                try
                                {
                                    enc.EncodeType(m__signalGroups[i2]);
                                }
                                catch (Exception e__internal__)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i2), "SignalGroupConfiguration", (("#" + i2) 
                                                    + ""), "SignalGroupConfiguration");
                                    throw;
                                }
                            }
                            // Advances past the fragment just written. The loop repeats until
                            // every item has been covered.
                            i1 = i1 + length;
                            num = (num - length);
                        } while (((num > 0)));

                        // In PER, a fragmented list whose last fragment was full-size must be
                        // closed with a zero-length fragment. With 16384 items, one fragment of
                        // 16384 covers them all and num becomes 0, so the zero is written. With
                        // 100 items, length is 100 and nothing is added.
                        if ((((length >= 16384) 
                                    && (num == 0))))
                        {
                            // Writes the terminating zero-length octet that the decoder's fragment
                            // loop expects after a full final fragment.
                            enc.Output.Write8BitInt(0);
                        }
                    }
                    catch (Exception e__internal__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "signalGroups", "signalGroupsType", "signalGroups", 
                            "SEQUENCE OF");
                        throw;
                    }
                    #endregion

                    #region Encoding the outputNames Optional Element
                    try
                    {
                        // Copying the outputNames.
                        outputNamesType m__outputNames = this.outputNames;
                        // A null list is not written at all. The presence bit already written
                        // tells the decoder not to expect it.
                        if ((m__outputNames != null))
                        {
                            int i4 = (0);
                            int i3 = (0);
                            int length = (0);
                            int num = (m__outputNames.Count);

                            do
                            {
                                // Splits the names into fragments the same way as the signalGroups
                                // loop above.
                                length = enc.EncodeLength(num);
                                for (i4 = i3; (i4 < (i3 + length)); i4++)
                                {
                                    try
                                    {
                                        enc.EncodeKMCString(m__outputNames[i4], _InternalMetadata.CommonMetaData.S0);
                                    }
                                    catch (Exception e__internal__)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i4), "string", (("#" + i4) 
                                                        + ""), "IA5String");
                                        throw;
                                    }
                                }
                                i3 = i3 + length;
                                num = (num - length);
                            } while (((num > 0)));

                            // Closes the list with a zero-length fragment under the same rule as
                            // signalGroups.
                            if ((((length >= 16384) 
                                        && (num == 0))))
                            {
                                enc.Output.Write8BitInt(0);
                            }
                        }

                    }
                    catch (Exception e__internal__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "outputNames", "outputNamesType", "outputNames", 
                            "SEQUENCE OF");
                        throw;
                    }
                    #endregion

                }
                catch (Exception e__internal__)
                {
                    // Outer context for any PER encoding failure in this record.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "", "ControllerConfiguration", null, "ControllerConfiguration");
                    throw;
                }
            }
        }

        /// <remarks/>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            {
                // Reads the items in the same order EncodePer writes them. Optional and extension
                // handling are driven by the two preamble values read first.
                try
                {
                    // Processing preamble: Extension bit, optionality, defaults,
                    bool extensble = dec.Input.ReadBool();
                    byte[] preamble = new byte[1];
                    // Reads the single presence bit into the top bit of preamble[0], matching the
                    // 0x80 the encoder sets.
                    dec.Input.ReadBits(preamble, (int)1);
                    #region Decoding the signalGroups Element
                    try
                    {
                        // Items are collected in a local list and assigned to the property only
                        // after every fragment has decoded. If decoding fails, the property keeps
                        // its previous value.
                        ControllerConfiguration.signalGroupsType m__signalGroups = new ControllerConfiguration.signalGroupsType();
                        int i1 = (0);
                        int length = (0);
                        bool isLastFragment = false;
                        do
                        {
                            // DecodeLength sets isLastFragment to true on the final fragment. Items from all
                            // fragments are appended to one list, so i1 restarts at zero for each
                            // fragment and counts only within it. Indexes in error context are
                            // therefore fragment-relative.
                            length = dec.DecodeLength(out isLastFragment);
                            for (i1 = 0; (i1 < length); i1++)
                            {
                                try
                                {
                                    // Each element gets a fresh instance, so no decoded state is
                                    // shared between list entries.
                                    SignalGroupConfiguration v__signalGroups = new SignalGroupConfiguration();
                                    dec.DecodeType(v__signalGroups);
                                    m__signalGroups.Add(v__signalGroups);
                                }
                                catch (Exception e__internal__)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i1), "SignalGroupConfiguration", (("#" + i1) 
                                                    + ""), "SignalGroupConfiguration");
                                    throw;
                                }
                            }
                        } while ((isLastFragment == false));

                        this.signalGroups = m__signalGroups;
                    }
                    catch (Exception e__internal__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "signalGroups", "signalGroupsType", "signalGroups", 
                            "SEQUENCE OF");
                        throw;
                    }

                    #endregion

                    #region Decoding the outputNames Optional Element
                    // 128 is the 0x80 presence bit: when it is set, outputNames follows in the
                    // stream.
                    if ((((preamble[0] & 128) 
                                != 0)))
                    {
                        try
                        {
                            ControllerConfiguration.outputNamesType m__outputNames = new ControllerConfiguration.outputNamesType();
                            int i3 = (0);
                            int length = (0);
                            bool isLastFragment = false;
                            do
                            {
                                length = dec.DecodeLength(out isLastFragment);
                                for (i3 = 0; (i3 < length); i3++)
                                {
                                    try
                                    {
                                        m__outputNames.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                    }
                                    catch (Exception e__internal__)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i3), "string", (("#" + i3) 
                                                        + ""), "IA5String");
                                        throw;
                                    }
                                }
                            } while ((isLastFragment == false));

                            // Assigned only after the whole list has decoded, as with
                            // signalGroups.
                            this.outputNames = m__outputNames;
                        }
                        catch (Exception e__internal__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "outputNames", "outputNamesType", "outputNames", 
                                "SEQUENCE OF");
                            throw;
                        }

                    }
                    else
                    {
                        // Clears any earlier value, so an instance decoded twice never keeps
                        // outputNames from a previous message.
                        this.outputNames = null;
                    }

                    #endregion

                    /* Skipping unknown extensions, if any. */
                    if ((extensble == true))
                    {
                        // This runs only when the extension bit was set. EncodePer always writes
                        // false, so it applies to input from encoders that do send extensions,
                        // whose additions are read and discarded.
                        int num;
                        byte[] __dummy__ = dec.DecodeExtensionPreamble(out num);
                        dec.SkipUnknownExtensions(__dummy__, num, 0);
                    }

                }
                catch (Exception e__internal__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "", "ControllerConfiguration", null, "ControllerConfiguration");
                    throw;
                }
            }
        }

        #endregion
        
        /* XER ENCODE and DECODE SECTIONS */
        #region XER ENCODE/DECODE
       /// <remarks/>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            {
                // Writes the record as nested XML elements in the same field order that DecodeXer
                // reads.
                try
                {
                    // Encoding the start tag
                    if ((!encodeContentOnly))
                    {
                        // The wrapper tag is left out when encodeContentOnly is true, which lets a
                        // parent write its own enclosing tag. This method does the same for each
                        // signal group by passing true.
                        enc.StartTag("ControllerConfiguration");
                    }

                    #region Encoding the signalGroups element
                    try
                    {
                        ControllerConfiguration.signalGroupsType m__signalGroups = (this.signalGroups);
                        // Count is read directly, so signalGroups must be non-null here as well.
                        int m__signalGroups_length = m__signalGroups.Count;
                        int i0 = (0);
                        enc.StartTag("signalGroups");
                        while ((i0 < m__signalGroups_length))
                        {
                            try
                            {
                                // Each element is wrapped in a tag named after its type, and its
                                // content is encoded without that type writing a second wrapper.
                                enc.StartTag("SignalGroupConfiguration");
                                enc.EncodeType(m__signalGroups[i0], true);
                                enc.EndTag("SignalGroupConfiguration");
                                // The index increments only after a successful encode, so the
                                // catch below reports the index of the failing element.
                                i0++;
                            }
                            catch (Exception e__internal__)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i0), "SignalGroupConfiguration", (("#" + i0) 
                                                + ""), "SignalGroupConfiguration");
                                throw;
                            }
                        }
                        enc.EndTag("signalGroups");
                    }
                    catch (Exception e__internal__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "signalGroups", "signalGroupsType", "signalGroups", 
                            "SEQUENCE OF");
                        throw;
                    }

                    #endregion

                    #region Encoding the outputNames element
                    // An absent outputNames writes no element at all. DecodeXer reads a missing
                    // tag as null.
                    if ((this.outputNames != null))
                    {
                        try
                        {
                            ControllerConfiguration.outputNamesType m__outputNames = (this.outputNames);
                            int m__outputNames_length = m__outputNames.Count;
                            int i1 = (0);
                            enc.StartTag("outputNames");
                            while ((i1 < m__outputNames_length))
                            {
                                try
                                {
                                    // Each name sits in its own IA5String element, the tag
                                    // DecodeXer expects when reading the names.
                                    enc.StartTag("IA5String");
                                    enc.EncodeString(m__outputNames[i1]);
                                    enc.EndTag("IA5String");
                                    i1++;
                                }
                                catch (Exception e__internal__)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", i1), "string", (("#" + i1) 
                                                    + ""), "IA5String");
                                    throw;
                                }
                            }
                            enc.EndTag("outputNames");
                        }
                        catch (Exception e__internal__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "outputNames", "outputNamesType", "outputNames", 
                                "SEQUENCE OF");
                            throw;
                        }

                    }

                    #endregion

                    // Encoding the end tag
                    if ((!encodeContentOnly))
                    {
                        enc.EndTag("ControllerConfiguration");
                    }

                }
                catch (Exception e__internal__)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "", "ControllerConfiguration", null, "ControllerConfiguration");
                    throw;
                }
            }
        }

        /// <remarks/>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            {
                // Reads tags in the order EncodeXer writes them. The outer wrapper is consumed
                // only when decodeContentOnly is false.
                try
                {
                    if ((!decodeContentOnly))
                    {
                        dec.StartTag("ControllerConfiguration");
                    }

                    // Decoding the signalGroups
                    dec.StartTag("signalGroups");
                    try
                    {
                        // As in DecodePer, the list is filled locally and assigned only once every
                        // item has been read.
                        ControllerConfiguration.signalGroupsType v__signalGroups = new ControllerConfiguration.signalGroupsType();
                        try
                        {
                            // Keeps reading SignalGroupConfiguration elements for as long as the
                            // decoder reports more items inside signalGroups.
                            while (dec.HasMoreItems())
                            {
                                SignalGroupConfiguration to__signalGroups = new SignalGroupConfiguration();
                                dec.StartTag("SignalGroupConfiguration");
                                dec.DecodeType(to__signalGroups, true);
                                v__signalGroups.Add(to__signalGroups);
                                dec.EndTag("SignalGroupConfiguration");
                            }
                        }
                        catch (Exception e__internal__)
                        {
                            // The number of items already added serves as the index, so a failure
                            // while reading the third item reports "[2]".
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", v__signalGroups.Count), "SignalGroupConfiguration", (("#" + v__signalGroups.Count) 
                                            + ""), "SignalGroupConfiguration");
                            throw;
                        }
                        this.signalGroups = v__signalGroups;
                    }
                    catch (Exception e__internal__)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "signalGroups", "signalGroupsType", "signalGroups", 
                            "SEQUENCE OF");
                        throw;
                    }

                    dec.EndTag("signalGroups");

                    /* Decoding optional outputNames */
                    if ((dec.HasStartTag("outputNames", false) == true))
                    {
                        try
                        {
                            // This runs only when an outputNames start tag is found. Otherwise the
                            // property is set to null below.
                            ControllerConfiguration.outputNamesType v__outputNames = new ControllerConfiguration.outputNamesType();
                            try
                            {
                                while (dec.HasMoreItems())
                                {
                                    dec.StartTag("IA5String");
                                    v__outputNames.Add(dec.DecodeString());
                                    dec.EndTag("IA5String");
                                }
                            }
                            catch (Exception e__internal__)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, System.String.Format("[{0}]", v__outputNames.Count), "string", (("#" + v__outputNames.Count) 
                                                + ""), "IA5String");
                                throw;
                            }
                            this.outputNames = v__outputNames;
                        }
                        catch (Exception e__internal__)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "outputNames", "outputNamesType", "outputNames", 
                                "SEQUENCE OF");
                            throw;
                        }

                        dec.EndTag("outputNames");
                        }
                    else
                    {
                        // A missing outputNames element means the optional field is absent, and
                        // any earlier value is cleared.
                        this.outputNames = null;
                    }

                    // Skips any remaining elements before the closing tag, so unknown trailing
                    // elements in the input are ignored instead of causing an error.
                    while (dec.HasMoreItems())
                    {
                        dec.SkipElement(dec.StartTag());
                    }

                    if ((!decodeContentOnly))
                    {
                        dec.EndTag("ControllerConfiguration");
                    }

                }
                catch (Asn1Exception e__internal__)
                {
                    // This outer catch handles only Asn1Exception. Other exception types pass
                    // through without the record-level context that the other methods add.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e__internal__, "", "ControllerConfiguration", null, "ControllerConfiguration");
                    throw;
                }
            }
        }
        #endregion



        /// <remarks/>
        [Serializable()]
        [CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
        public class signalGroupsType : System.Collections.Generic.List<SignalGroupConfiguration>
        {

            /// <remarks/>
            public signalGroupsType()
            {
            }

            /// <remarks/>
            public signalGroupsType(System.Collections.Generic.IEnumerable<SignalGroupConfiguration> source) : 
                    base(source)
            {
            }

            /// <remarks/>
            public signalGroupsType(int capacity) : 
                    base(capacity)
            {
            }

            /// <remarks/>
            public override bool Equals(object right)
            {
                // Gives the list value equality, so two separately built lists with equal elements
                // compare equal.
                if ((right == null))
                {
                    return false;
                }
                // List does not overload ==, so this is a reference comparison.
                if ((this == right))
                {
                    return true;
                }
                // The exact type must match, so a plain List of the same elements is never equal.
                if ((this.GetType() != right.GetType()))
                {
                    return false;
                }
                // Compares the elements in order through CompareSeqOf.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SignalGroupConfiguration>(this, (right as ControllerConfiguration.signalGroupsType));
            }

            /// <remarks/>
            public override int GetHashCode()
            {
                // Combines the type hash with the element hash, matching the type check in Equals.
                return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<SignalGroupConfiguration>(this));
            }
        }

        /// <remarks/>
        [Serializable()]
        [CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
        public class outputNamesType : System.Collections.Generic.List<System.String>
        {

            /// <remarks/>
            public outputNamesType()
            {
            }

            /// <remarks/>
            public outputNamesType(System.Collections.Generic.IEnumerable<System.String> source) : 
                    base(source)
            {
            }

            /// <remarks/>
            public outputNamesType(int capacity) : 
                    base(capacity)
            {
            }

            /// <remarks/>
            public override bool Equals(object right)
            {
                // Same equality rules as signalGroupsType, here applied to the string elements.
                if ((right == null))
                {
                    return false;
                }
                if ((this == right))
                {
                    return true;
                }
                // The exact runtime type must match here as well.
                if ((this.GetType() != right.GetType()))
                {
                    return false;
                }
                // Compares the names in order through CompareSeqOf.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<System.String>(this, (right as ControllerConfiguration.outputNamesType));
            }

            /// <remarks/>
            public override int GetHashCode()
            {
                // Type hash XOR element hash, matching the type check in Equals.
                return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<System.String>(this));
            }
        }
    }
}
