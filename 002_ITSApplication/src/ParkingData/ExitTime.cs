/*
 * Holds one parking exit-time record: a required list of day names, optional exit start and end
 * times, and two optional period bounds stored as doubles. Through overrides of the ASN.1 base
 * type it provides value equality, hashing, validation, deep copy, value-notation printing, and
 * PER and XER encoding and decoding. Every encoder and decoder walks the fields in one fixed
 * order: dayNames, exitFrom, exitUntil, validityStartOfPeriod, validityEndOfPeriod. A change of
 * order on one side must be matched on the other. Nested Time values are handled by calling back
 * into that type's codec, Validate, Equals and copy helper. Validate and the codec methods wrap
 * each step in a handler that appends field or element context and rethrows, so an error carries
 * the path down to the failing item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.ParkingData
{
    /// <summary>
    /// The data-contract attributes set the names a data-contract serializer uses. They are
    /// separate from the XER tag names that EncodeXer writes by hand.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "ExitTime", Namespace = "ParkingData")]
    public class ExitTime : Asn1.BaseType
    {
        #region Constructors
        
        
        /// <summary>
        /// Leaves every property null. dayNames must be assigned before Validate or either encoder
        /// is called, because both reject or dereference a null list.
        /// </summary>
        public ExitTime()
        {
        }
        #endregion
        
        #region Members
        
        /// <summary>
        /// The day-name list type: a plain string list with value-based equality, so two ExitTime
        /// records with equal lists compare equal.
        /// </summary>
        [CollectionDataContract(Namespace="ParkingData")]
        [Serializable()]
        public class dayNamesType : List<System.String>
        {
            
            
            public dayNamesType()
            {
            }
            
            public dayNamesType(System.Collections.Generic.IEnumerable<System.String> collection) : 
            base(collection)
            {
            }
            
            public dayNamesType(int capacity) : 
            base(capacity)
            {
            }
            
            /// <summary>
            /// Requires an exact runtime type match, so an instance of a derived list type never
            /// equals a dayNamesType. Element comparison is delegated to the library's sequence
            /// comparer.
            /// </summary>
            public override bool Equals(object right)
            {
                if ((right == null))
                {
                    return false;
                }
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }
                if ((this.GetType() != right.GetType()))
                {
                    return false;
                }
                ExitTime.dayNamesType casted = (right as ExitTime.dayNamesType);
                return Asn1.Internal.Comparer.CompareSeqOf<System.String>(this, casted);
            }
            
            /// <summary>
            /// Mixes the runtime type hash into the sequence hash, which keeps hashing in step with
            /// the exact-type check in Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return (this.GetType().GetHashCode() ^ Asn1.Internal.Comparer.HashSeqOf<System.String>(this));
            }
        }
        
        /// <summary>
        /// Required field. Validate rejects null and empty lists. The PER and XER encoders read
        /// Count without a null check.
        /// </summary>
        [DataMember(Name="dayNames", IsRequired=true)]
        public dayNamesType dayNames
        {
            get;
            set;
        }
        
        /// <summary>
        /// Optional field; null means absent. Its presence sets the 128 bit in the PER preamble,
        /// and its absence leaves the exitFrom element out of XER.
        /// </summary>
        [DataMember(Name="exitFrom", IsRequired=false)]
        public ITS_Application.ParkingData.Time exitFrom
        {
            get;
            set;
        }
        
        /// <summary>
        /// Optional field tracked by the 64 bit in the PER preamble.
        /// </summary>
        [DataMember(Name="exitUntil", IsRequired=false)]
        public ITS_Application.ParkingData.Time exitUntil
        {
            get;
            set;
        }
        
        /// <summary>
        /// Optional bound stored as a double and encoded as a real value, although error contexts
        /// label it DateTime. Its presence sets the 32 bit of the PER preamble.
        /// </summary>
        [DataMember(Name="validityStartOfPeriod", IsRequired=false)]
        public System.Nullable<double> validityStartOfPeriod
        {
            get;
            set;
        }
        
        /// <summary>
        /// Optional bound tracked by the 16 bit of the PER preamble, encoded the same way as the
        /// start bound.
        /// </summary>
        [DataMember(Name="validityEndOfPeriod", IsRequired=false)]
        public System.Nullable<double> validityEndOfPeriod
        {
            get;
            set;
        }
        #endregion
        
        #region Methods
        
        #region DeepEqual / GetHashCode
        
        /// <summary>
        /// Compares field by field and stops at the first difference. A pair matches when both
        /// sides are null, or when the left side is non-null and equals the right side.
        /// </summary>
        public override bool Equals(object right)
        {
            if ((right == null))
            {
                return false;
            }
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            // The cast cannot yield null here, because the runtime types were just checked to be
            // identical.
            ExitTime casted = (right as ExitTime);
            if ((this.dayNames != null))
            {
                if ((Asn1.Internal.Comparer.CompareSeqOf<System.String>(this.dayNames, casted.dayNames) != true))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.dayNames != null))
                {
                    return false;
                }
            }
            if ((this.exitFrom != null))
            {
                if ((this.exitFrom.Equals(casted.exitFrom) != true))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.exitFrom != null))
                {
                    return false;
                }
            }
            if ((this.exitUntil != null))
            {
                if ((this.exitUntil.Equals(casted.exitUntil) != true))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.exitUntil != null))
                {
                    return false;
                }
            }
            // Nullable Equals boxes the other value and compares with Double.Equals, which treats
            // NaN as equal to NaN. Two records with NaN bounds are therefore equal.
            if ((this.validityStartOfPeriod != null))
            {
                if ((this.validityStartOfPeriod.Equals(casted.validityStartOfPeriod) != true))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.validityStartOfPeriod != null))
                {
                    return false;
                }
            }
            if ((this.validityEndOfPeriod != null))
            {
                if ((this.validityEndOfPeriod.Equals(casted.validityEndOfPeriod) != true))
                {
                    return false;
                }
            }
            else
            {
                if ((casted.validityEndOfPeriod != null))
                {
                    return false;
                }
            }
            return true;
        }
        
        public override int GetHashCode()
        {
            // Starts from the type hash so that the hash follows the same exact-type rule as
            // Equals.
            int ret = this.GetType().GetHashCode();
            // XOR makes the hash independent of which field a value sits in. For example, a record
            // with only exitFrom = T and one with only exitUntil = T hash alike, although Equals
            // tells them apart. Absent fields add nothing.
            if ((this.dayNames != null))
            {
                ret = (ret ^ Asn1.Internal.Comparer.HashSeqOf<System.String>(this.dayNames));
            }
            if ((this.exitFrom != null))
            {
                ret = (ret ^ this.exitFrom.GetHashCode());
            }
            if ((this.exitUntil != null))
            {
                ret = (ret ^ this.exitUntil.GetHashCode());
            }
            if ((this.validityStartOfPeriod != null))
            {
                ret = (ret ^ this.validityStartOfPeriod.GetHashCode());
            }
            if ((this.validityEndOfPeriod != null))
            {
                ret = (ret ^ this.validityEndOfPeriod.GetHashCode());
            }
            return ret;
        }
        #endregion
        
        #region IASN1GeneratedType implementation
        
        /// <summary>
        /// Returns the ASN.1 type name the library uses to identify this type.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "ExitTime";
        }
        #endregion
        
        #region Validate
        /// <summary>
        /// Checks run in a fixed order: null list, then each element, then the size. An empty list
        /// passes the element loop and fails only on the minimum-size check. A list with both a bad
        /// element and other problems reports the element error first.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if ((this.dayNames == null))
                    {
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    for (int i45 = 0; (i45 < this.dayNames.Count); i45 = (i45 + 1))
                    {
                        try
                        {
                            // Each name is checked against the character and size constraints held
                            // in the shared metadata entry S0.
                            Asn1.Internal.Validator.ValidateKMCString(this.dayNames[i45], _InternalMetadata.CommonMetaData.S0);
                        }
                        catch (Exception ex45)
                        {
                            // Tags the exception with the element position, for example "[2]" and
                            // "#2" for the third name, then rethrows the same exception object so
                            // the outer handlers can add their own context.
                            Asn1Exception.AppendContext(ex45, String.Format("[{0}]", i45), "string", (("#" + i45) + ""), "IA5String", false);
                            throw;
                        }
                    }
                    // Enforces SIZE (1..MAX): at least one day name is required.
                    if ((this.dayNames.Count < 1))
                    {
                        throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    }
                }
                catch (Exception ex46)
                {
                    Asn1Exception.AppendContext(ex46, "dayNames", "dayNamesType", "dayNames", "SEQUENCE OF", false);
                    throw;
                }
                try
                {
                    // A nested Time is validated only when present. Absence is always allowed.
                    if ((this.exitFrom != null))
                    {
                        this.exitFrom.Validate();
                    }
                }
                catch (Exception ex47)
                {
                    Asn1Exception.AppendContext(ex47, "exitFrom", "Time", "exitFrom", "Time", false);
                    throw;
                }
                try
                {
                    if ((this.exitUntil != null))
                    {
                        this.exitUntil.Validate();
                    }
                }
                catch (Exception ex48)
                {
                    Asn1Exception.AppendContext(ex48, "exitUntil", "Time", "exitUntil", "Time", false);
                    throw;
                }
                try
                {
                    if ((this.validityStartOfPeriod != null))
                    {
                    }
                }
                catch (Exception ex49)
                {
                    Asn1Exception.AppendContext(ex49, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                try
                {
                    if ((this.validityEndOfPeriod != null))
                    {
                    }
                }
                catch (Exception ex50)
                {
                    Asn1Exception.AppendContext(ex50, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
            }
            catch (Exception ex51)
            {
                // The outermost context uses an empty path, so the reported path starts at the
                // ExitTime type itself.
                Asn1Exception.AppendContext(ex51, "", "ExitTime", null, "ExitTime", false);
                throw;
            }
        }
        #endregion
        #region Copy

        /// <summary>
        /// Builds a new list holding the same string instances, which are immutable. Times are
        /// copied through CopyUtil, and the nullable doubles are value types, so they copy on
        /// assignment.
        /// </summary>
        public override object Copy()
        {
            ExitTime ret = new ExitTime();
            ExitTime.dayNamesType s8843635 = this.dayNames;
            ExitTime.dayNamesType s8843636 = null;
            // A null list stays null in the copy rather than becoming an empty list, which keeps
            // Equals true between the original and the copy.
            if ((s8843635 != null))
            {
                s8843636 = new ExitTime.dayNamesType();
                for (int i = 0; (i < s8843635.Count); i = (i + 1))
                {
                    s8843636.Add(s8843635[i]);
                }
            }
            ret.dayNames = s8843636;
            ret.exitFrom = Asn1.Internal.CopyUtil.CopyType<ITS_Application.ParkingData.Time>(this.exitFrom);
            ret.exitUntil = Asn1.Internal.CopyUtil.CopyType<ITS_Application.ParkingData.Time>(this.exitUntil);
            ret.validityStartOfPeriod = this.validityStartOfPeriod;
            ret.validityEndOfPeriod = this.validityEndOfPeriod;
            return ret;
        }

        #endregion
        #region PrintAsn1ValueNotation
        /// <summary>
        /// Writes the record in ASN.1 value notation. dayNames is always printed first, and each
        /// present optional field follows on a new line after a comma.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                ExitTime.dayNamesType s8839933 = this.dayNames;
                prt.WriteLine();
                prt.Write("dayNames ");
                // A null list prints a marker instead of throwing, so objects that have not been
                // validated can still be printed.
                if ((s8839933 == null))
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.BeginConstructedValue();
                    for (int i = 0; (i < s8839933.Count); i = (i + 1))
                    {
                        // Writes a comma before every element except the first, so a list of three
                        // names prints two separators.
                        if ((i != 0))
                        {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        if ((s8839933[i] == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintString(s8839933[i]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                ITS_Application.ParkingData.Time s8839934 = this.exitFrom;
                // Absent optional fields are omitted entirely. Because dayNames is always printed
                // before them, the leading comma is always valid.
                if ((s8839934 != null))
                {
                    prt.WriteLine(",");
                    prt.Write("exitFrom ");
                    prt.PrintContent(s8839934);
                }
                ITS_Application.ParkingData.Time s8839935 = this.exitUntil;
                if ((s8839935 != null))
                {
                    prt.WriteLine(",");
                    prt.Write("exitUntil ");
                    prt.PrintContent(s8839935);
                }
                double? s8839936 = this.validityStartOfPeriod;
                if ((s8839936 != null))
                {
                    prt.WriteLine(",");
                    prt.Write("validityStartOfPeriod ");
                    prt.PrintDouble(s8839936.Value);
                }
                double? s8839937 = this.validityEndOfPeriod;
                if ((s8839937 != null))
                {
                    prt.WriteLine(",");
                    prt.Write("validityEndOfPeriod ");
                    prt.PrintDouble(s8839937.Value);
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Restores the helper's indentation before rethrowing, so a failure inside a
                // nested value does not leave later output indented at the wrong level.
                prt.ResetIndent();
                throw;
            }
        }
        #endregion
        #region EncodePer
        /// <summary>
        /// Writes the PER form: a four-bit presence preamble, then the day-name list, then each
        /// present optional field in declaration order. DecodePer reads them in the same order.
        /// </summary>
        protected override void EncodePer(Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // Sets one presence bit per optional field, starting from the most significant
                // bit. For example, with exitFrom and validityEndOfPeriod present, the byte is
                // 128|16 = 144, binary 1001 0000, and the first four bits, 1001, are written.
                byte[] seqOpt = new byte[1];
                seqOpt[0] |= (byte)((this.exitFrom != null) ? 128 : 0);
                seqOpt[0] |= (byte)((this.exitUntil != null) ? 64 : 0);
                seqOpt[0] |= (byte)((this.validityStartOfPeriod != null) ? 32 : 0);
                seqOpt[0] |= (byte)((this.validityEndOfPeriod != null) ? 16 : 0);
                // Writes only the four presence bits. No extension bit precedes them.
                enc.Output.WriteBits(seqOpt, 0, 4);
                try
                {
                    // Writes the list as a length followed by its items, repeated in fragments
                    // when EncodeLength covers fewer items than remain.
                    ExitTime.dayNamesType sq41 = dayNames;
                    int offset41 = 0;
                    int k41 = 0;
                    int cent41 = 0;
                    int length41 = sq41.Count;
                    int nextLen41;
                    do
                    {
                        // EncodeLength writes a length determinant and returns how many items it
                        // covers. With 3 names, if it returns 3, the inner loop writes all three,
                        // nextLen41 becomes 0 and the outer loop ends after one pass.
                        cent41 = enc.EncodeLength(length41);
                        offset41 = k41;
                        while ((k41 < offset41 + cent41))
                        {
                            try
                            {
                                enc.EncodeKMCString(sq41[k41], _InternalMetadata.CommonMetaData.S0);
                            }
                            catch (Exception ex41)
                            {
                                // Reports the absolute index k41 of the failing name across all
                                // fragments.
                                Asn1Exception.AppendContext(ex41, String.Format("[{0}]", k41), "string", (("#" + k41) + ""), "IA5String", false);
                                throw;
                            }
                            k41 += 1;
                        }
                        offset41 += cent41;
                        nextLen41 = (length41 - cent41);
                        length41 = nextLen41;
                    }
                    while ((nextLen41 > 0));
                    // PER fragmentation: when the last fragment was a full fragment of 16384 or
                    // more items and nothing remains, a zero-length octet marks the end. A list of
                    // exactly 16384 names gets this trailing zero.
                    if (((cent41 >= 16384) 
                                && (length41 == 0)))
                    {
                        enc.Output.Write8BitInt(0);
                    }
                }
                catch (Exception ex42)
                {
                    Asn1Exception.AppendContext(ex42, "dayNames", "dayNamesType", "dayNames", "SEQUENCE OF", false);
                    throw;
                }
                try
                {
                    // A nested Time is encoded only when present, matching the preamble bit set
                    // above.
                    if ((this.exitFrom != null))
                    {
                        enc.EncodeType(exitFrom);
                    }
                }
                catch (Exception ex43)
                {
                    Asn1Exception.AppendContext(ex43, "exitFrom", "Time", "exitFrom", "Time", false);
                    throw;
                }
                try
                {
                    if ((this.exitUntil != null))
                    {
                        enc.EncodeType(exitUntil);
                    }
                }
                catch (Exception ex44)
                {
                    Asn1Exception.AppendContext(ex44, "exitUntil", "Time", "exitUntil", "Time", false);
                    throw;
                }
                try
                {
                    if ((this.validityStartOfPeriod != null))
                    {
                        // Encodes the bound as an ASN.1 real through the encoder's double routine.
                        enc.EncodeDouble(validityStartOfPeriod.Value);
                    }
                }
                catch (Exception ex45)
                {
                    Asn1Exception.AppendContext(ex45, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                try
                {
                    if ((this.validityEndOfPeriod != null))
                    {
                        enc.EncodeDouble(this.validityEndOfPeriod.Value);
                    }
                }
                catch (Exception ex46)
                {
                    Asn1Exception.AppendContext(ex46, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
            }
            catch (Exception ex47)
            {
                Asn1Exception.AppendContext(ex47, "", "ExitTime", null, "ExitTime", false);
                throw;
            }
        }
        #endregion
        #region DecodePer
        /// <summary>
        /// Reads the PER form in the order EncodePer writes it and sets every field. Absent
        /// optional fields are explicitly nulled, so decoding into a reused object leaves no stale
        /// values.
        /// </summary>
        protected override void DecodePer(Asn1.Internal.PerDecoder dec)
        {
            try
            {
                byte[] seqOpt = new byte[1];
                // Reads the four presence bits into the first byte. The tests below use the same
                // masks that EncodePer set, so the bit layout must stay identical on both sides.
                dec.Input.ReadBits(seqOpt, 4);
                try
                {
                    // Builds a fresh list and assigns it only after all fragments decode. A
                    // failure inside the list keeps the previous dayNames, but a later failure
                    // leaves dayNames already replaced.
                    ExitTime.dayNamesType seq34 = new ExitTime.dayNamesType();
                    int offset34 = 0;
                    int len34 = 0;
                    bool isLastFragment = false;
                    do
                    {
                        // DecodeLength returns the item count of the current fragment and sets
                        // isLastFragment. The loop reads fragments until the final one arrives.
                        len34 = dec.DecodeLength(out isLastFragment);
                        offset34 = 0;
                        while ((offset34 < len34))
                        {
                            try
                            {
                                seq34.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                            }
                            catch (Exception ex34)
                            {
                                // offset34 restarts at zero for each fragment, so the reported
                                // index is the position within the current fragment.
                                Asn1Exception.AppendContext(ex34, String.Format("[{0}]", offset34), "string", (("#" + offset34) + ""), "IA5String", false);
                                throw;
                            }
                            offset34 += 1;
                        }
                    }
                    while ((isLastFragment != true));
                    this.dayNames = seq34;
                }
                catch (Exception ex35)
                {
                    Asn1Exception.AppendContext(ex35, "dayNames", "dayNamesType", "dayNames", "SEQUENCE OF", false);
                    throw;
                }
                // Bit 128 marks exitFrom as present. When it is clear, the field is set to null
                // instead of being left unchanged.
                if (((seqOpt[0] & 128) != 0))
                {
                    try
                    {
                        // Decodes into a new Time and assigns it only on success, so a decode
                        // failure leaves the previous exitFrom in place.
                        ITS_Application.ParkingData.Time comp35 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(comp35);
                        this.exitFrom = comp35;
                    }
                    catch (Exception ex36)
                    {
                        Asn1Exception.AppendContext(ex36, "exitFrom", "Time", "exitFrom", "Time", false);
                        throw;
                    }
                }
                else
                {
                    this.exitFrom = null;
                }
                if (((seqOpt[0] & 64) != 0))
                {
                    try
                    {
                        ITS_Application.ParkingData.Time comp36 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(comp36);
                        this.exitUntil = comp36;
                    }
                    catch (Exception ex37)
                    {
                        Asn1Exception.AppendContext(ex37, "exitUntil", "Time", "exitUntil", "Time", false);
                        throw;
                    }
                }
                else
                {
                    this.exitUntil = null;
                }
                // The double is decoded directly into the nullable property.
                if (((seqOpt[0] & 32) != 0))
                {
                    try
                    {
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception ex38)
                    {
                        Asn1Exception.AppendContext(ex38, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                else
                {
                    this.validityStartOfPeriod = null;
                }
                if (((seqOpt[0] & 16) != 0))
                {
                    try
                    {
                        this.validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception ex39)
                    {
                        Asn1Exception.AppendContext(ex39, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                else
                {
                    this.validityEndOfPeriod = null;
                }
            }
            catch (Exception ex40)
            {
                Asn1Exception.AppendContext(ex40, "", "ExitTime", null, "ExitTime", false);
                throw;
            }
        }
        #endregion
        #region EncodeXer
        /// <summary>
        /// Writes the XER form. encodeContentOnly omits the outer ExitTime tags so that a caller
        /// can supply its own wrapper, as this method does for nested Times by passing true.
        /// </summary>
        protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly != true))
                {
                    enc.StartTag("ExitTime");
                }
                try
                {
                    ExitTime.dayNamesType seq46 = dayNames;
                    int len46 = seq46.Count;
                    int offset46 = 0;
                    // The dayNames element is always written, even for an empty list, which
                    // produces an element with no children.
                    enc.StartTag("dayNames");
                    while ((offset46 < len46))
                    {
                        try
                        {
                            // Wraps each name in its own IA5String element. DecodeXer expects
                            // exactly this child tag.
                            enc.StartTag("IA5String");
                            enc.EncodeString(seq46[offset46]);
                            enc.EndTag("IA5String");
                            offset46 = (offset46 + 1);
                            continue;
                        }
                        catch (Exception ex46)
                        {
                            Asn1Exception.AppendContext(ex46, String.Format("[{0}]", offset46), "string", (("#" + offset46) + ""), "IA5String", false);
                            throw;
                        }
                    }
                    enc.EndTag("dayNames");
                }
                catch (Exception ex47)
                {
                    Asn1Exception.AppendContext(ex47, "dayNames", "dayNamesType", "dayNames", "SEQUENCE OF", false);
                    throw;
                }
                // An absent optional field writes no element at all. DecodeXer infers absence from
                // the missing tag.
                if ((this.exitFrom != null))
                {
                    try
                    {
                        enc.StartTag("exitFrom");
                        enc.EncodeType(exitFrom, true);
                        enc.EndTag("exitFrom");
                    }
                    catch (Exception ex48)
                    {
                        Asn1Exception.AppendContext(ex48, "exitFrom", "Time", "exitFrom", "Time", false);
                        throw;
                    }
                }
                if ((this.exitUntil != null))
                {
                    try
                    {
                        enc.StartTag("exitUntil");
                        enc.EncodeType(exitUntil, true);
                        enc.EndTag("exitUntil");
                    }
                    catch (Exception ex49)
                    {
                        Asn1Exception.AppendContext(ex49, "exitUntil", "Time", "exitUntil", "Time", false);
                        throw;
                    }
                }
                if ((this.validityStartOfPeriod != null))
                {
                    try
                    {
                        enc.StartTag("validityStartOfPeriod");
                        enc.EncodeDouble(validityStartOfPeriod.Value);
                        enc.EndTag("validityStartOfPeriod");
                    }
                    catch (Exception ex50)
                    {
                        Asn1Exception.AppendContext(ex50, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                if ((this.validityEndOfPeriod != null))
                {
                    try
                    {
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeDouble(validityEndOfPeriod.Value);
                        enc.EndTag("validityEndOfPeriod");
                    }
                    catch (Exception ex51)
                    {
                        Asn1Exception.AppendContext(ex51, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                if ((encodeContentOnly != true))
                {
                    enc.EndTag("ExitTime");
                }
            }
            catch (Exception ex52)
            {
                Asn1Exception.AppendContext(ex52, "", "ExitTime", null, "ExitTime", false);
                throw;
            }
        }
        #endregion
        #region DecodeXer
        /// <summary>
        /// Reads the XER form in the same element order that EncodeXer writes. decodeContentOnly
        /// skips the outer ExitTime tags when the caller has already consumed its wrapper.
        /// </summary>
        protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if ((decodeContentOnly != true))
                {
                    dec.StartTag("ExitTime");
                }
                // The dayNames element is read unconditionally, since it is required.
                dec.StartTag("dayNames");
                try
                {
                    ExitTime.dayNamesType seq37 = new ExitTime.dayNamesType();
                    try
                    {
                        // Reads IA5String children until the decoder reports no more items inside
                        // dayNames. An empty dayNames element yields an empty list.
                        while (dec.HasMoreItems())
                        {
                            dec.StartTag("IA5String");
                            seq37.Add(dec.DecodeString());
                            dec.EndTag("IA5String");
                        }
                    }
                    catch (Exception ex37)
                    {
                        // The number of names already added is the index of the name that failed,
                        // for example "[1]" when the second one is bad.
                        Asn1Exception.AppendContext(ex37, String.Format("[{0}]", seq37.Count), "string", (("#" + seq37.Count) + ""), "IA5String", false);
                        throw;
                    }
                    this.dayNames = seq37;
                }
                catch (Exception ex38)
                {
                    Asn1Exception.AppendContext(ex38, "dayNames", "dayNamesType", "dayNames", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("dayNames");
                // Optional elements are looked for by name in the same order that EncodeXer writes
                // them. If a tag is not found, the field is set to null.
                if (dec.HasStartTag("exitFrom", false))
                {
                    try
                    {
                        ITS_Application.ParkingData.Time comp38 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(comp38, true);
                        this.exitFrom = comp38;
                    }
                    catch (Exception ex39)
                    {
                        Asn1Exception.AppendContext(ex39, "exitFrom", "Time", "exitFrom", "Time", false);
                        throw;
                    }
                    dec.EndTag("exitFrom");
                }
                else
                {
                    this.exitFrom = null;
                }
                if (dec.HasStartTag("exitUntil", false))
                {
                    try
                    {
                        ITS_Application.ParkingData.Time comp39 = new ITS_Application.ParkingData.Time();
                        dec.DecodeType(comp39, true);
                        this.exitUntil = comp39;
                    }
                    catch (Exception ex40)
                    {
                        Asn1Exception.AppendContext(ex40, "exitUntil", "Time", "exitUntil", "Time", false);
                        throw;
                    }
                    dec.EndTag("exitUntil");
                }
                else
                {
                    this.exitUntil = null;
                }
                if (dec.HasStartTag("validityStartOfPeriod", false))
                {
                    try
                    {
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception ex41)
                    {
                        Asn1Exception.AppendContext(ex41, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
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
                        this.validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception ex42)
                    {
                        Asn1Exception.AppendContext(ex42, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                    dec.EndTag("validityEndOfPeriod");
                }
                else
                {
                    this.validityEndOfPeriod = null;
                }
                // Any element left after the known fields is rejected. The error text includes the
                // tag name that StartTag reads.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" + (dec.StartTag() + "\'")));
                }
                if ((decodeContentOnly != true))
                {
                    dec.EndTag("ExitTime");
                }
            }
            catch (Asn1Exception ex43)
            {
                // This handler catches only library exceptions. Exceptions of other types
                // propagate without the ExitTime context.
                Asn1Exception.AppendContext(ex43, "", "ExitTime", null, "ExitTime", false);
                throw;
            }
        }

        #endregion
        #endregion
    }
}
