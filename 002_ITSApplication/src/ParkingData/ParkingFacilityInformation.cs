/*
 * Holds one parking facility's record as an ASN.1 SEQUENCE and moves it between objects, PER bits
 * and XER XML, along with validation, copying, value-notation printing and structural equality.
 * The twelve fields are handled in one fixed order: description, identifier and name, then the
 * four lists from Lists(), the optional operator, and the four lists from LaterLists().
 * Validation, both encoders, both decoders, the printer and the equality code all walk that same
 * order, so adding or moving a field means changing each of them together. Every step wraps
 * failures through Asn1Exception.AppendContext and rethrows, so an error reaching the caller
 * carries a path from the facility down to the failing field or list element.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ParkingData
{
	/// <summary> 
	/// ParkingFacilityInformation: the full parkingFacility information definition, the fields of
	/// ParkingFacilityInformationLight followed by the facility's operator, payment methods, selling
	/// points, contact persons and special days (the module's types no other type holds).
	/// <code>
	/// ParkingFacilityInformation ::= SEQUENCE 
	/// {
	///     description              IA5String  OPTIONAL,
	///     identifier               IA5String,
	///     name                     IA5String,
	///     specifications           SEQUENCE (SIZE(1..MAX)) OF Specifications OPTIONAL,
	///     accessPoints             SEQUENCE (SIZE(1..MAX)) OF AccessPoint OPTIONAL,
	///     openingTimes             SEQUENCE (SIZE(1..MAX)) OF OpeningTime OPTIONAL,
	///     tariffs                  SEQUENCE (SIZE(1..MAX)) OF Tariff OPTIONAL,
	///     operator                 Operator OPTIONAL,
	///     paymentMethods           SEQUENCE (SIZE(1..MAX)) OF FacilityPaymentMethod OPTIONAL,
	///     sellingPoints            SEQUENCE (SIZE(1..MAX)) OF SellingPoint OPTIONAL,
	///     contactPersons           SEQUENCE (SIZE(1..MAX)) OF ContactPerson OPTIONAL,
	///     specialDays              SEQUENCE (SIZE(1..MAX)) OF SpecialDay OPTIONAL
	/// }
	/// </code>
	/// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Name="ParkingFacilityInformation", Namespace="ParkingData")]
	public class ParkingFacilityInformation
	                    : BaseType
	{
		#region Public nested classes

		/// <summary>A SEQUENCE OF with structural equality, element by element.</summary>
		public class ListOf<T> : List<T> where T : BaseType
		{
			/// <summary>
			/// Equal only to an object of exactly the same runtime type, so a tariffsType never
			/// equals a plain List&lt;Tariff&gt; or another ListOf subclass holding the same items;
			/// the element comparison itself is left to Comparer.CompareSeqOf.
			/// </summary>
			public override bool Equals(Object rightc)
			{
				return rightc != null && GetType() == rightc.GetType() && Comparer.CompareSeqOf<T>(this, (List<T>)rightc);
			}

			/// <summary>
			/// The runtime type goes into the hash because Equals also requires the same type.
			/// </summary>
			public override int GetHashCode()
			{
				return GetType().GetHashCode() ^ Comparer.HashSeqOf<T>(this);
			}
		}

		/// <summary>
		/// One subclass per list field; CopyList, DecodeList and DecodeXerList take it as the L
		/// type argument and create it with new L(), so each field gets back its own concrete list
		/// type.
		/// </summary>
		public class specificationsType : ListOf<Specifications> {}
		public class accessPointsType : ListOf<AccessPoint> {}
		public class openingTimesType : ListOf<OpeningTime> {}
		public class tariffsType : ListOf<Tariff> {}
		public class paymentMethodsType : ListOf<FacilityPaymentMethod> {}
		public class sellingPointsType : ListOf<SellingPoint> {}
		public class contactPersonsType : ListOf<ContactPerson> {}
		public class specialDaysType : ListOf<SpecialDay> {}

		#endregion

		#region Public Properties

		/// <summary>Remarks from the owner.</summary>
		[System.Runtime.Serialization.DataMember(Name="description", IsRequired=false)]
		public string description { get; set; }

		/// <summary>The identifier of the facility as its owner manages it.</summary>
		[System.Runtime.Serialization.DataMember(Name="identifier", IsRequired=true)]
		public string identifier { get; set; }

		/// <summary>Name of Parking Facility.</summary>
		[System.Runtime.Serialization.DataMember(Name="name", IsRequired=true)]
		public string name { get; set; }

		/// <summary>
		/// Each list property is null when the component is absent, which clears its presence bit
		/// in PER and omits its element in XER; a present list must hold at least one element for
		/// Validate to pass.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="specifications", IsRequired=false)]
		public specificationsType specifications { get; set; }

		[System.Runtime.Serialization.DataMember(Name="accessPoints", IsRequired=false)]
		public accessPointsType accessPoints { get; set; }

		[System.Runtime.Serialization.DataMember(Name="openingTimes", IsRequired=false)]
		public openingTimesType openingTimes { get; set; }

		[System.Runtime.Serialization.DataMember(Name="tariffs", IsRequired=false)]
		public tariffsType tariffs { get; set; }

		/// <summary>
		/// operator is a reserved word in C#, so the property has another name while DataMember,
		/// the XER tag, the value notation and the error context keep "operator".
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="operator", IsRequired=false)]
		public Operator operatorField { get; set; }

		[System.Runtime.Serialization.DataMember(Name="paymentMethods", IsRequired=false)]
		public paymentMethodsType paymentMethods { get; set; }

		[System.Runtime.Serialization.DataMember(Name="sellingPoints", IsRequired=false)]
		public sellingPointsType sellingPoints { get; set; }

		[System.Runtime.Serialization.DataMember(Name="contactPersons", IsRequired=false)]
		public contactPersonsType contactPersons { get; set; }

		[System.Runtime.Serialization.DataMember(Name="specialDays", IsRequired=false)]
		public specialDaysType specialDays { get; set; }

		#endregion

		/// <summary>The lists in declaration order with their ASN.1 names and element types.</summary>
		private IEnumerable<(string name, string elementType, System.Collections.IList list)> Lists()
		{
			// Yielded lazily, so each enumeration reads the property values as they are at that
			// moment; elementType is also the XER tag around every element and the type name in
			// error context, so it must be the exact ASN.1 type name.
			yield return ("specifications", "Specifications", specifications);
			yield return ("accessPoints", "AccessPoint", accessPoints);
			yield return ("openingTimes", "OpeningTime", openingTimes);
			yield return ("tariffs", "Tariff", tariffs);
		}

		/// <summary>
		/// Kept apart from Lists() because operator sits between the two groups in the SEQUENCE;
		/// every caller handles operator between the two iterations.
		/// </summary>
		private IEnumerable<(string name, string elementType, System.Collections.IList list)> LaterLists()
		{
			yield return ("paymentMethods", "FacilityPaymentMethod", paymentMethods);
			yield return ("sellingPoints", "SellingPoint", sellingPoints);
			yield return ("contactPersons", "ContactPerson", contactPersons);
			yield return ("specialDays", "SpecialDay", specialDays);
		}

		#region Equals and GetHashCode

		public override bool Equals(Object right)
		{
			if (right == null)
				return false;
			if (this == right)
				return true;
			if (GetType() != right.GetType())
				return false;
			ParkingFacilityInformation r = (ParkingFacilityInformation)right;
			// Strings compare by value; the lists and operator go through the static
			// Object.Equals, which counts two nulls as equal and otherwise calls the left value's
			// Equals, so present lists are compared element by element through ListOf.
			return description == r.description && identifier == r.identifier && name == r.name
				&& Equals(specifications, r.specifications) && Equals(accessPoints, r.accessPoints)
				&& Equals(openingTimes, r.openingTimes) && Equals(tariffs, r.tariffs)
				&& Equals(operatorField, r.operatorField) && Equals(paymentMethods, r.paymentMethods)
				&& Equals(sellingPoints, r.sellingPoints) && Equals(contactPersons, r.contactPersons)
				&& Equals(specialDays, r.specialDays);
		}

		public override int GetHashCode()
		{
			int hash = GetType().GetHashCode();
			// Each round shifts the running hash left by one and XORs in the next field's hash,
			// with null counting as 0, so the same value placed in different fields changes the
			// result differently; lists hash through ListOf, consistent with Equals.
			foreach (object o in new object[] { description, identifier, name, specifications, accessPoints, openingTimes, tariffs, operatorField, paymentMethods, sellingPoints, contactPersons, specialDays })
				hash = (hash << 1) ^ (o == null ? 0 : o.GetHashCode());
			return hash;
		}

		#endregion

		public override string GetAsn1TypeName()
		{
			return "ParkingFacilityInformation";
		}

		/// <summary>
		/// A null optional string is treated as absent and passes, a null required one throws, and
		/// any other value goes to Validator.ValidateKMCString with the S0 metadata; whatever fails
		/// is tagged with the field name as an IA5String before rethrowing.
		/// </summary>
		private static void ValidateString(string value, string name, bool optional)
		{
			try
			{
				if (value == null)
				{
					if (optional)
						return;
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				}
				Validator.ValidateKMCString(value, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, "string", name, "IA5String", false);
				throw;
			}
		}

		/// <summary>
		/// A null list is absent and passes. Elements are checked before the size, each failure
		/// tagged with its index, e.g. [2] for a null third element; an empty list skips the loop
		/// and then fails the SIZE(1..MAX) check.
		/// </summary>
		private static void ValidateList(string name, string elementType, System.Collections.IList list)
		{
			if (list == null)
				return;
			try
			{
				for (int i = 0; i < list.Count; i++)
				{
					try
					{
						if (list[i] == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
						((BaseType)list[i]).Validate();
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, string.Format("[{0}]", i), "ParkingData." + elementType, "#" + i.ToString(), elementType, false);
						throw;
					}
				}
				// SIZE(1..MAX): an empty list is out of range.
				if (list.Count < 1)
					throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, name + "Type", name, "SEQUENCE OF", false);
				throw;
			}
		}

		/// <summary>
		/// Stops at the first failing field, in SEQUENCE order; the outer catch adds the facility
		/// level, so an element error arrives with the facility, the list name and the index in its
		/// context.
		/// </summary>
		public override void Validate()
		{
			try
			{
				ValidateString(description, "description", true);
				ValidateString(identifier, "identifier", false);
				ValidateString(name, "name", false);
				foreach (var l in Lists())
					ValidateList(l.name, l.elementType, l.list);
				try
				{
					if (operatorField != null)
						operatorField.Validate();
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "operatorField", "ParkingData.Operator", "operator", "Operator", false);
					throw;
				}
				foreach (var l in LaterLists())
					ValidateList(l.name, l.elementType, l.list);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformation", null, "ParkingFacilityInformation", false);
				throw;
			}
		}

		/// <summary>
		/// Creates a fresh list of the same concrete type and passes each element through
		/// CopyUtil.CopyType, so the copy never shares a list object with the original; a null list
		/// stays null.
		/// </summary>
		private static L CopyList<L, T>(L list) where L : ListOf<T>, new() where T : BaseType
		{
			if (list == null)
				return null;
			L copy = new L();
			foreach (T item in list)
				copy.Add(CopyUtil.CopyType(item));
			return copy;
		}

		/// <summary>
		/// Strings are assigned as they are, which is enough because .NET strings are immutable;
		/// only the lists and operator go through copying calls.
		/// </summary>
		public override Object Copy()
		{
			return new ParkingFacilityInformation
			{
				description = description,
				identifier = identifier,
				name = name,
				specifications = CopyList<specificationsType, Specifications>(specifications),
				accessPoints = CopyList<accessPointsType, AccessPoint>(accessPoints),
				openingTimes = CopyList<openingTimesType, OpeningTime>(openingTimes),
				tariffs = CopyList<tariffsType, Tariff>(tariffs),
				operatorField = CopyUtil.CopyType(operatorField),
				paymentMethods = CopyList<paymentMethodsType, FacilityPaymentMethod>(paymentMethods),
				sellingPoints = CopyList<sellingPointsType, SellingPoint>(sellingPoints),
				contactPersons = CopyList<contactPersonsType, ContactPerson>(contactPersons),
				specialDays = CopyList<specialDaysType, SpecialDay>(specialDays),
			};
		}

		/// <summary>
		/// Writes nothing for an absent list. Otherwise it opens with the comma that ends the
		/// previous field, which works because name is always printed before any list. Elements are
		/// separated by commas, and a null element is printed as &lt;&lt;&lt;NULL&gt;&gt;&gt;
		/// rather than failing.
		/// </summary>
		private static void PrintList(ValueNotationHelper prt, string name, System.Collections.IList list)
		{
			if (list == null)
				return;
			prt.WriteLine(",");
			prt.Write(name + " ");
			prt.BeginConstructedValue();
			for (int i = 0; i < list.Count; i++)
			{
				// The first element only ends the line after the opening brace; each later one
				// ends the previous element with a comma.
				prt.WriteLine(i == 0 ? "" : ",");
				if (list[i] == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent((BaseType)list[i]);
			}
			prt.EndConstructedValue();
		}

		/// <summary>
		/// Comma rule: description, if present, writes its own trailing comma, while every field
		/// after name writes a leading one, so no comma is left dangling whichever optional fields
		/// are present. Null required strings print as &lt;&lt;&lt;NULL&gt;&gt;&gt;.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				if (description != null)
				{
					prt.Write("description ");
					prt.PrintString(description);
					prt.WriteLine(",");
				}
				prt.Write("identifier ");
				if (identifier == null) prt.Write("<<<NULL>>>"); else prt.PrintString(identifier);
				prt.WriteLine(",");
				prt.Write("name ");
				if (name == null) prt.Write("<<<NULL>>>"); else prt.PrintString(name);
				foreach (var l in Lists())
					PrintList(prt, l.name, l.list);
				if (operatorField != null)
				{
					prt.WriteLine(",");
					prt.Write("operator ");
					prt.PrintContent(operatorField);
				}
				foreach (var l in LaterLists())
					PrintList(prt, l.name, l.list);
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// When an exception escapes, the BeginConstructedValue calls already made get no
				// matching EndConstructedValue, so the indent is reset before rethrowing.
				prt.ResetIndent();
				throw;
			}
		}

		private static void EncodeString(PerEncoder enc, string value, string name)
		{
			try
			{
				enc.EncodeKMCString(value, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, "string", name, "IA5String", false);
				throw;
			}
		}

		/// <summary>
		/// A list is written as one or more length-prefixed chunks, as ParkingFacilityInformationLight
		/// writes its lists.
		/// </summary>
		private static void EncodeList(PerEncoder enc, string name, string elementType, System.Collections.IList coll)
		{
			if (coll == null)
				return;
			try
			{
				// EncodeLength writes one length for the count it is given and returns how many
				// elements that chunk holds; the loop writes those elements and repeats with the
				// rest. With PER fragmentation, 20000 elements become a chunk of 16384 followed by
				// one of 3616; an empty list writes a single length and no elements.
				int count = coll.Count;
				int lower_end = 0;
				int fragment_size = 0;
				do
				{
					fragment_size = enc.EncodeLength(count);
					for (int i = lower_end; i < lower_end + fragment_size; i++)
					{
						try
						{
							enc.EncodeType((BaseType)coll[i]);
						}
						catch (Exception _ex_)
						{
							Asn1Exception.AppendContext(_ex_, string.Format("[{0}]", i), "ParkingData." + elementType, "#" + i.ToString(), elementType, false);
							throw;
						}
					}
					lower_end += fragment_size;
					count -= fragment_size;
				}
				while (count > 0);
				// A list that ends on a full fragment of 16384 or more, such as exactly 16384
				// elements, gets a zero length octet as terminator, as PER requires; a shorter
				// final chunk ends the list by itself.
				if (fragment_size >= 16384 && count == 0)
					enc.Output.Write8BitInt(0);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, name + "Type", name, "SEQUENCE OF", false);
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Presence bits in declaration order: description, the four lists, operator and
				// the four later lists.
				bool[] present =
				{
					description != null, specifications != null, accessPoints != null, openingTimes != null, tariffs != null,
					operatorField != null, paymentMethods != null, sellingPoints != null, contactPersons != null, specialDays != null,
				};
				// All ten presence bits come before any field value, and DecodePer reads exactly
				// ten in the same order. identifier and name have no bit because they are
				// required.
				foreach (bool p in present)
					enc.Output.WriteBool(p);
				if (description != null)
					EncodeString(enc, description, "description");
				EncodeString(enc, identifier, "identifier");
				EncodeString(enc, name, "name");
				foreach (var l in Lists())
					EncodeList(enc, l.name, l.elementType, l.list);
				try
				{
					if (operatorField != null)
						enc.EncodeType(operatorField);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "operatorField", "ParkingData.Operator", "operator", "Operator", false);
					throw;
				}
				foreach (var l in LaterLists())
					EncodeList(enc, l.name, l.elementType, l.list);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformation", null, "ParkingFacilityInformation", false);
				throw;
			}
		}

		private static string DecodeString(PerDecoder dec, string name)
		{
			try
			{
				return dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, "string", name, "IA5String", false);
				throw;
			}
		}

		/// <summary>
		/// The inverse of EncodeList: reads length chunks until DecodeLength reports the last
		/// fragment and appends them all to one list. Error indices use coll.Count, the position
		/// across all chunks rather than within the current one. SIZE(1..MAX) is left to Validate.
		/// </summary>
		private static L DecodeList<L, T>(PerDecoder dec, bool present, string name, string elementType) where L : ListOf<T>, new() where T : BaseType, new()
		{
			if (!present)
				return null;
			try
			{
				L coll = new L();
				bool isLastFragment;
				do
				{
					int fragment_size = dec.DecodeLength(out isLastFragment);
					for (int i = 0; i < fragment_size; i++)
					{
						try
						{
							T item = new T();
							dec.DecodeType(item);
							coll.Add(item);
						}
						catch (Exception _ex_)
						{
							Asn1Exception.AppendContext(_ex_, string.Format("[{0}]", coll.Count), "ParkingData." + elementType, "#" + coll.Count.ToString(), elementType, false);
							throw;
						}
					}
				}
				while (!isLastFragment);
				return coll;
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, name + "Type", name, "SEQUENCE OF", false);
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// Index map: 0 is description, 1 to 4 the Lists() fields, 5 operator, and 6 to 9
				// the LaterLists() fields, the same order EncodePer writes.
				bool[] present = new bool[10];
				for (int i = 0; i < present.Length; i++)
					present[i] = dec.Input.ReadBool();
				// Every field is assigned, absent ones to null, so decoding into a reused object
				// keeps nothing from its earlier value.
				description = present[0] ? DecodeString(dec, "description") : null;
				identifier = DecodeString(dec, "identifier");
				name = DecodeString(dec, "name");
				specifications = DecodeList<specificationsType, Specifications>(dec, present[1], "specifications", "Specifications");
				accessPoints = DecodeList<accessPointsType, AccessPoint>(dec, present[2], "accessPoints", "AccessPoint");
				openingTimes = DecodeList<openingTimesType, OpeningTime>(dec, present[3], "openingTimes", "OpeningTime");
				tariffs = DecodeList<tariffsType, Tariff>(dec, present[4], "tariffs", "Tariff");
				// Cleared first and set only after a full decode, so a failing operator leaves
				// null rather than a half-filled object.
				operatorField = null;
				if (present[5])
				{
					try
					{
						Operator tmp = new Operator();
						dec.DecodeType(tmp);
						operatorField = tmp;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "operatorField", "ParkingData.Operator", "operator", "Operator", false);
						throw;
					}
				}
				paymentMethods = DecodeList<paymentMethodsType, FacilityPaymentMethod>(dec, present[6], "paymentMethods", "FacilityPaymentMethod");
				sellingPoints = DecodeList<sellingPointsType, SellingPoint>(dec, present[7], "sellingPoints", "SellingPoint");
				contactPersons = DecodeList<contactPersonsType, ContactPerson>(dec, present[8], "contactPersons", "ContactPerson");
				specialDays = DecodeList<specialDaysType, SpecialDay>(dec, present[9], "specialDays", "SpecialDay");
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformation", null, "ParkingFacilityInformation", false);
				throw;
			}
		}

		/// <summary>
		/// A null value writes no element at all, which is how the optional description is omitted;
		/// EncodeXer rejects a null identifier or name before calling this.
		/// </summary>
		private static void EncodeXerString(XerEncoder enc, string value, string name)
		{
			if (value == null)
				return;
			try
			{
				enc.StartTag(name);
				enc.EncodeString(value);
				enc.EndTag(name);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, "string", name, "IA5String", false);
				throw;
			}
		}

		/// <summary>Each element is written under its ASN.1 type name, as the Light form does.</summary>
		private static void EncodeXerList(XerEncoder enc, string name, string elementType, System.Collections.IList coll)
		{
			if (coll == null)
				return;
			try
			{
				enc.StartTag(name);
				for (int i = 0; i < coll.Count; i++)
				{
					try
					{
						enc.StartTag(elementType);
						enc.EncodeType((BaseType)coll[i], true);
						enc.EndTag(elementType);
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, string.Format("[{0}]", i), "ParkingData." + elementType, "#" + i.ToString(), elementType, false);
						throw;
					}
				}
				enc.EndTag(name);
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, name + "Type", name, "SEQUENCE OF", false);
				throw;
			}
		}

		/// <summary>
		/// With encodeContentOnly the outer ParkingFacilityInformation tag is left to the caller,
		/// just as the lists here write each element's tag themselves and call EncodeType with
		/// true.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (! encodeContentOnly)
					enc.StartTag("ParkingFacilityInformation");
				EncodeXerString(enc, description, "description");
				if (identifier == null || name == null)
					throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
				EncodeXerString(enc, identifier, "identifier");
				EncodeXerString(enc, name, "name");
				foreach (var l in Lists())
					EncodeXerList(enc, l.name, l.elementType, l.list);
				try
				{
					if (operatorField != null)
					{
						enc.StartTag("operator");
						enc.EncodeType(operatorField, true);
						enc.EndTag("operator");
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "operatorField", "ParkingData.Operator", "operator", "Operator", false);
					throw;
				}
				foreach (var l in LaterLists())
					EncodeXerList(enc, l.name, l.elementType, l.list);
				if (! encodeContentOnly)
					enc.EndTag("ParkingFacilityInformation");
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformation", null, "ParkingFacilityInformation", false);
				throw;
			}
		}

		/// <summary>
		/// Only optional fields ask HasStartTag first. Passing true leaves the tag for the StartTag
		/// below, whereas the list and operator readers pass false and go on without calling
		/// StartTag. For required fields, StartTag itself fails when the element is missing.
		/// </summary>
		private static string DecodeXerString(XerDecoder dec, string name, bool optional)
		{
			if (optional && !dec.HasStartTag(name, true))
				return null;
			try
			{
				dec.StartTag(name);
				string value = dec.DecodeString();
				dec.EndTag(name);
				return value;
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, "string", name, "IA5String", false);
				throw;
			}
		}

		/// <summary>
		/// An absent list tag gives null. Otherwise elements are read, each inside its ASN.1
		/// type-name tag as EncodeXerList writes it, until HasMoreItems reports none, and then the
		/// list's end tag is consumed. Element failures get only the list name in their context,
		/// with no index.
		/// </summary>
		private static L DecodeXerList<L, T>(XerDecoder dec, string name, string elementType) where L : ListOf<T>, new() where T : BaseType, new()
		{
			if (!dec.HasStartTag(name, false))
				return null;
			try
			{
				L coll = new L();
				while (dec.HasMoreItems())
				{
					T item = new T();
					dec.StartTag(elementType);
					dec.DecodeType(item, true);
					dec.EndTag(elementType);
					coll.Add(item);
				}
				dec.EndTag(name);
				return coll;
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, name, name + "Type", name, "SEQUENCE OF", false);
				throw;
			}
		}

		/// <summary>
		/// Reads in the same order EncodeXer writes, since each optional element is looked for only
		/// at its own place in the sequence; every field is assigned, and absent ones are set to
		/// null.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (! decodeContentOnly)
					dec.StartTag("ParkingFacilityInformation");
				description = DecodeXerString(dec, "description", true);
				identifier = DecodeXerString(dec, "identifier", false);
				name = DecodeXerString(dec, "name", false);
				specifications = DecodeXerList<specificationsType, Specifications>(dec, "specifications", "Specifications");
				accessPoints = DecodeXerList<accessPointsType, AccessPoint>(dec, "accessPoints", "AccessPoint");
				openingTimes = DecodeXerList<openingTimesType, OpeningTime>(dec, "openingTimes", "OpeningTime");
				tariffs = DecodeXerList<tariffsType, Tariff>(dec, "tariffs", "Tariff");
				operatorField = null;
				if (dec.HasStartTag("operator", false))
				{
					try
					{
						Operator tmp = new Operator();
						dec.DecodeType(tmp, true);
						dec.EndTag("operator");
						operatorField = tmp;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "operatorField", "ParkingData.Operator", "operator", "Operator", false);
						throw;
					}
				}
				paymentMethods = DecodeXerList<paymentMethodsType, FacilityPaymentMethod>(dec, "paymentMethods", "FacilityPaymentMethod");
				sellingPoints = DecodeXerList<sellingPointsType, SellingPoint>(dec, "sellingPoints", "SellingPoint");
				contactPersons = DecodeXerList<contactPersonsType, ContactPerson>(dec, "contactPersons", "ContactPerson");
				specialDays = DecodeXerList<specialDaysType, SpecialDay>(dec, "specialDays", "SpecialDay");
				if (! decodeContentOnly)
					dec.EndTag("ParkingFacilityInformation");
			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformation", null, "ParkingFacilityInformation", false);
				throw;
			}
		}
	}
}
