using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    /// <summary>
    ///  Class ITS_Application.IVI.VED
    ///
    ///    VED ::= SEQUENCE {
    ///    hei  Distance OPTIONAL,
    ///    wid  Distance OPTIONAL,
    ///    vln  Distance OPTIONAL,
    ///    wei  Weight OPTIONAL
    ///  }
    /// </summary>
#if !SILVERLIGHT
    [Serializable]
#endif
    [DataContract(Namespace = "IVI", Name = "VED")]
    public class VED : BasePdu
    {
        /// <summary>
        /// The constructor.
        /// </summary>

        public VED()
        {
        }

        #region Properties
        [DataMember(Name = "hei")]
        public Distance hei { get; set; }

        [DataMember(Name = "wid")]
        public Distance wid { get; set; }

        [DataMember(Name = "vln")]
        public Distance vln { get; set; }

        [DataMember(Name = "wei")]
        public Weight wei { get; set; }

        #endregion

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            VED rightObj = right as VED;

            if (hei != null)
            {
                if (!hei.Equals(rightObj.hei))
                    return false;
            }
            else
            {
                if (rightObj.hei != null)
                    return false;
            }

            if (wid != null)
            {
                if (!wid.Equals(rightObj.wid))
                    return false;
            }
            else
            {
                if (rightObj.wid != null)
                    return false;
            }

            if (vln != null)
            {
                if (!vln.Equals(rightObj.vln))
                    return false;
            }
            else
            {
                if (rightObj.vln != null)
                    return false;
            }

            if (wei != null)
            {
                if (!wei.Equals(rightObj.wei))
                    return false;
            }
            else
            {
                if (rightObj.wei != null)
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            int h = GetType().GetHashCode();
            if (hei != null)
            {
                h ^= hei.GetHashCode();
            }
            if (wid != null)
            {
                h ^= wid.GetHashCode();
            }
            if (vln != null)
            {
                h ^= vln.GetHashCode();
            }
            if (wei != null)
            {
                h ^= wei.GetHashCode();
            }
            return h;
        }
        public override string GetAsn1TypeName()
        {
            return "VED";
        }
        /// <summary>
        /// validate method validates the current state of the type value against ASN.1
        /// size and value constraints
        /// </summary>
        public override void Validate()
        {
            try
            {

                try
                {
                    if ((hei != null))
                    {
                        hei.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "hei", "Distance", "hei", "Distance", false);
                    throw;
                }

                try
                {
                    if ((wid != null))
                    {
                        wid.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "wid", "Distance", "wid", "Distance", false);
                    throw;
                }

                try
                {
                    if ((vln != null))
                    {
                        vln.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vln", "Distance", "vln", "Distance", false);
                    throw;
                }

                try
                {
                    if ((wei != null))
                    {
                        wei.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "wei", "Weight", "wei", "Weight", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "VED", null, "VED", false);
                throw;
            }
        }
        public override object Copy()
        {
            VED _tmp = new VED();
            _tmp.hei = CopyUtil.CopyType<Distance>(hei);
            _tmp.wid = CopyUtil.CopyType<Distance>(wid);
            _tmp.vln = CopyUtil.CopyType<Distance>(vln);
            _tmp.wei = CopyUtil.CopyType<Weight>(wei);
            return _tmp;
        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {

                Boolean first = true;

                prt.BeginConstructedValue();
                {

                    Distance _tmp97 = hei;
                    if ((_tmp97 != null))
                    {
                        prt.WriteLine();
                        first = false;
                        prt.Write("hei ");
                        prt.PrintContent(_tmp97);
                    }

                    Distance _tmp98 = wid;
                    if ((_tmp98 != null))
                    {
                        prt.WriteLine((first) ? "" : ",");
                        first = false;
                        prt.Write("wid ");
                        prt.PrintContent(_tmp98);
                    }

                    Distance _tmp99 = vln;
                    if ((_tmp99 != null))
                    {
                        prt.WriteLine((first) ? "" : ",");
                        first = false;
                        prt.Write("vln ");
                        prt.PrintContent(_tmp99);
                    }

                    Weight _tmp100 = wei;
                    if ((_tmp100 != null))
                    {
                        prt.WriteLine((first) ? "" : ",");
                        first = false;
                        prt.Write("wei ");
                        prt.PrintContent(_tmp100);
                    }
                }
                prt.EndConstructedValue();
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

                byte[] bsave101 = new byte[1];
                bsave101[0] = 0;

                bsave101[0] |= (byte)((hei != null) ? 0x80 : 0x00);
                bsave101[0] |= (byte)((wid != null) ? 0x40 : 0x00);
                bsave101[0] |= (byte)((vln != null) ? 0x20 : 0x00);
                bsave101[0] |= (byte)((wei != null) ? 0x10 : 0x00);
                enc.Output.WriteBits(bsave101, 0, 4);
                try
                {
                    if (hei != null)
                    {
                        enc.EncodeType(hei);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "hei", "Distance", "hei", "Distance", false);
                    throw;
                }

                try
                {
                    if (wid != null)
                    {
                        enc.EncodeType(wid);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "wid", "Distance", "wid", "Distance", false);
                    throw;
                }

                try
                {
                    if (vln != null)
                    {
                        enc.EncodeType(vln);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vln", "Distance", "vln", "Distance", false);
                    throw;
                }

                try
                {
                    if (wei != null)
                    {
                        enc.EncodeType(wei);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "wei", "Weight", "wei", "Weight", false);
                    throw;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "VED", null, "VED", false);
                throw;
            }
        }
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {

                byte[] bsave104 = new byte[1];
                dec.Input.ReadBits(bsave104, 4);
                if ((bsave104[0] & 0x80) != 0)
                {
                    try
                    {

                        Distance _hei = new Distance();
                        dec.DecodeType(_hei);
                        hei = _hei;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "hei", "Distance", "hei", "Distance", false);
                        throw;
                    }
                }
                else
                {
                    hei = null;
                }

                if ((bsave104[0] & 0x40) != 0)
                {
                    try
                    {

                        Distance _wid = new Distance();
                        dec.DecodeType(_wid);
                        wid = _wid;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "wid", "Distance", "wid", "Distance", false);
                        throw;
                    }
                }
                else
                {
                    wid = null;
                }

                if ((bsave104[0] & 0x20) != 0)
                {
                    try
                    {

                        Distance _vln = new Distance();
                        dec.DecodeType(_vln);
                        vln = _vln;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vln", "Distance", "vln", "Distance", false);
                        throw;
                    }
                }
                else
                {
                    vln = null;
                }

                if ((bsave104[0] & 0x10) != 0)
                {
                    try
                    {

                        Weight _wei = new Weight();
                        dec.DecodeType(_wei);
                        wei = _wei;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "wei", "Weight", "wei", "Weight", false);
                        throw;
                    }
                }
                else
                {
                    wei = null;
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "VED", null, "VED", false);
                throw;
            }
        }
        protected override void EncodeXer(XerEncoder enc, Boolean encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    const String VALUE_NOTATION = "VED";
                    enc.StartTag(VALUE_NOTATION);
                }


                if ((hei != null))
                {
                    try
                    {
                        const String hei_notation = "hei";
                        enc.StartTag(hei_notation);
                        enc.EncodeType(hei, true);
                        enc.EndTag(hei_notation);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "hei", "Distance", "hei", "Distance", false);
                        throw;
                    }
                }

                if ((wid != null))
                {
                    try
                    {
                        const String wid_notation = "wid";
                        enc.StartTag(wid_notation);
                        enc.EncodeType(wid, true);
                        enc.EndTag(wid_notation);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "wid", "Distance", "wid", "Distance", false);
                        throw;
                    }
                }

                if ((vln != null))
                {
                    try
                    {
                        const String vln_notation = "vln";
                        enc.StartTag(vln_notation);
                        enc.EncodeType(vln, true);
                        enc.EndTag(vln_notation);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vln", "Distance", "vln", "Distance", false);
                        throw;
                    }
                }

                if ((wei != null))
                {
                    try
                    {
                        const String wei_notation = "wei";
                        enc.StartTag(wei_notation);
                        enc.EncodeType(wei, true);
                        enc.EndTag(wei_notation);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "wei", "Weight", "wei", "Weight", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    const String VALUE_NOTATION = "VED";
                    enc.EndTag(VALUE_NOTATION);
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "VED", null, "VED", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, Boolean decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    const String VALUE_NOTATION = "VED";
                    dec.StartTag(VALUE_NOTATION);
                }

                const String hei_notation = "hei";
                if (dec.HasStartTag(hei_notation, false))
                {
                    try
                    {

                        Distance _hei = new Distance();
                        dec.DecodeType(_hei, true);
                        hei = _hei;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "hei", "Distance", "hei", "Distance", false);
                        throw;
                    }

                    dec.EndTag(hei_notation);
                }
                else
                {
                    hei = null;
                }

                const String wid_notation = "wid";
                if (dec.HasStartTag(wid_notation, false))
                {
                    try
                    {

                        Distance _wid = new Distance();
                        dec.DecodeType(_wid, true);
                        wid = _wid;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "wid", "Distance", "wid", "Distance", false);
                        throw;
                    }

                    dec.EndTag(wid_notation);
                }
                else
                {
                    wid = null;
                }

                const String vln_notation = "vln";
                if (dec.HasStartTag(vln_notation, false))
                {
                    try
                    {

                        Distance _vln = new Distance();
                        dec.DecodeType(_vln, true);
                        vln = _vln;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vln", "Distance", "vln", "Distance", false);
                        throw;
                    }

                    dec.EndTag(vln_notation);
                }
                else
                {
                    vln = null;
                }

                const String wei_notation = "wei";
                if (dec.HasStartTag(wei_notation, false))
                {
                    try
                    {

                        Weight _wei = new Weight();
                        dec.DecodeType(_wei, true);
                        wei = _wei;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "wei", "Weight", "wei", "Weight", false);
                        throw;
                    }

                    dec.EndTag(wei_notation);
                }
                else
                {
                    wei = null;
                }
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    const String VALUE_NOTATION = "VED";
                    dec.EndTag(VALUE_NOTATION);
                }
            }
            catch (Asn1Exception _exSeq)
            {
                Asn1Exception.AppendContext(_exSeq, "", "VED", null, "VED", false);
                throw;
            }
        }

        #region Data members
        #endregion Data members
    }
}
