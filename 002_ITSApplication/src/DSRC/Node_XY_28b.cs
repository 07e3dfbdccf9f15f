/*
 * Carries two signed integers x and y, each bounded to -8192..8191, and converts them between
 * objects and the Lanviria ASN.1 PER and XER encodings. Validate checks the bounds, and EncodePer
 * repeats the check before writing each value as a 14-bit field equal to value + 8192. DecodePer
 * reads x and then y in that layout. The XER methods wrap the values in x and y elements. Errors
 * are rethrown after the field name and then Node-XY-28b are attached to them.
 */
namespace ITS_Application
{
    namespace DSRC
    {
        [global::System.Serializable]
        [global::System.Runtime.Serialization.DataContract(Namespace = @"DSRC", Name = @"Node-XY-28b")]
        public class Node_XY_28b
            : global::Lanviria.Asn1.BaseType
        {

            /// <summary>
            /// Required data contract member, like y. Nothing limits assignment, so values outside
            /// -8192..8191 can be stored until Validate or EncodePer rejects them.
            /// </summary>
            [global::System.Runtime.Serialization.DataMember(Name = @"x", IsRequired=true)]
            public long x
            {
                get; set;
            }

            [global::System.Runtime.Serialization.DataMember(Name = @"y", IsRequired=true)]
            public long y
            {
                get; set;
            }


            /// <summary>
            /// Equality demands an identical runtime type, then equal x and equal y. Null or any
            /// other type yields false.
            /// </summary>
            public override bool Equals ( object right )
            {
                if ( right == null )
                {
                    return false;
                }
                if ( object.ReferenceEquals ( this, right ) )
                {
                    return true;
                }
                if ( this.GetType() != right.GetType() )
                {
                    return false;
                }

                Node_XY_28b __tmpRight = (Node_XY_28b) right;

                if (!object.Equals(this.x, __tmpRight.x)) {
                    return false;
                }

                if (!object.Equals(this.y, __tmpRight.y)) {
                    return false;
                }

                return true;
            }


            /// <summary>
            /// XORs the type hash with both field hashes, so equal instances hash identically.
            /// </summary>
            public override int GetHashCode ()
            {
                return this.GetType().GetHashCode ()^ this.x.GetHashCode() ^ this.y.GetHashCode();
            }


            public override string GetAsn1TypeName()
            {
                return @"Node-XY-28b";
            }


            /// <summary>
            /// Accepts x and y only within -8192..8191, both ends inclusive. It checks x first and
            /// throws Asn1ConstraintException on the first violation.
            /// </summary>
            public override void Validate()
            {
                try {
                    try {
                        if ( x < -8192 ) {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException ( global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange );
                        }
                        if ( x > 8191 ) {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException ( global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange );
                        }
                    }
                    catch (global::System.Exception __asn1Ex) {
                        // Records x and its Offset-B14 type on the exception before the outer
                        // block adds the enclosing type.
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "x", "long", "x", "Offset-B14", false);
                        throw;
                    }
                    try {
                        if ( y < -8192 ) {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException ( global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange );
                        }
                        if ( y > 8191 ) {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException ( global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange );
                        }
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "y", "long", "y", "Offset-B14", false);
                        throw;
                    }
                }
                catch (global::System.Exception __asn1Ex) {
                    // Applied after any field-level context, so messages name the field and then
                    // Node-XY-28b.
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "", "Node_XY_28b", null, @"Node-XY-28b", false);
                    throw;
                }
            }


            /// <summary>
            /// Creates a new Node_XY_28b holding the same two values, independent of this instance.
            /// </summary>
            public override object Copy()
            {
                return new Node_XY_28b
                {
                    x = x,
                    y = y
                };
            }


            /// <summary>
            /// Outputs a constructed block with "x &lt;value&gt;," followed by "y &lt;value&gt;" on
            /// the next line.
            /// </summary>
            protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
            {
                try {
                    prt.BeginConstructedValue ();
                    prt.WriteLine();
                    prt.Write("x ");
                    prt.Write(x);
                    prt.WriteLine(",");
                    prt.Write("y ");
                    prt.Write(y);
                    prt.EndConstructedValue();
                }
                catch (global::System.Exception)
                {
                    // Puts indentation back to its base level when printing throws, then rethrows.
                    prt.ResetIndent();
                    throw;
                }
            }


            /// <summary>
            /// Encodes x and then y as 14-bit fields containing value + 8192. DecodePer expects
            /// this order and width.
            /// </summary>
            protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
            {
                try {
                    try {
                        // Adding 8192 turns -8192..8191 into 0..16383, the full 14-bit range. For
                        // example, x = 8191 gives 16383, while x = 8192 gives 16384, which needs
                        // 15 bits and throws. Values below -8192 would give a negative offset and
                        // are caught by the second test.
                        if (enc.BitCount(x - -8192) > 14 || x < -8192) {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + x.ToString());
                        }
                        // For example, x = 0 is sent as 8192, and x = -8192 as 0.
                        enc.EncodeConstrainedLongInteger(x - -8192, 14);
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "x", "long", "x", "Offset-B14", false);
                        throw;
                    }
                    try {
                        // Applies the same 14-bit offset rule to y.
                        if (enc.BitCount(y - -8192) > 14 || y < -8192) {
                            throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + y.ToString());
                        }
                        enc.EncodeConstrainedLongInteger(y - -8192, 14);
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "y", "long", "y", "Offset-B14", false);
                        throw;
                    }
                }
                catch (global::System.Exception __asn1Ex) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "", "Node_XY_28b", null, @"Node-XY-28b", false);
                    throw;
                }
            }


            /// <summary>
            /// Reads x and then y as 14-bit fields, passing -8192 as the lower bound the encoder
            /// removed. Reordering the reads would swap the coordinates.
            /// </summary>
            protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
            {
                try {
                    try {
                        x = dec.DecodeConstrainedLongInteger(14, -8192);
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "x", "long", "x", "Offset-B14", false);
                        throw;
                    }
                    try {
                        y = dec.DecodeConstrainedLongInteger(14, -8192);
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "y", "long", "y", "Offset-B14", false);
                        throw;
                    }
                }
                catch (global::System.Exception __asn1Ex) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "", "Node_XY_28b", null, @"Node-XY-28b", false);
                    throw;
                }
            }


            /// <summary>
            /// Writes x and then y as child elements. When encodeContentOnly is true the
            /// Node-XY-28b wrapper is not written, leaving it to the caller. The range is not
            /// checked here.
            /// </summary>
            protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
            {
                try {
                    // Controlled by the same flag as the closing tag, so the wrapper is emitted
                    // whole or not at all.
                    if (!encodeContentOnly) {
                        enc.StartTag ( @"Node-XY-28b");
                    }
                    try {
                        enc.StartTag(@"x");
                        enc.EncodeInteger(x);
                        enc.EndTag(@"x");
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "x", "long", "x", "Offset-B14", false);
                        throw;
                    }
                    try {
                        enc.StartTag(@"y");
                        enc.EncodeInteger(y);
                        enc.EndTag(@"y");
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "y", "long", "y", "Offset-B14", false);
                        throw;
                    }
                    if (!encodeContentOnly) {
                        enc.EndTag ( @"Node-XY-28b");
                    }
                }
                catch (global::System.Exception __asn1Ex) {
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "", "Node_XY_28b", null, @"Node-XY-28b", false);
                    throw;
                }
            }


            /// <summary>
            /// Reads the optional wrapper, then x, then y, each by expected tag name. Values are
            /// stored without checking -8192..8191; Validate applies that limit.
            /// </summary>
            protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
            {
                try {
                    if (!decodeContentOnly) {
                        dec.StartTag ( @"Node-XY-28b");
                    }
                    dec.StartTag(@"x");
                    try {
                        x = dec.DecodeLong();
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "x", "long", "x", "Offset-B14", false);
                        throw;
                    }
                    dec.EndTag(@"x");
                    dec.StartTag(@"y");
                    try {
                        y = dec.DecodeLong();
                    }
                    catch (global::System.Exception __asn1Ex) {
                        global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "y", "long", "y", "Offset-B14", false);
                        throw;
                    }
                    dec.EndTag(@"y");
                    // Fails with Asn1InvalidEncodingException if more elements follow y, quoting
                    // the next tag's name in the message.
                    if (dec.HasMoreItems()) {
                        throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }
                    if (!decodeContentOnly) {
                        dec.EndTag ( @"Node-XY-28b");
                    }
                }
                catch (global::Lanviria.Asn1.Asn1Exception __asn1Ex) {
                    // Only Asn1Exception gets the Node-XY-28b context here; other exception types
                    // pass through without it.
                    global::Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Ex, "", "Node_XY_28b", null, @"Node-XY-28b", false);
                    throw;
                }
            }

        }
    }
}
