/*
 * Holds an access-point record made of an optional alias, four required entrance/exit flags, an
 * optional list of Location values, an optional Address and two optional time values stored as
 * doubles. It converts that record to and from PER bits and XER elements, and can print it as
 * ASN.1 value notation. Validate checks the alias string rule and recurses into every Location and
 * the Address. EncodePer/DecodePer and EncodeXer/DecodeXer walk the same fields in one fixed
 * order, so each pair must change together. Copy, Equals and GetHashCode give value semantics over
 * all nine fields, and every failing step appends its field to the exception context before
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

/*ASN1ID: ParkingData
*ASN1ID:  AccessPoint
*ASN1LNK:  accessPointLocationType
*ASN1LNK:  Address
*ASN1LNK:  Location*/
namespace ITS_Application.ParkingData
{
    /// <summary>
    /// Serializable and DataContract let the same object also pass through .NET binary and
    /// data-contract serialization. The DataMember names below match the property names exactly,
    /// including the lowercase v in isvehicleExit.
    /// </summary>
    [Serializable]
    [DataContract (
        Namespace = "ParkingData", 
        Name = "AccessPoint")]
    public class AccessPoint : BaseType
    {
        /// <summary>
        /// List of Location values used for the accessPointLocation field, with value equality
        /// added: two lists with equal items in the same order compare equal. AccessPoint.Equals
        /// calls the same Comparer helper directly instead of this override.
        /// </summary>
        [Serializable]
        [CollectionDataContract(
            Namespace = "ParkingData")]
        public class accessPointLocationType : List<Location>
        {
            /// <summary>
            /// Empty list; DecodePer, DecodeXer and Copy start from this and append items one at a
            /// time.
            /// </summary>
            public accessPointLocationType()
            {
            }
            
            /// <summary>
            /// Fills the new list with the given items through the List&lt;T&gt; base constructor.
            /// </summary>
            public accessPointLocationType(IEnumerable<Location> collection) : base(collection)
            {
            } 
            
            /// <summary>
            /// Reserves room for capacity items; the count still starts at zero.
            /// </summary>
            public accessPointLocationType(int capacity) : base(capacity)
            {
            }
            
            /// <summary>
            /// Equality needs the exact same runtime type, so a subclass instance never equals a
            /// plain accessPointLocationType. Elements are then compared in order through
            /// Comparer.CompareSeqOf.
            /// </summary>
            public override bool Equals(object right)
            {
                if (right == null) return false;
                if (ReferenceEquals(this, right))  return true;
                if (GetType () != right.GetType ()) return false;
                
                // The cast cannot give null here because the GetType check has already proved that
                // right is this type.
                accessPointLocationType rightObj = right as accessPointLocationType;
                
                return 
                    
                    Comparer.CompareSeqOf<Location>(this, rightObj);
            }
            /// <summary>
            /// Mixes the type hash with the sequence hash, so lists that are equal under Equals
            /// (same type, same items) hash the same.
            /// </summary>
            public override int GetHashCode()
            {
                return 
                    GetType().GetHashCode() 
                    ^ Comparer.HashSeqOf<Location>(this);
            }   
        }
        
        
        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Optional; null means absent. That clears bit 128 in the PER presence map and drops the
        /// alias element from XER. Validate checks it against the S0 string constraint.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="alias")]
        public System.String alias               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Required flag, written by both codecs in every case; IsRequired makes data-contract
        /// deserialization fail when the member is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="isPedestrianEntrance", IsRequired=true)]
        public System.Boolean isPedestrianEntrance               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Required like isPedestrianEntrance; in PER its bit comes right after that one.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="isPedestrianExit", IsRequired=true)]
        public System.Boolean isPedestrianExit               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Required; the third of the four booleans, which PER writes back to back after the alias.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="isVehicleEntrance", IsRequired=true)]
        public System.Boolean isVehicleEntrance               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Required; the lowercase v is kept as is in the property, the DataMember name, the XER
        /// tag and the value-notation label, so renaming it changes every form that carries names.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="isvehicleExit", IsRequired=true)]
        public System.Boolean isvehicleExit               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Optional list. Null (absent) differs from an empty list: an empty list is still sent,
        /// because the presence bit tests for null and not for emptiness.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="accessPointLocation")]
        public accessPointLocationType accessPointLocation               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments


        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Optional; encoded, validated and copied as a nested Address value.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="accessPointAddress")]
        public Address accessPointAddress               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Optional time held as a double; both codecs use EncodeDouble/DecodeDouble, and the error
        /// context labels it DateTime. Null clears presence bit 16.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="validityStartOfPeriod")]
        public System.Double? validityStartOfPeriod               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments

        #pragma warning disable 1591  // disable warning for missing xml code comments
        /// <summary>
        /// Handled the same way as validityStartOfPeriod, with presence bit 8.
        /// </summary>
        [System.Runtime.Serialization.DataMember(
                                                      Name="validityEndOfPeriod")]
        public System.Double? validityEndOfPeriod               
        {
            get;
            set;
        }
        #pragma warning restore 1591  // enable warning for missing xml code comments
        
        
        /// <summary>
        /// Field-by-field value equality across all nine properties; as with the nested list type,
        /// the exact runtime type must match.
        /// </summary>
        public override Boolean Equals(Object right)
        {
            if (right == null) return false;
            if (ReferenceEquals(this, right))  return true;
            if (GetType () != right.GetType ()) return false;
            
            AccessPoint rightObj = right as AccessPoint;
            
            // Each reference or nullable field treats null with null as equal and null with a
            // value as unequal. alias uses string.Equals, which is ordinal and case-sensitive. The
            // list is compared element by element in order through Comparer.CompareSeqOf, not by
            // reference.
            return
                
                ((this.@alias != null) ? this.@alias.Equals(rightObj.@alias) : (rightObj.@alias == null)) &&
                
                
                this.isPedestrianEntrance.Equals(rightObj.isPedestrianEntrance) &&
                
                
                
                this.isPedestrianExit.Equals(rightObj.isPedestrianExit) &&
                
                
                
                this.isVehicleEntrance.Equals(rightObj.isVehicleEntrance) &&
                
                
                
                this.isvehicleExit.Equals(rightObj.isvehicleExit) &&
                
                ((this.accessPointLocation != null) ? Comparer.CompareSeqOf<Location>(this.accessPointLocation, rightObj.accessPointLocation) : (rightObj.accessPointLocation == null)) &&
                
                ((this.accessPointAddress != null) ? this.accessPointAddress.Equals(rightObj.accessPointAddress) : (rightObj.accessPointAddress == null)) &&
                
                ((this.validityStartOfPeriod == null) ? (rightObj.validityStartOfPeriod == null) : this.validityStartOfPeriod.Equals(rightObj.validityStartOfPeriod)) &&
                
                ((this.validityEndOfPeriod == null) ? (rightObj.validityEndOfPeriod == null) : this.validityEndOfPeriod.Equals(rightObj.validityEndOfPeriod))
            ;
            
        }
        
        /// <summary>
        /// XORs the type hash with a hash for each field, using 0 for absent optional fields, so
        /// values equal under Equals hash the same. Boolean hashes are 1 for true and 0 for false,
        /// so the flags combine by parity: two true flags give 1 ^ 1 = 0, the same contribution as
        /// four false flags.
        /// </summary>
        public override int GetHashCode()
        {
            return 
                    GetType().GetHashCode() 
                       
               ^ ((this.@alias != null) ? this.@alias.GetHashCode() : 0) 
                       
               ^ this.isPedestrianEntrance.GetHashCode() 
                       
               ^ this.isPedestrianExit.GetHashCode() 
                       
               ^ this.isVehicleEntrance.GetHashCode() 
                       
               ^ this.isvehicleExit.GetHashCode() 
               
               ^ ((this.accessPointLocation != null) ? Comparer.HashSeqOf<Location>(this.accessPointLocation) : 0) 
               
               ^ ((this.accessPointAddress != null) ? this.accessPointAddress.GetHashCode() : 0) 
               
               ^ ((this.validityStartOfPeriod == null) ? 0 : this.validityStartOfPeriod.GetHashCode()) 
               
               ^ ((this.validityEndOfPeriod == null) ? 0 : this.validityEndOfPeriod.GetHashCode())
            ;
        }
        
        /// <summary>
        /// Type name reported to the ASN.1 runtime; it matches the XER root tag used when
        /// content-only mode is off.
        /// </summary>
        public override String GetAsn1TypeName()
        
        {
            return "AccessPoint";
        }
        
        
        /// <summary>
        /// Checks constraints without changing the object: first the alias string rule, then each
        /// Location in order, then the Address. The booleans need no check. A failure is rethrown
        /// after each enclosing level adds its context, so a bad third location reports [2], then
        /// accessPointLocation, then AccessPoint.
        /// </summary>
        public override void Validate() 
        {
            try
            {
                
                
                try
                {
                    if (this.alias != null) 
                    {
                        // Only a present alias is checked. S0 is the shared constraint descriptor
                        // that the PER string codec also receives, so Validate and the PER methods
                        // apply the same rule.
                        Validator.ValidateKMCString(this.alias, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception _ex)
                {
                    // Adds this field's name and its C# and ASN.1 type names to the exception.
                    // Rethrowing with a bare throw keeps the original stack trace.
                    Asn1Exception.AppendContext(_ex, "alias", "string", "alias", "IA5String", false);
                    throw;
                }
                
                
                try
                {
                    
                    
                    
                    
                    
                    
                    
                    
                    if (this.accessPointLocation != null) 
                    {
                        // Validates the elements in list order and stops at the first failure; a
                        // null element throws on the Validate call and is reported under its
                        // index.
                        for (int _idx0 = 0; _idx0 < this.accessPointLocation.Count; _idx0++) 
                        {
                            try
                            {
                                accessPointLocation[_idx0].Validate();
                            }
                            catch (Exception _ex)
                            {
                                // The element context uses [i] as the C# path and #i as the ASN.1
                                // path, counting from zero, so the second Location reports [1] and
                                // #1.
                                Asn1Exception.AppendContext(_ex, 
                                    String.Format("[{0}]", _idx0), "Location", 
                                    "#" + _idx0.ToString(), "Location", 
                                    false);
                                throw;
                            }
                        }
                        #pragma warning disable 0162
                        #pragma warning disable 0429
                        if (this.accessPointLocation.Count < 0) 
                        {
                            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                        }
                        #pragma warning restore 0429
                        #pragma warning restore 0162
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "accessPointLocation", "accessPointLocationType", "accessPointLocation", "SEQUENCE OF", false);
                    throw;
                }
                
                
                try
                {
                    if (this.accessPointAddress != null) 
                    {
                        // The address validates itself; its failures get the accessPointAddress
                        // context here and the AccessPoint context in the outer catch.
                        accessPointAddress.Validate();
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "accessPointAddress", "Address", "accessPointAddress", "Address", false);
                    throw;
                }
                
                
                try
                {
                    if (this.validityStartOfPeriod != null) {}
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                
                
                try
                {
                    if (this.validityEndOfPeriod != null) {}
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
                
            }
            catch (Exception _ex)
            {
                // Outermost context: an empty field name plus the AccessPoint type, added after
                // any field context from the inner catches.
                Asn1Exception.AppendContext(_ex, "", "AccessPoint", null, "AccessPoint", false);
                throw;
            }
        }
        
        /// <summary>
        /// Builds a new AccessPoint from this one. Strings, booleans and nullable doubles are
        /// copied by assignment, which is enough because none of them can be changed in place. The
        /// list is rebuilt into a fresh accessPointLocationType, and each element and the Address
        /// go through CopyUtil.CopyType.
        /// </summary>
        public override Object Copy() 
        {
            AccessPoint _copy = new AccessPoint();
            
            
            _copy.alias = this.alias;
            
            
            
            _copy.isPedestrianEntrance = this.isPedestrianEntrance;
            
            
            
            _copy.isPedestrianExit = this.isPedestrianExit;
            
            
            
            _copy.isVehicleEntrance = this.isVehicleEntrance;
            
            
            
            _copy.isvehicleExit = this.isvehicleExit;
            {
                accessPointLocationType _item3 = this.accessPointLocation;
                accessPointLocationType _item4 = null;
                
                // An absent list stays null in the copy, which keeps the absent-versus-empty
                // difference; an empty list gives a new empty list.
                if (_item3 != null) 
                {
                    // Because the list is a new instance, adding or removing items on the copy
                    // leaves this object's list unchanged.
                    _item4 = new accessPointLocationType();
    
                    for (int i__=0; i__ < _item3.Count; i__++)
                    {
                        _item4.Add(CopyUtil.CopyType<Location>(_item3[i__]));
                    }
                }
                
                _copy.accessPointLocation = _item4;
            }
            
            _copy.accessPointAddress = CopyUtil.CopyType<Address>(this.accessPointAddress);        
            _copy.validityStartOfPeriod = this.validityStartOfPeriod;
            _copy.validityEndOfPeriod = this.validityEndOfPeriod;
            return _copy;
        }
        /// <summary>
        /// Writes the value in ASN.1 value notation through the printer, listing only the optional
        /// fields that are present. The first flag records whether anything has been printed yet.
        /// Before the first boolean it gives a bare line break when alias is missing and a comma
        /// when alias was written.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) 
        {
            try
            {
                bool first = true;
                prt.BeginConstructedValue();
                
                if (this.alias != null) 
                { 
                    prt.WriteLine();
                    first = false;
                    prt.Write("alias "); 
                    prt.PrintString(alias);
                }
                
                
                // With alias absent, first is still true and this writes an empty line; with alias
                // present it ends the alias line with a comma.
                prt.WriteLine(first ? "" : ",");
                prt.Write("isPedestrianEntrance "); 
                prt.Write(isPedestrianEntrance ? "TRUE" : "FALSE");
                // The four booleans are always present, so the commas between them are written
                // unconditionally.
                prt.WriteLine(",");
                
                
                
                prt.Write("isPedestrianExit "); 
                prt.Write(isPedestrianExit ? "TRUE" : "FALSE");
                prt.WriteLine(",");
                
                
                
                prt.Write("isVehicleEntrance "); 
                prt.Write(isVehicleEntrance ? "TRUE" : "FALSE");
                prt.WriteLine(",");
                
                
                
                // No comma follows isvehicleExit. Each later optional field writes its own leading
                // comma only when present, so the value never ends with a dangling comma.
                prt.Write("isvehicleExit "); 
                prt.Write(isvehicleExit ? "TRUE" : "FALSE");
                
                accessPointLocationType _item5 = this.accessPointLocation;
                
                if (_item5 != null) 
                {
                    prt.WriteLine(",");
                    prt.Write("accessPointLocation ");
                    // The list prints as its own braced constructed value, with items separated by
                    // commas and no line breaks.
                    prt.BeginConstructedValue();
                    for (int i=0; i < _item5.Count; i++)
                    {
                        if (i != 0)
                        {
                            prt.Write(",");
                        }
                        // A null element prints the marker <<<NULL>>> instead of throwing, so a
                        // partly filled list can still be shown.
                        if (_item5[i] == null) 
                        { 
                            prt.Write("<<<NULL>>>"); 
                        }
                        else 
                        { 
                            prt.PrintContent(_item5[i]); 
                        }
                    }
                    prt.EndConstructedValue();
                }
                
                
                Address _item6 = this.accessPointAddress;
                if (_item6 != null) 
                { 
                    prt.WriteLine(",");
                    prt.Write("accessPointAddress "); 
                    prt.PrintContent(_item6); 
                }
                
                
                double? _item7 = this.validityStartOfPeriod;
                if (_item7 != null) 
                { 
                    prt.WriteLine(",");
                    prt.Write("validityStartOfPeriod "); 
                    // Times print as plain doubles through PrintDouble, with no conversion to a
                    // date form.
                    prt.PrintDouble(_item7.Value);
                }
                
                
                double? _item8 = this.validityEndOfPeriod;
                if (_item8 != null) 
                { 
                    prt.WriteLine(",");
                    prt.Write("validityEndOfPeriod "); 
                    prt.PrintDouble(_item8.Value);
                }
                
                
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the printer's indentation before rethrowing, so a failure inside a nested
                // value does not leave the shared printer indented for later output.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the value in PER. The stream starts with a five-bit presence map for the optional
        /// fields, followed by the alias if present, the four booleans, and then the other optional
        /// fields in declaration order. DecodePer reads exactly this order, so adding, removing or
        /// reordering a field means changing both methods together.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) 
        {
            try
            {
                // One byte holds the five presence bits at its top: 128 alias, 64
                // accessPointLocation, 32 accessPointAddress, 16 validityStartOfPeriod, 8
                // validityEndOfPeriod. For example, an alias and an address alone give 128 | 32 =
                // 160, binary 10100000, and the five bits written are 10100.
                Byte [] _optionalsBitmap = new Byte[1];
                
                _optionalsBitmap[0] |= (Byte)((this.alias != null) ? 128 : 0);
                _optionalsBitmap[0] |= (Byte)((this.accessPointLocation != null) ? 64 : 0);
                _optionalsBitmap[0] |= (Byte)((this.accessPointAddress != null) ? 32 : 0);
                _optionalsBitmap[0] |= (Byte)((this.validityStartOfPeriod != null) ? 16 : 0);
                _optionalsBitmap[0] |= (Byte)((this.validityEndOfPeriod != null) ? 8 : 0);
                
                // Writes only the first five bits of the map, starting at bit offset 0; this
                // matches the five-bit read in DecodePer.
                enc.Output.WriteBits(_optionalsBitmap, 0, 5);
                
                
                try
                {
                    if (this.alias != null) 
                    {
                        // Uses the same S0 descriptor as Validate, so encoding enforces the
                        // constraint checked there.
                        enc.EncodeKMCString(this.alias, _InternalMetadata.CommonMetaData.S0);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "alias", "string", "alias", "IA5String", false);
                    throw;
                }
                
                
                
                try
                {
                    // Each boolean goes out in its own EncodeBool call, in the fixed order:
                    // pedestrian entrance, pedestrian exit, vehicle entrance, vehicle exit.
                    enc.EncodeBool(this.isPedestrianEntrance);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianEntrance", "bool", "isPedestrianEntrance", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    enc.EncodeBool(this.isPedestrianExit);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianExit", "bool", "isPedestrianExit", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    enc.EncodeBool(this.isVehicleEntrance);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isVehicleEntrance", "bool", "isVehicleEntrance", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    enc.EncodeBool(this.isvehicleExit);
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isvehicleExit", "bool", "isvehicleExit", "BOOLEAN", false);
                    throw;
                }
                
                
                try
                {
                    
                    
                    
                    
                    
                    
                    
                    
                    // The list goes out as a length determinant followed by items, repeated in
                    // chunks. EncodeLength receives the number of items still to write and returns
                    // how many the length it just wrote covers. Those items are encoded from index
                    // k, and then k and len advance. The loop runs at least once, so an empty list
                    // still makes one EncodeLength(0) call.
                    if (this.accessPointLocation != null) 
                    {
                        int i=0, k=0, m=0, len=0;
                        len = this.accessPointLocation.Count;
                        do
                        { 
                            m = enc.EncodeLength(len);
                            
                            for (i=k; i < k+m; i++)
                            {
                                try
                                {
                                    enc.EncodeType(accessPointLocation[i]);
                                }
                                catch (Exception _ex)
                                {
                                    // The index here is the absolute position in the list, since i
                                    // runs from k.
                                    Asn1Exception.AppendContext(_ex, 
                                        String.Format("[{0}]", i), "Location", 
                                        "#" + i.ToString(), "Location", 
                                        false);
                                    throw;
                                }
                            }
                            
                            k += m; 
                        } while ((len -= m) > 0);
                        // When the last chunk covered 16384 or more items and nothing is left, a
                        // single zero octet ends the list as an empty final length. For example,
                        // if EncodeLength returns 16384 for a 16384-item list, len drops to 0 with
                        // m = 16384, so the zero octet is added.
                        if (m >= 16384 && len == 0)
                        { 
                            enc.Output.Write8BitInt(0);
                        }
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "accessPointLocation", "accessPointLocationType", "accessPointLocation", "SEQUENCE OF", false);
                    throw;
                }
                
                
                try
                {
                    if (this.accessPointAddress != null) 
                    {
                        // A present address is written after the list and before the two times.
                        enc.EncodeType(accessPointAddress);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "accessPointAddress", "Address", "accessPointAddress", "Address", false);
                    throw;
                }
                
                
                try
                {
                    if (this.validityStartOfPeriod != null) 
                    {
                        enc.EncodeDouble(validityStartOfPeriod.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                
                
                try
                {
                    if (this.validityEndOfPeriod != null) 
                    {
                        enc.EncodeDouble(validityEndOfPeriod.Value);
                    }
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
                
            }
            catch (Exception _ex)
            {
                // Same outer context as Validate, so encoding errors read like validation errors.
                Asn1Exception.AppendContext(_ex, "", "AccessPoint", null, "AccessPoint", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads a PER value written by EncodePer into this instance, overwriting every field.
        /// Absent optional fields are set to null explicitly, so decoding into an object that
        /// already held data leaves no stale values.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) 
        {
            try
            {
                Byte [] _optionalsBitmap = new Byte[1];
                // Reads the five presence bits into the top of the byte, so the same masks as in
                // EncodePer (128 down to 8) test them.
                dec.Input.ReadBits(_optionalsBitmap, 5);
                
                // The alias is present only when bit 128 was set; it is read with the S0
                // descriptor shared with the encoder.
                if ((_optionalsBitmap[0] & 128) != 0)
                {
                    
                    try
                    {
                        this.alias = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "alias", "string", "alias", "IA5String", false);
                        throw;
                    }
                    
                }
                else 
                {
                    this.alias = null;
                }
                
                
                
                // The booleans are required and have no presence bit, so they are read
                // unconditionally after the alias.
                try
                {
                    this.isPedestrianEntrance = dec.DecodeBool();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianEntrance", "bool", "isPedestrianEntrance", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    this.isPedestrianExit = dec.DecodeBool();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianExit", "bool", "isPedestrianExit", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    this.isVehicleEntrance = dec.DecodeBool();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isVehicleEntrance", "bool", "isVehicleEntrance", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    this.isvehicleExit = dec.DecodeBool();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isvehicleExit", "bool", "isvehicleExit", "BOOLEAN", false);
                    throw;
                }
                
                
                if ((_optionalsBitmap[0] & 64) != 0)
                {
                    
                    try
                    {
                        
                        
                        
                        
                        
                        
                        
                        
                        // Builds the list in a local variable and assigns it to the field only
                        // after every chunk decodes, so a failure partway leaves
                        // accessPointLocation as it was before the call.
                        accessPointLocationType _item6 = new accessPointLocationType();
                        int i=0, m=0;
                        bool eoc=false;
                        
                        do
                        { 
                            // Each pass reads one length determinant. m is the item count it
                            // announces, and eoc becomes true once the decoder reports the last
                            // chunk, so a long list arrives over several passes that all append to
                            // the same list.
                            m = dec.DecodeLength(out eoc);
                            
                            for (i=0; i < m; i++)
                            {
                                try
                                {
                                    // Each Location is decoded into a fresh instance before being
                                    // added, so list items never share an object.
                                    Location _item7 = new Location();
                                    dec.DecodeType(_item7);
                                    _item6.Add(_item7);
                                }
                                catch (Exception _ex)
                                {
                                    Asn1Exception.AppendContext(_ex, 
                                        String.Format("[{0}]", i), "Location", 
                                        "#" + i.ToString(), "Location", 
                                        false);
                                    throw;
                                }
                            }
                            
                        } while (!eoc);
                        
                        this.accessPointLocation = _item6;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "accessPointLocation", "accessPointLocationType", "accessPointLocation", "SEQUENCE OF", false);
                        throw;
                    }
                    
                }
                else 
                {
                    this.accessPointLocation = null;
                }
                
                
                // The address and then the two times follow in the order EncodePer writes them,
                // each guarded by its presence bit.
                if ((_optionalsBitmap[0] & 32) != 0)
                {
                    
                    try
                    {
                        Address _item5 = new Address();
                        dec.DecodeType(_item5);
                        this.accessPointAddress = _item5;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "accessPointAddress", "Address", "accessPointAddress", "Address", false);
                        throw;
                    }
                    
                }
                else 
                {
                    this.accessPointAddress = null;
                }
                
                
                // Bit 16 marks the start time; when it is clear the field is set to null rather
                // than left as it was.
                if ((_optionalsBitmap[0] & 16) != 0)
                {
                    
                    try
                    {
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                    
                }
                else 
                {
                    this.validityStartOfPeriod = null;
                }
                
                
                // Bit 8 marks the end time, the last field in the PER stream.
                if ((_optionalsBitmap[0] & 8) != 0)
                {
                    
                    try
                    {
                        this.validityEndOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                    
                }
                else 
                {
                    this.validityEndOfPeriod = null;
                }
                
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "AccessPoint", null, "AccessPoint", false);
                throw;
            }
        }
        
        
        /// <summary>
        /// Writes XER. Unless encodeContentOnly is set, the fields are wrapped in an AccessPoint
        /// element. Absent optional fields produce no element at all, while the booleans are always
        /// written. DecodeXer expects the elements in this same order.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) 
        {
            try
            {
                // encodeContentOnly lets a caller that has already written an enclosing tag emit
                // only the inner elements; the nested Location and Address calls below pass true
                // for this reason.
                if (!encodeContentOnly) enc.StartTag("AccessPoint");
                
                
                if (this.alias != null) 
                {
                    try
                    {
                        enc.StartTag("alias");
                        enc.EncodeString(this.alias);
                        enc.EndTag("alias");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "alias", "string", "alias", "IA5String", false);
                        throw;
                    }
                }
                
                
                try
                {
                    enc.StartTag("isPedestrianEntrance");
                    enc.EncodeBoolean(isPedestrianEntrance, false);
                    enc.EndTag("isPedestrianEntrance");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianEntrance", "bool", "isPedestrianEntrance", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    enc.StartTag("isPedestrianExit");
                    enc.EncodeBoolean(isPedestrianExit, false);
                    enc.EndTag("isPedestrianExit");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianExit", "bool", "isPedestrianExit", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    enc.StartTag("isVehicleEntrance");
                    enc.EncodeBoolean(isVehicleEntrance, false);
                    enc.EndTag("isVehicleEntrance");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isVehicleEntrance", "bool", "isVehicleEntrance", "BOOLEAN", false);
                    throw;
                }
                
                
                
                try
                {
                    enc.StartTag("isvehicleExit");
                    enc.EncodeBoolean(isvehicleExit, false);
                    enc.EndTag("isvehicleExit");
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isvehicleExit", "bool", "isvehicleExit", "BOOLEAN", false);
                    throw;
                }
                
                // Only a null list is skipped; an empty list still writes an accessPointLocation
                // element with no children, which DecodeXer reads back as an empty list.
                if (this.accessPointLocation != null) 
                {
                    try
                    {
                        
                        
                        
                        
                        
                        
                        
                        
                        accessPointLocationType _item3 = this.accessPointLocation;
                        int len = _item3.Count;
                        int i = 0;
                        enc.StartTag("accessPointLocation");
                        while (i < len)
                        {
                            try
                            {
                                // Each element is wrapped in a Location tag written here, and its
                                // content is encoded with true, so the Location value writes only
                                // its inner fields inside this tag.
                                enc.StartTag("Location");
                                enc.EncodeType(_item3[i], true);
                                enc.EndTag("Location");
                                // i advances only after the element's end tag, so an exception
                                // reports the index of the element that failed.
                                i++; 
                            }
                            catch (Exception _ex)
                            {
                                Asn1Exception.AppendContext(_ex, 
                                    String.Format("[{0}]", i), "Location", 
                                    "#" + i.ToString(), "Location", 
                                    false);
                                throw;
                            }
                        }
                        enc.EndTag("accessPointLocation");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "accessPointLocation", "accessPointLocationType", "accessPointLocation", "SEQUENCE OF", false);
                        throw;
                    }
                    
                }
                
                 
                if (this.accessPointAddress != null) 
                {
                    try
                    {
                        enc.StartTag("accessPointAddress");
                        // The address content goes inside the accessPointAddress tag, again in
                        // content-only mode.
                        enc.EncodeType(accessPointAddress, true);
                        enc.EndTag("accessPointAddress");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "accessPointAddress", "Address", "accessPointAddress", "Address", false);
                        throw;
                    }
                }
                 
                if (this.validityStartOfPeriod != null) 
                {
                    try
                    {
                        enc.StartTag("validityStartOfPeriod");
                        // Times are written as XER doubles between their own tags.
                        enc.EncodeDouble(validityStartOfPeriod.Value);
                        enc.EndTag("validityStartOfPeriod");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                 
                if (this.validityEndOfPeriod != null) 
                {
                    try
                    {
                        enc.StartTag("validityEndOfPeriod");
                        enc.EncodeDouble(validityEndOfPeriod.Value);
                        enc.EndTag("validityEndOfPeriod");
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                }
                
                // Closes the root element only when this call opened it.
                if (!encodeContentOnly) enc.EndTag("AccessPoint");
            }
            catch (Exception _ex)
            {
                Asn1Exception.AppendContext( _ex, "", "AccessPoint", null, "AccessPoint", false);
                throw;
            }
        }
        
        /// <summary>
        /// Reads XER produced by EncodeXer, in the same element order. Optional elements are found
        /// by testing for their start tags and are set to null when missing. Each required boolean
        /// must appear in turn, or StartTag fails. The outer catch handles only Asn1Exception, so
        /// other exception types pass through without the AccessPoint context.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly) dec.StartTag("AccessPoint"); 
                
                
                // When the next element is alias, its content is decoded and EndTag consumes the
                // closing tag; no separate StartTag call follows, unlike for the booleans.
                if (dec.HasStartTag("alias", false)) 
                {
                    try
                    {
                        this.alias = dec.DecodeString();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "alias", "string", "alias", "IA5String", false);
                        throw;
                    }
                    dec.EndTag("alias");
                }
                else 
                {
                    this.alias = null;
                }
                
                
                
                // The booleans are required in this order; a missing or out-of-order flag makes
                // StartTag fail.
                dec.StartTag("isPedestrianEntrance");
                try
                {
                    this.isPedestrianEntrance = dec.DecodeBoolean();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianEntrance", "bool", "isPedestrianEntrance", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("isPedestrianEntrance");
                
                
                
                dec.StartTag("isPedestrianExit");
                try
                {
                    this.isPedestrianExit = dec.DecodeBoolean();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isPedestrianExit", "bool", "isPedestrianExit", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("isPedestrianExit");
                
                
                
                dec.StartTag("isVehicleEntrance");
                try
                {
                    this.isVehicleEntrance = dec.DecodeBoolean();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isVehicleEntrance", "bool", "isVehicleEntrance", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("isVehicleEntrance");
                
                
                
                dec.StartTag("isvehicleExit");
                try
                {
                    this.isvehicleExit = dec.DecodeBoolean();
                }
                catch (Exception _ex)
                {
                    Asn1Exception.AppendContext(_ex, "isvehicleExit", "bool", "isvehicleExit", "BOOLEAN", false);
                    throw;
                }
                dec.EndTag("isvehicleExit");
                
                
                if (dec.HasStartTag("accessPointLocation", false)) 
                {
                    try
                    {
                        // Items are added to a local list while child elements remain, each
                        // expected to be a Location element; the field is set only after the loop
                        // ends.
                        accessPointLocationType _item2 = new accessPointLocationType();
                        try 
                        {
                            while (dec.HasMoreItems())
                            {
                                
                                
                                Location _item3 = new Location();
                                dec.StartTag("Location"); 
                                dec.DecodeType(_item3, true);
                                _item2.Add(_item3);
                                dec.EndTag("Location");
                            }
                        }
                        catch (Exception _ex)
                        {
                            // The reported index is the count already decoded, which is the
                            // zero-based position of the element that failed.
                            Asn1Exception.AppendContext(_ex, 
                                String.Format("[{0}]", _item2.Count), "Location", 
                                "#" + _item2.Count.ToString(), "Location", 
                                false);
                            throw;
                        }
                        this.accessPointLocation = _item2;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "accessPointLocation", "accessPointLocationType", "accessPointLocation", "SEQUENCE OF", false);
                        throw;
                    }
                    // The closing accessPointLocation tag is consumed after the field is set; an
                    // element with no children gives an empty list, not null.
                    dec.EndTag("accessPointLocation");
                }
                else 
                {
                    this.accessPointLocation = null;
                }
                
                
                // The address and the two times follow the same pattern: decode when their tag is
                // next, otherwise set to null.
                if (dec.HasStartTag("accessPointAddress", false)) 
                {
                    try
                    {
                        Address _item = new Address();
                        dec.DecodeType(_item, true);
                        this.accessPointAddress = _item;
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "accessPointAddress", "Address", "accessPointAddress", "Address", false);
                        throw;
                    }
                    dec.EndTag("accessPointAddress");
                }
                else 
                {
                    this.accessPointAddress = null;
                }
                
                
                if (dec.HasStartTag("validityStartOfPeriod", false)) 
                {
                    try
                    {
                        this.validityStartOfPeriod = dec.DecodeDouble();
                    }
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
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
                    catch (Exception _ex)
                    {
                        Asn1Exception.AppendContext(_ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
                        throw;
                    }
                    dec.EndTag("validityEndOfPeriod");
                }
                else 
                {
                    this.validityEndOfPeriod = null;
                }
                
                // Any element still left after validityEndOfPeriod is an unknown or misplaced
                // field, such as an alias placed after the booleans. The exception names it by
                // reading its start tag.
                if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
                    ": '" + dec.StartTag() + "'");
                // Closes the root element only if this call opened it, mirroring EncodeXer.
                if (!decodeContentOnly) dec.EndTag("AccessPoint");
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "AccessPoint", null, "AccessPoint", false);
                throw;
            }
            
        }
    }
}
