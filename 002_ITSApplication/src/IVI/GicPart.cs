/*
 * Holds one GicPart value of the IVI ASN.1 module and converts it between objects and three
 * renderings: ASN.1 value notation text, PER bits and XER elements. Seven nested list types wrap
 * the SEQUENCE OF components so that equality and hashing compare contents and exact list type.
 * Every method walks the sixteen components in one fixed declaration order, and the PER encoder
 * and decoder must keep that order and every bit width matched, since the bit stream carries no
 * field names. Optional components are null when absent, while iviType and roadSignCodes are
 * written by every encoder and the print routine. Validate and the PER and XER methods attach
 * field, index and type context to any exception before rethrowing it.
 */
namespace ITS_Application.IVI
{
    using Lanviria.Asn1;

    /// <summary>
    /// Each property maps onto one ASN.1 SEQUENCE component, and the DataMember names reuse the
    /// ASN.1 spellings, including the hyphenated its-Rrid, which is also the XER tag used below.
    /// Reference-typed properties and Nullable value properties stand for OPTIONAL components, with
    /// null meaning absent; iviType is a plain int because it can never be absent. Equals,
    /// GetHashCode, Copy, Validate and all four encoders and decoders visit the components in the
    /// same order as they are declared here.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="IVI", Name="GicPart")]
    public class GicPart : BasePdu
    {
        /// <summary>
        /// Zone identifier list behind detectionZoneIds. Deriving from List&lt;long&gt; lets
        /// callers fill it with Add or a collection initializer, while the overrides below make two
        /// lists equal when their elements match in order, not only when they are the same object.
        /// The CollectionDataContract attribute gives it its own contract in the IVI namespace.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class detectionZoneIdsType : System.Collections.Generic.List<long> {
            
            /// <summary>
            /// The three constructors only forward to List&lt;long&gt;: empty, copied from an
            /// existing sequence, or presized by capacity, where Count still starts at 0. None of
            /// them looks at element values; the PER encoder tests each element against 1..32 when
            /// it writes it, and values outside that range take the longer unconstrained form.
            /// </summary>
            public detectionZoneIdsType() {
            }
            
            public detectionZoneIdsType(System.Collections.Generic.IEnumerable<long> collection) : 
                    base(collection) {
            }
            
            public detectionZoneIdsType(int capacity) : 
                    base(capacity) {
            }
            
            /// <summary>
            /// Equality is by content: a null argument is never equal, the same reference always
            /// is, and otherwise the exact runtime types must match before the elements are
            /// compared in order through the library comparer.
            /// </summary>
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                // Using GetType rather than an is-test means a relevanceZoneIdsType holding {1, 2}
                // is not equal to a detectionZoneIdsType holding {1, 2}, even though both derive
                // from List<long> and hold the same numbers.
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                detectionZoneIdsType var_instance = right as detectionZoneIdsType;
                // Both sides are cast to List<long> to hand the base list to CompareSeqOf;
                // var_instance is non-null here because the runtime type check above already
                // matched the argument to this class.
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this)), ((System.Collections.Generic.List<long>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            /// <summary>
            /// The hash starts from the runtime type's hash and XORs in the element hash from
            /// HashSeqOf, so the exact type that Equals insists on also takes part in the hash, and
            /// the pair keeps the usual rule that equal lists hash alike.
            /// </summary>
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// Second zone list, behind relevanceZoneIds, with the same constructors and equality rules
        /// as detectionZoneIdsType. Keeping it a separate class gives it its own data contract type
        /// and makes it compare unequal to the other zone lists even with identical contents.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class relevanceZoneIdsType : System.Collections.Generic.List<long> {
            
            public relevanceZoneIdsType() {
            }
            
            public relevanceZoneIdsType(System.Collections.Generic.IEnumerable<long> collection) : 
                    base(collection) {
            }
            
            public relevanceZoneIdsType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                relevanceZoneIdsType var_instance = right as relevanceZoneIdsType;
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this)), ((System.Collections.Generic.List<long>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// Third zone list, behind driverAwarenessZoneIds; it behaves exactly like the other two
        /// Zid lists, including the exact-type test in Equals and the type hash folded into
        /// GetHashCode.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class driverAwarenessZoneIdsType : System.Collections.Generic.List<long> {
            
            public driverAwarenessZoneIdsType() {
            }
            
            public driverAwarenessZoneIdsType(System.Collections.Generic.IEnumerable<long> collection) : 
                    base(collection) {
            }
            
            public driverAwarenessZoneIdsType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                driverAwarenessZoneIdsType var_instance = right as driverAwarenessZoneIdsType;
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this)), ((System.Collections.Generic.List<long>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// Lane position list behind applicableLanes. Unlike the zone lists its values may be
        /// negative: Validate accepts -1 through 14 for each entry, and the PER encoder stores each
        /// entry as value + 1 in four bits, so -1 is written as 0.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class applicableLanesType : System.Collections.Generic.List<long> {
            
            public applicableLanesType() {
            }
            
            public applicableLanesType(System.Collections.Generic.IEnumerable<long> collection) : 
                    base(collection) {
            }
            
            public applicableLanesType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                applicableLanesType var_instance = right as applicableLanesType;
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this)), ((System.Collections.Generic.List<long>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// List of CompleteVehicleCharacteristics objects. Because the elements are references,
        /// Copy passes each one through CopyUtil.CopyType instead of adding it directly, and the
        /// print routine writes a marker for a null entry rather than calling into it.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class vehicleCharacteristicsType : System.Collections.Generic.List<CompleteVehicleCharacteristics> {
            
            public vehicleCharacteristicsType() {
            }
            
            public vehicleCharacteristicsType(System.Collections.Generic.IEnumerable<CompleteVehicleCharacteristics> collection) : 
                    base(collection) {
            }
            
            public vehicleCharacteristicsType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                vehicleCharacteristicsType var_instance = right as vehicleCharacteristicsType;
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<CompleteVehicleCharacteristics>)(this)), ((System.Collections.Generic.List<CompleteVehicleCharacteristics>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<CompleteVehicleCharacteristics>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// RSCode list behind the required roadSignCodes component. Validate rejects a null list
        /// and validates each code in turn, and the PER count bounds for this list are 1 to 4
        /// rather than the 1 to 8 used by most of the other lists.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class roadSignCodesType : System.Collections.Generic.List<RSCode> {
            
            public roadSignCodesType() {
            }
            
            public roadSignCodesType(System.Collections.Generic.IEnumerable<RSCode> collection) : 
                    base(collection) {
            }
            
            public roadSignCodesType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                roadSignCodesType var_instance = right as roadSignCodesType;
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<RSCode>)(this)), ((System.Collections.Generic.List<RSCode>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<RSCode>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// Text list behind extraText. Besides each Text's own Validate, GicPart.Validate adds its
        /// own rules for entries in this list: each must carry a layoutComponentId and a
        /// textContent of 1 to 32 characters. Its PER count bounds are 1 to 4.
        /// </summary>
        [System.Serializable]
        [System.Runtime.Serialization.CollectionDataContractAttribute(Namespace="IVI")]
        public class extraTextType : System.Collections.Generic.List<Text> {
            
            public extraTextType() {
            }
            
            public extraTextType(System.Collections.Generic.IEnumerable<Text> collection) : 
                    base(collection) {
            }
            
            public extraTextType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((object.ReferenceEquals(right, null) == true)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                extraTextType var_instance = right as extraTextType;
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<Text>)(this)), ((System.Collections.Generic.List<Text>)(var_instance))) == false)) {
                    return false;
                }
                return true;
            }
            
            public override int GetHashCode() {
                int hashcode = this.GetType().GetHashCode();
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<Text>)(this))));
                return hashcode;
            }
        }
        
        /// <summary>
        /// Optional zone list; null means absent, and then the component is left out of PER, XER
        /// and printed output. When present it sets mask 128 of the first PER presence byte. An
        /// empty but non-null list still counts as present and is written through the general
        /// length form, because a count of 0 falls outside 1..8.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="detectionZoneIds")]
        public detectionZoneIdsType detectionZoneIds {
            get;
            set;
        }
        
        /// <summary>
        /// Optional VarLengthNumber with presence mask 64 of the first map byte. Equals,
        /// GetHashCode, Validate, Copy and every encoder delegate to the nested value's own
        /// members, so its rules live in that type.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="its-Rrid")]
        public ITS_Application.CITSapplMgmtIDs.VarLengthNumber its_Rrid {
            get;
            set;
        }
        
        /// <summary>
        /// Optional zone list with presence mask 32 of the first map byte; encoded exactly like
        /// detectionZoneIds, with five-bit elements behind a per-element flag.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="relevanceZoneIds")]
        public relevanceZoneIdsType relevanceZoneIds {
            get;
            set;
        }
        
        /// <summary>
        /// Optional Direction in 0..3. The print routine names 0 sameDirection, 1
        /// oppositeDirection, 2 bothDirections and 3 valueNotUsed, while PER writes the number in
        /// two bits behind presence mask 16 of the first map byte.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="direction")]
        public System.Nullable<int> direction {
            get;
            set;
        }
        
        /// <summary>
        /// Optional zone list with presence mask 8 of the first map byte; same element coding as
        /// the other two zone lists.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="driverAwarenessZoneIds")]
        public driverAwarenessZoneIdsType driverAwarenessZoneIds {
            get;
            set;
        }
        
        /// <summary>
        /// Optional integer in 0..255. PER writes it as eight bits behind presence mask 4 of the
        /// first map byte, and on an aligned encoder padding to the next octet precedes it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="minimumAwarenessTime")]
        public System.Nullable<int> minimumAwarenessTime {
            get;
            set;
        }
        
        /// <summary>
        /// Optional lane list with presence mask 2 of the first map byte; its entries use the
        /// four-bit offset coding rather than the zone lists' flag plus five bits.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="applicableLanes")]
        public applicableLanesType applicableLanes {
            get;
            set;
        }
        
        /// <summary>
        /// Required, so it is a plain int with no presence bit in PER and no HasStartTag test in
        /// XER. The default 0 is in range, so a freshly constructed GicPart already passes the
        /// iviType check. Validate and PER accept 0..7, and the print routine names 0 through 4 and
        /// prints 5, 6 and 7 as numbers.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="iviType", IsRequired=true)]
        public int iviType {
            get;
            set;
        }
        
        /// <summary>
        /// Optional 0..3 with presence mask 1, the last bit of the first map byte; the remaining
        /// optional components take their bits from the second byte.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="iviPurpose")]
        public System.Nullable<int> iviPurpose {
            get;
            set;
        }
        
        /// <summary>
        /// Optional long with presence mask 128 of the second map byte. PER sends a one-bit flag
        /// and then either three bits for 0..7 or an unconstrained integer for any other value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="laneStatus")]
        public System.Nullable<long> laneStatus {
            get;
            set;
        }
        
        /// <summary>
        /// Optional list with presence mask 64 of the second map byte; each entry is encoded by its
        /// own type, and the count uses the 1..8 bounds.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="vehicleCharacteristics")]
        public vehicleCharacteristicsType vehicleCharacteristics {
            get;
            set;
        }
        
        /// <summary>
        /// Optional 0..3 with presence mask 32 of the second map byte, written as two bits; print
        /// names 0 and 1 by driver experience and 2 and 3 as rfu1 and rfu2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="driverCharacteristics")]
        public System.Nullable<int> driverCharacteristics {
            get;
            set;
        }
        
        /// <summary>
        /// Optional long with presence mask 16 of the second map byte. PER stores 1..4 as value - 1
        /// in two bits behind a flag, and any other value in unconstrained form.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="layoutId")]
        public System.Nullable<long> layoutId {
            get;
            set;
        }
        
        /// <summary>
        /// Optional long with presence mask 8 of the second map byte. PER stores 1..64 as value - 1
        /// in six bits behind a flag, and any other value in unconstrained form.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="preStoredlayoutId")]
        public System.Nullable<long> preStoredlayoutId {
            get;
            set;
        }
        
        /// <summary>
        /// Required list. IsRequired in the data contract matches Validate, which throws
        /// Asn1InvalidDataException when it is null, and the PER, XER and print routines write it
        /// without any presence test.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="roadSignCodes", IsRequired=true)]
        public roadSignCodesType roadSignCodes {
            get;
            set;
        }
        
        /// <summary>
        /// Optional Text list with presence mask 4 of the second map byte, the fourteenth and last
        /// presence bit the PER map uses.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="extraText")]
        public extraTextType extraText {
            get;
            set;
        }
        
        /// <summary>
        /// Compares every component in declaration order and returns false at the first difference.
        /// A null argument or a different runtime type, such as a subclass of GicPart, is never
        /// equal, so Equals stays symmetric between a GicPart and a derived object.
        /// </summary>
        public override bool Equals(object right) {
            if ((object.ReferenceEquals(right, null) == true)) {
                return false;
            }
            if ((object.ReferenceEquals(this, right) == true)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            // The as-cast cannot yield null here because the runtime types were just found equal.
            GicPart var_instance = right as GicPart;
            // For each list component both sides must be null, or this side's list must compare
            // equal element by element with the other's; when this side is null and the other side
            // holds a list, the else branch returns false.
            if ((this.detectionZoneIds != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this.detectionZoneIds)), ((System.Collections.Generic.List<long>)(var_instance.detectionZoneIds))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.detectionZoneIds != null)) {
                    return false;
                }
            }
            // The reference component is compared through its own Equals, with the same both-null
            // rule as the lists.
            if ((this.its_Rrid != null)) {
                if ((this.its_Rrid.Equals(var_instance.its_Rrid) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.its_Rrid != null)) {
                    return false;
                }
            }
            if ((this.relevanceZoneIds != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this.relevanceZoneIds)), ((System.Collections.Generic.List<long>)(var_instance.relevanceZoneIds))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.relevanceZoneIds != null)) {
                    return false;
                }
            }
            // Nullable components need both halves of the test. With this.direction = 0 and the
            // other side null, GetValueOrDefault yields 0 on both sides, so only the HasValue
            // comparison catches the difference and returns false.
            if ((this.direction.HasValue == true)) {
                if ((this.direction.GetValueOrDefault() != var_instance.direction.GetValueOrDefault() || this.direction.HasValue != var_instance.direction.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.direction.HasValue == true)) {
                    return false;
                }
            }
            if ((this.driverAwarenessZoneIds != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this.driverAwarenessZoneIds)), ((System.Collections.Generic.List<long>)(var_instance.driverAwarenessZoneIds))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.driverAwarenessZoneIds != null)) {
                    return false;
                }
            }
            if ((this.minimumAwarenessTime.HasValue == true)) {
                if ((this.minimumAwarenessTime.GetValueOrDefault() != var_instance.minimumAwarenessTime.GetValueOrDefault() || this.minimumAwarenessTime.HasValue != var_instance.minimumAwarenessTime.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.minimumAwarenessTime.HasValue == true)) {
                    return false;
                }
            }
            if ((this.applicableLanes != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<long>)(this.applicableLanes)), ((System.Collections.Generic.List<long>)(var_instance.applicableLanes))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.applicableLanes != null)) {
                    return false;
                }
            }
            // iviType always has a value, so a plain comparison is enough.
            if ((this.iviType != var_instance.iviType)) {
                return false;
            }
            if ((this.iviPurpose.HasValue == true)) {
                if ((this.iviPurpose.GetValueOrDefault() != var_instance.iviPurpose.GetValueOrDefault() || this.iviPurpose.HasValue != var_instance.iviPurpose.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.iviPurpose.HasValue == true)) {
                    return false;
                }
            }
            if ((this.laneStatus.HasValue == true)) {
                if ((this.laneStatus.GetValueOrDefault() != var_instance.laneStatus.GetValueOrDefault() || this.laneStatus.HasValue != var_instance.laneStatus.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.laneStatus.HasValue == true)) {
                    return false;
                }
            }
            if ((this.vehicleCharacteristics != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<CompleteVehicleCharacteristics>)(this.vehicleCharacteristics)), ((System.Collections.Generic.List<CompleteVehicleCharacteristics>)(var_instance.vehicleCharacteristics))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.vehicleCharacteristics != null)) {
                    return false;
                }
            }
            if ((this.driverCharacteristics.HasValue == true)) {
                if ((this.driverCharacteristics.GetValueOrDefault() != var_instance.driverCharacteristics.GetValueOrDefault() || this.driverCharacteristics.HasValue != var_instance.driverCharacteristics.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.driverCharacteristics.HasValue == true)) {
                    return false;
                }
            }
            if ((this.layoutId.HasValue == true)) {
                if ((this.layoutId.GetValueOrDefault() != var_instance.layoutId.GetValueOrDefault() || this.layoutId.HasValue != var_instance.layoutId.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.layoutId.HasValue == true)) {
                    return false;
                }
            }
            if ((this.preStoredlayoutId.HasValue == true)) {
                if ((this.preStoredlayoutId.GetValueOrDefault() != var_instance.preStoredlayoutId.GetValueOrDefault() || this.preStoredlayoutId.HasValue != var_instance.preStoredlayoutId.HasValue)) {
                    return false;
                }
            }
            else {
                if ((var_instance.preStoredlayoutId.HasValue == true)) {
                    return false;
                }
            }
            // roadSignCodes is required by Validate but can still be null on an object that was
            // never validated, so it keeps the same null handling as the optional lists.
            if ((this.roadSignCodes != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<RSCode>)(this.roadSignCodes)), ((System.Collections.Generic.List<RSCode>)(var_instance.roadSignCodes))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.roadSignCodes != null)) {
                    return false;
                }
            }
            if ((this.extraText != null)) {
                if ((Lanviria.Asn1.Internal.Comparer.CompareSeqOf(((System.Collections.Generic.List<Text>)(this.extraText)), ((System.Collections.Generic.List<Text>)(var_instance.extraText))) == false)) {
                    return false;
                }
            }
            else {
                if ((var_instance.extraText != null)) {
                    return false;
                }
            }
            // Reached only when all sixteen components matched.
            return true;
        }
        
        /// <summary>
        /// Folds the runtime type hash and the hash of each present component together with XOR.
        /// Absent components, meaning null lists and references or empty nullables, add nothing,
        /// which matches Equals treating absent as equal only to absent, so equal objects produce
        /// equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hashcode = this.GetType().GetHashCode();
            if ((this.detectionZoneIds != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this.detectionZoneIds))));
            }
            if ((this.its_Rrid != null)) {
                hashcode = (hashcode ^ this.its_Rrid.GetHashCode());
            }
            if ((this.relevanceZoneIds != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this.relevanceZoneIds))));
            }
            // Only present nullables are mixed in, and a present Nullable's hash is the hash of
            // its underlying value.
            if ((this.direction.HasValue == true)) {
                hashcode = (hashcode ^ this.direction.GetHashCode());
            }
            if ((this.driverAwarenessZoneIds != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this.driverAwarenessZoneIds))));
            }
            if ((this.minimumAwarenessTime.HasValue == true)) {
                hashcode = (hashcode ^ this.minimumAwarenessTime.GetHashCode());
            }
            if ((this.applicableLanes != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<long>)(this.applicableLanes))));
            }
            // iviType is always mixed in, even when it is 0, because it has no absent state.
            hashcode = (hashcode ^ this.iviType.GetHashCode());
            if ((this.iviPurpose.HasValue == true)) {
                hashcode = (hashcode ^ this.iviPurpose.GetHashCode());
            }
            if ((this.laneStatus.HasValue == true)) {
                hashcode = (hashcode ^ this.laneStatus.GetHashCode());
            }
            if ((this.vehicleCharacteristics != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<CompleteVehicleCharacteristics>)(this.vehicleCharacteristics))));
            }
            if ((this.driverCharacteristics.HasValue == true)) {
                hashcode = (hashcode ^ this.driverCharacteristics.GetHashCode());
            }
            if ((this.layoutId.HasValue == true)) {
                hashcode = (hashcode ^ this.layoutId.GetHashCode());
            }
            if ((this.preStoredlayoutId.HasValue == true)) {
                hashcode = (hashcode ^ this.preStoredlayoutId.GetHashCode());
            }
            if ((this.roadSignCodes != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<RSCode>)(this.roadSignCodes))));
            }
            if ((this.extraText != null)) {
                hashcode = (hashcode ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(((System.Collections.Generic.List<Text>)(this.extraText))));
            }
            return hashcode;
        }
        
        /// <summary>
        /// Return a hard coded string containing the ASN.1 name of the type
        /// </summary>
        public override string GetAsn1TypeName() {
            return "GicPart";
        }
        
        /// <summary>
        /// Performs validation of the current GicPart instance
        /// </summary>
        public override void Validate() {
            // Each component sits in its own try block that attaches the component name and ASN.1
            // kind to any exception and rethrows; this outer block then attaches the GicPart name.
            // A failure therefore reaches the caller labelled with GicPart, the field, the element
            // index where there is one, and whatever the nested Validate attached.
            try {
                try {
                    if ((this.detectionZoneIds != null)) {
                        for (int var_index = 0; (var_index < this.detectionZoneIds.Count); var_index = (var_index + 1)) {
                            try {
                                try {
                                    if ((this.detectionZoneIds[var_index] < 1)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    if ((this.detectionZoneIds[var_index] > 32)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                }
                                catch (System.Exception ) {
                                }
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "long", ("#" + var_index), "Zid");
                                throw;
                            }
                        }
                        try {
                            if ((this.detectionZoneIds.Count < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.detectionZoneIds.Count > 8)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    // Anything that escapes the detectionZoneIds block gets the field name, its
                    // list type and the SEQUENCE OF kind here, before moving on to the outer
                    // GicPart context.
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF");
                    throw;
                }
                try {
                    // its_Rrid is optional, so it is validated only when present, and the checks
                    // themselves belong to the nested type.
                    if ((this.its_Rrid != null)) {
                        this.its_Rrid.Validate();
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "its_Rrid", "CITSapplMgmtIDs.VarLengthNumber", "its-Rrid", "VarLengthNumber");
                    throw;
                }
                try {
                    if ((this.relevanceZoneIds != null)) {
                        for (int var_index = 0; (var_index < this.relevanceZoneIds.Count); var_index = (var_index + 1)) {
                            try {
                                try {
                                    if ((this.relevanceZoneIds[var_index] < 1)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    if ((this.relevanceZoneIds[var_index] > 32)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                }
                                catch (System.Exception ) {
                                }
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "long", ("#" + var_index), "Zid");
                                throw;
                            }
                        }
                        try {
                            if ((this.relevanceZoneIds.Count < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.relevanceZoneIds.Count > 8)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF");
                    throw;
                }
                try {
                    // When present, direction must lie in 0..3; a value of 4 throws
                    // Asn1ConstraintException with the value range descriptor, and the catch below
                    // labels it with the direction field and the Direction type.
                    if ((this.direction.HasValue == true)) {
                        if ((this.direction.Value < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this.direction.Value > 3)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "direction.Value", "int", "direction", "Direction");
                    throw;
                }
                try {
                    if ((this.driverAwarenessZoneIds != null)) {
                        for (int var_index = 0; (var_index < this.driverAwarenessZoneIds.Count); var_index = (var_index + 1)) {
                            try {
                                try {
                                    if ((this.driverAwarenessZoneIds[var_index] < 1)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                    if ((this.driverAwarenessZoneIds[var_index] > 32)) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                    }
                                }
                                catch (System.Exception ) {
                                }
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "long", ("#" + var_index), "Zid");
                                throw;
                            }
                        }
                        try {
                            if ((this.driverAwarenessZoneIds.Count < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.driverAwarenessZoneIds.Count > 8)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF");
                    throw;
                }
                try {
                    // When present, minimumAwarenessTime must lie in 0..255, the same range the
                    // eight-bit PER field can carry.
                    if ((this.minimumAwarenessTime.HasValue == true)) {
                        if ((this.minimumAwarenessTime.Value < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this.minimumAwarenessTime.Value > 255)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER");
                    throw;
                }
                try {
                    if ((this.applicableLanes != null)) {
                        // Each lane position must lie in -1..14. A failing entry is labelled with
                        // its index in two forms, for example [3] and #3, plus the LanePosition
                        // type name, and the field-level catch then adds applicableLanes.
                        for (int var_index = 0; (var_index < this.applicableLanes.Count); var_index = (var_index + 1)) {
                            try {
                                if ((this.applicableLanes[var_index] < -1)) {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                                if ((this.applicableLanes[var_index] > 14)) {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "long", ("#" + var_index), "LanePosition");
                                throw;
                            }
                        }
                        try {
                            if ((this.applicableLanes.Count < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.applicableLanes.Count > 8)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF");
                    throw;
                }
                // iviType is checked without a presence test because it always has a value; 0..7
                // is exactly what the three PER bits hold, so 8 throws here.
                try {
                    if ((this.iviType < 0)) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                    if ((this.iviType > 7)) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviType", "int", "iviType", "IviType");
                    throw;
                }
                try {
                    // When present, iviPurpose must lie in 0..3, matching its two PER bits.
                    if ((this.iviPurpose.HasValue == true)) {
                        if ((this.iviPurpose.Value < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this.iviPurpose.Value > 3)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviPurpose.Value", "int", "iviPurpose", "IviPurpose");
                    throw;
                }
                try {
                    if ((this.laneStatus.HasValue == true)) {
                        try {
                            if ((this.laneStatus.Value < 0)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                            if ((this.laneStatus.Value > 7)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "laneStatus.Value", "long", "laneStatus", "LaneStatus");
                    throw;
                }
                try {
                    // Each vehicle characteristics entry runs its own Validate; the first failure
                    // stops the loop and carries that entry's index and type name outward.
                    if ((this.vehicleCharacteristics != null)) {
                        for (int var_index = 0; (var_index < this.vehicleCharacteristics.Count); var_index = (var_index + 1)) {
                            try {
                                this.vehicleCharacteristics[var_index].Validate();
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "CompleteVehicleCharacteristics", ("#" + var_index), "CompleteVehicleCharacteristics");
                                throw;
                            }
                        }
                        try {
                            if ((this.vehicleCharacteristics.Count < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.vehicleCharacteristics.Count > 8)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "vehicleCharacteristics", "vehicleCharacteristicsType", "vehicleCharacteristics", "SEQUENCE OF");
                    throw;
                }
                try {
                    // When present, driverCharacteristics must lie in 0..3, matching its two PER
                    // bits.
                    if ((this.driverCharacteristics.HasValue == true)) {
                        if ((this.driverCharacteristics.Value < 0)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if ((this.driverCharacteristics.Value > 3)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverCharacteristics.Value", "int", "driverCharacteristics", "DriverCharacteristics");
                    throw;
                }
                try {
                    if ((this.layoutId.HasValue == true)) {
                        try {
                            if ((this.layoutId.Value < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                            if ((this.layoutId.Value > 4)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "layoutId.Value", "long", "layoutId", "INTEGER");
                    throw;
                }
                try {
                    if ((this.preStoredlayoutId.HasValue == true)) {
                        try {
                            if ((this.preStoredlayoutId.Value < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                            if ((this.preStoredlayoutId.Value > 64)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER");
                    throw;
                }
                try {
                    // roadSignCodes is the one list whose absence is an error: null raises
                    // Asn1InvalidDataException with the null component descriptor instead of being
                    // skipped like the optional lists.
                    if ((this.roadSignCodes == null)) {
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    // Every code is validated in order; the first failure is labelled with its
                    // index and the RSCode type before the field-level catch adds roadSignCodes.
                    for (int var_index = 0; (var_index < this.roadSignCodes.Count); var_index = (var_index + 1)) {
                        try {
                            this.roadSignCodes[var_index].Validate();
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "RSCode", ("#" + var_index), "RSCode");
                            throw;
                        }
                    }
                    try {
                        if ((this.roadSignCodes.Count < 1)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                        if ((this.roadSignCodes.Count > 4)) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                        }
                    }
                    catch (System.Exception ) {
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "roadSignCodes", "roadSignCodesType", "roadSignCodes", "SEQUENCE OF");
                    throw;
                }
                try {
                    if ((this.extraText != null)) {
                        for (int var_index = 0; (var_index < this.extraText.Count); var_index = (var_index + 1)) {
                            try {
                                // After Text's own Validate, GicPart narrows each entry further:
                                // layoutComponentId, a nullable in Text, must have a value here,
                                // and textContent must have 1 to 32 characters. A 33-character
                                // text throws a size constraint error labelled with its index and
                                // the Text type.
                                this.extraText[var_index].Validate();
                                if ((this.extraText[var_index].layoutComponentId.HasValue == false)) {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._presence_constraint);
                                }
                                if ((this.extraText[var_index].textContent.Length < 1)) {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                                }
                                if ((this.extraText[var_index].textContent.Length > 32)) {
                                    throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                                }
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_index), "Text", ("#" + var_index), "Text");
                                throw;
                            }
                        }
                        try {
                            if ((this.extraText.Count < 1)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                            if ((this.extraText.Count > 4)) {
                                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
                            }
                        }
                        catch (System.Exception ) {
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "extraText", "extraTextType", "extraText", "SEQUENCE OF");
                    throw;
                }
            }
            catch (System.Exception var_e) {
                // Outermost context for Validate: an empty path segment with the GicPart type
                // name, added to every exception on its way out.
                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "", "GicPart", null, "GicPart");
                throw;
            }
        }
        
        /// <summary>
        /// Builds a separate GicPart: long lists are rebuilt value by value, element objects of the
        /// other lists pass through CopyUtil.CopyType, and nullable and int components are assigned
        /// directly because they are values. A null list stays null in the copy, so presence is
        /// preserved.
        /// </summary>
        public override object Copy() {
            GicPart var_out = new GicPart();
            detectionZoneIdsType var_detectionZoneIds = this.detectionZoneIds;
            detectionZoneIdsType var_detectionZoneIds_var_copy = null;
            // A new detectionZoneIdsType is filled rather than the reference being shared, so
            // later Add or Remove calls on either object's list do not show up in the other.
            if ((var_detectionZoneIds != null)) {
                var_detectionZoneIds_var_copy = new detectionZoneIdsType();
                for (int _idx = 0; (_idx < var_detectionZoneIds.Count); _idx = (_idx + 1)) {
                    var_detectionZoneIds_var_copy.Add(var_detectionZoneIds[_idx]);
                }
            }
            var_out.detectionZoneIds = var_detectionZoneIds_var_copy;
            // The reference component goes through CopyUtil.CopyType instead of being assigned, so
            // the copy does not hold the source's reference directly.
            var_out.its_Rrid = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.CITSapplMgmtIDs.VarLengthNumber>(this.its_Rrid);
            relevanceZoneIdsType var_relevanceZoneIds = this.relevanceZoneIds;
            relevanceZoneIdsType var_relevanceZoneIds_var_copy = null;
            if ((var_relevanceZoneIds != null)) {
                var_relevanceZoneIds_var_copy = new relevanceZoneIdsType();
                for (int _idx = 0; (_idx < var_relevanceZoneIds.Count); _idx = (_idx + 1)) {
                    var_relevanceZoneIds_var_copy.Add(var_relevanceZoneIds[_idx]);
                }
            }
            var_out.relevanceZoneIds = var_relevanceZoneIds_var_copy;
            // Nullable<int> is a value type, so assignment carries both the value and its absence.
            var_out.direction = this.direction;
            driverAwarenessZoneIdsType var_driverAwarenessZoneIds = this.driverAwarenessZoneIds;
            driverAwarenessZoneIdsType var_driverAwarenessZoneIds_var_copy = null;
            if ((var_driverAwarenessZoneIds != null)) {
                var_driverAwarenessZoneIds_var_copy = new driverAwarenessZoneIdsType();
                for (int _idx = 0; (_idx < var_driverAwarenessZoneIds.Count); _idx = (_idx + 1)) {
                    var_driverAwarenessZoneIds_var_copy.Add(var_driverAwarenessZoneIds[_idx]);
                }
            }
            var_out.driverAwarenessZoneIds = var_driverAwarenessZoneIds_var_copy;
            var_out.minimumAwarenessTime = this.minimumAwarenessTime;
            applicableLanesType var_applicableLanes = this.applicableLanes;
            applicableLanesType var_applicableLanes_var_copy = null;
            if ((var_applicableLanes != null)) {
                var_applicableLanes_var_copy = new applicableLanesType();
                for (int _idx = 0; (_idx < var_applicableLanes.Count); _idx = (_idx + 1)) {
                    var_applicableLanes_var_copy.Add(var_applicableLanes[_idx]);
                }
            }
            var_out.applicableLanes = var_applicableLanes_var_copy;
            // iviType, iviPurpose and laneStatus are values and copy by assignment, including an
            // absent nullable staying absent.
            var_out.iviType = this.iviType;
            var_out.iviPurpose = this.iviPurpose;
            var_out.laneStatus = this.laneStatus;
            vehicleCharacteristicsType var_vehicleCharacteristics = this.vehicleCharacteristics;
            vehicleCharacteristicsType var_vehicleCharacteristics_var_copy = null;
            if ((var_vehicleCharacteristics != null)) {
                var_vehicleCharacteristics_var_copy = new vehicleCharacteristicsType();
                for (int _idx = 0; (_idx < var_vehicleCharacteristics.Count); _idx = (_idx + 1)) {
                    // Each element is passed through CopyUtil.CopyType one by one before being
                    // added to the new vehicleCharacteristicsType, so the copy's list is never the
                    // source's list object.
                    var_vehicleCharacteristics_var_copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<CompleteVehicleCharacteristics>(var_vehicleCharacteristics[_idx]));
                }
            }
            var_out.vehicleCharacteristics = var_vehicleCharacteristics_var_copy;
            var_out.driverCharacteristics = this.driverCharacteristics;
            var_out.layoutId = this.layoutId;
            var_out.preStoredlayoutId = this.preStoredlayoutId;
            roadSignCodesType var_roadSignCodes = this.roadSignCodes;
            roadSignCodesType var_roadSignCodes_var_copy = null;
            if ((var_roadSignCodes != null)) {
                var_roadSignCodes_var_copy = new roadSignCodesType();
                for (int _idx = 0; (_idx < var_roadSignCodes.Count); _idx = (_idx + 1)) {
                    // Same per-element copy for the required roadSignCodes; a null list in the
                    // source gives a null list in the copy instead of failing.
                    var_roadSignCodes_var_copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<RSCode>(var_roadSignCodes[_idx]));
                }
            }
            var_out.roadSignCodes = var_roadSignCodes_var_copy;
            extraTextType var_extraText = this.extraText;
            extraTextType var_extraText_var_copy = null;
            if ((var_extraText != null)) {
                var_extraText_var_copy = new extraTextType();
                for (int _idx = 0; (_idx < var_extraText.Count); _idx = (_idx + 1)) {
                    var_extraText_var_copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<Text>(var_extraText[_idx]));
                }
            }
            var_out.extraText = var_extraText_var_copy;
            return var_out;
        }

        /// <summary>
        /// Writes the value in ASN.1 value notation: the sequence and each list are wrapped by
        /// BeginConstructedValue and EndConstructedValue, components appear as name followed by
        /// value, and known enumerated numbers are shown by name. Absent optional components are
        /// left out entirely, while iviType and roadSignCodes always appear.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                // True until the first component has been printed; it decides whether the line
                // break before a component carries a comma. With only iviType and roadSignCodes
                // set, iviType follows an empty WriteLine and roadSignCodes follows a comma.
                bool var_emitNewLineChar = true;
                prt.BeginConstructedValue();
                detectionZoneIdsType var_detectionZoneIds = this.detectionZoneIds;
                if ((var_detectionZoneIds != null)) {
                    prt.WriteLine();
                    // From this point every later component must be preceded by a comma.
                    var_emitNewLineChar = false;
                    prt.Write("detectionZoneIds ");
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_detectionZoneIds.Count); _idx = (_idx + 1)) {
                        // Commas go between items and never before the first, so zones {3, 7}
                        // print as two lines with a single comma after 3.
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        prt.Write(var_detectionZoneIds[_idx]);
                    }
                    prt.EndConstructedValue();
                }
                ITS_Application.CITSapplMgmtIDs.VarLengthNumber var_its_Rrid = this.its_Rrid;
                if ((var_its_Rrid != null)) {
                    // Picks the separator from the flag: an empty line break if nothing has been
                    // printed yet, otherwise a comma before the break.
                    prt.WriteLine(((var_emitNewLineChar == true) 
                                    ? "" 
                                    : ","));
                    var_emitNewLineChar = false;
                    prt.Write("its-Rrid ");
                    prt.PrintContent(var_its_Rrid);
                }
                relevanceZoneIdsType var_relevanceZoneIds = this.relevanceZoneIds;
                if ((var_relevanceZoneIds != null)) {
                    prt.WriteLine(((var_emitNewLineChar == true) 
                                    ? "" 
                                    : ","));
                    var_emitNewLineChar = false;
                    prt.Write("relevanceZoneIds ");
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_relevanceZoneIds.Count); _idx = (_idx + 1)) {
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        prt.Write(var_relevanceZoneIds[_idx]);
                    }
                    prt.EndConstructedValue();
                }
                System.Nullable<int> var_direction = this.direction;
                if (var_direction.HasValue) {
                    prt.WriteLine(((var_emitNewLineChar == true) 
                                    ? "" 
                                    : ","));
                    var_emitNewLineChar = false;
                    prt.Write("direction ");
                    // Known Direction numbers print as names; anything outside 0..3 prints as the
                    // raw number rather than failing, so an unvalidated value can still be shown.
                    switch (var_direction.Value) {
                        case 0:
                            prt.Write("sameDirection");
                            break;
                        case 1:
                            prt.Write("oppositeDirection");
                            break;
                        case 2:
                            prt.Write("bothDirections");
                            break;
                        case 3:
                            prt.Write("valueNotUsed");
                            break;
                        default:
                            prt.Write(var_direction.Value);
                            break;
                    }
                }
                driverAwarenessZoneIdsType var_driverAwarenessZoneIds = this.driverAwarenessZoneIds;
                if ((var_driverAwarenessZoneIds != null)) {
                    prt.WriteLine(((var_emitNewLineChar == true) 
                                    ? "" 
                                    : ","));
                    var_emitNewLineChar = false;
                    prt.Write("driverAwarenessZoneIds ");
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_driverAwarenessZoneIds.Count); _idx = (_idx + 1)) {
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        prt.Write(var_driverAwarenessZoneIds[_idx]);
                    }
                    prt.EndConstructedValue();
                }
                System.Nullable<int> var_minimumAwarenessTime = this.minimumAwarenessTime;
                if (var_minimumAwarenessTime.HasValue) {
                    prt.WriteLine(((var_emitNewLineChar == true) 
                                    ? "" 
                                    : ","));
                    var_emitNewLineChar = false;
                    prt.Write("minimumAwarenessTime ");
                    // minimumAwarenessTime has no names and prints as a plain number.
                    prt.Write(var_minimumAwarenessTime.Value);
                }
                applicableLanesType var_applicableLanes = this.applicableLanes;
                if ((var_applicableLanes != null)) {
                    prt.WriteLine(((var_emitNewLineChar == true) 
                                    ? "" 
                                    : ","));
                    var_emitNewLineChar = false;
                    prt.Write("applicableLanes ");
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_applicableLanes.Count); _idx = (_idx + 1)) {
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        prt.WriteLine();
                        long var_item = var_applicableLanes[_idx];
                        // Only -1 through 2 have names here; lanes 3 through 14, and any other
                        // value, print as plain numbers.
                        switch (var_item) {
                            case -1L:
                                prt.Write("offTheRoad");
                                break;
                            case 0L:
                                prt.Write("hardShoulder");
                                break;
                            case 1L:
                                prt.Write("outermostDrivingLane");
                                break;
                            case 2L:
                                prt.Write("secondLaneFromOutside");
                                break;
                            default:
                                prt.Write(var_applicableLanes[_idx]);
                                break;
                        }
                    }
                    prt.EndConstructedValue();
                }
                // iviType is always printed, so this is the last place the flag is consulted;
                // every later component writes its comma unconditionally, since at least iviType
                // precedes it.
                prt.WriteLine(((var_emitNewLineChar == true) 
                                ? "" 
                                : ","));
                prt.Write("iviType ");
                // iviType 0 through 4 print as message kind names; 5, 6 and 7, which Validate
                // allows, print as numbers.
                switch (this.iviType) {
                    case 0:
                        prt.Write("immediateDangerWarningMessages");
                        break;
                    case 1:
                        prt.Write("regulatoryMessages");
                        break;
                    case 2:
                        prt.Write("trafficRelatedInformationMessages");
                        break;
                    case 3:
                        prt.Write("pollutionMessages");
                        break;
                    case 4:
                        prt.Write("notTrafficRelatedInformationMessages");
                        break;
                    default:
                        prt.Write(this.iviType);
                        break;
                }
                System.Nullable<int> var_iviPurpose = this.iviPurpose;
                if (var_iviPurpose.HasValue) {
                    // A plain comma is safe from here on because iviType has always been printed
                    // before this point.
                    prt.WriteLine(",");
                    prt.Write("iviPurpose ");
                    switch (var_iviPurpose.Value) {
                        case 0:
                            prt.Write("safety");
                            break;
                        case 1:
                            prt.Write("environmental");
                            break;
                        case 2:
                            prt.Write("trafficOptimisation");
                            break;
                        default:
                            prt.Write(var_iviPurpose.Value);
                            break;
                    }
                }
                System.Nullable<long> var_laneStatus = this.laneStatus;
                if (var_laneStatus.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("laneStatus ");
                    long var_item = var_laneStatus.Value;
                    // laneStatus 0 through 6 have names; 7, which Validate accepts, and any other
                    // value print as numbers.
                    switch (var_item) {
                        case 0L:
                            prt.Write("open");
                            break;
                        case 1L:
                            prt.Write("closed");
                            break;
                        case 2L:
                            prt.Write("mergeR");
                            break;
                        case 3L:
                            prt.Write("mergeL");
                            break;
                        case 4L:
                            prt.Write("mergeLR");
                            break;
                        case 5L:
                            prt.Write("provisionallyOpen");
                            break;
                        case 6L:
                            prt.Write("diverging");
                            break;
                        default:
                            prt.Write(var_laneStatus.Value);
                            break;
                    }
                }
                vehicleCharacteristicsType var_vehicleCharacteristics = this.vehicleCharacteristics;
                if ((var_vehicleCharacteristics != null)) {
                    prt.WriteLine(",");
                    prt.Write("vehicleCharacteristics ");
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_vehicleCharacteristics.Count); _idx = (_idx + 1)) {
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        // A null entry prints as <<<NULL>>> so a list with a missing element can
                        // still be shown instead of throwing from PrintContent.
                        if ((var_vehicleCharacteristics[_idx] == null)) {
                            prt.Write("<<<NULL>>>");
                        }
                        else {
                            prt.PrintContent(var_vehicleCharacteristics[_idx]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                System.Nullable<int> var_driverCharacteristics = this.driverCharacteristics;
                if (var_driverCharacteristics.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("driverCharacteristics ");
                    switch (var_driverCharacteristics.Value) {
                        case 0:
                            prt.Write("unexperiencedDrivers");
                            break;
                        case 1:
                            prt.Write("experiencedDrivers");
                            break;
                        case 2:
                            prt.Write("rfu1");
                            break;
                        case 3:
                            prt.Write("rfu2");
                            break;
                        default:
                            prt.Write(var_driverCharacteristics.Value);
                            break;
                    }
                }
                System.Nullable<long> var_layoutId = this.layoutId;
                if (var_layoutId.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("layoutId ");
                    // layoutId and preStoredlayoutId have no names and print as plain numbers.
                    prt.Write(var_layoutId.Value);
                }
                System.Nullable<long> var_preStoredlayoutId = this.preStoredlayoutId;
                if (var_preStoredlayoutId.HasValue) {
                    prt.WriteLine(",");
                    prt.Write("preStoredlayoutId ");
                    prt.Write(var_preStoredlayoutId.Value);
                }
                roadSignCodesType var_roadSignCodes = this.roadSignCodes;
                // roadSignCodes is printed even when null, with the null marker after its name,
                // because it is a required component.
                prt.WriteLine(",");
                prt.Write("roadSignCodes ");
                if ((var_roadSignCodes == null)) {
                    prt.Write("<<<NULL>>>");
                }
                else {
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_roadSignCodes.Count); _idx = (_idx + 1)) {
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        if ((var_roadSignCodes[_idx] == null)) {
                            prt.Write("<<<NULL>>>");
                        }
                        else {
                            prt.PrintContent(var_roadSignCodes[_idx]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                extraTextType var_extraText = this.extraText;
                if ((var_extraText != null)) {
                    prt.WriteLine(",");
                    prt.Write("extraText ");
                    prt.BeginConstructedValue();
                    for (int _idx = 0; (_idx < var_extraText.Count); _idx = (_idx + 1)) {
                        if ((_idx != 0)) {
                            prt.Write(",");
                        }
                        if ((var_extraText[_idx] == null)) {
                            prt.Write("<<<NULL>>>");
                        }
                        else {
                            prt.PrintContent(var_extraText[_idx]);
                        }
                    }
                    prt.EndConstructedValue();
                }
                // Closes the construct opened at the start, after the last component.
                prt.EndConstructedValue();
            }
            catch (System.Exception ) {
                // On failure the helper's indentation is reset before the exception is rethrown,
                // so a later print through the same helper does not start at the depth where this
                // one stopped.
                prt.ResetIndent();
                throw;
            }
        }
        
        /// <summary>
        /// Writes the PER form: one extension bit, a 14-bit presence map for the optional
        /// components, then each present component in declaration order, with iviType and
        /// roadSignCodes always included. DecodePer reads exactly the same sequence, so component
        /// order, bit widths and offsets here and there must change together.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // This encoder never writes extension additions, so the leading bit is always
                // false.
                bool var_hasExtensionMarkers = false;
                // Two bytes hold the 14 presence bits, most significant bit first:
                // detectionZoneIds uses 128 of byte 0 down to iviPurpose at 1, then laneStatus
                // uses 128 of byte 1 down to extraText at 4. The low two bits of byte 1 stay zero
                // and are never written.
                byte[] var_optionalityMap = new byte[2];
                enc.Output.WriteBool(var_hasExtensionMarkers);
                var_optionalityMap[0] = ((byte)((this.detectionZoneIds != null) 
                            ? 128 
                            : 0));
                // Each OR sets one bit by position; DecodePer tests the same masks, so inserting a
                // component between existing ones means moving every later mask on both sides.
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.its_Rrid != null) 
                            ? 64 
                            : 0))));
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.relevanceZoneIds != null) 
                            ? 32 
                            : 0))));
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.direction.HasValue == true) 
                            ? 16 
                            : 0))));
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.driverAwarenessZoneIds != null) 
                            ? 8 
                            : 0))));
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.minimumAwarenessTime.HasValue == true) 
                            ? 4 
                            : 0))));
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.applicableLanes != null) 
                            ? 2 
                            : 0))));
                var_optionalityMap[0] = ((byte)((var_optionalityMap[0] | ((this.iviPurpose.HasValue == true) 
                            ? 1 
                            : 0))));
                // laneStatus starts the second byte, so this assignment sets the byte rather than
                // OR-ing into it.
                var_optionalityMap[1] = ((byte)((this.laneStatus.HasValue == true) 
                            ? 128 
                            : 0));
                var_optionalityMap[1] = ((byte)((var_optionalityMap[1] | ((this.vehicleCharacteristics != null) 
                            ? 64 
                            : 0))));
                var_optionalityMap[1] = ((byte)((var_optionalityMap[1] | ((this.driverCharacteristics.HasValue == true) 
                            ? 32 
                            : 0))));
                var_optionalityMap[1] = ((byte)((var_optionalityMap[1] | ((this.layoutId.HasValue == true) 
                            ? 16 
                            : 0))));
                var_optionalityMap[1] = ((byte)((var_optionalityMap[1] | ((this.preStoredlayoutId.HasValue == true) 
                            ? 8 
                            : 0))));
                var_optionalityMap[1] = ((byte)((var_optionalityMap[1] | ((this.extraText != null) 
                            ? 4 
                            : 0))));
                // Only the first 14 bits of the map go out. With just detectionZoneIds and
                // extraText present, byte 0 is 128 and byte 1 is 4, so the written bits are
                // 10000000 000001.
                enc.Output.WriteBits(var_optionalityMap, 0, 14);
                try {
                    detectionZoneIdsType var_detectionZoneIds = this.detectionZoneIds;
                    if ((var_detectionZoneIds != null)) {
                        int var_sizeBlockIdx = 0;
                        int var_nextDataIdx = 0;
                        int var_fragmentLength = 0;
                        int var_currentSize = var_detectionZoneIds.Count;
                        // The flag records whether the count lies outside 1..8. Inside, a bounded
                        // length follows; outside, including an empty list, the general length
                        // form with fragments is used. Three zones write flag 0, while 0 or 9
                        // zones write flag 1.
                        bool fragmentationRequired = ((1 > var_detectionZoneIds.Count) 
                                    || (var_detectionZoneIds.Count > 8));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            int restOfSize;
                            do {
                                // Each pass asks EncodeLength to write the length prefix for the
                                // remaining count and uses the count it returns as this fragment's
                                // size, then writes that many items; the loop repeats with the
                                // remainder until none is left.
                                var_fragmentLength = enc.EncodeLength(var_currentSize);
                                for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        // For each element a flag marks values outside 1..32;
                                        // those go out as unconstrained integers, so an
                                        // out-of-range zone number is still encodable rather than
                                        // rejected here.
                                        bool fragmentationRequired1 = ((1 > var_detectionZoneIds[var_sizeBlockIdx]) 
                                                    || (var_detectionZoneIds[var_sizeBlockIdx] > 32));
                                        enc.EncodeBool(fragmentationRequired1);
                                        if (fragmentationRequired1) {
                                            enc.EncodeUnconstrainedLongInteger(var_detectionZoneIds[var_sizeBlockIdx]);
                                        }
                                        else {
                                            // In-range values are shifted down by one to fit five
                                            // bits: zone 1 becomes 0, zone 32 becomes 31, and zone
                                            // 7 becomes 6, written as 00110.
                                            enc.Output.Write5BitInt(((int)(var_detectionZoneIds[var_sizeBlockIdx] - 1)));
                                        }
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                                // The next fragment starts right after the items just written; if
                                // a pass wrote 5 items of 12, the next pass starts at index 5 with
                                // 7 remaining.
                                var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                                restOfSize = (var_currentSize - var_fragmentLength);
                                var_currentSize = restOfSize;
                            }
                            while ((restOfSize > 0));
                            // When the final fragment held at least 16384 items and nothing
                            // remains, a zero byte follows as an empty closing fragment.
                            if (((var_fragmentLength >= 16384) 
                                        && (var_currentSize == 0))) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        else {
                            // Counts 1 through 8 use a length bounded by 1 and 8, and the elements
                            // that follow use the same flag and five-bit coding as in the
                            // fragmented branch.
                            enc.EncodeConstrainedLength(var_detectionZoneIds.Count, 1, 8);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_detectionZoneIds.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    bool fragmentationRequired1 = ((1 > var_detectionZoneIds[var_sizeBlockIdx]) 
                                                || (var_detectionZoneIds[var_sizeBlockIdx] > 32));
                                    enc.EncodeBool(fragmentationRequired1);
                                    if (fragmentationRequired1) {
                                        enc.EncodeUnconstrainedLongInteger(var_detectionZoneIds[var_sizeBlockIdx]);
                                    }
                                    else {
                                        enc.Output.Write5BitInt(((int)(var_detectionZoneIds[var_sizeBlockIdx] - 1)));
                                    }
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF");
                    throw;
                }
                try {
                    ITS_Application.CITSapplMgmtIDs.VarLengthNumber var_its_Rrid = this.its_Rrid;
                    if ((var_its_Rrid != null)) {
                        // its_Rrid writes itself through EncodeType; its presence has already gone
                        // into the map, so nothing else precedes it.
                        enc.EncodeType(var_its_Rrid);
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "its_Rrid", "CITSapplMgmtIDs.VarLengthNumber", "its-Rrid", "VarLengthNumber");
                    throw;
                }
                try {
                    relevanceZoneIdsType var_relevanceZoneIds = this.relevanceZoneIds;
                    if ((var_relevanceZoneIds != null)) {
                        int var_sizeBlockIdx = 0;
                        int var_nextDataIdx = 0;
                        int var_fragmentLength = 0;
                        int var_currentSize = var_relevanceZoneIds.Count;
                        // relevanceZoneIds uses the same count flag, fragment loop and five-bit
                        // element coding as detectionZoneIds; only the list and the context labels
                        // differ.
                        bool fragmentationRequired = ((1 > var_relevanceZoneIds.Count) 
                                    || (var_relevanceZoneIds.Count > 8));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            int restOfSize;
                            do {
                                var_fragmentLength = enc.EncodeLength(var_currentSize);
                                for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        bool fragmentationRequired2 = ((1 > var_relevanceZoneIds[var_sizeBlockIdx]) 
                                                    || (var_relevanceZoneIds[var_sizeBlockIdx] > 32));
                                        enc.EncodeBool(fragmentationRequired2);
                                        if (fragmentationRequired2) {
                                            enc.EncodeUnconstrainedLongInteger(var_relevanceZoneIds[var_sizeBlockIdx]);
                                        }
                                        else {
                                            enc.Output.Write5BitInt(((int)(var_relevanceZoneIds[var_sizeBlockIdx] - 1)));
                                        }
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                                var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                                restOfSize = (var_currentSize - var_fragmentLength);
                                var_currentSize = restOfSize;
                            }
                            while ((restOfSize > 0));
                            if (((var_fragmentLength >= 16384) 
                                        && (var_currentSize == 0))) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        else {
                            enc.EncodeConstrainedLength(var_relevanceZoneIds.Count, 1, 8);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_relevanceZoneIds.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    bool fragmentationRequired2 = ((1 > var_relevanceZoneIds[var_sizeBlockIdx]) 
                                                || (var_relevanceZoneIds[var_sizeBlockIdx] > 32));
                                    enc.EncodeBool(fragmentationRequired2);
                                    if (fragmentationRequired2) {
                                        enc.EncodeUnconstrainedLongInteger(var_relevanceZoneIds[var_sizeBlockIdx]);
                                    }
                                    else {
                                        enc.Output.Write5BitInt(((int)(var_relevanceZoneIds[var_sizeBlockIdx] - 1)));
                                    }
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF");
                    throw;
                }
                try {
                    if ((this.direction.HasValue == true)) {
                        // Negative values, and values whose BitCount exceeds the two bits written
                        // next, are refused before anything is written, with the value appended to
                        // the message, for example ", value = 5" for direction 5.
                        if (((enc.BitCount(this.direction.Value) > 2) 
                                    || (this.direction.Value < 0))) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + this.direction.Value));
                        }
                        // Direction needs no offset: 0..3 are written as they are in two bits.
                        enc.Output.Write2BitInt(this.direction.Value);
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "direction.Value", "int", "direction", "Direction");
                    throw;
                }
                try {
                    driverAwarenessZoneIdsType var_driverAwarenessZoneIds = this.driverAwarenessZoneIds;
                    if ((var_driverAwarenessZoneIds != null)) {
                        int var_sizeBlockIdx = 0;
                        int var_nextDataIdx = 0;
                        int var_fragmentLength = 0;
                        int var_currentSize = var_driverAwarenessZoneIds.Count;
                        // driverAwarenessZoneIds follows the same scheme as the other zone lists:
                        // count flag for 1..8, then a flag and five bits per element.
                        bool fragmentationRequired = ((1 > var_driverAwarenessZoneIds.Count) 
                                    || (var_driverAwarenessZoneIds.Count > 8));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            int restOfSize;
                            do {
                                var_fragmentLength = enc.EncodeLength(var_currentSize);
                                for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        bool fragmentationRequired3 = ((1 > var_driverAwarenessZoneIds[var_sizeBlockIdx]) 
                                                    || (var_driverAwarenessZoneIds[var_sizeBlockIdx] > 32));
                                        enc.EncodeBool(fragmentationRequired3);
                                        if (fragmentationRequired3) {
                                            enc.EncodeUnconstrainedLongInteger(var_driverAwarenessZoneIds[var_sizeBlockIdx]);
                                        }
                                        else {
                                            enc.Output.Write5BitInt(((int)(var_driverAwarenessZoneIds[var_sizeBlockIdx] - 1)));
                                        }
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                                var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                                restOfSize = (var_currentSize - var_fragmentLength);
                                var_currentSize = restOfSize;
                            }
                            while ((restOfSize > 0));
                            if (((var_fragmentLength >= 16384) 
                                        && (var_currentSize == 0))) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        else {
                            enc.EncodeConstrainedLength(var_driverAwarenessZoneIds.Count, 1, 8);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_driverAwarenessZoneIds.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    bool fragmentationRequired3 = ((1 > var_driverAwarenessZoneIds[var_sizeBlockIdx]) 
                                                || (var_driverAwarenessZoneIds[var_sizeBlockIdx] > 32));
                                    enc.EncodeBool(fragmentationRequired3);
                                    if (fragmentationRequired3) {
                                        enc.EncodeUnconstrainedLongInteger(var_driverAwarenessZoneIds[var_sizeBlockIdx]);
                                    }
                                    else {
                                        enc.Output.Write5BitInt(((int)(var_driverAwarenessZoneIds[var_sizeBlockIdx] - 1)));
                                    }
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF");
                    throw;
                }
                try {
                    if ((this.minimumAwarenessTime.HasValue == true)) {
                        if (((enc.BitCount(this.minimumAwarenessTime.Value) > 8) 
                                    || (this.minimumAwarenessTime.Value < 0))) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + this.minimumAwarenessTime.Value));
                        }
                        // The aligned variant starts this eight-bit field on an octet boundary, so
                        // padding bits are written first; DecodePer skips the same padding, so
                        // encoder and decoder must agree on IsAligned.
                        if ((enc.IsAligned == true)) {
                            enc.Output.WritePadding();
                        }
                        enc.Output.Write8BitInt(this.minimumAwarenessTime.Value);
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER");
                    throw;
                }
                try {
                    applicableLanesType var_applicableLanes = this.applicableLanes;
                    if ((var_applicableLanes != null)) {
                        int var_sizeBlockIdx = 0;
                        int var_nextDataIdx = 0;
                        int var_fragmentLength = 0;
                        int var_currentSize = var_applicableLanes.Count;
                        bool fragmentationRequired = ((1 > var_applicableLanes.Count) 
                                    || (var_applicableLanes.Count > 8));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            int restOfSize;
                            do {
                                var_fragmentLength = enc.EncodeLength(var_currentSize);
                                for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        // Lane positions are shifted by subtracting -1, i.e.
                                        // adding 1, to make them non-negative: -1 becomes 0 and 14
                                        // becomes 15. Values below -1, or whose shifted BitCount
                                        // exceeds the four bits written next, throw with the value
                                        // in the message.
                                        if (((enc.BitCount((var_applicableLanes[var_sizeBlockIdx] - -1L)) > 4) 
                                                    || (var_applicableLanes[var_sizeBlockIdx] < -1))) {
                                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + var_applicableLanes[var_sizeBlockIdx]));
                                        }
                                        // Lane 2, for example, goes out as 3, the four bits 0011.
                                        enc.Output.Write4BitInt(((int)(var_applicableLanes[var_sizeBlockIdx] - -1L)));
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "LanePosition");
                                        throw;
                                    }
                                }
                                var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                                restOfSize = (var_currentSize - var_fragmentLength);
                                var_currentSize = restOfSize;
                            }
                            while ((restOfSize > 0));
                            if (((var_fragmentLength >= 16384) 
                                        && (var_currentSize == 0))) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        else {
                            enc.EncodeConstrainedLength(var_applicableLanes.Count, 1, 8);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_applicableLanes.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    if (((enc.BitCount((var_applicableLanes[var_sizeBlockIdx] - -1L)) > 4) 
                                                || (var_applicableLanes[var_sizeBlockIdx] < -1))) {
                                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + var_applicableLanes[var_sizeBlockIdx]));
                                    }
                                    enc.Output.Write4BitInt(((int)(var_applicableLanes[var_sizeBlockIdx] - -1L)));
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "LanePosition");
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF");
                    throw;
                }
                try {
                    // iviType has no presence bit; it is always written, in three bits, after
                    // checking that it is non-negative and its BitCount fits.
                    if (((enc.BitCount(this.iviType) > 3) 
                                || (this.iviType < 0))) {
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + this.iviType));
                    }
                    // Written without offset, so iviType 5 goes out as 101.
                    enc.Output.Write3BitInt(this.iviType);
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviType", "int", "iviType", "IviType");
                    throw;
                }
                try {
                    if ((this.iviPurpose.HasValue == true)) {
                        // iviPurpose, when present, goes out as two bits after the same
                        // non-negative and BitCount checks.
                        if (((enc.BitCount(this.iviPurpose.Value) > 2) 
                                    || (this.iviPurpose.Value < 0))) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + this.iviPurpose.Value));
                        }
                        enc.Output.Write2BitInt(this.iviPurpose.Value);
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviPurpose.Value", "int", "iviPurpose", "IviPurpose");
                    throw;
                }
                try {
                    if ((this.laneStatus.HasValue == true)) {
                        // laneStatus uses a flag: 0..7 fit three bits and are written without
                        // offset, while any other long goes out unconstrained. laneStatus 5 writes
                        // flag 0 and then 101.
                        bool fragmentationRequired = ((0 > this.laneStatus.Value) 
                                    || (this.laneStatus.Value > 7));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            enc.EncodeUnconstrainedLongInteger(this.laneStatus.Value);
                        }
                        else {
                            enc.Output.Write3BitInt(((int)(this.laneStatus.Value)));
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "laneStatus.Value", "long", "laneStatus", "LaneStatus");
                    throw;
                }
                try {
                    vehicleCharacteristicsType var_vehicleCharacteristics = this.vehicleCharacteristics;
                    if ((var_vehicleCharacteristics != null)) {
                        int var_sizeBlockIdx = 0;
                        int var_nextDataIdx = 0;
                        int var_fragmentLength = 0;
                        int var_currentSize = var_vehicleCharacteristics.Count;
                        bool fragmentationRequired = ((1 > var_vehicleCharacteristics.Count) 
                                    || (var_vehicleCharacteristics.Count > 8));
                        // vehicleCharacteristics uses the 1..8 count flag and fragment loop, with
                        // each element written as a whole through EncodeType.
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            int restOfSize;
                            do {
                                var_fragmentLength = enc.EncodeLength(var_currentSize);
                                for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        enc.EncodeType(var_vehicleCharacteristics[var_sizeBlockIdx]);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "CompleteVehicleCharacteristics", ("#" + var_sizeBlockIdx), "CompleteVehicleCharacteristics");
                                        throw;
                                    }
                                }
                                var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                                restOfSize = (var_currentSize - var_fragmentLength);
                                var_currentSize = restOfSize;
                            }
                            while ((restOfSize > 0));
                            if (((var_fragmentLength >= 16384) 
                                        && (var_currentSize == 0))) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        else {
                            enc.EncodeConstrainedLength(var_vehicleCharacteristics.Count, 1, 8);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_vehicleCharacteristics.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    enc.EncodeType(var_vehicleCharacteristics[var_sizeBlockIdx]);
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "CompleteVehicleCharacteristics", ("#" + var_sizeBlockIdx), "CompleteVehicleCharacteristics");
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "vehicleCharacteristics", "vehicleCharacteristicsType", "vehicleCharacteristics", "SEQUENCE OF");
                    throw;
                }
                try {
                    if ((this.driverCharacteristics.HasValue == true)) {
                        // driverCharacteristics, when present, goes out as two bits after the
                        // non-negative and BitCount checks.
                        if (((enc.BitCount(this.driverCharacteristics.Value) > 2) 
                                    || (this.driverCharacteristics.Value < 0))) {
                            throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + this.driverCharacteristics.Value));
                        }
                        enc.Output.Write2BitInt(this.driverCharacteristics.Value);
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverCharacteristics.Value", "int", "driverCharacteristics", "DriverCharacteristics");
                    throw;
                }
                try {
                    if ((this.layoutId.HasValue == true)) {
                        // layoutId 1..4 goes out as flag 0 plus value - 1 in two bits, so 4
                        // becomes 11; any other value sets the flag and uses the unconstrained
                        // form.
                        bool fragmentationRequired = ((1 > this.layoutId.Value) 
                                    || (this.layoutId.Value > 4));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            enc.EncodeUnconstrainedLongInteger(this.layoutId.Value);
                        }
                        else {
                            enc.Output.Write2BitInt(((int)((this.layoutId.Value - 1))));
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "layoutId.Value", "long", "layoutId", "INTEGER");
                    throw;
                }
                try {
                    if ((this.preStoredlayoutId.HasValue == true)) {
                        // preStoredlayoutId 1..64 goes out as flag 0 plus value - 1 in six bits,
                        // so 64 becomes 63, written 111111; other values set the flag and use the
                        // unconstrained form.
                        bool fragmentationRequired = ((1 > this.preStoredlayoutId.Value) 
                                    || (this.preStoredlayoutId.Value > 64));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            enc.EncodeUnconstrainedLongInteger(this.preStoredlayoutId.Value);
                        }
                        else {
                            enc.Output.Write6BitInt(((int)((this.preStoredlayoutId.Value - 1))));
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER");
                    throw;
                }
                try {
                    // roadSignCodes has no presence bit and is always encoded; its count flag
                    // treats 1..4 as in range, so five codes take the fragmented path.
                    roadSignCodesType var_roadSignCodes = this.roadSignCodes;
                    int var_sizeBlockIdx = 0;
                    int var_nextDataIdx = 0;
                    int var_fragmentLength = 0;
                    int var_currentSize = var_roadSignCodes.Count;
                    bool fragmentationRequired = ((1 > this.roadSignCodes.Count) 
                                || (this.roadSignCodes.Count > 4));
                    enc.EncodeBool(fragmentationRequired);
                    if (fragmentationRequired) {
                        int restOfSize;
                        do {
                            var_fragmentLength = enc.EncodeLength(var_currentSize);
                            for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    enc.EncodeType(var_roadSignCodes[var_sizeBlockIdx]);
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "RSCode", ("#" + var_sizeBlockIdx), "RSCode");
                                    throw;
                                }
                            }
                            var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                            restOfSize = (var_currentSize - var_fragmentLength);
                            var_currentSize = restOfSize;
                        }
                        while ((restOfSize > 0));
                        if (((var_fragmentLength >= 16384) 
                                    && (var_currentSize == 0))) {
                            enc.Output.Write8BitInt(0);
                        }
                    }
                    else {
                        // A count of 1 to 4 is written with bounds 1 and 4, the same bounds
                        // DecodePer passes when reading it back.
                        enc.EncodeConstrainedLength(this.roadSignCodes.Count, 1, 4);
                        for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_roadSignCodes.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                            try {
                                enc.EncodeType(var_roadSignCodes[var_sizeBlockIdx]);
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "RSCode", ("#" + var_sizeBlockIdx), "RSCode");
                                throw;
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "roadSignCodes", "roadSignCodesType", "roadSignCodes", "SEQUENCE OF");
                    throw;
                }
                try {
                    extraTextType var_extraText = this.extraText;
                    if ((var_extraText != null)) {
                        int var_sizeBlockIdx = 0;
                        int var_nextDataIdx = 0;
                        int var_fragmentLength = 0;
                        int var_currentSize = var_extraText.Count;
                        // extraText uses the same 1..4 count bounds as roadSignCodes, with each
                        // Text written through EncodeType.
                        bool fragmentationRequired = ((1 > var_extraText.Count) 
                                    || (var_extraText.Count > 4));
                        enc.EncodeBool(fragmentationRequired);
                        if (fragmentationRequired) {
                            int restOfSize;
                            do {
                                var_fragmentLength = enc.EncodeLength(var_currentSize);
                                for (var_sizeBlockIdx = var_nextDataIdx; (var_sizeBlockIdx < (var_nextDataIdx + var_fragmentLength)); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        enc.EncodeType(var_extraText[var_sizeBlockIdx]);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "Text", ("#" + var_sizeBlockIdx), "Text");
                                        throw;
                                    }
                                }
                                var_nextDataIdx = (var_nextDataIdx + var_fragmentLength);
                                restOfSize = (var_currentSize - var_fragmentLength);
                                var_currentSize = restOfSize;
                            }
                            while ((restOfSize > 0));
                            if (((var_fragmentLength >= 16384) 
                                        && (var_currentSize == 0))) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        else {
                            enc.EncodeConstrainedLength(var_extraText.Count, 1, 4);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < var_extraText.Count); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    enc.EncodeType(var_extraText[var_sizeBlockIdx]);
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "Text", ("#" + var_sizeBlockIdx), "Text");
                                    throw;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "extraText", "extraTextType", "extraText", "SEQUENCE OF");
                    throw;
                }
            }
            catch (System.Exception var_e) {
                // Outermost context for PER encoding: the GicPart type name is added to every
                // exception before it is rethrown.
                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "", "GicPart", null, "GicPart");
                throw;
            }
        }
        
        /// <summary>
        /// Reads the PER form written by EncodePer, component by component in the same order, and
        /// sets every property, clearing absent ones to null, so decoding into an already used
        /// instance leaves no stale values behind.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                // The extension bit is kept, and if it is set the unknown extension additions are
                // skipped at the very end, once all root components are read.
                bool var_hasExtensionMarkers = dec.Input.ReadBool();
                byte[] var_optionalityMap = new byte[2];
                // Reads the 14 presence bits into the same two-byte layout the encoder built, so
                // the masks tested below are the ones EncodePer set.
                dec.Input.ReadBits(var_optionalityMap, 14);
                if (((var_optionalityMap[0] & 128) 
                            != 0)) {
                    try {
                        // The list is built in a local and assigned only after it has decoded
                        // fully, so an exception leaves the property as it was before the call.
                        detectionZoneIdsType detectionZoneIds_constructed = new detectionZoneIdsType();
                        int var_sizeBlockIdx = 0;
                        int lengthOfAllDataBlocks = 0;
                        bool isLastFragment = false;
                        // Mirrors the encoder's count flag: true selects the general length form
                        // with fragments, false the length bounded by 1 and 8.
                        bool var_flag = dec.DecodeBool();
                        if ((var_flag == true)) {
                            do {
                                // Each DecodeLength call returns the item count of one fragment
                                // and reports whether it was the last; items from all fragments
                                // are appended to one list.
                                lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                                // The index restarts at 0 for every fragment, so the [i] in an
                                // error context counts within the current fragment, not the whole
                                // list.
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        long zid_var_compNew;
                                        // Element flag written by the encoder: set means an
                                        // unconstrained integer follows instead of five bits.
                                        bool var_flag1 = dec.Input.ReadBool();
                                        if ((var_flag1 == true)) {
                                            zid_var_compNew = dec.DecodeUnconstrainedLongInteger();
                                        }
                                        else {
                                            // Undoes the encoder's shift by one: the five bits
                                            // 00110 read as 6, giving zone 7.
                                            zid_var_compNew = (1 + dec.Input.Read5BitInt());
                                        }
                                        detectionZoneIds_constructed.Add(zid_var_compNew);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        else {
                            do {
                                // The bounded branch still loops on the isLastFragment value that
                                // DecodeConstrainedLength reports.
                                lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        long zid_var_compNew1;
                                        bool var_flag2 = dec.Input.ReadBool();
                                        if ((var_flag2 == true)) {
                                            zid_var_compNew1 = dec.DecodeUnconstrainedLongInteger();
                                        }
                                        else {
                                            zid_var_compNew1 = (1 + dec.Input.Read5BitInt());
                                        }
                                        detectionZoneIds_constructed.Add(zid_var_compNew1);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        this.detectionZoneIds = detectionZoneIds_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF");
                        throw;
                    }
                }
                else {
                    // Absent in the map, so the property is cleared explicitly rather than left as
                    // it was.
                    this.detectionZoneIds = null;
                }
                if (((var_optionalityMap[0] & 64) 
                            != 0)) {
                    try {
                        ITS_Application.CITSapplMgmtIDs.VarLengthNumber its_Rrid_constructed = new ITS_Application.CITSapplMgmtIDs.VarLengthNumber();
                        // The nested value is constructed empty and filled in place by DecodeType,
                        // then assigned.
                        dec.DecodeType(its_Rrid_constructed);
                        this.its_Rrid = its_Rrid_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "its_Rrid", "CITSapplMgmtIDs.VarLengthNumber", "its-Rrid", "VarLengthNumber");
                        throw;
                    }
                }
                else {
                    this.its_Rrid = null;
                }
                if (((var_optionalityMap[0] & 32) 
                            != 0)) {
                    try {
                        relevanceZoneIdsType relevanceZoneIds_constructed = new relevanceZoneIdsType();
                        int var_sizeBlockIdx = 0;
                        int lengthOfAllDataBlocks = 0;
                        bool isLastFragment = false;
                        // relevanceZoneIds is read with the same count flag, fragment loop and
                        // five-bit element coding as detectionZoneIds.
                        bool var_flag3 = dec.DecodeBool();
                        if ((var_flag3 == true)) {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        long zid_var_compNew2;
                                        bool var_flag4 = dec.Input.ReadBool();
                                        if ((var_flag4 == true)) {
                                            zid_var_compNew2 = dec.DecodeUnconstrainedLongInteger();
                                        }
                                        else {
                                            zid_var_compNew2 = (1 + dec.Input.Read5BitInt());
                                        }
                                        relevanceZoneIds_constructed.Add(zid_var_compNew2);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        else {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        long zid_var_compNew3;
                                        bool var_flag5 = dec.Input.ReadBool();
                                        if ((var_flag5 == true)) {
                                            zid_var_compNew3 = dec.DecodeUnconstrainedLongInteger();
                                        }
                                        else {
                                            zid_var_compNew3 = (1 + dec.Input.Read5BitInt());
                                        }
                                        relevanceZoneIds_constructed.Add(zid_var_compNew3);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        this.relevanceZoneIds = relevanceZoneIds_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF");
                        throw;
                    }
                }
                else {
                    this.relevanceZoneIds = null;
                }
                if (((var_optionalityMap[0] & 16) 
                            != 0)) {
                    try {
                        // Two bits can only yield 0..3, so no range check is needed after reading
                        // direction.
                        this.direction = dec.Input.Read2BitInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "direction", "int", "direction", "Direction");
                        throw;
                    }
                }
                else {
                    this.direction = null;
                }
                if (((var_optionalityMap[0] & 8) 
                            != 0)) {
                    try {
                        driverAwarenessZoneIdsType driverAwarenessZoneIds_constructed = new driverAwarenessZoneIdsType();
                        int var_sizeBlockIdx = 0;
                        int lengthOfAllDataBlocks = 0;
                        bool isLastFragment = false;
                        // driverAwarenessZoneIds repeats the zone list decoding; only the target
                        // list and labels change.
                        bool var_flag6 = dec.DecodeBool();
                        if ((var_flag6 == true)) {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        long zid_var_compNew4;
                                        bool var_flag7 = dec.Input.ReadBool();
                                        if ((var_flag7 == true)) {
                                            zid_var_compNew4 = dec.DecodeUnconstrainedLongInteger();
                                        }
                                        else {
                                            zid_var_compNew4 = (1 + dec.Input.Read5BitInt());
                                        }
                                        driverAwarenessZoneIds_constructed.Add(zid_var_compNew4);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        else {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        long zid_var_compNew5;
                                        bool var_flag8 = dec.Input.ReadBool();
                                        if ((var_flag8 == true)) {
                                            zid_var_compNew5 = dec.DecodeUnconstrainedLongInteger();
                                        }
                                        else {
                                            zid_var_compNew5 = (1 + dec.Input.Read5BitInt());
                                        }
                                        driverAwarenessZoneIds_constructed.Add(zid_var_compNew5);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "Zid");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        this.driverAwarenessZoneIds = driverAwarenessZoneIds_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF");
                        throw;
                    }
                }
                else {
                    this.driverAwarenessZoneIds = null;
                }
                if (((var_optionalityMap[0] & 4) 
                            != 0)) {
                    try {
                        if ((dec.IsAligned == true)) {
                            // Must mirror the encoder's padding exactly, otherwise every later bit
                            // is read from the wrong offset.
                            dec.Input.SkipPadding();
                        }
                        // Eight bits always yield 0..255, the full minimumAwarenessTime range.
                        this.minimumAwarenessTime = dec.Input.Read8BitInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "minimumAwarenessTime", "int", "minimumAwarenessTime", "INTEGER");
                        throw;
                    }
                }
                else {
                    this.minimumAwarenessTime = null;
                }
                if (((var_optionalityMap[0] & 2) 
                            != 0)) {
                    try {
                        applicableLanesType applicableLanes_constructed = new applicableLanesType();
                        int var_sizeBlockIdx = 0;
                        int lengthOfAllDataBlocks = 0;
                        bool isLastFragment = false;
                        bool var_flag9 = dec.DecodeBool();
                        if ((var_flag9 == true)) {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        // Reverses the +1 shift: four bits 0000 give -1, 0011 give
                                        // 2 and 1111 give 14.
                                        applicableLanes_constructed.Add((-1 + dec.Input.Read4BitInt()));
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "LanePosition");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        else {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        applicableLanes_constructed.Add((-1 + dec.Input.Read4BitInt()));
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "long", ("#" + var_sizeBlockIdx), "LanePosition");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        this.applicableLanes = applicableLanes_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF");
                        throw;
                    }
                }
                else {
                    this.applicableLanes = null;
                }
                try {
                    // No presence test: iviType is always in the stream, between applicableLanes
                    // and iviPurpose, matching the encoder's order; three bits yield 0..7.
                    this.iviType = dec.Input.Read3BitInt();
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviType", "int", "iviType", "IviType");
                    throw;
                }
                if (((var_optionalityMap[0] & 1) 
                            != 0)) {
                    try {
                        // Two bits yield 0..3 for iviPurpose.
                        this.iviPurpose = dec.Input.Read2BitInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviPurpose", "int", "iviPurpose", "IviPurpose");
                        throw;
                    }
                }
                else {
                    this.iviPurpose = null;
                }
                if (((var_optionalityMap[1] & 128) 
                            != 0)) {
                    try {
                        long laneStatus_var_compNew;
                        bool var_flag10 = dec.Input.ReadBool();
                        if ((var_flag10 == true)) {
                            laneStatus_var_compNew = dec.DecodeUnconstrainedLongInteger();
                        }
                        else {
                            // In-range laneStatus was written without offset, so the three bits
                            // are the value itself.
                            laneStatus_var_compNew = dec.Input.Read3BitInt();
                        }
                        this.laneStatus = laneStatus_var_compNew;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "laneStatus", "long", "laneStatus", "LaneStatus");
                        throw;
                    }
                }
                else {
                    this.laneStatus = null;
                }
                if (((var_optionalityMap[1] & 64) 
                            != 0)) {
                    try {
                        vehicleCharacteristicsType vehicleCharacteristics_constructed = new vehicleCharacteristicsType();
                        int var_sizeBlockIdx = 0;
                        int lengthOfAllDataBlocks = 0;
                        bool isLastFragment = false;
                        bool var_flag11 = dec.DecodeBool();
                        if ((var_flag11 == true)) {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        CompleteVehicleCharacteristics temp = new CompleteVehicleCharacteristics();
                                        // Each element gets a fresh object that DecodeType fills
                                        // before it is added to the list.
                                        dec.DecodeType(temp);
                                        vehicleCharacteristics_constructed.Add(temp);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "CompleteVehicleCharacteristics", ("#" + var_sizeBlockIdx), "CompleteVehicleCharacteristics");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        else {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        CompleteVehicleCharacteristics temp1 = new CompleteVehicleCharacteristics();
                                        dec.DecodeType(temp1);
                                        vehicleCharacteristics_constructed.Add(temp1);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "CompleteVehicleCharacteristics", ("#" + var_sizeBlockIdx), "CompleteVehicleCharacteristics");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        this.vehicleCharacteristics = vehicleCharacteristics_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "vehicleCharacteristics", "vehicleCharacteristicsType", "vehicleCharacteristics", "SEQUENCE OF");
                        throw;
                    }
                }
                else {
                    this.vehicleCharacteristics = null;
                }
                if (((var_optionalityMap[1] & 32) 
                            != 0)) {
                    try {
                        // Two bits yield 0..3 for driverCharacteristics.
                        this.driverCharacteristics = dec.Input.Read2BitInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverCharacteristics", "int", "driverCharacteristics", "DriverCharacteristics");
                        throw;
                    }
                }
                else {
                    this.driverCharacteristics = null;
                }
                if (((var_optionalityMap[1] & 16) 
                            != 0)) {
                    try {
                        long layoutId_var_compNew;
                        bool var_flag12 = dec.Input.ReadBool();
                        if ((var_flag12 == true)) {
                            layoutId_var_compNew = dec.DecodeUnconstrainedLongInteger();
                        }
                        else {
                            // Adds back the one subtracted by the encoder: bits 00 give layoutId 1
                            // and 11 give 4.
                            layoutId_var_compNew = (1 + dec.Input.Read2BitInt());
                        }
                        this.layoutId = layoutId_var_compNew;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "layoutId", "long", "layoutId", "INTEGER");
                        throw;
                    }
                }
                else {
                    this.layoutId = null;
                }
                if (((var_optionalityMap[1] & 8) 
                            != 0)) {
                    try {
                        long preStoredlayoutId_var_compNew;
                        bool var_flag13 = dec.Input.ReadBool();
                        if ((var_flag13 == true)) {
                            preStoredlayoutId_var_compNew = dec.DecodeUnconstrainedLongInteger();
                        }
                        else {
                            // Adds back the one subtracted by the encoder: six zero bits give 1
                            // and six one bits give 64.
                            preStoredlayoutId_var_compNew = (1 + dec.Input.Read6BitInt());
                        }
                        this.preStoredlayoutId = preStoredlayoutId_var_compNew;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "preStoredlayoutId", "long", "preStoredlayoutId", "INTEGER");
                        throw;
                    }
                }
                else {
                    this.preStoredlayoutId = null;
                }
                // roadSignCodes has no map bit and is always read; the property is replaced only
                // after the whole list has decoded.
                try {
                    roadSignCodesType roadSignCodes_constructed = new roadSignCodesType();
                    int var_sizeBlockIdx = 0;
                    int lengthOfAllDataBlocks = 0;
                    bool isLastFragment = false;
                    bool var_flag14 = dec.DecodeBool();
                    if ((var_flag14 == true)) {
                        do {
                            lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    RSCode temp = new RSCode();
                                    dec.DecodeType(temp);
                                    roadSignCodes_constructed.Add(temp);
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "RSCode", ("#" + var_sizeBlockIdx), "RSCode");
                                    throw;
                                }
                            }
                        }
                        while (isLastFragment == false);
                    }
                    else {
                        do {
                            // Bounds 1 and 4 here must match the bounds the encoder passed for
                            // roadSignCodes.
                            lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                            for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                try {
                                    RSCode temp1 = new RSCode();
                                    dec.DecodeType(temp1);
                                    roadSignCodes_constructed.Add(temp1);
                                }
                                catch (System.Exception var_e) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "RSCode", ("#" + var_sizeBlockIdx), "RSCode");
                                    throw;
                                }
                            }
                        }
                        while (isLastFragment == false);
                    }
                    this.roadSignCodes = roadSignCodes_constructed;
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "roadSignCodes", "roadSignCodesType", "roadSignCodes", "SEQUENCE OF");
                    throw;
                }
                if (((var_optionalityMap[1] & 4) 
                            != 0)) {
                    try {
                        extraTextType extraText_constructed = new extraTextType();
                        int var_sizeBlockIdx = 0;
                        int lengthOfAllDataBlocks = 0;
                        bool isLastFragment = false;
                        // extraText is read with the same 1..4 bounds as roadSignCodes, each entry
                        // as a fresh Text.
                        bool var_flag15 = dec.DecodeBool();
                        if ((var_flag15 == true)) {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeLength(out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        Text temp = new Text();
                                        dec.DecodeType(temp);
                                        extraText_constructed.Add(temp);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "Text", ("#" + var_sizeBlockIdx), "Text");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        else {
                            do {
                                lengthOfAllDataBlocks = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
                                for (var_sizeBlockIdx = 0; (var_sizeBlockIdx < lengthOfAllDataBlocks); var_sizeBlockIdx = (var_sizeBlockIdx + 1)) {
                                    try {
                                        Text temp1 = new Text();
                                        dec.DecodeType(temp1);
                                        extraText_constructed.Add(temp1);
                                    }
                                    catch (System.Exception var_e) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", var_sizeBlockIdx), "Text", ("#" + var_sizeBlockIdx), "Text");
                                        throw;
                                    }
                                }
                            }
                            while (isLastFragment == false);
                        }
                        this.extraText = extraText_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "extraText", "extraTextType", "extraText", "SEQUENCE OF");
                        throw;
                    }
                }
                else {
                    this.extraText = null;
                }
                // Runs only after every root component has been read: the extension preamble lists
                // the unknown additions, which are then skipped so the read position ends after
                // this value.
                if ((var_hasExtensionMarkers == true)) {
                    int unknownElementsLength = 0;
                    byte[] unknownElements = dec.DecodeExtensionPreamble(out unknownElementsLength);
                    dec.SkipUnknownExtensions(unknownElements, unknownElementsLength, 0);
                }
            }
            catch (System.Exception var_e) {
                // Outermost context for PER decoding: the GicPart type name is added before the
                // exception is rethrown.
                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "", "GicPart", null, "GicPart");
                throw;
            }
        }
        
        /// <summary>
        /// Writes XER elements: an optional GicPart wrapper, then one element per present component
        /// in declaration order, with list items wrapped in their element type name such as Zid,
        /// LanePosition, RSCode or Text. Enumerated components are written as integers here, unlike
        /// the names the print routine uses.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                // encodeContentOnly is true when the caller has already opened the enclosing
                // element, as this method itself does for its_Rrid and the list entries by passing
                // true to EncodeType.
                if ((encodeContentOnly == false)) {
                    enc.StartTag("GicPart");
                }
                if ((this.detectionZoneIds != null)) {
                    try {
                        detectionZoneIdsType var_detectionZoneIds = this.detectionZoneIds;
                        int var_numberOfElements = var_detectionZoneIds.Count;
                        int i = 0;
                        // Zones {2, 5} become a detectionZoneIds element wrapping two Zid elements
                        // holding 2 and 5.
                        enc.StartTag("detectionZoneIds");
                        while ((i < var_numberOfElements)) {
                            try {
                                enc.StartTag("Zid");
                                enc.EncodeInteger(var_detectionZoneIds[i]);
                                enc.EndTag("Zid");
                                i = (i + 1);
                            }
                            catch (System.Exception var_e) {
                                // i is advanced only after an item is fully written, so the index
                                // in the context points at the failing item.
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "long", ("#" + i), "Zid");
                                throw;
                            }
                        }
                        enc.EndTag("detectionZoneIds");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF");
                        throw;
                    }
                }
                if ((this.its_Rrid != null)) {
                    try {
                        ITS_Application.CITSapplMgmtIDs.VarLengthNumber var_its_Rrid = this.its_Rrid;
                        enc.StartTag("its-Rrid");
                        // The its-Rrid tags are written here, so the nested type is asked for its
                        // content only.
                        enc.EncodeType(var_its_Rrid, true);
                        enc.EndTag("its-Rrid");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "its_Rrid", "CITSapplMgmtIDs.VarLengthNumber", "its-Rrid", "VarLengthNumber");
                        throw;
                    }
                }
                if ((this.relevanceZoneIds != null)) {
                    try {
                        relevanceZoneIdsType var_relevanceZoneIds = this.relevanceZoneIds;
                        int var_numberOfElements = var_relevanceZoneIds.Count;
                        int i = 0;
                        enc.StartTag("relevanceZoneIds");
                        while ((i < var_numberOfElements)) {
                            try {
                                enc.StartTag("Zid");
                                enc.EncodeInteger(var_relevanceZoneIds[i]);
                                enc.EndTag("Zid");
                                i = (i + 1);
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "long", ("#" + i), "Zid");
                                throw;
                            }
                        }
                        enc.EndTag("relevanceZoneIds");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF");
                        throw;
                    }
                }
                if ((this.direction.HasValue == true)) {
                    try {
                        enc.StartTag("direction");
                        // direction is written as its integer, so 1 appears as 1 rather than
                        // oppositeDirection.
                        enc.EncodeInteger(this.direction.Value);
                        enc.EndTag("direction");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "direction.Value", "int", "direction", "Direction");
                        throw;
                    }
                }
                if ((this.driverAwarenessZoneIds != null)) {
                    try {
                        driverAwarenessZoneIdsType var_driverAwarenessZoneIds = this.driverAwarenessZoneIds;
                        int var_numberOfElements = var_driverAwarenessZoneIds.Count;
                        int i = 0;
                        enc.StartTag("driverAwarenessZoneIds");
                        while ((i < var_numberOfElements)) {
                            try {
                                enc.StartTag("Zid");
                                enc.EncodeInteger(var_driverAwarenessZoneIds[i]);
                                enc.EndTag("Zid");
                                i = (i + 1);
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "long", ("#" + i), "Zid");
                                throw;
                            }
                        }
                        enc.EndTag("driverAwarenessZoneIds");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF");
                        throw;
                    }
                }
                if ((this.minimumAwarenessTime.HasValue == true)) {
                    try {
                        enc.StartTag("minimumAwarenessTime");
                        enc.EncodeInteger(this.minimumAwarenessTime.Value);
                        enc.EndTag("minimumAwarenessTime");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER");
                        throw;
                    }
                }
                if ((this.applicableLanes != null)) {
                    try {
                        applicableLanesType var_applicableLanes = this.applicableLanes;
                        int var_numberOfElements = var_applicableLanes.Count;
                        int i = 0;
                        enc.StartTag("applicableLanes");
                        while ((i < var_numberOfElements)) {
                            try {
                                enc.StartTag("LanePosition");
                                // Lane positions are written as signed integers, so -1 appears as
                                // -1 with no offset, unlike in PER.
                                enc.EncodeInteger(var_applicableLanes[i]);
                                enc.EndTag("LanePosition");
                                i = (i + 1);
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "long", ("#" + i), "LanePosition");
                                throw;
                            }
                        }
                        enc.EndTag("applicableLanes");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF");
                        throw;
                    }
                }
                // iviType has no presence test and its element is always written.
                try {
                    enc.StartTag("iviType");
                    enc.EncodeInteger(this.iviType);
                    enc.EndTag("iviType");
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviType", "int", "iviType", "IviType");
                    throw;
                }
                if ((this.iviPurpose.HasValue == true)) {
                    try {
                        enc.StartTag("iviPurpose");
                        enc.EncodeInteger(this.iviPurpose.Value);
                        enc.EndTag("iviPurpose");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviPurpose.Value", "int", "iviPurpose", "IviPurpose");
                        throw;
                    }
                }
                if ((this.laneStatus.HasValue == true)) {
                    try {
                        enc.StartTag("laneStatus");
                        enc.EncodeInteger(this.laneStatus.Value);
                        enc.EndTag("laneStatus");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "laneStatus.Value", "long", "laneStatus", "LaneStatus");
                        throw;
                    }
                }
                if ((this.vehicleCharacteristics != null)) {
                    try {
                        vehicleCharacteristicsType var_vehicleCharacteristics = this.vehicleCharacteristics;
                        int var_numberOfElements = var_vehicleCharacteristics.Count;
                        int i = 0;
                        enc.StartTag("vehicleCharacteristics");
                        while ((i < var_numberOfElements)) {
                            try {
                                enc.StartTag("CompleteVehicleCharacteristics");
                                enc.EncodeType(var_vehicleCharacteristics[i], true);
                                enc.EndTag("CompleteVehicleCharacteristics");
                                i = (i + 1);
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "CompleteVehicleCharacteristics", ("#" + i), "CompleteVehicleCharacteristics");
                                throw;
                            }
                        }
                        enc.EndTag("vehicleCharacteristics");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "vehicleCharacteristics", "vehicleCharacteristicsType", "vehicleCharacteristics", "SEQUENCE OF");
                        throw;
                    }
                }
                if ((this.driverCharacteristics.HasValue == true)) {
                    try {
                        enc.StartTag("driverCharacteristics");
                        enc.EncodeInteger(this.driverCharacteristics.Value);
                        enc.EndTag("driverCharacteristics");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverCharacteristics.Value", "int", "driverCharacteristics", "DriverCharacteristics");
                        throw;
                    }
                }
                if ((this.layoutId.HasValue == true)) {
                    try {
                        enc.StartTag("layoutId");
                        enc.EncodeInteger(this.layoutId.Value);
                        enc.EndTag("layoutId");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "layoutId.Value", "long", "layoutId", "INTEGER");
                        throw;
                    }
                }
                if ((this.preStoredlayoutId.HasValue == true)) {
                    try {
                        enc.StartTag("preStoredlayoutId");
                        enc.EncodeInteger(this.preStoredlayoutId.Value);
                        enc.EndTag("preStoredlayoutId");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER");
                        throw;
                    }
                }
                try {
                    // roadSignCodes is written without a presence test because it is required.
                    roadSignCodesType var_roadSignCodes = this.roadSignCodes;
                    int var_numberOfElements = var_roadSignCodes.Count;
                    int i = 0;
                    enc.StartTag("roadSignCodes");
                    while ((i < var_numberOfElements)) {
                        try {
                            enc.StartTag("RSCode");
                            // Each code is wrapped in an RSCode element, with EncodeType asked for
                            // content only.
                            enc.EncodeType(var_roadSignCodes[i], true);
                            enc.EndTag("RSCode");
                            i = (i + 1);
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "RSCode", ("#" + i), "RSCode");
                            throw;
                        }
                    }
                    enc.EndTag("roadSignCodes");
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "roadSignCodes", "roadSignCodesType", "roadSignCodes", "SEQUENCE OF");
                    throw;
                }
                if ((this.extraText != null)) {
                    try {
                        extraTextType var_extraText = this.extraText;
                        int var_numberOfElements = var_extraText.Count;
                        int i = 0;
                        enc.StartTag("extraText");
                        while ((i < var_numberOfElements)) {
                            try {
                                enc.StartTag("Text");
                                enc.EncodeType(var_extraText[i], true);
                                enc.EndTag("Text");
                                i = (i + 1);
                            }
                            catch (System.Exception var_e) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", i), "Text", ("#" + i), "Text");
                                throw;
                            }
                        }
                        enc.EndTag("extraText");
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "extraText", "extraTextType", "extraText", "SEQUENCE OF");
                        throw;
                    }
                }
                // The closing GicPart tag is written only when this method opened it.
                if ((encodeContentOnly == false)) {
                    enc.EndTag("GicPart");
                }
            }
            catch (System.Exception var_e) {
                // Outermost context for XER encoding: the GicPart type name is added before
                // rethrowing.
                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "", "GicPart", null, "GicPart");
                throw;
            }
        }
        
        /// <summary>
        /// Reads XER in the encoder's element order: each optional component is taken when its
        /// start tag is found, otherwise the property is set to null, while iviType and
        /// roadSignCodes must be present. Any remaining child elements are skipped before the
        /// closing GicPart tag.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                // The opening GicPart tag is expected only when the caller has not already
                // consumed it.
                if ((decodeContentOnly == false)) {
                    dec.StartTag("GicPart");
                }
                // The optional list is read only when HasStartTag finds its element; otherwise the
                // property becomes null, so XER presence maps straight onto null versus non-null.
                if ((dec.HasStartTag("detectionZoneIds", false) == true)) {
                    try {
                        detectionZoneIdsType detectionZoneIds_constructed = new detectionZoneIdsType();
                        try {
                            // Items are read while HasMoreItems reports more children, so an empty
                            // detectionZoneIds element yields an empty list, not null.
                            while ((dec.HasMoreItems() == true)) {
                                dec.StartTag("Zid");
                                detectionZoneIds_constructed.Add(dec.DecodeLong());
                                dec.EndTag("Zid");
                            }
                        }
                        catch (System.Exception var_e) {
                            // The count of items already added is the index of the item that
                            // failed.
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", detectionZoneIds_constructed.Count), "long", ("#" + detectionZoneIds_constructed.Count), "Zid");
                            throw;
                        }
                        this.detectionZoneIds = detectionZoneIds_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF");
                        throw;
                    }
                    // The closing tag is consumed after the list has been assigned.
                    dec.EndTag("detectionZoneIds");
                }
                else {
                    this.detectionZoneIds = null;
                }
                if ((dec.HasStartTag("its-Rrid", false) == true)) {
                    try {
                        ITS_Application.CITSapplMgmtIDs.VarLengthNumber its_Rrid_constructed = new ITS_Application.CITSapplMgmtIDs.VarLengthNumber();
                        // DecodeType is asked for content only, and EndTag below closes its-Rrid,
                        // so the opening tag counts as already read by HasStartTag.
                        dec.DecodeType(its_Rrid_constructed, true);
                        this.its_Rrid = its_Rrid_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "its_Rrid", "CITSapplMgmtIDs.VarLengthNumber", "its-Rrid", "VarLengthNumber");
                        throw;
                    }
                    dec.EndTag("its-Rrid");
                }
                else {
                    this.its_Rrid = null;
                }
                if ((dec.HasStartTag("relevanceZoneIds", false) == true)) {
                    try {
                        relevanceZoneIdsType relevanceZoneIds_constructed = new relevanceZoneIdsType();
                        try {
                            while ((dec.HasMoreItems() == true)) {
                                dec.StartTag("Zid");
                                relevanceZoneIds_constructed.Add(dec.DecodeLong());
                                dec.EndTag("Zid");
                            }
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", relevanceZoneIds_constructed.Count), "long", ("#" + relevanceZoneIds_constructed.Count), "Zid");
                            throw;
                        }
                        this.relevanceZoneIds = relevanceZoneIds_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("relevanceZoneIds");
                }
                else {
                    this.relevanceZoneIds = null;
                }
                if ((dec.HasStartTag("direction", false) == true)) {
                    try {
                        // Read as a plain integer, matching the encoder's numeric form; no range
                        // check happens here, that is left to Validate.
                        this.direction = dec.DecodeInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "direction.Value", "int", "direction", "Direction");
                        throw;
                    }
                    dec.EndTag("direction");
                }
                else {
                    this.direction = null;
                }
                if ((dec.HasStartTag("driverAwarenessZoneIds", false) == true)) {
                    try {
                        driverAwarenessZoneIdsType driverAwarenessZoneIds_constructed = new driverAwarenessZoneIdsType();
                        try {
                            while ((dec.HasMoreItems() == true)) {
                                dec.StartTag("Zid");
                                driverAwarenessZoneIds_constructed.Add(dec.DecodeLong());
                                dec.EndTag("Zid");
                            }
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", driverAwarenessZoneIds_constructed.Count), "long", ("#" + driverAwarenessZoneIds_constructed.Count), "Zid");
                            throw;
                        }
                        this.driverAwarenessZoneIds = driverAwarenessZoneIds_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("driverAwarenessZoneIds");
                }
                else {
                    this.driverAwarenessZoneIds = null;
                }
                if ((dec.HasStartTag("minimumAwarenessTime", false) == true)) {
                    try {
                        this.minimumAwarenessTime = dec.DecodeInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER");
                        throw;
                    }
                    dec.EndTag("minimumAwarenessTime");
                }
                else {
                    this.minimumAwarenessTime = null;
                }
                if ((dec.HasStartTag("applicableLanes", false) == true)) {
                    try {
                        applicableLanesType applicableLanes_constructed = new applicableLanesType();
                        try {
                            while ((dec.HasMoreItems() == true)) {
                                dec.StartTag("LanePosition");
                                // Lane positions are read as signed integers with no offset,
                                // mirroring EncodeXer.
                                applicableLanes_constructed.Add(dec.DecodeLong());
                                dec.EndTag("LanePosition");
                            }
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", applicableLanes_constructed.Count), "long", ("#" + applicableLanes_constructed.Count), "LanePosition");
                            throw;
                        }
                        this.applicableLanes = applicableLanes_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("applicableLanes");
                }
                else {
                    this.applicableLanes = null;
                }
                // iviType uses StartTag rather than HasStartTag, so a missing element raises an
                // error instead of leaving a default.
                dec.StartTag("iviType");
                try {
                    this.iviType = dec.DecodeInt();
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviType", "int", "iviType", "IviType");
                    throw;
                }
                dec.EndTag("iviType");
                if ((dec.HasStartTag("iviPurpose", false) == true)) {
                    try {
                        this.iviPurpose = dec.DecodeInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "iviPurpose.Value", "int", "iviPurpose", "IviPurpose");
                        throw;
                    }
                    dec.EndTag("iviPurpose");
                }
                else {
                    this.iviPurpose = null;
                }
                if ((dec.HasStartTag("laneStatus", false) == true)) {
                    try {
                        // laneStatus is read as a long with no range check.
                        this.laneStatus = dec.DecodeLong();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "laneStatus.Value", "long", "laneStatus", "LaneStatus");
                        throw;
                    }
                    dec.EndTag("laneStatus");
                }
                else {
                    this.laneStatus = null;
                }
                if ((dec.HasStartTag("vehicleCharacteristics", false) == true)) {
                    try {
                        vehicleCharacteristicsType vehicleCharacteristics_constructed = new vehicleCharacteristicsType();
                        try {
                            while ((dec.HasMoreItems() == true)) {
                                CompleteVehicleCharacteristics temp = new CompleteVehicleCharacteristics();
                                dec.StartTag("CompleteVehicleCharacteristics");
                                dec.DecodeType(temp, true);
                                vehicleCharacteristics_constructed.Add(temp);
                                dec.EndTag("CompleteVehicleCharacteristics");
                            }
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", vehicleCharacteristics_constructed.Count), "CompleteVehicleCharacteristics", ("#" + vehicleCharacteristics_constructed.Count), "CompleteVehicleCharacteristics");
                            throw;
                        }
                        this.vehicleCharacteristics = vehicleCharacteristics_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "vehicleCharacteristics", "vehicleCharacteristicsType", "vehicleCharacteristics", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("vehicleCharacteristics");
                }
                else {
                    this.vehicleCharacteristics = null;
                }
                if ((dec.HasStartTag("driverCharacteristics", false) == true)) {
                    try {
                        this.driverCharacteristics = dec.DecodeInt();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "driverCharacteristics.Value", "int", "driverCharacteristics", "DriverCharacteristics");
                        throw;
                    }
                    dec.EndTag("driverCharacteristics");
                }
                else {
                    this.driverCharacteristics = null;
                }
                if ((dec.HasStartTag("layoutId", false) == true)) {
                    try {
                        this.layoutId = dec.DecodeLong();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "layoutId.Value", "long", "layoutId", "INTEGER");
                        throw;
                    }
                    dec.EndTag("layoutId");
                }
                else {
                    this.layoutId = null;
                }
                if ((dec.HasStartTag("preStoredlayoutId", false) == true)) {
                    try {
                        this.preStoredlayoutId = dec.DecodeLong();
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER");
                        throw;
                    }
                    dec.EndTag("preStoredlayoutId");
                }
                else {
                    this.preStoredlayoutId = null;
                }
                // roadSignCodes is required, so its element is opened with StartTag and a missing
                // element is an error.
                dec.StartTag("roadSignCodes");
                try {
                    roadSignCodesType roadSignCodes_constructed = new roadSignCodesType();
                    try {
                        while ((dec.HasMoreItems() == true)) {
                            RSCode temp1 = new RSCode();
                            dec.StartTag("RSCode");
                            // Each RSCode is created fresh, opened with its own tag and filled
                            // with content only.
                            dec.DecodeType(temp1, true);
                            roadSignCodes_constructed.Add(temp1);
                            dec.EndTag("RSCode");
                        }
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", roadSignCodes_constructed.Count), "RSCode", ("#" + roadSignCodes_constructed.Count), "RSCode");
                        throw;
                    }
                    this.roadSignCodes = roadSignCodes_constructed;
                }
                catch (System.Exception var_e) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "roadSignCodes", "roadSignCodesType", "roadSignCodes", "SEQUENCE OF");
                    throw;
                }
                dec.EndTag("roadSignCodes");
                if ((dec.HasStartTag("extraText", false) == true)) {
                    try {
                        extraTextType extraText_constructed = new extraTextType();
                        try {
                            while ((dec.HasMoreItems() == true)) {
                                Text temp1 = new Text();
                                dec.StartTag("Text");
                                dec.DecodeType(temp1, true);
                                extraText_constructed.Add(temp1);
                                dec.EndTag("Text");
                            }
                        }
                        catch (System.Exception var_e) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(var_e, string.Format("[{0}]", extraText_constructed.Count), "Text", ("#" + extraText_constructed.Count), "Text");
                            throw;
                        }
                        this.extraText = extraText_constructed;
                    }
                    catch (System.Exception var_e) {
                        Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "extraText", "extraTextType", "extraText", "SEQUENCE OF");
                        throw;
                    }
                    dec.EndTag("extraText");
                }
                else {
                    this.extraText = null;
                }
                // Child elements left after extraText are consumed and skipped one by one before
                // the closing tag.
                while (dec.HasMoreItems()) {
                    dec.SkipElement(dec.StartTag());
                }
                if ((decodeContentOnly == false)) {
                    dec.EndTag("GicPart");
                }
            }
            catch (Lanviria.Asn1.Asn1Exception var_e) {
                // Only an Asn1Exception gets the GicPart context here; exceptions of other types
                // pass through without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(var_e, "", "GicPart", null, "GicPart");
                throw;
            }
        }
    }
}
