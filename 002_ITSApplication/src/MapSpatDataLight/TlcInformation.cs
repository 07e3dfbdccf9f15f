using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.MapSpatDataLight
{
    [Serializable()]
    [DataContract(Namespace="MapSpatDataLight", Name="TlcInformation")]
    public class TlcInformation : BasePdu
    {
        #region Sequence Fields
        #region clockDifference
        [DataMember(Name="clockDifference", IsRequired=true)]
        public long clockDifference { get; set; }
        #endregion
        #endregion
        #region Methods
        
        
        #region public overrides of BaseType methods
        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (this.GetType() != right.GetType())
                return false;
            TlcInformation rightValue = right as TlcInformation;
            #region clockDifference
            if (!this.clockDifference.Equals(rightValue.clockDifference))
                return false;
            #endregion
            return true;
        }
        
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();
            #region clockDifference
            hashCode ^= this.clockDifference.GetHashCode();
            #endregion
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "TlcInformation";
        }
        public override void Validate()
        {
            try
            {
                #region clockDifference
                try
                {
                    if (this.clockDifference < 0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch(Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "clockDifference", "long", "clockDifference", "INTEGER", false);
                    throw;
                }
                #endregion
            }
            catch(Exception ex1)
            {
                Asn1Exception.AppendContext(ex1, "", "TlcInformation", null, "TlcInformation", false);
                throw;
            }
        }
        public override object Copy()
        {
            TlcInformation copy = new TlcInformation();
            #region clockDifference
            copy.clockDifference = this.clockDifference;
            #endregion
            return copy;
        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("clockDifference ");
                prt.Write(this.clockDifference);
                prt.EndConstructedValue();
            }
            catch
            {
                prt.ResetIndent();
                throw;
            }
        }
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                bool extensionPresent = false;
                enc.Output.WriteBool(extensionPresent);
                #region clockDifference
                try
                {
                    if (this.clockDifference < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.clockDifference);
                    enc.EncodeSemiconstrainedLongInteger(this.clockDifference);
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "clockDifference", "long", "clockDifference", "INTEGER", false);
                    throw;
                }
                #endregion
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "TlcInformation", null, "TlcInformation", false);
                throw;
            }
        }
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool extensionPresent = dec.Input.ReadBool();
                #region clockDifference
                try
                {
                    this.clockDifference = dec.DecodeSemiconstrainedLongInteger(0);
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "clockDifference", "long", "clockDifference", "INTEGER", false);
                    throw;
                }
                #endregion
                if (extensionPresent)
                {
                    int normallySmallLength = 0;
                    byte[] extensionAdditionBits = dec.DecodeExtensionPreamble(out normallySmallLength);
                    dec.SkipUnknownExtensions(extensionAdditionBits, normallySmallLength);
                }
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "TlcInformation", null, "TlcInformation", false);
                throw;
            }
        }
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("TlcInformation");
                #region clockDifference
                try
                {
                    enc.StartTag("clockDifference");
                    enc.EncodeInteger(this.clockDifference);
                    enc.EndTag("clockDifference");
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "clockDifference", "long", "clockDifference", "INTEGER", false);
                    throw;
                }
                #endregion
                if (!encodeContentOnly)
                    enc.EndTag("TlcInformation");
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "TlcInformation", null, "TlcInformation", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("TlcInformation");
                }
                #region clockDifference
                dec.StartTag("clockDifference");
                try
                {
                    this.clockDifference = dec.DecodeLong();
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "clockDifference", "long", "clockDifference", "INTEGER", false);
                    throw;
                }
                dec.EndTag("clockDifference");
                #endregion
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("TlcInformation");
                }
            }
            catch(Asn1Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "TlcInformation", null, "TlcInformation", false);
                throw;
            }
        }
        #endregion
        #region Hierarchical classes
        #endregion
    }
    #endregion
}
