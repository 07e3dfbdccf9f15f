/*
 * Holds one fixed registry per message or data type, each an int-keyed FastObjectSet of
 * REG_EXT_ID_AND_TYPE entries that pair an id with an Asn1Type wrapper for a concrete addGrpC
 * class. Every registry is built once by a static readonly field initializer and handed out
 * through a getter that returns that same instance on every call. Of the 28 sets, 19 are empty and
 * 9 hold exactly one entry, and every one of those entries uses id 3, each mapped to a different
 * type. Since the same id appears in several sets, a lookup has to start from the set for the
 * enclosing type.
 */
#pragma warning disable

/******************************************************************
 *
 * Object sets originating from ASN.1 module "Region".
 *
 ******************************************************************/

namespace ITS_Application.REGION
{
    using System;

    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    using ITS_Application.AddGrpC;
    using ITS_Application.DSRC;
  
    /// <summary>
    /// Has no mutable static state of its own: the fields are readonly and the getters only read
    /// them, so the class needs no setup call and there is no required order of access.
    /// </summary>
    public static class ObjectSets
    {
        /// <summary>
        /// An empty collection initializer yields a set with no entries, so this set provides no
        /// id-to-type pairing at all; the other empty sets below follow the same pattern.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_AdvisorySpeed = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        /// <summary>
        /// Returns the shared static instance rather than a fresh set, so each caller of this
        /// property sees the very same object.
        /// </summary>
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_AdvisorySpeed
        {
            get { return _reg_AdvisorySpeed; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_ComputedLane = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_ComputedLane
        {
            get { return _reg_ComputedLane; }
        }

        /// <summary>
        /// The sets with one entry follow this shape: an object initializer sets the id and wraps
        /// the target class in Asn1Type of that class, so the pairing is fixed at compile time by
        /// the generic argument.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_ConnectionManeuverAssist = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            // The same id 3 is used in each non-empty set in this class, so the id alone does not
            // tell which type is meant; the set it is looked up in decides that.
            id = 3,
            Type = new Asn1Type<ConnectionManeuverAssist_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_ConnectionManeuverAssist
        {
            get { return _reg_ConnectionManeuverAssist; }
        }

        /// <summary>
        /// Here the set named for GenericLane pairs id 3 with ConnectionTrajectory_addGrpC, so the
        /// set name and the paired type name differ; code that resolves this set gets that
        /// trajectory type.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_GenericLane = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<ConnectionTrajectory_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_GenericLane
        {
            get { return _reg_GenericLane; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_IntersectionGeometry = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_IntersectionGeometry
        {
            get { return _reg_IntersectionGeometry; }
        }

        /// <summary>
        /// Pairs id 3 with IntersectionState_addGrpC; a lookup of id 3 in Reg_MapData or
        /// Reg_MovementEvent would instead give MapData_addGrpC or MovementEvent_addGrpC, which
        /// shows why the sets are kept apart.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_IntersectionState = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<IntersectionState_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_IntersectionState
        {
            get { return _reg_IntersectionState; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_LaneAttributes = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_LaneAttributes
        {
            get { return _reg_LaneAttributes; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_LaneDataAttribute = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_LaneDataAttribute
        {
            get { return _reg_LaneDataAttribute; }
        }

        /// <summary>
        /// Pairs id 3 with MapData_addGrpC, following the same single-entry pattern as the sets
        /// above it.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_MapData = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<MapData_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_MapData
        {
            get { return _reg_MapData; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_MovementEvent = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<MovementEvent_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_MovementEvent
        {
            get { return _reg_MovementEvent; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_MovementState = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_MovementState
        {
            get { return _reg_MovementState; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_NodeAttributeSetLL = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_NodeAttributeSetLL
        {
            get { return _reg_NodeAttributeSetLL; }
        }

        /// <summary>
        /// The XY node attribute set holds an entry while its LL counterpart just above is empty,
        /// so the same id 3 resolves under XY but finds nothing under LL.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_NodeAttributeSetXY = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<Control_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_NodeAttributeSetXY
        {
            get { return _reg_NodeAttributeSetXY; }
        }

        /// <summary>
        /// Both node offset point sets, LL and XY, are empty, unlike the XY attribute set before
        /// them.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_NodeOffsetPointLL = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_NodeOffsetPointLL
        {
            get { return _reg_NodeOffsetPointLL; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_NodeOffsetPointXY = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_NodeOffsetPointXY
        {
            get { return _reg_NodeOffsetPointXY; }
        }

        /// <summary>
        /// Pairs id 3 with Position3D_addGrpC; the type is supplied only as a generic argument
        /// here, so no Position3D_addGrpC instance is made when this set is built.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_Position3D = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<Position3D_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_Position3D
        {
            get { return _reg_Position3D; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_RequestorDescription = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_RequestorDescription
        {
            get { return _reg_RequestorDescription; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_RequestorType = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_RequestorType
        {
            get { return _reg_RequestorType; }
        }

        /// <summary>
        /// Pairs id 3 with RestrictionUserType_addGrpC, the one non-empty set among the requestor
        /// and restriction related sets next to it.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_RestrictionUserType = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<RestrictionUserType_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_RestrictionUserType
        {
            get { return _reg_RestrictionUserType; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_RoadSegment = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_RoadSegment
        {
            get { return _reg_RoadSegment; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalControlZone = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalControlZone
        {
            get { return _reg_SignalControlZone; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalRequest = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalRequest
        {
            get { return _reg_SignalRequest; }
        }

        /// <summary>
        /// The request message set is empty, as are the related request and request package sets
        /// around it.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalRequestMessage = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalRequestMessage
        {
            get { return _reg_SignalRequestMessage; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalRequestPackage = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalRequestPackage
        {
            get { return _reg_SignalRequestPackage; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalStatus = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalStatus
        {
            get { return _reg_SignalStatus; }
        }

        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalStatusMessage = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalStatusMessage
        {
            get { return _reg_SignalStatusMessage; }
        }

        /// <summary>
        /// Pairs id 3 with SignalStatusPackage_addGrpC, while the neighbouring SignalStatus and
        /// SignalStatusMessage sets stay empty, so only the package level has a pairing here.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SignalStatusPackage = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        new REG_EXT_ID_AND_TYPE(){
            id = 3,
            Type = new Asn1Type<SignalStatusPackage_addGrpC> ()
        }
    };
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SignalStatusPackage
        {
            get { return _reg_SignalStatusPackage; }
        }

        /// <summary>
        /// The SPAT set is empty even though the IntersectionState and MovementEvent sets each hold
        /// an entry, so a lookup here by any id finds nothing.
        /// </summary>
        private static readonly FastObjectSet<int, REG_EXT_ID_AND_TYPE>
            _reg_SPAT = new FastObjectSet<int, REG_EXT_ID_AND_TYPE>
    {
        
    };
        /// <summary>
        /// Like the other getters, this only reads the static field and returns the same shared set
        /// on every call.
        /// </summary>
        public static FastObjectSet<int, REG_EXT_ID_AND_TYPE> Reg_SPAT
        {
            get { return _reg_SPAT; }
        }

    }

}
