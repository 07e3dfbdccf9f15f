/*
 * Models a logger command: a required cmd chosen from five named values, plus an optional
 * ItsXferLevel and an optional int max-char, where null stands for an absent field. Equality,
 * hashing, copying, validation, printing and both codecs treat a null optional as absent and skip
 * it. The PER form starts with two presence bits, one per optional field, then writes cmd, level
 * and max-char in that order. The decoder reads those bits first to learn which fields follow. The
 * XER form writes the same three elements in the same order, nesting level through ItsXferLevel's
 * content-only mode.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITS_XFER_Gateway {
//
// Represents the ASN.1 type 'ItsXferLogger'
//
#region ItsXferLogger

[System.Serializable]
[System.Runtime.Serialization.DataContract(
Name="ItsXferLogger",
Namespace="ITS-XFER-Gateway")]
public class ItsXferLogger : Lanviria.Asn1.BaseType
   {
    /// <summary>
    /// The C# names use underscores where the EnumMember and ASN.1 names use hyphens; for example,
    /// get_level maps to get-level. The numeric values run from 0 to 4.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(
    Name="cmdType",
    Namespace="ITS-XFER-Gateway")]
    public enum cmdType : int
    {
        [System.Runtime.Serialization.EnumMember(Value="clear")]
        clear = 0,
        [System.Runtime.Serialization.EnumMember(Value="read")]
        read = 1,
        [System.Runtime.Serialization.EnumMember(Value="errorlog")]
        errorlog = 2,
        [System.Runtime.Serialization.EnumMember(Value="get-level")]
        get_level = 3,
        [System.Runtime.Serialization.EnumMember(Value="set-level")]
        set_level = 4,
    }

    /// <summary>
    /// Required. When never set it defaults to clear, whose value is 0.
    /// </summary>
    [System.Runtime.Serialization.DataMember(
    IsRequired = true,
    Name="cmd")]
    public cmdType cmd {get; set;}

    /// <summary>
    /// Optional, with null meaning absent. Every codec checks for null to decide whether to write
    /// or read this field.
    /// </summary>
    [System.Runtime.Serialization.DataMember(
    IsRequired = false,
    Name="level")]
    public ItsXferLevel level {get; set;}

    /// <summary>
    /// Optional; a null max_char means the field is absent, not that it is zero.
    /// </summary>
    [System.Runtime.Serialization.DataMember(
    IsRequired = false,
    Name="max-char")]
    public System.Nullable<int> max_char {get; set;}

    public override bool Equals(System.Object right)
    {
        if (right == null)
        {
            return false;
        }

        if (System.Object.ReferenceEquals(this, right))
        {
            return true;
        }

        if (this.GetType() != right.GetType())
        {
            return false;
        }

        ItsXferLogger asn1Right = (ItsXferLogger) right;

        // The enums are compared by their numeric value.
        if (!this.cmd.Equals(asn1Right.cmd))
        {
            return false;
        }

        // Null-aware comparison: two nulls match, a null never matches a non-null, and otherwise
        // ItsXferLevel.Equals decides.
        if (this.level != null)
        {
            if (!this.level.Equals(asn1Right.level))
            {
                return false;
            }
        }
        else if (asn1Right.level != null)
        {
            return false;
        }

        // Nullable<int>.Equals compares the held ints when both sides have a value, and returns
        // false when only one side has one.
        if (this.max_char != null)
        {
            if (!this.max_char.Equals(asn1Right.max_char))
            {
                return false;
            }
        }
        else if (asn1Right.max_char != null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Absent optional fields are left out of the XOR, which matches Equals treating two nulls as
    /// equal.
    /// </summary>
    public override int GetHashCode()
    {
        int hash = GetType().GetHashCode();

        hash = hash ^ this.cmd.GetHashCode();

        if (this.level != null)
        {
            hash = hash ^ this.level.GetHashCode();
        }

        if (this.max_char != null)
        {
            hash = hash ^ this.max_char.GetHashCode();
        }

        return hash;
    }

    public override string GetAsn1TypeName()
    {
        return "ItsXferLogger";
    }

    public override void Validate()
    {
        try
        {
            try
            {
                // Only the five declared values are accepted. A cmd cast from an out-of-range int,
                // such as 7, throws a not-enumerated exception.
                switch (cmd)
                {
                    case cmdType.clear:
                        break;
                    case cmdType.read:
                        break;
                    case cmdType.errorlog:
                        break;
                    case cmdType.get_level:
                        break;
                    case cmdType.set_level:
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"cmd","cmdType","cmd","ENUMERATED",false);
                throw;
            }

            try
            {
                // The nested level is checked through its own Validate, so a failure there carries
                // both the level's context and this type's.
                if (this.level != null)
                {
                    this.level.Validate();
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"level","ItsXferLevel","level","ItsXferLevel",false);
                throw;
            }

            try
            {
                // max-char has no range constraint, so any int is accepted.
                if (max_char != null)
                {
                    int max_char_2 = max_char.Value;
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"max_char.Value","int","max-char","INTEGER",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLogger",null,"ItsXferLogger",false);
            throw;
        }
    }

    public override System.Object Copy()
    {
        // cmd and max_char are value types and are copied by assignment, while level is passed
        // through CopyUtil.CopyType instead of being assigned directly.
        return new ItsXferLogger() {cmd=this.cmd, level = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.level), max_char=this.max_char};
    }

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("cmd ");
            // Declared values print with their ASN.1 spelling. An undeclared value falls to the
            // default branch and prints as its number, so (cmdType)7 prints as 7.
            switch (cmd)
            {
                case cmdType.clear:
                    prt.Write("clear");
                    break;
                case cmdType.read:
                    prt.Write("read");
                    break;
                case cmdType.errorlog:
                    prt.Write("errorlog");
                    break;
                case cmdType.get_level:
                    prt.Write("get-level");
                    break;
                case cmdType.set_level:
                    prt.Write("set-level");
                    break;
                default:
                    prt.Write((int) cmd);
                    break;
            }

            // Each optional field is read once into a local and printed only when present,
            // preceded by a comma and a newline.
            ItsXferLevel var_level = level;
            if (var_level != null)
            {
                prt.WriteLine(",");
                prt.Write("level ");
                prt.PrintContent(var_level);
            }

            int? var_max_char = max_char;
            if (var_max_char!=null)
            {
                prt.WriteLine(",");
                prt.Write("max-char ");
                prt.Write(var_max_char.Value);
            }

            prt.EndConstructedValue();
        }
        catch (System.Exception)
        {
            prt.ResetIndent();
            throw;
        }
    }

    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            // Builds the presence bitmap: level sets 0x80 and max-char sets 0x40, and two bits are
            // written. With a level but no max-char the byte is 0x80, and the bits sent are 1 then
            // 0.
            byte[] opt_bits = new byte[1];
            opt_bits[0] |= (byte) ((level != null) ? 0x80 : 0x00);
            opt_bits[0] |= (byte) ((max_char != null) ? 0x40 : 0x00);
            enc.Output.WriteBits(opt_bits, 0, 2);
            try
            {
                // cmd is encoded against the SortedEnum58 metadata table. DecodePer passes the
                // same table, and the two must agree.
                enc.EncodeEnum((Int32) cmd, _InternalMetadata.PerCodecMetaData.SortedEnum58);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"cmd","cmdType","cmd","ENUMERATED",false);
                throw;
            }

            try
            {
                // Fields follow in declared order, and each is written only when its presence bit
                // was set above.
                var field = level;
                if (field != null)
                {
                    enc.EncodeType(field);
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"level","ItsXferLevel","level","ItsXferLevel",false);
                throw;
            }

            try
            {
                if (max_char != null)
                {
                    enc.EncodeUnconstrainedInteger(max_char.Value);
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"max_char.Value","int","max-char","INTEGER",false);
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLogger",null,"ItsXferLogger",false);
            throw;
        }
    }

    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            byte[] opt_bits = new byte[1];
            // Reads the two presence bits before any field. The masks tested below must be the
            // same ones EncodePer set.
            dec.Input.ReadBits(opt_bits, 2);
            try
            {
                cmd = (cmdType) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum58);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"cmd","cmdType","cmd","ENUMERATED",false);
                throw;
            }

            if ((opt_bits[0] & 0x80) != 0)
            {
                try
                {
                    ItsXferLevel field = new ItsXferLevel();
                    dec.DecodeType(field);
                    level = field;
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e,"level","ItsXferLevel","level","ItsXferLevel",false);
                    throw;
                }
            }
            else
            {
                // Absent fields are cleared explicitly, so decoding into a reused instance does
                // not keep a level from an earlier message.
                level = null;
            }

            if ((opt_bits[0] & 0x40) != 0)
            {
                try
                {
                    max_char = dec.DecodeUnconstrainedInteger();
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e,"max_char","int","max-char","INTEGER",false);
                    throw;
                }
            }
            else
            {
                max_char = null;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLogger",null,"ItsXferLogger",false);
            throw;
        }
    }

    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
            {
                enc.StartTag("ItsXferLogger");
            }

            try
            {
                enc.StartTag("cmd");
                // Only declared values have a named form in XER. Anything else throws
                // not-enumerated here, unlike printing, which falls back to the number.
                switch (cmd)
                {
                    case cmdType.clear:
                        enc.EncodeEnumerated("clear", false);
                        break;
                    case cmdType.read:
                        enc.EncodeEnumerated("read", false);
                        break;
                    case cmdType.errorlog:
                        enc.EncodeEnumerated("errorlog", false);
                        break;
                    case cmdType.get_level:
                        enc.EncodeEnumerated("get-level", false);
                        break;
                    case cmdType.set_level:
                        enc.EncodeEnumerated("set-level", false);
                        break;
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag("cmd");
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"cmd","cmdType","cmd","ENUMERATED",false);
                throw;
            }

            // level is wrapped in a level element and encoded content-only, so ItsXferLevel writes
            // just its user and kern children inside it.
            if (level != null)
            {
                try
                {
                    ItsXferLevel field = level;
                    enc.StartTag("level");
                    enc.EncodeType(field, true);
                    enc.EndTag("level");
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e,"level","ItsXferLevel","level","ItsXferLevel",false);
                    throw;
                }
            }

            // max-char is written only when it has a value; absence is expressed by leaving the
            // element out.
            if (max_char != null)
            {
                try
                {
                    int? field = max_char;
                    enc.StartTag("max-char");
                    enc.EncodeInteger(field.Value);
                    enc.EndTag("max-char");
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e,"max_char.Value","int","max-char","INTEGER",false);
                    throw;
                }
            }

            if (!encodeContentOnly)
            {
                enc.EndTag("ItsXferLogger");
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e,"","ItsXferLogger",null,"ItsXferLogger",false);
            throw;
        }
    }

    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
            {
                dec.StartTag("ItsXferLogger");
            }

            dec.StartTag("cmd");

            try
            {
                // The value read from the cmd element is matched against the five ASN.1 spellings,
                // so the hyphenated form is required.
                String value = dec.EmptyTag();
                switch (value)
                {
                    case "clear":
                        cmd = cmdType.clear;
                        break;
                    case "read":
                        cmd = cmdType.read;
                        break;
                    case "errorlog":
                        cmd = cmdType.errorlog;
                        break;
                    case "get-level":
                        cmd = cmdType.get_level;
                        break;
                    case "set-level":
                        cmd = cmdType.set_level;
                        break;
                    default:
                        // An unmatched name, such as get_level, raises a not-named-value error
                        // that quotes the text.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value,": '" + value + "'");
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e,"cmd","cmdType","cmd","ENUMERATED",false);
                throw;
            }

            dec.EndTag("cmd");
            // Optional elements are looked for in declared order, level then max-char. One that
            // appears out of that order is not picked up here and ends up rejected by the leftover
            // check below.
            if (dec.HasStartTag("level", false))
            {
                try
                {
                    ItsXferLevel field = new ItsXferLevel();
                    // Decodes the level content-only, the counterpart of the encoder's
                    // EncodeType(field, true). The level end tag is consumed right after.
                    dec.DecodeType(field, true);
                    level = field;
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e,"level","ItsXferLevel","level","ItsXferLevel",false);
                    throw;
                }

                dec.EndTag("level");
            }
            else
            {
                level = null;
            }

            if (dec.HasStartTag("max-char", false))
            {
                try
                {
                    max_char = dec.DecodeInt();
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e,"max_char.Value","int","max-char","INTEGER",false);
                    throw;
                }

                dec.EndTag("max-char");
            }
            else
            {
                max_char = null;
            }

            // Any element still left, including an optional one out of order, is reported as an
            // unknown field.
            if (dec.HasMoreItems())
            {
                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,": '" + dec.StartTag() + "'");
            }

            if (!decodeContentOnly)
            {
                dec.EndTag("ItsXferLogger");
            }
        }
        catch (Asn1Exception e)
        {
            // Only Asn1Exception receives this type's context here.
            Asn1Exception.AppendContext(e,"","ItsXferLogger",null,"ItsXferLogger",false);
            throw;
        }
    }
}//ItsXferLogger

#endregion

}//namespace
