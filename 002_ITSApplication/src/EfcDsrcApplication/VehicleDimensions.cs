/*
 * Holds a vehicle's overall length, height and width as three integers, each limited to 0..255,
 * and converts them to and from PER bits, XER elements and printable value notation. In PER each
 * dimension is one byte, preceded by padding when the encoder is aligned. Decoding skips that
 * padding and reads the bytes back in the same length, height, width order, so reordering one side
 * breaks the other. Validate enforces the three ranges, the PER encoder re-checks them, and XER
 * decoding accepts any integer. Failures carry field context from an inner handler and the
 * VehicleDimensions context from an outer one.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.EfcDsrcApplication
{
    [Serializable]
    [DataContract(Namespace = "EfcDsrcApplication", Name = "VehicleDimensions")]
    public class VehicleDimensions: BaseType
    {
        /// <summary>
        /// Range 0..255. It is the first of the three bytes in PER and the first element in XER.
        /// </summary>
        [DataMember(Name = "vehicleLengthOverall", IsRequired = true)]
        public int vehicleLengthOverall { get; set; }

        /// <summary>
        /// Range 0..255. The XER tags and the DataMember name repeat this spelling as literal
        /// strings, so the element names stay the same even if the property is renamed.
        /// </summary>
        [DataMember(Name = "vehicleHeigthOverall", IsRequired = true)]
        public int vehicleHeigthOverall { get; set; }

        /// <summary>
        /// Range 0..255. It is the last byte in PER and the last element in XER.
        /// </summary>
        [DataMember(Name = "vehicleWidthOverall", IsRequired = true)]
        public int vehicleWidthOverall { get; set; }

        public override bool Equals(Object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            // Exact type matching excludes subclasses and makes the as-cast below safe from
            // returning null.
            if (GetType() != right.GetType())
                return false;

            VehicleDimensions righttype = right as VehicleDimensions;

            // Fields are compared in declaration order, and the first mismatch returns false.
            if (this.vehicleLengthOverall != righttype.vehicleLengthOverall)
                return false;

            if (this.vehicleHeigthOverall != righttype.vehicleHeigthOverall)
                return false;

            if (this.vehicleWidthOverall != righttype.vehicleWidthOverall)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // XORs the type hash with the three values. Length 10, height 4 and width 2 give
            // 10^4^2 = 12, and any permutation of those values hashes the same, while Equals still
            // tells them apart.
            int ret = GetType().GetHashCode();

            ret ^= vehicleLengthOverall.GetHashCode();
            ret ^= vehicleHeigthOverall.GetHashCode();
            ret ^= vehicleWidthOverall.GetHashCode();

            return ret;
        }

        public override string GetAsn1TypeName()
        {
            return "VehicleDimensions";
        }

        public override void Validate()
        {
        try
            {
        try
                {

                    // Each dimension is checked in its own try block, so the appended context
                    // names the one that failed. For example, a width of 256 reports
                    // vehicleWidthOverall.
                    if (vehicleLengthOverall < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (vehicleLengthOverall > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleLengthOverall", "int", "vehicleLengthOverall", "Int1", false);
                    throw;
                }

        try
                {

                    // Height uses the same 0..255 bounds as length, matching the single byte each
                    // takes in PER.
                    if (vehicleHeigthOverall < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (vehicleHeigthOverall > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleHeigthOverall", "int", "vehicleHeigthOverall", "Int1", false);
                    throw;
                }

        try
                {

                    if (vehicleWidthOverall < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (vehicleWidthOverall > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleWidthOverall", "int", "vehicleWidthOverall", "Int1", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Adds the VehicleDimensions context after the failing dimension's handler has
                // added its own.
                Asn1Exception.AppendContext(ex, "", "VehicleDimensions", null, "VehicleDimensions", false);
                throw;
            }
        }

        public override object Copy()
        {
            // All three members are ints, so the new instance holds independent values.
            return new VehicleDimensions()
            {
                vehicleLengthOverall = vehicleLengthOverall,
                vehicleHeigthOverall = vehicleHeigthOverall,
                vehicleWidthOverall = vehicleWidthOverall,
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

        // Components are printed in declaration order with a comma after each one except the last.
        prt.Write("vehicleLengthOverall ");
                prt.Write(this.vehicleLengthOverall);
                prt.WriteLine(",");
        prt.Write("vehicleHeigthOverall ");
                prt.Write(this.vehicleHeigthOverall);
                prt.WriteLine(",");
        prt.Write("vehicleWidthOverall ");
                prt.Write(this.vehicleWidthOverall);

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

                    // A negative value or one needing more than 8 bits fails before this field
                    // writes anything. For example, 300 needs 9 bits and throws, though the fields
                    // before it have already been written.
                    if (enc.BitCount(this.vehicleLengthOverall) > 8 || this.vehicleLengthOverall < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.vehicleLengthOverall);

                    // Aligned output is padded to a byte boundary before each dimension, and
                    // DecodePer skips the same padding.
                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.vehicleLengthOverall);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleLengthOverall", "int", "vehicleLengthOverall", "Int1", false);
                    throw;
                }

        try
                {

                    // Height is written straight after length, and the decoder reads it second.
                    if (enc.BitCount(this.vehicleHeigthOverall) > 8 || this.vehicleHeigthOverall < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.vehicleHeigthOverall);

                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.vehicleHeigthOverall);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleHeigthOverall", "int", "vehicleHeigthOverall", "Int1", false);
                    throw;
                }

        try
                {

                    // Width is the last byte; a failure here still leaves the length and height
                    // bytes in the output.
                    if (enc.BitCount(this.vehicleWidthOverall) > 8 || this.vehicleWidthOverall < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.vehicleWidthOverall);

                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.vehicleWidthOverall);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleWidthOverall", "int", "vehicleWidthOverall", "Int1", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Appended after the field handler, so the error names both the dimension and
                // VehicleDimensions.
                Asn1Exception.AppendContext(ex, "", "VehicleDimensions", null, "VehicleDimensions", false);
                throw;
            }

        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
        try
                {

                    // Padding must be skipped only in aligned mode, mirroring the encoder, or the
                    // byte read would be misaligned.
                    if (dec.IsAligned)
                        dec.Input.SkipPadding();
                    // Adding the lower bound 0 leaves the byte value unchanged.
                    this.vehicleLengthOverall = (int)(dec.Input.Read8BitInt() + 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleLengthOverall", "int", "vehicleLengthOverall", "Int1", false);
                    throw;
                }

        try
                {

                    if (dec.IsAligned)
                        dec.Input.SkipPadding();
                    // The second read yields height; its position must match the encoder's order.
                    this.vehicleHeigthOverall = (int)(dec.Input.Read8BitInt() + 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleHeigthOverall", "int", "vehicleHeigthOverall", "Int1", false);
                    throw;
                }

        try
                {

                    if (dec.IsAligned)
                        dec.Input.SkipPadding();
                    // The third read yields width, completing the three bytes written by
                    // EncodePer.
                    this.vehicleWidthOverall = (int)(dec.Input.Read8BitInt() + 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "vehicleWidthOverall", "int", "vehicleWidthOverall", "Int1", false);
                    throw;
                }

            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "VehicleDimensions", null, "VehicleDimensions", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {                
                // When encodeContentOnly is true, the VehicleDimensions wrapper tags are omitted
                // and only the three member elements are written.
                if (!encodeContentOnly)
                    enc.StartTag("VehicleDimensions");
                {
                    try
                    {
                        enc.StartTag("vehicleLengthOverall");
                        // No range check is made here, unlike EncodePer, so Validate is the only
                        // guard before XER output.
                        enc.EncodeInteger(vehicleLengthOverall);
                        enc.EndTag("vehicleLengthOverall");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "vehicleLengthOverall", "int", "vehicleLengthOverall", "Int1", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        enc.StartTag("vehicleHeigthOverall");
                        enc.EncodeInteger(vehicleHeigthOverall);
                        enc.EndTag("vehicleHeigthOverall");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "vehicleHeigthOverall", "int", "vehicleHeigthOverall", "Int1", false);
                        throw;
                    }
                }
                {
                    try
                    {
                        enc.StartTag("vehicleWidthOverall");
                        enc.EncodeInteger(vehicleWidthOverall);
                        enc.EndTag("vehicleWidthOverall");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "vehicleWidthOverall", "int", "vehicleWidthOverall", "Int1", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                    enc.EndTag("VehicleDimensions");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "VehicleDimensions", null, "VehicleDimensions", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("VehicleDimensions");
                // Elements must appear as length, height, width, because each StartTag names the
                // element expected next.
                dec.StartTag("vehicleLengthOverall");
                {
                    try
                    {
                        // The value is stored without a 0..255 check; call Validate to enforce the
                        // range.
                        vehicleLengthOverall = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "vehicleLengthOverall", "int", "vehicleLengthOverall", "Int1", false);
                        throw;
                    }
                }
                dec.EndTag("vehicleLengthOverall");
                dec.StartTag("vehicleHeigthOverall");
                {
                    try
                    {
                        vehicleHeigthOverall = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "vehicleHeigthOverall", "int", "vehicleHeigthOverall", "Int1", false);
                        throw;
                    }
                }
                dec.EndTag("vehicleHeigthOverall");
                dec.StartTag("vehicleWidthOverall");
                {
                    try
                    {
                        // Width is stored unchecked like the other two dimensions; a value such as
                        // 999 decodes, and only Validate rejects it.
                        vehicleWidthOverall = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "vehicleWidthOverall", "int", "vehicleWidthOverall", "Int1", false);
                        throw;
                    }
                }
                dec.EndTag("vehicleWidthOverall");
                // Any element after vehicleWidthOverall is reported as an unknown field, quoting
                // its tag name.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("VehicleDimensions");
            }
            catch (Asn1Exception ex)
            {
                // Only an Asn1Exception gets the VehicleDimensions context; other exception types
                // propagate without it.
                Asn1Exception.AppendContext(ex, "", "VehicleDimensions", null, "VehicleDimensions", false);
                throw;
            }
        }

    } //class VehicleDimensions
} //namespace ITS_Application.EfcDsrcApplication
