/*
 * Defines three ASN.1 value types for the ASN.1 runtime: an object holding one optional list of
 * prioritization responses, a station position record, and a list of 1 to 5 such positions. Each
 * type can compare and hash itself by value, check its declared ranges and sizes, deep-copy
 * itself, print ASN.1 value notation, and encode or decode itself as PER bits or XER elements.
 * Calls nest: an outer type's codec method calls each field's codec method, and the list calls the
 * element's. PER writes no field names, so each encoder and its decoder must handle presence bits
 * and fields in the same order. Codec and Validate failures get field and type context at each
 * level before being rethrown, so an error inside a list element reports its full path.
 */
using System;
namespace ITS_Application.AddGrpC
{
    
    
    /// <summary>
    /// A SEQUENCE with a single optional member. A null activePrioritizations means the member is
    /// absent, and each method below handles that case on its own.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="AddGrpC", Name="IntersectionState-addGrpC")]
    public class IntersectionState_addGrpC : Lanviria.Asn1.BasePdu
    {
        
        /// <summary>
        /// Null means absent. It encodes as a clear presence bit in PER and as no element in XER.
        /// When set, Validate requires 1 to 10 entries.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="activePrioritizations")]
        public PrioritizationResponseList activePrioritizations
        {
            get;
            set;
        }
        
        /// <summary>
        /// Value equality. References are compared first, then exact runtime type, so a subclass
        /// instance never equals a base instance. After that the lists are compared: two nulls are
        /// equal, and null against non-null is unequal.
        /// </summary>
        public override bool Equals(object right)
        {
            if ((right == null))
            {
                return false;
            }
            if ((this == right))
            {
                return true;
            }
            // GetType compares exact types, so the cast below cannot fail.
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            IntersectionState_addGrpC casted = ((IntersectionState_addGrpC)(right));
            bool returnValue;
            // A null list on this side equals only a null list on the other side. A non-null list
            // is compared element by element through CompareSeqOf.
            if ((activePrioritizations != null))
            {
                returnValue = Lanviria.Asn1.Internal.Comparer.CompareSeqOf<PrioritizationResponse>(((System.Collections.Generic.List<PrioritizationResponse>)(activePrioritizations)), ((System.Collections.Generic.List<PrioritizationResponse>)(casted.activePrioritizations)));
                if ((returnValue == false))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.activePrioritizations != null))
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Starts from the runtime type's hash and XORs in a hash of the list contents when the
        /// list is present. Objects that are equal by Equals therefore hash alike, and an absent
        /// list contributes nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int returnValue = this.GetType().GetHashCode();
            if ((activePrioritizations != null))
            {
                returnValue = (returnValue ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<PrioritizationResponse>(((System.Collections.Generic.List<PrioritizationResponse>)(activePrioritizations))));
            }
            return returnValue;
        }
        
        /// <summary>
        /// The ASN.1 type name, hyphenated as in the schema. It differs from the C# class name,
        /// which uses an underscore.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "IntersectionState-addGrpC";
        }
        
        /// <summary>
        /// Checks constraints on the value of this object.
        /// </summary>
        public override void Validate()
        {
            // Two levels of try: the inner catch adds the field name and the outer catch adds this
            // type's name. A failure in an element of the list therefore reports its path down
            // from this type.
            try
            {
                try
                {
                    if ((activePrioritizations != null))
                    {
                        // Elements are validated before the count is checked, so an invalid
                        // element is reported ahead of a size error.
                        activePrioritizations.Validate();
                        // The size range is 1 to 10. An empty list fails here, so an absent member
                        // must be null, not an empty list.
                        if ((activePrioritizations.Count < 1))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if ((activePrioritizations.Count > 10))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "activePrioritizations", "PrioritizationResponseList", "activePrioritizations", "PrioritizationResponseList", false);
                    // A bare throw rethrows the same exception object with its original stack
                    // trace after context has been added to it.
                    throw;
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "IntersectionState_addGrpC", null, "IntersectionState-addGrpC", false);
                throw;
            }
        }
        
        /// <summary>
        /// A deep copy. The list's own Copy duplicates its elements, so changing the copy leaves
        /// the original untouched, and an absent list stays null.
        /// </summary>
        public override object Copy()
        {
            IntersectionState_addGrpC returnValue = new IntersectionState_addGrpC();
            returnValue.activePrioritizations = ((activePrioritizations == null) ? null : ((PrioritizationResponseList)(activePrioritizations.Copy())));
            return returnValue;
        }
        
        /// <summary>
        /// If printing fails partway, ResetIndent restores the helper's indentation before the
        /// exception moves on, so later output through the same helper is not left indented.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                PrioritizationResponseList trgt0 = activePrioritizations;
                if ((trgt0 != null))
                {
                    // A newline and the member name are written only when the list is present, so
                    // an absent member prints as an empty constructed value.
                    prt.WriteLine();
                    prt.Write("activePrioritizations ");
                    trgt0.PrintAsn1ValueNotation(prt);
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER layout: one extension bit, one presence bit for activePrioritizations, then the
        /// list's own encoding if it is present. DecodePer must read these in the same order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // No extension additions exist on this side, so the extension bit is written as
                // false.
                bool isExtended = false;
                byte[] optionalityMask = new byte[1];
                enc.Output.WriteBool(isExtended);
                // The presence flag sits in the top bit, 128 (binary 10000000), and WriteBits
                // sends only the first bit of the mask. With the list present the preamble is the
                // bits 0 then 1; with it absent it is 0 then 0.
                optionalityMask[0] = ((byte)(((activePrioritizations != null) ? 128 : 0)));
                enc.Output.WriteBits(optionalityMask, 0, 1);
                try
                {
                    PrioritizationResponseList trgt1 = activePrioritizations;
                    if ((trgt1 != null))
                    {
                        // The list writes its own length and elements. This method does not check
                        // the 1 to 10 size range itself.
                        trgt1.EncodePer(enc);
                    }
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "activePrioritizations", "PrioritizationResponseList", "activePrioritizations", "PrioritizationResponseList", false);
                    throw;
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "IntersectionState_addGrpC", null, "IntersectionState-addGrpC", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the same preamble EncodePer writes: one extension bit, then one presence bit
        /// tested against 128.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool isExtended = dec.Input.ReadBool();
                byte[] optionalityMask = new byte[1];
                // Only one bit is read into the mask byte. The bit lands at position 128, which
                // matches the test below.
                dec.Input.ReadBits(optionalityMask, 1);
                if (((optionalityMask[0] & 128) != 0))
                {
                    try
                    {
                        // A fresh list is decoded and assigned only after it succeeds, so a decode
                        // failure leaves the previous value of activePrioritizations in place.
                        PrioritizationResponseList tmp2 = new PrioritizationResponseList();
                        tmp2.DecodePer(dec);
                        activePrioritizations = tmp2;
                    }
                    catch (System.Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "activePrioritizations", "PrioritizationResponseList", "activePrioritizations", "PrioritizationResponseList", false);
                        throw;
                    }
                }
                else
                {
                    // Absence clears the member explicitly. Decoding into an object that already
                    // held a list therefore does not keep the old one.
                    activePrioritizations = null;
                }
                // Input from a sender that set the extension bit carries extension additions this
                // type does not know. Their preamble is read and their content skipped so that the
                // decoder stays aligned with the rest of the message.
                if ((isExtended == true))
                {
                    int _startElementNumber = 0;
                    byte[] _presenceField = dec.DecodeExtensionPreamble(out _startElementNumber);
                    dec.SkipUnknownExtensions(_presenceField, _startElementNumber, 0);
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "IntersectionState_addGrpC", null, "IntersectionState-addGrpC", false);
                throw;
            }
        }
        
        /// <summary>
        /// With encodeContentOnly true, the outer type tag is left to the caller, who has already
        /// written an enclosing element. Only the member elements are written then.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("IntersectionState-addGrpC");
                }
                if ((activePrioritizations != null))
                {
                    try
                    {
                        PrioritizationResponseList trgt3 = activePrioritizations;
                        enc.StartTag("activePrioritizations");
                        // The list is called with contentOnly true because the
                        // activePrioritizations element written here already wraps its items.
                        trgt3.EncodeXer(enc, true);
                        enc.EndTag("activePrioritizations");
                    }
                    catch (System.Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "activePrioritizations", "PrioritizationResponseList", "activePrioritizations", "PrioritizationResponseList", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("IntersectionState-addGrpC");
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "IntersectionState_addGrpC", null, "IntersectionState-addGrpC", false);
                throw;
            }
        }
        
        /// <summary>
        /// Mirrors EncodeXer. The member is optional, so its tag is checked with HasStartTag before
        /// being read, and when it is missing the field is set to null.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("IntersectionState-addGrpC");
                }
                if (dec.HasStartTag("activePrioritizations", false))
                {
                    try
                    {
                        PrioritizationResponseList tmp4 = new PrioritizationResponseList();
                        tmp4.DecodeXer(dec, true);
                        activePrioritizations = tmp4;
                    }
                    catch (System.Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "activePrioritizations", "PrioritizationResponseList", "activePrioritizations", "PrioritizationResponseList", false);
                        throw;
                    }
                    dec.EndTag("activePrioritizations");
                }
                else
                {
                    activePrioritizations = null;
                }
                // Any remaining child elements are read and discarded, so XER input with extra
                // members still decodes.
                while ((dec.HasMoreItems() == true))
                {
                    dec.SkipElement(dec.StartTag());
                }
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("IntersectionState-addGrpC");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "IntersectionState_addGrpC", null, "IntersectionState-addGrpC", false);
                throw;
            }
        }
    }
    
    /// <summary>
    /// Class representing an ASN.1 type.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="AddGrpC", Name="ItsStationPosition")]
    public class ItsStationPosition : Lanviria.Asn1.BaseType
    {
        
        /// <summary>
        /// ItsStationPosition is a SEQUENCE with one required member, stationID, and three optional
        /// ones. stationID is a long so that it can hold the full unsigned 32-bit range 0 to
        /// 4294967295 that Validate and EncodePer enforce.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="stationID", IsRequired=true)]
        public long stationID
        {
            get;
            set;
        }
        
        /// <summary>
        /// Null means absent. When set, the valid range is 0 to 255, and PER writes it as one byte.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="laneID")]
        public System.Nullable<int> laneID
        {
            get;
            set;
        }
        
        /// <summary>
        /// Null means absent. It is encoded through the encoder's EncodeType and EncodeXer calls,
        /// and its own Validate checks it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nodeXY")]
        public ITS_Application.DSRC.NodeOffsetPointXY nodeXY
        {
            get;
            set;
        }
        
        /// <summary>
        /// Null means absent. When set, the valid range is 0 to 65535, sent in 16 bits. The value 1
        /// prints with the name oneMilliSec.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="timeReference")]
        public System.Nullable<int> timeReference
        {
            get;
            set;
        }
        
        /// <summary>
        /// Value equality over all four members. References and exact runtime type are checked
        /// first, then each field in declaration order, returning false at the first difference.
        /// </summary>
        public override bool Equals(object right)
        {
            if ((right == null))
            {
                return false;
            }
            if ((this == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            ItsStationPosition casted = ((ItsStationPosition)(right));
            if ((stationID != casted.stationID))
            {
                return false;
            }
            System.Nullable<int> left0 = this.laneID;
            System.Nullable<int> right0 = casted.laneID;
            // The left test is true when exactly one side has a value. Otherwise the values are
            // compared, with null read as 0. Example: null against null gives 0 == 0, so they are
            // equal. Null against 5 fails on presence. 3 against 3 passes.
            if (((left0.HasValue 
                        == (right0.HasValue == false)) 
                        || (left0.GetValueOrDefault() != right0.GetValueOrDefault())))
            {
                return false;
            }
            // nodeXY is compared with its own Equals when present. A null here equals only a null
            // on the other side.
            if ((nodeXY != null))
            {
                if ((nodeXY.Equals(casted.nodeXY) == false))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.nodeXY != null))
                {
                    return false;
                }
            }
            left0 = this.timeReference;
            right0 = casted.timeReference;
            if (((left0.HasValue 
                        == (right0.HasValue == false)) 
                        || (left0.GetValueOrDefault() != right0.GetValueOrDefault())))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// XORs the type hash with each present member's hash. Absent optional members are skipped,
        /// consistent with Equals treating two nulls as equal.
        /// </summary>
        public override int GetHashCode()
        {
            int returnValue = this.GetType().GetHashCode();
            returnValue = (returnValue ^ stationID.GetHashCode());
            if (laneID.HasValue)
            {
                returnValue = (returnValue ^ laneID.GetHashCode());
            }
            if ((nodeXY != null))
            {
                returnValue = (returnValue ^ nodeXY.GetHashCode());
            }
            if (timeReference.HasValue)
            {
                returnValue = (returnValue ^ timeReference.GetHashCode());
            }
            return returnValue;
        }
        
        public override string GetAsn1TypeName()
        {
            return "ItsStationPosition";
        }
        
        /// <summary>
        /// Checks constraints on the value of this object.
        /// </summary>
        public override void Validate()
        {
            // Each member has its own try block, so the exception names the failing field. The
            // outer catch adds this type's name.
            try
            {
                try
                {
                    if ((stationID < 0))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    // The upper bound 4294967295 is 2^32 - 1, the largest value that fits the
                    // 32-bit PER field.
                    if ((stationID > 4294967295))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                try
                {
                    // Optional members are checked only when present; null passes.
                    if (laneID.HasValue)
                    {
                        if ((laneID.Value < 0))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((laneID.Value > 255))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception _ex1)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "laneID.Value", "int", "laneID", "LaneID", false);
                    throw;
                }
                try
                {
                    if ((nodeXY != null))
                    {
                        // Delegates to nodeXY's own constraint checks. This type adds no check of
                        // its own on it.
                        nodeXY.Validate();
                    }
                }
                catch (System.Exception _ex2)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex2, "nodeXY", "DSRC.NodeOffsetPointXY", "nodeXY", "NodeOffsetPointXY", false);
                    throw;
                }
                try
                {
                    if (timeReference.HasValue)
                    {
                        if ((timeReference.Value < 0))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((timeReference.Value > 65535))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception _ex3)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex3, "timeReference.Value", "int", "timeReference", "TimeReference", false);
                    throw;
                }
            }
            catch (System.Exception _ex4)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex4, "", "ItsStationPosition", null, "ItsStationPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// laneID and timeReference are nullable value types and stationID is a long, so plain
        /// assignment duplicates them. nodeXY goes through CopyType to get an independent copy.
        /// </summary>
        public override object Copy()
        {
            ItsStationPosition returnValue = new ItsStationPosition();
            returnValue.stationID = this.stationID;
            returnValue.laneID = this.laneID;
            returnValue.nodeXY = ((ITS_Application.DSRC.NodeOffsetPointXY)(Lanviria.Asn1.Internal.CopyUtil.CopyType(nodeXY)));
            returnValue.timeReference = this.timeReference;
            return returnValue;
        }
        
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Members print comma-separated in declaration order. Each optional member prints
                // only when present, and the comma comes before it because stationID always prints
                // first.
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("stationID ");
                prt.Write(stationID);
                System.Nullable<int> trgt5 = laneID;
                if (trgt5.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write("laneID ");
                    prt.Write(trgt5.Value);
                }
                ITS_Application.DSRC.NodeOffsetPointXY trgt6 = nodeXY;
                if ((trgt6 != null))
                {
                    prt.WriteLine(",");
                    prt.Write("nodeXY ");
                    prt.PrintContent(trgt6);
                }
                System.Nullable<int> trgt7 = timeReference;
                if (trgt7.HasValue)
                {
                    prt.WriteLine(",");
                    prt.Write("timeReference ");
                    // The value 1 is printed by its name rather than as a number. Other values
                    // print as plain integers.
                    if ((trgt7.Value == 1))
                    {
                        prt.Write("oneMilliSec");
                    }
                    else
                    {
                        prt.Write(trgt7.Value);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER layout: one extension bit, three presence bits in member order, then stationID, and
        /// then each present optional member in declaration order. DecodePer reads the same
        /// sequence, so the field order here cannot be changed on its own.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool isExtended = false;
                byte[] optionalityMask = new byte[1];
                enc.Output.WriteBool(isExtended);
                // Presence bits take the top three bits of one byte: laneID 128, nodeXY 64,
                // timeReference 32. Example: laneID and timeReference set with nodeXY null gives
                // 128 | 32 = 160, and the three bits written are 1, 0, 1.
                optionalityMask[0] = ((byte)(((laneID.HasValue == true) ? 128 : 0)));
                optionalityMask[0] = ((byte)((optionalityMask[0] | ((nodeXY != null) ? 64 : 0))));
                optionalityMask[0] = ((byte)((optionalityMask[0] | ((timeReference.HasValue == true) ? 32 : 0))));
                enc.Output.WriteBits(optionalityMask, 0, 3);
                try
                {
                    // This range check runs during encoding, so an out-of-range stationID fails
                    // here even without a call to Validate. A negative value, or one needing more
                    // than 32 bits, throws with the value added to the message.
                    if (((enc.BitCount(stationID) > 32) 
                                || (stationID < 0)))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " 
                                        + (stationID.ToString() + "")));
                    }
                    // A constrained 32-bit field, read back by DecodeConstrainedLongInteger(32, 0)
                    // in DecodePer.
                    enc.EncodeConstrainedLongInteger(stationID, 32);
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                try
                {
                    if (laneID.HasValue)
                    {
                        if (((enc.BitCount(laneID.Value) > 8) 
                                    || (laneID.Value < 0)))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " 
                                            + (laneID.Value.ToString() + "")));
                        }
                        // In the aligned PER variant the single byte starts on an octet boundary,
                        // so padding bits come first. DecodePer skips them under the same
                        // condition.
                        if (enc.IsAligned)
                        {
                            enc.Output.WritePadding();
                        }
                        enc.Output.Write8BitInt(laneID.Value);
                    }
                }
                catch (System.Exception _ex1)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "laneID.Value", "int", "laneID", "LaneID", false);
                    throw;
                }
                try
                {
                    if ((nodeXY != null))
                    {
                        enc.EncodeType(nodeXY);
                    }
                }
                catch (System.Exception _ex2)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex2, "nodeXY", "DSRC.NodeOffsetPointXY", "nodeXY", "NodeOffsetPointXY", false);
                    throw;
                }
                try
                {
                    if (timeReference.HasValue)
                    {
                        // The check allows 0 to 65535, the same range Validate enforces, and the
                        // value is written in a 16-bit field.
                        if (((enc.BitCount(timeReference.Value) > 16) 
                                    || (timeReference.Value < 0)))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " 
                                            + (timeReference.Value.ToString() + "")));
                        }
                        enc.EncodeConstrainedInteger(timeReference.Value, 16);
                    }
                }
                catch (System.Exception _ex3)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex3, "timeReference.Value", "int", "timeReference", "TimeReference", false);
                    throw;
                }
            }
            catch (System.Exception _ex4)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex4, "", "ItsStationPosition", null, "ItsStationPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads the layout EncodePer writes: the extension bit, the three presence bits into the
        /// top of one byte, the required stationID, then each optional member whose bit is set.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                bool isExtended = dec.Input.ReadBool();
                byte[] optionalityMask = new byte[1];
                // Three bits fill positions 128, 64 and 32 of the byte, matching the masks tested
                // below.
                dec.Input.ReadBits(optionalityMask, 3);
                try
                {
                    stationID = dec.DecodeConstrainedLongInteger(32, 0);
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                if (((optionalityMask[0] & 128) != 0))
                {
                    try
                    {
                        if (dec.IsAligned)
                        {
                            dec.Input.SkipPadding();
                        }
                        // One byte can only hold 0 to 255, so a decoded laneID is always inside
                        // its declared range.
                        laneID = dec.Input.Read8BitInt();
                    }
                    catch (System.Exception _ex1)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "laneID", "int", "laneID", "LaneID", false);
                        throw;
                    }
                }
                else
                {
                    // An absent member is reset to null. A reused object therefore does not keep a
                    // value from an earlier decode.
                    laneID = new System.Nullable<int>();
                }
                if (((optionalityMask[0] & 64) != 0))
                {
                    try
                    {
                        // nodeXY is built in a temporary and assigned only after a successful
                        // decode, so a failure leaves the field as it was.
                        ITS_Application.DSRC.NodeOffsetPointXY tmp8 = new ITS_Application.DSRC.NodeOffsetPointXY();
                        dec.DecodeType(tmp8);
                        nodeXY = tmp8;
                    }
                    catch (System.Exception _ex2)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex2, "nodeXY", "DSRC.NodeOffsetPointXY", "nodeXY", "NodeOffsetPointXY", false);
                        throw;
                    }
                }
                else
                {
                    nodeXY = null;
                }
                if (((optionalityMask[0] & 32) != 0))
                {
                    try
                    {
                        timeReference = dec.DecodeConstrainedInteger(16, 0);
                    }
                    catch (System.Exception _ex3)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex3, "timeReference", "int", "timeReference", "TimeReference", false);
                        throw;
                    }
                }
                else
                {
                    timeReference = new System.Nullable<int>();
                }
                // Extension additions that this type does not define are parsed past and skipped,
                // so that the bits after this value are still read at the right place.
                if ((isExtended == true))
                {
                    int _startElementNumber = 0;
                    byte[] _presenceField = dec.DecodeExtensionPreamble(out _startElementNumber);
                    dec.SkipUnknownExtensions(_presenceField, _startElementNumber, 0);
                }
            }
            catch (System.Exception _ex4)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex4, "", "ItsStationPosition", null, "ItsStationPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// XER writes one child element per member in declaration order. stationID is written
        /// unconditionally, and the optional ones only when present. With encodeContentOnly true
        /// the enclosing ItsStationPosition tag is left to the caller.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("ItsStationPosition");
                }
                try
                {
                    enc.StartTag("stationID");
                    enc.EncodeInteger(stationID);
                    enc.EndTag("stationID");
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                if (laneID.HasValue)
                {
                    try
                    {
                        enc.StartTag("laneID");
                        enc.EncodeInteger(laneID.Value);
                        enc.EndTag("laneID");
                    }
                    catch (System.Exception _ex1)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "laneID.Value", "int", "laneID", "LaneID", false);
                        throw;
                    }
                }
                if ((nodeXY != null))
                {
                    try
                    {
                        ITS_Application.DSRC.NodeOffsetPointXY trgt9 = nodeXY;
                        enc.StartTag("nodeXY");
                        // The second argument true writes only nodeXY's contents, because the
                        // nodeXY element written around it already serves as its tag.
                        enc.EncodeType(trgt9, true);
                        enc.EndTag("nodeXY");
                    }
                    catch (System.Exception _ex2)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex2, "nodeXY", "DSRC.NodeOffsetPointXY", "nodeXY", "NodeOffsetPointXY", false);
                        throw;
                    }
                }
                if (timeReference.HasValue)
                {
                    try
                    {
                        enc.StartTag("timeReference");
                        enc.EncodeInteger(timeReference.Value);
                        enc.EndTag("timeReference");
                    }
                    catch (System.Exception _ex3)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex3, "timeReference.Value", "int", "timeReference", "TimeReference", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("ItsStationPosition");
                }
            }
            catch (System.Exception _ex4)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex4, "", "ItsStationPosition", null, "ItsStationPosition", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes members in the order EncodeXer writes them. stationID is read without a presence
        /// test because it is required. Each optional member is read only if its start tag comes
        /// next, and is otherwise reset to null.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("ItsStationPosition");
                }
                dec.StartTag("stationID");
                try
                {
                    // Only the number is parsed here. Its 0 to 4294967295 range is checked later
                    // by Validate or EncodePer, not on decode.
                    stationID = dec.DecodeLong();
                }
                catch (System.Exception _ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_ex, "stationID", "long", "stationID", "StationID", false);
                    throw;
                }
                dec.EndTag("stationID");
                if (dec.HasStartTag("laneID", false))
                {
                    try
                    {
                        laneID = dec.DecodeInt();
                    }
                    catch (System.Exception _ex1)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "laneID.Value", "int", "laneID", "LaneID", false);
                        throw;
                    }
                    dec.EndTag("laneID");
                }
                else
                {
                    laneID = new System.Nullable<int>();
                }
                if (dec.HasStartTag("nodeXY", false))
                {
                    try
                    {
                        ITS_Application.DSRC.NodeOffsetPointXY tmp10 = new ITS_Application.DSRC.NodeOffsetPointXY();
                        dec.DecodeType(tmp10, true);
                        nodeXY = tmp10;
                    }
                    catch (System.Exception _ex2)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex2, "nodeXY", "DSRC.NodeOffsetPointXY", "nodeXY", "NodeOffsetPointXY", false);
                        throw;
                    }
                    dec.EndTag("nodeXY");
                }
                else
                {
                    nodeXY = null;
                }
                if (dec.HasStartTag("timeReference", false))
                {
                    try
                    {
                        timeReference = dec.DecodeInt();
                    }
                    catch (System.Exception _ex3)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex3, "timeReference.Value", "int", "timeReference", "TimeReference", false);
                        throw;
                    }
                    dec.EndTag("timeReference");
                }
                else
                {
                    timeReference = new System.Nullable<int>();
                }
                // Child elements left after the known members are skipped, so input carrying extra
                // members still decodes.
                while ((dec.HasMoreItems() == true))
                {
                    dec.SkipElement(dec.StartTag());
                }
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("ItsStationPosition");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception _ex4)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex4, "", "ItsStationPosition", null, "ItsStationPosition", false);
                throw;
            }
        }
    }
    
    /// <summary>
    /// Class representing an ASN.1 type.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="AddGrpC", Name="ItsStationPositionList")]
    public class ItsStationPositionList : System.Collections.Generic.List<ItsStationPosition>
    {
        
        /// <summary>
        /// A SEQUENCE OF ItsStationPosition built on List, so ordinary list operations apply. The 1
        /// to 5 size limit is checked only by Validate and EncodePer, not when items are added.
        /// </summary>
        public ItsStationPositionList()
        {
        }
        
        public ItsStationPositionList(System.Collections.Generic.IEnumerable<ItsStationPosition> collection) : 
                base(collection)
        {
        }
        
        public ItsStationPositionList(int capacity) : 
                base(capacity)
        {
        }
        
        /// <summary>
        /// Two lists are equal when their exact types match and CompareSeqOf finds their elements
        /// equal. Element order is passed through unchanged to that comparison.
        /// </summary>
        public override bool Equals(object right)
        {
            if ((right == null))
            {
                return false;
            }
            if ((this == right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            ItsStationPositionList casted = ((ItsStationPositionList)(right));
            bool returnValue = Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ItsStationPosition>(((System.Collections.Generic.List<ItsStationPosition>)(this)), ((System.Collections.Generic.List<ItsStationPosition>)(casted)));
            return returnValue;
        }
        
        /// <summary>
        /// Combines the type hash with a hash of the elements, so lists that compare equal produce
        /// the same value.
        /// </summary>
        public override int GetHashCode()
        {
            int returnValue = this.GetType().GetHashCode();
            returnValue = (returnValue ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<ItsStationPosition>(((System.Collections.Generic.List<ItsStationPosition>)(this))));
            return returnValue;
        }
        
        /// <summary>
        /// Renders the list in ASN.1 value notation through PrintAsn1ValueNotation instead of
        /// List's default type-name string.
        /// </summary>
        public override string ToString()
        {
            return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(this.PrintAsn1ValueNotation));
        }
        
        /// <summary>
        /// Checks constraints on the value of this object.
        /// </summary>
        public void Validate()
        {
            try
            {
                // Each element is validated in order, and its index is added to any error as [i]
                // and #i. Element errors are therefore reported before the size check below.
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (System.Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "ItsStationPosition", ("#" + (i.ToString() + "")), "ItsStationPosition", false);
                        throw;
                    }
                }
                // The size range is 1 to 5. An empty list fails even when every element is valid.
                if ((this.Count < 1))
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
                if ((this.Count > 5))
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "ItsStationPositionList", null, "ItsStationPositionList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Each element is duplicated through CopyType, so the new list shares no
        /// ItsStationPosition objects with this one.
        /// </summary>
        public object Copy()
        {
            ItsStationPositionList returnValue = new ItsStationPositionList();
            for (int i = 0; (i < this.Count); i = (i + 1))
            {
                returnValue.Add(((ItsStationPosition)(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[i]))));
            }
            return returnValue;
        }
        
        public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((i != 0))
                    {
                        prt.Write(",");
                    }
                    // A null entry prints as a placeholder instead of throwing, so a partly filled
                    // list can still be shown.
                    if ((this[i] == null))
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(this[i]);
                    }
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// PER layout: a constrained length for 1 to 5 items, then each element's encoding. The
        /// size is checked before anything is written, so an out-of-range list leaves no partial
        /// length in the output.
        /// </summary>
        public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                int i = 0;
                if (((this.Count < 1) 
                            || (this.Count > 5)))
                {
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, (", length of value = " 
                                    + (this.Count.ToString() + "")));
                }
                // With bounds 1 to 5 the length is a constrained value, not a free count.
                // DecodePer reads it back with DecodeConstrainedLength(1, 5).
                enc.EncodeConstrainedLength(this.Count, 1, 5);
                for (i = 0; (i < this.Count); i = (i + 1))
                {
                    try
                    {
                        // Each element goes through EncodeType. Its own EncodePer then checks
                        // stationID, laneID and timeReference ranges.
                        enc.EncodeType(this[i]);
                    }
                    catch (System.Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "ItsStationPosition", ("#" + (i.ToString() + "")), "ItsStationPosition", false);
                        throw;
                    }
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "ItsStationPositionList", null, "ItsStationPositionList", false);
                throw;
            }
        }
        
        public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                int i = 0;
                int countValue = 0;
                bool isLastFragment = false;
                // Elements are appended to this list rather than replacing it. The loop repeats
                // while isLastFragment is false, as more length fragments follow, and stops once
                // it is true.
                do
                {
                    // The number of elements that follow in this fragment. Each is decoded into a
                    // new ItsStationPosition before being appended.
                    countValue = dec.DecodeConstrainedLength(1, 5, out isLastFragment);
                    for (i = 0; (i < countValue); i = (i + 1))
                    {
                        try
                        {
                            ItsStationPosition trgt11 = new ItsStationPosition();
                            // The element is appended only after DecodeType returns, so a failure
                            // does not add a partial entry.
                            dec.DecodeType(trgt11);
                            this.Add(trgt11);
                        }
                        catch (System.Exception _ex)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", i), "ItsStationPosition", ("#" + (i.ToString() + "")), "ItsStationPosition", false);
                            throw;
                        }
                    }
                }
                while ((isLastFragment == false));
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "ItsStationPositionList", null, "ItsStationPositionList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Writes each element as an ItsStationPosition child in list order, with contentOnly true
        /// so that the child tag written here is the only wrapper. The size limit is not checked in
        /// this method.
        /// </summary>
        public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int i = this.Count;
                int index = 0;
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("ItsStationPositionList");
                }
                for (
                ; (index < i); 
                )
                {
                    try
                    {
                        enc.StartTag("ItsStationPosition");
                        enc.EncodeType(this[index], true);
                        enc.EndTag("ItsStationPosition");
                        // The index advances only after the element's end tag is written, so a
                        // failure reports the position of the element being written.
                        index = (index + 1);
                    }
                    catch (System.Exception _ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", index), "ItsStationPosition", ("#" + (index.ToString() + "")), "ItsStationPosition", false);
                        throw;
                    }
                }
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("ItsStationPositionList");
                }
            }
            catch (System.Exception _ex1)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "ItsStationPositionList", null, "ItsStationPositionList", false);
                throw;
            }
        }
        
        /// <summary>
        /// Decodes ItsStationPosition children until no items remain and appends them to this list.
        /// Existing entries are kept, and no size limit is checked here.
        /// </summary>
        public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("ItsStationPositionList");
                }
                for (
                ; (dec.HasMoreItems() == true); 
                )
                {
                    try
                    {
                        ItsStationPosition trgt12 = new ItsStationPosition();
                        dec.StartTag("ItsStationPosition");
                        dec.DecodeType(trgt12, true);
                        this.Add(trgt12);
                        dec.EndTag("ItsStationPosition");
                    }
                    catch (System.Exception _ex)
                    {
                        // this.Count serves as the error position. An element is added only after
                        // DecodeType succeeds, so a failure in StartTag or DecodeType reports the
                        // index of the element being read.
                        Lanviria.Asn1.Asn1Exception.AppendContext(_ex, string.Format("[{0}]", this.Count), "ItsStationPosition", ("#" + (this.Count.ToString() + "")), "ItsStationPosition", false);
                        throw;
                    }
                }
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("ItsStationPositionList");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception _ex1)
            {
                // Only Asn1Exception gets list context here. Other exception types pass through
                // without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(_ex1, "", "ItsStationPositionList", null, "ItsStationPositionList", false);
                throw;
            }
        }
    }
}
