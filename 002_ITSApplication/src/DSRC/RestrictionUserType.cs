/*
 * Holds an ASN.1 CHOICE that carries either one restriction value or a list of one to four
 * region-tagged extension entries. The class moves that value through validation, deep copying,
 * value-notation printing, PER encode/decode and XER encode/decode. The only state is the tag _id
 * and the value _contained, and the two property setters and Clear are the only code that changes
 * them. Validate, Copy and both encoders switch on Selected and throw on an unselected value. Each
 * nested try/catch adds its field name or list index to the exception before rethrowing, so an
 * error carries its path from the failing entry up to this type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Lanviria.Asn1;

namespace ITS_Application.DSRC {

/// <summary>
/// <para>
/// <code>
/// DSRC::RestrictionUserType ::= CHOICE
/// {
///   basicType RestrictionAppliesTo,
///   regional  SEQUENCE SIZE (1..4) OF SEQUENCE /* anonymous */
///   {
///     regionId RegionId UNIQUE {ITS_Application.REGION.genericRestrictionUserType_Regions},
///     regExtValue Reg-RestrictionUserType INFORMATION-CLASS.&amp;Type ({ITS_Application.REGION.genericRestrictionUserType_Regions}{@regionId})
///   }
/// }
/// </code>
/// </para>
/// </summary>
/// <remarks>This class is internally generated.</remarks>
[global::System.Serializable]
[System.Runtime.Serialization.DataContract(Name="RestrictionUserType", Namespace="DSRC")]
public class RestrictionUserType : global::Lanviria.Asn1.BaseType {

	/// <summary>
	/// These numbers double as PER alternative numbers: EncodePer subtracts one to get the root
	/// index (basicType 0, regional 1) and DecodePer adds one back, so their order must follow the
	/// CHOICE order.
	/// </summary>
	public enum Id {
		Unselected = 0,
		basicTypeChosen = 1,
		regionalChosen = 2
	};

	/// <summary>
	/// _id and _contained always change together; _contained holds a boxed RestrictionAppliesTo
	/// when _id is basicTypeChosen and a regionalType when it is regionalChosen.
	/// </summary>
	private Id _id = Id.Unselected;
	private Object _contained = null;

	/// <summary>
	/// Read-only view of the tag; the alternative can change only through the setters, Clear or the
	/// decoders, which use them.
	/// </summary>
	public Id Selected { get {return _id;} }

	[System.Runtime.Serialization.DataMember(Name="basicType", EmitDefaultValue=false)]
	public RestrictionAppliesTo? basicType {
		// Returns null whenever another alternative is selected, so reading basicType after
		// setting regional yields null rather than a stale value.
		get { return (_id == Id.basicTypeChosen)?_contained as RestrictionAppliesTo?:null; }
		set {
			// Assigning null deselects the CHOICE instead of storing a null basicType; any
			// non-null value replaces whatever alternative was held before.
			_contained = value;
			if (value == null)
				_id = Id.Unselected;
			else
				_id = Id.basicTypeChosen;
		}
	}

	[System.Runtime.Serialization.DataMember(Name="regional", EmitDefaultValue=false)]

	public regionalType regional {
		// Returns null unless regional is the chosen alternative, mirroring the basicType getter.
		get { return (_id == Id.regionalChosen)?_contained as regionalType:null; }
		set {
			// Unlike basicType, this setter marks regional as chosen even when given null;
			// Validate then reports a null component for it.
			_contained = value;
			_id = Id.regionalChosen;
		}
	}

	/// <summary>
	/// Returns the object to the state of a newly constructed instance; DecodePer calls it when it
	/// skips an extension alternative it cannot represent.
	/// </summary>
	public void Clear() {
		_id = Id.Unselected;
		_contained = null;
	}

	/// <summary>
	/// Values are equal only with the same runtime type and tag; regional lists are compared entry
	/// by entry through the runtime comparer, basicType compares the boxed enums with
	/// object.Equals, and two unselected values compare equal.
	/// </summary>
	public override bool Equals(object right) {
		if (right == null) return false;
		if (object.ReferenceEquals(this, right)) return true;
		if (this.GetType() != right.GetType()) return false;
		RestrictionUserType theRight = right as RestrictionUserType;
		if (_id != theRight._id) return false;
		if (_id == Id.regionalChosen)
			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<regionalType.Element>(_contained as regionalType, theRight._contained as regionalType);
		else
			return object.Equals(_contained, theRight._contained);
	}

	public override int GetHashCode() {
		// Combines type, tag and content in the same way Equals compares them, so equal values
		// hash alike.
		int hash = this.GetType().GetHashCode() ^ _id.GetHashCode();
		if (_id == Id.regionalChosen)
			hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<regionalType.Element>(_contained as regionalType);
		else if (_contained != null)
			hash ^= _contained.GetHashCode();;
		return hash;
	}

	public override string GetAsn1TypeName() {
		return "RestrictionUserType";
	}

	/// <summary>
	/// Checks that the chosen alternative is present and, for regional, that every entry has a
	/// regionId in 0..255 listed in the Reg_RestrictionUserType object set, that each decoded
	/// regExtValue is itself valid and of the type that set pairs with its id, and that the list
	/// has 1 to 4 entries.
	/// </summary>
	public override void Validate() {
try {
	switch (Selected) {

	case Id.basicTypeChosen:
		try {
			if (basicType == null) {
				throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
			}
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"basicType", "RestrictionAppliesTo", "basicType", "RestrictionAppliesTo",
				false
			);
			throw;
		}
		break;

	case Id.regionalChosen:
		try {
			if (regional == null)
				throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

			// Entries are checked before the list size, so a list of five entries fails only after
			// all five have passed their own checks.
			for (int i0 = 0; i0 < regional.Count; i0++) {
				try {
					try {
						// constraint validation
						if (regional[i0].regionId < 0)
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if (regional[i0].regionId > 255)
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						// Example: regionId 7 passes only if some object-set entry has id 7; a
						// value of 300 fails the range check above and never reaches this lookup.
						bool table_constr1 = false;
						foreach (REG_EXT_ID_AND_TYPE elem1 in REGION.ObjectSets.Reg_RestrictionUserType)
						{
							if (elem1.id == regional[i0].regionId)			// references are ok from tables
							{
								table_constr1 = true;
								break;
							}
						}
						if (!table_constr1)
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
					}
					catch (Exception e) {
						Lanviria.Asn1.Asn1Exception.AppendContext(e,
							"regionId", "int", "regionId", "RegionId",
							false
						);
						throw;
					}
					try {
						if (regional[i0].regExtValue == null) {
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
						}
						// An open type must hold either raw encoded bytes or a decoded object; an
						// entry with neither has nothing that could be encoded.
						if (regional[i0].regExtValue.Encoded == null && regional[i0].regExtValue.Decoded == null) {
							throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer,
								Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
						}
						// Only a decoded value can be type-checked; an entry held only as encoded
						// bytes passes here without its content being inspected.
						if (regional[i0].regExtValue.Decoded != null) {
							((global::Lanviria.Asn1.BaseType)regional[i0].regExtValue.Decoded).Validate();
							bool type_constr1 = false;
							foreach (REG_EXT_ID_AND_TYPE elem in REGION.ObjectSets.Reg_RestrictionUserType)
							{
								// The decoded object must match both the id and the instance type
								// of one object-set entry, so a value of the type registered for a
								// different region fails with _componentRelation.
								if (regional[i0].regExtValue.Decoded.GetType() == elem.Type.GetInstanceType() && elem.id == regional[i0].regionId)
								{
									type_constr1 = true;
									break;
								}
							}
							if (!type_constr1) {
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
							}
						}
					}
					catch (Exception e) {
						Lanviria.Asn1.Asn1Exception.AppendContext(e,
							"regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType",
							true
						);
						throw;
					}
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						 String.Format("[{0}]", i0),"regionalType.Element", "#" + i0.ToString(), "SEQUENCE",
						 false
					);
					throw;
				}
			}
			// An empty list skips the loop entirely and is rejected here by the lower bound.
			if (regional.Count < 1)
				throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
			if (regional.Count > 4)
				throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"regional", "regionalType", "regional", "SEQUENCE OF",
				false
			);
			throw;
		}
		break;
	default:
		throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	}
}
catch (Exception e) {
	// The outermost context uses an empty field name, so the reported path starts at
	// RestrictionUserType itself.
	Lanviria.Asn1.Asn1Exception.AppendContext(e,
		"", "RestrictionUserType", null, "RestrictionUserType",
		false
	);
	throw;
}
	}

	/// <summary>
	/// Builds a new instance with the same alternative: the basicType enum is copied by assignment,
	/// while regional is rebuilt as a new list of new Element objects, each regExtValue passing
	/// through the runtime's CopyOpenType.
	/// </summary>
	public override object Copy() {
		RestrictionUserType _val = new RestrictionUserType();
		switch(Selected) {
		case Id.basicTypeChosen:
			_val.basicType = basicType;
			break;

		case Id.regionalChosen:
			regionalType thisValue1 = regional;
			// A null source list stays null, so the copy still has regional chosen with a null
			// list.
			regionalType copiedValue1 = null;
			if (thisValue1 != null) {
				copiedValue1 = new regionalType();
				for (int i = 0; i < thisValue1.Count; i++) {
					regionalType.Element copiedValue2 = null;
					// Null entries are kept as null in the copy, so the count and positions of the
					// remaining entries match the source.
					if (thisValue1[i] != null) {
						copiedValue2 = new regionalType.Element();
						copiedValue2.regionId = thisValue1[i].regionId;
						copiedValue2.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(thisValue1[i].regExtValue);
					}
					copiedValue1.Add(copiedValue2);
				}
			}
			_val.regional = copiedValue1;
			break;

		default:
			throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
		}
		return _val;
	}


	/// <summary>
	/// Writes the value in ASN.1 value notation, such as "basicType : pedestrians" or "regional : "
	/// followed by a constructed list whose entries show regionId and regExtValue; a null list,
	/// entry or open type prints as &lt;&lt;&lt;NULL&gt;&gt;&gt;.
	/// </summary>
	protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
	try {
		Id setCase = Selected;
		switch (setCase) {
		case Id.basicTypeChosen:
		prt.Write("basicType : ");
		switch (basicType.Value) {
		case global::ITS_Application.DSRC.RestrictionAppliesTo.none:
		prt.Write("none");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedTransit:
		prt.Write("equippedTransit");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedTaxis:
		prt.Write("equippedTaxis");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedOther:
		prt.Write("equippedOther");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.emissionCompliant:
		prt.Write("emissionCompliant");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedBicycle:
		prt.Write("equippedBicycle");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.weightCompliant:
		prt.Write("weightCompliant");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.heightCompliant:
		prt.Write("heightCompliant");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.pedestrians:
		prt.Write("pedestrians");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.slowMovingPersons:
		prt.Write("slowMovingPersons");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.wheelchairUsers:
		prt.Write("wheelchairUsers");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.visualDisabilities:
		prt.Write("visualDisabilities");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.audioDisabilities:
		prt.Write("audioDisabilities");
		break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.otherUnknownDisabilities:
		prt.Write("otherUnknownDisabilities");
		break;
		// An enum value without a named member, such as an unknown extension value stored by a
		// decoder, prints as its integer instead of failing.
		default:
			prt.Write((int)basicType.Value);
			break;
		}

		break;
		
		case Id.regionalChosen:
		{
			regionalType val = regional as regionalType;
			prt.Write("regional : ");
			if (val == null) {
				prt.Write("<<<NULL>>>");
				break;
			}
			prt.BeginConstructedValue();
			for (int i = 0; i < val.Count; i++) {
				if (i != 0) {
					prt.Write(",");
				}

				if (val[i] == null) {
					prt.Write("<<<NULL>>>");
					continue;
				}
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("regionId ");
					 prt.Write(val[i].regionId);
				prt.WriteLine(",");
				prt.Write("regExtValue ");
					if (val[i].regExtValue == null) {
						prt.Write("<<<NULL>>>");
					}
					else {
						prt.PrintOpenType(val[i].regExtValue);
					}
				prt.EndConstructedValue();
			}
			prt.EndConstructedValue();
			break;
		}
		default:
			// An unselected CHOICE is printed as a marker rather than rejected, unlike the
			// encoders.
			prt.Write("<unknown choice>");
			break;
		}
	} catch (Exception) {
		// Resets the helper's indentation before rethrowing, so a failure partway through a nested
		// value does not leave later output indented by constructed values that were never closed.
		prt.ResetIndent();
		throw;
	}
	}


	/// <summary>
	/// Writes the extension bit, the alternative index and then the content. A root alternative's
	/// index takes one bit; an index past choiceMax would be written as a normally small number,
	/// with its content diverted into fragment and emitted afterwards as a length-prefixed octet
	/// string.
	/// </summary>
	protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
		try {
			Lanviria.Asn1.Internal.IBitOutput mainStream = enc.Output;
			Lanviria.Asn1.Internal.ArrayBitOutput fragment = new Lanviria.Asn1.Internal.ArrayBitOutput();
			const int choiceMax = 2;
			uint choiceValue = (uint)Selected;
			// Example: regional has Selected 2, so choiceBasedIndex is 1, and the extension bit 0
			// is followed by a single 1 bit.
			int choiceBasedIndex = (int)(choiceValue - 1);
			if (choiceBasedIndex > (choiceMax-1)) {
				enc.EncodeBool(true);
				// Extension alternatives are numbered from zero past the root: a choice value of 3
				// would be written as 0.
				enc.EncodeNormSmallNonNegativeInteger((int)choiceValue - choiceMax - 1);
			}
			else {
				enc.EncodeBool(false);
				enc.Output.Write1BitInt(choiceBasedIndex);
			}
			// Diverting the output lets the extension content be measured and then written with a
			// length prefix.
			if (choiceBasedIndex > (choiceMax-1))
				enc.Output = fragment;
			switch (Selected) {

			//---------------------------------------------------------
			case Id.basicTypeChosen:
				try {
					// The two sorted tables give the root and extension enumerators of
					// RestrictionAppliesTo, which the encoder uses to pick the extension bit and
					// index.
					enc.EncodeEnumWithExtension((int)basicType.Value,
					_InternalMetadata.PerCodecMetaData.SortedEnum24, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum24);
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						"basicType", "RestrictionAppliesTo", "basicType", "RestrictionAppliesTo",
						false
					);
					throw;
				}
				break;

			//---------------------------------------------------------
			case Id.regionalChosen:
				try {
					regionalType val = regional;
					int count = 0;
					// The size is checked before anything is written, so a list outside 1..4 fails
					// before its length reaches the output; the count is then written as a
					// constrained length over 1..4.
					if ((val.Count < 1) || (val.Count > 4))
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint,
														", length of value = " + val.Count.ToString());
					enc.EncodeConstrainedLength(val.Count, 1, 4);
					for (count = 0; count < val.Count; count++) {
						try {
							try {
								// constraint validation
								if ((enc.BitCount(val[count].regionId) > 8) || (val[count].regionId < 0)) {
									throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + val[count].regionId.ToString());
								}
								// In aligned PER a value with a range of 256 occupies a whole
								// octet, so the output is padded to an octet boundary first;
								// unaligned PER writes the 8 bits directly.
								if (enc.IsAligned)
									enc.Output.WritePadding();
								enc.Output.Write8BitInt(val[count].regionId);
							}
							catch (Exception e) {
								Lanviria.Asn1.Asn1Exception.AppendContext(e,
									"regionId", "int", "regionId", "RegionId",
									false
								);
								throw;
							}
							try {
								// DecodePer reads this field back as an octet string before
								// looking up its type, so each entry's extension value is
								// self-delimiting.
								enc.EncodeOpenType(val[count].regExtValue);
							}
							catch (Exception e) {
								Lanviria.Asn1.Asn1Exception.AppendContext(e,
									"regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType",
									true
								);
								throw;
							}
						}
						catch (Exception e) {
							Lanviria.Asn1.Asn1Exception.AppendContext(e,
								 String.Format("[{0}]", count),"regionalType.Element", "#" + count.ToString(), "SEQUENCE",
								 false
							);
							throw;
						}
					}
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						"regional", "regionalType", "regional", "SEQUENCE OF",
						false
					);
					throw;
				}
				break;
			default:
				throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
			}
			// Completes the diverted encoding, switches back to the saved main stream and writes
			// the fragment as an octet string, whose length lets a decoder skip an alternative it
			// does not know.
			if (choiceBasedIndex > choiceMax - 1) {
				enc.CompleteEncoding();
				enc.Output = mainStream;
				enc.EncodeOctetString(fragment.Consolidate());
			}
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"", "RestrictionUserType", null, "RestrictionUserType",
				false
			);
			throw;
		}
	}


	/// <summary>
	/// Mirrors EncodePer: reads the extension bit, then a one-bit root index or a normally small
	/// extension index, then the content. An extension alternative is preceded by a length; its
	/// content is read in place, or from its own buffer when fragmented, and any bits left unread
	/// are then skipped. An unknown extension alternative clears the value instead of failing.
	/// </summary>
	protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
		try {
			const int choiceMax = 2;
			int _root_index;
			bool _ext_bit = dec.DecodeBool();
			bool isLastFragment = true;
			Lanviria.Asn1.Internal.IBitInput currInput;
			int size = 0;
			if (_ext_bit) {
				// Example: a normally small number 0 gives index 3, the first alternative past the
				// two in the root.
				_root_index = dec.DecodeNormSmallNonNegativeInteger() + choiceMax + 1;
			}
			else {
				// Example: a 0 bit gives index 1, basicType, and a 1 bit gives index 2, regional.
				_root_index = dec.Input.Read1BitInt() + 1;
				if (_root_index > choiceMax) {
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
			}
			// Only extension alternatives carry a length. For root alternatives isLastFragment keeps
			// its initial true, so neither the sub-input wrap nor the trailing skip applies to
			// them.
			if (_ext_bit) {
				size = dec.DecodeLength(out isLastFragment);
			}
			currInput = dec.Input;
			// When the extension content spans fragments, it is read from its own buffer.
			// dec.Input is restored to currInput at the end either way.
			if (isLastFragment == false) {
				// The fragmented octet string is collected into one buffer so the alternative can
				// be decoded as if it were contiguous.
				dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(size));;
				isLastFragment = false;
			}
			// Records the bit position before the content so the number of bits it consumed can be
			// worked out after the switch.
			int	actualBitCount = dec.Input.BitsRead();
			switch ((Id)_root_index) {

			//---------------------------------------------------------
			case Id.basicTypeChosen:
				try {
					long enumval = dec.DecodeEnumWithExtension(
								_InternalMetadata.PerCodecMetaData.SortedEnum24, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum24,
								_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum24); 
					// The decoded number is cast straight to the enum, so an extension value with
					// no named member is stored as is.
					basicType = (RestrictionAppliesTo)enumval;
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						"basicType", "RestrictionAppliesTo", "basicType", "RestrictionAppliesTo",
						false
					);
					throw;
				}
				break;

			//---------------------------------------------------------
			case Id.regionalChosen:
				try {
					regionalType val = new regionalType();
					int lastNum = 0;
					int chunkCount = 0;
					bool lastChunk = false;
					do {
						// The list arrives as one or more length-prefixed chunks; the loop keeps
						// reading until a chunk is marked last, appending every chunk's entries to
						// the same list.
						chunkCount = dec.DecodeConstrainedLength(1, 4, out lastChunk);
						for (lastNum = 0; lastNum < chunkCount; lastNum++) {
							try {
								regionalType.Element element = new regionalType.Element();
								try {
									if (dec.IsAligned)
										dec.Input.SkipPadding();
									// Reads the fixed 8-bit regionId, padding first in aligned PER
									// exactly as EncodePer does, so 0..255 round-trips.
									element.regionId = dec.Input.Read8BitInt();
								}
								catch (Exception e) {
									Lanviria.Asn1.Asn1Exception.AppendContext(e,
										"regionId", "int", "regionId", "RegionId",
										false
									);
									throw;
								}
								try
								{
									// The extension bytes are read as an octet string before any
									// lookup, so the input moves past them whether or not their
									// type is known.
									byte[] thebytes = dec.DecodeOctetString();
									// Looks up the object-set entry for regionId; when the lookup
									// yields null or AutoDecode is off, the raw bytes are kept as
									// an undecoded OpenType, which Validate accepts without a type
									// check.
									REG_EXT_ID_AND_TYPE theAssoc = REGION.ObjectSets.Reg_RestrictionUserType[element.regionId];
									if (theAssoc == null || !dec.Options.AutoDecode)
									{
										element.regExtValue = new Lanviria.Asn1.OpenType(thebytes);
									}
									else
									{
										// Decodes from the extracted bytes and then restores the
										// saved input, so the next entry continues from the main
										// input.
										Lanviria.Asn1.Internal.IBitInput oldInput = dec.Input;
										dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(thebytes);
										element.regExtValue = dec.DecodeOpenType(theAssoc.Type.CreateInstance());
										dec.Input = oldInput;
									}
								}
								catch (Exception e) {
									Lanviria.Asn1.Asn1Exception.AppendContext(e,
										"regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType",
										true
									);
									throw;
								}
								val.Add(element);
							}
							catch (Exception e) {
								Lanviria.Asn1.Asn1Exception.AppendContext(e,
									 String.Format("[{0}]", lastNum),"regionalType.Element", "#" + lastNum.ToString(), "SEQUENCE",
									 false
								);
								throw;
							}
						}
					}
					while(!lastChunk);
					// The list is assigned only after every chunk is read, so a failure partway
					// through leaves regional unset by this call.
					regional = val;
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						"regional", "regionalType", "regional", "SEQUENCE OF",
						false
					);
					throw;
				}
				break;
			default:
				// An extension alternative outside Id is dropped by clearing the value; the
				// size-based skip below then moves past its content.
				if (_ext_bit)
					Clear();
				else
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				break;
			}
			if (isLastFragment && _ext_bit)
				dec.Input.SkipBits(size * 8 - (dec.Input.BitsRead() - actualBitCount));
			// Restores the original input in every case, including after a separate fragment
			// buffer was used.
			dec.Input = currInput;
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"", "RestrictionUserType", null, "RestrictionUserType",
				false
			);
			throw;
		}
	}


	/// <summary>
	/// Writes a basicType element holding the enumerator name, or a regional element with one
	/// SEQUENCE element per entry containing regionId and regExtValue, inside a RestrictionUserType
	/// wrapper unless encodeContentOnly is set. Unlike EncodePer, it does not check the list size
	/// or the regionId range.
	/// </summary>
	protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
try {
    if (encodeContentOnly == false)
		enc.StartTag("RestrictionUserType");
	switch (Selected) {

	//---------------------------------------------------------
	case Id.basicTypeChosen:
		try {
			enc.StartTag("basicType");
		switch (basicType.Value) {
		case global::ITS_Application.DSRC.RestrictionAppliesTo.none:
			enc.EncodeEnumerated("none", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedTransit:
			enc.EncodeEnumerated("equippedTransit", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedTaxis:
			enc.EncodeEnumerated("equippedTaxis", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedOther:
			enc.EncodeEnumerated("equippedOther", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.emissionCompliant:
			enc.EncodeEnumerated("emissionCompliant", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.equippedBicycle:
			enc.EncodeEnumerated("equippedBicycle", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.weightCompliant:
			enc.EncodeEnumerated("weightCompliant", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.heightCompliant:
			enc.EncodeEnumerated("heightCompliant", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.pedestrians:
			enc.EncodeEnumerated("pedestrians", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.slowMovingPersons:
			enc.EncodeEnumerated("slowMovingPersons", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.wheelchairUsers:
			enc.EncodeEnumerated("wheelchairUsers", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.visualDisabilities:
			enc.EncodeEnumerated("visualDisabilities", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.audioDisabilities:
			enc.EncodeEnumerated("audioDisabilities", false);
			break;
		case global::ITS_Application.DSRC.RestrictionAppliesTo.otherUnknownDisabilities:
			enc.EncodeEnumerated("otherUnknownDisabilities", false);
			break;
		// An enum value with no named member cannot be written in XER and fails with
		// _not_enumerated, unlike the printer, which falls back to the integer.
		default:
			throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
		}
		enc.EndTag("basicType");
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"basicType", "RestrictionAppliesTo", "basicType", "RestrictionAppliesTo",
				false
			);
			throw;
		}
		break;

	//---------------------------------------------------------
	case Id.regionalChosen:
		try {
			regionalType seqOf = regional;
			int count = seqOf.Count;
			int i0 = 0;
			enc.StartTag("regional");
			// i0 is advanced only after an entry has been fully written, so the catch below
			// reports the index of the entry that failed.
			while(i0 < count) {
				try {
				enc.StartTag("SEQUENCE");
			try {
				enc.StartTag("regionId");
				enc.EncodeInteger(seqOf[i0].regionId);
				enc.EndTag("regionId");
			}
			catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e,
					"regionId", "int", "regionId", "RegionId",
					false
				);
				throw;
			}
			try {
				enc.StartTag("regExtValue");
				enc.EncodeOpenType(seqOf[i0].regExtValue);
				enc.EndTag("regExtValue");
			}
			catch (Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e,
					"regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType",
					true
				);
				throw;
			}
			enc.EndTag("SEQUENCE");
			i0 += 1;
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						 String.Format("[{0}]", i0),"regionalType.Element", "#" + i0.ToString(), "SEQUENCE",
						 false
					);
					throw;
				}
			}
			enc.EndTag("regional");
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"regional", "regionalType", "regional", "SEQUENCE OF",
				false
			);
			throw;
		}
		break;
	default:
		throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	}
if (encodeContentOnly == false)
	enc.EndTag("RestrictionUserType");
} catch (Exception e) {
	Lanviria.Asn1.Asn1Exception.AppendContext(e,
		"", "RestrictionUserType", null, "RestrictionUserType",
		false
	);
	throw;
}
	}


	/// <summary>
	/// Reads the optional RestrictionUserType wrapper, then uses the name of the first child
	/// element to choose the alternative. An unknown child element is skipped and leaves the value
	/// unchanged; an unknown enumerator name for basicType is stored as UnknownExtensionEnum24.
	/// </summary>
	protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
try {
	if (decodeContentOnly == false)
		dec.StartTag("RestrictionUserType");
	string enumTag  = dec.StartTag();
	switch (enumTag) {

	//---------------------------------------------------------
	case "basicType":
		try {
		// The enumerator is carried as the name of an empty element, such as an empty pedestrians
		// element inside basicType.
		switch (dec.EmptyTag()) {
		case "none":
			basicType = RestrictionAppliesTo.none;
			break;
		case "equippedTransit":
			basicType = RestrictionAppliesTo.equippedTransit;
			break;
		case "equippedTaxis":
			basicType = RestrictionAppliesTo.equippedTaxis;
			break;
		case "equippedOther":
			basicType = RestrictionAppliesTo.equippedOther;
			break;
		case "emissionCompliant":
			basicType = RestrictionAppliesTo.emissionCompliant;
			break;
		case "equippedBicycle":
			basicType = RestrictionAppliesTo.equippedBicycle;
			break;
		case "weightCompliant":
			basicType = RestrictionAppliesTo.weightCompliant;
			break;
		case "heightCompliant":
			basicType = RestrictionAppliesTo.heightCompliant;
			break;
		case "pedestrians":
			basicType = RestrictionAppliesTo.pedestrians;
			break;
		case "slowMovingPersons":
			basicType = RestrictionAppliesTo.slowMovingPersons;
			break;
		case "wheelchairUsers":
			basicType = RestrictionAppliesTo.wheelchairUsers;
			break;
		case "visualDisabilities":
			basicType = RestrictionAppliesTo.visualDisabilities;
			break;
		case "audioDisabilities":
			basicType = RestrictionAppliesTo.audioDisabilities;
			break;
		case "otherUnknownDisabilities":
			basicType = RestrictionAppliesTo.otherUnknownDisabilities;
			break;
		default:
			basicType = (RestrictionAppliesTo)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum24;
			break;
		}
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"basicType", "RestrictionAppliesTo", "basicType", "RestrictionAppliesTo",
				false
			);
			throw;
		}
		break;

	//---------------------------------------------------------
	case "regional":
		try {
			regionalType val = new regionalType();

			try {
			// Reads SEQUENCE elements until regional has no more children; no size check is made
			// here, so an empty or over-long list is accepted until Validate runs.
			while(dec.HasMoreItems()) {
				dec.StartTag("SEQUENCE");
				regionalType.Element element = new regionalType.Element();
				dec.StartTag("regionId");
				try {
					element.regionId = dec.DecodeInt();
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						"regionId", "int", "regionId", "RegionId",
						false
					);
					throw;
				}
				dec.EndTag("regionId");
				dec.StartTag("regExtValue");
				try {
					// Same choice as DecodePer: decode into the registered type when one exists
					// and AutoDecode is on, otherwise keep the content as an undecoded OpenType.
					REG_EXT_ID_AND_TYPE theAssoc = REGION.ObjectSets.Reg_RestrictionUserType[element.regionId];
					if (theAssoc == null || !dec.Options.AutoDecode)
					{
						element.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
					}
					else
					{
						element.regExtValue = dec.DecodeOpenType(theAssoc.Type.CreateInstance());
					}
				}
				catch (Exception e) {
					Lanviria.Asn1.Asn1Exception.AppendContext(e,
						"regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType",
						true
					);
					throw;
				}
				dec.EndTag("regExtValue");
				// After regExtValue, any further child of SEQUENCE is an unknown field and fails,
				// with its tag name added to the message.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				val.Add(element);
				dec.EndTag("SEQUENCE");
			}
			}
			catch (Exception e) {
				// val.Count is the index of the entry being read, because entries are added only
				// once complete.
				Lanviria.Asn1.Asn1Exception.AppendContext(e,
					String.Format("[{0}]", val.Count), "regionalType.Element", "#" + val.Count.ToString(), "SEQUENCE",
					false
				);
				throw;
			}
			regional = val;
		}
		catch (Exception e) {
			Lanviria.Asn1.Asn1Exception.AppendContext(e,
				"regional", "regionalType", "regional", "SEQUENCE OF",
				false
			);
			throw;
		}
		break;
	default:
		// The unknown element is skipped as a whole, so enumTag is cleared to keep the EndTag call
		// below from running for it.
		dec.SkipElement(enumTag);
		enumTag = null;
		break;
	}
	if (enumTag != null)
		dec.EndTag(enumTag );
	if (decodeContentOnly == false)
		dec.EndTag("RestrictionUserType");
} catch (Lanviria.Asn1.Asn1Exception e) {
	Lanviria.Asn1.Asn1Exception.AppendContext(e,
		"", "RestrictionUserType", null, "RestrictionUserType",
		false
	);
	throw;
}
	}


	/// <summary>
	/// DSRC::RestrictionUserType::regionalType defined as anonymous SEQUENCE OF in DSRC::RestrictionUserType::regional
	/// </summary>
	[global::System.Serializable]
	[System.Runtime.Serialization.CollectionDataContract(Namespace="DSRC")]
	public class regionalType : List<regionalType.Element> {

		/// <summary>
		/// DSRC::RestrictionUserType::regionalType::Element defined as anonymous SEQUENCE in DSRC::RestrictionUserType::regional::Element
		/// </summary>
		[global::System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="DSRC")]
		public class Element {

			/// <summary>
			/// regionId selects the object-set entry that decides the type of regExtValue; Validate
			/// and EncodePer limit it to 0..255.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name="regionId", IsRequired = true)]			
			public int regionId { get; set; }

			/// <summary>
			/// Holds either encoded bytes or a decoded object; Validate requires at least one of
			/// them.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name="regExtValue", IsRequired = true)]			
			public Lanviria.Asn1.OpenType regExtValue { get; set; }

			/// <summary>
			/// Entries are equal when their regionId values match and their regExtValue values are
			/// both null or equal by OpenType's own Equals.
			/// </summary>
			public override bool Equals(object right) {
				if (right == null) return false;
				if (object.ReferenceEquals(this, right)) return true;
				if (this.GetType() != right.GetType()) return false;
				Element theRight = right as Element;

				if (regionId != theRight.regionId) return false;
				if (regExtValue != null) {
					if (!regExtValue.Equals(theRight.regExtValue)) return false;
				}
				else if (theRight.regExtValue != null) {
					return false;
				}
				return true;
			}

			/// <summary>
			/// A null regExtValue leaves the hash at type and regionId only, which stays consistent
			/// with Equals treating two nulls as equal.
			/// </summary>
			public override int GetHashCode() {
				int hash = GetType().GetHashCode();
				hash ^= regionId.GetHashCode();
				if (regExtValue != null) {
					hash ^= regExtValue.GetHashCode();
				}
				return hash;
			}
		} // end of class Element

		public regionalType() { }

		/// <summary>
		/// Copies the element references into the new list; the elements themselves are shared with
		/// the source collection.
		/// </summary>
		public regionalType( IEnumerable<Element> collection ) : base(collection) { }

		public regionalType( int capacity ) : base(capacity) { }

		/// <summary>
		/// Compares the lists entry by entry with the same comparer that RestrictionUserType.Equals
		/// uses for its regional alternative.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null) return false;
			if (object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			regionalType theRight = right as regionalType;
			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, theRight as regionalType);
		}

		/// <summary>
		/// Matches Equals by combining the runtime type with the per-entry hash of the list.
		/// </summary>
		public override int GetHashCode() {
			return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
		}
	} // end of class regionalType


	}
} // end of namespace ITS_Application.DSRC
