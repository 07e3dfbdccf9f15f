/*
 * Defines the AddGrpC data types: four enumerations, a SignalHeadLocation sequence (an XY node
 * offset, a nodeZ value and a signal group number), a list of 1 to 64 such entries, and a PDU with
 * one optional synchToSchedule value. Each class implements the same set of members. Equals and
 * GetHashCode compare and hash every component, Validate checks the value ranges, and Copy builds
 * a new instance. PrintAsn1ValueNotation writes readable value notation, while EncodePer/DecodePer
 * and EncodeXer/DecodeXer write and read the components in one fixed order. The encoder and
 * decoder of a format must stay in step: a component added, removed or reordered on one side must
 * be mirrored on the other, or every later field is read from the wrong bits or tags. Failures
 * inside a component get that component's name through Asn1Exception.AppendContext, then the
 * enclosing type's name, so the error message carries the path to the bad value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using static Lanviria.Asn1.ValueNotationFormatter;

namespace ITS_Application.AddGrpC {
    /// <summary>
    /// Six values numbered 0 to 5 in declaration order; each carries EnumMember so data contract
    /// serialization writes the member name, while code that casts to or from int depends on the
    /// numbers.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="AddGrpC", Name="EmissionType")]
    public enum EmissionType {
        [EnumMember]
        euro1 = 0,
        [EnumMember]
        euro2 = 1, 
        [EnumMember]
        euro3 = 2, 
        [EnumMember]
        euro4 = 3, 
        [EnumMember]
        euro5 = 4, 
        [EnumMember]
        euro6 = 5, 
    } // end EmissionType

    /// <summary>
    /// Thirteen values, 0 through 12, with unknown as 0, so a default-initialized field of this
    /// type reads as unknown.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="AddGrpC", Name="ExceptionalCondition")]
    public enum ExceptionalCondition {
        [EnumMember]
        unknown = 0,
        [EnumMember]
        publicTransportPriority = 1, 
        [EnumMember]
        emergencyVehiclePriority = 2, 
        [EnumMember]
        trainPriority = 3, 
        [EnumMember]
        bridgeOpen = 4, 
        [EnumMember]
        vehicleHeight = 5, 
        [EnumMember]
        weather = 6, 
        [EnumMember]
        trafficJam = 7, 
        [EnumMember]
        tunnelClosure = 8, 
        [EnumMember]
        meteringActive = 9, 
        [EnumMember]
        truckPriority = 10, 
        [EnumMember]
        bicyclePlatoonPriority = 11, 
        [EnumMember]
        vehiclePlatoonPriority = 12, 
    } // end ExceptionalCondition

    /// <summary>
    /// Five values, 0 to 4; reordering or renumbering members changes the int that each name maps
    /// to for any code that casts.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="AddGrpC", Name="PtvRequestType")]
    public enum PtvRequestType {
        [EnumMember]
        preRequest = 0,
        [EnumMember]
        mainRequest = 1, 
        [EnumMember]
        doorCloseRequest = 2, 
        [EnumMember]
        cancelRequest = 3, 
        [EnumMember]
        emergencyRequest = 4, 
    } // end PtvRequestType

    /// <summary>
    /// Sequence of three mandatory components with an extension marker: the PER encoder writes a
    /// leading extension bit and the decoder skips unknown extension additions, while the XER
    /// decoder skips trailing unknown elements.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="AddGrpC", Name="SignalHeadLocation")]
    public class SignalHeadLocation : BaseType {
        #region Component nodeXY

        /// <summary>
        /// IsRequired makes data contract deserialization fail when nodeXY is missing; a null value
        /// is rejected by Validate, and PrintAsn1ValueNotation prints a marker for it instead of
        /// throwing.
        /// </summary>
        [DataMember(Name="nodeXY", IsRequired=true)]
        public ITS_Application.DSRC.NodeOffsetPointXY nodeXY { get; set; }

        #endregion

        #region Component nodeZ

        /// <summary>
        /// Validate accepts -12700 through 12800; the PER form stores the value shifted up by 12700
        /// in 15 bits, so -12700 becomes 0 and 12800 becomes 25500.
        /// </summary>
        [DataMember(Name="nodeZ", IsRequired=true)]
        public long nodeZ { get; set; }

        #endregion

        #region Component signalGroupID

        /// <summary>
        /// Held as int but limited to 0..255 by Validate, and written as a single 8-bit field by
        /// the PER encoder.
        /// </summary>
        [DataMember(Name="signalGroupID", IsRequired=true)]
        public int signalGroupID { get; set; }

        #endregion

        /// <summary>
        /// Equal only for the same runtime type and matching components; a null nodeXY on both
        /// sides counts as equal, and the exact-type check before the cast means rightEntry cannot
        /// be null below.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            } // end if

            if (object.ReferenceEquals(this, right)) {
                return true;
            } // end if

            if (this.GetType() != right.GetType()) {
                return false;
            } // end if

            SignalHeadLocation rightEntry = right as SignalHeadLocation;

            #region Check nodeXY for equality

            // nodeXY.Equals is only called on a non-null left side; when the left is null, the
            // right must be null as well.
            if (this.nodeXY != null) {
                if (!this.nodeXY.Equals(rightEntry.nodeXY)) {
                    return false;
                } // end if
            } else if (rightEntry.nodeXY != null) {
                return false;
            } // end if

            #endregion

            #region Check nodeZ for equality

            if (this.nodeZ != rightEntry.nodeZ) {
                return false;
            } // end if

            #endregion

            #region Check signalGroupID for equality

            if (this.signalGroupID != rightEntry.signalGroupID) {
                return false;
            } // end if

            #endregion

            return true;
        }

        /// <summary>
        /// Starts from the type's hash and XORs in each component, skipping a null nodeXY, so two
        /// instances that Equals calls equal get the same value; changing a field of an instance
        /// used as a dictionary key changes its hash.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = this.GetType().GetHashCode();

            if (this.nodeXY != null) {
                hashCode = hashCode ^ this.nodeXY.GetHashCode();
            }

            hashCode = hashCode ^ this.nodeZ.GetHashCode();

            hashCode = hashCode ^ this.signalGroupID.GetHashCode();

            return hashCode;
        }

        /// <summary>
        /// Returns the ASN.1 type name, which for this type is the same as the class name.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "SignalHeadLocation";
        } // end GetAsn1TypeName

        /// <summary>
        /// Checks components in declaration order and stops at the first failure; the inner catch
        /// adds the component name, then the outer catch adds the type name, and the same exception
        /// is rethrown both times.
        /// </summary>
        public override void Validate() {
            try {

                #region Validate nodeXY

                try {
                    // A null nodeXY fails here with a null-component error; otherwise the nested
                    // type's own Validate checks its content.
                    if (this.nodeXY == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    this.nodeXY.Validate();
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeXY", "DSRC.NodeOffsetPointXY", @"nodeXY", @"NodeOffsetPointXY");
                    throw;
                }

                #endregion

                #region Validate nodeZ

                try {
                    // Inclusive bounds: exactly 12800 is valid, and it is the value
                    // PrintAsn1ValueNotation shows as unavailable.
                    if (this.nodeZ < -12700)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (this.nodeZ > 12800)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeZ", "long", @"nodeZ", @"DeltaAltitude");
                    throw;
                }

                #endregion

                #region Validate signalGroupID

                try {
                    // Inclusive 0..255, the range that fits the single byte the PER encoder
                    // writes.
                    if (this.signalGroupID < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (this.signalGroupID > 255)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "signalGroupID", "int", @"signalGroupID", @"SignalGroupID");
                    throw;
                }

                #endregion

            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocation", null, @"SignalHeadLocation");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end Validate

        /// <summary>
        /// Builds a new instance; nodeXY goes through CopyUtil.CopyType, while the two numeric
        /// components are value types and are assigned directly.
        /// </summary>
        public override object Copy() {
            SignalHeadLocation copy = new SignalHeadLocation();
            #region Copy nodeXY

            copy.nodeXY = CopyUtil.CopyType<ITS_Application.DSRC.NodeOffsetPointXY>(this.nodeXY);

            #endregion

            #region Copy nodeZ

            copy.nodeZ = this.nodeZ;

            #endregion

            #region Copy signalGroupID

            copy.signalGroupID = this.signalGroupID;

            #endregion

            return copy;
        } // end Copy

        /// <summary>
        /// Writes the value as a constructed value of named components separated by commas; on any
        /// exception the helper's indentation is reset before the exception is rethrown.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                prt.WriteLine();

                #region Print nodeXY

                prt.Write("nodeXY ");
                if (this.nodeXY == null) {
                    prt.Write("<<<NULL>>>");
                } else {
                    prt.PrintContent(this.nodeXY);
                }
                prt.WriteLine(",");

                #endregion

                #region Print nodeZ

                prt.Write("nodeZ ");

                // Three nodeZ values are printed by name rather than as a number: -1, 1 and 12800;
                // any other value, such as 250, prints as its number.
                switch (this.nodeZ) {
                    case -1:
                        prt.Write("oneCentimeterDown");
                        break;
                    case 1:
                        prt.Write("oneCentimeterUp");
                        break;
                    case 12800:
                        prt.Write("unavailable");
                        break;
                    default:
                        prt.Write(this.nodeZ);
                        break;
                } // end switch
             
                prt.WriteLine(",");

                #endregion

                #region Print signalGroupID

                // signalGroupID is the last component, so no trailing comma follows it.
                prt.Write("signalGroupID ");
                prt.Write(this.signalGroupID);

                #endregion

                prt.EndConstructedValue();
            }
            catch(Exception){
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes, in order, one extension bit, nodeXY, nodeZ and signalGroupID, with no presence
        /// preamble because all three are mandatory; DecodePer reads the same sequence.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                // Always false, so no extension additions are ever encoded and the extension bit
                // written below is always 0.
                bool containsExtension = false;

                // Encode presence of extension marker
                enc.Output.WriteBool(containsExtension);

                #region Encode nodeXY

                try {
                    // This method does not test nodeXY for null itself; the null check lives in
                    // Validate.
                    enc.EncodeType(nodeXY);
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeXY", "DSRC.NodeOffsetPointXY", @"nodeXY", @"NodeOffsetPointXY");
                    throw;
                }

                #endregion

                #region Encode nodeZ

                try {
                    // The value is shifted by 12700 so the lower bound maps to 0, e.g. nodeZ =
                    // -300 is written as 12400. This check rejects values below -12700 or whose
                    // shifted form needs more than 15 bits, while the 12800 upper bound is checked
                    // in Validate.
                    if (enc.BitCount(this.nodeZ - -12700) > 15 || this.nodeZ < -12700)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.nodeZ);
                    enc.EncodeConstrainedLongInteger(this.nodeZ - -12700, 15);
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeZ", "long", @"nodeZ", @"DeltaAltitude");
                    throw;
                }

                #endregion

                #region Encode signalGroupID

                try {
                    // Rejects negatives and values needing more than 8 bits, that is, anything
                    // outside 0..255.
                    if (enc.BitCount(this.signalGroupID) > 8 || this.signalGroupID < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.signalGroupID);
                    // In the aligned PER variant the byte starts on an octet boundary, so padding
                    // bits come first; DecodePer skips the same padding when its decoder is
                    // aligned.
                    if (enc.IsAligned)
                        enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.signalGroupID);
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "signalGroupID", "int", @"signalGroupID", @"SignalGroupID");
                    throw;
                }

                #endregion

            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocation", null, @"SignalHeadLocation");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end EncodePer

        /// <summary>
        /// Reads components in the order EncodePer wrote them and assigns them to this instance in
        /// place, so a failure part-way leaves the earlier fields already updated.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                // Decode presence of Extension Marker
                bool containsExtension = dec.Input.ReadBool();

                #region Decode nodeXY

                try {
                    // Decodes into a fresh local and assigns only after success, so nodeXY is not
                    // replaced by a half-read value if decoding throws.
                    ITS_Application.DSRC.NodeOffsetPointXY __testBaseType__ = new ITS_Application.DSRC.NodeOffsetPointXY();
                    dec.DecodeType(__testBaseType__);
                    nodeXY = __testBaseType__;
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeXY", "DSRC.NodeOffsetPointXY", @"nodeXY", @"NodeOffsetPointXY");
                    throw;
                }

                #endregion

                #region Decode nodeZ

                try {
                    // Reads 15 bits and adds the lower bound back, mirroring the encoder's shift:
                    // a stored 12400 yields -300.
                    nodeZ = dec.DecodeConstrainedLongInteger(15, -12700);
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeZ", "long", @"nodeZ", @"DeltaAltitude");
                    throw;
                }

                #endregion

                #region Decode signalGroupID

                try {
                    // Skips padding only when aligned, matching the encoder, then reads one byte,
                    // giving a value in 0..255.
                    if (dec.IsAligned)
                        dec.Input.SkipPadding();
                    signalGroupID = dec.Input.Read8BitInt();
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "signalGroupID", "int", @"signalGroupID", @"SignalGroupID");
                    throw;
                }

                #endregion

                // Set when the sender encoded extension additions; their presence mask and count
                // are read after all root components and each addition is skipped, so input
                // carrying additions still yields the known fields.
                if (containsExtension) {
                    int numNewElems = 0;
                    byte[] mask = dec.DecodeExtensionPreamble(out numNewElems);
                    dec.SkipUnknownExtensions(mask, numNewElems, 0);
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocation", null, @"SignalHeadLocation");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end DecodePer

        /// <summary>
        /// Writes each component as a child element named after it, inside an outer
        /// SignalHeadLocation element unless encodeContentOnly is set; the list's EncodeXer sets it
        /// because it writes that element itself.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("SignalHeadLocation");
                }

                #region Encode nodeXY

                try {
                    enc.StartTag("nodeXY");
                    // true requests content only, since the nodeXY element is opened and closed
                    // around this call.
                    enc.EncodeType(this.nodeXY, true);
                    enc.EndTag("nodeXY");
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeXY", "DSRC.NodeOffsetPointXY", @"nodeXY", @"NodeOffsetPointXY");
                    throw;
                }

                #endregion

                #region Encode nodeZ

                try {
                    enc.StartTag("nodeZ");
                    // Written as a plain integer, not in the shifted PER form, so -300 appears as
                    // -300.
                    enc.EncodeInteger(this.nodeZ);
                    enc.EndTag("nodeZ");
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeZ", "long", @"nodeZ", @"DeltaAltitude");
                    throw;
                }

                #endregion

                #region Encode signalGroupID

                try {
                    enc.StartTag("signalGroupID");
                    enc.EncodeInteger(this.signalGroupID);
                    enc.EndTag("signalGroupID");
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "signalGroupID", "int", @"signalGroupID", @"SignalGroupID");
                    throw;
                }

                #endregion

                if (!encodeContentOnly) {
                    enc.EndTag("SignalHeadLocation");
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocation", null, @"SignalHeadLocation");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end EncodeXer

        /// <summary>
        /// Expects child elements in the fixed order nodeXY, nodeZ, signalGroupID; no range check
        /// is applied while decoding, so values outside the Validate ranges are accepted here.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            // The outer handler catches only Asn1Exception, so exceptions of other types leave
            // this method without the SignalHeadLocation context.
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("SignalHeadLocation");
                }

                #region Decode nodeXY

                // The start and end tags sit outside the inner try, so a missing or misnamed tag
                // gets only the type-level context, not the nodeXY one.
                dec.StartTag("nodeXY");
                try {
                    ITS_Application.DSRC.NodeOffsetPointXY __testBaseType__ = new ITS_Application.DSRC.NodeOffsetPointXY();
                    dec.DecodeType(__testBaseType__, true);
                    nodeXY = __testBaseType__;
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeXY", "DSRC.NodeOffsetPointXY", @"nodeXY", @"NodeOffsetPointXY");
                    throw;
                }
                dec.EndTag("nodeXY");

                #endregion

                #region Decode nodeZ

                dec.StartTag("nodeZ");
                try {
                    nodeZ = dec.DecodeLong();
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "nodeZ", "long", @"nodeZ", @"DeltaAltitude");
                    throw;
                }
                dec.EndTag("nodeZ");

                #endregion

                #region Decode signalGroupID

                dec.StartTag("signalGroupID");
                try {
                    signalGroupID = dec.DecodeInt();
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "signalGroupID", "int", @"signalGroupID", @"SignalGroupID");
                    throw;
                }
                dec.EndTag("signalGroupID");

                #endregion

                // Child elements left after the three known ones are skipped one by one, so extra
                // elements do not stop decoding.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly) {
                    dec.EndTag("SignalHeadLocation");                    
                }
            }
            catch(Asn1Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocation", null, @"SignalHeadLocation");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end DecodeXer

    } // end SignalHeadLocation

    /// <summary>
    /// SEQUENCE OF SignalHeadLocation with 1 to 64 entries. It extends List, so Add, indexing and
    /// Count come from the framework and a size outside the range is only caught by Validate or
    /// EncodePer. Its methods are plain public methods, not overrides.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Namespace="AddGrpC", Name="SignalHeadLocationList")]
    public class SignalHeadLocationList : List<SignalHeadLocation> {
        public SignalHeadLocationList() : base() {}
        public SignalHeadLocationList(IEnumerable<SignalHeadLocation> collection) : base(collection) {}
        public SignalHeadLocationList(int capacity) : base(capacity) {}

        /// <summary>
        /// Same null, reference and exact-type checks as SignalHeadLocation, then
        /// Comparer.CompareSeqOf compares the two lists' contents.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            } // end if

            if (object.ReferenceEquals(this, right)) {
                return true;
            } // end if

            if (this.GetType() != right.GetType()) {
                return false;
            } // end if

            SignalHeadLocationList rightEntry = right as SignalHeadLocationList;

            return Comparer.CompareSeqOf(this, rightEntry);
        } // end Equals

        /// <summary>
        /// XORs the type hash with Comparer.HashSeqOf over the entries; List's own Equals and
        /// GetHashCode are reference-based, so these overrides give the list value semantics.
        /// </summary>
        public override int GetHashCode() {
            return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
        } // end GetHashCode

        /// <summary>
        /// Renders through PrintAsn1ValueNotation by passing that method to BaseType.ToString.
        /// </summary>
        public override string ToString() {
            return BaseType.ToString(PrintAsn1ValueNotation);
        } // end ToString

        /// <summary>
        /// Validates every entry before checking the size, so an invalid element is reported ahead
        /// of a size error. An empty list passes the loop and fails the lower bound, and a list of
        /// 65 fails the upper bound only after all 65 entries were checked.
        /// </summary>
        public void Validate() {
            try {

                for (int count = 0; count < this.Count; count++) {
                    try {
                        this[count].Validate();
                    }
                    catch(Exception __ex__){
                        // A failing entry gets both index forms, e.g. [3] and #3 for the fourth
                        // entry; a null entry throws from the Validate call and gets the same
                        // context.
                        Asn1Exception.AppendContext(__ex__, String.Format("[{0}]", count), "SignalHeadLocation", "#" + count, @"SignalHeadLocation");
                        throw;
                    }
                }
                if (Count < 1) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                if (Count > 64) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocationList", null, @"SignalHeadLocationList");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end Validate

        /// <summary>
        /// Returns a new list holding each entry passed through CopyUtil.CopyType, in the same
        /// order.
        /// </summary>
        public object Copy() {
            SignalHeadLocationList copy = new SignalHeadLocationList();
            for (int count = 0; count < this.Count; count++) {
                copy.Add(CopyUtil.CopyType<SignalHeadLocation>(this[count]));
            } // end for

            return copy;
        } // end Copy

        /// <summary>
        /// Writes entries comma-separated inside one constructed value; a null entry prints the
        /// NULL marker rather than throwing.
        /// </summary>
        public void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();
                for (int count = 0; count < this.Count; count++) {
                    if (count != 0) {
                        prt.Write(",");
                    }
                    if (this[count] == null) {
                        prt.Write("<<<NULL>>>");
                    } else {
                        prt.PrintContent(this[count]);
                    }
                }
                prt.EndConstructedValue();
            }
            catch(Exception){
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Checks the size first, then writes the count as a constrained length between 1 and 64
        /// followed by each entry's own PER encoding. With 3 entries the count 3 is written, then
        /// three SignalHeadLocation encodings.
        /// </summary>
        public void EncodePer(PerEncoder enc) {
            try {
                int i = 0;
                if (this.Count < 1 || this.Count > 64) {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
                }
                enc.EncodeConstrainedLength(this.Count, 1, 64);
                for (i = 0; i < this.Count; ++i) {
                    try {
                        enc.EncodeType(this[i]);
                    }
                    catch(Exception __ex__){
                        Asn1Exception.AppendContext(__ex__, String.Format("[{0}]", i), "SignalHeadLocation", "#" + i, @"SignalHeadLocation");
                        throw;
                    }
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocationList", null, @"SignalHeadLocationList");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end EncodePer

        /// <summary>
        /// Appends decoded entries to this list rather than replacing its contents, so only an
        /// empty list ends up holding exactly the decoded entries.
        /// </summary>
        public void DecodePer(PerDecoder dec) {
            try {
                int i = 0;
                int numberOfItems = 0;
                bool lastFragment;
                // Each pass reads a length and that many entries; the loop continues while the
                // decoder reports that the last fragment has not been reached.
                do {
                    numberOfItems = dec.DecodeConstrainedLength(1, 64, out lastFragment);
                    for (i = 0; i < numberOfItems; ++i) {
                        try {
                            SignalHeadLocation item = new SignalHeadLocation();
                            dec.DecodeType(item);
                            this.Add(item);
                        }
                        catch(Exception __ex__){
                            // i restarts at 0 on each pass, so the index in the context counts
                            // from the start of the current fragment.
                            Asn1Exception.AppendContext(__ex__, String.Format("[{0}]", i), "SignalHeadLocation", "#" + i, @"SignalHeadLocation");
                            throw;
                        }
                    }
                } while (!lastFragment);
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocationList", null, @"SignalHeadLocationList");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end DecodePer

        /// <summary>
        /// Wraps each entry in a SignalHeadLocation element and encodes its content only, inside an
        /// outer SignalHeadLocationList element unless encodeContentOnly is set. No size check is
        /// made here, so an empty list writes an empty wrapper.
        /// </summary>
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                int count = this.Count;
                int i = 0;
                if (!encodeContentOnly) {
                    enc.StartTag("SignalHeadLocationList");
                }
                for (i = 0; i < count; ++i) {
                    try {
                        enc.StartTag("SignalHeadLocation");
                        enc.EncodeType(this[i], true);
                        enc.EndTag("SignalHeadLocation");
                    }
                    catch(Exception __ex__){
                        Asn1Exception.AppendContext(__ex__, String.Format("[{0}]", i), "SignalHeadLocation", "#" + i, @"SignalHeadLocation");
                        throw;
                    }
                }
                if (!encodeContentOnly) {
                    enc.EndTag("SignalHeadLocationList");
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocationList", null, @"SignalHeadLocationList");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end EncodeXer

        /// <summary>
        /// Reads SignalHeadLocation elements until no items remain and appends each one; the list
        /// size is not checked while decoding.
        /// </summary>
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("SignalHeadLocationList");
                }

                try {
                    while (dec.HasMoreItems()) {
                        SignalHeadLocation item = new SignalHeadLocation();
                        dec.StartTag("SignalHeadLocation");
                        dec.DecodeType(item, true);
                        this.Add(item);
                        dec.EndTag("SignalHeadLocation");
                    }
                } catch(Exception __ex__){
                    // An entry is added after its content decodes but before its end tag is read,
                    // so a content failure reports that entry's index and an end-tag failure
                    // reports the next index.
                    Asn1Exception.AppendContext(__ex__, String.Format("[{0}]", this.Count), "SignalHeadLocation", "#" + this.Count, @"SignalHeadLocation");
                    throw;
                }

                if (!decodeContentOnly) {
                    dec.EndTag("SignalHeadLocationList");
                }
            }
            catch(Asn1Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalHeadLocationList", null, @"SignalHeadLocationList");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end DecodeXer

    } // end SignalHeadLocationList

    /// <summary>
    /// PDU with one optional component and an extension marker; the PER form has an extension bit,
    /// a one-bit presence preamble, then the component if present.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="AddGrpC", Name="SignalStatusPackage-addGrpC")]
    public class SignalStatusPackage_addGrpC : BasePdu {
        #region Component synchToSchedule

        /// <summary>
        /// Null means absent: the PER presence bit is 0, XER omits the element, and value notation
        /// prints no component. A present value must lie in -122 through 121 for Validate.
        /// </summary>
        [DataMember(Name="synchToSchedule")]
        public long? synchToSchedule { get; set; }

        #endregion

        /// <summary>
        /// Two nulls count as equal; a null against a value, in either order, does not.
        /// </summary>
        public override bool Equals(object right) {
            if (right == null) {
                return false;
            } // end if

            if (object.ReferenceEquals(this, right)) {
                return true;
            } // end if

            if (this.GetType() != right.GetType()) {
                return false;
            } // end if

            SignalStatusPackage_addGrpC rightEntry = right as SignalStatusPackage_addGrpC;

            #region Check synchToSchedule for equality

            if (this.synchToSchedule != null && rightEntry.synchToSchedule != null) {
                if (this.synchToSchedule != rightEntry.synchToSchedule) {
                    return false;
                } // end if
            } else if (this.synchToSchedule != null) {
                return false;
            } else if (rightEntry.synchToSchedule != null) {
                return false;
            } // end if

            #endregion

            return true;
        }

        /// <summary>
        /// An absent value adds nothing, so it hashes to the type's hash alone.
        /// </summary>
        public override int GetHashCode() {
            int hashCode = this.GetType().GetHashCode();
            if (this.synchToSchedule != null) {
                hashCode = hashCode ^ this.synchToSchedule.GetHashCode();
            }

            return hashCode;
        }

        public override string GetAsn1TypeName() {
            return "SignalStatusPackage-addGrpC";
        } // end GetAsn1TypeName

        public override void Validate() {
            try {

                #region Validate synchToSchedule

                try {
                    // An absent value is valid without further checks; a present one must be
                    // within -122..121 inclusive.
                    if (this.synchToSchedule != null) {
                        if (this.synchToSchedule.Value < -122)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (this.synchToSchedule.Value > 121)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "synchToSchedule.Value", "long", @"synchToSchedule", @"DeltaTime");
                    throw;
                }

                #endregion

            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalStatusPackage_addGrpC", null, @"SignalStatusPackage-addGrpC");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end Validate

        /// <summary>
        /// The nullable long is a value type, so the assignment copies it.
        /// </summary>
        public override object Copy() {
            SignalStatusPackage_addGrpC copy = new SignalStatusPackage_addGrpC();
            #region Copy synchToSchedule

            copy.synchToSchedule = this.synchToSchedule;

            #endregion

            return copy;
        } // end Copy

        /// <summary>
        /// With no value present the output is just the empty constructed value.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
            try {
                prt.BeginConstructedValue();

                if (this.synchToSchedule != null) {
                    prt.WriteLine();
                    #region Print synchToSchedule

                    prt.Write("synchToSchedule ");
                    prt.Write(this.synchToSchedule.Value);

                    #endregion

                }

                prt.EndConstructedValue();
            }
            catch(Exception){
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the extension bit, then one presence bit taken from the top bit of preamble[0],
        /// then the value if present.
        /// </summary>
        protected override void EncodePer(PerEncoder enc) {
            try {
                bool containsExtension = false;
                byte[] preamble = new byte[1];
                // Encode presence of extension marker
                enc.Output.WriteBool(containsExtension);
                // Encode optional component presence
                preamble[0] |= (byte)(this.synchToSchedule != null ? 0x80 : 0x00);
                // Writes only the first bit of preamble, which is the 0x80 bit set just above.
                enc.Output.WriteBits(preamble, 0, 1);

                #region Encode synchToSchedule

                try {
                    if (synchToSchedule != null) {
                        // Shifted by 122 so -122 maps to 0 and the value fits one byte: 0 becomes
                        // 122 and 121 becomes 243. The check rejects values below -122 or whose
                        // shifted form needs more than 8 bits, while the 121 upper bound is
                        // enforced by Validate.
                        if (enc.BitCount(this.synchToSchedule.Value - -122) > 8 || this.synchToSchedule.Value < -122)
                            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.synchToSchedule.Value);
                        enc.Output.Write8BitInt((int)(this.synchToSchedule.Value - -122));
                    }
                }
                catch(Exception __ex__){
                    Asn1Exception.AppendContext(__ex__, "synchToSchedule.Value", "long", @"synchToSchedule", @"DeltaTime");
                    throw;
                }

                #endregion

            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalStatusPackage_addGrpC", null, @"SignalStatusPackage-addGrpC");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end EncodePer

        /// <summary>
        /// Reads the extension bit and the one presence bit in the order EncodePer wrote them.
        /// </summary>
        protected override void DecodePer(PerDecoder dec) {
            try {
                // Decode presence of Extension Marker
                bool containsExtension = dec.Input.ReadBool();
                byte[] preamble = new byte[1];
                dec.Input.ReadBits(preamble, 1);

                #region Decode synchToSchedule

                // Tests the same top bit the encoder set for a present value.
                if ((preamble[0] & 0x80) != 0) {
                    try {
                        // Adds the lower bound back to the byte read: a byte of 122 yields 0.
                        this.synchToSchedule = -122 + dec.Input.Read8BitInt();
                    }
                    catch(Exception __ex__){
                        Asn1Exception.AppendContext(__ex__, "synchToSchedule", "long", @"synchToSchedule", @"DeltaTime");
                        throw;
                    }
                } else {
                    // Cleared explicitly so decoding into a reused instance does not keep an
                    // earlier value.
                    this.synchToSchedule = null;
                }

                #endregion

                // As in SignalHeadLocation, extension additions are read after the root component
                // and skipped.
                if (containsExtension) {
                    int numNewElems = 0;
                    byte[] mask = dec.DecodeExtensionPreamble(out numNewElems);
                    dec.SkipUnknownExtensions(mask, numNewElems, 0);
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalStatusPackage_addGrpC", null, @"SignalStatusPackage-addGrpC");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end DecodePer

        /// <summary>
        /// Writes the child element only when a value is present, so an absent value leaves just
        /// the wrapper, or nothing when encodeContentOnly is set.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
            try {
                if (!encodeContentOnly) {
                    enc.StartTag("SignalStatusPackage-addGrpC");
                }
                if (this.synchToSchedule != null) {
                    #region Encode synchToSchedule

                    try {
                        enc.StartTag("synchToSchedule");
                        enc.EncodeInteger(this.synchToSchedule.Value);
                        enc.EndTag("synchToSchedule");
                    }
                    catch(Exception __ex__){
                        Asn1Exception.AppendContext(__ex__, "synchToSchedule.Value", "long", @"synchToSchedule", @"DeltaTime");
                        throw;
                    }

                    #endregion

                }

                if (!encodeContentOnly) {
                    enc.EndTag("SignalStatusPackage-addGrpC");
                }
            }
            catch(Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalStatusPackage_addGrpC", null, @"SignalStatusPackage-addGrpC");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end EncodeXer

        /// <summary>
        /// The optional element is read only when its start tag is found; otherwise the field is
        /// set to null. Unknown children are skipped, and the outer handler adds context only to
        /// Asn1Exception.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
            try {
                if (!decodeContentOnly) {
                    dec.StartTag("SignalStatusPackage-addGrpC");
                }

                if (dec.HasStartTag("synchToSchedule", false)) {
                    #region Decode synchToSchedule

                    try {
                        // No range check is done here; values outside -122..121 are only caught by
                        // Validate.
                        this.synchToSchedule = dec.DecodeLong();
                    }
                    catch(Exception __ex__){
                        Asn1Exception.AppendContext(__ex__, "synchToSchedule.Value", "long", @"synchToSchedule", @"DeltaTime");
                        throw;
                    }
                    dec.EndTag("synchToSchedule");

                    #endregion

                } else {
                    this.synchToSchedule = null;
                }

                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly) {
                    dec.EndTag("SignalStatusPackage-addGrpC");                    
                }
            }
            catch(Asn1Exception __ex__){
                // add context to exception
                Asn1Exception.AppendContext(__ex__, "", @"SignalStatusPackage_addGrpC", null, @"SignalStatusPackage-addGrpC");
                // rethrow exception to caller so it can be handled at that level
                throw;
            } // end try-catch block
        } // end DecodeXer

    } // end SignalStatusPackage_addGrpC

    /// <summary>
    /// NoValue has no EnumMember, so it is outside the data contract and only names the zero
    /// default; oneMilliSec is the only contract member.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="AddGrpC", Name="TimeReference")]
    public enum TimeReference {
        NoValue = 0,
        [EnumMember]
        oneMilliSec = 1, 
    } // end TimeReference

} // end namespace ITS_Application.AddGrpC
