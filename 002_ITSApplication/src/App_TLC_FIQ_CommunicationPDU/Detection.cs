/*
 * Holds a controller timestamp and an ordered list of DetectorState entries. It converts that
 * value to and from PER bits (EncodePer/DecodePer) and XML (EncodeXer/DecodeXer), and it prints it
 * in ASN.1 value notation. Validate checks the same limits the PER encoder enforces, which are a
 * 42-bit non-negative timestamp and a non-null list, and then validates each element in turn.
 * Every method wraps its steps in try blocks that add field, index and type names to a failing
 * exception before rethrowing it, so an error names its path from the element up to Detection.
 * Both decoders build the list in a fresh detectorsType and store it only after every item has
 * decoded.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// ASN.1 SEQUENCE with two required members and no extension marker. Equality and hashing
    /// compare by value, and the protected overrides below supply the per-format encode, decode and
    /// print steps.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="Detection")]
    public class Detection : BaseType
    {
        /// <summary>
        /// List of DetectorState that compares and hashes by content rather than by reference,
        /// through Internal.Comparer.CompareSeqOf and HashSeqOf.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU")]
        public class detectorsType : List<DetectorState>
        {
            public detectorsType() {}
            public detectorsType(IEnumerable<DetectorState> collection) : base(collection)
            { }
            public detectorsType(int capacity) : base(capacity) 
            { }

            /// <summary>
            /// An exact runtime type match is required, so a subclass of detectorsType never equals
            /// a plain one even with equal elements. Once that check passes, rightObj cannot be
            /// null.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if ((object)this == right)
                    return true;
                if (this.GetType() != right.GetType())
                    return false;

                detectorsType rightObj = right as detectorsType;
                if(!Internal.Comparer.CompareSeqOf(this, rightObj))
                    return false;
                return true;
            }

            /// <summary>
            /// XORs the type's hash with the sequence hash, so lists that are equal under Equals
            /// also produce equal hashes.
            /// </summary>
            public override int GetHashCode()
            {
                int __hash = this.GetType().GetHashCode();
                __hash ^= Internal.Comparer.HashSeqOf(this);
                return __hash;
            }
        } // end of inner restriction SEQUENCE detectorsType

        /// <summary>
        /// Must lie in 0 to 4398046511103, which is 2^42 − 1, the largest value that fits the
        /// 42-bit PER field. Validate and EncodePer both reject anything outside that range, while
        /// DecodeXer stores whatever long it reads.
        /// </summary>
        [DataMember(Name="controllerTimestamp", IsRequired=true)]
        public  long controllerTimestamp
        {
            get;
            set;
        } // end of member long controllerTimestamp

        /// <summary>
        /// Required member. Validate rejects null, and both EncodePer and EncodeXer read its Count
        /// without a null check, so it has to be set before encoding.
        /// </summary>
        [DataMember(Name="detectors", IsRequired=true)]
        public  detectorsType detectors
        {
            get;
            set;
        } // end of member detectorsType detectors

        /// <summary>
        /// Compares the timestamps first, then the lists element by element in order. Two null
        /// lists count as equal, and a null list never equals a non-null one.
        /// </summary>
        public override bool Equals(object right) 
        {
            if (right == null)
                return false;
            if ((object)this == right)
                return true;
            if (this.GetType() != right.GetType())
                return false;

            Detection rightObj = right as Detection;
            if (!controllerTimestamp.Equals(rightObj.controllerTimestamp))
                return false;
            if (detectors != null)
            {
                if(!Internal.Comparer.CompareSeqOf(this.detectors, rightObj.detectors))
                    return false;
            }
            else if (rightObj.detectors != null)
                return false;
            return true;
        }

        /// <summary>
        /// A null list adds nothing to the hash, which stays consistent with Equals treating two
        /// null lists as equal.
        /// </summary>
        public override int GetHashCode()
        {
            int __hash = this.GetType().GetHashCode();
            __hash ^= controllerTimestamp.GetHashCode();
            if (detectors != null)
            {
                __hash ^= Internal.Comparer.HashSeqOf(this.detectors);
            }
            return __hash;
        }

        public override string GetAsn1TypeName() { return "Detection"; }

        /// <summary>
        /// Three try layers add context from the innermost level outward before the same exception
        /// is rethrown. Example: a bad element at index 2 gets [2] and DetectorState first, then
        /// detectors, then Detection.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (controllerTimestamp < 0)
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    // The bound matches EncodePer's 42-bit limit, so a value that passes here also
                    // passes the encoder's BitCount check.
                    if (controllerTimestamp > 4398046511103)
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "controllerTimestamp", "long", "controllerTimestamp", "TimestampIts", false);
                    throw;
                }

                try
                {
                    if (detectors == null)
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    for (int i = 0; i < detectors.Count; i++)
                    {
                        try
                        {
                            detectors[i].Validate();
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "DetectorState", string.Format("#{0}", i), "DetectorState", false);
                            throw;
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectors", "detectorsType", "detectors", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "Detection", null, "Detection", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new Detection whose list is a fresh detectorsType, filled by passing each
        /// element through CopyUtil.CopyType. Adding or removing items on the copy therefore leaves
        /// the source list unchanged, and a null list stays null.
        /// </summary>
        public override object Copy()
        {
            Detection target = new Detection();
            target.controllerTimestamp = controllerTimestamp;
            detectorsType target_detectors = this.detectors;
            detectorsType cloned_detectors = null;
            if (target_detectors != null)
            {
                cloned_detectors = new detectorsType();
                for (int __index = 0; __index < target_detectors.Count; __index++)
                {
                    cloned_detectors.Add(Internal.CopyUtil.CopyType(target_detectors[__index]));
                }
            }
            target.detectors = cloned_detectors;
            return target;
        }

        /// <summary>
        /// Writes the controllerTimestamp and detectors members inside one constructed value,
        /// separated by a comma. If anything fails, the indent is reset before rethrowing so the
        /// helper does not stay nested.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                {
                    prt.Write("controllerTimestamp ");

                    long _targetcontrollerTimestamp = controllerTimestamp;
                    // Timestamps 0 and 1 print under their named values. Any other number prints
                    // as the plain integer.
                    switch (_targetcontrollerTimestamp)
                    {
                        case 0:
                            prt.Write("utcStartOf2004");
                            break;
                        case 1:
                            prt.Write("oneMillisecAfterUTCStartOf2004");
                            break;
                        default:
                            prt.Write(controllerTimestamp);
                            break;
                    }

                }
                detectorsType _targetdetectors = this.detectors;
                prt.WriteLine(",");
                {
                    prt.Write("detectors ");

                    // A null list or a null element prints as <<<NULL>>> instead of throwing, so
                    // an incomplete value can still be displayed.
                    if (_targetdetectors == null)
                        prt.Write("<<<NULL>>>");
                    else
                    {
                        prt.BeginConstructedValue();
                        for (int _index = 0; _index < _targetdetectors.Count; _index++)
                        {
                            if (_index != 0)
                                prt.Write(",");
                            if (_targetdetectors[_index] == null)
                                prt.Write("<<<NULL>>>");
                            else
                                prt.PrintContent(_targetdetectors[_index]);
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
        /// The PER layout has no extension or presence bits: a 42-bit constrained timestamp comes
        /// first, followed by the length-prefixed list.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                try
                {
                    // Rejects the value before any of its bits are written. Example: 2^42 =
                    // 4398046511104 needs 43 bits, so BitCount returns 43 > 42 and the value
                    // fails, while 4398046511103 passes.
                    if (enc.BitCount(controllerTimestamp) > 42 || controllerTimestamp < 0)
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + controllerTimestamp);
                    enc.EncodeConstrainedLongInteger(controllerTimestamp, 42);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "controllerTimestamp", "long", "controllerTimestamp", "TimestampIts", false);
                    throw;
                }

                try
                {
                    detectorsType _tdetectors = this.detectors;
                    int begin = 0;
                    int recordin = 0;
                    int lenDetected = 0;
                    // Count is read without a check, so detectors must be non-null at this point.
                    int lenLeft = _tdetectors.Count;
                    do
                    {
                        // EncodeLength writes a length for the items still left and returns how
                        // many items this chunk covers. The inner loop writes that many items
                        // starting at recordin, and the outer loop repeats until lenLeft reaches
                        // 0. When the returned count equals the full list size, the loop runs
                        // once.
                        lenDetected = enc.EncodeLength(lenLeft);
                        begin = recordin;
                        for (; begin < recordin + lenDetected; begin++)
                        {
                            try
                            {
                                enc.EncodeType(_tdetectors[begin]);
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, string.Format("[{0}]", begin), "DetectorState", string.Format("#{0}", begin), "DetectorState", false);
                                throw;
                            }
                        }
                        recordin += lenDetected;
                    } while ((lenLeft -= lenDetected) > 0) ;
                    // A chunk of 16384 or more items tells the PER decoder that another length
                    // follows. So when the last chunk was that large and nothing remains, a zero
                    // length octet closes the list. Example: 16384 items produce one such chunk,
                    // lenLeft becomes 0, and the extra 0 is written.
                    if ((lenDetected >= 16384) && (lenLeft == 0))
                    {
                        enc.Output.Write8BitInt(0);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectors", "detectorsType", "detectors", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "Detection", null, "Detection", false);
                throw;
            }
        } // end of method EncodePer


        /// <summary>
        /// Reads the fields in the encoder's order. The timestamp is stored as soon as it is read,
        /// but the list is assigned only after every chunk has decoded, so a failure mid-list
        /// leaves the previous detectors in place.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                try
                {
                    // Reads the 42-bit field that EncodeConstrainedLongInteger writes, using a
                    // lower bound of 0.
                    controllerTimestamp = dec.DecodeConstrainedLongInteger(42, (long)0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "controllerTimestamp", "long", "controllerTimestamp", "TimestampIts", false);
                    throw;
                }

                try
                {
                    detectorsType _tmp_detectors = new detectorsType();
                    int begin = 0;
                    int recordin = 0;
                    bool final;
                    do {
                        // DecodeLength returns this chunk's item count and sets final once no
                        // further length follows. Items from all chunks append to one list, but
                        // begin restarts at 0 for each chunk, so an error index counts from the
                        // start of its chunk.
                        recordin = dec.DecodeLength(out final);
                        begin = 0;
                        for (; begin < recordin; begin++)
                        {
                            try
                            {
                                DetectorState _tmp_list_item = new DetectorState();
                                dec.DecodeType(_tmp_list_item);
                                _tmp_detectors.Add(_tmp_list_item);
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, string.Format("[{0}]", begin), "DetectorState", string.Format("#{0}", begin), "DetectorState", false);
                                throw;
                            }
                        }
                    } while (!final);
                    this.detectors = _tmp_detectors;
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "detectors", "detectorsType", "detectors", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "Detection", null, "Detection", false);
                throw;
            }
        } // end of method DecodePer

        /// <summary>
        /// Writes a controllerTimestamp element, then a detectors element with one DetectorState
        /// child per item. When encodeContentOnly is true, the outer Detection tags are left out
        /// for the caller to supply.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("Detection");
                {
                    try
                    {
                        enc.StartTag("controllerTimestamp");
                        // This path has no range check, unlike EncodePer, so the timestamp is
                        // written exactly as stored.
                        enc.EncodeInteger(controllerTimestamp);
                        enc.EndTag("controllerTimestamp");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "controllerTimestamp", "long", "controllerTimestamp", "TimestampIts", false);
                        throw;
                    }

                    try
                    {
                        detectorsType _tdetectors = this.detectors;
                        int _count = _tdetectors.Count;
                        int _pos = 0;
                        enc.StartTag("detectors");
                        while (_pos < _count)
                        {
                            try
                            {
                                enc.StartTag("DetectorState");
                                enc.EncodeType(_tdetectors[_pos], true);
                                enc.EndTag("DetectorState");
                                _pos++;
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, string.Format("[{0}]", _pos), "DetectorState", string.Format("#{0}", _pos), "DetectorState", false);
                                throw;
                            }
                        }
                        enc.EndTag("detectors");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "detectors", "detectorsType", "detectors", "SEQUENCE OF", false);
                        throw;
                    }

                }
                if (!encodeContentOnly)
                    enc.EndTag("Detection");
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "Detection", null, "Detection", false);
                throw;
            }
        } // end of method EncodeXer

        /// <summary>
        /// Expects controllerTimestamp and then detectors, in that order. Any element left before
        /// the closing tag raises an unknown-field error that names it. Only Asn1Exception gets the
        /// Detection context here; other exception types pass up without it.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("Detection");
                dec.StartTag("controllerTimestamp");
                {
                    try
                    {
                        controllerTimestamp = dec.DecodeLong();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "controllerTimestamp", "long", "controllerTimestamp", "TimestampIts", false);
                        throw;
                    }

                    dec.EndTag("controllerTimestamp");
                }
                dec.StartTag("detectors");
                {
                    try
                    {
                        detectorsType _tmp_detectors = new detectorsType();
                        try 
                        {
                            // Reads DetectorState children until none remain. When there are none,
                            // the list stays empty rather than null.
                            while (dec.HasMoreItems())
                            {
                                DetectorState _tmp_list_item = new DetectorState();
                                dec.StartTag("DetectorState");
                                dec.DecodeType(_tmp_list_item, true);
                                _tmp_detectors.Add(_tmp_list_item);
                                dec.EndTag("DetectorState");
                            }
                        }
                        catch (Exception _ex)
                        {
                            // _tmp_detectors.Count equals the index of the failing item, because
                            // it counts only the items already added.
                            Asn1Exception.AppendContext(_ex, string.Format("[{0}]", _tmp_detectors.Count), "DetectorState", string.Format("#{0}", _tmp_detectors.Count), "DetectorState", false);
                            throw;
                        }
                        this.detectors = _tmp_detectors;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "detectors", "detectorsType", "detectors", "SEQUENCE OF", false);
                        throw;
                    }

                    dec.EndTag("detectors");
                }
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("Detection");
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, String.Format(""), "Detection", null, "Detection", false);
                throw;
            }
        } // end of method DecodeXer
    } // end of SEQUENCE Detection
} // end of namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
