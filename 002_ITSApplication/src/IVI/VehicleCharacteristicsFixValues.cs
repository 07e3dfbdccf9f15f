/*
 * Holds one of seven alternative vehicle characteristics as an ASN.1 CHOICE, and converts it to
 * and from PER and XER, validates it, copies it and prints it as value notation. One tag field
 * records which alternative is set and one object field holds its value, so each property setter
 * replaces whatever was chosen before and each getter yields null unless its own alternative is
 * the current one. The encoders, Validate, Copy and the printer all switch on that tag, and the
 * decoders store values through the same properties, which also set the tag. Failures are rethrown
 * after Asn1Exception.AppendContext adds the field name and then this type's name.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

using ITS_Application.ITS_Container;
using ITS_Application.EfcDsrcApplication;
using ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule;

namespace ITS_Application.IVI
{
	// VehicleCharacteristicsFixValues
	[DataContract(Namespace="IVI", Name="VehicleCharacteristicsFixValues")]
	[Serializable]
	public class VehicleCharacteristicsFixValues : BasePdu
	{
		/// <summary>
		/// The numeric order of these members is part of the PER encoding: EncodePer writes
		/// Selected minus one as the choice index, and DecodePer maps the index it reads plus one
		/// back to a member. So Unselected must stay 0 and the seven alternatives 1 to 7;
		/// reordering or inserting members changes the wire format.
		/// </summary>
		public enum Id
		{
			/// <summary>
			/// Zero, the state of a new instance and after Clear; Validate, Copy and both encoders
			/// reject it as a bad choice.
			/// </summary>
			Unselected,
			simpleVehicleTypeChosen,
			euVehicleCategoryCodeChosen,
			iso3833VehicleTypeChosen,
			euroAndCo2valueChosen,
			engineCharacteristicsChosen,
			loadTypeChosen,
			usageChosen
		}

		/// <summary>
		/// Tag of the alternative currently held; every getter compares against it, so it has to
		/// agree with what _contained holds.
		/// </summary>
		private Id _id;
		public Id Selected { get { return _id; } }

		/// <summary>
		/// Boxed value of the selected alternative, or null. The integer and VehicleRole
		/// alternatives are stored boxed as nullable values and are read back with an as-cast.
		/// </summary>
		private object _contained;

        /// <summary>
        /// With EmitDefaultValue false, DataContract serialization emits only the selected
        /// alternative, since the others read as null.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "simpleVehicleType", EmitDefaultValue = false)]
        public System.Nullable<System.Int32> simpleVehicleType
        {
			// Returns null whenever another alternative is selected, even though _contained holds
			// a value, because all seven alternatives share that one slot.
			get { return _id == Id.simpleVehicleTypeChosen ? (_contained as System.Nullable<System.Int32>) : default(System.Nullable<System.Int32>); }
			set 
			{ 
				// Assigning null clears the choice back to Unselected. Any value, even one outside
				// 0..255, selects this alternative; the range is checked only by Validate and
				// EncodePer.
				_contained = value;
				if(value == null)
					_id = Id.Unselected;
				else
					_id = Id.simpleVehicleTypeChosen;
			}
		}

        [System.Runtime.Serialization.DataMember(Name = "euVehicleCategoryCode", EmitDefaultValue = false)]
        public ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode euVehicleCategoryCode
        {
			get { return _id == Id.euVehicleCategoryCodeChosen ? (_contained as ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode) : null; }
			set 
			{ 
				// Unlike the nullable setters, this one selects the alternative even when given
				// null, leaving a selected but empty choice that Validate reports as a null
				// component.
				_contained = value;
				_id = Id.euVehicleCategoryCodeChosen; 
			}
		}

        [System.Runtime.Serialization.DataMember(Name = "iso3833VehicleType", EmitDefaultValue = false)]
        public System.Nullable<System.Int32> iso3833VehicleType
        {
			get { return _id == Id.iso3833VehicleTypeChosen ? (_contained as System.Nullable<System.Int32>) : default(System.Nullable<System.Int32>); }
			set 
			{ 
				// Null resets to Unselected, as with simpleVehicleType; a non-null value is stored
				// unchecked.
				_contained = value;
				if(value == null)
					_id = Id.Unselected;
				else
					_id = Id.iso3833VehicleTypeChosen;
			}
		}

        [System.Runtime.Serialization.DataMember(Name = "euroAndCo2value", EmitDefaultValue = false)]
        public ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics euroAndCo2value
        {
			get { return _id == Id.euroAndCo2valueChosen ? (_contained as ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics) : null; }
			set 
			{ 
				// Setting this replaces whatever alternative was held before, including any of the
				// integer ones.
				_contained = value;
				_id = Id.euroAndCo2valueChosen; 
			}
		}

        [System.Runtime.Serialization.DataMember(Name = "engineCharacteristics", EmitDefaultValue = false)]
        public System.Nullable<System.Int32> engineCharacteristics
        {
			get { return _id == Id.engineCharacteristicsChosen ? (_contained as System.Nullable<System.Int32>) : default(System.Nullable<System.Int32>); }
			set 
			{ 
				// Null resets the choice; other values select this alternative and are
				// range-checked only later.
				_contained = value;
				if(value == null)
					_id = Id.Unselected;
				else
					_id = Id.engineCharacteristicsChosen;
			}
		}

        [System.Runtime.Serialization.DataMember(Name = "loadType", EmitDefaultValue = false)]
        public IVI.LoadType loadType
        {
			get { return _id == Id.loadTypeChosen ? (_contained as IVI.LoadType) : null; }
			set 
			{ 
				// Selects loadType even for a null value; the previous alternative is discarded.
				_contained = value;
				_id = Id.loadTypeChosen; 
			}
		}

        [System.Runtime.Serialization.DataMember(Name = "usage", EmitDefaultValue = false)]
        public System.Nullable<ITS_Application.ITS_Container.VehicleRole> usage
        {
			// VehicleRole is stored as a boxed nullable enum. A number cast to VehicleRole that is
			// not a named member can still be stored here; Validate and the XER encoder reject it.
			get { return _id == Id.usageChosen ? (_contained as System.Nullable<ITS_Application.ITS_Container.VehicleRole>) : default(System.Nullable<ITS_Application.ITS_Container.VehicleRole>); }
			set 
			{ 
				_contained = value;
				if(value == null)
					_id = Id.Unselected;
				else
					_id = Id.usageChosen;
			}
		}

		/// <summary>
		/// Returns to the empty state. DecodePer calls this when it skips an extension alternative
		/// it does not know.
		/// </summary>
		public void Clear()
		{
			_id = Id.Unselected; _contained = null;
		}

		/// <summary>
		/// Two instances are equal only when they have the same runtime type, hold the same
		/// alternative, and object.Equals reports their contents equal; boxed integers and enums
		/// compare by value, nested types by their own Equals.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			// Exact type comparison keeps a subclass from comparing equal to this type, and it
			// guarantees the cast below is not null.
			if (this.GetType() != right.GetType())
				return false;

			VehicleCharacteristicsFixValues rightItem = right as VehicleCharacteristicsFixValues;

			if (_id != rightItem._id)
				return false;

			// object.Equals treats two null contents as equal, so two cleared instances compare
			// equal.
			return object.Equals(_contained, rightItem._contained);
		}

		public override int GetHashCode()
		{
			// XORs the runtime type, the tag and the content hash, the same three things Equals
			// compares, so equal instances hash alike; a null content contributes 0.
			return this.GetType().GetHashCode() ^ 
				_id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
		}

		public override string GetAsn1TypeName()
		{
			// Returns the ASN.1 type name, the same string used as this type's context in error
			// messages and as the XER wrapper element.
			return "VehicleCharacteristicsFixValues";
		}

		/// <summary>
		/// Checks only the selected alternative. Integers must be present and within 0..255, nested
		/// types must be non-null and pass their own Validate, and usage must be one of the sixteen
		/// VehicleRole members listed below; an Unselected choice fails as a bad choice.
		/// </summary>
		public override void Validate()
		{
			try
			{
				switch(this.Selected)
				{
				case Id.simpleVehicleTypeChosen:
					try
					{
						if(!this.simpleVehicleType.HasValue)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						// Example: 256 passes the presence check but fails the upper bound below
						// with a value-range error, matching the single octet EncodePer writes for
						// this field.
						if(this.simpleVehicleType.Value < 0)
						    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if(this.simpleVehicleType.Value > 255)
						    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					catch(Exception ex)
					{
						// Adds this field's name and type to the exception before rethrowing it;
						// the outer catch then adds this type's name, so the message shows the
						// path to the failing value.
						Asn1Exception.AppendContext(ex, "simpleVehicleType", "int", "simpleVehicleType", "StationType", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryCodeChosen:
					try
					{
						if(null == this.euVehicleCategoryCode)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						// Errors from the nested check gain this field's context in the catch
						// below, on top of any context the nested type added itself.
						this.euVehicleCategoryCode.Validate();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euVehicleCategoryCode", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode", "euVehicleCategoryCode", "EuVehicleCategoryCode", false);
						throw;
					}
					break;
				case Id.iso3833VehicleTypeChosen:
					try
					{
						if(!this.iso3833VehicleType.HasValue)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						if(this.iso3833VehicleType.Value < 0)
						    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if(this.iso3833VehicleType.Value > 255)
						    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "iso3833VehicleType", "int", "iso3833VehicleType", "Iso3833VehicleType", false);
						throw;
					}
					break;
				case Id.euroAndCo2valueChosen:
					try
					{
						if(null == this.euroAndCo2value)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						this.euroAndCo2value.Validate();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euroAndCo2value", "EfcDsrcApplication.EnvironmentalCharacteristics", "euroAndCo2value", "EnvironmentalCharacteristics", false);
						throw;
					}
					break;
				case Id.engineCharacteristicsChosen:
					try
					{
						if(!this.engineCharacteristics.HasValue)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						if(this.engineCharacteristics.Value < 0)
						    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if(this.engineCharacteristics.Value > 255)
						    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "engineCharacteristics", "int", "engineCharacteristics", "EngineCharacteristics", false);
						throw;
					}
					break;
				case Id.loadTypeChosen:
					try
					{
						if(null == this.loadType)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						((BaseType)this.loadType).Validate();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "loadType", "IVI.LoadType", "loadType", "LoadType", false);
						throw;
					}
					break;
				case Id.usageChosen:
					try
					{
						if(!this.usage.HasValue)
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

						// Rejects any number cast into VehicleRole that is not one of the named
						// members below.
						switch(this.usage.Value)
						{
						case VehicleRole.defaultId:
						case VehicleRole.publicTransport:
						case VehicleRole.specialTransport:
						case VehicleRole.dangerousGoods:
						case VehicleRole.roadWork:
						case VehicleRole.rescue:
						case VehicleRole.emergency:
						case VehicleRole.safetyCar:
						case VehicleRole.agriculture:
						case VehicleRole.commercial:
						case VehicleRole.military:
						case VehicleRole.roadOperator:
						case VehicleRole.taxi:
						case VehicleRole.reserved1:
						case VehicleRole.reserved2:
						case VehicleRole.reserved3:
							break;
						default:
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}			
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "usage", "ITS_Container.VehicleRole", "usage", "VehicleRole", false);
						throw;
					}
					break;
				default:
					// Reached when nothing is selected.
					throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
			}
			catch(Exception ex)
			{
				// Outer context for every error raised by the branches above.
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "VehicleCharacteristicsFixValues", null, "VehicleCharacteristicsFixValues", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new instance holding the same alternative. Integer and enum alternatives are
		/// copied by value, and nested types go through CopyUtil.CopyType; each result is assigned
		/// through the matching setter, so the copy's tag is set too. Copying an Unselected
		/// instance throws a bad-choice error.
		/// </summary>
		public override object Copy()
		{
			VehicleCharacteristicsFixValues o = new VehicleCharacteristicsFixValues();

			switch(this.Selected)
			{
			case Id.simpleVehicleTypeChosen:
				o.simpleVehicleType = this.simpleVehicleType;
				break;
			case Id.euVehicleCategoryCodeChosen:
				o.euVehicleCategoryCode = (ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.euVehicleCategoryCode);
				break;
			case Id.iso3833VehicleTypeChosen:
				o.iso3833VehicleType = this.iso3833VehicleType;
				break;
			case Id.euroAndCo2valueChosen:
				o.euroAndCo2value = (ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.euroAndCo2value);
				break;
			case Id.engineCharacteristicsChosen:
				o.engineCharacteristics = this.engineCharacteristics;
				break;
			case Id.loadTypeChosen:
				o.loadType = (IVI.LoadType)Lanviria.Asn1.Internal.CopyUtil.CopyType(this.loadType);
				break;
			case Id.usageChosen:
				o.usage = this.usage;
				break;
			default:
				throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
			}

			return o;
		}

		/// <summary>
		/// Writes the selected alternative as 'name : value'. Known integer codes and VehicleRole
		/// members print as their symbolic names, e.g. engineCharacteristics 4 prints 'diesel', and
		/// any other number prints as is; nested types go through prt.PrintContent, and a null one
		/// prints as &lt;&lt;&lt;NULL&gt;&gt;&gt;.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				switch(this.Selected)
				{
				case Id.usageChosen:
					prt.Write("usage : ");
					// Reading .Value expects a stored value; the nullable setter selects this
					// alternative only for a non-null value.
					switch(this.usage.Value)
					{
					case VehicleRole.defaultId:
						prt.Write("default");
						break;
					case VehicleRole.publicTransport:
						prt.Write("publicTransport");
						break;
					case VehicleRole.specialTransport:
						prt.Write("specialTransport");
						break;
					case VehicleRole.dangerousGoods:
						prt.Write("dangerousGoods");
						break;
					case VehicleRole.roadWork:
						prt.Write("roadWork");
						break;
					case VehicleRole.rescue:
						prt.Write("rescue");
						break;
					case VehicleRole.emergency:
						prt.Write("emergency");
						break;
					case VehicleRole.safetyCar:
						prt.Write("safetyCar");
						break;
					case VehicleRole.agriculture:
						prt.Write("agriculture");
						break;
					case VehicleRole.commercial:
						prt.Write("commercial");
						break;
					case VehicleRole.military:
						prt.Write("military");
						break;
					case VehicleRole.roadOperator:
						prt.Write("roadOperator");
						break;
					case VehicleRole.taxi:
						prt.Write("taxi");
						break;
					case VehicleRole.reserved1:
						prt.Write("reserved1");
						break;
					case VehicleRole.reserved2:
						prt.Write("reserved2");
						break;
					case VehicleRole.reserved3:
						prt.Write("reserved3");
						break;
					default:
						// Enum values without a name fall back to their integer form.
						prt.Write((int)this.usage.Value);
						break;
					}
					break;
				case Id.loadTypeChosen:
					prt.Write("loadType : ");
					if(null == this.loadType)
						prt.Write("<<<NULL>>>");
					else
						prt.PrintContent(this.loadType);
					break;
				case Id.engineCharacteristicsChosen:
					prt.Write("engineCharacteristics : ");
					switch(this.engineCharacteristics.Value)
					{
					case 0:
						prt.Write("noEntry");
						break;
					case 1:
						prt.Write("noEngine");
						break;
					case 2:
						prt.Write("petrolUnleaded");
						break;
					case 3:
						prt.Write("petrolLeaded");
						break;
					case 4:
						prt.Write("diesel");
						break;
					case 5:
						prt.Write("lPG");
						break;
					case 6:
						prt.Write("battery");
						break;
					case 7:
						prt.Write("solar");
						break;
					case 8:
						prt.Write("hybrid");
						break;
					case 9:
						prt.Write("hydrogen");
						break;
					default:
						prt.Write(this.engineCharacteristics.Value);
						break;
					}
					break;
				case Id.euroAndCo2valueChosen:
					{
						EnvironmentalCharacteristics euroAndCo2value__ = euroAndCo2value;
						prt.Write("euroAndCo2value : ");
						if(null == euroAndCo2value__)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(euroAndCo2value__);
					}
					break;
				case Id.iso3833VehicleTypeChosen:
					prt.Write("iso3833VehicleType : ");
					switch(this.iso3833VehicleType.Value)
					{
					case 0:
						prt.Write("passengerCar");
						break;
					case 1:
						prt.Write("saloon");
						break;
					case 2:
						prt.Write("convertibleSaloon");
						break;
					case 3:
						prt.Write("pullmanSaloon");
						break;
					case 4:
						prt.Write("stationWagon");
						break;
					case 5:
						prt.Write("truckStationWagon");
						break;
					case 6:
						prt.Write("coupe");
						break;
					case 7:
						prt.Write("convertible");
						break;
					case 8:
						prt.Write("multipurposePassengerCar");
						break;
					case 9:
						prt.Write("forwardControlPassengerCar");
						break;
					case 10:
						prt.Write("specialPassengerCar");
						break;
					case 11:
						prt.Write("bus");
						break;
					case 12:
						prt.Write("minibus");
						break;
					case 13:
						prt.Write("urbanBus");
						break;
					case 14:
						prt.Write("interurbanCoach");
						break;
					case 15:
						prt.Write("longDistanceCoach");
						break;
					case 16:
						prt.Write("articulatedBus");
						break;
					case 17:
						prt.Write("trolleyBus");
						break;
					case 18:
						prt.Write("specialBus");
						break;
					case 19:
						prt.Write("commercialVehicle");
						break;
					case 20:
						prt.Write("specialCommercialVehicle");
						break;
					case 21:
						prt.Write("specialVehicle");
						break;
					case 22:
						prt.Write("trailingTowingVehicle");
						break;
					case 23:
						prt.Write("semiTrailerTowingVehicle");
						break;
					case 24:
						prt.Write("trailer");
						break;
					case 25:
						prt.Write("busTrailer");
						break;
					case 26:
						prt.Write("generalPurposeTrailer");
						break;
					case 27:
						prt.Write("caravan");
						break;
					case 28:
						prt.Write("specialTrailer");
						break;
					case 29:
						prt.Write("semiTrailer");
						break;
					case 30:
						prt.Write("busSemiTrailer");
						break;
					case 31:
						prt.Write("generalPurposeSemiTrailer");
						break;
					case 32:
						prt.Write("specialSemiTrailer");
						break;
					case 33:
						prt.Write("roadTrain");
						break;
					case 34:
						prt.Write("passengerRoadTrain");
						break;
					case 35:
						prt.Write("articulatedRoadTrain");
						break;
					case 36:
						prt.Write("doubleRoadTrain");
						break;
					case 37:
						prt.Write("compositeRoadTrain");
						break;
					case 38:
						prt.Write("specialRoadTrain");
						break;
					case 39:
						prt.Write("moped");
						break;
					case 40:
						prt.Write("motorCycle");
						break;
					default:
						prt.Write(this.iso3833VehicleType.Value);
						break;
					}
					break;
				case Id.euVehicleCategoryCodeChosen:
					{
						EuVehicleCategoryCode euVehicleCategoryCode__ = euVehicleCategoryCode;
						prt.Write("euVehicleCategoryCode : ");
						if(null == euVehicleCategoryCode__)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(euVehicleCategoryCode__);
					}
					break;
				case Id.simpleVehicleTypeChosen:
					prt.Write("simpleVehicleType : ");
					switch(this.simpleVehicleType.Value)
					{
					case 0:
						prt.Write("unknown");
						break;
					case 1:
						prt.Write("pedestrian");
						break;
					case 2:
						prt.Write("cyclist");
						break;
					case 3:
						prt.Write("moped");
						break;
					case 4:
						prt.Write("motorcycle");
						break;
					case 5:
						prt.Write("passengerCar");
						break;
					case 6:
						prt.Write("bus");
						break;
					case 7:
						prt.Write("lightTruck");
						break;
					case 8:
						prt.Write("heavyTruck");
						break;
					case 9:
						prt.Write("trailer");
						break;
					case 10:
						prt.Write("specialVehicles");
						break;
					case 11:
						prt.Write("tram");
						break;
					// Code 15 has a name while 12 to 14 fall through to the numeric default.
					case 15:
						prt.Write("roadSideUnit");
						break;
					default:
						prt.Write(this.simpleVehicleType.Value);
						break;
					}
					break;
				default:
					// Printed for an Unselected choice instead of throwing.
					prt.Write("<unknown choice>");
					break;
				}
			}
			catch(Exception)
			{
				// Resets the helper's indentation before rethrowing, so output written after a
				// failure starts from a reset indent.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Writes an extension bit, then the choice index, then the content of the selected
		/// alternative. For the seven root alternatives the bit is 0 and the index is Selected
		/// minus one in three bits; e.g. loadTypeChosen (6) writes bit 0 and then 5 as 101. The
		/// oversized path writes bit 1 and the index minus 8 as a normally small number, then
		/// routes the content into a separate buffer that is written as an octet string afterward.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
			try
			{
				bool isOversized;
				// Scratch buffer used only on the oversized path; it collects the content so that
				// its length can be written ahead of it.
				Lanviria.Asn1.Internal.ArrayBitOutput wrapOut = new Lanviria.Asn1.Internal.ArrayBitOutput();
				// Saved so the real output can be restored once the content has been written to
				// wrapOut.
				Lanviria.Asn1.Internal.IBitOutput outerOut = enc.Output;
				// encode choice index
				if((int)this.Selected - 1 < 7)
				{
					isOversized = false;
				}
				else
				{
					isOversized = true;
				}
				// The leading bit tells the decoder whether a root index or an extension index
				// follows; DecodePer reads it first with DecodeBool.
				enc.EncodeBool(isOversized);
				if(isOversized)
				{
					// Extension indices count from 8, so the first extension alternative would be
					// written as 0.
					enc.EncodeNormSmallNonNegativeInteger((int)(Selected) - 8);
				}
				else
				{
					// Three bits carry the root indices 0..6; DecodePer adds 1 back to get the Id.
					enc.Output.Write3BitInt((int)(Selected) - 1);
				}
				// From here on, content goes to wrapOut rather than the real output.
				if(isOversized)
				    enc.Output = wrapOut;

				switch(this.Selected)
				{
				case Id.simpleVehicleTypeChosen:
					try
					{
					// Rejects negative values and values that enc.BitCount reports as needing more
					// than 8 bits, because exactly one octet is written below.
					if(enc.BitCount(this.simpleVehicleType.Value) > 8 || this.simpleVehicleType.Value < 0)
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +this.simpleVehicleType.Value.ToString());
						// In aligned PER the octet starts on an octet boundary; unaligned output
						// writes it straight after the index bits.
						if (enc.IsAligned)
							enc.Output.WritePadding();
						enc.Output.Write8BitInt((int)this.simpleVehicleType.Value);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "simpleVehicleType", "int", "simpleVehicleType", "StationType", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryCodeChosen:
					try
					{
						ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode euVehicleCategoryCode__ = euVehicleCategoryCode;
						// The nested type writes its own PER content into the current output,
						// which is wrapOut on the oversized path.
						enc.EncodeType(euVehicleCategoryCode__);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euVehicleCategoryCode", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode", "euVehicleCategoryCode", "EuVehicleCategoryCode", false);
						throw;
					}
					break;
				case Id.iso3833VehicleTypeChosen:
					try
					{
					if(enc.BitCount(this.iso3833VehicleType.Value) > 8 || this.iso3833VehicleType.Value < 0)
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +this.iso3833VehicleType.Value.ToString());
						if (enc.IsAligned)
							enc.Output.WritePadding();
						enc.Output.Write8BitInt((int)this.iso3833VehicleType.Value);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "iso3833VehicleType", "int", "iso3833VehicleType", "Iso3833VehicleType", false);
						throw;
					}
					break;
				case Id.euroAndCo2valueChosen:
					try
					{
						ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics euroAndCo2value__ = euroAndCo2value;
						enc.EncodeType(euroAndCo2value__);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euroAndCo2value", "EfcDsrcApplication.EnvironmentalCharacteristics", "euroAndCo2value", "EnvironmentalCharacteristics", false);
						throw;
					}
					break;
				case Id.engineCharacteristicsChosen:
					try
					{
					if(enc.BitCount(this.engineCharacteristics.Value) > 8 || this.engineCharacteristics.Value < 0)
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " +this.engineCharacteristics.Value.ToString());
						if (enc.IsAligned)
							enc.Output.WritePadding();
						enc.Output.Write8BitInt((int)this.engineCharacteristics.Value);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "engineCharacteristics", "int", "engineCharacteristics", "EngineCharacteristics", false);
						throw;
					}
					break;
				case Id.loadTypeChosen:
					try
					{
						enc.EncodeType(this.loadType);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "loadType", "IVI.LoadType", "loadType", "LoadType", false);
						throw;
					}
					break;
				case Id.usageChosen:
					try
					{
						// Written as an enumerated index using the shared sorted metadata table;
						// DecodePer passes the same table to DecodeEnum, so both sides must keep
						// using it.
						enc.EncodeEnum((int)this.usage.Value, _InternalMetadata.PerCodecMetaData.SortedEnum17);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "usage", "ITS_Container.VehicleRole", "usage", "VehicleRole", false);
						throw;
					}
					break;
				default:
					// An Unselected choice reaches here and fails with a bad-choice error.
					throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}

				if(isOversized)
				{
					// Finishes the buffered encoding, switches back to the real output and writes
					// the buffered bytes as an octet string, whose length lets DecodePer skip
					// content it does not understand.
					enc.CompleteEncoding();
					enc.Output = outerOut;
					enc.EncodeOctetString(wrapOut.Consolidate());
				}

			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "VehicleCharacteristicsFixValues", null, "VehicleCharacteristicsFixValues", false);
				throw;
			}
		}

		/// <summary>
		/// Mirrors EncodePer: reads the extension bit and the choice index, then decodes the
		/// content and stores it through the property setters, which also set the tag. For an
		/// extension alternative it reads the octet length first and, after decoding, skips any
		/// bits it did not consume, so an unknown or partly read extension still leaves the input
		/// at the next field.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				int choice_index = 0;
				bool isOversized;
				bool isLastFragment = true;
				Lanviria.Asn1.Internal.IBitInput outerInput;
				int octets_oversized = 0;

				// get choice index
				isOversized = dec.DecodeBool();
				if(isOversized)
				{
					// Extension indices start at 8, undoing the minus 8 applied by EncodePer.
					choice_index = dec.DecodeNormSmallNonNegativeInteger() + 8;
				}
				else
				{
					// Three bits give 0..7, so the index is 1..8; 8 has no root alternative and is
					// rejected next.
					choice_index = dec.Input.Read3BitInt() + 1;
					if(choice_index > 7)
						throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
				if(isOversized)
					octets_oversized = dec.DecodeLength(out isLastFragment);
				// Saved so the original input is restored at the end, whether or not a fragment
				// input replaces it.
				outerInput = dec.Input;
				// When the length is fragmented, the extension's octets are read into their own
				// input, and its content is decoded from there.
				if(!isLastFragment)
				{
					// This separate input is discarded at the end, so no bits need skipping
					// afterward; keeping isLastFragment false turns off the skip step below.
					dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(octets_oversized));
					isLastFragment = false;
				}
				// Position before the content, used to work out how many of the extension's bits
				// were consumed.
				int curpos = dec.Input.BitsRead();

				switch((Id)choice_index)
				{
				case Id.simpleVehicleTypeChosen:
					try
					{
						if (dec.IsAligned)
							dec.Input.SkipPadding();
						// Assigning through the property selects this alternative as well as
						// storing the octet read.
						simpleVehicleType = dec.Input.Read8BitInt();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "simpleVehicleType", "int", "simpleVehicleType", "StationType", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryCodeChosen:
					try
					{
						// A fresh instance is filled by DecodeType and only then assigned, so a
						// failure part-way leaves the choice as it was.
						ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode euVehicleCategoryCode__ = new ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode();
						dec.DecodeType(euVehicleCategoryCode__);
						euVehicleCategoryCode = euVehicleCategoryCode__;
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euVehicleCategoryCode", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode", "euVehicleCategoryCode", "EuVehicleCategoryCode", false);
						throw;
					}
					break;
				case Id.iso3833VehicleTypeChosen:
					try
					{
						if (dec.IsAligned)
							dec.Input.SkipPadding();
						iso3833VehicleType = dec.Input.Read8BitInt();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "iso3833VehicleType", "int", "iso3833VehicleType", "Iso3833VehicleType", false);
						throw;
					}
					break;
				case Id.euroAndCo2valueChosen:
					try
					{
						ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics euroAndCo2value__ = new ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics();
						dec.DecodeType(euroAndCo2value__);
						euroAndCo2value = euroAndCo2value__;
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euroAndCo2value", "EfcDsrcApplication.EnvironmentalCharacteristics", "euroAndCo2value", "EnvironmentalCharacteristics", false);
						throw;
					}
					break;
				case Id.engineCharacteristicsChosen:
					try
					{
						if (dec.IsAligned)
							dec.Input.SkipPadding();
						engineCharacteristics = dec.Input.Read8BitInt();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "engineCharacteristics", "int", "engineCharacteristics", "EngineCharacteristics", false);
						throw;
					}
					break;
				case Id.loadTypeChosen:
					try
					{
						IVI.LoadType loadType__ = new IVI.LoadType();
						dec.DecodeType(loadType__);
						loadType = loadType__;
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "loadType", "IVI.LoadType", "loadType", "LoadType", false);
						throw;
					}
					break;
				case Id.usageChosen:
					try
					{
						// DecodeEnum maps the decoded index back to a VehicleRole through the same
						// table EncodePer used.
						usage = (VehicleRole)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum17);
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "usage", "ITS_Container.VehicleRole", "usage", "VehicleRole", false);
						throw;
					}
					break;
				default:
					// An unknown index is an error for a root alternative, but an extension
					// alternative this code does not know is dropped: the choice is cleared and
					// its content is skipped below.
					if(!isOversized)
						throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
					Clear();
					break;
				}	// switch case
			
				if (isOversized & isLastFragment)
					dec.Input.SkipBits(octets_oversized*8 - (dec.Input.BitsRead() - curpos));
				// Restores the outer input, which matters when a fragment input replaced it.
				dec.Input = outerInput;
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "VehicleCharacteristicsFixValues", null, "VehicleCharacteristicsFixValues", false);
				throw;
			}
		} // Decode_PER

		/// <summary>
		/// Writes the selected alternative as an XML element named after it, wrapped in a
		/// VehicleCharacteristicsFixValues element unless encodeContentOnly is true, in which case
		/// the caller supplies the outer tag. Integers are written as numbers, nested types through
		/// EncodeType in content-only mode inside their own element, and usage as a value named
		/// inside its element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if(!encodeContentOnly)
					enc.StartTag("VehicleCharacteristicsFixValues");

				switch(this.Selected)
				{
				case Id.simpleVehicleTypeChosen:
					try
					{
						enc.StartTag("simpleVehicleType");
						// No range check is made on this path; Validate and EncodePer are where
						// 0..255 is enforced.
						enc.EncodeInteger((long)this.simpleVehicleType);
						enc.EndTag("simpleVehicleType");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "simpleVehicleType", "int", "simpleVehicleType", "StationType", false);
						throw;
					}
					break;
				case Id.euVehicleCategoryCodeChosen:
					try
					{
						ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode euVehicleCategoryCode__ = euVehicleCategoryCode;
						enc.StartTag("euVehicleCategoryCode");
						// Passing true makes the nested type write only its content, since this
						// element already names it.
						enc.EncodeType(euVehicleCategoryCode__, true);
						enc.EndTag("euVehicleCategoryCode");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euVehicleCategoryCode", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode", "euVehicleCategoryCode", "EuVehicleCategoryCode", false);
						throw;
					}
					break;
				case Id.iso3833VehicleTypeChosen:
					try
					{
						enc.StartTag("iso3833VehicleType");
						enc.EncodeInteger((long)this.iso3833VehicleType);
						enc.EndTag("iso3833VehicleType");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "iso3833VehicleType", "int", "iso3833VehicleType", "Iso3833VehicleType", false);
						throw;
					}
					break;
				case Id.euroAndCo2valueChosen:
					try
					{
						ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics euroAndCo2value__ = euroAndCo2value;
						enc.StartTag("euroAndCo2value");
						enc.EncodeType(euroAndCo2value__, true);
						enc.EndTag("euroAndCo2value");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euroAndCo2value", "EfcDsrcApplication.EnvironmentalCharacteristics", "euroAndCo2value", "EnvironmentalCharacteristics", false);
						throw;
					}
					break;
				case Id.engineCharacteristicsChosen:
					try
					{
						enc.StartTag("engineCharacteristics");
						enc.EncodeInteger((long)this.engineCharacteristics);
						enc.EndTag("engineCharacteristics");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "engineCharacteristics", "int", "engineCharacteristics", "EngineCharacteristics", false);
						throw;
					}
					break;
				case Id.loadTypeChosen:
					try
					{
						enc.StartTag("loadType");
						enc.EncodeType(this.loadType, true);
						enc.EndTag("loadType");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "loadType", "IVI.LoadType", "loadType", "LoadType", false);
						throw;
					}
					break;
				case Id.usageChosen:
					try
					{
						enc.StartTag("usage");
						switch(this.usage.Value)
						{
						case VehicleRole.defaultId:
							// The XER name for defaultId is 'default', which DecodeXer maps back
							// to it.
							enc.EncodeEnumerated("default", false);
							break;
						case VehicleRole.publicTransport:
							enc.EncodeEnumerated("publicTransport", false);
							break;
						case VehicleRole.specialTransport:
							enc.EncodeEnumerated("specialTransport", false);
							break;
						case VehicleRole.dangerousGoods:
							enc.EncodeEnumerated("dangerousGoods", false);
							break;
						case VehicleRole.roadWork:
							enc.EncodeEnumerated("roadWork", false);
							break;
						case VehicleRole.rescue:
							enc.EncodeEnumerated("rescue", false);
							break;
						case VehicleRole.emergency:
							enc.EncodeEnumerated("emergency", false);
							break;
						case VehicleRole.safetyCar:
							enc.EncodeEnumerated("safetyCar", false);
							break;
						case VehicleRole.agriculture:
							enc.EncodeEnumerated("agriculture", false);
							break;
						case VehicleRole.commercial:
							enc.EncodeEnumerated("commercial", false);
							break;
						case VehicleRole.military:
							enc.EncodeEnumerated("military", false);
							break;
						case VehicleRole.roadOperator:
							enc.EncodeEnumerated("roadOperator", false);
							break;
						case VehicleRole.taxi:
							enc.EncodeEnumerated("taxi", false);
							break;
						case VehicleRole.reserved1:
							enc.EncodeEnumerated("reserved1", false);
							break;
						case VehicleRole.reserved2:
							enc.EncodeEnumerated("reserved2", false);
							break;
						case VehicleRole.reserved3:
							enc.EncodeEnumerated("reserved3", false);
							break;
						default:
						    // Enum values without a name cannot be written as XML named values, so
						    // they fail here.
						    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("usage");
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "usage", "ITS_Container.VehicleRole", "usage", "VehicleRole", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}

				// Closes the wrapper only if it was opened above.
				if(!encodeContentOnly)
					enc.EndTag("VehicleCharacteristicsFixValues");
			
			}
			catch(Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "VehicleCharacteristicsFixValues", null, "VehicleCharacteristicsFixValues", false);
				throw;
			}
		}	// EncodeXer

		/// <summary>
		/// Reads the wrapper element unless decodeContentOnly is true, then the one child element
		/// whose name picks the alternative; the value is stored through the matching property, so
		/// the tag follows. A child element with an unknown name is skipped and leaves the choice
		/// unchanged.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if(!decodeContentOnly)
					dec.StartTag("VehicleCharacteristicsFixValues");

				// Reads the next start tag and returns its name, which selects the alternative.
				string elementName = dec.StartTag();
				switch(elementName)
				{
				case "simpleVehicleType":
					try
					{
						// The decoded integer goes through the setter, so no range check happens
						// until Validate.
						this.simpleVehicleType = dec.DecodeInt();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "simpleVehicleType", "int", "simpleVehicleType", "StationType", false);
						throw;
					}
					break;
				case "euVehicleCategoryCode":
					try
					{
						ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode euVehicleCategoryCode__ = new ITS_Application.ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode();
						dec.DecodeType(euVehicleCategoryCode__, true);
						euVehicleCategoryCode = euVehicleCategoryCode__;
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euVehicleCategoryCode", "ElectronicRegistrationIdentificationVehicleDataModule.EuVehicleCategoryCode", "euVehicleCategoryCode", "EuVehicleCategoryCode", false);
						throw;
					}
					break;
				case "iso3833VehicleType":
					try
					{
						this.iso3833VehicleType = dec.DecodeInt();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "iso3833VehicleType", "int", "iso3833VehicleType", "Iso3833VehicleType", false);
						throw;
					}
					break;
				case "euroAndCo2value":
					try
					{
						ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics euroAndCo2value__ = new ITS_Application.EfcDsrcApplication.EnvironmentalCharacteristics();
						dec.DecodeType(euroAndCo2value__, true);
						this.euroAndCo2value = euroAndCo2value__;
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "euroAndCo2value", "EfcDsrcApplication.EnvironmentalCharacteristics", "euroAndCo2value", "EnvironmentalCharacteristics", false);
						throw;
					}
					break;
				case "engineCharacteristics":
					try
					{
						this.engineCharacteristics = dec.DecodeInt();
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "engineCharacteristics", "int", "engineCharacteristics", "EngineCharacteristics", false);
						throw;
					}
					break;
				case "loadType":
					try
					{
						IVI.LoadType loadType__ = new IVI.LoadType();
						dec.DecodeType(loadType__, true);
						this.loadType = loadType__;
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "loadType", "IVI.LoadType", "loadType", "LoadType", false);
						throw;
					}
					break;
				case "usage":
					try
					{
						// usage holds an empty element whose name is the enumerated value, e.g.
						// <usage><taxi/></usage> sets VehicleRole.taxi.
						string elementName__ = dec.EmptyTag();
						switch(elementName__)
						
						{
						case "default":
							usage = VehicleRole.defaultId;
							break;
						case "publicTransport":
							usage = VehicleRole.publicTransport;
							break;
						case "specialTransport":
							usage = VehicleRole.specialTransport;
							break;
						case "dangerousGoods":
							usage = VehicleRole.dangerousGoods;
							break;
						case "roadWork":
							usage = VehicleRole.roadWork;
							break;
						case "rescue":
							usage = VehicleRole.rescue;
							break;
						case "emergency":
							usage = VehicleRole.emergency;
							break;
						case "safetyCar":
							usage = VehicleRole.safetyCar;
							break;
						case "agriculture":
							usage = VehicleRole.agriculture;
							break;
						case "commercial":
							usage = VehicleRole.commercial;
							break;
						case "military":
							usage = VehicleRole.military;
							break;
						case "roadOperator":
							usage = VehicleRole.roadOperator;
							break;
						case "taxi":
							usage = VehicleRole.taxi;
							break;
						case "reserved1":
							usage = VehicleRole.reserved1;
							break;
						case "reserved2":
							usage = VehicleRole.reserved2;
							break;
						case "reserved3":
							usage = VehicleRole.reserved3;
							break;
						default:
							// Any other name fails, with the offending name appended to the
							// message.
							throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + elementName__ + "'");
						}
					}
					catch(Exception ex)
					{
						Asn1Exception.AppendContext(ex, "usage", "ITS_Container.VehicleRole", "usage", "VehicleRole", false);
						throw;
					}
					break;
				default:
					// The unknown element is skipped through SkipElement, and elementName is
					// nulled so the EndTag below is not read for it.
					dec.SkipElement(elementName);
					elementName = null;
					break;
				}
				
				// Only a recognised element still needs its end tag read here.
				if (elementName != null)
				    dec.EndTag(elementName);

				// Closes the wrapper only if it was opened at the start.
				if(!decodeContentOnly)
					dec.EndTag("VehicleCharacteristicsFixValues");
			}
			catch(Asn1Exception ex)
			{
				// Adds this type's name to Asn1Exception errors from the steps above before
				// rethrowing.
				Asn1Exception.AppendContext(ex, "", "VehicleCharacteristicsFixValues", null, "VehicleCharacteristicsFixValues", false);
				throw;
			}
		} // DecodeXer

	}	// VehicleCharacteristicsFixValues
}
