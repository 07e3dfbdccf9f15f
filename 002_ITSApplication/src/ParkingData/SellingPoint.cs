/*
 * Holds one selling-point record and carries it through equality, hashing, validation, deep
 * copying, value-notation printing and two wire formats. The first format is bit-packed, through
 * PerEncoder and PerDecoder. The second is XML, through XerEncoder and XerDecoder. The six
 * properties are the only state, and each codec method reads or writes them in one fixed order, so
 * an encoder and its matching decoder must change together. An optional field is present when it
 * is non-null, and both decoders set an absent field back to null. Each failing step appends its
 * field name, then the SellingPoint name, to the exception before rethrowing, so the message
 * carries a path to the bad value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanviria.Asn1;

namespace ITS_Application
{
namespace ParkingData
{
/// <summary>
/// Serializable and DataContract let the record also pass through .NET serializers; the DataMember
/// names below match the property names, and only sellingPointID is marked IsRequired.
/// </summary>
[Serializable]
[System.Runtime.Serialization.DataContract(Namespace="ParkingData", Name="SellingPoint")]
public class SellingPoint : BaseType
{
    /// <summary>
    /// List of Location used for the sellingPointLocation field; it adds value equality on top of
    /// List&lt;Location&gt;, whose own Equals compares references only.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
    public class sellingPointLocationType : System.Collections.Generic.List<Location>
{
        /// <summary>
        /// The constructors pass straight to List&lt;Location&gt;: the collection overload copies
        /// the given items into the new list, and the capacity overload only presizes storage.
        /// </summary>
        public sellingPointLocationType() : base() {}
        public sellingPointLocationType(System.Collections.Generic.IEnumerable<Location> collection) : base(collection) {}
        public sellingPointLocationType(int capacity) : base(capacity) {}
        /// <summary>
        /// Equal only to another object of exactly this list type whose items CompareSeqOf judges
        /// equal, so a plain List&lt;Location&gt; holding the same items is never equal.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
                return false;

            // The same reference skips the element-by-element walk.
            if ((Object)this == right)
                return true;

            // An exact type match rather than an is test, so a subclass of this list never
            // compares equal; it also guarantees the as cast below gives a non-null result.
            if (this.GetType() != right.GetType())
                return false;

            sellingPointLocationType _o = right as sellingPointLocationType;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Location>(this, _o);
        }

        public override int GetHashCode()
        {
            // Mixes the type hash with the HashSeqOf hash of the items; two lists that Equals
            // accepts share both parts, which keeps hashing consistent with Equals.
            return this.GetType().GetHashCode() ^ 
                Lanviria.Asn1.Internal.Comparer.HashSeqOf<Location>(this);
        }
}

    /// <summary>
    /// List of SellingPointPaymentMethod used for sellingPointMethods; it mirrors
    /// sellingPointLocationType, with the same exact-type Equals and type-salted hash.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
    public class sellingPointMethodsType : System.Collections.Generic.List<SellingPointPaymentMethod>
{
        public sellingPointMethodsType() : base() {}
        public sellingPointMethodsType(System.Collections.Generic.IEnumerable<SellingPointPaymentMethod> collection) : base(collection) {}
        public sellingPointMethodsType(int capacity) : base(capacity) {}
        /// <summary>
        /// Same checks in the same order as the location list: null, same reference, exact type,
        /// then element comparison through CompareSeqOf.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
                return false;

            if ((Object)this == right)
                return true;

            if (this.GetType() != right.GetType())
                return false;

            sellingPointMethodsType _o = right as sellingPointMethodsType;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SellingPointPaymentMethod>(this, _o);
        }

        public override int GetHashCode()
        {
            return this.GetType().GetHashCode() ^ 
                Lanviria.Asn1.Internal.Comparer.HashSeqOf<SellingPointPaymentMethod>(this);
        }
}

    /// <summary>
    /// Optional free text; null means absent, and then it is left out of every encoding and its PER
    /// presence bit stays clear.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="sellingPointDescription")]
    public string sellingPointDescription { get; set; }

    /// <summary>
    /// Required key: Validate throws when it is null, and both encoders write it with no presence
    /// flag.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="sellingPointID", IsRequired=true)]
    public string sellingPointID { get; set; }

    /// <summary>
    /// Optional list; null means absent, while an empty list still counts as present and sets its
    /// PER presence bit.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="sellingPointLocation")]
    public sellingPointLocationType sellingPointLocation { get; set; }

    [System.Runtime.Serialization.DataMember(Name="sellingPointMethods")]
    public sellingPointMethodsType sellingPointMethods { get; set; }

    /// <summary>
    /// Optional values held as double; the error context labels them DateTime, but every path here
    /// stores, copies, prints and encodes them as plain doubles with no conversion.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="validityStartOfPeriod")]
    public double? validityStartOfPeriod { get; set; }

    [System.Runtime.Serialization.DataMember(Name="validityEndOfPeriod")]
    public double? validityEndOfPeriod { get; set; }


    /// <summary>
    /// Field-by-field value equality: both sides must have the same runtime type, each field must
    /// be null on both sides or equal, and the two lists go through CompareSeqOf rather than
    /// List.Equals.
    /// </summary>
    public override System.Boolean Equals(System.Object right)
    {
        if (right == null)
            return false;

        if ((Object)this == right)
            return true;

        if (this.GetType() != right.GetType())
            return false;

        // The GetType check above ensures this cast succeeds, so _o is non-null from here on.
        SellingPoint _o = right as SellingPoint;

        // String.Equals is ordinal and case-sensitive, so "A1" and "a1" are different
        // descriptions.
        if ((object)sellingPointDescription != null)
        {
            if (!(sellingPointDescription.Equals(_o.sellingPointDescription)))
                return false;
        }
        else if ((object)_o.sellingPointDescription != null)
            return false;

        // A null ID matches only another null ID; this method compares even records that Validate
        // would reject.
        if ((object)sellingPointID != null)
        {
            if (!(sellingPointID.Equals(_o.sellingPointID)))
                return false;
        }
        else if ((object)_o.sellingPointID != null)
            return false;

        // A null list and an empty list are not equal: null on one side and any non-null list on
        // the other returns false.
        if ((object)sellingPointLocation != null)
        {
            if (!(Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Location>(sellingPointLocation, _o.sellingPointLocation)))
                return false;
        }
        else if ((object)_o.sellingPointLocation != null)
            return false;

        if ((object)sellingPointMethods != null)
        {
            if (!(Lanviria.Asn1.Internal.Comparer.CompareSeqOf<SellingPointPaymentMethod>(sellingPointMethods, _o.sellingPointMethods)))
                return false;
        }
        else if ((object)_o.sellingPointMethods != null)
            return false;

        // Nullable<double>.Equals compares the wrapped values through Double.Equals, so two NaN
        // values count as equal here, unlike with the == operator.
        if (validityStartOfPeriod != null)
        {
            if (!(validityStartOfPeriod.Equals(_o.validityStartOfPeriod)))
                return false;
        }
        else if (_o.validityStartOfPeriod != null)
            return false;

        if (validityEndOfPeriod != null)
        {
            if (!(validityEndOfPeriod.Equals(_o.validityEndOfPeriod)))
                return false;
        }
        else if (_o.validityEndOfPeriod != null)
            return false;

        return true;
    }

    /// <summary>
    /// Starts from the type hash and XORs in each non-null field, using HashSeqOf for the lists;
    /// absent fields add nothing, so any two objects Equals accepts produce the same value.
    /// </summary>
    public override int GetHashCode()
    {
        int __hash = this.GetType().GetHashCode();

        if ((object)sellingPointDescription != null)
            __hash ^= sellingPointDescription.GetHashCode();

        if ((object)sellingPointID != null)
            __hash ^= sellingPointID.GetHashCode();

        if ((object)sellingPointLocation != null)
            __hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<Location>(sellingPointLocation);

        if ((object)sellingPointMethods != null)
            __hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<SellingPointPaymentMethod>(sellingPointMethods);

        if (validityStartOfPeriod != null)
            __hash ^= validityStartOfPeriod.GetHashCode();

        if (validityEndOfPeriod != null)
            __hash ^= validityEndOfPeriod.GetHashCode();

        return __hash;
    }

    /// <summary>
    /// The record's ASN.1 type name; it matches the outer tag written by EncodeXer and the name
    /// added as context in each error path.
    /// </summary>
    public override string GetAsn1TypeName()
    {
        return "SellingPoint";
    }

    /// <summary>
    /// Checks the two strings through ValidateKMCString with the S0 metadata and recursively
    /// validates each list element; the two validity doubles are not checked. A failure is rethrown
    /// with field context, then with SellingPoint context from the outer catch.
    /// </summary>
    public override void Validate()
    {
        try
        {
            try
            {
                // Description is optional, so null skips the check instead of failing.
                if ((object)sellingPointDescription != null)
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(sellingPointDescription, _InternalMetadata.CommonMetaData.S0);

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointDescription", "string",
                    "sellingPointDescription", "IA5String", false);
                throw;
            }

            try
            {
                // sellingPointID is required: null fails here with a null-component error before
                // any content check runs.
                if ((object)sellingPointID == null)
                    throw new Lanviria.Asn1.Asn1InvalidDataException(
                        Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
            
                Lanviria.Asn1.Internal.Validator.ValidateKMCString(sellingPointID, _InternalMetadata.CommonMetaData.S0);
            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointID", "string",
                    "sellingPointID", "IA5String", false);
                throw;
            }

            try
            {
                // A null list is absent and skips the element walk; an empty list passes with no
                // calls.
                if ((object)sellingPointLocation != null)
                {
                    for (int __i = 0; __i < sellingPointLocation.Count; __i++)
                    {
                        try
                        {
                            // Each element validates itself. A failure at index 2 gains "[2]"
                            // here, then the list field name, then SellingPoint, so the message
                            // names the whole path.
                            sellingPointLocation[__i].Validate();
                        }
                        catch (Exception __ex)
                        {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __i), "Location",
                            "#" + __i, "Location", false);
                            throw;
                        }
                    }

                    if (sellingPointLocation.Count < 0)
                        throw new Lanviria.Asn1.Asn1ConstraintException(
                            Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }

            }
            catch (Exception __ex)
            {
                // Adds the field name and its declared type names to whatever the element loop
                // threw.
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointLocation", 
                    "sellingPointLocationType", "sellingPointLocation", "SEQUENCE OF",
                    false);
                throw;
            }

            try
            {
                // Same walk as the location list, for payment-method elements.
                if ((object)sellingPointMethods != null)
                {
                    for (int __i = 0; __i < sellingPointMethods.Count; __i++)
                    {
                        try
                        {
                            sellingPointMethods[__i].Validate();
                        }
                        catch (Exception __ex)
                        {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __i), "SellingPointPaymentMethod",
                            "#" + __i, "SellingPointPaymentMethod", false);
                            throw;
                        }
                    }

                    if (sellingPointMethods.Count < 0)
                        throw new Lanviria.Asn1.Asn1ConstraintException(
                            Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointMethods", 
                    "sellingPointMethodsType", "sellingPointMethods", "SEQUENCE OF",
                    false);
                throw;
            }

        }
        catch (Exception __ex)
        {
            // Outermost context with an empty field name, so the record name sits at the root of
            // the error path.
            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "SellingPoint",
                null, "SellingPoint", false);
            throw;
        }
    }

    /// <summary>
    /// Strings and doubles are assigned directly. Each list gets a new container filled with
    /// CopyType results, so adding or removing items in the copy leaves this object's lists alone.
    /// </summary>
    public override System.Object Copy()
    {
        SellingPoint _o = new SellingPoint();

        _o.sellingPointDescription = this.sellingPointDescription;

        _o.sellingPointID = this.sellingPointID;

        sellingPointLocationType __x15 = this.sellingPointLocation;
        sellingPointLocationType __x16 = default(sellingPointLocationType);

        // A null list stays null in the copy, which keeps absent distinct from empty.
        if ((object)__x15 != null)
        {
            __x16 = new sellingPointLocationType();

            for (int __i = 0; __i < __x15.Count; __i++)
            {
                __x16.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<Location>(__x15[__i]));
            }
        }

        _o.sellingPointLocation = __x16;

        sellingPointMethodsType __x17 = this.sellingPointMethods;
        sellingPointMethodsType __x18 = default(sellingPointMethodsType);

        if ((object)__x17 != null)
        {
            __x18 = new sellingPointMethodsType();

            for (int __i = 0; __i < __x17.Count; __i++)
            {
                __x18.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<SellingPointPaymentMethod>(__x17[__i]));
            }
        }

        _o.sellingPointMethods = __x18;

        _o.validityStartOfPeriod = this.validityStartOfPeriod;

        _o.validityEndOfPeriod = this.validityEndOfPeriod;

        return _o;
    }

    /// <summary>
    /// Writes the record in ASN.1 value notation: present fields in declaration order between
    /// BeginConstructedValue and EndConstructedValue, each line naming its field, with absent
    /// optional fields skipped entirely.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        try
        {
            // first records whether a field has been written yet. Only the description can come
            // before sellingPointID, and the ID is always written, so every later field is led by
            // a comma.
            bool first = true;
            prt.BeginConstructedValue();
        
            string __x19 = this.sellingPointDescription;

            if ((object)__x19 != null)
            {
                    prt.WriteLine();

                first = false;
                prt.Write("sellingPointDescription ");

                    prt.PrintString(__x19);
            }

            // With no description this ends the opening line without a comma; with one it places
            // the separator after the description.
            prt.WriteLine(first ? "" : ",");
            prt.Write("sellingPointID ");

            // A missing required ID prints the <<<NULL>>> marker instead of throwing, so a record
            // that fails Validate can still be dumped.
            if ((object)this.sellingPointID == null)
                prt.Write("<<<NULL>>>");
            else
            {
                prt.PrintString(this.sellingPointID);
            }
        
            sellingPointLocationType __x20 = this.sellingPointLocation;

            // Each list prints as a nested constructed value; a null list is skipped, while an
            // empty one prints as an empty nested value.
            if ((object)__x20 != null)
            {
                prt.WriteLine(",");
                prt.Write("sellingPointLocation ");
                prt.BeginConstructedValue();
                
                for (int _i = 0; _i < __x20.Count; _i++)
                {
                    // Commas go only between elements, never before index 0; a null element prints
                    // the marker in its place.
                    if (_i != 0)
                        prt.Write(",");

                    if ((object)__x20[_i] == null)
                        prt.Write("<<<NULL>>>");
                    else
                    {
                        prt.PrintContent(__x20[_i]);
                    }
                }

                prt.EndConstructedValue();
            }
        
            sellingPointMethodsType __x21 = this.sellingPointMethods;

            if ((object)__x21 != null)
            {
                prt.WriteLine(",");
                prt.Write("sellingPointMethods ");
                prt.BeginConstructedValue();
                
                for (int _i = 0; _i < __x21.Count; _i++)
                {
                    if (_i != 0)
                        prt.Write(",");

                    if ((object)__x21[_i] == null)
                        prt.Write("<<<NULL>>>");
                    else
                    {
                        prt.PrintContent(__x21[_i]);
                    }
                }

                prt.EndConstructedValue();
            }
        
            double? __x22 = this.validityStartOfPeriod;

            // The doubles appear only when present and are written through PrintDouble.
            if (__x22.HasValue)
            {
                prt.WriteLine(",");
                prt.Write("validityStartOfPeriod ");

                prt.PrintDouble(__x22.Value);
            }
        
            double? __x23 = this.validityEndOfPeriod;

            if (__x23.HasValue)
            {
                prt.WriteLine(",");
                prt.Write("validityEndOfPeriod ");

                prt.PrintDouble(__x23.Value);
            }
        
            prt.EndConstructedValue();
        }
        catch (Exception)
        {
            // Restores the helper's indentation before rethrowing, so a failure partway through
            // nested values does not leave later output indented.
            prt.ResetIndent();

            throw;
        }
    }

    /// <summary>
    /// Writes a 5-bit presence map for the optional fields, then the fields in declaration order.
    /// DecodePer reads this exact layout, so adding, removing or reordering a field means changing
    /// both methods.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        try
        {
            // The flags fill the top five bits of one byte, from 128 down to 8. For example, a
            // description plus an end period gives 128|8 = 136, bit pattern 10001.
            byte[] __tb1 = new byte[1];

            __tb1[0] |= (byte)((sellingPointDescription != null)?128:0);
            __tb1[0] |= (byte)((sellingPointLocation != null)?64:0);
            __tb1[0] |= (byte)((sellingPointMethods != null)?32:0);
            __tb1[0] |= (byte)(validityStartOfPeriod.HasValue?16:0);
            __tb1[0] |= (byte)(validityEndOfPeriod.HasValue?8:0);
            // Writes five flag bits taken from the start of the byte; DecodePer reads them back
            // into the same positions, which is why it tests the same masks.
            enc.Output.WriteBits(__tb1, 0, 5);

            try
            {
                if ((object)sellingPointDescription != null)
                    enc.EncodeKMCString(sellingPointDescription, 
                      _InternalMetadata.CommonMetaData.S0);

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointDescription", "string",
                    "sellingPointDescription", "IA5String", false);
                throw;
            }

            try
            {
                // The required ID has no presence bit and is always encoded; this method does no
                // null check of its own, since Validate is where a null ID is rejected.
                enc.EncodeKMCString(sellingPointID, _InternalMetadata.CommonMetaData.S0);
            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointID", "string",
                    "sellingPointID", "IA5String", false);
                throw;
            }

            try
            {
                sellingPointLocationType __x24 = this.sellingPointLocation;

                if ((object)__x24 != null)
                {
                    // bs walks the items, be marks where the items written so far end, cs is the
                    // count covered by the latest length, and ct is how many remain.
                    int __enc__bs = 0;
                    int __enc__be = 0;
                    int __enc__cs = 0;
                    int __enc__ct = __x24.Count;
                    // Writes the list as one or more length-prefixed chunks. Each pass asks
                    // EncodeLength for a length covering up to ct items, encodes that many, and
                    // repeats while items remain. An empty list still makes one pass, so
                    // EncodeLength is called once with zero.
                    do 
                    {
                        __enc__cs = enc.EncodeLength(__enc__ct);
                        __enc__bs = __enc__be;

                        // Encodes items be through be + cs - 1; an error is tagged with the
                        // absolute list index, not the position within the chunk.
                        for (; __enc__bs < __enc__be + __enc__cs; __enc__bs++)
                        {
                            try
                            {
                                enc.EncodeType(__x24[__enc__bs]);
                            }
                            catch (Exception __ex)
                            {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __enc__bs), "Location",
                                "#" + __enc__bs, "Location", false);
                                throw;
                            }
                        }

                        __enc__be += __enc__cs; 
                        __enc__ct -= __enc__cs; 
                    } while (__enc__ct > 0);

                    // If the last chunk covered 0x4000 (16384) or more items and none remain, one
                    // zero byte follows as an empty final chunk. For example, if all 16384 items
                    // go out in one chunk, cs is 16384 and ct is 0, so the zero is written; a
                    // shorter final chunk needs no terminator.
                    if (__enc__cs >= 0x4000 && __enc__ct == 0)
                        enc.Output.Write8BitInt(0);
                }

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointLocation", 
                    "sellingPointLocationType", "sellingPointLocation", "SEQUENCE OF",
                    false);
                throw;
            }

            try
            {
                sellingPointMethodsType __x25 = this.sellingPointMethods;

                if ((object)__x25 != null)
                {
                    // Same chunked loop as the location list, with SellingPointPaymentMethod
                    // elements.
                    int __enc__bs = 0;
                    int __enc__be = 0;
                    int __enc__cs = 0;
                    int __enc__ct = __x25.Count;
                    do 
                    {
                        __enc__cs = enc.EncodeLength(__enc__ct);
                        __enc__bs = __enc__be;

                        for (; __enc__bs < __enc__be + __enc__cs; __enc__bs++)
                        {
                            try
                            {
                                enc.EncodeType(__x25[__enc__bs]);
                            }
                            catch (Exception __ex)
                            {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __enc__bs), "SellingPointPaymentMethod",
                                "#" + __enc__bs, "SellingPointPaymentMethod", false);
                                throw;
                            }
                        }

                        __enc__be += __enc__cs; 
                        __enc__ct -= __enc__cs; 
                    } while (__enc__ct > 0);

                    // Same terminator rule as the location list.
                    if (__enc__cs >= 0x4000 && __enc__ct == 0)
                        enc.Output.Write8BitInt(0);
                }

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointMethods", 
                    "sellingPointMethodsType", "sellingPointMethods", "SEQUENCE OF",
                    false);
                throw;
            }

            try
            {
                // Present doubles go out through EncodeDouble; absence is already recorded in the
                // presence bits, so nothing is written for null.
                if (validityStartOfPeriod.HasValue)
                    enc.EncodeDouble(validityStartOfPeriod.Value);

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityStartOfPeriod.Value", "double",
                    "validityStartOfPeriod", "DateTime", false);
                throw;
            }

            try
            {
                if (validityEndOfPeriod.HasValue)
                    enc.EncodeDouble(validityEndOfPeriod.Value);

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityEndOfPeriod.Value", "double",
                    "validityEndOfPeriod", "DateTime", false);
                throw;
            }

        }
        catch (Exception __ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "SellingPoint",
                null, "SellingPoint", false);
            throw;
        }
    }

    /// <summary>
    /// Reverses EncodePer: reads the five presence bits, then each field in the same order. It sets
    /// every optional field whose bit is clear to null, so a reused instance keeps no earlier
    /// values.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        try
        {
            byte[] __tb2 = new byte[1];
            // The five bits land at the top of the byte, so the masks 128, 64, 32, 16 and 8 line
            // up with the ones EncodePer set.
            dec.Input.ReadBits(__tb2, 5);

            if ((__tb2[0] & 128) != 0)
            {
                try
                {
                    sellingPointDescription = dec.DecodeKMCString(
                      _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointDescription", "string",
                        "sellingPointDescription", "IA5String", false);
                    throw;
                }
            }
            else
                sellingPointDescription = null;

            try
            {
                
                // The ID has no presence bit and is always read, matching the encoder.
                sellingPointID = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);

            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointID", "string",
                    "sellingPointID", "IA5String", false);
                throw;
            }

            if ((__tb2[0] & 64) != 0)
            {
                try
                {
                    // Items are gathered into a fresh list that is assigned only after the last
                    // chunk is read, so a failure partway through leaves the property holding its
                    // previous value.
                    sellingPointLocationType __x28 = new sellingPointLocationType();

                    int __dec__i = 0;
                    int __dec__il = 0;
                    bool isLastFragment = false;
                    do
                    {
                        // DecodeLength reports through isLastFragment when this length is the last
                        // one. The loop keeps reading chunks and appending to the same list until
                        // that happens. __dec__i restarts at zero each chunk, so error context
                        // gives the index within the chunk.
                        __dec__il = dec.DecodeLength(out isLastFragment);
                        __dec__i = 0;
                        for (; __dec__i < __dec__il; __dec__i++)
                        {
                            try
                            {
                                Location __x29 = new Location();

                                dec.DecodeType(__x29);
                                __x28.Add(__x29);
                            }
                            catch (Exception __ex)
                            {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __dec__i), "Location",
                                "#" + __dec__i, "Location", false);
                                throw;
                            }
                        }
                    } while (!isLastFragment);

                    sellingPointLocation = __x28;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointLocation", 
                        "sellingPointLocationType", "sellingPointLocation", "SEQUENCE OF",
                        false);
                    throw;
                }
            }
            else
                sellingPointLocation = null;

            // Bit 32 gates the payment-method list, read in chunks the same way as the locations,
            // with each element decoded into a new instance.
            if ((__tb2[0] & 32) != 0)
            {
                try
                {
                    sellingPointMethodsType __x31 = new sellingPointMethodsType();

                    int __dec__i = 0;
                    int __dec__il = 0;
                    bool isLastFragment = false;
                    do
                    {
                        __dec__il = dec.DecodeLength(out isLastFragment);
                        __dec__i = 0;
                        for (; __dec__i < __dec__il; __dec__i++)
                        {
                            try
                            {
                                SellingPointPaymentMethod __x32 = new SellingPointPaymentMethod();

                                dec.DecodeType(__x32);
                                __x31.Add(__x32);
                            }
                            catch (Exception __ex)
                            {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __dec__i), "SellingPointPaymentMethod",
                                "#" + __dec__i, "SellingPointPaymentMethod", false);
                                throw;
                            }
                        }
                    } while (!isLastFragment);

                    sellingPointMethods = __x31;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointMethods", 
                        "sellingPointMethodsType", "sellingPointMethods", "SEQUENCE OF",
                        false);
                    throw;
                }
            }
            else
                sellingPointMethods = null;

            // Bits 16 and 8 select the start and end period doubles; a clear bit resets the
            // property to null.
            if ((__tb2[0] & 16) != 0)
            {
                try
                {
                    
                    validityStartOfPeriod = dec.DecodeDouble();

                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityStartOfPeriod", "double",
                        "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
            }
            else
                validityStartOfPeriod = null;

            if ((__tb2[0] & 8) != 0)
            {
                try
                {
                    
                    validityEndOfPeriod = dec.DecodeDouble();

                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityEndOfPeriod", "double",
                        "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
            }
            else
                validityEndOfPeriod = null;

        }
        catch (Exception __ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "SellingPoint",
                null, "SellingPoint", false);
            throw;
        }
    }

    /// <summary>
    /// XML encoding with one element per present field, in declaration order. encodeContentOnly
    /// leaves out the outer SellingPoint tag so that a caller who writes its own wrapper does not
    /// get it twice.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
            if (!encodeContentOnly)
                enc.StartTag("SellingPoint");

            if ((object)sellingPointDescription != null)
            {
                try
                {
                    enc.StartTag("sellingPointDescription");
                    enc.EncodeString(sellingPointDescription);
                    enc.EndTag("sellingPointDescription");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointDescription", "string",
                        "sellingPointDescription", "IA5String", false);
                    throw;
                }
            }

            try
            {
                // The required ID is always written as an element, with no null check here.
                enc.StartTag("sellingPointID");
                enc.EncodeString(sellingPointID);
                enc.EndTag("sellingPointID");
            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointID", "string",
                    "sellingPointID", "IA5String", false);
                throw;
            }

            if ((object)sellingPointLocation != null)
            {
                try
                {
                    sellingPointLocationType __x35 = sellingPointLocation;
                    int __enc__cd = __x35.Count;
                    int __enc__at = 0;

                    enc.StartTag("sellingPointLocation");

                    // at advances only after an element finishes, so the error context names the
                    // index of the element that failed.
                    while (__enc__at < __enc__cd)
                    {
                        try
                        {
                            enc.StartTag("Location");
                            // Each item gets a Location tag written here and is encoded with true,
                            // so it writes only its content inside that tag.
                            enc.EncodeType(__x35[__enc__at], true);
                            enc.EndTag("Location");
                            __enc__at++;
                        }
                        catch (Exception __ex)
                        {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __enc__at), "Location",
                            "#" + __enc__at, "Location", false);
                            throw;
                        }
                    }

                    enc.EndTag("sellingPointLocation");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointLocation", 
                        "sellingPointLocationType", "sellingPointLocation", "SEQUENCE OF",
                        false);
                    throw;
                }
            }

            // A null list writes nothing; an empty list writes an empty sellingPointMethods
            // element, which DecodeXer reads back as an empty, non-null list.
            if ((object)sellingPointMethods != null)
            {
                try
                {
                    sellingPointMethodsType __x36 = sellingPointMethods;
                    int __enc__cd = __x36.Count;
                    int __enc__at = 0;

                    enc.StartTag("sellingPointMethods");

                    while (__enc__at < __enc__cd)
                    {
                        try
                        {
                            enc.StartTag("SellingPointPaymentMethod");
                            enc.EncodeType(__x36[__enc__at], true);
                            enc.EndTag("SellingPointPaymentMethod");
                            __enc__at++;
                        }
                        catch (Exception __ex)
                        {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __enc__at), "SellingPointPaymentMethod",
                            "#" + __enc__at, "SellingPointPaymentMethod", false);
                            throw;
                        }
                    }

                    enc.EndTag("sellingPointMethods");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointMethods", 
                        "sellingPointMethodsType", "sellingPointMethods", "SEQUENCE OF",
                        false);
                    throw;
                }
            }

            if (validityStartOfPeriod.HasValue)
            {
                try
                {
                    enc.StartTag("validityStartOfPeriod");
                    enc.EncodeDouble(validityStartOfPeriod.Value);
                    enc.EndTag("validityStartOfPeriod");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityStartOfPeriod.Value", "double",
                        "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
            }

            if (validityEndOfPeriod.HasValue)
            {
                try
                {
                    enc.StartTag("validityEndOfPeriod");
                    enc.EncodeDouble(validityEndOfPeriod.Value);
                    enc.EndTag("validityEndOfPeriod");
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityEndOfPeriod.Value", "double",
                        "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
            }

            // The closing SellingPoint tag is written only when this method also wrote the opening
            // one.
            if (!encodeContentOnly)
                enc.EndTag("SellingPoint");
        }
        catch (Exception __ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "SellingPoint",
                null, "SellingPoint", false);
            throw;
        }
    }

    /// <summary>
    /// Reads the elements in the order EncodeXer writes them. Optional fields are detected with
    /// HasStartTag and set to null when missing, and any element left over at the end is rejected.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
            if (!decodeContentOnly)
                dec.StartTag("SellingPoint");

            // An optional element is consumed only when its start tag is next; otherwise the field
            // is reset to null and reading moves on.
            if (dec.HasStartTag("sellingPointDescription"))
            {
                try
                {
                    sellingPointDescription = dec.DecodeString();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointDescription", "string",
                        "sellingPointDescription", "IA5String", false);
                    throw;
                }
                dec.EndTag("sellingPointDescription");
            }
            else
                sellingPointDescription = null;

            // The ID is required, so its start tag is read directly rather than tested for first.
            dec.StartTag("sellingPointID");
            try
            {
                sellingPointID = dec.DecodeString();
            }
            catch (Exception __ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointID", "string",
                    "sellingPointID", "IA5String", false);
                throw;
            }
            dec.EndTag("sellingPointID");

            if (dec.HasStartTag("sellingPointLocation"))
            {
                try
                {
                    sellingPointLocationType __x39 = new sellingPointLocationType();

                    try
                    {
                        // Reads Location items until the list element has no more children; an
                        // empty list element gives an empty, non-null list.
                        while (dec.HasMoreItems())
                        {
                            Location __x40 = new Location();
                            dec.StartTag("Location");
                            dec.DecodeType(__x40, true);
                            __x39.Add(__x40);
                            dec.EndTag("Location");
                        }
                    }
                    catch (Exception __ex)
                    {
                        // Count is the index of the item being read when decoding fails; if only
                        // its closing tag fails, the item has already been added and the index is
                        // one higher.
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __x39.Count), "Location",
                            "#" + __x39.Count, "Location", false);
                        throw;
                    }

                    sellingPointLocation = __x39;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointLocation", 
                        "sellingPointLocationType", "sellingPointLocation", "SEQUENCE OF",
                        false);
                    throw;
                }
                // The list's closing tag is consumed after the property is assigned.
                dec.EndTag("sellingPointLocation");
            }
            else
                sellingPointLocation = null;

            if (dec.HasStartTag("sellingPointMethods"))
            {
                try
                {
                    sellingPointMethodsType __x43 = new sellingPointMethodsType();

                    try
                    {
                        while (dec.HasMoreItems())
                        {
                            SellingPointPaymentMethod __x44 = new SellingPointPaymentMethod();
                            dec.StartTag("SellingPointPaymentMethod");
                            dec.DecodeType(__x44, true);
                            __x43.Add(__x44);
                            dec.EndTag("SellingPointPaymentMethod");
                        }
                    }
                    catch (Exception __ex)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__ex, String.Format("[{0}]", __x43.Count), "SellingPointPaymentMethod",
                            "#" + __x43.Count, "SellingPointPaymentMethod", false);
                        throw;
                    }

                    sellingPointMethods = __x43;
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "sellingPointMethods", 
                        "sellingPointMethodsType", "sellingPointMethods", "SEQUENCE OF",
                        false);
                    throw;
                }
                dec.EndTag("sellingPointMethods");
            }
            else
                sellingPointMethods = null;

            // Both doubles are read through DecodeDouble inside their own elements and reset to
            // null when the element is missing.
            if (dec.HasStartTag("validityStartOfPeriod"))
            {
                try
                {
                    validityStartOfPeriod = dec.DecodeDouble();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityStartOfPeriod.Value", "double",
                        "validityStartOfPeriod", "DateTime", false);
                    throw;
                }
                dec.EndTag("validityStartOfPeriod");
            }
            else
                validityStartOfPeriod = null;

            if (dec.HasStartTag("validityEndOfPeriod"))
            {
                try
                {
                    validityEndOfPeriod = dec.DecodeDouble();
                }
                catch (Exception __ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "validityEndOfPeriod.Value", "double",
                        "validityEndOfPeriod", "DateTime", false);
                    throw;
                }
                dec.EndTag("validityEndOfPeriod");
            }
            else
                validityEndOfPeriod = null;

            // Anything still left after the last optional field raises an unknown-field error
            // whose message includes the tag read next.
            if (dec.HasMoreItems())
                throw new Lanviria.Asn1.Asn1InvalidEncodingException(
                    Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,
                    ": '" + dec.StartTag() + "'");

            // The closing SellingPoint tag is read only when the opening one was read above.
            if (!decodeContentOnly)
                dec.EndTag("SellingPoint");
        }
        catch (Lanviria.Asn1.Asn1Exception __ex)
        {
            // Only Asn1Exception receives the SellingPoint context here; other exception types
            // leave this method without this outer context, unlike the other methods, which catch
            // every Exception.
            Lanviria.Asn1.Asn1Exception.AppendContext(__ex, "", "SellingPoint",
                null, "SellingPoint", false);
            throw;
        }
    }

}

}
}
