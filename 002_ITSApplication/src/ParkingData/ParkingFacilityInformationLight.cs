using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ParkingData
{
	/// <summary> 
	/// Generated from ASN.1 type definition: ParkingFacilityInformationLight
	/// <para>
	/// Source ASN.1 type definition is :
	/// Base parkingFacility information definition. 
	/// <code>
	/// ParkingFacilityInformationLight ::= SEQUENCE 
	/// {
	///     description              IA5String  OPTIONAL,
	///     identifier               IA5String,
	///     name                     IA5String,
	///     specifications           SEQUENCE (SIZE(1..MAX)) OF Specifications OPTIONAL,
	///     accessPoints             SEQUENCE (SIZE(1..MAX)) OF AccessPoint OPTIONAL,
	///     openingTimes             SEQUENCE (SIZE(1..MAX)) OF OpeningTime OPTIONAL,
	///     tariffs                  SEQUENCE (SIZE(1..MAX)) OF Tariff OPTIONAL
	/// }
	/// </code></para>
	/// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Name="ParkingFacilityInformationLight", Namespace="ParkingData")]
	public class ParkingFacilityInformationLight
	                    : BaseType
	{

		#region Constructors

		public ParkingFacilityInformationLight() : base() {}

		#endregion // Constructors

		#region Public Properties

		/// <summary> 
		/// ASN.1 type: IA5String 
		/// <para>final =
		/// 	 Remarks from the owner. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="description", IsRequired=false)]
		public string description
		{
			get;
			set;
		}

		/// <summary> 
		/// ASN.1 type: IA5String 
		/// <para>final =
		/// 	 The identifier of the facility which is locally managed like specified by its owner. In case access to this attribute is faulty this identifier shall be given as 0, valid identifiers start with 1. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="identifier", IsRequired=true)]
		public string identifier
		{
			get;
			set;
		}

		/// <summary> 
		/// ASN.1 type: IA5String 
		/// <para>final =
		/// 	 Name of Parking Facility. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="name", IsRequired=true)]
		public string name
		{
			get;
			set;
		}

		/// <summary> 
		/// ASN.1 type: <see cref="specificationsType"/>
		/// <para>final =
		/// 	 Set of attributes characterising the parking facility. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="specifications", IsRequired=false)]
		public specificationsType specifications
		{
			get;
			set;
		}

		/// <summary> 
		/// ASN.1 type: <see cref="accessPointsType"/>
		/// <para>final =
		/// 	 Set of attributes characterising access points to the facility. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="accessPoints", IsRequired=false)]
		public accessPointsType accessPoints
		{
			get;
			set;
		}

		/// <summary> 
		/// ASN.1 type: <see cref="openingTimesType"/>
		/// <para>final =
		/// 	 Set of attributes characterising the opening times. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="openingTimes", IsRequired=false)]
		public openingTimesType openingTimes
		{
			get;
			set;
		}

		/// <summary> 
		/// ASN.1 type: <see cref="tariffsType"/>
		/// <para>final =
		/// 	 Set of attributes characterising tariffs. 
		/// </para>
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="tariffs", IsRequired=false)]
		public tariffsType tariffs
		{
			get;
			set;
		}

		#endregion // Public Properties

		#region Equals and GetHashCode support

		///<summary>
		/// Standard equals method: performs a deep structural equality comparison of the contents of this and the given object.
		///</summary>
		public override bool Equals(Object right)
		{

			// Equality is structural and needs the exact same runtime type, so a subclass instance
			// never equals a base instance.
			if (right == null)
				return false;

			if ( this == right )
				return true;

			if ( ! (this.GetType() == right.GetType() ) )
				return false;

			ParkingFacilityInformationLight RightObj = (ParkingFacilityInformationLight) right;

			//basic type
			
			if (description != null)
			{
				if (!description.Equals(RightObj.description))
					return false;

			}
			else
			{ 
				if (RightObj.description != null )
					return false;
			}

			//basic type
			
			if (identifier != null)
			{
				if (!identifier.Equals(RightObj.identifier))
					return false;

			}
			else
			{ 
				if (RightObj.identifier != null )
					return false;
			}

			//basic type
			
			if (name != null)
			{
				if (!name.Equals(RightObj.name))
					return false;

			}
			else
			{ 
				if (RightObj.name != null )
					return false;
			}

			//structured type
			
			if (specifications != null)
			{
				if (!Comparer.CompareSeqOf<Specifications>(specifications, RightObj.specifications ))
					return false;
			}
			else
			{
 				if (RightObj.specifications != null)
					return false;
			}

			//structured type
			
			if (accessPoints != null)
			{
				if (!Comparer.CompareSeqOf<AccessPoint>(accessPoints, RightObj.accessPoints ))
					return false;
			}
			else
			{
 				if (RightObj.accessPoints != null)
					return false;
			}

			//structured type
			if (openingTimes != null)
			{
				if (!Comparer.CompareSeqOf<OpeningTime>(openingTimes, RightObj.openingTimes ))
					return false;
			}
			else
			{
 				if (RightObj.openingTimes != null)
					return false;
			}

			//structured type
			if (tariffs != null)
			{
				if (!Comparer.CompareSeqOf<Tariff>(tariffs, RightObj.tariffs ))
					return false;
			}
			else
			{
 				if (RightObj.tariffs != null)
					return false;
			}

			// All fields are equal
			return true;
		}

		/// <summary>
		/// Hashcode function. Generate a hashfunction that can serve as key hashing in a tree or hashtable
		/// </summary>
		public override int GetHashCode() 
		{ 
			// Fields are combined with XOR starting from the type hash. Absent fields add nothing,
			// so objects that are equal under Equals always get the same hash.
			int hash = this.GetType().GetHashCode();

			//basic type
			if (description != null)
				hash ^= description.GetHashCode();

			//basic type
			if (identifier != null)
				hash ^= identifier.GetHashCode();

			//basic type
			if (name != null)
				hash ^= name.GetHashCode();

			//constructed type
			if (specifications != null)
				hash ^= Comparer.HashSeqOf<Specifications>(specifications);

			//constructed type
			if (accessPoints != null)
				hash ^= Comparer.HashSeqOf<AccessPoint>(accessPoints);

			//constructed type
			if (openingTimes != null)
				hash ^= Comparer.HashSeqOf<OpeningTime>(openingTimes);

			//constructed type
			if (tariffs != null)
				hash ^= Comparer.HashSeqOf<Tariff>(tariffs);

			return hash;
		} // GetHashCode

		#endregion // Equals and GetHasCode support

		#region ASN1TypeName implementation

		/// <summary>
		/// Returns the name of the Asn1 type that this C# class corresponds to
		/// </summary>
		public override string GetAsn1TypeName()
		{
			// This name is used as the type context in error messages and matches the outer XML
			// tag.
			return "ParkingFacilityInformationLight";
		}

		#endregion // ASN1TypeName implementation

		#region Validate implementation

		/// <summary>
		/// Performs constraint validation for this instance.
		/// </summary>
		/// <exception cref="Asn1ConstraintException">If the constraints were not satisfied.</exception>
		/// <exception cref="Asn1Exception">If the reason for the validation failure is not a constraint violation.</exception>
		public override void Validate()
		{
			// Every nested catch adds its own field or index context and rethrows. The outer catch
			// then adds the type name, so one error carries the full path, for example tariffs
			// then [2].
			try
			{
				try
				{
					// description is optional; null means absent and skips validation.
					if (description != null)
					{
						Validator.ValidateKMCString(description, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "description", "string", "description", "IA5String", false);
					throw;
				}
				try
				{
					// identifier and name are mandatory. A null here is rejected before the
					// character check runs, so encoding never sees it.
					if (identifier == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					Validator.ValidateKMCString(identifier, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "identifier", "string", "identifier", "IA5String", false);
					throw;
				}
				try
				{
					if (name == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "name", "string", "name", "IA5String", false);
					throw;
				}
				try
				{
					if (specifications != null)
					{
						// Each element is validated before the size check. A bad element is
						// reported with its index even when the list also breaks the size rule.
						for (int i = 0; i < specifications.Count; i++)
						{

							try
							{
								specifications[i].Validate();
							}
							catch (Exception _ex_)
							{
								// Index context is added at element level, and then the
								// field-level catch adds the field name around it.
								Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "ParkingData.Specifications", "#"+i.ToString(), "Specifications", false);
								throw;
							}
						}
						//Validate size constraint
						if ( specifications.Count < 1 ) 
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "specifications", "specificationsType", "specifications", "SEQUENCE OF", false);
					throw;
				}
				try
				{
					if (accessPoints != null)
					{
						for (int i = 0; i < accessPoints.Count; i++)
						{

							try
							{
								accessPoints[i].Validate();
							}
							catch (Exception _ex_)
							{
								Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "AccessPoint", "#"+i.ToString(), "AccessPoint", false);
								throw;
							}
						}
						//Validate size constraint
						if ( accessPoints.Count < 1 ) 
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "accessPoints", "accessPointsType", "accessPoints", "SEQUENCE OF", false);
					throw;
				}
				try
				{
					if (openingTimes != null)
					{
						for (int i = 0; i < openingTimes.Count; i++)
						{

							try
							{
								openingTimes[i].Validate();
							}
							catch (Exception _ex_)
							{
								Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "OpeningTime", "#"+i.ToString(), "OpeningTime", false);
								throw;
							}
						}
						//Validate size constraint
						if ( openingTimes.Count < 1 ) 
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "openingTimes", "openingTimesType", "openingTimes", "SEQUENCE OF", false);
					throw;
				}
				try
				{
					if (tariffs != null)
					{
						for (int i = 0; i < tariffs.Count; i++)
						{

							try
							{
								tariffs[i].Validate();
							}
							catch (Exception _ex_)
							{
								Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "Tariff", "#"+i.ToString(), "Tariff", false);
								throw;
							}
						}
						//Validate size constraint
						if ( tariffs.Count < 1 ) 
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "tariffs", "tariffsType", "tariffs", "SEQUENCE OF", false);
					throw;
				}
			}
			catch (Exception _ex_)
			{
				// The empty first argument marks this as the type level, not a named field.
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformationLight", null, "ParkingFacilityInformationLight", false);
				throw;
			}

		}

		#endregion // Validate implementation

		#region Copy implementation

		/// <summary>
		///This method will deep copy this object and return the copy
		/// </summary>
		public override object Copy()
		{
			// Strings are shared rather than duplicated, which is sound because strings cannot
			// change. Each list is rebuilt with element copies, so editing the copy's lists leaves
			// this instance untouched.
			ParkingFacilityInformationLight o = new ParkingFacilityInformationLight();

			o.description = description;
			o.identifier = identifier;
			o.name = name;
			// special copy code for the collection type (specifications) which will copy the all elements in the collection.

			{
				ParkingFacilityInformationLight.specificationsType oldc = this.specifications;

				ParkingFacilityInformationLight.specificationsType c = null;

				int ci = 0;

				// A null list stays null in the copy, keeping the absent state rather than turning
				// it into an empty list.
				if (oldc != null)
				{
					c = new ParkingFacilityInformationLight.specificationsType();

					for (ci = 0; ci < oldc.Count; ci++)
					{
						 c.Add(CopyUtil.CopyType<Specifications>((Specifications)oldc[ci]));
					}
				}

				o.specifications = c;
			}
			// special copy code for the collection type (accessPoints) which will copy the all elements in the collection.

			{
				ParkingFacilityInformationLight.accessPointsType oldc = this.accessPoints;

				ParkingFacilityInformationLight.accessPointsType c = null;

				int ci = 0;

				if (oldc != null)
				{
					c = new ParkingFacilityInformationLight.accessPointsType();

					for (ci = 0; ci < oldc.Count; ci++)
					{
						 c.Add(CopyUtil.CopyType<AccessPoint>((AccessPoint)oldc[ci]));
					}
				}

				o.accessPoints = c;
			}
			// special copy code for the collection type (openingTimes) which will copy the all elements in the collection.

			{
				ParkingFacilityInformationLight.openingTimesType oldc = this.openingTimes;

				ParkingFacilityInformationLight.openingTimesType c = null;

				int ci = 0;

				if (oldc != null)
				{
					c = new ParkingFacilityInformationLight.openingTimesType();

					for (ci = 0; ci < oldc.Count; ci++)
					{
						 c.Add(CopyUtil.CopyType<OpeningTime>((OpeningTime)oldc[ci]));
					}
				}

				o.openingTimes = c;
			}
			// special copy code for the collection type (tariffs) which will copy the all elements in the collection.

			{
				ParkingFacilityInformationLight.tariffsType oldc = this.tariffs;

				ParkingFacilityInformationLight.tariffsType c = null;

				if (oldc != null)
				{
					c = new ParkingFacilityInformationLight.tariffsType();

					for (int i = 0; i < oldc.Count; i++)
					{
						c.Add(CopyUtil.CopyType<Tariff>((Tariff)oldc[i]));
					}
				}

				o.tariffs = c;
			}

			return o;
		}

		#endregion // Copy implementation

		#region ASN.1 value notation

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				// first tracks whether a separator is needed. Only description can precede
				// identifier, so identifier gets a comma only when description was printed.
				bool first = true;

				prt.BeginConstructedValue();

				//no default or optional but null.
				if (description != null)
				{
					prt.WriteLine();
					first = false;
					prt.Write("description ");
					prt.PrintString(description);
				}

				prt.WriteLine(first ? "": ",");first = false;

				prt.Write("identifier ");
				// Null mandatory fields print as a marker instead of throwing, so invalid objects
				// can still be shown.
				if (identifier == null)
					prt.Write("<<<NULL>>>");
				else
				{
					prt.PrintString(identifier);
				}

				// name always follows identifier, so the comma here is unconditional.
				prt.WriteLine(",");

				prt.Write("name ");
				if (name == null)
					prt.Write("<<<NULL>>>");
				else
				{
					prt.PrintString(name);
				}


				ParkingFacilityInformationLight.specificationsType coll = specifications;

				if (coll != null)
				{
					// Each present list begins with a comma, because name is always printed before
					// it.
					prt.WriteLine(",");

					prt.Write("specifications ");

					prt.BeginConstructedValue();

					for (int i = 0; i < coll.Count; i++)
					{
						if (i != 0)
							prt.Write(",");

						// Null list items print as a marker and are skipped, so printing does not
						// fail on partly filled lists.
						if (coll[i] == null)
						{
							prt.Write("<<<NULL>>>");
							continue;
						}
						else
						{
							prt.PrintContent(coll[i]);
						}
					}

					prt.EndConstructedValue();	
				}
				ParkingFacilityInformationLight.accessPointsType coll1 = accessPoints;

				if (coll1 != null)
				{
					prt.WriteLine(",");

					prt.Write("accessPoints ");

					prt.BeginConstructedValue();

					for (int i = 0; i < coll1.Count; i++)
					{
						if (i != 0)
							prt.Write(",");

						if (coll1[i] == null)
						{
							prt.Write("<<<NULL>>>");
							continue;
						}
						else
						{
							prt.PrintContent(coll1[i]);
						}
					}

					prt.EndConstructedValue();	
				}
				ParkingFacilityInformationLight.openingTimesType coll2 = openingTimes;

				if (coll2 != null)
				{
					prt.WriteLine(",");

					prt.Write("openingTimes ");

					prt.BeginConstructedValue();

					for (int i = 0; i < coll2.Count; i++)
					{
						if (i != 0)
							prt.Write(",");

						if (coll2[i] == null)
						{
							prt.Write("<<<NULL>>>");
							continue;
						}
						else
						{
							prt.PrintContent(coll2[i]);
						}
					}

					prt.EndConstructedValue();	
				}
				ParkingFacilityInformationLight.tariffsType coll3 = tariffs;

				if (coll3 != null)
				{
					prt.WriteLine(",");

					prt.Write("tariffs ");

					prt.BeginConstructedValue();

					for (int i = 0; i < coll3.Count; i++)
					{
						if (i != 0)
							prt.Write(",");

						if (coll3[i] == null)
						{
							prt.Write("<<<NULL>>>");
							continue;
						}
						else
						{
							prt.PrintContent(coll3[i]);
						}
					}

					prt.EndConstructedValue();	
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Indentation is reset before rethrowing, so a failed print does not leave the
				// helper nested for later output.
				prt.ResetIndent();
				throw;
			}
		}

		#endregion // ASN.1 value notation

		#region Per Encode/Decode

		/// <summary>
		/// This method performs PER encoding of the class ParkingFacilityInformationLight
		/// </summary>
		/// <remarks>
		/// This method is called by the .Encode(null) method of the BaseType, it is
		/// not expected that this method will be called directly from the user's application.
		/// </remarks>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// encode optional presence bit mask

				{ byte[] per_per_mask_octets = new byte[1];;
					per_per_mask_octets[0] |= (byte)((description != null) ? 0x80 : 0);
					per_per_mask_octets[0] |= (byte)((specifications != null) ? 0x40 : 0);
					per_per_mask_octets[0] |= (byte)((accessPoints != null) ? 0x20 : 0);
					per_per_mask_octets[0] |= (byte)((openingTimes != null) ? 0x10 : 0);
					per_per_mask_octets[0] |= (byte)((tariffs != null) ? 0x08 : 0);


					// Only the five leading bits of the octet go to the output; the three low bits
					// are never set above, so they carry nothing.
					enc.Output.WriteBits(per_per_mask_octets, 0, 5);
				} 
				//basic

				if (description != null)
				{
					try
					{
						enc.EncodeKMCString(description, _InternalMetadata.CommonMetaData.S0);
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "description", "string", "description", "IA5String", false);
						throw;
					}
				}

				//basic

				try
				{
					enc.EncodeKMCString(identifier, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "identifier", "string", "identifier", "IA5String", false);
					throw;
				}

				//basic

				try
				{
					enc.EncodeKMCString(name, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "name", "string", "name", "IA5String", false);
					throw;
				}

				try
				{
					ParkingFacilityInformationLight.specificationsType coll = specifications;

					if (coll != null)
					{
						// Encoding of a SEQ OF type
						int count = coll.Count;

						int more_fragments;

						int lower_end = 0;

						int fragment_size = 0;

						// A list is written as one or more length-prefixed chunks. Each
						// EncodeLength call writes a length for the remaining count and returns
						// how many items that chunk holds. With 20000 items the first chunk holds
						// 16384 and the loop runs again for the other 3616.
						do
						{
							fragment_size = enc.EncodeLength(count);

							for (int i = lower_end; i < lower_end + fragment_size; i++)
							{
								try
								{
									enc.EncodeType(coll[i]);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "ParkingData.Specifications", "#"+i.ToString(), "Specifications", false);
									throw;
								}
							}

							// lower_end advances past the items just written, and count drops to
							// what is still left. The loop stops once nothing remains.
							lower_end = lower_end + fragment_size;
							more_fragments = count - fragment_size;
							count = more_fragments;
						}
						while (more_fragments > 0); // repeat if fragmentation is needed

						// encode zero length at the end when length part is a multiple of 16K fragments

						if (fragment_size >= 16384 && count == 0)
						{
							enc.Output.Write8BitInt(0);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "specifications", "specificationsType", "specifications", "SEQUENCE OF", false);
					throw;
				}

				try
				{
					ParkingFacilityInformationLight.accessPointsType coll = accessPoints;

					if (coll != null)
					{
						// Encoding of a SEQ OF type
						int count = coll.Count;

						int more_fragments;

						int lower_end = 0;

						int fragment_size = 0;

						do
						{
							fragment_size = enc.EncodeLength(count);

							for (int i = lower_end; i < lower_end + fragment_size; i++)
							{
								try
								{
									enc.EncodeType(coll[i]);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "AccessPoint", "#"+i.ToString(), "AccessPoint", false);
									throw;
								}
							}

							lower_end = lower_end + fragment_size;
							more_fragments = count - fragment_size;
							count = more_fragments;
						}
						while (more_fragments > 0); // repeat if fragmentation is needed

						// encode zero length at the end when length part is a multiple of 16K fragments

						if (fragment_size >= 16384 && count == 0)
						{
							enc.Output.Write8BitInt(0);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "accessPoints", "accessPointsType", "accessPoints", "SEQUENCE OF", false);
					throw;
				}

				try
				{
					ParkingFacilityInformationLight.openingTimesType coll = openingTimes;

					if (coll != null)
					{
						// Encoding of a SEQ OF type
						int count = coll.Count;

						int more_fragments;

						int lower_end = 0;

						int fragment_size = 0;

						do
						{
							fragment_size = enc.EncodeLength(count);

							for (int i = lower_end; i < lower_end + fragment_size; i++)
							{
								try
								{
									enc.EncodeType(coll[i]);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "OpeningTime", "#"+i.ToString(), "OpeningTime", false);
									throw;
								}
							}

							lower_end = lower_end + fragment_size;
							more_fragments = count - fragment_size;
							count = more_fragments;
						}
						while (more_fragments > 0); // repeat if fragmentation is needed

						// encode zero length at the end when length part is a multiple of 16K fragments

						if (fragment_size >= 16384 && count == 0)
						{
							enc.Output.Write8BitInt(0);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "openingTimes", "openingTimesType", "openingTimes", "SEQUENCE OF", false);
					throw;
				}

				try
				{
					ParkingFacilityInformationLight.tariffsType coll = tariffs;

					if (coll != null)
					{
						// Encoding of a SEQ OF type
						int count = coll.Count;

						int more_fragments;

						int lower_end = 0;

						int fragment_size = 0;

						do
						{
							fragment_size = enc.EncodeLength(count);

							for (int i = lower_end; i < lower_end + fragment_size; i++)
							{
								try
								{
									enc.EncodeType(coll[i]);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "Tariff", "#"+i.ToString(), "Tariff", false);
									throw;
								}
							}

							lower_end = lower_end + fragment_size;
							more_fragments = count - fragment_size;
							count = more_fragments;
						}
						while (more_fragments > 0); // repeat if fragmentation is needed

						// encode zero length at the end when length part is a multiple of 16K fragments

						if (fragment_size >= 16384 && count == 0)
						{
							enc.Output.Write8BitInt(0);
						}
					}
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "tariffs", "tariffsType", "tariffs", "SEQUENCE OF", false);
					throw;
				}

			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformationLight", null, "ParkingFacilityInformationLight", false);
				throw;
			}
		}

		/// <summary>
		/// This method performs PER decoding of the class ParkingFacilityInformationLight
		/// </summary>
		/// <remarks>
		/// This method is called by the .Decode(null) method of the BaseType, it is
		/// not expected that this method will be called directly from the user's application.
		/// </remarks>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// decode optional presence bit mask

				byte[] per_per_mask_octets = new byte[1];

				// Reads the same five presence bits EncodePer writes, in the same order. The masks
				// below must line up with the ones used there.
				dec.Input.ReadBits(per_per_mask_octets, 5);

				//basic

				if ((per_per_mask_octets[0] & (byte)0x80) != 0)
				{
					try
					{
						description = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "description", "string", "description", "IA5String", false);
						throw;
					}
				}
				else
					description = null;

				//basic

				try
				{
					identifier = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "identifier", "string", "identifier", "IA5String", false);
					throw;
				}

				//basic

				try
				{
					name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "name", "string", "name", "IA5String", false);
					throw;
				}

				if ((per_per_mask_octets[0] & (byte)0x40) != 0)
				{
					try
					{
						ParkingFacilityInformationLight.specificationsType coll = new ParkingFacilityInformationLight.specificationsType();

						// Decoding of a Seq Of

						int repeats = 0;
						bool isLastFragment = false;
						// Items from each length chunk are appended to one list, so a fragmented
						// list decodes as a single collection.
						do
						{
							repeats = dec.DecodeLength(out isLastFragment);
							for (int i = 0; i < repeats; i++)
							{
								try
								{
									Specifications temp_val = new Specifications();

									dec.DecodeType(temp_val);

									coll.Add(temp_val);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "ParkingData.Specifications", "#"+i.ToString(), "Specifications", false);
									throw;
								}
							}
						}
						while (!isLastFragment); // multi-step decoding in the case of fragmentation
						// The field is assigned only after the whole list decodes. If an item
						// fails, the exception leaves the property as it was before this field.
						specifications = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "specifications", "specificationsType", "specifications", "SEQUENCE OF", false);
						throw;
					}
				}
				else
					specifications = null;

				if ((per_per_mask_octets[0] & (byte)0x20) != 0)
				{
					try
					{
						ParkingFacilityInformationLight.accessPointsType coll = new ParkingFacilityInformationLight.accessPointsType();

						// Decoding of a Seq Of

						int repeats = 0;
						bool isLastFragment = false;
						do
						{
							repeats = dec.DecodeLength(out isLastFragment);
							for (int i = 0; i < repeats; i++)
							{
								try
								{
									AccessPoint temp_val = new AccessPoint();

									dec.DecodeType(temp_val);

									coll.Add(temp_val);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "AccessPoint", "#"+i.ToString(), "AccessPoint", false);
									throw;
								}
							}
						}
						while (!isLastFragment); // multi-step decoding in the case of fragmentation
						accessPoints = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "accessPoints", "accessPointsType", "accessPoints", "SEQUENCE OF", false);
						throw;
					}
				}
				else
					accessPoints = null;

				if ((per_per_mask_octets[0] & (byte)0x10) != 0)
				{
					try
					{
						ParkingFacilityInformationLight.openingTimesType coll = new ParkingFacilityInformationLight.openingTimesType();

						// Decoding of a Seq Of

						int repeats = 0;
						bool isLastFragment = false;
						do
						{
							repeats = dec.DecodeLength(out isLastFragment);
							for (int i = 0; i < repeats; i++)
							{
								try
								{
									OpeningTime temp_val = new OpeningTime();

									dec.DecodeType(temp_val);

									coll.Add(temp_val);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "OpeningTime", "#"+i.ToString(), "OpeningTime", false);
									throw;
								}
							}
						}
						while (!isLastFragment); // multi-step decoding in the case of fragmentation
						openingTimes = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "openingTimes", "openingTimesType", "openingTimes", "SEQUENCE OF", false);
						throw;
					}
				}
				else
					openingTimes = null;

				if ((per_per_mask_octets[0] & (byte)0x08) != 0)
				{
					try
					{
						ParkingFacilityInformationLight.tariffsType coll = new ParkingFacilityInformationLight.tariffsType();

						// Decoding of a Seq Of

						int repeats = 0;
						bool isLastFragment = false;
						do
						{
							repeats = dec.DecodeLength(out isLastFragment);
							for (int i = 0; i < repeats; i++)
							{
								try
								{
									Tariff temp_val = new Tariff();

									dec.DecodeType(temp_val);

									coll.Add(temp_val);
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "Tariff", "#"+i.ToString(), "Tariff", false);
									throw;
								}
							}
						}
						while (!isLastFragment); // multi-step decoding in the case of fragmentation
						tariffs = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "tariffs", "tariffsType", "tariffs", "SEQUENCE OF", false);
						throw;
					}
				}
				else
					tariffs = null;

			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformationLight", null, "ParkingFacilityInformationLight", false);
				throw;
			}
		}

		#endregion // Per Encode/Decode

		#region Xml Encode/Decode

		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// With encodeContentOnly the caller writes the outer tag, as this class does for
				// its own list items through EncodeType(item, true).
				if (! encodeContentOnly)
					enc.StartTag("ParkingFacilityInformationLight");


				// A null description writes no element at all, which is how DecodeXer tells it is
				// absent.
				if (description != null)
				{
					try
					{
						enc.StartTag("description");
						enc.EncodeString(description);
						enc.EndTag("description");
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "description", "string", "description", "IA5String", false);
						throw;
					}
				}
				try
				{
					// identifier and name are always written, even when null. Only Validate
					// rejects null beforehand.
					enc.StartTag("identifier");
					enc.EncodeString(identifier);
					enc.EndTag("identifier");
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "identifier", "string", "identifier", "IA5String", false);
					throw;
				}
				try
				{
					enc.StartTag("name");
					enc.EncodeString(name);
					enc.EndTag("name");
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "name", "string", "name", "IA5String", false);
					throw;
				}

				{
					ParkingFacilityInformationLight.specificationsType coll = specifications;

					if (coll != null)
					{
		                try
		                {
							int count = coll.Count;

							int i = 0;

						    // Each list is wrapped in a lower-case field tag, and each item in a
						    // tag named after its element type. DecodeXer expects the same two
						    // levels.
						    enc.StartTag("specifications");

							while(i < count)
							{
								try
								{
			                        enc.StartTag("Specifications");

									enc.EncodeType(coll[i], true);

			                        enc.EndTag("Specifications");

									i++;
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "ParkingData.Specifications", "#"+i.ToString(), "Specifications", false);
									throw;
								}
							}

						    enc.EndTag("specifications");
						}
						catch (Exception _ex_)
						{
							Asn1Exception.AppendContext(_ex_, "specifications", "specificationsType", "specifications", "SEQUENCE OF", false);
							throw;
						}
					}
				}
				{
					ParkingFacilityInformationLight.accessPointsType coll = accessPoints;

					if (coll != null)
					{
		                try
		                {
							int count = coll.Count;

							int i = 0;

						    enc.StartTag("accessPoints");

							while(i < count)
							{
								try
								{
			                        enc.StartTag("AccessPoint");

									enc.EncodeType(coll[i], true);

			                        enc.EndTag("AccessPoint");

									i++;
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "AccessPoint", "#"+i.ToString(), "AccessPoint", false);
									throw;
								}
							}

						    enc.EndTag("accessPoints");
						}
						catch (Exception _ex_)
						{
							Asn1Exception.AppendContext(_ex_, "accessPoints", "accessPointsType", "accessPoints", "SEQUENCE OF", false);
							throw;
						}
					}
				}
				{
					ParkingFacilityInformationLight.openingTimesType coll = openingTimes;

					if (coll != null)
					{
		                try
		                {
							int count = coll.Count;

							int i = 0;

						    enc.StartTag("openingTimes");

							while(i < count)
							{
								try
								{
			                        enc.StartTag("OpeningTime");

									enc.EncodeType(coll[i], true);

			                        enc.EndTag("OpeningTime");

									i++;
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "OpeningTime", "#"+i.ToString(), "OpeningTime", false);
									throw;
								}
							}

						    enc.EndTag("openingTimes");
						}
						catch (Exception _ex_)
						{
							Asn1Exception.AppendContext(_ex_, "openingTimes", "openingTimesType", "openingTimes", "SEQUENCE OF", false);
							throw;
						}
					}
				}
				{
					ParkingFacilityInformationLight.tariffsType coll = tariffs;

					if (coll != null)
					{
		                try
		                {
							int count = coll.Count;

							int i = 0;

						    enc.StartTag("tariffs");

							while(i < count)
							{
								try
								{
			                        enc.StartTag("Tariff");

									enc.EncodeType(coll[i], true);

			                        enc.EndTag("Tariff");

									i++;
								}
								catch (Exception _ex_)
								{
									Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",i), "Tariff", "#"+i.ToString(), "Tariff", false);
									throw;
								}
							}

						    enc.EndTag("tariffs");
						}
						catch (Exception _ex_)
						{
							Asn1Exception.AppendContext(_ex_, "tariffs", "tariffsType", "tariffs", "SEQUENCE OF", false);
							throw;
						}
					}
				}
				if (! encodeContentOnly)
					enc.EndTag("ParkingFacilityInformationLight");

			}
			catch (Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformationLight", null, "ParkingFacilityInformationLight", false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (! decodeContentOnly)
					dec.StartTag("ParkingFacilityInformationLight");


				// Optional elements are recognised only by their start tag at this position. They
				// must appear in declaration order, and an element out of order is not matched
				// here.
				if (dec.HasStartTag("description", false))
				{
					try
					{
						description = dec.DecodeString();
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "description", "string", "description", "IA5String", false);
						throw;
					}
					dec.EndTag("description");
				}
				else
					description = null;

				// identifier and name have no presence check. A missing tag fails in StartTag
				// instead of leaving the field null.
				dec.StartTag("identifier");
				try
				{
					identifier = dec.DecodeString();
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "identifier", "string", "identifier", "IA5String", false);
					throw;
				}
				dec.EndTag("identifier");
				dec.StartTag("name");
				try
				{
					name = dec.DecodeString();
				}
				catch (Exception _ex_)
				{
					Asn1Exception.AppendContext(_ex_, "name", "string", "name", "IA5String", false);
					throw;
				}
				dec.EndTag("name");

				if (dec.HasStartTag("specifications", false))
				{
					try
					{
						ParkingFacilityInformationLight.specificationsType coll = new ParkingFacilityInformationLight.specificationsType();
						try
						{
							// Items are read until the decoder reports no more children. An empty
							// wrapper element therefore yields an empty, non-null list, which
							// Validate later rejects.
							while(dec.HasMoreItems())
							{
								Specifications temp_val = new Specifications();
								dec.StartTag("Specifications");
								dec.DecodeType(temp_val, true);
								coll.Add(temp_val);
								dec.EndTag("Specifications");
							}
						}
						catch (Exception _ex_)
						{
						  // At failure time coll.Count equals the index of the item that failed,
						  // because that item was not yet added.
						  Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",coll.Count), "ParkingData.Specifications", "#"+coll.Count.ToString(), "Specifications", false);
						  throw;
						}

						specifications = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "specifications", "specificationsType", "specifications", "SEQUENCE OF", false);
						throw;
					}
					dec.EndTag("specifications");
				}
				else
					specifications = null;

				if (dec.HasStartTag("accessPoints", false))
				{
					try
					{
						ParkingFacilityInformationLight.accessPointsType coll = new ParkingFacilityInformationLight.accessPointsType();
						try
						{
							while(dec.HasMoreItems())
							{
								AccessPoint temp_val = new AccessPoint();
								dec.StartTag("AccessPoint");
								dec.DecodeType(temp_val, true);
								coll.Add(temp_val);
								dec.EndTag("AccessPoint");
							}
						}
						catch (Exception _ex_)
						{
						  Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",coll.Count), "AccessPoint", "#"+coll.Count.ToString(), "AccessPoint", false);
						  throw;
						}

						accessPoints = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "accessPoints", "accessPointsType", "accessPoints", "SEQUENCE OF", false);
						throw;
					}
					dec.EndTag("accessPoints");
				}
				else
					accessPoints = null;

				if (dec.HasStartTag("openingTimes", false))
				{
					try
					{
						ParkingFacilityInformationLight.openingTimesType coll = new ParkingFacilityInformationLight.openingTimesType();
						try
						{
							while(dec.HasMoreItems())
							{
								OpeningTime temp_val = new OpeningTime();
								dec.StartTag("OpeningTime");
								dec.DecodeType(temp_val, true);
								coll.Add(temp_val);
								dec.EndTag("OpeningTime");
							}
						}
						catch (Exception _ex_)
						{
						  Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",coll.Count), "OpeningTime", "#"+coll.Count.ToString(), "OpeningTime", false);
						  throw;
						}

						openingTimes = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "openingTimes", "openingTimesType", "openingTimes", "SEQUENCE OF", false);
						throw;
					}
					dec.EndTag("openingTimes");
				}
				else
					openingTimes = null;

				if (dec.HasStartTag("tariffs", false))
				{
					try
					{
						ParkingFacilityInformationLight.tariffsType coll = new ParkingFacilityInformationLight.tariffsType();
						try
						{
							while(dec.HasMoreItems())
							{
								Tariff temp_val = new Tariff();
								dec.StartTag("Tariff");
								dec.DecodeType(temp_val, true);
								coll.Add(temp_val);
								dec.EndTag("Tariff");
							}
						}
						catch (Exception _ex_)
						{
						  Asn1Exception.AppendContext(_ex_, string.Format("[{0}]",coll.Count), "Tariff", "#"+coll.Count.ToString(), "Tariff", false);
						  throw;
						}

						tariffs = coll;
					}
					catch (Exception _ex_)
					{
						Asn1Exception.AppendContext(_ex_, "tariffs", "tariffsType", "tariffs", "SEQUENCE OF", false);
						throw;
					}
					dec.EndTag("tariffs");
				}
				else
					tariffs = null;

				// Anything left after the known fields is treated as an unknown field, and its tag
				// name is put into the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}

				if (! decodeContentOnly)
					dec.EndTag("ParkingFacilityInformationLight");
			}
			catch (Asn1Exception _ex_)
			{
				Asn1Exception.AppendContext(_ex_, "", "ParkingFacilityInformationLight", null, "ParkingFacilityInformationLight", false);
				throw;
			}
		}

		#endregion // Xml Encode/Decode

		#region Restriction types definition

		/// <summary>
		/// Defines the base C# class for ASN.1 type ParkingFacilityInformationLight/specifications
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
		public class specificationsType :  List<Specifications>
		{
		    #region Constructors

			/// <summary>
			/// A plain list of Specifications with structural equality. Null versus empty is
			/// decided by the owning property, not by this type.
			/// </summary>
			public specificationsType() : base() {}
			public specificationsType(System.Collections.Generic.IEnumerable<Specifications> collection) : base(collection) {}
			public specificationsType(int capacity) : base(capacity) {}

			#endregion // Constructors

	        #region Equals and GetHashCode
			///<summary>
			/// Standard equals method: performs a deep structural equality comparison of the contents of this and the given object.
			///</summary>
			public override bool Equals(Object rightc)
			{
				if (rightc == null)
					return false;

				if ( this == rightc )
					return true;

				// Exact type match is required, so a plain List with the same items is not equal.
				if ( ! (this.GetType() == rightc.GetType() ) )
					return false;

				ParkingFacilityInformationLight.specificationsType RightObj = (ParkingFacilityInformationLight.specificationsType)rightc;

				return Comparer.CompareSeqOf<Specifications>(this, RightObj); // generic type comparison for SEQ OF
			}


			/// <summary>
			/// Hashcode function. Standard behavior, returns a hash code based on the internal data of C# structure
			/// </summary>
			public override int GetHashCode()
			{
				// The type hash is mixed in, so equal lists of different list types tend to hash
				// apart, in line with Equals.
				return GetType().GetHashCode() ^ Comparer.HashSeqOf<Specifications>(this); // generic type comparison for SEQ OF
			}
		    #endregion // Equals and GetHashCode

		} // end class ParkingFacilityInformationLight.specificationsType


		/// <summary>
		/// Defines the base C# class for ASN.1 type ParkingFacilityInformationLight/accessPoints
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
		public class accessPointsType :  List<AccessPoint>
		{
		    #region Constructors

			/// <summary>
			/// A plain list of AccessPoint with the same equality rules as specificationsType.
			/// </summary>
			public accessPointsType() : base() {}
			public accessPointsType(System.Collections.Generic.IEnumerable<AccessPoint> collection) : base(collection) {}
			public accessPointsType(int capacity) : base(capacity) {}

			#endregion // Constructors

	        #region Equals and GetHashCode
			///<summary>
			/// Standard equals method: performs a deep structural equality comparison of the contents of this and the given object.
			///</summary>
			public override bool Equals(Object rightc)
			{
				if (rightc == null)
					return false;

				if ( this == rightc )
					return true;

				if ( ! (this.GetType() == rightc.GetType() ) )
					return false;

				ParkingFacilityInformationLight.accessPointsType RightObj = (ParkingFacilityInformationLight.accessPointsType)rightc;

				return Comparer.CompareSeqOf<AccessPoint>(this, RightObj); // generic type comparison for SEQ OF
			}


			/// <summary>
			/// Hashcode function. Standard behavior, returns a hash code based on the internal data of C# structure
			/// </summary>
			public override int GetHashCode()
			{
				return GetType().GetHashCode() ^ Comparer.HashSeqOf<AccessPoint>(this); // generic type comparison for SEQ OF
			}
		    #endregion // Equals and GetHashCode

		} // end class ParkingFacilityInformationLight.accessPointsType


		/// <summary>
		/// Defines the base C# class for ASN.1 type ParkingFacilityInformationLight/openingTimes
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
		public class openingTimesType :  List<OpeningTime>
		{
		    #region Constructors

			/// <summary>
			/// A plain list of OpeningTime with the same equality rules as specificationsType.
			/// </summary>
			public openingTimesType() : base() {}
			public openingTimesType(System.Collections.Generic.IEnumerable<OpeningTime> collection) : base(collection) {}
			public openingTimesType(int capacity) : base(capacity) {}

			#endregion // Constructors

	        #region Equals and GetHashCode
			///<summary>
			/// Standard equals method: performs a deep structural equality comparison of the contents of this and the given object.
			///</summary>
			public override bool Equals(Object rightc)
			{
				if (rightc == null)
					return false;

				if ( this == rightc )
					return true;

				if ( ! (this.GetType() == rightc.GetType() ) )
					return false;

				ParkingFacilityInformationLight.openingTimesType RightObj = (ParkingFacilityInformationLight.openingTimesType)rightc;

				return Comparer.CompareSeqOf<OpeningTime>(this, RightObj); // generic type comparison for SEQ OF
			}


			/// <summary>
			/// Hashcode function. Standard behavior, returns a hash code based on the internal data of C# structure
			/// </summary>
			public override int GetHashCode()
			{
				return GetType().GetHashCode() ^ Comparer.HashSeqOf<OpeningTime>(this); // generic type comparison for SEQ OF
			}
		    #endregion // Equals and GetHashCode

		} // end class ParkingFacilityInformationLight.openingTimesType


		/// <summary>
		/// Defines the base C# class for ASN.1 type ParkingFacilityInformationLight/tariffs
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="ParkingData")]
		public class tariffsType :  List<Tariff>
		{
		    #region Constructors

			/// <summary>
			/// A plain list of Tariff with the same equality rules as specificationsType.
			/// </summary>
			public tariffsType() : base() {}
			public tariffsType(System.Collections.Generic.IEnumerable<Tariff> collection) : base(collection) {}
			public tariffsType(int capacity) : base(capacity) {}

			#endregion // Constructors

	        #region Equals and GetHashCode
			///<summary>
			/// Standard equals method: performs a deep structural equality comparison of the contents of this and the given object.
			///</summary>
			public override bool Equals(Object rightc)
			{
				if (rightc == null)
					return false;

				if ( this == rightc )
					return true;

				if ( ! (this.GetType() == rightc.GetType() ) )
					return false;

				ParkingFacilityInformationLight.tariffsType RightObj = (ParkingFacilityInformationLight.tariffsType)rightc;

				return Comparer.CompareSeqOf<Tariff>(this, RightObj); // generic type comparison for SEQ OF
			}


			/// <summary>
			/// Hashcode function. Standard behavior, returns a hash code based on the internal data of C# structure
			/// </summary>
			public override int GetHashCode()
			{
				return GetType().GetHashCode() ^ Comparer.HashSeqOf<Tariff>(this); // generic type comparison for SEQ OF
			}
		    #endregion // Equals and GetHashCode

		} // end class ParkingFacilityInformationLight.tariffsType


		#endregion // Restriction types definition
	} // end class ParkingFacilityInformationLight
}
