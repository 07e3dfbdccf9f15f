/*
 * Declares the gateway contract enums: how a carried message is encoded, which kind of message it
 * is, and the shape of a target area. Each EnumMember string matches its identifier except where a
 * hyphen became an underscore (spat_pdu, map_pdu).
 */
namespace ITS_Application.ITS_XFER_Gateway { 
   using System;
   using System.Numerics;
   using System.Runtime.Serialization;
   using Newtonsoft.Json;
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ItsEnconding
   ///     Type Name       :ItsEnconding
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-XFER-Gateway", Name="ItsEnconding")]
   public enum ItsEnconding
   {
      /// <summary>
      /// uper is 0, so an unset encoding reads as uper.
      /// </summary>
      [EnumMember(Value="uper")] uper = 0,
      [EnumMember(Value="xer")] xer = 1,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ItsMessageType
   ///     Type Name       :ItsMessageType
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-XFER-Gateway", Name="ItsMessageType")]
   public enum ItsMessageType
   {
      /// <summary>
      /// cam is 0 and the default, and other (8) is the catch-all member.
      /// </summary>
      [EnumMember(Value="cam")] cam = 0,
      [EnumMember(Value="denm")] denm = 1,
      [EnumMember(Value="spatem")] spatem = 2,
      [EnumMember(Value="mapem")] mapem = 3,
      /// <summary>
      /// The identifiers use underscores, so the hyphenated forms parse only through the EnumMember
      /// values.
      /// </summary>
      [EnumMember(Value="spat-pdu")] spat_pdu = 4,
      [EnumMember(Value="map-pdu")] map_pdu = 5,
      [EnumMember(Value="ivi")] ivi = 6,
      [EnumMember(Value="ivim")] ivim = 7,
      [EnumMember(Value="other")] other = 8,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ItsXferAreaShape
   ///     Type Name       :ItsXferAreaShape
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-XFER-Gateway", Name="ItsXferAreaShape")]
   public enum ItsXferAreaShape
   {
      /// <summary>
      /// circle is 0 and the default. The wire name comes from the EnumMember value, so renaming an
      /// identifier leaves the contract unchanged while editing a Value changes it.
      /// </summary>
      [EnumMember(Value="circle")] circle = 0,
      [EnumMember(Value="rectangle")] rectangle = 1,
      [EnumMember(Value="ellipsis")] ellipsis = 2,
   }
}
