/*
 * Holds one ItsXferGn value, a record of nine optional fields (two enumerations, two booleans, two
 * bounded integers and three nested ItsXfer objects), and converts it between object form, ASN.1
 * value notation, PER bits and XER elements. Every field is nullable, and null means absent on
 * every path: the encoders and the printer skip null fields, and both decoders assign every field,
 * setting it to null when the input lacks it. Fields are handled in one fixed declaration order
 * throughout, and both the PER presence bitmap and the XER tag sequence depend on that order, so
 * an encoder and its decoder must change together. Validate checks enum membership and the 0..63
 * and 0..600000 integer ranges, and the codecs attach field and type names to any exception
 * through nested catch blocks before rethrowing.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;

namespace ITS_Application.ITS_XFER_Gateway
{
    /// <summary>
    /// DataContractSerializer sees this type as ItsXferGn in namespace ITS-XFER-Gateway, and each
    /// DataMember name matches the ASN.1 field name used by the XER and value-notation code below.
    /// </summary>
    [Serializable]
   [DataContract(Name = "ItsXferGn", Namespace = "ITS-XFER-Gateway")]
    public class ItsXferGn : BaseType
    {
         /// <summary>
         /// Optional transport kind; null means the field is absent, and every method below tests
         /// for null before reading Value.
         /// </summary>
         [DataMember(Name = "transport")]
         public transportType? transport
        {
             get;
             set;
         }


         [DataMember(Name = "chan")]
         public chanType? chan
        {
             get;
             set;
         }


         /// <summary>
         /// Null is distinct from false: a null flag is left out of every encoding, while false is
         /// written as FALSE.
         /// </summary>
         [DataMember(Name = "scf")]
         public Nullable<bool> scf
        {
             get;
             set;
         }


         [DataMember(Name = "offload")]
         public Nullable<bool> offload
        {
             get;
             set;
         }


         /// <summary>
         /// Allowed range is 0..63, enforced by Validate and by EncodePer, which writes the value
         /// into a 6-bit slot.
         /// </summary>
         [DataMember(Name = "tc")]
         public Nullable<int> tc
        {
             get;
             set;
         }


         /// <summary>
         /// Allowed range is 0..600000 per Validate; PER carries it in a 20-bit field.
         /// </summary>
         [DataMember(Name = "lifetime")]
         public Nullable<int> lifetime
        {
             get;
             set;
         }


         /// <summary>
         /// Nested optional object; Equals, GetHashCode, Copy, Validate and every codec hand it to
         /// its own overrides.
         /// </summary>
         [DataMember(Name = "destination")]
         public ItsXferDestination destination
        {
             get;
             set;
         }


         [DataMember(Name = "source")]
         public ItsXferSource source
        {
             get;
             set;
         }


         [DataMember(Name = "security")]
         public ItsXferSecurity security
        {
             get;
             set;
         }

        // enumerated type definitions

         [Serializable]
         [DataContract(Name = "transportType", Namespace = "ITS-XFER-Gateway")]
        public enum transportType
        {
            /// <summary>
            /// The numbers here are the C# enum values. PER maps them through a metadata table
            /// rather than writing them directly, and XER and value notation use the EnumMember
            /// names.
            /// </summary>
            [EnumMember(Value = "shb")]
            shb = 0,
            [EnumMember(Value = "tsb")]
            tsb = 1,
            [EnumMember(Value = "gbc")]
            gbc = 2,
            [EnumMember(Value = "gac")]
            gac = 3,
            [EnumMember(Value = "guc")]
            guc = 4,
        }


         /// <summary>
         /// Seven channel members with values 0..6. An int cast to chanType outside this set is
         /// rejected by Validate and EncodeXer, but PrintAsn1ValueNotation prints it as a number.
         /// </summary>
         [Serializable]
         [DataContract(Name = "chanType", Namespace = "ITS-XFER-Gateway")]
        public enum chanType
        {
            [EnumMember(Value = "cch")]
            cch = 0,
            [EnumMember(Value = "sch1")]
            sch1 = 1,
            [EnumMember(Value = "sch2")]
            sch2 = 2,
            [EnumMember(Value = "sch3")]
            sch3 = 3,
            [EnumMember(Value = "sch4")]
            sch4 = 4,
            [EnumMember(Value = "sch5")]
            sch5 = 5,
            [EnumMember(Value = "sch6")]
            sch6 = 6,
        }



        /// <summary>
        /// Value equality: two objects match only when they have the same runtime type and every
        /// field matches, with two nulls counting as equal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) 
            {
                return false;
            }
            if (ReferenceEquals(this, right))
            {
                return true;
            }
            // Requires an exact runtime type match, so an instance of a derived type never equals
            // an ItsXferGn even when its fields are equal; this also guarantees that the cast
            // below gives a non-null tRight.
            if (GetType() != right.GetType())
            {
                return false;
            }
            ItsXferGn tRight = right as ItsXferGn;
            // Nullable.Compare sorts null below any value and otherwise compares the underlying
            // values, so 0 means both null or both equal; for example, tc null against tc 0 gives
            // a nonzero result and Equals returns false.
            if (Nullable.Compare(transport, tRight.transport) != 0)
                return false;
            if (Nullable.Compare(chan, tRight.chan) != 0)
                return false;
            if (Nullable.Compare(scf, tRight.scf) != 0)
                return false;
            if (Nullable.Compare(offload, tRight.offload) != 0)
                return false;
            if (Nullable.Compare(tc, tRight.tc) != 0)
                return false;
            if (Nullable.Compare(lifetime, tRight.lifetime) != 0)
                return false;

            // If this side is null, the other side must also be null; otherwise the nested type's
            // Equals decides, which also handles a null on the other side.
            if (destination != null ? !destination.Equals(tRight.destination) : tRight.destination != null)
                return false; 

            if (source != null ? !source.Equals(tRight.source) : tRight.source != null)
                return false; 

            if (security != null ? !security.Equals(tRight.security) : tRight.security != null)
                return false; 

            return true;
        }

        /// <summary>
        /// Starts from the runtime type's hash and XORs in each non-null field. Equals uses the
        /// same type test and the same fields, so two equal objects always get the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = GetType().GetHashCode();
            if (transport != null)
                hashCode ^= transport.GetHashCode();
            if (chan != null)
                hashCode ^= chan.GetHashCode();
            if (scf != null)
                hashCode ^= scf.GetHashCode();
            if (offload != null)
                hashCode ^= offload.GetHashCode();
            if (tc != null)
                hashCode ^= tc.GetHashCode();
            if (lifetime != null)
                hashCode ^= lifetime.GetHashCode();

            if (destination != null)
                hashCode ^= destination.GetHashCode(); 

            if (source != null)
                hashCode ^= source.GetHashCode(); 

            if (security != null)
                hashCode ^= security.GetHashCode(); 

            return hashCode;
        }

        /// <summary>
        /// Returns a constant matching the name ItsXferGn that the XER wrapper tag and every
        /// exception context in this type use.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "ItsXferGn";
        }

        // ASN.1 Constraint checker

        public override void Validate()
        {
            // The outer try adds the ItsXferGn context after each inner catch has added its
            // field's context, so a failure message names both the field and the enclosing type.
            try {
                try {
                    if (transport != null)
                    {
                        // Only the five declared members reach break; a value made by casting an
                        // int, such as (transportType)7, falls to default and throws.
                        switch(transport.Value) {
                        case transportType.shb:
                        case transportType.tsb:
                        case transportType.gbc:
                        case transportType.gac:
                        case transportType.guc:
                                break;
                        default:
                            throw new Asn1InvalidDataException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                } catch (Exception ex2) {
                    // AppendContext records the field path and ASN.1 type on the exception, and
                    // the bare throw rethrows that same exception with its original stack trace.
                    Asn1Exception.AppendContext(ex2, "transport.Value", "transportType", "transport", "ENUMERATED", false);
                    throw;
                }
                try {
                    if (chan != null)
                    {
                        // Accepts cch and sch1 through sch6 only, mirroring the transport check
                        // above.
                        switch(chan.Value) {
                        case chanType.cch:
                        case chanType.sch1:
                        case chanType.sch2:
                        case chanType.sch3:
                        case chanType.sch4:
                        case chanType.sch5:
                        case chanType.sch6:
                                break;
                        default:
                            throw new Asn1InvalidDataException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                    }
                } catch (Exception ex3) {
                    Asn1Exception.AppendContext(ex3, "chan.Value", "chanType", "chan", "ENUMERATED", false);
                    throw;
                }
                try {
                    bool unused5 = scf != null;
                } catch (Exception ex5) {
                    Asn1Exception.AppendContext(ex5, "scf.Value", "bool", "scf", "BOOLEAN", false);
                    throw;
                }
                try {
                    bool unused7 = offload != null;
                } catch (Exception ex7) {
                    Asn1Exception.AppendContext(ex7, "offload.Value", "bool", "offload", "BOOLEAN", false);
                    throw;
                }
                try {
                    // Absent is allowed because the field is optional; a present value must lie in
                    // 0..63, so 63 passes while 64 or -1 throws a range error.
                    if (tc != null) 
                    {
                        if (tc < 0)//is less than value 0
                            throw new Asn1ConstraintException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

                        if (tc > 63)//is more than value 63
                            throw new Asn1ConstraintException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex8) {
                    Asn1Exception.AppendContext(ex8, "tc.Value", "int", "tc", "INTEGER", false);
                    throw;
                }
                try {
                    // Same bounds pattern as tc with a ceiling of 600000; for example, 600000
                    // passes and 600001 throws.
                    if (lifetime != null) 
                    {
                        if (lifetime < 0)//is less than value 0
                            throw new Asn1ConstraintException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

                        if (lifetime > 600000)//is more than value 600000
                            throw new Asn1ConstraintException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                } catch (Exception ex9) {
                    Asn1Exception.AppendContext(ex9, "lifetime.Value", "int", "lifetime", "INTEGER", false);
                    throw;
                }
                try {
                    // Nested objects validate themselves recursively; their errors pick up the
                    // destination context here and then the ItsXferGn context in the outer catch.
                    if (destination != null)
                        destination.Validate();
                } catch (Exception ex10) {
                    Asn1Exception.AppendContext(ex10, "destination", "ItsXferDestination", "destination", "ItsXferDestination", false);
                    throw;
                }
                try {
                    if (source != null)
                        source.Validate();
                } catch (Exception ex11) {
                    Asn1Exception.AppendContext(ex11, "source", "ItsXferSource", "source", "ItsXferSource", false);
                    throw;
                }
                try {
                    if (security != null)
                        security.Validate();
                } catch (Exception ex12) {
                    Asn1Exception.AppendContext(ex12, "security", "ItsXferSecurity", "security", "ItsXferSecurity", false);
                    throw;
                }
            } catch (Exception ex1) {
                // Every failure from the field checks above arrives here after its field context
                // has been added, so the type name is appended last.
                Asn1Exception.AppendContext(ex1, "", "ItsXferGn", null, "ItsXferGn", false);
                throw;
            }
        }

        /// <summary>
        /// Builds a new instance. The six nullable fields are structs, so assignment gives the copy
        /// its own values, and the three nested objects are passed through CopyUtil.CopyType.
        /// </summary>
        public override object Copy()
        {
            return new ItsXferGn
                {
                    transport = transport,
                    chan = chan,
                    scf = scf,
                    offload = offload,
                    tc = tc,
                    lifetime = lifetime,
                    destination = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferDestination>(destination),
                    source = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferSource>(source),
                    security = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferSecurity>(security)
                };
        }

        /// <summary>
        /// Writes an ASN.1 value-notation block that lists only the present fields, each on its own
        /// line as the field name followed by its value, with commas between entries.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try {
                // first records whether any field has been written yet, so only later fields get a
                // leading comma. For example, with only chan sch2 and tc 5 set, the block holds
                // chan sch2, a comma, a line break, then tc 5.
                bool first = true;
                prt.BeginConstructedValue();
                //transport
                if (transport != null)
                {
                    // When present, transport is always the first entry, so it needs no comma
                    // check and only starts a new line.
                    prt.WriteLine();
                    first = false;
                    prt.Write("transport ");
                    switch (transport.Value)
                    {
                        case transportType.shb:
                            prt.Write("shb");
                            break;
                        case transportType.tsb:
                            prt.Write("tsb");
                            break;
                        case transportType.gbc:
                            prt.Write("gbc");
                            break;
                        case transportType.gac:
                            prt.Write("gac");
                            break;
                        case transportType.guc:
                            prt.Write("guc");
                            break;
                        // A value outside the declared members is printed as its integer instead
                        // of throwing, so printing still works on data that Validate would reject.
                        default:
                            prt.Write((int)transport);
                            break;
                    }
                }
                //chan
                if (chan != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("chan ");
                    switch (chan.Value)
                    {
                        case chanType.cch:
                            prt.Write("cch");
                            break;
                        case chanType.sch1:
                            prt.Write("sch1");
                            break;
                        case chanType.sch2:
                            prt.Write("sch2");
                            break;
                        case chanType.sch3:
                            prt.Write("sch3");
                            break;
                        case chanType.sch4:
                            prt.Write("sch4");
                            break;
                        case chanType.sch5:
                            prt.Write("sch5");
                            break;
                        case chanType.sch6:
                            prt.Write("sch6");
                            break;
                        default:
                            prt.Write((int)chan);
                            break;
                    }
                }
                //scf
                if (scf != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("scf ");
                    // Booleans are printed as the ASN.1 keywords TRUE and FALSE.
                    prt.Write(scf.Value ? "TRUE" : "FALSE");
                }
                //offload
                if (offload != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("offload ");
                    prt.Write(offload.Value ? "TRUE" : "FALSE");
                }
                //tc
                if (tc != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("tc ");
                    prt.Write(tc.Value);
                }
                //lifetime
                if (lifetime != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("lifetime ");
                    prt.Write(lifetime.Value);
                }
                //destination
                if (destination != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("destination ");
                    // Nested objects print their own constructed content through the same helper,
                    // continuing its indentation.
                    prt.PrintContent(destination);
                }
                //source
                if (source != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("source ");
                    prt.PrintContent(source);
                }
                //security
                if (security != null)
                {
                    prt.WriteLine(first ? "" : ",");
                    first = false;
                    prt.Write("security ");
                    prt.PrintContent(security);
                }
                prt.EndConstructedValue();
            }
            catch(Exception) {
                // On failure, the helper's indentation is reset before rethrowing, so a later
                // print on the same helper does not start at the depth where this one stopped.
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Writes the PER form: a 9-bit presence bitmap, one bit per optional field in declaration
        /// order, followed by the encodings of the present fields in that same order.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try {
                // Nine flags do not fit in one byte, so the ninth flag, for security, goes in the
                // top bit of the second byte.
                byte[] flags = new byte[2];

                // Masks run from 0x80 for transport down to 0x01 for source. For example, with
                // only transport and lifetime set, flags[0] is 0x80|0x04 = 0x84 and flags[1] is 0,
                // so the bits written are 100001000.
                flags[0] |= (byte)(transport != null ? 0x80 : 0);
                flags[0] |= (byte)(chan != null ? 0x40 : 0);
                flags[0] |= (byte)(scf != null ? 0x20 : 0);
                flags[0] |= (byte)(offload != null ? 0x10 : 0);
                flags[0] |= (byte)(tc != null ? 0x08 : 0);
                flags[0] |= (byte)(lifetime != null ? 0x04 : 0);
                flags[0] |= (byte)(destination != null ? 0x02 : 0);
                flags[0] |= (byte)(source != null ? 0x01 : 0);
                flags[1] |= (byte)(security != null ? 0x80 : 0);

                // Exactly 9 bits are written, so the seven low bits of flags[1] never reach the
                // output; DecodePer reads back the same 9 bits and tests the same masks.
                enc.Output.WriteBits(flags, 0, 9);

                try {
                    // Enumerations are encoded through the shared SortedEnum53 metadata table, and
                    // DecodePer must use the same table so the encoded index maps back to the same
                    // member.
                    if (transport != null)
                        enc.EncodeEnum((int)transport.Value, _InternalMetadata.PerCodecMetaData.SortedEnum53);
                } catch (Exception ex2) {
                    Asn1Exception.AppendContext(ex2, "transport.Value", "transportType", "transport", "ENUMERATED", false);
                    throw;
                }
                try {
                    if (chan != null)
                        enc.EncodeEnum((int)chan.Value, _InternalMetadata.PerCodecMetaData.SortedEnum54);
                } catch (Exception ex3) {
                    Asn1Exception.AppendContext(ex3, "chan.Value", "chanType", "chan", "ENUMERATED", false);
                    throw;
                }
                try {
                    if (scf != null)
                        enc.EncodeBool(scf.Value);
                } catch (Exception ex5) {
                    Asn1Exception.AppendContext(ex5, "scf.Value", "bool", "scf", "BOOLEAN", false);
                    throw;
                }
                try {
                    if (offload != null)
                        enc.EncodeBool(offload.Value);
                } catch (Exception ex6) {
                    Asn1Exception.AppendContext(ex6, "offload.Value", "bool", "offload", "BOOLEAN", false);
                    throw;
                }
                try {
                    if (tc != null)
                    {
                        // A present tc must be non-negative and within the BitCount limit of 6
                        // before it goes into the 6-bit slot; together these checks match the
                        // 0..63 range in Validate. The thrown message includes the rejected value.
                        if (enc.BitCount(tc.Value) > 6 || tc.Value < 0)
                            throw new Asn1ConstraintException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
                                ", value = " + tc.Value.ToString());
                        enc.Output.Write6BitInt(tc.Value);//conint
                    }
                } catch (Exception ex8) {
                    Asn1Exception.AppendContext(ex8, "tc.Value", "int", "tc", "INTEGER", false);
                    throw;
                }
                try {
                    if (lifetime != null)
                    {
                        // Same check with a 20-bit limit. A 20-bit field holds up to 1048575,
                        // which is above the 600000 ceiling, so that ceiling comes from Validate
                        // rather than from this check.
                        if (enc.BitCount(lifetime.Value) > 20 || lifetime.Value < 0)
                            throw new Asn1ConstraintException(
                                Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
                                ", value = " + lifetime.Value.ToString());
                        enc.EncodeConstrainedInteger(lifetime.Value, 20);//conint
                    }
                } catch (Exception ex9) {
                    Asn1Exception.AppendContext(ex9, "lifetime.Value", "int", "lifetime", "INTEGER", false);
                    throw;
                }
                try {
                    // Each nested object encodes itself at this point in the fixed field order,
                    // which is the order DecodePer reads them back.
                    if (destination != null)
                        enc.EncodeType(destination);
                } catch (Exception ex10) {
                    Asn1Exception.AppendContext(ex10, "destination", "ItsXferDestination", "destination", "ItsXferDestination", false);
                    throw;
                }
                try {
                    if (source != null)
                        enc.EncodeType(source);
                } catch (Exception ex11) {
                    Asn1Exception.AppendContext(ex11, "source", "ItsXferSource", "source", "ItsXferSource", false);
                    throw;
                }
                try {
                    if (security != null)
                        enc.EncodeType(security);
                } catch (Exception ex12) {
                    Asn1Exception.AppendContext(ex12, "security", "ItsXferSecurity", "security", "ItsXferSecurity", false);
                    throw;
                }
            } catch (Exception ex1) {
                Asn1Exception.AppendContext(ex1, "", "ItsXferGn", null, "ItsXferGn", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the bitmap written by EncodePer, then decodes each field whose bit is set, in the
        /// same order. Every field is assigned either a decoded value or null, so nothing left from
        /// earlier use of this instance survives.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try {
                byte[] flags = new byte[2];
                dec.Input.ReadBits(flags, 9);

                if ((flags[0] & 0x80) != 0) {
                    try {
                        // Uses the same SortedEnum53 table as EncodePer, and the returned index is
                        // cast back to transportType.
                        transport = (transportType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum53);
                    } catch (Exception ex2) {
                        Asn1Exception.AppendContext(ex2, "transport", "transportType", "transport", "ENUMERATED", false);
                        throw;
                    }
                } else {
                    transport = null;
                }
                if ((flags[0] & 0x40) != 0) {
                    try {
                        chan = (chanType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum54);
                    } catch (Exception ex3) {
                        Asn1Exception.AppendContext(ex3, "chan", "chanType", "chan", "ENUMERATED", false);
                        throw;
                    }
                } else {
                    chan = null;
                }
                if ((flags[0] & 0x20) != 0) {
                    try {
                        scf = dec.DecodeBool();
                    } catch (Exception ex5) {
                        Asn1Exception.AppendContext(ex5, "scf", "bool", "scf", "BOOLEAN", false);
                        throw;
                    }
                } else {
                    scf = null;
                }
                if ((flags[0] & 0x10) != 0) {
                    try {
                        offload = dec.DecodeBool();
                    } catch (Exception ex6) {
                        Asn1Exception.AppendContext(ex6, "offload", "bool", "offload", "BOOLEAN", false);
                        throw;
                    }
                } else {
                    offload = null;
                }
                if ((flags[0] & 0x08) != 0) {
                    try {
                        // Mirrors Write6BitInt in EncodePer; if the width changes, both sides must
                        // change together.
                        tc = dec.Input.Read6BitInt();
                    } catch (Exception ex8) {
                        Asn1Exception.AppendContext(ex8, "tc", "int", "tc", "INTEGER", false);
                        throw;
                    }
                } else {
                    tc = null;
                }
                if ((flags[0] & 0x04) != 0) {
                    try {
                        // Mirrors EncodeConstrainedInteger with the same 20-bit width. No
                        // comparison against 600000 is made here, so a decoded value has to pass
                        // Validate to be held to that limit.
                        lifetime = dec.DecodeConstrainedInteger(20, 0);
                    } catch (Exception ex9) {
                        Asn1Exception.AppendContext(ex9, "lifetime", "int", "lifetime", "INTEGER", false);
                        throw;
                    }
                } else {
                    lifetime = null;
                }
                if ((flags[0] & 0x02) != 0) {
                    try {
                        // The nested object is built in a local and assigned only after DecodeType
                        // returns, so a failure partway through does not leave destination
                        // pointing at a half-filled object.
                        var local = new ItsXferDestination();
                        dec.DecodeType(local);
                        destination = local;
                    } catch (Exception ex10) {
                        Asn1Exception.AppendContext(ex10, "destination", "ItsXferDestination", "destination", "ItsXferDestination", false);
                        throw;
                    }
                } else {
                    destination = null;
                }
                if ((flags[0] & 0x01) != 0) {
                    try {
                        var local = new ItsXferSource();
                        dec.DecodeType(local);
                        source = local;
                    } catch (Exception ex11) {
                        Asn1Exception.AppendContext(ex11, "source", "ItsXferSource", "source", "ItsXferSource", false);
                        throw;
                    }
                } else {
                    source = null;
                }
                // The security presence bit is the top bit of the second flag byte, matching 0x80
                // in flags[1] in EncodePer.
                if ((flags[1] & 0x80) != 0) {
                    try {
                        var local = new ItsXferSecurity();
                        dec.DecodeType(local);
                        security = local;
                    } catch (Exception ex12) {
                        Asn1Exception.AppendContext(ex12, "security", "ItsXferSecurity", "security", "ItsXferSecurity", false);
                        throw;
                    }
                } else {
                    security = null;
                }
            } catch (Exception ex1) {
                Asn1Exception.AppendContext(ex1, "", "ItsXferGn", null, "ItsXferGn", false);
                throw;
            }
        }

        /// <summary>
        /// Writes XER elements for the present fields in declaration order. When encodeContentOnly
        /// is true the ItsXferGn wrapper tag is skipped, which is how nested objects are written
        /// inside their field tags below.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try {
                if (!encodeContentOnly)
                    enc.StartTag("ItsXferGn");
                if (transport != null)
                {
                    try {
                        enc.StartTag("transport");
                        // An enumeration is written inside its field tag through EncodeEnumerated
                        // with the member's name; a value outside the declared members throws
                        // instead of producing XML.
                        switch (transport.Value)
                        {
                            case transportType.shb:
                                enc.EncodeEnumerated("shb", false);
                                break;
                            case transportType.tsb:
                                enc.EncodeEnumerated("tsb", false);
                                break;
                            case transportType.gbc:
                                enc.EncodeEnumerated("gbc", false);
                                break;
                            case transportType.gac:
                                enc.EncodeEnumerated("gac", false);
                                break;
                            case transportType.guc:
                                enc.EncodeEnumerated("guc", false);
                                break;
                                default:
                                throw new Asn1InvalidDataException(
                                    Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("transport");
                    } catch (Exception ex2) {
                        Asn1Exception.AppendContext(ex2, "transport.Value", "transportType", "transport", "ENUMERATED", false);
                        throw;
                    }
                }
                if (chan != null)
                {
                    try {
                        enc.StartTag("chan");
                        switch (chan.Value)
                        {
                            case chanType.cch:
                                enc.EncodeEnumerated("cch", false);
                                break;
                            case chanType.sch1:
                                enc.EncodeEnumerated("sch1", false);
                                break;
                            case chanType.sch2:
                                enc.EncodeEnumerated("sch2", false);
                                break;
                            case chanType.sch3:
                                enc.EncodeEnumerated("sch3", false);
                                break;
                            case chanType.sch4:
                                enc.EncodeEnumerated("sch4", false);
                                break;
                            case chanType.sch5:
                                enc.EncodeEnumerated("sch5", false);
                                break;
                            case chanType.sch6:
                                enc.EncodeEnumerated("sch6", false);
                                break;
                                default:
                                throw new Asn1InvalidDataException(
                                    Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                        }
                        enc.EndTag("chan");
                    } catch (Exception ex3) {
                        Asn1Exception.AppendContext(ex3, "chan.Value", "chanType", "chan", "ENUMERATED", false);
                        throw;
                    }
                }
                if (scf != null)
                {
                    try {
                        enc.StartTag("scf");

                        enc.EncodeBoolean(scf.Value, false);

                        enc.EndTag("scf");
                    } catch (Exception ex5) {
                        Asn1Exception.AppendContext(ex5, "scf.Value", "bool", "scf", "BOOLEAN", false);
                        throw;
                    }
                }
                if (offload != null)
                {
                    try {
                        enc.StartTag("offload");

                        enc.EncodeBoolean(offload.Value, false);

                        enc.EndTag("offload");
                    } catch (Exception ex6) {
                        Asn1Exception.AppendContext(ex6, "offload.Value", "bool", "offload", "BOOLEAN", false);
                        throw;
                    }
                }
                if (tc != null)
                {
                    try {
                        enc.StartTag("tc");

                        // Integers are written exactly as held, with no range check at this step.
                        enc.EncodeInteger(tc.Value);

                        enc.EndTag("tc");
                    } catch (Exception ex8) {
                        Asn1Exception.AppendContext(ex8, "tc.Value", "int", "tc", "INTEGER", false);
                        throw;
                    }
                }
                if (lifetime != null)
                {
                    try {
                        enc.StartTag("lifetime");

                        enc.EncodeInteger(lifetime.Value);

                        enc.EndTag("lifetime");
                    } catch (Exception ex9) {
                        Asn1Exception.AppendContext(ex9, "lifetime.Value", "int", "lifetime", "INTEGER", false);
                        throw;
                    }
                }
                if (destination != null)
                {
                    try {
                        {var local = destination;
                        enc.StartTag("destination");

                        enc.EncodeType(local, true);

                        enc.EndTag("destination");}
                    } catch (Exception ex10) {
                        Asn1Exception.AppendContext(ex10, "destination", "ItsXferDestination", "destination", "ItsXferDestination", false);
                        throw;
                    }
                }
                if (source != null)
                {
                    try {
                        {var local = source;
                        enc.StartTag("source");

                        enc.EncodeType(local, true);

                        enc.EndTag("source");}
                    } catch (Exception ex11) {
                        Asn1Exception.AppendContext(ex11, "source", "ItsXferSource", "source", "ItsXferSource", false);
                        throw;
                    }
                }
                if (security != null)
                {
                    try {
                        {var local = security;
                        enc.StartTag("security");

                        enc.EncodeType(local, true);

                        enc.EndTag("security");}
                    } catch (Exception ex12) {
                        Asn1Exception.AppendContext(ex12, "security", "ItsXferSecurity", "security", "ItsXferSecurity", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("ItsXferGn");
            } catch (Exception ex1) {
                Asn1Exception.AppendContext(ex1, "", "ItsXferGn", null, "ItsXferGn", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in the fixed order EncodeXer writes them. HasStartTag checks for the
        /// expected field's tag; when it is missing, that field is set to null and the next field
        /// is tried.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try {
                if (!decodeContentOnly)
                    dec.StartTag("ItsXferGn");
                if (dec.HasStartTag("transport", false))
                {
                    try {
                        // In XER an enumerated value is carried as an empty element named after
                        // the member, for example <transport><gbc/></transport>. The switch maps
                        // that name back and rejects any other name, quoting it in the message.
                        String s = dec.EmptyTag();
                        switch (s)
                        {
                            case "shb":
                                transport = transportType.shb;
                                break;
                            case "tsb":
                                transport = transportType.tsb;
                                break;
                            case "gbc":
                                transport = transportType.gbc;
                                break;
                            case "gac":
                                transport = transportType.gac;
                                break;
                            case "guc":
                                transport = transportType.guc;
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(
                                    Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + s + "'");
                        }

                    } catch (Exception ex2) {
                        Asn1Exception.AppendContext(ex2, "transport.Value", "transportType", "transport", "ENUMERATED", false);
                        throw;
                    }
                    // EndTag sits outside the try, so an error while closing the element carries
                    // only the ItsXferGn context, not the field context.
                    dec.EndTag("transport");
                }
                else {
                    transport = null;
                }
                if (dec.HasStartTag("chan", false))
                {
                    try {
                        String s = dec.EmptyTag();
                        switch (s)
                        {
                            case "cch":
                                chan = chanType.cch;
                                break;
                            case "sch1":
                                chan = chanType.sch1;
                                break;
                            case "sch2":
                                chan = chanType.sch2;
                                break;
                            case "sch3":
                                chan = chanType.sch3;
                                break;
                            case "sch4":
                                chan = chanType.sch4;
                                break;
                            case "sch5":
                                chan = chanType.sch5;
                                break;
                            case "sch6":
                                chan = chanType.sch6;
                                break;
                            default:
                                throw new Asn1InvalidEncodingException(
                                    Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + s + "'");
                        }

                    } catch (Exception ex3) {
                        Asn1Exception.AppendContext(ex3, "chan.Value", "chanType", "chan", "ENUMERATED", false);
                        throw;
                    }
                    dec.EndTag("chan");
                }
                else {
                    chan = null;
                }
                if (dec.HasStartTag("scf", false))
                {
                    try {
                        // Only the boolean content is read here; the closing scf tag is consumed
                        // after the try.
                        scf = dec.DecodeBoolean();

                    } catch (Exception ex5) {
                        Asn1Exception.AppendContext(ex5, "scf.Value", "bool", "scf", "BOOLEAN", false);
                        throw;
                    }
                    dec.EndTag("scf");
                }
                else {
                    scf = null;
                }
                if (dec.HasStartTag("offload", false))
                {
                    try {
                        offload = dec.DecodeBoolean();

                    } catch (Exception ex6) {
                        Asn1Exception.AppendContext(ex6, "offload.Value", "bool", "offload", "BOOLEAN", false);
                        throw;
                    }
                    dec.EndTag("offload");
                }
                else {
                    offload = null;
                }
                if (dec.HasStartTag("tc", false))
                {
                    try {
                        // The integer is taken as read; the 0..63 range is checked only when
                        // Validate is called.
                        tc = dec.DecodeInt();

                    } catch (Exception ex8) {
                        Asn1Exception.AppendContext(ex8, "tc.Value", "int", "tc", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("tc");
                }
                else {
                    tc = null;
                }
                if (dec.HasStartTag("lifetime", false))
                {
                    try {
                        lifetime = dec.DecodeInt();

                    } catch (Exception ex9) {
                        Asn1Exception.AppendContext(ex9, "lifetime.Value", "int", "lifetime", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("lifetime");
                }
                else {
                    lifetime = null;
                }
                if (dec.HasStartTag("destination", false))
                {
                    try {
                        var local = new ItsXferDestination();

                        // true reads only the nested content, matching the content-only EncodeType
                        // call in EncodeXer, where the field tag rather than a type-name wrapper
                        // surrounds the value.
                        dec.DecodeType(local, true);
                        destination = local;
                    } catch (Exception ex10) {
                        Asn1Exception.AppendContext(ex10, "destination", "ItsXferDestination", "destination", "ItsXferDestination", false);
                        throw;
                    }
                    dec.EndTag("destination");
                }
                else {
                    destination = null;
                }
                if (dec.HasStartTag("source", false))
                {
                    try {
                        var local = new ItsXferSource();

                        dec.DecodeType(local, true);
                        source = local;
                    } catch (Exception ex11) {
                        Asn1Exception.AppendContext(ex11, "source", "ItsXferSource", "source", "ItsXferSource", false);
                        throw;
                    }
                    dec.EndTag("source");
                }
                else {
                    source = null;
                }
                if (dec.HasStartTag("security", false))
                {
                    try {
                        var local = new ItsXferSecurity();

                        dec.DecodeType(local, true);
                        security = local;
                    } catch (Exception ex12) {
                        Asn1Exception.AppendContext(ex12, "security", "ItsXferSecurity", "security", "ItsXferSecurity", false);
                        throw;
                    }
                    dec.EndTag("security");
                }
                else {
                    security = null;
                }
                // Anything left after the last known field counts as an unknown element; its tag
                // name is read so it can go into the error message.
                if (dec.HasMoreItems()) {
                    throw new Asn1InvalidEncodingException(
                        Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                    dec.EndTag("ItsXferGn");
            } catch (Asn1Exception ex1) {
                // Only an Asn1Exception is given the ItsXferGn context here; any other exception
                // type passes through this handler without added context.
                Asn1Exception.AppendContext(ex1, "", "ItsXferGn", null, "ItsXferGn", false);
                throw;
            }
        }
    }
}
