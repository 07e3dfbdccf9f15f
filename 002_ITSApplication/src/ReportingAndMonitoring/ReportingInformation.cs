/*
 * Holds one report record and lets it be validated, copied, compared, printed as ASN.1 value
 * notation, and encoded to and from packed binary (PER) and XML (XER), next to fixed use-case code
 * strings and a numbered geofence list. Every codec method walks the fields in one fixed order:
 * timestamp, eventId, providerId, dataSource, dataType, useCase, optional location, date, then
 * optional geofenceId, heading and details. EncodePer and DecodePer share a four-bit presence
 * header for the four optional fields, while the XML pair detect an optional field by whether its
 * element appears. Validate enforces the required fields and the timestamp floor; EncodePer
 * repeats the timestamp check itself. Each method tags a failure with the field's names before
 * rethrowing, so an error inside a nested record reports a path through both levels.
 */
using System;
namespace ITS_Application.ReportingAndMonitoring {

/// <summary>
/// Serializable and DataContract let the standard .NET serializers handle this record as well,
/// apart from the ASN.1 codecs below; with DataContract only members marked DataMember take part,
/// and IsRequired members must be present when deserializing.
/// </summary>
[System.Serializable]
[System.Runtime.Serialization.DataContract(Namespace="ReportingAndMonitoring", Name="ReportingInformation")]
public class ReportingInformation  : Lanviria.Asn1.BasePdu {

        /// <summary>
        /// Wraps one use-case code string with no setter, so the content is fixed at construction
        /// and UseCase and ToString both return it unchanged, including a null passed in.
        /// </summary>
        public class UseCaseString {

            private string _content;
            public UseCaseString(string content) 
            {
                _content = content;
            } 
            public string UseCase
            {
                get { return _content; }
            }
            public override string ToString()
            {
                return _content;
            }

        }

        /// <summary>
        /// Shared instances of the use-case codes, grouped by leading digit: groups 1 to 3 use a
        /// letter-digit form such as 1a1 or 3b1, and groups 4 to 6 a dotted form such as 4.1. Each
        /// field is created once, when the class is first used. UseCaseString does not override
        /// Equals, so two instances with the same text are different objects; compare the UseCase
        /// text, or keep to these shared instances, when matching codes.
        /// </summary>
        public static class UseCaseId
        {
            public static UseCaseString MaxSnelheid_Statisch_1a1 = new UseCaseString("1a1");
            public static UseCaseString MaxSnelheid_Venstertijden_1a2 = new UseCaseString("1a2");
            public static UseCaseString MaxSnelheid_Dynamisch_1a3 = new UseCaseString("1a3");
            public static UseCaseString MaxSnelheid_Wegwerkzaamheden_1a4 = new UseCaseString("1a4");

            public static UseCaseString Reductie_Filekiemen_1b1 = new UseCaseString("1b1");
            public static UseCaseString Opzwaaien_1b2 = new UseCaseString("1b2");
            public static UseCaseString Gevaarlijke_Weersituatie_1b3 = new UseCaseString("1b3");
            public static UseCaseString Verandering_Toestand_Wegdek_1b4 = new UseCaseString("1b4");
            public static UseCaseString Advies_Snelheid_1b5 = new UseCaseString("1b5");
            public static UseCaseString SnelheidReductie_Naderend_Hulpvoertuig_1b6 = new UseCaseString("1b6");
            public static UseCaseString Inhaalverbod_Vracht_1c = new UseCaseString("1c");

            public static UseCaseString Beschikbaarheid_Spitsstrook_1d1 = new UseCaseString("1d1");
            public static UseCaseString Beschikbaarheid_Wiselstrook_1d2 = new UseCaseString("1d2");
            public static UseCaseString Nadering_Einde_Spit_Wissel_Strook_1d3 = new UseCaseString("1d3");
            public static UseCaseString Nadering_Einde_Rijstrook_1d4 = new UseCaseString("1d4");

            public static UseCaseString Geopende_Brug_2a1 = new UseCaseString("2a1");
            public static UseCaseString Nadering_File_2a2 = new UseCaseString("2a2");
            public static UseCaseString Weerssituatie_2a3 = new UseCaseString("2a3");
            public static UseCaseString Calamiteit_2a4 = new UseCaseString("2a4");
            public static UseCaseString Incident_2a4 = new UseCaseString("2a4");
            public static UseCaseString Evenement_2a5 = new UseCaseString("2a5");
            public static UseCaseString Nadering_Hulpdiensten_2a6 = new UseCaseString("2a6");
            public static UseCaseString Weginspecteurs_Op_Rijbaan_2a7 = new UseCaseString("2a7");
            public static UseCaseString Pech_StilstaandVoertuig_2a8 = new UseCaseString("2a8");
            public static UseCaseString Troep_Op_Rijbaan_2a9 = new UseCaseString("2a9");
            public static UseCaseString Voorsorteren_2a10 = new UseCaseString("2a10");  

            public static UseCaseString Werkzaamheden_2b1 = new UseCaseString("2b1");
            public static UseCaseString Gemeld_2b2 = new UseCaseString("2b2");
            public static UseCaseString Ongepland_2b3 = new UseCaseString("2b3");
            public static UseCaseString Dynamische_Wrkzaamheden_2b4 = new UseCaseString("2b4");

            public static UseCaseString OV_prioriteit_3a1 = new UseCaseString("3a1");
            public static UseCaseString  Vracht_prioriteit_3a2 = new UseCaseString("3a2");
            public static UseCaseString  Kolonne_3a3 = new UseCaseString("3a3");
            public static UseCaseString  Grotere_Groep_Fietsers_3a4 = new UseCaseString("3a4");
            public static UseCaseString  Prioriteit_Voor_Hulpdiensten_3b1 = new UseCaseString("3b1");

            public static UseCaseString  Time_To_Green_41 = new UseCaseString("4.1");
            public static UseCaseString  Time_to_Red_42 = new UseCaseString("4.2");
            public static UseCaseString  Wachtreden_en_Duur_43 = new UseCaseString("4.3");

            public static UseCaseString  Optimalisatie_Kruispunt_51 = new UseCaseString("5.1");
            public static UseCaseString  Optimalisatie_Netwerk_52 = new UseCaseString("5.2");

            public static UseCaseString  Beschikbaarheid_Parkeervoorzieningen_61 = new UseCaseString("6.1");
            public static UseCaseString  Actuele_Beschikbaarheid_Parkeerplekken_62 = new UseCaseString("6.2");
            public static UseCaseString  Parkeerroutes_63 = new UseCaseString("6.3");
            public static UseCaseString  Parkeren_Bij_Evenementen_64 = new UseCaseString("6.4");
            public static UseCaseString  Fietsparkeren_65 = new UseCaseString("6.5");
         }

        /// <summary>
        /// Three-part codes refining 6.1 and 6.2, running 6.1.1 to 6.1.6 and 6.2.1 to 6.2.2, built
        /// the same way as UseCaseId.
        /// </summary>
        public static class SubUseCase {
            public static UseCaseString case611 = new UseCaseString("6.1.1");
            public static UseCaseString case612 = new UseCaseString("6.1.2");
            public static UseCaseString case613 = new UseCaseString("6.1.3");
            public static UseCaseString case614 = new UseCaseString("6.1.4");
            public static UseCaseString case615 = new UseCaseString("6.1.5");
            public static UseCaseString case616 = new UseCaseString("6.1.6");
            public static UseCaseString case621 = new UseCaseString("6.2.1");
            public static UseCaseString case622 = new UseCaseString("6.2.2");            
        }

    /// <summary>
    /// Validate and EncodePer reject values below 1072915200000, and PER stores only the amount
    /// above that floor.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="timestamp", IsRequired=true)]
    public  long  timestamp { get; set; }    
    /// <summary>
    /// Required: Validate throws on null and then checks the text through ValidateKMCString with
    /// metadata S0, the same metadata the PER encoder and decoder pass for this field.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="eventId", IsRequired=true)]
    public  string  eventId { get; set; }    
    [System.Runtime.Serialization.DataMember(Name="providerId", IsRequired=true)]
    public  string  providerId { get; set; }    
    /// <summary>
    /// Validate accepts only 0 to 4; the XER methods write and read it by the names ndw, nwb, npr,
    /// c1tlex and fortgang.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="dataSource", IsRequired=true)]
    public  DataSourceType  dataSource { get; set; }    
    /// <summary>
    /// Validate range-checks the numeric values 0 to 5, and the data contract serializer uses the
    /// EnumMember Value names. The XER and print methods spell the same names by hand in their
    /// switch statements, so renaming a member or its Value must be carried into all of them.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract(Namespace="ReportingAndMonitoring", Name="dataTypeType")]
    public enum dataTypeType : int
    { 
        [System.Runtime.Serialization.EnumMember(Value="map")]
                 map  = 0,   
        [System.Runtime.Serialization.EnumMember(Value="spat")]
                 spat  = 1,   
        [System.Runtime.Serialization.EnumMember(Value="cam")]
                 cam  = 2,   
        [System.Runtime.Serialization.EnumMember(Value="denm")]
                 denm  = 3,   
        [System.Runtime.Serialization.EnumMember(Value="paringDataStatic")]
                 paringDataStatic  = 4,   
        [System.Runtime.Serialization.EnumMember(Value="parkingDataDynaminc")]
                 parkingDataDynaminc  = 5   
    }
    [System.Runtime.Serialization.DataMember(Name="dataType", IsRequired=true)]
    public  ReportingInformation.dataTypeType  dataType { get; set; }    
    /// <summary>
    /// Required: Validate throws on null and then validates it. Both decoders build a new instance
    /// for it.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="useCase", IsRequired=true)]
    public  UseCase  useCase { get; set; }    
    /// <summary>
    /// Optional: its presence is the top bit of the PER header and an optional location element in
    /// XML.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="location")]
    public  Location  location { get; set; }    
    /// <summary>
    /// Always encoded, whatever the optional fields hold; the PER and XER methods use their double
    /// encoders for it.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="date", IsRequired=true)]
    public  double  date { get; set; }    
    /// <summary>
    /// Optional plain int with no range check in Validate, and not checked against the Geofence
    /// enum; null means absent in every codec.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="geofenceId")]
    public  int?  geofenceId { get; set; }    
    /// <summary>
    /// Optional and unchecked in range; PER writes it as an unconstrained integer, so negative or
    /// very large values also encode.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="heading")]
    public  int?  heading { get; set; }    
    /// <summary>
    /// Optional nested record: validated, printed, copied and encoded only when not null.
    /// </summary>
    [System.Runtime.Serialization.DataMember(Name="details")]
    public  DetailedInformation  details { get; set; }    
    /// <summary>
    /// Numbered areas from 1 to 62 with no member for 0, so default(Geofence) is not a named area.
    /// </summary>
    public enum Geofence: int
    {
        Amsterdam_A27_ArenaPark  = 1,
            Amsterdam_A27_ZorkPark_Monnikenberg  = 2,
            Amsterdam_Bolwerkenroute  = 3,
            Amsterdam_Deelproject_2  = 4,
            Amsterdam_Deeltraject_1  = 5,
            Amsterdam_Deeltraject_2  = 6,
            Amsterdam_PNH_02  = 7,
            Amsterdam_PNH_03  = 8,
            Amsterdam_PNH_04  = 9,
            Amsterdam_PNH_05  = 10,
            Amsterdam_PNH_06  = 11,
            Amsterdam_RWS  = 12,
            Amsterdam_S100_Zuid  = 13,
            Amsterdam_Zuidoost  = 14,
            Arnhem_Nijmegen_Bankhoef  = 15,
            Arnhem_Nijmegen_Pleijroute  = 16,
            Arnhem_Nijmegen_S100  = 17,
            Brabant_Compass4D  = 18,
            Brabant_N270_Kasteeltraverse  = 19,
            Brabant_N284  = 20,
            Brabant_Oostelijke_tangent  = 21,
            Brabant_groene_golf  = 22,
            Eindhoven_Eisenhowerlaan  = 23,
            Eindhoven_ringoost  = 24,
            Groningen_Assen_Centrum_Oost  = 25,
            Groningen_Assen_Noord_West  = 26,
            Haaglanden_G01_G02  = 27,
            Haaglanden_G03_G05  = 28,
            Haaglanden_G15  = 29,
            Haaglanden_G17  = 30,
            Haaglanden_G20_G04  = 31,
            Leeuwarden_Lwd01  = 32,
            Leeuwarden_Lwd02  = 33,
            Leeuwarden_Lwd03  = 34,
            Leeuwarden_Lwd04  = 35,
            Leeuwarden_Lwd05  = 36,
            Leeuwarden_Lwd06  = 37,
            Maastricht_Snelfietsroute_Maastricht_Sittard  = 38,
            Midden_Nederland_GU_02  = 39,
            Midden_Nederland_GU_03a  = 40,
            Midden_Nederland_RWS01  = 41,
            Rotterdam_A16_Terbregseplein_Ridderkerk  = 42,
            Rotterdam_A20_kleinpolderplein_Terbregseplein  = 43,
            Rotterdam_Multimodale_noor_zuidas  = 44,
            Rotterdam_Ontsluiting_Voorne_Putten  = 45,
            Stedendriehoek_KPT_1_8_43_29  = 46,
            Stedendriehoek_KPT42_41_34_33_32_31_30_47_67_68_GLD271_273_275  = 47,
            Stedendriehoek_Zwart  = 48,
            Stedendriehoek_KPT_27_59_62_60_44  = 49,
            Stedendriehoek_KPT45_37_27_49_56_22_14_12  = 50,
            Twente_RWS1  = 51,
            Twente_Tw1  = 52,
            Twente_alm_1  = 53,
            Zwolle_Kampen_ZW06  = 54,
            Zwolle_Kampen_KA02  = 55,
            Zwolle_Kampen_ZW02  = 56,
            Zwolle_Kampen_ZW03  = 57,
            Zwolle_Kampen_ZW04  = 58,
            Zwolle_Kampen_ZW05  = 59,
            Zwolle_Kampen_ZW07  = 60,
            Zwolle_Kampen_ZW08  = 61,
            Zwolle_Kampen_ZW09  = 62 
    }


		/// <summary>
		/// Compares field by field and stops at the first difference. Reference fields are
		/// null-safe: two nulls match, one null against a value fails. Nested useCase, location and
		/// details delegate to their own Equals.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (ReferenceEquals(this, right)) return true;
			// Requiring the exact runtime type means a subclass instance never equals a
			// ReportingInformation, and it guarantees the cast below is not null.
			if (GetType() != right.GetType()) return false;
			ReportingInformation o = right as ReportingInformation;

			if (timestamp != o.timestamp) return false;
			if (eventId != null)
			{
				if (!eventId.Equals(o.eventId)) return false;
			}
			else if (o.eventId != null) return false;
			if (providerId != null)
			{
				if (!providerId.Equals(o.providerId)) return false;
			}
			else if (o.providerId != null) return false;
			if (dataSource != o.dataSource) return false;
			if (dataType != o.dataType) return false;
			if (useCase != null)
			{
				if (!useCase.Equals(o.useCase)) return false;
			}
			else if (o.useCase != null) return false;
			if (location != null)
			{
				if (!location.Equals(o.location)) return false;
			}
			else if (o.location != null) return false;
			// double.Equals is used rather than ==, so two NaN dates count as equal, which ==
			// would reject.
			if (!date.Equals(o.date)) return false;
			if (geofenceId != null)
			{
				// Lifted != on int? treats null and a value as different, so 5 against null
				// returns false here.
				if (geofenceId != o.geofenceId) return false;
			}
			else if (o.geofenceId !=  null ) return false;
			if (heading != null)
			{
				if (heading != o.heading) return false;
			}
			else if (o.heading !=  null ) return false;
			if (details != null)
			{
				if (!details.Equals(o.details)) return false;
			}
			else if (o.details != null) return false;
			return true;
		}
		/// <summary>
		/// Starts from the type's hash and XORs in each field's hash, skipping null fields, so it
		/// uses the same fields as Equals and equal records hash alike as long as the nested types'
		/// hashes follow their own Equals. All properties are settable, so changing one after the
		/// record is placed in a hash set or dictionary key changes its hash.
		/// </summary>
		public override int GetHashCode()
		{
			int result = GetType().GetHashCode();
			result = result ^ timestamp.GetHashCode();
			if (eventId != null) result = result ^ eventId.GetHashCode();
			if (providerId != null) result = result ^ providerId.GetHashCode();
			result = result ^ dataSource.GetHashCode();
			result = result ^ dataType.GetHashCode();
			if (useCase != null) result = result ^ useCase.GetHashCode();
			if (location != null) result = result ^ location.GetHashCode();
			result = result ^ date.GetHashCode();
			if (geofenceId != null) result = result ^ geofenceId.GetHashCode();
			if (heading != null) result = result ^ heading.GetHashCode();
			if (details != null) result = result ^ details.GetHashCode();
			return result;
		}

		/// <summary>
		/// The same type name labels this record in the outer error context of every method below.
		/// </summary>
		public override string GetAsn1TypeName() { return "ReportingInformation"; }
		/// <summary>
		/// Checks each field in encoding order and stops at the first failure. Each inner catch
		/// adds the field's C# and ASN.1 names to the exception and rethrows it; the outer catch
		/// then adds this record's name. Optional fields are checked only when present. EncodePer
		/// does not call this method.
		/// </summary>
		public override void Validate()
		{
			try {
				try {
					// Worked example: 1072915200000 passes and 1072915199999 throws a range error.
					// This floor is the same offset EncodePer subtracts.
					if(timestamp < 1072915200000L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "timestamp", "long", "timestamp", "TimestampValue", false); throw; }
				try {
					if(eventId == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					Lanviria.Asn1.Internal.Validator.ValidateKMCString(eventId, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "eventId", "string", "eventId", "IA5String", false); throw; }
				try {
					// Same null test and character check as eventId.
					if(providerId == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					Lanviria.Asn1.Internal.Validator.ValidateKMCString(providerId, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "providerId", "string", "providerId", "IA5String", false); throw; }
				try {
					// Casting to uint turns a negative value into a very large one, so both -1 and
					// 5 fail this single comparison, while 0 to 4 pass.
					if((uint) (dataSource) > 4 /*(int) DataSourceType.fortgang*/) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataSource", "DataSourceType", "dataSource", "DataSourceType", false); throw; }
				try {
					// Same single-comparison range test as dataSource, with the upper bound at 5;
					// for example, (dataTypeType)6 or (dataTypeType)-1 is rejected.
					if((uint) (dataType) > 5 /*(int) dataTypeType.parkingDataDynaminc*/) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataType", "dataTypeType", "dataType", "ENUMERATED", false); throw; }
				try {
					// useCase is required, so null fails here before its own Validate is reached.
					if (useCase == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					useCase.Validate(); 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "useCase", "ReportingAndMonitoring.UseCase", "useCase", "UseCase", false); throw; }
				try {
					// location is optional: null skips the check instead of failing.
					if (location != null) location.Validate(); 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "location", "ReportingAndMonitoring.Location", "location", "Location", false); throw; }
				try {
					bool __v__ = geofenceId.HasValue; 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "geofenceId.Value", "int", "geofenceId", "INTEGER", false); throw; }
				try {
					bool __v__ = heading.HasValue; 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "heading.Value", "int", "heading", "INTEGER", false); throw; }
				try {
					// details is optional as well, so null skips its check.
					if(details != null) details.Validate(); 		}
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "details", "DetailedInformation", "details", "DetailedInformation", false); throw; }
			}
			catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "ReportingInformation", null, "ReportingInformation", false); throw; }
		}
		/// <summary>
		/// Builds a new record with the same values. Strings, enums, numbers and nullable ints are
		/// assigned directly, and strings cannot be changed in place anyway. The three nested
		/// records are passed through CopyUtil.CopyType rather than assigned.
		/// </summary>
		public override object Copy()
		{
			return new ReportingInformation() { timestamp = timestamp, eventId = eventId, providerId = providerId, dataSource = dataSource, dataType = dataType, useCase = Lanviria.Asn1.Internal.CopyUtil.CopyType<UseCase>(useCase), location = Lanviria.Asn1.Internal.CopyUtil.CopyType<Location>(location), date = date, geofenceId = geofenceId, heading = heading, details = Lanviria.Asn1.Internal.CopyUtil.CopyType<DetailedInformation>(details) };
		}
		/// <summary>
		/// Writes each field as its name and value, one per line between BeginConstructedValue and
		/// EndConstructedValue. If anything throws, the indent is reset before rethrowing, so a
		/// later print does not start at the failed call's indentation.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("timestamp ");
				prt.Write(timestamp);
				prt.WriteLine(",");
				prt.Write("eventId ");
				// A null required string prints a <<<NULL>>> marker instead of failing, so a
				// record that would not validate can still be inspected.
				if (eventId != null) prt.PrintString(eventId); 		else prt.Write("<<<NULL>>>");
				prt.WriteLine(",");
				prt.Write("providerId ");
				if (providerId != null) prt.PrintString(providerId); 		else prt.Write("<<<NULL>>>");
				prt.WriteLine(",");
				prt.Write("dataSource ");
				switch (dataSource)
				{
					case DataSourceType.ndw:prt.Write("ndw"); break;
					case DataSourceType.nwb:prt.Write("nwb"); break;
					case DataSourceType.npr:prt.Write("npr"); break;
					case DataSourceType.c1tlex:prt.Write("c1tlex"); break;
					case DataSourceType.fortgang:prt.Write("fortgang"); break;
					// A value outside the named set prints as its number, for example 7, rather
					// than throwing as EncodeXer does.
					default:prt.Write((int) dataSource); break;
				}
				prt.WriteLine(",");
				prt.Write("dataType ");
				switch (dataType)
				{
					case dataTypeType.map:prt.Write("map"); break;
					case dataTypeType.spat:prt.Write("spat"); break;
					case dataTypeType.cam:prt.Write("cam"); break;
					case dataTypeType.denm:prt.Write("denm"); break;
					case dataTypeType.paringDataStatic:prt.Write("paringDataStatic"); break;
					case dataTypeType.parkingDataDynaminc:prt.Write("parkingDataDynaminc"); break;
					default:prt.Write((int) dataType); break;
				}
				// Each separator is written just before the field that follows it, so an absent
				// optional field leaves no stray comma; this comma closes the dataType line.
				var __v__ = useCase;
				prt.WriteLine(",");
				prt.Write("useCase ");
				if (__v__ != null) prt.PrintContent(__v__); 		else prt.Write("<<<NULL>>>");
				var __v2__ = location;
				if (__v2__ != null)
				{
					prt.WriteLine(",");
					prt.Write("location ");
					prt.PrintContent(__v2__);
				}
				// date is required, so its separator is written even when location was skipped.
				prt.WriteLine(",");
				prt.Write("date ");
				prt.PrintDouble(date);
				// geofenceId and heading print only when they hold a value, each with its own
				// leading separator.
				var __v3__ = geofenceId;
				if (__v3__ != null)
				{
					prt.WriteLine(",");
					prt.Write("geofenceId ");
					prt.Write(__v3__.Value);
				}
				var __v4__ = heading;
				if (__v4__ != null)
				{
					prt.WriteLine(",");
					prt.Write("heading ");
					prt.Write(__v4__.Value);
				}
				// details is printed last and only when present, so a record without it ends on
				// the date, geofenceId or heading line.
				var __v5__ = details;
				if (__v5__ != null)
				{
					prt.WriteLine(",");
					prt.Write("details ");
					prt.PrintContent(__v5__);
				}
				prt.EndConstructedValue();
			}
			catch (Exception) { prt.ResetIndent(); throw; }
		}
		/// <summary>
		/// Writes a four-bit presence header, then each present field in the order DecodePer reads
		/// them. From the most significant bit, the header flags location, geofenceId and heading,
		/// then details; for example, a record with only heading and details set gives 0x30, sent
		/// as the bits 0011.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				// Only the top four bits of this byte are set, and WriteBits is asked for exactly
				// 4 bits from the start of the array.
				byte[] bits__ = new byte[1];
				bits__[0] |= (byte) (this.location != null ? 0x80 : 0);
				bits__[0] |= (byte) ((this.geofenceId).HasValue ? 0x40 : 0);
				bits__[0] |= (byte) ((this.heading).HasValue ? 0x20 : 0);
				bits__[0] |= (byte) (this.details != null ? 0x10 : 0);
				enc.Output.WriteBits(bits__, 0, 4);
				try {
					// Checked again here because the offset below must not be negative.
					if(timestamp < 1072915200000L) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + timestamp);
					// Example: timestamp 1072915200500 is sent as 500, and DecodePer passes the
					// same floor to its decoder.
					enc.EncodeSemiconstrainedLongInteger(timestamp - 1072915200000L); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "timestamp", "long", "timestamp", "TimestampValue", false); throw; }
				// No null test here; Validate is where a null eventId or providerId raises its own
				// null error.
				try { enc.EncodeKMCString(eventId, _InternalMetadata.CommonMetaData.S0); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "eventId", "string", "eventId", "IA5String", false); throw; }
				try { enc.EncodeKMCString(providerId, _InternalMetadata.CommonMetaData.S0); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "providerId", "string", "providerId", "IA5String", false); throw; }
				// The two enums are encoded through the sorted value tables SortedEnum102 and
				// SortedEnum103, and DecodePer must pass the same tables.
				try { enc.EncodeEnum((int) dataSource, _InternalMetadata.PerCodecMetaData.SortedEnum102); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataSource", "DataSourceType", "dataSource", "DataSourceType", false); throw; }
				try { enc.EncodeEnum((int) dataType, _InternalMetadata.PerCodecMetaData.SortedEnum103); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataType", "dataTypeType", "dataType", "ENUMERATED", false); throw; }
				// useCase is written with no presence bit and no null test, since it is a required
				// field.
				try { enc.EncodeType(useCase); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "useCase", "ReportingAndMonitoring.UseCase", "useCase", "UseCase", false); throw; }
				// An absent optional field writes nothing; the header bit set above is what tells
				// the decoder to skip it, so the header tests and these null tests must stay in
				// step.
				try {
					var __ot__ = location;
					if (__ot__ != null) enc.EncodeType(__ot__); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "location", "ReportingAndMonitoring.Location", "location", "Location", false); throw; }
				// date sits between location and geofenceId in the stream, so the optional fields
				// are not one contiguous block.
				try { enc.EncodeDouble(date); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "date", "double", "date", "REAL", false); throw; }
				// The casts unwrap the nullable only after the null test; no bounds are applied.
				try { 	if (geofenceId != null) enc.EncodeUnconstrainedInteger((int) geofenceId); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "geofenceId.Value", "int", "geofenceId", "INTEGER", false); throw; }
				try { 	if (heading != null) enc.EncodeUnconstrainedInteger((int) heading); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "heading.Value", "int", "heading", "INTEGER", false); throw; }
				try {
					var __ot__ = details;
					if (__ot__ != null) enc.EncodeType(__ot__); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "details", "DetailedInformation", "details", "DetailedInformation", false); throw; }
			}
			catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "ReportingInformation", null, "ReportingInformation", false); throw; }
		}
		/// <summary>
		/// Reads the fields in the order EncodePer wrote them and assigns every property, setting
		/// absent optionals to null, so a reused instance keeps nothing from earlier contents. If
		/// decoding fails partway, the fields before the failure hold new values and those after it
		/// keep their old ones.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try { 
				var bits__ = new byte[1];
				// Reads the four presence bits; the masks below test them in the same positions
				// EncodePer set them.
				dec.Input.ReadBits(bits__, 4);
				// Passes the same floor that EncodePer subtracted.
				try { timestamp = dec.DecodeSemiconstrainedLongInteger(1072915200000L); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "timestamp", "long", "timestamp", "TimestampValue", false); throw; }
				try { eventId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "eventId", "string", "eventId", "IA5String", false); throw; }
				try { providerId = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "providerId", "string", "providerId", "IA5String", false); throw; }
				try { dataSource = (DataSourceType) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum102); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataSource", "DataSourceType", "dataSource", "DataSourceType", false); throw; }
				try { dataType = (dataTypeType) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum103); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataType", "dataTypeType", "dataType", "ENUMERATED", false); throw; }
				// The new UseCase is assigned only after it decodes, so a failure leaves the
				// previous value in place; location and details follow the same rule.
				try { var _it = new UseCase();
					dec.DecodeType(_it); 
					useCase = _it; }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "useCase", "ReportingAndMonitoring.UseCase", "useCase", "UseCase", false); throw; }
				// 0x80 is the location bit; when it is clear, nothing is read and the field is
				// cleared.
				if((bits__[0] & 0x80) != 0) {
					var _it = new Location();
					try { dec.DecodeType(_it); 
						location = _it; }
					catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "location", "ReportingAndMonitoring.Location", "location", "Location", false); throw; }
				}
				else location = null;
				// date is read after location and before the remaining optional fields, matching
				// the encoder's order.
				try { date = dec.DecodeDouble(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "date", "double", "date", "REAL", false); throw; }
				// 0x40 and 0x20 select geofenceId and heading; each is read as an unconstrained
				// integer only when its bit is set.
				if((bits__[0] & 0x40) != 0) {
					try { geofenceId = dec.DecodeUnconstrainedInteger(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "geofenceId", "int", "geofenceId", "INTEGER", false); throw; }
				}
				else geofenceId = null;

				if((bits__[0] & 0x20) != 0) {
					try { heading = dec.DecodeUnconstrainedInteger(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "heading", "int", "heading", "INTEGER", false); throw; }
				}
				else heading = null;

				// 0x10 is the details bit, the last of the four header flags.
				if((bits__[0] & 0x10) != 0) {
					var _it = new DetailedInformation();
					try { dec.DecodeType(_it); 
						details = _it; }
					catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "details", "DetailedInformation", "details", "DetailedInformation", false); throw; }
				}
				else details = null;
			}
			catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "ReportingInformation", null, "ReportingInformation", false); throw; }
		}
		/// <summary>
		/// Writes one child element per field in declaration order, wrapped in a
		/// ReportingInformation element unless encodeContentOnly is set, which lets an enclosing
		/// type embed this record inside its own field element. An optional field with no value
		/// produces no element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if (!encodeContentOnly) { enc.StartTag("ReportingInformation"); }
				try { 	enc.StartTag("timestamp");
					enc.EncodeInteger(timestamp); 
					enc.EndTag("timestamp"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "timestamp", "long", "timestamp", "TimestampValue", false); throw; }
				try { 	enc.StartTag("eventId");
					enc.EncodeString(eventId); 
					enc.EndTag("eventId"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "eventId", "string", "eventId", "IA5String", false); throw; }
				try { 	enc.StartTag("providerId");
					enc.EncodeString(providerId); 
					enc.EndTag("providerId"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "providerId", "string", "providerId", "IA5String", false); throw; }
				// Enums are written by name; an undefined value throws instead of being written as
				// a number.
				try { 	enc.StartTag("dataSource"); switch(dataSource) {
					case DataSourceType.ndw: enc.EncodeEnumerated("ndw", false); break;
					case DataSourceType.nwb: enc.EncodeEnumerated("nwb", false); break;
					case DataSourceType.npr: enc.EncodeEnumerated("npr", false); break;
					case DataSourceType.c1tlex: enc.EncodeEnumerated("c1tlex", false); break;
					case DataSourceType.fortgang: enc.EncodeEnumerated("fortgang", false); break;
					default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
				 } 	enc.EndTag("dataSource"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataSource", "DataSourceType", "dataSource", "DataSourceType", false); throw; }
				try { 	enc.StartTag("dataType"); switch(dataType) {
					case dataTypeType.map: enc.EncodeEnumerated("map", false); break;
					case dataTypeType.spat: enc.EncodeEnumerated("spat", false); break;
					case dataTypeType.cam: enc.EncodeEnumerated("cam", false); break;
					case dataTypeType.denm: enc.EncodeEnumerated("denm", false); break;
					case dataTypeType.paringDataStatic: enc.EncodeEnumerated("paringDataStatic", false); break;
					case dataTypeType.parkingDataDynaminc: enc.EncodeEnumerated("parkingDataDynaminc", false); break;
					default: throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
				 } 	enc.EndTag("dataType"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataType", "dataTypeType", "dataType", "ENUMERATED", false); throw; }
				// Nested records are encoded content-only inside the field's element, so the field
				// name serves as their tag.
				try { 	enc.StartTag("useCase");
					enc.EncodeType(useCase, true); 
					enc.EndTag("useCase"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "useCase", "ReportingAndMonitoring.UseCase", "useCase", "UseCase", false); throw; }
				// Optional elements are written only when present, in the same order DecodeXer
				// probes for them.
				if(location != null) {
					try { var __t__ = location; 	enc.StartTag("location");
					enc.EncodeType(__t__, true); 
					enc.EndTag("location"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "location", "ReportingAndMonitoring.Location", "location", "Location", false); throw; }
				}
				try { 	enc.StartTag("date");
					enc.EncodeDouble(date); 
					enc.EndTag("date"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "date", "double", "date", "REAL", false); throw; }
				if(geofenceId.HasValue) {
					try { enc.StartTag("geofenceId");
						enc.EncodeInteger(geofenceId.Value);
						enc.EndTag("geofenceId"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "geofenceId.Value", "int", "geofenceId", "INTEGER", false); throw; }
				}
				if(heading.HasValue) {
					try { enc.StartTag("heading");
						enc.EncodeInteger(heading.Value);
						enc.EndTag("heading"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "heading.Value", "int", "heading", "INTEGER", false); throw; }
				}
				if(details != null) {
					try { var __t__ = details; 	enc.StartTag("details");
					enc.EncodeType(__t__, true); 
					enc.EndTag("details"); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "details", "DetailedInformation", "details", "DetailedInformation", false); throw; }
				}
				// Closes the wrapper only if it was opened above.
				if (!encodeContentOnly) { enc.EndTag("ReportingInformation"); }
			}
			catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "ReportingInformation", null, "ReportingInformation", false); throw; }
		}
		/// <summary>
		/// Expects elements in exactly the order EncodeXer writes them. Required elements are read
		/// with StartTag and fail when missing or out of place, while optional ones are decoded
		/// only when their element comes next and are set to null otherwise. Enum contents must
		/// match the names EncodeXer writes.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) 
		{
			try {
				if (!decodeContentOnly) { dec.StartTag("ReportingInformation"); }
				dec.StartTag("timestamp"); 
				try { timestamp = dec.DecodeLong(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "timestamp", "long", "timestamp", "TimestampValue", false); throw; }
				dec.EndTag("timestamp"); 
				dec.StartTag("eventId"); 
				try { eventId = dec.DecodeString(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "eventId", "string", "eventId", "IA5String", false); throw; }
				dec.EndTag("eventId"); 
				dec.StartTag("providerId"); 
				try { providerId = dec.DecodeString(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "providerId", "string", "providerId", "IA5String", false); throw; }
				dec.EndTag("providerId"); 
				dec.StartTag("dataSource"); 
				// The enum value arrives as an empty element, and EmptyTag returns its name for
				// matching.
				try { var __vl__ = dec.EmptyTag(); switch (__vl__) { 
					case "ndw": dataSource = DataSourceType.ndw; break;
					case "nwb": dataSource = DataSourceType.nwb; break;
					case "npr": dataSource = DataSourceType.npr; break;
					case "c1tlex": dataSource = DataSourceType.c1tlex; break;
					case "fortgang": dataSource = DataSourceType.fortgang; break;
					// An unknown name, for example abc, raises an error that quotes it.
					default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + __vl__ + "'");
				 } }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataSource", "DataSourceType", "dataSource", "DataSourceType", false); throw; }
				dec.EndTag("dataSource"); 
				dec.StartTag("dataType"); 
				try { var __vl__ = dec.EmptyTag(); switch (__vl__) { 
					case "map": dataType = dataTypeType.map; break;
					case "spat": dataType = dataTypeType.spat; break;
					case "cam": dataType = dataTypeType.cam; break;
					case "denm": dataType = dataTypeType.denm; break;
					case "paringDataStatic": dataType = dataTypeType.paringDataStatic; break;
					case "parkingDataDynaminc": dataType = dataTypeType.parkingDataDynaminc; break;
					default: throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + __vl__ + "'");
				 } }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "dataType", "dataTypeType", "dataType", "ENUMERATED", false); throw; }
				dec.EndTag("dataType"); 
				dec.StartTag("useCase"); 
				// The nested record is decoded content-only, because the useCase element opened
				// above is its wrapper.
				try { var __vl__= new UseCase(); dec.DecodeType(__vl__, true); useCase = __vl__; }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "useCase", "ReportingAndMonitoring.UseCase", "useCase", "UseCase", false); throw; }
				dec.EndTag("useCase"); 
				// The location element is decoded only when it comes next; otherwise the field is
				// cleared.
				if (dec.HasStartTag("location", false)) {
					try { var __vl__ = new Location(); dec.DecodeType(__vl__, true); location = __vl__; }
					catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "location", "ReportingAndMonitoring.Location", "location", "Location", false); throw; }
					dec.EndTag("location");
				}
				else location = null;
				dec.StartTag("date"); 
				try { date = dec.DecodeDouble(); }
				catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "date", "double", "date", "REAL", false); throw; }
				dec.EndTag("date"); 
				if (dec.HasStartTag("geofenceId", false)) {
				try { geofenceId = dec.DecodeInt(); }
					catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "geofenceId.Value", "int", "geofenceId", "INTEGER", false); throw; }
					dec.EndTag("geofenceId");
				}
				else geofenceId = null;
				if (dec.HasStartTag("heading", false)) {
				try { heading = dec.DecodeInt(); }
					catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "heading.Value", "int", "heading", "INTEGER", false); throw; }
					dec.EndTag("heading");
				}
				else heading = null;
				if (dec.HasStartTag("details", false)) {
					try { var __vl__ = new DetailedInformation(); dec.DecodeType(__vl__, true); details = __vl__; }
					catch (Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "details", "DetailedInformation", "details", "DetailedInformation", false); throw; }
					dec.EndTag("details");
				}
				else details = null;
				// Any element left after details is rejected and named in the error, so an unknown
				// field fails instead of being ignored. For example, heading placed before
				// geofenceId makes the geofenceId and details probes miss, and the leftover
				// geofenceId element ends up here.
				if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				// Closes the wrapper only if it was opened at the start.
				if (!decodeContentOnly) { dec.EndTag("ReportingInformation"); }
			}
			catch (Lanviria.Asn1.Asn1Exception e__) { Lanviria.Asn1.Asn1Exception.AppendContext(e__, "", "ReportingInformation", null, "ReportingInformation", false); throw; }
		}
	}
}
