/*
 * Declares the integer-backed enums of the ITS-Container data contract. Each type carries a
 * DataContract name in the ITS-Container namespace, and every named member except the NoValue
 * placeholders carries an EnumMember wire name. The enums come in three shapes: closed code lists
 * numbered from 0 (StationType, RoadType), scalar quantities where a few members name a unit step
 * plus sentinels such as unavailable or outOfRange, and bit-string kinds whose members are
 * numbered consecutively from 0. For the scalar kinds any integer between the named members is a
 * legal cast, so (SpeedValue)250 is valid but has no member name. Nothing here holds state or runs
 * logic; all behaviour comes from whatever reads these attributes.
 */
namespace ITS_Application.ITS_Container { 
   using System;
   using System.Numerics;
   using System.Runtime.Serialization;
   using Newtonsoft.Json;
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PerformanceClass
   ///     Type Name       :PerformanceClass
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PerformanceClass")]
   public enum PerformanceClass
   {
      /// <summary>
      /// 0 is unavailable, so default(PerformanceClass), and any uninitialised field of this type,
      /// reads as unavailable rather than as a class.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 0 ,
      [EnumMember(Value="performanceClassA")] performanceClassA = 1 ,
      [EnumMember(Value="performanceClassB")] performanceClassB = 2 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PosCentMass
   ///     Type Name       :PosCentMass
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PosCentMass")]
   public enum PosCentMass
   {
      /// <summary>
      /// NoValue fills the 0 slot that the scalar range would otherwise leave unnamed. It has no
      /// EnumMember, so it has no contract name, and ToString on a zero value returns "NoValue".
      /// Every enum below that starts with NoValue follows the same pattern.
      /// </summary>
      NoValue = 0,
      /// <summary>
      /// Only the one-step value is named: by the member name 1 is ten centimetres, so a raw 12
      /// reads as 120 cm. 12 is still a legal value of the enum even though Enum.IsDefined returns
      /// false for it.
      /// </summary>
      [EnumMember(Value="tenCentimeters")] tenCentimeters = 1 ,
      /// <summary>
      /// 63 is the unavailable sentinel and equals 2^6 − 1. Arithmetic on the raw value has to set
      /// it apart from measurements, because scaling it by ten centimetres would count the sentinel
      /// as 630 cm.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 63 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PosFrontAx
   ///     Type Name       :PosFrontAx
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PosFrontAx")]
   public enum PosFrontAx
   {
      NoValue = 0,
      [EnumMember(Value="tenCentimeters")] tenCentimeters = 1 ,
      /// <summary>
      /// The unavailable sentinel here is 20, not an all-ones value as in PosCentMass, so a range
      /// check written for one of these length enums does not carry over to another.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 20 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PosLonCarr
   ///     Type Name       :PosLonCarr
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PosLonCarr")]
   public enum PosLonCarr
   {
      NoValue = 0,
      /// <summary>
      /// This type steps in one centimetre rather than ten, so a raw 45 reads as 45 cm here but as
      /// 450 cm under PosCentMass's naming. Moving raw values between these enums needs the scale
      /// converted.
      /// </summary>
      [EnumMember(Value="oneCentimeter")] oneCentimeter = 1 ,
      /// <summary>
      /// 127, which is 2^7 − 1, is the unavailable sentinel.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 127 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PosPillar
   ///     Type Name       :PosPillar
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PosPillar")]
   public enum PosPillar
   {
      NoValue = 0,
      [EnumMember(Value="tenCentimeters")] tenCentimeters = 1 ,
      /// <summary>
      /// The sentinel is 30 here, again a different bound from the neighbouring length enums.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 30 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PositionOfOccupants
   ///     Type Name       :PositionOfOccupants
   ///     Kind            :BitStringType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PositionOfOccupants")]
   public enum PositionOfOccupants
   {
      /// <summary>
      /// Members are numbered consecutively, five per row (left, right, mid, not detectable, not
      /// present), so row r starts at 5 × (r − 1); for example, row 3 begins at 10. The values are
      /// positions, not powers of two, and the type has no Flags attribute, so OR-ing members mixes
      /// them up: row1RightOccupied | row1MidOccupied is 1 | 2 = 3, which is row1NotDetectable.
      /// </summary>
      [EnumMember(Value="row1LeftOccupied")] row1LeftOccupied = 0 ,
      [EnumMember(Value="row1RightOccupied")] row1RightOccupied = 1 ,
      [EnumMember(Value="row1MidOccupied")] row1MidOccupied = 2 ,
      [EnumMember(Value="row1NotDetectable")] row1NotDetectable = 3 ,
      [EnumMember(Value="row1NotPresent")] row1NotPresent = 4 ,
      [EnumMember(Value="row2LeftOccupied")] row2LeftOccupied = 5 ,
      [EnumMember(Value="row2RightOccupied")] row2RightOccupied = 6 ,
      [EnumMember(Value="row2MidOccupied")] row2MidOccupied = 7 ,
      [EnumMember(Value="row2NotDetectable")] row2NotDetectable = 8 ,
      [EnumMember(Value="row2NotPresent")] row2NotPresent = 9 ,
      [EnumMember(Value="row3LeftOccupied")] row3LeftOccupied = 10 ,
      [EnumMember(Value="row3RightOccupied")] row3RightOccupied = 11 ,
      [EnumMember(Value="row3MidOccupied")] row3MidOccupied = 12 ,
      [EnumMember(Value="row3NotDetectable")] row3NotDetectable = 13 ,
      [EnumMember(Value="row3NotPresent")] row3NotPresent = 14 ,
      /// <summary>
      /// Row 4 starts at 15 and ends at 19, giving twenty positions in all.
      /// </summary>
      [EnumMember(Value="row4LeftOccupied")] row4LeftOccupied = 15 ,
      [EnumMember(Value="row4RightOccupied")] row4RightOccupied = 16 ,
      [EnumMember(Value="row4MidOccupied")] row4MidOccupied = 17 ,
      [EnumMember(Value="row4NotDetectable")] row4NotDetectable = 18 ,
      [EnumMember(Value="row4NotPresent")] row4NotPresent = 19 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PositioningSolutionType
   ///     Type Name       :PositioningSolutionType
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PositioningSolutionType")]
   public enum PositioningSolutionType
   {
      /// <summary>
      /// 0 names the absence of any solution and is also the value of an unset field.
      /// </summary>
      [EnumMember(Value="noPositioningSolution")] noPositioningSolution = 0 ,
      [EnumMember(Value="sGNSS")] sGNSS = 1 ,
      [EnumMember(Value="dGNSS")] dGNSS = 2 ,
      [EnumMember(Value="sGNSSplusDR")] sGNSSplusDR = 3 ,
      [EnumMember(Value="dGNSSplusDR")] dGNSSplusDR = 4 ,
      /// <summary>
      /// dR (5) is the only code whose name carries no GNSS part. Codes 1 to 5 are separate labels,
      /// not steps of one scale.
      /// </summary>
      [EnumMember(Value="dR")] dR = 5 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ProtectedZoneRadius
   ///     Type Name       :ProtectedZoneRadius
   ///     Kind            :Integer64Type
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="ProtectedZoneRadius")]
   public enum ProtectedZoneRadius : long
   {
      /// <summary>
      /// The type is backed by long. NoValue is 0 and oneMeter is 1, so a radius of 200 is stored
      /// as the raw value 200 and has no member name.
      /// </summary>
      NoValue = 0,
      [EnumMember(Value="oneMeter")] oneMeter = 1,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ProtectedZoneType
   ///     Type Name       :ProtectedZoneType
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="ProtectedZoneType")]
   public enum ProtectedZoneType
   {
      /// <summary>
      /// The only member is 0, so default(ProtectedZoneType) already equals cenDsrcTolling, and an
      /// unset field cannot be told apart from an explicit one.
      /// </summary>
      [EnumMember(Value="cenDsrcTolling")] cenDsrcTolling = 0 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :PtActivationType
   ///     Type Name       :PtActivationType
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="PtActivationType")]
   public enum PtActivationType
   {
      /// <summary>
      /// C# identifiers cannot contain '-', so each identifier replaces the hyphen with an
      /// underscore while the contract name keeps it (r09-16CodingType). Enum.Parse on the wire
      /// text therefore throws, because it matches identifiers and not EnumMember values.
      /// </summary>
      [EnumMember(Value="undefinedCodingType")] undefinedCodingType = 0 ,
      [EnumMember(Value="r09-16CodingType")] r09_16CodingType = 1 ,
      [EnumMember(Value="vdv-50149CodingType")] vdv_50149CodingType = 2 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :RelevanceDistance
   ///     Type Name       :RelevanceDistance
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="RelevanceDistance")]
   public enum RelevanceDistance
   {
      /// <summary>
      /// Values 0–7 are ordered band codes running from nearest to farthest, so comparing codes
      /// compares bands: lessThan500m (3) &lt; lessThan5km (5). The code itself is not a distance.
      /// </summary>
      [EnumMember(Value="lessThan50m")] lessThan50m = 0 ,
      [EnumMember(Value="lessThan100m")] lessThan100m = 1 ,
      [EnumMember(Value="lessThan200m")] lessThan200m = 2 ,
      [EnumMember(Value="lessThan500m")] lessThan500m = 3 ,
      [EnumMember(Value="lessThan1000m")] lessThan1000m = 4 ,
      [EnumMember(Value="lessThan5km")] lessThan5km = 5 ,
      [EnumMember(Value="lessThan10km")] lessThan10km = 6 ,
      [EnumMember(Value="over10km")] over10km = 7 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :RelevanceTrafficDirection
   ///     Type Name       :RelevanceTrafficDirection
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="RelevanceTrafficDirection")]
   public enum RelevanceTrafficDirection
   {
      /// <summary>
      /// 0 covers every direction and is also the default value.
      /// </summary>
      [EnumMember(Value="allTrafficDirections")] allTrafficDirections = 0 ,
      [EnumMember(Value="upstreamTraffic")] upstreamTraffic = 1 ,
      [EnumMember(Value="downstreamTraffic")] downstreamTraffic = 2 ,
      [EnumMember(Value="oppositeTraffic")] oppositeTraffic = 3 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :RequestResponseIndication
   ///     Type Name       :RequestResponseIndication
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="RequestResponseIndication")]
   public enum RequestResponseIndication
   {
      /// <summary>
      /// 0 is request, so an unset indication reads as a request.
      /// </summary>
      [EnumMember(Value="request")] request = 0 ,
      [EnumMember(Value="response")] response = 1 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :RoadType
   ///     Type Name       :RoadType
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="RoadType")]
   public enum RoadType
   {
      /// <summary>
      /// Two facts are packed into the code: values 0–1 are urban and 2–3 are non-urban, and odd
      /// values have structural separation. So (int)v &gt;= 2 tests for non-urban and ((int)v &amp;
      /// 1) == 1 tests for separation.
      /// </summary>
      [EnumMember(Value="urban-NoStructuralSeparationToOppositeLanes")] urban_NoStructuralSeparationToOppositeLanes = 0 ,
      [EnumMember(Value="urban-WithStructuralSeparationToOppositeLanes")] urban_WithStructuralSeparationToOppositeLanes = 1 ,
      [EnumMember(Value="nonUrban-NoStructuralSeparationToOppositeLanes")] nonUrban_NoStructuralSeparationToOppositeLanes = 2 ,
      [EnumMember(Value="nonUrban-WithStructuralSeparationToOppositeLanes")] nonUrban_WithStructuralSeparationToOppositeLanes = 3 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :RoadworksSubCauseCode
   ///     Type Name       :RoadworksSubCauseCode
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="RoadworksSubCauseCode")]
   public enum RoadworksSubCauseCode
   {
      /// <summary>
      /// 0 is unavailable, which is also what an unset sub-cause reads as.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 0 ,
      [EnumMember(Value="majorRoadworks")] majorRoadworks = 1 ,
      [EnumMember(Value="roadMarkingWork")] roadMarkingWork = 2 ,
      [EnumMember(Value="slowMovingRoadMaintenance")] slowMovingRoadMaintenance = 3 ,
      [EnumMember(Value="shortTermStationaryRoadworks")] shortTermStationaryRoadworks = 4 ,
      [EnumMember(Value="streetCleaning")] streetCleaning = 5 ,
      [EnumMember(Value="winterService")] winterService = 6 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SemiAxisLength
   ///     Type Name       :SemiAxisLength
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SemiAxisLength")]
   public enum SemiAxisLength
   {
      NoValue = 0,
      [EnumMember(Value="oneCentimeter")] oneCentimeter = 1 ,
      /// <summary>
      /// outOfRange (4094) and unavailable (4095) take the top two values below 2^12 = 4096, which
      /// leaves 1 to 4093 for one-centimetre steps.
      /// </summary>
      [EnumMember(Value="outOfRange")] outOfRange = 4094 ,
      [EnumMember(Value="unavailable")] unavailable = 4095 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SpecialTransportType
   ///     Type Name       :SpecialTransportType
   ///     Kind            :BitStringType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SpecialTransportType")]
   public enum SpecialTransportType
   {
      /// <summary>
      /// This is a bit-string kind like PositionOfOccupants: 0–3 are positions, not masks.
      /// excessWidth | excessLength is 1 | 2 = 3, which is excessHeight.
      /// </summary>
      [EnumMember(Value="heavyLoad")] heavyLoad = 0 ,
      [EnumMember(Value="excessWidth")] excessWidth = 1 ,
      [EnumMember(Value="excessLength")] excessLength = 2 ,
      [EnumMember(Value="excessHeight")] excessHeight = 3 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SpeedConfidence
   ///     Type Name       :SpeedConfidence
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SpeedConfidence")]
   public enum SpeedConfidence
   {
      NoValue = 0,
      /// <summary>
      /// 1 and 100 name points on the same scale: 100 × one centimetre per second equals one metre
      /// per second. With 126 and 127 as the outOfRange and unavailable sentinels, 1–125 remain for
      /// confidence values.
      /// </summary>
      [EnumMember(Value="equalOrWithinOneCentimeterPerSec")] equalOrWithinOneCentimeterPerSec = 1 ,
      [EnumMember(Value="equalOrWithinOneMeterPerSec")] equalOrWithinOneMeterPerSec = 100 ,
      [EnumMember(Value="outOfRange")] outOfRange = 126 ,
      [EnumMember(Value="unavailable")] unavailable = 127 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SpeedLimit
   ///     Type Name       :SpeedLimit
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SpeedLimit")]
   public enum SpeedLimit
   {
      NoValue = 0,
      /// <summary>
      /// The step is one km/h, so a raw 50 reads as 50 km/h. Zero is named NoValue.
      /// </summary>
      [EnumMember(Value="oneKmPerHour")] oneKmPerHour = 1,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SpeedValue
   ///     Type Name       :SpeedValue
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SpeedValue")]
   public enum SpeedValue
   {
      /// <summary>
      /// Here 0 is a real reading, standstill, not NoValue, so zero speed stays distinct from a
      /// missing reading. A missing reading is 16383, which is 2^14 − 1.
      /// </summary>
      [EnumMember(Value="standstill")] standstill = 0 ,
      [EnumMember(Value="oneCentimeterPerSec")] oneCentimeterPerSec = 1 ,
      [EnumMember(Value="unavailable")] unavailable = 16383 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :StationType
   ///     Type Name       :StationType
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="StationType")]
   public enum StationType
   {
      /// <summary>
      /// Codes 12–14 have no member, so (StationType)13 is legal, but Enum.IsDefined returns false
      /// for it and ToString gives "13". roadSideUnit jumps to 15.
      /// </summary>
      [EnumMember(Value="unknown")] unknown = 0 ,
      [EnumMember(Value="pedestrian")] pedestrian = 1 ,
      [EnumMember(Value="cyclist")] cyclist = 2 ,
      [EnumMember(Value="moped")] moped = 3 ,
      [EnumMember(Value="motorcycle")] motorcycle = 4 ,
      [EnumMember(Value="passengerCar")] passengerCar = 5 ,
      [EnumMember(Value="bus")] bus = 6 ,
      [EnumMember(Value="lightTruck")] lightTruck = 7 ,
      [EnumMember(Value="heavyTruck")] heavyTruck = 8 ,
      [EnumMember(Value="trailer")] trailer = 9 ,
      [EnumMember(Value="specialVehicles")] specialVehicles = 10 ,
      [EnumMember(Value="tram")] tram = 11 ,
      [EnumMember(Value="roadSideUnit")] roadSideUnit = 15 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :StationarySince
   ///     Type Name       :StationarySince
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="StationarySince")]
   public enum StationarySince
   {
      /// <summary>
      /// These are ordered duration bands; 3 is open-ended and covers every duration of fifteen
      /// minutes or more.
      /// </summary>
      [EnumMember(Value="lessThan1Minute")] lessThan1Minute = 0 ,
      [EnumMember(Value="lessThan2Minutes")] lessThan2Minutes = 1 ,
      [EnumMember(Value="lessThan15Minutes")] lessThan15Minutes = 2 ,
      [EnumMember(Value="equalOrGreater15Minutes")] equalOrGreater15Minutes = 3 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SteeringWheelAngleConfidence
   ///     Type Name       :SteeringWheelAngleConfidence
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SteeringWheelAngleConfidence")]
   public enum SteeringWheelAngleConfidence
   {
      NoValue = 0,
      /// <summary>
      /// By its name 1 is a 1.5 degree step, so a raw 4 reads as 6 degrees. 126 and 127 are the
      /// outOfRange and unavailable sentinels.
      /// </summary>
      [EnumMember(Value="equalOrWithinOnePointFiveDegree")] equalOrWithinOnePointFiveDegree = 1 ,
      [EnumMember(Value="outOfRange")] outOfRange = 126 ,
      [EnumMember(Value="unavailable")] unavailable = 127 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :SteeringWheelAngleValue
   ///     Type Name       :SteeringWheelAngleValue
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="SteeringWheelAngleValue")]
   public enum SteeringWheelAngleValue
   {
      /// <summary>
      /// The value is signed: 0 is straight, −1 is named to the right and +1 to the left, so the
      /// sign carries direction. A raw −10 reads as fifteen degrees to the right under the
      /// 1.5-degree naming. 512 is the unavailable sentinel.
      /// </summary>
      [EnumMember(Value="straight")] straight = 0 ,
      [EnumMember(Value="onePointFiveDegreesToRight")] onePointFiveDegreesToRight = -1 ,
      [EnumMember(Value="onePointFiveDegreesToLeft")] onePointFiveDegreesToLeft = 1 ,
      [EnumMember(Value="unavailable")] unavailable = 512 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :Temperature
   ///     Type Name       :Temperature
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="Temperature")]
   public enum Temperature
   {
      /// <summary>
      /// Unlike the other scalar enums, 0 can be a real reading here, yet it is named NoValue, so
      /// ToString on a zero temperature prints "NoValue".
      /// </summary>
      NoValue = 0,
      /// <summary>
      /// −60 and 67 name open-ended bounds: going by their names, readings at or beyond them are
      /// stored as the bound itself.
      /// </summary>
      [EnumMember(Value="equalOrSmallerThanMinus60Deg")] equalOrSmallerThanMinus60Deg = -60 ,
      [EnumMember(Value="oneDegreeCelsius")] oneDegreeCelsius = 1 ,
      [EnumMember(Value="equalOrGreaterThan67Deg")] equalOrGreaterThan67Deg = 67 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :TimestampIts
   ///     Type Name       :TimestampIts
   ///     Kind            :Integer64Type
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="TimestampIts")]
   public enum TimestampIts : long
   {
      /// <summary>
      /// The type is backed by long because a millisecond count from the start of 2004 passes
      /// int.MaxValue (2,147,483,647 ms, about 24.9 days) within the first month.
      /// </summary>
      [EnumMember(Value="utcStartOf2004")] utcStartOf2004 = 0,
      [EnumMember(Value="oneMillisecAfterUTCStartOf2004")] oneMillisecAfterUTCStartOf2004 = 1,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :TrafficRule
   ///     Type Name       :TrafficRule
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="TrafficRule")]
   public enum TrafficRule
   {
      /// <summary>
      /// 0 is noPassing, so an unset field reads as that rule.
      /// </summary>
      [EnumMember(Value="noPassing")] noPassing = 0 ,
      [EnumMember(Value="noPassingForTrucks")] noPassingForTrucks = 1 ,
      [EnumMember(Value="passToRight")] passToRight = 2 ,
      [EnumMember(Value="passToLeft")] passToLeft = 3 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :TransmissionInterval
   ///     Type Name       :TransmissionInterval
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="TransmissionInterval")]
   public enum TransmissionInterval
   {
      NoValue = 0,
      /// <summary>
      /// 1 is one millisecond, so tenSeconds = 10000 fits that step: 10 s × 1000 ms.
      /// </summary>
      [EnumMember(Value="oneMilliSecond")] oneMilliSecond = 1,
      [EnumMember(Value="tenSeconds")] tenSeconds = 10000,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :TurningRadius
   ///     Type Name       :TurningRadius
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="TurningRadius")]
   public enum TurningRadius
   {
      NoValue = 0,
      /// <summary>
      /// By its name the step is 0.4 m, so a raw 25 reads as 10 m. 255 is byte.MaxValue and marks
      /// unavailable.
      /// </summary>
      [EnumMember(Value="point4Meters")] point4Meters = 1 ,
      [EnumMember(Value="unavailable")] unavailable = 255 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ValidityDuration
   ///     Type Name       :ValidityDuration
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="ValidityDuration")]
   public enum ValidityDuration
   {
      /// <summary>
      /// 0 is the moment of detection and 1 a one-second step, so a raw 600 reads as ten minutes
      /// after detection.
      /// </summary>
      [EnumMember(Value="timeOfDetection")] timeOfDetection = 0 ,
      [EnumMember(Value="oneSecondAfterDetection")] oneSecondAfterDetection = 1 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :VehicleLengthConfidenceIndication
   ///     Type Name       :VehicleLengthConfidenceIndication
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="VehicleLengthConfidenceIndication")]
   public enum VehicleLengthConfidenceIndication
   {
      [EnumMember(Value="noTrailerPresent")] noTrailerPresent = 0 ,
      [EnumMember(Value="trailerPresentWithKnownLength")] trailerPresentWithKnownLength = 1 ,
      [EnumMember(Value="trailerPresentWithUnknownLength")] trailerPresentWithUnknownLength = 2 ,
      [EnumMember(Value="trailerPresenceIsUnknown")] trailerPresenceIsUnknown = 3 ,
      /// <summary>
      /// Unlike most code lists here, unavailable is the last code (4), not 0, so the default value
      /// is noTrailerPresent.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 4 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :VehicleLengthValue
   ///     Type Name       :VehicleLengthValue
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="VehicleLengthValue")]
   public enum VehicleLengthValue
   {
      NoValue = 0,
      [EnumMember(Value="tenCentimeters")] tenCentimeters = 1 ,
      /// <summary>
      /// outOfRange (1022) and unavailable (1023, which is 2^10 − 1) take the top of the range,
      /// leaving 1 to 1021 for ten-centimetre steps.
      /// </summary>
      [EnumMember(Value="outOfRange")] outOfRange = 1022 ,
      [EnumMember(Value="unavailable")] unavailable = 1023 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :VehicleMass
   ///     Type Name       :VehicleMass
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="VehicleMass")]
   public enum VehicleMass
   {
      NoValue = 0,
      /// <summary>
      /// By its name the step is 100 kg, so a raw 35 reads as 3500 kg.
      /// </summary>
      [EnumMember(Value="hundredKg")] hundredKg = 1 ,
      /// <summary>
      /// The sentinel is 1024, which is 2^10 itself rather than 2^10 − 1 as in VehicleLengthValue,
      /// so bounds copied from that enum are one short here.
      /// </summary>
      [EnumMember(Value="unavailable")] unavailable = 1024 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :VehicleRole
   ///     Type Name       :VehicleRole
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="VehicleRole")]
   public enum VehicleRole
   {
      /// <summary>
      /// The contract name is "default", which is a C# keyword, so the identifier is defaultId.
      /// This member is also the value of an unset role.
      /// </summary>
      [EnumMember(Value="default")] defaultId = 0 ,
      [EnumMember(Value="publicTransport")] publicTransport = 1 ,
      [EnumMember(Value="specialTransport")] specialTransport = 2 ,
      [EnumMember(Value="dangerousGoods")] dangerousGoods = 3 ,
      [EnumMember(Value="roadWork")] roadWork = 4 ,
      [EnumMember(Value="rescue")] rescue = 5 ,
      [EnumMember(Value="emergency")] emergency = 6 ,
      [EnumMember(Value="safetyCar")] safetyCar = 7 ,
      [EnumMember(Value="agriculture")] agriculture = 8 ,
      [EnumMember(Value="commercial")] commercial = 9 ,
      [EnumMember(Value="military")] military = 10 ,
      [EnumMember(Value="roadOperator")] roadOperator = 11 ,
      [EnumMember(Value="taxi")] taxi = 12 ,
      /// <summary>
      /// Codes 13–15 exist only as reserved placeholders with their own contract names.
      /// </summary>
      [EnumMember(Value="reserved1")] reserved1 = 13 ,
      [EnumMember(Value="reserved2")] reserved2 = 14 ,
      [EnumMember(Value="reserved3")] reserved3 = 15 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :VehicleWidth
   ///     Type Name       :VehicleWidth
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="VehicleWidth")]
   public enum VehicleWidth
   {
      NoValue = 0,
      [EnumMember(Value="tenCentimeters")] tenCentimeters = 1 ,
      /// <summary>
      /// The sentinels are 61 and 62, not the 2^n − 1 pattern used by several other enums.
      /// </summary>
      [EnumMember(Value="outOfRange")] outOfRange = 61 ,
      [EnumMember(Value="unavailable")] unavailable = 62 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :VerticalAccelerationValue
   ///     Type Name       :VerticalAccelerationValue
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="VerticalAccelerationValue")]
   public enum VerticalAccelerationValue
   {
      NoValue = 0,
      /// <summary>
      /// The value is signed with up positive and down negative, so a raw −5 reads as 0.5 m/s²
      /// downward by the member names. 161 is the unavailable sentinel.
      /// </summary>
      [EnumMember(Value="pointOneMeterPerSecSquaredUp")] pointOneMeterPerSecSquaredUp = 1 ,
      [EnumMember(Value="pointOneMeterPerSecSquaredDown")] pointOneMeterPerSecSquaredDown = -1 ,
      [EnumMember(Value="unavailable")] unavailable = 161 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :WheelBaseVehicle
   ///     Type Name       :WheelBaseVehicle
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="WheelBaseVehicle")]
   public enum WheelBaseVehicle
   {
      NoValue = 0,
      /// <summary>
      /// By its name the step is ten centimetres; 127 (2^7 − 1) is unavailable.
      /// </summary>
      [EnumMember(Value="tenCentimeters")] tenCentimeters = 1 ,
      [EnumMember(Value="unavailable")] unavailable = 127 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :YawRateConfidence
   ///     Type Name       :YawRateConfidence
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="YawRateConfidence")]
   public enum YawRateConfidence
   {
      /// <summary>
      /// These are ordinal codes, not rates. Each member is a confidence band that widens as the
      /// code rises, going by the names from 0.01 up to 100 deg/s, so degSec_100_00 is just 6. 7
      /// and 8 are the sentinels.
      /// </summary>
      [EnumMember(Value="degSec-000-01")] degSec_000_01 = 0 ,
      [EnumMember(Value="degSec-000-05")] degSec_000_05 = 1 ,
      [EnumMember(Value="degSec-000-10")] degSec_000_10 = 2 ,
      [EnumMember(Value="degSec-001-00")] degSec_001_00 = 3 ,
      [EnumMember(Value="degSec-005-00")] degSec_005_00 = 4 ,
      [EnumMember(Value="degSec-010-00")] degSec_010_00 = 5 ,
      [EnumMember(Value="degSec-100-00")] degSec_100_00 = 6 ,
      [EnumMember(Value="outOfRange")] outOfRange = 7 ,
      [EnumMember(Value="unavailable")] unavailable = 8 ,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :YawRateValue
   ///     Type Name       :YawRateValue
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-Container", Name="YawRateValue")]
   public enum YawRateValue
   {
      /// <summary>
      /// The value is signed with right negative and left positive, as in SteeringWheelAngleValue.
      /// 32767 is short.MaxValue and marks unavailable.
      /// </summary>
      [EnumMember(Value="straight")] straight = 0 ,
      [EnumMember(Value="degSec-000-01ToRight")] degSec_000_01ToRight = -1 ,
      [EnumMember(Value="degSec-000-01ToLeft")] degSec_000_01ToLeft = 1 ,
      [EnumMember(Value="unavailable")] unavailable = 32767 ,
   }
}
