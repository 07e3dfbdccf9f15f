/*
 * Defines three ASN.1 value classes, Weight (a number with a unit), Zid (a single integer) and
 * Zone (a choice of segment, area or computed segment), each deriving from BasePdu and overriding
 * the same hooks: equality and hashing, copying, Validate, value-notation printing, and paired PER
 * and XER encode and decode methods. Each decoder must read exactly what its encoder writes, in
 * the same order: the same bit fields for PER and the same child tags for XER. On failure,
 * Asn1Exception.AppendContext adds the field name and then the type name, and `throw;` rethrows
 * the same exception, so an error deep inside a Zone alternative carries a path of context. Zone
 * keeps its selected alternative in two private fields that every member reads through Selected
 * and the typed properties.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    /// <summary>
    /// Class ASN.1 type Weight
    /// </summary>    
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "Weight")]
    public class Weight : BasePdu    {
        /// <summary>
        /// Validate and EncodePer accept 1 to 16384. The PER form stores value - 1 in 14 bits,
        /// which covers exactly 0 to 16383.
        /// </summary>
        [DataMember (Name = "value", IsRequired = true)]
        public int value
        { get; set; }
        
        /// <summary>
        /// Held as a plain int rather than unitNumbers, so any number can be stored. Validate
        /// narrows it to 10..12 (tonnes, hundredkg, pound), and PER carries it as a 2-bit offset
        /// from 10.
        /// </summary>
        [DataMember (Name = "unit", IsRequired = true)]
        public int unit
        { get; set; }

        // Enum declarations
        
        [Serializable]
        [DataContract(Namespace = "IVI", Name = "unitNumbers")]
        public enum unitNumbers {
            /// <summary>
            /// These numbers are the values kept in unit. The EnumMember values give the names used
            /// by data-contract serialization, and PrintAsn1ValueNotation repeats the same names in
            /// its own switch.
            /// </summary>
            [EnumMember(Value="kmperh")] kmperh = 0,
            [EnumMember(Value="milesperh")] milesperh = 1,
            [EnumMember(Value="kilometer")] kilometer = 2,
            [EnumMember(Value="meter")] meter = 3,
            [EnumMember(Value="decimeter")] decimeter = 4,
            [EnumMember(Value="centimeter")] centimeter = 5,
            [EnumMember(Value="mile")] mile = 6,
            [EnumMember(Value="yard")] yard = 7,
            [EnumMember(Value="foot")] foot = 8,
            [EnumMember(Value="minutesOfTime")] minutesOfTime = 9,
            [EnumMember(Value="tonnes")] tonnes = 10,
            [EnumMember(Value="hundredkg")] hundredkg = 11,
            [EnumMember(Value="pound")] pound = 12,
            [EnumMember(Value="rateOfIncline")] rateOfIncline = 13
        }

        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass instance never equals a
        /// Weight even with matching fields. Because of that check, the cast below cannot yield
        /// null.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            if (GetType () != right.GetType ())
                return false;

            Weight typedRight = right as Weight;
            {
            if (value != typedRight.value)
                return false;
            }
            {
            if (unit != typedRight.unit)
                return false;
            }

            return true;
        }


        /// <summary>
        /// XORs the type hash with the hashes of both fields Equals compares, so equal objects hash
        /// alike. Because XOR is symmetric, swapped values collide: value 10 with unit 11 hashes
        /// the same as value 11 with unit 10.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType ().GetHashCode ()
                ^ value.GetHashCode()
                ^ unit.GetHashCode();

        }

        public override string GetAsn1TypeName()
        {
            return "Weight";
        }

        /// <summary>
        /// Each field's checks run in their own try, so the rethrown exception is tagged with the
        /// field name first and then gets the Weight context from the outer catch.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    if (value < 1)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

                    if (value > 16384)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);


                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER", false);
                    throw;
                }
                try
                {
                    // The four tests combine into a range of 10 to 12, because the 0..15 bounds
                    // are inside the tighter pair below. For example, unit 9 fails at the third
                    // test and 13 fails at the fourth.
                    if (unit < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

                    if (unit > 15)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

                    if (unit < 10)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

                    if (unit > 12)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);


                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unit", "int", "unit", "INTEGER", false);
                    throw;
                }

                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Weight", null, "Weight", false);
                throw;
            }
        }

        /// <summary>
        /// Both fields are ints, so assigning them one by one gives an independent copy.
        /// </summary>
        public override object Copy ()
        {
            Weight aCopy = new Weight ();

            aCopy.value = value;
            aCopy.unit = unit;

            return aCopy;
        }            

        /// <summary>
        /// Writes a constructed value with value as a number and unit as its unitNumbers name. On
        /// any failure the printer's indentation is reset before the exception propagates, so later
        /// output does not start nested.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                
                prt.WriteLine();
                prt.Write("value ");
                prt.Write(value);
                prt.WriteLine(",");

                prt.Write("unit ");
                // Known unit numbers print as names, so 11 prints hundredkg. Any other number,
                // such as 20, falls to default and prints as the bare integer.
                switch (unit)
                {
                    case (int)unitNumbers.kmperh: 
                        prt.Write("kmperh"); 
                        break;
                    case (int)unitNumbers.milesperh: 
                        prt.Write("milesperh"); 
                        break;
                    case (int)unitNumbers.kilometer: 
                        prt.Write("kilometer"); 
                        break;
                    case (int)unitNumbers.meter: 
                        prt.Write("meter"); 
                        break;
                    case (int)unitNumbers.decimeter: 
                        prt.Write("decimeter"); 
                        break;
                    case (int)unitNumbers.centimeter: 
                        prt.Write("centimeter"); 
                        break;
                    case (int)unitNumbers.mile: 
                        prt.Write("mile"); 
                        break;
                    case (int)unitNumbers.yard: 
                        prt.Write("yard"); 
                        break;
                    case (int)unitNumbers.foot: 
                        prt.Write("foot"); 
                        break;
                    case (int)unitNumbers.minutesOfTime: 
                        prt.Write("minutesOfTime"); 
                        break;
                    case (int)unitNumbers.tonnes: 
                        prt.Write("tonnes"); 
                        break;
                    case (int)unitNumbers.hundredkg: 
                        prt.Write("hundredkg"); 
                        break;
                    case (int)unitNumbers.pound: 
                        prt.Write("pound"); 
                        break;
                    case (int)unitNumbers.rateOfIncline: 
                        prt.Write("rateOfIncline"); 
                        break;
                    default: 
                        prt.Write(unit); 
                        break;
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes value and then unit with no preamble or length, so DecodePer must read the 14-bit
        /// field and then the 2-bit field in that order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    // Value 1 maps to 0, and 16384 maps to 16383, the largest 14-bit number. Value
                    // 16385 gives 16384, which needs 15 bits and is rejected. Values below 1 are
                    // caught by the explicit test.
                    if ((enc.BitCount(value - 1) > (int)14) || (value < 1))
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + value.ToString ());

                    enc.EncodeConstrainedInteger(value - 1, 14);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER", false);
                    throw;
                }
                try
                {
                    // The unit is sent as its offset from 10 in two bits, so unit 12 writes 2.
                    // This test only requires the offset to be non-negative and to need at most
                    // two bits, which admits 10 to 13.
                    if ((enc.BitCount(unit - 10) > (int)2) || (unit < 10))
                        throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + unit.ToString ());

                    enc.Output.Write2BitInt(unit - 10);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unit", "int", "unit", "INTEGER", false);
                    throw;
                }

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Weight", null, "Weight", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    // The arguments match the encoder's 14-bit width and its offset of one.
                    value = (int)dec.DecodeConstrainedInteger(14, 1);
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER", false);
                    throw;
                }
                try
                {
                    // Adds 10 back to the 2-bit offset, so a two-bit read gives 10 to 13. No range
                    // check runs here; Validate is what limits unit to 10..12.
                    unit = (int)10 + dec.Input.Read2BitInt();

                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unit", "int", "unit", "INTEGER", false);
                    throw;
                }

            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Weight", null, "Weight", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is set, a parent supplies the element name, so the Weight wrapper
        /// is left out and only the value and unit children are written. The unit is written as its
        /// number, not as a unitNumbers name.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("Weight");

                try
                {
                    enc.StartTag("value");
                    enc.EncodeInteger(value);
                    enc.EndTag("value");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER", false);
                    throw;
                }
                try
                {
                    enc.StartTag("unit");
                    enc.EncodeInteger(unit);
                    enc.EndTag("unit");
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unit", "int", "unit", "INTEGER", false);
                    throw;
                }

                if (!encodeContentOnly)
                    enc.EndTag("Weight");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Weight", null, "Weight", false);
                throw;
            }
        }

        /// <summary>
        /// Expects the children in the fixed order value then unit, and rejects any extra child
        /// element through HasMoreItems. Numbers are read without range checks. Only Asn1Exception
        /// gets the Weight context here; other exception types pass through without it.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("Weight");

                dec.StartTag("value");
                try
                {
                    value = dec.DecodeInt();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "value", "int", "value", "INTEGER", false);
                    throw;
                }
                dec.EndTag("value");
                dec.StartTag("unit");
                try
                {
                    unit = dec.DecodeInt();
                }
                catch (Exception e)
                {
                    Asn1Exception.AppendContext(e, "unit", "int", "unit", "INTEGER", false);
                    throw;
                }
                dec.EndTag("unit");

                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                    dec.EndTag("Weight");
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Weight", null, "Weight", false);
                throw;
            }
        }
    }

}

namespace ITS_Application.IVI
{
    /// <summary>
    /// Class ASN.1 type Zid
    /// </summary>    
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "Zid")]
    public class Zid : BasePdu    {
                                    
        /// <summary>
        /// Held as a long so that the PER flag branch can carry numbers outside 1..32.
        /// </summary>
        [DataMember (IsRequired = true)]
        public long Value {get; set;}

        /// <summary>
        /// Uses the same exact-type rule as Weight.Equals, and Value is the only field compared.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            if (GetType () != right.GetType ())
                return false;

            Zid typedRight = right as Zid;
            if (Value != typedRight.Value)
                return false;

            return true;
        }


        /// <summary>
        /// Combines the type hash with Value's hash, matching the single field that Equals
        /// compares.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType ().GetHashCode ()
                ^ Value.GetHashCode();

        }

        public override string GetAsn1TypeName()
        {
            return "Zid";
        }

        public override void Validate()
        {
            try
            {
                try
                {
                    if (Value < 1)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

                    if (Value > 32)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);

                }
                catch (Exception)
                {
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "Zid", null, "Zid", false);
                throw;
            }
        }

        public override object Copy ()
        {
            Zid aCopy = new Zid ();

            aCopy.Value = Value;

            return aCopy;
        }            

        /// <summary>
        /// Prints only the number, with no braces, because Zid is a single integer.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                
                prt.Write(Value);

            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes one flag bit and then the number. Inside 1..32 the flag is false and Value - 1
        /// goes into 5 bits, so Value 32 writes 31. Outside that range the flag is true and the
        /// full long follows in unconstrained form, for example 0 or 40.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                {
                      bool upper = (Value > 32) || (Value < 1);
                    
                      enc.EncodeBool(upper);
                    
                      if (upper)
                        enc.EncodeUnconstrainedLongInteger(Value);
                      else
                        enc.Output.Write5BitInt(checked((int)(Value - 1)));
                }
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "Zid", null, "Zid", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: the flag chooses between reading an unconstrained long and reading a
        /// 5-bit field plus one, so a 5-bit read of 0 gives Value 1.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                {
                        long ___var;
                        
                        if (dec.Input.ReadBool())
                          ___var = dec.DecodeUnconstrainedLongInteger();
                         else
                          ___var = 1 + dec.Input.Read5BitInt();
                        Value = ___var;
                }
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "Zid", null, "Zid", false);
                throw;
            }
        }

        /// <summary>
        /// XER carries just the integer inside optional Zid tags; unlike PER, there is no flag bit.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("Zid");

                enc.EncodeInteger(Value);
                
                if (!encodeContentOnly)
                    enc.EndTag("Zid");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "Zid", null, "Zid", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the number with DecodeLong and keeps it as read, including values outside 1..32.
        /// Only Asn1Exception receives the Zid context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("Zid");

                Value = dec.DecodeLong();
            
                if (!decodeContentOnly)
                    dec.EndTag("Zid");
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "Value", "Zid", null, "Zid", false);
                throw;
            }
        }
    }

}

namespace ITS_Application.IVI
{
    /// <summary>
    /// Class ASN.1 type Zone
    /// </summary>    
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "Zone")]
    public class Zone : BasePdu    {
        
        /// <summary>
        /// _id records which alternative is selected, and _contained holds that alternative as an
        /// object. The typed getters cast _contained only when _id matches, so the two fields must
        /// be set together, as the setters and Clear do.
        /// </summary>
        private Id _id;
        private object _contained;

        public Id Selected {
            get { return _id; }
        }

        /// <summary>
        /// Assigning any alternative selects it, even when the value is null: setting segment to
        /// null leaves Selected as segmentChosen with no content, which Validate then rejects with
        /// a null-component error. Assigning a different alternative replaces the current one.
        /// </summary>
        [DataMember (Name = "segment", EmitDefaultValue = false)]
        public Segment segment {
            get {
                return _id == Id.segmentChosen ? _contained as Segment : null;
            }
            set {
                _contained = value;
                _id = Id.segmentChosen;
            }
        }

        [DataMember (Name = "area", EmitDefaultValue = false)]
        public PolygonalLine area {
            get {
                return _id == Id.areaChosen ? _contained as PolygonalLine : null;
            }
            set {
                _contained = value;
                _id = Id.areaChosen;
            }
        }

        [DataMember (Name = "computedSegment", EmitDefaultValue = false)]
        public ComputedSegment computedSegment {
            get {
                return _id == Id.computedSegmentChosen ? _contained as ComputedSegment : null;
            }
            set {
                _contained = value;
                _id = Id.computedSegmentChosen;
            }
        }

        // Enum declarations
        public enum Id {
            /// <summary>
            /// A new Zone starts as Unselected. For the other members, the number minus one is the
            /// 2-bit index used in PER.
            /// </summary>
            Unselected = 0,
            segmentChosen = 1,
            areaChosen = 2,
            computedSegmentChosen = 3
        }

        /// <summary>
        /// Returns the Zone to the unselected state. DecodePer calls this when it reads an
        /// extension alternative it does not know.
        /// </summary>
        public void Clear() {
            _id = Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Two Zones are equal when they select the same alternative and their contents are equal
        /// by object.Equals. That treats two null contents as equal and otherwise calls the
        /// content's own Equals.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            if (GetType () != right.GetType ())
                return false;

            Zone typedRight = right as Zone;
            if (_id != typedRight._id)
                return false;

            return object.Equals (_contained, typedRight._contained);
        }


        /// <summary>
        /// Uses the same two fields Equals compares, with null content contributing 0.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType ().GetHashCode ()
                ^ _id.GetHashCode()
                ^ (_contained == null ? 0 : _contained.GetHashCode());

        }

        public override string GetAsn1TypeName()
        {
            return "Zone";
        }

        /// <summary>
        /// Checks that an alternative is selected and not null, then validates it recursively. An
        /// Unselected Zone fails with a bad-choice error.
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch (Selected)
                {
                    case Id.segmentChosen:
                        try
                        {
                            if (this.segment == null)
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

                            this.segment.Validate();
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "segment", "IVI.Segment", "segment", "Segment", false);
                            throw;
                        }
                        break;
                    case Id.areaChosen:
                        try
                        {
                            if (this.area == null)
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

                            this.area.Validate();
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "area", "PolygonalLine", "area", "PolygonalLine", false);
                            throw;
                        }
                        break;
                    case Id.computedSegmentChosen:
                        try
                        {
                            if (this.computedSegment == null)
                                throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

                            this.computedSegment.Validate();
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "computedSegment", "IVI.ComputedSegment", "computedSegment", "ComputedSegment", false);
                            throw;
                        }
                        break;
                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Zone", null, "Zone", false);
                throw;
            }
        }

        /// <summary>
        /// Deep-copies the selected alternative with CopyUtil.CopyType and assigns it through the
        /// typed setter, which also sets the copy's selection. A Zone with nothing selected cannot
        /// be copied and throws bad-choice.
        /// </summary>
        public override object Copy ()
        {
            Zone aCopy = new Zone();

            switch (Selected)
            {
                case Id.segmentChosen:
                    aCopy.segment = CopyUtil.CopyType<Segment>(this.segment);
                    break;
                case Id.areaChosen:
                    aCopy.area = CopyUtil.CopyType<PolygonalLine>(this.area);
                    break;
                case Id.computedSegmentChosen:
                    aCopy.computedSegment = CopyUtil.CopyType<ComputedSegment>(this.computedSegment);
                    break;
                default:
                    throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
            }

            return aCopy;
        }            

        /// <summary>
        /// Prints the alternative's name followed by its content, or &lt;&lt;&lt;NULL&gt;&gt;&gt;
        /// when the selected content is null. The order of the cases has no effect, since exactly
        /// one matches Selected.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                
                switch (Selected)
                {
                    case Id.computedSegmentChosen:
                        prt.Write("computedSegment : ");
                        if (this.computedSegment == null)
                           prt.Write("<<<NULL>>>");
                        else
                           prt.PrintContent(this.computedSegment);
                        break;
                    case Id.areaChosen:
                        prt.Write("area : ");
                        if (this.area == null)
                           prt.Write("<<<NULL>>>");
                        else
                           prt.PrintContent(this.area);
                        break;
                    case Id.segmentChosen:
                        prt.Write("segment : ");
                        if (this.segment == null)
                           prt.Write("<<<NULL>>>");
                        else
                           prt.PrintContent(this.segment);
                        break;
                    default:
                        prt.Write("<unknown choice>");
                        break;
                }


            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes an extensible choice: an extension bit, then the alternative index, then the
        /// alternative itself. Root alternatives use a 2-bit index of Selected - 1, so segment
        /// writes 0, area writes 1 and computedSegment writes 2.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                bool extensionPresent ;
                
                ArrayBitOutput outArray = new ArrayBitOutput();
                IBitOutput outStream = enc.Output;
                
                // Only an index of 3 or more counts as an extension. The three defined
                // alternatives give 0 to 2, so for them this test is false and the extension bit
                // is written as 0.
                if ( ((int)Selected - 1) >= 3 ) 
                    extensionPresent = true;
                else 
                    extensionPresent = false;

                enc.EncodeBool(extensionPresent);
                if ( !extensionPresent ) 
                    enc.Output.Write2BitInt((int)Selected - 1);
                else
                    enc.EncodeNormSmallNonNegativeInteger((int)Selected - 4);

                // For an extension, output is sent to a buffer, so the alternative's bits can
                // later be written as a length-prefixed octet string.
                if ( extensionPresent )
                 enc.Output = outArray;

                switch (Selected)
                    {
                        case Id.segmentChosen: 
                            try
                            {
                                enc.EncodeType(segment);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "segment", "IVI.Segment", "segment", "Segment", false);
                                throw;
                            }
                            break;
                        case Id.areaChosen: 
                            try
                            {
                                enc.EncodeType(area);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "area", "PolygonalLine", "area", "PolygonalLine", false);
                                throw;
                            }
                            break;
                        case Id.computedSegmentChosen: 
                            try
                            {
                                enc.EncodeType(computedSegment);
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "computedSegment", "IVI.ComputedSegment", "computedSegment", "ComputedSegment", false);
                                throw;
                            }
                            break;
                        default: 
                            throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice); 
                    }

                if ( extensionPresent )
                {
                    // Finishes the buffered encoding and puts the original output back before
                    // writing the buffer. If the output were not restored first, the octet string
                    // would be written into the buffer itself.
                    enc.CompleteEncoding ();
                    enc.Output = outStream;
                    enc.EncodeOctetString(outArray.Consolidate());
                }
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Zone", null, "Zone", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the extension bit and the alternative index, then decodes that alternative into
        /// this Zone through its setter. Extension content is read as an open type with its own
        /// length, so any part that is not understood can be skipped.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                bool extensionPresent = dec.DecodeBool();
                int tag = 0 ;
                bool isLastFragment = true ;
                int length = 0 ;
                IBitInput inStream;
                
                // Root tags are two bits plus one. A raw value of 3 would make tag 4, which has no
                // root alternative and is rejected. Extension tags start at 4.
                if ( extensionPresent )
                    tag = dec.DecodeNormSmallNonNegativeInteger() + 4;
                else {            
                    tag = dec.Input.Read2BitInt() + 1;
                    if ( tag > 3 )
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                    }

                if ( extensionPresent )
                {
                    // Extension content has a length in octets, and isLastFragment reports whether
                    // that length covers the whole content.
                    length = dec.DecodeLength(out isLastFragment);
                }
                
                // Saves the current input so it can be restored at the end, whether the content
                // was read in place or from a reassembled buffer.
                inStream = dec.Input;
                
                if ( !isLastFragment )
                {
                    // Fragmented content is gathered into an in-memory buffer and decoded from
                    // there. isLastFragment stays false, so no bits are skipped afterwards.
                    dec.Input = new ArrayBitInput (dec.DecodeOctetStringFrag(length));
                    isLastFragment = false;
                }
                
                // Marks the bit position so the skip step below can work out how much of the open
                // type was consumed.
                int startPos = dec.Input.BitsRead ();
                
                switch ((Id)tag)
                    { 
                        case Id.segmentChosen: 
                            try
                            {
                                // Each known alternative is decoded into a fresh instance and then
                                // assigned through its setter, which also sets Selected.
                                Segment val = new Segment();
                                dec.DecodeType(val);
                                segment = val;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "segment", "IVI.Segment", "segment", "Segment", false);
                                throw;
                            }
                            break;
                        case Id.areaChosen: 
                            try
                            {
                                PolygonalLine val = new PolygonalLine();
                                dec.DecodeType(val);
                                area = val;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "area", "PolygonalLine", "area", "PolygonalLine", false);
                                throw;
                            }
                            break;
                        case Id.computedSegmentChosen: 
                            try
                            {
                                ComputedSegment val = new ComputedSegment();
                                dec.DecodeType(val);
                                computedSegment = val;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "computedSegment", "IVI.ComputedSegment", "computedSegment", "ComputedSegment", false);
                                throw;
                            }
                            break;
                        default:
                            // An unknown tag is an error only in the root. Any extension tag,
                            // which here means tag 4 or more, clears the Zone to Unselected, so a
                            // later Validate or Copy on it reports bad-choice.
                            if (!extensionPresent)
                                throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                            Clear ();
                            break;
                    }

                // For extension content in a single fragment, this skips whatever the alternative
                // did not read. For example, with length 3 and no bits consumed, 3*8 - 0 skips 24
                // bits, which leaves the stream at the next field.
                if (isLastFragment && extensionPresent)
                    dec.Input.SkipBits(length*8 - (dec.Input.BitsRead() - startPos));
                
                // Restores the caller's input even when a fragment buffer was used.
                dec.Input = inStream;
                
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Zone", null, "Zone", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the selected alternative as a child element named after it, encoded content-only
        /// so its own type wrapper tag is not added. If nothing is selected, it throws bad-choice.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("Zone");

                switch (Selected)
                {
                    case Id.segmentChosen: 
                        try
                        {
                            enc.StartTag("segment");
                            enc.EncodeType(segment, true);
                            enc.EndTag("segment");
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "segment", "IVI.Segment", "segment", "Segment", false);
                            throw;
                        }
                        break;
                    case Id.areaChosen: 
                        try
                        {
                            enc.StartTag("area");
                            enc.EncodeType(area, true);
                            enc.EndTag("area");
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "area", "PolygonalLine", "area", "PolygonalLine", false);
                            throw;
                        }
                        break;
                    case Id.computedSegmentChosen: 
                        try
                        {
                            enc.StartTag("computedSegment");
                            enc.EncodeType(computedSegment, true);
                            enc.EndTag("computedSegment");
                        }
                        catch (Exception e)
                        {
                            Asn1Exception.AppendContext(e, "computedSegment", "IVI.ComputedSegment", "computedSegment", "ComputedSegment", false);
                            throw;
                        }
                        break;
                    default: 
                        throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice); 
                }

                if (!encodeContentOnly)
                    enc.EndTag("Zone");
            }
            catch (Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Zone", null, "Zone", false);
                throw;
            }
        }

        /// <summary>
        /// The first child's tag name picks the alternative. An unrecognized child is skipped and
        /// startTag is set to null, so no closing tag is expected for it; the Zone then keeps its
        /// previous selection, which is Unselected on a fresh instance. Only Asn1Exception gets the
        /// Zone context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("Zone");

                String startTag = dec.StartTag();
                
                switch (startTag)
                    { 
                        case "segment":
                            try
                            {
                                Segment val = new Segment();
                                dec.DecodeType(val, true);
                                segment = val;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "segment", "IVI.Segment", "segment", "Segment", false);
                                throw;
                            }
                            break;
                        case "area":
                            try
                            {
                                PolygonalLine val = new PolygonalLine();
                                dec.DecodeType(val, true);
                                area = val;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "area", "PolygonalLine", "area", "PolygonalLine", false);
                                throw;
                            }
                            break;
                        case "computedSegment":
                            try
                            {
                                ComputedSegment val = new ComputedSegment();
                                dec.DecodeType(val, true);
                                computedSegment = val;
                            }
                            catch (Exception e)
                            {
                                Asn1Exception.AppendContext(e, "computedSegment", "IVI.ComputedSegment", "computedSegment", "ComputedSegment", false);
                                throw;
                            }
                            break;
                        default:
                            dec.SkipElement(startTag);
                            startTag = null;
                            break;
                    }

                if (startTag != null)
                    dec.EndTag(startTag);

                if (!decodeContentOnly)
                    dec.EndTag("Zone");
            }
            catch (Asn1Exception e)
            {
                Asn1Exception.AppendContext(e, "", "Zone", null, "Zone", false);
                throw;
            }
        }
    }

}
