/*
 * Models one floating-car report as an ASN.1 SEQUENCE with two required parts and two optional
 * ones. The required parts are transmissionTime and a non-empty positions list; the optional ones
 * are vehicleInformation and intersections, where null means absent. Small static helpers do the
 * per-part work for each operation (validate, print, PER and XER encode and decode) and wrap any
 * failure with the part's name. The public overrides call those helpers in declaration order and
 * add the FloatingStation context on top. PER writes two presence bits first and sends each list
 * as length-prefixed chunks, while XER nests each element under its type name inside the field's
 * tag.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.FloatingCarData
{
    /// <summary>
    /// The report of one floating car: when it was sent, the car's timed positions, and what the
    /// car and the intersections ahead of it tell (the module's types no other type holds).
    /// <code>
    /// FloatingStation ::= SEQUENCE {
    ///     transmissionTime        TransmissionTime,
    ///     positions               SEQUENCE (SIZE(1..MAX)) OF TimedPositions,
    ///     vehicleInformation      VehicleInformation OPTIONAL,
    ///     intersections           SEQUENCE (SIZE(1..MAX)) OF IntersectionInformation OPTIONAL
    /// }
    /// </code>
    /// </summary>
    [DataContract(Namespace = "FloatingCarData", Name = "FloatingStation")]
    [Serializable]
    public class FloatingStation : BaseType
    {
        /// <summary>
        /// Plain List&lt;T&gt; compares by reference, so this type overrides Equals and GetHashCode
        /// to compare elements in order. This is what lets FloatingStation.Equals treat two
        /// positions lists with equal contents as equal.
        /// </summary>
        [CollectionDataContract(Namespace = "FloatingCarData")]
        [Serializable]
        public class positionsType : List<TimedPositions>
        {
            public override bool Equals(object right) { return right != null && GetType() == right.GetType() && Comparer.CompareSeqOf<TimedPositions>(this, (positionsType)right); }
            public override int GetHashCode() { return GetType().GetHashCode() ^ Comparer.HashSeqOf<TimedPositions>(this); }
        }

        /// <summary>
        /// Same element-wise equality as positionsType, used for the optional intersections list.
        /// </summary>
        [CollectionDataContract(Namespace = "FloatingCarData")]
        [Serializable]
        public class intersectionsType : List<IntersectionInformation>
        {
            public override bool Equals(object right) { return right != null && GetType() == right.GetType() && Comparer.CompareSeqOf<IntersectionInformation>(this, (intersectionsType)right); }
            public override int GetHashCode() { return GetType().GetHashCode() ^ Comparer.HashSeqOf<IntersectionInformation>(this); }
        }

        /// <summary>
        /// Required: Validate fails with a null-component error when this is null.
        /// </summary>
        [DataMember(Name = "transmissionTime", IsRequired = true)]
        public TransmissionTime transmissionTime { get; set; }

        /// <summary>
        /// Required and SIZE(1..MAX). Validate rejects both null and an empty list, and both
        /// encoders throw a null-component error for null.
        /// </summary>
        [DataMember(Name = "positions", IsRequired = true)]
        public positionsType positions { get; set; }

        /// <summary>Null means absent, as for intersections.</summary>
        [DataMember(Name = "vehicleInformation", IsRequired = false)]
        public VehicleInformation vehicleInformation { get; set; }

        /// <summary>
        /// Null means absent and clears the second PER presence bit. An empty, non-null list counts
        /// as present and fails Validate.
        /// </summary>
        [DataMember(Name = "intersections", IsRequired = false)]
        public intersectionsType intersections { get; set; }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;
            FloatingStation r = (FloatingStation)right;
            // The static object.Equals handles null on either side and otherwise calls the field's
            // own Equals, which for the lists is the element-wise override above.
            return Equals(transmissionTime, r.transmissionTime) && Equals(positions, r.positions)
                && Equals(vehicleInformation, r.vehicleInformation) && Equals(intersections, r.intersections);
        }

        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();
            // Shift-then-xor makes the result depend on field order, and a null field adds 0 but
            // still shifts the hash. For example, with only transmissionTime set (hash t), the
            // result is ((h<<1)^t)<<3, where h is the type hash.
            foreach (object o in new object[] { transmissionTime, positions, vehicleInformation, intersections })
                hash = (hash << 1) ^ (o == null ? 0 : o.GetHashCode());
            return hash;
        }

        public override string GetAsn1TypeName()
        {
            return "FloatingStation";
        }

        /// <summary>
        /// Shared by the single-value fields and by each list element. Null passes only when
        /// optional and is otherwise a null-component error; any failure is tagged with the given
        /// name and type.
        /// </summary>
        private static void ValidatePart(BaseType value, string name, string type, bool optional)
        {
            try
            {
                if (value == null)
                {
                    if (optional)
                        return;
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                value.Validate();
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        /// <summary>
        /// Each element is validated as a required part tagged [i], so a null element fails. The
        /// list's own failures and the element failures are then wrapped with name plus Type, for
        /// example positionsType.
        /// </summary>
        private static void ValidateList(System.Collections.IList list, string name, string elementType, bool optional)
        {
            try
            {
                if (list == null)
                {
                    if (optional)
                        return;
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                }
                for (int i = 0; i < list.Count; i++)
                    ValidatePart((BaseType)list[i], "[" + i + "]", elementType, false);
                // SIZE(1..MAX): an empty list is out of range.
                if (list.Count < 1)
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, name + "Type", name, "SEQUENCE OF", false);
                throw;
            }
        }

        /// <summary>
        /// Fields are checked in declaration order, and the first failure stops the check.
        /// </summary>
        public override void Validate()
        {
            try
            {
                ValidatePart(transmissionTime, "transmissionTime", "TransmissionTime", false);
                ValidateList(positions, "positions", "TimedPositions", false);
                ValidatePart(vehicleInformation, "vehicleInformation", "VehicleInformation", true);
                ValidateList(intersections, "intersections", "IntersectionInformation", true);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FloatingStation", null, "FloatingStation", false);
                throw;
            }
        }

        /// <summary>
        /// The lists are rebuilt element by element into new list objects, so adding to or removing
        /// from the copy's lists does not touch this instance's lists. Null lists stay null.
        /// </summary>
        public override object Copy()
        {
            FloatingStation copy = new FloatingStation
            {
                transmissionTime = CopyUtil.CopyType(transmissionTime),
                vehicleInformation = CopyUtil.CopyType(vehicleInformation),
            };
            if (positions != null)
            {
                copy.positions = new positionsType();
                foreach (TimedPositions item in positions)
                    copy.positions.Add(CopyUtil.CopyType(item));
            }
            if (intersections != null)
            {
                copy.intersections = new intersectionsType();
                foreach (IntersectionInformation item in intersections)
                    copy.intersections.Add(CopyUtil.CopyType(item));
            }
            return copy;
        }

        /// <summary>
        /// Every element starts on its own line: the first after an empty WriteLine, the rest after
        /// a comma. A null element prints as a marker.
        /// </summary>
        private static void PrintList(ValueNotationHelper prt, System.Collections.IList list)
        {
            prt.BeginConstructedValue();
            for (int i = 0; i < list.Count; i++)
            {
                prt.WriteLine(i == 0 ? "" : ",");
                if (list[i] == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintContent((BaseType)list[i]);
            }
            prt.EndConstructedValue();
        }

        /// <summary>
        /// Required fields print a marker when null. Optional ones are left out entirely when null,
        /// so the comma before each is written only together with the field.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("transmissionTime ");
                if (transmissionTime == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(transmissionTime);
                prt.WriteLine(",");
                prt.Write("positions ");
                if (positions == null) prt.Write("<<<NULL>>>"); else PrintList(prt, positions);
                if (vehicleInformation != null)
                {
                    prt.WriteLine(",");
                    prt.Write("vehicleInformation ");
                    prt.PrintContent(vehicleInformation);
                }
                if (intersections != null)
                {
                    prt.WriteLine(",");
                    prt.Write("intersections ");
                    PrintList(prt, intersections);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        private static void EncodePart(PerEncoder enc, BaseType value, string name, string type)
        {
            try
            {
                enc.EncodeType(value);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        /// <summary>A list is written as one or more length-prefixed chunks.</summary>
        private static void EncodeList(PerEncoder enc, System.Collections.IList coll, string name, string elementType)
        {
            try
            {
                // A null list cannot be encoded, even for the optional intersections, which
                // EncodePer only passes when set.
                if (coll == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                int count = coll.Count;
                int lower_end = 0;
                int fragment_size = 0;
                // EncodeLength is given the remaining count and returns how many elements the
                // chunk it just announced holds. Those elements follow, and the loop repeats while
                // elements remain. Being a do-loop, it calls EncodeLength once even for an empty
                // list.
                do
                {
                    fragment_size = enc.EncodeLength(count);
                    for (int i = lower_end; i < lower_end + fragment_size; i++)
                        EncodePart(enc, (BaseType)coll[i], "[" + i + "]", elementType);
                    lower_end += fragment_size;
                    count -= fragment_size;
                }
                while (count > 0);
                // When the final chunk held 16384 or more elements and nothing remains, a trailing
                // zero length byte marks the end of the chunk sequence, as PER fragmentation
                // requires after a full fragment.
                if (fragment_size >= 16384 && count == 0)
                    enc.Output.Write8BitInt(0);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, name + "Type", name, "SEQUENCE OF", false);
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Presence bits: vehicleInformation, intersections.
                enc.Output.WriteBool(vehicleInformation != null);
                enc.Output.WriteBool(intersections != null);
                // The presence bits precede all field contents, and the fields follow in
                // declaration order. DecodePer reads them back in that same order.
                EncodePart(enc, transmissionTime, "transmissionTime", "TransmissionTime");
                EncodeList(enc, positions, "positions", "TimedPositions");
                if (vehicleInformation != null)
                    EncodePart(enc, vehicleInformation, "vehicleInformation", "VehicleInformation");
                if (intersections != null)
                    EncodeList(enc, intersections, "intersections", "IntersectionInformation");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FloatingStation", null, "FloatingStation", false);
                throw;
            }
        }

        private static T DecodePart<T>(PerDecoder dec, string name, string type) where T : BaseType, new()
        {
            try
            {
                T value = new T();
                dec.DecodeType(value);
                return value;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        private static L DecodeList<L, T>(PerDecoder dec, string name, string elementType) where L : List<T>, new() where T : BaseType, new()
        {
            try
            {
                L coll = new L();
                bool isLastFragment;
                do
                {
                    // Chunks are read until the decoder flags the last one. The element context
                    // uses coll.Count, so indexes keep counting across chunks: after a first chunk
                    // of n elements, the next element is tagged [n].
                    int fragment_size = dec.DecodeLength(out isLastFragment);
                    for (int i = 0; i < fragment_size; i++)
                        coll.Add(DecodePart<T>(dec, "[" + coll.Count + "]", elementType));
                }
                while (!isLastFragment);
                return coll;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, name + "Type", name, "SEQUENCE OF", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The two presence bits come first, in the order EncodePer wrote them.
                bool hasVehicleInformation = dec.Input.ReadBool();
                bool hasIntersections = dec.Input.ReadBool();
                transmissionTime = DecodePart<TransmissionTime>(dec, "transmissionTime", "TransmissionTime");
                positions = DecodeList<positionsType, TimedPositions>(dec, "positions", "TimedPositions");
                // An absent optional field is set to null, overwriting any earlier value held by
                // this instance.
                vehicleInformation = hasVehicleInformation ? DecodePart<VehicleInformation>(dec, "vehicleInformation", "VehicleInformation") : null;
                intersections = hasIntersections ? DecodeList<intersectionsType, IntersectionInformation>(dec, "intersections", "IntersectionInformation") : null;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FloatingStation", null, "FloatingStation", false);
                throw;
            }
        }

        private static void EncodeXerPart(XerEncoder enc, BaseType value, string name, string type)
        {
            try
            {
                // The field tag named by name wraps the content-only encoding of the value.
                enc.StartTag(name);
                enc.EncodeType(value, true);
                enc.EndTag(name);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        /// <summary>Each element is written under its ASN.1 type name.</summary>
        private static void EncodeXerList(XerEncoder enc, System.Collections.IList coll, string name, string elementType)
        {
            try
            {
                if (coll == null)
                    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                enc.StartTag(name);
                for (int i = 0; i < coll.Count; i++)
                    EncodeXerPart(enc, (BaseType)coll[i], elementType, elementType);
                enc.EndTag(name);
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, name + "Type", name, "SEQUENCE OF", false);
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true the FloatingStation wrapper tag is left out and
                // only the field elements are written.
                if (!encodeContentOnly)
                    enc.StartTag("FloatingStation");
                EncodeXerPart(enc, transmissionTime, "transmissionTime", "TransmissionTime");
                EncodeXerList(enc, positions, "positions", "TimedPositions");
                if (vehicleInformation != null)
                    EncodeXerPart(enc, vehicleInformation, "vehicleInformation", "VehicleInformation");
                if (intersections != null)
                    EncodeXerList(enc, intersections, "intersections", "IntersectionInformation");
                if (!encodeContentOnly)
                    enc.EndTag("FloatingStation");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FloatingStation", null, "FloatingStation", false);
                throw;
            }
        }

        private static T DecodeXerPart<T>(XerDecoder dec, string name, string type) where T : BaseType, new()
        {
            try
            {
                T value = new T();
                dec.StartTag(name);
                dec.DecodeType(value, true);
                dec.EndTag(name);
                return value;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, type, name, type, false);
                throw;
            }
        }

        private static L DecodeXerList<L, T>(XerDecoder dec, string name, string elementType) where L : List<T>, new() where T : BaseType, new()
        {
            try
            {
                L coll = new L();
                dec.StartTag(name);
                // Elements are read until no more items remain before the closing tag, so an empty
                // list element decodes to an empty list, not to null.
                while (dec.HasMoreItems())
                    coll.Add(DecodeXerPart<T>(dec, elementType, elementType));
                dec.EndTag(name);
                return coll;
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, name, name + "Type", name, "SEQUENCE OF", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("FloatingStation");
                transmissionTime = DecodeXerPart<TransmissionTime>(dec, "transmissionTime", "TransmissionTime");
                positions = DecodeXerList<positionsType, TimedPositions>(dec, "positions", "TimedPositions");
                // HasStartTag with true is followed by DecodeXerPart, which reads the start tag
                // itself. When the tag is missing, the optional field is left null.
                vehicleInformation = dec.HasStartTag("vehicleInformation", true) ? DecodeXerPart<VehicleInformation>(dec, "vehicleInformation", "VehicleInformation") : null;
                intersections = dec.HasStartTag("intersections", true) ? DecodeXerList<intersectionsType, IntersectionInformation>(dec, "intersections", "IntersectionInformation") : null;
                if (!decodeContentOnly)
                    dec.EndTag("FloatingStation");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "FloatingStation", null, "FloatingStation", false);
                throw;
            }
        }
    }
}
