/*
 * Holds a choice among six vehicle-category alternatives and converts it to and from PER and XER
 * encodings and ASN.1 value notation. It keeps the chosen value in one untyped field next to a
 * discriminator. The typed properties are the only way to change that state: each setter stores
 * its value and updates the discriminator, and each getter returns the value only while its own
 * alternative is selected. Validate, Copy, the printer and both encoders all switch on Selected
 * first and then read the matching property; all of them except the printer reject an Unselected
 * instance. The four enumerated alternatives carry a value, while the T and G alternatives are
 * NULL-typed and hold a byte that no encoder writes.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;

namespace ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule {
	/// <summary>
	/// Every DataMember uses EmitDefaultValue=false, so data-contract serialization writes only the
	/// selected alternative, because the others read as null. Selected is not a data member, so on
	/// deserialization the discriminator is restored only through whichever property setter
	/// receives a value.
	/// </summary>
	[Serializable]
	[DataContract(Name="EuVehicleCategoryCode", Namespace="ElectronicRegistrationIdentificationVehicleDataModule")]
	public class EuVehicleCategoryCode : Lanviria.Asn1.BaseType {
		
		/// <summary>
		/// Discriminator: Unselected (0) means nothing is held. Only the property setters and Clear
		/// write it, and they always change it together with _contained.
		/// </summary>
		private EuVehicleCategoryCode.Id _id;
		/// <summary>
		/// Boxed value of the selected alternative: one of the four category enums, or a byte for T
		/// and G. The getters' 'as' casts read it back as their own nullable type.
		/// </summary>
		private object _contained;
		
		#region Enums
		/// <summary>
		/// The numbering is part of the wire format. PER writes Selected minus 1 in three bits, so
		/// L to G travel as 0 to 5 and Unselected has no wire form. Reordering or inserting members
		/// changes the encoding.
		/// </summary>
		public enum Id {
			Unselected = 0,
			euVehicleCategoryLChosen = 1,
			euVehicleCategoryMChosen = 2,
			euVehicleCategoryNChosen = 3,
			euVehicleCategoryOChosen = 4,
			euVehilcleCategoryTChosen = 5,
			euVehilcleCategoryGChosen = 6,
		}
		#endregion
		#region Properties
		/// <summary>
		/// Read-only view of the discriminator; change it through a property setter or Clear.
		/// </summary>
		public EuVehicleCategoryCode.Id Selected {
			get {
				return _id;
			}
		}

		/// <summary>
		/// All six properties follow this pattern. The getter returns null unless this alternative
		/// is selected, and the setter replaces the content whichever alternative held it before.
		/// Assigning null empties the whole choice, even when another alternative was selected:
		/// with M set, assigning euVehicleCategoryL = null leaves Selected as Unselected and
		/// discards the M value.
		/// </summary>
		[DataMember(Name="euVehicleCategoryL", EmitDefaultValue=false)]
		public EuVehicleCategoryL? euVehicleCategoryL {
			get {
				if (_id == Id.euVehicleCategoryLChosen)
					return _contained as EuVehicleCategoryL?;
				else
					return null;
			}
			set {
				_contained = value;
				// A null nullable boxes to null, so testing the boxed field maps an assigned null
				// to Unselected.
				_id = (_contained != null) ? Id.euVehicleCategoryLChosen : Id.Unselected;
			}
		}

		[DataMember(Name="euVehicleCategoryM", EmitDefaultValue=false)]
		public EuVehicleCategoryM? euVehicleCategoryM {
			get {
				if (_id == Id.euVehicleCategoryMChosen)
					return _contained as EuVehicleCategoryM?;
				else
					return null;
			}
			set {
				_contained = value;
				// Selecting M discards any earlier alternative, because _contained is shared.
				_id = (_contained != null) ? Id.euVehicleCategoryMChosen : Id.Unselected;
			}
		}

		[DataMember(Name="euVehicleCategoryN", EmitDefaultValue=false)]
		public EuVehicleCategoryN? euVehicleCategoryN {
			get {
				if (_id == Id.euVehicleCategoryNChosen)
					return _contained as EuVehicleCategoryN?;
				else
					return null;
			}
			set {
				_contained = value;
				// Same rule as L and M: non-null selects N, null clears the choice.
				_id = (_contained != null) ? Id.euVehicleCategoryNChosen : Id.Unselected;
			}
		}

		[DataMember(Name="euVehicleCategoryO", EmitDefaultValue=false)]
		public EuVehicleCategoryO? euVehicleCategoryO {
			get {
				if (_id == Id.euVehicleCategoryOChosen)
					return _contained as EuVehicleCategoryO?;
				else
					return null;
			}
			set {
				_contained = value;
				// Same rule as the other enumerated alternatives: non-null selects O, null clears
				// the choice.
				_id = (_contained != null) ? Id.euVehicleCategoryOChosen : Id.Unselected;
			}
		}

		/// <summary>
		/// T is NULL-typed. Any non-null byte selects it, and no encoder or printer reads the
		/// byte's content.
		/// </summary>
		[DataMember(Name="euVehilcleCategoryT", EmitDefaultValue=false)]
		public byte? euVehilcleCategoryT {
			get {
				if (_id == Id.euVehilcleCategoryTChosen)
					return _contained as byte?;
				else
					return null;
			}
			set {
				_contained = value;
				_id = (_contained != null) ? Id.euVehilcleCategoryTChosen : Id.Unselected;
			}
		}

		/// <summary>
		/// T and G both store a byte, so only _id tells them apart. For example, T=0 and G=0 hold
		/// equal boxes but differ in Selected.
		/// </summary>
		[DataMember(Name="euVehilcleCategoryG", EmitDefaultValue=false)]
		public byte? euVehilcleCategoryG {
			get {
				if (_id == Id.euVehilcleCategoryGChosen)
					return _contained as byte?;
				else
					return null;
			}
			set {
				_contained = value;
				_id = (_contained != null) ? Id.euVehilcleCategoryGChosen : Id.Unselected;
			}
		}
		#endregion
		
		
		/// <summary>
		/// Returns the instance to the state a new one has: no alternative selected and nothing
		/// held.
		/// </summary>
		public void Clear() {
			_id = Id.Unselected;
			_contained = null;
		}
		
		/// <summary>
		/// Two instances are equal only when they have the same runtime type, the same
		/// discriminator and equal contents. object.Equals compares boxed enums and bytes by value,
		/// so two separate instances both holding m2 are equal. For T and G the stored byte also
		/// takes part in the comparison.
		/// </summary>
		public override bool Equals(object right) {
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			// An exact type match is required, so an instance of a derived type never equals an
			// instance of this type.
			if (this.GetType() != right.GetType())
				return false;
			
			EuVehicleCategoryCode t = (EuVehicleCategoryCode)right;
			if (_id != t._id) return false;
			return object.Equals(_contained, t._contained);
		}
		
		public override int GetHashCode() {
			// Combines the same three parts that Equals compares, so equal instances get equal
			// hashes; an empty choice contributes 0 for the content.
			return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
		}
		
		public override string GetAsn1TypeName() {
			// This is the same string this class passes as the type name in its outer
			// AppendContext calls.
			return "EuVehicleCategoryCode";	
		}
		
		/// <summary>
		/// Checks the selected alternative without changing state. It must be non-null, and for the
		/// four enumerations it must be one of the named members. An enum property can hold any
		/// integer through a cast, for example (EuVehicleCategoryM)7, and such a value is rejected
		/// here with _not_enumerated. An Unselected instance fails with _bad_choice.
		/// </summary>
		public override void Validate() {
			try {
				switch (Selected) {
				case Id.euVehicleCategoryLChosen:
					try {
						// The setters never leave a selected alternative null, so this check only
						// fails if that invariant is broken.
						if (euVehicleCategoryL == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
						switch (euVehicleCategoryL.Value) {
						
						case EuVehicleCategoryL.l1:
						case EuVehicleCategoryL.l2:
						case EuVehicleCategoryL.l3:
						case EuVehicleCategoryL.l4:
						case EuVehicleCategoryL.l5:
						case EuVehicleCategoryL.l6:
						case EuVehicleCategoryL.l7: break;
						default:
							throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
					
					} catch (System.Exception __excep) {
						// Adds the alternative's field and type names to the exception, then
						// rethrows the same exception so the outer handler can add the enclosing
						// type.
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryL", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryL", "euVehicleCategoryL", "EuVehicleCategoryL", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryMChosen:
					try {
						if (euVehicleCategoryM == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
						switch (euVehicleCategoryM.Value) {
						
						case EuVehicleCategoryM.m1:
						case EuVehicleCategoryM.m2:
						case EuVehicleCategoryM.m3: break;
						default:
							throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
					
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryM", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryM", "euVehicleCategoryM", "EuVehicleCategoryM", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryNChosen:
					try {
						if (euVehicleCategoryN == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
						switch (euVehicleCategoryN.Value) {
						
						case EuVehicleCategoryN.n1:
						case EuVehicleCategoryN.n2:
						case EuVehicleCategoryN.n3: break;
						default:
							throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
					
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryN", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryN", "euVehicleCategoryN", "EuVehicleCategoryN", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryOChosen:
					try {
						if (euVehicleCategoryO == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
						switch (euVehicleCategoryO.Value) {
						
						case EuVehicleCategoryO.o1:
						case EuVehicleCategoryO.o2:
						case EuVehicleCategoryO.o3:
						case EuVehicleCategoryO.o4: break;
						default:
							throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
					
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryO", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryO", "euVehicleCategoryO", "EuVehicleCategoryO", false);
						throw;
					}
					break;
				case Id.euVehilcleCategoryTChosen:
					try {
						if (euVehilcleCategoryT == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
					
					} catch (System.Exception __excep) {
						// For the NULL alternatives the context records byte as the C# type and
						// NULL as the ASN.1 type.
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryT", "byte", "euVehilcleCategoryT", "NULL", false);
						throw;
					}
					break;
				case Id.euVehilcleCategoryGChosen:
					try {
						if (euVehilcleCategoryG == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
					
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryG", "byte", "euVehilcleCategoryG", "NULL", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
				}
			} catch (System.Exception __excep) {
				// Every failure, including one already tagged by an inner handler, gets this
				// type's context here, so the context builds up from the field outward to the
				// type.
				Asn1Exception.AppendContext(__excep, "", "EuVehicleCategoryCode", null, "EuVehicleCategoryCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Builds a new instance by assigning the selected alternative through its setter, so the
		/// copy gets the same discriminator. All alternatives are value types, so later changes to
		/// the source do not affect the copy. An Unselected source throws _bad_choice; an empty
		/// copy is never returned.
		/// </summary>
		public override object Copy() {
			EuVehicleCategoryCode t = new EuVehicleCategoryCode();
			switch (Selected) {
			case Id.euVehicleCategoryLChosen:
				t.euVehicleCategoryL = this.euVehicleCategoryL;
				break;
			case Id.euVehicleCategoryMChosen:
				t.euVehicleCategoryM = this.euVehicleCategoryM;
				break;
			case Id.euVehicleCategoryNChosen:
				t.euVehicleCategoryN = this.euVehicleCategoryN;
				break;
			case Id.euVehicleCategoryOChosen:
				t.euVehicleCategoryO = this.euVehicleCategoryO;
				break;
			case Id.euVehilcleCategoryTChosen:
				t.euVehilcleCategoryT = this.euVehilcleCategoryT;
				break;
			case Id.euVehilcleCategoryGChosen:
				t.euVehilcleCategoryG = this.euVehilcleCategoryG;
				break;
			default: throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
			}
			return t;
		}

		#region PrintAsn1
		/// <summary>
		/// Writes "name : value" in ASN.1 value notation. Unlike Validate and the XER encoder, it
		/// accepts an out-of-range enumeration and prints the raw integer, so an M holding 7 prints
		/// "euVehicleCategoryM : 7". An Unselected instance prints "&lt;unknown choice&gt;" instead
		/// of throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				switch (Selected) {
				case Id.euVehilcleCategoryGChosen:
					prt.Write("euVehilcleCategoryG : ");
					// NULL alternatives print the keyword NULL; the stored byte is not shown.
					prt.Write(@"NULL");
					break;
				case Id.euVehilcleCategoryTChosen:
					prt.Write("euVehilcleCategoryT : ");
					prt.Write(@"NULL");
					break;
				case Id.euVehicleCategoryOChosen:
					prt.Write("euVehicleCategoryO : ");
					switch (euVehicleCategoryO.Value) {
					case EuVehicleCategoryO.o1: prt.Write(@"o1"); break;
					case EuVehicleCategoryO.o2: prt.Write(@"o2"); break;
					case EuVehicleCategoryO.o3: prt.Write(@"o3"); break;
					case EuVehicleCategoryO.o4: prt.Write(@"o4"); break;
					default: prt.Write((int)euVehicleCategoryO.Value); break;
					}
					break;
				case Id.euVehicleCategoryNChosen:
					prt.Write("euVehicleCategoryN : ");
					switch (euVehicleCategoryN.Value) {
					case EuVehicleCategoryN.n1: prt.Write(@"n1"); break;
					case EuVehicleCategoryN.n2: prt.Write(@"n2"); break;
					case EuVehicleCategoryN.n3: prt.Write(@"n3"); break;
					default: prt.Write((int)euVehicleCategoryN.Value); break;
					}
					break;
				case Id.euVehicleCategoryMChosen:
					prt.Write("euVehicleCategoryM : ");
					switch (euVehicleCategoryM.Value) {
					case EuVehicleCategoryM.m1: prt.Write(@"m1"); break;
					case EuVehicleCategoryM.m2: prt.Write(@"m2"); break;
					case EuVehicleCategoryM.m3: prt.Write(@"m3"); break;
					default: prt.Write((int)euVehicleCategoryM.Value); break;
					}
					break;
				case Id.euVehicleCategoryLChosen:
					prt.Write("euVehicleCategoryL : ");
					switch (euVehicleCategoryL.Value) {
					case EuVehicleCategoryL.l1: prt.Write(@"l1"); break;
					case EuVehicleCategoryL.l2: prt.Write(@"l2"); break;
					case EuVehicleCategoryL.l3: prt.Write(@"l3"); break;
					case EuVehicleCategoryL.l4: prt.Write(@"l4"); break;
					case EuVehicleCategoryL.l5: prt.Write(@"l5"); break;
					case EuVehicleCategoryL.l6: prt.Write(@"l6"); break;
					case EuVehicleCategoryL.l7: prt.Write(@"l7"); break;
					default: prt.Write((int)euVehicleCategoryL.Value); break;
					}
					break;
				default:
					prt.Write("<unknown choice>");
					break;
				}
			} catch (System.Exception) {
				// Resets the helper's indentation before rethrowing, so a failure partway through
				// does not leave the helper indented.
				prt.ResetIndent();
				throw;
			}
		}
		#endregion
		
		#region PER Encoder/Decoder
		/// <summary>
		/// Writes the choice index in three bits, then the content of the chosen alternative.
		/// Enumerations go through EncodeEnum with one metadata table per type. T and G write
		/// nothing after the index, because a NULL value has no PER content. For example, with O
		/// selected the index 4 - 1 = 3 is written as 011, followed by O's enumeration encoding.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			try {
				const bool IsIndefinite = false;
				// Subtracting 1 gives the zero-based index, so L is 0 and G is 5. Three bits can
				// hold 0 to 7, which covers the six alternatives.
				enc.Output.Write3BitInt((int)(Selected-1));
				switch (Selected) {
				case Id.euVehicleCategoryLChosen:
					try {
						// Each enumeration type has its own metadata table, and DecodePer reads
						// with the same table, so the two must be changed together.
						enc.EncodeEnum((int)euVehicleCategoryL.Value, _InternalMetadata.PerCodecMetaData.SortedEnum25);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryL", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryL", "euVehicleCategoryL", "EuVehicleCategoryL", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehicleCategoryMChosen:
					try {
						enc.EncodeEnum((int)euVehicleCategoryM.Value, _InternalMetadata.PerCodecMetaData.SortedEnum26);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryM", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryM", "euVehicleCategoryM", "EuVehicleCategoryM", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehicleCategoryNChosen:
					try {
						enc.EncodeEnum((int)euVehicleCategoryN.Value, _InternalMetadata.PerCodecMetaData.SortedEnum27);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryN", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryN", "euVehicleCategoryN", "EuVehicleCategoryN", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehicleCategoryOChosen:
					try {
						enc.EncodeEnum((int)euVehicleCategoryO.Value, _InternalMetadata.PerCodecMetaData.SortedEnum28);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryO", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryO", "euVehicleCategoryO", "EuVehicleCategoryO", IsIndefinite);
						throw;
					}
					break;
				// For NULL alternatives the index alone identifies the choice.
				case Id.euVehilcleCategoryTChosen:
					break;
				case Id.euVehilcleCategoryGChosen:
					break;
				default:
					throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
				}
			} catch (System.Exception __excep) {
				Asn1Exception.AppendContext(__excep, "", "EuVehicleCategoryCode", null, "EuVehicleCategoryCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Reverses EncodePer: reads three bits, adds 1 to get back the Id, and stores the
		/// alternative through its setter, replacing any earlier content. For example, bits 010
		/// read as 2, giving idx 3, which selects N. Indices 6 and 7 become 7 and 8, which match no
		/// Id, so they fall to the default branch.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				const bool IsIndefinite = false;
				uint idx = (uint)(1 + dec.Input.Read3BitInt());
				switch ((Id)idx) {
				case Id.euVehicleCategoryLChosen:
					try {
						euVehicleCategoryL = (EuVehicleCategoryL)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum25);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryL", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryL", "euVehicleCategoryL", "EuVehicleCategoryL", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehicleCategoryMChosen:
					try {
						euVehicleCategoryM = (EuVehicleCategoryM)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum26);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryM", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryM", "euVehicleCategoryM", "EuVehicleCategoryM", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehicleCategoryNChosen:
					try {
						euVehicleCategoryN = (EuVehicleCategoryN)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum27);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryN", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryN", "euVehicleCategoryN", "EuVehicleCategoryN", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehicleCategoryOChosen:
					try {
						euVehicleCategoryO = (EuVehicleCategoryO)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum28);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryO", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryO", "euVehicleCategoryO", "EuVehicleCategoryO", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehilcleCategoryTChosen:
					try {
						// Nothing follows in the stream for a NULL. Storing 0 selects the
						// alternative, because any non-null byte does.
						euVehilcleCategoryT = (byte?)0;
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryT", "byte", "euVehilcleCategoryT", "NULL", IsIndefinite);
						throw;
					}
					break;
				case Id.euVehilcleCategoryGChosen:
					try {
						euVehilcleCategoryG = (byte?)0;
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryG", "byte", "euVehilcleCategoryG", "NULL", IsIndefinite);
						throw;
					}
					break;
				default:
					// Here a bad index is reported as an invalid encoding; the encoders report a
					// bad choice as invalid data.
					throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._bad_choice);
				}
			} catch (System.Exception __excep) {
				Asn1Exception.AppendContext(__excep, "", "EuVehicleCategoryCode", null, "EuVehicleCategoryCode", false);
				throw;
			}
		}
		#endregion
		
		#region XER Encoder/Decoder
		/// <summary>
		/// Writes the alternative as a child element named after it, wrapped in an
		/// EuVehicleCategoryCode element unless encodeContentOnly is set. Enumerations are written
		/// by name, so an M holding m2 gives an euVehicleCategoryM element carrying m2. A value
		/// with no name fails with _not_enumerated and is never written as an integer.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
			try {
				if (!encodeContentOnly) enc.StartTag("EuVehicleCategoryCode");
				switch (Selected) {
				case Id.euVehicleCategoryLChosen:
					try {
						enc.StartTag("euVehicleCategoryL");
						switch (euVehicleCategoryL.Value) {
						case EuVehicleCategoryL.l1: enc.EncodeEnumerated("l1", false); break;
						case EuVehicleCategoryL.l2: enc.EncodeEnumerated("l2", false); break;
						case EuVehicleCategoryL.l3: enc.EncodeEnumerated("l3", false); break;
						case EuVehicleCategoryL.l4: enc.EncodeEnumerated("l4", false); break;
						case EuVehicleCategoryL.l5: enc.EncodeEnumerated("l5", false); break;
						case EuVehicleCategoryL.l6: enc.EncodeEnumerated("l6", false); break;
						case EuVehicleCategoryL.l7: enc.EncodeEnumerated("l7", false); break;
						default: throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("euVehicleCategoryL");
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryL", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryL", "euVehicleCategoryL", "EuVehicleCategoryL", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryMChosen:
					try {
						enc.StartTag("euVehicleCategoryM");
						switch (euVehicleCategoryM.Value) {
						case EuVehicleCategoryM.m1: enc.EncodeEnumerated("m1", false); break;
						case EuVehicleCategoryM.m2: enc.EncodeEnumerated("m2", false); break;
						case EuVehicleCategoryM.m3: enc.EncodeEnumerated("m3", false); break;
						default: throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("euVehicleCategoryM");
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryM", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryM", "euVehicleCategoryM", "EuVehicleCategoryM", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryNChosen:
					try {
						enc.StartTag("euVehicleCategoryN");
						switch (euVehicleCategoryN.Value) {
						case EuVehicleCategoryN.n1: enc.EncodeEnumerated("n1", false); break;
						case EuVehicleCategoryN.n2: enc.EncodeEnumerated("n2", false); break;
						case EuVehicleCategoryN.n3: enc.EncodeEnumerated("n3", false); break;
						default: throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("euVehicleCategoryN");
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryN", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryN", "euVehicleCategoryN", "EuVehicleCategoryN", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryOChosen:
					try {
						enc.StartTag("euVehicleCategoryO");
						switch (euVehicleCategoryO.Value) {
						case EuVehicleCategoryO.o1: enc.EncodeEnumerated("o1", false); break;
						case EuVehicleCategoryO.o2: enc.EncodeEnumerated("o2", false); break;
						case EuVehicleCategoryO.o3: enc.EncodeEnumerated("o3", false); break;
						case EuVehicleCategoryO.o4: enc.EncodeEnumerated("o4", false); break;
						default: throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("euVehicleCategoryO");
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryO", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryO", "euVehicleCategoryO", "EuVehicleCategoryO", false);
						throw;
					}
					break;
				case Id.euVehilcleCategoryTChosen:
					try {
						enc.StartTag("euVehilcleCategoryT");
						// The stored byte is not passed, so every T instance encodes the same way.
						enc.EncodeNull(null);
						enc.EndTag("euVehilcleCategoryT");
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryT", "byte", "euVehilcleCategoryT", "NULL", false);
						throw;
					}
					break;
				case Id.euVehilcleCategoryGChosen:
					try {
						enc.StartTag("euVehilcleCategoryG");
						enc.EncodeNull(null);
						enc.EndTag("euVehilcleCategoryG");
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryG", "byte", "euVehilcleCategoryG", "NULL", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
				}
				// The closing tag is written only when the opening one was, which keeps the
				// elements balanced.
				if (!encodeContentOnly) enc.EndTag("EuVehicleCategoryCode");
			} catch (System.Exception __excep) {
				Asn1Exception.AppendContext(__excep, "", "EuVehicleCategoryCode", null, "EuVehicleCategoryCode", false);
				throw;
			}
		}
		
		/// <summary>
		/// Reads the outer element unless decodeContentOnly is set, then reads the next start tag,
		/// whose name selects the alternative. Enumerated values come back from EmptyTag as names
		/// and must match exactly. An unknown tag or name fails with an invalid-encoding error that
		/// quotes the text. After the content, EndTag(tag) closes the same child element.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if (!decodeContentOnly) dec.StartTag("EuVehicleCategoryCode");
				// The parameterless StartTag returns the element name, so the alternative is
				// chosen by name, not by position.
				string tag = dec.StartTag();
				switch (tag) {
				case "euVehicleCategoryL":
					try {
						string val = dec.EmptyTag();
						switch (val) {
						case "l1": euVehicleCategoryL = EuVehicleCategoryL.l1; break;
						case "l2": euVehicleCategoryL = EuVehicleCategoryL.l2; break;
						case "l3": euVehicleCategoryL = EuVehicleCategoryL.l3; break;
						case "l4": euVehicleCategoryL = EuVehicleCategoryL.l4; break;
						case "l5": euVehicleCategoryL = EuVehicleCategoryL.l5; break;
						case "l6": euVehicleCategoryL = EuVehicleCategoryL.l6; break;
						case "l7": euVehicleCategoryL = EuVehicleCategoryL.l7; break;
						default: throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" +val+ "'");
						}
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryL", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryL", "euVehicleCategoryL", "EuVehicleCategoryL", false);
						throw;
					}
					break;
				case "euVehicleCategoryM":
					try {
						string val = dec.EmptyTag();
						switch (val) {
						case "m1": euVehicleCategoryM = EuVehicleCategoryM.m1; break;
						case "m2": euVehicleCategoryM = EuVehicleCategoryM.m2; break;
						case "m3": euVehicleCategoryM = EuVehicleCategoryM.m3; break;
						default: throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" +val+ "'");
						}
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryM", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryM", "euVehicleCategoryM", "EuVehicleCategoryM", false);
						throw;
					}
					break;
				case "euVehicleCategoryN":
					try {
						string val = dec.EmptyTag();
						switch (val) {
						case "n1": euVehicleCategoryN = EuVehicleCategoryN.n1; break;
						case "n2": euVehicleCategoryN = EuVehicleCategoryN.n2; break;
						case "n3": euVehicleCategoryN = EuVehicleCategoryN.n3; break;
						default: throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" +val+ "'");
						}
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryN", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryN", "euVehicleCategoryN", "EuVehicleCategoryN", false);
						throw;
					}
					break;
				case "euVehicleCategoryO":
					try {
						string val = dec.EmptyTag();
						switch (val) {
						case "o1": euVehicleCategoryO = EuVehicleCategoryO.o1; break;
						case "o2": euVehicleCategoryO = EuVehicleCategoryO.o2; break;
						case "o3": euVehicleCategoryO = EuVehicleCategoryO.o3; break;
						case "o4": euVehicleCategoryO = EuVehicleCategoryO.o4; break;
						default: throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" +val+ "'");
						}
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehicleCategoryO", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryO", "euVehicleCategoryO", "EuVehicleCategoryO", false);
						throw;
					}
					break;
				case "euVehilcleCategoryT":
					try {
						// Any non-null byte selects T; the stored value is the DecodeNull result
						// cast to byte.
						euVehilcleCategoryT = (byte)dec.DecodeNull(null);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryT", "byte", "euVehilcleCategoryT", "NULL", false);
						throw;
					}
					break;
				case "euVehilcleCategoryG":
					try {
						euVehilcleCategoryG = (byte)dec.DecodeNull(null);
					} catch (System.Exception __excep) {
						Asn1Exception.AppendContext(__excep, "euVehilcleCategoryG", "byte", "euVehilcleCategoryG", "NULL", false);
						throw;
					}
					break;
				default:
					// A tag that names no alternative is reported with the tag name quoted.
					throw new  Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" +tag+ "'");
				}
				// Closes the alternative's element before the optional outer one, the reverse of
				// the order they were opened in.
				dec.EndTag(tag);
				if (!decodeContentOnly) dec.EndTag("EuVehicleCategoryCode");
			} catch (Asn1Exception __excep) {
				Asn1Exception.AppendContext(__excep, "", "EuVehicleCategoryCode", null, "EuVehicleCategoryCode", false);
				throw;
			}
		}
		#endregion

	}
}
