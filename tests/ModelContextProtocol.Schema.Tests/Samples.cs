using Corvus.Json;
using ModelContextProtocol.Schema;

/// <summary>
/// Tool definitions shared by the tests, as JSON text and as .NET-backed values.
/// </summary>
internal static class Samples
{
    /// <summary>A tool with two parameters, of which "city" is required, and every optional property.</summary>
    public const string WeatherJson = """
        {
          "name": "get_weather",
          "title": "Weather",
          "description": "Gets the weather for a city.",
          "inputSchema": {
            "type": "object",
            "properties": {
              "city": { "type": "string", "description": "The city name." },
              "units": { "type": "string", "description": "metric or imperial" }
            },
            "required": ["city"]
          },
          "annotations": { "readOnlyHint": true },
          "_meta": { "version": 2 }
        }
        """;

    /// <summary>The tool of <see cref="WeatherJson"/>, built from .NET values with the library's factories.</summary>
    public static Tool BuildWeather()
    {
        return Tool.Create(
            Tool.InputSchemaEntity.Create(
                Tool.InputSchemaEntity.PropertiesEntity.FromProperties(
                    ("city", Parameter("string", "The city name.")),
                    ("units", Parameter("string", "metric or imperial"))),
                Tool.InputSchemaEntity.RequiredArray.FromItems("city")),
            "get_weather",
            meta: JsonObject.FromProperties(("version", (JsonAny)2)),
            annotations: JsonObject.FromProperties(("readOnlyHint", (JsonAny)true)),
            description: "Gets the weather for a city.",
            title: "Weather");
    }

    /// <summary>A .NET-backed parameter schema.</summary>
    public static Tool.InputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Parameter(string type, string description)
    {
        return Tool.InputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity.FromProperties(("type", (JsonAny)type), ("description", (JsonAny)description));
    }
}
