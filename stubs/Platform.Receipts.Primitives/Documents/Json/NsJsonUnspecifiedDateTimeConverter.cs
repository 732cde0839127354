// Stand-in for the Platform.Receipts.Primitives package, which no registry serves: only the members this library uses.
using System.Globalization;
using Newtonsoft.Json;

namespace Platform.Receipts.Primitives.Documents.Json;

/// <summary>
/// Writes a DateTime as its own date and time with no offset, and reads one back as the date and
/// time written, of kind Unspecified, so that no time zone shifts it.
/// </summary>
public class NsJsonUnspecifiedDateTimeConverter : JsonConverter<DateTime>
{
    private const string Format = "yyyy-MM-ddTHH:mm:ss.FFFFFFF";

    public override void WriteJson(JsonWriter writer, DateTime value, JsonSerializer serializer) =>
        writer.WriteValue(value.ToString(Format, CultureInfo.InvariantCulture));

    public override DateTime ReadJson(
        JsonReader reader,
        System.Type objectType,
        DateTime existingValue,
        bool hasExistingValue,
        JsonSerializer serializer) => reader.Value switch
    {
        DateTime value => DateTime.SpecifyKind(value, DateTimeKind.Unspecified),
        DateTimeOffset value => value.DateTime,
        _ => DateTimeOffset.Parse((string)reader.Value!, CultureInfo.InvariantCulture).DateTime,
    };
}
