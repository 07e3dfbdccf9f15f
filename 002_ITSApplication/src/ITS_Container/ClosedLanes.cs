/*
 * Represents a SEQUENCE with an optional hard shoulder status limited to three enumeration
 * members, plus a required bit string of 1 to 14 driving lane flags. It converts between objects
 * and PER, XER and value notation through the BaseType overrides. The type is extensible: the PER
 * form starts with an extension bit, and both decoders skip extension data or trailing unknown XML
 * elements instead of failing. Each field is wrapped in a try block that adds the field's context,
 * and an outer catch adds the type's context before rethrowing. Every codec uses the same field
 * order: extension bit, presence bit, status, lane bits.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.ITS_Container
{
    [DataContract(Name = "ClosedLanes", Namespace = "ITS-Container")]
    [Serializable]
    public class ClosedLanes : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Optional, with null meaning absent. Validate and EncodeXer accept only
        /// availableForStopping, closed and availableForDriving, so an enum value cast from any
        /// other integer fails there.
        /// </summary>
        [DataMember(Name = "hardShoulderStatus")]
        public Nullable<HardShoulderStatus> hardShoulderStatus { get; set; }

        /// <summary>
        /// Required bit string whose length must be 1 to 14. A null reference fails Validate and
        /// prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; in value notation.
        /// </summary>
        [DataMember(Name = "drivingLaneStatus", IsRequired = true)]
        public Lanviria.Asn1.BitString drivingLaneStatus { get; set; }

        /// <summary>
        /// Each field must be either null on both sides or equal. The bit strings are compared with
        /// BitString's own Equals, and a null status on the other side compares unequal to a set
        /// one.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (System.Object.ReferenceEquals(this, right))
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
            ClosedLanes temp = (ClosedLanes)right;
            if (this.hardShoulderStatus != null)
            {
                if (!this.hardShoulderStatus.Value.Equals(temp.hardShoulderStatus))
                {
                    return false;
                }
            }
            else if (temp.hardShoulderStatus != null)
            {
                return false;
            }
            if (this.drivingLaneStatus != null)
            {
                if (!this.drivingLaneStatus.Equals(temp.drivingLaneStatus))
                {
                    return false;
                }
            }
            else if (temp.drivingLaneStatus != null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each non-null field; a null field contributes
        /// nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = GetType().GetHashCode();
            if (this.hardShoulderStatus != null)
            {
                ret = ret ^ this.hardShoulderStatus.GetHashCode();
            }
            if (this.drivingLaneStatus != null)
            {
                ret = ret ^ this.drivingLaneStatus.GetHashCode();
            }
            return ret;
        }

        public override string GetAsn1TypeName()
        {
            return "ClosedLanes";
        }

        /// <summary>
        /// Throws Asn1InvalidDataException when the status is outside the three named members or
        /// the bit string is null. Throws Asn1ConstraintException when the bit string has 0 bits or
        /// more than 14. An absent status passes.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (this.hardShoulderStatus != null)
                    {
                        switch (this.hardShoulderStatus.Value)
                        {
                            case HardShoulderStatus.availableForStopping:
                            case HardShoulderStatus.closed:
                            case HardShoulderStatus.availableForDriving:
                                {
                                    break;
                                }
                            default:
                                {
                                    throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._not_enumerated);
                                }
                        }
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "hardShoulderStatus.Value", "ITS_Container.HardShoulderStatus", "hardShoulderStatus", "HardShoulderStatus", false);
                    throw;
                }
                try
                {
                    // The null test comes first so that Count is never read through a null
                    // reference.
                    if (this.drivingLaneStatus == null)
                    {
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    if (this.drivingLaneStatus.Count < 1)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                    if (this.drivingLaneStatus.Count > 14)
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "drivingLaneStatus", "Lanviria.Asn1.BitString", "drivingLaneStatus", "DrivingLaneStatus", false);
                    throw;
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "ClosedLanes", null, "ClosedLanes", false);
                throw;
            }
        }

        /// <summary>
        /// The nullable enum status is copied by assignment, while the bit string goes through
        /// CopyUtil.CopyBitString instead of plain assignment.
        /// </summary>
        public override object Copy()
        {
            ClosedLanes ret = new ClosedLanes();

            ret.hardShoulderStatus = this.hardShoulderStatus;
            ret.drivingLaneStatus = Asn1.Internal.CopyUtil.CopyBitString(this.drivingLaneStatus);
            return ret;
        }

        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Records whether a line has been written yet. drivingLaneStatus is preceded by a
                // comma only when the status line came first; with no status, WriteLine("") just
                // starts the first line.
                bool first = true;
                prt.BeginConstructedValue();
                if (this.hardShoulderStatus != null)
                {
                    prt.WriteLine();
                    first = false;
                    prt.Write("hardShoulderStatus ");
                    switch (this.hardShoulderStatus.Value)
                    {
                        case HardShoulderStatus.availableForStopping:
                            {
                                prt.Write("availableForStopping");
                                break;
                            }
                        case HardShoulderStatus.closed:
                            {
                                prt.Write("closed");
                                break;
                            }
                        case HardShoulderStatus.availableForDriving:
                            {
                                prt.Write("availableForDriving");
                                break;
                            }
                        // An out-of-range enum value prints as its integer here, whereas Validate
                        // and EncodeXer reject it.
                        default:
                            {
                                prt.Write((int)this.hardShoulderStatus.Value);
                                break;
                            }
                    }
                }
                prt.WriteLine(first ? "" : ",");
                {
                    prt.Write("drivingLaneStatus ");
                    if (this.drivingLaneStatus == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintBitString(this.drivingLaneStatus);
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

        /// <summary>
        /// Writes the extension bit (always false, since this class writes no extension fields),
        /// then one presence bit. The status follows as a PER enumeration using the SortedEnum6
        /// metadata, then the lane bits with size bounds 1 and 14.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try
            {
                var hasExtensions = false;
                enc.Output.WriteBool(hasExtensions);
                {
                    var preambleByte = new byte[1];
                    // The presence flag sits in the top bit of the byte. DecodePer tests the same
                    // 0x80 mask after reading one bit.
                    preambleByte[0] |= (byte)((this.hardShoulderStatus != null) ? 0x80 : 0);
                    enc.Output.WriteBits(preambleByte, 0, 1);
                }
                try
                {
                    if (this.hardShoulderStatus != null)
                    {
                        enc.EncodeEnum((int)this.hardShoulderStatus.Value, _InternalMetadata.PerCodecMetaData.SortedEnum6);
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "hardShoulderStatus.Value", "ITS_Container.HardShoulderStatus", "hardShoulderStatus", "HardShoulderStatus", false);
                    throw;
                }
                try
                {
                    // The bounds 1 and 14 mirror the size check in Validate and must match the
                    // bounds DecodePer passes.
                    enc.EncodeBitString(this.drivingLaneStatus, 1, 14);
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "drivingLaneStatus", "Lanviria.Asn1.BitString", "drivingLaneStatus", "DrivingLaneStatus", false);
                    throw;
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "ClosedLanes", null, "ClosedLanes", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer's order. If another encoder set the extension bit, the extension
        /// preamble is read after the root fields and the extensions it describes are skipped, so
        /// such data still decodes into the two known fields.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try
            {
                var hasExtensions = dec.Input.ReadBool();
                {
                    var preambleByte = new byte[1];
                    dec.Input.ReadBits(preambleByte, 1);
                    if ((preambleByte[0] & 0x80) != 0)
                    {
                        try
                        {
                            this.hardShoulderStatus = (HardShoulderStatus)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum6);
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, "hardShoulderStatus", "ITS_Container.HardShoulderStatus", "hardShoulderStatus", "HardShoulderStatus", false);
                            throw;
                        }
                    }
                    else
                    {
                        // Resets the status to null when the presence bit is clear, so a reused
                        // instance does not keep an earlier status.
                        this.hardShoulderStatus = null;
                    }
                    try
                    {
                        this.drivingLaneStatus = dec.DecodeBitString(1, 14);
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "drivingLaneStatus", "Lanviria.Asn1.BitString", "drivingLaneStatus", "DrivingLaneStatus", false);
                        throw;
                    }
                    if (hasExtensions)
                    {
                        int nLengths = 0;
                        var lengths = dec.DecodeExtensionPreamble(out nLengths);
                        dec.SkipUnknownExtensions(lengths, nLengths, 0);
                    }
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "ClosedLanes", null, "ClosedLanes", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the optional status as an element holding the value's name, then the bit string
        /// element. When encodeContentOnly is true, the outer ClosedLanes tag is left out.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ClosedLanes");
                }
                if (this.hardShoulderStatus != null)
                {
                    try
                    {
                        enc.StartTag("hardShoulderStatus");
                        switch (this.hardShoulderStatus.Value)
                        {
                            case HardShoulderStatus.availableForStopping:
                                {
                                    enc.EncodeEnumerated("availableForStopping", false);
                                    break;
                                }
                            case HardShoulderStatus.closed:
                                {
                                    enc.EncodeEnumerated("closed", false);
                                    break;
                                }
                            case HardShoulderStatus.availableForDriving:
                                {
                                    enc.EncodeEnumerated("availableForDriving", false);
                                    break;
                                }
                            // Unlike the value notation printer, this encoder cannot write an
                            // undefined enum value and raises Asn1InvalidDataException instead.
                            default:
                                {
                                    throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._not_enumerated);
                                }
                        }
                        enc.EndTag("hardShoulderStatus");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "hardShoulderStatus.Value", "ITS_Container.HardShoulderStatus", "hardShoulderStatus", "HardShoulderStatus", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("drivingLaneStatus");
                    enc.EncodeBitString(this.drivingLaneStatus);
                    enc.EndTag("drivingLaneStatus");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "drivingLaneStatus", "Lanviria.Asn1.BitString", "drivingLaneStatus", "DrivingLaneStatus", false);
                    throw;
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("ClosedLanes");
                }
            }
            catch (Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "ClosedLanes", null, "ClosedLanes", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the optional status, then the required bit string. Only Asn1Exception picks up the
        /// type context here; other exception types pass out unchanged.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ClosedLanes");
                }
                if (dec.HasStartTag("hardShoulderStatus", false))
                {
                    try
                    {
                        // EmptyTag returns the name of the empty element inside
                        // hardShoulderStatus. That name must match one of the three value names or
                        // decoding fails.
                        string name = dec.EmptyTag();
                        switch (name)
                        {
                            case "availableForStopping":
                                {
                                    this.hardShoulderStatus = HardShoulderStatus.availableForStopping;
                                    break;
                                }
                            case "closed":
                                {
                                    this.hardShoulderStatus = HardShoulderStatus.closed;
                                    break;
                                }
                            case "availableForDriving":
                                {
                                    this.hardShoulderStatus = HardShoulderStatus.availableForDriving;
                                    break;
                                }
                            default:
                                {
                                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + name + "'");
                                }
                        }
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, "hardShoulderStatus.Value", "ITS_Container.HardShoulderStatus", "hardShoulderStatus", "HardShoulderStatus", false);
                        throw;
                    }
                    dec.EndTag("hardShoulderStatus");
                }
                else
                {
                    this.hardShoulderStatus = null;
                }
                dec.StartTag("drivingLaneStatus");
                try
                {
                    this.drivingLaneStatus = dec.DecodeBitString();
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, "drivingLaneStatus", "Lanviria.Asn1.BitString", "drivingLaneStatus", "DrivingLaneStatus", false);
                    throw;
                }
                dec.EndTag("drivingLaneStatus");
                // Skips every further element instead of rejecting it, so unknown content after
                // the known fields is tolerated in the same way the PER decoder skips extensions.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("ClosedLanes");
                }
            }
            catch (Asn1Exception exc)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(exc, "", "ClosedLanes", null, "ClosedLanes", false);
                throw;
            }
        }
    }
}
