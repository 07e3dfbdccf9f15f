/*
 * Holds one road segment description as typed components and moves it between that object form and
 * ASN.1 PER bits, XER markup and a printable value notation. The components may be null, but
 * Validate requires id, refPoint and roadLaneSet and checks ranges and sizes on the rest.
 * EncodePer and DecodePer must walk the components in the same fixed order, after a leading
 * extension bit and a four-bit presence map for the optional components. EncodeXer and DecodeXer
 * follow that same order with one tag per component. Entries in regional are tied by their
 * regionId to rows of the Reg_RoadSegment object set, which decoding uses to pick the type for
 * regExtValue and Validate uses to check it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace ITS_Application.DSRC
{
	/// <summary>
	/// The DataContract and DataMember attributes let data-contract serializers write the
	/// components by these names. Serializable allows runtime serialization of the same fields.
	/// </summary>
	[DataContract(Namespace = "DSRC", Name = "RoadSegment")]
	[Serializable]
	public class RoadSegment : Lanviria.Asn1.BaseType
	{
		#region Auxiliary type definitions

	    /// <summary>
	    /// List of region extension entries, each pairing a regionId with an open-type value.
	    /// Equality and hashing are by content, not by list reference.
	    /// </summary>
	    [CollectionDataContract(Namespace = "DSRC")]
	    [Serializable]
	    public class regionalType : List<regionalType.Element>
	    {
	        public regionalType() {}
	        public regionalType(IEnumerable<regionalType.Element> collection) : base(collection) {}
	        public regionalType(int capacity) : base(capacity) {}
	
	        /// <summary>
	        /// Same reference gives true. Null or a different runtime type gives false, so a
	        /// derived list never equals a plain regionalType. Otherwise the elements are compared
	        /// pairwise by CompareSeqOf.
	        /// </summary>
	        public override bool Equals(object right)
	        {
	            if (right == null) return false;
	            if (this == right) return true;
	            if (this.GetType() != right.GetType()) return false;
	            regionalType r = right as regionalType;
	            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, r);
	        }
	        public override int GetHashCode()
	        {
	            // The type's hash is mixed in by XOR. Lists that Equals calls equal have the same
	            // type and the same elements, so they get the same hash.
	            return GetType().GetHashCode() ^ (int)Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
	        }
	
	        #region Auxiliary type definitions

	        /// <summary>
	        /// One extension entry. regExtValue may carry raw encoded bytes, a decoded value, or
	        /// both, as Validate's checks on Encoded and Decoded show.
	        /// </summary>
	        [DataContract(Namespace = "DSRC")]
	        [Serializable]
	        public class Element
	        {
	            [DataMember(Name = "regionId", IsRequired = true)]
	            public System.Int32 regionId { get; set; }

	            [DataMember(Name = "regExtValue", IsRequired = true)]
	            public Lanviria.Asn1.OpenType regExtValue { get; set; }
	
	            /// <summary>
	            /// regionId is compared by value and regExtValue through its own Equals. Two null
	            /// regExtValue values count as equal, and a null against a non-null does not.
	            /// </summary>
	            public override bool Equals(object right)
	            {
	                if (right == null) return false;
	                if (this == right) return true;
	                if (GetType() != right.GetType()) return false;
	                Element r = right as Element;
	                if (regionId != r.regionId) return false;
	                if (regExtValue != null) { if (!regExtValue.Equals(r.regExtValue)) return false; }
	                else if (r.regExtValue != null) return false;
	                return true;
	            }
	            public override int GetHashCode()
	            {
	                // A null regExtValue adds nothing to the hash. For example, an entry with
	                // regionId 3 and no value hashes to typeHash ^ 3, since an int's hash is the
	                // int itself.
	                int __hash = GetType().GetHashCode();
	                __hash ^= regionId.GetHashCode();
	                if (regExtValue != null) __hash ^= regExtValue.GetHashCode();
	                return __hash;
	            }
	        }
	
	        #endregion
	    }

		#endregion

		#region Component support

		/// <summary>
		/// Optional: null means absent and clears the 128 presence bit in PER. When set, Validate
		/// requires 1 to 63 characters that pass the S0 character check.
		/// </summary>
		[DataMember(Name = "name")]
		public System.String name { get; set; }

		/// <summary>
		/// Required: Validate throws an invalid-data exception when it is null.
		/// </summary>
		[DataMember(Name = "id", IsRequired = true)]
		public ITS_Application.DSRC.RoadSegmentReferenceID id { get; set; }

		/// <summary>
		/// Required: it must stay in 0..127 for Validate and for PER, which writes it in exactly 7
		/// bits.
		/// </summary>
		[DataMember(Name = "revision", IsRequired = true)]
		public System.Int32 revision { get; set; }

		/// <summary>
		/// Required: Validate throws when null and otherwise delegates to Position3D.Validate.
		/// </summary>
		[DataMember(Name = "refPoint", IsRequired = true)]
		public ITS_Application.DSRC.Position3D refPoint { get; set; }

		/// <summary>
		/// Optional nullable: when present it must be 0..32767, the range of the 15 bits PER uses
		/// for it.
		/// </summary>
		[DataMember(Name = "laneWidth")]
		public System.Nullable<System.Int32> laneWidth { get; set; }

		/// <summary>
		/// Optional: when present it must hold 1 to 9 entries, each checked by
		/// SpeedLimitList.Validate.
		/// </summary>
		[DataMember(Name = "speedLimits")]
		public ITS_Application.DSRC.SpeedLimitList speedLimits { get; set; }

		/// <summary>
		/// Required: it must hold 1 to 255 entries.
		/// </summary>
		[DataMember(Name = "roadLaneSet", IsRequired = true)]
		public ITS_Application.DSRC.RoadLaneSetList roadLaneSet { get; set; }

		/// <summary>
		/// Optional: when present it must hold 1 to 4 entries, each with a regionId found in
		/// Reg_RoadSegment.
		/// </summary>
		[DataMember(Name = "regional")]
		public ITS_Application.DSRC.RoadSegment.regionalType regional { get; set; }
		#endregion Component support

		#region Common BaseType implementation

		/// <summary>
		/// Compares every component in declaration order and stops at the first difference. For
		/// reference components, two nulls are equal and a null against a value is unequal. List
		/// components are compared element by element through CompareSeqOf.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (this == right) return true;
			if (this.GetType() != right.GetType()) return false;
			RoadSegment r = right as RoadSegment;
			if (name != null) { if (!name.Equals(r.name)) return false; } else if (r.name != null) return false;
			if (id != null) { if (!id.Equals(r.id)) return false; } else if (r.id != null) return false;
			if (revision != r.revision) return false;
			if (refPoint != null) { if (!refPoint.Equals(r.refPoint)) return false; } else if (r.refPoint != null) return false;
			// Both null counts as equal, and exactly one null as unequal. Otherwise the two values
			// are compared.
			if (laneWidth == null) { if (r.laneWidth != null) return false; }
			else if (r.laneWidth == null) return false;
			else if (laneWidth.GetValueOrDefault() != r.laneWidth.GetValueOrDefault()
				|| laneWidth.HasValue != r.laneWidth.HasValue) return false;
			if (speedLimits != null) { if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(speedLimits, r.speedLimits)) return false; }
			else if (r.speedLimits != null) return false;
			if (roadLaneSet != null) { if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(roadLaneSet, r.roadLaneSet)) return false; }
			else if (r.roadLaneSet != null) return false;
			if (regional != null) { if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, r.regional)) return false; }
			else if (r.regional != null) return false;
			return true;
		}
		public override int GetHashCode()
		{
			// Starts from the type's hash and XORs in every non-null component. Equal objects
			// therefore give equal hashes, matching Equals.
			int __hash = GetType().GetHashCode();
			if (name != null) __hash ^= name.GetHashCode();
			if (id != null) __hash ^= id.GetHashCode();
			__hash ^= revision.GetHashCode();
			if (refPoint != null) __hash ^= refPoint.GetHashCode();
			if (laneWidth != null) __hash ^= laneWidth.GetHashCode();
			if (speedLimits != null) __hash ^= (int)Lanviria.Asn1.Internal.Comparer.HashSeqOf(speedLimits);
			if (roadLaneSet != null) __hash ^= (int)Lanviria.Asn1.Internal.Comparer.HashSeqOf(roadLaneSet);
			if (regional != null) __hash ^= (int)Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
			return __hash;
		}
		public override string GetAsn1TypeName() { return "RoadSegment"; }
		/// <summary>
		/// Checks the components in declaration order and throws at the first violation. Each
		/// nested catch appends its own component name before rethrowing, so a failure carries a
		/// path such as RoadSegment, regional, [2], regionId from the outer level down to the
		/// failing field.
		/// </summary>
		public override void Validate()
		{
			try
			{
				// name
				try
				{	if (name != null)
					{	Lanviria.Asn1.Internal.Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
						// The length checks run after the character check. A null name is allowed
						// because it means absent, but an empty string fails the lower bound of 1.
						if (name.Length < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						if (name.Length > 63) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// id
				try
				{	if (id == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					id.Validate();
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "id", "RoadSegmentReferenceID", "id", "RoadSegmentReferenceID");
					throw;
				}

				// revision
				try
				{	if (revision < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (revision > 127) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "revision", "int", "revision", "MsgCount");
					throw;
				}

				// refPoint
				try
				{	if (refPoint == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					refPoint.Validate();
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "refPoint", "Position3D", "refPoint", "Position3D");
					throw;
				}

				// laneWidth
				try
				{	if (laneWidth != null)
					{	if (laneWidth.Value < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if (laneWidth.Value > 32767) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "laneWidth.Value", "int", "laneWidth", "LaneWidth");
					throw;
				}

				// speedLimits
				try
				{	if (speedLimits != null)
					{	speedLimits.Validate();
						if (speedLimits.Count < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						if (speedLimits.Count > 9) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList");
					throw;
				}

				// roadLaneSet
				try
				{	if (roadLaneSet == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					roadLaneSet.Validate();
					// An empty list passes the validation call above and then fails here with
					// count 0.
					if (roadLaneSet.Count < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					if (roadLaneSet.Count > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "roadLaneSet", "RoadLaneSetList", "roadLaneSet", "RoadLaneSetList");
					throw;
				}

				// regional
				try
				{	if (regional != null) for (int _i = 0; _i < regional.Count; ++_i)
					{	try
						{	// regionId
							try
							{	if (regional[_i].regionId < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
								if (regional[_i].regionId > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
								// There are some objects to check against.
								bool __bMatched = false;
								// Linear search of the object set for a row whose id equals this
								// regionId. With no match, a table-constraint exception is thrown
								// even if the value is in 0..255.
								foreach (REG_EXT_ID_AND_TYPE __rowobj in ITS_Application.REGION.ObjectSets.Reg_RoadSegment)
								{	if (__rowobj.id == regional[_i].regionId)
									{	__bMatched = true;
										break;
									}
								}
								if (!__bMatched) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
							}
							catch (Exception __e)
							{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regionId", "int", "regionId", "RegionId");
								throw;
							}

							// regExtValue
							try
							{	if (regional[_i].regExtValue == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
								// The open type must carry encoded bytes, a decoded value, or
								// both. When only Encoded is set, the type check below is skipped,
								// because raw bytes have no runtime type to match.
								if (regional[_i].regExtValue.Encoded == null && regional[_i].regExtValue.Decoded == null)
									throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
								if (regional[_i].regExtValue.Decoded != null)
								{	regional[_i].regExtValue.Decoded.Validate();
									// There are some objects to check against.
									bool __bMatched = false;
									// A row must match both the regionId and the decoded value's
									// runtime type. For example, regionId 5 holding a value of
									// another row's type passes the id check above but fails here
									// with a component-relation error.
									foreach (REG_EXT_ID_AND_TYPE __rowobj in ITS_Application.REGION.ObjectSets.Reg_RoadSegment)
									{
										if (regional[_i].regExtValue.Decoded.GetType() == __rowobj.Type.GetInstanceType()
											&& __rowobj.id == regional[_i].regionId)
										{	__bMatched = true;
											break;
										}
									}
									if (!__bMatched) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
								}
							}
							catch (Exception __e)
							{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
								throw;
							}
						}
						catch (Exception __e)
						{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "[" + _i + "]", "regionalType.Element", "#" + _i, "SEQUENCE");
							throw;
						}
					} // for
					// Size is checked after the per-entry loop. A list of 0 or 5 entries fails
					// here only after every entry has passed its own checks.
					if (regional != null)
					{	if (regional.Count < 1) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						if (regional.Count > 4) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}
			}
			catch (Exception __e)
			{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "", "RoadSegment", null, "RoadSegment");
				throw;
			}
		}
		/// <summary>
		/// Builds a new RoadSegment. The string and the value-type fields are assigned directly. id
		/// and refPoint go through CopyType, and the two list types through their own Copy.
		/// regional is rebuilt entry by entry, with each value copied by CopyOpenType.
		/// </summary>
		public override object Copy()
		{
			RoadSegment __val = new RoadSegment();
			__val.name = name;			// string 
			__val.id = Lanviria.Asn1.Internal.CopyUtil.CopyType(id);			// ITS_Application.DSRC.RoadSegmentReferenceID 
			__val.revision = revision;			// System.Int32 
			__val.refPoint = Lanviria.Asn1.Internal.CopyUtil.CopyType(refPoint);			// ITS_Application.DSRC.Position3D 
			__val.laneWidth = laneWidth;			// System.Int32? 
			__val.speedLimits = speedLimits == null ? null : (ITS_Application.DSRC.SpeedLimitList)speedLimits.Copy();			// ITS_Application.DSRC.SpeedLimitList 
			__val.roadLaneSet = roadLaneSet == null ? null : (ITS_Application.DSRC.RoadLaneSetList)roadLaneSet.Copy();			// ITS_Application.DSRC.RoadLaneSetList 
			// __t12 is the source list and __t13 the copy. The copy stays null when regional is
			// null, so absence is preserved.
			regionalType __t12 = regional, __t13 = null;
			if (__t12 != null)
			{	__t13 = new regionalType();
				for (int i = 0; i < __t12.Count; ++i)
				{	regionalType.Element __t14 = null;
					// A null entry is added as null at the same index, so the copy keeps the
					// source count and order.
					if (__t12[i] != null)
					{	__t14 = new regionalType.Element();
						__t14.regionId = __t12[i].regionId;		// System.Int32 
						__t14.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(__t12[i].regExtValue);					// Lanviria.Asn1.OpenType 
					}
					__t13.Add(__t14);
				}
			}
			__val.regional = __t13;
			return __val;
		}
		/// <summary>
		/// Writes value notation in declaration order. Absent optional components are left out
		/// entirely, while a null required component prints the placeholder
		/// &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{	// Sequence
				// Tracks whether a separator is needed. Only name can come before id, so id's
				// leading comma depends on whether name was printed, and every later component
				// always starts with a comma.
				bool __firstWritten = true;
				prt.BeginConstructedValue();
				// name
				if (name != null)
				{	prt.WriteLine(); __firstWritten = false; prt.Write("name ");
					prt.PrintString(name);
				}
				// id
				ITS_Application.DSRC.RoadSegmentReferenceID __id0 = id;
				prt.WriteLine(__firstWritten ? "" : ","); prt.Write("id ");
				if (__id0 == null) { prt.Write("<<<NULL>>>"); }
				else { prt.PrintContent(__id0); }
				// revision
				prt.WriteLine(","); prt.Write("revision "); prt.Write(revision);
				// refPoint
				ITS_Application.DSRC.Position3D __refPoint1 = refPoint;
				prt.WriteLine(","); prt.Write("refPoint ");
				if (__refPoint1 == null) { prt.Write("<<<NULL>>>"); }
				else { prt.PrintContent(__refPoint1); }
				// laneWidth
				if (laneWidth != null)
				{	prt.WriteLine(","); prt.Write("laneWidth "); prt.Write(laneWidth.Value);
				}
				// speedLimits
				ITS_Application.DSRC.SpeedLimitList __speedLimits2 = speedLimits;
				if (__speedLimits2 != null)
				{	prt.WriteLine(","); prt.Write("speedLimits ");
					__speedLimits2.PrintAsn1ValueNotation(prt);
				}
				// roadLaneSet
				ITS_Application.DSRC.RoadLaneSetList __roadLaneSet3 = roadLaneSet;
				prt.WriteLine(","); prt.Write("roadLaneSet ");
				if (__roadLaneSet3 == null) { prt.Write("<<<NULL>>>"); }
				else { __roadLaneSet3.PrintAsn1ValueNotation(prt); }
				// regional
				regionalType __regional4 = regional;
				if (__regional4 != null)
				{	prt.WriteLine(","); prt.Write("regional ");
					// SequenceOf regionalType
					prt.BeginConstructedValue();
					for (int i = 0; i < __regional4.Count; ++i)
					{	if (i != 0) { prt.Write(","); }
						// A null entry prints as the placeholder, and the remaining entries still
						// print.
						if (__regional4[i] == null) { prt.Write("<<<NULL>>>"); }
						else
						{	// Element
							prt.BeginConstructedValue();
							prt.WriteLine();
							prt.Write("regionId "); prt.Write(__regional4[i].regionId);
							prt.WriteLine(",");
							prt.Write("regExtValue ");
							if (__regional4[i].regExtValue == null) { prt.Write("<<<NULL>>>"); }
							else { prt.PrintOpenType(__regional4[i].regExtValue); }
							prt.EndConstructedValue();
						}
					}
					prt.EndConstructedValue();
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{	prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Writes an extension bit that is always false, then four presence bits, then each present
		/// component in declaration order. DecodePer reads the same layout.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				bool __extMark = false;
				// Presence bits sit in the top of the byte: name 128, laneWidth 64, speedLimits
				// 32, regional 16. WriteBits writes the first 4 bits. For example, name and
				// regional present gives 128|16 = 144, written as bits 1001.
				byte[] __OPTPRES = new byte[1];
				enc.Output.WriteBool(__extMark);
				__OPTPRES[0] |= (byte) (name != null ? 128 : 0);
				__OPTPRES[0] |= (byte) (laneWidth != null ? 64 : 0);
				__OPTPRES[0] |= (byte) (speedLimits != null ? 32 : 0);
				__OPTPRES[0] |= (byte) (regional != null ? 16 : 0);
				enc.Output.WriteBits(__OPTPRES, 0, 4);

				// name
				try
				{	if (name != null) { enc.EncodeKMCString(name, 1, 63, _InternalMetadata.CommonMetaData.S0); }
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// id
				try
				{	enc.EncodeType(id);
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "id", "RoadSegmentReferenceID", "id", "RoadSegmentReferenceID");
					throw;
				}

				// revision
				try
				{	if (enc.BitCount(revision) > 7 || revision < 0)
					{	throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + revision);	}
					enc.Output.Write7BitInt(revision);
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "revision", "int", "revision", "MsgCount");
					throw;
				}

				// refPoint
				try
				{	enc.EncodeType(refPoint);
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "refPoint", "Position3D", "refPoint", "Position3D");
					throw;
				}

				// laneWidth
				try
				{	if (laneWidth.HasValue)
					{	if (enc.BitCount(laneWidth.Value) > 15 || laneWidth.Value < 0)
						{	throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + laneWidth.Value);	}
						enc.EncodeConstrainedInteger(laneWidth.Value, 15);
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "laneWidth.Value", "int", "laneWidth", "LaneWidth");
					throw;
				}

				// speedLimits
				try
				{	if (speedLimits != null) { speedLimits.EncodePer(enc); }
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList");
					throw;
				}

				// roadLaneSet
				try
				{	roadLaneSet.EncodePer(enc);
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "roadLaneSet", "RoadLaneSetList", "roadLaneSet", "RoadLaneSetList");
					throw;
				}

				// regional
				try
				{	// SequenceOf 
					regionalType __val = regional;
					if (__val != null)
					{	int i = 0;
						// Coding length
						if (__val.Count < 1 || __val.Count > 4) 
						{	throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + __val.Count); }
						// Encode effective length
						enc.EncodeConstrainedLength(__val.Count, 1, 4);
						// Encode all items
						for (i = 0; i < __val.Count; ++i)
						{	try
							{	// regionId
								try
								{	if (enc.BitCount(__val[i].regionId) > 8 || __val[i].regionId < 0)
									{	throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + __val[i].regionId);	}
									// In the aligned variant, regionId starts on an octet
									// boundary. The decoder skips the same padding before reading
									// it.
									if(enc.IsAligned) enc.Output.WritePadding();
									enc.Output.Write8BitInt(__val[i].regionId);
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regionId", "int", "regionId", "RegionId");
									throw;
								}

								// regExtValue
								try
								{	enc.EncodeOpenType(__val[i].regExtValue);
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}
							catch (Exception __e)
							{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "[" + i + "]", "regionalType.Element", "#" + i, "SEQUENCE");
								throw;
							}
						}
					} // check null
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}
			}
			catch (Exception __e)
			{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "", "RoadSegment", null, "RoadSegment");
				throw;
			}
		}

		/// <summary>
		/// Reads the same layout EncodePer writes. Each optional component is decoded only when its
		/// presence bit is set, and is otherwise reset to null so a reused instance keeps no stale
		/// value.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				bool __extMark = dec.Input.ReadBool();
				byte[] __OPTPRES = new byte[1];
				// The four bits land where the 128, 64, 32 and 16 masks below test them, matching
				// the positions EncodePer set.
				dec.Input.ReadBits(__OPTPRES, 4);

				// name
				try
				{	if ((__OPTPRES[0] & 128) != 0) { name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0); }
					else { name = null; }
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// id
				try
				{	ITS_Application.DSRC.RoadSegmentReferenceID __id_t = new ITS_Application.DSRC.RoadSegmentReferenceID();
					dec.DecodeType(__id_t);
					id = __id_t;
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "id", "RoadSegmentReferenceID", "id", "RoadSegmentReferenceID");
					throw;
				}

				// revision
				try
				{	revision = dec.Input.Read7BitInt();
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "revision", "int", "revision", "MsgCount");
					throw;
				}

				// refPoint
				try
				{	ITS_Application.DSRC.Position3D __refPoint_t = new ITS_Application.DSRC.Position3D();
					dec.DecodeType(__refPoint_t);
					refPoint = __refPoint_t;
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "refPoint", "Position3D", "refPoint", "Position3D");
					throw;
				}

				// laneWidth
				try
				{	if ((__OPTPRES[0] & 64) != 0) { laneWidth = dec.DecodeConstrainedInteger(15); }
					else { laneWidth = null; }
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "laneWidth", "int", "laneWidth", "LaneWidth");
					throw;
				}

				// speedLimits
				try
				{	if ((__OPTPRES[0] & 32) != 0)
					{	ITS_Application.DSRC.SpeedLimitList __struct = new ITS_Application.DSRC.SpeedLimitList();
						__struct.DecodePer(dec);
						speedLimits = __struct;
					}
					else { speedLimits = null; }
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList");
					throw;
				}

				// roadLaneSet
				try
				{	ITS_Application.DSRC.RoadLaneSetList __struct = new ITS_Application.DSRC.RoadLaneSetList();
					__struct.DecodePer(dec);
					roadLaneSet = __struct;
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "roadLaneSet", "RoadLaneSetList", "roadLaneSet", "RoadLaneSetList");
					throw;
				}

				// regional
				try
				{	if ((__OPTPRES[0] & 16) != 0)
					{	regionalType __seqof = new regionalType();
						// Entries are read in fragments until the decoder reports the last one.
						// Each fragment's entries are appended to the same list, so the list holds
						// them in stream order.
						int i = 0;
						// Decode length
						int __seqOfLen = 0;
						bool __seqOfLastFragment = false;
						// Decoding fragments.
						do
						{	__seqOfLen = dec.DecodeConstrainedLength(1, 4, out __seqOfLastFragment);
							// Decode all elements in fragment.
							for (i = 0; i < __seqOfLen; ++i)
							{	try
								{	// Decode item
									regionalType.Element __struct = new regionalType.Element();
									// regionId
									try
									{	if (dec.IsAligned) dec.Input.SkipPadding();
										__struct.regionId = dec.Input.Read8BitInt();
									}
									catch (Exception __e)
									{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regionId", "int", "regionId", "RegionId");
										throw;
									}

									// regExtValue
									try
									{	byte[] __openTypes = dec.DecodeOctetString();
										REG_EXT_ID_AND_TYPE __objDef = ITS_Application.REGION.ObjectSets.Reg_RoadSegment[__struct.regionId];
										if (__objDef == null || dec.Options.AutoDecode == false)
										{	__struct.regExtValue = new Lanviria.Asn1.OpenType(__openTypes); }
										else
										{	Lanviria.Asn1.Internal.IBitInput __input = dec.Input;
											// Points the decoder at the extracted bytes to decode
											// the inner value, then puts the outer input back. The
											// outer input has to be restored so the following
											// entries and components are read from the main
											// stream.
											dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(__openTypes);
											__struct.regExtValue = dec.DecodeOpenType(__objDef.Type.CreateInstance());
											dec.Input = __input;
										}
									}
									catch (Exception __e)
									{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}

									// An entry is added only after both of its fields decode. A
									// failure therefore leaves no half-filled entry in the list.
									__seqof.Add(__struct);	// Add the element
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "[" + i + "]", "regionalType.Element", "#" + i, "SEQUENCE");
									throw;
								}
							}
						} while (!__seqOfLastFragment);
						regional = __seqof;
					}
					else { regional = null; }
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}

				// Skip all additional data.
				if (__extMark)
				{	int __extLength;
					byte[] __extOptions = dec.DecodeExtensionPreamble(out __extLength);
					dec.SkipUnknownExtensions(__extOptions, __extLength);
				}

			}
			catch (Exception __e)
			{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "", "RoadSegment", null, "RoadSegment");
				throw;
			}
		}

		/// <summary>
		/// Writes an element per component in declaration order, wrapped in a RoadSegment tag
		/// unless only content is requested. Absent optional components produce no element, and
		/// each regional entry is wrapped in a SEQUENCE element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{	if (!encodeContentOnly) { enc.StartTag("RoadSegment"); }

				// name
				try
				{	if (name != null)
					{	enc.StartTag("name");
						enc.EncodeString(name);
						enc.EndTag("name");
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// id
				try
				{	enc.StartTag("id");
					// Passing true makes the nested type write only its content, since the id
					// element is opened and closed here.
					enc.EncodeType(id, true);
					enc.EndTag("id");
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "id", "RoadSegmentReferenceID", "id", "RoadSegmentReferenceID");
					throw;
				}

				// revision
				try
				{	enc.StartTag("revision");
					enc.EncodeInteger(revision);
					enc.EndTag("revision");
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "revision", "int", "revision", "MsgCount");
					throw;
				}

				// refPoint
				try
				{	enc.StartTag("refPoint");
					enc.EncodeType(refPoint, true);
					enc.EndTag("refPoint");
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "refPoint", "Position3D", "refPoint", "Position3D");
					throw;
				}

				// laneWidth
				try
				{	if (laneWidth != null)
					{	enc.StartTag("laneWidth");
						enc.EncodeInteger(laneWidth.Value);
						enc.EndTag("laneWidth");
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "laneWidth.Value", "int", "laneWidth", "LaneWidth");
					throw;
				}

				// speedLimits
				try
				{	if (speedLimits != null)
					{	enc.StartTag("speedLimits");
						speedLimits.EncodeXer(enc, true);
						enc.EndTag("speedLimits");
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList");
					throw;
				}

				// roadLaneSet
				try
				{	enc.StartTag("roadLaneSet");
					roadLaneSet.EncodeXer(enc, true);
					enc.EndTag("roadLaneSet");
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "roadLaneSet", "RoadLaneSetList", "roadLaneSet", "RoadLaneSetList");
					throw;
				}

				// regional
				try
				{	regionalType r = regional;
					if (r != null)
					{	int __count = r.Count;
						int j = 0;
						enc.StartTag("regional");
						// Encode all items
						for (j = 0; j < __count; ++j)
						{	try
							{	// Encode Element
								enc.StartTag("SEQUENCE");
								// regionId
								try
								{	enc.StartTag("regionId");
									enc.EncodeInteger(r[j].regionId);
									enc.EndTag("regionId");
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regionId", "int", "regionId", "RegionId");
									throw;
								}

								// regExtValue
								try
								{	enc.StartTag("regExtValue");
									enc.EncodeOpenType(r[j].regExtValue);
									enc.EndTag("regExtValue");
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}

								enc.EndTag("SEQUENCE");
							}
							catch (Exception __e)
							{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "[" + j + "]", "regionalType.Element", "#" + j, "SEQUENCE");
								throw;
							}
						}
						enc.EndTag("regional");
					}
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}

				if (!encodeContentOnly) { enc.EndTag("RoadSegment"); }

			}
			catch (Exception __e)
			{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "", "RoadSegment", null, "RoadSegment");
				throw;
			}
		}

		/// <summary>
		/// Reads components in the order EncodeXer writes them. Optional ones are detected with
		/// HasStartTag and set to null when missing. Required ones are opened with StartTag, which
		/// expects the named tag to come next.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{	if (!decodeContentOnly) { dec.StartTag("RoadSegment"); }
				// name
				if (dec.HasStartTag("name", false))
				{	try
					{	name = dec.DecodeString();
					}
					catch (Exception __e)
					{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "name", "string", "name", "DescriptiveName");
						throw;
					}
					dec.EndTag("name");
				}
				else { name = null; }

				// id
				dec.StartTag("id");
				try
				{	ITS_Application.DSRC.RoadSegmentReferenceID __id_t = new ITS_Application.DSRC.RoadSegmentReferenceID();
					dec.DecodeType(__id_t, true);
					id = __id_t;
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "id", "RoadSegmentReferenceID", "id", "RoadSegmentReferenceID");
					throw;
				}
				dec.EndTag("id");

				// revision
				dec.StartTag("revision");
				try
				{	revision = dec.DecodeInt();
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "revision", "int", "revision", "MsgCount");
					throw;
				}
				dec.EndTag("revision");

				// refPoint
				dec.StartTag("refPoint");
				try
				{	ITS_Application.DSRC.Position3D __refPoint_t = new ITS_Application.DSRC.Position3D();
					dec.DecodeType(__refPoint_t, true);
					refPoint = __refPoint_t;
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "refPoint", "Position3D", "refPoint", "Position3D");
					throw;
				}
				dec.EndTag("refPoint");

				// laneWidth
				if (dec.HasStartTag("laneWidth", false))
				{	try
					{	laneWidth = dec.DecodeInt();
					}
					catch (Exception __e)
					{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "laneWidth.Value", "int", "laneWidth", "LaneWidth");
						throw;
					}
					dec.EndTag("laneWidth");
				}
				else { laneWidth = null; }

				// speedLimits
				if (dec.HasStartTag("speedLimits", false))
				{	try
					{	ITS_Application.DSRC.SpeedLimitList __struct = new ITS_Application.DSRC.SpeedLimitList();
						__struct.DecodeXer(dec, true);
						speedLimits = __struct;
					}
					catch (Exception __e)
					{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList");
						throw;
					}
					dec.EndTag("speedLimits");
				}
				else { speedLimits = null; }

				// roadLaneSet
				dec.StartTag("roadLaneSet");
				try
				{	ITS_Application.DSRC.RoadLaneSetList __struct = new ITS_Application.DSRC.RoadLaneSetList();
					__struct.DecodeXer(dec, true);
					roadLaneSet = __struct;
				}
				catch (Exception __e)
				{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "roadLaneSet", "RoadLaneSetList", "roadLaneSet", "RoadLaneSetList");
					throw;
				}
				dec.EndTag("roadLaneSet");

				// regional
				if (dec.HasStartTag("regional", false))
				{	try
					{	regionalType __seqof = new regionalType();
						try
						{	// Decode items
							// Each child of regional is read as one SEQUENCE holding regionId and
							// then regExtValue, until no child elements remain.
							while (dec.HasMoreItems())
							{	dec.StartTag("SEQUENCE");
								regionalType.Element __struct = new regionalType.Element();
								// regionId
								dec.StartTag("regionId");
								try
								{	__struct.regionId = dec.DecodeInt();
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								dec.EndTag("regionId");

								// regExtValue
								dec.StartTag("regExtValue");
								try
								{	REG_EXT_ID_AND_TYPE __objDef = ITS_Application.REGION.ObjectSets.Reg_RoadSegment[__struct.regionId];
									if (__objDef == null || dec.Options.AutoDecode == false)
									{	__struct.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType()); }
									else
									{	__struct.regExtValue = dec.DecodeOpenType(__objDef.Type.CreateInstance());	}
								}
								catch (Exception __e)
								{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								dec.EndTag("regExtValue");

								// Anything after regExtValue inside an entry is an error, and the
								// message names the unexpected tag.
								if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field
									, ": '" + dec.StartTag() + "'");
								__seqof.Add(__struct);
								dec.EndTag("SEQUENCE");
							}
						}
						catch (Exception __e)
						{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "[" + __seqof.Count + "]", "regionalType.Element", "#" + __seqof.Count, "SEQUENCE");
							throw;
						}
						regional = __seqof;
					}
					catch (Exception __e)
					{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "regional", "regionalType", "regional", "SEQUENCE OF");
						throw;
					}
					dec.EndTag("regional");
				}
				else { regional = null; }

				// Trailing unknown child elements of RoadSegment are skipped, not rejected.
				while (dec.HasMoreItems()) { dec.SkipElement(dec.StartTag()); }	// Skip all additional data.
				if (!decodeContentOnly) { dec.EndTag("RoadSegment"); }
			}
			catch (Lanviria.Asn1.Asn1Exception __e)
			{	Lanviria.Asn1.Asn1Exception.AppendContext(__e, "", "RoadSegment", null, "RoadSegment");
				throw;
			}
		}
		#endregion Common BaseType implementation
	} //RoadSegment
}
