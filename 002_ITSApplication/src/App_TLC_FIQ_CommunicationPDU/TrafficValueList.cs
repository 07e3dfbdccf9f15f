/*
 * Holds an ordered list of TrafficValueListItem values as an ASN.1 sequence-of, adding value
 * equality, validation, copying and PER, XER and value-notation conversion on top of a generic
 * list. It derives from the list type instead of the ASN.1 base type, so these are plain public
 * methods, and each one works item by item through the item type or the runtime's EncodeType and
 * DecodeType. PER writes the item count in length-prefixed chunks, and the decoder appends items
 * chunk by chunk until it reaches the chunk marked last. Both decoders append to the existing
 * contents without clearing them first.
 */
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [System.Serializable()]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="App-TLC-FIQ-CommunicationPDU", Name="TrafficValueList")]
    public class TrafficValueList : System.Collections.Generic.List<TrafficValueListItem> {
        public TrafficValueList() {
        }
        public TrafficValueList(System.Collections.Generic.IEnumerable<TrafficValueListItem> collection) : 
                base(collection) {
        }
        public TrafficValueList(int capacity) : 
                base(capacity) {
        }
        
        /// <summary>
        /// Replaces the list's reference equality with value equality: the same runtime type, then
        /// the runtime's item-by-item sequence comparison.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            }
            if ((object.ReferenceEquals(this, right) == true)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            TrafficValueList _casted = ((TrafficValueList)(right));
            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, _casted);
        }
        
        /// <summary>
        /// Combines the runtime type's hash with a hash over the items, matching the value equality
        /// above.
        /// </summary>
        public override int GetHashCode() {
            int hash = this.GetType().GetHashCode();
            return hash ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
        
        /// <summary>
        /// Routes through value notation, so printing a list shows its items instead of the type
        /// name.
        /// </summary>
        public override string ToString() {
            return Lanviria.Asn1.BaseType.ToString(PrintAsn1ValueNotation);
        }
        
        /// <summary>
        /// Validates the items in order and stops at the first failure, which is tagged with its
        /// index as "[i]" and "#i" and then with the list type.
        /// </summary>
        public void Validate() {
            try {
                for (int _tmpIx = 0; (_tmpIx < this.Count); _tmpIx = (_tmpIx + 1)) {
                    try {
                        this[_tmpIx].Validate();
                    }
                    catch (System.Exception ex) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]",_tmpIx), "TrafficValueListItem", "#"+_tmpIx.ToString(), "TrafficValueListItem", false);
                        throw;
                    }
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TrafficValueList", null, "TrafficValueList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Each item is copied through the runtime's CopyType instead of being shared, so the new
        /// list holds its own item objects.
        /// </summary>
        public object Copy() {
            TrafficValueList _tmp = new TrafficValueList();
            for (int _tmpIx = 0; (_tmpIx < this.Count); _tmpIx = (_tmpIx + 1)) {
                _tmp.Add(((TrafficValueListItem)(Lanviria.Asn1.Internal.CopyUtil.CopyType<TrafficValueListItem>(this[_tmpIx]))));
            }
            return _tmp;
        }
        
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                for (int _index6 = 0; (_index6 < this.Count); _index6 = (_index6 + 1)) {
                    if (_index6 != 0) {
                        prt.Write(",");
                    }
                    // Null entries print a placeholder, so a partly filled list can still be
                    // shown.
                    if ((this[_index6] == null)) {
                        prt.Write("<<<NULL>>>");
                    } else {
                        prt.PrintContent(((Lanviria.Asn1.BaseType)(this[_index6])));
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER length-prefixed chunks: each pass writes a length for the items it covers and then
        /// those items, advancing the start index and reducing the remaining count until none are
        /// left.
        /// </summary>
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                int _index7 = 0;
                int _ix8 = 0;
                int _len9 = 0;
                int _remLen10 = this.Count;
                // The do-while loop always writes at least one length, even for an empty list:
                // with Count 0, EncodeLength(0) is written, no items follow, the remaining count
                // stays 0 and the loop ends.
                do {
                    // EncodeLength returns how many items this chunk covers; for a small list that
                    // is all of them, so 5 items give one chunk of 5 covering indexes 0–4.
                    _len9 = enc.EncodeLength(_remLen10);
                    for (_index7 = _ix8; (_index7 < (_ix8 + _len9)); _index7 = (_index7 + 1)) {
                        try {
                            enc.EncodeType(this[_index7]);
                        }
                        catch (System.Exception ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", _index7), "TrafficValueListItem", "#"+_index7.ToString(), "TrafficValueListItem", false);
                            throw;
                        }
                    }
                    _ix8 = (_ix8 + _len9);
                    _remLen10 = (_remLen10 - _len9);
                }
                while ((_remLen10 > 0));
                // If the last chunk held 0x4000 (16384) items or more and nothing remains, X.691
                // fragmentation requires a closing empty fragment, written here as a single zero
                // octet; a list of exactly 16384 items ends this way.
                if (((_len9 >= 0x4000) 
                            && (_remLen10 == 0))) {
                    enc.Output.Write8BitInt(0);
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TrafficValueList", null, "TrafficValueList", false);
                throw;
            }
        }
        
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                int _index11 = 0;
                int _len12 = 0;
                bool _last13 = false;
                do {
                    // DecodeLength returns this chunk's item count and sets _last13 on the final
                    // chunk; items from every chunk are appended in turn, so a fragmented list
                    // decodes into one flat list.
                    _len12 = dec.DecodeLength(out _last13);
                    for (_index11 = 0; (_index11 < _len12); _index11 = (_index11 + 1)) {
                        try {
                            TrafficValueListItem _tmp14 = new TrafficValueListItem();
                            dec.DecodeType(_tmp14);
                            this.Add(_tmp14);
                        }
                        catch (System.Exception ex) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", _index11), "TrafficValueListItem", "#"+_index11.ToString(), "TrafficValueListItem", false);
                            throw;
                        }
                    }
                }
                while ((_last13 == false));
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TrafficValueList", null, "TrafficValueList", false);
                throw;
            }
        }
        
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                int _cnt15 = this.Count;
                int _index16 = 0;
                // When encodeContentOnly is true the TrafficValueList wrapper is omitted and only
                // the item elements are written.
                if (!encodeContentOnly) {
                    enc.StartTag("TrafficValueList");
                }
                while ((_index16 < _cnt15)) {
                    try {
                        enc.StartTag("TrafficValueListItem");
                        // Each item is wrapped in a TrafficValueListItem element and encoded
                        // content-only (true), so the item's own type tag is not repeated inside
                        // it.
                        enc.EncodeType(this[_index16], true);
                        enc.EndTag("TrafficValueListItem");
                        // The index advances only after the item succeeds, so the catch reports
                        // the index of the item that failed.
                        _index16 = (_index16 + 1);
                    }
                    catch (System.Exception ex) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]",_index16), "TrafficValueListItem", "#"+_index16.ToString(), "TrafficValueListItem", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) {
                    enc.EndTag("TrafficValueList");
                }
            }
            catch (System.Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TrafficValueList", null, "TrafficValueList", false);
                throw;
            }
        }
        
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("TrafficValueList");
                }
                try {
                    // Reads items until no child elements remain, and each one must be a
                    // TrafficValueListItem element.
                    for (; dec.HasMoreItems(); ) {
                        TrafficValueListItem _tmp17 = new TrafficValueListItem();
                        dec.StartTag("TrafficValueListItem");
                        dec.DecodeType(_tmp17, true);
                        this.Add(_tmp17);
                        dec.EndTag("TrafficValueListItem");
                    }
                }
                catch (System.Exception ex) {
                    // The current Count serves as the index, which is the position of the item
                    // being read when its start tag or its content fails.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]",this.Count), "TrafficValueListItem", "#"+this.Count.ToString(), "TrafficValueListItem", false);
                    throw;
                }
                if (!decodeContentOnly) {
                    dec.EndTag("TrafficValueList");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ex) {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "TrafficValueList", null, "TrafficValueList", false);
                throw;
            }
        }
    }
}
