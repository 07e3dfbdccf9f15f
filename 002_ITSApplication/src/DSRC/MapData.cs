/*
 * Holds one MapData message value and converts it to and from three forms: PER bits (following the
 * encoder's aligned flag), XER elements and ASN.1 value notation text. It also provides deep copy,
 * equality and constraint checks. Each codec walks the fields in the same declared order, with
 * optional fields gated by a presence bit in PER or by a tag in XML, and the nested lists hand off
 * to their own encode and decode methods. The regional list is handled inline: each element pairs
 * a region number with an open-type value whose type is looked up in
 * REGION.ObjectSets.Reg_MapData. Every method wraps each field in a try block that appends field
 * context to any exception and rethrows it, so errors carry a path down to the failing field.
 */
using Lanviria.Asn1;
using ITS_Application.DSRC;
using Internal = Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
	[global::System.Serializable, global::System.Runtime.Serialization.DataContract(Namespace = "DSRC", Name = "MapData")]
	public partial class MapData : BasePdu
	{
		/// <summary>
		/// Optional; null means absent. When absent, no presence bit is set, and no PER field, XER
		/// tag or printed entry is produced for it. When set, Validate accepts 0 to 527040.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "timeStamp")]
		public int? timeStamp { get; set; }

		/// <summary>
		/// The only mandatory scalar: it is always encoded, with no presence bit. Validate keeps it
		/// within 0 to 127, which PER writes in exactly 7 bits.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "msgIssueRevision", IsRequired = true)]
		public int msgIssueRevision { get; set; }

		/// <summary>
		/// Optional enumeration. DecodeXer can store a value outside the named members, taken from
		/// UnknownExtensionEnum20, when the input names a member this code does not list.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "layerType")]
		public LayerType? layerType { get; set; }

		/// <summary>
		/// Optional; Validate keeps it within 0 to 100, and PER writes it in 7 bits like
		/// msgIssueRevision.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "layerID")]
		public int? layerID { get; set; }

		/// <summary>
		/// Optional list that must hold 1 to 32 entries when present; an empty list fails Validate
		/// rather than counting as absent.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "intersections")]
		public IntersectionGeometryList intersections { get; set; }

		/// <summary>
		/// Same 1 to 32 size rule as intersections.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "roadSegments")]
		public RoadSegmentList roadSegments { get; set; }

		/// <summary>
		/// Optional nested structure. It is encoded and decoded through the codec's EncodeType and
		/// DecodeType rather than its own methods.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "dataParameters")]
		public DataParameters dataParameters { get; set; }

		/// <summary>
		/// Optional list that must hold 1 to 254 entries when present.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "restrictionList")]
		public RestrictionClassList restrictionList { get; set; }

		/// <summary>
		/// Optional list of 1 to 4 regional extensions. Unlike the other lists, its element
		/// handling is written out inside this class's own methods.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name = "regional")]
		public regionalType regional { get; set; }

        /// <summary>
        /// Field-by-field value equality. After the type test, right is a MapData, so o is not
        /// null. Each optional field must be absent on both sides, or present and equal, and lists
        /// are compared element by element through CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			MapData o = right as MapData;
			if (timeStamp != null)
			{
				// Compares an int with o's int?. If o's field is null, the two count as unequal
				// and the method returns false.
				if (timeStamp.Value != o.timeStamp)
				{
					return false;
				}
			}
			else if (o.timeStamp != null)
				return false;
			if (msgIssueRevision != o.msgIssueRevision)
				return false;
			if (layerType != null)
			{
				if (layerType.Value != o.layerType)
				{
					return false;
				}
			}
			else if (o.layerType != null)
				return false;
			if (layerID != null)
			{
				if (layerID.Value != o.layerID)
				{
					return false;
				}
			}
			else if (o.layerID != null)
				return false;
			if (intersections != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(intersections, o.intersections))
				{
					return false;
				}
			}
			else if (o.intersections != null)
				return false;
			if (roadSegments != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(roadSegments, o.roadSegments))
				{
					return false;
				}
			}
			else if (o.roadSegments != null)
				return false;
			if (dataParameters != null)
			{
				if (!dataParameters.Equals(o.dataParameters))
				{
					return false;
				}
			}
			else if (o.dataParameters != null)
				return false;
			if (restrictionList != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(restrictionList, o.restrictionList))
				{
					return false;
				}
			}
			else if (o.restrictionList != null)
				return false;
			if (regional != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, o.regional))
				{
					return false;
				}
			}
			else if (o.regional != null)
				return false;
			return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in each present field, so absent fields
		/// contribute nothing. Lists compared with CompareSeqOf in Equals are hashed with the
		/// matching HashSeqOf.
		/// </summary>
		public override int GetHashCode()
		{
			int h = GetType().GetHashCode();
			if (timeStamp != null)
			{
				h ^= timeStamp.GetHashCode();
			}
			// Always mixed in, because the field is mandatory.
			h ^= msgIssueRevision.GetHashCode();
			if (layerType != null)
			{
				h ^= layerType.GetHashCode();
			}
			if (layerID != null)
			{
				h ^= layerID.GetHashCode();
			}
			if (intersections != null)
			{
				h ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(intersections);
			}
			if (roadSegments != null)
			{
				h ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(roadSegments);
			}
			if (dataParameters != null)
			{
				h ^= dataParameters.GetHashCode();
			}
			if (restrictionList != null)
			{
				h ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(restrictionList);
			}
			if (regional != null)
			{
				h ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
			}
			return h;
		}

		/// <summary>
		/// Name reported for this type; the same name is used as the XER outer tag and in exception
		/// context.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "MapData";
		}

		/// <summary>
		/// Checks every constraint before encoding and throws on the first violation. Each field
		/// has its own try block, so the exception gets that field's context, and the outer catch
		/// then adds MapData. For example, a bad regionId in regional[2] collects contexts for
		/// regionId, [2], regional and MapData, in that order.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// Null means absent and skips the range test. Both 0 and 527040 pass; 527041
					// throws a value-range error.
					if(timeStamp != null) {if (timeStamp.Value < 0)
					{
						throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
					if (timeStamp.Value > 527040)
					{
						throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
					throw;
				}
				try
				{
					// Mandatory, so it is checked without a null test. For example, 128 fails the
					// upper bound.
					if (msgIssueRevision < 0)
					{
						throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
					if (msgIssueRevision > 127)
					{
						throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount", false);
					throw;
				}
				try
				{
					_ = layerType.HasValue;
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "layerType.Value", "DSRC.LayerType", "layerType", "LayerType", false);
					throw;
				}
				try
				{
					// For example, 100 passes and 101 throws.
					if(layerID != null) {if (layerID.Value < 0)
					{
						throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
					if (layerID.Value > 100)
					{
						throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
					}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "layerID.Value", "int", "layerID", "LayerID", false);
					throw;
				}
				try
				{
					if (intersections != null)
					{
						// Entries are validated before the size is checked, so a bad entry is
						// reported ahead of a size violation. A list of 33 valid entries passes
						// the entry checks and then fails the upper size bound.
						intersections.Validate();
						if (intersections.Count < 1)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
						if (intersections.Count > 32)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "intersections", "IntersectionGeometryList", "intersections", "IntersectionGeometryList", false);
					throw;
				}
				try
				{
					if (roadSegments != null)
					{
						roadSegments.Validate();
						// Same order of checks and the same 1 to 32 bound as intersections.
						if (roadSegments.Count < 1)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
						if (roadSegments.Count > 32)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "roadSegments", "RoadSegmentList", "roadSegments", "RoadSegmentList", false);
					throw;
				}
				try
				{
					if (dataParameters != null)
					{
						// No size rule applies here; the nested type checks its own content.
						dataParameters.Validate();
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "dataParameters", "DSRC.DataParameters", "dataParameters", "DataParameters", false);
					throw;
				}
				try
				{
					if (restrictionList != null)
					{
						restrictionList.Validate();
						// The upper bound here is 254 rather than 32.
						if (restrictionList.Count < 1)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
						if (restrictionList.Count > 254)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "restrictionList", "RestrictionClassList", "restrictionList", "RestrictionClassList", false);
					throw;
				}
				try
				{
					// As with the other lists, elements are checked first and the 1 to 4 size
					// afterwards, so element errors are reported ahead of a count error.
					if (regional != null)
					{
						for (int i = 0; i < regional.Count; i ++)
						{
							try {
								try
								{
									// The id must lie within 0 to 255 and also be one of the ids
									// listed in Reg_MapData. An id inside the range but not listed
									// raises a table-constraint error instead.
									if (regional[i].regionId < 0)
									{
										throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
									}
									if (regional[i].regionId > 255)
									{
										throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
									}
									
									// check constraint Reg_MapData
									bool found = false;
									foreach (REG_EXT_ID_AND_TYPE extension in REGION.ObjectSets.Reg_MapData)
									{
										if (extension.id == regional[i].regionId)
										{
											found = true;
											break;
										}
									}
									if (!found)
									{
										throw new Asn1ConstraintException(Internal.ExceptionDescriptor._tableConstraint);
									}
									
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								try
								{
									// A null element value is invalid data. An open type holding
									// neither encoded bytes nor a decoded object is rejected as a
									// bad pointer.
									if (regional[i].regExtValue == null)
									{
										throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
									}
									if ((regional[i].regExtValue.Encoded == null) && (regional[i].regExtValue.Decoded == null))
									{
										throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_pointer, Internal.Details.InvalidOpenTypeFields());
									}
									// Only a decoded value is checked against the table: it must
									// validate itself, and its runtime type must match the type
									// registered under the same id. A value held only as encoded
									// bytes skips this check.
									if (regional[i].regExtValue.Decoded != null)
									{
										regional[i].regExtValue.Decoded.Validate();
										
										// check constraint Reg_MapData and expr2
										bool found = false;
										foreach (REG_EXT_ID_AND_TYPE extension in REGION.ObjectSets.Reg_MapData)
										{
											if (regional[i].regExtValue.Decoded.GetType() == extension.Type.GetInstanceType() && extension.id == regional[i].regionId)
											{
												found = true;
												break;
											}
										}
										if (!found)
										{
											throw new Asn1ConstraintException(Internal.ExceptionDescriptor._componentRelation);
										}
										
									}
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}
							catch(System.Exception e){
								Asn1Exception.AppendContext(e, "[" + i.ToString() + "]", "regionalType.Element", "#" + i.ToString(), "SEQUENCE", false);
								throw;
							}
						}
						// For example, five elements that each pass still fail here with a size
						// error, and an empty list fails too.
						if (regional.Count < 1)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
						if (regional.Count > 4)
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "MapData", null, "MapData", false);
				throw;
			}
		}

		/// <summary>
		/// Deep copy. Value-type and nullable fields are assigned directly, the lists are copied
		/// through their Copy methods, and dataParameters through CopyType. Null fields stay null.
		/// </summary>
		public override object Copy()
		{
			MapData r = new MapData();
			r.timeStamp = this.timeStamp;
			r.msgIssueRevision = this.msgIssueRevision;
			r.layerType = this.layerType;
			r.layerID = this.layerID;
			r.intersections = (this.intersections == null) ? null
			 : (IntersectionGeometryList)this.intersections.Copy();
			r.roadSegments = (this.roadSegments == null) ? null
			 : (RoadSegmentList)this.roadSegments.Copy();
			r.dataParameters = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.dataParameters);
			r.restrictionList = (this.restrictionList == null) ? null
			 : (RestrictionClassList)this.restrictionList.Copy();
			// regional is rebuilt element by element. Null entries stay null at the same index, so
			// the copy keeps the original count and positions, and each open type is copied
			// through CopyOpenType.
			MapData.regionalType c = this.regional;
			MapData.regionalType nc=null;
			if (c != null)
			{
				nc = new MapData.regionalType();
				for (int i = 0; i < c.Count; i++)
				{
					MapData.regionalType.Element ne=null;
					if (c[i] != null)
					{
						ne = new MapData.regionalType.Element();
						ne.regionId = c[i].regionId;
						ne.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(c[i].regExtValue);
					}
					nc.Add(ne);
				}
			}
			r.regional = nc;
			return r;
		}

		/// <summary>
		/// Writes the value in ASN.1 value notation. The first flag records whether anything has
		/// been written yet, so separators come out right. Because msgIssueRevision is always
		/// written, every field after it starts with a comma.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				bool first=true;
				prt.BeginConstructedValue();
				{
					int? val=this.timeStamp;
					if (val != null)
					{
						prt.WriteLine();
						first=false;
						prt.Write("timeStamp ");
						prt.Write(val.Value);
					}
				}
				// With timeStamp absent this writes only a line break; with timeStamp present, a
				// comma ends its entry.
				prt.WriteLine(first?"":",");
				prt.Write("msgIssueRevision ");
				prt.Write(this.msgIssueRevision);
				{
					ITS_Application.DSRC.LayerType? val=this.layerType;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("layerType ");
	// Named members print by name. Any other number, such as the unknown-extension value DecodeXer
	// can store, prints as its integer.
	switch (val.Value) {
	case ITS_Application.DSRC.LayerType.none:
		prt.Write("none");
		break;
	case ITS_Application.DSRC.LayerType.mixedContent:
		prt.Write("mixedContent");
		break;
	case ITS_Application.DSRC.LayerType.generalMapData:
		prt.Write("generalMapData");
		break;
	case ITS_Application.DSRC.LayerType.intersectionData:
		prt.Write("intersectionData");
		break;
	case ITS_Application.DSRC.LayerType.curveData:
		prt.Write("curveData");
		break;
	case ITS_Application.DSRC.LayerType.roadwaySectionData:
		prt.Write("roadwaySectionData");
		break;
	case ITS_Application.DSRC.LayerType.parkingAreaData:
		prt.Write("parkingAreaData");
		break;
	case ITS_Application.DSRC.LayerType.sharedLaneData:
		prt.Write("sharedLaneData");
		break;
	default:
		prt.Write((int)val.Value);
		break;
	}
					}
				}
				{
					int? val=this.layerID;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("layerID ");
						prt.Write(val.Value);
					}
				}
				{
					ITS_Application.DSRC.IntersectionGeometryList val=this.intersections;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("intersections ");
						val.PrintAsn1ValueNotation(prt);
					}
				}
				{
					ITS_Application.DSRC.RoadSegmentList val=this.roadSegments;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("roadSegments ");
						val.PrintAsn1ValueNotation(prt);
					}
				}
				{
					ITS_Application.DSRC.DataParameters val=this.dataParameters;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("dataParameters ");
						prt.PrintContent(val);
					}
				}
				{
					ITS_Application.DSRC.RestrictionClassList val=this.restrictionList;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("restrictionList ");
						val.PrintAsn1ValueNotation(prt);
					}
				}
				{
					MapData.regionalType val=this.regional;
					if (val != null)
					{
						prt.WriteLine(",");
						prt.Write("regional ");
						prt.BeginConstructedValue();
						for (int e=0;e<val.Count;e++)
						{
							if (e > 0)
							{
								prt.Write(",");
							}
							// A null element or null open-type value prints as a marker instead of
							// throwing, so a partly built value can still be printed.
							if(val[e]==null)
							{
								prt.Write("<<<NULL>>>");
							}else{
							prt.BeginConstructedValue();
							prt.WriteLine();
						prt.Write("regionId ");
						prt.Write(val[e].regionId);
						prt.WriteLine(",");
										prt.Write("regExtValue ");
							if(val[e].regExtValue==null)
							{
								prt.Write("<<<NULL>>>");
							}else{
							prt.PrintOpenType(val[e].regExtValue);
							}
							prt.EndConstructedValue();
						}
							
						}
						prt.EndConstructedValue();
					}
				}
				prt.EndConstructedValue();
			} catch (System.Exception) {
				// Resets the helper's indentation before rethrowing, so a failure inside a nested
				// constructed value does not leave later output indented.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Writes the PER form: an extension bit, one byte of presence bits, then each present
		/// field in declaration order. DecodePer reads exactly this order, so field order and bit
		/// masks must change together in both methods.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// No extension additions are written, so the leading bit is always 0.
				bool extFields = false;
				byte[] _presenceBits = new byte[1];
				enc.Output.WriteBool(extFields);
				// One bit per optional field, from the high bit down. For example, with only
				// timeStamp and regional present the byte is 128 | 1 = 129, written as 10000001
				// after the extension bit.
				_presenceBits[0] |= (byte)(timeStamp != null ? 128 : 0);
				_presenceBits[0] |= (byte)(layerType != null ? 64 : 0);
				_presenceBits[0] |= (byte)(layerID != null ? 32 : 0);
				_presenceBits[0] |= (byte)(intersections != null ? 16 : 0);
				_presenceBits[0] |= (byte)(roadSegments != null ? 8 : 0);
				_presenceBits[0] |= (byte)(dataParameters != null ? 4 : 0);
				_presenceBits[0] |= (byte)(restrictionList != null ? 2 : 0);
				_presenceBits[0] |= (byte)(regional != null ? 1 : 0);
				enc.Output.WriteBits(_presenceBits, 0,  8);
				try
				{
					if(timeStamp != null)
					{
						// This check only requires the value to be non-negative and fit in 20
						// bits, which allows up to 1048575; the 527040 limit is checked in
						// Validate.
						if((enc.BitCount(timeStamp.Value)>20)||(timeStamp.Value<0)){throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+timeStamp.Value);}
						enc.EncodeConstrainedInteger(timeStamp.Value, 20);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
					throw;
				}
				try
				{
					// Mandatory, so it is written without a presence bit. Values 0 to 127 fit
					// exactly in 7 bits; for example, 100 is written as 1100100.
					if((enc.BitCount(msgIssueRevision)>7)||(msgIssueRevision<0)){throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+msgIssueRevision);}
					enc.Output.Write7BitInt(msgIssueRevision);
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount", false);
					throw;
				}
				try
				{
					if(layerType != null)
					{
						// The enum is written through the sorted root and extension tables, so
						// values from either list can be encoded.
						enc.EncodeEnumWithExtension((int)layerType.Value, ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum20, ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum20);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "layerType.Value", "DSRC.LayerType", "layerType", "LayerType", false);
					throw;
				}
				try
				{
					if(layerID != null)
					{
						// This check only requires the value to be non-negative and fit in 7 bits,
						// that is 0 to 127.
						if((enc.BitCount(layerID.Value)>7)||(layerID.Value<0)){throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+layerID.Value);}
						enc.Output.Write7BitInt(layerID.Value);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "layerID.Value", "int", "layerID", "LayerID", false);
					throw;
				}
				try
				{
					if(intersections != null)
					{
						intersections.EncodePer(enc);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "intersections", "IntersectionGeometryList", "intersections", "IntersectionGeometryList", false);
					throw;
				}
				try
				{
					if(roadSegments != null)
					{
						roadSegments.EncodePer(enc);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "roadSegments", "RoadSegmentList", "roadSegments", "RoadSegmentList", false);
					throw;
				}
				try
				{
					if(dataParameters != null)
					{
						enc.EncodeType(dataParameters);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "dataParameters", "DSRC.DataParameters", "dataParameters", "DataParameters", false);
					throw;
				}
				try
				{
					if(restrictionList != null)
					{
						restrictionList.EncodePer(enc);
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "restrictionList", "RestrictionClassList", "restrictionList", "RestrictionClassList", false);
					throw;
				}
				try
				{
					if(regional != null)
					{
						int i=0;
						// The count is checked here so that a count outside 1 to 4 fails before
						// any length bits are written. The length comes before the elements; for
						// example, 3 elements are written as length 3 followed by three regionId
						// and value pairs.
						if ((regional.Count < 1) || (regional.Count > 4))
						{
							throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + regional.Count);
						}
						enc.EncodeConstrainedLength(regional.Count, (long)1, (long)4);
						for (i = 0; i < regional.Count; i ++)
						{
							try
							{
								try
								{
									if((enc.BitCount(regional[i].regionId)>8)||(regional[i].regionId<0)){throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+regional[i].regionId);}
									// In aligned mode the 8-bit regionId starts on an octet
									// boundary, so padding is written first; DecodePer skips the
									// same padding before reading.
									if (enc.IsAligned)
									{
										enc.Output.WritePadding();
									}
									enc.Output.Write8BitInt(regional[i].regionId);
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								try
								{
									// DecodePer reads this back with DecodeOctetString and then
									// decodes those bytes separately.
									enc.EncodeOpenType(regional[i].regExtValue);
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}catch(System.Exception e){
							Asn1Exception.AppendContext(e, "["+i.ToString()+"]", "regionalType.Element", "#"+i.ToString(), "SEQUENCE", false);
							throw;
						}
						}
					}
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
					throw;
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "MapData", null, "MapData", false);
				throw;
			}
		}

		/// <summary>
		/// Reads the layout EncodePer writes, in the same order. Each optional field is assigned on
		/// both branches, set to null when its presence bit is clear, so decoding into a reused
		/// object leaves no stale values.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				bool extFields;
				extFields = dec.Input.ReadBool();
				byte[] _presenceBits = new byte[1];
				dec.Input.ReadBits(_presenceBits, 8);
				// These masks must match EncodePer: 128 timeStamp, 64 layerType, 32 layerID, 16
				// intersections, 8 roadSegments, 4 dataParameters, 2 restrictionList, 1 regional.
				if ((_presenceBits[0] & 128) != 0)
				{
					try
					{
						// Mirrors the 20-bit EncodeConstrainedInteger call in EncodePer.
						timeStamp = dec.DecodeConstrainedInteger(20, 0);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "timeStamp", "int", "timeStamp", "MinuteOfTheYear", false);
						throw;
					}
				}
				else
				{
					timeStamp = null;
				}
				try
				{
					// Read with no presence test, because EncodePer always writes this field.
					msgIssueRevision = dec.Input.Read7BitInt();
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount", false);
					throw;
				}
				if ((_presenceBits[0] & 64) != 0)
				{
					try
					{
						{
							// Uses the same sorted tables as EncodeEnumWithExtension, plus
							// UnknownExtensionEnum20, the value DecodeXer also stores for names it
							// does not recognise.
							long v=dec.DecodeEnumWithExtension(ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum20,
							 ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum20,
							 ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum20);
							layerType = (ITS_Application.DSRC.LayerType)v;
						}
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "layerType", "DSRC.LayerType", "layerType", "LayerType", false);
						throw;
					}
				}
				else
				{
					layerType = null;
				}
				if ((_presenceBits[0] & 32) != 0)
				{
					try
					{
						layerID = dec.Input.Read7BitInt();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "layerID", "int", "layerID", "LayerID", false);
						throw;
					}
				}
				else
				{
					layerID = null;
				}
				if ((_presenceBits[0] & 16) != 0)
				{
					try
					{
						// A fresh list is created on each decode, so entries from an earlier
						// decode into the same object are not kept.
						intersections = new ITS_Application.DSRC.IntersectionGeometryList();
						intersections.DecodePer(dec);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "intersections", "IntersectionGeometryList", "intersections", "IntersectionGeometryList", false);
						throw;
					}
				}
				else
				{
					intersections = null;
				}
				if ((_presenceBits[0] & 8) != 0)
				{
					try
					{
						roadSegments = new ITS_Application.DSRC.RoadSegmentList();
						roadSegments.DecodePer(dec);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "roadSegments", "RoadSegmentList", "roadSegments", "RoadSegmentList", false);
						throw;
					}
				}
				else
				{
					roadSegments = null;
				}
				if ((_presenceBits[0] & 4) != 0)
				{
					try
					{
						dataParameters = new ITS_Application.DSRC.DataParameters();
						dec.DecodeType(dataParameters);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "dataParameters", "DSRC.DataParameters", "dataParameters", "DataParameters", false);
						throw;
					}
				}
				else
				{
					dataParameters = null;
				}
				if ((_presenceBits[0] & 2) != 0)
				{
					try
					{
						restrictionList = new ITS_Application.DSRC.RestrictionClassList();
						restrictionList.DecodePer(dec);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "restrictionList", "RestrictionClassList", "restrictionList", "RestrictionClassList", false);
						throw;
					}
				}
				else
				{
					restrictionList = null;
				}
				if ((_presenceBits[0] & 1) != 0)
				{
					try
					{
						regional = new MapData.regionalType();
						int i = 0;
						int n = 0;
						bool final = false;
						do
						{
							// The length is read in chunks. Each chunk gives a count n and whether
							// it is the last one, and the loop keeps appending to the same list
							// until final is set. Because i restarts at 0 for each chunk, the
							// index in error context is the position within the current chunk.
							n = dec.DecodeConstrainedLength((long)1, (long)4, out final);
							for (i = 0; i < n; i++)
							{
								try
								{
									MapData.regionalType.Element s = new MapData.regionalType.Element();
									try
									{
										// Matches the padding EncodePer writes before each
										// regionId in aligned mode.
										if (dec.IsAligned)
										{
											dec.Input.SkipPadding();
										}
										s.regionId = dec.Input.Read8BitInt();
									}
									catch (System.Exception e)
									{
										Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
										throw;
									}
									try
									{
										// The value arrives as raw bytes. If the region has no
										// registered type or AutoDecode is off, the bytes are kept
										// undecoded in an OpenType; otherwise they are decoded
										// into a new instance of the registered type.
										byte[] encoded = dec.DecodeOctetString();
										
										// getting type and codec for "Reg_MapData"
										REG_EXT_ID_AND_TYPE extension = ITS_Application.REGION.ObjectSets.Reg_MapData[s.regionId];
										if (extension == null || !dec.Options.AutoDecode)
										{
											s.regExtValue = new Lanviria.Asn1.OpenType(encoded);
										}
										else
										{
											// The decoder's input is switched to a reader over
											// only these bytes, and must be restored afterwards so
											// the next elements and fields continue from the outer
											// stream.
											var encodedInput = dec.Input;
											
											dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(encoded);
											s.regExtValue = dec.DecodeOpenType(extension.Type.CreateInstance());
											dec.Input = encodedInput;
										}
									}
									catch (System.Exception e)
									{
										Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
									regional.Add(s);
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "[" + i.ToString() + "]", "regionalType.Element", "#" + i.ToString(), "SEQUENCE", false);
									throw;
								}
							}
						}
						while (!final);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
				}
				else
				{
					regional = null;
				}
				// Extension additions are read only after all root fields, and their contents are
				// skipped rather than stored.
				if (extFields)
				{
					int _l;
					byte[] _ext = dec.DecodeExtensionPreamble(out _l);
					dec.SkipUnknownExtensions(_ext, _l);
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "MapData", null, "MapData", false);
				throw;
			}
		}

		/// <summary>
		/// Writes XER: each present field becomes a child element in declaration order. When
		/// encodeContentOnly is true the outer MapData tag is left off, so a caller can wrap the
		/// content in its own tag.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("MapData");
				}
				if (timeStamp != null)
				{
					try
					{
						enc.StartTag("timeStamp");
						enc.EncodeInteger(timeStamp.Value);
						enc.EndTag("timeStamp");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
						throw;
					}
				}
				try
				{
					enc.StartTag("msgIssueRevision");
					enc.EncodeInteger(this.msgIssueRevision);
					enc.EndTag("msgIssueRevision");
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount", false);
					throw;
				}
				if (layerType != null)
				{
					try
					{
						enc.StartTag("layerType");
						// Unlike value-notation printing, a value not listed here is an error
						// rather than being written as a number.
						switch (layerType)
						{
							case ITS_Application.DSRC.LayerType.none:
								enc.EncodeEnumerated("none", false);
								break;
							case ITS_Application.DSRC.LayerType.mixedContent:
								enc.EncodeEnumerated("mixedContent", false);
								break;
							case ITS_Application.DSRC.LayerType.generalMapData:
								enc.EncodeEnumerated("generalMapData", false);
								break;
							case ITS_Application.DSRC.LayerType.intersectionData:
								enc.EncodeEnumerated("intersectionData", false);
								break;
							case ITS_Application.DSRC.LayerType.curveData:
								enc.EncodeEnumerated("curveData", false);
								break;
							case ITS_Application.DSRC.LayerType.roadwaySectionData:
								enc.EncodeEnumerated("roadwaySectionData", false);
								break;
							case ITS_Application.DSRC.LayerType.parkingAreaData:
								enc.EncodeEnumerated("parkingAreaData", false);
								break;
							case ITS_Application.DSRC.LayerType.sharedLaneData:
								enc.EncodeEnumerated("sharedLaneData", false);
								break;
						default:
							throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("layerType");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "layerType.Value", "DSRC.LayerType", "layerType", "LayerType", false);
						throw;
					}
				}
				if (layerID != null)
				{
					try
					{
						enc.StartTag("layerID");
						enc.EncodeInteger(layerID.Value);
						enc.EndTag("layerID");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "layerID.Value", "int", "layerID", "LayerID", false);
						throw;
					}
				}
				if (intersections != null)
				{
					try
					{
						ITS_Application.DSRC.IntersectionGeometryList _v=this.intersections;
						enc.StartTag("intersections");
						// Nested lists are written content-only, inside the field tag opened here.
						_v.EncodeXer(enc, true);
						enc.EndTag("intersections");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "intersections", "IntersectionGeometryList", "intersections", "IntersectionGeometryList", false);
						throw;
					}
				}
				if (roadSegments != null)
				{
					try
					{
						ITS_Application.DSRC.RoadSegmentList _v=this.roadSegments;
						enc.StartTag("roadSegments");
						_v.EncodeXer(enc, true);
						enc.EndTag("roadSegments");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "roadSegments", "RoadSegmentList", "roadSegments", "RoadSegmentList", false);
						throw;
					}
				}
				if (dataParameters != null)
				{
					try
					{
						ITS_Application.DSRC.DataParameters _v=this.dataParameters;
						enc.StartTag("dataParameters");
						enc.EncodeType(_v, true);
						enc.EndTag("dataParameters");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "dataParameters", "DSRC.DataParameters", "dataParameters", "DataParameters", false);
						throw;
					}
				}
				if (restrictionList != null)
				{
					try
					{
						ITS_Application.DSRC.RestrictionClassList _v=this.restrictionList;
						enc.StartTag("restrictionList");
						_v.EncodeXer(enc, true);
						enc.EndTag("restrictionList");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "restrictionList", "RestrictionClassList", "restrictionList", "RestrictionClassList", false);
						throw;
					}
				}
				if (regional != null)
				{
					try
					{
						MapData.regionalType _v=this.regional;
						int _l=_v.Count, _i=0;
						enc.StartTag("regional");
						// Each element becomes a SEQUENCE element holding regionId and
						// regExtValue. _i advances only after the element closes, so the error
						// context names the failing index.
						while(_i<_l)
						{
							try
							{
								enc.StartTag("SEQUENCE");
								try
								{
									enc.StartTag("regionId");
									enc.EncodeInteger(_v[_i].regionId);
									enc.EndTag("regionId");
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								try
								{
									enc.StartTag("regExtValue");
									enc.EncodeOpenType(_v[_i].regExtValue);
									enc.EndTag("regExtValue");
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							enc.EndTag("SEQUENCE");
							_i++;
							}catch(System.Exception e){
							Asn1Exception.AppendContext(e, "["+_i.ToString()+"]", "regionalType.Element", "#"+_i.ToString(), "SEQUENCE", false);
							throw;
						}
						}
						enc.EndTag("regional");
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("MapData");
				}
			}
			catch (System.Exception e)
			{
				Asn1Exception.AppendContext(e, "", "MapData", null, "MapData", false);
				throw;
			}
		}

		/// <summary>
		/// Reads XER. Optional fields are recognised by checking for their start tag, in
		/// declaration order, and are set to null when it is missing; the msgIssueRevision tag is
		/// opened unconditionally. Any elements left after regional are skipped.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("MapData");
				}
				if (dec.HasStartTag("timeStamp", false))
				{
					try
					{
						timeStamp = dec.DecodeInt();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false);
						throw;
					}
					dec.EndTag("timeStamp");
				}
				else
				{
					timeStamp = null;
				}
				dec.StartTag("msgIssueRevision");
				try
				{
					msgIssueRevision = dec.DecodeInt();
				}
				catch (System.Exception e)
				{
					Asn1Exception.AppendContext(e, "msgIssueRevision", "int", "msgIssueRevision", "MsgCount", false);
					throw;
				}
				dec.EndTag("msgIssueRevision");
				if (dec.HasStartTag("layerType", false))
				{
					try
					{
						// The member is read as an empty element named after it. A name not listed
						// stores the UnknownExtensionEnum20 value rather than failing.
						switch (dec.EmptyTag())
						{
							case "none":
								layerType = ITS_Application.DSRC.LayerType.none;
								break;
							case "mixedContent":
								layerType = ITS_Application.DSRC.LayerType.mixedContent;
								break;
							case "generalMapData":
								layerType = ITS_Application.DSRC.LayerType.generalMapData;
								break;
							case "intersectionData":
								layerType = ITS_Application.DSRC.LayerType.intersectionData;
								break;
							case "curveData":
								layerType = ITS_Application.DSRC.LayerType.curveData;
								break;
							case "roadwaySectionData":
								layerType = ITS_Application.DSRC.LayerType.roadwaySectionData;
								break;
							case "parkingAreaData":
								layerType = ITS_Application.DSRC.LayerType.parkingAreaData;
								break;
							case "sharedLaneData":
								layerType = ITS_Application.DSRC.LayerType.sharedLaneData;
								break;
						default:
								layerType = ((ITS_Application.DSRC.LayerType)(ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum20));
								break;
						}
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "layerType.Value", "DSRC.LayerType", "layerType", "LayerType", false);
						throw;
					}
					dec.EndTag("layerType");
				}
				else
				{
					layerType = null;
				}
				if (dec.HasStartTag("layerID", false))
				{
					try
					{
						layerID = dec.DecodeInt();
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "layerID.Value", "int", "layerID", "LayerID", false);
						throw;
					}
					dec.EndTag("layerID");
				}
				else
				{
					layerID = null;
				}
				if (dec.HasStartTag("intersections", false))
				{
					try
					{
						intersections = new ITS_Application.DSRC.IntersectionGeometryList();
						intersections.DecodeXer(dec, true);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "intersections", "IntersectionGeometryList", "intersections", "IntersectionGeometryList", false);
						throw;
					}
					dec.EndTag("intersections");
				}
				else
				{
					intersections = null;
				}
				if (dec.HasStartTag("roadSegments", false))
				{
					try
					{
						roadSegments = new ITS_Application.DSRC.RoadSegmentList();
						roadSegments.DecodeXer(dec, true);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "roadSegments", "RoadSegmentList", "roadSegments", "RoadSegmentList", false);
						throw;
					}
					dec.EndTag("roadSegments");
				}
				else
				{
					roadSegments = null;
				}
				if (dec.HasStartTag("dataParameters", false))
				{
					try
					{
						dataParameters = new ITS_Application.DSRC.DataParameters();
						dec.DecodeType(dataParameters, true);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "dataParameters", "DSRC.DataParameters", "dataParameters", "DataParameters", false);
						throw;
					}
					dec.EndTag("dataParameters");
				}
				else
				{
					dataParameters = null;
				}
				if (dec.HasStartTag("restrictionList", false))
				{
					try
					{
						restrictionList = new ITS_Application.DSRC.RestrictionClassList();
						restrictionList.DecodeXer(dec, true);
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "restrictionList", "RestrictionClassList", "restrictionList", "RestrictionClassList", false);
						throw;
					}
					dec.EndTag("restrictionList");
				}
				else
				{
					restrictionList = null;
				}
				if (dec.HasStartTag("regional", false))
				{
					try
					{
						MapData.regionalType _v=new MapData.regionalType();
						try
						{
							// Each SEQUENCE must contain regionId, then regExtValue, and nothing
							// else; any further child raises an unknown-field error that names the
							// tag.
							while (dec.HasMoreItems())
							{
								dec.StartTag("SEQUENCE");
								MapData.regionalType.Element _c=new MapData.regionalType.Element();
								dec.StartTag("regionId");
								try
								{
									_c.regionId = dec.DecodeInt();
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
									throw;
								}
								dec.EndTag("regionId");
								dec.StartTag("regExtValue");
								try
								{
									
									// getting type and codec for "Reg_MapData"
									REG_EXT_ID_AND_TYPE extension = ITS_Application.REGION.ObjectSets.Reg_MapData[_c.regionId];
									// Same choice as DecodePer: the value stays undecoded when the
									// region has no registered type or AutoDecode is off.
									if (extension == null || !dec.Options.AutoDecode)
									{
										_c.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
									}
									else
									{
										_c.regExtValue = dec.DecodeOpenType(extension.Type.CreateInstance());
									}
								}
								catch (System.Exception e)
								{
									Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								dec.EndTag("regExtValue");
								if (dec.HasMoreItems())
								{
	throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
								}
								_v.Add(_c);
								dec.EndTag("SEQUENCE");
							}
						}catch(System.Exception e){
							// _v.Count is the index of the element being read, because an element
							// is added only after it has been fully read.
							Asn1Exception.AppendContext(e, "["+_v.Count.ToString()+"]", "regionalType.Element", "#"+_v.Count.ToString(), "SEQUENCE", false);
							throw;
						}
						// regional is assigned only after the whole list is read, so if reading
						// fails the field keeps whatever it held before.
						regional = _v;
					}
					catch (System.Exception e)
					{
						Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
						throw;
					}
					dec.EndTag("regional");
				}
				else
				{
					regional = null;
				}
				// Remaining children are skipped so that unrecognised trailing elements do not
				// stop decoding.
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("MapData");
				}
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "MapData", null, "MapData", false);
				throw;
			}
		}
		/// <summary>
		/// List of regional extension entries with list-wide equality. The size and content rules
		/// for it are enforced by MapData's Validate and codec methods.
		/// </summary>
		[global::System.Serializable, global::System.Runtime.Serialization.CollectionDataContract(Namespace="DSRC")]
		public class regionalType : System.Collections.Generic.List<regionalType.Element>
		{

			#region Constructors

			/// <summary>
			/// These constructors mirror List's: empty, filled from an existing sequence, or with a
			/// starting capacity.
			/// </summary>
			public regionalType()
				: base()
			{
			}

			public regionalType(System.Collections.Generic.IEnumerable<regionalType.Element> collection)
				: base(collection)
			{
			}

			public regionalType(int capacity)
				: base(capacity)
			{
			}

			#endregion

            /// <summary>
            /// Two lists are equal when they have the same runtime type and CompareSeqOf finds them
            /// equal element by element.
            /// </summary>
            public override bool Equals(object right)
			{
				if (right == null)
				{
					return false;
				}
				if (object.ReferenceEquals(this, right))
				{
					return true;
				}
				if (GetType() != right.GetType())
				{
					return false;
				}
				regionalType o = right as regionalType;
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, o))
				{
					return false;
				}
				return true;
			}

			public override int GetHashCode()
			{
				return GetType().GetHashCode()
					^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
			}
			/// <summary>
			/// One regional extension entry: a region id and the open-type value registered for it
			/// in Reg_MapData.
			/// </summary>
			[global::System.Serializable, global::System.Runtime.Serialization.DataContract(Namespace="DSRC")]
			public class Element
			{
				/// <summary>
				/// PER writes this in 8 bits, and Validate limits it to 0 to 255 and to ids listed
				/// in Reg_MapData.
				/// </summary>
				[global::System.Runtime.Serialization.DataMember(Name="regionId", IsRequired=true)]
				public int regionId{ get; set; }
				/// <summary>
				/// Can hold encoded bytes, a decoded object or both; Validate rejects it when
				/// neither is set.
				/// </summary>
				[global::System.Runtime.Serialization.DataMember(Name="regExtValue", IsRequired=true)]
				public Lanviria.Asn1.OpenType regExtValue{ get; set; }

                /// <summary>
                /// Equal when regionId matches and the values are both null or equal by
                /// OpenType.Equals.
                /// </summary>
                public override bool Equals(object right)
				{
					if (right == null)
					{
						return false;
					}
					if (object.ReferenceEquals(this, right))
					{
						return true;
					}
					if (GetType() != right.GetType())
					{
						return false;
					}
					regionalType.Element o = right as regionalType.Element;
					if (regionId != o.regionId)
						return false;
					if (regExtValue != null)
					{
						if (!regExtValue.Equals(o.regExtValue))
						{
							return false;
						}
					}
					else if (o.regExtValue != null)
						return false;

					return true;
				}

				/// <summary>
				/// XORs the type's hash with regionId and, when present, with the value's hash.
				/// </summary>
				public override int GetHashCode()
				{
					int h = GetType().GetHashCode();
					h ^= regionId.GetHashCode();
					if (regExtValue != null)
					{
						h ^= regExtValue.GetHashCode();
					}
					return h;
				}

			}
		}
	}
}
