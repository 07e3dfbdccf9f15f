/*
 * Models an ASN.1 sequence of three required components: a Location, a radius integer and a
 * numberOfResult integer. The class supplies value equality and hashing, validation, copying,
 * value-notation printing, and PER and XER encoding and decoding, each of which handles the
 * components in the same fixed order: location, radius, numberOfResult. A failure in any component
 * is first tagged with that component's context, then rethrown to an outer handler that adds the
 * SearchParameters context, so the exception carries a path from this type down to the failing
 * field. The decoders build a new Location and assign it only after it decodes successfully.
 */
using System;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
    namespace ParkingData
    {
        /// <summary>
        /// Every member is marked IsRequired, so DataContractSerializer rejects input that lacks
        /// any of the three.
        /// </summary>
        [Serializable, DataContract(Name = "SearchParameters", Namespace = "ParkingData")]
        public class SearchParameters : Lanviria.Asn1.BaseType
        {
            /// <summary>
            /// This is a reference and may be null: Validate rejects null, while Equals,
            /// GetHashCode and the printer accept it.
            /// </summary>
            [DataMember(Name = "location", IsRequired = true)]
            public ITS_Application.ParkingData.Location location { get; set; }

            /// <summary>
            /// No range is enforced on this value here, and Validate does not check it.
            /// </summary>
            [DataMember(Name = "radius", IsRequired = true)]
            public int radius { get; set; }

            [DataMember(Name = "numberOfResult", IsRequired = true)]
            public int numberOfResult { get; set; }

            /// <summary>
            /// Equality needs the exact same runtime type and equal values in all three components,
            /// and two null locations count as equal.
            /// </summary>
            public override bool Equals(Object right)
            {
                if (right == null)
                {
                    return false;
                }
                if (Object.ReferenceEquals(this, right))
                {
                    return true;
                }
                // An exact type comparison keeps Equals symmetric between this class and any
                // subclass, and it ensures the cast on the next line cannot produce null.
                if (GetType() != right.GetType())
                {
                    return false;
                }
                SearchParameters rightValue = right as SearchParameters;
                if (location != null)
                {
                    if (!location.Equals(rightValue.location))
                    {
                        return false;
                    }
                }
                else if (rightValue.location != null)
                {
                    return false;
                }
                if (!(radius == rightValue.radius))
                {
                    return false;
                }
                if (!(numberOfResult == rightValue.numberOfResult))
                {
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Combines the type's hash with each component by XOR, and a null location is skipped.
            /// Because int.GetHashCode returns the value itself and XOR is order-free, radius 5
            /// with numberOfResult 10 hashes the same as radius 10 with numberOfResult 5.
            /// </summary>
            public override int GetHashCode()
            {
                int ret = GetType().GetHashCode();
                if (location != null)
                {
                    ret = unchecked(ret ^ location.GetHashCode());
                }
                ret = unchecked(ret ^ radius.GetHashCode());
                ret = unchecked(ret ^ numberOfResult.GetHashCode());
                return ret;
            }
            public override string GetAsn1TypeName()
            {
                return "SearchParameters";
            }
            /// <summary>
            /// Only location is checked: it must be non-null and must pass its own Validate, while
            /// the two integers are accepted as they are.
            /// </summary>
            public override void Validate()
            {
                try
                {
                    try
                    {
                        // The null check sits inside the inner try so that the exception it throws
                        // is also tagged with the location context.
                        if (location == null)
                        {
                            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                        }
                        location.Validate();
                    }
                    catch (System.Exception e)
                    {
                        // The field context is added first and the type context is added by the
                        // outer catch; the bare throw keeps the original stack trace.
                        Asn1Exception.AppendContext(e, "location", "ParkingData.Location", "location", "Location", false);
                        throw;
                    }
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "SearchParameters", null, "SearchParameters", false);
                    throw;
                }
            }
            public override System.Object Copy()
            {
                // The two ints are copied by value, and location goes through CopyUtil.CopyType.
                return new SearchParameters { location = CopyUtil.CopyType(location), radius = radius, numberOfResult = numberOfResult };
            }
            /// <summary>
            /// Writes the components in declaration order, separated by commas, and prints a
            /// placeholder for a null location instead of throwing.
            /// </summary>
            protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
            {
                try
                {
                    prt.BeginConstructedValue();
                    prt.WriteLine();
                    prt.Write("location ");
                    if (location == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(location);
                    }
                    prt.WriteLine(",");
                    prt.Write("radius ");
                    prt.Write(radius);
                    prt.WriteLine(",");
                    prt.Write("numberOfResult ");
                    prt.Write(numberOfResult);
                    prt.EndConstructedValue();
                }
                catch (System.Exception)
                {
                    // Restores the helper's indentation, which BeginConstructedValue changed,
                    // before the exception leaves this method.
                    prt.ResetIndent();
                    throw;
                }
            }
            /// <summary>
            /// The sequence has no optional components, so nothing is written ahead of location.
            /// The write order must match DecodePer exactly, because PER carries no field names.
            /// </summary>
            protected override void EncodePer(PerEncoder enc)
            {
                try
                {
                    try
                    {
                        // location is not null-checked here; Validate is the method that rejects a
                        // null location.
                        enc.EncodeType(location);
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "location", "ParkingData.Location", "location", "Location", false);
                        throw;
                    }
                    try
                    {
                        // The unconstrained form is length-prefixed in PER, so any int value,
                        // negative ones included, can be written.
                        enc.EncodeUnconstrainedInteger(radius);
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "radius", "int", "radius", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        enc.EncodeUnconstrainedInteger(numberOfResult);
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "numberOfResult", "int", "numberOfResult", "INTEGER", false);
                        throw;
                    }
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "SearchParameters", null, "SearchParameters", false);
                    throw;
                }
            }
            /// <summary>
            /// Reads in the same order that EncodePer writes. Fields are assigned one by one as
            /// they succeed, so a failure partway through leaves the earlier fields updated and the
            /// later ones unchanged.
            /// </summary>
            protected override void DecodePer(PerDecoder dec)
            {
                try
                {
                    try
                    {
                        // Decoding into a fresh object means a failed decode never replaces the
                        // current location with a half-filled one.
                        var newLocation = new ITS_Application.ParkingData.Location();
                        dec.DecodeType(newLocation);
                        location = newLocation;
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "location", "ParkingData.Location", "location", "Location", false);
                        throw;
                    }
                    try
                    {
                        radius = dec.DecodeUnconstrainedInteger();
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "radius", "int", "radius", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        numberOfResult = dec.DecodeUnconstrainedInteger();
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "numberOfResult", "int", "numberOfResult", "INTEGER", false);
                        throw;
                    }
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "SearchParameters", null, "SearchParameters", false);
                    throw;
                }
            }
            /// <summary>
            /// When encodeContentOnly is true, the outer SearchParameters element is left out,
            /// which suits a caller that has already written the enclosing tag. Example of full
            /// output:
            /// &lt;SearchParameters&gt;&lt;location&gt;…&lt;/location&gt;&lt;radius&gt;5&lt;/radius&gt;&lt;numberOfResult&gt;10&lt;/numberOfResult&gt;&lt;/SearchParameters&gt;.
            /// </summary>
            protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
            {
                try
                {
                    if (!encodeContentOnly)
                    {
                        enc.StartTag("SearchParameters");
                    }
                    try
                    {
                        enc.StartTag("location");
                        // location is written content-only because the "location" element around
                        // it has just been opened here.
                        enc.EncodeType(location, true);
                        enc.EndTag("location");
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "location", "ParkingData.Location", "location", "Location", false);
                        throw;
                    }
                    try
                    {
                        enc.StartTag("radius");
                        enc.EncodeInteger(radius);
                        enc.EndTag("radius");
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "radius", "int", "radius", "INTEGER", false);
                        throw;
                    }
                    try
                    {
                        enc.StartTag("numberOfResult");
                        enc.EncodeInteger(numberOfResult);
                        enc.EndTag("numberOfResult");
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "numberOfResult", "int", "numberOfResult", "INTEGER", false);
                        throw;
                    }
                    if (!encodeContentOnly)
                    {
                        enc.EndTag("SearchParameters");
                    }
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "", "SearchParameters", null, "SearchParameters", false);
                    throw;
                }
            }
            /// <summary>
            /// Expects the three elements in exactly the order that EncodeXer writes them. The
            /// StartTag and EndTag calls sit outside the per-field try blocks, so a tag mismatch
            /// receives only the SearchParameters context.
            /// </summary>
            protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
            {
                try
                {
                    if (!decodeContentOnly)
                    {
                        dec.StartTag("SearchParameters");
                    }
                    dec.StartTag("location");
                    try
                    {
                        var newLocation = new ITS_Application.ParkingData.Location();
                        dec.DecodeType(newLocation, true);
                        location = newLocation;
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "location", "ParkingData.Location", "location", "Location", false);
                        throw;
                    }
                    dec.EndTag("location");
                    dec.StartTag("radius");
                    try
                    {
                        radius = dec.DecodeInt();
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "radius", "int", "radius", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("radius");
                    dec.StartTag("numberOfResult");
                    try
                    {
                        numberOfResult = dec.DecodeInt();
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "numberOfResult", "int", "numberOfResult", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("numberOfResult");
                    // Any element left after numberOfResult is rejected as an unknown field, and
                    // its tag name, read through StartTag, is added to the message.
                    if (dec.HasMoreItems())
                    {
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                    }
                    if (!decodeContentOnly)
                    {
                        dec.EndTag("SearchParameters");
                    }
                }
                catch (Asn1Exception e)
                {
                    // This handler catches only Asn1Exception, so exceptions of other types leave
                    // without the SearchParameters context being added.
                    Asn1Exception.AppendContext(e, "", "SearchParameters", null, "SearchParameters", false);
                    throw;
                }
            }
        }
    }
}
