/*
 * Declares the two ITS-XFER contract enums: the causes an error can report and the message kinds a
 * registration can name. Wire names keep their hyphens in the EnumMember values because C#
 * identifiers cannot contain '-', so text lookups must go through those values.
 */
namespace ITS_Application.ITS_XFER { 
   using System;
   using System.Numerics;
   using System.Runtime.Serialization;
   using Newtonsoft.Json;
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ItsXferErrorCause
   ///     Type Name       :ItsXferErrorCause
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-XFER", Name="ItsXferErrorCause")]
   public enum ItsXferErrorCause
   {
      /// <summary>
      /// invalid_cred is 0, so an unset cause reads as invalid credentials rather than as no error.
      /// </summary>
      [EnumMember(Value="invalid-cred")] invalid_cred = 0,
      [EnumMember(Value="invalid-syntax")] invalid_syntax = 1,
      [EnumMember(Value="invalid-args")] invalid_args = 2,
      [EnumMember(Value="internal-error")] internal_error = 3,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ItsXferMsgRegType
   ///     Type Name       :ItsXferMsgRegType
   ///     Kind            :IntegerType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITS-XFER", Name="ItsXferMsgRegType")]
   public enum ItsXferMsgRegType
   {
      /// <summary>
      /// reg_onoff is 0 and therefore the default; each of the six codes after it names one message
      /// kind.
      /// </summary>
      [EnumMember(Value="reg-onoff")] reg_onoff = 0 ,
      [EnumMember(Value="reg-cam")] reg_cam = 1 ,
      [EnumMember(Value="reg-denm")] reg_denm = 2 ,
      [EnumMember(Value="reg-spat")] reg_spat = 3 ,
      [EnumMember(Value="reg-map")] reg_map = 4 ,
      [EnumMember(Value="reg-sam")] reg_sam = 5 ,
      [EnumMember(Value="reg-ivi")] reg_ivi = 6 ,
   }
}
