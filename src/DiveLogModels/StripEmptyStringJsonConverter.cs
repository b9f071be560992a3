using System;
using Newtonsoft.Json;

namespace DiveLogModels
{
    /// <summary>
    /// Writes an empty string as JSON null and reads null back as "", so blank values stay out of
    /// stored JSON and a reloaded node holds "" as a freshly built one does.
    /// </summary>
    public class StripEmptyStringJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(string);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                return reader.Value;
            }

            return "";
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (string.IsNullOrEmpty(value as string))
            {
                writer.WriteNull();
            }
            else
            {
                writer.WriteValue(value);
            }
        }
    }
}
