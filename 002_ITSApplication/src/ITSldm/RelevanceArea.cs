/*
 * Defines RelevanceArea, an ASN.1 SEQUENCE value with two enumerated fields: a distance band and a
 * traffic direction. Validate rejects any field value that is not one of the listed enum members.
 * The PER and XER encode/decode pairs handle the fields in the same fixed order, relevanceDistance
 * then relevanceTrafficDirection, so each encoder must stay in step with its decoder. Failures
 * inside a field are tagged first with that field's context and then, by an outer handler, with
 * the RelevanceArea type context. Equals, GetHashCode and Copy use both fields and nothing else.
 */
namespace ITS_Application.ITSldm 
{
using System;
using Lanviria.Asn1;

   /// <remarks>
   /// ASN.1 source: ASN1_source, ITSldm.asn, RelevanceArea
   /// </remarks>
   [System.Serializable()]
   [System.Runtime.Serialization.DataContractAttribute(Namespace="ITSldm", Name="RelevanceArea")]
   public class RelevanceArea : BaseType
   {
      
       /// <summary>
       /// IsRequired makes DataContract deserialization fail when this member is absent, rather
       /// than leaving the enum at its default value.
       /// </summary>
       [System.Runtime.Serialization.DataMember(Name="relevanceDistance", IsRequired = true)]
      public ITS_Application.ITS_Container.RelevanceDistance relevanceDistance{get;set;}
      
       /// <summary>
       /// Also required for DataContract serialization; it is the second field in every encoding
       /// below.
       /// </summary>
       [System.Runtime.Serialization.DataMember(Name="relevanceTrafficDirection", IsRequired = true)]
      public ITS_Application.ITS_Container.RelevanceTrafficDirection relevanceTrafficDirection{get;set;}
      	/// <summary>
      	/// Two instances are equal only when their runtime types match exactly and both enum fields
      	/// match, so an instance of a subclass never equals a plain RelevanceArea.
      	/// </summary>
      	public override bool Equals(object right)
		{
			if (right == null)
				return false;

			if (ReferenceEquals(this, right))
				return true;

			// The exact type check runs before the cast, so the 'as' cast below cannot yield null.
			if (this.GetType() != right.GetType())
				return false;

			var val = right as RelevanceArea;
			if (this.relevanceDistance != val.relevanceDistance)
				return false;

			if (this.relevanceTrafficDirection != val.relevanceTrafficDirection)
				return false;

			return true;
		}
		/// <summary>
		/// Combines the type hash with both field hashes by XOR, using the same fields as Equals so
		/// equal objects get equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetType().GetHashCode()
				^ this.relevanceDistance.GetHashCode()
				^ this.relevanceTrafficDirection.GetHashCode();
		}

      /// <summary>
      /// Returns the ASN.1 type name; the same string is used as the type context in every error
      /// handler in this class.
      /// </summary>
      public override string GetAsn1TypeName()
      {
          return "RelevanceArea";
      }

      /// <summary>
      /// Checks each field against its listed members, distance first, so when both are out of
      /// range only the distance error is reported.
      /// </summary>
      public override void Validate()
      {
          try
          {
          
          try
          {
              // Any integer cast into the enum that is not a named member, such as one set
              // directly or through DataContract, reaches the default branch and throws.
              switch (relevanceDistance)
              {
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                  case ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                  case ITS_Application.ITS_Container.RelevanceDistance.over10km:
                  break;
                  default:
                     throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
              }
          }
          catch (Exception e)
          {
              // Adds field-level context, then rethrows the same exception so the outer handler
              // can add the type context as well.
              Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance");
              throw;
          }

          try
          {
              // Same membership check for the direction, which has four allowed members.
              switch (relevanceTrafficDirection)
              {
                  case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                  case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                  case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                  case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                  break;
                  default:
                     throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
              }
          }
          catch (Exception e)
          {
              Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection");
              throw;
          }
          }
          catch (Exception e)
          {
              // Outer handler: an error from either field ends up carrying both its field context
              // and the RelevanceArea context.
              Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RelevanceArea", null, "RelevanceArea");
              throw;
          }
      }
      
       /// <summary>
       /// Builds a new instance and assigns both fields; as enum values they are copied, so
       /// changing the copy leaves this object unchanged.
       /// </summary>
       public override object Copy()
       {
          RelevanceArea copy =  new RelevanceArea();
                copy.relevanceDistance = this.relevanceDistance;
                copy.relevanceTrafficDirection = this.relevanceTrafficDirection;
          return copy;
       }
   
      /// <summary>
      /// Writes ASN.1 value notation as a braced block with one line per field and a comma only
      /// after the first field.
      /// </summary>
      protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
      {
         try
         {
            prt.BeginConstructedValue();
            prt.WriteLine();
            prt.Write("relevanceDistance "); 
            // Unlike Validate and EncodeXer, an unnamed value does not throw here; it is written
            // as its integer, so printing still works on invalid data.
            switch (relevanceDistance)
            {
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                  prt.Write("lessThan50m");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                  prt.Write("lessThan100m");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                  prt.Write("lessThan200m");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                  prt.Write("lessThan500m");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                  prt.Write("lessThan1000m");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                  prt.Write("lessThan5km");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                  prt.Write("lessThan10km");
                  break;
               case ITS_Application.ITS_Container.RelevanceDistance.over10km:
                  prt.Write("over10km");
                  break;
               default:
                  prt.Write((int)relevanceDistance);
                  break;
            }
            // The separating comma goes after the first field only; the last field is followed
            // directly by the closing of the block.
            prt.WriteLine(",");
            prt.Write("relevanceTrafficDirection "); 
            switch (relevanceTrafficDirection)
            {
               case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                  prt.Write("allTrafficDirections");
                  break;
               case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                  prt.Write("upstreamTraffic");
                  break;
               case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                  prt.Write("downstreamTraffic");
                  break;
               case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                  prt.Write("oppositeTraffic");
                  break;
               default:
                  prt.Write((int)relevanceTrafficDirection);
                  break;
            }
            prt.EndConstructedValue();
         }
         catch (Exception)
         {
            // Resets the helper's indentation before rethrowing, so a failure part-way through
            // does not leave later output indented inside an unclosed block.
            prt.ResetIndent();
            throw;
         }
      }
      #region Encoding/Decoding
      /// <summary>
      /// PER encoding has no tags or field names; the two enums are written back to back in
      /// declaration order, and DecodePer reads them in that order.
      /// </summary>
      protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
      {
          try
          {
          
          try
          {
              #line hidden
              // Encodes the enum's integer value using the metadata table SortedEnum2; DecodePer
              // must use the same table for this field or the value read back will differ.
              enc.EncodeEnum((int)this.relevanceDistance, _InternalMetadata.PerCodecMetaData.SortedEnum2);
              #line default
          }
          catch (Exception e)
          {
              Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance");
              throw;
          }

          try
          {
              #line hidden
              // The direction uses SortedEnum3, which DecodePer also uses for this field.
              enc.EncodeEnum((int)this.relevanceTrafficDirection, _InternalMetadata.PerCodecMetaData.SortedEnum3);
              #line default
          }
          catch (Exception e)
          {
              Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection");
              throw;
          }
          }
          catch (Exception e)
          {
              Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RelevanceArea", null, "RelevanceArea");
              throw;
          }
      }

   /// <summary>
   /// Reads the fields in the same order EncodePer wrote them, assigning each property as it is
   /// decoded; if the second field fails, the first is already overwritten.
   /// </summary>
   protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
   {
       try
       {
       
       try
       {
           #line hidden
           // The integer returned by DecodeEnum is cast straight to the enum, with no membership
           // check at this point.
           this.relevanceDistance =    (ITS_Application.ITS_Container.RelevanceDistance)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum2);
           #line default
       }
       catch (Exception e)
       {
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance");
           throw;
       }

       try
       {
           #line hidden
           this.relevanceTrafficDirection =    (ITS_Application.ITS_Container.RelevanceTrafficDirection)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum3);
           #line default
       }
       catch (Exception e)
       {
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection");
           throw;
       }
       }
       catch (Exception e)
       {
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RelevanceArea", null, "RelevanceArea");
           throw;
       }
   }
    /// <summary>
    /// When encodeContentOnly is true, the RelevanceArea wrapper element is skipped and only the
    /// two field elements are written.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
        try
        {
        if (!encodeContentOnly)
        {
            enc.StartTag("RelevanceArea");
        }
        
            try
            {
            #line hidden
            enc.StartTag("relevanceDistance");
            // Each value is written inside its field element as its member name; an unnamed value
            // throws after StartTag but before EndTag, leaving that element unclosed in the
            // output.
            switch (relevanceDistance)
            {
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
                    enc.EncodeEnumerated("lessThan50m");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
                    enc.EncodeEnumerated("lessThan100m");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
                    enc.EncodeEnumerated("lessThan200m");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
                    enc.EncodeEnumerated("lessThan500m");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
                    enc.EncodeEnumerated("lessThan1000m");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
                    enc.EncodeEnumerated("lessThan5km");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
                    enc.EncodeEnumerated("lessThan10km");
                    break;
                case ITS_Application.ITS_Container.RelevanceDistance.over10km:
                    enc.EncodeEnumerated("over10km");
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
            }
            // Closes the field element only after a named value has been written.
            enc.EndTag("relevanceDistance");
            #line default
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance");
                throw;
            }

            try
            {
            #line hidden
            enc.StartTag("relevanceTrafficDirection");
            // Same pattern for the direction field, which must follow the distance element.
            switch (relevanceTrafficDirection)
            {
                case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
                    enc.EncodeEnumerated("allTrafficDirections");
                    break;
                case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
                    enc.EncodeEnumerated("upstreamTraffic");
                    break;
                case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
                    enc.EncodeEnumerated("downstreamTraffic");
                    break;
                case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
                    enc.EncodeEnumerated("oppositeTraffic");
                    break;
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
            }
            enc.EndTag("relevanceTrafficDirection");
            #line default
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection");
                throw;
            }
        // The closing wrapper tag depends on the same flag as the opening one, so the two always
        // match.
        if (!encodeContentOnly)
        {
            enc.EndTag("RelevanceArea");
        }
        }
        catch (Exception e)
        {
            // Adds the type context to any failure from either field or from the wrapper tags.
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RelevanceArea", null, "RelevanceArea");
            throw;
        }

    }

    /// <summary>
    /// Expects exactly the two field elements in order, relevanceDistance then
    /// relevanceTrafficDirection; the wrapper element is read only when decodeContentOnly is false.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
        try
        {
        if (!decodeContentOnly)
        {
            dec.StartTag("RelevanceArea");
        }
        // This StartTag sits outside the field's try block, so a missing or misnamed distance
        // element gets only the RelevanceArea context, not the field context.
        dec.StartTag("relevanceDistance");

        try
        {
        #line hidden
        // The name from EmptyTag is matched exactly and is case-sensitive: 'lessThan100m' sets
        // lessThan100m, while 'LessThan100m' falls to the default branch.
        String relevanceDistance_ = dec.EmptyTag();switch (relevanceDistance_)
        {
            case "lessThan50m":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan50m;
                break;
            case "lessThan100m":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan100m;
                break;
            case "lessThan200m":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan200m;
                break;
            case "lessThan500m":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan500m;
                break;
            case "lessThan1000m":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m;
                break;
            case "lessThan5km":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan5km;
                break;
            case "lessThan10km":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.lessThan10km;
                break;
            case "over10km":
                this.relevanceDistance =  ITS_Application.ITS_Container.RelevanceDistance.over10km;
                break;
            default:
                // The error message includes the unmatched text in quotes, for example ":
                // 'LessThan100m'".
                throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + relevanceDistance_ + "'");
        }
        #line default
        }
        catch (Exception e)
        {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceDistance", "ITS_Container.RelevanceDistance", "relevanceDistance", "RelevanceDistance");
            throw;
        }

            // The field element is closed only after a name has been matched.
            dec.EndTag("relevanceDistance");
            dec.StartTag("relevanceTrafficDirection");

            try
            {
            #line hidden
            // Same exact-name matching for the four direction names.
            String relevanceTrafficDirection_ = dec.EmptyTag();switch (relevanceTrafficDirection_)
            {
                case "allTrafficDirections":
                    this.relevanceTrafficDirection =  ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections;
                    break;
                case "upstreamTraffic":
                    this.relevanceTrafficDirection =  ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic;
                    break;
                case "downstreamTraffic":
                    this.relevanceTrafficDirection =  ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic;
                    break;
                case "oppositeTraffic":
                    this.relevanceTrafficDirection =  ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic;
                    break;
                default:
                    // An unknown direction name is reported with its text, the same way as for the
                    // distance field.
                    throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + relevanceTrafficDirection_ + "'");
            }
            #line default
            }
            catch (Exception e)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, "relevanceTrafficDirection", "ITS_Container.RelevanceTrafficDirection", "relevanceTrafficDirection", "RelevanceTrafficDirection");
                throw;
            }

            dec.EndTag("relevanceTrafficDirection");
        // Any element left after the two fields is rejected, and its tag name is read and put in
        // the message.
        if (dec.HasMoreItems())
        {
            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        // The wrapper is closed only when it was opened above, using the same flag.
        if (!decodeContentOnly)
        {
            dec.EndTag("RelevanceArea");
        }
        }
        catch (Asn1Exception e)
        {
            // Only Asn1Exception gets the type context here; other exception types pass through
            // the outer handler without it.
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "RelevanceArea", null, "RelevanceArea");
            throw;
        }

    }

      #endregion
        /// <summary>
        /// Both properties keep their default enum values until a caller sets them or one of the
        /// decode methods fills them.
        /// </summary>
        public RelevanceArea()
       {
       
       }
   }
}
