/*
 * Holds two ASN.1 types. DDD is a SEQUENCE with three optional small integers and a required list
 * of DDD_IO elements. DDD_DEP is an extensible ENUMERATED value. For each type the BasePdu
 * overrides provide value equality, hashing, copying, constraint checking, value-notation
 * printing, and PER and XER encoding and decoding. The library calls the encode and decode
 * overrides on an existing instance, and decoding assigns every field of that instance. Several
 * places must agree on the same bounds: Validate, the PER range checks, the 7-bit and 4-bit field
 * widths, and the decoder's +1 offset. They assume 1..128 for the integers, 1..8 list elements in
 * the root and 0..15 for the enumeration. Each coding method wraps its steps in try/catch blocks
 * that append the failing field's path through Asn1Exception.AppendContext and rethrow, so a
 * nested failure carries its path from the element up to the outer type.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.IVI
{
    /// <summary>
    /// SEQUENCE value whose three optional integers are nullable ints, with null meaning the
    /// component is absent; ioList is mandatory, and Validate reports a null list as invalid data.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "DDD")]
    public class DDD : BasePdu
    {
        /// <summary>
        /// Optional; when set, Validate and EncodePer accept only 1..128, and PER stores it as
        /// value minus one in 7 bits, e.g. 1 becomes 0000000 and 128 becomes 1111111.
        /// </summary>
        [DataMember(Name = "dcj")]
        public int? dcj { get; set; }

        /// <summary>
        /// Optional, with the same 1..128 range and the same 7-bit offset encoding as dcj.
        /// </summary>
        [DataMember(Name = "dcr")]
        public int? dcr { get; set; }

        /// <summary>
        /// Optional, with the same 1..128 range and the same 7-bit offset encoding as dcj.
        /// </summary>
        [DataMember(Name = "tpl")]
        public int? tpl { get; set; }

        /// <summary>
        /// Required component. IsRequired only affects DataContract serialization; the ASN.1 paths
        /// read Count directly and so expect a non-null list. PER treats 1..8 elements as the root
        /// size range.
        /// </summary>
        [DataMember(Name = "ioList", IsRequired = true)]
        public ioListType ioList { get; set; }

        /// <summary>
        /// Named list type for the SEQUENCE OF DDD_IO, so the list itself has value equality; the
        /// three constructors only forward to List&lt;DDD_IO&gt;.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="IVI")]
        public class ioListType : List<DDD_IO>
        {
            public ioListType() : base() {}
            public ioListType(int capacity) : base(capacity) {}
            public ioListType(System.Collections.Generic.IEnumerable<DDD_IO> collection) : base(collection) {}

        /// <summary>
        /// Equality is structural: after the null, reference and exact-type checks, element
        /// comparison is delegated to Comparer.CompareSeqOf, so two distinct list objects can be
        /// equal.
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

                // Comparing GetType rejects subclasses, and it also guarantees that the cast below
                // yields a non-null obj.
                if (this.GetType() != right.GetType())
                {
                    return false;
                }

                ioListType obj = right as ioListType;

                return Comparer.CompareSeqOf(this, obj);
            }

            public override int GetHashCode()
            {
                // Mixes the runtime type's hash with Comparer.HashSeqOf over the elements, so the
                // hash is derived from contents in the same way Equals is.
                return (this.GetType().GetHashCode() ^ (Comparer.HashSeqOf(this)));
            }

        }

        /// <summary>
        /// Compares field by field in declaration order and returns false at the first difference.
        /// For each component, null on one side and a value on the other is a mismatch, and two
        /// nulls count as equal.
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

            DDD obj = right as DDD;

            // The outer null test lets the else branch treat "absent here, present there" as a
            // difference; when both hold values, lifted != compares the numbers.
            if (this.dcj != null)
            {
                if (this.dcj != obj.dcj)
                {
                    return false;
                }
            }
            else if (obj.dcj != null)
            {
                return false;
            }

            if (this.dcr != null)
            {
                if (this.dcr != obj.dcr)
                {
                    return false;
                }
            }
            else if (obj.dcr != null)
            {
                return false;
            }

            if (this.tpl != null)
            {
                if (this.tpl != obj.tpl)
                {
                    return false;
                }
            }
            else if (obj.tpl != null)
            {
                return false;
            }

            // List contents are compared through Comparer.CompareSeqOf rather than by reference,
            // matching ioListType.Equals.
            if (this.ioList != null)
            {
                if(!Comparer.CompareSeqOf(this.ioList, obj.ioList))
                {
                    return false;
                }
            }
            else if (obj.ioList != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each present component, and absent components
        /// contribute nothing. Because XOR ignores order, dcj = 2 with dcr = 5 hashes the same as
        /// dcj = 5 with dcr = 2, although Equals tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int base_hash = this.GetType().GetHashCode();

            if (this.dcj != null)
            {
                base_hash = base_hash ^ this.dcj.GetHashCode();
            }

            if (this.dcr != null)
            {
                base_hash = base_hash ^ this.dcr.GetHashCode();
            }

            if (this.tpl != null)
            {
                base_hash = base_hash ^ this.tpl.GetHashCode();
            }

            if (this.ioList != null)
            {
                base_hash = base_hash ^ Comparer.HashSeqOf(this.ioList);
            }

            return base_hash;
        }

        /// <summary>
        /// Schema name of the type; for DDD it matches the C# class name, unlike DDD_DEP, whose
        /// schema name is DDD-DEP.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "DDD";
        }

        /// <summary>
        /// Checks the constraints without encoding anything. Each present optional integer must lie
        /// in 1..128, ioList must be non-null, and each list element is validated in turn.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // validate dcj from item start
                try
                {
                    if (dcj != null)
                    {
                        // The bounds are inclusive: 1 and 128 pass, while 0 and 129 throw a
                        // value-range constraint exception.
                        if ((dcj < 1))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                        if ((dcj > 128))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                    }

                }
                catch (Exception e)
                {
                    // Adds the dcj path and its ASN.1 type to the exception before rethrowing;
                    // throw; keeps the original stack trace, and the outer catch then adds the DDD
                    // level above it.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcj.Value", ""), "int", "dcj", "INTEGER", false);
                    throw;
                }
                // validate dcj from item end


                // validate dcr from item start
                try
                {
                    if (dcr != null)
                    {
                        if ((dcr < 1))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                        if ((dcr > 128))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                    }

                }
                catch (Exception e)
                {
                    // Same context pattern as dcj: the field's path is appended and the exception
                    // is rethrown to the outer level.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcr.Value", ""), "int", "dcr", "INTEGER", false);
                    throw;
                }
                // validate dcr from item end


                // validate tpl from item start
                try
                {
                    if (tpl != null)
                    {
                        if ((tpl < 1))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                        if ((tpl > 128))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                    }

                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("tpl.Value", ""), "int", "tpl", "INTEGER", false);
                    throw;
                }
                // validate tpl from item end


                // validate ioList from item start
                try
                {
                    // A null list is reported as invalid data rather than as a constraint
                    // violation, because ioList is a mandatory component.
                    if (ioList == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    // Elements are validated in order, so the first invalid element stops the walk
                    // and its index goes into the context, e.g. "[2]" and "#2" for the third
                    // element.
                    for(int i = 0; i < ioList.Count; i++)
                    {
                        try
                        {
                            ((Lanviria.Asn1.BaseType)ioList[i]).Validate();
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", i, "]", ""), "DDD_IO", "#" + i.ToString(), "DDD-IO", false);
                            throw;
                        }
                    }
                    try
                    {
                        if ((ioList.Count < 1) || (ioList.Count > 8))
            {throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);}

                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("ioList", ""), "ioListType", "ioList", "SEQUENCE OF", false);
                    throw;
                }
                // validate ioList from item end


            }
            catch (Exception e)
            {
                // Outermost context entry, added last, so it names the DDD itself above every
                // inner path segment.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("", ""), "DDD", null, "DDD", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new DDD. The nullable integers are value types and are assigned directly. A
        /// non-null ioList becomes a new ioListType filled with each element passed through
        /// CopyUtil.CopyType, so adding to or removing from the copy's list leaves the original
        /// list alone. A null ioList stays null.
        /// </summary>
        public override object Copy()
        {
            DDD cp = new DDD();

            cp.dcj = this.dcj;
            cp.dcr = this.dcr;
            cp.tpl = this.tpl;
            ioListType l_ioList = this.ioList;
            ioListType cp_ioList = null;
            if (l_ioList!= null)
            {
                cp_ioList = new ioListType();
                for (int i=0; i<l_ioList.Count; i++)
                {
                    // Elements are added in source order; the cast expects CopyType to return a
                    // DDD_IO.
                    cp_ioList.Add((DDD_IO) Lanviria.Asn1.Internal.CopyUtil.CopyType(l_ioList[i]));
                }
            }
            cp.ioList = cp_ioList;

            return cp;
        }


    #region - ASN.1 value notation print support -

        /// <summary>
        /// Writes the SEQUENCE in ASN.1 value notation inside one constructed block: the present
        /// optional fields in declaration order, then ioList, which is always written.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // need_comma stays true until the first field is written. While it is true the
                // next field starts on a new line with no separator; afterwards each new line is
                // preceded by a comma. For example, with only tpl = 5 set, "tpl 5" has no comma
                // before it and ioList follows after ",".
                bool need_comma = true;
                prt.BeginConstructedValue();
                // printing "dcj" element; item path: "dcj"
                if (dcj != null)
                {
                    // dcj is always the first possible field, so it never needs a comma.
                    prt.WriteLine();
                    need_comma = false;
                    prt.Write("dcj ");
                    prt.Write((int)(this.dcj.Value));
                }

                // printing "dcr" element; item path: "dcr"
                if (dcr != null)
                {
                    prt.WriteLine(need_comma ? "" : ",");
                    need_comma = false;
                    prt.Write("dcr ");
                    prt.Write((int)(this.dcr.Value));
                }

                // printing "tpl" element; item path: "tpl"
                if (tpl != null)
                {
                    prt.WriteLine(need_comma ? "" : ",");
                    need_comma = false;
                    prt.Write("tpl ");
                    prt.Write((int)(this.tpl.Value));
                }

                // printing "ioList" element; item path: "ioList"
                ioListType local_ioList = this.ioList;
                // ioList is mandatory, so it is written even when null, then shown as <<<NULL>>>.
                // It is preceded by a comma whenever any optional field came before it.
                prt.WriteLine(need_comma ? "" : ",");
                prt.Write("ioList ");
                if (local_ioList == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.BeginConstructedValue();
                    for (int i=0; i<local_ioList.Count; i++)
                    {
                        // Commas go between list elements, never before the first, e.g. three
                        // elements print as e1,e2,e3; a null element prints as <<<NULL>>> in its
                        // slot.
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        if (local_ioList[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(local_ioList[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Restores the helper's indentation after a failure inside nested constructed
                // values, so indentation opened by BeginConstructedValue does not carry over into
                // later output, then rethrows.
                prt.ResetIndent();
                throw;
            }
        }

    #endregion // value notation print methods


    #region - PER encode -

        /// <summary>
        /// Writes the PER fields in the order DecodePer reads them: a 3-bit presence preamble, each
        /// present optional integer as a 7-bit offset value, then the list's extension bit, its
        /// count and its elements.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Presence flags go into the top bits of one byte: 0x80 for dcj, 0x40 for dcr and
                // 0x20 for tpl. Only the first three bits are written. DecodePer tests the same
                // masks, so the two must change together. With dcj and tpl present the byte is
                // 0xA0 and the bits 101 are written.
                byte[] enc_bit = new byte[1];
                enc_bit[0] |= (byte)(( dcj!=null ) ? 0x80 : 0);
                enc_bit[0] |= (byte)(( dcr!=null ) ? 0x40 : 0);
                enc_bit[0] |= (byte)(( tpl!=null ) ? 0x20 : 0);
                enc.Output.WriteBits(enc_bit, 0, 3);

                // dcj from item start
                try
                {
                    if ( dcj != null )
                    {
                        // The value is sent minus one, so 1..128 maps to 0..127, which fits in 7
                        // bits. 128 gives 127 with BitCount 7 and passes; 129 gives 128 with
                        // BitCount 8 and throws; 0 is caught by the value < 1 test.
                        if (( enc.BitCount(dcj.Value - 1) > 7 ) || (dcj.Value < 1))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + dcj.Value.ToString());}

                        // This offset must match the 1 + Read7BitInt in DecodePer.
                        enc.Output.Write7BitInt((int)(this.dcj.Value-1));
                    }

                }
                catch (Exception e)
                {
                    // The path and type of the failing field are added here, before the outer DDD
                    // context.
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcj.Value", ""), "int", "dcj", "INTEGER", false);
                    throw;
                }
                // dcj from item end


                // dcr from item start
                try
                {
                    if ( dcr != null )
                    {
                        if (( enc.BitCount(dcr.Value - 1) > 7 ) || (dcr.Value < 1))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + dcr.Value.ToString());}

                        enc.Output.Write7BitInt((int)(this.dcr.Value-1));
                    }

                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcr.Value", ""), "int", "dcr", "INTEGER", false);
                    throw;
                }
                // dcr from item end


                // tpl from item start
                try
                {
                    if ( tpl != null )
                    {
                        if (( enc.BitCount(tpl.Value - 1) > 7 ) || (tpl.Value < 1))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + tpl.Value.ToString());}

                        enc.Output.Write7BitInt((int)(this.tpl.Value-1));
                    }

                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("tpl.Value", ""), "int", "tpl", "INTEGER", false);
                    throw;
                }
                // tpl from item end


                // ioList from item start
                try
                {
                // Count is read directly below, so ioList must be non-null at this point; Validate
                // reports a null list as invalid data.
                ioListType el_ioList = this.ioList;
                int i = 0; // index variable
                int frag_start = 0; // fragment start index
                int frag_len = 0; // fragment size
                int elemcnt = el_ioList.Count;

                {
                    // encode extensible collection count
                    bool ext_val = (1 > ioList.Count) || (ioList.Count > 8);
                    // The extension bit is set when the count lies outside the root range 1..8,
                    // e.g. 0 or 9 elements. Such lists use the general length form below instead
                    // of the constrained one.
                    enc.EncodeBool(ext_val);
                    // check if the value is extended under constraints
                    if (ext_val)
                {
                    do
                    {
                        // EncodeLength writes a length for the remaining elements and returns how
                        // many of them this fragment covers, which can be fewer than elemcnt for
                        // long lists. The loop advances frag_start and repeats until nothing
                        // remains. An empty list still runs the body once, writing a zero length.
                        frag_len = enc.EncodeLength(elemcnt);

                        for (i=frag_start; i < frag_start + frag_len; i++)
                        {
                            try
                            {
                                // Each element is encoded through the library's EncodeType; on
                                // failure its index i is added to the context.
                                enc.EncodeType(el_ioList[i]);
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", i, "]", ""), "DDD_IO", "#" + i.ToString(), "DDD-IO", false);
                                throw;
                            }
                        }
                        frag_start += frag_len;
                        elemcnt = elemcnt - frag_len;
                    } while (elemcnt > 0);

                    // A length of 16384 or more announces that another length follows, so when the
                    // last fragment was such a full block, a single zero octet is written as the
                    // final empty length.
                    if ((frag_len >= 16384) && (elemcnt == 0))
                    {
                        enc.Output.Write8BitInt(0); // write the closing octet
                    }
                }
                else
                {
                    // Root case: the count is written as a length constrained to 1..8, followed by
                    // the elements with no further length.
                    enc.EncodeConstrainedLength(ioList.Count, 1, 8);
                    for (i=0; i < el_ioList.Count; i++)
                    {
                        try
                        {
                            enc.EncodeType(el_ioList[i]);
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", i, "]", ""), "DDD_IO", "#" + i.ToString(), "DDD-IO", false);
                            throw;
                        }
                    }
                }
                }
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("ioList", ""), "ioListType", "ioList", "SEQUENCE OF", false);
                    throw;
                }
                // ioList from item end


            }
            catch (Exception e)
            {
                // Final context entry naming the DDD, added after whatever inner path the failure
                // already carries.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("", ""), "DDD", null, "DDD", false);
                throw;
            }
        }


    #endregion // PER encode


    #region - PER decode -

        /// <summary>
        /// Reads the fields in the same order EncodePer writes them and assigns each to this
        /// instance. Absent optional integers are set to null, so values left from earlier use of
        /// the instance do not survive.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] dec_bit = new byte[1];
                // The three presence bits land in the top of dec_bit[0], matching the 0x80, 0x40
                // and 0x20 masks used by EncodePer.
                dec.Input.ReadBits(dec_bit, 3);
                // dcj from item start
                if ((dec_bit[0] & 0x80) != 0)
                {
                    try
                    {
                        // Adds back the offset the encoder removed: a read of 0 gives 1 and 127
                        // gives 128, so a 7-bit read always yields 1..128.
                        dcj = 1 + dec.Input.Read7BitInt();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcj", ""), "int", "dcj", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    // Clearing the field keeps an instance that is decoded again from holding a
                    // stale value.
                    dcj = null;
                }
                // dcj from item end

                // dcr from item start
                if ((dec_bit[0] & 0x40) != 0)
                {
                    try
                    {
                        dcr = 1 + dec.Input.Read7BitInt();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcr", ""), "int", "dcr", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    dcr = null;
                }
                // dcr from item end

                // tpl from item start
                if ((dec_bit[0] & 0x20) != 0)
                {
                    try
                    {
                        tpl = 1 + dec.Input.Read7BitInt();
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("tpl", ""), "int", "tpl", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    tpl = null;
                }
                // tpl from item end

                // ioList from item start
                try
                {
                    // Elements collect in a new list that replaces ioList only after the whole
                    // list decodes. If an element fails, ioList keeps its old value, although dcj,
                    // dcr and tpl have already been replaced.
                    ioListType el_ioList = new ioListType();
                    int i = 0; // index variable
                    int elemcnt = 0;
                    bool is_last_frag = false;
                    // The extension bit selects the length form, mirroring the encoder. When set,
                    // general fragmented lengths are read until DecodeLength reports the last
                    // fragment; when clear, a length constrained to 1..8 is read.
                    if (dec.DecodeBool())
                    {
                    do
                    {
                        elemcnt = dec.DecodeLength(out is_last_frag);

                        for (i = 0; i < elemcnt; i++)
                        {
                            try
                            {
                                // Each element is created empty and filled by the library through
                                // DecodeType before it is appended, so a failed element is never
                                // added.
                                DDD_IO el = new DDD_IO();
                                dec.DecodeType(el);
                                el_ioList.Add(el);
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", i, "]", ""), "DDD_IO", "#" + i.ToString(), "DDD-IO", false);
                                throw;
                            }
                        }
                    } while (!is_last_frag);
                    }
                    else
                    {
                    do
                    {
                        // Same loop shape as the extended branch; it ends when
                        // DecodeConstrainedLength reports the last fragment through is_last_frag.
                        elemcnt = dec.DecodeConstrainedLength(1, 8, out is_last_frag);

                        for (i = 0; i < elemcnt; i++)
                        {
                            try
                            {
                                DDD_IO el = new DDD_IO();
                                dec.DecodeType(el);
                                el_ioList.Add(el);
                            }
                            catch (Exception e)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", i, "]", ""), "DDD_IO", "#" + i.ToString(), "DDD-IO", false);
                                throw;
                            }
                        }
                    } while (!is_last_frag);
                    }
                    ioList = el_ioList;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("ioList", ""), "ioListType", "ioList", "SEQUENCE OF", false);
                    throw;
                }
                // ioList from item end

            }
            catch (Exception e)
            {
                // Outermost context for decoding failures, naming the DDD after the inner path
                // segments.
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("", ""), "DDD", null, "DDD", false);
                throw;
            }
        }


    #endregion // PER decode


    #region - XER encode -

        /// <summary>
        /// Writes XML: a DDD wrapper tag unless encodeContentOnly is set, then each present
        /// optional integer in its own tag, then the ioList tag holding one DDD-IO tag per element.
        /// Absent optionals produce no tag at all.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // encodeContentOnly lets an enclosing encoder supply the wrapper tag, as this
                // method does for each DDD-IO element below by calling EncodeType with true.
                if (!encodeContentOnly)
                {
                   enc.StartTag("DDD");
                }


                // dcj from item start
                if (dcj != null)
                {
                    try
                    {
                       enc.StartTag("dcj");
                       // The surrounding null test ensures the int? has a value before it is cast
                       // to long.
                       enc.EncodeInteger((long)this.dcj);
                       enc.EndTag("dcj");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcj.Value", ""), "int", "dcj", "INTEGER", false);
                        throw;
                    }
                }
                // dcj from item end


                // dcr from item start
                if (dcr != null)
                {
                    try
                    {
                       enc.StartTag("dcr");
                       enc.EncodeInteger((long)this.dcr);
                       enc.EndTag("dcr");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcr.Value", ""), "int", "dcr", "INTEGER", false);
                        throw;
                    }
                }
                // dcr from item end


                // tpl from item start
                if (tpl != null)
                {
                    try
                    {
                       enc.StartTag("tpl");
                       enc.EncodeInteger((long)this.tpl);
                       enc.EndTag("tpl");
                    }
                    catch (Exception e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("tpl.Value", ""), "int", "tpl", "INTEGER", false);
                        throw;
                    }
                }
                // tpl from item end


                // ioList from item start
                try
                {
                    ioListType el_ioList = this.ioList;
                    // Count is read directly, so ioList must be non-null; an empty list still
                    // produces the ioList start and end tags.
                    int el_len = el_ioList.Count;
                    int i = 0; // index variable
                    enc.StartTag("ioList");
                    while (i < el_len)
                    {
                        try
                        {
                            enc.StartTag("DDD-IO");
                            enc.EncodeType((DDD_IO)el_ioList[i], true);
                            enc.EndTag("DDD-IO");

                        // i is advanced inside the try only after the element's end tag is
                        // written, so a failure's context reports the index of the element that
                        // failed.
                        i++;
                        }
                        catch (Exception e)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", i, "]", ""), "DDD_IO", "#" + i.ToString(), "DDD-IO", false);
                            throw;
                        }
                    }
                    enc.EndTag("ioList");
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("ioList", ""), "ioListType", "ioList", "SEQUENCE OF", false);
                    throw;
                }
                // ioList from item end


                if (!encodeContentOnly)
                {
                   enc.EndTag("DDD");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("", ""), "DDD", null, "DDD", false);
                throw;
            }
        }


    #endregion // XER encode


    #region - XER decode -

        /// <summary>
        /// Reads elements in schema order. Each optional integer is taken if its start tag comes
        /// next and otherwise set to null. ioList is then required, and any element left after it
        /// is rejected.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                   dec.StartTag("DDD");
                }
                  // dcj from item start
                  if (dec.HasStartTag("dcj", false))
                  {
                      try
                      {
                         // The value is not range-checked here; Validate applies the 1..128 bounds
                         // to values read from XML.
                         dcj = dec.DecodeInt();
                      }
                      catch (Exception e)
                      {
                          Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcj.Value", ""), "int", "dcj", "INTEGER", false);
                          throw;
                      }
                      // The closing tag is consumed only after the integer was read successfully.
                      dec.EndTag("dcj");
                  }
                  else
                  {
                      dcj = null;
                  }

                // dcj from item end


                  // dcr from item start
                  if (dec.HasStartTag("dcr", false))
                  {
                      try
                      {
                         dcr = dec.DecodeInt();
                      }
                      catch (Exception e)
                      {
                          Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("dcr.Value", ""), "int", "dcr", "INTEGER", false);
                          throw;
                      }
                      dec.EndTag("dcr");
                  }
                  else
                  {
                      dcr = null;
                  }

                // dcr from item end


                  // tpl from item start
                  if (dec.HasStartTag("tpl", false))
                  {
                      try
                      {
                         tpl = dec.DecodeInt();
                      }
                      catch (Exception e)
                      {
                          Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("tpl.Value", ""), "int", "tpl", "INTEGER", false);
                          throw;
                      }
                      dec.EndTag("tpl");
                  }
                  else
                  {
                      tpl = null;
                  }

                // tpl from item end

                dec.StartTag("ioList");
                // The ioList start tag read just above is required even for an empty list;
                // HasMoreItems then drives one DDD-IO element per iteration until the list content
                // ends.
                try
                {
                    ioListType el_ioList = new ioListType();
                    try
                    {
                    while (dec.HasMoreItems())
                    {
                    DDD_IO el = new DDD_IO();
                    dec.StartTag("DDD-IO");
                    dec.DecodeType(el, true);
                    el_ioList.Add(el);
                    dec.EndTag("DDD-IO");
                    }
                      }
                      catch (Exception e)
                      {
                          // While an element's start tag or content is being read, the list's
                          // Count equals that element's index, because Add runs only after
                          // DecodeType succeeds. A failure inside the third element's content
                          // therefore reports "[2]".
                          Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("[", el_ioList.Count, "]", ""), "DDD_IO", "#" + el_ioList.Count.ToString(), "DDD-IO", false);
                          throw;
                      }
                      // ioList is replaced only once every element has decoded.
                      ioList = el_ioList;
                }
                catch (Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("ioList", ""), "ioListType", "ioList", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("ioList");
                // Anything still present after ioList is an element this type does not define; its
                // tag name, read by StartTag(), goes into the exception message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                   dec.EndTag("DDD");
                }
            }
            catch (Asn1Exception a)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(a, string.Concat("", ""), "DDD", null, "DDD", false);
                throw;
            }
        }


    #endregion // XER decode

    } //DDD class

    /// <summary>
    /// Holds an ENUMERATED value as a long rather than as the Values enum, so numbers outside
    /// 0..15, which the PER extension bit allows, can still be stored and round-tripped.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "DDD-DEP")]
    public class DDD_DEP : BasePdu
    {
        /// <summary>
        /// Named values 0..15. Their numbers are the wire values, so renumbering them changes every
        /// encoding; PrintAsn1ValueNotation maps the numbers back to these names.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = "IVI", Name = "Values")]
        public enum Values : long
        {
            [EnumMember(Value = "none")]
            none = 0,
            [EnumMember(Value = "importantArea")]
            importantArea = 1,
            [EnumMember(Value = "principalArea")]
            principalArea = 2,
            [EnumMember(Value = "generalArea")]
            generalArea = 3,
            [EnumMember(Value = "wellKnownPoint")]
            wellKnownPoint = 4,
            [EnumMember(Value = "country")]
            country = 5,
            [EnumMember(Value = "city")]
            city = 6,
            [EnumMember(Value = "street")]
            street = 7,
            [EnumMember(Value = "industrialArea")]
            industrialArea = 8,
            [EnumMember(Value = "historicArea")]
            historicArea = 9,
            [EnumMember(Value = "touristicArea")]
            touristicArea = 10,
            [EnumMember(Value = "culturalArea")]
            culturalArea = 11,
            [EnumMember(Value = "touristicRoute")]
            touristicRoute = 12,
            [EnumMember(Value = "recommendedRoute")]
            recommendedRoute = 13,
            [EnumMember(Value = "touristicAttraction")]
            touristicAttraction = 14,
            [EnumMember(Value = "geographicArea")]
            geographicArea = 15
        }

        /// <summary>
        /// Raw number; 0..15 are the named root values, and any other value takes the extension
        /// path in EncodePer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Value { get; set; }

        /// <summary>
        /// Two values are equal when they have the exact same type and hold the same number.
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

            DDD_DEP obj = right as DDD_DEP;

            return (this.Value == obj.Value);
        }

        public override int GetHashCode()
        {
            return (this.GetType().GetHashCode() ^ (this.Value.GetHashCode()));
        }

        public override string GetAsn1TypeName()
        {
            return "DDD-DEP";
        }

        public override void Validate()
        {
            try
            {
                // validate DDD-DEP from item start
                try
                {
                    if ((Value < 0))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                    if ((Value > 15))
            {throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);}

                }
                catch (Exception)
                {
                }
                // validate DDD-DEP from item end

            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("Value", ""), "DDD_DEP", null, "DDD-DEP", false);
                throw;
            }
        }

        /// <summary>
        /// A plain value copy, since the only state is one long.
        /// </summary>
        public override object Copy()
        {
            DDD_DEP cp = new DDD_DEP();

            cp.Value = Value;

            return cp;
        }

    #region - ASN.1 value notation print support -

        /// <summary>
        /// Prints the identifier for a named value and falls back to the bare number otherwise,
        /// e.g. 3 prints generalArea and 20 prints 20.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Value)
                {
                    case (long)Values.none: { prt.Write("none"); break; }
                    case (long)Values.importantArea: { prt.Write("importantArea"); break; }
                    case (long)Values.principalArea: { prt.Write("principalArea"); break; }
                    case (long)Values.generalArea: { prt.Write("generalArea"); break; }
                    case (long)Values.wellKnownPoint: { prt.Write("wellKnownPoint"); break; }
                    case (long)Values.country: { prt.Write("country"); break; }
                    case (long)Values.city: { prt.Write("city"); break; }
                    case (long)Values.street: { prt.Write("street"); break; }
                    case (long)Values.industrialArea: { prt.Write("industrialArea"); break; }
                    case (long)Values.historicArea: { prt.Write("historicArea"); break; }
                    case (long)Values.touristicArea: { prt.Write("touristicArea"); break; }
                    case (long)Values.culturalArea: { prt.Write("culturalArea"); break; }
                    case (long)Values.touristicRoute: { prt.Write("touristicRoute"); break; }
                    case (long)Values.recommendedRoute: { prt.Write("recommendedRoute"); break; }
                    case (long)Values.touristicAttraction: { prt.Write("touristicAttraction"); break; }
                    case (long)Values.geographicArea: { prt.Write("geographicArea"); break; }
                    default: { prt.Write((long)Value); break; }
                }
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

    #endregion // value notation print methods


    #region - PER encode -

        /// <summary>
        /// PER form: one extension bit, then either a 4-bit value for the 16 root values or an
        /// unconstrained integer. For example, city (6) writes bit 0 then 0110, while 20 writes bit
        /// 1 then the unconstrained encoding.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Values outside 0..15 cannot fit the 4-bit field, so they take the extension
                // branch.
                bool is_ext = (0 > Value) || (Value > 15);

                // write extension bit
                enc.EncodeBool(is_ext);

                // encode the enumeration value
                if (is_ext)
                {
                    enc.EncodeUnconstrainedLongInteger(Value);
                }
                else
                {
                    // The cast to int is within range here because is_ext is false only for 0..15.
                    enc.Output.Write4BitInt((int)Value);
                }

            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("Value", ""), "DDD_DEP", null, "DDD-DEP", false);
                throw;
            }
        }


    #endregion // PER encode


    #region - PER decode -

        /// <summary>
        /// Mirrors EncodePer: the extension bit selects between the unconstrained integer and a
        /// 4-bit value, and the 4-bit value can only be 0..15.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                long u_Value;
                if (dec.Input.ReadBool()) {
                u_Value = dec.DecodeUnconstrainedLongInteger();
                }
                else
                {
                // A 4-bit read yields 0..15, the same range the encoder sends without the
                // extension bit.
                u_Value = dec.Input.Read4BitInt();
                }

                Value = u_Value;

            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("Value", ""), "DDD_DEP", null, "DDD-DEP", false);
                throw;
            }
        }


    #endregion // PER decode


    #region - XER encode -

        /// <summary>
        /// XER writes the number itself, not the identifier, inside a DDD-DEP tag unless
        /// encodeContentOnly is set; DecodeXer reads it back with DecodeLong.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                   enc.StartTag("DDD-DEP");
                }

                enc.EncodeInteger((long)this.Value);

                if (!encodeContentOnly)
                {
                   enc.EndTag("DDD-DEP");
                }
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, string.Concat("Value", ""), "DDD_DEP", null, "DDD-DEP", false);
                throw;
            }
        }


    #endregion // XER encode


    #region - XER decode -

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                   dec.StartTag("DDD-DEP");
                }

                // The number is read as a long with no range check, so any value is stored as it
                // arrives.
                Value = dec.DecodeLong();

                if (!decodeContentOnly)
                {
                   dec.EndTag("DDD-DEP");
                }
            }
            catch (Asn1Exception a)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(a, string.Concat("Value", ""), "DDD_DEP", null, "DDD-DEP", false);
                throw;
            }
        }


    #endregion // XER decode

    } //DDD-DEP class

} //ITS_Application.IVI namespace
