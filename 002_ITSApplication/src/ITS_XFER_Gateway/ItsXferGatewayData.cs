/*
 * Holds one ItsXferGatewayData value: a record of ten optional members, where null means absent,
 * plus a nested list type for the msg-etsi items. The type supports value equality and hashing,
 * validation, deep copying, printing as ASN.1 value notation, and PER and XER encoding and
 * decoding through Lanviria.Asn1 encoder and decoder objects. Every one of these paths visits the
 * members in declaration order. PER depends on that order because it sends a 10-bit presence
 * bitmap first and then the values in the same sequence. On failure, each path adds member-level
 * context and then type-level context to the exception before rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using uint8 = System.Byte;
using int8 = System.SByte;
using uint16 = System.UInt16;
using int16 = System.Int16;
using uint32 = System.UInt32;
using int32 = System.Int32;
using uint64 = System.UInt64;
using int64 = System.Int64;
using char16_t = System.Char;
using float32_t = System.Single;
using float64_t = System.Double;
using NumericString = System.String;
using IA5String = System.String;
using VisibleString = System.String;
using PrintableString = System.String;
using UTF8String = System.String;
using BMPString = System.String;


#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
namespace ITS_Application {
namespace ITS_XFER_Gateway {
    /// <summary>
    /// The data-contract names keep the ASN.1 spelling. The contract is ItsXferGatewayData in
    /// namespace ITS-XFER-Gateway, and the members use hyphenated names such as msg-etsi and
    /// cred-etsi, while the C# properties use underscores.
    /// </summary>
    [DataContract(Name="ItsXferGatewayData", Namespace="ITS-XFER-Gateway")]
    [Serializable()]
    public class ItsXferGatewayData: BasePdu
    {
        /// <summary>
        /// Every member here is optional, and null means absent. Equals and GetHashCode skip a null
        /// member, Validate ignores it, PER clears its presence bit and XER writes no element for
        /// it. Both decoders explicitly reset absent members to null, so decoding into a reused
        /// instance leaves no stale values behind.
        /// </summary>
        [DataMember(Name="echo")]
        public ItsXferGatewayEchoRequest echo { get; set; }

        [DataMember(Name="subscribe")]
        public ItsXferGatewaySubscribeRequest subscribe { get; set; }

        /// <summary>
        /// Named list type for msg-etsi. Subclassing List lets it override Equals and GetHashCode
        /// with element-wise comparison; a plain List compares by reference only.
        /// </summary>
        [CollectionDataContract(Namespace="ITS-XFER-Gateway")]
        [Serializable()]
        public class msg_etsiType: List<ItsXferGatewayMessageData>
        {
            /// <summary>
            /// The three constructors forward to the matching List constructors. The capacity
            /// overload only presizes storage and adds no items.
            /// </summary>
            public msg_etsiType(): base() { }

            public msg_etsiType(IEnumerable<ItsXferGatewayMessageData> collection): base(collection) { }

            public msg_etsiType(int capacity): base(capacity) { }


            public override bool Equals(object right)
            {
                if ( right == null ) return false;

                if ( ReferenceEquals(this, right) ) return true;

                // The runtime types must match exactly, so a list of a derived type never equals
                // this one, even when the items are the same.
                if ( GetType() != right.GetType() ) return false;

                var obj = right as msg_etsiType;

                // CompareSeqOf does the element-wise comparison; the casts hand both sides over as
                // their List base type. After the type check above, obj cannot be null here.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf((List<ItsXferGatewayMessageData>)this, (List<ItsXferGatewayMessageData>)obj);
            }


            public override int GetHashCode()
            {
                // The type's hash is mixed in, which matches Equals because Equals also requires
                // identical types. Lists that compare equal therefore produce equal hashes.
                return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf((List<ItsXferGatewayMessageData>)this);
            }
        }

        /// <summary>
        /// Holds zero or more message items. An empty list is different from null: PER still sets
        /// the presence bit and writes a zero length, and XER still writes an empty msg-etsi
        /// element.
        /// </summary>
        [DataMember(Name="msg-etsi")]
        public msg_etsiType msg_etsi { get; set; }

        [DataMember(Name="snd")]
        public ItsXferGatewaySenderRequest snd { get; set; }

        [DataMember(Name="tc")]
        public ItsXferGatewayTrafficControllerCommandRequest tc { get; set; }

        [DataMember(Name="sensor")]
        public ItsXferGatewaySensorRequest sensor { get; set; }

        [DataMember(Name="diag")]
        public ItsXferGatewayDiagnosisRequest diag { get; set; }

        [DataMember(Name="cgf")]
        public ItsXferGatewayConfigurationRequest cgf { get; set; }

        [DataMember(Name="cred-etsi")]
        public ItsXferGatewayCredentialRequest cred_etsi { get; set; }

        /// <summary>
        /// The token's constraint metadata, _InternalMetadata.CommonMetaData.S0, is the same object
        /// used by Validate and by PER encode and decode, so those three paths agree on what a
        /// legal token is. The XER paths use plain string calls and do not consult it.
        /// </summary>
        [DataMember(Name="token")]
        public IA5String token { get; set; }


        /// <summary>
        /// Compares all ten members in declaration order and returns false at the first mismatch.
        /// For each member, two nulls match, exactly one null is a mismatch, and otherwise the
        /// member's own Equals decides.
        /// </summary>
        public override bool Equals(object right)
        {
            if ( right == null ) return false;

            if ( ReferenceEquals(this, right) ) return true;

            // Requires identical runtime types, which lets the as-cast below always succeed.
            if ( GetType() != right.GetType() ) return false;

            var obj = right as ItsXferGatewayData;

            // Trace: if this.echo is null and obj.echo is not, the else branch returns false. If
            // both are null, comparison moves on to subscribe.
            if ( this.echo != null )
            {
                if ( ! this.echo.Equals(obj.echo) ) return false;
            }
            else
            {
                if ( obj.echo != null ) return false;
            }

            if ( this.subscribe != null )
            {
                if ( ! this.subscribe.Equals(obj.subscribe) ) return false;
            }
            else
            {
                if ( obj.subscribe != null ) return false;
            }

            // The list is compared through CompareSeqOf directly rather than msg_etsiType.Equals.
            // The result is the same element-wise comparison without the extra type check.
            if ( this.msg_etsi != null )
            {
                if ( ! Lanviria.Asn1.Internal.Comparer.CompareSeqOf((List<ItsXferGatewayMessageData>)this.msg_etsi, (List<ItsXferGatewayMessageData>)obj.msg_etsi) ) return false;
            }
            else
            {
                if (obj.msg_etsi != null) return false;
            }

            if ( this.snd != null )
            {
                if ( ! this.snd.Equals(obj.snd) ) return false;
            }
            else
            {
                if ( obj.snd != null ) return false;
            }

            if ( this.tc != null )
            {
                if ( ! this.tc.Equals(obj.tc) ) return false;
            }
            else
            {
                if ( obj.tc != null ) return false;
            }

            if ( this.sensor != null )
            {
                if ( ! this.sensor.Equals(obj.sensor) ) return false;
            }
            else
            {
                if ( obj.sensor != null ) return false;
            }

            if ( this.diag != null )
            {
                if ( ! this.diag.Equals(obj.diag) ) return false;
            }
            else
            {
                if ( obj.diag != null ) return false;
            }

            if ( this.cgf != null )
            {
                if ( ! this.cgf.Equals(obj.cgf) ) return false;
            }
            else
            {
                if ( obj.cgf != null ) return false;
            }

            if ( this.cred_etsi != null )
            {
                if ( ! this.cred_etsi.Equals(obj.cred_etsi) ) return false;
            }
            else
            {
                if ( obj.cred_etsi != null ) return false;
            }

            // string.Equals(object) compares ordinally and is case-sensitive, so tokens differing
            // only in letter case are unequal.
            if ( this.token != null )
            {
                if ( ! this.token.Equals(obj.token) ) return false;
            }
            else
            {
                if ( obj.token != null ) return false;
            }

            // Reached only when every member matched, including members that are null on both
            // sides.
            return true;
        }


        /// <summary>
        /// Starts from the type's hash and XORs in the hash of each non-null member. These are the
        /// same members Equals compares, so equal values hash alike. A null member leaves the
        /// running hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();

            if ( this.echo != null ) hash ^= this.echo.GetHashCode();

            if ( this.subscribe != null ) hash ^= this.subscribe.GetHashCode();

            // The list is hashed through HashSeqOf, which pairs with the element-wise CompareSeqOf
            // used by Equals.
            if ( this.msg_etsi != null ) hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf((List<ItsXferGatewayMessageData>)this.msg_etsi);

            if ( this.snd != null ) hash ^= this.snd.GetHashCode();

            if ( this.tc != null ) hash ^= this.tc.GetHashCode();

            if ( this.sensor != null ) hash ^= this.sensor.GetHashCode();

            if ( this.diag != null ) hash ^= this.diag.GetHashCode();

            if ( this.cgf != null ) hash ^= this.cgf.GetHashCode();

            if ( this.cred_etsi != null ) hash ^= this.cred_etsi.GetHashCode();

            if ( this.token != null ) hash ^= this.token.GetHashCode();


            return hash;
        }


        /// <summary>
        /// Returns the ASN.1 type name as a literal. It is the same text used as the data-contract
        /// name and as the outer XER element name.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "ItsXferGatewayData";
        }


        /// <summary>
        /// Checks each present member in declaration order and stops at the first failure. Each
        /// check sits in its own try so the exception gains that member's context. The enclosing
        /// try then adds this type's context, so the final exception carries the path from this
        /// type down to the failing member.
        /// </summary>
        public override void Validate()
        {

            try {

                try
                {
                    // Absent members are valid, so only non-null members are checked.
                    if ( this.echo != null ) this.echo.Validate();
                }
                catch (Exception e)
                {
                    // The context arguments are the C# member name, the C# type name, the ASN.1
                    // identifier and the ASN.1 type name. The bare throw rethrows the same
                    // exception object, which keeps the appended context and the original stack
                    // trace.
                    Asn1Exception.AppendContext(e, "echo", "ItsXferGatewayEchoRequest", "echo", "ItsXferGatewayEchoRequest", false);
                    throw;
                }

                try
                {
                    if ( this.subscribe != null ) this.subscribe.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "subscribe", "ItsXferGatewaySubscribeRequest", "subscribe", "ItsXferGatewaySubscribeRequest", false);
                    throw;
                }

                try
                {
                    // Items are checked one by one. Example: a failure in item 2 is tagged [2] and
                    // #2, then msg_etsi and SEQUENCE OF by the catch below, then
                    // ItsXferGatewayData by the outermost catch. A null item throws
                    // NullReferenceException on the Validate call, and that exception picks up the
                    // same contexts.
                    if (this.msg_etsi != null)
                    {
                        for (int i = 0; i < this.msg_etsi.Count; i++)
                        {
                            try
                            {
                                this.msg_etsi[i].Validate();
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{i}]", "ItsXferGatewayMessageData", $"#{i}", "ItsXferGatewayMessageData", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // List-level context, added after any item-level context from the inner catch.
                    Asn1Exception.AppendContext(e, "msg_etsi", "msg_etsiType", "msg-etsi", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    if ( this.snd != null ) this.snd.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "snd", "ItsXferGatewaySenderRequest", "snd", "ItsXferGatewaySenderRequest", false);
                    throw;
                }

                try
                {
                    if ( this.tc != null ) this.tc.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "tc", "ItsXferGatewayTrafficControllerCommandRequest", "tc", "ItsXferGatewayTrafficControllerCommandRequest", false);
                    throw;
                }

                try
                {
                    if ( this.sensor != null ) this.sensor.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "sensor", "ItsXferGatewaySensorRequest", "sensor", "ItsXferGatewaySensorRequest", false);
                    throw;
                }

                try
                {
                    if ( this.diag != null ) this.diag.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "diag", "ItsXferGatewayDiagnosisRequest", "diag", "ItsXferGatewayDiagnosisRequest", false);
                    throw;
                }

                try
                {
                    if ( this.cgf != null ) this.cgf.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "cgf", "ItsXferGatewayConfigurationRequest", "cgf", "ItsXferGatewayConfigurationRequest", false);
                    throw;
                }

                try
                {
                    if ( this.cred_etsi != null ) this.cred_etsi.Validate();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "cred_etsi", "ItsXferGatewayCredentialRequest", "cred-etsi", "ItsXferGatewayCredentialRequest", false);
                    throw;
                }

                try
                {
                    // The token is checked against the S0 metadata only when present.
                    // ValidateKMCString is the same family of check that EncodeKMCString and
                    // DecodeKMCString apply in PER.
                    if ( this.token != null ) Validator.ValidateKMCString(this.token, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "token", "string", "token", "IA5String", false);
                    throw;
                }

            } catch (Exception e) {
                // The outer context uses an empty member name and a null ASN.1 identifier, because
                // this is the top-level value rather than a member of something else.
                Asn1Exception.AppendContext(e, "", "ItsXferGatewayData", null, "ItsXferGatewayData", false);
                throw;
            }
        }


        /// <summary>
        /// Builds a new instance and copies each member through CopyUtil.CopyType. The msg-etsi
        /// list is rebuilt item by item into a fresh msg_etsiType, so the copy never shares a list
        /// object with the original. Null members stay null.
        /// </summary>
        public override object Copy()
        {
            var obj = new ItsXferGatewayData ();

            obj.echo = CopyUtil.CopyType(this.echo);

            obj.subscribe = CopyUtil.CopyType(this.subscribe);

            msg_etsiType tmp_msg_etsi = null;
            // The property is read once into a local, so the null check and the loop both work on
            // the same list reference.
            var this_msg_etsi = this.msg_etsi;
            if (this_msg_etsi != null)
            {
                // The new list starts empty and is filled in source order, so item positions match
                // the original.
                tmp_msg_etsi = new msg_etsiType();
                for (int i = 0; i < this_msg_etsi.Count; i++)
                {
                    ((List<ItsXferGatewayMessageData>)tmp_msg_etsi).Add(CopyUtil.CopyType(this_msg_etsi[i]));
                };
            };
            obj.msg_etsi = tmp_msg_etsi;

            obj.snd = CopyUtil.CopyType(this.snd);

            obj.tc = CopyUtil.CopyType(this.tc);

            obj.sensor = CopyUtil.CopyType(this.sensor);

            obj.diag = CopyUtil.CopyType(this.diag);

            obj.cgf = CopyUtil.CopyType(this.cgf);

            obj.cred_etsi = CopyUtil.CopyType(this.cred_etsi);

            // Strings are immutable, so sharing the reference is enough. The cast is a no-op
            // because IA5String aliases string.
            obj.token = (string)this.token;

            return obj;
        }


        /// <summary>
        /// Writes the value in ASN.1 value notation: a constructed value holding each present
        /// member as its ASN.1 identifier followed by its value, with members separated by commas.
        /// Absent members are omitted entirely.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {


                // initialComma stays true until the first member is written. Each member then
                // starts with a line break, preceded by a comma only if some member came before
                // it. Example: with only snd and token present, snd gets a bare line break and
                // token gets a comma and then a line break.
                bool initialComma = true;
                prt.BeginConstructedValue();


                var tmp_echo = this.echo;
                if (tmp_echo != null) {
                    // echo is printed first whenever present, so it never needs a leading comma.
                    prt.WriteLine(); initialComma = false;
                    prt.Write("echo ");
                    prt.PrintContent(tmp_echo);
                }

                var tmp_subscribe = this.subscribe;
                if (tmp_subscribe != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("subscribe ");
                    prt.PrintContent(tmp_subscribe);
                }

                var tmp_msg_etsi = this.msg_etsi;
                if (tmp_msg_etsi != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("msg-etsi ");
                    // The list is printed as a nested constructed value with items separated by
                    // commas. A null item prints the placeholder <<<NULL>>> instead of throwing.
                    prt.BeginConstructedValue();
                    for ( int i = 0; i < tmp_msg_etsi.Count; i++ ) {
                        if (i != 0) prt.Write(",");
                        if (tmp_msg_etsi[i] == null) prt.Write("<<<NULL>>>");
                        else prt.PrintContent(tmp_msg_etsi[i]);
                    }
                    prt.EndConstructedValue();
                }

                var tmp_snd = this.snd;
                if (tmp_snd != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("snd ");
                    prt.PrintContent(tmp_snd);
                }

                var tmp_tc = this.tc;
                if (tmp_tc != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("tc ");
                    prt.PrintContent(tmp_tc);
                }

                var tmp_sensor = this.sensor;
                if (tmp_sensor != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("sensor ");
                    prt.PrintContent(tmp_sensor);
                }

                var tmp_diag = this.diag;
                if (tmp_diag != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("diag ");
                    prt.PrintContent(tmp_diag);
                }

                var tmp_cgf = this.cgf;
                if (tmp_cgf != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("cgf ");
                    prt.PrintContent(tmp_cgf);
                }

                var tmp_cred_etsi = this.cred_etsi;
                if (tmp_cred_etsi != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("cred-etsi ");
                    prt.PrintContent(tmp_cred_etsi);
                }

                var tmp_token = this.token;
                if (tmp_token != null) {
                    prt.WriteLine((initialComma)?(""):(",")); initialComma = false;
                    prt.Write("token ");
                    // The token goes through PrintString, not PrintContent, because it is a string
                    // rather than a nested type.
                    prt.PrintString((string)tmp_token);
                }
                // Closes the constructed value opened above, even when every member was absent.
                prt.EndConstructedValue();
            } catch(Exception) {
                // On any failure the printer's indentation is reset before rethrowing, so later
                // output does not stay nested at the depth reached before the error.
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Writes the PER form in three parts: one extension bit, a 10-bit presence bitmap with one
        /// bit per member in declaration order, then the values of the present members in that same
        /// order. An absent member costs only its cleared bit.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try {

                // The extension bit is always written as false, so this encoder never emits
                // extension additions.
                bool extbit = false;
                // Two bytes hold the ten presence bits. The first eight go in preamble[0] from the
                // most significant bit down, and the last two go in the top bits of preamble[1].
                var preamble = new byte[2];

                enc.Output.WriteBool(extbit);

                // Example: with only echo and token present, preamble[0] is 0x80 and preamble[1]
                // is 0x40, so the ten bits written are 1000000001.
                preamble[0] |= (byte)((this.echo != null) ? 0x80 : 0x00);
                preamble[0] |= (byte)((this.subscribe != null) ? 0x40 : 0x00);
                preamble[0] |= (byte)((this.msg_etsi != null) ? 0x20 : 0x00);
                preamble[0] |= (byte)((this.snd != null) ? 0x10 : 0x00);
                preamble[0] |= (byte)((this.tc != null) ? 0x08 : 0x00);
                preamble[0] |= (byte)((this.sensor != null) ? 0x04 : 0x00);
                preamble[0] |= (byte)((this.diag != null) ? 0x02 : 0x00);
                preamble[0] |= (byte)((this.cgf != null) ? 0x01 : 0x00);

                // cred-etsi and token take the two high bits of the second byte, continuing the
                // same bit order.
                preamble[1] |= (byte)((this.cred_etsi != null) ? 0x80 : 0x00);
                preamble[1] |= (byte)((this.token != null) ? 0x40 : 0x00);
                // Only the first ten bits of the array are written. The low six bits of
                // preamble[1] are never set and never sent.
                enc.Output.WriteBits(preamble, 0, 10); // preamble

                // Values follow in the same order as their presence bits. DecodePer reads them in
                // that order, so reordering any block here breaks decoding.
                try {
                    var val_echo = this.echo;
                    if (val_echo != null) enc.EncodeType(val_echo);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "echo", "ItsXferGatewayEchoRequest", "echo", "ItsXferGatewayEchoRequest", false);
                    throw;
                }

                try {
                    var val_subscribe = this.subscribe;
                    if (val_subscribe != null) enc.EncodeType(val_subscribe);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "subscribe", "ItsXferGatewaySubscribeRequest", "subscribe", "ItsXferGatewaySubscribeRequest", false);
                    throw;
                }

                try {
                    var val_msg_etsi = this.msg_etsi;
                    if (val_msg_etsi != null) {
                        // The list goes out as length determinants followed by items, possibly in
                        // fragments. EncodeLength writes a length for up to items_count items and
                        // returns how many it covers. Those items are written, and the loop
                        // repeats with the remainder.
                        int start = 0, index = 0;
                        int chunk_size = 0;
                        int items_count = val_msg_etsi.Count;
                        // Because the loop is a do-while, an empty list still writes one length,
                        // so the decoder reads an explicit zero count.
                        do {
                            chunk_size = enc.EncodeLength(items_count);
                            // index is the absolute position in the list, so the [index] context
                            // names the failing item directly.
                            for (index = start; index < start + (int)chunk_size; ++index) {
                                try
                                {
                                    enc.EncodeType(val_msg_etsi[index]);
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, $"[{index}]", "ItsXferGatewayMessageData", $"#{index}", "ItsXferGatewayMessageData", false);
                                    throw;
                                }
                            }
                            // The next fragment starts right after the items just written, and the
                            // remaining count shrinks by the same amount.
                            start += chunk_size;
                            items_count -= chunk_size;
                        } while (items_count > 0);
                        // If the last fragment covered 16384 or more items and used up the rest, a
                        // zero byte is written as an empty final length so the decoder knows no
                        // fragment follows. Example: a final chunk of 16384 with items_count at 0
                        // appends 0x00, while a final chunk of 100 appends nothing.
                        if (chunk_size >= 16384 && items_count == 0) enc.Output.Write8BitInt(0x00);
                    }
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "msg_etsi", "msg_etsiType", "msg-etsi", "SEQUENCE OF", false);
                    throw;
                }

                try {
                    var val_snd = this.snd;
                    if (val_snd != null) enc.EncodeType(val_snd);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "snd", "ItsXferGatewaySenderRequest", "snd", "ItsXferGatewaySenderRequest", false);
                    throw;
                }

                try {
                    var val_tc = this.tc;
                    if (val_tc != null) enc.EncodeType(val_tc);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "tc", "ItsXferGatewayTrafficControllerCommandRequest", "tc", "ItsXferGatewayTrafficControllerCommandRequest", false);
                    throw;
                }

                try {
                    var val_sensor = this.sensor;
                    if (val_sensor != null) enc.EncodeType(val_sensor);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "sensor", "ItsXferGatewaySensorRequest", "sensor", "ItsXferGatewaySensorRequest", false);
                    throw;
                }

                try {
                    var val_diag = this.diag;
                    if (val_diag != null) enc.EncodeType(val_diag);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "diag", "ItsXferGatewayDiagnosisRequest", "diag", "ItsXferGatewayDiagnosisRequest", false);
                    throw;
                }

                try {
                    var val_cgf = this.cgf;
                    if (val_cgf != null) enc.EncodeType(val_cgf);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "cgf", "ItsXferGatewayConfigurationRequest", "cgf", "ItsXferGatewayConfigurationRequest", false);
                    throw;
                }

                try {
                    var val_cred_etsi = this.cred_etsi;
                    if (val_cred_etsi != null) enc.EncodeType(val_cred_etsi);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "cred_etsi", "ItsXferGatewayCredentialRequest", "cred-etsi", "ItsXferGatewayCredentialRequest", false);
                    throw;
                }

                try {
                    var val_token = this.token;
                    // Encoded with the same S0 metadata that Validate and DecodePer use, so the
                    // bits written here are what DecodeKMCString expects.
                    if (val_token != null) enc.EncodeKMCString((string)val_token, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "token", "string", "token", "IA5String", false);
                    throw;
                }

            } catch (Exception e) {
                // Any failure, whether from a member or from the preamble writes, gains this
                // type's context before propagating.
                Asn1Exception.AppendContext(e, "", "ItsXferGatewayData", null, "ItsXferGatewayData", false);
                throw;
            }
        }


        /// <summary>
        /// Reads exactly what EncodePer writes: the extension bit, the 10-bit presence bitmap, then
        /// each member whose bit is set, in declaration order. Members whose bit is clear are reset
        /// to null. When the extension bit is set, the extension additions that follow are read
        /// past and skipped.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try {

                bool extbit = dec.Input.ReadBool();
                var preamble = new byte[2];
                // ReadBits fills the first ten bits of the two-byte array in the same positions
                // EncodePer set, so the same masks test them here.
                dec.Input.ReadBits(preamble, 10);


                // Each member is decoded into a fresh instance and assigned only after DecodeType
                // succeeds. On failure, members decoded earlier keep their new values, while the
                // failing member keeps whatever it held before.
                if ((preamble[0] & 0x80) != 0) {
                    try
                    {
                        var tmp_echo = new ItsXferGatewayEchoRequest();
                        dec.DecodeType(tmp_echo);
                        this.echo = tmp_echo;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "echo", "ItsXferGatewayEchoRequest", "echo", "ItsXferGatewayEchoRequest", false);
                        throw;
                    }
                } else {
                    // An explicit reset, so an instance reused for decoding does not keep a
                    // previous echo.
                    this.echo = null;
                }

                if ((preamble[0] & 0x40) != 0) {
                    try
                    {
                        var tmp_subscribe = new ItsXferGatewaySubscribeRequest();
                        dec.DecodeType(tmp_subscribe);
                        this.subscribe = tmp_subscribe;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "subscribe", "ItsXferGatewaySubscribeRequest", "subscribe", "ItsXferGatewaySubscribeRequest", false);
                        throw;
                    }
                } else {
                    this.subscribe = null;
                }

                if ((preamble[0] & 0x20) != 0) {
                    try
                    {
                        // The list is built in a local and stored only after every fragment has
                        // been read, so a failure midway never leaves a partial list on this
                        // instance.
                        var tmp_msg_etsi = new msg_etsiType();
                        int index = 0, chunk_size = 0;
                        bool isLastFragment;
                        do {
                            // DecodeLength reports through isLastFragment whether this was the
                            // last fragment. The loop repeats while more fragments follow, and a
                            // trailing zero length ends it with no items added.
                            chunk_size = dec.DecodeLength(out isLastFragment);
                            // index restarts at 0 in each fragment. For a list spanning several
                            // fragments, the index in an error context counts from the start of
                            // its fragment, not the whole list.
                            for (index = 0; index < chunk_size; index++) {
                                try
                                {
                                    var tmp_msg_etsi_item = new ItsXferGatewayMessageData();
                                    dec.DecodeType(tmp_msg_etsi_item);
                                    ((List<ItsXferGatewayMessageData>)tmp_msg_etsi).Add(tmp_msg_etsi_item);
                                }
                                catch (Exception e)
                                {
                                    Asn1Exception.AppendContext(e, $"[{index}]", "ItsXferGatewayMessageData", $"#{index}", "ItsXferGatewayMessageData", false);
                                    throw;
                                }
                            }
                        } while (!isLastFragment);
                        // Stored only once the loop has seen the last fragment.
                        this.msg_etsi = tmp_msg_etsi;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "msg_etsi", "msg_etsiType", "msg-etsi", "SEQUENCE OF", false);
                        throw;
                    }
                } else {
                    this.msg_etsi = null;
                }

                if ((preamble[0] & 0x10) != 0) {
                    try
                    {
                        var tmp_snd = new ItsXferGatewaySenderRequest();
                        dec.DecodeType(tmp_snd);
                        this.snd = tmp_snd;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "snd", "ItsXferGatewaySenderRequest", "snd", "ItsXferGatewaySenderRequest", false);
                        throw;
                    }
                } else {
                    this.snd = null;
                }

                if ((preamble[0] & 0x08) != 0) {
                    try
                    {
                        var tmp_tc = new ItsXferGatewayTrafficControllerCommandRequest();
                        dec.DecodeType(tmp_tc);
                        this.tc = tmp_tc;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "tc", "ItsXferGatewayTrafficControllerCommandRequest", "tc", "ItsXferGatewayTrafficControllerCommandRequest", false);
                        throw;
                    }
                } else {
                    this.tc = null;
                }

                if ((preamble[0] & 0x04) != 0) {
                    try
                    {
                        var tmp_sensor = new ItsXferGatewaySensorRequest();
                        dec.DecodeType(tmp_sensor);
                        this.sensor = tmp_sensor;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "sensor", "ItsXferGatewaySensorRequest", "sensor", "ItsXferGatewaySensorRequest", false);
                        throw;
                    }
                } else {
                    this.sensor = null;
                }

                if ((preamble[0] & 0x02) != 0) {
                    try
                    {
                        var tmp_diag = new ItsXferGatewayDiagnosisRequest();
                        dec.DecodeType(tmp_diag);
                        this.diag = tmp_diag;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "diag", "ItsXferGatewayDiagnosisRequest", "diag", "ItsXferGatewayDiagnosisRequest", false);
                        throw;
                    }
                } else {
                    this.diag = null;
                }

                if ((preamble[0] & 0x01) != 0) {
                    try
                    {
                        var tmp_cgf = new ItsXferGatewayConfigurationRequest();
                        dec.DecodeType(tmp_cgf);
                        this.cgf = tmp_cgf;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "cgf", "ItsXferGatewayConfigurationRequest", "cgf", "ItsXferGatewayConfigurationRequest", false);
                        throw;
                    }
                } else {
                    this.cgf = null;
                }

                if ((preamble[1] & 0x80) != 0) {
                    try
                    {
                        var tmp_cred_etsi = new ItsXferGatewayCredentialRequest();
                        dec.DecodeType(tmp_cred_etsi);
                        this.cred_etsi = tmp_cred_etsi;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "cred_etsi", "ItsXferGatewayCredentialRequest", "cred-etsi", "ItsXferGatewayCredentialRequest", false);
                        throw;
                    }
                } else {
                    this.cred_etsi = null;
                }

                if ((preamble[1] & 0x40) != 0) {
                    try
                    {
                        // Decoded with the same S0 metadata used when encoding, so the bit layout
                        // read matches the one EncodePer wrote.
                        var tmp_token = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                        this.token = tmp_token;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "token", "string", "token", "IA5String", false);
                        throw;
                    }
                } else {
                    this.token = null;
                }

                // The extension bit can be set only by an encoder other than EncodePer, which
                // always writes false. DecodeExtensionPreamble reads the extension header and
                // reports a length through extLen, and SkipUnknownExtensions then reads past the
                // additions without storing them.
                if (extbit) {
                    int extLen = 0;
                    var endOfSequenceAdditions = dec.DecodeExtensionPreamble(out extLen);
                    dec.SkipUnknownExtensions(endOfSequenceAdditions, extLen, 0);
                }
            } catch (Exception e) {
                // Adds this type's context to any failure, including failures while reading the
                // preamble bits.
                Asn1Exception.AppendContext(e, "", "ItsXferGatewayData", null, "ItsXferGatewayData", false);
                throw;
            }
        }


        /// <summary>
        /// Writes XER: an optional outer ItsXferGatewayData element, then one element per present
        /// member, named by its ASN.1 identifier and in declaration order. Each member's value is
        /// encoded with the content-only flag inside the element written here.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {

                // When encodeContentOnly is true the outer element is omitted, because the caller
                // has already written the enclosing element. This method does the same for each of
                // its own members below.
                if (encodeContentOnly == false) {
                    enc.StartTag("ItsXferGatewayData");
                }

                if (this.echo != null) {
                    try {
                        var val_echo = this.echo;
                        enc.StartTag("echo");
                        // The member element is opened here, and the member is encoded
                        // content-only inside it. This is the same way this type's own flag drops
                        // its type-named element.
                        enc.EncodeType((BaseType)val_echo, true);
                        enc.EndTag("echo");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "echo", "ItsXferGatewayEchoRequest", "echo", "ItsXferGatewayEchoRequest", false);
                        throw;
                    }
                }

                if (this.subscribe != null) {
                    try {
                        var val_subscribe = this.subscribe;
                        enc.StartTag("subscribe");
                        enc.EncodeType((BaseType)val_subscribe, true);
                        enc.EndTag("subscribe");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "subscribe", "ItsXferGatewaySubscribeRequest", "subscribe", "ItsXferGatewaySubscribeRequest", false);
                        throw;
                    }
                }

                // The list element is written even when the list is empty, which keeps an empty
                // list distinct from an absent one.
                if (this.msg_etsi != null) {
                    try {
                        var val_msg_etsi = this.msg_etsi;
                        int count = val_msg_etsi.Count;
                        int i = 0;
                        enc.StartTag("msg-etsi");
                        // Each item is wrapped in an ItsXferGatewayMessageData element. i advances
                        // only after the item is complete, so the error context names the failing
                        // item.
                        while(i < count) {
                            try
                            {
                                enc.StartTag("ItsXferGatewayMessageData");
                                enc.EncodeType((BaseType)val_msg_etsi[i], true);
                                enc.EndTag("ItsXferGatewayMessageData");
                                ++i;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{i}]", "ItsXferGatewayMessageData", $"#{i}", "ItsXferGatewayMessageData", false);
                                throw;
                            }
                        }
                        enc.EndTag("msg-etsi");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "msg_etsi", "msg_etsiType", "msg-etsi", "SEQUENCE OF", false);
                        throw;
                    }
                }

                if (this.snd != null) {
                    try {
                        var val_snd = this.snd;
                        enc.StartTag("snd");
                        enc.EncodeType((BaseType)val_snd, true);
                        enc.EndTag("snd");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "snd", "ItsXferGatewaySenderRequest", "snd", "ItsXferGatewaySenderRequest", false);
                        throw;
                    }
                }

                if (this.tc != null) {
                    try {
                        var val_tc = this.tc;
                        enc.StartTag("tc");
                        enc.EncodeType((BaseType)val_tc, true);
                        enc.EndTag("tc");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "tc", "ItsXferGatewayTrafficControllerCommandRequest", "tc", "ItsXferGatewayTrafficControllerCommandRequest", false);
                        throw;
                    }
                }

                if (this.sensor != null) {
                    try {
                        var val_sensor = this.sensor;
                        enc.StartTag("sensor");
                        enc.EncodeType((BaseType)val_sensor, true);
                        enc.EndTag("sensor");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "sensor", "ItsXferGatewaySensorRequest", "sensor", "ItsXferGatewaySensorRequest", false);
                        throw;
                    }
                }

                if (this.diag != null) {
                    try {
                        var val_diag = this.diag;
                        enc.StartTag("diag");
                        enc.EncodeType((BaseType)val_diag, true);
                        enc.EndTag("diag");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "diag", "ItsXferGatewayDiagnosisRequest", "diag", "ItsXferGatewayDiagnosisRequest", false);
                        throw;
                    }
                }

                if (this.cgf != null) {
                    try {
                        var val_cgf = this.cgf;
                        enc.StartTag("cgf");
                        enc.EncodeType((BaseType)val_cgf, true);
                        enc.EndTag("cgf");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "cgf", "ItsXferGatewayConfigurationRequest", "cgf", "ItsXferGatewayConfigurationRequest", false);
                        throw;
                    }
                }

                if (this.cred_etsi != null) {
                    try {
                        var val_cred_etsi = this.cred_etsi;
                        enc.StartTag("cred-etsi");
                        enc.EncodeType((BaseType)val_cred_etsi, true);
                        enc.EndTag("cred-etsi");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "cred_etsi", "ItsXferGatewayCredentialRequest", "cred-etsi", "ItsXferGatewayCredentialRequest", false);
                        throw;
                    }
                }

                if (this.token != null) {
                    try {
                        var val_token = this.token;
                        enc.StartTag("token");
                        // The token is written as element text through EncodeString. The S0 check
                        // used in PER is not applied here.
                        enc.EncodeString((string)val_token);
                        enc.EndTag("token");
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "token", "string", "token", "IA5String", false);
                        throw;
                    }
                }

                // Closes the outer element only if this method opened it.
                if (encodeContentOnly == false) {
                    enc.EndTag("ItsXferGatewayData");
                }

            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "ItsXferGatewayData", null, "ItsXferGatewayData", false);
                throw;
            }
        }


        /// <summary>
        /// Checks for each member's element in declaration order. A member is decoded when
        /// HasStartTag reports its element and set to null otherwise. Child elements left over
        /// after the known members are skipped before the outer element is closed.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {

                // decodeContentOnly mirrors encodeContentOnly: when true, the caller has already
                // consumed the enclosing start tag.
                if (decodeContentOnly == false) {
                    dec.StartTag("ItsXferGatewayData");
                }

                // No StartTag call for echo precedes the EndTag below, so the member's start tag
                // is handled by HasStartTag when it reports a match.
                if (dec.HasStartTag("echo", false)) {
                    try
                    {
                        var tmp_echo = new ItsXferGatewayEchoRequest();
                        dec.DecodeType(tmp_echo, true);
                        this.echo = tmp_echo;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "echo", "ItsXferGatewayEchoRequest", "echo", "ItsXferGatewayEchoRequest", false);
                        throw;
                    }
                    // The closing tag is read after the try block, so an error here gets no echo
                    // context.
                    dec.EndTag("echo");
                } else {
                    this.echo = null;
                }

                if (dec.HasStartTag("subscribe", false)) {
                    try
                    {
                        var tmp_subscribe = new ItsXferGatewaySubscribeRequest();
                        dec.DecodeType(tmp_subscribe, true);
                        this.subscribe = tmp_subscribe;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "subscribe", "ItsXferGatewaySubscribeRequest", "subscribe", "ItsXferGatewaySubscribeRequest", false);
                        throw;
                    }
                    dec.EndTag("subscribe");
                } else {
                    this.subscribe = null;
                }

                if (dec.HasStartTag("msg-etsi", false)) {
                    try
                    {
                        // The list is built in a local and assigned only after every item element
                        // has been read. Each item is read inside ItsXferGatewayMessageData tags,
                        // matching EncodeXer.
                        var tmp_msg_etsi = new msg_etsiType();
                        try {
                            while (dec.HasMoreItems())
                            {
                                var tmp_msg_etsi_item = new ItsXferGatewayMessageData();
                                dec.StartTag("ItsXferGatewayMessageData");
                                dec.DecodeType(tmp_msg_etsi_item, true);
                                ((List<ItsXferGatewayMessageData>)tmp_msg_etsi).Add(tmp_msg_etsi_item);
                                dec.EndTag("ItsXferGatewayMessageData");
                            }
                        }
                        catch (Exception e)
                        {
                            // Count is the number of items already added. For a failure in
                            // StartTag or DecodeType, that equals the failing item's zero-based
                            // index.
                            Asn1Exception.AppendContext(e, $"[{tmp_msg_etsi.Count}]", "ItsXferGatewayMessageData", $"#{tmp_msg_etsi.Count}", "ItsXferGatewayMessageData", false);
                            throw;
                        }
                        this.msg_etsi = tmp_msg_etsi;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "msg_etsi", "msg_etsiType", "msg-etsi", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("msg-etsi");
                } else {
                    this.msg_etsi = null;
                }

                if (dec.HasStartTag("snd", false)) {
                    try
                    {
                        var tmp_snd = new ItsXferGatewaySenderRequest();
                        dec.DecodeType(tmp_snd, true);
                        this.snd = tmp_snd;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "snd", "ItsXferGatewaySenderRequest", "snd", "ItsXferGatewaySenderRequest", false);
                        throw;
                    }
                    dec.EndTag("snd");
                } else {
                    this.snd = null;
                }

                if (dec.HasStartTag("tc", false)) {
                    try
                    {
                        var tmp_tc = new ItsXferGatewayTrafficControllerCommandRequest();
                        dec.DecodeType(tmp_tc, true);
                        this.tc = tmp_tc;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "tc", "ItsXferGatewayTrafficControllerCommandRequest", "tc", "ItsXferGatewayTrafficControllerCommandRequest", false);
                        throw;
                    }
                    dec.EndTag("tc");
                } else {
                    this.tc = null;
                }

                if (dec.HasStartTag("sensor", false)) {
                    try
                    {
                        var tmp_sensor = new ItsXferGatewaySensorRequest();
                        dec.DecodeType(tmp_sensor, true);
                        this.sensor = tmp_sensor;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "sensor", "ItsXferGatewaySensorRequest", "sensor", "ItsXferGatewaySensorRequest", false);
                        throw;
                    }
                    dec.EndTag("sensor");
                } else {
                    this.sensor = null;
                }

                if (dec.HasStartTag("diag", false)) {
                    try
                    {
                        var tmp_diag = new ItsXferGatewayDiagnosisRequest();
                        dec.DecodeType(tmp_diag, true);
                        this.diag = tmp_diag;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "diag", "ItsXferGatewayDiagnosisRequest", "diag", "ItsXferGatewayDiagnosisRequest", false);
                        throw;
                    }
                    dec.EndTag("diag");
                } else {
                    this.diag = null;
                }

                if (dec.HasStartTag("cgf", false)) {
                    try
                    {
                        var tmp_cgf = new ItsXferGatewayConfigurationRequest();
                        dec.DecodeType(tmp_cgf, true);
                        this.cgf = tmp_cgf;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "cgf", "ItsXferGatewayConfigurationRequest", "cgf", "ItsXferGatewayConfigurationRequest", false);
                        throw;
                    }
                    dec.EndTag("cgf");
                } else {
                    this.cgf = null;
                }

                if (dec.HasStartTag("cred-etsi", false)) {
                    try
                    {
                        var tmp_cred_etsi = new ItsXferGatewayCredentialRequest();
                        dec.DecodeType(tmp_cred_etsi, true);
                        this.cred_etsi = tmp_cred_etsi;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "cred_etsi", "ItsXferGatewayCredentialRequest", "cred-etsi", "ItsXferGatewayCredentialRequest", false);
                        throw;
                    }
                    dec.EndTag("cred-etsi");
                } else {
                    this.cred_etsi = null;
                }

                if (dec.HasStartTag("token", false)) {
                    try
                    {
                        // DecodeString reads the element text without the S0 check used in PER.
                        // Validate applies that check if it is called afterwards.
                        var tmp_token = dec.DecodeString();
                        this.token = tmp_token;
                    }
                    catch (Exception e)
                    {
                        Asn1Exception.AppendContext(e, "token", "string", "token", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("token");
                } else {
                    this.token = null;
                }

                // Any remaining child elements are skipped whole, so unknown content after the
                // known members does not stop decoding.
                while (dec.HasMoreItems())
                    dec.SkipElement(dec.StartTag());

                // Consumes the outer closing tag only when this method also consumed the opening
                // one.
                if (decodeContentOnly == false) {
                    dec.EndTag("ItsXferGatewayData");
                }

            } catch (Asn1Exception e) {
                // This catch handles Asn1Exception only. Other exception types pass through
                // without the ItsXferGatewayData context.
                Asn1Exception.AppendContext(e, "", "ItsXferGatewayData", null, "ItsXferGatewayData", false);
                throw;
            }
        }

    }

}
}
#pragma warning restore 219
#pragma warning restore 162
#pragma warning restore 414
