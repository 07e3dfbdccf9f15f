/*
 * Holds one parking data request as an ASN.1 value: a required request type and three optional
 * fields, where null means the field is absent. The optional fields are a list of 1 to 10 IA5
 * strings, a double, and a nested SearchParameters value. The class gives the value content-based
 * equality and hashing, copying, validation and value-notation printing, plus PER and XER encoding
 * and decoding. Every encoder and decoder walks the fields in one fixed order: requestType,
 * pfiIdentifiers, estimatedTimeOfArrival, searchParameters. Each level catches errors, appends its
 * field or type name as context and rethrows, so an error reports the path down to the failing
 * field.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;


namespace ITS_Application.ParkingData
{

/// <summary>
/// Field presence is carried by nullability: requestType is an enum and so is always set, while
/// each of the other three members is absent when null, and every codec below tests for null to
/// decide whether to write a field.
/// </summary>
[System.Serializable()]
[System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="ParkingDataRequestData")]
public class ParkingDataRequestData : Lanviria.Asn1.BasePdu
{
    /// <summary>
    /// Uses content-based equality and hashing through Comparer instead of List reference equality,
    /// so two separately built lists with the same strings in the same order compare equal.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
    public class pfiIdentifiersType : System.Collections.Generic.List<System.String>
    {
        public pfiIdentifiersType()
        {
        }

        /// <summary>
        /// Fills the new list with the elements of the given sequence in enumeration order.
        /// </summary>
        public pfiIdentifiersType(System.Collections.Generic.IEnumerable<System.String> collection) : base(collection)
        {
        }

        /// <summary>
        /// Only reserves capacity; the list still starts empty.
        /// </summary>
        public pfiIdentifiersType(System.Int32 capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Tests run in this order: null, same reference, exact runtime type, then an
        /// element-by-element comparison, so an instance of a derived list type never equals a
        /// plain pfiIdentifiersType.
        /// </summary>
        public override System.Boolean Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            // Because the runtime types must match exactly, the as-cast below cannot yield null.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            pfiIdentifiersType a = right as pfiIdentifiersType;

            return Comparer.CompareSeqOf<System.String>(this, a);
        }

        public override int GetHashCode()
        {
            // Combines the type hash with the sequence hash from Comparer, so lists that Equals
            // treats as equal also produce the same hash.
            return GetType().GetHashCode() ^ Comparer.HashSeqOf<System.String>(this);
        }
    }

    /// <summary>
    /// Required in every encoding; Validate and EncodeXer accept only pdSpotSearch, pdStatic and
    /// pdDynamic, although any integer can be cast into the enum.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="requestType", IsRequired=true)]
    public DataRequestType requestType {get; set;}

    /// <summary>
    /// Optional; when present, Validate and EncodePer require between 1 and 10 elements, so an
    /// empty list is rejected and null is the only way to leave the field out.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="pfiIdentifiers")]
    public pfiIdentifiersType pfiIdentifiers {get; set;}

    /// <summary>
    /// Optional; PER and XER carry it as a double, while the error context names its ASN.1 type as
    /// DateTime.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="estimatedTimeOfArrival")]
    public System.Nullable<System.Double> estimatedTimeOfArrival {get; set;}

    /// <summary>
    /// Optional nested value with its own Validate, Copy and codec methods, which this class calls
    /// into.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="searchParameters")]
    public ITS_Application.ParkingData.SearchParameters searchParameters {get; set;}


    #region BaseType Members ..................................................

    /// <summary>
    /// Compares field by field: two absent fields count as equal, while one absent and one present
    /// field makes the values unequal.
    /// </summary>
    public override System.Boolean Equals(System.Object right)
    {
        if (right == null)
        {
            return false;
        }

        if (object.ReferenceEquals(this, right))
        {
            return true;
        }

        if (this.GetType() != right.GetType())
        {
            return false;
        }

        // The exact type check above guarantees that this cast succeeds.
        ParkingDataRequestData a = right as ParkingDataRequestData;

        if (!requestType.Equals(a.requestType))
        {
            return false;
        }

        if (this.pfiIdentifiers == null)
        {
            if (a.pfiIdentifiers != null)
            {
                return false;
            }
        }
        else
        {
            if (!Comparer.CompareSeqOf<System.String>(this.pfiIdentifiers, a.pfiIdentifiers))
            {
                return false;
            }
        }

        if (estimatedTimeOfArrival == null)
        {
            if (a.estimatedTimeOfArrival != null)
            {
                return false;
            }
        }
        else
        {
            // Nullable<double>.Equals ends up in Double.Equals, so two NaN values count as equal
            // here, unlike with the == operator.
            if (!estimatedTimeOfArrival.Equals(a.estimatedTimeOfArrival))
            {
                return false;
            }
        }

        if (this.searchParameters == null)
        {
            if (a.searchParameters != null)
            {
                return false;
            }
        }
        else
        {
            if (!this.searchParameters.Equals(a.searchParameters))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// XORs the type hash with the hash of each present field; absent fields add nothing, which
    /// matches Equals treating two nulls as equal.
    /// </summary>
    public override System.Int32 GetHashCode()
    {
        System.Int32 ret = GetType().GetHashCode();

        ret ^= requestType.GetHashCode();

        if (this.pfiIdentifiers != null)
        {
            ret ^= Comparer.HashSeqOf<System.String>(this.pfiIdentifiers);
        }
        
        if (estimatedTimeOfArrival != null)
        {
            ret ^= estimatedTimeOfArrival.GetHashCode();
        }
        
        if (this.searchParameters != null)
        {
            ret ^= this.searchParameters.GetHashCode();
        }

        return ret;
    }

    /// <summary>
    /// Returns the ASN.1 type name as a fixed string, the same name used as context in the error
    /// messages below.
    /// </summary>
    public override System.String GetAsn1TypeName()
    {
        return "ParkingDataRequestData";
    }

    /// <summary>
    /// Each field check has its own try block that appends that field's name before rethrowing, and
    /// the outer block adds the type name. For example, a bad third identifier fails with context
    /// "[2]", then "pfiIdentifiers", then "ParkingDataRequestData".
    /// </summary>
    public override void Validate()
    {
        try
        {
            try
            {
                // The enum can hold any integer, so anything outside the three named members is
                // rejected here.
                switch (this.requestType)
                {
                    case DataRequestType.pdSpotSearch:
                    case DataRequestType.pdStatic:
                    case DataRequestType.pdDynamic:
                        break;
        
                    default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                }    
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "requestType", "DataRequestType", "requestType", "DataRequestType");
                throw;
            }
            
            try
            {
                // The elements are checked before the count, so in an 11-element list whose third
                // string is invalid, the string error is reported rather than the size error.
                if (pfiIdentifiers != null)
                {
                    for (int ix = 0; ix < pfiIdentifiers.Count; ix++)
                    {
                        try
                        {
                            Validator.ValidateKMCString(pfiIdentifiers[ix], _InternalMetadata.CommonMetaData.S0);
                        }
                        catch (System.Exception e)
                        {
                            Asn1Exception.AppendContext(e, $"[{ix}]", "string", "#" + ix.ToString(), "IA5String");
                            throw;
                        }
                    }
        
                    // size constraint
                    if (pfiIdentifiers.Count < 1)
                    {
                        // Together with the check below, this keeps the count within 1 to 10; a
                        // null list skips both checks because it counts as absent.
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                    if (pfiIdentifiers.Count > 10)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                    }
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "pfiIdentifiers", "pfiIdentifiersType", "pfiIdentifiers", "SEQUENCE OF");
                throw;
            }
            
            try
            {
                if (estimatedTimeOfArrival != null)
                {
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "estimatedTimeOfArrival.Value", "double", "estimatedTimeOfArrival", "DateTime");
                throw;
            }
            
            try
            {
                if (searchParameters != null)
                {
                    // Nested errors come back with the nested value's own context, and the catch
                    // below adds the searchParameters name on top.
                    searchParameters.Validate();
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "searchParameters", "ParkingData.SearchParameters", "searchParameters", "SearchParameters");
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e, "", "ParkingDataRequestData", null, "ParkingDataRequestData");
            throw;
        }
    }

    /// <summary>
    /// Builds a new instance. The identifier list is rebuilt element by element into a fresh
    /// pfiIdentifiersType, so changes to one list's membership do not affect the other, while the
    /// strings themselves are shared. The nullable double is copied by value, and searchParameters
    /// goes through CopyUtil.CopyType.
    /// </summary>
    public override System.Object Copy()
    {
        ParkingDataRequestData a = new ParkingDataRequestData();
        a.requestType = this.requestType;
        pfiIdentifiersType t = this.pfiIdentifiers;
        pfiIdentifiersType tt = null;
        if (t != null)
        {
            tt = new pfiIdentifiersType();
            for (int ix = 0; ix < t.Count; ix++)
            {
                tt.Add(t[ix]);
            }
        }
        a.pfiIdentifiers = tt;
        a.estimatedTimeOfArrival = this.estimatedTimeOfArrival;
        a.searchParameters = CopyUtil.CopyType<ITS_Application.ParkingData.SearchParameters>(this.searchParameters);
        return a;
    }

    /// <summary>
    /// Writes the value in ASN.1 value notation. requestType is always written first; each present
    /// optional field is preceded by a comma and a new line, so absent fields leave no stray
    /// separators.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
        try
        {
            prt.BeginConstructedValue();

            prt.WriteLine();
    
            prt.Write("requestType ");
    
            switch (this.requestType)
            {
                case DataRequestType.pdSpotSearch:
                    prt.Write("pdSpotSearch");
                    break;
                case DataRequestType.pdStatic:
                    prt.Write("pdStatic");
                    break;
                case DataRequestType.pdDynamic:
                    prt.Write("pdDynamic");
                    break;
            
                default:
                    // Unlike Validate and EncodeXer, printing never rejects an unnamed enum value;
                    // it writes the raw integer instead.
                    prt.Write((System.Int32)requestType);
                    break;
            }
            // Each property is read once into a local, and the local is used for both the null
            // test and the output.
            pfiIdentifiersType _pfiIdentifiers = this.pfiIdentifiers;
            if (_pfiIdentifiers != null)
            {
                prt.WriteLine(",");
                prt.Write("pfiIdentifiers ");
                prt.BeginConstructedValue();
        
                for (int ix = 0; ix < _pfiIdentifiers.Count; ix++)
                {
                    // A comma goes before every element except the first, so the list never ends
                    // with a trailing comma.
                    if (ix != 0)
                    {
                        prt.Write(",");
                    }
                    prt.WriteLine();
            
                    if (_pfiIdentifiers[ix] == null)
                    {
                        // A null element is printed as a visible marker instead of stopping the
                        // whole printout.
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintString(_pfiIdentifiers[ix]);
                    }
                }
        
                prt.EndConstructedValue();
            }
            System.Nullable<System.Double> _estimatedTimeOfArrival = this.estimatedTimeOfArrival;
            if (_estimatedTimeOfArrival != null)
            {
                prt.WriteLine(",");
                prt.Write("estimatedTimeOfArrival ");
                prt.PrintDouble(_estimatedTimeOfArrival.Value);
            }
            ITS_Application.ParkingData.SearchParameters _searchParameters = this.searchParameters;
            if (_searchParameters != null)
            {
                prt.WriteLine(",");
                prt.Write("searchParameters ");
                prt.PrintContent(_searchParameters);
            }
            prt.EndConstructedValue();
            
        }
        catch (System.Exception)
        {
            // Resets the helper's indentation before rethrowing, so a failed print does not leave
            // it nested for the next use.
            prt.ResetIndent();
            throw;
        }
    }
    #endregion

    #region Per Encoder/Decoder ................................................

    /// <summary>
    /// Writes a 3-bit presence preamble, then the fields in declaration order, writing each
    /// optional field only when its preamble bit is set; DecodePer reads them back in the same
    /// order.
    /// </summary>
    protected override void  EncodePer(PerEncoder enc)
    {
        try
        {
            Byte[] preamble = new Byte[1];
            // Bits are set from the top of the byte down: 0x80 for pfiIdentifiers, 0x40 for
            // estimatedTimeOfArrival, 0x20 for searchParameters. For example, identifiers and
            // searchParameters present with no arrival time gives 0x80|0x20 = 0xA0, so the written
            // bits are 101.
            preamble[0] |= (Byte)(((this.pfiIdentifiers != null)) ? 0x80:0x00);
            preamble[0] |= (Byte)((estimatedTimeOfArrival != null) ? 0x40:0x00);
            preamble[0] |= (Byte)((this.searchParameters != null) ? 0x20:0x00);
    
            // Writes only the three flag bits, starting at bit 0 of the preamble array.
            enc.Output.WriteBits(preamble, 0, 3);

            try
            {
                // The enum is encoded using the PER metadata table SortedEnum94, and DecodePer
                // reads it back with the same table.
                enc.EncodeEnum((System.Int32)requestType, _InternalMetadata.PerCodecMetaData.SortedEnum94);
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "requestType", "DataRequestType", "requestType", "DataRequestType");
                throw;
            }
            
            try
            {
                pfiIdentifiersType _val1 =  this.pfiIdentifiers;
                if (_val1 != null)
                {
                    // check count and write length value
                    System.Int32 _count = 0;
                    // The size is checked here directly, with the actual count added to the
                    // message, because this method does not run Validate first.
                    if (_val1.Count < 1 || _val1.Count > 10)
                    {
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + _val1.Count.ToString());
                    }
                    // The length is written as a count constrained to the range 1 to 10, matching
                    // the bounds checked just above.
                    enc.EncodeConstrainedLength(_val1.Count, 1, 10);

                    // encode items of collection
                    _count = 0;
                    while (_count < _val1.Count) 
                    {
                        try
                        {
                            // Each element is encoded with the same string metadata S0 that
                            // Validate checks against and that DecodePer decodes with.
                            enc.EncodeKMCString(_val1[_count], _InternalMetadata.CommonMetaData.S0);
                        }
                        catch (System.Exception e)
                        {
                            Asn1Exception.AppendContext(e, $"[{_count}]", "string", "#" + _count.ToString(), "IA5String");
                            throw;
                        }
                        _count++;
                    }
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "pfiIdentifiers", "pfiIdentifiersType", "pfiIdentifiers", "SEQUENCE OF");
                throw;
            }
            
            try
            {
                if (estimatedTimeOfArrival != null)
                {
                    // The cast is redundant; the value is already a double.
                    enc.EncodeDouble((System.Double)estimatedTimeOfArrival.Value);
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "estimatedTimeOfArrival.Value", "double", "estimatedTimeOfArrival", "DateTime");
                throw;
            }
            
            try
            {
                if (searchParameters != null)
                {
                    enc.EncodeType(searchParameters);
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "searchParameters", "ParkingData.SearchParameters", "searchParameters", "SearchParameters");
                throw;
            }
        }
        catch (System.Exception e)
        {
            Asn1Exception.AppendContext(e, "", "ParkingDataRequestData", null, "ParkingDataRequestData");
            throw;
        }
    }

        /// <summary>
        /// Reads the 3-bit preamble and tests it with the same masks EncodePer set. Absent fields
        /// are explicitly set to null, so decoding into a reused instance clears its old optional
        /// values.
        /// </summary>
        protected override void  DecodePer(PerDecoder dec)
        {
            try
            {
                Byte[] preamble = new Byte[1];
    
                dec.Input.ReadBits(preamble, 3);
                
                try
                {
                    // requestType is overwritten before any optional field is read, so if decoding
                    // fails later the instance is left partly updated.
                    requestType = (DataRequestType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum94);
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "requestType", "DataRequestType", "requestType", "DataRequestType");
                    throw;
                }
                
                if ((preamble[0] & 0x80)!=0)
                {
                    try
                    {
                        pfiIdentifiersType _val2 = new pfiIdentifiersType(); 
                        System.Int32 _length;
                        System.Int32 _count;
                        System.Boolean _last;
    
                        // fragmented decoding
                        do 
                        {
                            // decode length
                            _length = dec.DecodeConstrainedLength(1, 10, out _last);
                            _count = 0;
                            while (_count < _length)
                            {
                                try
                                {
                                    _val2.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                }
                                catch (System.Exception e)
                                {
                                    Asn1Exception.AppendContext(e, $"[{_count}]", "string", "#" + _count.ToString(), "IA5String");
                                    throw;
                                }
                                _count++;
                            }
                        }
                        // fragmented decoding
                        while (!_last);
                        // The list is assigned only after every fragment has decoded; if a
                        // fragment fails, pfiIdentifiers keeps whatever it held before.
                        this.pfiIdentifiers = _val2;
            
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "pfiIdentifiers", "pfiIdentifiersType", "pfiIdentifiers", "SEQUENCE OF");
                        throw;
                    }
                }
                else
                {
                    // Clears any value left from an earlier decode into this instance.
                    this.pfiIdentifiers = null;
                }
                
                if ((preamble[0] & 0x40)!=0)
                {
                    try
                    {
                        estimatedTimeOfArrival = dec.DecodeDouble();
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "estimatedTimeOfArrival", "double", "estimatedTimeOfArrival", "DateTime");
                        throw;
                    }
                }
                else
                {
                    this.estimatedTimeOfArrival = null;
                }
                
                if ((preamble[0] & 0x20)!=0)
                {
                    try
                    {
                        ITS_Application.ParkingData.SearchParameters _val4 = new ITS_Application.ParkingData.SearchParameters();
                        
                        // The nested value is filled in completely first and assigned afterwards,
                        // so a failure leaves searchParameters unchanged.
                        dec.DecodeType(_val4);
                        this.searchParameters = _val4;
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "searchParameters", "ParkingData.SearchParameters", "searchParameters", "SearchParameters");
                        throw;
                    }
                }
                else
                {
                    this.searchParameters = null;
                }
            
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingDataRequestData", null, "ParkingDataRequestData");
                throw;
            }
        }
        #endregion

        #region XER Encoder/Decoder ................................................

        /// <summary>
        /// When encodeContentOnly is true, the outer ParkingDataRequestData element is left out so
        /// a caller can wrap the content in its own tag, the way this method wraps searchParameters
        /// by passing true.
        /// </summary>
        protected override void  EncodeXer(XerEncoder enc, System.Boolean encodeContentOnly)
        {

            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ParkingDataRequestData");
                }
                
                try
                {
                    enc.StartTag("requestType");
                
                    switch (this.requestType)
                    {
                        case DataRequestType.pdSpotSearch:
                            enc.EncodeEnumerated("pdSpotSearch", false);
                            break;
                        case DataRequestType.pdStatic:
                            enc.EncodeEnumerated("pdStatic", false);
                            break;
                        case DataRequestType.pdDynamic:
                            enc.EncodeEnumerated("pdDynamic", false);
                            break;
                
                        default:
                            // XER has no fallback for an unnamed enum value, so it is rejected
                            // here instead of being written out.
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                
                    enc.EndTag("requestType");
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "requestType", "DataRequestType", "requestType", "DataRequestType");
                    throw;
                }
                
                if (pfiIdentifiers != null)
                {
                    try
                    {
                        pfiIdentifiersType _pfiIdentifiers =  this.pfiIdentifiers;
                        System.Int32 _length =  _pfiIdentifiers.Count;
                        System.Int32 _count = 0;
                        enc.StartTag("pfiIdentifiers");
                        while (_count < _length)
                        {
                            try
                            {
                                // Every element is wrapped in its own IA5String element; _count is
                                // incremented only after the element closes, so the error context
                                // holds the index of the element that failed.
                                enc.StartTag("IA5String");
                                enc.EncodeString(_pfiIdentifiers[_count]);
                                enc.EndTag("IA5String");
                                _count++;
                            }
                            catch (System.Exception e)
                            {
                                Asn1Exception.AppendContext(e, $"[{_count}]", "string", "#" + _count.ToString(), "IA5String");
                                throw;
                            }
                        }

                        enc.EndTag("pfiIdentifiers");
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "pfiIdentifiers", "pfiIdentifiersType", "pfiIdentifiers", "SEQUENCE OF");
                        throw;
                    }
                }
                
                if (estimatedTimeOfArrival != null)
                {
                    try
                    {
                        enc.StartTag("estimatedTimeOfArrival");
                        enc.EncodeDouble(estimatedTimeOfArrival.Value);
                        enc.EndTag("estimatedTimeOfArrival");
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "estimatedTimeOfArrival.Value", "double", "estimatedTimeOfArrival", "DateTime");
                        throw;
                    }
                }
                
                if (searchParameters != null)
                {
                    try
                    {
                        enc.StartTag("searchParameters");
                        // The true flag asks for content only, since the searchParameters element
                        // is opened and closed around it here.
                        enc.EncodeType(searchParameters, true);
                        enc.EndTag("searchParameters");        
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "searchParameters", "ParkingData.SearchParameters", "searchParameters", "SearchParameters");
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("ParkingDataRequestData");
                }
            }
            catch (System.Exception e)
            {
                Asn1Exception.AppendContext(e, "", "ParkingDataRequestData", null, "ParkingDataRequestData");
                throw;
            }
        }

        /// <summary>
        /// Expects the elements in the same fixed order EncodeXer writes them; each optional field
        /// is taken only if its start tag comes next, and is otherwise set to null.
        /// </summary>
        protected override void  DecodeXer(XerDecoder dec, System.Boolean decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ParkingDataRequestData");
                }
            
                dec.StartTag("requestType");
                try
                {
                    // The name returned here must be one of the three enumerated names, and any
                    // other text is reported back in the exception message.
                    System.String _requestType = dec.EmptyTag();
                    switch (_requestType)
                    {
                        case "pdSpotSearch":
                            requestType = DataRequestType.pdSpotSearch;
                            break;
                        case "pdStatic":
                            requestType = DataRequestType.pdStatic;
                            break;
                        case "pdDynamic":
                            requestType = DataRequestType.pdDynamic;
                            break;
                
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + _requestType + "'");
                    }
                }
                catch (System.Exception e)
                {
                    Asn1Exception.AppendContext(e, "requestType", "DataRequestType", "requestType", "DataRequestType");
                    throw;
                }
                
                dec.EndTag("requestType");
                
                if (dec.HasStartTag("pfiIdentifiers", false))
                {
                    try
                    {
                        pfiIdentifiersType t = new pfiIdentifiersType();
                        try
                        {
                            // Reads IA5String items until none remain inside pfiIdentifiers; no
                            // count limit is applied while reading.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("IA5String");
                                t.Add(dec.DecodeString());
                                dec.EndTag("IA5String");
                            }
                        }
                        catch (System.Exception e)
                        {
                            // t.Count equals the number of items already decoded, which is the
                            // zero-based index of the item that failed.
                            Asn1Exception.AppendContext(e, $"[{t.Count}]", "string", "#" + t.Count.ToString(), "IA5String");
                            throw;
                        }
                        
                        this.pfiIdentifiers = t;
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "pfiIdentifiers", "pfiIdentifiersType", "pfiIdentifiers", "SEQUENCE OF");
                        throw;
                    }
                    // The closing tag is read outside the try block, so an error here gets no
                    // pfiIdentifiers context from the catch above.
                    dec.EndTag("pfiIdentifiers");
                }
                else
                {
                    pfiIdentifiers = null;
                }
                
                if (dec.HasStartTag("estimatedTimeOfArrival", false))
                {
                    try
                    {
                        estimatedTimeOfArrival = dec.DecodeDouble();
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "estimatedTimeOfArrival.Value", "double", "estimatedTimeOfArrival", "DateTime");
                        throw;
                    }
                    dec.EndTag("estimatedTimeOfArrival");
                }
                else
                {
                    estimatedTimeOfArrival = null;
                }
                
                if (dec.HasStartTag("searchParameters", false))
                {
                    try
                    {
                        ITS_Application.ParkingData.SearchParameters _searchParameters = new ITS_Application.ParkingData.SearchParameters();
                        // Passing true decodes only the content, since the searchParameters tags
                        // are read here around the call.
                        dec.DecodeType(_searchParameters, true);
                        searchParameters = _searchParameters;
                    }
                    catch (System.Exception e)
                    {
                        Asn1Exception.AppendContext(e, "searchParameters", "ParkingData.SearchParameters", "searchParameters", "SearchParameters");
                        throw;
                    }
                    dec.EndTag("searchParameters");
                }
                else
                {
                    searchParameters = null;
                }
            
                // Any element still left after searchParameters is rejected, and the tag read by
                // StartTag is named in the exception message.
                if (dec.HasMoreItems()) // Message contains unknown field
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                
                if (!decodeContentOnly)
                {
                    // Closes the outer element only when this method also opened it, mirroring
                    // EncodeXer.
                    dec.EndTag("ParkingDataRequestData");
                }
            }
            catch (Asn1Exception e)
            {
                // Adds the type name as the outermost context before rethrowing, the same as the
                // other methods' outer catch blocks.
                Asn1Exception.AppendContext(e, "", "ParkingDataRequestData", null, "ParkingDataRequestData");
                throw;
            }
        }
        #endregion
}


}
