/*
 * Defines two ASN.1 record types for floating car data. Each type can check its own constraints,
 * compare and hash by value, deep-copy itself, print itself in ASN.1 value notation, and encode or
 * decode itself in PER and XER. SafetyCarInformation holds one required two-bit flag string and
 * three optional fields; SpecialTransportInformation holds two required flag strings and nothing
 * optional. Every codec method walks the fields in declaration order, so the encoder and decoder
 * for a format must change together. Each codec and validation step wraps a failure with
 * Asn1Exception.AppendContext, once at field level and again at type level, and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
namespace FloatingCarData
{
[Serializable]
[DataContract(Namespace="FloatingCarData", Name="SafetyCarInformation")]
public partial class SafetyCarInformation : BaseType
{
    /// <summary>
    /// Required two-bit flag string. Validate rejects null or any bit count other than 2. The
    /// printer names bit 0 lightBarActivated and bit 1 sirenActivated.
    /// </summary>
    [DataMember(Name="lightBarSirenInUse", IsRequired=true)]
    public BitStringWithNamedBits lightBarSirenInUse { get; set; }
    
    /// <summary>
    /// Optional nested container; null means absent. In PER its presence is the first preamble flag
    /// (mask 128).
    /// </summary>
    [DataMember(Name="incidentIndication")]
    public ITS_Application.ITS_Container.CauseCodeContainer incidentIndication { get; set; }
    
    /// <summary>
    /// Optional enumerated value; null means absent. Its PER presence flag is mask 64. Values
    /// outside the four named members can still arrive through the extension path of the decoders.
    /// </summary>
    [DataMember(Name="trafficRule")]
    public Nullable<ITS_Application.ITS_Container.TrafficRule> trafficRule { get; set; }
    
    /// <summary>
    /// Optional integer; null means absent. Validate allows 1..255, and PER stores it offset by one
    /// in a single byte. Its PER presence flag is mask 32.
    /// </summary>
    [DataMember(Name="speedLimit")]
    public Nullable<int> speedLimit { get; set; }
    
    /// <summary>
    /// Value equality over all four fields, where a field that is null on both sides counts as
    /// equal. A reference to the same object returns true early, and a different runtime type (a
    /// subclass, for example) returns false.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null)
        {
            return false;
        }
        
        if (object.ReferenceEquals(this, right))
        {
            return true;
        }
        
        if (this.GetType() != right.GetType())
        {
            return false;
        }
        
        // After the exact-type check above, this cast cannot yield null.
        ITS_Application.FloatingCarData.SafetyCarInformation obj = right as ITS_Application.FloatingCarData.SafetyCarInformation;
        
        if (this.lightBarSirenInUse != null)
        {
            if (!this.lightBarSirenInUse.Equals(obj.lightBarSirenInUse))
            {
                return false;
            }
        }
        else if (obj.lightBarSirenInUse != null)
        {
            return false;
        }
        
        if (this.incidentIndication != null)
        {
            if (!this.incidentIndication.Equals(obj.incidentIndication))
            {
                return false;
            }
        }
        else if (obj.incidentIndication != null)
        {
            return false;
        }
        
        if (this.trafficRule != null)
        {
            // For nullables, the value comparison alone would treat a present default value as
            // equal to an absent one, because GetValueOrDefault maps null to the default. The
            // second comparison is true whenever exactly one side is null, so that mismatch still
            // returns false.
            if (this.trafficRule.GetValueOrDefault() != obj.trafficRule.GetValueOrDefault() || this.trafficRule != obj.trafficRule)
            {
                return false;
            }
        }
        else if (obj.trafficRule != null)
        {
            return false;
        }
        
        if (this.speedLimit != null)
        {
            if (this.speedLimit.GetValueOrDefault() != obj.speedLimit.GetValueOrDefault() || this.speedLimit != obj.speedLimit)
            {
                return false;
            }
        }
        else if (obj.speedLimit != null)
        {
            return false;
        }
        
        return true;
    }
    
    /// <summary>
    /// Starts from the runtime type's hash and XORs in the hash of each non-null field. Objects
    /// that Equals treats as equal therefore produce the same value, since absent fields contribute
    /// nothing on either side.
    /// </summary>
    public override int GetHashCode()
    {
        int hc = this.GetType().GetHashCode();
        
        if (this.lightBarSirenInUse != null)
        {
            hc ^= this.lightBarSirenInUse.GetHashCode();
        }
        
        if (this.incidentIndication != null)
        {
            hc ^= this.incidentIndication.GetHashCode();
        }
        
        if (this.trafficRule != null)
        {
            hc ^= this.trafficRule.GetHashCode();
        }
        
        if (this.speedLimit != null)
        {
            hc ^= this.speedLimit.GetHashCode();
        }
        
        return hc;
    }
    
    /// <summary>
    /// Returns the ASN.1 type name, which the printing and error-reporting code can use in place of
    /// the C# class name.
    /// </summary>
    public override string GetAsn1TypeName()
    {
        return "SafetyCarInformation";
    }
    
    /// <summary>
    /// Checks constraints in field order and stops at the first failure. Each inner catch tags the
    /// exception with the field, and the outer catch then tags it with the type, so the error
    /// carries both levels.
    /// </summary>
    public override void Validate()
    {
        try
        {
            try
            {
                if (this.lightBarSirenInUse == null)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                
                // The bit string must hold exactly two bits. A string with fewer or more bits
                // fails even when every set bit is one of the named ones.
                if (((BitString)this.lightBarSirenInUse).Count != 2)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e)
            {
                // Adds field context to whichever of the two exceptions above was thrown, then
                // rethrows it unchanged.
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            try
            {
                // An absent container is valid. A present one runs its own Validate, and any error
                // it raises gains this field's context.
                if (this.incidentIndication != null)
                {
                    this.incidentIndication.Validate();
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                throw;
            }
            
            try
            {
                ITS_Application.ITS_Container.TrafficRule v = this.trafficRule.GetValueOrDefault();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule", false);
                throw;
            }
            
            try
            {
                // Both bounds are inclusive. For example, 1 and 255 pass, while 0 and 256 each
                // throw a value-range error.
                if (this.speedLimit != null)
                {
                    if (this.speedLimit.Value < 1)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                    
                    if (this.speedLimit.Value > 255)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                throw;
            }
        }
        catch (Exception e)
        {
            // The outermost context marks the error as belonging to this type, after the
            // field-level context added inside.
            Asn1Exception.AppendContext(e, "", "SafetyCarInformation", null, "SafetyCarInformation", false);
            throw;
        }
    }
    
    /// <summary>
    /// Deep copy. The bit string and the nested container are copied through CopyUtil, while the
    /// two nullable value-type fields are plain assignments, because assigning a value type copies
    /// it.
    /// </summary>
    public override object Copy()
    {
        ITS_Application.FloatingCarData.SafetyCarInformation ret = new ITS_Application.FloatingCarData.SafetyCarInformation();
        
        ret.lightBarSirenInUse = CopyUtil.CopyBitString(this.lightBarSirenInUse);
        ret.incidentIndication = CopyUtil.CopyType<ITS_Application.ITS_Container.CauseCodeContainer>(this.incidentIndication);
        // Nullable enums and ints are value types, so assignment alone gives an independent copy.
        ret.trafficRule = this.trafficRule;
        ret.speedLimit = this.speedLimit;
        
        return ret;
    }
    
    /// <summary>
    /// Writes the value in ASN.1 value notation. The required bit string comes first with no
    /// leading comma, and each optional field that is present is preceded by a comma and a newline,
    /// so no trailing comma appears.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("lightBarSirenInUse ");
            
            if (this.lightBarSirenInUse == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                // The callback turns a bit index into its ASN.1 name. Indexes past 1 return null,
                // so the helper gets no name for them.
                prt.PrintBitString(this.lightBarSirenInUse, delegate(int index)
                {
                    switch (index)
                    {
                        case 0:
                        {
                            return "lightBarActivated";
                        }
                        
                        case 1:
                        {
                            return "sirenActivated";
                        }
                        
                        default:
                        {
                            return null;
                        }
                    }
                });
            }
            
            ITS_Application.ITS_Container.CauseCodeContainer val1 = this.incidentIndication;
            if (val1 != null)
            {
                // The comma goes before each optional field rather than after the previous one,
                // which stays correct however many optional fields are absent.
                prt.WriteLine(",");
                prt.Write("incidentIndication ");
                prt.PrintContent(val1);
            }
            
            var val2 = this.trafficRule;
            if (val2 != null)
            {
                prt.WriteLine(",");
                prt.Write("trafficRule ");
                switch (val2.Value)
                {
                    case ITS_Application.ITS_Container.TrafficRule.noPassing:
                    {
                        prt.Write("noPassing");
                        break;
                    }
                    
                    case ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks:
                    {
                        prt.Write("noPassingForTrucks");
                        break;
                    }
                    
                    case ITS_Application.ITS_Container.TrafficRule.passToRight:
                    {
                        prt.Write("passToRight");
                        break;
                    }
                    
                    case ITS_Application.ITS_Container.TrafficRule.passToLeft:
                    {
                        prt.Write("passToLeft");
                        break;
                    }
                    
                    // An enum value outside the four named members, such as one produced by
                    // extension decoding, is printed as its integer value rather than failing.
                    default:
                    {
                        prt.Write((int)val2.Value);
                        break;
                    }
                }
            }
            
            int? val3 = this.speedLimit;
            if (val3 != null)
            {
                prt.WriteLine(",");
                prt.Write("speedLimit ");
                // A speed limit of 1 prints as the named number oneKmPerHour, and any other value
                // prints as a plain integer. For example, 1 prints oneKmPerHour and 50 prints 50.
                if (val3.Value == 1)
                {
                    prt.Write("oneKmPerHour");
                }
                else
                {
                    prt.Write(val3.Value);
                }
            }
            
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Resets the helper's indentation so that a failure partway through a constructed
            // value does not leave later output indented, then rethrows.
            prt.ResetIndent();
            throw;
        }
    }
    
    /// <summary>
    /// PER layout: a 3-bit presence preamble, then the required bit string, then each present
    /// optional field in declaration order. DecodePer reads the same sequence, so the order of
    /// these steps must match it exactly.
    /// </summary>
    protected override void EncodePer(PerEncoder enc)
    {
        try
        {
            // Each presence flag sits in the top bits of one byte, in field order. For example,
            // with incidentIndication and speedLimit present and trafficRule absent, the byte is
            // 128|32 = 160 and the bits written are 1 0 1.
            byte[] preambleBits = new byte[1];
            preambleBits[0] |= (byte)(((this.incidentIndication != null) ? 128 : 0));
            preambleBits[0] |= (byte)((this.trafficRule != null) ? 64 : 0);
            preambleBits[0] |= (byte)((this.speedLimit != null) ? 32 : 0);
            // Writes only the three flag bits, which DecodePer reads back and tests with the same
            // masks 128, 64 and 32.
            enc.Output.WriteBits(preambleBits, 0, 3);
            
            try
            {
                // Encodes the flag string with size 2, the same bit count that Validate requires.
                enc.EncodeBitStringWithNamedBits(this.lightBarSirenInUse, 2);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            try
            {
                if (this.incidentIndication != null)
                {
                    enc.EncodeType(this.incidentIndication);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                throw;
            }
            
            try
            {
                if (this.trafficRule != null)
                {
                    // Encodes the enum as extensible, using shared sorted root and extension
                    // tables. DecodePer must pass the same tables to map the index back to a
                    // value.
                    enc.EncodeEnumWithExtension((int)this.trafficRule.Value, _InternalMetadata.PerCodecMetaData.SortedEnum7, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum7);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule", false);
                throw;
            }
            
            try
            {
                if (this.speedLimit != null)
                {
                    // Rejects values below 1 and values whose offset form needs more than 8 bits,
                    // since the next step writes exactly one byte.
                    if (enc.BitCount(this.speedLimit.Value - 1) > 8 || this.speedLimit.Value < 1)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.speedLimit.Value);
                    }
                    
                    // Writes the value minus one, so the lower bound 1 becomes 0. For example, a
                    // speed limit of 50 is written as the byte 49.
                    enc.Output.Write8BitInt(this.speedLimit.Value - 1);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SafetyCarInformation", null, "SafetyCarInformation", false);
            throw;
        }
    }
    
    /// <summary>
    /// Reverses EncodePer in the same order. It reads the preamble, then the required bit string,
    /// then each optional field whose flag is set, and sets an absent field to null.
    /// </summary>
    protected override void DecodePer(PerDecoder dec)
    {
        try
        {
            byte[] preambleBits = new byte[1];
            // Reads the three presence bits into the top of the byte, so the masks below line up
            // with the ones EncodePer set.
            dec.Input.ReadBits(preambleBits, 3);
            
            try
            {
                // The required bit string is always present in the stream, so it is decoded
                // without checking any preamble flag.
                this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            // The top preamble bit marks incidentIndication. The container is decoded into a fresh
            // object and assigned only after decoding succeeds, so a failed decode never leaves a
            // half-filled container in this field.
            if ((preambleBits[0] & 128) != 0)
            {
                try
                {
                    ITS_Application.ITS_Container.CauseCodeContainer tempobj = new ITS_Application.ITS_Container.CauseCodeContainer();
                    dec.DecodeType(tempobj);
                    this.incidentIndication = tempobj;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }
            }
            else
            {
                // An explicit null clears any value left from earlier use of this object, so a
                // reused instance reflects only the decoded stream.
                this.incidentIndication = null;
            }
            
            if ((preambleBits[0] & 64) != 0)
            {
                try
                {
                    // Values in the root or known extension tables decode to their enum value. An
                    // extension value not listed there decodes to the UnknownExtensionEnum7 value
                    // rather than throwing.
                    long tempextEnum = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum7, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum7, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum7);
                    this.trafficRule = (ITS_Application.ITS_Container.TrafficRule)tempextEnum;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "trafficRule", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule", false);
                    throw;
                }
            }
            else
            {
                this.trafficRule = null;
            }
            
            if ((preambleBits[0] & 32) != 0)
            {
                try
                {
                    // Adds back the offset removed by EncodePer. For example, the byte 49 decodes
                    // to a speed limit of 50.
                    this.speedLimit = 1 + dec.Input.Read8BitInt();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "speedLimit", "int", "speedLimit", "SpeedLimit", false);
                    throw;
                }
            }
            else
            {
                this.speedLimit = null;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SafetyCarInformation", null, "SafetyCarInformation", false);
            throw;
        }
    }
    
    /* XER Encoding and Decoding */
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        // XER layout: an optional outer SafetyCarInformation tag, the required lightBarSirenInUse
        // element, then an element for each present optional field in declaration order. When
        // encodeContentOnly is true, the caller writes the outer tag.
        try
        {
            // The outer element is skipped when a caller embeds this value inside its own tag,
            // which is how this method calls EncodeType on the nested container with content only.
            if (!encodeContentOnly)
            {
                enc.StartTag("SafetyCarInformation");
            }
            
            try
            {
                enc.StartTag("lightBarSirenInUse");
                enc.EncodeBitString(this.lightBarSirenInUse);
                enc.EndTag("lightBarSirenInUse");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            ITS_Application.ITS_Container.CauseCodeContainer tempopt1 = this.incidentIndication;
            
            if (tempopt1 != null)
            {
                try
                {
                    enc.StartTag("incidentIndication");
                    // Passing true encodes only the container's content, because the
                    // incidentIndication tag around it is written here.
                    enc.EncodeType(tempopt1, true);
                    enc.EndTag("incidentIndication");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }
            }
            
            if (this.trafficRule != null)
            {
                try
                {
                    enc.StartTag("trafficRule");
                    // Each known enum value is written by its ASN.1 name as an enumerated element.
                    switch (this.trafficRule.Value)
                    {
                        case ITS_Application.ITS_Container.TrafficRule.noPassing:
                        {
                            enc.EncodeEnumerated("noPassing", false);
                            break;
                        }
                        
                        case ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks:
                        {
                            enc.EncodeEnumerated("noPassingForTrucks", false);
                            break;
                        }
                        
                        case ITS_Application.ITS_Container.TrafficRule.passToRight:
                        {
                            enc.EncodeEnumerated("passToRight", false);
                            break;
                        }
                        
                        case ITS_Application.ITS_Container.TrafficRule.passToLeft:
                        {
                            enc.EncodeEnumerated("passToLeft", false);
                            break;
                        }
                        
                        default:
                        {
                            // Unlike the value-notation printer, XER encoding throws for an enum
                            // value outside the four named members instead of writing a number.
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                        }
                    }
                    
                    enc.EndTag("trafficRule");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule", false);
                    throw;
                }
            }
            
            int? tempopt3 = this.speedLimit;
            
            if (tempopt3 != null)
            {
                try
                {
                    enc.StartTag("speedLimit");
                    // Writes the integer with no range check at this step. The 1..255 bound is
                    // checked only in Validate.
                    enc.EncodeInteger(tempopt3.Value);
                    enc.EndTag("speedLimit");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                    throw;
                }
            }
            
            if (!encodeContentOnly)
            {
                enc.EndTag("SafetyCarInformation");
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SafetyCarInformation", null, "SafetyCarInformation", false);
            throw;
        }
    }
    
    /// <summary>
    /// Reads elements in the same order EncodeXer writes them. Each optional element is recognized
    /// by its start tag and set to null when missing. This method's catch adds context only to
    /// Asn1Exception, so other exception types pass through without it.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("SafetyCarInformation");
            }
            
            // The required element must come next. Its start tag is opened before the guarded
            // decode and closed after it.
            dec.StartTag("lightBarSirenInUse");
            
            try
            {
                this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            dec.EndTag("lightBarSirenInUse");
            // Optional elements are tested in declaration order, so elements that appear out of
            // order are not matched here and are caught by the leftover check below.
            if (dec.HasStartTag("incidentIndication", false))
            {
                try
                {
                    ITS_Application.ITS_Container.CauseCodeContainer tempobj = new ITS_Application.ITS_Container.CauseCodeContainer();
                    // Decodes content only, because the incidentIndication tag is handled by the
                    // surrounding calls.
                    dec.DecodeType(tempobj, true);
                    this.incidentIndication = tempobj;
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode", false);
                    throw;
                }
                
                dec.EndTag("incidentIndication");
            }
            else
            {
                this.incidentIndication = null;
            }
            
            if (dec.HasStartTag("trafficRule", false))
            {
                try
                {
                    // The enum arrives as an empty tag whose name selects the value, for example
                    // an empty passToRight tag gives TrafficRule.passToRight.
                    switch (dec.EmptyTag())
                    {
                        case "noPassing":
                        {
                            this.trafficRule = ITS_Application.ITS_Container.TrafficRule.noPassing;
                            break;
                        }
                        
                        case "noPassingForTrucks":
                        {
                            this.trafficRule = ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks;
                            break;
                        }
                        
                        case "passToRight":
                        {
                            this.trafficRule = ITS_Application.ITS_Container.TrafficRule.passToRight;
                            break;
                        }
                        
                        case "passToLeft":
                        {
                            this.trafficRule = ITS_Application.ITS_Container.TrafficRule.passToLeft;
                            break;
                        }
                        
                        default:
                        {
                            // An unrecognized name does not fail. It decodes to the same
                            // unknown-extension value that PER decoding uses.
                            this.trafficRule = (ITS_Application.ITS_Container.TrafficRule)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum7;
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule", false);
                    throw;
                }
                
                dec.EndTag("trafficRule");
            }
            else
            {
                this.trafficRule = null;
            }
            
            if (dec.HasStartTag("speedLimit", false))
            {
                try
                {
                    // Reads the integer without a range check. The 1..255 bound is checked only in
                    // Validate.
                    this.speedLimit = dec.DecodeInt();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "speedLimit.Value", "int", "speedLimit", "SpeedLimit", false);
                    throw;
                }
                
                dec.EndTag("speedLimit");
            }
            else
            {
                this.speedLimit = null;
            }
            
            // Any element still left after the known fields is reported as an unknown field, named
            // by reading its start tag into the message.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }
            
            if (!decodeContentOnly)
            {
                dec.EndTag("SafetyCarInformation");
            }
        }
        catch (Asn1Exception e)
        {
            // Adds type-level context to an ASN.1 error raised anywhere in this method, then
            // rethrows it.
            Asn1Exception.AppendContext(e, "", "SafetyCarInformation", null, "SafetyCarInformation", false);
            throw;
        }
    }
}
}

namespace FloatingCarData
{
/// <summary>
/// Holds two required flag strings and no optional fields, so its PER form has no presence preamble
/// and its XER form always contains both elements in order.
/// </summary>
[Serializable]
[DataContract(Namespace="FloatingCarData", Name="SpecialTransportInformation")]
public class SpecialTransportInformation : BaseType
{
    /// <summary>
    /// Required four-bit flag string. The printer names its bits heavyLoad, excessWidth,
    /// excessLength and excessHeight for indexes 0 to 3.
    /// </summary>
    [DataMember(Name="specialTransportType", IsRequired=true)]
    public BitStringWithNamedBits specialTransportType { get; set; }
    
    /// <summary>
    /// Required two-bit flag string, with the same size rule and bit names as the field of the same
    /// name in SafetyCarInformation.
    /// </summary>
    [DataMember(Name="lightBarSirenInUse", IsRequired=true)]
    public BitStringWithNamedBits lightBarSirenInUse { get; set; }
    
    /// <summary>
    /// Value equality over both flag strings, where a field that is null on both sides counts as
    /// equal. A different runtime type returns false.
    /// </summary>
    public override bool Equals(object right)
    {
        if (right == null)
        {
            return false;
        }
        
        if (object.ReferenceEquals(this, right))
        {
            return true;
        }
        
        if (this.GetType() != right.GetType())
        {
            return false;
        }
        
        ITS_Application.FloatingCarData.SpecialTransportInformation obj = right as ITS_Application.FloatingCarData.SpecialTransportInformation;
        
        if (this.specialTransportType != null)
        {
            if (!this.specialTransportType.Equals(obj.specialTransportType))
            {
                return false;
            }
        }
        else if (obj.specialTransportType != null)
        {
            return false;
        }
        
        if (this.lightBarSirenInUse != null)
        {
            if (!this.lightBarSirenInUse.Equals(obj.lightBarSirenInUse))
            {
                return false;
            }
        }
        else if (obj.lightBarSirenInUse != null)
        {
            return false;
        }
        
        return true;
    }
    
    /// <summary>
    /// XORs the type hash with the hash of each non-null bit string, which stays consistent with
    /// Equals.
    /// </summary>
    public override int GetHashCode()
    {
        int hc = this.GetType().GetHashCode();
        
        if (this.specialTransportType != null)
        {
            hc ^= this.specialTransportType.GetHashCode();
        }
        
        if (this.lightBarSirenInUse != null)
        {
            hc ^= this.lightBarSirenInUse.GetHashCode();
        }
        
        return hc;
    }
    
    public override string GetAsn1TypeName()
    {
        return "SpecialTransportInformation";
    }
    
    /// <summary>
    /// Both fields are required. A null field is reported as a null component, and a field with a
    /// wrong bit count (4 for the first, 2 for the second) as a size violation.
    /// </summary>
    public override void Validate()
    {
        try
        {
            try
            {
                if (this.specialTransportType == null)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                
                // The bit count must be exactly four, matching the size passed to the PER codec.
                if (((BitString)this.specialTransportType).Count != 4)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
                throw;
            }
            
            try
            {
                if (this.lightBarSirenInUse == null)
                {
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                
                if (((BitString)this.lightBarSirenInUse).Count != 2)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SpecialTransportInformation", null, "SpecialTransportInformation", false);
            throw;
        }
    }
    
    /// <summary>
    /// Deep copy. Both bit strings are copied through CopyUtil, so changing a copy's bits does not
    /// change the original.
    /// </summary>
    public override object Copy()
    {
        ITS_Application.FloatingCarData.SpecialTransportInformation ret = new ITS_Application.FloatingCarData.SpecialTransportInformation();
        
        ret.specialTransportType = CopyUtil.CopyBitString(this.specialTransportType);
        ret.lightBarSirenInUse = CopyUtil.CopyBitString(this.lightBarSirenInUse);
        
        return ret;
    }
    
    /// <summary>
    /// Prints both bit strings with their bit names. Because neither field is optional, the comma
    /// between them is written unconditionally.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("specialTransportType ");
            
            if (this.specialTransportType == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                prt.PrintBitString(this.specialTransportType, delegate(int index)
                {
                    switch (index)
                    {
                        case 0:
                        {
                            return "heavyLoad";
                        }
                        
                        case 1:
                        {
                            return "excessWidth";
                        }
                        
                        case 2:
                        {
                            return "excessLength";
                        }
                        
                        case 3:
                        {
                            return "excessHeight";
                        }
                        
                        default:
                        {
                            return null;
                        }
                    }
                });
            }
            
            // The second field is always printed, so the separator needs no presence check.
            prt.WriteLine(",");
            prt.Write("lightBarSirenInUse ");
            
            if (this.lightBarSirenInUse == null)
            {
                prt.Write("<<<NULL>>>");
            }
            else
            {
                prt.PrintBitString(this.lightBarSirenInUse, delegate(int index)
                {
                    switch (index)
                    {
                        case 0:
                        {
                            return "lightBarActivated";
                        }
                        
                        case 1:
                        {
                            return "sirenActivated";
                        }
                        
                        default:
                        {
                            return null;
                        }
                    }
                });
            }
            
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            prt.ResetIndent();
            throw;
        }
    }
    
    /// <summary>
    /// Writes the two bit strings back to back with sizes 4 and 2, with no preamble because there
    /// are no optional fields. DecodePer reads them in the same order.
    /// </summary>
    protected override void EncodePer(PerEncoder enc)
    {
        try
        {
            try
            {
                // Uses the same size of 4 that Validate requires for this field.
                enc.EncodeBitStringWithNamedBits(this.specialTransportType, 4);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
                throw;
            }
            
            try
            {
                enc.EncodeBitStringWithNamedBits(this.lightBarSirenInUse, 2);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SpecialTransportInformation", null, "SpecialTransportInformation", false);
            throw;
        }
    }
    
    /// <summary>
    /// Reads the two bit strings in the order EncodePer writes them, with the same sizes of 4 and
    /// 2.
    /// </summary>
    protected override void DecodePer(PerDecoder dec)
    {
        try
        {
            try
            {
                this.specialTransportType = dec.DecodeBitStringWithNamedBits(4);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
                throw;
            }
            
            try
            {
                this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SpecialTransportInformation", null, "SpecialTransportInformation", false);
            throw;
        }
    }
    
    /* XER Encoding and Decoding */
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
        // Writes both required elements in order, wrapped in a SpecialTransportInformation tag
        // unless encodeContentOnly is true.
        try
        {
            if (!encodeContentOnly)
            {
                enc.StartTag("SpecialTransportInformation");
            }
            
            try
            {
                enc.StartTag("specialTransportType");
                enc.EncodeBitString(this.specialTransportType);
                enc.EndTag("specialTransportType");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
                throw;
            }
            
            try
            {
                enc.StartTag("lightBarSirenInUse");
                enc.EncodeBitString(this.lightBarSirenInUse);
                enc.EndTag("lightBarSirenInUse");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            if (!encodeContentOnly)
            {
                enc.EndTag("SpecialTransportInformation");
            }
        }
        catch (Exception e)
        {
            Asn1Exception.AppendContext(e, "", "SpecialTransportInformation", null, "SpecialTransportInformation", false);
            throw;
        }
    }
    
    /// <summary>
    /// Expects both required elements in fixed order. The outer tag is consumed here only when
    /// decodeContentOnly is false. The catch adds context only to Asn1Exception.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("SpecialTransportInformation");
            }
            
            // The first element must be specialTransportType. Because this tag is opened without
            // an existence check, a missing or reordered element fails here.
            dec.StartTag("specialTransportType");
            
            try
            {
                this.specialTransportType = dec.DecodeBitStringWithNamedBits();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "specialTransportType", "Lanviria.Asn1.BitStringWithNamedBits", "specialTransportType", "SpecialTransportType", false);
                throw;
            }
            
            dec.EndTag("specialTransportType");
            dec.StartTag("lightBarSirenInUse");
            
            try
            {
                this.lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse", false);
                throw;
            }
            
            dec.EndTag("lightBarSirenInUse");
            
            // Any extra element after the two known ones is reported as an unknown field, named by
            // its start tag.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }
            
            if (!decodeContentOnly)
            {
                dec.EndTag("SpecialTransportInformation");
            }
        }
        catch (Asn1Exception e)
        {
            // Adds type-level context to the ASN.1 error before rethrowing it.
            Asn1Exception.AppendContext(e, "", "SpecialTransportInformation", null, "SpecialTransportInformation", false);
            throw;
        }
    }
}
}
}
