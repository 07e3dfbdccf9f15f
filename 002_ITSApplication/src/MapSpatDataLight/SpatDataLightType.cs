using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.MapSpatDataLight
{
    [Serializable()]
    [DataContract(Namespace="MapSpatDataLight", Name="SpatDataLightType")]
    public class SpatDataLightType : BasePdu
    {
        #region Sequence Fields
        #region Value
        [DataMember(IsRequired=true)]
        public ITS_Application.DSRC.SPAT Value { get; set; }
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
            SpatDataLightType rightValue = right as SpatDataLightType;
            #region Value
            if (!this.Value.Equals(rightValue.Value))
                return false;
            #endregion
            return true;
        }
        
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();
            #region Value
            hashCode ^= this.Value.GetHashCode();
            #endregion
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "SpatDataLightType";
        }
        public override void Validate()
        {
            #region Value
            try
            {
                if (this.Value == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                this.Value.Validate();
            }
            catch(Exception ex1)
            {
                Asn1Exception.AppendContext(ex1, "Value", "SpatDataLightType", null, "SpatDataLightType", false);
                throw;
            }
            #endregion
        }
        public override object Copy()
        {
            SpatDataLightType copy = new SpatDataLightType();
            #region Value
            copy.Value = CopyUtil.CopyType<ITS_Application.DSRC.SPAT>(this.Value);

            #endregion
            return copy;
        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                if (this.Value == null)
                {
                    prt.Write("<<<NULL>>>");
                    return;
                }
                prt.PrintContent(this.Value);
            }
            catch
            {
                prt.ResetIndent();
                throw;
            }
        }
        protected override void EncodePer(PerEncoder enc)
        {
            #region Value
            try
            {
                enc.EncodeType(this.Value);
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "Value", "SpatDataLightType", null, "SpatDataLightType", false);
                throw;
            }
            #endregion
        }
        protected override void DecodePer(PerDecoder dec)
        {
            #region Value
            try
            {
                ITS_Application.DSRC.SPAT value1 = new ITS_Application.DSRC.SPAT();
                dec.DecodeType(value1);
                this.Value = value1;
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "Value", "SpatDataLightType", null, "SpatDataLightType", false);
                throw;
            }
            #endregion
        }
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("SpatDataLightType");
                {
                    enc.EncodeType(this.Value, true);
                }
                if (!encodeContentOnly)
                    enc.EndTag("SpatDataLightType");
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "Value", "SpatDataLightType", null, "SpatDataLightType", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                ITS_Application.DSRC.SPAT value1 = new ITS_Application.DSRC.SPAT();
                if (!decodeContentOnly)
                {
                    dec.StartTag("SpatDataLightType");
                }
                {
                    dec.DecodeType(value1, true);
                }
                this.Value = value1;
                if (!decodeContentOnly)
                {
                    dec.EndTag("SpatDataLightType");
                }
            }
            catch(Asn1Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "Value", "SpatDataLightType", null, "SpatDataLightType", false);
                throw;
            }
        }
        #endregion
        #region Hierarchical classes
        #endregion
    }
    #endregion
}
