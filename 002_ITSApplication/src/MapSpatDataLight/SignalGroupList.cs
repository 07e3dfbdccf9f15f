/*
 * Holds a list of SignalGroupType entries, limited to 1 to 4 items. It provides Validate, Copy,
 * printing and the PER and XER methods, handing each element to the library's EncodeType,
 * DecodeType and CopyUtil helpers. Because it is a List<T> it can be filled directly, and the size
 * limit is enforced only by Validate and EncodePer, not when items are added. Both decoders append
 * to the list, so they expect to start from an empty instance.
 */
namespace ITS_Application.MapSpatDataLight
{
    using System;
    using System.Runtime.Serialization;
	using System.Collections.Generic;
	using Lanviria.Asn1;
	using Asn1 = Lanviria.Asn1;



[Serializable]
[CollectionDataContract(Namespace="MapSpatDataLight", Name="SignalGroupList")]
public class SignalGroupList : List<SignalGroupType>
{
    #region Public Constructors
    public SignalGroupList(): base() {}
    public SignalGroupList(IEnumerable<SignalGroupType> collection) : base(collection) {}
    public SignalGroupList(int capacity) : base(capacity) {}
    #endregion

    /// <summary>
    /// Equal only when the runtime type matches and Comparer.CompareSeqOf accepts the two lists;
    /// the Equals inherited by List&lt;T&gt; would compare references instead.
    /// </summary>
    public override bool Equals(Object right)
    {
        if (right == null)
            return false;
        if(Object.ReferenceEquals(this, right))
            return true;
        if (this.GetType() != right.GetType())
            return false;
        SignalGroupList rightCast = right as SignalGroupList;
        if (!Asn1.Internal.Comparer.CompareSeqOf(this, rightCast))
            return false;
        return true;
    }

    /// <summary>
    /// Combines the type hash with Comparer.HashSeqOf over the items, so that lists Equals accepts
    /// can hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        int ret = this.GetType().GetHashCode();
        ret ^= Asn1.Internal.Comparer.HashSeqOf(this);
        return ret;
    }
    /// <summary>
    /// Renders the list in ASN.1 value notation through PrintAsn1ValueNotation.
    /// </summary>
    public override string ToString() {
        return Asn1.BaseType.ToString(PrintAsn1ValueNotation);
    }

    // Validation
    public void Validate()
    {
        // Each element is validated before the count is checked. An element failure is tagged with
        // its index, for example "[2]" and "#2" for the third item.
        try {
            for (int i=0; i < this.Count; i++) {
                try {
                    this[i].Validate();
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, string.Format("[{0}]", i), "SignalGroupType", "#"+i.ToString(), "SignalGroupType");
                    throw;
                }
            }
            // An empty list fails here as well, since at least one item is required.
            if (this.Count < 1)
                throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            if (this.Count > 4)
                throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "SignalGroupList", null, "SignalGroupList");
            throw;
        }
    }

    // Copy
    public object Copy()
    {
        // Builds a new list and fills it, in order, with CopyUtil.CopyType of each element.
        SignalGroupList ret = new SignalGroupList();
        for (int i=0; i < this.Count; i++) {
            ret.Add(Asn1.Internal.CopyUtil.CopyType(this[i]));
        }
        return ret;
    }
    // Printing
    public void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
    {
        // Prints the items separated by commas, writing a placeholder for any null entry.
        try {
            prt.BeginConstructedValue();
            for (int i=0; i < this.Count; i++) {
                if (i != 0) {
                    prt.Write(",");
                }
                if (this[i] == null) {
                    prt.Write("<<<NULL>>>");
                } else {
                    prt.PrintContent(this[i]);
                }
            }
            prt.EndConstructedValue();
        } catch(Exception) {
            prt.ResetIndent();
            throw;
        }
    }

    // PER
    public void EncodePer(Asn1.Internal.PerEncoder enc)
    {
        try {
            int item = 0;
            // The size is checked before anything is written, so an out-of-range list leaves no
            // partial length in the output.
            if (this.Count < 1 || this.Count > 4)
                throw new Asn1.Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count.ToString());
            // The length is encoded as constrained to 1 to 4, and DecodePer reads it with the same
            // bounds.
            enc.EncodeConstrainedLength(this.Count, 1, 4);
            for (item = 0; item < this.Count; item++) {
                try {
                    enc.EncodeType(this[item]);
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, string.Format("[{0}]", item), "SignalGroupType", "#"+item.ToString(), "SignalGroupType");
                    throw;
                }
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "SignalGroupList", null, "SignalGroupList");
            throw;
        }
    }

    public void DecodePer(Asn1.Internal.PerDecoder dec)
    {
        try {
            int item = 0;
            int lengthCount = 0;
            bool complete;
            // Each pass reads a length and whether the list is complete, then appends that many
            // items. The loop repeats until complete is true.
            do {
                lengthCount = dec.DecodeConstrainedLength(1, 4, out complete);
            for (item = 0; item < lengthCount; item++) {
                    try {
                        SignalGroupType val;
                        val = new SignalGroupType();
                        dec.DecodeType(val);
                        this.Add(val);
                    } catch (Exception ee) {
                        // item restarts at 0 for each length read, so the index in an error
                        // message counts from the start of that batch.
                        Asn1.Asn1Exception.AppendContext(ee, string.Format("[{0}]", item), "SignalGroupType", "#" + item.ToString(), "SignalGroupType");
                        throw;
                    }
                }
            } while (!complete);
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "SignalGroupList", null, "SignalGroupList");
            throw;
        }
    }

    // XER
    public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try {
            int i = this.Count;
            int item = 0;
            if (!encodeContentOnly) {
                enc.StartTag("SignalGroupList");
            }
            // item is advanced only after an element's end tag, so an error names the index of the
            // element that failed.
            while (item < i) {
                try {
                    enc.StartTag("SignalGroupType");
                    enc.EncodeType(this[item], true);
                    enc.EndTag("SignalGroupType");
                    item++;
                } catch (Exception ee) {
                    Asn1.Asn1Exception.AppendContext(ee, string.Format("[{0}]", item), "SignalGroupType", "#"+item.ToString(), "SignalGroupType");
                    throw;
                }
            }
            if (!encodeContentOnly) {
                enc.EndTag("SignalGroupList");
            }
        } catch (Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "SignalGroupList", null, "SignalGroupList");
            throw;
        }
    }

    public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try {
            if (!decodeContentOnly) {
                dec.StartTag("SignalGroupList");
            }
            try {
                // Reads SignalGroupType elements until none remain. No count check is made here;
                // Validate applies the 1 to 4 limit.
                while (dec.HasMoreItems()) {
                    SignalGroupType item = new SignalGroupType();
                    // Decode Start Tag
                    // Decode Content
                    dec.StartTag("SignalGroupType");
                    dec.DecodeType(item, true);
                    this.Add(item);
                    dec.EndTag("SignalGroupType");
                }
            } catch (Exception ee) {
                // this.Count is the index of the element being read when the failure happens
                // before that element is added.
                Asn1.Asn1Exception.AppendContext(ee, string.Format("[{0}]", this.Count), "SignalGroupType", "#"+this.Count.ToString(), "SignalGroupType");
                throw;
            }
            if (!decodeContentOnly) {
                dec.EndTag("SignalGroupList");
            }
        } catch (Asn1.Asn1Exception ee) {
            Asn1.Asn1Exception.AppendContext(ee, "", "SignalGroupList", null, "SignalGroupList");
            throw;
        }
    }

}//end of SignalGroupList class
}
