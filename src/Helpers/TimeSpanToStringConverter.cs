/*
 * Lets System.Text.Json read and write TimeSpan values as JSON strings, parsing input with
 * TimeSpan.Parse and writing the default ToString form, such as 01:30:00.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DalleTo.SIGAPI.Helpers
{
    public class TimeSpanToStringConverter : JsonConverter<TimeSpan>
    {
        public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            return TimeSpan.Parse(reader.GetString());
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }
    }
}
