/*
 * Holds one signal status record with four fields: a message counter, an intersection reference, a
 * list of status packages, and an optional list of regional extensions. The class gives that
 * record value equality, constraint checks, deep copying, value-notation printing, and PER and XER
 * encoding and decoding. Every routine walks the fields in the same declared order, and each field
 * step appends its own name to any exception on the way out, so an error path builds from the
 * innermost element outward. Each regional entry pairs a regionId with an open-type payload whose
 * concrete type is looked up by that id in the Reg_SignalStatus object set.
 */
namespace ITS_Application.DSRC
{
    using System;
    using System.Runtime.Serialization;

    // SignalStatus -- SEQUENCE
    //
    // DescriptiveName: SignalStatus
    //
    // MemberCount: 4
    // ExtensionMarker: Yes
    [System.Serializable]
    [DataContract(Namespace="DSRC", Name="SignalStatus")]
    public class SignalStatus : Lanviria.Asn1.BaseType
    {
        // ExtensionMarker: 0 (enc: 0, dec: 0)
        [DataMember(Name="sequenceNumber", IsRequired=true)]
        public int sequenceNumber { get; set; }

        // ExtensionMarker: 0 (enc: 1, dec: 1)
        [DataMember(Name="id", IsRequired=true)]
        public ITS_Application.DSRC.IntersectionReferenceID id { get; set; }

        // ExtensionMarker: 0 (enc: 2, dec: 2)
        [DataMember(Name="sigStatus", IsRequired=true)]
        public ITS_Application.DSRC.SignalStatusPackageList sigStatus { get; set; }

        // ExtensionMarker: 0 (enc: 3, dec: 3)
        // Optional
        [DataMember(Name="regional")]
        public ITS_Application.DSRC.SignalStatus.regionalType regional { get; set; }

        /// <summary>
        /// Value equality: a null argument or a different runtime type gives false, and the same
        /// reference gives true. Otherwise every field is compared. A null field matches only a
        /// null field, so a null regional and an empty regional list are not equal.
        /// </summary>
        public override bool Equals(Object right) 
        {
            if (right == null)
            {
                return false;
            }

            if (this == right) 
            {
                return true;
            } 
            
            if (this.GetType() != right.GetType()) 
            {
                return false;
            }

            // The GetType check above guarantees the cast succeeds, so o is never null from here
            // on.
            ITS_Application.DSRC.SignalStatus o = right as ITS_Application.DSRC.SignalStatus;
            
            // The counter is a value type and is compared directly; the reference fields below
            // need the null handling first.
            if (this.sequenceNumber != o.sequenceNumber)
            {
                return false;
            }

            if (this.id != null)
            {
                if (!this.id.Equals(o.id))
                {
                    return false;
                }
            }
            else if (o.id != null)
            {
                return false;
            }

            if (this.sigStatus != null)
            {
                // The package list is compared through the runtime's sequence-of comparer rather
                // than List reference equality.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.sigStatus, o.sigStatus))
                {
                    return false;
                }
            }
            else if (o.sigStatus != null)
            {
                return false;
            }

            if (this.regional != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.regional, o.regional))
                {
                    return false;
                }
            }
            else if (o.regional != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each field's hash, skipping null fields. Because
        /// every property is mutable, changing a field after the instance is stored in a hashed
        /// collection changes its hash and the collection can no longer find it.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();
            hashCode ^= this.sequenceNumber.GetHashCode();

            if (this.id != null)
            {
                hashCode ^= this.id.GetHashCode();
            }

            if (this.sigStatus != null)
            {
                // Lists are hashed through the same helper family used by Equals, so that element
                // contents count and list identity does not.
                hashCode ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.sigStatus);
            }

            if (this.regional != null)
            {
                hashCode ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.regional);
            }

            return hashCode;
        }

        // returns as-written notation
        public override string GetAsn1TypeName()
        {
            return "SignalStatus";
        }

        /// <summary>
        /// Checks every constraint without encoding. sequenceNumber must be in 0..127. id must be
        /// present and must pass its own Validate. sigStatus must be present, valid and hold 1..32
        /// packages. regional may be null; if present it must hold 1..4 entries, each with a
        /// regionId in 0..255 listed in Reg_SignalStatus and a payload that matches it. For a bad
        /// regional[2].regionId, the exception gains regionId, then [2], then regional, then
        /// SignalStatus context.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Example: -1 fails this lower-bound check; 128 passes it and fails the upper
                    // bound below. Both raise the same value-range error.
                    if (this.sequenceNumber < (int)0)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }

                    if (this.sequenceNumber > (int)127)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception ex)
                {
                    // The context names this field, its C# type and its ASN.1 type, then rethrows
                    // so the outer catch can add the enclosing record.
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }

                try
                {
                    // A required reference field left null is reported as invalid data, not as a
                    // constraint violation.
                    if (this.id == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    this.id.Validate();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }

                try
                {
                    if (this.sigStatus == null)
                    {
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    // The packages are validated before the count is checked, so a bad package is
                    // reported even when the count is also out of range.
                    this.sigStatus.Validate();

                    // Allowed size is 1..32: an empty list fails here, and 33 packages fail the
                    // next check.
                    if (this.sigStatus.Count < (int)1)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }

                    if (this.sigStatus.Count > (int)32)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sigStatus", "SignalStatusPackageList", "sigStatus", "SignalStatusPackageList", false);
                    throw;
                }

                try
                {
                    // A null regional is legal because the field is optional; every check inside
                    // runs only when a list is present.
                    if (this.regional != null)
                    {
                        for (int i = 0; i < this.regional.Count; i++)
                        {
                            try
                            {
                                try
                                {
                                    // The regionId must fit 0..255 before it is looked up in the
                                    // object set.
                                    if (this.regional[i].regionId < (int)0)
                                    {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }

                                    if (this.regional[i].regionId > (int)255)
                                    {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }

                                    // Table constraint: the id must equal the id of some entry in
                                    // Reg_SignalStatus. An id in range but absent from the set,
                                    // for example an unregistered 5, raises a table-constraint
                                    // error.
                                    bool objFound1 = false;
                                    foreach (ITS_Application.DSRC.REG_EXT_ID_AND_TYPE obj1 in ITS_Application.REGION.ObjectSets.Reg_SignalStatus)
                                    {
                                        if (obj1.id == this.regional[i].regionId)
                                        {
                                            objFound1 = true;
                                            break;
                                        }
                                    }
                                    if (!objFound1)
                                    {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try
                                {
                                    if (this.regional[i].regExtValue == null)
                                    {
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                    }

                                    // An open type must carry either raw encoded bytes or a
                                    // decoded value; having neither is treated as a bad pointer.
                                    if ((this.regional[i].regExtValue.Encoded == null) && (this.regional[i].regExtValue.Decoded == null))
                                    {
                                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                    }

                                    // Only a decoded payload is type-checked. A payload held only
                                    // as raw bytes passes once the null checks above succeed.
                                    if (this.regional[i].regExtValue.Decoded != null)
                                    {
                                        // The payload's own constraints are checked before its
                                        // type is matched against the object set.
                                        this.regional[i].regExtValue.Decoded.Validate();

                                        bool objFound2 = false;
                                        foreach (ITS_Application.DSRC.REG_EXT_ID_AND_TYPE obj2 in ITS_Application.REGION.ObjectSets.Reg_SignalStatus)
                                        {
                                            // The match needs both parts: the payload's runtime
                                            // type must equal the type registered in the set
                                            // entry, and that entry's id must equal this regionId.
                                            // A correct type registered under a different id fails
                                            // with a component-relation error.
                                            if ( (this.regional[i].regExtValue.Decoded.GetType() == obj2.Type.GetInstanceType()) && (obj2.id == this.regional[i].regionId) )
                                            {
                                                objFound2 = true;
                                                break;
                                            }
                                        }
                                        if (!objFound2)
                                        {
                                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                        }
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // The element index is added as [i] and #i, so nested errors show
                                // which list entry failed.
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i), "regionalType.Element", "#" + i, "SEQUENCE", false);
                                throw;
                            }
                        }

                        // The size is checked after the element loop, so an empty list passes the
                        // loop and then fails here. A list of five valid entries fails on the
                        // upper bound.
                        if (this.regional.Count < (int)1)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }

                        if (this.regional.Count > (int)4)
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }

            }
            catch (System.Exception ex)
            {
                // The outermost catch adds the record name last, which closes the error path.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalStatus", null, "SignalStatus", false);
                throw;
            }
        }

        /// <summary>
        /// Deep copy. The counter is copied by value. id goes through the runtime copy helper, and
        /// sigStatus through its own Copy. regional is rebuilt entry by entry, each with a copied
        /// open type. A null regional stays null and an empty list stays empty.
        /// </summary>
        public override object Copy()
        {
            ITS_Application.DSRC.SignalStatus copy = new ITS_Application.DSRC.SignalStatus();
            copy.sequenceNumber = this.sequenceNumber;
            copy.id = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DSRC.IntersectionReferenceID>(this.id);
            copy.sigStatus = (this.sigStatus == null) ? null : (ITS_Application.DSRC.SignalStatusPackageList)this.sigStatus.Copy();
            ITS_Application.DSRC.SignalStatus.regionalType lhsList = this.regional;
            ITS_Application.DSRC.SignalStatus.regionalType copyList = null;
            if (lhsList != null)
            {
                copyList = new ITS_Application.DSRC.SignalStatus.regionalType();
                for (int c=0;c<lhsList.Count;c++)
                {
                    ITS_Application.DSRC.SignalStatus.regionalType.Element copyItem = null;

                    // A null slot in the source list is kept as a null slot, so the copy has the
                    // same Count and the same positions.
                    if (lhsList[c] != null)
                    {
                        copyItem = new ITS_Application.DSRC.SignalStatus.regionalType.Element();
                        copyItem.regionId = lhsList[c].regionId;
                        // The open type is copied through the runtime helper rather than shared by
                        // reference with the source entry.
                        copyItem.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(lhsList[c].regExtValue);
                    }

                    copyList.Add(copyItem);
                }
            }
            copy.regional = copyList;

            return copy;
        }

        /// <summary>
        /// Writes the value as braces holding "name value" pairs. A null required field prints as
        /// &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing, and regional is left out entirely when
        /// null. If anything throws, the helper's indentation is reset before rethrowing, so later
        /// output is not left nested inside this value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try 
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("sequenceNumber ");  prt.Write(this.sequenceNumber);
                // Each comma is written before the next field rather than after the previous one,
                // so the optional regional can be dropped without leaving a trailing comma.
                prt.WriteLine(",");
                prt.Write("id ");  if (this.id == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(this.id);
                ITS_Application.DSRC.SignalStatusPackageList opt1 = this.sigStatus;
                prt.WriteLine(",");
                prt.Write("sigStatus ");  if (opt1 == null) prt.Write("<<<NULL>>>"); else opt1.PrintAsn1ValueNotation(prt);
                ITS_Application.DSRC.SignalStatus.regionalType opt2 = this.regional;
                if (opt2 != null)
                {
                    prt.WriteLine(",");
                    prt.Write("regional ");
                    prt.BeginConstructedValue();
                    for (int c=0;c<opt2.Count;c++)
                    {
                        // Commas go between entries only. The first entry, c == 0, has none before
                        // it.
                        if (c != 0)
                        {
                            prt.Write(",");
                        }

                        // A null list entry prints as the placeholder, and the remaining entries
                        // are still printed.
                        if(opt2[c] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("regionId ");  prt.Write(opt2[c].regionId);
                        prt.WriteLine(",");
                        prt.Write("regExtValue ");  if (opt2[c].regExtValue == null) prt.Write("<<<NULL>>>"); else prt.PrintOpenType(opt2[c].regExtValue);
                            prt.EndConstructedValue();
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Restores indentation that BeginConstructedValue calls may have left open when an
                // exception escapes mid-value.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER encoding starts with a preamble: one extension bit, written as false because no
        /// extension additions are sent, then one presence bit for the optional regional. Then it
        /// writes sequenceNumber, id, sigStatus and, if present, regional. DecodePer reads the same
        /// bits in the same order, so the two must change together. This method does not call
        /// Validate; it repeats only the range and size checks it needs to write the bits.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try 
            {
                bool extensionContent = false;
                byte[] extensionBitmap = new byte[1];

                enc.Output.WriteBool(extensionContent);
                // The presence flag is kept in the high bit (0x80) of a one-byte bitmap. The call
                // below writes a single bit, and DecodePer tests the same 0x80 bit after reading
                // one bit back.
                extensionBitmap[0] |= (byte) ((this.regional != null) ? 0x80 : 0);
                enc.Output.WriteBits(extensionBitmap, 0, 1);
                // ExtensionMarker: 0 ( enc: 0, dec: 0 )
                try
                {
                    // The value must fit 7 bits and be non-negative, that is 0..127. Example: 128
                    // needs 8 bits and is rejected, and the offending value is appended to the
                    // message.
                    if ((enc.BitCount(this.sequenceNumber) > 7) || (this.sequenceNumber < (int)0))
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.sequenceNumber);
                    }

                    // Written in exactly 7 bits with no length prefix, because the range is fixed.
                    enc.Output.Write7BitInt(this.sequenceNumber);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }

                // ExtensionMarker: 0 ( enc: 1, dec: 1 )
                try
                {
                    // The intersection reference is delegated to the encoder, which writes it with
                    // its own PER rules.
                    enc.EncodeType(this.id);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }

                // ExtensionMarker: 0 ( enc: 2, dec: 2 )
                try
                {
                    // The package list encodes itself, including its own length.
                    this.sigStatus.EncodePer(enc);
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sigStatus", "SignalStatusPackageList", "sigStatus", "SignalStatusPackageList", false);
                    throw;
                }

                // ExtensionMarker: 0 ( enc: 3, dec: 3 )
                try
                {
                    ITS_Application.DSRC.SignalStatus.regionalType opt3 = this.regional;
                    if (opt3 != null)
                    {
                        int temp_i3 = 0;
                        // The 1..4 size is checked before the length is written, so an
                        // out-of-range list produces no length bits for this field.
                        if ((opt3.Count < (int)1)  || (opt3.Count > (int)4))
                        {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + opt3.Count);
                        }

                        // The count is written as a constrained length within 1..4, which
                        // DecodePer reads back with the same bounds.
                        enc.EncodeConstrainedLength((int) opt3.Count, (int)1, (int)4);
                        
                        for (temp_i3 = 0; temp_i3 < opt3.Count; temp_i3++ )
                        {
                            try
                            {
                                try
                                {
                                    // regionId must be 0..255 to fit 8 bits. For example, 256
                                    // needs 9 bits and is rejected.
                                    if ((enc.BitCount(opt3[temp_i3].regionId) > 8) || (opt3[temp_i3].regionId < (int)0))
                                    {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + opt3[temp_i3].regionId);
                                    }

                                    // In aligned PER the output is padded to an octet boundary
                                    // before the byte. DecodePer skips the same padding when
                                    // dec.IsAligned is set.
                                    if (enc.IsAligned) { enc.Output.WritePadding(); }
                                    enc.Output.Write8BitInt(opt3[temp_i3].regionId);
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                try
                                {
                                    // The payload goes through the encoder's open-type path. It is
                                    // not checked against Reg_SignalStatus here; only Validate
                                    // does that.
                                    enc.EncodeOpenType(opt3[temp_i3].regExtValue);
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // Errors are tagged with the list index, matching the labels
                                // Validate uses.
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", temp_i3), "regionalType.Element", "#" + temp_i3, "SEQUENCE", false);
                                throw;
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }

            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalStatus", null, "SignalStatus", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the PER preamble (an extension bit and a one-bit presence bitmap), then the fields
        /// in the same order EncodePer wrote them. regional is read only when its presence bit is
        /// set, and is set to null otherwise. If the extension bit is set, any extension additions
        /// are read and skipped, so messages carrying later additions still decode.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try 
            {
                bool extensionContent = dec.Input.ReadBool();
                byte[] extensionBitmap = new byte[1];
                dec.Input.ReadBits(extensionBitmap, 1);
                // ExtensionMarker: 0 ( enc: 0, dec: 0 )
                try
                {
                    // Reads the 7-bit field back, so the result is always within 0..127.
                    this.sequenceNumber = dec.Input.Read7BitInt();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }

                // ExtensionMarker: 0 ( enc: 1, dec: 1 )
                try
                {
                    ITS_Application.DSRC.IntersectionReferenceID ref1;
                    // A new IntersectionReferenceID is created for each decode and filled by the
                    // decoder, then assigned.
                    dec.DecodeType(ref1 = new ITS_Application.DSRC.IntersectionReferenceID());
                    this.id = ref1;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }

                // ExtensionMarker: 0 ( enc: 2, dec: 2 )
                try
                {
                    ITS_Application.DSRC.SignalStatusPackageList ref2;
                    (ref2 = new ITS_Application.DSRC.SignalStatusPackageList()).DecodePer(dec);
                    this.sigStatus = ref2;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sigStatus", "SignalStatusPackageList", "sigStatus", "SignalStatusPackageList", false);
                    throw;
                }

                // ExtensionMarker: 0 ( enc: 3, dec: 3 )
                if ((extensionBitmap[0] & 0x80) != 0)
                {
                    try
                    {
                        ITS_Application.DSRC.SignalStatus.regionalType list3 = new ITS_Application.DSRC.SignalStatus.regionalType();
                        int temp_i3 = 0;
                        int temp_size3 = 0;
                        bool last_frag3 = false;
                        do
                        {
                            // Reads the entry count within 1..4. The do/while repeats until the
                            // decoder reports the last fragment, and entries from every pass go
                            // into the same list.
                            temp_size3 = dec.DecodeConstrainedLength((int)1, (int)4, out last_frag3);
                            for (temp_i3 = 0; temp_i3 < temp_size3; temp_i3++ ) 
                            {
                                try
                                {
                                    ITS_Application.DSRC.SignalStatus.regionalType.Element seq3 = new ITS_Application.DSRC.SignalStatus.regionalType.Element();
                                    try
                                    {

                                        // Mirrors the padding written by the encoder in aligned
                                        // mode.
                                        if (dec.IsAligned) { dec.Input.SkipPadding(); }
                                        seq3.regionId = dec.Input.Read8BitInt();
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                        throw;
                                    }

                                    try
                                    {
                                        // The payload is always read as an octet string first,
                                        // whether or not it will be decoded into a typed value.
                                        byte[] inputData4 = dec.DecodeOctetString();

                                        // Looks up the payload type by regionId. The null test
                                        // below handles an id with no entry, and the payload then
                                        // stays as raw bytes.
                                        ITS_Application.DSRC.REG_EXT_ID_AND_TYPE info4 = ITS_Application.REGION.ObjectSets.Reg_SignalStatus[seq3.regionId];
                                        // Raw bytes are also kept when the decoder's AutoDecode
                                        // option is off, leaving the payload in an OpenType for
                                        // the caller.
                                        if (info4 == null || !dec.Options.AutoDecode)
                                        {
                                            seq3.regExtValue = new Lanviria.Asn1.OpenType(inputData4);
                                        }
                                        else
                                        {
                                            // To decode the typed payload, the decoder's input is
                                            // swapped for a bit input over the octets just read.
                                            // The outer input is then put back, so the following
                                            // fields are read from the outer stream.
                                            Lanviria.Asn1.Internal.IBitInput outer_input4 = dec.Input;

                                            dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(inputData4);
                                            // A fresh instance of the registered type receives the
                                            // decoded value.
                                            seq3.regExtValue = dec.DecodeOpenType(info4.Type.CreateInstance());

                                            dec.Input = outer_input4;
                                        }
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                        throw;
                                    }

                                    list3.Add(seq3);
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", temp_i3), "regionalType.Element", "#" + temp_i3, "SEQUENCE", false);
                                    throw;
                                }
                            }
                        } while (!last_frag3);
                        // regional is assigned only after every entry has decoded, so a partly
                        // read list is never stored.
                        this.regional = list3;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else 
                {
                    // Clears any list left from earlier use of this instance when the presence bit
                    // is zero.
                    this.regional = null;
                }
                if (extensionContent)
                {
                    int dec_num;
                    // The preamble reports which extension additions are present and how many
                    // there are. All of them are skipped, because this type defines no additions
                    // to read.
                    byte[] ext_pre_fields = dec.DecodeExtensionPreamble(out dec_num);
                                    dec.SkipUnknownExtensions(ext_pre_fields, dec_num, 0);
                }

            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalStatus", null, "SignalStatus", false);
                throw;
            }
        }

        /// <summary>
        /// XER encoding. Each field goes inside an element named after it, and each regional entry
        /// is wrapped in a SEQUENCE element. regional is left out when null. With encodeContentOnly
        /// set, the outer SignalStatus tag is omitted so a containing type can supply its own
        /// element name.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("SignalStatus");
                }

                try
                {
                    // The counter is written as element text with no range check here.
                    enc.StartTag("sequenceNumber");
                        enc.EncodeInteger(this.sequenceNumber);
                    enc.EndTag("sequenceNumber");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }
                
                try
                {
                    enc.StartTag("id");
                    // The true argument asks for content only, because the "id" element tag is
                    // written around it here.
                    enc.EncodeType(this.id, true);
                    enc.EndTag("id");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }
                
                try
                {
                    enc.StartTag("sigStatus");
                    // Content only as well, so the package list sits directly inside "sigStatus"
                    // without its own type tag.
                    this.sigStatus.EncodeXer(enc, true);
                    enc.EndTag("sigStatus");
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sigStatus", "SignalStatusPackageList", "sigStatus", "SignalStatusPackageList", false);
                    throw;
                }
                
                if (this.regional != null)
                {
                    try
                    {
                        ITS_Application.DSRC.SignalStatus.regionalType seqof3 = this.regional;
                        int seqof3_size = seqof3.Count;
                        int i3 = 0;

                        enc.StartTag("regional");
                        for (i3 = 0; i3 < seqof3_size; i3++)
                        {
                            try
                            {
                                // Every entry gets a SEQUENCE wrapper holding regionId then
                                // regExtValue, the layout DecodeXer expects.
                                enc.StartTag("SEQUENCE");
                                try
                                {
                                    enc.StartTag("regionId");
                                        enc.EncodeInteger(seqof3[i3].regionId);
                                    enc.EndTag("regionId");
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                
                                try
                                {
                                    enc.StartTag("regExtValue");
                                        // The open-type payload is written inside regExtValue
                                        // using the encoder's open-type handling.
                                        enc.EncodeOpenType(seqof3[i3].regExtValue);
                                    enc.EndTag("regExtValue");
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                enc.EndTag("SEQUENCE");
                            }
                            catch (System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", i3), "regionalType.Element", "#" + i3, "SEQUENCE", false);
                                throw;
                            }
                        }
                        enc.EndTag("regional");
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("SignalStatus");
                }
            }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalStatus", null, "SignalStatus", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the fixed element order sequenceNumber, id, sigStatus, then an optional
        /// regional. Elements left after these are skipped, but an extra child inside a regional
        /// SEQUENCE is rejected. Only Asn1Exception gets the SignalStatus context here; other
        /// exception types pass through without it.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("SignalStatus");
                }

                dec.StartTag("sequenceNumber");
                try
                {
                    // No range check is made on the parsed value; Validate applies 0..127
                    // afterwards.
                    this.sequenceNumber = dec.DecodeInt();
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false);
                    throw;
                }

                dec.EndTag("sequenceNumber");
                
                
                dec.StartTag("id");
                try
                {
                    ITS_Application.DSRC.IntersectionReferenceID new_field3;
                    // The true argument decodes content only, because the "id" tag was already
                    // consumed by StartTag.
                    dec.DecodeType(new_field3 = new ITS_Application.DSRC.IntersectionReferenceID(), true);
                    this.id = new_field3;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                    throw;
                }

                dec.EndTag("id");
                
                
                dec.StartTag("sigStatus");
                try
                {
                    ITS_Application.DSRC.SignalStatusPackageList new_field3;
                    (new_field3 = new ITS_Application.DSRC.SignalStatusPackageList()).DecodeXer(dec, true);
                    this.sigStatus = new_field3;
                }
                catch (System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "sigStatus", "SignalStatusPackageList", "sigStatus", "SignalStatusPackageList", false);
                    throw;
                }
                
                dec.EndTag("sigStatus");
                
                // regional is optional, so the decoder first checks whether the next element is
                // regional and takes the null branch when it is not.
                if (dec.HasStartTag("regional", false))
                {
                    try
                    {
                        ITS_Application.DSRC.SignalStatus.regionalType list3 = new ITS_Application.DSRC.SignalStatus.regionalType();
                        try
                        {
                            // Reads entries until the regional element has no more children. The
                            // 1..4 count is not enforced here; Validate does that.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("SEQUENCE");

                                ITS_Application.DSRC.SignalStatus.regionalType.Element seq3 = new ITS_Application.DSRC.SignalStatus.regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    seq3.regionId = dec.DecodeInt();
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }

                                dec.EndTag("regionId");
                                
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // The same object-set lookup as in PER. An unknown regionId,
                                    // or AutoDecode switched off, keeps the payload undecoded in
                                    // an OpenType.
                                    ITS_Application.DSRC.REG_EXT_ID_AND_TYPE info4 = ITS_Application.REGION.ObjectSets.Reg_SignalStatus[seq3.regionId];
                                    if (info4 == null || !dec.Options.AutoDecode)
                                    {
                                        seq3.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    }
                                    else
                                    {
                                        seq3.regExtValue = dec.DecodeOpenType(info4.Type.CreateInstance());
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }

                                dec.EndTag("regExtValue");
                                
                                // Only regionId and regExtValue are allowed inside an entry. Any
                                // further child is reported as an unknown field together with its
                                // tag name.
                                if (dec.HasMoreItems())
                                {
                                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                }
                                
                                list3.Add(seq3);
                                dec.EndTag("SEQUENCE");
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // The failing entry has not been added yet, so list3.Count is its
                            // index. Example: a failure in the third entry is reported as [2].
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, String.Format("[{0}]", list3.Count), "regionalType.Element", "#" + list3.Count, "SEQUENCE", false);
                            throw;
                        }
                        // Assigned only after the whole list parses.
                        this.regional = list3;
                    }
                    catch (System.Exception ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("regional");
                }
                else 
                {
                    // Clears any earlier list when regional is absent.
                    this.regional = null;
                }
                // Skips any remaining child elements, so unknown trailing fields in SignalStatus
                // do not cause an error.
                while (dec.HasMoreItems()) { dec.SkipElement(dec.StartTag()); }

                if (!decodeContentOnly)
                {
                    dec.EndTag("SignalStatus");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalStatus", null, "SignalStatus", false);
                throw;
            }
        }

        /// <summary>
        /// The regional list: a List of Element with value-based Equals and GetHashCode. The
        /// constructors pass straight through to List, and there is no size limit on the collection
        /// itself; the 1..4 bound is applied by Validate and EncodePer.
        /// </summary>
        [System.Serializable()]
        [CollectionDataContract(Namespace="DSRC")]
        public class regionalType : System.Collections.Generic.List<ITS_Application.DSRC.SignalStatus.regionalType.Element>
        {

            public regionalType() : base() {}
            public regionalType(System.Collections.Generic.IEnumerable<ITS_Application.DSRC.SignalStatus.regionalType.Element> collection) : base(collection) {}
            public regionalType(int capacity) : base(capacity) {}

            /// <summary>
            /// Equal when the other object has exactly this runtime type and the sequence-of
            /// comparer reports matching contents.
            /// </summary>
            public override bool Equals(Object right) 
            {
                if (right == null)
                {
                    return false;
                }

                if (this == right) 
                {
                    return true;
                } 

                if (this.GetType() != right.GetType()) 
                {
                    return false;
                }

                ITS_Application.DSRC.SignalStatus.regionalType o = right as ITS_Application.DSRC.SignalStatus.regionalType;
                
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, o);
            }

            public override int GetHashCode()
            {
                // The type hash XORed with the contents hash, so two equal lists produce the same
                // value.
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }

            /// <summary>
            /// One regional entry: a regionId in 0..255 that selects a type in Reg_SignalStatus,
            /// and the open-type payload of that type.
            /// </summary>
            [System.Serializable()]
            [DataContract(Namespace="DSRC")]
            public class Element
            {
                [DataMember(Name="regionId", IsRequired=true)]
                public int regionId { get; set; }

                [DataMember(Name="regExtValue", IsRequired=true)]
                public Lanviria.Asn1.OpenType regExtValue { get; set; }

                /// <summary>
                /// Compares regionId, then the payload through OpenType.Equals. A null payload
                /// equals only a null payload.
                /// </summary>
                public override bool Equals(Object right) 
                {
                    if (right == null)
                    {
                        return false;
                    }

                    if (this == right) 
                    {
                        return true;
                    } 

                    if (this.GetType() != right.GetType()) 
                    {
                        return false;
                    }

                    ITS_Application.DSRC.SignalStatus.regionalType.Element o = right as ITS_Application.DSRC.SignalStatus.regionalType.Element;
                    
                    if (this.regionId != o.regionId)
                    {
                        return false;
                    }

                    if (this.regExtValue != null)
                    {
                        if (!this.regExtValue.Equals(o.regExtValue))
                        {
                            return false;
                        }
                    }
                    else if (o.regExtValue != null)
                    {
                        return false;
                    }

                    return true;
                }

                /// <summary>
                /// Combines the type, regionId and payload hashes by XOR, skipping a null payload.
                /// </summary>
                public override int GetHashCode()
                {
                    int hashCode = this.GetType().GetHashCode();
                    hashCode ^= this.regionId.GetHashCode();

                    if (this.regExtValue != null)
                    {
                        hashCode ^= this.regExtValue.GetHashCode();
                    }

                    return hashCode;
                }

            }

        }
    }
}
