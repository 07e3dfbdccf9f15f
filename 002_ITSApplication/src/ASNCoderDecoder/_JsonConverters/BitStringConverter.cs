using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lanviria.Asn1;

namespace ASNCoderDecoder._JsonConverters
{
    public class BitStringConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(BitString).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            // The bits as in the JSON encoding rules for a BIT STRING of no fixed size: "value"
            // holds the bytes in hex, first bit in the most significant bit, and "length" the
            // number of bits.
            JObject jo = JObject.Load(reader);
            byte[] bytes = Convert.FromHexString(jo["value"].ToString());
            int length = (int)jo["length"];
            // The declared type (BitString or BitStringWithNamedBits) is built from the bytes.
            return Activator.CreateInstance(objectType, bytes, length);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if(value == null)
            {
                writer.WriteNull();
                return;
            }

            BitString bs = value as BitString;
            writer.WriteStartObject();
            writer.WritePropertyName("value");
            writer.WriteValue(Convert.ToHexString(bs.Buffer, 0, (bs.Length + 7) / 8));
            writer.WritePropertyName("length");
            writer.WriteValue(bs.Length);
            writer.WriteEndObject();
        }
    }
}
