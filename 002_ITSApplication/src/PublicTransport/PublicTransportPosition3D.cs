/*
 * Holds one ASN.1 SEQUENCE value for a public transport position: a required name, type and 3D
 * position, plus an optional id, an optional list of LineInformation entries and an optional list
 * of VehicleType values. It converts that value to and from PER and XER, and prints it in ASN.1
 * value notation. The six properties are the only state that the BasePdu overrides share. Validate
 * checks the required and nested values, Copy builds a deep copy, Equals and GetHashCode compare
 * field by field, and every codec method walks the fields in the same declaration order, which
 * encoder and decoder must keep in step. Each step wraps a failure with
 * Asn1Exception.AppendContext and rethrows it, so the error carries a path from the failing
 * element out to this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.PublicTransport
{
    //-- PublicTransportPosition3D ::= SEQUENCE
    //--     id IA5String OPTIONAL,
    //--     name IA5String,
    //--     type PublicTransportPositionType,
    //--       position Position3D,
    //--     lines SEQUENCE OF LineInformation OPTIONAL,
    //--     allowedVehicles SEQUENCE OF VehicleType OPTIONAL,

    /// <remarks/>
    [Serializable]
    [DataContract(Namespace = "PublicTransport",
                  Name = "PublicTransportPosition3D")]
    public class PublicTransportPosition3D : BasePdu
    {

        /// <remarks/>
        [DataMember(Name = "id")]
        public string id { get; set; }

        /// <remarks/>
        [DataMember(Name = "name", IsRequired = true)]
        public string name { get; set; }

        /// <remarks/>
        [DataMember(Name = "type", IsRequired = true)]
        public PublicTransportPositionType type { get; set; }

        /// <remarks/>
        [DataMember(Name = "position", IsRequired = true)]
        public ITS_Application.DSRC.Position3D position { get; set; }

        /// <remarks/>
        [DataMember(Name = "lines")]
        public linesType lines { get; set; }

        /// <remarks/>
        [DataMember(Name = "allowedVehicles")]
        public allowedVehiclesType allowedVehicles { get; set; }

        /// <summary>
        /// Compares this instance to a specified object and returns an indication of their relative values.
        /// </summary>
        /// <param name="right">An object to compare to this instance or null.</param>
        /// <returns>true if right is an instance of PublicTransportPosition3D and equal to this instance; otherwise, false.</returns>
        public override bool Equals(object right)
        {
            // A null argument is never equal, and testing it first keeps right.GetType() below
            // from being called on null.
            if (right == null)
            {
                return false;
            }
            else if (object.ReferenceEquals(this, right))
            {
                // The same reference is always equal to itself, so the field walk is skipped.
                return true;
            }
            else if (this.GetType() != right.GetType())
            {
                // The runtime types must match exactly, so an instance of a subclass never equals
                // a plain instance even when every field matches. This check is also what makes
                // the cast below succeed.
                return false;
            }

            // The cast cannot fail here, because the runtime types were just found to be
            // identical.
            PublicTransportPosition3D other = (PublicTransportPosition3D)right;
            // string.Equals(object) compares ordinally and is case sensitive, so "A1" and "a1"
            // differ. A null id matches only another null id.
            if (this.id != null)
            {
                if (!this.id.Equals(other.id))
                {
                    return false;
                }
            }
            else if (other.id != null)
            {
                return false;
            }

            // Validate rejects a null name, but Equals still accepts it so that unvalidated or
            // half-built instances can be compared. Two null names count as equal.
            if (this.name != null)
            {
                if (!this.name.Equals(other.name))
                {
                    return false;
                }
            }
            else if (other.name != null)
            {
                return false;
            }

            // The enum is compared by its numeric value, so an out-of-range value assigned by a
            // decoder for an unknown extension still compares correctly.
            if (this.type != other.type)
            {
                return false;
            }

            // Equality of the nested position is left to Position3D.Equals. A null position
            // matches only another null position.
            if (this.position != null)
            {
                if (!this.position.Equals(other.position))
                {
                    return false;
                }
            }
            else if (other.position != null)
            {
                return false;
            }

            // The lists are compared with CompareSeqOf instead of List equality, which would only
            // compare references. When this.lines is null, any non-null list on the other side,
            // even an empty one, makes the result false.
            if (this.lines != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.lines, other.lines))
                {
                    return false;
                }
            }
            else if (other.lines != null)
            {
                return false;
            }

            // allowedVehicles follows the same rule as lines. A null list is matched only by
            // another null list.
            if (this.allowedVehicles != null)
            {
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.allowedVehicles, other.allowedVehicles))
                {
                    return false;
                }
            }
            else if (other.allowedVehicles != null)
            {
                return false;
            }

            // All six fields matched, so the two values are equal.
            return true;
        }

        /// <summary>
        /// Gets the hash code for this instance.
        /// </summary>
        /// <returns>Hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The type's hash is used as the seed, in line with the exact-type test in Equals.
            int hashcode = this.GetType().GetHashCode();

            // Null fields add nothing to the hash, which mirrors Equals, where null matches only
            // null. Two objects that are equal therefore skip the same fields.
            if (this.id != null)
            {
                hashcode = hashcode ^ this.id.GetHashCode();
            }

            if (this.name != null)
            {
                hashcode = hashcode ^ this.name.GetHashCode();
            }

            // type is a value type and never null, so it is always mixed in.
            hashcode = hashcode ^ this.type.GetHashCode();
            if (this.position != null)
            {
                hashcode = hashcode ^ this.position.GetHashCode();
            }


            // The lists are hashed with HashSeqOf, the counterpart of the CompareSeqOf used in
            // Equals, so their contents count and not the list references.
            if (this.lines != null)
            {
                hashcode = hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.lines);
            }

            if (this.allowedVehicles != null)
            {
                hashcode = hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.allowedVehicles);
            }


            // XOR does not depend on order, so the statements above can be reordered without
            // changing any hash.
            return hashcode;
        }

        /// <summary>
        /// Returns the name of the ASN.1 type.
        /// </summary>
        /// <returns>Name of the ASN.1 type.</returns>
        public override string GetAsn1TypeName()
        {
            // This name matches the outer XER tag and the type name passed to every AppendContext
            // call in this class.
            return "PublicTransportPosition3D";
        }

        /// <summary>
        /// Validates this instance and its descendants.
        /// This function is for internal use only.
        /// </summary>
        public override void Validate()
        {
            // This outer try adds the type name as the outermost step of the context path, after
            // the field and index steps added by the inner catches.
            try
            {

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // id is optional, so it is checked only when present. It is checked against
                    // the same metadata, CommonMetaData.S0, that is used for name and by the PER
                    // string codec.
                    if (this.id != null)
                    {
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.id, _InternalMetadata.CommonMetaData.S0);
                    }

                }
                catch (Exception e__)
                {
                    // AppendContext records the field and type names. "throw;" then rethrows the
                    // same exception object with its original stack trace, so the context keeps
                    // growing as the exception unwinds.
                    Asn1Exception.AppendContext(e__, "id", "string", "id", "IA5String", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // name is mandatory. A null name is turned into an Asn1InvalidDataException
                    // with the null-component descriptor before the string check runs.
                    if (this.name == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
 
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "name", "string", "name", "IA5String", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // position is mandatory too. A null position fails in the same way, and a
                    // non-null one is validated recursively.
                    if (this.position == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.position.Validate();
 
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "position", "DSRC.Position3D", "position", "Position3D", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // lines is optional. Its elements are validated in order, and the first
                    // element that fails stops the loop.
                    if (this.lines != null)
                    {
                        for (int i0 = 0; i0 < this.lines.Count; i0++)
                        {
                            try
                            {
                                // A null element throws here when Validate is called on it. The
                                // catch below receives that exception as well and tags it with the
                                // element's index.
                                this.lines[i0].Validate();

                            }
                            catch (Exception e__)
                            {
                                // The index is recorded in two forms. For the third element these
                                // are "[2]" and "#2", and the catch around the loop then adds
                                // "lines".
                                Asn1Exception.AppendContext(e__, string.Format("[{0}]", i0), "LineInformation", "#" + i0, "LineInformation", false);
                                throw;
                            }
                        }
                    }
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "lines", "linesType", "lines", "SEQUENCE OF", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    if (this.allowedVehicles != null)
                    {
                        for (int i0 = 0; i0 < this.allowedVehicles.Count; i0++)
                        {
                        }
                    }
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "allowedVehicles", "allowedVehiclesType", "allowedVehicles", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e__)
            {
                // The empty first argument and null fourth argument mark this as the root of the
                // path for this type, not a named field.
                Asn1Exception.AppendContext(e__, "", "PublicTransportPosition3D", null, "PublicTransportPosition3D", false);
                throw;
            }
        }

        /// <summary>
        /// Deep copies this instance and its descendants.
        /// This function is for internal use only.
        /// </summary>
        /// <returns>Deep copy of this instance.</returns>
        public override object Copy()
        {

            // Copy fills a fresh instance field by field, so the copy and the original share no
            // list and no nested position object created here.
            PublicTransportPosition3D retObj__ = new PublicTransportPosition3D();

            // Strings are immutable in .NET, so sharing the id and name instances cannot let
            // either object change the other's text.
            retObj__.id = this.id;
            retObj__.name = this.name;
            // type is an enum and is copied by value.
            retObj__.type = this.type;
            // CopyUtil.CopyType supplies the copy's own Position3D. The cast only fixes the static
            // type of the call.
            retObj__.position = Lanviria.Asn1.Internal.CopyUtil.CopyType((ITS_Application.DSRC.Position3D)this.position);
            // A null list stays null in the copy, so an absent optional field stays absent. A
            // non-null list, even an empty one, becomes a new list.
            linesType this__lines = this.lines;
            linesType retObj__lines = null;
            if (this__lines != null)
            {
                retObj__lines = new linesType();
                for (int i = 0; i < this__lines.Count; i++)
                {
                    // Each LineInformation element goes through CopyType, so changing an element
                    // of the copy leaves the original's element untouched.
                    retObj__lines.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this__lines[i]));
                }
            }
            retObj__.lines = retObj__lines;
            allowedVehiclesType this__allowedVehicles = this.allowedVehicles;
            allowedVehiclesType retObj__allowedVehicles = null;
            if (this__allowedVehicles != null)
            {
                retObj__allowedVehicles = new allowedVehiclesType();
                for (int i = 0; i < this__allowedVehicles.Count; i++)
                {
                    // VehicleType is an enum, so adding the value copies it. No per-element copy
                    // call is needed.
                    retObj__allowedVehicles.Add(this__allowedVehicles[i]);
                }
            }
            retObj__.allowedVehicles = retObj__allowedVehicles;
        
            return retObj__;
        }



        #region ASN.1 value notation encoding
        ///
        /// <summary>
        /// Prints the type using ASN.1 value notation.
        /// </summary>
        /// <param name="prt">Printer to use.</param> 
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // isFirst records whether any component has been printed yet, so the name line
                // knows whether to start with a comma.
                bool isFirst = true;
                prt.BeginConstructedValue();
                // Worked trace: with id "A" the output opens the value, prints id "A", and then
                // starts a "," line before name. Without an id, name starts on a fresh line with
                // no comma before it.
                string this__id = this.id;
                if (this__id != null)
                {
                    prt.WriteLine();
                    isFirst = false;
                    prt.Write("id ");
                    prt.PrintString(this__id);
                }
                prt.WriteLine(isFirst ? "" : ",");
                prt.Write("name ");
                // A null name is printed as a marker instead of throwing, so values that have not
                // passed Validate can still be inspected.
                if (this.name == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintString(this.name);
                }
                // name, type and position are always printed, so each one after the first is
                // separated by a plain "," line.
                prt.WriteLine(",");
                prt.Write("type ");
                // Only station has a name here. Any other value, such as an unknown-extension
                // placeholder from a decoder, is printed as its integer.
                if (this.type == PublicTransportPositionType.station)
                {
                    prt.Write("station");
                }
                else
                {
                    prt.Write((int)this.type);
                }

                prt.WriteLine(",");

                prt.Write("position ");
                // A null position is printed with the same marker as a null name.
                if (this.position == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(this.position);
                }

                // An optional list is printed only when it is non-null. It always follows
                // position, so it always starts with a "," line.
                linesType this__lines = this.lines;
                if (this__lines != null)
                {
                    prt.WriteLine(",");
                    prt.Write("lines ");
                    prt.BeginConstructedValue();
                    // A comma is written before every element except the first. For three elements
                    // the sequence is element, comma, element, comma, element.
                    for (int i = 0; i < this__lines.Count; i++)
                    {
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        // A null element becomes the marker, so one bad entry does not stop the
                        // rest of the listing.
                        if (this__lines[i] == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(this__lines[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                allowedVehiclesType this__allowedVehicles = this.allowedVehicles;
                if (this__allowedVehicles != null)
                {
                    prt.WriteLine(",");
                    prt.Write("allowedVehicles ");
                    prt.BeginConstructedValue();
                    // Each vehicle is written on its own line, with the separating comma placed
                    // before the line break.
                    for (int i = 0; i < this__allowedVehicles.Count; i++)
                    {
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        switch (this__allowedVehicles[i])
                        {
                            case ITS_Application.FloatingCarData.VehicleType.unknown: prt.Write("unknown"); break;
                            case ITS_Application.FloatingCarData.VehicleType.pedestrian: prt.Write("pedestrian"); break;
                            case ITS_Application.FloatingCarData.VehicleType.cyclist: prt.Write("cyclist"); break;
                            case ITS_Application.FloatingCarData.VehicleType.moped: prt.Write("moped"); break;
                            case ITS_Application.FloatingCarData.VehicleType.motorcycle: prt.Write("motorcycle"); break;
                            case ITS_Application.FloatingCarData.VehicleType.passengerCar: prt.Write("passengerCar"); break;
                            case ITS_Application.FloatingCarData.VehicleType.bus: prt.Write("bus"); break;
                            case ITS_Application.FloatingCarData.VehicleType.lightTruck: prt.Write("lightTruck"); break;
                            case ITS_Application.FloatingCarData.VehicleType.heavyTruck: prt.Write("heavyTruck"); break;
                            case ITS_Application.FloatingCarData.VehicleType.trailer: prt.Write("trailer"); break;
                            case ITS_Application.FloatingCarData.VehicleType.specialVehicles: prt.Write("specialVehicles"); break;
                            case ITS_Application.FloatingCarData.VehicleType.tram: prt.Write("tram"); break;
                            case ITS_Application.FloatingCarData.VehicleType.roadSideUnit: prt.Write("roadSideUnit"); break;
                            // Values with no listed name are printed as integers, so printing
                            // never fails on an enum value it does not recognise.
                            default: prt.Write((int)this__allowedVehicles[i]); break;
                        }

                    }
                    prt.EndConstructedValue();
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // ResetIndent returns the printer to its base indentation, because the failure may
                // have left it nested inside constructed values that were opened but not closed.
                // The same exception is then rethrown.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion

        #region PER encoding

        /// <summary>
        /// PER-Encodes this instance.
        /// This function is for internal use only.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {

                // The extension bit is written first and is always false, because this encoder
                // never writes extension additions.
                bool extPresent = false;
                // Presence bits for the three optional fields, in declaration order, from the top
                // bit down. Worked example: with id and allowedVehicles present, 0x80 | 0x20 =
                // 0xA0, and the three bits written are 1, 0, 1.
                byte[] bits = new byte[1];
                enc.Output.WriteBool(extPresent);
                bits[0] |= (byte)(this.id != null ? 0x80 : 0);
                bits[0] |= (byte)(this.lines != null ? 0x40 : 0);
                bits[0] |= (byte)(this.allowedVehicles != null ? 0x20 : 0);
                // Only the top three bits of the byte are written. DecodePer reads exactly three
                // bits and tests the same masks, so the order id, lines, allowedVehicles must stay
                // the same on both sides.
                enc.Output.WriteBits(bits, 0, 3);

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    if (this.id != null)
                    {
                        // The string is written only when the bitmap announced it. Writing it
                        // without its bit would shift every later field for the decoder.
                        enc.EncodeKMCString(this.id, _InternalMetadata.CommonMetaData.S0);
                    }

                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "id", "string", "id", "IA5String", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // name has no presence bit and is always written. Validate is the step that
                    // reports a null name with the null-component descriptor.
                    enc.EncodeKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "name", "string", "name", "IA5String", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // The enum is encoded with the sorted root table and extension table numbered
                    // 99. DecodePer passes the same tables, plus the unknown-extension value.
                    enc.EncodeEnumWithExtension((int)this.type, _InternalMetadata.PerCodecMetaData.SortedEnum99, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum99);
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "type", "PublicTransportPositionType", "type", "PublicTransportPositionType", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // position writes its own encoding inline. It has no presence bit because it
                    // is mandatory.
                    enc.EncodeType(this.position);
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "position", "DSRC.Position3D", "position", "Position3D", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // The list is written as one or more length-prefixed fragments. The do-while
                    // body runs at least once, so an empty list still gets a length of zero and no
                    // elements.
                    if (this.lines != null)
                    {
                        int i0 = 0;
                        int start = 0;
                        int length = 0;
                        int remaining = this.lines.Count;
                        do
                        {
                            // EncodeLength writes the length determinant for up to remaining items
                            // and returns how many items that fragment covers. For three lines it
                            // returns 3, elements 0 to 2 are written, remaining drops to 0 and the
                            // loop ends.
                            length = enc.EncodeLength(remaining);
                            for (i0 = start; i0 < start + length; i0++)
                            {
                                try
                                {
                                    enc.EncodeType(this.lines[i0]);
                                }
                                catch (Exception e__)
                                {
                                    Asn1Exception.AppendContext(e__, string.Format("[{0}]", i0), "LineInformation", "#" + i0, "LineInformation", false);
                                    throw;
                                }
                            }
                            // start moves past the items just written, so the next fragment
                            // continues where this one stopped.
                            start += length;
                        }
                        while ((remaining -= length) > 0);
                        // PER fragmentation ends a list with a fragment shorter than 16K (0x4000)
                        // items. When the last fragment covered 0x4000 or more items and nothing
                        // remains, an explicit zero-length octet is added to close the list.
                        if (length >= 0x4000 && remaining == 0)
                        {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "lines", "linesType", "lines", "SEQUENCE OF", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // This uses the same fragment loop as lines, but each element is an extensible
                    // enum value using table 95 rather than a nested type.
                    if (this.allowedVehicles != null)
                    {
                        int i0 = 0;
                        int start = 0;
                        int length = 0;
                        int remaining = this.allowedVehicles.Count;
                        do
                        {
                            length = enc.EncodeLength(remaining);
                            for (i0 = start; i0 < start + length; i0++)
                            {
                                try
                                {
                                    // Every element goes through the extensible-enum encoder. A
                                    // failure is tagged with the element's overall index, because
                                    // i0 runs across fragments.
                                    enc.EncodeEnumWithExtension((int)this.allowedVehicles[i0], _InternalMetadata.PerCodecMetaData.SortedEnum95, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum95);
                                }
                                catch (Exception e__)
                                {
                                    Asn1Exception.AppendContext(e__, string.Format("[{0}]", i0), "FloatingCarData.VehicleType", "#" + i0, "VehicleType", false);
                                    throw;
                                }
                            }
                            start += length;
                        }
                        while ((remaining -= length) > 0);
                        if (length >= 0x4000 && remaining == 0)
                        {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "allowedVehicles", "allowedVehiclesType", "allowedVehicles", "SEQUENCE OF", false);
                    throw;
                }
            }
            catch (Exception e__)
            {
                // This outermost context step names the type after the field steps added inside.
                Asn1Exception.AppendContext(e__, "", "PublicTransportPosition3D", null, "PublicTransportPosition3D", false);
                throw;
            }
        }

        /// <summary>
        /// PER-Decodes this instance.
        /// This function is for internal use only.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The reads follow the encoder's layout exactly: one extension bit, then three
                // presence bits that land in the top of bits[0].
                bool extPresent = dec.Input.ReadBool();
                byte[] bits = new byte[1];
                dec.Input.ReadBits(bits, 3);
                // 0x80 is the first presence bit written, and it belongs to id.
                if ((bits[0] & 0x80) != 0)
                {
                    //-- Conversion of SEQUENCE Constraint
                    try
                    {
                        this.id = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    // Absent optional fields are set to null explicitly, so decoding into a reused
                    // instance cannot leave values from an earlier decode behind.
                    this.id = null;
                }
                //-- Conversion of SEQUENCE Constraint
                try
                {
                    this.name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "name", "string", "name", "IA5String", false);
                    throw;
                }

                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // UnknownExtensionEnum99 is the value the decoder uses for an extension value
                    // it does not know, so such input decodes instead of failing.
                    long value__ = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum99, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum99, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum99);
                    this.type = (PublicTransportPositionType)value__;
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "type", "PublicTransportPositionType", "type", "PublicTransportPositionType", false);
                    throw;
                }


                //-- Conversion of SEQUENCE Constraint
                try
                {
                    // The position is decoded into a new object and assigned only on success, so a
                    // failure leaves this.position as it was.
                    ITS_Application.DSRC.Position3D instance__position = new  ITS_Application.DSRC.Position3D();
                    dec.DecodeType(instance__position);
                    this.position = instance__position;
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "position", "DSRC.Position3D", "position", "Position3D", false);
                    throw;
                }

                // 0x40 is the second presence bit, and it belongs to lines.
                if ((bits[0] & 0x40) != 0)
                {

                    //-- Conversion of SEQUENCE Constraint
                    try
                    {
                        linesType newarray__ = new linesType();
                        int tmpCounter__ = 0;
                        int tmpLength__ = 0;
                        bool tmpIsLastFragment__ = false;
                        do
                        {
                            // DecodeLength returns the item count of the current fragment and
                            // reports through the out parameter whether it is the last one. A
                            // short list takes one pass.
                            tmpLength__ = dec.DecodeLength(out tmpIsLastFragment__);
                            for (tmpCounter__ = 0; tmpCounter__ < tmpLength__; tmpCounter__++)
                            {
                                try
                                {
                                    LineInformation element__ = new LineInformation();
                                    dec.DecodeType(element__);
                                    newarray__.Add(element__);
                                }
                                catch (Exception e__)
                                {
                                    // tmpCounter__ restarts at zero for every fragment, so the
                                    // index in this context counts from the start of the current
                                    // fragment.
                                    Asn1Exception.AppendContext(e__, string.Format("[{0}]", tmpCounter__), "LineInformation", "#" + tmpCounter__, "LineInformation", false);
                                    throw;
                                }
                            }
                        }
                        while (!tmpIsLastFragment__);
                        // The list is assigned only after every fragment has decoded, so a failure
                        // partway through never leaves a partial list on the object.
                        this.lines = newarray__;
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "lines", "linesType", "lines", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    this.lines = null;
                }
                // 0x20 is the third presence bit, and it belongs to allowedVehicles.
                if ((bits[0] & 0x20) != 0)
                {

                    //-- Conversion of SEQUENCE Constraint
                    try
                    {
                        allowedVehiclesType newarray__ = new allowedVehiclesType();
                        int tmpCounter__ = 0;
                        int tmpLength__ = 0;
                        bool tmpIsLastFragment__ = false;
                        do
                        {
                            tmpLength__ = dec.DecodeLength(out tmpIsLastFragment__);
                            for (tmpCounter__ = 0; tmpCounter__ < tmpLength__; tmpCounter__++)
                            {
                                try
                                {
                                    // Vehicle values this decoder does not know become
                                    // UnknownExtensionEnum95 and are added to the list rather than
                                    // rejected.
                                    long value__ = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum95, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum95, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum95);
                                    newarray__.Add((ITS_Application.FloatingCarData.VehicleType)value__);
                                }
                                catch (Exception e__)
                                {
                                    Asn1Exception.AppendContext(e__, string.Format("[{0}]", tmpCounter__), "FloatingCarData.VehicleType", "#" + tmpCounter__, "VehicleType", false);
                                    throw;
                                }
                            }
                        }
                        while (!tmpIsLastFragment__);
                        this.allowedVehicles = newarray__;
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "allowedVehicles", "allowedVehiclesType", "allowedVehicles", "SEQUENCE OF", false);
                        throw;
                    }
                }
                else
                {
                    this.allowedVehicles = null;
                }
                // When the extension bit is set, the preamble lists which additions are present.
                // All of them are skipped, because this type reads no additions, and skipping
                // keeps the decoder aligned with whatever data follows.
                if (extPresent)
                {
                    int numExtensions = 0;
                    byte[] extensionBits = dec.DecodeExtensionPreamble(out numExtensions);
                    dec.SkipUnknownExtensions(extensionBits, numExtensions, 0);
                }
            }
            catch (Exception e__)
            {
                Asn1Exception.AppendContext(e__, "", "PublicTransportPosition3D", null, "PublicTransportPosition3D", false);
                throw;
            }
        }
        #endregion

        #region XER encoding
        /// <summary>
        /// XER-Encodes this instance.
        /// </summary>
        /// <param name="enc">XER encoder.</param>
        /// <param name="encodeContentOnly">If set to true, the content is encoded without a surrounding type name element.</param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // encodeContentOnly lets a caller supply the wrapping element itself. This method
                // relies on that when it wraps position and each list element in its own tag.
                if (!encodeContentOnly)
                {
                    enc.StartTag("PublicTransportPosition3D");
                }

                // An absent id produces no element at all, which is how DecodeXer recognises it as
                // missing.
                if (this.id != null)
                {
                    try
                    {
                        enc.StartTag("id");
                        enc.EncodeString(this.id);
                        enc.EndTag("id");
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                }

                try
                {
                    enc.StartTag("name");
                    enc.EncodeString(this.name);
                    enc.EndTag("name");
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "name", "string", "name", "IA5String", false);
                    throw;
                }

                try
                {
                    enc.StartTag("type");
                    // station is the only type value with an XER name here. Any other value raises
                    // the not-enumerated error, and the catch below adds "type" to its context.
                    if (this.type == PublicTransportPositionType.station)
                    {
                        enc.EncodeEnumerated("station", false);
                    }
                    else
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("type");
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "type", "PublicTransportPositionType", "type", "PublicTransportPositionType", false);
                    throw;
                }

                try
                {
                    enc.StartTag("position");
                    // true means content only, because the position tag has already been written
                    // around it.
                    enc.EncodeType(this.position, true);
                    enc.EndTag("position");
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "position", "DSRC.Position3D", "position", "Position3D", false);
                    throw;
                }


                if (this.lines != null)
                {
                    try
                    {
                        linesType tmp__linesType = this.lines;
                        int tmp__Count = tmp__linesType.Count;
                        int tmp__Counter__ = 0;
                        // An empty list still produces a lines element, just with nothing inside
                        // it, which differs from a null list, where no element is written.
                        enc.StartTag("lines");
                        while (tmp__Counter__ < tmp__Count)
                        {
                            try
                            {
                                enc.StartTag("LineInformation");
                                enc.EncodeType(tmp__linesType[tmp__Counter__], true);
                                enc.EndTag("LineInformation");
                                // The counter advances only after an element has been written
                                // completely, so the index in a failure context is the element
                                // that failed.
                                tmp__Counter__++;
                            }
                            catch (Exception e__)
                            {
                                Asn1Exception.AppendContext(e__, string.Format("[{0}]", tmp__Counter__), "LineInformation", "#" + tmp__Counter__, "LineInformation", false);
                                throw;
                            }
                        }
                        enc.EndTag("lines");
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "lines", "linesType", "lines", "SEQUENCE OF", false);
                        throw;
                    }
                }

                if (this.allowedVehicles != null)
                {
                    try
                    {
                        allowedVehiclesType tmp__allowedVehiclesType = this.allowedVehicles;
                        int tmp__Count = tmp__allowedVehiclesType.Count;
                        int tmp__Counter__ = 0;
                        enc.StartTag("allowedVehicles");
                        while (tmp__Counter__ < tmp__Count)
                        {
                            try
                            {
                                // Each known vehicle becomes an empty element named after it. An
                                // unnamed value throws instead of being written as a number,
                                // unlike the value-notation printer.
                                switch (tmp__allowedVehiclesType[tmp__Counter__])
                                {
                                    case ITS_Application.FloatingCarData.VehicleType.unknown:
                                        enc.EncodeEnumerated("unknown", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.pedestrian:
                                        enc.EncodeEnumerated("pedestrian", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.cyclist:
                                        enc.EncodeEnumerated("cyclist", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.moped:
                                        enc.EncodeEnumerated("moped", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.motorcycle:
                                        enc.EncodeEnumerated("motorcycle", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.passengerCar:
                                        enc.EncodeEnumerated("passengerCar", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.bus:
                                        enc.EncodeEnumerated("bus", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.lightTruck:
                                        enc.EncodeEnumerated("lightTruck", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.heavyTruck:
                                        enc.EncodeEnumerated("heavyTruck", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.trailer:
                                        enc.EncodeEnumerated("trailer", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.specialVehicles:
                                        enc.EncodeEnumerated("specialVehicles", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.tram:
                                        enc.EncodeEnumerated("tram", true);
                                        break;
                                    case ITS_Application.FloatingCarData.VehicleType.roadSideUnit:
                                        enc.EncodeEnumerated("roadSideUnit", true);
                                        break;
                                    default:
                                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                                }
                                tmp__Counter__++;
                            }
                            catch (Exception e__)
                            {
                                Asn1Exception.AppendContext(e__, string.Format("[{0}]", tmp__Counter__), "FloatingCarData.VehicleType", "#" + tmp__Counter__, "VehicleType", false);
                                throw;
                            }
                        }
                        enc.EndTag("allowedVehicles");
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "allowedVehicles", "allowedVehiclesType", "allowedVehicles", "SEQUENCE OF", false);
                        throw;
                    }
                }

                // The closing tag is written only when the opening tag was, keeping the element
                // balanced for either mode.
                if (!encodeContentOnly)
                {
                    enc.EndTag("PublicTransportPosition3D");
                }
        }
            catch (Exception e__)
            {
                Asn1Exception.AppendContext(e__, "", "PublicTransportPosition3D", null, "PublicTransportPosition3D", false);
                throw;
            }
        }


        /// <summary>
        /// XER-Decodes this instance.
        /// </summary>
        /// <param name="dec">XER decoder.</param>
        /// <param name="decodeContentOnly">If set to true, the content is decoded without expecting a surrounding type name element.</param>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // This mirrors EncodeXer: the outer element is expected only when the caller has
                // not already consumed it.
                if (!decodeContentOnly)
                {
                    dec.StartTag("PublicTransportPosition3D");
                }


                // id is optional. When its tag is absent, it is set to null so a reused instance
                // does not keep an old value.
                if (dec.HasStartTag("id", false))
                {
                    try
                    {
                        this.id = dec.DecodeString();
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "id", "string", "id", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("id");
                }
                else
                {
                    this.id = null;
                }


                // name has no presence test, so its tag is expected to come next.
                dec.StartTag("name");
                try
                {
                    this.name = dec.DecodeString();
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "name", "string", "name", "IA5String", false);
                    throw;
                }
                dec.EndTag("name");


                dec.StartTag("type");
                try
                {
                    // The enumerated value arrives as an empty element, and EmptyTag's result is
                    // compared by name. Any name other than station becomes UnknownExtensionEnum99
                    // instead of raising an error.
                    if (dec.EmptyTag() == "station")
                    {
                        this.type = PublicTransportPositionType.station;
                    }
                    else
                    {
                        this.type = (PublicTransportPositionType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum99;
                    }
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "type", "PublicTransportPositionType", "type", "PublicTransportPositionType", false);
                    throw;
                }
                dec.EndTag("type");


                dec.StartTag("position");
                try
                {
                    ITS_Application.DSRC.Position3D instance__position = new ITS_Application.DSRC.Position3D();
                    // true because the position tag has already been read. Decoding into a fresh
                    // object means a failure leaves the old position in place.
                    dec.DecodeType(instance__position, true);
                    this.position = instance__position;
                }
                catch (Exception e__)
                {
                    Asn1Exception.AppendContext(e__, "position", "DSRC.Position3D", "position", "Position3D", false);
                    throw;
                }
                dec.EndTag("position");


                if (dec.HasStartTag("lines", false))
                {
                    try
                    {

                        linesType newarray__ = new linesType();
                        try
                        {
                            // Elements are read until the decoder reports no more items inside
                            // lines. Each one must be wrapped in a LineInformation tag, matching
                            // the encoder.
                            while (dec.HasMoreItems())
                            {
                                LineInformation element__ = new LineInformation();
                                dec.StartTag("LineInformation");
                                dec.DecodeType(element__, true);
                                newarray__.Add(element__);
                                dec.EndTag("LineInformation");
                            }
                        }
                        catch (Exception e__)
                        {
                            // The count of elements added so far serves as the index. When the
                            // first element fails, the context shows "[0]".
                            Asn1Exception.AppendContext(e__, string.Format("[{0}]", newarray__.Count), "LineInformation", "#" + newarray__.Count, "LineInformation", false);
                            throw;
                        }
                        // The list is assigned only after the whole loop succeeds.
                        this.lines = newarray__;
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "lines", "linesType", "lines", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("lines");
                }
                else
                {
                    this.lines = null;
                }


                if (dec.HasStartTag("allowedVehicles", false))
                {
                    try
                    {

                        allowedVehiclesType newarray__ = new allowedVehiclesType();
                        try
                        {
                            while (dec.HasMoreItems())
                            {
                                // Unknown vehicle names map to UnknownExtensionEnum95 rather than
                                // failing, so this decoder accepts names that EncodeXer would
                                // refuse to write.
                                switch (dec.EmptyTag())
                                {
                                    case "unknown":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.unknown);
                                        break;
                                    case "pedestrian":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.pedestrian);
                                        break;
                                    case "cyclist":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.cyclist);
                                        break;
                                    case "moped":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.moped);
                                        break;
                                    case "motorcycle":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.motorcycle);
                                        break;
                                    case "passengerCar":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.passengerCar);
                                        break;
                                    case "bus":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.bus);
                                        break;
                                    case "lightTruck":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.lightTruck);
                                        break;
                                    case "heavyTruck":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.heavyTruck);
                                        break;
                                    case "trailer":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.trailer);
                                        break;
                                    case "specialVehicles":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.specialVehicles);
                                        break;
                                    case "tram":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.tram);
                                        break;
                                    case "roadSideUnit":
                                        newarray__.Add(ITS_Application.FloatingCarData.VehicleType.roadSideUnit);
                                        break;
                                    default:
                                        newarray__.Add((ITS_Application.FloatingCarData.VehicleType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum95);
                                        break;
                                }
                            }
                        }
                        catch (Exception e__)
                        {
                            Asn1Exception.AppendContext(e__, string.Format("[{0}]", newarray__.Count), "FloatingCarData.VehicleType", "#" + newarray__.Count, "VehicleType", false);
                            throw;
                        }
                        this.allowedVehicles = newarray__;
                    }
                    catch (Exception e__)
                    {
                        Asn1Exception.AppendContext(e__, "allowedVehicles", "allowedVehiclesType", "allowedVehicles", "SEQUENCE OF", false);
                        throw;
                    }
                    dec.EndTag("allowedVehicles");
                }
                else
                {
                    this.allowedVehicles = null;
                }
                // Any elements left after the known fields are skipped one by one, so unexpected
                // trailing elements do not make decoding fail.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("PublicTransportPosition3D");
                }
            }
            catch (Asn1Exception e__)
            {
                // Only Asn1Exception is caught here, so exceptions of other types leave without
                // this type's context step, unlike the inner catches, which catch Exception.
                Asn1Exception.AppendContext(e__, "", "PublicTransportPosition3D", null, "PublicTransportPosition3D", false);
                throw;
            }
        }

        #endregion

        /// <remarks/>
        [Serializable]
        [CollectionDataContract(Namespace = "PublicTransport")]
        public class linesType : List<LineInformation>
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="linesType"/> class.
            /// </summary>
            public linesType()
                : base()
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="linesType"/> class.
            /// </summary>
            public linesType(IEnumerable<LineInformation> collection)
                : base(collection)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="linesType"/> class.
            /// </summary>
            public linesType(int capacity)
                : base(capacity)
            {
            }


            /// <summary>
            /// Compares this instance to a specified object and returns an indication of their relative values.
            /// </summary>
            /// <param name="right">The object to compare to this instance or null</param>
            /// <returns>true if <paramref name="right"/> is an instance of linesType and equal to this instance; otherwise, false.</returns>

            public override bool Equals(object right)
            {
                // A null argument is never equal to the list, and it must be ruled out before
                // GetType is called on it.
                if (right == null)
                {
                    return false;
                }
                else if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                else if (this.GetType() != right.GetType())
                {
                    // The runtime types must match exactly, so a plain List holding the same
                    // elements is not equal to this list.
                    return false;
                }

                // The as-cast always succeeds here, because the types were just found to be
                // identical.
                PublicTransportPosition3D.linesType o = right as PublicTransportPosition3D.linesType;
                // The elements are compared pairwise by CompareSeqOf, the same helper the
                // containing type uses for its lines field.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, o);
            }

            /// <summary>
            /// Gets the hash code for this instance.
            /// </summary>
            /// <returns>Hash code for this instance.</returns>

            public override int GetHashCode()
            {
                // The type hash is XORed with the element hash, in line with the exact-type test
                // in Equals.
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }
        }

        /// <remarks/>
        [Serializable]
        [CollectionDataContract(Namespace = "PublicTransport")]
        public class allowedVehiclesType : List<ITS_Application.FloatingCarData.VehicleType>
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="allowedVehiclesType"/> class.
            /// </summary>
            public allowedVehiclesType()
                : base()
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="allowedVehiclesType"/> class.
            /// </summary>
            public allowedVehiclesType(IEnumerable<ITS_Application.FloatingCarData.VehicleType> collection)
                : base(collection)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="allowedVehiclesType"/> class.
            /// </summary>
            public allowedVehiclesType(int capacity)
                : base(capacity)
            {
            }


            /// <summary>
            /// Compares this instance to a specified object and returns an indication of their relative values.
            /// </summary>
            /// <param name="right">The object to compare to this instance or null</param>
            /// <returns>true if <paramref name="right"/> is an instance of allowedVehiclesType and equal to this instance; otherwise, false.</returns>

            public override bool Equals(object right)
            {
                // A null argument is never equal to the list, and it must be ruled out before
                // GetType is called on it.
                if (right == null)
                {
                    return false;
                }
                else if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                else if (this.GetType() != right.GetType())
                {
                    // A different runtime type, even another List of VehicleType, is never equal.
                    return false;
                }

                // The as-cast always succeeds here, because the types already match.
                PublicTransportPosition3D.allowedVehiclesType o = right as PublicTransportPosition3D.allowedVehiclesType;
                // The enum elements are compared pairwise by CompareSeqOf.
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, o);
            }

            /// <summary>
            /// Gets the hash code for this instance.
            /// </summary>
            /// <returns>Hash code for this instance.</returns>

            public override int GetHashCode()
            {
                // The type hash is mixed with HashSeqOf over the elements, matching the Equals
                // above.
                return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
            }
        }
    }
}
