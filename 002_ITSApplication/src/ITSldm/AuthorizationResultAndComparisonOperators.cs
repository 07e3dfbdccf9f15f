/*
 * Declares the local dynamic map contract enums for the result of an authorization request and the
 * operators used in field comparisons. Both are closed code lists numbered from 0.
 */
namespace ITS_Application.ITSldm { 
   using System;
   using System.Numerics;
   using System.Runtime.Serialization;
   using Newtonsoft.Json;
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :AuthorizationResult
   ///     Type Name       :AuthorizationResult
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITSldm", Name="AuthorizationResult")]
   public enum AuthorizationResult
   {
      /// <summary>
      /// successful is 0, so a default-initialised result already reads as success.
      /// </summary>
      [EnumMember(Value="successful")] successful = 0,
      /// <summary>
      /// The contract name keeps the hyphen in invalidITS-AID; the identifier uses an underscore
      /// instead.
      /// </summary>
      [EnumMember(Value="invalidITS-AID")] invalidITS_AID = 1,
      [EnumMember(Value="authenticationFailure")] authenticationFailure = 2,
      [EnumMember(Value="applicationNotAuthorized")] applicationNotAuthorized = 3,
   }
   
   ///<summary>
   /// DataTypeAssignment: 
   ///     Key             :ComparisonOperators
   ///     Type Name       :ComparisonOperators
   ///     Kind            :EnumeratedType
   ///</summary>
   [Serializable]
   [DataContract(Namespace="ITSldm", Name="ComparisonOperators")]
   public enum ComparisonOperators
   {
      /// <summary>
      /// Codes 0–7 pair up: equal and notequal, the four ordered comparisons gt, lt, gte and lte,
      /// and like and notlike. equal is the default.
      /// </summary>
      [EnumMember(Value="equal")] equal = 0,
      [EnumMember(Value="notequal")] notequal = 1,
      [EnumMember(Value="gt")] gt = 2,
      [EnumMember(Value="lt")] lt = 3,
      [EnumMember(Value="gte")] gte = 4,
      [EnumMember(Value="lte")] lte = 5,
      [EnumMember(Value="like")] like = 6,
      [EnumMember(Value="notlike")] notlike = 7,
   }
}
