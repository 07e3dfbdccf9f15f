/*
 * Holds a named integer value plus two optional small-range state codes, and converts it to and
 * from ASN.1 PER bits, XER markup and value-notation text. Validate checks the name against its
 * string constraint and keeps the optional codes in range: swicoState 0..2 and inputFaultState
 * 0..1, the same numbers the two nested enums use. The PER and XER encode/decode pairs handle the
 * fields in one fixed order: name, value, swicoState, inputFaultState. A change to either side of
 * a pair must be mirrored in the other. Validate and the codec methods add field context, then
 * type context, to a failure through Asn1Exception.AppendContext before rethrowing it.
 */
using System;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    [Serializable]
    [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU",Name="InputState")]
    public class InputState : BaseType
    {
        /// <summary>
        /// Names the codes that swicoState may hold. The property is a plain int?, so these members
        /// serve only as names. PrintAsn1ValueNotation maps the literal case numbers 0, 1 and 2 to
        /// these names, so renumbering a member also means changing those cases.
        /// </summary>
        [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU",Name="swicoStateNumbers")]
        [Serializable]
        public enum swicoStateNumbers
        {
            [EnumMember(Value="noSwico")]
            noSwico = 0,
            [EnumMember(Value="swicoOff")]
            swicoOff = 1,
            [EnumMember(Value="swicoOn")]
            swicoOn = 2

        };

        /// <summary>
        /// Names the codes that inputFaultState may hold. PrintAsn1ValueNotation maps 0 and 1 to
        /// these names through literal case numbers.
        /// </summary>
        [DataContract(Namespace="App-TLC-FIQ-CommunicationPDU",Name="inputFaultStateNumbers")]
        [Serializable]
        public enum inputFaultStateNumbers
        {
            [EnumMember(Value="none")]
            none = 0,
            [EnumMember(Value="hardwareError")]
            hardwareError = 1

        };

        /// <summary>
        /// Mandatory field: a null name fails Validate. PER encodes it under the S0 string
        /// constraint.
        /// </summary>
        [DataMember(Name="name",  IsRequired=true)]
        public string name { get; set; }

        /// <summary>
        /// Mandatory and unconstrained. Validate never checks it, and PER writes it with
        /// EncodeUnconstrainedInteger.
        /// </summary>
        [DataMember(Name="value",  IsRequired=true)]
        public int value { get; set; }

        /// <summary>
        /// Optional: null means absent. Presence sets preamble bit 128 in PER. When present the
        /// value must be 0..2, and PER writes it in two bits.
        /// </summary>
        [DataMember(Name="swicoState",  IsRequired=false)]
        public int? swicoState { get; set; }

        /// <summary>
        /// Optional: null means absent. Presence sets preamble bit 64 in PER. When present the
        /// value must be 0..1, and PER writes it in one bit.
        /// </summary>
        [DataMember(Name="inputFaultState",  IsRequired=false)]
        public int? inputFaultState { get; set; }

        /// <summary>
        /// Equal only when both runtime types match exactly and all four fields agree. A null name
        /// or optional field equals only another null in the same field.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null || this == null)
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

            // s cannot be null here, because the GetType check above already matched right's type.
            InputState s = right as InputState;

            if (name != null)
            {
                if (!name.Equals(s.name))
                {
                    return false;
                }

            }
            else if (s.name != null)
            {
                return false;
            }

            if (value != s.value)
            {
                return false;
            }

            // For int?, != is false only when both sides are null or both hold the same number.
            // The outer null test repeats that rule explicitly.
            if (swicoState != null)
            {
                if (swicoState != s.swicoState)
                {
                    return false;
                }

            }
            else if (s.swicoState != null)
            {
                return false;
            }

            if (inputFaultState != null)
            {
                if (inputFaultState != s.inputFaultState)
                {
                    return false;
                }

            }
            else if (s.inputFaultState != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// XORs the type's hash with the hash of each non-null field. Equals compares the same
        /// fields, so equal instances get equal hashes. Because XOR does not record which field
        /// contributed, swicoState 1 with inputFaultState null hashes the same as swicoState null
        /// with inputFaultState 1.
        /// </summary>
        public override int GetHashCode()
        {
            var hash = this.GetType().GetHashCode();
            if (name != null)
            {
                hash = hash ^ name.GetHashCode();
            }

            hash = hash ^ value.GetHashCode();
            if (swicoState != null)
            {
                hash = hash ^ swicoState.GetHashCode();
            }

            if (inputFaultState != null)
            {
                hash = hash ^ inputFaultState.GetHashCode();
            }

            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "InputState";
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first violation. The value field
        /// has no constraint to check.
        /// </summary>
        public override void Validate()
        {
            try 
            {
                 
                try 
                {
                    // A missing mandatory component is reported as invalid data, before the
                    // string-constraint check runs.
                    if (name == null)
                    {
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }

                    Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e)
                {
                    // This inner catch records which field failed. The outer catch then adds the
                    // InputState context, so the message builds up from field to type.
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String");
                    throw;
                }

                 
                try 
                {
                    // An absent optional field is skipped. For a present one, 0, 1 and 2 pass. A
                    // value of 3 trips the upper-bound check, and -1 trips the lower one.
                    if (swicoState != null)
                    {
                        if (swicoState.Value < (long)0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                        if (swicoState.Value > (long)2)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                    }

                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "swicoState.Value", "int", "swicoState", "INTEGER");
                    throw;
                }

                 
                try 
                {
                    // Same pattern as swicoState, with range 0..1.
                    if (inputFaultState != null)
                    {
                        if (inputFaultState.Value < (long)0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                        if (inputFaultState.Value > (long)1)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }

                    }

                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "inputFaultState.Value", "int", "inputFaultState", "INTEGER");
                    throw;
                }

            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputState", null, "InputState");
                throw;
            }
        }

        /// <summary>
        /// Copies field by field. Strings are immutable in .NET and the other fields are value
        /// types, so the copy and the original share nothing mutable.
        /// </summary>
        public override Object Copy()
        {
            InputState copy = new InputState ();
            copy.name = name;
            copy.value = value;
            copy.swicoState = swicoState;
            copy.inputFaultState = inputFaultState;
            return copy;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation. The comma comes before each optional field
        /// rather than after the previous one, so no trailing comma appears when optional fields
        /// are absent.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try 
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                 
                prt.Write("name ");
                if (name == null)
                {
                    // A null name is shown with a marker rather than failing, so invalid instances
                    // can still be printed.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(name);
                }

                prt.WriteLine(",");
                 
                prt.Write("value ");
                prt.Write(value);

                if (swicoState != null)
                {
                    prt.WriteLine(",");
                     
                    prt.Write("swicoState ");
                    // A number outside the enum's cases is printed raw; swicoState 3, for example,
                    // appears as 3.
                    switch (swicoState.Value)
                    {
                        case 0:
                        {
                            prt.Write("noSwico");
                            break;
                        }

                        case 1:
                        {
                            prt.Write("swicoOff");
                            break;
                        }

                        case 2:
                        {
                            prt.Write("swicoOn");
                            break;
                        }

                        default:
                        {
                            prt.Write(swicoState.Value);
                            break;
                        }
                    }

                }

                if (inputFaultState != null)
                {
                    prt.WriteLine(",");
                     
                    prt.Write("inputFaultState ");
                    switch (inputFaultState.Value)
                    {
                        case 0:
                        {
                            prt.Write("none");
                            break;
                        }

                        case 1:
                        {
                            prt.Write("hardwareError");
                            break;
                        }

                        default:
                        {
                            prt.Write(inputFaultState.Value);
                            break;
                        }
                    }

                }

                prt.EndConstructedValue();
            }
            catch
            {
                // Resets the helper's indentation after a failure midway, then rethrows.
                prt.ResetIndent();
                throw;
            }

        }

        /// <summary>
        /// Writes the bits in the order DecodePer reads them: the extension bit, two presence bits,
        /// name, value, and then only the optional fields that are present.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try 
            {
                // This encoder never writes extension additions, so the extension bit is always
                // false.
                bool eBit = false;
                 
                Byte[] preambleBits = new Byte [1];
                enc.Output.WriteBool(eBit);
                // Example: swicoState present and inputFaultState absent gives 0x80. The first two
                // bits written are then 1 and 0.
                preambleBits[0] |= (Byte)(this.swicoState != null ? 128 : 0);
                preambleBits[0] |= (Byte)(this.inputFaultState != null ? 64 : 0);
                // Only the first two bits of the byte are written. They match the two masks set
                // above.
                enc.Output.WriteBits(preambleBits, 0, 2);
                 
                try 
                {
                    // Name comes before value. DecodePer reads them in that same order.
                    enc.EncodeKMCString(name, _InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String");
                    throw;
                }

                 
                try 
                {
                     
                    enc.EncodeUnconstrainedInteger(value);
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER");
                    throw;
                }

                 
                try 
                {
                    if (swicoState != null)
                    {
                        // Rejects a negative value, or one whose BitCount exceeds the two bits
                        // written next. Either would otherwise corrupt the fixed-width field.
                        if (enc.BitCount(swicoState.Value) > 2 || swicoState.Value < (long)0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + swicoState.Value.ToString());
                        }

                        enc.Output.Write2BitInt(swicoState.Value);
                    }

                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "swicoState.Value", "int", "swicoState", "INTEGER");
                    throw;
                }

                 
                try 
                {
                    if (inputFaultState != null)
                    {
                        // Same guard as swicoState, with a one-bit width.
                        if (enc.BitCount(inputFaultState.Value) > 1 || inputFaultState.Value < (long)0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + inputFaultState.Value.ToString());
                        }

                        enc.Output.Write1BitInt(inputFaultState.Value);
                    }

                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "inputFaultState.Value", "int", "inputFaultState", "INTEGER");
                    throw;
                }

            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputState", null, "InputState");
                throw;
            }
        }

        /// <summary>
        /// Reads fields in the same order EncodePer writes them. Each optional field is present
        /// only if its preamble bit is set.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try 
            {
                 
                Boolean eBit = dec.Input.ReadBool();
                byte[] preambleBits = new byte [1];
                // The decoder tests the two bits read here with the same masks, 128 and 64, that
                // the encoder set.
                dec.Input.ReadBits(preambleBits, 2);
                 
                try 
                {
                     
                    name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String");
                    throw;
                }

                 
                try 
                {
                     
                    // The decoded integer is cast to the int type of the value property.
                    value = (int)dec.DecodeUnconstrainedInteger();
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER");
                    throw;
                }

                 
                if ((preambleBits[0] & 128) != 0)
                {
                    try 
                    {
                        swicoState = (int?)dec.Input.Read2BitInt();
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "swicoState", "int", "swicoState", "INTEGER");
                        throw;
                    }

                }
                else
                {
                    // Clears the field explicitly, so an instance reused for decoding does not
                    // keep an earlier value.
                    swicoState = null;
                }

                 
                if ((preambleBits[0] & 64) != 0)
                {
                    try 
                    {
                        inputFaultState = (int?)dec.Input.Read1BitInt();
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "inputFaultState", "int", "inputFaultState", "INTEGER");
                        throw;
                    }

                }
                else
                {
                    inputFaultState = null;
                }

                // When the sender set the extension bit, the extension preamble is read. All
                // extension additions are then skipped, with 0 known extensions, so a message from
                // a longer definition still decodes.
                if (eBit)
                {
                    Int32 availableBits;
                    byte[] presenceBits = dec.DecodeExtensionPreamble(out availableBits);
                    dec.SkipUnknownExtensions(presenceBits, availableBits, 0);
                }

            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputState", null, "InputState");
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the InputState wrapper tag is left out. InputStateList
        /// relies on this when it writes its own element tag.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try 
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("InputState");
                }

                try 
                {
                    enc.StartTag("name");
                    enc.EncodeString(name);
                    enc.EndTag("name");
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String");
                    throw;
                }

                try 
                {
                    enc.StartTag("value");
                    enc.EncodeInteger(value);
                    enc.EndTag("value");
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER");
                    throw;
                }

                 
                // An absent optional field produces no element. A present one is written as its
                // number, not its enum name.
                if (swicoState != null)
                {
                    try 
                    {
                        enc.StartTag("swicoState");
                        enc.EncodeInteger(swicoState.Value);
                        enc.EndTag("swicoState");
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "swicoState.Value", "int", "swicoState", "INTEGER");
                        throw;
                    }

                }

                 
                if (inputFaultState != null)
                {
                    try 
                    {
                        enc.StartTag("inputFaultState");
                        enc.EncodeInteger(inputFaultState.Value);
                        enc.EndTag("inputFaultState");
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "inputFaultState.Value", "int", "inputFaultState", "INTEGER");
                        throw;
                    }

                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("InputState");
                }
            }
            catch(Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputState", null, "InputState");
                throw;
            }
        }

        /// <summary>
        /// Expects name and value in that order. The optional elements may follow only in the order
        /// swicoState, inputFaultState.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try 
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("InputState");
                }

                 
                dec.StartTag("name");
                try 
                {
                    name = dec.DecodeString();
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "name", "string", "name", "IA5String");
                    throw;
                }

                dec.EndTag("name");
                 
                dec.StartTag("value");
                try 
                {
                    value = dec.DecodeInt();
                }
                catch(Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER");
                    throw;
                }

                dec.EndTag("value");
                 
                // Checks whether the next element is swicoState. If it is not, the field is set to
                // null rather than left at an earlier value.
                if (dec.HasStartTag("swicoState", false))
                {
                    try 
                    {
                        swicoState = dec.DecodeInt();
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "swicoState.Value", "int", "swicoState", "INTEGER");
                        throw;
                    }

                    dec.EndTag("swicoState");
                }
                else
                {
                    swicoState = null;
                }

                 
                if (dec.HasStartTag("inputFaultState", false))
                {
                    try 
                    {
                        inputFaultState = dec.DecodeInt();
                    }
                    catch(Exception e)
                    {
                        Asn1Exception.AppendContext(e, "inputFaultState.Value", "int", "inputFaultState", "INTEGER");
                        throw;
                    }

                    dec.EndTag("inputFaultState");
                }
                else
                {
                    inputFaultState = null;
                }

                // Skips any remaining child elements, so unrecognised trailing elements do not
                // stop decoding.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("InputState");
                }
            }
            catch(Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "InputState", null, "InputState");
                throw;
            }
        }
    }
}
