/*
 * Converts AreaGeometryType to and from a JSON object with a "type" string and a "coordinates"
 * value, in the shape of GeoJSON geometries. The "type" string decides which coordinates field is
 * filled on read and which is written. Only "Polygon" and "MultiPolygon" carry coordinates.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ITS_Application;
using ITS_Application.ParkingData;

namespace ASNCoderDecoder._JsonConverters
{
    public class AreaGeometryTypeConverter : JsonConverter
    {
        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanWrite
        {
            get { return true; }
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(AreaGeometryType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives a null geometry, not an empty object.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            JObject jo = JObject.Load(reader);
            AreaGeometryType agt = new AreaGeometryType();
            // The type is read first because it picks the field the coordinates bind to. Matching
            // is case-sensitive, so "polygon" goes to the default branch.
            agt.type = jo["type"].ToString();
            switch (agt.type){
                case "Polygon":
                    agt.coordinates = new AreaGeometryType.coordinatesType();
                    agt.coordinates.polygon = jo["coordinates"].ToObject<ITS_Application.ParkingData.Polygon>();
                    break; 
                case "MultiPolygon":
                    agt.coordinates = new AreaGeometryType.coordinatesType();
                    agt.coordinates.multiPolygon = jo["coordinates"].ToObject<AreaGeometryType.coordinatesType.multiPolygonType>();
                    break; 
                // Any other type, such as "Point", makes the whole result null, and its
                // coordinates are discarded.
                default:
                    agt = null;
                    break;
            }
            return agt;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if(value == null)
            {
                writer.WriteNull();
                return;
            }

            AreaGeometryType agt = value as AreaGeometryType;
            writer.WriteStartObject();
            writer.WritePropertyName("type");
            serializer.Serialize(writer, agt.type);
            // Any other type name writes an object with only "type", for example {"type":"Point"},
            // leaving out coordinates.
            switch (agt.type){
                case "Polygon":
                    writer.WritePropertyName("coordinates");
                    serializer.Serialize(writer, agt.coordinates.polygon);
                    break;
                case "MultiPolygon":
                    writer.WritePropertyName("coordinates");
                    serializer.Serialize(writer, agt.coordinates.multiPolygon);
                    break;
            }
            writer.WriteEndObject();
        }
    }
}
