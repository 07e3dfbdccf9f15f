/*
 * Holds exactly one value chosen from a fixed set of alternatives, in the manner of an ASN.1
 * CHOICE, using the selector _id and the untyped slot _contained. Each typed property's setter
 * stores its value and switches the selector, and each getter returns the value only while its own
 * alternative is selected, so setting one alternative discards the previous one. Validate, Copy,
 * Equals, the printer and the encoders switch on the selector, and the decoders switch on the
 * index or element name they read. Decoders build a fresh child object and assign it through the
 * matching setter only after it decodes without error. Validate is what rejects an unselected
 * container or a selected null value, because the encoders here do no null check of their own.
 */
using Lanviria.Asn1;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ITS_Application.CAM_PDU_Descriptions;
using ITS_Application.DENM_PDU_Descriptions;
using ITS_Application.IVIM_PDU_Descriptions;
using ITS_Application.MAPEM_PDU_Descriptions;
using ITS_Application.SPATEM_PDU_Descriptions;
using ITS_Application.SREM_PDU_Descriptions;
using ITS_Application.SSEM_PDU_Descriptions;
using System.Text;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{

	/// <summary>
	/// Both attributes serve the .NET serializers, not the PER or XER code below. Every property is
	/// marked EmitDefaultValue = false, so the null that unselected getters return is left out and
	/// at most the selected alternative is written. On reading back, each member that is present
	/// runs its setter, and every setter switches the selector, so the last member set decides the
	/// selection.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "App-TLC-FIQ-CommunicationPDU", Name = "DataContainer")]
	public class DataContainer : BaseType
	{
		/// <summary>
		/// Selector values. Each alternative's number minus one is its 5-bit PER index, so the
		/// order and numbering here are part of the wire format. Renumbering or inserting a member
		/// changes what EncodePer writes and how DecodePer maps an index back to a branch.
		/// </summary>
		public enum Id
		{
			/// <summary>
			/// Held after construction and after Clear. Validate, Copy and EncodeXer throw a
			/// bad-choice error for it, and the value-notation printer writes an unknown-choice
			/// marker instead.
			/// </summary>
			Unselected = 0,

			/// <summary>
			/// First alternative: PER index 1 - 1 = 0, sent as the five bits 00000.
			/// </summary>
			topologyDataChosen = 1,
			signalDataChosen = 2,
			camDataChosen = 3,
			denmDataChosen = 4,
			srmDataChosen = 5,
			ssmDataChosen = 6,
			iviDataChosen = 7,
			/// <summary>
			/// The only alternative held as a raw byte array rather than a generated type, so
			/// Equals, GetHashCode, Copy, Validate and each encoder give it its own branch.
			/// </summary>
			tsmDataChosen = 8,
			detectionDataChosen = 9,
			detectionEventChosen = 10,
			priorityDataChosen = 11,
			priorityListChosen = 12,
			applicationDataChosen = 13,
			applicationInfoChosen = 14,
			trafficValuesChosen = 15,
			/// <summary>
			/// Shares the NameValuePairList type with outputDataChosen; only this selector value
			/// tells the two apart in every method below.
			/// </summary>
			trafficValueDataChosen = 16,
			inputStatesChosen = 17,
			outputStatesChosen = 18,
			outputDataChosen = 19,
			gusAndGpsChosen = 20,
			/// <summary>
			/// Last root alternative: 21 - 1 = 20, sent as the five bits 10100. 20 is also the
			/// largest 5-bit value that DecodePer accepts without the extension bit.
			/// </summary>
			tlcCommandChosen = 21,
		}


		/// <summary>
		/// The selector. Every setter writes it together with _contained, and only Clear puts it
		/// back to Unselected.
		/// </summary>
		Id _id;

		/// <summary>Choice selector</summary>
		public Id Selected { get { return (this._id); } }

		/// <summary>
		/// Typed only as object. Getters check _id first and then recover the static type with an
		/// as-cast, and setters always change both fields together, so no getter can return a value
		/// stored for another alternative.
		/// </summary>
		object _contained;


		/// <summary>
		/// This alternative shows the pattern every property below follows. The getter returns null
		/// unless this alternative is selected, and the setter selects it even when given null.
		/// Assigning null therefore leaves a selected but empty alternative, which Validate reports
		/// as a null component.
		/// </summary>
		[DataMember(Name = "topologyData", EmitDefaultValue = false)]
		public ITS_Application.MAPEM_PDU_Descriptions.MAPEM topologyData
		{
			get { return _id == Id.topologyDataChosen ? _contained as ITS_Application.MAPEM_PDU_Descriptions.MAPEM : null; }
			set { _contained = value; _id = Id.topologyDataChosen; }
		}


		[DataMember(Name = "signalData", EmitDefaultValue = false)]
		public ITS_Application.SPATEM_PDU_Descriptions.SPATEM signalData
		{
			get { return _id == Id.signalDataChosen ? _contained as ITS_Application.SPATEM_PDU_Descriptions.SPATEM : null; }
			set { _contained = value; _id = Id.signalDataChosen; }
		}


		[DataMember(Name = "camData", EmitDefaultValue = false)]
		public ITS_Application.CAM_PDU_Descriptions.CAMContainer camData
		{
			get { return _id == Id.camDataChosen ? _contained as ITS_Application.CAM_PDU_Descriptions.CAMContainer : null; }
			set { _contained = value; _id = Id.camDataChosen; }
		}


		[DataMember(Name = "denmData", EmitDefaultValue = false)]
		public ITS_Application.DENM_PDU_Descriptions.DENMContainer denmData
		{
			get { return _id == Id.denmDataChosen ? _contained as ITS_Application.DENM_PDU_Descriptions.DENMContainer : null; }
			set { _contained = value; _id = Id.denmDataChosen; }
		}


		[DataMember(Name = "srmData", EmitDefaultValue = false)]
		public ITS_Application.SREM_PDU_Descriptions.SREM srmData
		{
			get { return _id == Id.srmDataChosen ? _contained as ITS_Application.SREM_PDU_Descriptions.SREM : null; }
			set { _contained = value; _id = Id.srmDataChosen; }
		}


		[DataMember(Name = "ssmData", EmitDefaultValue = false)]
		public ITS_Application.SSEM_PDU_Descriptions.SSEM ssmData
		{
			get { return _id == Id.ssmDataChosen ? _contained as ITS_Application.SSEM_PDU_Descriptions.SSEM : null; }
			set { _contained = value; _id = Id.ssmDataChosen; }
		}


		[DataMember(Name = "iviData", EmitDefaultValue = false)]
		public ITS_Application.IVIM_PDU_Descriptions.IVIM iviData
		{
			get { return _id == Id.iviDataChosen ? _contained as ITS_Application.IVIM_PDU_Descriptions.IVIM : null; }
			set { _contained = value; _id = Id.iviDataChosen; }
		}


		/// <summary>
		/// The setter keeps a reference to the caller's array, not a copy. Later changes made by
		/// the caller through that array show up in this container.
		/// </summary>
		[DataMember(Name = "tsmData", EmitDefaultValue = false)]
		public byte[] tsmData
		{
			get { return _id == Id.tsmDataChosen ? _contained as byte[] : null; }
			set { _contained = value; _id = Id.tsmDataChosen; }
		}


		[DataMember(Name = "detectionData", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection detectionData
		{
			get { return _id == Id.detectionDataChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection : null; }
			set { _contained = value; _id = Id.detectionDataChosen; }
		}


		[DataMember(Name = "detectionEvent", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent detectionEvent
		{
			get { return _id == Id.detectionEventChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent : null; }
			set { _contained = value; _id = Id.detectionEventChosen; }
		}


		[DataMember(Name = "priorityData", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI priorityData
		{
			get { return _id == Id.priorityDataChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI : null; }
			set { _contained = value; _id = Id.priorityDataChosen; }
		}


		[DataMember(Name = "priorityList", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList priorityList
		{
			get { return _id == Id.priorityListChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList : null; }
			set { _contained = value; _id = Id.priorityListChosen; }
		}


		/// <summary>
		/// Validate limits this list to at most 127 entries, a check the other list alternatives do
		/// not get here.
		/// </summary>
		[DataMember(Name = "applicationData", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList applicationData
		{
			get { return _id == Id.applicationDataChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList : null; }
			set { _contained = value; _id = Id.applicationDataChosen; }
		}


		[DataMember(Name = "applicationInfo", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation applicationInfo
		{
			get { return _id == Id.applicationInfoChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation : null; }
			set { _contained = value; _id = Id.applicationInfoChosen; }
		}


		[DataMember(Name = "trafficValues", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList trafficValues
		{
			get { return _id == Id.trafficValuesChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList : null; }
			set { _contained = value; _id = Id.trafficValuesChosen; }
		}


		[DataMember(Name = "trafficValueData", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList trafficValueData
		{
			// Returns null when outputData is selected, even though _contained then holds a
			// NameValuePairList, because the _id test comes before the cast.
			get { return _id == Id.trafficValueDataChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList : null; }
			set { _contained = value; _id = Id.trafficValueDataChosen; }
		}


		[DataMember(Name = "inputStates", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList inputStates
		{
			get { return _id == Id.inputStatesChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList : null; }
			set { _contained = value; _id = Id.inputStatesChosen; }
		}


		[DataMember(Name = "outputStates", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList outputStates
		{
			get { return _id == Id.outputStatesChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList : null; }
			set { _contained = value; _id = Id.outputStatesChosen; }
		}


		[DataMember(Name = "outputData", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList outputData
		{
			get { return _id == Id.outputDataChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList : null; }
			set { _contained = value; _id = Id.outputDataChosen; }
		}


		[DataMember(Name = "gusAndGps", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps gusAndGps
		{
			get { return _id == Id.gusAndGpsChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps : null; }
			set { _contained = value; _id = Id.gusAndGpsChosen; }
		}


		[DataMember(Name = "tlcCommand", EmitDefaultValue = false)]
		public ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand tlcCommand
		{
			get { return _id == Id.tlcCommandChosen ? _contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand : null; }
			set { _contained = value; _id = Id.tlcCommandChosen; }
		}


		/// <summary>
		/// Frees up memory associated with the compound type
		/// </summary>
		public void Clear()
		{
			// Drops the stored reference and returns to Unselected; the next setter call selects a
			// new alternative. DecodePer also calls this when it reads an extension number it has
			// no branch for.
			this._id = Id.Unselected;
			this._contained = null;
		}

		/// <summary>
		/// Compare two compound types
		/// </summary>
		public override bool Equals(object right)
		{
			// Null and other runtime types are unequal. Both containers must hold the same
			// alternative before any contents are compared, so an outputData and a
			// trafficValueData holding equal lists are not equal.
			if (right == null) return false;
			if (object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			DataContainer asn1Right = (DataContainer)right;
			if (this._id != asn1Right._id) return false;
			// byte[] Equals compares references only, so the array branch compares element by
			// element through the library comparer. The list alternatives take the same
			// element-wise route, and all other types use their own Equals through the default
			// branch.
			switch (this._id)
			{
				case Id.tsmDataChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareArrays<byte>(_contained as byte[], asn1Right._contained as byte[]);
				case Id.priorityListChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList);
				case Id.applicationDataChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationListItem>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList);
				case Id.trafficValuesChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueListItem>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList);
				case Id.trafficValueDataChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePair>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList);
				case Id.inputStatesChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.InputState>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList);
				case Id.outputStatesChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputState>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList);
				case Id.outputDataChosen:
					return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePair>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList, asn1Right._contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList);
				// object.Equals is true when both sides are null and otherwise calls the left
				// value's Equals, so two Unselected containers compare equal.
				default: return object.Equals(this._contained, asn1Right._contained);
			}
		}

		/// <summary>
		/// Starts from the runtime type and the selector, then XORs in a content hash. The branches
		/// match those of Equals one for one, so arrays and lists are hashed element-wise and other
		/// values use their own GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			int ret = this.GetType().GetHashCode() ^ _id.GetHashCode();
			switch (this._id)
			{
				case Id.tsmDataChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashArray<byte>(_contained as byte[]);
					break;
				case Id.priorityListChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList);
					break;
				case Id.applicationDataChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationListItem>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList);
					break;
				case Id.trafficValuesChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueListItem>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList);
					break;
				case Id.trafficValueDataChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePair>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList);
					break;
				case Id.inputStatesChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.InputState>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList);
					break;
				case Id.outputStatesChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputState>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList);
					break;
				case Id.outputDataChosen:
					ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePair>(_contained as ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList);
					break;
				// Null content, as in an Unselected container or an alternative set to null,
				// contributes 0, leaving only the type and selector hashes.
				default: ret ^= (this._contained == null ? 0 : this._contained.GetHashCode()); break;
			}
			return ret;
		}

		/// <summary>The ASN.1 type name associated with this class</summary>
		public override string GetAsn1TypeName()
		{
			// Matches the literal used for the outer XER element and as the type label in the
			// error context added below.
			return "DataContainer";
		}

		/// <summary>
		/// Perform basic validation on the type. 
		/// Validate performs only basic range and size checks and does not validate
		/// the data type against the ASN.1 constraints.
		/// </summary>
		public override void Validate()
		{
			// Errors get two layers of context. Each branch tags a failure with its field and type
			// names and rethrows, then the outer catch adds DataContainer, so an error deep inside
			// a child carries the path down to it.
			try
			{
				// Only the selected alternative is checked. _contained holds a single value, so
				// nothing stored for another alternative can be present.
				switch (this.Selected)
				{
					case Id.topologyDataChosen:
						try
						{
							// A selected alternative that was set to null is rejected here before
							// its own Validate is called; the encoders depend on this check having
							// run.
							if (this.topologyData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.topologyData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "topologyData", "MAPEM_PDU_Descriptions.MAPEM", "topologyData", "MAPEM");
							throw;
						}
						break;
					case Id.signalDataChosen:
						try
						{
							if (this.signalData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.signalData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "signalData", "SPATEM_PDU_Descriptions.SPATEM", "signalData", "SPATEM");
							throw;
						}
						break;
					case Id.camDataChosen:
						try
						{
							if (this.camData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.camData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "camData", "CAM_PDU_Descriptions.CAMContainer", "camData", "CAM");
							throw;
						}
						break;
					case Id.denmDataChosen:
						try
						{
							if (this.denmData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.denmData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "denmData", "DENM_PDU_Descriptions.DENMContainer", "denmData", "DENM");
							throw;
						}
						break;
					case Id.srmDataChosen:
						try
						{
							if (this.srmData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.srmData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "srmData", "SREM_PDU_Descriptions.SREM", "srmData", "SREM");
							throw;
						}
						break;
					case Id.ssmDataChosen:
						try
						{
							if (this.ssmData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.ssmData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssmData", "SSEM_PDU_Descriptions.SSEM", "ssmData", "SSEM");
							throw;
						}
						break;
					case Id.iviDataChosen:
						try
						{
							if (this.iviData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.iviData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "iviData", "IVIM_PDU_Descriptions.IVIM", "iviData", "IVIM");
							throw;
						}
						break;
					case Id.tsmDataChosen:
						try
						{
							// The octet string has no Validate of its own and no size bound here,
							// so only the null check applies.
							if (this.tsmData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tsmData", "byte[]", "tsmData", "OCTET STRING");
							throw;
						}
						break;
					case Id.detectionDataChosen:
						try
						{
							if (this.detectionData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.detectionData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionData", "Detection", "detectionData", "Detection");
							throw;
						}
						break;
					case Id.detectionEventChosen:
						try
						{
							if (this.detectionEvent == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.detectionEvent.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionEvent", "App_TLC_FIQ_CommunicationPDU.DetectionEvent", "detectionEvent", "DetectionEvent");
							throw;
						}
						break;
					case Id.priorityDataChosen:
						try
						{
							if (this.priorityData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.priorityData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityData", "DSI", "priorityData", "DSI");
							throw;
						}
						break;
					case Id.priorityListChosen:
						try
						{
							if (this.priorityList == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.priorityList.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityList", "DSIList", "priorityList", "DSIList");
							throw;
						}
						break;
					case Id.applicationDataChosen:
						try
						{
							if (this.applicationData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.applicationData.Validate();
							// The size checks run after the list's own Validate, so an element
							// error is reported before a size error. A list of 128 valid entries
							// passes the element checks and then fails the upper bound of 127.
							if (this.applicationData.Count < 0) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
							if (this.applicationData.Count > 127) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationData", "ApplicationList", "applicationData", "ApplicationList");
							throw;
						}
						break;
					case Id.applicationInfoChosen:
						try
						{
							if (this.applicationInfo == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.applicationInfo.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationInfo", "ApplicationInformation", "applicationInfo", "ApplicationInformation");
							throw;
						}
						break;
					case Id.trafficValuesChosen:
						try
						{
							if (this.trafficValues == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.trafficValues.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValues", "TrafficValueList", "trafficValues", "TrafficValueList");
							throw;
						}
						break;
					case Id.trafficValueDataChosen:
						try
						{
							if (this.trafficValueData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.trafficValueData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValueData", "NameValuePairList", "trafficValueData", "NameValuePairList");
							throw;
						}
						break;
					case Id.inputStatesChosen:
						try
						{
							if (this.inputStates == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.inputStates.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "inputStates", "InputStateList", "inputStates", "InputStateList");
							throw;
						}
						break;
					case Id.outputStatesChosen:
						try
						{
							if (this.outputStates == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.outputStates.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputStates", "OutputStateList", "outputStates", "OutputStateList");
							throw;
						}
						break;
					case Id.outputDataChosen:
						try
						{
							if (this.outputData == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.outputData.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputData", "NameValuePairList", "outputData", "NameValuePairList");
							throw;
						}
						break;
					case Id.gusAndGpsChosen:
						try
						{
							if (this.gusAndGps == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.gusAndGps.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "gusAndGps", "App_TLC_FIQ_CommunicationPDU.GusAndGps", "gusAndGps", "GusAndGps");
							throw;
						}
						break;
					case Id.tlcCommandChosen:
						try
						{
							if (this.tlcCommand == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							this.tlcCommand.Validate();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tlcCommand", "App_TLC_FIQ_CommunicationPDU.TlcCommand", "tlcCommand", "TlcCommand");
							throw;
						}
						break;
					// Unselected lands here, so validating a fresh or cleared container always
					// throws a bad-choice error.
					default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "DataContainer", null, "DataContainer");
				throw;
			}
		}

		/// <summary>
		/// Deep Copy of the ASN.1 type
		/// </summary>
		public override object Copy()
		{
			// Builds a new container and assigns the copied value through the matching setter,
			// which also sets the new container's selector.
			DataContainer ret = new DataContainer();
			switch (this.Selected)
			{
				case Id.topologyDataChosen:
					ret.topologyData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.MAPEM_PDU_Descriptions.MAPEM>(this.topologyData);
					break;
				case Id.signalDataChosen:
					ret.signalData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.SPATEM_PDU_Descriptions.SPATEM>(this.signalData);
					break;
				case Id.camDataChosen:
					ret.camData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.CAM_PDU_Descriptions.CAMContainer>(this.camData);
					break;
				case Id.denmDataChosen:
					ret.denmData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DENM_PDU_Descriptions.DENMContainer>(this.denmData);
					break;
				case Id.srmDataChosen:
					ret.srmData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.SREM_PDU_Descriptions.SREM>(this.srmData);
					break;
				case Id.ssmDataChosen:
					ret.ssmData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.SSEM_PDU_Descriptions.SSEM>(this.ssmData);
					break;
				case Id.iviDataChosen:
					ret.iviData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.IVIM_PDU_Descriptions.IVIM>(this.iviData);
					break;
				case Id.tsmDataChosen:
					// The byte array goes through a dedicated byte-array helper rather than
					// CopyType.
					ret.tsmData = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.tsmData);
					break;
				case Id.detectionDataChosen:
					ret.detectionData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection>(this.detectionData);
					break;
				case Id.detectionEventChosen:
					ret.detectionEvent = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent>(this.detectionEvent);
					break;
				case Id.priorityDataChosen:
					ret.priorityData = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI>(this.priorityData);
					break;
				case Id.priorityListChosen:
					// List alternatives call their own Copy and cast the result back. A null list
					// gives a copy with the same alternative selected and null content.
					ret.priorityList = ((this.priorityList == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList)this.priorityList.Copy()));
					break;
				case Id.applicationDataChosen:
					ret.applicationData = ((this.applicationData == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList)this.applicationData.Copy()));
					break;
				case Id.applicationInfoChosen:
					ret.applicationInfo = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation>(this.applicationInfo);
					break;
				case Id.trafficValuesChosen:
					ret.trafficValues = ((this.trafficValues == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList)this.trafficValues.Copy()));
					break;
				case Id.trafficValueDataChosen:
					ret.trafficValueData = ((this.trafficValueData == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList)this.trafficValueData.Copy()));
					break;
				case Id.inputStatesChosen:
					ret.inputStates = ((this.inputStates == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList)this.inputStates.Copy()));
					break;
				case Id.outputStatesChosen:
					ret.outputStates = ((this.outputStates == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList)this.outputStates.Copy()));
					break;
				case Id.outputDataChosen:
					ret.outputData = ((this.outputData == null) ? (null) : ((ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList)this.outputData.Copy()));
					break;
				case Id.gusAndGpsChosen:
					ret.gusAndGps = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps>(this.gusAndGps);
					break;
				case Id.tlcCommandChosen:
					ret.tlcCommand = Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand>(this.tlcCommand);
					break;
				// Copying an Unselected container throws instead of returning an empty copy.
				default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
			}
			return ret;
		}


		/// <summary>
		/// Writes the alternative's name, a colon and its value. The cases run from the last
		/// alternative to the first, which changes nothing because only one of them runs. A null
		/// value prints a placeholder instead of throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				switch (this.Selected)
				{
					case Id.tlcCommandChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand sel_ = this.tlcCommand;
						prt.Write("tlcCommand : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(sel_);
					}
					break;
					case Id.gusAndGpsChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps sel_ = this.gusAndGps;
						prt.Write("gusAndGps : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(sel_);
					}
					break;
					case Id.outputDataChosen:
						// List alternatives print themselves through their own
						// PrintAsn1ValueNotation; generated single types go through
						// prt.PrintContent.
						prt.Write("outputData : ");
						if (null == this.outputData)
							prt.Write("<<<NULL>>>");
						else
							this.outputData.PrintAsn1ValueNotation(prt);
						break;
					case Id.outputStatesChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList sel_ = this.outputStates;
						prt.Write("outputStates : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							sel_.PrintAsn1ValueNotation(prt);
					}
					break;
					case Id.inputStatesChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList sel_ = this.inputStates;
						prt.Write("inputStates : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							sel_.PrintAsn1ValueNotation(prt);
					}
					break;
					case Id.trafficValueDataChosen:
						prt.Write("trafficValueData : ");
						if (null == this.trafficValueData)
							prt.Write("<<<NULL>>>");
						else
							this.trafficValueData.PrintAsn1ValueNotation(prt);
						break;
					case Id.trafficValuesChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList sel_ = this.trafficValues;
						prt.Write("trafficValues : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							sel_.PrintAsn1ValueNotation(prt);
					}
					break;
					case Id.applicationInfoChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation sel_ = this.applicationInfo;
						prt.Write("applicationInfo : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(sel_);
					}
					break;
					case Id.applicationDataChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList sel_ = this.applicationData;
						prt.Write("applicationData : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							sel_.PrintAsn1ValueNotation(prt);
					}
					break;
					case Id.priorityListChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList sel_ = this.priorityList;
						prt.Write("priorityList : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							sel_.PrintAsn1ValueNotation(prt);
					}
					break;
					case Id.priorityDataChosen:
						prt.Write("priorityData : ");
						if (null == this.priorityData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.priorityData);
						break;
					case Id.detectionEventChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent sel_ = this.detectionEvent;
						prt.Write("detectionEvent : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(sel_);
					}
					break;
					case Id.detectionDataChosen:
					{
						ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection sel_ = this.detectionData;
						prt.Write("detectionData : ");
						if (null == sel_)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(sel_);
					}
					break;
					case Id.tsmDataChosen:
						// The byte array goes through the helper's octet-string printer.
						prt.Write("tsmData : ");
						if (null == this.tsmData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintOctetString(this.tsmData);
						break;
					case Id.iviDataChosen:
						prt.Write("iviData : ");
						if (null == this.iviData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.iviData);
						break;
					case Id.ssmDataChosen:
						prt.Write("ssmData : ");
						if (null == this.ssmData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.ssmData);
						break;
					case Id.srmDataChosen:
						prt.Write("srmData : ");
						if (null == this.srmData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.srmData);
						break;
					case Id.denmDataChosen:
						prt.Write("denmData : ");
						if (null == this.denmData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.denmData);
						break;
					case Id.camDataChosen:
						prt.Write("camData : ");
						if (null == this.camData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.camData);
						break;
					case Id.signalDataChosen:
						prt.Write("signalData : ");
						if (null == this.signalData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.signalData);
						break;
					case Id.topologyDataChosen:
						prt.Write("topologyData : ");
						if (null == this.topologyData)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(this.topologyData);
						break;
					// Unselected prints a marker instead of throwing, unlike Validate, Copy and
					// the encoders.
					default: prt.Write("<unknown choice>"); break;
				}
			}
			catch (Exception)
			{
				// Resets the helper's indentation before rethrowing, so output written later with
				// the same helper does not start at the depth where this failure occurred.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Perform unaligned PER encoding on the data type
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// Only alternatives numbered 22 and above would count as extension additions. For
				// those, the header is the flag 1 and a normally small number equal to the value
				// minus 22, sent in place of the 5-bit index.
				bool extension = ((int)this.Selected - 1) >= 21;
				// aos only receives bits when extension is true. backup keeps the real output so
				// that it can be restored once the buffered payload is complete.
				Lanviria.Asn1.Internal.ArrayBitOutput aos = new Lanviria.Asn1.Internal.ArrayBitOutput();
				Lanviria.Asn1.Internal.IBitOutput backup = enc.Output;
				// The extension flag comes first. For camDataChosen (3) the header is the bit 0
				// followed by 3 - 1 = 2 as 00010, six bits in all.
				enc.EncodeBool(extension);
				if (extension) enc.EncodeNormSmallNonNegativeInteger((int)Selected - 22);
				else enc.Output.Write5BitInt((int)(Selected) - 1);
				// From here on an extension alternative is written into aos, so its full length is
				// known before anything reaches the real output.
				if (extension) enc.Output = aos;
				switch (this.Selected)
				{
					case Id.topologyDataChosen:
						try
						{
							// No null check here; Validate is the step that rejects a selected
							// null value.
							enc.EncodeType(this.topologyData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "topologyData", "MAPEM_PDU_Descriptions.MAPEM", "topologyData", "MAPEM");
							throw;
						}
						break;
					case Id.signalDataChosen:
						try
						{
							enc.EncodeType(this.signalData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "signalData", "SPATEM_PDU_Descriptions.SPATEM", "signalData", "SPATEM");
							throw;
						}
						break;
					case Id.camDataChosen:
						try
						{
							enc.EncodeType(this.camData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "camData", "CAM_PDU_Descriptions.CAMContainer", "camData", "CAM");
							throw;
						}
						break;
					case Id.denmDataChosen:
						try
						{
							enc.EncodeType(this.denmData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "denmData", "DENM_PDU_Descriptions.DENMContainer", "denmData", "DENM");
							throw;
						}
						break;
					case Id.srmDataChosen:
						try
						{
							enc.EncodeType(this.srmData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "srmData", "SREM_PDU_Descriptions.SREM", "srmData", "SREM");
							throw;
						}
						break;
					case Id.ssmDataChosen:
						try
						{
							enc.EncodeType(this.ssmData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssmData", "SSEM_PDU_Descriptions.SSEM", "ssmData", "SSEM");
							throw;
						}
						break;
					case Id.iviDataChosen:
						try
						{
							enc.EncodeType(this.iviData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "iviData", "IVIM_PDU_Descriptions.IVIM", "iviData", "IVIM");
							throw;
						}
						break;
					case Id.tsmDataChosen:
						try
						{
							// Written as an octet string with its own length rather than as a
							// nested type.
							enc.EncodeOctetString(this.tsmData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tsmData", "byte[]", "tsmData", "OCTET STRING");
							throw;
						}
						break;
					case Id.detectionDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection asn = this.detectionData;
							enc.EncodeType(asn);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionData", "Detection", "detectionData", "Detection");
							throw;
						}
						break;
					case Id.detectionEventChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent asn = this.detectionEvent;
							enc.EncodeType(asn);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionEvent", "App_TLC_FIQ_CommunicationPDU.DetectionEvent", "detectionEvent", "DetectionEvent");
							throw;
						}
						break;
					case Id.priorityDataChosen:
						try
						{
							enc.EncodeType(this.priorityData);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityData", "DSI", "priorityData", "DSI");
							throw;
						}
						break;
					case Id.priorityListChosen:
						try
						{
							// List types write themselves through their own EncodePer rather than
							// enc.EncodeType. If the list is null, the call throws
							// NullReferenceException, which the catch then tags with context.
							this.priorityList.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityList", "DSIList", "priorityList", "DSIList");
							throw;
						}
						break;
					case Id.applicationDataChosen:
						try
						{
							this.applicationData.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationData", "ApplicationList", "applicationData", "ApplicationList");
							throw;
						}
						break;
					case Id.applicationInfoChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation asn = this.applicationInfo;
							enc.EncodeType(asn);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationInfo", "ApplicationInformation", "applicationInfo", "ApplicationInformation");
							throw;
						}
						break;
					case Id.trafficValuesChosen:
						try
						{
							this.trafficValues.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValues", "TrafficValueList", "trafficValues", "TrafficValueList");
							throw;
						}
						break;
					case Id.trafficValueDataChosen:
						try
						{
							this.trafficValueData.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValueData", "NameValuePairList", "trafficValueData", "NameValuePairList");
							throw;
						}
						break;
					case Id.inputStatesChosen:
						try
						{
							this.inputStates.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "inputStates", "InputStateList", "inputStates", "InputStateList");
							throw;
						}
						break;
					case Id.outputStatesChosen:
						try
						{
							this.outputStates.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputStates", "OutputStateList", "outputStates", "OutputStateList");
							throw;
						}
						break;
					case Id.outputDataChosen:
						try
						{
							this.outputData.EncodePer(enc);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputData", "NameValuePairList", "outputData", "NameValuePairList");
							throw;
						}
						break;
					case Id.gusAndGpsChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps asn = this.gusAndGps;
							enc.EncodeType(asn);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "gusAndGps", "App_TLC_FIQ_CommunicationPDU.GusAndGps", "gusAndGps", "GusAndGps");
							throw;
						}
						break;
					case Id.tlcCommandChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand asn = this.tlcCommand;
							enc.EncodeType(asn);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tlcCommand", "App_TLC_FIQ_CommunicationPDU.TlcCommand", "tlcCommand", "TlcCommand");
							throw;
						}
						break;
					// Unselected, whose header index would be 0 - 1 = -1, ends here with a
					// bad-choice error if writing that header did not already fail.
					default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
				if (extension)
				{
					// For an extension alternative: finish the buffered encoding, switch back to
					// the real output and write the buffered bytes as one length-prefixed octet
					// string. A decoder that has no branch for the alternative can then skip it by
					// that length.
					enc.CompleteEncoding();
					enc.Output = backup;
					enc.EncodeOctetString(aos.Consolidate());
				}
			}
			catch (Exception ex_)
			{
				// throw; rethrows the same exception object with its stack trace intact, now
				// carrying both the branch context and this type's context.
				Asn1Exception.AppendContext(ex_, "", "DataContainer", null, "DataContainer");
				throw;
			}
		}

		/// <summary>
		/// Perform unaligned PER decoding on the data type
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				int idx = 0;
				// The first bit separates root alternatives from extension additions, mirroring
				// EncodePer.
				bool extension = dec.DecodeBool();
				// Root alternatives have no outer length, so isLastFragment starts true and is changed
				// only by the length read.
				bool isLastFragment = true;
				Lanviria.Asn1.Internal.IBitInput backup;
				int length = 0;
				// Extension numbers are counted from 22: a decoded 0 maps to 22.
				if (extension)
					idx = (int)(dec.DecodeNormSmallNonNegativeInteger()) + 22;
				else
				{
					// Five bits give 0 to 31, which maps to 1 to 32. For example, 00010 gives 3,
					// camDataChosen.
					idx = (int)dec.Input.Read5BitInt() + 1;
					// Read values 21 to 31 (indexes 22 to 32) have no root alternative and are
					// rejected. Because one is always added, index 0 (Unselected) cannot come out
					// of this path.
					if (idx > 21) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
				// Only extension alternatives carry an outer length, counted in octets, as the
				// times-8 in the skip below shows.
				if (extension) length = dec.DecodeLength(out isLastFragment);
				// Kept so the outer stream can be restored after a fragment buffer. Without
				// fragments it is the same object as dec.Input.
				backup = dec.Input;
				// A length that is not the last fragment means the open type arrived in fragments. They are gathered
				// into one array first and the payload is decoded from that array.
				if (!isLastFragment)
				{
					dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(length));
					// isLastFragment stays false so that the bit skip below is not applied to a fragment
					// buffer, which holds exactly the payload.
					isLastFragment = false;
				}
				// Bit position where the payload starts. After the switch it is used to work out
				// how much of the announced length was actually consumed.
				int poststart = dec.Input.BitsRead();
				switch ((Id)idx)
				{
					case Id.topologyDataChosen:
						try
						{
							// The child is decoded into a fresh object and assigned only
							// afterwards, so a failed decode leaves this container's previous
							// selection and value in place.
							MAPEM asn = new MAPEM();
							dec.DecodeType(asn);
							this.topologyData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "topologyData", "MAPEM_PDU_Descriptions.MAPEM", "topologyData", "MAPEM");
							throw;
						}
						break;
					case Id.signalDataChosen:
						try
						{
							SPATEM asn = new SPATEM();
							dec.DecodeType(asn);
							this.signalData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "signalData", "SPATEM_PDU_Descriptions.SPATEM", "signalData", "SPATEM");
							throw;
						}
						break;
					case Id.camDataChosen:
						try
						{
							CAMContainer asn = new CAMContainer();
							dec.DecodeType(asn);
							this.camData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "camData", "CAM_PDU_Descriptions.CAMContainer", "camData", "CAM");
							throw;
						}
						break;
					case Id.denmDataChosen:
						try
						{
							DENMContainer asn = new DENMContainer();
							dec.DecodeType(asn);
							this.denmData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "denmData", "DENM_PDU_Descriptions.DENMContainer", "denmData", "DENM");
							throw;
						}
						break;
					case Id.srmDataChosen:
						try
						{
							SREM asn = new SREM();
							dec.DecodeType(asn);
							this.srmData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "srmData", "SREM_PDU_Descriptions.SREM", "srmData", "SREM");
							throw;
						}
						break;
					case Id.ssmDataChosen:
						try
						{
							SSEM asn = new SSEM();
							dec.DecodeType(asn);
							this.ssmData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssmData", "SSEM_PDU_Descriptions.SSEM", "ssmData", "SSEM");
							throw;
						}
						break;
					case Id.iviDataChosen:
						try
						{
							IVIM asn = new IVIM();
							dec.DecodeType(asn);
							this.iviData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "iviData", "IVIM_PDU_Descriptions.IVIM", "iviData", "IVIM");
							throw;
						}
						break;
					case Id.tsmDataChosen:
						try
						{
							// The octet string carries its own length and is read straight into
							// the setter.
							this.tsmData = dec.DecodeOctetString();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tsmData", "byte[]", "tsmData", "OCTET STRING");
							throw;
						}
						break;
					case Id.detectionDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection();
							dec.DecodeType(asn);
							this.detectionData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionData", "Detection", "detectionData", "Detection");
							throw;
						}
						break;
					case Id.detectionEventChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent();
							dec.DecodeType(asn);
							this.detectionEvent = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionEvent", "App_TLC_FIQ_CommunicationPDU.DetectionEvent", "detectionEvent", "DetectionEvent");
							throw;
						}
						break;
					case Id.priorityDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI();
							dec.DecodeType(asn);
							this.priorityData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityData", "DSI", "priorityData", "DSI");
							throw;
						}
						break;
					case Id.priorityListChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList();
							// List types decode themselves through their own DecodePer, mirroring
							// the encoder.
							asn.DecodePer(dec);
							this.priorityList = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityList", "DSIList", "priorityList", "DSIList");
							throw;
						}
						break;
					case Id.applicationDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList();
							asn.DecodePer(dec);
							this.applicationData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationData", "ApplicationList", "applicationData", "ApplicationList");
							throw;
						}
						break;
					case Id.applicationInfoChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation();
							dec.DecodeType(asn);
							this.applicationInfo = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationInfo", "ApplicationInformation", "applicationInfo", "ApplicationInformation");
							throw;
						}
						break;
					case Id.trafficValuesChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList();
							asn.DecodePer(dec);
							this.trafficValues = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValues", "TrafficValueList", "trafficValues", "TrafficValueList");
							throw;
						}
						break;
					case Id.trafficValueDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList();
							asn.DecodePer(dec);
							this.trafficValueData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValueData", "NameValuePairList", "trafficValueData", "NameValuePairList");
							throw;
						}
						break;
					case Id.inputStatesChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList();
							asn.DecodePer(dec);
							this.inputStates = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "inputStates", "InputStateList", "inputStates", "InputStateList");
							throw;
						}
						break;
					case Id.outputStatesChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList();
							asn.DecodePer(dec);
							this.outputStates = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputStates", "OutputStateList", "outputStates", "OutputStateList");
							throw;
						}
						break;
					case Id.outputDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList();
							asn.DecodePer(dec);
							this.outputData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputData", "NameValuePairList", "outputData", "NameValuePairList");
							throw;
						}
						break;
					case Id.gusAndGpsChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps();
							dec.DecodeType(asn);
							this.gusAndGps = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "gusAndGps", "App_TLC_FIQ_CommunicationPDU.GusAndGps", "gusAndGps", "GusAndGps");
							throw;
						}
						break;
					case Id.tlcCommandChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand();
							dec.DecodeType(asn);
							this.tlcCommand = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tlcCommand", "App_TLC_FIQ_CommunicationPDU.TlcCommand", "tlcCommand", "TlcCommand");
							throw;
						}
						break;
					// An extension number with no branch here is not an error. The container is
					// cleared to Unselected and its payload is skipped by the length check below.
					default: if (!extension) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice); this.Clear(); break;
				}
				if (isLastFragment && extension)
				{
					// Skips whatever part of the announced length the decode did not read. With
					// length 3 and an unknown alternative nothing was read, so 3 * 8 - 0 = 24 bits
					// are skipped. A known alternative that read 20 of those 24 bits skips the
					// remaining 4.
					dec.Input.SkipBits(length * 8 - (dec.Input.BitsRead() - poststart));
				}
				// Returns to the outer stream after a fragment buffer; in every other case this
				// assignment changes nothing.
				dec.Input = backup;
			}
			catch (Exception ex_)
			{
				Asn1Exception.AppendContext(ex_, "", "DataContainer", null, "DataContainer");
				throw;
			}
		}

		/// <summary>
		/// Perform XML Encoding on the data type
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// With encodeContentOnly set, the caller has already written the enclosing
				// element, so only the element named after the alternative is produced.
				if (!encodeContentOnly) enc.StartTag("DataContainer");
				switch (this.Selected)
				{
					case Id.topologyDataChosen:
						try
						{
							enc.StartTag("topologyData");
							// true asks the child for its content only, because the element named
							// after the alternative already wraps it.
							enc.EncodeType(this.topologyData, true);
							enc.EndTag("topologyData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "topologyData", "MAPEM_PDU_Descriptions.MAPEM", "topologyData", "MAPEM");
							throw;
						}
						break;
					case Id.signalDataChosen:
						try
						{
							enc.StartTag("signalData");
							enc.EncodeType(this.signalData, true);
							enc.EndTag("signalData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "signalData", "SPATEM_PDU_Descriptions.SPATEM", "signalData", "SPATEM");
							throw;
						}
						break;
					case Id.camDataChosen:
						try
						{
							enc.StartTag("camData");
							enc.EncodeType(this.camData, true);
							enc.EndTag("camData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "camData", "CAM_PDU_Descriptions.CAMContainer", "camData", "CAM");
							throw;
						}
						break;
					case Id.denmDataChosen:
						try
						{
							enc.StartTag("denmData");
							enc.EncodeType(this.denmData, true);
							enc.EndTag("denmData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "denmData", "DENM_PDU_Descriptions.DENMContainer", "denmData", "DENM");
							throw;
						}
						break;
					case Id.srmDataChosen:
						try
						{
							enc.StartTag("srmData");
							enc.EncodeType(this.srmData, true);
							enc.EndTag("srmData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "srmData", "SREM_PDU_Descriptions.SREM", "srmData", "SREM");
							throw;
						}
						break;
					case Id.ssmDataChosen:
						try
						{
							enc.StartTag("ssmData");
							enc.EncodeType(this.ssmData, true);
							enc.EndTag("ssmData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssmData", "SSEM_PDU_Descriptions.SSEM", "ssmData", "SSEM");
							throw;
						}
						break;
					case Id.iviDataChosen:
						try
						{
							enc.StartTag("iviData");
							enc.EncodeType(this.iviData, true);
							enc.EndTag("iviData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "iviData", "IVIM_PDU_Descriptions.IVIM", "iviData", "IVIM");
							throw;
						}
						break;
					case Id.tsmDataChosen:
						try
						{
							enc.StartTag("tsmData");
							// The byte array is written as an octet string inside its named
							// element.
							enc.EncodeOctetString(this.tsmData);
							enc.EndTag("tsmData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tsmData", "byte[]", "tsmData", "OCTET STRING");
							throw;
						}
						break;
					case Id.detectionDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection asn = this.detectionData;
							enc.StartTag("detectionData");
							enc.EncodeType(asn, true);
							enc.EndTag("detectionData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionData", "Detection", "detectionData", "Detection");
							throw;
						}
						break;
					case Id.detectionEventChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent asn = this.detectionEvent;
							enc.StartTag("detectionEvent");
							enc.EncodeType(asn, true);
							enc.EndTag("detectionEvent");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionEvent", "App_TLC_FIQ_CommunicationPDU.DetectionEvent", "detectionEvent", "DetectionEvent");
							throw;
						}
						break;
					case Id.priorityDataChosen:
						try
						{
							enc.StartTag("priorityData");
							enc.EncodeType(this.priorityData, true);
							enc.EndTag("priorityData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityData", "DSI", "priorityData", "DSI");
							throw;
						}
						break;
					case Id.priorityListChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList asn = this.priorityList;
							enc.StartTag("priorityList");
							// List types encode themselves; passing true leaves out their own
							// outer element.
							asn.EncodeXer(enc, true);
							enc.EndTag("priorityList");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityList", "DSIList", "priorityList", "DSIList");
							throw;
						}
						break;
					case Id.applicationDataChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList asn = this.applicationData;
							enc.StartTag("applicationData");
							asn.EncodeXer(enc, true);
							enc.EndTag("applicationData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationData", "ApplicationList", "applicationData", "ApplicationList");
							throw;
						}
						break;
					case Id.applicationInfoChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation asn = this.applicationInfo;
							enc.StartTag("applicationInfo");
							enc.EncodeType(asn, true);
							enc.EndTag("applicationInfo");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationInfo", "ApplicationInformation", "applicationInfo", "ApplicationInformation");
							throw;
						}
						break;
					case Id.trafficValuesChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList asn = this.trafficValues;
							enc.StartTag("trafficValues");
							asn.EncodeXer(enc, true);
							enc.EndTag("trafficValues");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValues", "TrafficValueList", "trafficValues", "TrafficValueList");
							throw;
						}
						break;
					case Id.trafficValueDataChosen:
						try
						{
							enc.StartTag("trafficValueData");
							this.trafficValueData.EncodeXer(enc, true);
							enc.EndTag("trafficValueData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValueData", "NameValuePairList", "trafficValueData", "NameValuePairList");
							throw;
						}
						break;
					case Id.inputStatesChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList asn = this.inputStates;
							enc.StartTag("inputStates");
							asn.EncodeXer(enc, true);
							enc.EndTag("inputStates");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "inputStates", "InputStateList", "inputStates", "InputStateList");
							throw;
						}
						break;
					case Id.outputStatesChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList asn = this.outputStates;
							enc.StartTag("outputStates");
							asn.EncodeXer(enc, true);
							enc.EndTag("outputStates");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputStates", "OutputStateList", "outputStates", "OutputStateList");
							throw;
						}
						break;
					case Id.outputDataChosen:
						try
						{
							enc.StartTag("outputData");
							this.outputData.EncodeXer(enc, true);
							enc.EndTag("outputData");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputData", "NameValuePairList", "outputData", "NameValuePairList");
							throw;
						}
						break;
					case Id.gusAndGpsChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps asn = this.gusAndGps;
							enc.StartTag("gusAndGps");
							enc.EncodeType(asn, true);
							enc.EndTag("gusAndGps");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "gusAndGps", "App_TLC_FIQ_CommunicationPDU.GusAndGps", "gusAndGps", "GusAndGps");
							throw;
						}
						break;
					case Id.tlcCommandChosen:
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand asn = this.tlcCommand;
							enc.StartTag("tlcCommand");
							enc.EncodeType(asn, true);
							enc.EndTag("tlcCommand");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tlcCommand", "App_TLC_FIQ_CommunicationPDU.TlcCommand", "tlcCommand", "TlcCommand");
							throw;
						}
						break;
					// An Unselected container has no element name to write and throws a bad-choice
					// error.
					default: throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}
				if (!encodeContentOnly) enc.EndTag("DataContainer");
			}
			catch (Exception ex_)
			{
				// Adds this type's context after any branch context and rethrows the same
				// exception.
				Asn1Exception.AppendContext(ex_, "", "DataContainer", null, "DataContainer");
				throw;
			}
		}

		/// <summary>
		/// Perform XML Decoding on the data type
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				// Mirrors EncodeXer: when decodeContentOnly is false the outer DataContainer
				// element is consumed here; otherwise the caller has already consumed it.
				if (!decodeContentOnly) dec.StartTag("DataContainer");
				// The name of the first child element selects the alternative.
				string tag = dec.StartTag();
				switch (tag)
				{
					case "topologyData":
						try
						{
							ITS_Application.MAPEM_PDU_Descriptions.MAPEM asn = new ITS_Application.MAPEM_PDU_Descriptions.MAPEM();
							// Decoded content-only because the alternative's start tag has already
							// been read; its end tag is read once, after the switch.
							dec.DecodeType(asn, true);
							this.topologyData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "topologyData", "MAPEM_PDU_Descriptions.MAPEM", "topologyData", "MAPEM");
							throw;
						}
						break;
					case "signalData":
						try
						{
							ITS_Application.SPATEM_PDU_Descriptions.SPATEM asn = new ITS_Application.SPATEM_PDU_Descriptions.SPATEM();
							dec.DecodeType(asn, true);
							this.signalData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "signalData", "SPATEM_PDU_Descriptions.SPATEM", "signalData", "SPATEM");
							throw;
						}
						break;
					case "camData":
						try
						{
							ITS_Application.CAM_PDU_Descriptions.CAMContainer asn = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
							dec.DecodeType(asn, true);
							this.camData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "camData", "CAM_PDU_Descriptions.CAMContainer", "camData", "CAM");
							throw;
						}
						break;
					case "denmData":
						try
						{
							ITS_Application.DENM_PDU_Descriptions.DENMContainer asn = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
							dec.DecodeType(asn, true);
							this.denmData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "denmData", "DENM_PDU_Descriptions.DENMContainer", "denmData", "DENM");
							throw;
						}
						break;
					case "srmData":
						try
						{
							ITS_Application.SREM_PDU_Descriptions.SREM asn = new ITS_Application.SREM_PDU_Descriptions.SREM();
							dec.DecodeType(asn, true);
							this.srmData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "srmData", "SREM_PDU_Descriptions.SREM", "srmData", "SREM");
							throw;
						}
						break;
					case "ssmData":
						try
						{
							ITS_Application.SSEM_PDU_Descriptions.SSEM asn = new ITS_Application.SSEM_PDU_Descriptions.SSEM();
							dec.DecodeType(asn, true);
							this.ssmData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssmData", "SSEM_PDU_Descriptions.SSEM", "ssmData", "SSEM");
							throw;
						}
						break;
					case "iviData":
						try
						{
							ITS_Application.IVIM_PDU_Descriptions.IVIM asn = new ITS_Application.IVIM_PDU_Descriptions.IVIM();
							dec.DecodeType(asn, true);
							this.iviData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "iviData", "IVIM_PDU_Descriptions.IVIM", "iviData", "IVIM");
							throw;
						}
						break;
					case "tsmData":
						try
						{
							// The octet string content is read directly into the setter, with no
							// child object in between.
							this.tsmData = dec.DecodeOctetString();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tsmData", "byte[]", "tsmData", "OCTET STRING");
							throw;
						}
						break;
					case "detectionData":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.Detection();
							dec.DecodeType(asn, true);
							this.detectionData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionData", "Detection", "detectionData", "Detection");
							throw;
						}
						break;
					case "detectionEvent":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.DetectionEvent();
							dec.DecodeType(asn, true);
							this.detectionEvent = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "detectionEvent", "App_TLC_FIQ_CommunicationPDU.DetectionEvent", "detectionEvent", "DetectionEvent");
							throw;
						}
						break;
					case "priorityData":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.DSI();
							dec.DecodeType(asn, true);
							this.priorityData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityData", "DSI", "priorityData", "DSI");
							throw;
						}
						break;
					case "priorityList":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.DSIList();
							asn.DecodeXer(dec, true);
							this.priorityList = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "priorityList", "DSIList", "priorityList", "DSIList");
							throw;
						}
						break;
					case "applicationData":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationList();
							asn.DecodeXer(dec, true);
							this.applicationData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationData", "ApplicationList", "applicationData", "ApplicationList");
							throw;
						}
						break;
					case "applicationInfo":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.ApplicationInformation();
							dec.DecodeType(asn, true);
							this.applicationInfo = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "applicationInfo", "ApplicationInformation", "applicationInfo", "ApplicationInformation");
							throw;
						}
						break;
					case "trafficValues":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.TrafficValueList();
							asn.DecodeXer(dec, true);
							this.trafficValues = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValues", "TrafficValueList", "trafficValues", "TrafficValueList");
							throw;
						}
						break;
					case "trafficValueData":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList();
							asn.DecodeXer(dec, true);
							this.trafficValueData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "trafficValueData", "NameValuePairList", "trafficValueData", "NameValuePairList");
							throw;
						}
						break;
					case "inputStates":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.InputStateList();
							asn.DecodeXer(dec, true);
							this.inputStates = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "inputStates", "InputStateList", "inputStates", "InputStateList");
							throw;
						}
						break;
					case "outputStates":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.OutputStateList();
							asn.DecodeXer(dec, true);
							this.outputStates = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputStates", "OutputStateList", "outputStates", "OutputStateList");
							throw;
						}
						break;
					case "outputData":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePairList();
							asn.DecodeXer(dec, true);
							this.outputData = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "outputData", "NameValuePairList", "outputData", "NameValuePairList");
							throw;
						}
						break;
					case "gusAndGps":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.GusAndGps();
							dec.DecodeType(asn, true);
							this.gusAndGps = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "gusAndGps", "App_TLC_FIQ_CommunicationPDU.GusAndGps", "gusAndGps", "GusAndGps");
							throw;
						}
						break;
					case "tlcCommand":
						try
						{
							ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand asn = new ITS_Application.App_TLC_FIQ_CommunicationPDU.TlcCommand();
							dec.DecodeType(asn, true);
							this.tlcCommand = asn;
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "tlcCommand", "App_TLC_FIQ_CommunicationPDU.TlcCommand", "tlcCommand", "TlcCommand");
							throw;
						}
						break;
					// An unrecognised element is skipped whole, and tag is set to null so the
					// shared EndTag call below is not made for it. The container keeps whatever it
					// held before, which is Unselected for a fresh object.
					default: dec.SkipElement(tag); tag = null; break;
				}
				// Closes the alternative's element for every recognised tag.
				if (tag != null) dec.EndTag(tag);
				if (!decodeContentOnly) dec.EndTag("DataContainer");
			}
			catch (Asn1Exception ex_)
			{
				// Only Asn1Exception gets the DataContainer context here. Other exception types
				// pass through unchanged, unlike in the other methods, which catch every
				// Exception.
				Asn1Exception.AppendContext(ex_, "", "DataContainer", null, "DataContainer");
				throw;
			}
		}
	} // class DataContainer
} // namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
