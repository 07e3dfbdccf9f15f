/*
 * Holds two integer sound readings, each limited to 0..255, and converts them to and from PER
 * bits, XER elements and printable value notation. In PER each reading takes exactly one byte. The
 * encoder checks the range and, when aligned, writes padding before each byte. The decoder mirrors
 * this by skipping padding and then reading 8 bits, so both sides must process soundstationary
 * before sounddriveby. Validate checks both ranges, but XER decoding does not. Each field's work
 * has its own try block that appends field context, and an outer block appends the SoundLevel
 * context before rethrowing.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.EfcDsrcApplication
{
    [Serializable]
    [DataContract(Namespace = "EfcDsrcApplication", Name = "SoundLevel")]
    public class SoundLevel: BaseType
    {
        /// <summary>
        /// The valid range is 0..255, written as one byte in PER and always written first.
        /// </summary>
        [DataMember(Name = "soundstationary", IsRequired = true)]
        public int soundstationary { get; set; }

        /// <summary>
        /// It has the same 0..255 range and one-byte PER form as soundstationary, and it is always
        /// written after it.
        /// </summary>
        [DataMember(Name = "sounddriveby", IsRequired = true)]
        public int sounddriveby { get; set; }

        public override bool Equals(Object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            // Exact type matching excludes subclasses and ensures that the as-cast below is
            // non-null.
            if (GetType() != right.GetType())
                return false;

            SoundLevel righttype = right as SoundLevel;

            if (this.soundstationary != righttype.soundstationary)
                return false;

            if (this.sounddriveby != righttype.sounddriveby)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // XORs the type hash with both readings, whose int hashes are the values themselves.
            // Readings 5 and 3 give 5^3 = 6, and so do readings 3 and 5. The two objects then hash
            // alike, and Equals still tells them apart.
            int ret = GetType().GetHashCode();

            ret ^= soundstationary.GetHashCode();
            ret ^= sounddriveby.GetHashCode();

            return ret;
        }

        public override string GetAsn1TypeName()
        {
            return "SoundLevel";
        }

        public override void Validate()
        {
        try
            {
        try
                {

                    // Each reading is checked in its own block, so the appended context names the
                    // field that failed, for example soundstationary = -1.
                    if (soundstationary < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (soundstationary > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "soundstationary", "int", "soundstationary", "Int1", false);
                    throw;
                }

        try
                {

                    if (sounddriveby < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (sounddriveby > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "sounddriveby", "int", "sounddriveby", "Int1", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Runs after a field handler has already appended that field's context, and adds
                // the SoundLevel level on top.
                Asn1Exception.AppendContext(ex, "", "SoundLevel", null, "SoundLevel", false);
                throw;
            }
        }

        public override object Copy()
        {
            // Both members are ints, so the new instance holds independent copies of the values.
            return new SoundLevel()
            {
                soundstationary = soundstationary,
                sounddriveby = sounddriveby,
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

        prt.Write("soundstationary ");
                prt.Write(this.soundstationary);
                // The comma separates the two components; none follows the last one.
                prt.WriteLine(",");
        prt.Write("sounddriveby ");
                prt.Write(this.sounddriveby);

                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // An exception skips EndConstructedValue, so ResetIndent restores the indentation
                // before rethrowing.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
        try
                {

                    // Rejects negatives and any value needing more than 8 bits before anything is
                    // written. For example, 255 (11111111) passes, while 256 needs 9 bits and
                    // throws.
                    if (enc.BitCount(this.soundstationary) > 8 || this.soundstationary < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.soundstationary);

                    // In aligned PER, padding first moves the output to a byte boundary. DecodePer
                    // must skip the same padding before reading.
                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.soundstationary);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "soundstationary", "int", "soundstationary", "Int1", false);
                    throw;
                }

        try
                {

                    if (enc.BitCount(this.sounddriveby) > 8 || this.sounddriveby < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.sounddriveby);

                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    // This second byte follows the first, with its own padding check, and
                    // DecodePer reads it back in the same position.
                    enc.Output.Write8BitInt(this.sounddriveby);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "sounddriveby", "int", "sounddriveby", "Int1", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SoundLevel", null, "SoundLevel", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
        try
                {

                    if (dec.IsAligned)
                        dec.Input.SkipPadding();
                    // Skipping the padding first keeps this 8-bit read in step with the aligned
                    // encoder, and adding the lower bound 0 leaves the value unchanged.
                    this.soundstationary = (int)(dec.Input.Read8BitInt() + 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "soundstationary", "int", "soundstationary", "Int1", false);
                    throw;
                }

        try
                {

                    if (dec.IsAligned)
                        dec.Input.SkipPadding();
                    // Must stay the second read so that it consumes the byte written for
                    // sounddriveby.
                    this.sounddriveby = (int)(dec.Input.Read8BitInt() + 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "sounddriveby", "int", "sounddriveby", "Int1", false);
                    throw;
                }

            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SoundLevel", null, "SoundLevel", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {                
                // When encodeContentOnly is true, the SoundLevel wrapper tags are left out and
                // only the member elements are written.
                if (!encodeContentOnly)
                    enc.StartTag("SoundLevel");
                {
                    try
                    {
                        enc.StartTag("soundstationary");
                        enc.EncodeInteger(soundstationary);
                        enc.EndTag("soundstationary");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "soundstationary", "int", "soundstationary", "Int1", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        enc.StartTag("sounddriveby");
                        enc.EncodeInteger(sounddriveby);
                        enc.EndTag("sounddriveby");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "sounddriveby", "int", "sounddriveby", "Int1", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("SoundLevel");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "SoundLevel", null, "SoundLevel", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("SoundLevel");
                // Elements are expected in a fixed order, and each StartTag names the element that
                // must come next.
                dec.StartTag("soundstationary");
                {
                    try
                    {
                        // No range check is made here: a value such as 300 decodes, and only
                        // Validate rejects it.
                        soundstationary = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "soundstationary", "int", "soundstationary", "Int1", false);
                        throw;
                    }
                }
                dec.EndTag("soundstationary");
                dec.StartTag("sounddriveby");
                {
                    try
                    {
                        sounddriveby = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "sounddriveby", "int", "sounddriveby", "Int1", false);
                        throw;
                    }
                }
                dec.EndTag("sounddriveby");
                // An element left over after sounddriveby fails decoding as an unknown field, and
                // its tag name appears in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("SoundLevel");
            }
            catch (Asn1Exception ex)
            {
                // Only an Asn1Exception gets the SoundLevel context; other exception types pass
                // through without it.
                Asn1Exception.AppendContext(ex, "", "SoundLevel", null, "SoundLevel", false);
                throw;
            }
        }

    } //class SoundLevel
} //namespace ITS_Application.EfcDsrcApplication
