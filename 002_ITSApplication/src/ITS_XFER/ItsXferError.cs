/*
 * Holds an error record with a cause, two required strings and an optional sequence number, and
 * converts it to and from ASN.1 PER bits, XER XML and value-notation text. Validate enforces the
 * limits the encoders rely on: cause must be one of four enumerated values, salt and msg must be
 * non-null and pass the S0 string check, and seqno must lie in 0..65535. Each decoder reads fields
 * in exactly the order its encoder writes them, so a pair must be changed together. Every field
 * step catches any exception, passes the field and type names to AppendContext and rethrows, and
 * an outer handler adds the ItsXferError name.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITS_XFER
{
    /// <summary>
    /// The DataContract attributes let DataContractSerializer read and write the same four members
    /// under the ITS-XFER namespace, independently of the ASN.1 codecs below.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "ItsXferError", Namespace = "ITS-XFER")]
    public class ItsXferError : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required in every encoding; Validate rejects any value outside the four enumerated
        /// names.
        /// </summary>
        [DataMember(Name = "cause", IsRequired = true)]
        public ITS_Application.ITS_XFER.ItsXferErrorCause cause { get; set; }
            
        /// <summary>
        /// Must be non-null before Validate or EncodePer; PER and XER both write it
        /// unconditionally, with no presence flag.
        /// </summary>
        [DataMember(Name = "salt", IsRequired = true)]
        public System.String salt { get; set; }
            
        [DataMember(Name = "msg", IsRequired = true)]
        public System.String msg { get; set; }
            
        /// <summary>
        /// Optional, with null meaning absent. PER signals presence with one leading bit and XER by
        /// whether a seqno element exists; when present the value must lie in 0..65535.
        /// </summary>
        [DataMember(Name = "seqno")]
        public System.Nullable<System.Int32> seqno { get; set; }
        
        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass instance never equals a
        /// base instance. Strings compare with string.Equals, which is ordinal; two nulls match,
        /// while a null and a non-null do not.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            
            if (object.ReferenceEquals(this, right)) return true;
            
            if (this.GetType() != right.GetType()) return false;
            
            ITS_Application.ITS_XFER.ItsXferError otherObj = (ITS_Application.ITS_XFER.ItsXferError)right;
            
            if (this.cause != otherObj.cause) return false;
            
            if (this.salt != null)
            {
                if (!this.salt.Equals(otherObj.salt)) return false;
            }
            else if (otherObj.salt != null)
                return false;
            
            if (this.msg != null)
            {
                if (!this.msg.Equals(otherObj.msg)) return false;
            }
            else if (otherObj.msg != null)
                return false;
            
            // A null seqno matches only another null; two present values must be equal.
            if (this.seqno.HasValue)
            {
                if (!(this.seqno.GetValueOrDefault() == otherObj.seqno.GetValueOrDefault() && this.seqno.HasValue == otherObj.seqno.HasValue)) return false;
            }
            else if (otherObj.seqno.HasValue)
                return false;
            
            return true;
        }
        
        /// <summary>
        /// XORs the type hash with the hash of each non-null field, so objects equal under Equals
        /// always produce the same hash; absent fields contribute nothing.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();
            
            result ^= this.cause.GetHashCode();
            
            if (this.salt != null)
                result ^= this.salt.GetHashCode();
            
            if (this.msg != null)
                result ^= this.msg.GetHashCode();
            
            if (this.seqno.HasValue)
                result ^= this.seqno.GetHashCode();
            
            return result;
        }
        
        public override string GetAsn1TypeName()
        {
            return "ItsXferError";
        }
        
        /// <summary>
        /// Checks the fields in declaration order and stops at the first failure, which is rethrown
        /// with its field context.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // The cast to uint turns negative values into large numbers, so one comparison
                    // rejects both ends of the range: -1 becomes 4294967295 and fails, and 4 fails
                    // directly.
                    if((uint)this.cause > ((int)(3))) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                }
                catch(System.Exception _e)
                {
                    // throw; rethrows the same exception with its original stack trace, so the
                    // outer handler can still add the enclosing type name.
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "cause", "ItsXferErrorCause", "cause", "ItsXferErrorCause", false);
                    throw;
                }
            
                try
                {
                    // A missing required string is reported here as a data error, rather than
                    // surfacing later inside an encoder.
                    if(this.salt == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(this.salt, _InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "salt", "string", "salt", "IA5String", false);
                    throw;
                }
            
                try
                {
                    if(this.msg == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Validator.ValidateKMCString(this.msg, _InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "msg", "string", "msg", "IA5String", false);
                    throw;
                }
            
                try
                {
                    if(this.seqno != null)
                    {
                        // Example: 70000 passes the first test and fails the second. A null seqno
                        // skips both tests because the field is optional.
                        if(this.seqno.Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        if(this.seqno.Value > 65535) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "seqno.Value", "int", "seqno", "INTEGER", false);
                    throw;
                }
            }
            catch(System.Exception _e)
            {
                // Every field failure passes through here last, so the type name is added after
                // the field name.
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ItsXferError", null, "ItsXferError", false);
                throw;
            }
        }
        
        /// <summary>
        /// Copies field by field. The strings are immutable and the nullable int is a value, so the
        /// copy shares nothing mutable with the original.
        /// </summary>
        public override object Copy()
        {
            ITS_Application.ITS_XFER.ItsXferError result = new ITS_Application.ITS_XFER.ItsXferError();
            
            result.cause = this.cause;
            result.salt = this.salt;
            result.msg = this.msg;
            result.seqno = this.seqno;
            
            return result;
        }
        
        /// <summary>
        /// Writes the fields in declaration order between BeginConstructedValue and
        /// EndConstructedValue.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
            
                prt.Write("cause ");
            
                switch((ITS_Application.ITS_XFER.ItsXferErrorCause)this.cause)
                {
                case ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_cred:
                    prt.Write("invalid-cred");
                break;
                case ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_syntax:
                    prt.Write("invalid-syntax");
                break;
                case ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_args:
                    prt.Write("invalid-args");
                break;
                case ITS_Application.ITS_XFER.ItsXferErrorCause.internal_error:
                    prt.Write("internal-error");
                break;
                // Unlike EncodeXer, a cause with no name is printed as its number instead of
                // throwing, so an invalid object can still be displayed.
                default:prt.Write((int)this.cause);
                break;
                }
                prt.WriteLine(",");
            
            
                prt.Write("salt ");
            
                if(this.salt == null)
                {
                    // A null string prints as a marker rather than throwing, which keeps printing
                    // usable before Validate has passed.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.salt);
                }
                prt.WriteLine(",");
            
            
                prt.Write("msg ");
            
                if(this.msg == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.msg);
                }
                // The comma after msg is written only when seqno follows, so the last printed
                // field never ends with a comma.
                if(this.seqno != null)
                {
                    prt.WriteLine(",");
            
                    prt.Write("seqno ");
                    prt.Write(this.seqno.Value);
                }
                prt.EndConstructedValue();
            }
            catch(Exception)
            {
                // Restores the indentation level so that a failed print does not leave later
                // output indented.
                prt.ResetIndent();
                throw;
            }
        }
        
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // One byte holds the single optional-field flag in its top bit (128), and only
                // that first bit is written. Example: seqno = 5 sets the byte to 0x80 and emits
                // bit 1; a null seqno emits bit 0.
                byte[] OptionalityBitmap = new byte[1];
                OptionalityBitmap[0] |= (byte)(this.seqno != null ? 128 : 0);
                enc.Output.WriteBits(OptionalityBitmap, 0, 1);
            
                try
                {
                    // The cause is written through the SortedEnum50 table, and DecodePer must use
                    // the same table to map it back.
                    enc.EncodeEnum((int)this.cause, _InternalMetadata.PerCodecMetaData.SortedEnum50);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "cause", "ItsXferErrorCause", "cause", "ItsXferErrorCause", false);
                    throw;
                }
            
                try
                {
                    // salt and msg are always written, so neither needs a presence bit in the
                    // bitmap above.
                    enc.EncodeKMCString(this.salt, _InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "salt", "string", "salt", "IA5String", false);
                    throw;
                }
            
                try
                {
                    enc.EncodeKMCString(this.msg, _InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "msg", "string", "msg", "IA5String", false);
                    throw;
                }
            
                try
                {
                    if(this.seqno != null)
                    {
                        // The range check is repeated because EncodePer can run without Validate.
                        // BitCount above 16 means the value cannot fit the 16-bit field: 65535
                        // needs 16 bits and passes, 65536 needs 17 and throws, and negatives are
                        // caught by the second test.
                        if(enc.BitCount(this.seqno.Value) > 16 || this.seqno.Value < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.seqno.Value.ToString());
                        // Written as a fixed-width 16-bit field.
                        enc.EncodeConstrainedInteger(this.seqno.Value, 16);
                    }
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "seqno.Value", "int", "seqno", "INTEGER", false);
                    throw;
                }
            }
            catch(System.Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ItsXferError", null, "ItsXferError", false);
                throw;
            }
        }
        
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] OptionalityBitmap = new byte[1];
                // Reads the single presence bit back into the top of the byte, where the test
                // against 128 below examines it.
                dec.Input.ReadBits(OptionalityBitmap, 1);
            
                try
                {
                    // Fields are read in the same order EncodePer writes them: presence bit,
                    // cause, salt, msg, then seqno only if flagged.
                    this.cause = (ITS_Application.ITS_XFER.ItsXferErrorCause)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum50);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "cause", "ItsXferErrorCause", "cause", "ItsXferErrorCause", false);
                    throw;
                }
            
                try
                {
                    this.salt = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "salt", "string", "salt", "IA5String", false);
                    throw;
                }
            
                try
                {
                    this.msg = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "msg", "string", "msg", "IA5String", false);
                    throw;
                }
            
                if((OptionalityBitmap[0] & 128) != 0)
                {
                    try
                    {
                        // Reads 16 bits with a lower bound of 0, giving a value in 0..65535.
                        this.seqno = dec.DecodeConstrainedInteger(16, 0);
                    }
                    catch(System.Exception _e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_e, "seqno", "int", "seqno", "INTEGER", false);
                        throw;
                    }
                }
                else
                    this.seqno = null;
            }
            catch(System.Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ItsXferError", null, "ItsXferError", false);
                throw;
            }
        }
        
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, the outer ItsXferError element is omitted, for cases
                // where an enclosing encoder supplies its own wrapper.
                if(!encodeContentOnly) enc.StartTag("ItsXferError");
            
                try
                {
                    enc.StartTag("cause");
                    switch(this.cause)
                    {
                    case ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_cred:
                        enc.EncodeEnumerated("invalid-cred", false);
                    break;
                    case ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_syntax:
                        enc.EncodeEnumerated("invalid-syntax", false);
                    break;
                    case ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_args:
                        enc.EncodeEnumerated("invalid-args", false);
                    break;
                    case ITS_Application.ITS_XFER.ItsXferErrorCause.internal_error:
                        enc.EncodeEnumerated("internal-error", false);
                    break;
                    default:
                        // XER has no numeric fallback, so a cause outside the four names cannot be
                        // encoded.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("cause");
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "cause", "ItsXferErrorCause", "cause", "ItsXferErrorCause", false);
                    throw;
                }
            
                try
                {
                    enc.StartTag("salt");
                    enc.EncodeString(this.salt);
                    enc.EndTag("salt");
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "salt", "string", "salt", "IA5String", false);
                    throw;
                }
            
                try
                {
                    enc.StartTag("msg");
                    enc.EncodeString(this.msg);
                    enc.EndTag("msg");
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "msg", "string", "msg", "IA5String", false);
                    throw;
                }
            
                // An absent seqno produces no element at all, and DecodeXer detects that with
                // HasStartTag.
                if(this.seqno != null)
                {
                    try
                    {
                        enc.StartTag("seqno");
                        enc.EncodeInteger(this.seqno.Value);
                        enc.EndTag("seqno");
                    }
                    catch(System.Exception _e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_e, "seqno.Value", "int", "seqno", "INTEGER", false);
                        throw;
                    }
                }
                if(!encodeContentOnly) enc.EndTag("ItsXferError");
            }
            catch(System.Exception _e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ItsXferError", null, "ItsXferError", false);
                throw;
            }
        }
        
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // The flag must match the one given to EncodeXer, or the wrapper element will be
                // expected when it is missing, or missed when it is present.
                if(!decodeContentOnly) dec.StartTag("ItsXferError");
            
                dec.StartTag("cause");
                try
                {
                    // The cause travels as an empty element. The string returned here is matched
                    // against the same four hyphenated names that EncodeXer writes.
                    string ks = dec.EmptyTag();
                    switch(ks)
                    {
                    case "invalid-cred":
                        this.cause = ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_cred;
                    break;
                    case "invalid-syntax":
                        this.cause = ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_syntax;
                    break;
                    case "invalid-args":
                        this.cause = ITS_Application.ITS_XFER.ItsXferErrorCause.invalid_args;
                    break;
                    case "internal-error":
                        this.cause = ITS_Application.ITS_XFER.ItsXferErrorCause.internal_error;
                    break;
                    default:
                        // An unknown name is an encoding error, and the offending text is appended
                        // to the message.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + ks + "'");
                    }
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "cause", "ItsXferErrorCause", "cause", "ItsXferErrorCause", false);
                    throw;
                }
                dec.EndTag("cause");
            
                dec.StartTag("salt");
                try
                {
                    this.salt = dec.DecodeString();
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "salt", "string", "salt", "IA5String", false);
                    throw;
                }
                dec.EndTag("salt");
            
                dec.StartTag("msg");
                try
                {
                    this.msg = dec.DecodeString();
                }
                catch(System.Exception _e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(_e, "msg", "string", "msg", "IA5String", false);
                    throw;
                }
                dec.EndTag("msg");
            
                // seqno is optional, so its element is read only if it comes next; otherwise the
                // field is reset to null.
                if(dec.HasStartTag("seqno", false))
                {
                    try
                    {
                        this.seqno = dec.DecodeInt();
                    }
                    catch(System.Exception _e)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(_e, "seqno.Value", "int", "seqno", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("seqno");
                }
                else
                    this.seqno = null;
                // Any element left after the known fields is rejected, and its tag is read so its
                // name can appear in the message.
                if(dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if(!decodeContentOnly) dec.EndTag("ItsXferError");
            }
            catch(Asn1Exception _e)
            {
                // Only Asn1Exception receives the outer ItsXferError context here; other exception
                // types pass through unchanged.
                Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ItsXferError", null, "ItsXferError", false);
                throw;
            }
        }
    }
}
