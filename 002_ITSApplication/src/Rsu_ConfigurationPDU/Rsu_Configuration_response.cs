/*
 * Represents the Rsu-Configuration-response PDU: a required result enumeration, an optional
 * errorCode limited to 0..65535, an optional IA5String errorMessage, and a required rsuList of
 * RsuInfo elements. The class validates, copies, prints and compares this data, and converts it to
 * and from PER and XER. The PER form starts with an extension bit and a two-bit presence map for
 * the two optional fields, then the fields in declaration order, with the list written in
 * length-prefixed fragments. XER writes each field as a named element and each list item inside an
 * RsuInfo element. When decoding, absent optional fields are set back to null so that no earlier
 * value survives.
 */
#pragma warning disable 162, 219, 642

namespace ITS_Application.Rsu_ConfigurationPDU {
    using System;
    
    using Lanviria.Asn1;
    
    using _InternalMetadata = ITS_Application._InternalMetadata;
    
    
    /// <summary>
    /// A null errorCode or errorMessage means the field is absent, while result and rsuList are
    /// always present in every encoding.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="Rsu-ConfigurationPDU", Name="Rsu-Configuration-response")]
    public class Rsu_Configuration_response : global::Lanviria.Asn1.BasePdu {
        
        [global::System.Runtime.Serialization.DataMember(Name="result", IsRequired=true)]
        public Rsu_Configuration_response.resultType result { get; set; }
        
        /// <summary>
        /// Nullable so that absence can be told apart from a value of 0; when present, Validate
        /// keeps it within 0..65535.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="errorCode")]
        public global::System.Nullable<int> errorCode { get; set; }
        
        [global::System.Runtime.Serialization.DataMember(Name="errorMessage")]
        public string errorMessage { get; set; }
        
        [global::System.Runtime.Serialization.DataMember(Name="rsuList", IsRequired=true)]
        public Rsu_Configuration_response.rsuListType rsuList { get; set; }
        
        /// <summary>
        /// Compares result by value, errorCode through object.Equals so that two nulls match,
        /// errorMessage with string.Equals, and rsuList element by element with CompareSeqOf.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) return false;
            if (object.ReferenceEquals(this, right)) return true;
            if (base.GetType() != right.GetType()) return false;
            Rsu_Configuration_response o = right as Rsu_Configuration_response; // short circuit type comparison
            // Comparing the enum fields directly also covers values outside the five named
            // members.
            if (result != o.result)
                return false;
            if (!object.Equals(errorCode, o.errorCode))
                return false;
            if(errorMessage != null) {
                if (!errorMessage.Equals(o.errorMessage))
                    return false;
            }
            else if (o.errorMessage != null)
                return false;
            if(rsuList != null) {
                if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.rsuList, o.rsuList))
                    return false;
            }
            else if (o.rsuList != null)
                return false;
            return true;
        }

        /// <summary>
        /// The local named result hides the property, so this.result must be written to reach the
        /// enum. Absent optional fields and a null list add nothing to the XOR.
        /// </summary>
        public override int GetHashCode() {
            int result = base.GetType().GetHashCode();
            result ^= this.result.GetHashCode();
            if(this.errorCode != null)
                result ^= this.errorCode.GetHashCode();
            if(this.errorMessage != null)
                result ^= this.errorMessage.GetHashCode();
            if (rsuList != null)
                result ^= global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.rsuList);
            return result;
        }

        // Returns the ASN.1 type name as given in the ASN.1 specification (without any module reference).
        public override System.String GetAsn1TypeName() {
            return "Rsu-Configuration-response";
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first failure. Each field's
        /// error gets that field's context and then the outer type context.
        /// </summary>
        public override void Validate() {
            try {
                try {
                    // Any integer cast into resultType other than the five listed members fails as
                    // not enumerated. For example, (resultType)7 is rejected here.
                    switch(this.result) {
                    case Rsu_Configuration_response.resultType.ok:
                    case Rsu_Configuration_response.resultType.failure:
                    case Rsu_Configuration_response.resultType.notAuthorized:
                    case Rsu_Configuration_response.resultType.decodingError:
                    case Rsu_Configuration_response.resultType.transientError:
                        break;
                    default:
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch(Exception _e1) {
                    Asn1Exception.AppendContext(_e1, "result", "resultType", "result", "ENUMERATED", false);
                    throw;
                }
                try {
                    // An absent errorCode passes. A present one must lie in 0..65535, so 65535
                    // passes and 65536 or -1 fails the range check.
                    if (this.errorCode.HasValue) {
                        if (this.errorCode.Value < 0)
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if (this.errorCode.Value > 65535)
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch(Exception _e2) {
                    Asn1Exception.AppendContext(_e2, "errorCode.Value", "int", "errorCode", "INTEGER", false);
                    throw;
                }
                try {
                    if (errorMessage != null) {
                        global::Lanviria.Asn1.Internal.Validator.ValidateKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch(Exception _e3) {
                    Asn1Exception.AppendContext(_e3, "errorMessage", "string", "errorMessage", "IA5String", false);
                    throw;
                }
                try {
                    // Each element's own Validate runs, and a failure gains its index, for example
                    // [2], before the list context is added. A null element fails at that call and
                    // gets its index too.
                    if (this.rsuList != null) {
                        for (int i = 0; i < this.rsuList.Count; i++) {
                            try {
                                this.rsuList[i].Validate();
                            } catch (Exception _e) {
                                Asn1Exception.AppendContext(_e, String.Format("[{0}]", i), "RsuInfo", "#" + i, "RsuInfo", false);
                                throw;
                            }
                        }
                    }
                    else
                        throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                }
                catch(Exception _e4) {
                    Asn1Exception.AppendContext(_e4, "rsuList", "rsuListType", "rsuList", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch(Exception _e5) {
                Asn1Exception.AppendContext(_e5, "", "Rsu_Configuration_response", null, "Rsu-Configuration-response", false);
                throw;
            }
        }

        /// <summary>
        /// Scalars and the string are copied by assignment. The list is rebuilt with a copy of each
        /// RsuInfo, so changing the copy's list or its elements leaves the original alone. A null
        /// rsuList stays null.
        /// </summary>
        public override object Copy() {
            Rsu_Configuration_response ret = new Rsu_Configuration_response();
            ret.result = this.result;
            ret.errorCode = this.errorCode;
            ret.errorMessage = this.errorMessage;
            if (this.rsuList != null) {
                ret.rsuList = new Rsu_Configuration_response.rsuListType();
                for (int i = 0; i < this.rsuList.Count; i++)
                    ret.rsuList.Add(global::Lanviria.Asn1.Internal.CopyUtil.CopyType<RsuInfo>(this.rsuList[i]));
            }
            return ret;
        }

        // Prints the type value in ASN.1 value notation.
        protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt) {          
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("result ");
                // Out-of-range enum values print as their integer here instead of throwing, so
                // broken data can still be shown.
                switch (result) {
                    case resultType.ok:
                        prt.Write("ok");
                        break;
                    case resultType.failure:
                        prt.Write("failure");
                        break;
                    case resultType.notAuthorized:
                        prt.Write("notAuthorized");
                        break;
                    case resultType.decodingError:
                        prt.Write("decodingError");
                        break;
                    case resultType.transientError:
                        prt.Write("transientError");
                        break;
                    default:
                        prt.Write((int)result);
                        break;
                }
                // Optional fields are printed, each after a comma line, only when present. The
                // comma before rsuList is always written because result is always printed first.
                if(errorCode.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("errorCode ");
					prt.Write(errorCode.Value);
                }
                if (errorMessage != null) {
                    prt.WriteLine(",");
                    prt.Write("errorMessage ");
                    prt.PrintString(errorMessage);
                }
                prt.WriteLine(",");
                prt.Write("rsuList ");
                if (this.rsuList != null) {
                    prt.BeginConstructedValue();
                    for (int i = 0; i < this.rsuList.Count; i++) {
                        // Elements are separated by commas and printed by content, and null
                        // entries show as <<<NULL>>>.
                        if (i != 0)
                            prt.Write(",");
                        if (this.rsuList[i] != null)
                            prt.PrintContent(this.rsuList[i]);
                        else
                            prt.Write("<<<NULL>>>");
                    }
                    prt.EndConstructedValue();
                }
                else
                    prt.Write("<<<NULL>>>");
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder  enc) { 
            try {
                // This false value is written as the leading extension bit, which tells a decoder
                // that no extension additions follow the root fields.
                bool encodingRoot = false; // indicates that extension element will not be encoded
                // The presence map uses the two top bits of one byte: 0x80 for errorCode and 0x40
                // for errorMessage. With only errorMessage set, the byte is 0x40 and the bits
                // written are 0 then 1.
                byte[] ___optionalPresenceMap = new byte[1];
                enc.Output.WriteBool(encodingRoot);
                ___optionalPresenceMap[0] |= (byte)((errorCode != null) ? 0x80 : 0x00);
                ___optionalPresenceMap[0] |= (byte)((errorMessage != null) ? 0x40 : 0x00);
                // Exactly two bits are written, one per optional field, and DecodePer reads them
                // back in this same order.
                enc.Output.WriteBits(___optionalPresenceMap, 0, 2);
                try {
                    // The enum goes through the SortedEnum77 metadata rather than writing the raw
                    // int, and DecodePer must use the same table.
                    enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum77);
                }
                catch(Exception e2) {
                    Asn1Exception.AppendContext(e2, "result", "resultType", "result", "ENUMERATED", false);
                    throw;
                }                
                try {
					if(errorCode.HasValue) {
						// Repeats the 0..65535 rule in encoder terms: negative values, and values
						// needing more than 16 bits such as 65536, fail before anything is
						// written. The value is then written as a 16-bit constrained integer.
						if ((enc.BitCount(errorCode.Value) > 16) || errorCode.Value < 0)  //out of range checking
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,", value = " + errorCode.Value);
						enc.EncodeConstrainedInteger(errorCode.Value, (int)16);
					}
				}
                catch(Exception e3) {
                    Asn1Exception.AppendContext(e3, "errorCode.Value", "int", "errorCode", "INTEGER", false);
                    throw;
                }                
                try {
                    // Nothing is written for an absent message, because the presence map already
                    // told the decoder to skip it.
                    if (errorMessage != null) {
                        enc.EncodeKMCString(errorMessage, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch(Exception e1) {
                    Asn1Exception.AppendContext(e1, "errorMessage", "string", "errorMessage", "IA5String", false);
                    throw;
                }                
                try {
                    // rsuList must be non-null here, which Validate checks. EncodeLength writes a
                    // length and returns how many items it covers, and the loop writes that many
                    // elements before starting the next fragment, until none remain.
                    int numItems = 0, offset = 0;
                    uint sotIndex = 0;
                    int remaining = this.rsuList.Count;
                    do {
                        numItems = enc.EncodeLength(remaining);
                        for (sotIndex = (uint)offset; sotIndex < offset + numItems; sotIndex++) {
                            try {
                                enc.EncodeType(this.rsuList[(int)sotIndex]);
                            } catch(Exception _e) {
                                Asn1Exception.AppendContext(_e, String.Format("[{0}]", sotIndex), "RsuInfo",  "#" + sotIndex, "RsuInfo", false);
                                throw;
                            }
                        }
                        offset += numItems;
                        remaining -= numItems;
                    } while (remaining > 0); 
                    // Following PER fragmentation, when the last fragment covered 16384 or more
                    // items, a zero-length byte ends the list. For example, if one fragment
                    // covered all 16384 items, remaining reaches 0 with numItems at 16384, so the
                    // zero byte is added.
                    if (numItems >= 16384 && remaining == 0) {
                        enc.Output.Write8BitInt(0);
                    }
                }
                catch(Exception e4) {
                    Asn1Exception.AppendContext(e4, "rsuList", "rsuListType", "rsuList", "SEQUENCE OF", false);
                    throw;
                }                
            }
            catch(Exception _e5) {
                Asn1Exception.AppendContext(_e5, "", "Rsu_Configuration_response", null, "Rsu-Configuration-response", false);
                throw;
            }
        }

        protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder  dec) {   
            try {
                // Holds the extension bit. When it is set, the extension preamble is read after
                // all root fields and the unknown extensions are skipped.
                bool encodingRoot = dec.Input.ReadBool();
                byte[] ___optionalPresenceMap = new byte[1];
                // Reads the two presence bits into the top of the byte, in line with the 0x80 and
                // 0x40 masks tested below.
                dec.Input.ReadBits(___optionalPresenceMap, 2);
                try {
                    result = (resultType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum77);
                }
                catch(Exception e2) {
                    Asn1Exception.AppendContext(e2, "result", "resultType", "result", "ENUMERATED", false);
                    throw;
                }                 
                if((___optionalPresenceMap[0] & 0x80) != 0) {
                    try {
                        errorCode = dec.DecodeConstrainedInteger(16, 0);
                    }
                    catch(Exception e3){
                        Asn1Exception.AppendContext(e3, "errorCode", "int", "errorCode", "INTEGER", false);
                        throw;
                    }                
                }
                else { 
                    // Resets an absent field explicitly, so decoding into a reused object does not
                    // keep a value from an earlier decode.
                    errorCode = null;
                }
                if((___optionalPresenceMap[0] & 0x40) != 0) {
                    try {
                        errorMessage = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch(Exception e1) {
                        Asn1Exception.AppendContext(e1, "errorMessage", "string", "errorMessage", "IA5String", false);
                        throw;
                    }                
                }
                else { 
                    errorMessage = null;
                }
                try {
                    // Items go into a local list that replaces rsuList only after every fragment
                    // has decoded, so a failure leaves the previous rsuList in place.
                    Rsu_Configuration_response.rsuListType list = new Rsu_Configuration_response.rsuListType();
                    bool complete = false;
                    do {
                        // Returns the item count of the current fragment and sets complete once
                        // the last fragment has been reached.
                        int numRoomLeft = dec.DecodeLength(out complete);
                        for (uint sotIndex = 0; sotIndex < numRoomLeft; sotIndex++) {
                            try {
                                RsuInfo val_5 = new RsuInfo();
                                dec.DecodeType(val_5);
                                list.Add(val_5);
                            } catch (Exception _e) {
                                Asn1Exception.AppendContext(_e, String.Format("[{0}]", sotIndex), "RsuInfo",  "#" + sotIndex, "RsuInfo", false);
                                throw;
                            }
                        }
                    } while (!complete);
                    this.rsuList = list;
                }
                catch(Exception e4) {
                    Asn1Exception.AppendContext(e4, "rsuList", "rsuListType", "rsuList", "SEQUENCE OF", false);
                    throw;
                }                 
                if (encodingRoot) {
                    int _dummy;
                    // Extension additions sit after every root field, so they are skipped only
                    // once rsuList has been read.
                    byte[] _extensionMap = dec.DecodeExtensionPreamble(out _dummy);
                    dec.SkipUnknownExtensions(_extensionMap, _dummy, 0);
                }
            }
            catch(Exception _e5) {
                Asn1Exception.AppendContext(_e5, "", "Rsu_Configuration_response", null, "Rsu-Configuration-response", false);
                throw;
            }
        }

        /// <summary>
        /// Writes result, the present optional fields, and then rsuList in the same order DecodeXer
        /// reads them.
        /// </summary>
        protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder  enc, bool encodeContentOnly) {
            try {
                if(!encodeContentOnly) enc.StartTag("Rsu-Configuration-response");
                try {
                    enc.StartTag("result");
                    // Unlike printing, an unnamed enum value cannot be written in XER and raises a
                    // not-enumerated error.
                    switch (result) {
                        case resultType.ok:
                            enc.EncodeEnumerated("ok", false);
                            break;
                        case resultType.failure:
                            enc.EncodeEnumerated("failure", false);
                            break;
                        case resultType.notAuthorized:
                            enc.EncodeEnumerated("notAuthorized", false);
                            break;
                        case resultType.decodingError:
                            enc.EncodeEnumerated("decodingError", false);
                            break;
                        case resultType.transientError:
                            enc.EncodeEnumerated("transientError", false);
                            break;
                        default:
                            throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("result");
                }
                catch(Exception e3) {
                    Asn1Exception.AppendContext(e3, "result", "resultType", "result", "ENUMERATED", false);
                    throw;
                }
                if(errorCode.HasValue) {
                    try {
                        enc.StartTag("errorCode");
                        enc.EncodeInteger(errorCode.Value);
                        enc.EndTag("errorCode");
                    }
                    catch(Exception e1) {
                        Asn1Exception.AppendContext(e1, "errorCode.Value", "int", "errorCode", "INTEGER", false);
                        throw;
                    }                
                }
                if (errorMessage != null) {
                    try {
                        enc.StartTag("errorMessage");
                        enc.EncodeString(errorMessage);
                        enc.EndTag("errorMessage");
                    }
                    catch(Exception e2) {
                        Asn1Exception.AppendContext(e2, "errorMessage", "string", "errorMessage", "IA5String", false);
                        throw;
                    }                
                }
                try {
                    enc.StartTag("rsuList");
                    int numItems = this.rsuList.Count;
                    uint sotIndex = 0u;
                    // Each element is wrapped in an RsuInfo tag and encoded content-only, so the
                    // element's own wrapper tag is not written a second time. sotIndex advances
                    // inside the try, so an error names the element that failed.
                    while (sotIndex < numItems)
                    {
                        try {
                            enc.StartTag("RsuInfo");
                            enc.EncodeType(this.rsuList[(int)sotIndex], true);
                            enc.EndTag("RsuInfo");
                            sotIndex++;
                        } catch (Exception _e1) {
                            Asn1Exception.AppendContext(_e1, String.Format("[{0}]", sotIndex), "RsuInfo",  "#" + sotIndex, "RsuInfo", false);
                            throw;
                        }
                    }
                    enc.EndTag("rsuList");
                }
                catch(Exception e4) {
                    Asn1Exception.AppendContext(e4, "rsuList", "rsuListType", "rsuList", "SEQUENCE OF", false);
                    throw;
                }                
                if(!encodeContentOnly) enc.EndTag("Rsu-Configuration-response");
            }
            catch(Exception _e5) {
                Asn1Exception.AppendContext(_e5, "", "Rsu_Configuration_response", null, "Rsu-Configuration-response", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the root elements in a fixed order, and treats errorCode and errorMessage as
        /// present only when their start tag comes next.
        /// </summary>
        protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder  dec, bool decodeContentOnly) {
            try {
                if(!decodeContentOnly) dec.StartTag("Rsu-Configuration-response");
                dec.StartTag("result");
                try {
                    // The enumeration value arrives as the name returned by EmptyTag, and any name
                    // outside the five known ones is rejected with that name in the message.
                    string enumValue071 = dec.EmptyTag();
                    switch(enumValue071) {
                        case "ok":
                            result = resultType.ok;
                            break;
                        case "failure":
                            result = resultType.failure;
                            break;
                        case "notAuthorized":
                            result = resultType.notAuthorized;
                            break;
                        case "decodingError":
                            result = resultType.decodingError;
                            break;
                        case "transientError":
                            result = resultType.transientError;
                            break;
                        default:
                            throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + enumValue071 + "'");
                    }
                }
                catch(Exception e3) {
                    Asn1Exception.AppendContext(e3, "result", "resultType", "result", "ENUMERATED", false);
                    throw;
                }
                dec.EndTag("result");
                // When the next element is not errorCode, the field is set to null, so a reused
                // object does not keep an old value.
                if (dec.HasStartTag("errorCode", false)) {
                    try {
                        errorCode = dec.DecodeInt();
                    }
                    catch(Exception e1) {
                        Asn1Exception.AppendContext(e1, "errorCode.Value", "int", "errorCode", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("errorCode");
                }
                else { 
                    errorCode = null;
                }
                if (dec.HasStartTag("errorMessage", false)) {
                    try {
                        errorMessage = dec.DecodeString();
                    }
                    catch(Exception e2) {
                        Asn1Exception.AppendContext(e2, "errorMessage", "string", "errorMessage", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("errorMessage");
                }
                else { 
                    errorMessage = null;
                }
                dec.StartTag("rsuList");
                try {
                    Rsu_Configuration_response.rsuListType list = new Rsu_Configuration_response.rsuListType();
                    try {
                        // Reads RsuInfo elements until rsuList has no more children. If one fails,
                        // the current list.Count gives its index, because only fully decoded items
                        // have been added.
                        while (dec.HasMoreItems())
                        {
                            RsuInfo val_5 = new RsuInfo();
                            dec.StartTag("RsuInfo");
                            dec.DecodeType(val_5, true);
                            list.Add(val_5);
                            dec.EndTag("RsuInfo");
                        }
                    } catch (Exception _e) {
                        Asn1Exception.AppendContext(_e, String.Format("[{0}]", list.Count), "RsuInfo", "#" + list.Count,  "RsuInfo", false);
                        throw;
                    }
                    this.rsuList = list;
                }
                catch(Exception e4) {
                    Asn1Exception.AppendContext(e4, "rsuList", "rsuListType", "rsuList", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("rsuList");
                // Unknown elements after rsuList are skipped rather than rejected, so input with
                // extra trailing fields still decodes.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());
                if(!decodeContentOnly) dec.EndTag("Rsu-Configuration-response");
            }
            catch(Asn1Exception _e5) {
                Asn1Exception.AppendContext(_e5, "", "Rsu_Configuration_response", null, "Rsu-Configuration-response", false);
                throw;
            }
        }

        /// <summary>
        /// A list of RsuInfo with value equality: two lists are equal when CompareSeqOf matches
        /// their elements. The hash combines the runtime type with HashSeqOf, so equal lists hash
        /// alike.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.Serialization.CollectionDataContract(Namespace="Rsu-ConfigurationPDU")]
        public class rsuListType : global::System.Collections.Generic.List<global::ITS_Application.Rsu_ConfigurationPDU.RsuInfo> { 
            public rsuListType () {}
            public rsuListType (global::System.Collections.Generic.IEnumerable<global::ITS_Application.Rsu_ConfigurationPDU.RsuInfo> collection) : base(collection){}
            public rsuListType (int capacity) : base (capacity){}
            public override bool Equals(object right) {
                if (right == null) return false;
                if (object.ReferenceEquals(this, right)) return true;
                if (this.GetType() != right.GetType()) return false;
                rsuListType o = right as rsuListType;
                return global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, o); 
            }
            public override int GetHashCode() {
                return this.GetType().GetHashCode() ^ global::Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }
        }

        /// <summary>
        /// The numeric values 0..4 are the enum's CLR values. PER codes them through the
        /// SortedEnum77 metadata, and XER and printing use the member names shown in EnumMember.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Runtime.Serialization.DataContract(Namespace="Rsu-ConfigurationPDU", Name="resultType")]
        public enum resultType {
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="ok")]
            ok = 0,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="failure")]
            failure = 1,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="notAuthorized")]
            notAuthorized = 2,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="decodingError")]
            decodingError = 3,
            [global::System.Runtime.Serialization.EnumMemberAttribute(Value="transientError")]
            transientError = 4
        }
    }
}
