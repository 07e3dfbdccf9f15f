/*
 * Defines three data types for parking data: `ParkingIndexEntry`, a top-level record with three
 * required strings, a required flag and two optional fields; `Polygon`, a list of `CoordinateList`
 * items; and `Prediction`, a pair of an estimate and a count. Each type offers the same set of
 * operations: value equality and hashing, validation, copying, ASN.1 value-notation printing, and
 * PER and XER encoding and decoding. In every encoder and decoder pair, fields are written and
 * read in the same fixed order, and optional fields are marked by presence bits in PER or by
 * element presence in XER. When a step fails, the exception is rethrown after the field name and
 * then the type name are appended to it, so a nested failure carries the whole path to the bad
 * value.
 */
using System;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application
{
    namespace ParkingData
    {

        /// <summary>
        /// Record with `name`, `uuid`, `staticDataUrl` and `limitedAccess` always present, and
        /// `dynamicDataUrl` and `geoLocation` optional, where null means absent. Unlike
        /// `Prediction`, it writes no extension bit in PER and rejects unknown elements in XER.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace = "ParkingData", Name = "ParkingIndexEntry")]
        public  class ParkingIndexEntry : BasePdu
        {
            /// <summary>
            /// Required, and `Validate` rejects null. `PrintAsn1ValueNotation` still tolerates null
            /// and prints a placeholder.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "name", IsRequired = true)]
            public  string name { get; set; }
            [System.Runtime.Serialization.DataMember(Name = "uuid", IsRequired = true)]
            public  string uuid { get; set; }
            [System.Runtime.Serialization.DataMember(Name = "staticDataUrl", IsRequired = true)]
            public  string staticDataUrl { get; set; }
            [System.Runtime.Serialization.DataMember(Name = "limitedAccess", IsRequired = true)]
            public  bool limitedAccess { get; set; }
            /// <summary>
            /// Optional: a null value is left out of both encodings, and in PER it clears bit 7 of
            /// the presence preamble.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "dynamicDataUrl", IsRequired = false)]
            public  string dynamicDataUrl { get; set; }
            /// <summary>
            /// Optional: a null value is left out of both encodings, and in PER it clears bit 6 of
            /// the presence preamble.
            /// </summary>
            [System.Runtime.Serialization.DataMember(Name = "geoLocation", IsRequired = false)]
            public  Location geoLocation { get; set; }

            /// <summary>
            /// Compares field by field, treating two nulls as equal and a null against a non-null
            /// as unequal. The exact runtime type must match, so a subclass instance never equals a
            /// base instance even with identical fields.
            /// </summary>
            public override bool Equals(Object right)
            {
                if (right == null) return false;
                // No `==` overload is declared here, so this is a reference check that
                // short-circuits comparing an object with itself.
                if (this == right) return true;
                if (this.GetType() != right.GetType()) return false;
                // The `GetType` check above guarantees the cast succeeds, so `rt` is never null
                // here.
                ParkingIndexEntry rt = right as ParkingIndexEntry;
                if (this.name != null)
                {
                    if (!this.name.Equals(rt.name)) return false;
                }
                else if (rt.name != null) return false;
                if (this.uuid != null)
                {
                    if (!this.uuid.Equals(rt.uuid)) return false;
                }
                else if (rt.uuid != null) return false;
                if (this.staticDataUrl != null)
                {
                    if (!this.staticDataUrl.Equals(rt.staticDataUrl)) return false;
                }
                else if (rt.staticDataUrl != null) return false;
                // `bool.Equals` compares values; there is no null case for this field.
                if (!this.limitedAccess.Equals(rt.limitedAccess)) return false;
                if (this.dynamicDataUrl != null)
                {
                    if (!this.dynamicDataUrl.Equals(rt.dynamicDataUrl)) return false;
                }
                else if (rt.dynamicDataUrl != null) return false;
                if (this.geoLocation != null)
                {
                    // Equality of the nested value is delegated to `Location.Equals`.
                    if (!this.geoLocation.Equals(rt.geoLocation)) return false;
                }
                else if (rt.geoLocation != null) return false;
                return true;
            }

            /// <summary>
            /// Starts from the type's hash and XORs in each non-null field, so it uses the same
            /// fields that `Equals` compares. Because XOR is order-free, swapping the same two
            /// strings between `name` and `uuid` gives an unchanged hash, which is allowed for
            /// unequal objects.
            /// </summary>
            public override int GetHashCode()
            {
                int hashCode = this.GetType().GetHashCode();
                if (this.name != null) hashCode = hashCode ^ this.name.GetHashCode();
                if (this.uuid != null) hashCode = hashCode ^ this.uuid.GetHashCode();
                if (this.staticDataUrl != null) hashCode = hashCode ^ this.staticDataUrl.GetHashCode();
                // The flag is always mixed in because a bool has no null state.
                hashCode = hashCode ^ this.limitedAccess.GetHashCode();
                if (this.dynamicDataUrl != null) hashCode = hashCode ^ this.dynamicDataUrl.GetHashCode();
                if (this.geoLocation != null) hashCode = hashCode ^ this.geoLocation.GetHashCode();
                return hashCode;
            }

            public override string GetAsn1TypeName()
            {
                return "ParkingIndexEntry";
            }

            /// <summary>
            /// Checks the three required strings for null and their content against the shared `S0`
            /// metadata. The two optional fields are checked only when present, and `limitedAccess`
            /// needs no check. The first failure stops validation.
            /// </summary>
            public override void Validate()
            {
                try
                {
                try
                {
                    // A null required string becomes an `Asn1InvalidDataException` here, before
                    // `ValidateKMCString` is reached.
                    if (this.name == null) throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Asn1.Internal.Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    // The field's C# and ASN.1 names are appended before the rethrow, and the
                    // outer catch then adds the type name. For example, a bad `uuid` is reported
                    // under `ParkingIndexEntry` then `uuid`.
                    Asn1Exception.AppendContext(_ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try
                {
                    if (this.uuid == null) throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Asn1.Internal.Validator.ValidateKMCString(this.uuid, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "uuid", "string", "uuid", "IA5String", false);
                    throw;
                }
                try
                {
                    if (this.staticDataUrl == null) throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Asn1.Internal.Validator.ValidateKMCString(this.staticDataUrl, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "staticDataUrl", "string", "staticDataUrl", "IA5String", false);
                    throw;
                }
                try
                {
                    // Absence is legal for this optional field, so null skips the check instead of
                    // throwing.
                    if ((this.dynamicDataUrl) != null)  Asn1.Internal.Validator.ValidateKMCString(this.dynamicDataUrl, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "dynamicDataUrl", "string", "dynamicDataUrl", "IA5String", false);
                    throw;
                }
                try
                {
                    // A present `geoLocation` is validated recursively, and its own errors gain
                    // the `geoLocation` context here.
                    if (this.geoLocation != null) this.geoLocation.Validate();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "geoLocation", "Location", "geoLocation", "Location", false);
                    throw;
                }
            }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "ParkingIndexEntry", null, "ParkingIndexEntry", false);
                    throw;
                }
            }

            /// <summary>
            /// Builds a new instance field by field. Strings are immutable in .NET, so sharing them
            /// does not let the copy and the original affect each other. The nested `Location` goes
            /// through `CopyUtil.CopyType` instead of being assigned directly.
            /// </summary>
            public override object Copy()
            {
                return new ParkingIndexEntry 
                { 
                    name = this.name, 
                    uuid = this.uuid, 
                    staticDataUrl = this.staticDataUrl, 
                    limitedAccess = this.limitedAccess, 
                    dynamicDataUrl = this.dynamicDataUrl, 
                    geoLocation  = Asn1.Internal.CopyUtil.CopyType<Location>( this.geoLocation ) 
                };
            }

            /// <summary>
            /// Writes the value as a braced list of `name value` pairs. Each field after the first
            /// is preceded by a comma and line break, so no trailing comma appears. Absent optional
            /// fields are dropped together with their comma.
            /// </summary>
            protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    prt.Write("name ");
                    // Printing does not require a valid object: a null required string prints
                    // `<<<NULL>>>` instead of throwing.
                    if (this.name == null) prt.Write("<<<NULL>>>");
                    else  prt.PrintString( this.name );
                    prt.WriteLine(",");
                    prt.Write("uuid ");
                    if (this.uuid == null) prt.Write("<<<NULL>>>");
                    else  prt.PrintString( this.uuid );
                    prt.WriteLine(",");
                    prt.Write("staticDataUrl ");
                    if (this.staticDataUrl == null) prt.Write("<<<NULL>>>");
                    else  prt.PrintString( this.staticDataUrl );
                    prt.WriteLine(",");
                    prt.Write("limitedAccess ");
                    // Booleans are written in ASN.1 notation as `TRUE` or `FALSE`, not as the C#
                    // `true` or `false`.
                    prt.Write( this.limitedAccess ? "TRUE" : "FALSE" );
                    if ((this.dynamicDataUrl != null))
                    {
                        prt.WriteLine(",");
                        prt.Write("dynamicDataUrl ");
                        prt.PrintString( this.dynamicDataUrl );
                    }
                    Location comp = this.geoLocation;
                    if (comp != null)
                    {
                        prt.WriteLine(",");
                        prt.Write("geoLocation ");
                        prt.PrintContent(comp);
                    }
                    prt.EndConstructedValue();
                }
                catch(System.Exception)
                {
                    // On failure, the helper's indentation is reset before the rethrow, so later
                    // printing with the same helper does not start nested inside this unfinished
                    // value.
                    prt.ResetIndent();
                    throw;
                }
            }

            /// <summary>
            /// PER has no tags, so fields are identified only by position. The order here must
            /// match `DecodePer` exactly. Required strings are passed straight to the encoder
            /// without a null check; only `Validate` rejects null for them.
            /// </summary>
            protected override void EncodePer(Asn1.Internal.PerEncoder enc)
            {
                try
                {
                    // Builds the two-bit presence bitmap from the top of one byte. For example,
                    // with `dynamicDataUrl` set and `geoLocation` null, the byte is `0x80` and the
                    // bits written are `10`; with both present it is `0xC0`, written as `11`.
                    byte[] preamble = new byte[1];
                    preamble[0]  |=  (byte)((this.dynamicDataUrl != null)? (1 << 7) : 0);
                    preamble[0]  |=  (byte)((this.geoLocation  != null)? (1 << 6) : 0);
                    // Only two bits leave the byte, starting at bit offset 0, one per optional
                    // field. No extension bit precedes them.
                    enc.Output.WriteBits(preamble, 0, 2);
                    try
                    {
                        enc.EncodeKMCString(this.name,  _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "name", "string", "name", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        enc.EncodeKMCString(this.uuid,  _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "uuid", "string", "uuid", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        enc.EncodeKMCString(this.staticDataUrl,  _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "staticDataUrl", "string", "staticDataUrl", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        enc.EncodeBool(this.limitedAccess);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "limitedAccess", "bool", "limitedAccess", "BOOLEAN", false);
                        throw;
                    }
                    try
                    {
                        // Written only when present, matching the presence bit set earlier. The
                        // decoder relies on that bit to know whether to read this string.
                        if ((this.dynamicDataUrl != null))  enc.EncodeKMCString(this.dynamicDataUrl,  _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "dynamicDataUrl", "string", "dynamicDataUrl", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        // The nested `Location` writes its own encoding inline, immediately after
                        // the optional string.
                        if (this.geoLocation != null)  enc.EncodeType(this.geoLocation);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "geoLocation", "Location", "geoLocation", "Location", false);
                        throw;
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "ParkingIndexEntry", null, "ParkingIndexEntry", false);
                    throw;
                }
            }

            /// <summary>
            /// Reads in the same order `EncodePer` writes. The two presence bits are read first but
            /// only consulted after the four required fields, because the optional fields come last
            /// in the stream.
            /// </summary>
            protected override void DecodePer(Asn1.Internal.PerDecoder dec)
            {
                try
                {
                    byte[] preamble = new byte[1];
                    // Puts the two presence bits into the top of `preamble[0]`, which mirrors how
                    // the encoder laid them out.
                    dec.Input.ReadBits(preamble, 2);
                    try
                    {
                        this.name = dec.DecodeKMCString( _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "name", "string", "name", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        this.uuid = dec.DecodeKMCString( _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "uuid", "string", "uuid", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        this.staticDataUrl = dec.DecodeKMCString( _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "staticDataUrl", "string", "staticDataUrl", "IA5String", false);
                        throw;
                    }
                    try
                    {
                        this.limitedAccess = dec.DecodeBool();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "limitedAccess", "bool", "limitedAccess", "BOOLEAN", false);
                        throw;
                    }
                    // `<<` binds tighter than `&`, so this tests `preamble[0] & 0x80`, the
                    // `dynamicDataUrl` bit; the later test uses `0x40` for `geoLocation`.
                    if ((preamble[0] & 0x01 << 7) != 0)
                    {
                        try
                        {
                             this.dynamicDataUrl = dec.DecodeKMCString( _InternalMetadata.CommonMetaData.S0);
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "dynamicDataUrl", "string", "dynamicDataUrl", "IA5String", false);
                            throw;
                        }
                    }
                    else
                    {
                        // Setting the field to null explicitly ensures that decoding into a reused
                        // object does not keep a value from an earlier decode.
                        this.dynamicDataUrl = null;
                    }if ((preamble[0] & 0x01 << 6) != 0)
                    {
                        try
                        {
                            // A fresh `Location` is filled in place and assigned only after it
                            // decodes, so a failed decode leaves `geoLocation` unchanged.
                            Location value = new Location ();
                            dec.DecodeType(value);
                            this.geoLocation = value;
                        }
                        catch (Exception _ex)
                        {
                            Asn1Exception.AppendContext(_ex, "geoLocation", "Location", "geoLocation", "Location", false);
                            throw;
                        }
                    }
                    else
                    {
                        this.geoLocation = null;
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "ParkingIndexEntry", null, "ParkingIndexEntry", false);
                    throw;
                }
            }

            /// <summary>
            /// Emits one element per field in declaration order and omits absent optional fields.
            /// When `encodeContentOnly` is true, the `ParkingIndexEntry` wrapper tag is left out,
            /// so an enclosing element can supply its own tag.
            /// </summary>
            protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
            {
                try {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ParkingIndexEntry");
                }
                try
                {
                    enc.StartTag("name");
                    enc.EncodeString(this.name);
                    enc.EndTag("name");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("uuid");
                    enc.EncodeString(this.uuid);
                    enc.EndTag("uuid");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "uuid", "string", "uuid", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("staticDataUrl");
                    enc.EncodeString(this.staticDataUrl);
                    enc.EndTag("staticDataUrl");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "staticDataUrl", "string", "staticDataUrl", "IA5String", false);
                    throw;
                }
                try
                {
                    enc.StartTag("limitedAccess");
                    // The `false` argument is passed through to the boolean encoder unchanged; its
                    // meaning lies in `EncodeBoolean`.
                    enc.EncodeBoolean(this.limitedAccess, false);
                    enc.EndTag("limitedAccess");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "limitedAccess", "bool", "limitedAccess", "BOOLEAN", false);
                    throw;
                }
                if ((this.dynamicDataUrl != null))
                {
                    try
                    {
                        enc.StartTag("dynamicDataUrl");
                        enc.EncodeString(this.dynamicDataUrl);
                        enc.EndTag("dynamicDataUrl");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "dynamicDataUrl", "string", "dynamicDataUrl", "IA5String", false);
                        throw;
                    }
                }
                if (this.geoLocation != null)
                {
                    try
                    {
                        enc.StartTag("geoLocation");
                        // The nested value is encoded as content only, inside the `geoLocation`
                        // element opened just above, so no second wrapper tag appears.
                        enc.EncodeType(this.geoLocation, true);
                        enc.EndTag("geoLocation");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "geoLocation", "Location", "geoLocation", "Location", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("ParkingIndexEntry");
                }
            }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "ParkingIndexEntry", null, "ParkingIndexEntry", false);
                    throw;
                }
            }

            /// <summary>
            /// Expects the required elements in fixed order and probes for the optional ones. Any
            /// element left over after `geoLocation` is an error, unlike `Prediction`, which skips
            /// extras. The outer catch adds type context only to `Asn1Exception`; other exceptions
            /// pass through without it.
            /// </summary>
            protected override void DecodeXer(Asn1.Internal.XerDecoder dec, Boolean decodeContentOnly)
            {
                try
                {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ParkingIndexEntry");
                }
                // The start tag is consumed outside the inner try block, so a missing or wrong tag
                // is reported without the `name` field context.
                dec.StartTag("name");
                try
                {
                    this.name = dec.DecodeString();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "name", "string", "name", "IA5String", false);
                    throw;
                }
                dec.EndTag("name");
                dec.StartTag("uuid");
                try
                {
                    this.uuid = dec.DecodeString();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "uuid", "string", "uuid", "IA5String", false);
                    throw;
                }
                dec.EndTag("uuid");
                dec.StartTag("staticDataUrl");
                try
                {
                    this.staticDataUrl = dec.DecodeString();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "staticDataUrl", "string", "staticDataUrl", "IA5String", false);
                    throw;
                }
                dec.EndTag("staticDataUrl");
                dec.StartTag("limitedAccess");
                try
                {
                    this.limitedAccess = dec.DecodeBoolean();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "limitedAccess", "bool", "limitedAccess", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("limitedAccess");
                // When this returns true, the code goes straight to `DecodeString` and then
                // `EndTag`, so the optional start tag counts as already opened.
                if (dec.HasStartTag("dynamicDataUrl", false))
                {
                    try
                    {
                        this.dynamicDataUrl = dec.DecodeString();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "dynamicDataUrl", "string", "dynamicDataUrl", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("dynamicDataUrl");
                }
                else
                {
                    this.dynamicDataUrl = null;
                }
                if (dec.HasStartTag("geoLocation", false))
                {
                    try
                    {
                        Location value = new Location ();
                        dec.DecodeType(value, true);
                        this.geoLocation = value;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "geoLocation", "Location", "geoLocation", "Location", false);
                        throw;
                    }
                    dec.EndTag("geoLocation");
                }
                else
                {
                    this.geoLocation = null;
                }
                // Rejects the object if an unexpected element remains, and names that element's
                // tag in the message.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                {
                    dec.EndTag("ParkingIndexEntry");
                }
            }
                catch (Asn1Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "ParkingIndexEntry", null, "ParkingIndexEntry", false);
                    throw;
                }
            }

           
            public ParkingIndexEntry() {}
        }

        /// <summary>
        /// ASN_SEQUENCEOF = Polygon
        /// Additional fields used for SEQUENCE OF or SET OF
        /// </summary><remarks>
        /// Generated from:
        /// Polygon ::= SEQUENCE (SIZE(0..MAX)) OF CoordinateList 
        /// </remarks>
        [Serializable]
        [System.Runtime.Serialization.CollectionDataContract(Namespace = "ParkingData", Name = "Polygon")]
        public  class Polygon : System.Collections.Generic.List<CoordinateList>
        {
            /// <summary>
            /// Constructors mirror those of `List&lt;CoordinateList&gt;`; the `IEnumerable`
            /// overload copies the items in the given order.
            /// </summary>
            public Polygon() {}
            public Polygon(System.Collections.Generic.IEnumerable<CoordinateList> collection) : base(collection) {}
            public Polygon(int capacity) : base(capacity) {}

            /// <summary>
            /// Compares element by element through `CompareSeqOf`. The exact runtime type must
            /// match, as in the other types here.
            /// </summary>
            public override bool Equals(Object right)
            {
                if (right == null) return false;
                if (this == right) return true;
                if (this.GetType() != right.GetType()) return false;
                Polygon rt = right as Polygon;
                return Asn1.Internal.Comparer.CompareSeqOf(this, rt);
            }

            ///<exclude/>
            public override int GetHashCode()
            {
                // Combines the type's hash with the sequence hash, so a `Polygon` and a plain list
                // holding the same items hash differently, in line with the type check in
                // `Equals`.
                return this.GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf(this);
            }

       public override string ToString()
{
// `Polygon` derives from `List`, not from `BaseType`, so it passes its own printer as a delegate
// to the shared static formatter.
return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
}
            /// <summary>
            /// Validates each `CoordinateList` in order and stops at the first failure. The failing
            /// index is added in two forms; for example, a failure in the third item is tagged
            /// `[2]` and `#2`.
            /// </summary>
            public void Validate()
            {
                try
                {

                for (int _idx0 = 0; _idx0 < this.Count; ++_idx0)
                {
                    try
                    {
                        this[_idx0].Validate();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, string.Format("[{0}]",_idx0), "CoordinateList", "#"+_idx0, "CoordinateList", false);
                        throw;
                    }
                }
                if (this.Count < 0) throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "Polygon", null, "Polygon", false);
                throw;
            }
            }

            /// <summary>
            /// Builds a new list of element copies. Null elements stay null, and the others are
            /// copied through `CoordinateList.Copy` and cast back.
            /// </summary>
            public object Copy()
            {
                Polygon value = new Polygon();
                for (int i = 0; i < this.Count; ++i)
                {
                    value.Add(this[i] == null? null : (CoordinateList)this[i].Copy());
                }
                return value;
            }

           
            /// <summary>
            /// Prints the elements in order, separated by bare commas with no line breaks. An empty
            /// list prints only the begin and end markers of the constructed value.
            /// </summary>
            public void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    bool first = true;
                    for (int _qq4 = 0; _qq4 < this.Count; ++_qq4)
                    {
                        if (!first) prt.Write(",");
                        else  first = false;
                        if (this[_qq4] == null) prt.Write("<<<NULL>>>");
                        else  this[_qq4].PrintAsn1ValueNotation(prt);
                    }
                    prt.EndConstructedValue();
                }
                catch(System.Exception)
                {
                    prt.ResetIndent();
                    throw;
                }
            }

            /// <summary>
            /// Writes the list as one or more length-prefixed runs of items. The `do-while` runs at
            /// least once, so an empty list still writes one length of 0.
            /// </summary>
            public void EncodePer(Asn1.Internal.PerEncoder enc)
            {
                try
                {
                    int q = 0;
                    int currentIndex = 0;
                    int count = 0;
                    int remainingItems = this.Count;
                    do {
                        // `EncodeLength` writes a length and returns how many items it covers,
                        // which may be fewer than `remainingItems`. The loop then encodes exactly
                        // that many.
                        count = enc.EncodeLength(remainingItems);
                        // For example, with three items, `EncodeLength(3)` covering all three
                        // gives one run of items 0 to 2, then `remainingItems` becomes 0 and the
                        // loop ends.
                        for (q = currentIndex; q < currentIndex + count; q++)
                        {
                            try
                            {
                                this[q].EncodePer(enc);
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, string.Format("[{0}]",q), "CoordinateList", "#"+q, "CoordinateList", false);
                                throw;
                            }
                        }
                        currentIndex += count;
                        remainingItems -= count;
                    } while (remainingItems > 0);
                    // If the last run was a full fragment of 16384 or more items and nothing
                    // remains, a zero length octet is written to end the sequence. For example,
                    // exactly 16384 items fill one fragment, so the zero terminator follows; had a
                    // short run ended the sequence, its own length would have ended it.
                    if (count >= 16384 && remainingItems == 0) enc.Output.Write8BitInt(0);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "Polygon", null, "Polygon", false);
                    throw;
                }
            }

            /// <summary>
            /// Appends decoded items to this list until the decoder reports end of sequence.
            /// Decoding into a non-empty `Polygon` adds to its existing items rather than replacing
            /// them.
            /// </summary>
            public void DecodePer(Asn1.Internal.PerDecoder dec)
            {
                try
                {
                    int q;
                    int count = 0;
                    bool eos = false;
                    do {
                        // Returns the item count of the next run, and sets `eos` once that run is
                        // the last, so fragmented input is read across several passes.
                        count = dec.DecodeLength( out eos);
                        for (q = 0; q < count; q++)
                        {
                            try
                            {
                                CoordinateList _item0 = new CoordinateList();
                                _item0.DecodePer(dec);
                                this.Add( _item0);
                            }
                            catch (Exception _ex)
                            {
                                // `q` counts from zero within each run, so the index in the error
                                // context is relative to the current run.
                                Asn1Exception.AppendContext(_ex, string.Format("[{0}]",q), "CoordinateList", "#"+q, "CoordinateList", false);
                                throw;
                            }
                        }
                    } while (!eos);
                }
                catch(Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "Polygon", null, "Polygon", false);
                    throw;
                }
            }

            /// <summary>
            /// Each item is wrapped in its own `CoordinateList` element and encoded as content
            /// only. The outer `Polygon` tag is written only when `encodeContentOnly` is false.
            /// </summary>
            public void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                int size = this.Count;
                int q = 0;
                if (!encodeContentOnly)
                {
                    enc.StartTag("Polygon");
                }
                while (q < size)
                {
                    try
                    {
                        enc.StartTag("CoordinateList");
                        this[q].EncodeXer(enc, true);
                        enc.EndTag("CoordinateList");
                        // `q` advances only after the item's end tag is written, so a failure
                        // reports the index of the item that threw.
                        q++;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, string.Format("[{0}]",q), "CoordinateList", "#"+q, "CoordinateList", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("Polygon");
                }
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "Polygon", null, "Polygon", false);
                throw;
            }
            }

            /// <summary>
            /// Reads `CoordinateList` elements until none remain, appending each one to this list.
            /// An empty `Polygon` element decodes to no items.
            /// </summary>
            public void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Polygon");
                }
                try
                {
                    while (dec.HasMoreItems())
                    {
                        CoordinateList _item1 = new CoordinateList();
                        dec.StartTag("CoordinateList");
                        _item1.DecodeXer(dec, true);
                        this.Add(_item1);
                        dec.EndTag("CoordinateList");
                    }
                }
                catch (Exception _ex)
                {
                    // `this.Count` stands in for the failing index: an item is added only after
                    // its content decodes, so a failure inside `DecodeXer` reports the position of
                    // the item being read.
                    Asn1Exception.AppendContext(_ex, string.Format("[{0}]", this.Count), "CoordinateList", "#"+this.Count, "CoordinateList", false);
                    throw;
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("Polygon");
                }
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "Polygon", null, "Polygon", false);
                throw;
            }
            }

 
        }

        /// <summary>
        /// An extensible record of an `eta` value and a `vacantSpaces` count. Both are value types,
        /// so there is no absent or null state to handle.
        /// </summary>
        [Serializable]
        [System.Runtime.Serialization.DataContract(Namespace = "ParkingData", Name = "Prediction")]
        public  class Prediction : BaseType
        {
            [System.Runtime.Serialization.DataMember(Name = "eta", IsRequired = true)]
            public  double eta { get; set; }
            [System.Runtime.Serialization.DataMember(Name = "vacantSpaces", IsRequired = true)]
            public  int vacantSpaces { get; set; }

            public override bool Equals(Object right)
            {
                if (right == null) return false;
                if (this == right) return true;
                if (this.GetType() != right.GetType()) return false;
                Prediction rt = right as Prediction;
                // `double.Equals` treats `NaN` as equal to `NaN`, unlike `==`, so two instances
                // holding `NaN` compare equal and also hash alike.
                if (!this.eta.Equals(rt.eta)) return false;
                if (!this.vacantSpaces.Equals(rt.vacantSpaces)) return false;
                return true;
            }

            ///<exclude/>
            public override int GetHashCode()
            {
                return this.GetType().GetHashCode() ^ this.eta.GetHashCode() ^ this.vacantSpaces.GetHashCode();
            }

            public override string GetAsn1TypeName()
            {
                return "Prediction";
            }

            /// <summary>
            /// Has nothing to check: both fields are plain value types with no constraints applied
            /// here.
            /// </summary>
            public override void Validate()
            {
                
            }

            public override object Copy()
            {
                return new Prediction 
                { 
                    eta = this.eta, 
                    vacantSpaces = this.vacantSpaces 
                };
            }

            protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    prt.Write("eta ");
                    prt.PrintDouble( this.eta );
                    prt.WriteLine(",");
                    prt.Write("vacantSpaces ");
                    prt.Write( this.vacantSpaces );
                    prt.EndConstructedValue();
                }
                catch(System.Exception)
                {
                    prt.ResetIndent();
                    throw;
                }
            }

            /// <summary>
            /// Writes the extension bit first, always false, then the two fields in order with no
            /// presence bitmap, since neither field is optional.
            /// </summary>
            protected override void EncodePer(Asn1.Internal.PerEncoder enc)
            {
                try
                {
                    bool sequenceEXTBIT = false;
                    enc.Output.WriteBool( sequenceEXTBIT);
                    try
                    {
                        enc.EncodeDouble(this.eta);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "eta", "double", "eta", "DateTime", false);
                        throw;
                    }
                    try
                    {
                        // Unconstrained encoding accepts any `int`, including negative values, so
                        // no range check is needed before writing.
                        enc.EncodeUnconstrainedInteger(this.vacantSpaces);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vacantSpaces", "int", "vacantSpaces", "INTEGER", false);
                        throw;
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "Prediction", null, "Prediction", false);
                    throw;
                }
            }

            /// <summary>
            /// Reads the extension bit first. If it is set, the extension additions that follow the
            /// known fields are read and skipped rather than rejected, so such encodings still
            /// decode.
            /// </summary>
            protected override void DecodePer(Asn1.Internal.PerDecoder dec)
            {
                try
                {
                    bool sequenceEXTBIT = dec.Input.ReadBool();
                    try
                    {
                        this.eta =  dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "eta", "double", "eta", "DateTime", false);
                        throw;
                    }
                    try
                    {
                        this.vacantSpaces =  dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "vacantSpaces", "int", "vacantSpaces", "INTEGER", false);
                        throw;
                    }
                    if (sequenceEXTBIT)
                    {
                        int numberOfUnknownExtensions = 0;
                        // Reads how many unknown extensions follow, and where they are, so that
                        // `SkipUnknownExtensions` can step past all of them and leave the decoder
                        // after this value.
                        byte[] optionsBitReader = dec.DecodeExtensionPreamble( out numberOfUnknownExtensions);
                        dec.SkipUnknownExtensions(optionsBitReader, numberOfUnknownExtensions, 0);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "Prediction", null, "Prediction", false);
                    throw;
                }
            }

            /// <summary>
            /// Writes `eta` and `vacantSpaces` as child elements in that order, with the outer
            /// `Prediction` tag added only when `encodeContentOnly` is false.
            /// </summary>
            protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
            {
                try {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Prediction");
                }
                try
                {
                    enc.StartTag("eta");
                    enc.EncodeDouble(this.eta);
                    enc.EndTag("eta");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "eta", "double", "eta", "DateTime", false);
                    throw;
                }
                try
                {
                    enc.StartTag("vacantSpaces");
                    enc.EncodeInteger(this.vacantSpaces);
                    enc.EndTag("vacantSpaces");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vacantSpaces", "int", "vacantSpaces", "INTEGER", false);
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("Prediction");
                }
            }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "Prediction", null, "Prediction", false);
                    throw;
                }
            }

            /// <summary>
            /// Requires `eta` then `vacantSpaces`, then silently skips any further elements instead
            /// of failing, which keeps this type's XER decoding lenient like its PER decoding.
            /// </summary>
            protected override void DecodeXer(Asn1.Internal.XerDecoder dec, Boolean decodeContentOnly)
            {
                try
                {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Prediction");
                }
                dec.StartTag("eta");
                try
                {
                    this.eta = dec.DecodeDouble();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "eta", "double", "eta", "DateTime", false);
                    throw;
                }
                dec.EndTag("eta");
                dec.StartTag("vacantSpaces");
                try
                {
                    this.vacantSpaces = dec.DecodeInt();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "vacantSpaces", "int", "vacantSpaces", "INTEGER", false);
                    throw;
                }
                dec.EndTag("vacantSpaces");
                while (dec.HasMoreItems())
                {
                    // Each unknown element is skipped whole, using the tag just opened, so the
                    // loop stops at the closing tag of the enclosing element.
                    dec.SkipElement(dec.StartTag() );
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("Prediction");
                }
            }
                catch (Asn1Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "", "Prediction", null, "Prediction", false);
                    throw;
                }
            }

            public Prediction () {}
        }
    }
}
