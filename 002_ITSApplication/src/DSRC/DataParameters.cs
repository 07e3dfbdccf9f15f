/*
 * Carries four optional text fields and moves them between object form, PER bits, XML and value
 * notation. Every method handles the fields in the same order, processMethod, processAgency,
 * lastCheckedDate, geoidUsed, and treats null as absent. Absent fields are skipped when
 * validating, printing and encoding, and set back to null when decoding. In PER the output starts
 * with a one-bit extension marker and a four-bit presence map, followed by the present strings
 * only; in XML each present field becomes a child element of the same name. Exceptions gain the
 * field name and then the type name as they pass outward.
 */
#pragma warning disable 1591
using System;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
    [Serializable]
    [DataContract(Namespace="DSRC",Name="DataParameters")]
    public class DataParameters : BaseType
    {
        /// <summary>
        /// The four properties are plain auto-properties with no checks on assignment. Their limits
        /// are applied by Validate and by the bounds passed to the PER string calls.
        /// </summary>
        [DataMember(Name="processMethod")]
        public string processMethod{get;set;}
        [DataMember(Name="processAgency")]
        public string processAgency{get;set;}
        [DataMember(Name="lastCheckedDate")]
        public string lastCheckedDate{get;set;}
        [DataMember(Name="geoidUsed")]
        public string geoidUsed{get;set;}
        /// <summary>
        /// A field pair matches when both values are null or both hold equal strings; a null on one
        /// side only makes the objects unequal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this,right)) return true;
            if (GetType() != right.GetType()) return false;
            DataParameters t = right as DataParameters;
            if (processMethod != null) {
                if (!processMethod.Equals(t.processMethod)) return false;
            }
            else if (t.processMethod != null) return false;
            
            if (processAgency != null) {
                if (!processAgency.Equals(t.processAgency)) return false;
            }
            else if (t.processAgency != null) return false;
            
            if (lastCheckedDate != null) {
                if (!lastCheckedDate.Equals(t.lastCheckedDate)) return false;
            }
            else if (t.lastCheckedDate != null) return false;
            
            if (geoidUsed != null) {
                if (!geoidUsed.Equals(t.geoidUsed)) return false;
            }
            else if (t.geoidUsed != null) return false;
            
            return true;
        }
        /// <summary>
        /// Null fields add nothing to the hash, which matches Equals, where two nulls count as
        /// equal.
        /// </summary>
        public override int GetHashCode()
        {
            int h = GetType().GetHashCode();
            if (processMethod != null) h ^= processMethod.GetHashCode();
            if (processAgency != null) h ^= processAgency.GetHashCode();
            if (lastCheckedDate != null) h ^= lastCheckedDate.GetHashCode();
            if (geoidUsed != null) h ^= geoidUsed.GetHashCode();
            return h;
        }
        public override string GetAsn1TypeName()
        {
            return("DataParameters");
        }
        /// <summary>
        /// Each field has its own try so that the added context names the field that failed. Checks
        /// run in field order and stop at the first failure.
        /// </summary>
        public override void Validate()
        {
            try {
                try {
                    if (processMethod != null)
                    {
                        // The character check against the S0 metadata runs before the length
                        // checks, so a string with a rejected character fails there whatever its
                        // length.
                        Validator.ValidateKMCString(processMethod, _InternalMetadata.CommonMetaData.S0);
                        // Lengths must be 1 to 255. A present but empty string fails here, since
                        // an absent field is expressed only by null.
                        if (processMethod.Length < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        if (processMethod.Length > 255) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                } catch (Exception e) {
                    // Tags the exception with the member name and its IA5String type, then
                    // rethrows so the outer handler can add DataParameters.
                    Asn1Exception.AppendContext(e, "processMethod", "string", "processMethod", "IA5String", false);
                    throw;
                }

                try {
                    if (processAgency != null)
                    {
                        Validator.ValidateKMCString(processAgency, _InternalMetadata.CommonMetaData.S0);
                        if (processAgency.Length < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        if (processAgency.Length > 255) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "processAgency", "string", "processAgency", "IA5String", false);
                    throw;
                }

                try {
                    if (lastCheckedDate != null)
                    {
                        Validator.ValidateKMCString(lastCheckedDate, _InternalMetadata.CommonMetaData.S0);
                        if (lastCheckedDate.Length < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        if (lastCheckedDate.Length > 255) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lastCheckedDate", "string", "lastCheckedDate", "IA5String", false);
                    throw;
                }

                try {
                    if (geoidUsed != null)
                    {
                        Validator.ValidateKMCString(geoidUsed, _InternalMetadata.CommonMetaData.S0);
                        if (geoidUsed.Length < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        if (geoidUsed.Length > 255) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "geoidUsed", "string", "geoidUsed", "IA5String", false);
                    throw;
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DataParameters", null, "DataParameters", false);
                throw;
            }
        }
        /// <summary>
        /// Copying the references is enough, because .NET strings are immutable and a value held by
        /// the copy cannot change through the original.
        /// </summary>
        public override object Copy()
        {
            DataParameters copy = new DataParameters();
            copy.processMethod = processMethod;
            copy.processAgency = processAgency;
            copy.lastCheckedDate = lastCheckedDate;
            copy.geoidUsed = geoidUsed;
            return copy;
        }
        /// <summary>
        /// start stays true until the first present field, which opens its line with no comma;
        /// every later field writes a comma before its line break. With only processAgency and
        /// geoidUsed set, processAgency starts the first line and geoidUsed follows the comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try {
                bool start = true;
                prt.BeginConstructedValue();
                if (processMethod != null)
                {
                    prt.WriteLine();
                    start = false;
                    prt.Write("processMethod ");
                    prt.PrintString(processMethod);
                }
                if (processAgency != null)
                {
                    prt.WriteLine(start ? "" : ",");
                    start = false;
                    prt.Write("processAgency ");
                    prt.PrintString(processAgency);
                }
                if (lastCheckedDate != null)
                {
                    prt.WriteLine(start ? "" : ",");
                    start = false;
                    prt.Write("lastCheckedDate ");
                    prt.PrintString(lastCheckedDate);
                }
                if (geoidUsed != null)
                {
                    prt.WriteLine(start ? "" : ",");
                    start = false;
                    prt.Write("geoidUsed ");
                    prt.PrintString(geoidUsed);
                }
                prt.EndConstructedValue();
            } catch (Exception) {
                prt.ResetIndent();
                throw;
            }
        }
        protected override void EncodePer(PerEncoder enc)
        {
            try {
                // The extension marker is always written as false, so this encoder never emits
                // extension additions.
                bool	extensionPresent = false;
                byte[] opts = new byte[1]; 
                enc.Output.WriteBool(extensionPresent);
                // Presence bits are packed from the top of the byte: processMethod sets 0x80,
                // processAgency 0x40, lastCheckedDate 0x20 and geoidUsed 0x10. With processMethod
                // and geoidUsed present the byte is 0x90, and the four bits written are 1001.
                opts[0] |= (byte)(processMethod != null ? (1<<(7-0)) : 0);
                opts[0] |= (byte)(processAgency != null ? (1<<(7-1)) : 0);
                opts[0] |= (byte)(lastCheckedDate != null ? (1<<(7-2)) : 0);
                opts[0] |= (byte)(geoidUsed != null ? (1<<(7-3)) : 0);
                // Only the first four bits of opts are written, one per optional field, directly
                // after the extension bit.
                enc.Output.WriteBits(opts, 0, 4);
                try {
                    if (processMethod != null)
                    {
                        // Validate is not called here, so the 1..255 bounds and S0 passed to
                        // EncodeKMCString are the only checks this method applies to the string.
                        enc.EncodeKMCString(processMethod, 1, 255, _InternalMetadata.CommonMetaData.S0);
                    }
                } catch (Exception e) {
                    // The field context is added here and the type context by the outer handler,
                    // so the message reads from the type down to the field.
                    Asn1Exception.AppendContext(e, "processMethod", "string", "processMethod", "IA5String", false);
                    throw;
                }
                try {
                    if (processAgency != null)
                    {
                        enc.EncodeKMCString(processAgency, 1, 255, _InternalMetadata.CommonMetaData.S0);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "processAgency", "string", "processAgency", "IA5String", false);
                    throw;
                }
                try {
                    if (lastCheckedDate != null)
                    {
                        enc.EncodeKMCString(lastCheckedDate, 1, 255, _InternalMetadata.CommonMetaData.S0);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "lastCheckedDate", "string", "lastCheckedDate", "IA5String", false);
                    throw;
                }
                try {
                    if (geoidUsed != null)
                    {
                        enc.EncodeKMCString(geoidUsed, 1, 255, _InternalMetadata.CommonMetaData.S0);
                    }
                } catch (Exception e) {
                    Asn1Exception.AppendContext(e, "geoidUsed", "string", "geoidUsed", "IA5String", false);
                    throw;
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DataParameters", null, "DataParameters", false);
                throw;
            }
        }
        protected override void DecodePer(PerDecoder dec)
        {
            try {
                // Reads the header in the order EncodePer writes it: the extension bit first, then
                // the four presence bits into the top of opts.
                bool extensionPresent = dec.Input.ReadBool();
                byte[] opts = new byte[1];
                dec.Input.ReadBits(opts, 4);
                // Tests bit 7, which EncodePer sets for processMethod; the next three tests use
                // bits 6, 5 and 4 for the other fields in order.
                if ((opts[0] & (1<<(7-0))) != 0)
                {
                    try {
                        // Uses the same 1..255 bounds and S0 set as EncodePer, since the encoded
                        // length field depends on those bounds.
                        processMethod = dec.DecodeKMCString(1, 255, _InternalMetadata.CommonMetaData.S0);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "processMethod", "string", "processMethod", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    // Absent fields are set to null rather than left unchanged, so decoding into a
                    // reused object clears values left from an earlier decode.
                    processMethod = null;
                }
                if ((opts[0] & (1<<(7-1))) != 0)
                {
                    try {
                        processAgency = dec.DecodeKMCString(1, 255, _InternalMetadata.CommonMetaData.S0);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "processAgency", "string", "processAgency", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    processAgency = null;
                }
                if ((opts[0] & (1<<(7-2))) != 0)
                {
                    try {
                        lastCheckedDate = dec.DecodeKMCString(1, 255, _InternalMetadata.CommonMetaData.S0);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "lastCheckedDate", "string", "lastCheckedDate", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    lastCheckedDate = null;
                }
                if ((opts[0] & (1<<(7-3))) != 0)
                {
                    try {
                        geoidUsed = dec.DecodeKMCString(1, 255, _InternalMetadata.CommonMetaData.S0);
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "geoidUsed", "string", "geoidUsed", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    geoidUsed = null;
                }
                // Extension additions come after all root fields. Their preamble is read and each
                // addition is skipped, so none of their content reaches this object.
                if (extensionPresent)
                {
                    int nAddExts;
                    // The addExts and nAddExts values from the preamble are handed straight to
                    // SkipUnknownExtensions.
                    byte[] addExts = dec.DecodeExtensionPreamble(out nAddExts);
                    dec.SkipUnknownExtensions(addExts, nAddExts, 0);
                }
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DataParameters", null, "DataParameters", false);
                throw;
            }
        }
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try {
                // With encodeContentOnly true the caller writes the surrounding element, and only
                // the field elements are produced here.
                if (!encodeContentOnly) enc.StartTag("DataParameters");
                if (processMethod != null)
                {
                    try {
                        enc.StartTag("processMethod");
                        // Only the string is written here; no character or length check runs on
                        // this path.
                        enc.EncodeString(processMethod);
                        enc.EndTag("processMethod");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "processMethod", "string", "processMethod", "IA5String", false);
                        throw;
                    }
                }
                if (processAgency != null)
                {
                    try {
                        enc.StartTag("processAgency");
                        enc.EncodeString(processAgency);
                        enc.EndTag("processAgency");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "processAgency", "string", "processAgency", "IA5String", false);
                        throw;
                    }
                }
                if (lastCheckedDate != null)
                {
                    try {
                        enc.StartTag("lastCheckedDate");
                        enc.EncodeString(lastCheckedDate);
                        enc.EndTag("lastCheckedDate");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "lastCheckedDate", "string", "lastCheckedDate", "IA5String", false);
                        throw;
                    }
                }
                if (geoidUsed != null)
                {
                    try {
                        enc.StartTag("geoidUsed");
                        enc.EncodeString(geoidUsed);
                        enc.EndTag("geoidUsed");
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "geoidUsed", "string", "geoidUsed", "IA5String", false);
                        throw;
                    }
                }
                if (!encodeContentOnly) enc.EndTag("DataParameters");
            } catch (Exception e) {
                Asn1Exception.AppendContext(e, "", "DataParameters", null, "DataParameters", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try {
                // Without decodeContentOnly the opening DataParameters tag must come next; with
                // it, the caller has already read that tag.
                if (!decodeContentOnly) dec.StartTag("DataParameters");
                // Each optional element is looked for in field order and read only when its start
                // tag is found; otherwise the field is set to null.
                if (dec.HasStartTag("processMethod", false))
                {
                    try {
                        // DecodeString applies no length or character check, so a decoded value
                        // may fall outside what Validate accepts.
                        processMethod = dec.DecodeString();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "processMethod", "string", "processMethod", "IA5String", false);
                        throw;
                    }
                    // The end tag is matched outside the field's try block, so a mismatch there
                    // carries the type context but not the field name.
                    dec.EndTag("processMethod");
                }
                else
                {
                    processMethod = null;
                }
                if (dec.HasStartTag("processAgency", false))
                {
                    try {
                        processAgency = dec.DecodeString();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "processAgency", "string", "processAgency", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("processAgency");
                }
                else
                {
                    processAgency = null;
                }
                if (dec.HasStartTag("lastCheckedDate", false))
                {
                    try {
                        lastCheckedDate = dec.DecodeString();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "lastCheckedDate", "string", "lastCheckedDate", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("lastCheckedDate");
                }
                else
                {
                    lastCheckedDate = null;
                }
                if (dec.HasStartTag("geoidUsed", false))
                {
                    try {
                        geoidUsed = dec.DecodeString();
                    } catch (Exception e) {
                        Asn1Exception.AppendContext(e, "geoidUsed", "string", "geoidUsed", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("geoidUsed");
                }
                else
                {
                    geoidUsed = null;
                }
                while (dec.HasMoreItems()) dec.SkipElement(dec.StartTag());
                // The loop just above skips every element left after the four known ones, so
                // unknown trailing children do not stop decoding before this closing tag is
                // matched.
                if (!decodeContentOnly) dec.EndTag("DataParameters");
            } catch (Asn1Exception e) {
                Asn1Exception.AppendContext(e, "", "DataParameters", null, "DataParameters", false);
                throw;
            }
        }
    }
}
#pragma warning restore 1591
