/*
 * Holds one lane record as an ASN.1 SEQUENCE value: a mandatory lane id, attribute set and node
 * list, plus an optional name, ingress and egress approach ids, a 12-bit allowed-maneuver set,
 * connection and overlay lists, and one to four regional extensions. Validate checks each field
 * against its range, size and table constraints. EncodePer and DecodePer write and read the packed
 * binary form, which starts with a one-bit extension marker and a seven-bit presence bitmap.
 * EncodeXer and DecodeXer map the same fields to XML elements in a fixed order. Equals,
 * GetHashCode and Copy work by value, and PrintAsn1ValueNotation renders readable text. The
 * validation and coding methods wrap each failure with the failing field's name, so an exception
 * carries a path down to the bad value.
 */
namespace ITS_Application.DSRC
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;

	/// <summary>
	/// The data contract marks only laneID, laneAttributes and nodeList as required. These are also
	/// the three fields that Validate and the binary coders treat as mandatory; every other member
	/// is optional and uses null for absent.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="DSRC", Name="GenericLane")]
	public class GenericLane : BaseType
	{
		/// <summary>
		/// Stored as int, but Validate and EncodePer accept only 0..255, the range PER writes as a
		/// single octet.
		/// </summary>
		[DataMember(Name="laneID", IsRequired=true)]
		public int laneID { get; set; }

		/// <summary>
		/// Null means absent. When present, the name must be 1..63 characters long and must pass
		/// the character-set check that Validate runs against the shared string metadata.
		/// </summary>
		[DataMember(Name="name", IsRequired=false)]
		public string name { get; set; }

		/// <summary>
		/// Null means absent. A present value must be 0..15, because PER writes it in exactly four
		/// bits.
		/// </summary>
		[DataMember(Name="ingressApproach", IsRequired=false)]
		public int? ingressApproach { get; set; }

		/// <summary>
		/// Same rules as ingressApproach: null is absent, otherwise 0..15 written in four bits.
		/// </summary>
		[DataMember(Name="egressApproach", IsRequired=false)]
		public int? egressApproach { get; set; }

		/// <summary>
		/// Mandatory. A null value makes Validate throw an invalid-data error, and EncodePer passes
		/// it to EncodeType with no presence check.
		/// </summary>
		[DataMember(Name="laneAttributes", IsRequired=true)]
		public DSRC.LaneAttributes laneAttributes { get; set; }

		/// <summary>
		/// When present it must hold exactly 12 bits. PrintAsn1ValueNotation gives names to bit
		/// indices 0..11.
		/// </summary>
		[DataMember(Name="maneuvers", IsRequired=false)]
		public Lanviria.Asn1.BitStringWithNamedBits maneuvers { get; set; }

		/// <summary>
		/// Mandatory like laneAttributes: Validate rejects null, and both binary coders always
		/// write or read it.
		/// </summary>
		[DataMember(Name="nodeList", IsRequired=true)]
		public DSRC.NodeListXY nodeList { get; set; }

		/// <summary>
		/// When present, Validate requires 1..16 entries after the list validates its own contents.
		/// </summary>
		[DataMember(Name="connectsTo", IsRequired=false)]
		public DSRC.ConnectsToList connectsTo { get; set; }

		/// <summary>
		/// When present, Validate requires 1..5 entries.
		/// </summary>
		[DataMember(Name="overlays", IsRequired=false)]
		public DSRC.OverlayLaneList overlays { get; set; }

		/// <summary>
		/// <para>Clause ASN.1 definition:</para>
		/// <para>SEQUENCE (SIZE (1..4)) OF SEQUENCE { }</para>
		/// </summary>
		[CollectionDataContract(Namespace="DSRC")]
		[Serializable]
		public class regionalType : System.Collections.Generic.List<GenericLane.regionalType.Element>
		{
			/// <summary>
			/// One regional extension entry. regionId selects an entry of the Reg_GenericLane
			/// object set. regExtValue carries the extension either as raw encoded bytes or as a
			/// decoded value whose type must match that entry.
			/// </summary>
			[Serializable]
			[DataContract(Namespace="DSRC")]
			public class Element
			{
				/// <summary>
				/// Must be 0..255. Validate also requires that some entry in Reg_GenericLane has
				/// this id.
				/// </summary>
				[DataMember(Name="regionId", IsRequired=true)]
				public int regionId { get; set; }

				/// <summary>
				/// Required. Validate throws if it is null, or if neither its Encoded nor its
				/// Decoded side is set.
				/// </summary>
				[DataMember(Name="regExtValue", IsRequired=true)]
				public Lanviria.Asn1.OpenType regExtValue { get; set; }
				
				/// <summary>
				/// Initializes a new instance of the Element class.
				/// </summary>
				public Element()
				{
				}
				
				/// <summary>
				/// Determines whether two object instances are equal.
				/// </summary>
				/// <returns>Returns true if the object to compare is of type
				/// Element, and both instances have the same value.</returns>
				public override bool Equals(object right)
				{
					// Checks run in a fixed order: null gives false, the same reference gives
					// true, and a different runtime type gives false, so a subclass instance never
					// equals a base instance. Only after that are the fields compared.
					if (right == null)
					{
						return false;
					}
					else if ((object)this == right)
					{
						return true;
					}
					else if (this.GetType() != right.GetType())
					{
						return false;
					}
					
					GenericLane.regionalType.Element rightCasted = (GenericLane.regionalType.Element)right;
					if (this.regionId != rightCasted.regionId)
					{
						return false;
					}
					// A null regExtValue on both sides counts as equal; null on only one side does
					// not.
					if (this.regExtValue != null)
					{
						if (!this.regExtValue.Equals(rightCasted.regExtValue))
						{
							return false;
						}
					}
					else if (rightCasted.regExtValue != null)
					{
						return false;
					}
					return true;
				}
				
				/// <summary>
				/// Generates hashcode of an instance of the Element class.
				/// (Based on the value of the instance)
				/// </summary>
				/// <returns>The hashcode of the instance</returns>
				public override int GetHashCode()
				{
					// Starts from the type's hash so that values of different types with equal
					// fields tend to differ. An absent regExtValue adds nothing to the hash.
					int hash = this.GetType().GetHashCode();
					hash ^= this.regionId.GetHashCode();
					if (this.regExtValue != null)
					{
						hash ^= this.regExtValue.GetHashCode();
					}
					return hash;
				}
			}

			/// <summary>
			/// Initializes a new instance of the regionalType class.
			/// </summary>
			public regionalType()
			{
			}
			
			/// <summary>
			/// Initializes a new instance of the regionalType class.
			/// </summary>
			/// <param name="collection">An object that implements the 
			/// IEnumerable interface.</param>
			public regionalType(System.Collections.Generic.IEnumerable<GenericLane.regionalType.Element> collection) : base(collection)
			{
			}
			
			/// <summary>
			/// Initializes a new instance of the regionalType class.
			/// </summary>
			/// <param name="capacity">Initial capacity.</param>
			public regionalType(int capacity) : base(capacity)
			{
			}
			
			/// <summary>
			/// Determines whether two object instances are equal.
			/// </summary>
			/// <returns>Returns true if the object to compare is of type
			/// regionalType, and both instances have the same value.</returns>
			public override bool Equals(object right)
			{
				// Uses the same null, reference and exact-type checks as Element.Equals. The
				// elements themselves are then compared in order by CompareSeqOf, not by List
				// reference equality.
				if (right == null)
				{
					return false;
				}
				else if ((object)this == right)
				{
					return true;
				}
				else if (this.GetType() != right.GetType())
				{
					return false;
				}
				
				GenericLane.regionalType rightCasted = (GenericLane.regionalType)right;
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rightCasted);
			}
			
			/// <summary>
			/// Generates hashcode of an instance of the regionalType class.
			/// (Based on the value of the instance)
			/// </summary>
			/// <returns>The hashcode of the instance</returns>
			public override int GetHashCode()
			{
				// Combines the type hash with a value-based hash of the elements. Two lists that
				// CompareSeqOf finds equal therefore hash alike, provided the element hashes
				// agree.
				return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
			}
		}

		/// <summary>
		/// Null means absent. When present, Validate and EncodePer require 1..4 elements, which
		/// matches the SIZE (1..4) in the type's summary.
		/// </summary>
		[DataMember(Name="regional", IsRequired=false)]
		public regionalType regional { get; set; }

		/// <summary>
		/// Initializes a new instance of the GenericLane class.
		/// </summary>
		public GenericLane()
		{
		}

		/// <summary>
		/// Determines whether two object instances are equal.
		/// </summary>
		/// <returns>Returns true if the object to compare is of type
		/// DSRC.GenericLane, and both instances have the same value.</returns>
		public override bool Equals(object right)
		{
			// Compares field by field in declaration order and returns false at the first
			// mismatch. For each reference field, null on both sides counts as equal and null on
			// one side does not.
			if (right == null)
			{
				return false;
			}
			else if ((object)this == right)
			{
				return true;
			}
			else if (this.GetType() != right.GetType())
			{
				return false;
			}
			
			DSRC.GenericLane rightCasted = (DSRC.GenericLane)right;
			if (this.laneID != rightCasted.laneID)
			{
				return false;
			}
			if (this.name != null)
			{
				if (!this.name.Equals(rightCasted.name))
				{
					return false;
				}
			}
			else if (rightCasted.name != null)
			{
				return false;
			}
			// The lifted != on int? compares the held values. Because this branch runs only when
			// the left side has a value, a null on the right also makes them unequal.
			if (this.ingressApproach != null)
			{
				if (this.ingressApproach != rightCasted.ingressApproach)
				{
					return false;
				}
			}
			else if (rightCasted.ingressApproach != null)
			{
				return false;
			}
			if (this.egressApproach != null)
			{
				if (this.egressApproach != rightCasted.egressApproach)
				{
					return false;
				}
			}
			else if (rightCasted.egressApproach != null)
			{
				return false;
			}
			if (this.laneAttributes != null)
			{
				if (!this.laneAttributes.Equals(rightCasted.laneAttributes))
				{
					return false;
				}
			}
			else if (rightCasted.laneAttributes != null)
			{
				return false;
			}
			if (this.maneuvers != null)
			{
				if (!this.maneuvers.Equals(rightCasted.maneuvers))
				{
					return false;
				}
			}
			else if (rightCasted.maneuvers != null)
			{
				return false;
			}
			if (this.nodeList != null)
			{
				if (!this.nodeList.Equals(rightCasted.nodeList))
				{
					return false;
				}
			}
			else if (rightCasted.nodeList != null)
			{
				return false;
			}
			if (this.connectsTo != null)
			{
				// The list-typed fields are compared element by element through CompareSeqOf
				// rather than through the lists' own Equals, the same as regionalType.Equals.
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.connectsTo, rightCasted.connectsTo))
				{
					return false;
				}
			}
			else if (rightCasted.connectsTo != null)
			{
				return false;
			}
			if (this.overlays != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.overlays, rightCasted.overlays))
				{
					return false;
				}
			}
			else if (rightCasted.overlays != null)
			{
				return false;
			}
			if (this.regional != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.regional, rightCasted.regional))
				{
					return false;
				}
			}
			else if (rightCasted.regional != null)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Generates hashcode of an instance of the DSRC.GenericLane class.
		/// (Based on the value of the instance)
		/// </summary>
		/// <returns>The hashcode of the instance</returns>
		public override int GetHashCode()
		{
			// Folds the type hash and each present field's hash together with XOR. Absent optional
			// fields contribute nothing, so a lane with only the mandatory fields hashes from
			// laneID and the two mandatory objects alone.
			int hash = this.GetType().GetHashCode();
			hash ^= this.laneID.GetHashCode();
			if (this.name != null)
			{
				hash ^= this.name.GetHashCode();
			}
			if (this.ingressApproach != null)
			{
				hash ^= this.ingressApproach.GetHashCode();
			}
			if (this.egressApproach != null)
			{
				hash ^= this.egressApproach.GetHashCode();
			}
			if (this.laneAttributes != null)
			{
				hash ^= this.laneAttributes.GetHashCode();
			}
			if (this.maneuvers != null)
			{
				hash ^= this.maneuvers.GetHashCode();
			}
			if (this.nodeList != null)
			{
				hash ^= this.nodeList.GetHashCode();
			}
			if (this.connectsTo != null)
			{
				hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.connectsTo);
			}
			if (this.overlays != null)
			{
				hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.overlays);
			}
			if (this.regional != null)
			{
				hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.regional);
			}
			return hash;
		}
		
		/// <summary>
		/// The returned text matches the literal that the validation and coding methods pass as
		/// outer context and that XER uses as the outer tag.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "GenericLane";
		}
		
		/// <summary>
		/// Validates the values of the members of the DSRC.GenericLane instance.
		/// </summary>
		public override void Validate()
		{
			// Each field check sits in its own try whose catch adds that field's context and
			// rethrows, and the outer try adds the GenericLane context last. For a bad regionId in
			// the second regional element, the exception gains "regionId", then "[1]", then
			// "regional", then "GenericLane", in that order.
			try
			{
				try
				{
					// The two bounds are checked separately. Both -1 and 256 fail with the same
					// value-range error.
					if (this.laneID < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (this.laneID > 255)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneID", "int", "laneID", "LaneID");
					throw;
				}
				try
				{
					if (this.name != null)
					{
						// The character-set check runs before the length bounds, so a string with
						// a disallowed character fails on that first. Length counts UTF-16 code
						// units, so a 64-character name fails the upper bound.
						Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
						if (this.name.Length < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (this.name.Length > 63)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "name", "string", "name", "DescriptiveName");
					throw;
				}
				try
				{
					if (this.ingressApproach != null)
					{
						// Only a present value is range-checked; null passes because the field is
						// optional.
						if (this.ingressApproach.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (this.ingressApproach.Value > 15)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "ingressApproach.Value", "int", "ingressApproach", "ApproachID");
					throw;
				}
				try
				{
					if (this.egressApproach != null)
					{
						if (this.egressApproach.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (this.egressApproach.Value > 15)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "egressApproach.Value", "int", "egressApproach", "ApproachID");
					throw;
				}
				try
				{
					// A missing mandatory component raises an invalid-data error rather than a
					// constraint error. After that, the nested type checks its own fields.
					if (this.laneAttributes == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					this.laneAttributes.Validate();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes");
					throw;
				}
				try
				{
					if (this.maneuvers != null)
					{
						// The size is fixed at 12, so an 11-bit or a 13-bit string fails alike
						// with a size error.
						if (this.maneuvers.Count != 12)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers");
					throw;
				}
				try
				{
					if (this.nodeList == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					this.nodeList.Validate();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "nodeList", "NodeListXY", "nodeList", "NodeListXY");
					throw;
				}
				try
				{
					if (this.connectsTo != null)
					{
						// The list validates its own entries before the count check. An empty list
						// therefore passes its own validation and then fails the lower bound of 1.
						this.connectsTo.Validate();
						if (this.connectsTo.Count < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (this.connectsTo.Count > 16)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "connectsTo", "ConnectsToList", "connectsTo", "ConnectsToList");
					throw;
				}
				try
				{
					if (this.overlays != null)
					{
						this.overlays.Validate();
						if (this.overlays.Count < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (this.overlays.Count > 5)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "overlays", "OverlayLaneList", "overlays", "OverlayLaneList");
					throw;
				}
				try
				{
					if (this.regional != null)
					{
						// The elements are validated before the list size is checked. An empty
						// list passes the loop untouched and then fails the lower bound, and a
						// list of five valid elements fails the upper bound of 4.
						for (int listIndex = 0; listIndex < this.regional.Count; listIndex++)
						{
							try
							{
								// Validation for field regionId
								try
								{
									if (this.regional[listIndex].regionId < 0)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
									}
									if (this.regional[listIndex].regionId > 255)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
									}
									// Table constraint validation for field regionId
									bool found = false;
									// Table constraint: the scan over the object set stops at the
									// first entry whose id equals this regionId. If no entry
									// matches, even an in-range id such as 200 is rejected.
									foreach (object objectSetElt in ITS_Application.REGION.ObjectSets.Reg_GenericLane)
									{
										if (((REG_EXT_ID_AND_TYPE)objectSetElt).id == this.regional[listIndex].regionId)
										{
											found = true;
											break;
										}
									}
									if (!found)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
									}
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								// Validation for field regExtValue
								try
								{
									// Required component
									if (this.regional[listIndex].regExtValue == null)
									{
										throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
									}
									// An open type must carry at least one form, either raw bytes
									// or a decoded value; having neither is treated as an invalid
									// pointer.
									if ((this.regional[listIndex].regExtValue.Encoded == null) && (this.regional[listIndex].regExtValue.Decoded == null))
									{
										throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
									}
									// Only a decoded value gets its own validation and the type
									// match below. A value held only as raw bytes is accepted as
									// it is.
									if (this.regional[listIndex].regExtValue.Decoded != null)
									{
										this.regional[listIndex].regExtValue.Decoded.Validate();
										// Table constraint validation for field regExtValue
										bool found = false;
										foreach (object objectSetElt in ITS_Application.REGION.ObjectSets.Reg_GenericLane)
										{
											// Component relation: one entry must match both
											// regionId and the decoded value's exact runtime type.
											// For example, with regionId 5, an entry with id 5 but
											// a different type does not satisfy it, and an entry
											// of the right type under id 6 does not either.
											if (this.regional[listIndex].regExtValue.Decoded.GetType() == ((REG_EXT_ID_AND_TYPE)objectSetElt).Type.GetInstanceType() && ((REG_EXT_ID_AND_TYPE)objectSetElt).id == this.regional[listIndex].regionId)
											{
												found = true;
												break;
											}
										}
										if (!found)
										{
											throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
										}
									}
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}
							catch (Exception eX)
							{
								// Labels the element by its list position, so failures in
								// different elements can be told apart in the exception context.
								Asn1Exception.AppendContext(eX, "["+listIndex+"]", "regionalType.Element", "#" + listIndex, "SEQUENCE");
								throw;
							}
						}
						if (this.regional.Count < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (this.regional.Count > 4)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "GenericLane", null, "GenericLane");
				throw;
			}
		}
		
		/// <summary>
		/// Creates a copy of the DSRC.GenericLane instance.
		/// </summary>
		/// <returns>The copy of the instance.</returns>
		public override object Copy()
		{
			// Builds a new instance field by field. Nested ASN.1 values go through the copy
			// helpers or their own Copy, and null stays null throughout.
			DSRC.GenericLane result = new DSRC.GenericLane();
			result.laneID = this.laneID;
			// .NET strings are immutable, and int? is a value type, so assigning these fields
			// directly is enough to keep the copy independent.
			result.name = this.name;
			result.ingressApproach = this.ingressApproach;
			result.egressApproach = this.egressApproach;
			// The copy helpers are used for the mandatory nested types and the bit string; the
			// list fields below use their own Copy.
			result.laneAttributes = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.laneAttributes);
			result.maneuvers = Lanviria.Asn1.Internal.CopyUtil.CopyBitString(this.maneuvers);
			result.nodeList = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.nodeList);
			result.connectsTo = this.connectsTo != null ? (DSRC.ConnectsToList)this.connectsTo.Copy() : null;
			result.overlays = this.overlays != null ? (DSRC.OverlayLaneList)this.overlays.Copy() : null;
			GenericLane.regionalType tmp = ((GenericLane)this).regional;
			GenericLane.regionalType delimTmp = null;
			// The regional list is rebuilt entry by entry, keeping the same count and order. A
			// null entry stays null in the copy, and each open type is copied through
			// CopyOpenType.
			if (tmp != null)
			{
				delimTmp = new DSRC.GenericLane.regionalType();
				for (int i = 0; i < tmp.Count; i++)
				{
					GenericLane.regionalType.Element elt = null;
					if (tmp[i] != null)
					{
						elt = new DSRC.GenericLane.regionalType.Element();
						elt.regionId = tmp[i].regionId;
						elt.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(tmp[i].regExtValue);
					}
					delimTmp.Add(elt);
				}
			}
			result.regional = delimTmp;
			return result;
		}

		/// <summary>
		/// Prints the contents of the DSRC.GenericLane instance.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				// Output starts with laneID and then writes each present optional field after a
				// comma and line break. Absent fields leave no stray separator.
				prt.BeginConstructedValue();
				prt.WriteLine();

				// Writing member of mandatory field "laneID":
				prt.Write("laneID ");
				prt.Write(this.laneID);
				string laneID_name = this.name;
				if (laneID_name != null)
				{
					prt.WriteLine(",");
					prt.Write("name ");
					prt.PrintString(laneID_name);
				}
				int? laneID_ingressApproach = this.ingressApproach;
				if (laneID_ingressApproach!=null)
				{
					prt.WriteLine(",");
					prt.Write("ingressApproach ");
					prt.Write(laneID_ingressApproach.Value);
				}
				int? laneID_egressApproach = this.egressApproach;
				if (laneID_egressApproach!=null)
				{
					prt.WriteLine(",");
					prt.Write("egressApproach ");
					prt.Write(laneID_egressApproach.Value);
				}
				// The separator before laneAttributes is written unconditionally because that
				// field is mandatory and always printed.
				prt.WriteLine(",");
				// Writing member of mandatory field "laneAttributes":
				prt.Write("laneAttributes ");
				if (this.laneAttributes != null)
				{
					prt.PrintContent(this.laneAttributes);
				}
				else
				{
					// A null mandatory field prints a marker instead of throwing, so a value that
					// would fail Validate can still be printed.
					prt.Write("<<<NULL>>>");
				}
				BitStringWithNamedBits laneID_maneuvers = this.maneuvers;
				if (laneID_maneuvers != null)
				{
					prt.WriteLine(",");
					// Writing member of optional field "maneuvers":
					prt.Write("maneuvers ");
					// The delegate maps a bit index to its name. Any index outside 0..11 returns
					// null, which leaves the helper without a name for that bit.
					prt.PrintBitString(laneID_maneuvers,
						delegate(int index)
						{
							switch (index)
							{
							case 0: return "maneuverStraightAllowed";
							case 1: return "maneuverLeftAllowed";
							case 2: return "maneuverRightAllowed";
							case 3: return "maneuverUTurnAllowed";
							case 4: return "maneuverLeftTurnOnRedAllowed";
							case 5: return "maneuverRightTurnOnRedAllowed";
							case 6: return "maneuverLaneChangeAllowed";
							case 7: return "maneuverNoStoppingAllowed";
							case 8: return "yieldAllwaysRequired";
							case 9: return "goWithHalt";
							case 10: return "caution";
							case 11: return "reserved1";
							default: return null;
							}
						});
				}
				prt.WriteLine(",");
				// Writing member of mandatory field "nodeList":
				prt.Write("nodeList ");
				if (this.nodeList != null)
				{
					prt.PrintContent(this.nodeList);
				}
				else
				{
					prt.Write("<<<NULL>>>");
				}
				DSRC.ConnectsToList laneID_connectsTo = this.connectsTo;
				if (laneID_connectsTo != null)
				{
					prt.WriteLine(",");
					// Writing member of optional field "connectsTo":
					prt.Write("connectsTo ");
					laneID_connectsTo.PrintAsn1ValueNotation(prt);
				}
				DSRC.OverlayLaneList laneID_overlays = this.overlays;
				if (laneID_overlays != null)
				{
					prt.WriteLine(",");
					// Writing member of optional field "overlays":
					prt.Write("overlays ");
					laneID_overlays.PrintAsn1ValueNotation(prt);
				}
				GenericLane.regionalType laneID_regional = this.regional;
				if (laneID_regional != null)
				{
					prt.WriteLine(",");
					// Writing member of optional field "regional":
					prt.Write("regional ");
					prt.BeginConstructedValue();
					// Commas go between elements only, never before the first. A null element
					// prints the marker instead of its fields.
					for (int i = 0; i < laneID_regional.Count; i++)
					{
						if (i != 0)
						{
							prt.Write(",");
						}
						if (laneID_regional[i]==null)
						{
							prt.Write("<<<NULL>>>");
						}
						else
						{
							prt.BeginConstructedValue();
							prt.WriteLine();
							// Writing member of mandatory field "regionId":
							prt.Write("regionId ");
							prt.Write(laneID_regional[i].regionId);
							prt.WriteLine(",");
							// Writing member of mandatory field "regExtValue":
							prt.Write("regExtValue ");
							if (laneID_regional[i].regExtValue != null)
							{
								prt.PrintOpenType(laneID_regional[i].regExtValue);
							}
							else
							{
								prt.Write("<<<NULL>>>");
							}
							prt.EndConstructedValue();
						}
					}
					prt.EndConstructedValue();
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the helper's indentation before rethrowing, so a failure partway through
				// nested output does not leave later printing indented.
				prt.ResetIndent();
				throw;
			}
		}
		
		/// <summary>
		/// Encodes a value of the DSRC.GenericLane class.
		/// </summary>
		/// <param name="enc">The coder to be used.</param>
		/// <remarks>SEQUENCE is encoded. The instance is encoded according to 
		/// the PER.
		/// </remarks>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// The extension marker is always written as false, because this encoder writes no
				// extension additions.
				bool extensionAdditionPresent = false;

				// Encoding the preamble to decide the presence of optional fields
				byte[] preamble = new byte[1];
				enc.Output.WriteBool(extensionAdditionPresent);
				// Builds the presence bitmap with the most significant bit first, in field order
				// from name to regional. For example, a lane with only name and regional present
				// gets 128 | 2 = 130, which is 1000001 in the top seven bits.
				preamble[0] |= (byte)((this.name != null) ? 128 : 0);
				preamble[0] |= (byte)((this.ingressApproach != null) ? 64 : 0);
				preamble[0] |= (byte)((this.egressApproach != null) ? 32 : 0);
				preamble[0] |= (byte)((this.maneuvers != null) ? 16 : 0);
				preamble[0] |= (byte)((this.connectsTo != null) ? 8 : 0);
				preamble[0] |= (byte)((this.overlays != null) ? 4 : 0);
				preamble[0] |= (byte)((this.regional != null) ? 2 : 0);
				// Only the top seven bits of the byte are written; the low bit is never used.
				enc.Output.WriteBits(preamble, 0, 7);

				// Encoding element "laneID", INTEGER (0 .. 255)
				try
				{
					// BitCount above 8 rejects values over 255; for example, 256 needs nine bits.
					// The sign test is separate because BitCount alone does not reject negative
					// values here.
					if (enc.BitCount(this.laneID) > 8 || this.laneID < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.laneID);
					}
					// In the aligned variant an 8-bit constrained integer starts on an octet
					// boundary, so padding is written first. The unaligned variant writes the bits
					// straight on.
					if (enc.IsAligned)
					{
						enc.Output.WritePadding();
					}
					enc.Output.Write8BitInt(this.laneID);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneID", "int", "laneID", "LaneID");
					throw;
				}

				// Encoding element "name", IA5String (1..63)
				try
				{
					if (this.name != null)
					{
						// The 1..63 bounds are passed to the encoder, which uses them for the
						// length and enforces them while encoding.
						enc.EncodeKMCString(this.name, 1, 63, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// Encoding element "ingressApproach", ApproachID
				try
				{
					if (this.ingressApproach != null)
					{
						// Four bits hold 0..15, so 16 needs five bits and is rejected before any
						// bits are written.
						if (enc.BitCount(this.ingressApproach.Value) > 4 || this.ingressApproach.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.ingressApproach.Value);
						}
						enc.Output.Write4BitInt(this.ingressApproach.Value);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "ingressApproach.Value", "int", "ingressApproach", "ApproachID");
					throw;
				}

				// Encoding element "egressApproach", ApproachID
				try
				{
					if (this.egressApproach != null)
					{
						if (enc.BitCount(this.egressApproach.Value) > 4 || this.egressApproach.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.egressApproach.Value);
						}
						enc.Output.Write4BitInt(this.egressApproach.Value);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "egressApproach.Value", "int", "egressApproach", "ApproachID");
					throw;
				}

				// Encoding element "laneAttributes", LaneAttributes
				try
				{
					// Written with no presence bit, because the decoder always reads this field.
					enc.EncodeType(this.laneAttributes);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes");
					throw;
				}

				// Encoding element "maneuvers", BIT STRING SIZE (12)
				try
				{
					if (this.maneuvers != null)
					{
						// Written as exactly 12 bits, which matches the fixed 12 passed to
						// DecodeBitStringWithNamedBits on the read side.
						enc.EncodeBitStringWithNamedBits(this.maneuvers, 12);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers");
					throw;
				}

				// Encoding element "nodeList", NodeListXY
				try
				{
					enc.EncodeType(this.nodeList);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "nodeList", "NodeListXY", "nodeList", "NodeListXY");
					throw;
				}

				// Encoding element "connectsTo", ConnectsToList OPTIONAL
				try
				{
					if (this.connectsTo != null)
					{
						// The list writes its own length and entries. A present list therefore
						// needs no extra length here, only the presence bit set above.
						this.connectsTo.EncodePer(enc);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "connectsTo", "ConnectsToList", "connectsTo", "ConnectsToList");
					throw;
				}

				// Encoding element "overlays", OverlayLaneList OPTIONAL
				try
				{
					if (this.overlays != null)
					{
						this.overlays.EncodePer(enc);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "overlays", "OverlayLaneList", "overlays", "OverlayLaneList");
					throw;
				}

				// Encoding element "regional", regionalType OPTIONAL
				try
				{
					if (this.regional != null)
					{
						int listIndex = 0;
						
						// The count is checked before anything is written, so an empty or
						// five-element list fails with no partial length in the output.
						if (this.regional.Count < 1 || this.regional.Count > 4)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.regional.Count);
						}
						// With bounds 1..4 there are four possible lengths, so the length is a
						// small constrained number rather than a full length field.
						enc.EncodeConstrainedLength(this.regional.Count, 1, 4);
						for (listIndex = 0; listIndex < this.regional.Count; listIndex++)
						{
							try
							{
								// Encoding field regionId
								try
								{
									// Same 0..255 check and alignment rule as laneID, because
									// regionId is also written as one octet.
									if (enc.BitCount(this.regional[listIndex].regionId) > 8 || this.regional[listIndex].regionId < 0)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.regional[listIndex].regionId);
									}
									if (enc.IsAligned)
									{
										enc.Output.WritePadding();
									}
									enc.Output.Write8BitInt(this.regional[listIndex].regionId);
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								// Encoding field regExtValue
								try
								{
									// The extension value is written as an open type, which
									// DecodePer reads back as an octet string.
									enc.EncodeOpenType(this.regional[listIndex].regExtValue);
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "["+listIndex+"]", "regionalType.Element", "#" + listIndex, "SEQUENCE");
								throw;
							}
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "GenericLane", null, "GenericLane");
				throw;
			}
		}
		
		/// <summary>
		/// Decodes a value of the DSRC.GenericLane class.
		/// </summary>
		/// <param name="dec">The coder to be used.</param>
		/// <remarks>SEQUENCE is decoded. The instance is decoded according to 
		/// the PER.
		/// </remarks>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// The read order must match EncodePer exactly: extension marker, seven presence
				// bits, and then the fields in declaration order. Any mismatch shifts every later
				// field.
				bool extensionAdditionPresent = dec.Input.ReadBool();

				// Decodeing the preamble to decide the presence of optional fields
				byte[] preamble = new byte[1];
				// The seven bits land in the high bits of the byte, so the masks 128 down to 2
				// line up with the ones used by the encoder.
				dec.Input.ReadBits(preamble, 7);

				// Decoding element "laneID", INTEGER (0 .. 255)
				try
				{
					if (dec.IsAligned)
					{
						dec.Input.SkipPadding();
					}
					// Eight bits can only yield 0..255, so no range check is needed after reading.
					this.laneID = dec.Input.Read8BitInt();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneID", "int", "laneID", "LaneID");
					throw;
				}

				// Decoding optional element "name", IA5String (1..63)
				try
				{
					if ((preamble[0] & 128) != 0)
					{
						this.name = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
					}
					else
					{                    
						// An absent field is set back to null, so decoding into a reused instance
						// does not keep a value from an earlier decode.
						this.name = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// Decoding optional element "ingressApproach", ApproachID
				try
				{
					if ((preamble[0] & 64) != 0)
					{
						// Four bits give 0..15, the full ApproachID range.
						this.ingressApproach = dec.Input.Read4BitInt();
					}
					else
					{                    
						this.ingressApproach = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "ingressApproach", "int", "ingressApproach", "ApproachID");
					throw;
				}

				// Decoding optional element "egressApproach", ApproachID
				try
				{
					if ((preamble[0] & 32) != 0)
					{
						this.egressApproach = dec.Input.Read4BitInt();
					}
					else
					{                    
						this.egressApproach = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "egressApproach", "int", "egressApproach", "ApproachID");
					throw;
				}

				// Decoding element "laneAttributes", LaneAttributes
				try
				{
					// Decodes into a fresh object and assigns it only on success. A failure leaves
					// the field as it was before this decode.
					DSRC.LaneAttributes var_laneAttributes = new DSRC.LaneAttributes();
					dec.DecodeType(var_laneAttributes);
					this.laneAttributes = var_laneAttributes;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes");
					throw;
				}

				// Decoding optional element "maneuvers", BIT STRING SIZE (12)
				try
				{
					if ((preamble[0] & 16) != 0)
					{
						this.maneuvers = dec.DecodeBitStringWithNamedBits(12);
					}
					else
					{                    
						this.maneuvers = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers");
					throw;
				}

				// Decoding element "nodeList", NodeListXY
				try
				{
					DSRC.NodeListXY var_nodeList = new DSRC.NodeListXY();
					dec.DecodeType(var_nodeList);
					this.nodeList = var_nodeList;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "nodeList", "NodeListXY", "nodeList", "NodeListXY");
					throw;
				}

				// Decoding optional element "connectsTo", ConnectsToList
				try
				{
					if ((preamble[0] & 8) != 0)
					{
						DSRC.ConnectsToList var_connectsTo = new DSRC.ConnectsToList();
						// The list reads its own length and entries, mirroring its EncodePer.
						var_connectsTo.DecodePer(dec);
						this.connectsTo = var_connectsTo;
					}
					else
					{                    
						this.connectsTo = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "connectsTo", "ConnectsToList", "connectsTo", "ConnectsToList");
					throw;
				}

				// Decoding optional element "overlays", OverlayLaneList
				try
				{
					if ((preamble[0] & 4) != 0)
					{
						DSRC.OverlayLaneList var_overlays = new DSRC.OverlayLaneList();
						var_overlays.DecodePer(dec);
						this.overlays = var_overlays;
					}
					else
					{                    
						this.overlays = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "overlays", "OverlayLaneList", "overlays", "OverlayLaneList");
					throw;
				}

				// Decoding optional element "regional", regionalType
				try
				{
					if ((preamble[0] & 2) != 0)
					{
						DSRC.GenericLane.regionalType var_regional = new DSRC.GenericLane.regionalType();
						int elementIndex = 0;
						int length = 0;
						bool isLastFragment = false;

						do
						{
							// Each pass reads one length in 1..4 and that many elements. The loop
							// repeats until the decoder reports the last fragment, so all
							// chunks are appended to the same list.
							length = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
							for (elementIndex = 0; elementIndex < length; elementIndex++)
							{
								try
								{
									GenericLane.regionalType.Element tmp = new DSRC.GenericLane.regionalType.Element();
									// Decoding field regionId
									try
									{
										if (dec.IsAligned)
										{
											dec.Input.SkipPadding();
										}
										tmp.regionId = dec.Input.Read8BitInt();
									}
									catch (Exception eX)
									{
										Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
										throw;
									}
									// Decoding field regExtValue
									try
									{
										byte[] res = dec.DecodeOctetString();
										// Looks up the object set entry for the id just read; the
										// lookup yields null when the set has no such id.
										REG_EXT_ID_AND_TYPE type = ITS_Application.REGION.ObjectSets.Reg_GenericLane[tmp.regionId];
										// With no matching entry, or with automatic decoding
										// turned off, the bytes are kept undecoded inside the
										// OpenType. Validate then skips the type check for that
										// element.
										if (type == null || !dec.Options.AutoDecode)
										{
											tmp.regExtValue = new Lanviria.Asn1.OpenType(res);
										}
										else
										{
											// The nested value is decoded from its own byte array
											// by temporarily swapping the decoder input. Putting
											// the original input back is what lets the following
											// fields continue from the outer stream.
											IBitInput orig = dec.Input;
											dec.Input = new ArrayBitInput(res);
											tmp.regExtValue = dec.DecodeOpenType((Lanviria.Asn1.BaseType)type.Type.CreateInstance());
											dec.Input = orig;
										}
									}
									catch (Exception eX)
									{
										Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
									// An element is added only after both of its fields decode, so
									// the list never holds a half-filled element.
									var_regional.Add(tmp);
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "["+elementIndex+"]", "regionalType.Element", "#" + elementIndex, "SEQUENCE");
									throw;
								}
							}
						} while (!isLastFragment);
						this.regional = var_regional;
					}
					else
					{                    
						this.regional = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}

				// When the extension marker is set, the extension presence bits are read and each
				// unknown addition is skipped, since this type defines none of its own.
				if (extensionAdditionPresent)
				{
					int numberOfExtensionAdditions = 0; 
					byte[] extensionAdditionPresenceBitField = dec.DecodeExtensionPreamble(out numberOfExtensionAdditions);
					dec.SkipUnknownExtensions(extensionAdditionPresenceBitField, numberOfExtensionAdditions, 0);
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "GenericLane", null, "GenericLane");
				throw;
			}
		}
		
		/// <summary>
		/// XER encodes a value of the DSRC.GenericLane class.
		/// </summary>
		/// <param name="enc">The coder to be used.</param>
		/// <param name="encodeContentOnly">Only the contents should be encoded</param>
		/// <remarks>SEQUENCE is encoded. The instance is encoded according to XER (XML Encoding Rules). For more information about XER, see ITU-T Rec. X.693.
		/// </remarks>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			// Writes the fields as child elements in declaration order and leaves out absent
			// optional fields. With encodeContentOnly the GenericLane wrapper tag is omitted so a
			// caller can supply its own.
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("GenericLane");
				}

				// Encoding element "laneID", INTEGER (0 .. 255)
				try
				{
					enc.StartTag("laneID");
					// No range check happens here; an out-of-range laneID is written as it is, and
					// Validate is where it would be caught.
					enc.EncodeInteger(this.laneID);
					enc.EndTag("laneID");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneID", "int", "laneID", "LaneID");
					throw;
				}

				// Encoding element "name", IA5String (1..63)
				try
				{
					if (this.name != null)
					{
						enc.StartTag("name");
						enc.EncodeString(this.name);
						enc.EndTag("name");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "name", "string", "name", "DescriptiveName");
					throw;
				}

				// Encoding element "ingressApproach", ApproachID
				try
				{
					if (this.ingressApproach != null)
					{
						enc.StartTag("ingressApproach");
						enc.EncodeInteger(this.ingressApproach.Value);
						enc.EndTag("ingressApproach");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "ingressApproach.Value", "int", "ingressApproach", "ApproachID");
					throw;
				}

				// Encoding element "egressApproach", ApproachID
				try
				{
					if (this.egressApproach != null)
					{
						enc.StartTag("egressApproach");
						enc.EncodeInteger(this.egressApproach.Value);
						enc.EndTag("egressApproach");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "egressApproach.Value", "int", "egressApproach", "ApproachID");
					throw;
				}

				// Encoding element "laneAttributes", LaneAttributes
				try
				{
					enc.StartTag("laneAttributes");
					// true requests content only, so the nested type writes inside the
					// laneAttributes tag opened just above instead of adding its own.
					enc.EncodeType(this.laneAttributes, true);
					enc.EndTag("laneAttributes");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes");
					throw;
				}

				// Encoding element "maneuvers", BIT STRING SIZE (12)
				try
				{
					if (this.maneuvers != null)
					{
						enc.StartTag("maneuvers");
						enc.EncodeBitString(this.maneuvers);
						enc.EndTag("maneuvers");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers");
					throw;
				}

				// Encoding element "nodeList", NodeListXY
				try
				{
					enc.StartTag("nodeList");
					enc.EncodeType(this.nodeList, true);
					enc.EndTag("nodeList");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "nodeList", "NodeListXY", "nodeList", "NodeListXY");
					throw;
				}

				// Encoding element "connectsTo", ConnectsToList OPTIONAL
				try
				{
					if (this.connectsTo != null)
					{
						DSRC.ConnectsToList var_connectsTo = this.connectsTo;
						enc.StartTag("connectsTo");
						// Passing true lets the list write its items inside the connectsTo tag
						// rather than under a tag of its own.
						var_connectsTo.EncodeXer(enc, true);
						enc.EndTag("connectsTo");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "connectsTo", "ConnectsToList", "connectsTo", "ConnectsToList");
					throw;
				}

				// Encoding element "overlays", OverlayLaneList OPTIONAL
				try
				{
					if (this.overlays != null)
					{
						DSRC.OverlayLaneList var_overlays = this.overlays;
						enc.StartTag("overlays");
						var_overlays.EncodeXer(enc, true);
						enc.EndTag("overlays");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "overlays", "OverlayLaneList", "overlays", "OverlayLaneList");
					throw;
				}

				// Encoding element "regional", regionalType OPTIONAL
				try
				{
					if (this.regional != null)
					{
						GenericLane.regionalType var_regional = this.regional;
						int size = var_regional.Count;
						int listIndex = 0;
						enc.StartTag("regional");
						// listIndex is advanced inside the try, after the element's closing tag. A
						// failure therefore reports the index of the element being written.
						while (listIndex < size)
						{
							try
							{
								// Each element is wrapped in a SEQUENCE tag, which DecodeXer
								// expects around every regional entry.
								enc.StartTag("SEQUENCE");
								// Encoding field regionId
								try
								{
									enc.StartTag("regionId");
									enc.EncodeInteger(var_regional[listIndex].regionId);
									enc.EndTag("regionId");
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								// Encoding field regExtValue
								try
								{
									enc.StartTag("regExtValue");
									enc.EncodeOpenType(var_regional[listIndex].regExtValue);
									enc.EndTag("regExtValue");
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								enc.EndTag("SEQUENCE");
								listIndex++;
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "["+listIndex+"]", "regionalType.Element", "#" + listIndex, "SEQUENCE");
								throw;
							}
						}
						enc.EndTag("regional");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}

				if (!encodeContentOnly)
				{
					enc.EndTag("GenericLane");
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "GenericLane", null, "GenericLane");
				throw;
			}
		}
		
		/// <summary>
		/// Decodes an XML value of the DSRC.GenericLane class.
		/// </summary>
		/// <param name="dec">The decoder instance.</param>
		/// <param name="decodeContentOnly">Indicates if only the content of the type should be decoded without the tags</param>
		/// <remarks>SEQUENCE is decoded. The value is decoded according to XER (XML Encoding Rules). For details, see ITU-T Rec. X.693.
		/// </remarks>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			// Elements are read in the same fixed order EncodeXer writes them. Mandatory elements
			// are opened with StartTag, and an optional element is read only when HasStartTag
			// reports its tag next; otherwise the field is set to null.
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("GenericLane");
				}

				// Decoding element "laneID", INTEGER (0 .. 255)
				dec.StartTag("laneID");
				try
				{
					// XER decoding checks no ranges. A laneID such as 300 is accepted here and is
					// only rejected later by Validate or EncodePer.
					this.laneID = dec.DecodeInt();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneID", "int", "laneID", "LaneID");
					throw;
				}
				dec.EndTag("laneID");

				// Decoding optional element "name", IA5String (1..63)
				if (dec.HasStartTag("name", false))
				{
					try
					{
						this.name = dec.DecodeString();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "name", "string", "name", "DescriptiveName");
						throw;
					}
					dec.EndTag("name");
				}
				else
				{
					this.name = null;
				}

				// Decoding optional element "ingressApproach", ApproachID
				if (dec.HasStartTag("ingressApproach", false))
				{
					try
					{
						this.ingressApproach = dec.DecodeInt();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "ingressApproach.Value", "int", "ingressApproach", "ApproachID");
						throw;
					}
					dec.EndTag("ingressApproach");
				}
				else
				{
					this.ingressApproach = null;
				}

				// Decoding optional element "egressApproach", ApproachID
				if (dec.HasStartTag("egressApproach", false))
				{
					try
					{
						this.egressApproach = dec.DecodeInt();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "egressApproach.Value", "int", "egressApproach", "ApproachID");
						throw;
					}
					dec.EndTag("egressApproach");
				}
				else
				{
					this.egressApproach = null;
				}

				// Decoding element "laneAttributes", LaneAttributes
				dec.StartTag("laneAttributes");
				try
				{
					DSRC.LaneAttributes var_laneAttributes = new DSRC.LaneAttributes();
					dec.DecodeType(var_laneAttributes, true);
					this.laneAttributes = var_laneAttributes;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes");
					throw;
				}
				dec.EndTag("laneAttributes");

				// Decoding optional element "maneuvers", BIT STRING SIZE (12)
				if (dec.HasStartTag("maneuvers", false))
				{
					try
					{
						// No size is passed, so the XML can carry a bit string of any length. The
						// exact 12-bit size is enforced only by Validate and EncodePer.
						this.maneuvers = dec.DecodeBitStringWithNamedBits();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "maneuvers", "Lanviria.Asn1.BitStringWithNamedBits", "maneuvers", "AllowedManeuvers");
						throw;
					}
					dec.EndTag("maneuvers");
				}
				else
				{
					this.maneuvers = null;
				}

				// Decoding element "nodeList", NodeListXY
				dec.StartTag("nodeList");
				try
				{
					DSRC.NodeListXY var_nodeList = new DSRC.NodeListXY();
					dec.DecodeType(var_nodeList, true);
					this.nodeList = var_nodeList;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "nodeList", "NodeListXY", "nodeList", "NodeListXY");
					throw;
				}
				dec.EndTag("nodeList");

				// Decoding optional element "connectsTo", ConnectsToList
				if (dec.HasStartTag("connectsTo", false))
				{
					try
					{
						DSRC.ConnectsToList var_connectsTo = new DSRC.ConnectsToList();
						var_connectsTo.DecodeXer(dec, true);
						this.connectsTo = var_connectsTo;
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "connectsTo", "ConnectsToList", "connectsTo", "ConnectsToList");
						throw;
					}
					dec.EndTag("connectsTo");
				}
				else
				{
					this.connectsTo = null;
				}

				// Decoding optional element "overlays", OverlayLaneList
				if (dec.HasStartTag("overlays", false))
				{
					try
					{
						DSRC.OverlayLaneList var_overlays = new DSRC.OverlayLaneList();
						var_overlays.DecodeXer(dec, true);
						this.overlays = var_overlays;
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "overlays", "OverlayLaneList", "overlays", "OverlayLaneList");
						throw;
					}
					dec.EndTag("overlays");
				}
				else
				{
					this.overlays = null;
				}

				// Decoding optional element "regional", regionalType
				if (dec.HasStartTag("regional", false))
				{
					try
					{
						DSRC.GenericLane.regionalType var_regional = new DSRC.GenericLane.regionalType();
						try
						{
							// Reads one SEQUENCE element per pass until the regional element has
							// no more child items. An empty regional element yields an empty list,
							// which Validate later rejects.
							while(dec.HasMoreItems())
							{
								dec.StartTag("SEQUENCE");
								GenericLane.regionalType.Element tmp = new DSRC.GenericLane.regionalType.Element();
								// Decoding field regionId
								dec.StartTag("regionId");
								try
								{
									tmp.regionId = dec.DecodeInt();
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								dec.EndTag("regionId");
								// Decoding field regExtValue
								dec.StartTag("regExtValue");
								try
								{
									// Uses the same object set lookup as DecodePer to decide
									// whether the extension content can be decoded into a concrete
									// type.
									REG_EXT_ID_AND_TYPE type = ITS_Application.REGION.ObjectSets.Reg_GenericLane[tmp.regionId];
									if (type == null || !dec.Options.AutoDecode)
									{
										// Without a matching entry, or with automatic decoding
										// off, the content is kept undecoded inside the OpenType.
										tmp.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
									}
									else
									{
										tmp.regExtValue = dec.DecodeOpenType((Lanviria.Asn1.BaseType)type.Type.CreateInstance());
									}
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								dec.EndTag("regExtValue");
								// Decoding complete
								if (dec.HasMoreItems())
								{
									throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
								}
								// The element is added before its closing tag is read. While an
								// element is being decoded, the list Count therefore equals that
								// element's index.
								var_regional.Add(tmp);
								dec.EndTag("SEQUENCE");
							}
						}
						catch (Exception eX)
						{
							// Count serves as the failing element's position. If the third entry
							// fails, two entries have been added, so the context reads "[2]", the
							// same zero-based index the other methods report.
							Asn1Exception.AppendContext(eX, "["+var_regional.Count+"]", "regionalType.Element", "#" + var_regional.Count, "SEQUENCE");
							throw;
						}
						this.regional = var_regional;
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
						throw;
					}
					dec.EndTag("regional");
				}
				else
				{
					this.regional = null;
				}

				//Skipping unknown elements or attributes
				while(dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("GenericLane");
				}
			}
			catch (Asn1Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "GenericLane", null, "GenericLane");
				throw;
			}
		}
	}
}
