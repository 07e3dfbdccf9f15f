/*
 * Holds an extensible ASN.1 record whose six members are all optional, and converts it between
 * objects, PER bits, XER markup and ASN.1 value notation. It also supports equality, hashing,
 * copying and range checks. A null member means absent. Every codec handles the members in one
 * fixed order: lanePosition, impactReduction, externalTemperature, roadWorks, positioningSolution,
 * stationaryVehicle. Each encoder and its decoder must keep that order in step. The three nested
 * containers are validated, copied, compared and encoded through their own methods, while the two
 * integers and the enum are packed here. Most failures are rethrown after
 * Asn1Exception.AppendContext receives the member's names, and then this type's name.
 */
namespace ITS_Application.DENM_PDU_Descriptions
{
	using System;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
	using System.Numerics;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
	using System.Runtime.Serialization;

	/// <summary>
	/// Asn1 Type
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "DENM-PDU-Descriptions", Name="AlacarteContainer")]
	public class AlacarteContainer : BaseType
	{
		#region Constructor
		/// <summary>
		/// Leaves all six members null, so PER encoding of a fresh instance writes only the
		/// extension bit and six zero presence bits.
		/// </summary>
		public AlacarteContainer()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Optional integer; null marks it absent in every codec. Validate and the PER encoder
		/// accept only -1 through 14.
		/// </summary>
		[DataMember(Name="lanePosition")]
		public Nullable<global::System.Int64> lanePosition { get; set; }

		/// <summary>
		/// Optional nested container; its PER presence flag is the bit with value 64.
		/// </summary>
		[DataMember(Name="impactReduction")]
		public global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer impactReduction { get; set; }

		/// <summary>
		/// Optional integer that Validate and the PER encoder limit to -60 through 67; the XER path
		/// reads and writes it without that check.
		/// </summary>
		[DataMember(Name="externalTemperature")]
		public Nullable<global::System.Int64> externalTemperature { get; set; }

		/// <summary>
		/// Optional nested container, flagged by the bit with value 16 in the PER preamble.
		/// </summary>
		[DataMember(Name="roadWorks")]
		public global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended roadWorks { get; set; }

		/// <summary>
		/// Optional enum; PER writes it through sorted lookup tables that include extension values,
		/// and XER and value notation use its member names.
		/// </summary>
		[DataMember(Name="positioningSolution")]
		public Nullable<global::ITS_Application.ITS_Container.PositioningSolutionType> positioningSolution { get; set; }

		/// <summary>
		/// Last optional member, flagged by the bit with value 4, the lowest of the six presence
		/// bits.
		/// </summary>
		[DataMember(Name="stationaryVehicle")]
		public global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer stationaryVehicle { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Two instances are equal when they share the runtime type and each member is either null
		/// on both sides or equal; nullable members use the lifted != and containers use their own
		/// Equals.
		/// </summary>
		public override Boolean Equals(Object right)
		{
			if (right == null)
			{
				return false;
			}
			if (Object.ReferenceEquals(this, right))
			{
				return true;
			}
			// Requires an exact type match, so an instance of a derived type never equals a base
			// instance even with identical members.
			if (GetType() != right.GetType())
			{
				return false;
			}
			// Cannot be null here because the type check above matched.
			AlacarteContainer rightValue = right as AlacarteContainer;
			// If only this side has a value, the lifted != below returns true and the method
			// returns false. If only the other side has a value, the else branch returns false.
			if (lanePosition != null)
			{
				if (lanePosition != rightValue.lanePosition)
				{
					return false;
				}
			}
			else
			{
				if (rightValue.lanePosition != null)
				{
					return false;
				}
			}
			// The container's own Equals receives the other side's member, which may be null, and
			// decides how that compares.
			if (impactReduction != null)
			{
				if (!impactReduction.Equals(rightValue.impactReduction))
				{
					return false;
				}
			}
			else
			{
				if (rightValue.impactReduction != null)
				{
					return false;
				}
			}
			if (externalTemperature != null)
			{
				if (externalTemperature != rightValue.externalTemperature)
				{
					return false;
				}
			}
			else
			{
				if (rightValue.externalTemperature != null)
				{
					return false;
				}
			}
			if (roadWorks != null)
			{
				if (!roadWorks.Equals(rightValue.roadWorks))
				{
					return false;
				}
			}
			else
			{
				if (rightValue.roadWorks != null)
				{
					return false;
				}
			}
			if (positioningSolution != null)
			{
				if (positioningSolution != rightValue.positioningSolution)
				{
					return false;
				}
			}
			else
			{
				if (rightValue.positioningSolution != null)
				{
					return false;
				}
			}
			if (stationaryVehicle != null)
			{
				if (!stationaryVehicle.Equals(rightValue.stationaryVehicle))
				{
					return false;
				}
			}
			else
			{
				if (rightValue.stationaryVehicle != null)
				{
					return false;
				}
			}
			// Reached only after all six member checks pass.
			return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in each present member's hash. Equal
		/// instances hash alike as long as the containers keep Equals and GetHashCode consistent.
		/// An all-null instance hashes to the type hash alone.
		/// </summary>
		public override int GetHashCode()
		{
			Int32 hash = GetType().GetHashCode();
			if (lanePosition != null)
			{
				// XOR ignores order, so lanePosition 3 with externalTemperature 5 hashes the same
				// as the reverse; Equals still tells them apart.
				hash ^= lanePosition.GetHashCode();
			}
			if (impactReduction != null)
			{
				hash ^= impactReduction.GetHashCode();
			}
			if (externalTemperature != null)
			{
				hash ^= externalTemperature.GetHashCode();
			}
			if (roadWorks != null)
			{
				hash ^= roadWorks.GetHashCode();
			}
			if (positioningSolution != null)
			{
				hash ^= positioningSolution.GetHashCode();
			}
			if (stationaryVehicle != null)
			{
				hash ^= stationaryVehicle.GetHashCode();
			}
			return hash;
		}

		/// <summary>
		/// Same name as the outer XER tag and as the type context passed to AppendContext.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "AlacarteContainer";
		}

		/// <summary>
		/// Checks both integer ranges and recurses into each present container, stopping at the
		/// first failure. Absent members are skipped, so an all-null instance passes.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if(lanePosition != null)
					{
						// Both ends are inclusive: -1 and 14 pass, while -2 and 15 throw.
						if (lanePosition.Value < -1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (lanePosition.Value > 14)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex)
				{
					// Adds the member and its ASN.1 type name before rethrowing; the outer catch
					// then adds this type's name on top.
					Asn1Exception.AppendContext(ex, "lanePosition.Value", "long", "lanePosition", "LanePosition", false);
					throw;
				}
				try
				{
					// Only present containers are validated; a failure inside one surfaces here
					// and receives this member's context.
					if (impactReduction != null)
					{
						impactReduction.Validate();
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "impactReduction", "ImpactReductionContainer", "impactReduction", "ImpactReductionContainer", false);
					throw;
				}
				try
				{
					if(externalTemperature != null)
					{
						// The inclusive limits -60 and 67 match the 7-bit offset range that
						// EncodePer uses.
						if (externalTemperature.Value < -60)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (externalTemperature.Value > 67)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "externalTemperature.Value", "long", "externalTemperature", "Temperature", false);
					throw;
				}
				try
				{
					if (roadWorks != null)
					{
						roadWorks.Validate();
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "roadWorks", "RoadWorksContainerExtended", "roadWorks", "RoadWorksContainerExtended", false);
					throw;
				}
				try
				{
					if(positioningSolution != null)
					{
						// Only converts the enum value to Int64 and checks no range, so a value
						// outside the named members passes Validate.
						global::System.Int64 __positioningSolution = (global::System.Int64)positioningSolution.Value;
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "positioningSolution.Value", "ITS_Container.PositioningSolutionType", "positioningSolution", "PositioningSolutionType", false);
					throw;
				}
				try
				{
					if (stationaryVehicle != null)
					{
						stationaryVehicle.Validate();
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "stationaryVehicle", "StationaryVehicleContainer", "stationaryVehicle", "StationaryVehicleContainer", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				// Runs after any member-level context has been added, and attaches this type's
				// name to the same exception.
				Asn1Exception.AppendContext(ex, "", "AlacarteContainer", null, "AlacarteContainer", false);
				throw;
			}
		}

		/// <summary>
		/// The nullable integers and the enum are value types, so plain assignment gives the new
		/// instance its own values. The three containers are handed to CopyUtil.CopyType rather
		/// than assigned directly.
		/// </summary>
		public override Object Copy()
		{
			return new AlacarteContainer()
			{
				lanePosition = lanePosition,
				impactReduction = CopyUtil.CopyType<global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer>(impactReduction),
				externalTemperature = externalTemperature,
				roadWorks = CopyUtil.CopyType<global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended>(roadWorks),
				positioningSolution = positioningSolution,
				stationaryVehicle = CopyUtil.CopyType<global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer>(stationaryVehicle),
			};
		}

		/// <summary>
		/// Writes one extension bit, then a six-bit presence map, then each present member in
		/// member order. DecodePer reads exactly this layout, so the two methods must change
		/// together.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Never set to true, so this method never emits the extension block that DecodePer
				// skips when that bit is 1.
				Boolean extbit = false;
				// encode preamble
				 {
					// Presence flags are packed from the top bit down, 128 for lanePosition
					// through 4 for stationaryVehicle, and only the first six bits are written.
					// For example, only lanePosition and roadWorks present gives 128|16 = 144,
					// written as the bits 100100.
					Byte[] preambleBitMap = new Byte[1];
					enc.Output.WriteBool(extbit);
					preambleBitMap[0] |= lanePosition != null ? (byte)128 : (byte)0;
					preambleBitMap[0] |= impactReduction != null ? (byte)64 : (byte)0;
					preambleBitMap[0] |= externalTemperature != null ? (byte)32 : (byte)0;
					preambleBitMap[0] |= roadWorks != null ? (byte)16 : (byte)0;
					preambleBitMap[0] |= positioningSolution != null ? (byte)8 : (byte)0;
					preambleBitMap[0] |= stationaryVehicle != null ? (byte)4 : (byte)0;
					enc.Output.WriteBits(preambleBitMap, 0, 6);
				}
				try
				{
					if (lanePosition != null)
					{
						// Writes the value minus its lower bound -1, so -1..14 becomes 0..15 and
						// fits four bits. For example, 3 is written as 4 (0100). A value of 15
						// would become 16, which needs five bits, so it throws, as does anything
						// below -1.
						if(enc.BitCount(lanePosition.Value - -1) > 4 || lanePosition.Value < -1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + lanePosition.Value.ToString());
						}
						enc.Output.Write4BitInt((Int32)(lanePosition.Value - -1));
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lanePosition.Value", "long", "lanePosition", "LanePosition", false);
					throw;
				}
				try
				{
					global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer __impactReduction = impactReduction;
					if(__impactReduction != null)
					{
						// Hands the container to the encoder; its bits follow directly after those
						// already written.
						enc.EncodeType(__impactReduction);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "impactReduction", "ImpactReductionContainer", "impactReduction", "ImpactReductionContainer", false);
					throw;
				}
				try
				{
					if (externalTemperature != null)
					{
						// Offsets by the lower bound -60, so -60..67 becomes 0..127, which fits
						// seven bits. For example, -20 becomes 40 (0101000), while 68 would become
						// 128, which needs eight bits, so it throws.
						if(enc.BitCount(externalTemperature.Value - -60) > 7 || externalTemperature.Value < -60)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + externalTemperature.Value.ToString());
						}
						enc.Output.Write7BitInt((Int32)(externalTemperature.Value - -60));
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "externalTemperature.Value", "long", "externalTemperature", "Temperature", false);
					throw;
				}
				try
				{
					global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended __roadWorks = roadWorks;
					if(__roadWorks != null)
					{
						enc.EncodeType(__roadWorks);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "roadWorks", "RoadWorksContainerExtended", "roadWorks", "RoadWorksContainerExtended", false);
					throw;
				}
				try
				{
					if (positioningSolution != null)
					{
						// Passes the integer value with the sorted root and extension tables from
						// the shared metadata; DecodePer uses the same pair plus an unknown-value
						// constant.
						enc.EncodeEnumWithExtension((Int32)positioningSolution.Value, _InternalMetadata.PerCodecMetaData.SortedEnum8, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum8);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "positioningSolution.Value", "ITS_Container.PositioningSolutionType", "positioningSolution", "PositioningSolutionType", false);
					throw;
				}
				try
				{
					global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer __stationaryVehicle = stationaryVehicle;
					if(__stationaryVehicle != null)
					{
						enc.EncodeType(__stationaryVehicle);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "stationaryVehicle", "StationaryVehicleContainer", "stationaryVehicle", "StationaryVehicleContainer", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				// Adds this type's name to any failure above, on top of the member context.
				Asn1Exception.AppendContext(ex, "", "AlacarteContainer", null, "AlacarteContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Reads the layout EncodePer writes: extension bit, six presence bits, then each flagged
		/// member in order. Every member is assigned, to null when its flag is clear, so decoding
		/// into a reused instance leaves no stale values.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				Boolean __asn1_extbit = dec.Input.ReadBool();
				Byte[] preambleBitMap = new Byte [1];
				// The masks 128 through 4 below test the same positions the encoder set for each
				// member.
				dec.Input.ReadBits(preambleBitMap, 6);
				if ((preambleBitMap[0] & (Byte)(128)) != 0)
				{
					try 
					{
						// Adds the lower bound back, so 0000 decodes to -1 and 1111 to 14. Four
						// bits cannot produce a value outside the Validate range.
						lanePosition = (Int64)((Int64)dec.Input.Read4BitInt() + (Int64)(-1));
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "lanePosition", "long", "lanePosition", "LanePosition", false);
						throw;
					}
				}
				else
				{
					lanePosition = null;
				}
				if ((preambleBitMap[0] & (Byte)(64)) != 0)
				{
					try 
					{
						// A fresh container is decoded and only then assigned, so a failure leaves
						// the previous impactReduction value in place.
						global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer __oimpactReduction = new global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer();
						dec.DecodeType(__oimpactReduction);
						impactReduction = __oimpactReduction;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "impactReduction", "ImpactReductionContainer", "impactReduction", "ImpactReductionContainer", false);
						throw;
					}
				}
				else
				{
					impactReduction = null;
				}
				if ((preambleBitMap[0] & (Byte)(32)) != 0)
				{
					try 
					{
						// Seven bits give 0..127, and adding -60 gives -60..67; for example,
						// 0101000 (40) decodes to -20.
						externalTemperature = (Int64)((Int64)dec.Input.Read7BitInt() + (Int64)(-60));
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "externalTemperature", "long", "externalTemperature", "Temperature", false);
						throw;
					}
				}
				else
				{
					externalTemperature = null;
				}
				if ((preambleBitMap[0] & (Byte)(16)) != 0)
				{
					try 
					{
						global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended __oroadWorks = new global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended();
						dec.DecodeType(__oroadWorks);
						roadWorks = __oroadWorks;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "roadWorks", "RoadWorksContainerExtended", "roadWorks", "RoadWorksContainerExtended", false);
						throw;
					}
				}
				else
				{
					roadWorks = null;
				}
				if ((preambleBitMap[0] & (Byte)(8)) != 0)
				{
					try 
					{
						// Uses the same sorted tables as EncodePer and also passes
						// UnknownExtensionEnum8, the same constant DecodeXer assigns for
						// unrecognised names.
						Int64 __enumVal = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum8, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum8, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum8);
						positioningSolution = (global::ITS_Application.ITS_Container.PositioningSolutionType)(Int64)__enumVal;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "positioningSolution", "ITS_Container.PositioningSolutionType", "positioningSolution", "PositioningSolutionType", false);
						throw;
					}
				}
				else
				{
					positioningSolution = null;
				}
				if ((preambleBitMap[0] & (Byte)(4)) != 0)
				{
					try 
					{
						global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer __ostationaryVehicle = new global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer();
						dec.DecodeType(__ostationaryVehicle);
						stationaryVehicle = __ostationaryVehicle;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "stationaryVehicle", "StationaryVehicleContainer", "stationaryVehicle", "StationaryVehicleContainer", false);
						throw;
					}
				}
				else
				{
					stationaryVehicle = null;
				}
				// An extension bit of 1 means additions follow. This code reads none of them and
				// skips them from index 0, so decoding can continue past this record.
				if (__asn1_extbit)
				{
					Int32 length;
					Byte[] bitmap = dec.DecodeExtensionPreamble(out length);
					dec.SkipUnknownExtensions(bitmap, length, 0);
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "AlacarteContainer", null, "AlacarteContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Writes one element per present member, in member order, wrapped in an AlacarteContainer
		/// element unless encodeContentOnly is set. Nested containers are encoded with content-only
		/// true because their element tag is written here.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if(!encodeContentOnly)
				{
					enc.StartTag("AlacarteContainer");
				}
				if(lanePosition != null) 
				{
					try
					{
						enc.StartTag("lanePosition");
					// Written as a plain integer with no range check, unlike the PER path.
					enc.EncodeInteger(lanePosition.Value);
					enc.EndTag("lanePosition");
					}
					catch (Exception _ex)
					{
						Asn1Exception.AppendContext(_ex, "lanePosition.Value", "long", "lanePosition", "LanePosition", false);
						throw;
					}
				}
				if(impactReduction != null) 
				{
					try
					{
						global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer _oimpactReduction = impactReduction;
						enc.StartTag("impactReduction");
						enc.EncodeType(_oimpactReduction, true);
					enc.EndTag("impactReduction");
					}
					catch (Exception _ex)
					{
						Asn1Exception.AppendContext(_ex, "impactReduction", "ImpactReductionContainer", "impactReduction", "ImpactReductionContainer", false);
						throw;
					}
				}
				if(externalTemperature != null) 
				{
					try
					{
						enc.StartTag("externalTemperature");
					enc.EncodeInteger(externalTemperature.Value);
					enc.EndTag("externalTemperature");
					}
					catch (Exception _ex)
					{
						Asn1Exception.AppendContext(_ex, "externalTemperature.Value", "long", "externalTemperature", "Temperature", false);
						throw;
					}
				}
				if(roadWorks != null) 
				{
					try
					{
						global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended _oroadWorks = roadWorks;
						enc.StartTag("roadWorks");
						enc.EncodeType(_oroadWorks, true);
					enc.EndTag("roadWorks");
					}
					catch (Exception _ex)
					{
						Asn1Exception.AppendContext(_ex, "roadWorks", "RoadWorksContainerExtended", "roadWorks", "RoadWorksContainerExtended", false);
						throw;
					}
				}
				if(positioningSolution != null) 
				{
					try
					{
						enc.StartTag("positioningSolution");
						// Values outside the six named members have no XER name and throw
						// Asn1InvalidDataException.
						switch(positioningSolution)
						{
							case global::ITS_Application.ITS_Container.PositioningSolutionType.noPositioningSolution:
						enc.EncodeEnumerated("noPositioningSolution", false);
						break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.sGNSS:
						enc.EncodeEnumerated("sGNSS", false);
						break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.dGNSS:
						enc.EncodeEnumerated("dGNSS", false);
						break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.sGNSSplusDR:
						enc.EncodeEnumerated("sGNSSplusDR", false);
						break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.dGNSSplusDR:
						enc.EncodeEnumerated("dGNSSplusDR", false);
						break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.dR:
						enc.EncodeEnumerated("dR", false);
						break;
							default: 
						throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
						}
					enc.EndTag("positioningSolution");
					}
					catch (Exception _ex)
					{
						Asn1Exception.AppendContext(_ex, "positioningSolution.Value", "ITS_Container.PositioningSolutionType", "positioningSolution", "PositioningSolutionType", false);
						throw;
					}
				}
				if(stationaryVehicle != null) 
				{
					try
					{
						global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer _ostationaryVehicle = stationaryVehicle;
						enc.StartTag("stationaryVehicle");
						enc.EncodeType(_ostationaryVehicle, true);
					enc.EndTag("stationaryVehicle");
					}
					catch (Exception _ex)
					{
						Asn1Exception.AppendContext(_ex, "stationaryVehicle", "StationaryVehicleContainer", "stationaryVehicle", "StationaryVehicleContainer", false);
						throw;
					}
				}
				if(!encodeContentOnly)
				{
					enc.EndTag("AlacarteContainer");
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "AlacarteContainer", null, "AlacarteContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Reads an optional outer tag, then checks each member once, in member order, with
		/// HasStartTag. A member whose tag is not found is set to null, so absent elements clear
		/// any earlier value.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
    			if(!decodeContentOnly) { dec.StartTag("AlacarteContainer"); }
					if(dec.HasStartTag("lanePosition", false))
					{
						try 
						{
						// Stores the value without the -1..14 check; only Validate enforces that
						// range after XER decoding.
						lanePosition = dec.DecodeLong();
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "lanePosition.Value", "long", "lanePosition", "LanePosition", false);
							throw;
						}
						dec.EndTag("lanePosition");
					}
					else
					{
						lanePosition = null;
					}
					if(dec.HasStartTag("impactReduction", false))
					{
						try 
						{
						global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer _oimpactReduction = new global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer();
						dec.DecodeType(_oimpactReduction, true);
						impactReduction = _oimpactReduction;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "impactReduction", "ImpactReductionContainer", "impactReduction", "ImpactReductionContainer", false);
							throw;
						}
						dec.EndTag("impactReduction");
					}
					else
					{
						impactReduction = null;
					}
					if(dec.HasStartTag("externalTemperature", false))
					{
						try 
						{
						// Also accepted without the -60..67 check, so out-of-range XML values
						// survive until Validate runs.
						externalTemperature = dec.DecodeLong();
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "externalTemperature.Value", "long", "externalTemperature", "Temperature", false);
							throw;
						}
						dec.EndTag("externalTemperature");
					}
					else
					{
						externalTemperature = null;
					}
					if(dec.HasStartTag("roadWorks", false))
					{
						try 
						{
						global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended _oroadWorks = new global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended();
						dec.DecodeType(_oroadWorks, true);
						roadWorks = _oroadWorks;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "roadWorks", "RoadWorksContainerExtended", "roadWorks", "RoadWorksContainerExtended", false);
							throw;
						}
						dec.EndTag("roadWorks");
					}
					else
					{
						roadWorks = null;
					}
					if(dec.HasStartTag("positioningSolution", false))
					{
						try 
						{
						// Reads the enumerated name from the element. An unrecognised name becomes
						// UnknownExtensionEnum8 instead of throwing.
						String _OEEnumStr =  dec.EmptyTag();
						switch(_OEEnumStr)
						{
						case "noPositioningSolution":
							positioningSolution = ITS_Application.ITS_Container.PositioningSolutionType.noPositioningSolution;
							break;
						case "sGNSS":
							positioningSolution = ITS_Application.ITS_Container.PositioningSolutionType.sGNSS;
							break;
						case "dGNSS":
							positioningSolution = ITS_Application.ITS_Container.PositioningSolutionType.dGNSS;
							break;
						case "sGNSSplusDR":
							positioningSolution = ITS_Application.ITS_Container.PositioningSolutionType.sGNSSplusDR;
							break;
						case "dGNSSplusDR":
							positioningSolution = ITS_Application.ITS_Container.PositioningSolutionType.dGNSSplusDR;
							break;
						case "dR":
							positioningSolution = ITS_Application.ITS_Container.PositioningSolutionType.dR;
							break;
						default:
						positioningSolution = (global::ITS_Application.ITS_Container.PositioningSolutionType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum8;
						break;
						}
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "positioningSolution.Value", "ITS_Container.PositioningSolutionType", "positioningSolution", "PositioningSolutionType", false);
							throw;
						}
						dec.EndTag("positioningSolution");
					}
					else
					{
						positioningSolution = null;
					}
					if(dec.HasStartTag("stationaryVehicle", false))
					{
						try 
						{
						global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer _ostationaryVehicle = new global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer();
						dec.DecodeType(_ostationaryVehicle, true);
						stationaryVehicle = _ostationaryVehicle;
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "stationaryVehicle", "StationaryVehicleContainer", "stationaryVehicle", "StationaryVehicleContainer", false);
							throw;
						}
						dec.EndTag("stationaryVehicle");
					}
					else
					{
						stationaryVehicle = null;
					}
					// Skips any child elements left after the six members before the closing tag
					// is read.
					while(dec.HasMoreItems()) { dec.SkipElement(dec.StartTag()); }
    			if(!decodeContentOnly) { dec.EndTag("AlacarteContainer"); }
			}
			catch (Asn1Exception ex)
			{
				// Only Asn1Exception receives this type's context here; other exception types
				// leave the method without it.
				Asn1Exception.AppendContext(ex, "", "AlacarteContainer", null, "AlacarteContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Prints the members between BeginConstructedValue and EndConstructedValue. _sep stays
		/// true until the first member is printed, so the first member gets a bare line break and
		/// each later member gets a comma first.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				Boolean _sep = true;
					prt.BeginConstructedValue();
					if(lanePosition != null) 
					{
								// lanePosition is always first when present, so it needs no
								// separator check.
								prt.WriteLine();
						_sep = false;
						prt.Write("lanePosition ");
						global::System.Int64 _olanePosition = lanePosition.Value;
								// Only -1, 0, 1 and 2 print as names; any other value, such as 5,
								// prints as the number.
								switch(_olanePosition)
								{
									case -1:
										prt.Write("offTheRoad");
										break;
									case 0:
										prt.Write("hardShoulder");
										break;
									case 1:
										prt.Write("outermostDrivingLane");
										break;
									case 2:
										prt.Write("secondLaneFromOutside");
										break;
									default:
										prt.Write(lanePosition.Value);
										break;
								} 
					}
					if(impactReduction != null) 
					{
						prt.WriteLine(_sep ? "" : ",");
						_sep = false;
						prt.Write("impactReduction ");
						global::ITS_Application.DENM_PDU_Descriptions.ImpactReductionContainer _oimpactReduction = impactReduction;
						prt.PrintContent(_oimpactReduction);
					}
					if(externalTemperature != null) 
					{
						prt.WriteLine(_sep ? "" : ",");
						_sep = false;
						prt.Write("externalTemperature ");
						global::System.Int64 _oexternalTemperature = externalTemperature.Value;
								// Only -60, 1 and 67 print as names; for example, 20 prints as 20.
								switch(_oexternalTemperature)
								{
									case -60:
										prt.Write("equalOrSmallerThanMinus60Deg");
										break;
									case 1:
										prt.Write("oneDegreeCelsius");
										break;
									case 67:
										prt.Write("equalOrGreaterThan67Deg");
										break;
									default:
										prt.Write(externalTemperature.Value);
										break;
								} 
					}
					if(roadWorks != null) 
					{
						prt.WriteLine(_sep ? "" : ",");
						_sep = false;
						prt.Write("roadWorks ");
						global::ITS_Application.DENM_PDU_Descriptions.RoadWorksContainerExtended _oroadWorks = roadWorks;
						prt.PrintContent(_oroadWorks);
					}
					if(positioningSolution != null) 
					{
						prt.WriteLine(_sep ? "" : ",");
						_sep = false;
						prt.Write("positioningSolution ");
						switch(positioningSolution)
						{
							case global::ITS_Application.ITS_Container.PositioningSolutionType.noPositioningSolution:
								prt.Write("noPositioningSolution");
								break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.sGNSS:
								prt.Write("sGNSS");
								break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.dGNSS:
								prt.Write("dGNSS");
								break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.sGNSSplusDR:
								prt.Write("sGNSSplusDR");
								break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.dGNSSplusDR:
								prt.Write("dGNSSplusDR");
								break;
							case global::ITS_Application.ITS_Container.PositioningSolutionType.dR:
								prt.Write("dR");
								break;
							default:
								// An enum value outside the named members prints as its integer,
								// unlike XER encoding, which throws for it.
								prt.Write((Int32)(global::ITS_Application.ITS_Container.PositioningSolutionType)positioningSolution);
								break;
						} 
					}
					if(stationaryVehicle != null) 
					{
						prt.WriteLine(_sep ? "" : ",");
						_sep = false;
						prt.Write("stationaryVehicle ");
						global::ITS_Application.DENM_PDU_Descriptions.StationaryVehicleContainer _ostationaryVehicle = stationaryVehicle;
						prt.PrintContent(_ostationaryVehicle);
					}
					prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the printer's indentation before rethrowing, so the printer does not stay
				// nested after a failed print.
				prt.ResetIndent();
				throw;
			}
		}
		#endregion
	}
}
