/*
 * Describes a geographic area as a shape, a center position, two distances and an angle, and
 * converts it to and from ASN.1 PER, XER and value notation. All five members are required, so the
 * PER form has no presence bits and every codec handles the members in the same order: shape,
 * center, distA, distB, angle. Center is a nested ItsXferPosition. Validation, copying, printing
 * and the codecs each hand it to that type's own logic instead of handling its fields here. Angle
 * is the only member with a range, 0 to 360. Validate checks that range, and the PER codec stores
 * angle in a fixed 9-bit field.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using System;
using System.ComponentModel;
using Internal = Lanviria.Asn1.Internal;


/// <summary>
/// Auto-generated class: ItsXferGeoArea
/// Local TypeReference Name: ItsXferGeoArea
/// This SEQUENCE has 5 components.
/// </summary>

namespace ITS_Application.ITS_XFER_Gateway
{
    /// <summary>
    /// Data-contract type whose ASN.1 behaviour comes from the same BaseType overrides as the other
    /// gateway messages.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="ITS-XFER-Gateway", Name="ItsXferGeoArea")]
    public class ItsXferGeoArea : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required enum. Validate accepts only circle, rectangle and ellipsis, and XER writes it
        /// by those names.
        /// </summary>
        [DataMember(Name="shape", IsRequired=true)]
        public ItsXferAreaShape shape { get; set; }


        /// <summary>
        /// Required nested position. Null is allowed in memory but rejected by Validate, and the
        /// printer marks it with a placeholder.
        /// </summary>
        [DataMember(Name="center", IsRequired=true)]
        public ItsXferPosition center { get; set; }


        /// <summary>
        /// Required integer with no range check in this class. PER writes it as unconstrained, so
        /// any int round-trips.
        /// </summary>
        [DataMember(Name="distA", IsRequired=true)]
        public int distA { get; set; }


        /// <summary>
        /// Same handling as distA: required, unconstrained and unchecked by Validate.
        /// </summary>
        [DataMember(Name="distB", IsRequired=true)]
        public int distB { get; set; }


        /// <summary>
        /// Required integer. Validate limits it to 0 through 360, and PER packs it into 9 bits.
        /// </summary>
        [DataMember(Name="angle", IsRequired=true)]
        public int angle { get; set; }


        /// <summary>
        /// Value equality. Two areas are equal only when they have the same runtime type, the same
        /// shape, equal centers (both null counts as equal) and identical distA, distB and angle.
        /// </summary>
        public override bool Equals(object right)
        {

            // Do quick references type equality check.
            if (right == null)
            {
                return false;
            }
            if ( ReferenceEquals(this, right) )
            {
                return true;
            }
            // Strongly validate types for equality.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            ItsXferGeoArea value = right as ItsXferGeoArea;

            /* Compare each member for equality. */
            if (this.shape != value.shape)
            {
                return false;
            }

            // Equality of the center is decided by ItsXferPosition.Equals, not by reference. Two
            // areas with separately built but equal positions compare equal.
            if (this.center != null)
            {
                if (!this.center.Equals(value.center))
                {
                    return false;
                }
            }
            else
            {
                if (value.center != null)
                {
                    return false;
                }
            }
            if (this.distA != value.distA)
            {
                return false;
            }
            if (this.distB != value.distB)
            {
                return false;
            }
            if (this.angle != value.angle)
            {
                return false;
            }
            // Everything is equal.
            return true;
        }

        /// <summary>
        /// XORs the type's hash with each member's hash and skips a null center. Members that
        /// compare equal in Equals contribute equal hashes, so equal areas hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashValue = this.GetType().GetHashCode();
            hashValue ^= this.shape.GetHashCode();
            if (center != null)
            {
                hashValue ^= this.center.GetHashCode();
            }
            hashValue ^= this.distA.GetHashCode();
            hashValue ^= this.distB.GetHashCode();
            hashValue ^= this.angle.GetHashCode();
            return hashValue;
        }

        /// <summary>
        /// Get the ASN.1 type name of this component, e.g. "INTEGER", "CHOICE", "Type-Name".
        /// </summary>
        /// <returns>the ASN.1 type name</returns>
        public override string GetAsn1TypeName()
        {
            // Name used in error context and value-notation output.
            return @"ItsXferGeoArea";
        }


        /// <summary>
        /// Checks shape, center and angle. distA and distB have no constraint and are not checked.
        /// Failures are tagged with the member and then with this type, and then rethrown.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // Component 'shape'
                try
                {
                    // Catches shape values cast from integers outside the three declared names.
                    switch(shape)
                    {
                        case ItsXferAreaShape.circle:
                        case ItsXferAreaShape.rectangle:
                        case ItsXferAreaShape.ellipsis:
                            break;
                        default:
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "shape", // local, xml or (for JSON) json member
                                                          "ItsXferAreaShape", // type
                                                          "shape", // variableName
                                                          "ItsXferAreaShape",
                                                          false); // typeTrace
                    throw;
                }

                // Component 'center'
                try
                {
                    // The null check comes before the nested call, so a missing center gives a
                    // null-component error instead of failing when Validate is called on null.
                    if (this.center == null)
                    {
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    }
                    
                    // Recurses into the position so that its own constraints are checked as part
                    // of this area.
                    this.center.Validate();
                        
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "center", // local, xml or (for JSON) json member
                                                          "ItsXferPosition", // type
                                                          "center", // variableName
                                                          "ItsXferPosition",
                                                          false); // typeTrace
                    throw;
                }

                // Component 'angle'
                try
                {
                    // Verify that value is not less than lower limit.
                    if (this.angle < 0)
                    {
                        // Range is inclusive on both ends: 0 and 360 pass, while -1 and 361 throw
                        // a constraint error.
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }

                    // Verify that value is not greater than upper limit.
                    if (this.angle > 360)
                    {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }

                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "angle", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "angle", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }
            }
            catch (System.Exception e)
            {
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGeoArea", // type
                                                      null, // variableName
                                                      "ItsXferGeoArea",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Gets a copy of this object.
        /// </summary>
        public override object Copy()
        {
            // Builds a new area with the same values. Center goes through the runtime's CopyType
            // helper instead of having its reference assigned, and the integer and enum members
            // are value types that are simply assigned.
            return new ItsXferGeoArea()
            {
                shape = this.shape
                , center = Internal.CopyUtil.CopyType<ItsXferPosition>(this.center)
                , distA = this.distA
                , distB = this.distB
                , angle = this.angle
            };
        }

        /// <summary>
        /// Prints all five members in order, separated by commas. Because every member is required,
        /// none is skipped, unlike the optional members of the command request.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();             
                prt.WriteLine();
                prt.Write("shape ");
                switch(shape)
                {
                    case ItsXferAreaShape.circle:
                        prt.Write("circle");
                        break;

                    case ItsXferAreaShape.rectangle:
                        prt.Write("rectangle");
                        break;

                    case ItsXferAreaShape.ellipsis:
                        prt.Write("ellipsis");
                        break;

                    default:  //unknown
                        // An undeclared shape is printed as its integer instead of throwing, so
                        // invalid data can still be inspected.
                        prt.Write((int)this.shape);
                        break;
                }

                prt.WriteLine(",");
                prt.Write("center ");
                
                if (center == null)
                {
                    // Placeholder text so that printing an area with a missing center still
                    // succeeds and shows the gap.
                    prt.Write(@"<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent((Lanviria.Asn1.BaseType) this.center);
                }


                prt.WriteLine(",");
                prt.Write("distA ");
                prt.Write((int) this.distA);


                prt.WriteLine(",");
                prt.Write("distB ");
                prt.Write((int) this.distB);


                prt.WriteLine(",");
                prt.Write("angle ");
                prt.Write((int) this.angle);

                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// No preamble is written because no member is optional. The bits are just shape, center,
        /// distA, distB and angle in that order, and DecodePer reads them back in the same order.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                // Encoding for component 'shape'
                try
                {
                    // Shape is written as its index in the sorted enum metadata table. DecodePer
                    // must use the same table.
                    enc.EncodeEnum((int)this.shape, _InternalMetadata.PerCodecMetaData.SortedEnum55);
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "shape", // local, xml or (for JSON) json member
                                                          "ItsXferAreaShape", // type
                                                          "shape", // variableName
                                                          "ItsXferAreaShape",
                                                          false); // typeTrace
                    throw;
                }

                // Encoding for component 'center'
                try
                {
                    // The nested position writes its own PER bits here, in place, with no length
                    // or tag around it.
                    enc.EncodeType(this.center);
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "center", // local, xml or (for JSON) json member
                                                          "ItsXferPosition", // type
                                                          "center", // variableName
                                                          "ItsXferPosition",
                                                          false); // typeTrace
                    throw;
                }

                // Encoding for component 'distA'
                try
                {
                    // Unconstrained integers carry their own length, so distA and distB can each
                    // hold any int, including negatives.
                    enc.EncodeUnconstrainedInteger((int)this.distA);
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distA", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "distA", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                // Encoding for component 'distB'
                try
                {
                    enc.EncodeUnconstrainedInteger((int)this.distB);
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distB", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "distB", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                // Encoding for component 'angle'
                try
                {
                    // Verify that that value falls within the constraints.
                    // Value will be encoded with the actual number of bits to support low=0 and high=360.
                    if (enc.BitCount(angle) > 9 || this.angle < 0)
                    {
                        // Rejects negatives and values that need more than 9 bits. For example,
                        // 360 needs 9 bits (256 ≤ 360 < 512) and passes, while 600 needs 10 bits
                        // and throws. The message includes the value.
                        throw new Lanviria.Asn1.Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + this.angle.ToString());
                    }

                    // Written as a fixed 9-bit field, which is the width needed to reach 360.
                    // DecodePer reads the same width.
                    enc.EncodeConstrainedInteger((int)this.angle, 9);
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "angle", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "angle", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }
            }
            catch (System.Exception e)
            {
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGeoArea", // type
                                                      null, // variableName
                                                      "ItsXferGeoArea",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Reads the five members in encoding order with no presence bits. A failure on any member
        /// stops the decode at that point, so members after it keep their earlier values.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec) 
        {
            try
            {
                // Decoding for component 'shape'
                try
                {
                    this.shape = (ItsXferAreaShape)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum55);
                }
                catch (System.Exception e)
                {
                    // Log type context and throw exception
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "shape", // variable name
                                                          "ItsXferAreaShape", // type
                                                          "shape", // variableName
                                                          "ItsXferAreaShape",
                                                          false); // typeTrace
                    throw;
                }

                // Decoding for component 'center'
                try
                {
                    // The position is decoded into a fresh object and assigned only after it
                    // succeeds, so a failed decode leaves the previous center in place.
                    ItsXferPosition position = new ItsXferPosition();
                    dec.DecodeType(position);
                    this.center = position;
                }
                catch (System.Exception e)
                {
                    // Log type context and throw exception
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "center", // variable name
                                                          "ItsXferPosition", // type
                                                          "center", // variableName
                                                          "ItsXferPosition",
                                                          false); // typeTrace
                    throw;
                }

                // Decoding for component 'distA'
                try
                {
                    this.distA = dec.DecodeUnconstrainedInteger();
                }
                catch (System.Exception e)
                {
                    // Log type context and throw exception
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distA", // variable name
                                                          "int", // type
                                                          "distA", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                // Decoding for component 'distB'
                try
                {
                    this.distB = dec.DecodeUnconstrainedInteger();
                }
                catch (System.Exception e)
                {
                    // Log type context and throw exception
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distB", // variable name
                                                          "int", // type
                                                          "distB", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                // Decoding for component 'angle'
                try
                {
                    // Reads the 9-bit field that EncodePer writes for angle.
                    this.angle = dec.DecodeConstrainedInteger(9, 0);
                }
                catch (System.Exception e)
                {
                    // Log type context and throw exception
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "angle", // variable name
                                                          "int", // type
                                                          "angle", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

            }
            catch (System.Exception e)
            {
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGeoArea", // type
                                                      null, // variableName
                                                      "ItsXferGeoArea",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Writes one child element per member, in encoding order. When encodeContentOnly is true,
        /// the outer tag is left out so that an enclosing element written by the caller can contain
        /// the members.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag(@"ItsXferGeoArea");
                }

                // component 'shape'
                try
                {
                    enc.StartTag(@"shape");

                    switch(shape)
                    {
                        case ItsXferAreaShape.circle:
                            enc.EncodeEnumerated(@"circle", false);
                            break;

                        case ItsXferAreaShape.rectangle:
                            enc.EncodeEnumerated(@"rectangle", false);
                            break;

                        case ItsXferAreaShape.ellipsis:
                            enc.EncodeEnumerated(@"ellipsis", false);
                            break;

                        // unknown
                        default:
                            // An undeclared shape has no XML name, so encoding stops here with an
                            // invalid-data error.
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }

                    enc.EndTag(@"shape");
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "shape", // local, xml or (for JSON) json member
                                                          "ItsXferAreaShape", // type
                                                          "shape", // variableName
                                                          "ItsXferAreaShape",
                                                          false); // typeTrace
                    throw;
                }

                // component 'center'
                try
                {
                    // The center element is written here, and the position is then encoded with
                    // its own type tag suppressed. The result is a single center element holding
                    // the position's members directly.
                    enc.StartTag(@"center");

                    enc.EncodeType(this.center, true);

                    enc.EndTag(@"center");
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "center", // local, xml or (for JSON) json member
                                                          "ItsXferPosition", // type
                                                          "center", // variableName
                                                          "ItsXferPosition",
                                                          false); // typeTrace
                    throw;
                }

                // component 'distA'
                try
                {
                    enc.StartTag(@"distA");

                    enc.EncodeInteger((int)this.distA);

                    enc.EndTag(@"distA");
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distA", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "distA", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                // component 'distB'
                try
                {
                    enc.StartTag(@"distB");

                    enc.EncodeInteger((int)this.distB);

                    enc.EndTag(@"distB");
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distB", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "distB", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                // component 'angle'
                try
                {
                    enc.StartTag(@"angle");

                    // XER writes angle as a plain integer, without the 9-bit check PER applies, so
                    // its range is enforced only by Validate.
                    enc.EncodeInteger((int)this.angle);

                    enc.EndTag(@"angle");
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "angle", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "angle", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag(@"ItsXferGeoArea");
                }  

            }
            catch (System.Exception e)
            {
            
                // Log context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGeoArea", // type
                                                      null, // variableName
                                                      "ItsXferGeoArea",
                                                      false); // typeTrace
                throw;
            }
        }

        /// <summary>
        /// Expects the five elements in exactly the encoder's order, with each one present. Any
        /// extra child after angle is rejected. Only Asn1Exception gets this type's outer context;
        /// other exceptions pass through without it.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    // Opened only in full mode, matching EncodeXer. In content-only mode the
                    // caller has already consumed the wrapper.
                    dec.StartTag(@"ItsXferGeoArea");
                }

                // Decode each member of the sequence.
                dec.StartTag(@"shape");
                
                try 
                {
                    // The shape arrives as the name of an empty child element and is matched
                    // exactly against the three declared names.
                    string enumstr = dec.EmptyTag();
                    switch (enumstr)
                    {
                    
                        case @"circle":
                            shape = ItsXferAreaShape.circle;
                            break;

                        case @"rectangle":
                            shape = ItsXferAreaShape.rectangle;
                            break;

                        case @"ellipsis":
                            shape = ItsXferAreaShape.ellipsis;
                            break;

                        default:
                            // An unknown name is reported as a bad encoding, with the text quoted,
                            // for example ": 'square'".
                            throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value,  @": '" + enumstr + "'");
                    }
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "shape", // local, xml or (for JSON) json member
                                                          "ItsXferAreaShape", // type
                                                          "shape", // variableName
                                                          "ItsXferAreaShape",
                                                          false); // typeTrace
                    throw;
                }
                dec.EndTag(@"shape");


                dec.StartTag(@"center");

                try
                {
                    // Decoded with its type tag suppressed, to match how EncodeXer writes the
                    // position inside the center element. It is assigned only after success, as in
                    // PER.
                    ItsXferPosition position = new ItsXferPosition();
                    dec.DecodeType(position, true);
                    this.center = position;
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "center", // local, xml or (for JSON) json member
                                                          "ItsXferPosition", // type
                                                          "center", // variableName
                                                          "ItsXferPosition",
                                                          false); // typeTrace
                    throw;
                }
                dec.EndTag(@"center");


                dec.StartTag(@"distA");

                // XER decodes distA, distB and angle as plain integers with no range check here.
                // An angle such as 400 is read without error, and only Validate flags it.
                try
                {
                    // 'distA' is a primitive type (equivalent to INTEGER).
                    distA = dec.DecodeInt();
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distA", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "distA", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }
                dec.EndTag(@"distA");


                dec.StartTag(@"distB");

                try
                {
                    // 'distB' is a primitive type (equivalent to INTEGER).
                    distB = dec.DecodeInt();
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "distB", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "distB", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }
                dec.EndTag(@"distB");


                dec.StartTag(@"angle");

                try
                {
                    // 'angle' is a primitive type (equivalent to INTEGER).
                    angle = dec.DecodeInt();
                }
                catch (System.Exception e)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                          "angle", // local, xml or (for JSON) json member
                                                          "int", // type
                                                          "angle", // variableName
                                                          "INTEGER",
                                                          false); // typeTrace
                    throw;
                }
                dec.EndTag(@"angle");


                // check for unknown elements in xml/xer
                if (dec.HasMoreItems())
                {
                    // Anything left after angle is treated as an unknown field, and the next tag
                    // name goes into the message.
                    throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field,  @": '" + dec.StartTag() + "'");
                }

                // Closes the wrapper only if this method opened it, so the caller's end tag stays
                // for the caller to consume.
                if (!decodeContentOnly)
                {
                    dec.EndTag(@"ItsXferGeoArea");
                }

            }
            catch (Lanviria.Asn1.Asn1Exception e)
            {
                // Log type context and throw exception
                Lanviria.Asn1.Asn1Exception.AppendContext(e, // The exception
                                                      "", // local, xml or (for JSON) json member
                                                      "ItsXferGeoArea", // type
                                                      null, // variableName
                                                      "ItsXferGeoArea",
                                                      false); // typeTrace
                // Rethrows the same exception after adding this type's name, so the context chain
                // reads from the member outward.
                throw;
            }
        }

    }

}
