/*
 * Holds one signal request as an ASN.1 SEQUENCE with four required components and two optional
 * ones (outBoundLane and regional), and converts it to and from aligned or unaligned PER bits, XML
 * (XER) and printable value notation. Each encoder, decoder and printer walks the components in
 * one fixed order: id, requestID, requestType, inBoundLane, outBoundLane, regional. Matching
 * encoders and decoders must stay in step. A null optional component means absent: it clears a
 * presence bit, leaves out an XML element, and is skipped by Validate and the hash. Nested
 * try/catch blocks let each level add its own component name to an exception before rethrowing, so
 * a failure carries its full path. The regional list holds one to four region-extension entries
 * whose open-type payloads are tied by regionId to rows of the Reg_SignalRequest object set.
 */
namespace ITS_Application
{
namespace DSRC
{
///
/// <summary>
/// Represents the SignalRequest data type (SEQUENCE)
/// </summary>
///
[System.Serializable, System.Runtime.Serialization.DataContract(Namespace="DSRC", Name="SignalRequest")]
public partial class SignalRequest : Lanviria.Asn1.BaseType
{
    #region Managed Properties
    ///
    /// <summary>
    /// Managed property for element id
    /// </summary>
    ///
    [System.Runtime.Serialization.DataMember(Name = "id", IsRequired = true)]
    public ITS_Application.DSRC.IntersectionReferenceID id { get; set; }
    
    ///
    /// <summary>
    /// Managed property for element requestID
    /// </summary>
    ///
    [System.Runtime.Serialization.DataMember(Name = "requestID", IsRequired = true)]
    public int requestID { get; set; }
    
    ///
    /// <summary>
    /// Managed property for element requestType
    /// </summary>
    ///
    [System.Runtime.Serialization.DataMember(Name = "requestType", IsRequired = true)]
    public ITS_Application.DSRC.PriorityRequestType requestType { get; set; }
    
    ///
    /// <summary>
    /// Managed property for element inBoundLane
    /// </summary>
    ///
    [System.Runtime.Serialization.DataMember(Name = "inBoundLane", IsRequired = true)]
    public ITS_Application.DSRC.IntersectionAccessPoint inBoundLane { get; set; }
    
    ///
    /// <summary>
    /// Managed property for element outBoundLane
    /// </summary>
    ///
    [System.Runtime.Serialization.DataMember(Name = "outBoundLane", IsRequired = false)]
    public ITS_Application.DSRC.IntersectionAccessPoint outBoundLane { get; set; }
    
    ///
    /// <summary>
    /// Managed property for element regional
    /// </summary>
    ///
    [System.Runtime.Serialization.DataMember(Name = "regional", IsRequired = false)]
    public ITS_Application.DSRC.SignalRequest.regionalType regional { get; set; }
    #endregion
    
    ///
    /// <summary>
    /// Compares if this SignalRequest is identical to another SignalRequest
    /// </summary>
    /// <param name="right">The object to compare this SignalRequest to</param>
    /// <returns>False if this SignalRequest is different, true if they are the same</returns>
    ///
    public override bool Equals(object right)
    {
        // Compares one component at a time and returns false at the first difference. Nested types
        // use their own Equals, two nulls count as equal, and a null against a non-null counts as
        // different.
        if (right == null) return false;
        // The same instance is equal to itself at once, so no component walk is needed.
        if (System.Object.ReferenceEquals(this, right)) return true;
        // The runtime types must match exactly, so a subclass instance never equals a plain
        // SignalRequest even when every component matches. This check also ensures the cast below
        // cannot yield null.
        if (this.GetType() != right.GetType()) return false;
        SignalRequest rightRef = right as SignalRequest;
        // When this id is null, the else branch below makes the result depend only on whether the
        // other id is also null.
        if (this.id != null)
        {
            if (!this.id.Equals(rightRef.id)) return false;
        }
        else if (rightRef.id != null) return false;
        // requestID and requestType are value types, so they are compared directly with no null
        // handling.
        if (requestID != rightRef.requestID) return false;
        if (requestType != rightRef.requestType) return false;
        if (this.inBoundLane != null)
        {
            if (!this.inBoundLane.Equals(rightRef.inBoundLane)) return false;
        }
        else if (rightRef.inBoundLane != null) return false;
        if (this.outBoundLane != null)
        {
            if (!this.outBoundLane.Equals(rightRef.outBoundLane)) return false;
        }
        else if (rightRef.outBoundLane != null) return false;
        // The regional list is compared through the runtime's sequence comparer, the same helper
        // regionalType.Equals uses, rather than by list reference.
        if (this.regional != null)
        {
            if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, rightRef.regional)) return false;
        }
        else if (rightRef.regional != null) return false;
        return true;
    }
    
    ///
    /// <summary>
    /// Gets the ASN.1 type name as specified in the ASN.1 definition
    /// </summary>
    /// <returns>A string containing the ASN.1 type name</returns>
    ///
    public override string GetAsn1TypeName()
    {
        // Returns the type name from the ASN.1 definition. It is also the outer XML tag and the
        // context label that the handlers below attach to errors.
        return "SignalRequest";
    }
    
    ///
    /// <summary>
    /// Gets a hash code for this instance.
    /// </summary>
    /// <returns>A 32-bit hash value built from the field values</returns>
    ///
    public override int GetHashCode()
    {
        // Starts from the runtime type's hash and XORs in each present component. Two instances
        // that Equals treats as equal therefore start from the same value.
        int hash = GetType().GetHashCode();
        // A null component adds nothing. This keeps the hash in line with Equals, which treats two
        // nulls as equal.
        if (this.id != null) hash ^= id.GetHashCode();
        // For an int, GetHashCode returns the value itself, so a requestID of 7 (binary 111) flips
        // the lowest three bits of the running hash.
        hash ^= requestID.GetHashCode();
        hash ^= requestType.GetHashCode();
        if (this.inBoundLane != null) hash ^= inBoundLane.GetHashCode();
        if (this.outBoundLane != null) hash ^= outBoundLane.GetHashCode();
        // The list hash comes from the same runtime helper family as the CompareSeqOf call in
        // Equals, which keeps equal lists on equal hashes.
        if (this.regional != null) hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
        return hash;
    }
    
    ///
    /// <summary>
    /// Validates this type against the ASN.1 constraints
    /// </summary>
    ///
    public override void Validate()
    {
        // Checks components in the same order as the encoders. Each inner catch adds its
        // component's name and rethrows, and this outer handler adds the SignalRequest level. A
        // bad regionId in the second regional entry therefore reports regionId, then [1], then
        // regional, then SignalRequest.
        try
        {
            try
            {
                // id is required, so null is rejected as invalid data rather than skipped. Only a
                // present id goes on to check its own constraints.
                if (id == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                id.Validate();
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                throw;
            }
            try
            {
                // The accepted range is 0 to 255 inclusive: 0 and 255 pass, while -1 fails the
                // first test and 256 fails the second, both with a value-range error.
                if (requestID < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                if (requestID > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestID", "int", "requestID", "RequestID", false);
                throw;
            }
            try
            {
                // inBoundLane is required in the same way as id: null fails before any nested
                // validation runs.
                if (inBoundLane == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                inBoundLane.Validate();
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "inBoundLane", "IntersectionAccessPoint", "inBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            try
            {
                // outBoundLane is optional, so it is validated only when present and a null
                // passes.
                if (outBoundLane != null)
                {
                    outBoundLane.Validate();
                }
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "outBoundLane", "IntersectionAccessPoint", "outBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            try
            {
                // An absent regional list passes. A present list has each element checked first
                // and its size checked after the loop.
                if (regional != null)
                {
                    for (int i0 = 0; i0 < regional.Count; i0++)
                    {
                        try
                        {
                            try
                            {
                                // regionId has the same 0 to 255 range as requestID, checked
                                // before the table lookup.
                                if (regional[i0].regionId < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                if (regional[i0].regionId > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                // The table constraint requires regionId to equal the id of some
                                // row in Reg_SignalRequest. A value inside 0 to 255 with no
                                // matching row still fails, but with a table-constraint error
                                // instead of a range error.
                                bool matchFound = false;
                                foreach (REG_EXT_ID_AND_TYPE row in ITS_Application.REGION.ObjectSets.Reg_SignalRequest)
                                {
                                    if (row.id == regional[i0].regionId)
                                    {
                                        matchFound = true;
                                        break;
                                    }
                                }
                                if (!matchFound) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                            }
                            catch(System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                throw;
                            }
                            try
                            {
                                // Each entry needs a payload object; a null regExtValue is invalid
                                // data.
                                if (regional[i0].regExtValue == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                // An open type must hold raw encoded bytes or a decoded object, or
                                // both. With neither there is nothing to encode, so this is
                                // rejected as a bad pointer.
                                if ((regional[i0].regExtValue.Encoded == null) && (regional[i0].regExtValue.Decoded == null)) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                // Only a decoded payload can be checked further. A payload held
                                // only as encoded bytes passes with no type check.
                                if (regional[i0].regExtValue.Decoded != null) {
                                    // The payload's own constraints are checked first. Then some
                                    // row must match both the payload's runtime type and this
                                    // entry's regionId. A payload whose type belongs to another
                                    // regionId's row fails with a component-relation error, even
                                    // when the id and the payload are each valid alone.
                                    regional[i0].regExtValue.Decoded.Validate();
                                    bool matchFound = false;
                                    foreach (REG_EXT_ID_AND_TYPE row in ITS_Application.REGION.ObjectSets.Reg_SignalRequest)
                                    {
                                        if (regional[i0].regExtValue.Decoded.GetType() == row.Type.GetInstanceType() && row.id == regional[i0].regionId) {
                                            matchFound = true;
                                            break;
                                        }
                                    }
                                    if (!matchFound) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                }
                            }
                            catch(System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                        }
                        catch(System.Exception ex)
                        {
                            // Adds the entry's position in two forms, "[i]" and "#i", so the
                            // reported path names which list entry failed.
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
                            throw;
                        }
                    }
                    // The size is checked only after every entry has passed, and the allowed count
                    // is 1 to 4. An empty list goes through the loop without iterating and fails
                    // here. A five-entry list fails here only if all five entries are valid;
                    // otherwise the first bad entry is reported instead.
                    if (regional.Count < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                    if (regional.Count > 4) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                }
            }
            catch(System.Exception ex)
            {
                // Adds the list level to any failure from the loop or the size check.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                throw;
            }
        }
        catch(System.Exception ex)
        {
            // The outermost handler adds the SignalRequest level last, so the type name is the top
            // of every reported path.
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequest", null, "SignalRequest", false);
            throw;
        }
    }
    
    
    ///
    /// <summary>
    /// Performs a deep copy of other into this object.
    /// </summary>
    /// <param name="other">The object to copy from</param>
    ///
    private void CopyFrom(SignalRequest other)
    {
        // Requires a non-null other, since its members are read at once; Copy, the shown caller,
        // always passes this. Nested types go through the runtime copy helper, while requestID and
        // requestType below are plain value assignments.
        this.id = Lanviria.Asn1.Internal.CopyUtil.CopyType(other.id);
        this.requestID = other.requestID;
        this.requestType = other.requestType;
        this.inBoundLane = Lanviria.Asn1.Internal.CopyUtil.CopyType(other.inBoundLane);
        this.outBoundLane = Lanviria.Asn1.Internal.CopyUtil.CopyType(other.outBoundLane);
        {
            // Rebuilds the list entry by entry, so the copy shares no list or Element objects with
            // the source. An absent list stays null in the copy.
            ITS_Application.DSRC.SignalRequest.regionalType tmpOrig = other.regional;
            ITS_Application.DSRC.SignalRequest.regionalType tmpCopy = null;
            if (tmpOrig != null) {
                tmpCopy = new ITS_Application.DSRC.SignalRequest.regionalType();
                for (int i0 = 0; i0 < tmpOrig.Count; i0++) {
                    ITS_Application.DSRC.SignalRequest.regionalType.Element newElement = null;
                    // A null entry is kept as a null at the same index, so the copy keeps the
                    // source's count and order.
                    if (tmpOrig[i0] != null) {
                        newElement = new ITS_Application.DSRC.SignalRequest.regionalType.Element();
                        newElement.regionId = tmpOrig[i0].regionId;
                        // The open-type payload goes through the runtime's open-type copier rather
                        // than being shared, so later changes to either payload don't reach the
                        // other.
                        newElement.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(tmpOrig[i0].regExtValue);
                    }
                    tmpCopy.Add(newElement);
                }
            }
            this.regional = tmpCopy;
        }
    }
    /// <summary>
    /// Builds a new SignalRequest and fills it through CopyFrom. The result is returned as object,
    /// so callers must cast it back.
    /// </summary>
    public override object Copy()
    {
        var rhs = new SignalRequest();
        rhs.CopyFrom(this);
        return rhs;
    }
    
    ///
    /// <summary>
    /// Prints this SignalRequest instance in ASN.1 value notation
    /// </summary>
    /// <param name="prt">The helper that receives the printed value</param>
    ///
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
        // Writes the components in the same order as the codecs. Required ones are always written,
        // and optional ones only when present.
        try
        {
            // Opens the outer constructed value. On the normal path it is closed by the
            // EndConstructedValue at the end.
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("id ");
            // A null required component is printed as a marker rather than throwing, so an
            // incomplete object can still be printed for inspection.
            if (this.id == null)
                prt.Write("<<<NULL>>>");
            else
                prt.PrintContent(this.id);
            prt.WriteLine(",");
            prt.Write("requestID ");
            prt.Write(this.requestID);
            prt.WriteLine(",");
            prt.Write("requestType ");
            // The four known names are printed as words. Any other value, such as one decoded as
            // an unknown extension, falls through to default and is printed as its integer.
            switch (this.requestType)
            {
            case ITS_Application.DSRC.PriorityRequestType.priorityRequestTypeReserved:
                prt.Write("priorityRequestTypeReserved");
                break;
            case ITS_Application.DSRC.PriorityRequestType.priorityRequest:
                prt.Write("priorityRequest");
                break;
            case ITS_Application.DSRC.PriorityRequestType.priorityRequestUpdate:
                prt.Write("priorityRequestUpdate");
                break;
            case ITS_Application.DSRC.PriorityRequestType.priorityCancellation:
                prt.Write("priorityCancellation");
                break;
            default:
                prt.Write((int)this.requestType);
                break;
            }
            prt.WriteLine(",");
            prt.Write("inBoundLane ");
            if (this.inBoundLane == null)
                prt.Write("<<<NULL>>>");
            else
                prt.PrintContent(this.inBoundLane);
            // The property is read once into a local. An absent optional component prints nothing,
            // including the comma before it, so the separators stay matched to the fields shown.
            ITS_Application.DSRC.IntersectionAccessPoint tmpOutBoundLane = this.outBoundLane;
            if (tmpOutBoundLane != null)
            {
                prt.WriteLine(",");
                prt.Write("outBoundLane ");
                prt.PrintContent(tmpOutBoundLane);
            }
            // The regional entries are printed as a nested constructed value, with each entry in
            // its own inner constructed value.
            ITS_Application.DSRC.SignalRequest.regionalType tempList0 = this.regional;
            if (tempList0 != null)
            {
                prt.WriteLine(",");
                prt.Write("regional ");
                prt.BeginConstructedValue();
                for (int i0 = 0; i0 < tempList0.Count; i0++)
                {
                    // A comma is written before every entry except the first, so n entries get n-1
                    // separators.
                    if (i0 != 0)
                        prt.Write(",");
                    if (tempList0[i0] == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.BeginConstructedValue();
                        prt.WriteLine();
                        prt.Write("regionId ");
                        prt.Write(tempList0[i0].regionId);
                        prt.WriteLine(",");
                        prt.Write("regExtValue ");
                        // A null payload gets the same marker as a null required component,
                        // instead of failing in the open-type printer.
                        if (tempList0[i0].regExtValue == null)
                            prt.Write("<<<NULL>>>");
                        else
                            prt.PrintOpenType(tempList0[i0].regExtValue);
                        prt.EndConstructedValue();
                    }
                }
                prt.EndConstructedValue();
            }
            prt.EndConstructedValue();
        }
        catch (System.Exception)
        {
            // After a failure part-way through, the helper's indentation would stay at the nested
            // level. Resetting it keeps later output from being indented wrongly before the
            // exception is rethrown.
            prt.ResetIndent();
            throw;
        }
    }
    
    ///
    /// <summary>
    /// Encodes this SignalRequest instance to CodecPerCoder data buffer.
    /// </summary>
    /// <param name="enc">An instance of the PerEncoder defining how the encoding should be done.</param>
    /// <remarks>Happens implicitly when calling Encode.</remarks>
    /// <seealso cref="Encode" />
    /// <seealso cref="Lanviria.Asn1.AsnPerCoder" />
    ///
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
        // Writes, in order: one extension bit, two presence bits for the optional components, then
        // each component. DecodePer reads exactly this sequence back.
        try
        {
            // The extension bit is always written as false. This encoder emits only the root
            // components, so DecodePer never looks for extension additions in its output.
            bool hasExtMark = false;
            // Presence bits share one byte: 128 marks outBoundLane and 64 marks regional, and only
            // these two flag bits are written. For example, outBoundLane present with regional
            // absent gives 128, sent as a 1 then a 0. DecodePer tests the same two masks.
            byte[] optionalFlags = new byte[1];
            enc.Output.WriteBool(hasExtMark);
            optionalFlags[0] |= ( this.outBoundLane != null ) ? (byte)128 : (byte)0;
            optionalFlags[0] |= ( this.regional != null ) ? (byte)64 : (byte)0;
            enc.Output.WriteBits(optionalFlags, 0, 2);
            try
            {
                // id is written with no presence bit, because required components are always
                // expected in the stream.
                enc.EncodeType(this.id);
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                throw;
            }
            try
            {
                // Range check by bit width: 255 needs 8 bits and passes, while 256 needs 9 and
                // fails. A negative value is caught by the second test, and the offending value is
                // added to the message.
                if (enc.BitCount(this.requestID) > 8 || this.requestID < 0) 
                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.requestID);
                // In the aligned variant the writer pads to the next octet boundary before the
                // 8-bit field. The unaligned variant writes at once. DecodePer mirrors this with
                // SkipPadding.
                if (enc.IsAligned)
                    enc.Output.WritePadding();
                enc.Output.Write8BitInt(this.requestID);
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestID", "int", "requestID", "RequestID", false);
                throw;
            }
            try
            {
                // The enum value is mapped through the root and extension tables in the shared
                // metadata. DecodePer must pass the same two tables, or the value would read back
                // as a different name.
                enc.EncodeEnumWithExtension((int)this.requestType, 
                        ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum35,
                        ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum35);
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestType", "PriorityRequestType", "requestType", "PriorityRequestType", false);
                throw;
            }
            try
            {
                enc.EncodeType(this.inBoundLane);
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "inBoundLane", "IntersectionAccessPoint", "inBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            try
            {
                // Written only when present, matching the 128 presence bit set above. An absent
                // outBoundLane takes up no bits here.
                if (this.outBoundLane != null)
                {
                    enc.EncodeType(this.outBoundLane);
                }
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "outBoundLane", "IntersectionAccessPoint", "outBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            try
            {
                ITS_Application.DSRC.SignalRequest.regionalType tempList0 = regional;
                if (tempList0 != null)
                {
                    int i0 = 0;
                    // The count is checked before anything of the list is written, so a count of 0
                    // or 5 throws with the length in the message and leaves no partial list in the
                    // output.
                    if (tempList0.Count < 1 || tempList0.Count > 4) 
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + tempList0.Count);
                    // The bounds 1 and 4 must match those in DecodePer's DecodeConstrainedLength
                    // call, since both sides use them to size the length field.
                    enc.EncodeConstrainedLength(tempList0.Count, 1L, 4L);
                    for (i0 = 0; i0 < tempList0.Count; i0++)
                    {
                        try
                        {
                            try
                            {
                                // regionId gets the same 8-bit range check and alignment handling
                                // as requestID. Membership in Reg_SignalRequest is checked only by
                                // Validate, not here.
                                if (enc.BitCount(tempList0[i0].regionId) > 8 || tempList0[i0].regionId < 0) 
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + tempList0[i0].regionId);
                                if (enc.IsAligned)
                                    enc.Output.WritePadding();
                                enc.Output.Write8BitInt(tempList0[i0].regionId);
                            }
                            catch(System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                throw;
                            }
                            try
                            {
                                // The payload is written as an open type. DecodePer reads it back
                                // as an octet string before choosing how to interpret it.
                                enc.EncodeOpenType(tempList0[i0].regExtValue);
                            }
                            catch(System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                        }
                        catch(System.Exception ex)
                        {
                            // Adds the failing entry's index so the error points to a list
                            // position.
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
                            throw;
                        }
                    }
                }
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                throw;
            }
        }
        catch(System.Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequest", null, "SignalRequest", false);
            throw;
        }
    }
    
    ///
    /// <summary>
    /// Decodes this SignalRequest instance from the PerDecoder data buffer
    /// </summary>
    /// <param name="dec">An instance of the PerDecoder that provides the encoded buffer</param>
    /// <remarks>Happens implicitly when calling Decode.</remarks>
    /// <seealso cref="Decode" />
    /// <seealso cref="Lanviria.Asn1.AsnPerCoder" />
    ///
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
        // Reads the stream in exactly the order EncodePer writes it. Optional components are
        // filled or set to null from the presence bits, and unknown extensions are skipped at the
        // end.
        try
        {
            // The extension bit is read first but acted on only after all root components, where
            // extension additions would follow.
            bool hasExtMark = dec.Input.ReadBool();
            byte[] optionalFlags = new byte[1];
            // Two presence bits land in the high bits of the byte, so they are tested below with
            // the masks 128 and 64, as the encoder set them.
            dec.Input.ReadBits(optionalFlags, 2);
            try
            {
                // Decodes into a fresh instance and assigns it only after DecodeType returns. A
                // failure therefore leaves the previous id in place, though components read
                // earlier in this call are already overwritten.
                ITS_Application.DSRC.IntersectionReferenceID tmpInstance0 = new ITS_Application.DSRC.IntersectionReferenceID();
                dec.DecodeType(tmpInstance0);
                this.id = tmpInstance0;
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                throw;
            }
            try
            {
                // Skipping padding in the aligned variant matches the padding the encoder wrote
                // before this 8-bit field.
                if (dec.IsAligned)
                    dec.Input.SkipPadding();
                this.requestID = dec.Input.Read8BitInt();
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestID", "int", "requestID", "RequestID", false);
                throw;
            }
            try
            {
                // Passes the same two tables as the encoder, plus a value to store when the stream
                // carries an extension enum this code doesn't know. The XER decoder uses that same
                // value for unrecognised names.
                long retVal =  dec.DecodeEnumWithExtension(
                    ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum35,
                    ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum35,
                    ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum35);
                this.requestType = (ITS_Application.DSRC.PriorityRequestType)retVal;
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestType", "PriorityRequestType", "requestType", "PriorityRequestType", false);
                throw;
            }
            try
            {
                ITS_Application.DSRC.IntersectionAccessPoint tmpInstance0 = new ITS_Application.DSRC.IntersectionAccessPoint();
                dec.DecodeType(tmpInstance0);
                this.inBoundLane = tmpInstance0;
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "inBoundLane", "IntersectionAccessPoint", "inBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            // Bit 128 of the presence byte controls outBoundLane. Clearing the property when the
            // bit is 0 keeps a reused instance from holding a stale value.
            if ((optionalFlags[0] & 128) != 0)
            {
                try
                {
                    ITS_Application.DSRC.IntersectionAccessPoint tmpInstance0 = new ITS_Application.DSRC.IntersectionAccessPoint();
                    dec.DecodeType(tmpInstance0);
                    this.outBoundLane = tmpInstance0;
                }
                catch(System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "outBoundLane", "IntersectionAccessPoint", "outBoundLane", "IntersectionAccessPoint", false);
                    throw;
                }
            }
            else this.outBoundLane = null;
            // Bit 64 controls regional. As with outBoundLane, an unset bit explicitly clears the
            // list.
            if ((optionalFlags[0] & 64) != 0)
            {
                try
                {
                    ITS_Application.DSRC.SignalRequest.regionalType tmpInstance0 = new ITS_Application.DSRC.SignalRequest.regionalType();
                    int i0 = 0;
                    int repeatCount0 = 0;
                    bool isFinished0 = false;
                    // Reads a length, decodes that many entries, and repeats until the decoder
                    // reports the length finished. Entries from every pass go into one list.
                    do {
                        // Uses the same 1 to 4 bounds as EncodeConstrainedLength in EncodePer.
                        repeatCount0 = dec.DecodeConstrainedLength(1L, 4L, out isFinished0);
                        for (i0 = 0; i0 < repeatCount0; i0++)
                        {
                            try
                            {
                                ITS_Application.DSRC.SignalRequest.regionalType.Element tmpElementInstance0 = new ITS_Application.DSRC.SignalRequest.regionalType.Element();
                                try
                                {
                                    if (dec.IsAligned)
                                        dec.Input.SkipPadding();
                                    tmpElementInstance0.regionId = dec.Input.Read8BitInt();
                                }
                                catch(System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                try
                                {
                                    // The payload is always read as an octet string first, so its
                                    // bytes are consumed from the stream whether or not they can
                                    // be interpreted.
                                    byte[] buffer = dec.DecodeOctetString();
                                    // The object set is looked up by the regionId just read. That
                                    // is why regionId must be decoded before the payload.
                                    var key = ITS_Application.REGION.ObjectSets.Reg_SignalRequest[tmpElementInstance0.regionId];
                                    // With no table entry, or with auto-decoding turned off, the
                                    // bytes are kept raw in an OpenType. An entry for an
                                    // unrecognised region therefore still decodes without error.
                                    if (key == null || !dec.Options.AutoDecode) {
                                        tmpElementInstance0.regExtValue = new Lanviria.Asn1.OpenType(buffer);
                                    } else {
                                        // Temporarily points the decoder at the payload buffer, so
                                        // the typed decoder reads only those bytes. Restoring
                                        // oldInput afterwards lets the following entries and
                                        // components continue from where the octet string ended in
                                        // the outer stream.
                                        var oldInput = dec.Input;
                                        dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(buffer);
                                        tmpElementInstance0.regExtValue = dec.DecodeOpenType(key.Type.CreateInstance());
                                        dec.Input = oldInput;
                                    }
                                }
                                catch(System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                // An entry is added only after both its regionId and its payload
                                // have decoded.
                                tmpInstance0.Add(tmpElementInstance0);
                            }
                            catch(System.Exception ex)
                            {
                                // Adds the index within the current length pass to the error
                                // context.
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
                                throw;
                            }
                        }
                    } while (!isFinished0);
                    // The list is assigned only after every pass has finished, so a failure inside
                    // the list leaves regional unchanged.
                    this.regional = tmpInstance0;
                }
                catch(System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            else this.regional = null;
            // When the extension bit was set, reads the extension preamble and skips every
            // extension addition. This type decodes none of them itself.
            if (hasExtMark) {
                int numUnknownExtensions = 0;
                byte[] extensionPreamble = dec.DecodeExtensionPreamble(out numUnknownExtensions);
                dec.SkipUnknownExtensions(extensionPreamble, numUnknownExtensions, 0);
            }
        }
        catch(System.Exception ex)
        {
            // Adds the outer SignalRequest level to any decoding failure before rethrowing.
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequest", null, "SignalRequest", false);
            throw;
        }
    }
    
    
    ///
    /// <summary>
    /// Encodes this SignalRequest instance to the XerEncoder data buffer
    /// </summary>
    /// <param name="enc">An instance of the XerEncoder that defines how to encode this instance</param>
    /// <remarks>Happens implicitly when calling Encode.</remarks>
    /// <seealso cref="Encode" />
    /// <seealso cref="Lanviria.Asn1.AsnXerCoder" />
    ///
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        // When encodeContentOnly is true, the outer SignalRequest tag is left out so that an
        // enclosing type can supply its own tag around the content.
        try
        {
            if (!encodeContentOnly) enc.StartTag(@"SignalRequest");
            try
            {
                enc.StartTag(@"id");
                // Passes true so the nested type writes only its content, because the field tag
                // written here already wraps it. DecodeXer reads it back the same way.
                enc.EncodeType(this.id, true);
                enc.EndTag(@"id");
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                throw;
            }
            try
            {
                enc.StartTag(@"requestID");
                // The integer is written as it is, with no range check, unlike the PER encoder;
                // out-of-range values are caught only by Validate.
                enc.EncodeInteger(this.requestID);
                enc.EndTag(@"requestID");
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestID", "int", "requestID", "RequestID", false);
                throw;
            }
            try
            {
                enc.StartTag(@"requestType");
                // Each known value is written by name. Any other value throws, because XER needs a
                // name, whereas PER encodes through the tables and value notation falls back to
                // the integer.
                switch (this.requestType)
                {
                case ITS_Application.DSRC.PriorityRequestType.priorityRequestTypeReserved:
                    enc.EncodeEnumerated("priorityRequestTypeReserved", false);
                    break;
                case ITS_Application.DSRC.PriorityRequestType.priorityRequest:
                    enc.EncodeEnumerated("priorityRequest", false);
                    break;
                case ITS_Application.DSRC.PriorityRequestType.priorityRequestUpdate:
                    enc.EncodeEnumerated("priorityRequestUpdate", false);
                    break;
                case ITS_Application.DSRC.PriorityRequestType.priorityCancellation:
                    enc.EncodeEnumerated("priorityCancellation", false);
                    break;
                default:
                    throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
                }
                enc.EndTag(@"requestType");
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestType", "PriorityRequestType", "requestType", "PriorityRequestType", false);
                throw;
            }
            try
            {
                enc.StartTag(@"inBoundLane");
                enc.EncodeType(this.inBoundLane, true);
                enc.EndTag(@"inBoundLane");
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "inBoundLane", "IntersectionAccessPoint", "inBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            // An absent optional component writes no element at all. DecodeXer detects this
            // through HasStartTag.
            if (this.outBoundLane != null)
            {
                try
                {
                    enc.StartTag(@"outBoundLane");
                    enc.EncodeType(this.outBoundLane, true);
                    enc.EndTag(@"outBoundLane");
                }
                catch(System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "outBoundLane", "IntersectionAccessPoint", "outBoundLane", "IntersectionAccessPoint", false);
                    throw;
                }
            }
            if (regional != null)
            {
                try
                {
                    ITS_Application.DSRC.SignalRequest.regionalType tempList0 = regional;
                    int i0_length = tempList0.Count;
                    int i0 = 0;
                    // The list is wrapped in a regional element, with each entry in its own
                    // SEQUENCE element holding regionId and regExtValue.
                    enc.StartTag(@"regional");
                    // i0 is advanced only after an entry's end tag is written, so the catch below
                    // reports the index of the entry that failed.
                    while (i0 < i0_length)
                    {
                        try
                        {
                            enc.StartTag(@"SEQUENCE");
                            try
                            {
                                enc.StartTag(@"regionId");
                                enc.EncodeInteger(tempList0[i0].regionId);
                                enc.EndTag(@"regionId");
                            }
                            catch(System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                throw;
                            }
                            try
                            {
                                enc.StartTag(@"regExtValue");
                                // The payload is written as an open type inside regExtValue.
                                // DecodeXer reads it either raw or as the type found in the object
                                // set.
                                enc.EncodeOpenType(tempList0[i0].regExtValue);
                                enc.EndTag(@"regExtValue");
                            }
                            catch(System.Exception ex)
                            {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                            enc.EndTag(@"SEQUENCE");
                            i0 = i0 + 1;
                        }
                        catch(System.Exception ex)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i0), "regionalType.Element", "#" + i0, "SEQUENCE", false);
                            throw;
                        }
                    }
                    enc.EndTag(@"regional");
                }
                catch(System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
            }
            // Closes the outer tag only if it was opened above.
            if (!encodeContentOnly) enc.EndTag(@"SignalRequest");
        }
        catch(System.Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequest", null, "SignalRequest", false);
            throw;
        }
    }
    
    ///
    /// <summary>
    /// Decodes this SignalRequest instance from the XerDecoder data buffer
    /// </summary>
    /// <param name="dec">An instance of the XerDecoder that provides the encoded buffer</param>
    /// <remarks>Happens implicitly when calling Decode.</remarks>
    /// <seealso cref="Decode" />
    /// <seealso cref="Lanviria.Asn1.AsnXerCoder" />
    ///
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        // Expects the element order that EncodeXer writes. Required tags are read outside the
        // inner try blocks, so a missing tag gets only the outer context. The outer handler
        // catches only Asn1Exception, so other exception types pass through without the
        // SignalRequest context.
        try
        {
            if (!decodeContentOnly) dec.StartTag(@"SignalRequest");
            dec.StartTag("id");
            try
            {
                ITS_Application.DSRC.IntersectionReferenceID tmpInstance0 = new ITS_Application.DSRC.IntersectionReferenceID();
                dec.DecodeType(tmpInstance0, true);
                this.id = tmpInstance0;
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "id", "IntersectionReferenceID", "id", "IntersectionReferenceID", false);
                throw;
            }
            dec.EndTag("id");
            dec.StartTag("requestID");
            try
            {
                // The value is read without a range check; a value above 255 is caught only by a
                // later Validate call.
                this.requestID = dec.DecodeInt();
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestID", "int", "requestID", "RequestID", false);
                throw;
            }
            dec.EndTag("requestID");
            dec.StartTag("requestType");
            try
            {
                // The enumerated value arrives as the name of an empty element and is matched
                // against the four known names.
                switch (dec.EmptyTag())
                {
                case "priorityRequestTypeReserved":
                    this.requestType = ITS_Application.DSRC.PriorityRequestType.priorityRequestTypeReserved;
                    break;
                case "priorityRequest":
                    this.requestType = ITS_Application.DSRC.PriorityRequestType.priorityRequest;
                    break;
                case "priorityRequestUpdate":
                    this.requestType = ITS_Application.DSRC.PriorityRequestType.priorityRequestUpdate;
                    break;
                case "priorityCancellation":
                    this.requestType = ITS_Application.DSRC.PriorityRequestType.priorityCancellation;
                    break;
                default:
                    // Any name other than the four is stored as the same unknown-extension value
                    // the PER decoder uses, instead of causing a failure.
                    this.requestType = (ITS_Application.DSRC.PriorityRequestType)ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum35;
                    break;
                }
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "requestType", "PriorityRequestType", "requestType", "PriorityRequestType", false);
                throw;
            }
            dec.EndTag("requestType");
            dec.StartTag("inBoundLane");
            try
            {
                ITS_Application.DSRC.IntersectionAccessPoint tmpInstance0 = new ITS_Application.DSRC.IntersectionAccessPoint();
                dec.DecodeType(tmpInstance0, true);
                this.inBoundLane = tmpInstance0;
            }
            catch(System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "inBoundLane", "IntersectionAccessPoint", "inBoundLane", "IntersectionAccessPoint", false);
                throw;
            }
            dec.EndTag("inBoundLane");
            // Only a present outBoundLane element is decoded. Otherwise the property is cleared,
            // which matches EncodeXer leaving the element out when the property is null.
            if (dec.HasStartTag("outBoundLane", false))
            {
                try
                {
                    ITS_Application.DSRC.IntersectionAccessPoint tmpInstance0 = new ITS_Application.DSRC.IntersectionAccessPoint();
                    dec.DecodeType(tmpInstance0, true);
                    this.outBoundLane = tmpInstance0;
                }
                catch(System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "outBoundLane", "IntersectionAccessPoint", "outBoundLane", "IntersectionAccessPoint", false);
                    throw;
                }
                dec.EndTag("outBoundLane");
            }
            else this.outBoundLane = null;
            if (dec.HasStartTag("regional", false))
            {
                try
                {
                    ITS_Application.DSRC.SignalRequest.regionalType tmpInstance0 = new ITS_Application.DSRC.SignalRequest.regionalType();
                    try
                    {
                        // Decodes one SEQUENCE child per pass until the regional element has no
                        // more items. No size limit is enforced here; Validate checks the 1 to 4
                        // range.
                        while (dec.HasMoreItems())
                        {
                            dec.StartTag("SEQUENCE");
                            {
                                ITS_Application.DSRC.SignalRequest.regionalType.Element tmpElementInstance0 = new ITS_Application.DSRC.SignalRequest.regionalType.Element();
                                dec.StartTag("regionId");
                                try
                                {
                                    tmpElementInstance0.regionId = dec.DecodeInt();
                                }
                                catch(System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regionId", "int", "regionId", "RegionId", false);
                                    throw;
                                }
                                dec.EndTag("regionId");
                                dec.StartTag("regExtValue");
                                try
                                {
                                    // Uses the same object-set lookup and auto-decode switch as
                                    // the PER decoder. The XML payload is read in place, so no
                                    // swap of the input is needed.
                                    var key = ITS_Application.REGION.ObjectSets.Reg_SignalRequest[tmpElementInstance0.regionId];
                                    if (key == null || !dec.Options.AutoDecode) {
                                        tmpElementInstance0.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                                    } else {
                                        tmpElementInstance0.regExtValue = dec.DecodeOpenType(key.Type.CreateInstance());
                                    }
                                }
                                catch(System.Exception ex)
                                {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                    throw;
                                }
                                dec.EndTag("regExtValue");
                                // An extra child inside a list entry is an error, naming the
                                // unexpected tag. Extra children of SignalRequest itself are
                                // skipped further below.
                                if (dec.HasMoreItems())
                                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                                tmpInstance0.Add(tmpElementInstance0);
                            }
                            dec.EndTag("SEQUENCE");
                        }
                    }
                    catch(System.Exception ex)
                    {
                        // There is no loop index, so the current list count stands in for it.
                        // Entries are added only after they succeed, so a failure in the third
                        // entry finds a count of 2 and reports "[2]".
                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", tmpInstance0.Count), "regionalType.Element", "#" + tmpInstance0.Count, "SEQUENCE", false);
                        throw;
                    }
                    this.regional = tmpInstance0;
                }
                catch(System.Exception ex)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, "regional", "regionalType", "regional", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("regional");
            }
            else this.regional = null;
            // Skips any trailing elements that come after the known components, so unknown content
            // there is tolerated.
            while (dec.HasMoreItems())
                dec.SkipElement(dec.StartTag());
            if (!decodeContentOnly) dec.EndTag(@"SignalRequest");
        }
        catch (Lanviria.Asn1.Asn1Exception ex)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequest", null, "SignalRequest", false);
            throw;
        }
    }
    #region Internals
    #endregion
    
    #region Sub-classes
    ///
    /// <summary>
    /// Represents the regionalType data type (SEQUENCE OF)
    /// </summary>
    ///
    [System.Serializable, System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="DSRC")]
    public class regionalType : System.Collections.Generic.List<ITS_Application.DSRC.SignalRequest.regionalType.Element>
    {
        /// <summary>
        /// The constructors simply pass through to List, so the list can be filled, created from a
        /// collection or pre-sized like any List.
        /// </summary>
        public regionalType() : base() {}
        
        public regionalType(System.Collections.Generic.IEnumerable<ITS_Application.DSRC.SignalRequest.regionalType.Element> collection): base(collection) {}
        
        public regionalType(int capacity): base(capacity) {}
        
        
        ///
        /// <summary>
        /// A regionalType container element containing a regionId value and a regExtValue value
        /// </summary>
        ///
        [System.Serializable, System.Runtime.Serialization.DataContractAttribute(Namespace="DSRC")]
        public class Element
        {
            #region Managed Properties
            ///
            /// <summary>
            /// Managed property for element regionId
            /// </summary>
            ///
            [System.Runtime.Serialization.DataMember(Name = "regionId", IsRequired = true)]
            public int regionId { get; set; }
            
            ///
            /// <summary>
            /// Managed property for element regExtValue
            /// </summary>
            ///
            [System.Runtime.Serialization.DataMember(Name = "regExtValue", IsRequired = true)]
            public Lanviria.Asn1.OpenType regExtValue { get; set; }
            #endregion
            
            ///
            /// <summary>
            /// Compares if this Element is identical to another Element
            /// </summary>
            /// <param name="right">The object to compare this Element to</param>
            /// <returns>False if this instance is different, true if they are the same</returns>
            ///
            public override bool Equals(object right)
            {
                // Compares regionId by value and the payload through the OpenType's Equals. Two
                // null payloads count as equal, and exact runtime types are required as in
                // SignalRequest.Equals.
                if (right == null) return false;
                if (System.Object.ReferenceEquals(this, right)) return true;
                if (GetType() != right.GetType()) return false;
                Element rightRef = right as Element;
                if (regionId != rightRef.regionId) return false;
                if (this.regExtValue != null)
                {
                    if (!this.regExtValue.Equals(rightRef.regExtValue)) return false;
                }
                else if (rightRef.regExtValue != null) return false;
                return true;
            }
            
            ///
            /// <summary>
            /// Gets a hash code for this instance.
            /// </summary>
            /// <returns>A 32-bit hash value built from the field values</returns>
            ///
            public override int GetHashCode()
            {
                // Starts from the type hash and XORs in regionId and any payload. A null payload
                // adds nothing, which matches Equals treating two nulls as equal.
                int hash = GetType().GetHashCode();
                hash ^= regionId.GetHashCode();
                if (this.regExtValue != null) hash ^= regExtValue.GetHashCode();
                return hash;
            }
            
            
        }
        
        
        #region Internals
        #endregion
        ///
        /// <summary>
        /// Compares if this regionalType is identical to another regionalType
        /// </summary>
        /// <param name="right">The object to compare this regionalType to</param>
        /// <returns>False if this regionalType is different, true if they are the same</returns>
        ///
        public override bool Equals(object right)
        {
            // Requires the exact same runtime type, then compares the entries in order through the
            // runtime's sequence comparer rather than by list reference.
            if (right == null) return false;
            if (System.Object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;
            regionalType rightRef = right as regionalType;
            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightRef);
        }
        
        ///
        /// <summary>
        /// Gets a hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit hash value built from the elements</returns>
        ///
        public override int GetHashCode()
        {
            // Combines the type hash with the runtime's sequence hash of the entries, which pairs
            // with the CompareSeqOf call in Equals.
            return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
    }
    #endregion
}
}
}
