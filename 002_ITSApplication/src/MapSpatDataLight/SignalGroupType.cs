using System;
using System.Runtime.Serialization;
using System.Linq;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.MapSpatDataLight
{
    [Serializable()]
    [DataContract(Namespace="MapSpatDataLight", Name="SignalGroupType")]
    public class SignalGroupType : BaseType
    {
        #region Sequence Fields
        #region headingList
        [DataMember(Name="headingList")]
        public SignalGroupType.headingListType headingList { get; set; }

        #endregion
        #region signalGroup
        [DataMember(Name="signalGroup", IsRequired=true)]
        public int signalGroup { get; set; }
        #endregion

        #region maneuvers
        [DataMember(Name="maneuvers")]
        public BitStringWithNamedBits maneuvers { get; set; }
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
            SignalGroupType rightValue = right as SignalGroupType;
            #region headingList
            if (this.headingList != null)
            {
                if (!Comparer.CompareSeqOf(this.headingList, rightValue.headingList))
                {
                    return false;
                }
            }
            else if (rightValue.headingList != null)
            {
                return false;
            }
            #endregion
            #region signalGroup
            if (!this.signalGroup.Equals(rightValue.signalGroup))
                return false;
            #endregion
            #region maneuvers
            if (this.maneuvers != null)
            {
                if (!maneuvers.Equals(rightValue.maneuvers))
                    return false;
            }
            else if (rightValue.maneuvers != null)
                return false;
            #endregion
            return true;
        }
        
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();
            #region headingList
            if (this.headingList != null)
            {
                   hashCode ^= Comparer.HashSeqOf(this.headingList);
            }
            #endregion
            #region signalGroup
            hashCode ^= this.signalGroup.GetHashCode();
            #endregion
            #region maneuvers
            if (this.maneuvers != null)
                hashCode ^= this.maneuvers.GetHashCode();
            #endregion
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "SignalGroupType";
        }
        public override void Validate()
        {
            try
            {
                #region headingList
                try
                {
                    if (this.headingList != null)
                    {
                        for (int item = 0; item < this.headingList.Count; item++)
                        {
                            try
                            {
                                if (this.headingList[item] < 0)
                                {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                                if (this.headingList[item] > 3601)
                                {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                            }
                            catch(Exception ex1)
                            {
                                Asn1Exception.AppendContext(ex1, string.Format("[{0}]", item), "int", "#" + item.ToString(), "HeadingValue", false);
                                throw;
                            }
                        }
                        if (this.headingList.Count < 1)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if (this.headingList.Count > 16)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "headingList", "headingListType", "headingList", "SEQUENCE OF", false);
                    throw;
                }
                #endregion
                #region signalGroup
                try
                {
                    if (this.signalGroup < 0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.signalGroup > 255)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                #endregion
                #region maneuvers
                try
                {
                    if (maneuvers != null)
                    {
                        if (maneuvers.Count != 12)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers", false);
                    throw;
                }
                #endregion
            }
            catch(Exception ex1)
            {
                Asn1Exception.AppendContext(ex1, "", "SignalGroupType", null, "SignalGroupType", false);
                throw;
            }
        }
        public override object Copy()
        {
            SignalGroupType copy = new SignalGroupType();
            #region headingList
            SignalGroupType.headingListType value_ = this.headingList;
            SignalGroupType.headingListType copyValue_ = null;
            if (value_ != null)
            {
                copyValue_ = new SignalGroupType.headingListType();
                {
                    for (int ii=0; ii < value_.Count; ii++)
                    {
                        copyValue_.Add(value_[ii]);
                    }
                }
            }
            copy.headingList = copyValue_;

            #endregion
            #region signalGroup
            copy.signalGroup = this.signalGroup;
            #endregion
            #region maneuvers
            copy.maneuvers = CopyUtil.CopyBitString(this.maneuvers);

            #endregion
            return copy;
        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                bool firstElement = true;
                prt.BeginConstructedValue();
                SignalGroupType.headingListType value;
                #region headingList
                value = this.headingList;
                if (value != null)
                {
                    prt.WriteLine();
                    firstElement = false;
                    prt.Write("headingList ");
                    prt.BeginConstructedValue();
                    for (int ii = 0; ii < value.Count; ii++)
                    {
                        if (ii != 0)
                            prt.Write(",");
                        prt.WriteLine();
                        switch(value[ii])
                        {
                            case (0):
                                prt.Write("wgs84North");
                                break;
                            case (900):
                                prt.Write("wgs84East");
                                break;
                            case (1800):
                                prt.Write("wgs84South");
                                break;
                            case (2700):
                                prt.Write("wgs84West");
                                break;
                            case (3601):
                                prt.Write("unavailable");
                                break;
                            default:
                                prt.Write(value[ii]);
                                break;
                        }
                    }
                    prt.EndConstructedValue();
                }
                #endregion
                #region signalGroup
                prt.WriteLine(firstElement ? "" : ",");
                prt.Write("signalGroup ");
                prt.Write(this.signalGroup);
                #endregion
                #region maneuvers
                BitStringWithNamedBits value2;
                value2 = this.maneuvers;
                if (value2 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("maneuvers ");
                    prt.PrintBitString(value2, delegate (int index)
                    {
                        switch (index)
                        {
                            case 0:
                                return "maneuverStraightAllowed";
                            case 1:
                                return "maneuverLeftAllowed";
                            case 2:
                                return "maneuverRightAllowed";
                            case 3:
                                return "maneuverUTurnAllowed";
                            case 4:
                                return "maneuverLeftTurnOnRedAllowed";
                            case 5:
                                return "maneuverRightTurnOnRedAllowed";
                            case 6:
                                return "maneuverLaneChangeAllowed";
                            case 7:
                                return "maneuverNoStoppingAllowed";
                            case 8:
                                return "yieldAllwaysRequired";
                            case 9:
                                return "goWithHalt";
                            case 10:
                                return "caution";
                            case 11:
                                return "reserved1";
                            default:
                                return null;
                        }
                    });
                }
                #endregion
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
                Byte[] optionals = new Byte[(2 + 7) / 8];
                enc.Output.WriteBool(extensionPresent);
                optionals[0] |= (Byte)((this.headingList != null) ? (128) : (0));
                optionals[0] |= (Byte)((this.maneuvers != null) ? (64) : (0));
                enc.Output.WriteBits(optionals, 0, 2);
                #region headingList
                try
                {
                    SignalGroupType.headingListType value = this.headingList;
                    if ((value != null))
                    {
                        int ii1 = 0;
                        if ((value.Count < 1) || (value.Count > 16)) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + value.Count);
                        enc.EncodeConstrainedLength(value.Count, 1, 16);
                        for (ii1 = 0; (ii1 < value.Count); ii1 = (ii1 + 1))
                        {
                            try{
                                if ((enc.BitCount(value[ii1]) > 12) || (value[ii1] < 0)) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + (value[ii1]));
                                enc.EncodeConstrainedInteger((value[ii1]), 12);
                            }
                            catch(Exception ex2)
                            {
                                Asn1Exception.AppendContext(ex2, string.Format("[{0}]", ii1), "int", "#" + ii1.ToString(), "HeadingValue", false);
                                throw;
                            }
                        }
                    }
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "headingList", "headingListType", "headingList", "SEQUENCE OF", false);
                    throw;
                }
                #endregion
                #region signalGroup
                try
                {
                    if (((enc.BitCount(this.signalGroup) > 8)) || ((this.signalGroup < 0))) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.signalGroup);
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.signalGroup);
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                #endregion
                #region maneuvers
                try
                {
                    if (this.maneuvers != null)
                    {
                        enc.EncodeBitStringWithNamedBits(this.maneuvers, 12);
                    }
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers", false);
                    throw;
                }
                #endregion
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "SignalGroupType", null, "SignalGroupType", false);
                throw;
            }
        }
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool extensionPresent = dec.Input.ReadBool();
                Byte[] optionals = new Byte[(2 + 7) / 8];
                dec.Input.ReadBits(optionals, 2);
                if ((optionals[0] & 128) != 0)
                {
                    #region headingList
                    try
                    {
                        SignalGroupType.headingListType value = new SignalGroupType.headingListType();
                        int i_0;
                        bool isLastFragment = false;
                        int count_;
                        do
                        {
                            count_ = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                            for (i_0 = 0; i_0 < count_; i_0++)
                            {
                                try
                                {
                                    value.Add(dec.DecodeConstrainedInteger(12));
                                }
                                catch(Exception ex2)
                                {
                                    Asn1Exception.AppendContext(ex2, string.Format("[{0}]", i_0), "int", "#" + i_0.ToString(), "HeadingValue", false);
                                    throw;
                                }
                            }
                        }
                        while (!isLastFragment);
                        this.headingList = value;
                    }
                    catch(Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "headingList", "headingListType", "headingList", "SEQUENCE OF", false);
                        throw;
                    }
                    #endregion
                }
                else
                    this.headingList = null;
                #region signalGroup
                try
                {
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    this.signalGroup = (int)dec.Input.Read8BitInt();
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                #endregion
                if ((optionals[0] & 64) != 0)
                {
                    #region maneuvers
                    try
                    {
                        this.maneuvers = dec.DecodeBitStringWithNamedBits(12);
                    }
                    catch(Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers", false);
                        throw;
                    }
                    #endregion
                }
                else
                    this.maneuvers = null;
                if (extensionPresent)
                {
                    int normallySmallLength = 0;
                    byte[] extensionAdditionBits = dec.DecodeExtensionPreamble(out normallySmallLength);
                    dec.SkipUnknownExtensions(extensionAdditionBits, normallySmallLength);
                }
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "SignalGroupType", null, "SignalGroupType", false);
                throw;
            }
        }
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("SignalGroupType");
                if (this.headingList != null)
                {
                    #region headingList
                    try
                    {
                        SignalGroupType.headingListType values = this.headingList;
                        int count = values.Count;
                        int ii = 0;
                        enc.StartTag("headingList");
                        while (ii < count)
                        {
                            {
                                try
                                {
                                    enc.StartTag("HeadingValue");
                                    enc.EncodeInteger(values[ii]);
                                    enc.EndTag("HeadingValue");
                                    ii++;
                                }
                                catch(Exception ex2)
                                {
                                    Asn1Exception.AppendContext(ex2, string.Format("[{0}]", ii), "int", "#" + ii.ToString(), "HeadingValue", false);
                                    throw;
                                }
                            }
                        }
                        enc.EndTag("headingList");
                    }
                    catch(Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "headingList", "headingListType", "headingList", "SEQUENCE OF", false);
                        throw;
                    }
                    #endregion
                }
                #region signalGroup
                try
                {
                    enc.StartTag("signalGroup");
                    enc.EncodeInteger(this.signalGroup);
                    enc.EndTag("signalGroup");
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                #endregion
                #region maneuvers
                if (this.maneuvers != null)
                {
                    try
                    {
                        enc.StartTag("maneuvers");
                        enc.EncodeBitString(this.maneuvers);
                        enc.EndTag("maneuvers");
                    }
                    catch(Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers", false);
                        throw;
                    }
                }
                #endregion
                if (!encodeContentOnly)
                    enc.EndTag("SignalGroupType");
            }
            catch(Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "SignalGroupType", null, "SignalGroupType", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("SignalGroupType");
                }
                if (dec.HasStartTag("headingList", false))
                {
                    #region headingList
                    try
                    {
                        SignalGroupType.headingListType value = new SignalGroupType.headingListType();
                        try
                        {
                            while (dec.HasMoreItems())
                            {
                                {
                                    dec.StartTag("HeadingValue");
                                    value.Add(dec.DecodeInt());
                                    dec.EndTag("HeadingValue");
                                }
                            }
                        }
                        catch(Exception ex2)
                        {
                            Asn1Exception.AppendContext(ex2, string.Format("[{0}]", value.Count), "int", "#" + value.Count.ToString(), "HeadingValue", false);
                            throw;
                        }
                        this.headingList = value;
                    }
                    catch(Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "headingList", "headingListType", "headingList", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("headingList");
                    #endregion
                }
                else
                    this.headingList = null;
                #region signalGroup
                dec.StartTag("signalGroup");
                try
                {
                    this.signalGroup = dec.DecodeInt();
                }
                catch(Exception ex2)
                {
                    Asn1Exception.AppendContext(ex2, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
                    throw;
                }
                dec.EndTag("signalGroup");
                #endregion
                if (dec.HasStartTag("maneuvers", false))
                {
                    #region maneuvers
                    try
                    {
                        this.maneuvers = dec.DecodeBitStringWithNamedBits();
                    }
                    catch(Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers", false);
                        throw;
                    }
                    dec.EndTag("maneuvers");
                    #endregion
                }
                else
                    this.maneuvers = null;
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("SignalGroupType");
                }
            }
            catch(Asn1Exception ex2)
            {
                Asn1Exception.AppendContext(ex2, "", "SignalGroupType", null, "SignalGroupType", false);
                throw;
            }
        }
        #endregion
        #region Hierarchical classes
        #region headingList
        [Serializable()]
        [CollectionDataContract(Namespace="MapSpatDataLight")]
        public class headingListType : List<int>
        {
            #region headingListType Methods
            #region Public constructors
            public headingListType() : base()
            {
                  
            }
            public headingListType(IEnumerable<int> collection) : base(collection)
            {
                
            }
            public headingListType(int capacity) : base(capacity)
            {
                
            }
            #endregion
            #region public override of BaseType methods
            public override bool Equals(object right)
            {
                if (right == null)
                    return false;
                if (object.ReferenceEquals(this, right))
                    return true;
    
                if (this.GetType() != right.GetType())
                    return false;
    
                SignalGroupType.headingListType rightValue = right as SignalGroupType.headingListType;
                return Comparer.CompareSeqOf(this, rightValue);
            }
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() 
                      ^ Comparer.HashSeqOf(this);
            }
            #endregion
            #endregion

        }
        #endregion
        #endregion
    }
    #endregion
}
