/*
 * Holds one AppDenm-termination-request ASN.1 SEQUENCE value and converts it to and from PER, in
 * aligned or unaligned form, and to and from XER, through the BasePdu hooks of the Lanviria.Asn1
 * runtime. Six members are mandatory: apiKey, actionId, detectionTime, eventPosition,
 * destinationArea and trafficClass. The other six are optional and are held as nullable values.
 * Their HasValue drives a six-bit presence map in PER and decides whether an element is written in
 * XER. Every codec and printing method walks the members in the same declaration order, because
 * both encodings are positional and a reader using any other order would misread the stream.
 * Validate enforces the numeric ranges that the PER encoder checks again by bit width, and each
 * member's work is wrapped so that failures carry the member and type names.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using static Lanviria.Asn1.BaseType;
using ITS_Application.ITS_Container;


namespace ITS_Application.App_Rsu_CommunicationPDU
{
/// <summary>
/// The DataContract and DataMember attributes give the serializer the ASN.1 names with their
/// hyphens, while the C# members use underscores. IsRequired is set on the six mandatory components
/// and left off the six optional ones.
/// </summary>
[Serializable]
[DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = "AppDenm-termination-request")]
public class AppDenm_termination_request : BasePdu
{

	/// <summary>
	/// Mandatory string. Validate, EncodePer and DecodePer all pass the same metadata entry S0 for
	/// it, so the three agree on what content the string may hold. Validate rejects null before
	/// that check runs.
	/// </summary>
	[DataMember(Name = "apiKey", IsRequired = true)]
	public string apiKey{ get; set;}

	/// <summary>
	/// Mandatory nested value. Equals, GetHashCode, Copy and all codecs delegate to ActionID's own
	/// members, so its inner layout is defined by that type and not here.
	/// </summary>
	[DataMember(Name = "actionId", IsRequired = true)]
	public ITS_Application.ITS_Container.ActionID actionId{ get; set;}

	/// <summary>
	/// Held as long because its permitted range is 0 to 4398046511103, which is 2^42 - 1 and does
	/// not fit in an int. PER writes it in exactly 42 bits.
	/// </summary>
	[DataMember(Name = "detectionTime", IsRequired = true)]
	public long detectionTime{ get; set;}

	/// <summary>
	/// Mandatory nested position. It is handled by its own type's Validate, Equals and codec
	/// methods, in the same way as actionId.
	/// </summary>
	[DataMember(Name = "eventPosition", IsRequired = true)]
	public ITS_Application.ITS_Container.ReferencePosition eventPosition{ get; set;}

	/// <summary>
	/// Optional, with null meaning absent, and it maps to presence bit 0x80 in PER. When set it
	/// must lie in 0..86400. That range needs 17 bits, because 2^16 = 65536 is too small and 2^17 =
	/// 131072 is enough.
	/// </summary>
	[DataMember(Name = "validityDuration")]
	public int? validityDuration{ get; set;}

	/// <summary>
	/// Optional and held as long because its upper limit, 4294967295 = 2^32 - 1, exceeds int. It
	/// uses presence bit 0x40 and is written in 32 bits in PER.
	/// </summary>
	[DataMember(Name = "repetitionDuration")]
	public long? repetitionDuration{ get; set;}

	/// <summary>
	/// Optional, with range 1..10000 and presence bit 0x20. PER stores the value minus one, so
	/// 0..9999 fits in 14 bits, since 2^14 = 16384.
	/// </summary>
	[DataMember(Name = "transmissionInterval")]
	public int? transmissionInterval{ get; set;}

	/// <summary>
	/// Optional, with range 0..65535 and presence bit 0x10. It is written in exactly 16 bits in
	/// PER.
	/// </summary>
	[DataMember(Name = "repetitionInterval")]
	public int? repetitionInterval{ get; set;}

	/// <summary>
	/// Optional enum with presence bit 0x08. Validate accepts only the eight members listed in its
	/// switch, so a value cast from an arbitrary int fails validation even though the nullable
	/// holds it.
	/// </summary>
	[DataMember(Name = "relevanceDistance")]
	public ITS_Application.ITS_Container.RelevanceDistance? relevanceDistance{ get; set;}

	/// <summary>
	/// Optional enum with presence bit 0x04, the lowest of the six presence bits. Validate accepts
	/// only its four listed members.
	/// </summary>
	[DataMember(Name = "relevanceTrafficDirection")]
	public ITS_Application.ITS_Container.RelevanceTrafficDirection? relevanceTrafficDirection{ get; set;}

	/// <summary>
	/// Mandatory area, placed after all the optional members in every encoding. Its position in a
	/// PER stream therefore depends on which optional members were present.
	/// </summary>
	[DataMember(Name = "destinationArea", IsRequired = true)]
	public GnArea destinationArea{ get; set;}

	/// <summary>
	/// Mandatory, in the range 0..255, and written as a single 8-bit field in PER.
	/// </summary>
	[DataMember(Name = "trafficClass", IsRequired = true)]
	public int trafficClass{ get; set;}

	/// <summary>
	/// Compares member by member in declaration order and returns false at the first difference.
	/// Reference members are compared with their own Equals, and null matches only null. Nullable
	/// members match when both are absent, or when both are present with equal values.
	/// </summary>
	public override bool Equals(object right)
	{
		// A null argument is never equal, which also keeps the cast below from producing null.
		if (right == null)
		{
			return false;
		}
		// Same instance short-cut; it skips all the member comparisons.
		if (object.ReferenceEquals(this, right))
		{
			return true;
		}
		// Requires the exact runtime type, so an instance of a derived type never equals an
		// instance of this type even when every field matches. This keeps Equals symmetric.
		if (this.GetType() != right.GetType())
		{
			return false;
		}
		// The type test above guarantees the cast succeeds, so casted is non-null from here on.
		AppDenm_termination_request casted = right as AppDenm_termination_request;
		// A non-null string on this side is compared with string.Equals, which is ordinal. A null
		// string matches only a null string on the other side.
		if(this.apiKey != null)
		{
			if(!(this.apiKey.Equals(casted.apiKey)))
			{
				return false;
			}
		}
		else
		{
			if(casted.apiKey != null)
			{
				return false;
			}
		}
		
		if(this.actionId != null)
		{
			if(!(this.actionId.Equals(casted.actionId)))
			{
				return false;
			}
		}
		else
		{
			if(casted.actionId != null)
			{
				return false;
			}
		}
		
		// A plain value comparison, because detectionTime has no absent state.
		if(this.detectionTime != casted.detectionTime)
		{
			return false;
		}
		
		if(this.eventPosition != null)
		{
			if(!(this.eventPosition.Equals(casted.eventPosition)))
			{
				return false;
			}
		}
		else
		{
			if(casted.eventPosition != null)
			{
				return false;
			}
		}
		
		
		
		// Absent matches only absent. A present value, even 0, never equals an absent one.
		if(this.validityDuration.HasValue)
		{
			if((!casted.validityDuration.HasValue) || this.validityDuration.Value != casted.validityDuration.Value)
			{
				return false;
			}
		}
		else
		{
			if(casted.validityDuration.HasValue)
			{
				return false;
			}
		}
		
		
		
		if(this.repetitionDuration.HasValue)
		{
			if((!casted.repetitionDuration.HasValue) || this.repetitionDuration.Value != casted.repetitionDuration.Value)
			{
				return false;
			}
		}
		else
		{
			if(casted.repetitionDuration.HasValue)
			{
				return false;
			}
		}
		
		
		
		if(this.transmissionInterval.HasValue)
		{
			if((!casted.transmissionInterval.HasValue) || this.transmissionInterval.Value != casted.transmissionInterval.Value)
			{
				return false;
			}
		}
		else
		{
			if(casted.transmissionInterval.HasValue)
			{
				return false;
			}
		}
		
		
		
		if(this.repetitionInterval.HasValue)
		{
			if((!casted.repetitionInterval.HasValue) || this.repetitionInterval.Value != casted.repetitionInterval.Value)
			{
				return false;
			}
		}
		else
		{
			if(casted.repetitionInterval.HasValue)
			{
				return false;
			}
		}
		
		
		
		// Enum members compare by their underlying number once both sides are present.
		if(this.relevanceDistance.HasValue)
		{
			if((!casted.relevanceDistance.HasValue) || this.relevanceDistance.Value != casted.relevanceDistance.Value)
			{
				return false;
			}
		}
		else
		{
			if(casted.relevanceDistance.HasValue)
			{
				return false;
			}
		}
		
		
		
		if(this.relevanceTrafficDirection.HasValue)
		{
			if((!casted.relevanceTrafficDirection.HasValue) || this.relevanceTrafficDirection.Value != casted.relevanceTrafficDirection.Value)
			{
				return false;
			}
		}
		else
		{
			if(casted.relevanceTrafficDirection.HasValue)
			{
				return false;
			}
		}
		
		
		
		
		// Same null-matches-null rule as the other reference members, here applied to the nested
		// area.
		if(this.destinationArea != null)
		{
			if(!(this.destinationArea.Equals(casted.destinationArea)))
			{
				return false;
			}
		}
		else
		{
			if(casted.destinationArea != null)
			{
				return false;
			}
		}
		
		// The final mandatory number. Reaching the return below means every member matched.
		if(this.trafficClass != casted.trafficClass)
		{
			return false;
		}
		
		
		return true;
    }
    
    /// <summary>
    /// Starts from the hash of the runtime type and XORs in the hash of each member that is set.
    /// Two instances that Equals reports equal therefore give the same result, as long as the
    /// nested types keep their own Equals and GetHashCode consistent.
    /// </summary>
    public override int GetHashCode()
    {
    	// Seeding with the type hash keeps this type from hashing the same as another type that
    	// happens to have identical member hashes.
    	int result = base.GetType().GetHashCode();
		if(this.apiKey != null)
		{
			result = result ^ this.apiKey.GetHashCode();
		}
				
		if(this.actionId != null)
		{
			result = result ^ this.actionId.GetHashCode();
		}
				
		// Value-type members are mixed in unconditionally, because they cannot be null.
		result = result ^ this.detectionTime.GetHashCode();
				
		if(this.eventPosition != null)
		{
			result = result ^ this.eventPosition.GetHashCode();
		}
				
				
				// For a Nullable, a comparison with null tests HasValue, so an absent optional
				// member contributes nothing. A present one contributes the hash of its contained
				// value.
				if(this.validityDuration != null)
		{
			result = result ^ this.validityDuration.GetHashCode();
		}
				
				if(this.repetitionDuration != null)
		{
			result = result ^ this.repetitionDuration.GetHashCode();
		}
				
				if(this.transmissionInterval != null)
		{
			result = result ^ this.transmissionInterval.GetHashCode();
		}
				
				if(this.repetitionInterval != null)
		{
			result = result ^ this.repetitionInterval.GetHashCode();
		}
				
				if(this.relevanceDistance != null)
		{
			result = result ^ this.relevanceDistance.GetHashCode();
		}
				
				if(this.relevanceTrafficDirection != null)
		{
			result = result ^ this.relevanceTrafficDirection.GetHashCode();
		}
				
				
				
		if(this.destinationArea != null)
		{
			result = result ^ this.destinationArea.GetHashCode();
		}
				
		// The last term. Because XOR is order-independent, the order of these steps does not
		// affect the result.
		result = result ^ this.trafficClass.GetHashCode();
				
		return result;
	}

	/// <summary>
	/// Returns the ASN.1 type name with its hyphen. The XER methods use the same string as the
	/// outer element name, and error contexts use it as the ASN.1 type.
	/// </summary>
	public override string GetAsn1TypeName()
	{
		return "AppDenm-termination-request";
	}

	/// <summary>
	/// Checks each member in declaration order and stops at the first violation. A null mandatory
	/// member raises Asn1InvalidDataException, and an out-of-range number raises
	/// Asn1ConstraintException. Each inner catch adds the member's C# and ASN.1 names and rethrows,
	/// and the outer catch adds this type's names, so the exception ends up describing a path from
	/// the type down to the failing member.
	/// </summary>
	public override void Validate()
	{
		try
		{

				try
				{
					// Null is rejected here, before the string check receives it.
					if(this.apiKey == null)
					{
					    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					
					// The allowed content of the string comes from the shared metadata entry S0.
					// EncodePer and DecodePer pass the same entry, so all three apply one rule.
					Validator.ValidateKMCString(this.apiKey, _InternalMetadata.CommonMetaData.S0);
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "apiKey",
						"string",
						"apiKey",
						"IA5String",
						false);
					throw;
				}
			
				try
				{
					if(this.actionId == null)
					{
					    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					
					// Validation recurses into the nested value. Any failure inside it picks up
					// this member's context on the way out.
					this.actionId.Validate();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "actionId",
						"ITS_Container.ActionID",
						"actionId",
						"ActionID",
						false);
					throw;
				}
			
				try
				{
					
					// The bounds 0 and 4398046511103 (2^42 - 1) match the 42-bit field that
					// EncodePer writes. For example, 4398046511104 fails here and would also fail
					// the encoder's bit-count test.
					if(this.detectionTime < 0)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
					if(this.detectionTime > 4398046511103L)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "detectionTime",
						"long",
						"detectionTime",
						"TimestampIts",
						false);
					throw;
				}
			
				try
				{
					if(this.eventPosition == null)
					{
					    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					
					this.eventPosition.Validate();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "eventPosition",
						"ITS_Container.ReferencePosition",
						"eventPosition",
						"ReferencePosition",
						false);
					throw;
				}
			
			
			// Optional members are checked only when present, so a null leaves Validate passing.
			// Each check is a closed range test on the contained value.
			try
			{
				if(this.validityDuration.HasValue)
				{
					

					if(this.validityDuration.Value < 0)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
					// 86400 is the largest accepted value, and 86401 raises
					// Asn1ConstraintException.
					if(this.validityDuration.Value > 86400)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "validityDuration.Value", "int",
					"validityDuration",
					"ValidityDuration",
					false);
				throw;
			}
			
			
			try
			{
				if(this.repetitionDuration.HasValue)
				{
					

					if(this.repetitionDuration.Value < 0)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
					// The limit 4294967295 (2^32 - 1) is the largest value that the 32-bit PER
					// field holds.
					if(this.repetitionDuration.Value > 4294967295L)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long",
					"repetitionDuration",
					"INTEGER",
					false);
				throw;
			}
			
			
			try
			{
				if(this.transmissionInterval.HasValue)
				{
					

					// The lower bound is 1, not 0, so zero is rejected. This matches the offset of
					// one that EncodePer subtracts before writing 14 bits.
					if(this.transmissionInterval.Value < 1)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
					if(this.transmissionInterval.Value > 10000)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int",
					"transmissionInterval",
					"TransmissionInterval",
					false);
				throw;
			}
			
			
			try
			{
				if(this.repetitionInterval.HasValue)
				{
					

					if(this.repetitionInterval.Value < 0)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
					// 65535 is the largest value that fits in the 16 bits EncodePer writes for
					// this member.
					if(this.repetitionInterval.Value > 65535)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int",
					"repetitionInterval",
					"INTEGER",
					false);
				throw;
			}
			
			
			try
			{
				if(this.relevanceDistance.HasValue)
				{
					
					// The switch accepts exactly the eight declared members. Any other number
					// stored in the enum, such as one produced by casting an int, falls to the
					// default branch and raises a not-enumerated error.
					ITS_Application.ITS_Container.RelevanceDistance _val_ = this.relevanceDistance.Value;
					switch(_val_)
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
						Asn1InvalidDataException ex = new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
						throw ex;
					}
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance",
					"relevanceDistance",
					"RelevanceDistance",
					false);
				throw;
			}
		
			
			try
			{
				if(this.relevanceTrafficDirection.HasValue)
				{
					
					// The same closed check against the four declared members of this enum.
					ITS_Application.ITS_Container.RelevanceTrafficDirection _val_ = this.relevanceTrafficDirection.Value;
					switch(_val_)
					{
					 case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
					 case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
					 case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
					 case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:

						 break;

					 default:
						Asn1InvalidDataException ex = new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
						throw ex;
					}
				}
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection",
					"relevanceTrafficDirection",
					"RelevanceTrafficDirection",
					false);
				throw;
			}
		
				try
				{
					// Checked after the optional members, following declaration order. A missing
					// area is therefore reported only when every earlier member has passed.
					if(this.destinationArea == null)
					{
					    throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					
					this.destinationArea.Validate();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "destinationArea",
						"GnArea",
						"destinationArea",
						"GnArea",
						false);
					throw;
				}
			
				try
				{
					
					// 0..255 is the range of the single byte that EncodePer writes with
					// Write8BitInt.
					if(this.trafficClass < 0)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
					if(this.trafficClass > 255)
					{
					    throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "trafficClass",
						"int",
						"trafficClass",
						"TrafficClass",
						false);
					throw;
				}
			
		}
		catch(Exception ex)
		{
			// Runs after an inner catch has already added the member context, so the type name is
			// appended last and sits at the top of the path.
			Asn1Exception.AppendContext(ex, "", "AppDenm_termination_request" , null, "AppDenm-termination-request", false);
			throw;
		}
	}

	/// <summary>
	/// Builds a new instance. The three nested structures go through CopyUtil.CopyType, while
	/// numbers, enums and nullables are assigned by value. The string reference is shared, and .NET
	/// strings cannot be changed in place.
	/// </summary>
	public override Object Copy()
	{
		return new AppDenm_termination_request()
		{
			apiKey = this.apiKey, 
			actionId = CopyUtil.CopyType(this.actionId), 
			detectionTime = this.detectionTime, 
			eventPosition = CopyUtil.CopyType(this.eventPosition), 
			validityDuration = this.validityDuration, 
			repetitionDuration = this.repetitionDuration, 
			transmissionInterval = this.transmissionInterval, 
			repetitionInterval = this.repetitionInterval, 
			relevanceDistance = this.relevanceDistance, 
			relevanceTrafficDirection = this.relevanceTrafficDirection, 
			destinationArea = CopyUtil.CopyType(this.destinationArea), 
			trafficClass = this.trafficClass
		};
	}

	/// <summary>
	/// Writes the value in ASN.1 value notation as a braced list of name-value pairs. Each optional
	/// member writes its own leading comma, and only when it is present, so an absent member leaves
	/// no empty slot or doubled comma. A null mandatory member prints a
	/// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker instead of throwing, so a partly filled value can still
	/// be shown.
	/// </summary>
	protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
	{
		try
		{
			// Opens the braced value, which EndConstructedValue closes after trafficClass.
			prt.BeginConstructedValue();
			prt.WriteLine();
			
			prt.Write("apiKey ");
			if(this.apiKey == null)
			{
			    prt.Write("<<<NULL>>>");
			}
			else
			{
			  	prt.PrintString(this.apiKey);
			}
		
		prt.WriteLine(",");
	
			prt.Write("actionId ");
			if(this.actionId == null)
			{
			    prt.Write("<<<NULL>>>");
			}
			else
			{
			  	prt.PrintContent(this.actionId);
			}
		
		prt.WriteLine(",");
	
			prt.Write("detectionTime ");
			// The two values 0 and 1 print as the names given in this switch; every other value
			// prints as a plain number.
			switch(this.detectionTime)
			{
			    case 0:
			        prt.Write("utcStartOf2004"); 
		            break;                         
			    case 1:
			        prt.Write("oneMillisecAfterUTCStartOf2004");
		            break;                         
			    default:
			        prt.Write(this.detectionTime);
		            break;
			}
		
		prt.WriteLine(",");
	
			prt.Write("eventPosition ");
			if(this.eventPosition == null)
			{
			    prt.Write("<<<NULL>>>");
			}
			else
			{
			  	prt.PrintContent(this.eventPosition);
			}
		
			// No comma is written right after eventPosition. Each present optional member adds its
			// own comma first, and the comma before destinationArea is written unconditionally
			// further down.
			if(this.validityDuration.HasValue)
			{
				prt.WriteLine(",");
			
				prt.Write("validityDuration ");
				// As with detectionTime, 0 and 1 print as names and other values as numbers.
				switch(this.validityDuration.Value)
				{
				    case 0:
				        prt.Write("timeOfDetection"); 
			            break;                         
				    case 1:
				        prt.Write("oneSecondAfterDetection");
			            break;                         
				    default:
				        prt.Write(this.validityDuration.Value);
			            break;
				}
			
			}

			if(this.repetitionDuration.HasValue)
			{
				prt.WriteLine(",");
			
				prt.Write("repetitionDuration ");
				prt.Write(this.repetitionDuration.Value);
			}

			if(this.transmissionInterval.HasValue)
			{
				prt.WriteLine(",");
			
				prt.Write("transmissionInterval ");
				// The range ends, 1 and 10000, print as names, and the values between them print
				// as numbers.
				switch(this.transmissionInterval.Value)
				{
				    case 1:
				        prt.Write("oneMilliSecond"); 
			            break;                         
				    case 10000:
				        prt.Write("tenSeconds");
			            break;                         
				    default:
				        prt.Write(this.transmissionInterval.Value);
			            break;
				}
			
			}

			if(this.repetitionInterval.HasValue)
			{
				prt.WriteLine(",");
			
				prt.Write("repetitionInterval ");
				prt.Write(this.repetitionInterval.Value);
			}

			if(this.relevanceDistance.HasValue)
			{
				prt.WriteLine(",");
			
				prt.Write("relevanceDistance ");
				switch(this.relevanceDistance.Value)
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
				        // An enum holding an undeclared number prints as its integer instead of
				        // throwing, so printing still works on values that Validate would reject.
				        prt.Write((Int32)this.relevanceDistance.Value);
			            break;
				}
			
			}

			if(this.relevanceTrafficDirection.HasValue)
			{
				prt.WriteLine(",");
			
				prt.Write("relevanceTrafficDirection ");
				switch(this.relevanceTrafficDirection.Value)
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
				        prt.Write((Int32)this.relevanceTrafficDirection.Value);
			            break;
				}
			
			}

		// This comma closes whichever member came last: eventPosition, or the last optional member
		// that was present.
		prt.WriteLine(",");
	
			prt.Write("destinationArea ");
			if(this.destinationArea == null)
			{
			    prt.Write("<<<NULL>>>");
			}
			else
			{
			  	prt.PrintContent(this.destinationArea);
			}
		
		prt.WriteLine(",");
	
			prt.Write("trafficClass ");
			prt.Write(this.trafficClass);
		
			prt.EndConstructedValue();
		}
		catch (Exception)
		{
			// Resets the helper's indentation before rethrowing, so a failure partway through does
			// not leave the indentation opened by BeginConstructedValue in place for later output.
			prt.ResetIndent();
			throw;
		}
	}
	/// <summary>
	/// Writes the PER form. It writes an extension bit, then a six-bit presence map for the
	/// optional members, then each mandatory and each present optional member in declaration order,
	/// with fixed-width numbers carrying no length. The order must match DecodePer exactly, because
	/// the reader finds field boundaries only from position and width.
	/// </summary>
	protected override void EncodePer(PerEncoder enc)
	{
		try
		{

	// Optionality or extension marker for sequence/choice(false)
	bool extbit = false;
	// One byte holds the six presence bits from the high end down: 0x80 for validityDuration
	// through 0x04 for relevanceTrafficDirection. The low two bits stay zero and are not written.
	byte[] optionMap = new byte[1];

	// The extension bit is written as false, and this method writes no extension additions after
	// the root members.
	enc.Output.WriteBool(extbit);

			optionMap[0] |= (byte)(this.validityDuration.HasValue ? 0x80 : 0x00);
			optionMap[0] |= (byte)(this.repetitionDuration.HasValue ? 0x40 : 0x00);
			optionMap[0] |= (byte)(this.transmissionInterval.HasValue ? 0x20 : 0x00);
			optionMap[0] |= (byte)(this.repetitionInterval.HasValue ? 0x10 : 0x00);
			optionMap[0] |= (byte)(this.relevanceDistance.HasValue ? 0x08 : 0x00);
			optionMap[0] |= (byte)(this.relevanceTrafficDirection.HasValue ? 0x04 : 0x00);

			// Only the first six bits of the map are written. For example, with only
			// validityDuration and relevanceDistance set, the byte is 0x80 | 0x08 = 0x88 =
			// 10001000, and the bits written are 100010.
			enc.Output.WriteBits(optionMap, 0, 6);

			try
			{
				// The string is the first member written after the map, matching the read order in
				// DecodePer. S0 gives the same rule Validate applies.
				enc.EncodeKMCString(this.apiKey, _InternalMetadata.CommonMetaData.S0);
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "apiKey",
					"string",
					"apiKey",
					"IA5String",
					false);
				throw;
			}
		
			try
			{
				// The nested value writes its own PER content through EncodeType. Its failures
				// gain this member's context in the catch below.
				enc.EncodeType(this.actionId);
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "actionId",
					"ITS_Container.ActionID",
					"actionId",
					"ActionID",
					false);
				throw;
			}
		
			try
			{
				
	            // Rejects negative values and values needing more than 42 bits before writing,
	            // because the field has no room for them. For example, 2^42 needs 43 bits and
	            // throws with the value quoted in the message.
	            if (enc.BitCount(this.detectionTime) > 42 || this.detectionTime < 0)
	            {
	                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.detectionTime.ToString());
	            }
	            enc.EncodeConstrainedLongInteger(this.detectionTime, 42);
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "detectionTime",
					"long",
					"detectionTime",
					"TimestampIts",
					false);
				throw;
			}
		
			try
			{
				enc.EncodeType(this.eventPosition);
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "eventPosition",
					"ITS_Container.ReferencePosition",
					"eventPosition",
					"ReferencePosition",
					false);
				throw;
			}
		
			if(this.validityDuration.HasValue)
			{
				try
				{
					
			        // The same guard with 17 bits. 86400 passes, and so would any value up to
			        // 131071, which is 2^17 - 1; the 86400 ceiling itself is enforced in Validate.
			        if (enc.BitCount(this.validityDuration.Value) > 17 || this.validityDuration.Value < 0)
			        {
			            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.validityDuration.Value.ToString());
			        }
			        enc.EncodeConstrainedInteger(this.validityDuration.Value, 17);
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "validityDuration.Value", "int",
						"validityDuration",
						"ValidityDuration",
						false);
					throw;
				}
			}

			if(this.repetitionDuration.HasValue)
			{
				try
				{
					
			        // A 32-bit guard, so 4294967295 is the largest value that passes.
			        if (enc.BitCount(this.repetitionDuration.Value) > 32 || this.repetitionDuration.Value < 0)
			        {
			            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.repetitionDuration.Value.ToString());
			        }
			        enc.EncodeConstrainedLongInteger(this.repetitionDuration.Value, 32);
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long",
						"repetitionDuration",
						"INTEGER",
						false);
					throw;
				}
			}

			if(this.transmissionInterval.HasValue)
			{
				try
				{
					
			        // The stored number is the value minus one, so the range 1..10000 becomes
			        // 0..9999. For example, 250 is written as 249 in 14 bits. The second test
			        // rejects 0 and negative values, whose offset would be below zero.
			        if (enc.BitCount(this.transmissionInterval.Value - 1) > 14 || this.transmissionInterval.Value < 1)
			        {
			            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.transmissionInterval.Value.ToString());
			        }
			        enc.EncodeConstrainedInteger(this.transmissionInterval.Value - 1, 14);
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int",
						"transmissionInterval",
						"TransmissionInterval",
						false);
					throw;
				}
			}

			if(this.repetitionInterval.HasValue)
			{
				try
				{
					
			        if (enc.BitCount(this.repetitionInterval.Value) > 16 || this.repetitionInterval.Value < 0)
			        {
			            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.repetitionInterval.Value.ToString());
			        }
			        // A 16-bit guard, so 65535 is the largest value that passes.
			        enc.EncodeConstrainedInteger(this.repetitionInterval.Value, 16);
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int",
						"repetitionInterval",
						"INTEGER",
						false);
					throw;
				}
			}

			if(this.relevanceDistance.HasValue)
			{
				try
				{
					
			                    // The enum is written through the metadata table SortedEnum2.
			                    // DecodePer passes the same table, so the encoder and decoder map
			                    // the members the same way.
			                    enc.EncodeEnum((int)this.relevanceDistance.Value, _InternalMetadata.PerCodecMetaData.SortedEnum2);
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance",
						"relevanceDistance",
						"RelevanceDistance",
						false);
					throw;
				}
			}

			if(this.relevanceTrafficDirection.HasValue)
			{
				try
				{
					
			                    // The same scheme with table SortedEnum3, which DecodePer also
			                    // passes for this member.
			                    enc.EncodeEnum((int)this.relevanceTrafficDirection.Value, _InternalMetadata.PerCodecMetaData.SortedEnum3);
					
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection",
						"relevanceTrafficDirection",
						"RelevanceTrafficDirection",
						false);
					throw;
				}
			}
		
			try
			{
				// Written after the optional members, so its offset in the stream shifts with the
				// number of optional members present.
				enc.EncodeType(this.destinationArea);
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "destinationArea",
					"GnArea",
					"destinationArea",
					"GnArea",
					false);
				throw;
			}
		
			try
			{
				
	            if (enc.BitCount(this.trafficClass) > 8 || this.trafficClass < 0)
	            {
	                throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.trafficClass.ToString());
	            }
	            // In aligned PER the output is padded to an octet boundary before the byte is
	            // written. DecodePer skips the same padding under the same condition, and an
	            // unaligned stream gets the 8 bits immediately.
	            if (enc.IsAligned)
	            {
	                enc.Output.WritePadding();
	            }
	            enc.Output.Write8BitInt(this.trafficClass);
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "trafficClass",
					"int",
					"trafficClass",
					"TrafficClass",
					false);
				throw;
			}
		
		}
		catch(Exception ex)
		{
			// Adds this type's name after any member context, mirroring Validate.
			Asn1Exception.AppendContext(ex, "", "AppDenm_termination_request" , null, "AppDenm-termination-request", false);
			throw;
		}
	}

	/// <summary>
	/// Reads the fields in the order EncodePer writes them and assigns each one to this instance.
	/// Nested members are built as fresh objects and assigned only after their decode returns, so a
	/// failure leaves that member's earlier value in place. Absent optional members are set to
	/// null, so a reused instance does not keep values from an earlier decode.
	/// </summary>
	protected override void DecodePer(PerDecoder dec)
	{
		try
		{
	            // The extension bit is read first, but it is acted on only after all root members,
	            // which is where any extension additions follow.
	            bool extbit = dec.Input.ReadBool();
            	byte[] optionMap = new byte[1];
	            // Reads six bits into the high end of the byte, which the masks below test at the
	            // same positions EncodePer used.
	            dec.Input.ReadBits(optionMap, 6);
			
			try
			{
				
						// Uses the same S0 entry as the encoder, so the string is read under the
						// rule it was written with.
						apiKey = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "apiKey",
					"string",
					"apiKey",
					"IA5String",
					false);
				throw;
			}
		
			try
			{
				
						// A fresh instance is filled and then assigned, so this member stays
						// untouched if decoding throws.
						ITS_Application.ITS_Container.ActionID asn1actionId = new ITS_Application.ITS_Container.ActionID();
						
					    dec.DecodeType(asn1actionId);
		                this.actionId = asn1actionId;
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "actionId",
					"ITS_Container.ActionID",
					"actionId",
					"ActionID",
					false);
				throw;
			}
		
			try
			{
				
				    // 42 bits with 0 as the second argument, the same width the encoder used for
				    // this member.
				    this.detectionTime = dec.DecodeConstrainedLongInteger(42, 0);
					
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "detectionTime",
					"long",
					"detectionTime",
					"TimestampIts",
					false);
				throw;
			}
		
			try
			{
				
						ITS_Application.ITS_Container.ReferencePosition asn1eventPosition = new ITS_Application.ITS_Container.ReferencePosition();
						
					    dec.DecodeType(asn1eventPosition);
		                this.eventPosition = asn1eventPosition;
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "eventPosition",
					"ITS_Container.ReferencePosition",
					"eventPosition",
					"ReferencePosition",
					false);
				throw;
			}
		

			    // With bit 0x80 set, validityDuration follows. Otherwise nothing was written for
			    // it and no bits are read.
			    if((optionMap[0] & 0x80) != 0)
			    {
					try
					{
						
		    				this.validityDuration = dec.DecodeConstrainedInteger(17, 0);
							
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "validityDuration",
							"int",
							"validityDuration",
							"ValidityDuration",
							false);
						throw;
					}
				}
                else
                {
            		// Clears any earlier value so that an absent member really reads as absent.
            		this.validityDuration = null;
                }

			    if((optionMap[0] & 0x40) != 0)
			    {
					try
					{
						
		    				this.repetitionDuration = dec.DecodeConstrainedLongInteger(32, 0);
							
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "repetitionDuration",
							"long",
							"repetitionDuration",
							"INTEGER",
							false);
						throw;
					}
				}
                else
                {
            		this.repetitionDuration = null;
                }

			    if((optionMap[0] & 0x20) != 0)
			    {
					try
					{
						
		    				// Passes 1 where the other fields pass 0, matching the one the encoder
		    				// subtracted; for example, 249 in the stream gives 250.
		    				this.transmissionInterval = dec.DecodeConstrainedInteger(14, 1);
							
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "transmissionInterval",
							"int",
							"transmissionInterval",
							"TransmissionInterval",
							false);
						throw;
					}
				}
                else
                {
            		this.transmissionInterval = null;
                }

			    if((optionMap[0] & 0x10) != 0)
			    {
					try
					{
						
		    				this.repetitionInterval = dec.DecodeConstrainedInteger(16, 0);
							
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "repetitionInterval",
							"int",
							"repetitionInterval",
							"INTEGER",
							false);
						throw;
					}
				}
                else
                {
            		this.repetitionInterval = null;
                }

			    if((optionMap[0] & 0x08) != 0)
			    {
					try
					{
						
		                    // Uses the same SortedEnum2 table as the encoder. The C# cast to the
		                    // enum performs no range check of its own.
		                    this.relevanceDistance = (ITS_Application.ITS_Container.RelevanceDistance)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum2);
							
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "relevanceDistance",
							"ITS_Container.RelevanceDistance",
							"relevanceDistance",
							"RelevanceDistance",
							false);
						throw;
					}
				}
                else
                {
            		this.relevanceDistance = null;
                }

			    if((optionMap[0] & 0x04) != 0)
			    {
					try
					{
						
		                    this.relevanceTrafficDirection = (ITS_Application.ITS_Container.RelevanceTrafficDirection)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum3);
							
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "relevanceTrafficDirection",
							"ITS_Container.RelevanceTrafficDirection",
							"relevanceTrafficDirection",
							"RelevanceTrafficDirection",
							false);
						throw;
					}
				}
                else
                {
            		this.relevanceTrafficDirection = null;
                }

			try
			{
				
						// Built fresh, like the other nested members, and assigned only once its
						// decode succeeds.
						GnArea asn1destinationArea = new GnArea();
						
					    dec.DecodeType(asn1destinationArea);
		                this.destinationArea = asn1destinationArea;
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "destinationArea",
					"GnArea",
					"destinationArea",
					"GnArea",
					false);
				throw;
			}
		
			try
			{
				
	                // Mirrors EncodePer: in aligned PER the padding before the byte is skipped,
	                // and an unaligned stream continues at the current bit.
	                if (dec.IsAligned)
	                {
	                    dec.Input.SkipPadding();
	                }
	                this.trafficClass = dec.Input.Read8BitInt();
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "trafficClass",
					"int",
					"trafficClass",
					"TrafficClass",
					false);
				throw;
			}
		
			// When the sender set the extension bit, the extension preamble is read and every
			// addition it announces is skipped, because this type defines none. A value from a
			// sender with a longer definition still decodes its root members.
			if(extbit)
			{
				int newBitCount ;
				byte[] bits = dec.DecodeExtensionPreamble(out newBitCount);
             	dec.SkipUnknownExtensions(bits, newBitCount, 0);
			}
		}
		catch(Exception ex)
		{
			Asn1Exception.AppendContext(ex, "", "AppDenm_termination_request" , null, "AppDenm-termination-request", false);
			// Adds this type's name to any failure, in the same way as the encoder.
			throw;
		}
	}

	/// <summary>
	/// Writes XML with one element per member, named by its ASN.1 identifier. encodeContentOnly
	/// omits the outer element, so an enclosing type can supply its own tag. An absent optional
	/// member produces no element at all, which DecodeXer detects with HasStartTag.
	/// </summary>
	protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
	{
		try
		{
			if(!encodeContentOnly)
			{
				enc.StartTag("AppDenm-termination-request");
			}

			try
			{
				enc.StartTag("apiKey");
				
				// Unlike EncodePer, no metadata entry is passed here; the string is written as
				// element text.
				enc.EncodeString(this.apiKey);
				enc.EndTag("apiKey");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "apiKey",
					"string",
					"apiKey",
					"IA5String",
					false);
				throw;
			}

			try
			{
				enc.StartTag("actionId");
				// true asks the nested type for content only, because the member element is
				// already open.
				enc.EncodeType(this.actionId, true);
				enc.EndTag("actionId");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "actionId",
					"ITS_Container.ActionID",
					"actionId",
					"ActionID",
					false);
				throw;
			}

			try
			{
				enc.StartTag("detectionTime");
				
				// detectionTime is written as its full long value. No bit width or offset applies
				// in XER.
				enc.EncodeInteger(this.detectionTime);
				enc.EndTag("detectionTime");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "detectionTime",
					"long",
					"detectionTime",
					"TimestampIts",
					false);
				throw;
			}

			try
			{
				enc.StartTag("eventPosition");
				enc.EncodeType(this.eventPosition, true);
				enc.EndTag("eventPosition");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "eventPosition",
					"ITS_Container.ReferencePosition",
					"eventPosition",
					"ReferencePosition",
					false);
				throw;
			}
		
			if(this.validityDuration.HasValue)
			{
				try
				{
					enc.StartTag("validityDuration");
					
					enc.EncodeInteger(this.validityDuration.Value);
					enc.EndTag("validityDuration");
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "validityDuration.Value", "int",
						"validityDuration",
						"ValidityDuration",
						false);
					throw;
				}
			}

			if(this.repetitionDuration.HasValue)
			{
				try
				{
					enc.StartTag("repetitionDuration");
					
					enc.EncodeInteger(this.repetitionDuration.Value);
					enc.EndTag("repetitionDuration");
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long",
						"repetitionDuration",
						"INTEGER",
						false);
					throw;
				}
			}

			if(this.transmissionInterval.HasValue)
			{
				try
				{
					enc.StartTag("transmissionInterval");
					
					// XER writes the real interval here, not the value minus one that PER uses.
					enc.EncodeInteger(this.transmissionInterval.Value);
					enc.EndTag("transmissionInterval");
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int",
						"transmissionInterval",
						"TransmissionInterval",
						false);
					throw;
				}
			}

			if(this.repetitionInterval.HasValue)
			{
				try
				{
					enc.StartTag("repetitionInterval");
					
					enc.EncodeInteger(this.repetitionInterval.Value);
					enc.EndTag("repetitionInterval");
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int",
						"repetitionInterval",
						"INTEGER",
						false);
					throw;
				}
			}

			if(this.relevanceDistance.HasValue)
			{
				try
				{
					enc.StartTag("relevanceDistance");
			
			ITS_Application.ITS_Container.RelevanceDistance _val_ = this.relevanceDistance.Value;
			// Each member is written by name as an empty element inside the member tag. An
			// undeclared number throws instead of being written as digits.
			switch(_val_)
			{
			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan50m:
				 
					enc.EncodeEnumerated("lessThan50m", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan100m:
				 
					enc.EncodeEnumerated("lessThan100m", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan200m:
				 
					enc.EncodeEnumerated("lessThan200m", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan500m:
				 
					enc.EncodeEnumerated("lessThan500m", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m:
				 
					enc.EncodeEnumerated("lessThan1000m", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan5km:
				 
					enc.EncodeEnumerated("lessThan5km", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.lessThan10km:
				 
					enc.EncodeEnumerated("lessThan10km", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceDistance.over10km:
				 
					enc.EncodeEnumerated("over10km", false);
				break;

			 default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
			}

					enc.EndTag("relevanceDistance");
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance",
						"relevanceDistance",
						"RelevanceDistance",
						false);
					throw;
				}
			}

			if(this.relevanceTrafficDirection.HasValue)
			{
				try
				{
					enc.StartTag("relevanceTrafficDirection");
			
			ITS_Application.ITS_Container.RelevanceTrafficDirection _val_ = this.relevanceTrafficDirection.Value;
			// The same by-name scheme for the four direction members, with undeclared numbers
			// rejected.
			switch(_val_)
			{
			 	 case ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections:
				 
					enc.EncodeEnumerated("allTrafficDirections", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic:
				 
					enc.EncodeEnumerated("upstreamTraffic", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic:
				 
					enc.EncodeEnumerated("downstreamTraffic", false);
				break;

			 	 case ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic:
				 
					enc.EncodeEnumerated("oppositeTraffic", false);
				break;

			 default:
                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
			}

					enc.EndTag("relevanceTrafficDirection");
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection",
						"relevanceTrafficDirection",
						"RelevanceTrafficDirection",
						false);
					throw;
				}
			}

			try
			{
				enc.StartTag("destinationArea");
				enc.EncodeType(this.destinationArea, true);
				enc.EndTag("destinationArea");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "destinationArea",
					"GnArea",
					"destinationArea",
					"GnArea",
					false);
				throw;
			}

			try
			{
				enc.StartTag("trafficClass");
				
				// Written as decimal text, with no byte alignment as in PER.
				enc.EncodeInteger(this.trafficClass);
				enc.EndTag("trafficClass");
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "trafficClass",
					"int",
					"trafficClass",
					"TrafficClass",
					false);
				throw;
			}
		
			// The outer tag is closed only when this method opened it.
			if(!encodeContentOnly)
			{
				enc.EndTag("AppDenm-termination-request");
			}
		}
		catch(Exception ex)
		{
			Asn1Exception.AppendContext(ex, "", "AppDenm_termination_request" , null, "AppDenm-termination-request", false);
			throw;
		}
	}

	/// <summary>
	/// Reads the members in declaration order. Mandatory ones are opened with StartTag, and
	/// optional ones are first tested with HasStartTag, so an absent element is skipped and its
	/// member set to null. Unlike the other methods, the outer catch here handles only
	/// Asn1Exception, so other exception types pass through without the type name appended.
	/// </summary>
	protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
	{
		try
		{
			if(!decodeContentOnly)
			{
				dec.StartTag("AppDenm-termination-request");
			}
		
			
			// Each mandatory StartTag sits outside its member's try, so a failure while opening
			// the element does not get the member context that the inner catch adds.
			dec.StartTag("apiKey");
			try
			{
				
				this.apiKey = dec.DecodeString();
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "apiKey",
					"string",
					"apiKey",
					"IA5String",
					false);
				throw;
			}
			dec.EndTag("apiKey");
		
			
			dec.StartTag("actionId");
			try
			{
				
						ITS_Application.ITS_Container.ActionID xmlactionId = new ITS_Application.ITS_Container.ActionID();
						
				        dec.DecodeType(xmlactionId, true);
                        this.actionId = xmlactionId;
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "actionId",
					"ITS_Container.ActionID",
					"actionId",
					"ActionID",
					false);
				throw;
			}
			dec.EndTag("actionId");
		
			
			dec.StartTag("detectionTime");
			try
			{
				
				// Read as long to match the field, since allowed values exceed int up to
				// 4398046511103.
				this.detectionTime = dec.DecodeLong();
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "detectionTime",
					"long",
					"detectionTime",
					"TimestampIts",
					false);
				throw;
			}
			dec.EndTag("detectionTime");
		
			
			dec.StartTag("eventPosition");
			try
			{
				
						ITS_Application.ITS_Container.ReferencePosition xmleventPosition = new ITS_Application.ITS_Container.ReferencePosition();
						
				        dec.DecodeType(xmleventPosition, true);
                        this.eventPosition = xmleventPosition;
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "eventPosition",
					"ITS_Container.ReferencePosition",
					"eventPosition",
					"ReferencePosition",
					false);
				throw;
			}
			dec.EndTag("eventPosition");
		
			// When the next element is not validityDuration, the member is treated as absent and
			// set to null, and reading continues with the next optional member.
			if(dec.HasStartTag("validityDuration", false))
			{
				
				try
				{
					this.validityDuration = dec.DecodeInt();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "validityDuration.Value", "int",
						"validityDuration",
						"ValidityDuration",
						false);
					throw;
				}
				dec.EndTag("validityDuration");
			}
			else
			{
			this.validityDuration = null;
			}
			if(dec.HasStartTag("repetitionDuration", false))
			{
				
				try
				{
					this.repetitionDuration = dec.DecodeLong();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "repetitionDuration.Value", "long",
						"repetitionDuration",
						"INTEGER",
						false);
					throw;
				}
				dec.EndTag("repetitionDuration");
			}
			else
			{
			this.repetitionDuration = null;
			}
			if(dec.HasStartTag("transmissionInterval", false))
			{
				
				try
				{
					// The XML holds the real interval, so, unlike DecodePer, no offset is added
					// back.
					this.transmissionInterval = dec.DecodeInt();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "transmissionInterval.Value", "int",
						"transmissionInterval",
						"TransmissionInterval",
						false);
					throw;
				}
				dec.EndTag("transmissionInterval");
			}
			else
			{
			this.transmissionInterval = null;
			}
			if(dec.HasStartTag("repetitionInterval", false))
			{
				
				try
				{
					this.repetitionInterval = dec.DecodeInt();
				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "repetitionInterval.Value", "int",
						"repetitionInterval",
						"INTEGER",
						false);
					throw;
				}
				dec.EndTag("repetitionInterval");
			}
			else
			{
			this.repetitionInterval = null;
			}
			if(dec.HasStartTag("relevanceDistance", false))
			{
				
				try
				{
					// The enumerated value arrives as an empty element whose name EmptyTag
					// returns. The name must match exactly, and any other name throws with the
					// offending text quoted.
					string buf = dec.EmptyTag();
		            switch (buf)
		            {
		             	 case "lessThan50m":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan50m ;
							break;

		             	 case "lessThan100m":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan100m ;
							break;

		             	 case "lessThan200m":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan200m ;
							break;

		             	 case "lessThan500m":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan500m ;
							break;

		             	 case "lessThan1000m":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan1000m ;
							break;

		             	 case "lessThan5km":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan5km ;
							break;

		             	 case "lessThan10km":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.lessThan10km ;
							break;

		             	 case "over10km":
						 
						 	this.relevanceDistance = ITS_Application.ITS_Container.RelevanceDistance.over10km ;
							break;

		             default:
		             	throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value,": '" + buf + "'");
		            }

				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "relevanceDistance.Value", "ITS_Container.RelevanceDistance",
						"relevanceDistance",
						"RelevanceDistance",
						false);
					throw;
				}
				dec.EndTag("relevanceDistance");
			}
			else
			{
			this.relevanceDistance = null;
			}
			if(dec.HasStartTag("relevanceTrafficDirection", false))
			{
				
				try
				{
					// The same name-to-member mapping for the four traffic directions.
					string buf = dec.EmptyTag();
		            switch (buf)
		            {
		             	 case "allTrafficDirections":
						 
						 	this.relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.allTrafficDirections ;
							break;

		             	 case "upstreamTraffic":
						 
						 	this.relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.upstreamTraffic ;
							break;

		             	 case "downstreamTraffic":
						 
						 	this.relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.downstreamTraffic ;
							break;

		             	 case "oppositeTraffic":
						 
						 	this.relevanceTrafficDirection = ITS_Application.ITS_Container.RelevanceTrafficDirection.oppositeTraffic ;
							break;

		             default:
		             	throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value,": '" + buf + "'");
		            }

				}
				catch(Exception ex)
				{
					Asn1Exception.AppendContext(ex, "relevanceTrafficDirection.Value", "ITS_Container.RelevanceTrafficDirection",
						"relevanceTrafficDirection",
						"RelevanceTrafficDirection",
						false);
					throw;
				}
				dec.EndTag("relevanceTrafficDirection");
			}
			else
			{
			this.relevanceTrafficDirection = null;
			}
		
			
			// destinationArea follows the optional members, so it is opened only after every
			// optional element has been tested.
			dec.StartTag("destinationArea");
			try
			{
				
						GnArea xmldestinationArea = new GnArea();
						
				        dec.DecodeType(xmldestinationArea, true);
                        this.destinationArea = xmldestinationArea;
				
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "destinationArea",
					"GnArea",
					"destinationArea",
					"GnArea",
					false);
				throw;
			}
			dec.EndTag("destinationArea");
		
			
			dec.StartTag("trafficClass");
			try
			{
				
				// Read as int with the element text as given, so ranges are checked only when
				// Validate runs afterwards.
				this.trafficClass = dec.DecodeInt();
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "trafficClass",
					"int",
					"trafficClass",
					"TrafficClass",
					false);
				throw;
			}
			dec.EndTag("trafficClass");

				// Any elements left after trafficClass are read and discarded one at a time, so
				// XML from a sender with extra members still decodes.
				while(dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
			
			if(!decodeContentOnly)
			{
				// Closes the outer element only when this method opened it, matching EncodeXer's
				// encodeContentOnly handling.
				dec.EndTag("AppDenm-termination-request");
			}
		}
		catch(Asn1Exception ex)
		{
			// Appends this type's name to any Asn1Exception raised while decoding the members.
			Asn1Exception.AppendContext(ex, "", "AppDenm_termination_request" , null, "AppDenm-termination-request", false);
			throw;
		}
	}

}


}
