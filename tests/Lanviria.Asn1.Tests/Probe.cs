using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace Lanviria.Asn1.Tests
{
    /// <summary>
    /// A PDU whose encoding and decoding are the given calls on the encoder or decoder, as a
    /// generated type's are.
    /// </summary>
    internal class Probe : BasePdu
    {
        public Action<XerEncoder> Write;
        public Action<XerDecoder> Read;

        public override int GetHashCode() => 0;
        public override bool Equals(object that) => ReferenceEquals(this, that);
        public override void Validate() { }
        public override string GetAsn1TypeName() => "Probe";
        protected internal override void PrintAsn1ValueNotation(ValueNotationHelper prt) { }
        protected internal override void EncodeXer(XerEncoder enc, bool encodeContentOnly) => Write(enc);
        protected internal override void DecodeXer(XerDecoder dec, bool decodeContentOnly) => Read(dec);
        protected internal override void EncodePer(PerEncoder enc) => enc.EncodeBool(true);
    }

    /// <summary>
    /// Metadata with no control table, as every schema has here: the licence check refuses it.
    /// </summary>
    internal class NoKeyMetadata : SchemaMetadata
    {
        public NoKeyMetadata() : base(null) { }
    }
}
