/*
 * Holds a required controller identifier string and an optional list of DetectorInformation
 * entries. It converts that value to and from PER bits and XML, and it prints it in ASN.1 value
 * notation. Each path records whether topology is absent: PER writes one presence bit, XML omits
 * the element, and value notation leaves out the member. The type is extensible: PER encoding
 * writes a false extension bit, PER decoding skips any extension additions it finds, and XML
 * decoding skips unknown trailing elements. Validate and EncodePer both handle controllerId with
 * the metadata S0, and Validate also checks each topology element.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// ASN.1 SEQUENCE with an extension marker and one optional member. Equality and hashing
    /// compare by value over controllerId and topology.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="DetectionConfiguration")]
    public class DetectionConfiguration : BaseType
    {
        /// <summary>
        /// List of DetectorInformation that compares and hashes by content through CompareSeqOf and
        /// HashSeqOf rather than by reference.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
        public class topologyType : List<DetectorInformation>
        {
            public topologyType() {}
            public topologyType(IEnumerable<DetectorInformation> collection) : base(collection)
            { }
            public topologyType(int capacity) : base(capacity) 
            { }

            /// <summary>
            /// An exact runtime type match is required, so a subclass never equals a plain
            /// topologyType. Once that check passes, rightObj cannot be null.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if ((object)this == right)
                    return true;
                if (this.GetType() != right.GetType())
                    return false;

                topologyType rightObj = right as topologyType;
                if(!Internal.Comparer.CompareSeqOf(this, rightObj))
                    return false;
                return true;
            }

            /// <summary>
            /// Mixes the type's hash with the content hash, so lists that are equal under Equals
            /// also hash equally.
            /// </summary>
            public override int GetHashCode()
            {
                int __hash = this.GetType().GetHashCode();
                __hash ^= Internal.Comparer.HashSeqOf(this);
                return __hash;
            }
        } // end of inner restriction SEQUENCE topologyType

        /// <summary>
        /// Required IA5String. Validate rejects null and passes the value to ValidateKMCString with
        /// S0, while the XML encoder and decoder copy the string through without that call.
        /// </summary>
        [DataMember(Name="controllerId", IsRequired=true)]
        public  string controllerId
        {
            get;
            set;
        } // end of member IA5String controllerId

        /// <summary>
        /// Optional member, where null means absent. A null topology clears the PER presence bit
        /// and drops the element from XML and value notation. An empty list still counts as present
        /// and is encoded with a zero count.
        /// </summary>
        [DataMember(Name="topology", IsRequired=false)]
        public  topologyType topology
        {
            get;
            set;
        } // end of member topologyType topology

        /// <summary>
        /// Uses string.Equals, so controllerId compares ordinally and case-sensitively. For both
        /// members, a null matches only another null.
        /// </summary>
        public override bool Equals(object right) 
        {
            if (right == null)
                return false;
            if ((object)this == right)
                return true;
            if (this.GetType() != right.GetType())
                return false;

            DetectionConfiguration rightObj = right as DetectionConfiguration;
            if (controllerId != null)
            {
                if (!controllerId.Equals(rightObj.controllerId))
                    return false;
            }
            else if (rightObj.controllerId != null)
                return false;
            if (topology != null)
            {
                if(!Internal.Comparer.CompareSeqOf(this.topology, rightObj.topology))
                    return false;
            }
            else if (rightObj.topology != null)
                return false;
            return true;
        }

        /// <summary>
        /// Null members contribute nothing to the hash. An instance with both members null
        /// therefore hashes to the type hash alone, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int __hash = this.GetType().GetHashCode();
            if (controllerId != null)
                __hash ^= controllerId.GetHashCode();
            if (topology != null)
            {
                __hash ^= Internal.Comparer.HashSeqOf(this.topology);
            }
            return __hash;
        }

        public override string GetAsn1TypeName() { return "DetectionConfiguration"; }

        /// <summary>
        /// A null topology passes because the member is optional, whereas a null controllerId
        /// fails. Each present element is validated in turn, and a failure gains [i], then
        /// topology, then DetectionConfiguration as context.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (controllerId == null)
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    Internal.Validator.ValidateKMCString((string)controllerId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "controllerId", "string", "controllerId", "IA5String", false);
                    throw;
                }

                try
                {
                    if (topology != null)
                    {
                        for (int i = 0; i < topology.Count; i++)
                        {
                            try
                            {
                                topology[i].Validate();
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "DetectorInformation", string.Format("#{0}", i), "DetectorInformation", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "topology", "topologyType", "topology", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "DetectionConfiguration", null, "DetectionConfiguration", false);
                throw;
            }
        }

        /// <summary>
        /// controllerId is assigned directly, since strings are immutable. The topology list is
        /// rebuilt as a new topologyType by passing each element through CopyUtil.CopyType, and a
        /// null topology stays null.
        /// </summary>
        public override object Copy()
        {
            DetectionConfiguration target = new DetectionConfiguration();
            target.controllerId = controllerId;
            topologyType target_topology = this.topology;
            topologyType cloned_topology = null;
            if (target_topology != null)
            {
                cloned_topology = new topologyType();
                for (int __index = 0; __index < target_topology.Count; __index++)
                {
                    cloned_topology.Add(Internal.CopyUtil.CopyType(target_topology[__index]));
                }
            }
            target.topology = cloned_topology;
            return target;
        }

        /// <summary>
        /// topology is printed only when present, so an absent member leaves just controllerId
        /// inside the braces.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                {
                    prt.Write("controllerId ");

                    if (controllerId == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintString(controllerId.ToString());
                }
                topologyType _targettopology = this.topology;
                if (_targettopology != null)
                {
                    prt.WriteLine(",");
                    {
                        prt.Write("topology ");

                        prt.BeginConstructedValue();
                        for (int _index = 0; _index < _targettopology.Count; _index++)
                        {
                            if (_index != 0)
                                prt.Write(",");
                            if (_targettopology[_index] == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintContent(_targettopology[_index]);
                        }
                        prt.EndConstructedValue();
                    }
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        } // end of method PrintAsn1ValueNotation

        /// <summary>
        /// The PER layout is: the extension bit, one presence bit for topology, controllerId, and
        /// then the topology list only when that bit is 1.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                // Encoding always writes false here, so no extension additions follow the root
                // fields.
                bool _extensionMark = false;
                byte[] _presenceBits = new byte[1];
                enc.Output.WriteBool(_extensionMark);
                // The presence flag sits in the byte's top bit, and WriteBits sends exactly one
                // bit from the array. DecodePer reads one bit back and tests the same 0x80 mask.
                // Example: with topology set, the byte is 0x80 and a 1 bit is written.
                _presenceBits[0] |= (byte)((topology != null) ? 0x80 : 0);
                enc.Output.WriteBits(_presenceBits, 0, 1);

                try
                {
                    enc.EncodeKMCString((string)controllerId, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "controllerId", "string", "controllerId", "IA5String", false);
                    throw;
                }

                try
                {
                    topologyType _ttopology = this.topology;
                    if (_ttopology != null)
                    {
                        int begin = 0;
                        int recordin = 0;
                        int lenDetected = 0;
                        int lenLeft = _ttopology.Count;
                        do
                        {
                            // EncodeLength returns how many of the remaining items this chunk
                            // covers. The loop writes that many items from recordin onward and
                            // repeats until lenLeft reaches 0.
                            lenDetected = enc.EncodeLength(lenLeft);
                            begin = recordin;
                            for (; begin < recordin + lenDetected; begin++)
                            {
                                try
                                {
                                    enc.EncodeType(_ttopology[begin]);
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, string.Format("[{0}]", begin), "DetectorInformation", string.Format("#{0}", begin), "DetectorInformation", false);
                                    throw;
                                }
                            }
                            recordin += lenDetected;
                        } while ((lenLeft -= lenDetected) > 0) ;
                        // When the final chunk held 16384 or more items, the decoder expects one
                        // more length, so a zero octet ends the list.
                        if ((lenDetected >= 16384) && (lenLeft == 0))
                        {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "topology", "topologyType", "topology", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "DetectionConfiguration", null, "DetectionConfiguration", false);
                throw;
            }
        } // end of method EncodePer


        /// <summary>
        /// Reads the extension bit and the presence bit first, then controllerId, then topology
        /// only if its bit is set.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                bool _extensionMark = dec.Input.ReadBool();
                byte[] _presenceBits = new byte[1];
                dec.Input.ReadBits(_presenceBits, 1);
                try
                {
                    controllerId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "controllerId", "string", "controllerId", "IA5String", false);
                    throw;
                }

                if ((_presenceBits[0] & 0x80) != 0)
                {
                    try
                    {
                        topologyType _tmp_topology = new topologyType();
                        int begin = 0;
                        int recordin = 0;
                        bool final;
                        do {
                            // DecodeLength returns this chunk's count and sets final on the last
                            // chunk. Items from every chunk append to one list, with begin
                            // restarting at 0 for each chunk.
                            recordin = dec.DecodeLength(out final);
                            begin = 0;
                            for (; begin < recordin; begin++)
                            {
                                try
                                {
                                    DetectorInformation _tmp_list_item = new DetectorInformation();
                                    dec.DecodeType(_tmp_list_item);
                                    _tmp_topology.Add(_tmp_list_item);
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, string.Format("[{0}]", begin), "DetectorInformation", string.Format("#{0}", begin), "DetectorInformation", false);
                                    throw;
                                }
                            }
                        } while (!final);
                        // Assigned only after all chunks decode, so a failure leaves the earlier
                        // topology untouched, while controllerId is already overwritten by then.
                        this.topology = _tmp_topology;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "topology", "topologyType", "topology", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                    this.topology = null;
                // When the sender set the extension bit, a preamble after the root fields lists
                // the extension additions. All of them are skipped because this type decodes none,
                // which leaves the input past them for whatever follows.
                if (_extensionMark)
                {
                    int _extensionBitCount;
                    byte[] _extensionBits = dec.DecodeExtensionPreamble(out _extensionBitCount);
                    dec.SkipUnknownExtensions(_extensionBits, _extensionBitCount, 0);
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "DetectionConfiguration", null, "DetectionConfiguration", false);
                throw;
            }
        } // end of method DecodePer

        /// <summary>
        /// The topology element is written only when the list is non-null. encodeContentOnly omits
        /// the outer DetectionConfiguration tags for the caller to write.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("DetectionConfiguration");
                {
                    try
                    {
                        enc.StartTag("controllerId");
                        // Written as is, without the S0 check that Validate applies.
                        enc.EncodeString(controllerId);
                        enc.EndTag("controllerId");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "controllerId", "string", "controllerId", "IA5String", false);
                        throw;
                    }

                    if (topology != null)
                    {
                        try
                        {
                            topologyType _ttopology = this.topology;
                            int _count = _ttopology.Count;
                            int _pos = 0;
                            enc.StartTag("topology");
                            while (_pos < _count)
                            {
                                try
                                {
                                    enc.StartTag("DetectorInformation");
                                    enc.EncodeType(_ttopology[_pos], true);
                                    enc.EndTag("DetectorInformation");
                                    _pos++;
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, string.Format("[{0}]", _pos), "DetectorInformation", string.Format("#{0}", _pos), "DetectorInformation", false);
                                    throw;
                                }
                            }
                            enc.EndTag("topology");
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "topology", "topologyType", "topology", "SEQUENCE OF", false);
                            throw;
                        }
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("DetectionConfiguration");
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "DetectionConfiguration", null, "DetectionConfiguration", false);
                throw;
            }
        } // end of method EncodeXer

        /// <summary>
        /// Requires controllerId first, then reads topology only if the next start tag is topology.
        /// Remaining elements are skipped rather than rejected, unlike in Detection. Only
        /// Asn1Exception gets the DetectionConfiguration context here.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("DetectionConfiguration");
                dec.StartTag("controllerId");
                {
                    try
                    {
                        controllerId = dec.DecodeString();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "controllerId", "string", "controllerId", "IA5String", false);
                        throw;
                    }

                    dec.EndTag("controllerId");
                }
                // When the element is absent, topology is set to null so that a reused instance
                // does not keep a previous list.
                if (dec.HasStartTag("topology", false))
                {
                    try
                    {
                        topologyType _tmp_topology = new topologyType();
                        try 
                        {
                            // Reads DetectorInformation children until none remain. An empty
                            // topology element yields an empty list, not null.
                            while (dec.HasMoreItems())
                            {
                                DetectorInformation _tmp_list_item = new DetectorInformation();
                                dec.StartTag("DetectorInformation");
                                dec.DecodeType(_tmp_list_item, true);
                                _tmp_topology.Add(_tmp_list_item);
                                dec.EndTag("DetectorInformation");
                            }
                        }
                        catch (Exception _ex)
                        {
                            // _tmp_topology.Count gives the failing item's index, because only
                            // completed items have been added.
                            Asn1Exception.AppendContext(_ex, string.Format("[{0}]", _tmp_topology.Count), "DetectorInformation", string.Format("#{0}", _tmp_topology.Count), "DetectorInformation", false);
                            throw;
                        }
                        this.topology = _tmp_topology;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "topology", "topologyType", "topology", "SEQUENCE OF", false);
                        throw;
                    }

                    dec.EndTag("topology");
                }
                else
                    this.topology = null;
                while (dec.HasMoreItems()) dec.SkipElement(dec.StartTag()); // unknown extensions
                if (!decodeContentOnly)
                    dec.EndTag("DetectionConfiguration");
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "DetectionConfiguration", null, "DetectionConfiguration", false);
                throw;
            }
        } // end of method DecodeXer
    } // end of SEQUENCE DetectionConfiguration
} // end of namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
