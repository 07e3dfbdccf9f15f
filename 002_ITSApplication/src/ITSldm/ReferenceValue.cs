/*
 * Holds exactly one value chosen from eleven typed alternatives and converts it between object
 * form, PER bits, XER elements and data-contract serialization. All alternatives share the single
 * _contained slot, and _id records which one is live, so each getter answers only for its own
 * alternative and each setter switches the selection. Validate, Copy, Equals and GetHashCode all
 * branch on that selection. The PER and XER encoders branch on Selected, while their decoders
 * branch on the index or tag read from the input and assign through the same setters. Errors at
 * every level are rethrown after Asn1Exception.AppendContext adds the failing field and the
 * ReferenceValue wrapper.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.ITSldm
{
    /// <summary>
    /// The data-contract name and namespace fix the element names used by DataContractSerializer,
    /// so renaming them changes the serialized form independently of the C# class name.
    /// </summary>
    [DataContract( Name="ReferenceValue", Namespace="ITSldm" )]
    [Serializable]
    public class ReferenceValue
        : BaseType
    {
        /// <summary>
        /// The numeric value of each member is used directly as the PER choice index (member value
        /// minus one for root alternatives), so inserting or reordering members changes the bits
        /// written and read.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// Value 0, meaning no alternative is held; Validate, Copy, EncodePer and EncodeXer all
            /// reject it with _bad_choice, and PrintAsn1ValueNotation prints "&lt;unknown
            /// choice&gt;".
            /// </summary>
            Unselected,
            boolValueChosen,
            sbyteValueChosen,
            byteValueChosen,
            shortValueChosen,
            intValueChosen,
            octsValueChosen,
            bitsValueChosen,
            strValueChosen,
            causeValueChosen,
            speedValueChosen,
            stationIDValueChosen,
        }

        /// <summary>
        /// Tag for the live alternative; it is changed only by the property setters and Clear,
        /// which keeps it consistent with the type stored in _contained.
        /// </summary>
        Id _id = Id.Unselected;
        /// <summary>
        /// Read-only view of the tag; callers switch on this to decide which typed property holds
        /// data.
        /// </summary>
        public Id Selected { get { return _id; } }
        /// <summary>
        /// Shared storage for whichever alternative is selected; a value left here from one
        /// alternative is never read back through another, because every getter first compares _id.
        /// </summary>
        private object _contained;

        /// <summary>
        /// EmitDefaultValue=false means the getter's null for every non-selected alternative is
        /// omitted on serialization, so only the live alternative is written and, on reading, only
        /// its setter runs and sets _id.
        /// </summary>
        [DataMember( Name="boolValue", EmitDefaultValue=false )]
        public bool? boolValue
        {
            // Returns null whenever another alternative is selected, even if _contained happens to
            // hold a boxed bool from earlier.
            get { return _id == Id.boolValueChosen ? _contained as bool? : null; }
            // Assigning null deselects everything instead of selecting boolValue with no data, so
            // for nullable alternatives a selected tag always comes with a value present; later
            // code relies on this when it reads .Value directly.
            set { _contained = value;if (value == null) _id = Id.Unselected; else _id = Id.boolValueChosen; }
        }

        /// <summary>
        /// Stored as int although bounded like a signed byte; Validate and EncodePer restrict it to
        /// 0..127.
        /// </summary>
        [DataMember( Name="sbyteValue", EmitDefaultValue=false )]
        public int? sbyteValue
        {
            get { return _id == Id.sbyteValueChosen ? _contained as int? : null; }
            set { _contained = value;if (value == null) _id = Id.Unselected; else _id = Id.sbyteValueChosen; }
        }

        /// <summary>
        /// Stored as int; Validate and EncodePer restrict it to 0..255.
        /// </summary>
        [DataMember( Name="byteValue", EmitDefaultValue=false )]
        public int? byteValue
        {
            get { return _id == Id.byteValueChosen ? _contained as int? : null; }
            set { _contained = value;if (value == null) _id = Id.Unselected; else _id = Id.byteValueChosen; }
        }

        /// <summary>
        /// Stored as int; Validate limits it to 0..32765 and EncodePer rejects values whose
        /// enc.BitCount exceeds 15.
        /// </summary>
        [DataMember( Name="shortValue", EmitDefaultValue=false )]
        public int? shortValue
        {
            get { return _id == Id.shortValueChosen ? _contained as int? : null; }
            set { _contained = value;if (value == null) _id = Id.Unselected; else _id = Id.shortValueChosen; }
        }

        /// <summary>
        /// The only integer alternative without bounds; PER writes it as an unconstrained integer.
        /// </summary>
        [DataMember( Name="intValue", EmitDefaultValue=false )]
        public int? intValue
        {
            get { return _id == Id.intValueChosen ? _contained as int? : null; }
            set { _contained = value;if (value == null) _id = Id.Unselected; else _id = Id.intValueChosen; }
        }

        [DataMember( Name="octsValue", EmitDefaultValue=false )]
        public global::System.Byte[] octsValue
        {
            get { return _id == Id.octsValueChosen ? _contained as global::System.Byte[] : null; }
            // Unlike the nullable alternatives, assigning null here still selects octsValue,
            // leaving a selected alternative with no data; Validate reports that as
            // _null_component_element.
            set { _contained = value; _id = Id.octsValueChosen; }
        }

        [DataMember( Name="bitsValue", EmitDefaultValue=false )]
        public global::Lanviria.Asn1.BitString bitsValue
        {
            get { return _id == Id.bitsValueChosen ? _contained as global::Lanviria.Asn1.BitString : null; }
            // Same rule as octsValue: a null assignment selects bitsValue with nothing stored.
            set { _contained = value; _id = Id.bitsValueChosen; }
        }

        [DataMember( Name="strValue", EmitDefaultValue=false )]
        public string strValue
        {
            get { return _id == Id.strValueChosen ? _contained as string : null; }
            // A null string selects strValue with no data; Validate then throws, and
            // PrintAsn1ValueNotation prints "<<<NULL>>>".
            set { _contained = value; _id = Id.strValueChosen; }
        }

        [DataMember( Name="causeValue", EmitDefaultValue=false )]
        public ITS_Application.ITS_Container.CauseCodeContainer causeValue
        {
            get { return _id == Id.causeValueChosen ? _contained as ITS_Application.ITS_Container.CauseCodeContainer : null; }
            // The object reference is stored, not copied, so later changes to the passed
            // CauseCodeContainer show through this property; use Copy for an independent value.
            set { _contained = value; _id = Id.causeValueChosen; }
        }

        [DataMember( Name="speedValue", EmitDefaultValue=false )]
        public ITS_Application.ITS_Container.Speed speedValue
        {
            get { return _id == Id.speedValueChosen ? _contained as ITS_Application.ITS_Container.Speed : null; }
            set { _contained = value; _id = Id.speedValueChosen; }
        }

        /// <summary>
        /// Uses long so that the full range 0..4294967295 (2^32 - 1) checked by Validate fits.
        /// </summary>
        [DataMember( Name="stationIDValue", EmitDefaultValue=false )]
        public long? stationIDValue
        {
            get { return _id == Id.stationIDValueChosen ? _contained as long? : null; }
            set { _contained = value;if (value == null) _id = Id.Unselected; else _id = Id.stationIDValueChosen; }
        }

        /// <summary>
        /// Resetting both fields means any later getter returns null and Selected reports
        /// Unselected; DecodePer uses this for extension alternatives it cannot read.
        /// </summary>
        public void Clear()
        {
            _id = Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Two values are equal only if they are the same runtime type, hold the same alternative
        /// and have equal contents; octet strings are compared element by element rather than by
        /// reference.
        /// </summary>
        public override bool Equals(Object right)
        {
            if (right == null)
                return false;
            if (this == right)
                return true;
            // Comparing exact types keeps a subclass instance from equalling a plain
            // ReferenceValue, which keeps Equals symmetric.
            if (GetType() != right.GetType())
                return false;
            ReferenceValue oright = right as ReferenceValue;

            // Different alternatives are never equal, even when the stored values would compare
            // equal (for example byteValue 5 and shortValue 5).
            if (_id != oright._id)
                return false;

            // byte[] has reference equality, so the library array comparer is needed for two
            // separately decoded buffers with the same bytes to count as equal.
            if (_id == Id.octsValueChosen)
            {
                   return Lanviria.Asn1.Internal.Comparer.CompareArrays( _contained as byte[], oright._contained as byte[] );
            }
            else
            {
                // Boxed ints, bools and longs, strings and nested types use their own Equals; two
                // Unselected values both hold null and compare equal.
                return Object.Equals(_contained, oright._contained);
            }
        }

        /// <summary>
        /// Mixes the type, the tag and the content hash so that values that are equal under Equals,
        /// including octet strings with the same bytes in different arrays, produce the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode() ^ _id.GetHashCode();

            if (_id == Id.octsValueChosen)
            {
                   hash ^= Lanviria.Asn1.Internal.Comparer.HashArray( _contained as byte[] );
            }
            else
            {
                // A selected reference alternative holding null contributes 0, matching Equals,
                // where two nulls compare equal.
                hash ^= _contained == null ? 0 : _contained.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Constant ASN.1 type name, matching the name passed to AppendContext in the outer catch
        /// blocks.
        /// </summary>
        public override String GetAsn1TypeName()
        {
            return "ReferenceValue";
        }

        /// <summary>
        /// Checks only the live alternative: it must be present, integers must lie in their ranges,
        /// strValue must pass the string check and the length limit, and nested types must pass
        /// their own Validate; Unselected fails with _bad_choice.
        /// </summary>
        public override void Validate()
        {
            try
            {
                // Each case has its own try/catch so that the inner AppendContext names the field
                // before the outer catch adds the ReferenceValue level.
                switch( Selected )
                {
                    case Id.boolValueChosen:
                        try
                        {
        					// Reached only after the tag says boolValue, so with the setter rule
        					// this fails only if _contained was filled in some way other than the
        					// setters.
        					if (! boolValue.HasValue)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "boolValue", "bool", "boolValue", "BOOLEAN" );
                            throw;
                        }
                        break;
                    case Id.sbyteValueChosen:
                        try
                        {
        					if (! sbyteValue.HasValue)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
        					// Bounds are inclusive: 0 and 127 pass, while -1 and 128 throw
        					// Asn1ConstraintException with _valueRange.
        					if (sbyteValue.Value < 0)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
							if (sbyteValue.Value > 127)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "sbyteValue", "int", "sbyteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.byteValueChosen:
                        try
                        {
        					if (! byteValue.HasValue)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
        					// Inclusive range 0..255, for example 255 passes and 256 fails.
        					if (byteValue.Value < 0)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
							if (byteValue.Value > 255)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "byteValue", "int", "byteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.shortValueChosen:
                        try
                        {
        					if (! shortValue.HasValue)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
        					if (shortValue.Value < 0)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
							// Upper bound is 32765; for example 32765 passes and 32766 throws
							// _valueRange.
							if (shortValue.Value > 32765)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "shortValue", "int", "shortValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.intValueChosen:
                        try
                        {
        					if (! intValue.HasValue)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "intValue", "int", "intValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.octsValueChosen:
                        try
                        {
        					if (octsValue == null)
							{
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "octsValue", "byte[]", "octsValue", "OCTET STRING" );
                            throw;
                        }
                        break;
                    case Id.bitsValueChosen:
                        try
                        {
        					if (bitsValue == null)
							{
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "bitsValue", "Lanviria.Asn1.BitString", "bitsValue", "BIT STRING" );
                            throw;
                        }
                        break;
                    case Id.strValueChosen:
                        try
                        {
        					if (strValue == null)
							{
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
							// Runs the library string check with the shared metadata entry S0
							// before the length bounds are tested, so a rejected string fails here
							// even if its length is in range.
							Lanviria.Asn1.Internal.Validator.ValidateKMCString(strValue, _InternalMetadata.CommonMetaData.S0);
        					
        					if (strValue.Length < 0)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
							}
							// Lengths 0 through 65535 are accepted, the same bounds EncodePer
							// passes to EncodeKMCString.
							if (strValue.Length > 65535)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "strValue", "string", "strValue", "IA5String" );
                            throw;
                        }
                        break;
                    case Id.causeValueChosen:
                        try
                        {
        					if (causeValue == null)
							{
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
                            // Delegates to the nested type's own rules, so a CauseCodeContainer
                            // with bad fields fails here with both its own context and the
                            // causeValue context appended.
                            causeValue.Validate();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "causeValue", "ITS_Container.CauseCodeContainer", "causeValue", "CauseCode" );
                            throw;
                        }
                        break;
                    case Id.speedValueChosen:
                        try
                        {
        					if (speedValue == null)
							{
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
                            speedValue.Validate();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "speedValue", "ITS_Container.Speed", "speedValue", "Speed" );
                            throw;
                        }
                        break;
                    case Id.stationIDValueChosen:
                        try
                        {
        					if (! stationIDValue.HasValue)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
        					if (stationIDValue.Value < 0L)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
							// 4294967295 is 2^32 - 1, so the value must fit an unsigned 32-bit
							// field, matching the 32-bit PER encoding.
							if (stationIDValue.Value > 4294967295L)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "stationIDValue", "long", "stationIDValue", "StationID" );
                            throw;
                        }
                        break;
                    // Only Unselected reaches here, because every other member of Id has its own
                    // case.
                    default:                    
		                throw new Asn1InvalidDataException( Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice );
                    
                }
            }
            catch( Exception e )
            {
                // The empty field name marks this as the type-level context, added after any
                // field-level context from the inner catch.
                Asn1Exception.AppendContext( e, "", "ReferenceValue", null, "ReferenceValue" );
                throw;
            }
            
        }
        
        /// <summary>
        /// Builds a new instance through the setters, so the copy gets the same selection;
        /// Unselected cannot be copied and throws _bad_choice.
        /// </summary>
        public override object Copy()
        {
            ReferenceValue o = new ReferenceValue();
            switch( Selected )
            {
                case Id.boolValueChosen:
                        o.boolValue = boolValue;
                        break;
                case Id.sbyteValueChosen:
                        // Nullable value types are copied by value, so nothing is shared with the
                        // source.
                        o.sbyteValue = sbyteValue;
                        break;
                case Id.byteValueChosen:
                        o.byteValue = byteValue;
                        break;
                case Id.shortValueChosen:
                        o.shortValue = shortValue;
                        break;
                case Id.intValueChosen:
                        o.intValue = intValue;
                        break;
                case Id.octsValueChosen:
                        // Array and BitString contents are duplicated through CopyUtil, so
                        // changing the copy's bytes does not touch the source.
                        o.octsValue = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(octsValue);
                        break;
                case Id.bitsValueChosen:
                        o.bitsValue = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(bitsValue);
                        break;
                case Id.strValueChosen:
                        // Strings are immutable, so sharing the reference is enough.
                        o.strValue = strValue;
                        break;
                case Id.causeValueChosen:
                        // Nested types go through CopyUtil.CopyType so the copy does not share the
                        // source's CauseCodeContainer instance.
                        o.causeValue = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITS_Container.CauseCodeContainer>(causeValue);
                        break;
                case Id.speedValueChosen:
                        o.speedValue = Lanviria.Asn1.Internal.CopyUtil.CopyType<global::ITS_Application.ITS_Container.Speed>(speedValue);
                        break;
                case Id.stationIDValueChosen:
                        o.stationIDValue = stationIDValue;
                        break;
                default:
                    throw new Asn1InvalidDataException( Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice );
            }
            return o;
        }
        
        /// <summary>
        /// Writes "name : value" for the live alternative; nullable alternatives are read with
        /// .Value directly, because the setter rule means a selected nullable alternative always
        /// holds a value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                switch (Selected)
                {
                    case Id.stationIDValueChosen:
                        prt.Write("stationIDValue : ");
                        prt.Write(stationIDValue.Value);
                        break;
                    case Id.speedValueChosen:
                        prt.Write("speedValue : ");
                        // Reference alternatives can be selected while null, so they print a
                        // visible marker instead of failing.
                        if (speedValue == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(speedValue);
                        }
                        break;
                    case Id.causeValueChosen:
                        prt.Write("causeValue : ");
                        if (causeValue == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(causeValue);
                        }
                        break;
                    case Id.strValueChosen:
                        prt.Write("strValue : ");
                        if (strValue == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintString(strValue);
                        }
                        break;
                    case Id.bitsValueChosen:
                        prt.Write("bitsValue : ");
                        if (bitsValue == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintBitString(bitsValue);
                        }
                        break;
                    case Id.octsValueChosen:
                        prt.Write("octsValue : ");
                        if (octsValue == null)
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintOctetString(octsValue);
                        }
                        break;
                    case Id.intValueChosen:
                        prt.Write("intValue : ");
                        prt.Write(intValue.Value);
                        break;
                    case Id.shortValueChosen:
                        prt.Write("shortValue : ");
                        prt.Write(shortValue.Value);
                        break;
                    case Id.byteValueChosen:
                        prt.Write("byteValue : ");
                        prt.Write(byteValue.Value);
                        break;
                    case Id.sbyteValueChosen:
                        prt.Write("sbyteValue : ");
                        prt.Write(sbyteValue.Value);
                        break;
                    case Id.boolValueChosen:
                        prt.Write("boolValue : ");
                        // Booleans are printed in ASN.1 value notation form, TRUE or FALSE, rather
                        // than .NET's True/False.
                        prt.Write(boolValue.Value ? "TRUE" : "FALSE");
                        break;
                    default:
                        // Unselected does not throw here, so a value can be printed even when it
                        // would fail Validate.
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch
            {
                // Restores the helper's indentation before rethrowing, so output written after a
                // failure is not left at this nesting level.
                prt.ResetIndent();
                throw;
            }
        }
        
        
        /// <summary>
        /// Writes an extension bit, a choice index and then the live alternative's bits; an
        /// extension alternative would have its body written to a side buffer first and then
        /// emitted as a length-prefixed octet string.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                bool isExtended;
                // Side buffer for an extension body; it is allocated on every call but receives
                // data only when isExtended is true.
                Lanviria.Asn1.Internal.ArrayBitOutput tempOut = new Lanviria.Asn1.Internal.ArrayBitOutput();
                // Kept so that enc.Output can be restored after the encoder has been pointed at
                // tempOut.
                Lanviria.Asn1.Internal.IBitOutput origOutput = enc.Output;
                // Root alternatives are the values 1..11, so Selected - 1 gives 0..10; for
                // speedValueChosen (10) the index is 9. Values of 12 and above would take the
                // extension path.
                if ((int)Selected - 1 < 11)
                {
                    isExtended = false;
                }
                else
                {
                    isExtended = true;
                }
                enc.EncodeBool( isExtended ); // extension flag
                if (isExtended)
                {
                    // Extension indices count from 12, so Id value 12 would be sent as 0, 13 as 1,
                    // and so on.
                    enc.EncodeNormSmallNonNegativeInteger( (int)Selected - 12 ); // choice index
                }
                else
                {
                    // Four bits cover the root indices 0..10; for example stationIDValueChosen
                    // (11) is written as 10, binary 1010.
                    enc.Output.Write4BitInt((int)Selected - 1);
                }
                if (isExtended)
                {
                    // From here until the switch ends, all alternative bits go into tempOut, so
                    // the body length is known before anything reaches the real output.
                    enc.Output = tempOut;
                }
                
                switch( Selected )
                {
                    case Id.boolValueChosen:
                        try
                        {
                            enc.EncodeBool( boolValue.Value );
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "boolValue", "bool", "boolValue", "BOOLEAN" );
                            throw;
                        }
                        break;
                    case Id.sbyteValueChosen:
                        try
                        {
							
        					// Rejects negative values and values needing more than 7 bits
        					// according to enc.BitCount, so Write7BitInt can never be asked to
        					// write more bits than it has (127 is the largest value that fits).
        					if ( enc.BitCount(sbyteValue.Value) > 7 || sbyteValue.Value < 0)
							{
								throw new Asn1ConstraintException( Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + sbyteValue.Value);
							}
                            enc.Output.Write7BitInt( sbyteValue.Value ); // short constraint integer with count 7
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "sbyteValue", "int", "sbyteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.byteValueChosen:
                        try
                        {
							
        					if ( enc.BitCount(byteValue.Value) > 8 || byteValue.Value < 0)
							{
								throw new Asn1ConstraintException( Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + byteValue.Value);
							}
							// In the aligned variant the 8-bit value starts on an octet boundary;
							// DecodePer skips the same padding under dec.IsAligned, so the two
							// sides must stay in step.
							if (enc.IsAligned)
                            {
                                enc.Output.WritePadding();
                              }
                            // Exactly 8 bits, so 255 is written as 11111111.
                            enc.Output.Write8BitInt( byteValue.Value ); // medium constraint integer with count 8
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "byteValue", "int", "byteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.shortValueChosen:
                        try
                        {
							
        					// The 15-bit limit checked here matches the count passed to
        					// EncodeConstrainedInteger and the 15 passed to
        					// DecodeConstrainedInteger.
        					if ( enc.BitCount(shortValue.Value) > 15 || shortValue.Value < 0)
							{
								throw new Asn1ConstraintException( Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + shortValue.Value);
							}
                            enc.EncodeConstrainedInteger( shortValue.Value, 15 ); // medium constraint integer with count 15
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "shortValue", "int", "shortValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.intValueChosen:
                        try
                        {
                            // No range check is needed because any int is allowed.
                            enc.EncodeUnconstrainedInteger( intValue.Value );  // unconstrained integer
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "intValue", "int", "intValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.octsValueChosen:
                        try
                        {
                            enc.EncodeOctetString( octsValue );  // octet string
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "octsValue", "byte[]", "octsValue", "OCTET STRING" );
                            throw;
                        }
                        break;
                    case Id.bitsValueChosen:
                        try
                        {
                            enc.EncodeBitString( bitsValue );  // bit string
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "bitsValue", "Lanviria.Asn1.BitString", "bitsValue", "BIT STRING" );
                            throw;
                        }
                        break;
                    case Id.strValueChosen:
                        try
                        {
                            // The 0 and 65535 length bounds and the S0 metadata must match the
                            // DecodeKMCString call in DecodePer, or the two sides will read
                            // lengths differently.
                            enc.EncodeKMCString( strValue, 0, 65535, _InternalMetadata.CommonMetaData.S0 );  // KMC namestring
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "strValue", "string", "strValue", "IA5String" );
                            throw;
                        }
                        break;
                    case Id.causeValueChosen:
                        try
                        {
                            // The nested type writes its own PER encoding at the current position
                            // with no length prefix, so the decoder must know its structure.
                            enc.EncodeType(causeValue);
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "causeValue", "ITS_Container.CauseCodeContainer", "causeValue", "CauseCode" );
                            throw;
                        }
                        break;
                    case Id.speedValueChosen:
                        try
                        {
                            enc.EncodeType(speedValue);
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "speedValue", "ITS_Container.Speed", "speedValue", "Speed" );
                            throw;
                        }
                        break;
                    case Id.stationIDValueChosen:
                        try
                        {
							
        					if ( enc.BitCount(stationIDValue.Value) > 32 || stationIDValue.Value < 0)
							{
								throw new Asn1ConstraintException( Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + stationIDValue.Value);
							}
                            // 32-bit field for station identifiers; negative values or values over
                            // 4294967295 are rejected before writing.
                            enc.EncodeConstrainedLongInteger( stationIDValue.Value, 32 ); // short constraint integer with count 32
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "stationIDValue", "long", "stationIDValue", "StationID" );
                            throw;
                        }
                        break;
                    default:       
		                throw new Asn1InvalidDataException( Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice );
                    
                }
                // CompleteEncoding closes out the side buffer before the original output is
                // restored, and the body is then written as an octet string so that a receiver
                // that does not know the alternative can skip it by length.
                if (isExtended)
                {
                    enc.CompleteEncoding();
                    enc.Output = origOutput;
                    enc.EncodeOctetString( tempOut.Consolidate() );
                }
            }
            catch( Exception e )
            {
                Asn1Exception.AppendContext( e, "", "ReferenceValue", null, "ReferenceValue" );
                throw;
            }

        }
        /// <summary>
        /// Reads the extension bit and choice index, and for extensions a body length; it then
        /// decodes the alternative through its setter and, for an extension read in place, skips
        /// any unread bits of the body before restoring the original input.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // decode choice index
                Boolean ext = dec.DecodeBool();
                int index = 0;
                bool isLastFragment = true;
                int extensionBodyLength = 0;
                
                if ( ext )
                {
                    // Extension indices are offset by 12, the first number after the eleven root
                    // alternatives, so a decoded 0 maps to 12.
                    index = dec.DecodeNormSmallNonNegativeInteger() + 12;
                }
                else
                {
                    // Four bits give 0..15, so index ranges over 1..16; for example bits 1001 (9)
                    // give 10, speedValueChosen, while 12 through 16 are outside the root and
                    // rejected.
                    index = dec.Input.Read4BitInt() + 1;
                    if (index > 11)
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                
                if (ext)
                {
                    // The octet length of an extension body comes before the body. isLastFragment
                    // reports whether the body can be read in place from the outer input.
                    extensionBodyLength = dec.DecodeLength( out isLastFragment );
                }
                
                // Saved so that dec.Input can be put back after a fragmented extension body has
                // been read from a separate buffer.
                Lanviria.Asn1.Internal.IBitInput outerInput = dec.Input;
                if (!isLastFragment)
                {
                    // A fragmented body is gathered into one array and decoded from a new
                    // ArrayBitInput; the skip at the end applies only to bodies read in place.
                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput( dec.DecodeOctetStringFrag( extensionBodyLength ) );
                    isLastFragment = false;
                }
                
                // Start position used later to work out how many bits of an extension body the
                // alternative actually consumed.
                int bitCount = dec.Input.BitsRead();
                switch( (Id) index ) // which alternative did we select?
                {
                    case Id.boolValueChosen:
                        try
                        {
                            boolValue = dec.DecodeBool();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "boolValue", "bool", "boolValue", "BOOLEAN" );
                            throw;
                        }
                        break;
                    case Id.sbyteValueChosen:
                        try
                        {
                            // Reads the same 7 bits that Write7BitInt produced, so the result is
                            // always 0..127.
                            sbyteValue = dec.Input.Read7BitInt();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "sbyteValue", "int", "sbyteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.byteValueChosen:
                        try
                        {
                            // Must mirror EncodePer's padding exactly; skipping when the encoder
                            // did not pad, or the reverse, shifts every later bit.
                            if (dec.IsAligned)
                            {
                                dec.Input.SkipPadding();
                              }
                            byteValue = dec.Input.Read8BitInt();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "byteValue", "int", "byteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.shortValueChosen:
                        try
                        {
                            // Reads a 15-bit field; the same count is used by
                            // EncodeConstrainedInteger.
                            shortValue = dec.DecodeConstrainedInteger(15, 0);
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "shortValue", "int", "shortValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.intValueChosen:
                        try
                        {
                            intValue = dec.DecodeUnconstrainedInteger();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "intValue", "int", "intValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.octsValueChosen:
                        try
                        {
                            octsValue = dec.DecodeOctetString();  // octet string
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "octsValue", "byte[]", "octsValue", "OCTET STRING" );
                            throw;
                        }
                        break;
                    case Id.bitsValueChosen:
                        try
                        {
                            bitsValue = dec.DecodeBitString();  // bit string
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "bitsValue", "Lanviria.Asn1.BitString", "bitsValue", "BIT STRING" );
                            throw;
                        }
                        break;
                    case Id.strValueChosen:
                        try
                        {
                            strValue = dec.DecodeKMCString( 0, 65535, _InternalMetadata.CommonMetaData.S0 );  // KMC namestring
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "strValue", "string", "strValue", "IA5String" );
                            throw;
                        }
                        break;
                    case Id.causeValueChosen:
                        try
                        {
							
                            // A fresh instance is filled by DecodeType and only then assigned, so
                            // a failed decode leaves causeValue unchanged.
                            ITS_Application.ITS_Container.CauseCodeContainer decodedCause = new ITS_Application.ITS_Container.CauseCodeContainer();
        
                            // decode sequence
                            dec.DecodeType( decodedCause );
                            causeValue = decodedCause;
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "causeValue", "ITS_Container.CauseCodeContainer", "causeValue", "CauseCode" );
                            throw;
                        }
                        break;
                    case Id.speedValueChosen:
                        try
                        {
							
                            ITS_Application.ITS_Container.Speed decodedSpeed = new ITS_Application.ITS_Container.Speed();
        
                            // decode sequence
                            dec.DecodeType( decodedSpeed );
                            speedValue = decodedSpeed;
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "speedValue", "ITS_Container.Speed", "speedValue", "Speed" );
                            throw;
                        }
                        break;
                    case Id.stationIDValueChosen:
                        try
                        {
                            // Reads a 32-bit field; the result lies in 0..4294967295, matching
                            // Validate's range.
                            stationIDValue = dec.DecodeConstrainedLongInteger(32, 0L);
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "stationIDValue", "long", "stationIDValue", "StationID" );
                            throw;
                        }
                        break;
                    default:
                        // A root index outside the switch would be invalid encoding, but an
                        // unknown extension index is legal and is dropped.
                        if (!ext)
                        {
                            throw new Asn1InvalidEncodingException( Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice );
                        }
                        // The value becomes Unselected, and the skip below consumes the unread
                        // body; for example, with a 3-octet body and 0 bits consumed, 24 bits are
                        // skipped.
                        Clear(); // unknown extension index
                        break;
                }
                // Skip whatever is left of the extension body
                if (isLastFragment && ext)
                    dec.Input.SkipBits((extensionBodyLength * 8) - 
                                       (dec.Input.BitsRead() - bitCount));
                // Restores the outer input on the success path; for fragmented bodies this
                // discards the temporary ArrayBitInput.
                dec.Input = outerInput;
            }
            catch( Exception e )
            {
                // Adds the type-level context to any failure, including bad choice indices and
                // errors while skipping.
                Asn1Exception.AppendContext( e, "", "ReferenceValue", null, "ReferenceValue" );
                throw;
            }
            
        }
        
        
        /// <summary>
        /// Emits an element named after the live alternative, optionally wrapped in a
        /// ReferenceValue element; encodeContentOnly is true when a parent has already written the
        /// enclosing tag.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc,
                                          bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag( "ReferenceValue" );
                    
                switch( Selected )
                {
                    case Id.boolValueChosen:                            
                        try
                        {
                            enc.StartTag("boolValue");
                                enc.EncodeBoolean( boolValue.Value );  
                            enc.EndTag("boolValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "boolValue", "bool", "boolValue", "BOOLEAN" );
                            throw;
                        }
                        break;
                    case Id.sbyteValueChosen:                            
                        try
                        {
                            enc.StartTag("sbyteValue");
                                // XER integers are written through the long overload, so each int
                                // alternative is widened first.
                                enc.EncodeInteger( (long) sbyteValue.Value );   
                            enc.EndTag("sbyteValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "sbyteValue", "int", "sbyteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.byteValueChosen:                            
                        try
                        {
                            enc.StartTag("byteValue");
                                enc.EncodeInteger( (long) byteValue.Value );   
                            enc.EndTag("byteValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "byteValue", "int", "byteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.shortValueChosen:                            
                        try
                        {
                            enc.StartTag("shortValue");
                                enc.EncodeInteger( (long) shortValue.Value );   
                            enc.EndTag("shortValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "shortValue", "int", "shortValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.intValueChosen:                            
                        try
                        {
                            enc.StartTag("intValue");
                                enc.EncodeInteger( (long) intValue.Value );   
                            enc.EndTag("intValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "intValue", "int", "intValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case Id.octsValueChosen:                            
                        try
                        {
                            enc.StartTag("octsValue");
                                enc.EncodeOctetString( octsValue );  
                            enc.EndTag("octsValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "octsValue", "byte[]", "octsValue", "OCTET STRING" );
                            throw;
                        }
                        break;
                    case Id.bitsValueChosen:                            
                        try
                        {
                            enc.StartTag("bitsValue");
                                enc.EncodeBitString( bitsValue );  
                            enc.EndTag("bitsValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "bitsValue", "Lanviria.Asn1.BitString", "bitsValue", "BIT STRING" );
                            throw;
                        }
                        break;
                    case Id.strValueChosen:                            
                        try
                        {
                            enc.StartTag("strValue");
                                enc.EncodeString( strValue );  
                            enc.EndTag("strValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "strValue", "string", "strValue", "IA5String" );
                            throw;
                        }
                        break;
                    case Id.causeValueChosen:                            
                        try
                        {
                            enc.StartTag("causeValue");
                                // The true argument asks the nested type for content only, because
                                // the causeValue tag written just before acts as its wrapper.
                                enc.EncodeType( causeValue, true ); 
                            enc.EndTag("causeValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "causeValue", "ITS_Container.CauseCodeContainer", "causeValue", "CauseCode" );
                            throw;
                        }
                        break;
                    case Id.speedValueChosen:                            
                        try
                        {
                            enc.StartTag("speedValue");
                                enc.EncodeType( speedValue, true ); 
                            enc.EndTag("speedValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "speedValue", "ITS_Container.Speed", "speedValue", "Speed" );
                            throw;
                        }
                        break;
                    case Id.stationIDValueChosen:                            
                        try
                        {
                            enc.StartTag("stationIDValue");
                                enc.EncodeInteger(stationIDValue.Value); 
                            enc.EndTag("stationIDValue");

                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "stationIDValue", "long", "stationIDValue", "StationID" );
                            throw;
                        }
                        break;
                    // Unselected cannot be written as XER, because there would be no alternative
                    // element.
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                if (!encodeContentOnly)
                    enc.EndTag("ReferenceValue");
            }
            catch( Exception e )
            {
                Asn1Exception.AppendContext( e, "", "ReferenceValue", null, "ReferenceValue" );
                throw;
            }
        }            
        
        /// <summary>
        /// Reads one child element, picks the alternative from its tag name, and assigns it through
        /// the matching setter; unknown tags are skipped rather than rejected.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, 
                                          bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("ReferenceValue");
                    
                // Returns the name of the next start tag, which is used both to choose the
                // alternative and later to close the same element.
                String tagName = dec.StartTag();
                switch( tagName )
                {
                    case "boolValue":
                        try
                        {
                            boolValue = dec.DecodeBoolean();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "boolValue", "bool", "boolValue", "BOOLEAN" );
                            throw;
                        }
                        break;
                    case "sbyteValue":
                        try
                        {
                            // No range check happens here, so an out-of-range value is accepted
                            // until Validate or EncodePer runs.
                            sbyteValue = (int) dec.DecodeInt();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "sbyteValue", "int", "sbyteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case "byteValue":
                        try
                        {
                            byteValue = (int) dec.DecodeInt();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "byteValue", "int", "byteValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case "shortValue":
                        try
                        {
                            shortValue = (int) dec.DecodeInt();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "shortValue", "int", "shortValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case "intValue":
                        try
                        {
                            intValue = (int) dec.DecodeInt();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "intValue", "int", "intValue", "INTEGER" );
                            throw;
                        }
                        break;
                    case "octsValue":
                        try
                        {
                            octsValue = dec.DecodeOctetString();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "octsValue", "byte[]", "octsValue", "OCTET STRING" );
                            throw;
                        }
                        break;
                    case "bitsValue":
                        try
                        {
                            bitsValue = dec.DecodeBitString();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "bitsValue", "Lanviria.Asn1.BitString", "bitsValue", "BIT STRING" );
                            throw;
                        }
                        break;
                    case "strValue":
                        try
                        {
                            strValue = dec.DecodeString();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "strValue", "string", "strValue", "IA5String" );
                            throw;
                        }
                        break;
                    case "causeValue":
                        try
                        {
                            ITS_Application.ITS_Container.CauseCodeContainer decodedCause = new ITS_Application.ITS_Container.CauseCodeContainer();
                            // As in DecodePer, the nested value is built fully before assignment,
                            // so a failure leaves the current selection unchanged.
                            dec.DecodeType( decodedCause, true );
                            causeValue = decodedCause;
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "causeValue", "ITS_Container.CauseCodeContainer", "causeValue", "CauseCode" );
                            throw;
                        }
                        break;
                    case "speedValue":
                        try
                        {
                            ITS_Application.ITS_Container.Speed decodedSpeed = new ITS_Application.ITS_Container.Speed();
                            dec.DecodeType( decodedSpeed, true );
                            speedValue = decodedSpeed;
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "speedValue", "ITS_Container.Speed", "speedValue", "Speed" );
                            throw;
                        }
                        break;
                    case "stationIDValue":
                        try
                        {
                            // Read as a long, so values up to 4294967295 survive decoding; range
                            // checks are left to Validate.
                            stationIDValue = dec.DecodeLong();
                        }
                        catch( Exception e )
                        {
                            Asn1Exception.AppendContext( e, "stationIDValue", "long", "stationIDValue", "StationID" );
                            throw;
                        }
                        break;
                    default:
                        // The unknown element is consumed whole and the current selection is left
                        // as it was; tagName is nulled so that the EndTag below is not called for
                        // an element that SkipElement has already closed.
                        dec.SkipElement(tagName);
                        tagName = null;
                        break;
                }
                // Closes the alternative's element; it must come before the ReferenceValue end tag
                // for the nesting to match.
                if (tagName != null)
                    dec.EndTag(tagName);
                if (!decodeContentOnly)
                    dec.EndTag("ReferenceValue");
            }
            catch( Lanviria.Asn1.Asn1Exception e )
            {
                // Only Asn1Exception gets the ReferenceValue context here; other exception types
                // pass through without it, unlike the catch-all handlers in the other methods.
                Asn1Exception.AppendContext( e, "", "ReferenceValue", null, "ReferenceValue" );
                throw;
            }
        }
    }
}
