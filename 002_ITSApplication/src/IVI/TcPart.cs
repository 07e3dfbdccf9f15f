/*
 * Models one ASN.1 SEQUENCE named TcPart and moves it between three forms: aligned or unaligned
 * PER bits, XER tags, and printed value notation. Two fields are required (relevanceZoneIds and
 * data) and eight are optional, with null meaning absent. Equality, hashing, copying, validation,
 * both encoders and both decoders all walk the fields in the same fixed order. The PER paths
 * depend on that order matching the one-octet presence bitmap. Any failure is rethrown after
 * Asn1Exception.AppendContext adds an element label at each nesting level, so a bad item reports a
 * path such as item "[3]" inside "applicableLanes" inside "TcPart".
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
/// <summary>
/// BasePdu provides the entry points that call the protected PrintAsn1ValueNotation, EncodePer,
/// DecodePer, EncodeXer and DecodeXer overrides below. This class holds only the field values and
/// per-field coding rules. A decoder overwrites every field, setting absent optional ones to null,
/// so an instance can be reused for a second decode without keeping values from the first.
/// </summary>
[System.Serializable]
[DataContract(Namespace="IVI", Name="TcPart")]
public class TcPart : BasePdu
{
	/// <summary>
	/// Wraps List&lt;long&gt; only to give the detectionZoneIds collection value equality and its
	/// own data-contract name. The four long-list wrappers in this class are identical apart from
	/// their names.
	/// </summary>
	[CollectionDataContract(Namespace="IVI")]
	[System.Serializable]
	public class detectionZoneIdsType : List<long>
	{
		public detectionZoneIdsType() { }
		public detectionZoneIdsType(IEnumerable<long> collection) : base(collection) { }
		public detectionZoneIdsType(int capacity) : base(capacity) { }

		/// <summary>
		/// Two lists are equal only when both have exactly the same runtime type and CompareSeqOf
		/// accepts them element by element. A subclass instance therefore never equals a base
		/// instance with the same contents. After the GetType check, the "as" cast cannot yield
		/// null.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (System.Object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			detectionZoneIdsType rightObj = right as detectionZoneIdsType;


			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this, rightObj);
		}

		/// <summary>
		/// Starts from the type's hash and XORs in the sequence hash, so equal lists of the same
		/// wrapper type hash alike, as Equals requires.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();

			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this);

			return hash;
		}

	}

	/// <summary>
	/// Optional, and null means absent. PER marks its presence with bit 0x80 of the component
	/// bitmap. In the encoder and decoder its items are zone ids coded with the 1..32 range (label
	/// "Zid").
	/// </summary>
	[DataMember(Name="detectionZoneIds")]
	public detectionZoneIdsType detectionZoneIds 
	{
		get;
		set;
	}

	/// <summary>
	/// Same shape and equality rules as detectionZoneIdsType, kept as a separate type so each field
	/// has its own contract name.
	/// </summary>
	[CollectionDataContract(Namespace="IVI")]
	[System.Serializable]
	public class relevanceZoneIdsType : List<long>
	{
		public relevanceZoneIdsType() { }
		public relevanceZoneIdsType(IEnumerable<long> collection) : base(collection) { }
		public relevanceZoneIdsType(int capacity) : base(capacity) { }

		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (System.Object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			relevanceZoneIdsType rightObj = right as relevanceZoneIdsType;


			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this, rightObj);
		}

		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();

			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this);

			return hash;
		}

	}

	/// <summary>
	/// Required. It has no bit in the PER presence bitmap, and both encoders read its Count without
	/// a null test. Validate reports a null list as invalid data before encoding is attempted.
	/// </summary>
	[DataMember(Name="relevanceZoneIds", IsRequired=true)]
	public relevanceZoneIdsType relevanceZoneIds 
	{
		get;
		set;
	}

	/// <summary>
	/// Optional two-bit value, 0..3. The value-notation printer shows 0..3 as sameDirection,
	/// oppositeDirection, bothDirections and valueNotUsed. PER presence bit 0x40.
	/// </summary>
	[DataMember(Name="direction")]
	public int? direction 
	{
		get;
		set;
	}

	/// <summary>
	/// List wrapper for driverAwarenessZoneIds, identical in behaviour to the other long-list
	/// wrappers.
	/// </summary>
	[CollectionDataContract(Namespace="IVI")]
	[System.Serializable]
	public class driverAwarenessZoneIdsType : List<long>
	{
		public driverAwarenessZoneIdsType() { }
		public driverAwarenessZoneIdsType(IEnumerable<long> collection) : base(collection) { }
		public driverAwarenessZoneIdsType(int capacity) : base(capacity) { }

		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (System.Object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			driverAwarenessZoneIdsType rightObj = right as driverAwarenessZoneIdsType;


			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this, rightObj);
		}

		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();

			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this);

			return hash;
		}

	}

	/// <summary>
	/// Optional list of zone ids (PER presence bit 0x20), coded exactly like detectionZoneIds.
	/// </summary>
	[DataMember(Name="driverAwarenessZoneIds")]
	public driverAwarenessZoneIdsType driverAwarenessZoneIds 
	{
		get;
		set;
	}

	/// <summary>
	/// Optional, 0..255. PER writes it as one octet (presence bit 0x10), aligned to an octet
	/// boundary in aligned mode.
	/// </summary>
	[DataMember(Name="minimumAwarenessTime")]
	public int? minimumAwarenessTime 
	{
		get;
		set;
	}

	/// <summary>
	/// List wrapper for applicableLanes, identical in behaviour to the other long-list wrappers.
	/// </summary>
	[CollectionDataContract(Namespace="IVI")]
	[System.Serializable]
	public class applicableLanesType : List<long>
	{
		public applicableLanesType() { }
		public applicableLanesType(IEnumerable<long> collection) : base(collection) { }
		public applicableLanesType(int capacity) : base(capacity) { }

		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (System.Object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			applicableLanesType rightObj = right as applicableLanesType;


			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this, rightObj);
		}

		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();

			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this);

			return hash;
		}

	}

	/// <summary>
	/// Optional list of lane positions in -1..14 (PER presence bit 0x08). Each item is stored in
	/// PER as value+1 in four bits, so -1..14 maps to 0..15.
	/// </summary>
	[DataMember(Name="applicableLanes")]
	public applicableLanesType applicableLanes 
	{
		get;
		set;
	}

	/// <summary>
	/// Optional, 1..4 in the root range (PER presence bit 0x04). Outside that range PER falls back
	/// to an unconstrained integer after a flag bit.
	/// </summary>
	[DataMember(Name="layoutId")]
	public long? layoutId 
	{
		get;
		set;
	}

	/// <summary>
	/// Optional, 1..64 in the root range (PER presence bit 0x02). PER codes it the same way as
	/// layoutId but with six bits for value-1.
	/// </summary>
	[DataMember(Name="preStoredlayoutId")]
	public long? preStoredlayoutId 
	{
		get;
		set;
	}

	/// <summary>
	/// List of Text components with value equality. Items are compared through CompareSeqOf and
	/// hashed through HashSeqOf, not by reference.
	/// </summary>
	[CollectionDataContract(Namespace="IVI")]
	[System.Serializable]
	public class textType : List<Text>
	{
		public textType() { }
		public textType(IEnumerable<Text> collection) : base(collection) { }
		public textType(int capacity) : base(capacity) { }

		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (System.Object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (this.GetType() != right.GetType())
			{
				return false;
			}

			textType rightObj = right as textType;


			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Text>(this, rightObj);
		}

		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();

			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<Text>(this);

			return hash;
		}

	}

	/// <summary>
	/// Optional, 1..4 Text entries (PER presence bit 0x01). Each entry is encoded, decoded and
	/// validated by the Text type itself.
	/// </summary>
	[DataMember(Name="text")]
	public textType text 
	{
		get;
		set;
	}

	/// <summary>
	/// Required octet string with no size limit in this class. PER hands it to EncodeOctetString
	/// and DecodeOctetString, and Validate reports null as invalid data.
	/// </summary>
	[DataMember(Name="data", IsRequired=true)]
	public byte[] data 
	{
		get;
		set;
	}


	/// <summary>
	/// Compares field by field in declaration order and returns false at the first difference. For
	/// each field, absent on both sides counts as equal, absent on one side as different, and
	/// present on both sides is compared by value.
	/// </summary>
	public override bool Equals(object right)
	{
		if (right == null)
		{
			return false;
		}
		if (System.Object.ReferenceEquals(this, right))
		{
			return true;
		}
		if (this.GetType() != right.GetType())
		{
			return false;
		}

		// Cannot be null here, because the GetType test above has already excluded other types.
		TcPart rightObj = right as TcPart;

		// This present-versus-absent pattern repeats for every collection field. CompareSeqOf is
		// reached only when this side is non-null; the right side may still be null, and that case
		// is left to CompareSeqOf.
		if (this.detectionZoneIds != null)
		{
			if (Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this.detectionZoneIds, rightObj.detectionZoneIds) == false)
			{
				return false;
			}
		}
		else if (rightObj.detectionZoneIds != null)
		{
			return false;
		}

		if (this.relevanceZoneIds != null)
		{
			if (Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this.relevanceZoneIds, rightObj.relevanceZoneIds) == false)
			{
				return false;
			}
		}
		else if (rightObj.relevanceZoneIds != null)
		{
			return false;
		}

		// Nullable fields use the lifted != operator, which compares the wrapped values once
		// HasValue is known.
		if (this.direction.HasValue)
		{
			if (this.direction != rightObj.direction)
			{
				return false;
			}
		}
		else if (rightObj.direction.HasValue)
		{
			return false;
		}

		if (this.driverAwarenessZoneIds != null)
		{
			if (Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this.driverAwarenessZoneIds, rightObj.driverAwarenessZoneIds) == false)
			{
				return false;
			}
		}
		else if (rightObj.driverAwarenessZoneIds != null)
		{
			return false;
		}

		if (this.minimumAwarenessTime.HasValue)
		{
			if (this.minimumAwarenessTime != rightObj.minimumAwarenessTime)
			{
				return false;
			}
		}
		else if (rightObj.minimumAwarenessTime.HasValue)
		{
			return false;
		}

		if (this.applicableLanes != null)
		{
			if (Lanviria.Asn1.Internal.Comparer.CompareSeqOf<long>(this.applicableLanes, rightObj.applicableLanes) == false)
			{
				return false;
			}
		}
		else if (rightObj.applicableLanes != null)
		{
			return false;
		}

		if (this.layoutId.HasValue)
		{
			if (this.layoutId != rightObj.layoutId)
			{
				return false;
			}
		}
		else if (rightObj.layoutId.HasValue)
		{
			return false;
		}

		if (this.preStoredlayoutId.HasValue)
		{
			if (this.preStoredlayoutId != rightObj.preStoredlayoutId)
			{
				return false;
			}
		}
		else if (rightObj.preStoredlayoutId.HasValue)
		{
			return false;
		}

		if (this.text != null)
		{
			if (Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Text>(this.text, rightObj.text) == false)
			{
				return false;
			}
		}
		else if (rightObj.text != null)
		{
			return false;
		}

		// Byte arrays compare by content through CompareArrays, so two distinct arrays holding the
		// same bytes are equal.
		if (this.data != null)
		{
			if (Lanviria.Asn1.Internal.Comparer.CompareArrays<byte>(this.data, rightObj.data) == false)
			{
				return false;
			}
		}
		else if (rightObj.data != null)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// XORs the type hash with a hash for each present field. An absent field contributes nothing,
	/// so an absent list and an empty list give different hashes only through whatever HashSeqOf
	/// returns for an empty list.
	/// </summary>
	public override int GetHashCode()
	{
		int hash = this.GetType().GetHashCode();

		if (this.detectionZoneIds != null)
		{
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this.detectionZoneIds);
		}

		if (this.relevanceZoneIds != null)
		{
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this.relevanceZoneIds);
		}

		// Nullable GetHashCode is taken on the wrapper, which returns the underlying value's hash
		// when a value is present.
		if (this.direction.HasValue)
		{
			hash ^= this.direction.GetHashCode();
		}

		if (this.driverAwarenessZoneIds != null)
		{
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this.driverAwarenessZoneIds);
		}

		if (this.minimumAwarenessTime.HasValue)
		{
			hash ^= this.minimumAwarenessTime.GetHashCode();
		}

		if (this.applicableLanes != null)
		{
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<long>(this.applicableLanes);
		}

		if (this.layoutId.HasValue)
		{
			hash ^= this.layoutId.GetHashCode();
		}

		if (this.preStoredlayoutId.HasValue)
		{
			hash ^= this.preStoredlayoutId.GetHashCode();
		}

		if (this.text != null)
		{
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<Text>(this.text);
		}

		if (this.data != null)
		{
			hash ^= Lanviria.Asn1.Internal.Comparer.HashArray<byte>(this.data);
		}

		return hash;
	}

	/// <summary>
	/// Returns the name that the error context uses for this type, the same string passed to
	/// AppendContext at the outermost level.
	/// </summary>
	public override string GetAsn1TypeName()
	{
		return "TcPart";
	}

	/// <summary>
	/// Each field is checked inside its own try block. A failure there is labelled with the field
	/// name and type, then rethrown to the outer block, which adds the TcPart label. The first
	/// failure ends validation, so later fields go unchecked.
	/// </summary>
	public override void Validate()
	{
		try
		{
		try
		{
			if (this.detectionZoneIds != null)
			{
				for (int i0 = 0; i0 < this.detectionZoneIds.Count; i0++)
				{
					try
					{
						try
						{
							if (this.detectionZoneIds[i0] < 1L)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
							if (this.detectionZoneIds[i0] > 32L)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
						}
						catch (Exception)
						{
						}
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i0), "long", "#"+i0.ToString(), "Zid", false);
						throw;
					}
				}
				try
				{
					if (this.detectionZoneIds.Count < 1)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
					if (this.detectionZoneIds.Count > 8)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF", false);
			throw;
		}
		try
		{
			// A missing required list is reported as invalid data rather than a constraint
			// violation, distinguishing "absent" from "out of range".
			if (this.relevanceZoneIds == null)
			{
				throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
			}
			for (int i0 = 0; i0 < this.relevanceZoneIds.Count; i0++)
			{
				try
				{
					try
					{
						if (this.relevanceZoneIds[i0] < 1L)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.relevanceZoneIds[i0] > 32L)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception)
					{
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, String.Format("[{0}]", i0), "long", "#"+i0.ToString(), "Zid", false);
					throw;
				}
			}
			try
			{
				if (this.relevanceZoneIds.Count < 1)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				}
				if (this.relevanceZoneIds.Count > 8)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				}
			}
			catch (Exception)
			{
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF", false);
			throw;
		}
		try
		{
			// Range checks run only when direction is present. For example, 4 fails the upper test
			// and -1 fails the lower one, and either is reported with the "Direction" label.
			if (this.direction.HasValue)
			{
				if (this.direction < 0)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				if (this.direction > 3)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "direction.Value", "int", "direction", "Direction", false);
			throw;
		}
		try
		{
			if (this.driverAwarenessZoneIds != null)
			{
				for (int i0 = 0; i0 < this.driverAwarenessZoneIds.Count; i0++)
				{
					try
					{
						try
						{
							if (this.driverAwarenessZoneIds[i0] < 1L)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
							if (this.driverAwarenessZoneIds[i0] > 32L)
							{
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
						}
						catch (Exception)
						{
						}
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i0), "long", "#"+i0.ToString(), "Zid", false);
						throw;
					}
				}
				try
				{
					if (this.driverAwarenessZoneIds.Count < 1)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
					if (this.driverAwarenessZoneIds.Count > 8)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF", false);
			throw;
		}
		try
		{
			// Accepts 0..255, the span that fits the single PER octet. A value of 256 fails here
			// and also fails the encoder's BitCount test.
			if (this.minimumAwarenessTime.HasValue)
			{
				if (this.minimumAwarenessTime < 0)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				if (this.minimumAwarenessTime > 255)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER", false);
			throw;
		}
		try
		{
			// Each lane must lie in -1..14. An item that fails is labelled with its index, for
			// example "[2]" and "#2", before the list-level label is added.
			if (this.applicableLanes != null)
			{
				for (int i0 = 0; i0 < this.applicableLanes.Count; i0++)
				{
					try
					{
						if (this.applicableLanes[i0] < -1L)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
						if (this.applicableLanes[i0] > 14L)
						{
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i0), "long", "#"+i0.ToString(), "LanePosition", false);
						throw;
					}
				}
				try
				{
					if (this.applicableLanes.Count < 1)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
					if (this.applicableLanes.Count > 8)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF", false);
			throw;
		}
		try
		{
			if (this.layoutId.HasValue)
			{
				try
				{
					if (this.layoutId < 1L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.layoutId > 4L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "layoutId.Value", "long", "layoutId", "INTEGER", false);
			throw;
		}
		try
		{
			if (this.preStoredlayoutId.HasValue)
			{
				try
				{
					if (this.preStoredlayoutId < 1L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.preStoredlayoutId > 64L)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER", false);
			throw;
		}
		try
		{
			if (this.text != null)
			{
				// Delegates to each Text's own Validate, adding the item index to any failure, so
				// nested errors read as text, then [i], then the Text's own fields.
				for (int i0 = 0; i0 < this.text.Count; i0++)
				{
					try
					{
						this.text[i0].Validate();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", i0), "IVI.Text", "#"+i0.ToString(), "Text", false);
						throw;
					}
				}
				try
				{
					if (this.text.Count < 1)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
					if (this.text.Count > 4)
					{
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "text", "textType", "text", "SEQUENCE OF", false);
			throw;
		}
		try
		{
			// Only the presence of data is checked; its length and content are not constrained
			// here.
			if (this.data == null)
			{
				throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
			}
		}
		catch (Exception e)
		{
			Asn1Exception.AppendContext(e, "data", "byte[]", "data", "OCTET STRING", false);
			throw;
		}
		}
		catch (Exception e)
		{
			// The empty first argument and null third argument mark this as the top-level frame of
			// the error path.
			Asn1Exception.AppendContext(e, "", "TcPart", null, "TcPart", false);
			throw;
		}
	}

	/// <summary>
	/// Builds a new TcPart. Every present list is rebuilt as a new wrapper of the same type, so
	/// adding to or removing from a copy's list leaves the original untouched. Absent lists stay
	/// null on the copy.
	/// </summary>
	public override object Copy()
	{
		TcPart copyObj = new TcPart();

		if (this.detectionZoneIds != null)
		{
			detectionZoneIdsType tmp = new detectionZoneIdsType();
			for (int di0 = 0; di0 < this.detectionZoneIds.Count; di0++)
			{
				tmp.Add(this.detectionZoneIds[di0]);
			}
			copyObj.detectionZoneIds = tmp;
		}

		if (this.relevanceZoneIds != null)
		{
			relevanceZoneIdsType tmp = new relevanceZoneIdsType();
			for (int di0 = 0; di0 < this.relevanceZoneIds.Count; di0++)
			{
				tmp.Add(this.relevanceZoneIds[di0]);
			}
			copyObj.relevanceZoneIds = tmp;
		}

		// Nullable value-type fields are assigned directly, which carries both the value and its
		// absence.
		copyObj.direction = this.direction;

		if (this.driverAwarenessZoneIds != null)
		{
			driverAwarenessZoneIdsType tmp = new driverAwarenessZoneIdsType();
			for (int di0 = 0; di0 < this.driverAwarenessZoneIds.Count; di0++)
			{
				tmp.Add(this.driverAwarenessZoneIds[di0]);
			}
			copyObj.driverAwarenessZoneIds = tmp;
		}

		copyObj.minimumAwarenessTime = this.minimumAwarenessTime;

		if (this.applicableLanes != null)
		{
			applicableLanesType tmp = new applicableLanesType();
			for (int di0 = 0; di0 < this.applicableLanes.Count; di0++)
			{
				tmp.Add(this.applicableLanes[di0]);
			}
			copyObj.applicableLanes = tmp;
		}

		copyObj.layoutId = this.layoutId;

		copyObj.preStoredlayoutId = this.preStoredlayoutId;

		if (this.text != null)
		{
			textType tmp = new textType();
			for (int di0 = 0; di0 < this.text.Count; di0++)
			{
				// Each Text is passed through CopyUtil.CopyType before being added, rather than
				// sharing the same reference in both lists.
				tmp.Add(CopyUtil.CopyType<Text>(this.text[di0]));
			}
			copyObj.text = tmp;
		}

		// The byte array goes through CopyUtil.CopyByteArray instead of being assigned, so the
		// copy gets its own array from that helper.
		copyObj.data = CopyUtil.CopyByteArray(this.data);

		return copyObj;
	}

	/// <summary>
	/// Writes the value as ASN.1 value notation through the helper, with one "name value" pair per
	/// present field, separated by commas and line breaks, and nested lists in constructed
	/// brackets. A required field that is null is printed as the "&lt;&lt;&lt;NULL&gt;&gt;&gt;"
	/// marker instead of failing.
	/// </summary>
	protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
	{
		try
		{
			// Stays true until some field has been written. It is consulted only before
			// relevanceZoneIds, the first field that is always printed, to decide whether a
			// separating comma is needed.
			bool anyOut = true;
			prt.BeginConstructedValue();
			if (this.detectionZoneIds != null)
			{
				prt.WriteLine();
				anyOut = false;
				prt.Write("detectionZoneIds ");

				prt.BeginConstructedValue();

				for (int i = 0; i < this.detectionZoneIds.Count; i++)
				{
					if (i != 0)
					{
						prt.Write(",");
					}
					prt.WriteLine();
					prt.Write(this.detectionZoneIds[i]);
				}
				prt.EndConstructedValue();
			}

			// With detectionZoneIds absent this prints a bare line break; with it present, a comma
			// and line break follow its closing bracket. Every later field is preceded by a comma,
			// since relevanceZoneIds always precedes it.
			prt.WriteLine(anyOut ? "" : ",");
			prt.Write("relevanceZoneIds ");
			if (this.relevanceZoneIds == null)
			{
				prt.Write("<<<NULL>>>");
			}
			else
			{
				prt.BeginConstructedValue();

				for (int i = 0; i < this.relevanceZoneIds.Count; i++)
				{
					if (i != 0)
					{
						prt.Write(",");
					}
					prt.WriteLine();
					prt.Write(this.relevanceZoneIds[i]);
				}
				prt.EndConstructedValue();
			}

			if (this.direction.HasValue)
			{
				prt.WriteLine(",");
				prt.Write("direction ");
				// Known values 0..3 are printed by name; any other stored value falls through to
				// its number, so an out-of-range direction still prints.
				if (direction == 0) { prt.Write("sameDirection"); }
else if (direction == 1) { prt.Write("oppositeDirection"); }
else if (direction == 2) { prt.Write("bothDirections"); }
else if (direction == 3) { prt.Write("valueNotUsed"); }
else { prt.Write(this.direction.Value); }	
}
			if (this.driverAwarenessZoneIds != null)
			{
				prt.WriteLine(",");
				prt.Write("driverAwarenessZoneIds ");

				prt.BeginConstructedValue();

				for (int i = 0; i < this.driverAwarenessZoneIds.Count; i++)
				{
					if (i != 0)
					{
						prt.Write(",");
					}
					prt.WriteLine();
					prt.Write(this.driverAwarenessZoneIds[i]);
				}
				prt.EndConstructedValue();
			}

			if (this.minimumAwarenessTime.HasValue)
			{
				prt.WriteLine(",");
				prt.Write("minimumAwarenessTime ");
				prt.Write(this.minimumAwarenessTime.Value);
			}

			if (this.applicableLanes != null)
			{
				prt.WriteLine(",");
				prt.Write("applicableLanes ");

				prt.BeginConstructedValue();

				for (int i = 0; i < this.applicableLanes.Count; i++)
				{
					if (i != 0)
					{
						prt.Write(",");
					}
					prt.WriteLine();
					// Only -1..2 have names here. For example, 1 prints as outermostDrivingLane
					// and 5 prints as 5.
					switch (this.applicableLanes[i])
								{
									case -1: prt.Write("offTheRoad"); break;
									case 0: prt.Write("hardShoulder"); break;
									case 1: prt.Write("outermostDrivingLane"); break;
									case 2: prt.Write("secondLaneFromOutside"); break;
									default: prt.Write(this.applicableLanes[i]); break;
								}
				}
				prt.EndConstructedValue();
			}

			if (this.layoutId.HasValue)
			{
				prt.WriteLine(",");
				prt.Write("layoutId ");
				prt.Write(this.layoutId.Value);
			}

			if (this.preStoredlayoutId.HasValue)
			{
				prt.WriteLine(",");
				prt.Write("preStoredlayoutId ");
				prt.Write(this.preStoredlayoutId.Value);
			}

			if (this.text != null)
			{
				prt.WriteLine(",");
				prt.Write("text ");
				prt.BeginConstructedValue();
				for (int i0 = 0; i0 < this.text.Count; i0++)
				{
					if (i0 != 0)
					{
						prt.Write(",");
					}
					// A null entry inside the list prints as the marker; present entries are
					// handed to PrintContent.
					if (this.text[i0] == null)
					{
						prt.Write("<<<NULL>>>");
					}
					else
					{
						prt.PrintContent(this.text[i0]);
					}
				}
				prt.EndConstructedValue();
			}

			// data is always printed because it is required; a null array prints as the marker.
			prt.WriteLine(",");
			prt.Write("data ");
			if (this.data == null)
			{
				prt.Write("<<<NULL>>>");
			}
			else
			{
				prt.PrintOctetString(this.data);
			}


			prt.EndConstructedValue();
		}
		catch (Exception)
		{
			// Restores the helper's indentation before rethrowing, so a failure partway through a
			// nested value does not leave later output indented.
			prt.ResetIndent();
			throw;
		}
	}



	/// <summary>
	/// Writes the PER form: one extension bit, eight presence bits, then each present field in
	/// declaration order. The required relevanceZoneIds and data have no presence bit. Each list
	/// starts with a bit saying whether its count lies outside the root size range. Numbers inside
	/// their root range use the fewest fixed bits for value minus the lower bound, and numbers
	/// outside it fall back to an unconstrained integer. DecodePer reads this exact layout, so any
	/// change in order or width must be mirrored there.
	/// </summary>
	protected override void EncodePer(PerEncoder enc)
	{
		try
		{
		// Always false, so no extension additions are ever written after the root fields.
		bool extensionBitmapEncoded = false;

// Optional/Default/Extension bit map
		{
			// The presence bits fill one byte from the most significant bit down: 0x80
			// detectionZoneIds, 0x40 direction, 0x20 driverAwarenessZoneIds, 0x10
			// minimumAwarenessTime, 0x08 applicableLanes, 0x04 layoutId, 0x02 preStoredlayoutId,
			// 0x01 text. For example, only direction and text present gives 0x41.
			byte[] compBitmap = new byte[1];
			enc.Output.WriteBool(extensionBitmapEncoded);
			compBitmap[0]|=(byte)((this.detectionZoneIds != null) ? 0x80 : 0);
			compBitmap[0]|=(byte)((this.direction.HasValue) ? 0x40 : 0);
			compBitmap[0]|=(byte)((this.driverAwarenessZoneIds != null) ? 0x20 : 0);
			compBitmap[0]|=(byte)((this.minimumAwarenessTime.HasValue) ? 0x10 : 0);
			compBitmap[0]|=(byte)((this.applicableLanes != null) ? 0x08 : 0);
			compBitmap[0]|=(byte)((this.layoutId.HasValue) ? 0x04 : 0);
			compBitmap[0]|=(byte)((this.preStoredlayoutId.HasValue) ? 0x02 : 0);
			compBitmap[0]|=(byte)((this.text != null) ? 0x01 : 0);
			// All eight bits are written in that order, matching the 0x80-first tests in
			// DecodePer.
			enc.Output.WriteBits(compBitmap, 0, 8);
		}

		try
		{
		if (this.detectionZoneIds !=null)
		{

			int length = 0;
			int offset = 0;
			int blockSize = 0;
			int nItems = this.detectionZoneIds.Count;


			// Set when the count is outside 1..8. For example, 9 items sets it and 3 items clears
			// it. It selects between the fragmented general length and the small constrained
			// length below.
			bool moreThanOneSegment = 1 > this.detectionZoneIds.Count || this.detectionZoneIds.Count > 8;
			enc.EncodeBool(moreThanOneSegment);
			if (moreThanOneSegment)
			{
				do
				{
					// EncodeLength writes a length prefix for the remaining items and returns how
					// many of them this fragment carries. The loop then writes exactly that many
					// items starting at the running offset.
					blockSize = enc.EncodeLength(nItems);
					for (offset = length; offset < length + blockSize; offset++)
					{
						try
						{
						// Flags an item outside the root 1..32 range. For example, 40 sets the
						// flag and is written as an unconstrained integer, while 7 clears it.
						bool useP1 = 1L > this.detectionZoneIds[offset] || this.detectionZoneIds[offset] > 32L;
				enc.EncodeBool(useP1);
				if (useP1)
				{
					enc.EncodeUnconstrainedLongInteger(this.detectionZoneIds[offset]);
				}
				else
				{
					// Root-range items are stored as value-1 in five bits, so 1..32 becomes 0..31;
					// 7 is written as 6 (00110).
					enc.Output.Write5BitInt((int)(this.detectionZoneIds[offset] - 1L));
				}
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "Zid", false);
							throw;
						}
					}
					// Advances the start of the next fragment and reduces what is left. The
					// do-loop ends when every item has been placed in a fragment.
					length += blockSize;
					nItems -= blockSize;
				} while (nItems > 0);
				// If the final fragment was a large one of at least 0x4000 (16384) items and
				// nothing remains, a zero length octet is written so the decoder sees a closing
				// fragment.
				if (blockSize >= 0x4000 && nItems == 0)
				{
					enc.Output.Write8BitInt(0);
				}
			}
			else
			{
				// Inside 1..8 the count is written as a constrained length; for example, 3 items
				// are written as 3 within that range.
				enc.EncodeConstrainedLength(this.detectionZoneIds.Count, 1, 8);
				for (offset = 0; offset < this.detectionZoneIds.Count; offset++)
				{
					try
					{
						bool useP1 = 1L > this.detectionZoneIds[offset] || this.detectionZoneIds[offset] > 32L;
			enc.EncodeBool(useP1);
			if (useP1)
			{
				enc.EncodeUnconstrainedLongInteger(this.detectionZoneIds[offset]);
			}
			else
			{
				enc.Output.Write5BitInt((int)(this.detectionZoneIds[offset] - 1L));
			}
					}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "Zid", false);
							throw;
						}
				}
			}

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF", false);
			throw;
		}

		// Required, so it is encoded with no presence test, using the same fragment, size-flag and
		// five-bit item scheme as detectionZoneIds.
		try
		{
		{


			int length = 0;
			int offset = 0;
			int blockSize = 0;
			int nItems = this.relevanceZoneIds.Count;

			bool moreThanOneSegment = 1 > this.relevanceZoneIds.Count || this.relevanceZoneIds.Count > 8;
			enc.EncodeBool(moreThanOneSegment);
			if (moreThanOneSegment)
			{
				do
				{
					blockSize = enc.EncodeLength(nItems);
					for (offset = length; offset < length + blockSize; offset++)
					{
						try
						{
						bool useP1 = 1L > this.relevanceZoneIds[offset] || this.relevanceZoneIds[offset] > 32L;
				enc.EncodeBool(useP1);
				if (useP1)
				{
					enc.EncodeUnconstrainedLongInteger(this.relevanceZoneIds[offset]);
				}
				else
				{
					enc.Output.Write5BitInt((int)(this.relevanceZoneIds[offset] - 1L));
				}
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "Zid", false);
							throw;
						}
					}
					length += blockSize;
					nItems -= blockSize;
				} while (nItems > 0);
				if (blockSize >= 0x4000 && nItems == 0)
				{
					enc.Output.Write8BitInt(0);
				}
			}
			else
			{
				enc.EncodeConstrainedLength(this.relevanceZoneIds.Count, 1, 8);
				for (offset = 0; offset < this.relevanceZoneIds.Count; offset++)
				{
					try
					{
						bool useP1 = 1L > this.relevanceZoneIds[offset] || this.relevanceZoneIds[offset] > 32L;
			enc.EncodeBool(useP1);
			if (useP1)
			{
				enc.EncodeUnconstrainedLongInteger(this.relevanceZoneIds[offset]);
			}
			else
			{
				enc.Output.Write5BitInt((int)(this.relevanceZoneIds[offset] - 1L));
			}
					}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "Zid", false);
							throw;
						}
				}
			}

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF", false);
			throw;
		}

		try
		{
		if (this.direction.HasValue)
		{
			// A value fits only if it needs at most two bits and is not negative, so 0..3 pass.
			// For example, 3 needs two bits and passes, while 4 needs three and is rejected with
			// the value in the message.
			if (enc.BitCount(direction.Value) > 2 || this.direction.Value < 0)
			{
				throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.direction.Value);
			}
			// Written as exactly two bits with no extension flag, so the decoder reads two bits
			// back directly.
			enc.Output.Write2BitInt((int)this.direction.Value);
		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "direction.Value", "int", "direction", "Direction", false);
			throw;
		}

		try
		{
		if (this.driverAwarenessZoneIds !=null)
		{

			int length = 0;
			int offset = 0;
			int blockSize = 0;
			int nItems = this.driverAwarenessZoneIds.Count;


			bool moreThanOneSegment = 1 > this.driverAwarenessZoneIds.Count || this.driverAwarenessZoneIds.Count > 8;
			enc.EncodeBool(moreThanOneSegment);
			if (moreThanOneSegment)
			{
				do
				{
					blockSize = enc.EncodeLength(nItems);
					for (offset = length; offset < length + blockSize; offset++)
					{
						try
						{
						bool useP1 = 1L > this.driverAwarenessZoneIds[offset] || this.driverAwarenessZoneIds[offset] > 32L;
				enc.EncodeBool(useP1);
				if (useP1)
				{
					enc.EncodeUnconstrainedLongInteger(this.driverAwarenessZoneIds[offset]);
				}
				else
				{
					enc.Output.Write5BitInt((int)(this.driverAwarenessZoneIds[offset] - 1L));
				}
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "Zid", false);
							throw;
						}
					}
					length += blockSize;
					nItems -= blockSize;
				} while (nItems > 0);
				if (blockSize >= 0x4000 && nItems == 0)
				{
					enc.Output.Write8BitInt(0);
				}
			}
			else
			{
				enc.EncodeConstrainedLength(this.driverAwarenessZoneIds.Count, 1, 8);
				for (offset = 0; offset < this.driverAwarenessZoneIds.Count; offset++)
				{
					try
					{
						bool useP1 = 1L > this.driverAwarenessZoneIds[offset] || this.driverAwarenessZoneIds[offset] > 32L;
			enc.EncodeBool(useP1);
			if (useP1)
			{
				enc.EncodeUnconstrainedLongInteger(this.driverAwarenessZoneIds[offset]);
			}
			else
			{
				enc.Output.Write5BitInt((int)(this.driverAwarenessZoneIds[offset] - 1L));
			}
					}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "Zid", false);
							throw;
						}
				}
			}

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF", false);
			throw;
		}

		try
		{
		if (this.minimumAwarenessTime.HasValue)
		{
			// Rejects values needing more than eight bits or below zero, leaving 0..255. For
			// example, 256 needs nine bits and is rejected.
			if (enc.BitCount(minimumAwarenessTime.Value) > 8 || this.minimumAwarenessTime.Value < 0)
			{
				throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.minimumAwarenessTime.Value);
			}
			// In aligned PER a one-octet constrained number starts on an octet boundary, so
			// padding bits are inserted first. The decoder skips the same padding under the same
			// condition.
			if (enc.IsAligned)
			{
				enc.Output.WritePadding();
			}
			enc.Output.Write8BitInt((int)this.minimumAwarenessTime.Value);
		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER", false);
			throw;
		}

		try
		{
		if (this.applicableLanes !=null)
		{

			int length = 0;
			int offset = 0;
			int blockSize = 0;
			int nItems = this.applicableLanes.Count;


			bool moreThanOneSegment = 1 > this.applicableLanes.Count || this.applicableLanes.Count > 8;
			enc.EncodeBool(moreThanOneSegment);
			if (moreThanOneSegment)
			{
				do
				{
					blockSize = enc.EncodeLength(nItems);
					for (offset = length; offset < length + blockSize; offset++)
					{
						try
						{
				// The stored value is the lane plus one. For example, 14 becomes 15 and fits four
				// bits, 15 becomes 16 and needs five bits so it is rejected, and -2 is caught by
				// the second test.
				if(enc.BitCount(this.applicableLanes[offset] - -1L) > 4  || this.applicableLanes[offset] < -1L)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.applicableLanes[offset]);
				}
				// Subtracting -1 adds one, so lane -1 is written as 0000 and lane 2 as 0011.
				enc.Output.Write4BitInt((int)(this.applicableLanes[offset] - -1L));
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "LanePosition", false);
							throw;
						}
					}
					length += blockSize;
					nItems -= blockSize;
				} while (nItems > 0);
				if (blockSize >= 0x4000 && nItems == 0)
				{
					enc.Output.Write8BitInt(0);
				}
			}
			else
			{
				enc.EncodeConstrainedLength(this.applicableLanes.Count, 1, 8);
				for (offset = 0; offset < this.applicableLanes.Count; offset++)
				{
					try
					{
				if(enc.BitCount(this.applicableLanes[offset] - -1L) > 4  || this.applicableLanes[offset] < -1L)
				{
					throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.applicableLanes[offset]);
				}
				enc.Output.Write4BitInt((int)(this.applicableLanes[offset] - -1L));
					}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "long", "#"+offset.ToString(), "LanePosition", false);
							throw;
						}
				}
			}

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF", false);
			throw;
		}

		try
		{
		if (this.layoutId.HasValue)
		{
			// The root range for layoutId is 1..4. A value outside it sets the flag and is written
			// unconstrained.
			bool useP1 = 1L > this.layoutId.Value || this.layoutId.Value > 4L;
			enc.EncodeBool(useP1);
			if (useP1)
			{
				enc.EncodeUnconstrainedLongInteger(this.layoutId.Value);
			}
			else
			{
				// Two bits hold value-1, so 1..4 becomes 0..3; for example, layoutId 4 is written
				// as 11.
				enc.Output.Write2BitInt((int)(this.layoutId.Value - 1L));
			}
		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "layoutId.Value", "long", "layoutId", "INTEGER", false);
			throw;
		}

		try
		{
		if (this.preStoredlayoutId.HasValue)
		{
			// The root range here is 1..64; 65 or 0 would set the flag and take the unconstrained
			// form.
			bool useP1 = 1L > this.preStoredlayoutId.Value || this.preStoredlayoutId.Value > 64L;
			enc.EncodeBool(useP1);
			if (useP1)
			{
				enc.EncodeUnconstrainedLongInteger(this.preStoredlayoutId.Value);
			}
			else
			{
				// Six bits hold value-1, so 64 is written as 63 (111111) and 1 as 000000.
				enc.Output.Write6BitInt((int)(this.preStoredlayoutId.Value - 1L));
			}
		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER", false);
			throw;
		}

		try
		{
		if (this.text !=null)
		{

			int length = 0;
			int offset = 0;
			int blockSize = 0;
			int nItems = this.text.Count;


			// The text list uses a size range of 1..4, not 1..8, so 5 entries already take the
			// fragmented path.
			bool moreThanOneSegment = 1 > this.text.Count || this.text.Count > 4;
			enc.EncodeBool(moreThanOneSegment);
			if (moreThanOneSegment)
			{
				do
				{
					blockSize = enc.EncodeLength(nItems);
					for (offset = length; offset < length + blockSize; offset++)
					{
						try
						{
				// Each Text writes its own PER encoding through EncodeType, inside the
				// index-labelled error context.
				enc.EncodeType(this.text[offset]);
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "IVI.Text", "#"+offset.ToString(), "Text", false);
							throw;
						}
					}
					length += blockSize;
					nItems -= blockSize;
				} while (nItems > 0);
				if (blockSize >= 0x4000 && nItems == 0)
				{
					enc.Output.Write8BitInt(0);
				}
			}
			else
			{
				enc.EncodeConstrainedLength(this.text.Count, 1, 4);
				for (offset = 0; offset < this.text.Count; offset++)
				{
					try
					{
				enc.EncodeType(this.text[offset]);
					}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", offset), "IVI.Text", "#"+offset.ToString(), "Text", false);
							throw;
						}
				}
			}

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "text", "textType", "text", "SEQUENCE OF", false);
			throw;
		}

		try
		{
		// data is written without a presence test because it is required; a null array is left to
		// EncodeOctetString to handle.
		enc.EncodeOctetString(this.data);
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "data", "byte[]", "data", "OCTET STRING", false);
			throw;
		}

		}
		catch(Exception e)
		{
		// The outermost frame labels any failure with TcPart after the field-level labels have
		// been added.
		Asn1Exception.AppendContext(e, "", "TcPart", null, "TcPart", false);
		throw;
		}

	}


	/// <summary>
	/// Reads the layout written by EncodePer in the same order. It takes the extension bit and
	/// presence byte first, then each field whose bit is set, always reading relevanceZoneIds and
	/// data. Absent optional fields are set to null. Decoded numbers are not range-checked here, so
	/// calling Validate afterwards reports values that broke the constraints.
	/// </summary>
	protected override void DecodePer(PerDecoder dec)
	{
		try
		{
		int extensionLength;
		// Read now because it precedes the bitmap on the wire, but acted on only after all root
		// fields have been read.
		bool extensionBit = dec.Input.ReadBool();

		byte[] compBitmap = new byte[1];
		// The bitmap byte is read whole and tested bit by bit below, in the same 0x80-first order
		// the encoder used.
		dec.Input.ReadBits(compBitmap, 8);


		if ((compBitmap[0] & 0x80) != 0)
		{
			try
			{
			{
				
				// A fresh list replaces any earlier value before items are added, so a reused
				// instance does not accumulate items.
				this.detectionZoneIds = new detectionZoneIdsType();
				int size = 0;
				int length = 0;
				bool isLastFragment = false;

				// Mirrors the encoder's size flag. When set, the count is read as general length
				// fragments; when clear, as a constrained 1..8 length.
				if (dec.DecodeBool())
				{
					do
					{
						// Each call reads one fragment's item count and reports whether more
						// fragments follow. The loop repeats until a fragment reports itself as
						// the last.
						length = dec.DecodeLength(out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							long data;
							// Mirrors the encoder's out-of-range flag: when set, the item is a
							// full unconstrained integer; otherwise it is five bits plus one.
							bool useP1 = dec.Input.ReadBool();
				if (useP1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					// Adds back the lower bound, so bits 00110 become 7 and 11111 become 32.
					data = 1L + (long)dec.Input.Read5BitInt();
				}
				this.detectionZoneIds.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "Zid", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}
				else
				{
					do
					{
						// Even in the constrained case the read sits in the same do-loop.
						// DecodeConstrainedLength sets isLastFragment, which ends the loop.
						length = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							long data;
							bool useP1 = dec.Input.ReadBool();
				if (useP1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					data = 1L + (long)dec.Input.Read5BitInt();
				}
				this.detectionZoneIds.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "Zid", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF", false);
				throw;
			}

		}
		else
		{
			// An absent optional field is explicitly cleared, so values from an earlier decode
			// into the same instance do not survive.
			this.detectionZoneIds = null;
		}

		try
		{
		{
			
			// Required, so there is no bitmap test; the list is always read with the same rules as
			// the other zone-id lists.
			this.relevanceZoneIds = new relevanceZoneIdsType();
			int size = 0;
			int length = 0;
			bool isLastFragment = false;

			if (dec.DecodeBool())
			{
				do
				{
					length = dec.DecodeLength(out isLastFragment);
					for (size = 0; size < length; size++)
					{
						try
						{
						long data;
						bool useP1 = dec.Input.ReadBool();
				if (useP1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					data = 1L + (long)dec.Input.Read5BitInt();
				}
				this.relevanceZoneIds.Add(data);
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "Zid", false);
							throw;
						}
					}
				} while (!isLastFragment);
			}
			else
			{
				do
				{
					length = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
					for (size = 0; size < length; size++)
					{
						try
						{
						long data;
						bool useP1 = dec.Input.ReadBool();
				if (useP1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					data = 1L + (long)dec.Input.Read5BitInt();
				}
				this.relevanceZoneIds.Add(data);
						}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "Zid", false);
							throw;
						}
					}
				} while (!isLastFragment);
			}

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF", false);
			throw;
		}


		if ((compBitmap[0] & 0x40) != 0)
		{
			try
			{
			// Two raw bits give 0..3 with no offset, the inverse of Write2BitInt in the encoder.
			this.direction = dec.Input.Read2BitInt();
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "direction", "int", "direction", "Direction", false);
				throw;
			}

		}
		else
		{
			this.direction = null;
		}

		if ((compBitmap[0] & 0x20) != 0)
		{
			try
			{
			{
				
				this.driverAwarenessZoneIds = new driverAwarenessZoneIdsType();
				int size = 0;
				int length = 0;
				bool isLastFragment = false;

				if (dec.DecodeBool())
				{
					do
					{
						length = dec.DecodeLength(out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							long data;
							bool useP1 = dec.Input.ReadBool();
				if (useP1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					data = 1L + (long)dec.Input.Read5BitInt();
				}
				this.driverAwarenessZoneIds.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "Zid", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}
				else
				{
					do
					{
						length = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							long data;
							bool useP1 = dec.Input.ReadBool();
				if (useP1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					data = 1L + (long)dec.Input.Read5BitInt();
				}
				this.driverAwarenessZoneIds.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "Zid", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF", false);
				throw;
			}

		}
		else
		{
			this.driverAwarenessZoneIds = null;
		}

		if ((compBitmap[0] & 0x10) != 0)
		{
			try
			{
			// The same alignment condition as the encoder decides whether padding bits are skipped
			// before the octet.
			if (dec.IsAligned)
			{
				dec.Input.SkipPadding();
			}
			this.minimumAwarenessTime = dec.Input.Read8BitInt();
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "minimumAwarenessTime", "int", "minimumAwarenessTime", "INTEGER", false);
				throw;
			}

		}
		else
		{
			this.minimumAwarenessTime = null;
		}

		if ((compBitmap[0] & 0x08) != 0)
		{
			try
			{
			{
				
				this.applicableLanes = new applicableLanesType();
				int size = 0;
				int length = 0;
				bool isLastFragment = false;

				if (dec.DecodeBool())
				{
					do
					{
						length = dec.DecodeLength(out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							long data;
				// Adds the lower bound -1 back, so 0000 gives -1 and 1111 gives 14.
				data = -1L + (long)dec.Input.Read4BitInt();
				this.applicableLanes.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "LanePosition", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}
				else
				{
					do
					{
						length = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							long data;
				data = -1L + (long)dec.Input.Read4BitInt();
				this.applicableLanes.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "long", "#"+size.ToString(), "LanePosition", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF", false);
				throw;
			}

		}
		else
		{
			this.applicableLanes = null;
		}

		if ((compBitmap[0] & 0x04) != 0)
		{
			try
			{
			{
				long data;
				// The flag bit chooses between an unconstrained integer and the two-bit root form,
				// mirroring the encoder.
				bool usePart1 = dec.Input.ReadBool();
				if (usePart1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					// Two bits plus one, so 11 gives 4.
					data = 1L + (long)dec.Input.Read2BitInt();
				}
				this.layoutId = data;
			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "layoutId", "long", "layoutId", "INTEGER", false);
				throw;
			}

		}
		else
		{
			this.layoutId = null;
		}

		if ((compBitmap[0] & 0x02) != 0)
		{
			try
			{
			{
				long data;
				bool usePart1 = dec.Input.ReadBool();
				if (usePart1)
				{
					data = dec.DecodeUnconstrainedLongInteger();
				}
				else
				{
					// Six bits plus one, so 111111 gives 64.
					data = 1L + (long)dec.Input.Read6BitInt();
				}
				this.preStoredlayoutId = data;
			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "preStoredlayoutId", "long", "preStoredlayoutId", "INTEGER", false);
				throw;
			}

		}
		else
		{
			this.preStoredlayoutId = null;
		}

		if ((compBitmap[0] & 0x01) != 0)
		{
			try
			{
			{
				
				this.text = new textType();
				int size = 0;
				int length = 0;
				bool isLastFragment = false;

				if (dec.DecodeBool())
				{
					do
					{
						length = dec.DecodeLength(out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							// A new Text is created for each item and fills itself from the stream
							// through DecodeType.
							Text data = new Text();
				dec.DecodeType(data);
				this.text.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "IVI.Text", "#"+size.ToString(), "Text", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}
				else
				{
					do
					{
						length = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
						for (size = 0; size < length; size++)
						{
							try
							{
							Text data = new Text();
				dec.DecodeType(data);
				this.text.Add(data);
							}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", size), "IVI.Text", "#"+size.ToString(), "Text", false);
							throw;
						}
						}
					} while (!isLastFragment);
				}

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "text", "textType", "text", "SEQUENCE OF", false);
				throw;
			}

		}
		else
		{
			this.text = null;
		}

		try
		{
		// Read last among the root fields, matching the encoder, and stored whatever length it
		// has.
		this.data = dec.DecodeOctetString();
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "data", "byte[]", "data", "OCTET STRING", false);
			throw;
		}


		// When the sender set the extension bit, an extension preamble follows. Its additions are
		// read past and discarded, since this type defines none.
		if (extensionBit)
		{
			extensionLength = 0;
			byte[] extensionBitmap = dec.DecodeExtensionPreamble(out extensionLength);
			dec.SkipUnknownExtensions(extensionBitmap, extensionLength, 0);
		}
		}
		catch(Exception e)
		{
		// Adds the TcPart frame to any decode error so the path ends at this type.
		Asn1Exception.AppendContext(e, "", "TcPart", null, "TcPart", false);
		throw;
		}

	}


	/// <summary>
	/// Writes the XER form. Each present field becomes an element named after the field, list items
	/// are wrapped in per-item elements ("Zid", "LanePosition", "Text"), and integers are written
	/// as plain numbers, so direction appears as a number rather than a name. The outer TcPart tag
	/// is omitted when encodeContentOnly is true, for callers that have already written an
	/// enclosing tag.
	/// </summary>
	protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
	{
		try
		{
		if (!encodeContentOnly)
		{
			enc.StartTag("TcPart");
		}

		if(this.detectionZoneIds !=null)
		{
			try
			{
			{
				// A local reference, so Count and every item access read the same list.
				detectionZoneIdsType detectionZoneIds2 = this.detectionZoneIds;
				int nItems0 = detectionZoneIds2.Count;
				int pos0 = 0;

				enc.StartTag("detectionZoneIds");
				while (pos0 < nItems0)
				{
				{
				try
				{
					// Each id gets its own Zid element, which DecodeXer expects when reading the
					// list back.
					enc.StartTag("Zid");
				long detectionZoneIds3 = detectionZoneIds2[pos0];
				enc.EncodeInteger(detectionZoneIds3);
					enc.EndTag("Zid");
					// The index is advanced only after the item is fully written, so a failure
					// reports the index of the item that failed.
					pos0++;
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", pos0), "long", "#"+pos0.ToString(), "Zid", false);
							throw;
						}
					}
				}
				enc.EndTag("detectionZoneIds");

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF", false);
				throw;
			}

		}

		try
		{
		{
			// Required, so it is written with no presence test; a null list fails when its Count
			// is read, and that failure gets the field label.
			relevanceZoneIdsType relevanceZoneIds2 = this.relevanceZoneIds;
			int nItems0 = relevanceZoneIds2.Count;
			int pos0 = 0;

			enc.StartTag("relevanceZoneIds");
			while (pos0 < nItems0)
			{
			{
			try
			{
				enc.StartTag("Zid");
			long relevanceZoneIds3 = relevanceZoneIds2[pos0];
			enc.EncodeInteger(relevanceZoneIds3);
				enc.EndTag("Zid");
				pos0++;
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", pos0), "long", "#"+pos0.ToString(), "Zid", false);
							throw;
						}
				}
			}
			enc.EndTag("relevanceZoneIds");

		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF", false);
			throw;
		}

		if(this.direction.HasValue)
		{
			try
			{
			enc.StartTag("direction");
			// Written as its number, for example 2, not as bothDirections; DecodeXer reads it back
			// with DecodeInt.
			enc.EncodeInteger(this.direction.Value);
			enc.EndTag("direction");
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "direction.Value", "int", "direction", "Direction", false);
							throw;
						}

		}

		if(this.driverAwarenessZoneIds !=null)
		{
			try
			{
			{
				driverAwarenessZoneIdsType driverAwarenessZoneIds2 = this.driverAwarenessZoneIds;
				int nItems0 = driverAwarenessZoneIds2.Count;
				int pos0 = 0;

				enc.StartTag("driverAwarenessZoneIds");
				while (pos0 < nItems0)
				{
				{
				try
				{
					enc.StartTag("Zid");
				long driverAwarenessZoneIds3 = driverAwarenessZoneIds2[pos0];
				enc.EncodeInteger(driverAwarenessZoneIds3);
					enc.EndTag("Zid");
					pos0++;
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", pos0), "long", "#"+pos0.ToString(), "Zid", false);
							throw;
						}
					}
				}
				enc.EndTag("driverAwarenessZoneIds");

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF", false);
				throw;
			}

		}

		if(this.minimumAwarenessTime.HasValue)
		{
			try
			{
			enc.StartTag("minimumAwarenessTime");
			enc.EncodeInteger(this.minimumAwarenessTime.Value);
			enc.EndTag("minimumAwarenessTime");
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER", false);
							throw;
						}

		}

		if(this.applicableLanes !=null)
		{
			try
			{
			{
				applicableLanesType applicableLanes2 = this.applicableLanes;
				int nItems0 = applicableLanes2.Count;
				int pos0 = 0;

				enc.StartTag("applicableLanes");
				while (pos0 < nItems0)
				{
				{
				try
				{
					// Lane items are wrapped in LanePosition elements, not Zid, and DecodeXer
					// checks for that name.
					enc.StartTag("LanePosition");
				long applicableLanes3 = applicableLanes2[pos0];
				enc.EncodeInteger(applicableLanes3);
					enc.EndTag("LanePosition");
					pos0++;
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", pos0), "long", "#"+pos0.ToString(), "LanePosition", false);
							throw;
						}
					}
				}
				enc.EndTag("applicableLanes");

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF", false);
				throw;
			}

		}

		if(this.layoutId.HasValue)
		{
			try
			{
			enc.StartTag("layoutId");
			enc.EncodeInteger(this.layoutId.Value);
			enc.EndTag("layoutId");
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "layoutId.Value", "long", "layoutId", "INTEGER", false);
							throw;
						}

		}

		if(this.preStoredlayoutId.HasValue)
		{
			try
			{
			enc.StartTag("preStoredlayoutId");
			enc.EncodeInteger(this.preStoredlayoutId.Value);
			enc.EndTag("preStoredlayoutId");
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER", false);
							throw;
						}

		}

		if(this.text !=null)
		{
			try
			{
			{
				textType text2 = this.text;
				int nItems0 = text2.Count;
				int pos0 = 0;

				enc.StartTag("text");
				while (pos0 < nItems0)
				{
				{
				try
				{
					enc.StartTag("Text");
				Text text3 = text2[pos0];
				// The Text writes only its content, because the surrounding Text element is
				// written here.
				enc.EncodeType(text3, true);
					enc.EndTag("Text");
					pos0++;
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", pos0), "IVI.Text", "#"+pos0.ToString(), "Text", false);
							throw;
						}
					}
				}
				enc.EndTag("text");

			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "text", "textType", "text", "SEQUENCE OF", false);
				throw;
			}

		}

		try
		{
		// Always written because data is required; the octet content goes inside the data element.
		enc.StartTag("data");
		enc.EncodeOctetString(this.data);
		enc.EndTag("data");
		}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "data", "byte[]", "data", "OCTET STRING", false);
							throw;
						}


		// Closes the outer tag only when this call opened it.
		if (!encodeContentOnly)
		{
			enc.EndTag("TcPart");
		}
		}
		catch(Exception e)
		{
		Asn1Exception.AppendContext(e, "", "TcPart", null, "TcPart", false);
		throw;
		}

	}


	/// <summary>
	/// Reads the XER form in the same field order as EncodeXer. Optional elements are recognised by
	/// looking for their start tag, and absent ones become null. Required elements must appear in
	/// place or StartTag fails. Unknown trailing elements are skipped. Values are not range-checked
	/// here, and only Asn1Exception failures receive the TcPart label.
	/// </summary>
	protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
	{
		try
		{
		// Consumes the outer TcPart tag only when this call owns it, matching encodeContentOnly on
		// the encoding side.
		if (!decodeContentOnly)
		{
			dec.StartTag("TcPart");
		}

		// Tests whether the next element is detectionZoneIds. If it is not, the field is treated
		// as absent and the reader moves on to the next field.
		if (dec.HasStartTag("detectionZoneIds", false))
		{

			try
			{
			{
				detectionZoneIdsType tmp = new detectionZoneIdsType();

				try
				{
					// Reads items until the list element has no more children; each item must be
					// wrapped in a Zid element.
					while (dec.HasMoreItems())
					{
						dec.StartTag("Zid");
						long element;
						element = dec.DecodeLong();
						tmp.Add(element);
						dec.EndTag("Zid");
					}
				}
						catch(Exception e)
						{
						// At the time of failure tmp.Count equals the index of the item being
						// read, because only completed items have been added.
						Asn1Exception.AppendContext(e, String.Format("[{0}]", tmp.Count), "long", "#"+tmp.Count.ToString(), "Zid", false);
							throw;
						}

				// The field is assigned only after the whole list has been read.
				this.detectionZoneIds = tmp;
			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "detectionZoneIds", "detectionZoneIdsType", "detectionZoneIds", "SEQUENCE OF", false);
				throw;
			}

			dec.EndTag("detectionZoneIds");
		}
		else
		{
			this.detectionZoneIds = null;
		}

		// Required, so StartTag is used instead of HasStartTag; a missing relevanceZoneIds element
		// stops the decode.
		dec.StartTag("relevanceZoneIds");
		try
		{
		{
			relevanceZoneIdsType tmp = new relevanceZoneIdsType();

			try
			{
				while (dec.HasMoreItems())
				{
					dec.StartTag("Zid");
					long element;
					element = dec.DecodeLong();
					tmp.Add(element);
					dec.EndTag("Zid");
				}
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", tmp.Count), "long", "#"+tmp.Count.ToString(), "Zid", false);
							throw;
						}

			this.relevanceZoneIds = tmp;
		}
		}
		catch(Exception e)
		{
			Asn1Exception.AppendContext(e, "relevanceZoneIds", "relevanceZoneIdsType", "relevanceZoneIds", "SEQUENCE OF", false);
			throw;
		}

		dec.EndTag("relevanceZoneIds");

		if (dec.HasStartTag("direction", false))
		{
			{
			try
			{
			// Read as a plain integer, so any number is accepted here, for example 7. Validate is
			// what reports values outside 0..3.
			this.direction = dec.DecodeInt();
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "direction.Value", "int", "direction", "Direction", false);
							throw;
						}

			}

			dec.EndTag("direction");
		}
		else
		{
			this.direction = null;
		}

		if (dec.HasStartTag("driverAwarenessZoneIds", false))
		{

			try
			{
			{
				driverAwarenessZoneIdsType tmp = new driverAwarenessZoneIdsType();

				try
				{
					while (dec.HasMoreItems())
					{
						dec.StartTag("Zid");
						long element;
						element = dec.DecodeLong();
						tmp.Add(element);
						dec.EndTag("Zid");
					}
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", tmp.Count), "long", "#"+tmp.Count.ToString(), "Zid", false);
							throw;
						}

				this.driverAwarenessZoneIds = tmp;
			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "driverAwarenessZoneIds", "driverAwarenessZoneIdsType", "driverAwarenessZoneIds", "SEQUENCE OF", false);
				throw;
			}

			dec.EndTag("driverAwarenessZoneIds");
		}
		else
		{
			this.driverAwarenessZoneIds = null;
		}

		if (dec.HasStartTag("minimumAwarenessTime", false))
		{
			{
			try
			{
			// Read without range checks, like direction; Validate enforces 0..255 afterwards.
			this.minimumAwarenessTime = dec.DecodeInt();
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "minimumAwarenessTime.Value", "int", "minimumAwarenessTime", "INTEGER", false);
							throw;
						}

			}

			dec.EndTag("minimumAwarenessTime");
		}
		else
		{
			this.minimumAwarenessTime = null;
		}

		if (dec.HasStartTag("applicableLanes", false))
		{

			try
			{
			{
				applicableLanesType tmp = new applicableLanesType();

				try
				{
					while (dec.HasMoreItems())
					{
						dec.StartTag("LanePosition");
						long element;
						element = dec.DecodeLong();
						tmp.Add(element);
						dec.EndTag("LanePosition");
					}
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", tmp.Count), "long", "#"+tmp.Count.ToString(), "LanePosition", false);
							throw;
						}

				this.applicableLanes = tmp;
			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "applicableLanes", "applicableLanesType", "applicableLanes", "SEQUENCE OF", false);
				throw;
			}

			dec.EndTag("applicableLanes");
		}
		else
		{
			this.applicableLanes = null;
		}

		if (dec.HasStartTag("layoutId", false))
		{
			{
			try
			{
			// Read as a long with no root-range test, unlike PER, which distinguishes the 1..4
			// range with a flag bit.
			this.layoutId = dec.DecodeLong();
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "layoutId.Value", "long", "layoutId", "INTEGER", false);
							throw;
						}

			}

			dec.EndTag("layoutId");
		}
		else
		{
			this.layoutId = null;
		}

		if (dec.HasStartTag("preStoredlayoutId", false))
		{
			{
			try
			{
			this.preStoredlayoutId = dec.DecodeLong();
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "preStoredlayoutId.Value", "long", "preStoredlayoutId", "INTEGER", false);
							throw;
						}

			}

			dec.EndTag("preStoredlayoutId");
		}
		else
		{
			this.preStoredlayoutId = null;
		}

		if (dec.HasStartTag("text", false))
		{

			try
			{
			{
				textType tmp = new textType();

				try
				{
					while (dec.HasMoreItems())
					{
						// A fresh Text is created per item, and DecodeType with true reads only
						// its content inside the Text element opened here.
						Text element = new Text();
						dec.StartTag("Text");
						dec.DecodeType(element, true);
						tmp.Add(element);
						dec.EndTag("Text");
					}
				}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, String.Format("[{0}]", tmp.Count), "IVI.Text", "#"+tmp.Count.ToString(), "Text", false);
							throw;
						}

				this.text = tmp;
			}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "text", "textType", "text", "SEQUENCE OF", false);
				throw;
			}

			dec.EndTag("text");
		}
		else
		{
			this.text = null;
		}

		// Required, so a missing data element fails at StartTag.
		dec.StartTag("data");
		{
			try
			{
			this.data = dec.DecodeOctetString();
			}
						catch(Exception e)
						{
						Asn1Exception.AppendContext(e, "data", "byte[]", "data", "OCTET STRING", false);
							throw;
						}

		}
		dec.EndTag("data");
		// Any further elements after data are read and discarded, so elements added by a newer
		// sender do not cause a failure.
		while (dec.HasMoreItems())
		{
			dec.SkipElement(dec.StartTag());
		}


		if (!decodeContentOnly)
		{
			// Closes the outer tag only when this call opened it.
			dec.EndTag("TcPart");
		}
		}
		catch(Asn1Exception e)
		{
		Asn1Exception.AppendContext(e, "", "TcPart", null, "TcPart", false);
		throw;
		}

	}

}

}
