/*
 * Holds the optional attributes of a parking area as an ASN.1 SEQUENCE of eight fields, where a
 * null property means the field is absent. It provides value equality and hashing, copying,
 * validation, value-notation printing, and both PER and XER encoding and decoding. The encoders
 * write only present fields, in declaration order. The decoders assign every field, setting absent
 * ones to null, so a successful decode leaves no value from an earlier use of the instance. Errors
 * raised inside a field are tagged with that field's context and then with the Specifications
 * context before being rethrown, which builds a path from this type down to the field that failed.
 */
using Lanviria.Asn1;
using System;
using Newtonsoft.Json;

namespace ITS_Application.ParkingData
{

    /// <summary>
    ///@brief Specifications of the parking area.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(Name = "Specifications", Namespace = "ParkingData")]
    public class Specifications : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Specifications.areaGeometry (reference type: AreaGeometryType)
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "areaGeometry", IsRequired = false)]
        public ITS_Application.ParkingData.AreaGeometryType areaGeometry { get; set; }

        /// <summary>
        /// Specifications.capacity
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "capacity", IsRequired = false)]
        public int? capacity { get; set; }

        /// <summary>
        /// Specifications.chargingPointCapacity
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "chargingPointCapacity", IsRequired = false)]
        public int? chargingPointCapacity { get; set; }

        /// <summary>
        /// Specifications.disabledAccess
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "disabledAccess", IsRequired = false)]
        public bool? disabledAccess { get; set; }

        /// <summary>
        /// Specifications.minimumHeightInMeters
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "minimumHeightInMeters", IsRequired = false)]
        public double? minimumHeightInMeters { get; set; }

        /// <summary>
        /// Specifications.usage
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "usage", IsRequired = false)]
        public string usage { get; set; }

        /// <summary>
        /// Specifications.validityStartOfPeriod
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityStartOfPeriod", IsRequired = false)]
        public double? validityStartOfPeriod { get; set; }

        /// <summary>
        /// Specifications.validityEndOfPeriod
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "validityEndOfPeriod", IsRequired = false)]
        public double? validityEndOfPeriod { get; set; }

        /// <summary>
        /// Compares field by field, and two absent fields count as equal. The exact runtime type
        /// must match, so an instance of a derived class never equals a plain Specifications even
        /// when every field agrees.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            // This exact type check is what makes the `as` cast below always non-null, so _other
            // is dereferenced without a null test.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            Specifications _other = right as Specifications;
            // Nested equality is whatever AreaGeometryType.Equals decides; this method only
            // handles the cases where one side or both sides are absent.
            if (this.areaGeometry != null)
            {
                if (!this.areaGeometry.Equals(_other.areaGeometry)) return false;
            }
            else if (_other.areaGeometry != null)
            {
                return false;
            }
            // When this side has a value, `==` on two int? values is false if the other side is
            // null, so this branch also rejects a value paired with an absent field. The else-if
            // covers the opposite case, where this side is absent and the other has a value.
            if (this.capacity.HasValue)
            {
                if ( !(this.capacity == _other.capacity) ) return false;
            }
            else if (_other.capacity.HasValue)
            {
                return false;
            }
            if (this.chargingPointCapacity.HasValue)
            {
                if ( !(this.chargingPointCapacity == _other.chargingPointCapacity) ) return false;
            }
            else if (_other.chargingPointCapacity.HasValue)
            {
                return false;
            }
            if (this.disabledAccess.HasValue)
            {
                if ( !(this.disabledAccess == _other.disabledAccess) ) return false;
            }
            else if (_other.disabledAccess.HasValue)
            {
                return false;
            }
            if (this.minimumHeightInMeters.HasValue)
            {
                // Unlike the `==` used for the integers, Equals is used for doubles. Double.Equals
                // treats NaN as equal to NaN, so two instances whose height is NaN compare equal
                // and, because the hash code is also equal, behave consistently as dictionary
                // keys.
                if (!this.minimumHeightInMeters.Equals(_other.minimumHeightInMeters)) return false;
            }
            else if (_other.minimumHeightInMeters.HasValue)
            {
                return false;
            }
            if (this.usage != null)
            {
                // Uses ordinal, case-sensitive string comparison, so "Public" and "public" make
                // two instances unequal.
                if (!this.usage.Equals(_other.usage)) return false;
            }
            else if (_other.usage != null)
            {
                return false;
            }
            if (this.validityStartOfPeriod.HasValue)
            {
                // The validity period bounds follow the same double comparison rules as the
                // height, including NaN matching NaN.
                if (!this.validityStartOfPeriod.Equals(_other.validityStartOfPeriod)) return false;
            }
            else if (_other.validityStartOfPeriod.HasValue)
            {
                return false;
            }
            if (this.validityEndOfPeriod.HasValue)
            {
                if (!this.validityEndOfPeriod.Equals(_other.validityEndOfPeriod)) return false;
            }
            else if (_other.validityEndOfPeriod.HasValue)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Starts from the type's hash to match the exact-type rule in Equals, then XORs in the
        /// hash of each present field. Absent fields add nothing, so two equal instances always
        /// produce the same result.
        /// </summary>
        public override int GetHashCode()
        {
            int ret = this.GetType().GetHashCode();
            if (this.areaGeometry != null)
            {
                ret ^= this.areaGeometry.GetHashCode();
            }
            if (this.capacity.HasValue)
            {
                // Equal field hashes cancel under XOR. For example, capacity 5 and
                // chargingPointCapacity 5 give 5 ^ 5 = 0, the same contribution as leaving both
                // fields out.
                ret ^= this.capacity.GetHashCode();
            }
            if (this.chargingPointCapacity.HasValue)
            {
                ret ^= this.chargingPointCapacity.GetHashCode();
            }
            if (this.disabledAccess.HasValue)
            {
                ret ^= this.disabledAccess.GetHashCode();
            }
            if (this.minimumHeightInMeters.HasValue)
            {
                ret ^= this.minimumHeightInMeters.GetHashCode();
            }
            if (this.usage != null)
            {
                ret ^= this.usage.GetHashCode();
            }
            if (this.validityStartOfPeriod.HasValue)
            {
                ret ^= this.validityStartOfPeriod.GetHashCode();
            }
            if (this.validityEndOfPeriod.HasValue)
            {
                ret ^= this.validityEndOfPeriod.GetHashCode();
            }
            return ret;
        }
        /// <summary>
        /// This name is also used as the outer error context and as the XER wrapper element name
        /// below.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "Specifications";
        }
        /// <summary>
        /// Of the eight fields, only areaGeometry, which delegates to its own Validate, and usage,
        /// which is checked against the S0 character metadata, are tested against a rule here. The
        /// other blocks apply no constraint to their values.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (this.areaGeometry != null)
                    {
                        this.areaGeometry.Validate();
                    }
                }
                catch (Exception _e)
                {
                    // AppendContext records the field name, C# type, ASN.1 name and ASN.1 type on
                    // the exception. The bare `throw;` then rethrows it with its original stack
                    // trace, and the outer catch adds the enclosing type.
                    Asn1Exception.AppendContext(_e, "areaGeometry", "AreaGeometryType", "areaGeometry", "AreaGeometryType", false);
                    throw;
                }
                try
                {
                    if (this.capacity.HasValue)
                    {
                        bool hasCapacity = this.capacity.HasValue;
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "capacity.Value", "int", "capacity", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.chargingPointCapacity.HasValue)
                    {
                        bool hasChargingPointCapacity = this.chargingPointCapacity.HasValue;
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "chargingPointCapacity.Value", "int", "chargingPointCapacity", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.disabledAccess.HasValue)
                    {
                        bool hasDisabledAccess = this.disabledAccess.HasValue;
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "disabledAccess.Value", "bool", "disabledAccess", "BOOLEAN", false);
                    throw;
                }
                try
                {
                    if (this.minimumHeightInMeters.HasValue)
                    {
                        bool hasMinimumHeightInMeters = this.minimumHeightInMeters.HasValue;
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "minimumHeightInMeters.Value", "double", "minimumHeightInMeters", "REAL", false);
                    throw;
                }
                try
                {
                    if (this.usage != null)
                    {
                        // The same S0 metadata is passed to the PER encoder and decoder, so a
                        // string that passes here meets the character rules that PER encoding
                        // applies to usage.
                        Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.usage, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "usage", "string", "usage", "IA5String", false);
                    throw;
                }
                try
                {
                    if (this.validityStartOfPeriod.HasValue)
                    {
                        bool hasValidityStartOfPeriod = this.validityStartOfPeriod.HasValue;
                    }
                }
                catch (Exception _e)
                {
                    // The validity bounds are stored and carried as plain doubles on every path in
                    // this class. The "DateTime" label appears only in error context.
                    Asn1Exception.AppendContext(_e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                try
                {
                    if (this.validityEndOfPeriod.HasValue)
                    {
                        bool hasValidityEndOfPeriod = this.validityEndOfPeriod.HasValue;
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
            }
            catch (Exception _e)
            {
                // This catch adds the Specifications context after any field context, so a failure
                // inside areaGeometry carries both layers.
                Asn1Exception.AppendContext(_e, "", "Specifications", null, "Specifications", false);
                throw;
            }
        }
        /// <summary>
        /// Only areaGeometry goes through CopyUtil.CopyType. Every other field is a nullable value
        /// type or an immutable string, so plain assignment already keeps the copy independent for
        /// those fields.
        /// </summary>
        public override object Copy()
        {
             return new Specifications()
             {
               areaGeometry = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.areaGeometry),
               capacity = this.capacity,
               chargingPointCapacity = this.chargingPointCapacity,
               disabledAccess = this.disabledAccess,
               minimumHeightInMeters = this.minimumHeightInMeters,
               usage = this.usage,
               validityStartOfPeriod = this.validityStartOfPeriod,
               validityEndOfPeriod = this.validityEndOfPeriod,
             };
        }
        /// <summary>
        /// Writes a constructed value with one line per present field. _written starts true and
        /// becomes false after the first field, so each later field writes "," before its line
        /// break. This puts separators between fields and never after the last one. With capacity
        /// 10 and disabledAccess true, the output is a line break, "capacity 10", then ",", a line
        /// break, and "disabledAccess TRUE".
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                bool _written = true;
                prt.BeginConstructedValue();
                // Each property is read once into a local, so the presence test and the printed
                // value come from the same read.
                ITS_Application.ParkingData.AreaGeometryType areaGeometry = this.areaGeometry;
                if (areaGeometry != null)
                {
                    // areaGeometry is always the first field that can appear, so no comma can be
                    // owed before it and WriteLine is called without one.
                    prt.WriteLine();
                    _written = false;
                    prt.Write("areaGeometry ");
                    prt.PrintContent(areaGeometry);
                }
                int? capacity = this.capacity;
                if (capacity.HasValue)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("capacity ");
                    prt.Write(capacity.Value);
                }
                int? chargingPointCapacity = this.chargingPointCapacity;
                if (chargingPointCapacity.HasValue)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("chargingPointCapacity ");
                    prt.Write(chargingPointCapacity.Value);
                }
                bool? disabledAccess = this.disabledAccess;
                if (disabledAccess.HasValue)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("disabledAccess ");
                    // Booleans are printed in ASN.1 notation as TRUE or FALSE rather than C#'s
                    // True or False.
                    prt.Write(disabledAccess.Value?"TRUE":"FALSE");
                }
                double? minimumHeightInMeters = this.minimumHeightInMeters;
                if (minimumHeightInMeters.HasValue)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("minimumHeightInMeters ");
                    prt.PrintDouble(minimumHeightInMeters.Value);
                }
                string usage = this.usage;
                if (usage != null)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("usage ");
                    // PrintString handles the string's notation. The raw value is not written with
                    // Write as the integers are.
                    prt.PrintString(usage);
                }
                double? validityStartOfPeriod = this.validityStartOfPeriod;
                if (validityStartOfPeriod.HasValue)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("validityStartOfPeriod ");
                    // The validity bounds print as plain reals through PrintDouble, the same way
                    // as the height.
                    prt.PrintDouble(validityStartOfPeriod.Value);
                }
                double? validityEndOfPeriod = this.validityEndOfPeriod;
                if (validityEndOfPeriod.HasValue)
                {
                    prt.WriteLine(_written ? "" : ",");
                    _written = false;
                    prt.Write("validityEndOfPeriod ");
                    prt.PrintDouble(validityEndOfPeriod.Value);
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // BeginConstructedValue has already run by the time any field fails. Resetting the
                // helper's indentation before rethrowing keeps a later print on the same helper
                // from starting at a leftover indent.
                prt.ResetIndent();
                throw;
            }
        }
        /// <summary>
        /// PER form: one bitmap byte, with one bit per optional field, most significant bit first
        /// in declaration order, followed by the bodies of the present fields in that same order.
        /// For example, with only capacity and usage set, the bitmap is 0x40 | 0x04 = 0x44
        /// (01000100), followed by the capacity integer and then the usage string.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                byte[] preamble = new byte[1];
                preamble[0] |= (byte)((this.areaGeometry != null)?(0x80):(0));
                preamble[0] |= (byte)((this.capacity.HasValue)?(0x40):(0));
                preamble[0] |= (byte)((this.chargingPointCapacity.HasValue)?(0x20):(0));
                preamble[0] |= (byte)((this.disabledAccess.HasValue)?(0x10):(0));
                preamble[0] |= (byte)((this.minimumHeightInMeters.HasValue)?(0x8):(0));
                preamble[0] |= (byte)((this.usage != null)?(0x4):(0));
                preamble[0] |= (byte)((this.validityStartOfPeriod.HasValue)?(0x2):(0));
                preamble[0] |= (byte)((this.validityEndOfPeriod.HasValue)?(0x1):(0));
                // All eight bits are written before any field body. DecodePer reads exactly eight
                // bits first and tests the same masks, so the bit assignments here and there must
                // change together.
                enc.Output.WriteBits(preamble, 0, 8);
                // Field bodies follow the bitmap bit order. The decoder reads bodies in this
                // order, so reordering either side alone breaks the round trip.
                try
                {
                    if (this.areaGeometry != null)
                    {
                        enc.EncodeType(this.areaGeometry);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "areaGeometry", "AreaGeometryType", "areaGeometry", "AreaGeometryType", false);
                    throw;
                }
                try
                {
                    if (this.capacity.HasValue)
                    {
                        // The int is widened to long for the unconstrained integer encoding, so
                        // every int value fits.
                        enc.EncodeUnconstrainedInteger((long)this.capacity);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "capacity.Value", "int", "capacity", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.chargingPointCapacity.HasValue)
                    {
                        enc.EncodeUnconstrainedInteger((long)this.chargingPointCapacity);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "chargingPointCapacity.Value", "int", "chargingPointCapacity", "INTEGER", false);
                    throw;
                }
                try
                {
                    if (this.disabledAccess.HasValue)
                    {
                        enc.EncodeBool((bool)this.disabledAccess);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "disabledAccess.Value", "bool", "disabledAccess", "BOOLEAN", false);
                    throw;
                }
                try
                {
                    if (this.minimumHeightInMeters.HasValue)
                    {
                        // The height, like both validity bounds, is written as a REAL through
                        // EncodeDouble.
                        enc.EncodeDouble((double)this.minimumHeightInMeters);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "minimumHeightInMeters.Value", "double", "minimumHeightInMeters", "REAL", false);
                    throw;
                }
                try
                {
                    if (this.usage != null)
                    {
                        // The string is encoded with the S0 metadata used by Validate and
                        // DecodePer, so all three agree on its character rules.
                        enc.EncodeKMCString(this.usage, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "usage", "string", "usage", "IA5String", false);
                    throw;
                }
                try
                {
                    if (this.validityStartOfPeriod.HasValue)
                    {
                        enc.EncodeDouble((double)this.validityStartOfPeriod);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                try
                {
                    if (this.validityEndOfPeriod.HasValue)
                    {
                        enc.EncodeDouble((double)this.validityEndOfPeriod);
                    }
                }
                catch (Exception _e)
                {
                    Asn1Exception.AppendContext(_e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e, "", "Specifications", null, "Specifications", false);
                throw;
            }
        }
        /// <summary>
        /// Mirrors EncodePer. It reads the eight-bit bitmap, then for each bit from 0x80 down to
        /// 0x01 either decodes that field's body or sets the field to null. Bodies must be read in
        /// the same order they were written, because each read advances the shared input position.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] preamble = new byte[1];
                dec.Input.ReadBits(preamble, 8);
                if ((preamble[0] & 0x80) != 0)
                {
                    try
                    {
                        // The nested value is decoded into a fresh object and assigned only after
                        // DecodeType returns. If that decode fails, the property keeps its
                        // previous value instead of holding a half-filled object.
                        ITS_Application.ParkingData.AreaGeometryType areaGeometry = new ITS_Application.ParkingData.AreaGeometryType();
                        dec.DecodeType(areaGeometry);
                        this.areaGeometry = areaGeometry;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "areaGeometry", "AreaGeometryType", "areaGeometry", "AreaGeometryType", false);
                        throw;
                    }
                }
                else
                {
                    this.areaGeometry = null;
                }
                if ((preamble[0] & 0x40) != 0)
                {
                    try
                    {
                        // The decoder returns a long, which this explicit cast narrows to the int
                        // property type.
                        this.capacity = (int)dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "capacity", "int", "capacity", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    this.capacity = null;
                }
                if ((preamble[0] & 0x20) != 0)
                {
                    try
                    {
                        // Uses the same unconstrained integer decoding and narrowing to int as
                        // capacity.
                        this.chargingPointCapacity = (int)dec.DecodeUnconstrainedInteger();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "chargingPointCapacity", "int", "chargingPointCapacity", "INTEGER", false);
                        throw;
                    }
                }
                else
                {
                    this.chargingPointCapacity = null;
                }
                if ((preamble[0] & 0x10) != 0)
                {
                    try
                    {
                        this.disabledAccess = dec.DecodeBool();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "disabledAccess", "bool", "disabledAccess", "BOOLEAN", false);
                        throw;
                    }
                }
                else
                {
                    this.disabledAccess = null;
                }
                if ((preamble[0] & 0x8) != 0)
                {
                    try
                    {
                        this.minimumHeightInMeters = dec.DecodeDouble();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "minimumHeightInMeters", "double", "minimumHeightInMeters", "REAL", false);
                        throw;
                    }
                }
                else
                {
                    this.minimumHeightInMeters = null;
                }
                if ((preamble[0] & 0x4) != 0)
                {
                    try
                    {
                        // The same S0 metadata as the encoder is required here, or the decoded
                        // characters will not match what was written.
                        this.usage = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "usage", "string", "usage", "IA5String", false);
                        throw;
                    }
                }
                else
                {
                    this.usage = null;
                }
                if ((preamble[0] & 0x2) != 0)
                {
                    try
                    {
                        // The validity bounds are read back as REALs into double, matching the
                        // EncodeDouble calls in EncodePer.
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                else
                {
                    this.validityStartOfPeriod = null;
                }
                if ((preamble[0] & 0x1) != 0)
                {
                    try
                    {
                        this.validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                else
                {
                    this.validityEndOfPeriod = null;
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e, "", "Specifications", null, "Specifications", false);
                throw;
            }
        }
        /// <summary>
        /// With encodeContentOnly true, the Specifications wrapper element is left out and only the
        /// field elements are written. This is how a parent that has already opened its own element
        /// embeds this type, as is done here for areaGeometry. With only capacity set and the flag
        /// false, the output is a capacity element inside a Specifications element.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Specifications");
                }
                if (this.areaGeometry != null)
                {
                    try
                    {
                        ITS_Application.ParkingData.AreaGeometryType areaGeometry = this.areaGeometry;
                        enc.StartTag("areaGeometry");
                        // The true flag makes the nested type write only its content, so the
                        // "areaGeometry" tags around it become its outer element.
                        enc.EncodeType(areaGeometry, true);
                        enc.EndTag("areaGeometry");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "areaGeometry", "AreaGeometryType", "areaGeometry", "AreaGeometryType", false);
                        throw;
                    }
                }
                if (this.capacity.HasValue)
                {
                    try
                    {
                        // A field that is absent produces no element at all; the XER decoder
                        // treats a missing element as null.
                        int capacity = this.capacity.Value;
                        enc.StartTag("capacity");
                        enc.EncodeInteger(capacity);
                        enc.EndTag("capacity");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "capacity.Value", "int", "capacity", "INTEGER", false);
                        throw;
                    }
                }
                if (this.chargingPointCapacity.HasValue)
                {
                    try
                    {
                        int chargingPointCapacity = this.chargingPointCapacity.Value;
                        enc.StartTag("chargingPointCapacity");
                        enc.EncodeInteger(chargingPointCapacity);
                        enc.EndTag("chargingPointCapacity");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "chargingPointCapacity.Value", "int", "chargingPointCapacity", "INTEGER", false);
                        throw;
                    }
                }
                if (this.disabledAccess.HasValue)
                {
                    try
                    {
                        bool disabledAccess = this.disabledAccess.Value;
                        enc.StartTag("disabledAccess");
                        enc.EncodeBoolean(disabledAccess, false);
                        enc.EndTag("disabledAccess");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "disabledAccess.Value", "bool", "disabledAccess", "BOOLEAN", false);
                        throw;
                    }
                }
                if (this.minimumHeightInMeters.HasValue)
                {
                    try
                    {
                        double minimumHeightInMeters = this.minimumHeightInMeters.Value;
                        enc.StartTag("minimumHeightInMeters");
                        enc.EncodeDouble(minimumHeightInMeters);
                        enc.EndTag("minimumHeightInMeters");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "minimumHeightInMeters.Value", "double", "minimumHeightInMeters", "REAL", false);
                        throw;
                    }
                }
                if (this.usage != null)
                {
                    try
                    {
                        string usage = this.usage;
                        enc.StartTag("usage");
                        // Unlike the PER path, XER writes usage through EncodeString without the
                        // S0 metadata.
                        enc.EncodeString(usage);
                        enc.EndTag("usage");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "usage", "string", "usage", "IA5String", false);
                        throw;
                    }
                }
                if (this.validityStartOfPeriod.HasValue)
                {
                    try
                    {
                        double validityStartOfPeriod = this.validityStartOfPeriod.Value;
                        enc.StartTag("validityStartOfPeriod");
                        enc.EncodeDouble(validityStartOfPeriod);
                        enc.EndTag("validityStartOfPeriod");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                if (this.validityEndOfPeriod.HasValue)
                {
                    try
                    {
                        double validityEndOfPeriod = this.validityEndOfPeriod.Value;
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeDouble(validityEndOfPeriod);
                        enc.EndTag("validityEndOfPeriod");
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("Specifications");
                }
            }
            catch (Exception _e)
            {
                Asn1Exception.AppendContext(_e, "", "Specifications", null, "Specifications", false);
                throw;
            }
        }
        /// <summary>
        /// Looks for each optional element in declaration order. A field whose element is missing
        /// is set to null. After all eight checks, any element still left raises an error, so the
        /// input must contain only these element names. With decodeContentOnly true, the caller
        /// owns the surrounding Specifications tags.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Specifications");
                }
                if (dec.HasStartTag("areaGeometry", false))
                {
                    try
                    {
                        ITS_Application.ParkingData.AreaGeometryType areaGeometry = new ITS_Application.ParkingData.AreaGeometryType();
                        // As in DecodePer, the nested value is decoded into a new object and
                        // assigned only after it succeeds. The true flag matches the content-only
                        // encoding used in EncodeXer.
                        dec.DecodeType(areaGeometry, true);
                        this.areaGeometry = areaGeometry;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "areaGeometry", "AreaGeometryType", "areaGeometry", "AreaGeometryType", false);
                        throw;
                    }
                    // The closing tag is read outside the field's try. A mismatch here therefore
                    // gets only the Specifications context from the outer catch, not the
                    // areaGeometry context.
                    dec.EndTag("areaGeometry");
                }
                else
                {
                    this.areaGeometry = null;
                }
                if (dec.HasStartTag("capacity", false))
                {
                    try
                    {
                        // The element text is read as an int and stored only after DecodeInt
                        // returns, so a parse failure leaves capacity unchanged.
                        int capacity = dec.DecodeInt();
                        this.capacity = capacity;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "capacity.Value", "int", "capacity", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("capacity");
                }
                else
                {
                    this.capacity = null;
                }
                if (dec.HasStartTag("chargingPointCapacity", false))
                {
                    try
                    {
                        int chargingPointCapacity = dec.DecodeInt();
                        this.chargingPointCapacity = chargingPointCapacity;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "chargingPointCapacity.Value", "int", "chargingPointCapacity", "INTEGER", false);
                        throw;
                    }
                    dec.EndTag("chargingPointCapacity");
                }
                else
                {
                    this.chargingPointCapacity = null;
                }
                if (dec.HasStartTag("disabledAccess", false))
                {
                    try
                    {
                        bool disabledAccess = dec.DecodeBoolean();
                        this.disabledAccess = disabledAccess;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "disabledAccess.Value", "bool", "disabledAccess", "BOOLEAN", false);
                        throw;
                    }
                    dec.EndTag("disabledAccess");
                }
                else
                {
                    this.disabledAccess = null;
                }
                if (dec.HasStartTag("minimumHeightInMeters", false))
                {
                    try
                    {
                        double minimumHeightInMeters = dec.DecodeDouble();
                        this.minimumHeightInMeters = minimumHeightInMeters;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "minimumHeightInMeters.Value", "double", "minimumHeightInMeters", "REAL", false);
                        throw;
                    }
                    dec.EndTag("minimumHeightInMeters");
                }
                else
                {
                    this.minimumHeightInMeters = null;
                }
                if (dec.HasStartTag("usage", false))
                {
                    try
                    {
                        // usage is read back with DecodeString and no S0 check, matching the XER
                        // encoder. Validate is the place where its characters are checked.
                        string usage = dec.DecodeString();
                        this.usage = usage;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "usage", "string", "usage", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("usage");
                }
                else
                {
                    this.usage = null;
                }
                if (dec.HasStartTag("validityStartOfPeriod", false))
                {
                    try
                    {
                        double validityStartOfPeriod = dec.DecodeDouble();
                        this.validityStartOfPeriod = validityStartOfPeriod;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                    dec.EndTag("validityStartOfPeriod");
                }
                else
                {
                    this.validityStartOfPeriod = null;
                }
                if (dec.HasStartTag("validityEndOfPeriod", false))
                {
                    try
                    {
                        double validityEndOfPeriod = dec.DecodeDouble();
                        this.validityEndOfPeriod = validityEndOfPeriod;
                    }
                    catch (Exception _e)
                    {
                        Asn1Exception.AppendContext(_e, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                    dec.EndTag("validityEndOfPeriod");
                }
                else
                {
                    this.validityEndOfPeriod = null;
                }
                // Once every known field has been checked, any remaining child element is
                // rejected. The message includes that element's name, taken from dec.StartTag().
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("Specifications");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception _e)
            {
                // This outer catch takes only Asn1Exception, unlike the outer catches in the other
                // methods. Exceptions of other types leave DecodeXer with whatever field context
                // the inner catches added, but without the Specifications context.
                Asn1Exception.AppendContext(_e, "", "Specifications", null, "Specifications", false);
                throw;
            }
        }
    }
}
