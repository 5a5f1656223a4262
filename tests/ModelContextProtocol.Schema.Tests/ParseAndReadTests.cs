/*
 * Checks reading tool definitions: typed accessors on Tool, TryGetProperty into the nested schema
 * types, enumeration order, the name-lookup overloads and equality. Sources include the shared
 * WeatherJson text in several input forms and .NET-backed values from Samples, which must read and
 * compare like parsed ones. Two tests set the static
 * JsonValueConverter.EnableInefficientDeserializationSupport before calling
 * JsonSerializer.Deserialize. Nothing here resets it, so it stays set for later tests in the same
 * process.
 */
using System.Text;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;
using ModelContextProtocol.Schema;
using Xunit;
using AdditionalProperties = ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity;
using Input = ModelContextProtocol.Schema.Tool.InputSchemaEntity;
using Output = ModelContextProtocol.Schema.Tool.OutputSchemaEntity;

/// <summary>
/// The job: parse a tool definition and read it.
/// </summary>
public class ParseAndReadTests
{
    /// <summary>
    /// Reads each field of WeatherJson. Title is read with GetString on a nullable, and Description
    /// with an explicit string cast after .Value.
    /// </summary>
    [Fact]
    public void ToolWithTwoParametersReadsBackAsWritten()
    {
        Tool tool = Tool.Parse(Samples.WeatherJson);

        Assert.Equal("get_weather", (string)tool.Name);
        Assert.Equal("Weather", tool.Title?.GetString());
        Assert.Equal("Gets the weather for a city.", (string)tool.Description!.Value);
        Assert.True(tool.Annotations!.Value["readOnlyHint"].AsBoolean);
        // Meta's version is the JSON number 2, read as a number and cast to int.
        Assert.Equal(2, (int)tool.Meta!.Value["version"].AsNumber);

        Input input = tool.InputSchema;
        Assert.True(input.TryGetProperty(Input.JsonPropertyNames.Type, out Input.TypeEntity type));
        Assert.Equal("object", type.GetString());
        Assert.True(input.TryGetProperty(Input.JsonPropertyNames.Properties, out Input.PropertiesEntity parameters));
        // Parameters enumerate in document order, city before units; each tuple pairs a name with
        // its description.
        Assert.Equal(
            [("city", "The city name."), ("units", "metric or imperial")],
            parameters.EnumerateObject().Select(p => (p.Name.GetString(), p.Value.Description)).ToArray());
        Assert.True(input.TryGetProperty(Input.JsonPropertyNames.Required, out Input.RequiredArray required));
        Assert.Equal(["city"], required.EnumerateArray().Select(r => r.GetString()).ToArray());
        // WeatherJson has no outputSchema, so the nullable reads null.
        Assert.Null(tool.OutputSchema);

        // The tool's text parses to JSON structurally equal to the source, so ToString keeps every
        // value.
        Assert.True(JsonElement.DeepEquals(JsonDocument.Parse(Samples.WeatherJson).RootElement, JsonDocument.Parse(tool.ToString()).RootElement));
    }

    /// <summary>
    /// The output schema has the same accessors. This test looks up the type with TypeUtf8, where
    /// the input test used Type.
    /// </summary>
    [Fact]
    public void OutputSchemaReadsLikeTheInputSchema()
    {
        Tool tool = Tool.Parse("""
            {"name":"n","inputSchema":{"type":"object"},
             "outputSchema":{"type":"object","properties":{"temperature":{"type":"number"},"sky":{"type":"string"}},"required":["temperature"]}}
            """);

        Output output = tool.OutputSchema!.Value;
        Assert.True(output.TryGetProperty(Output.JsonPropertyNames.TypeUtf8, out Output.TypeEntity type));
        Assert.True(type == "object");
        Assert.True(output.TryGetProperty(Output.JsonPropertyNames.Properties, out Output.PropertiesEntity results));
        Assert.Equal(2, results.Count);
        Assert.Equal(["temperature", "sky"], results.EnumerateObject().Select(p => p.Name.GetString()));
        // Looking up sky gives the nested AdditionalPropertiesEntity, whose type member is read
        // through the indexer as a string.
        Assert.True(results.TryGetProperty("sky", out Output.PropertiesEntity.AdditionalPropertiesEntity sky));
        Assert.Equal("string", sky["type"].AsString.GetString());
        Assert.True(output.TryGetProperty(Output.JsonPropertyNames.Required, out Output.RequiredArray required));
        Assert.Equal(["temperature"], required.EnumerateArray().Select(r => r.GetString()));

        // The output schema registers its converter too, so the serializer reads it whole.
        JsonValueConverter.EnableInefficientDeserializationSupport = true;
        Assert.True(JsonSerializer.Deserialize<Output>(output.ToString()) == output);
    }

    /// <summary>
    /// Six input routes (UTF-8 memory, char memory, stream, byte sequence, an existing JsonElement
    /// and JsonSerializer) must each equal the plain string parse.
    /// </summary>
    [Fact]
    public void EverySourceFormParsesToTheSameTool()
    {
        Tool expected = Tool.Parse(Samples.WeatherJson);
        byte[] utf8 = Encoding.UTF8.GetBytes(Samples.WeatherJson);
        using JsonDocument document = JsonDocument.Parse(Samples.WeatherJson);
        // Set before the JsonSerializer.Deserialize entry in the array below.
        JsonValueConverter.EnableInefficientDeserializationSupport = true;

        Tool[] parsed =
        [
            Tool.Parse(utf8.AsMemory()),
            Tool.Parse(Samples.WeatherJson.AsMemory()),
            Tool.Parse(new MemoryStream(utf8)),
            Tool.Parse(new System.Buffers.ReadOnlySequence<byte>(utf8)),
            Tool.FromJson(document.RootElement),
            JsonSerializer.Deserialize<Tool>(Samples.WeatherJson),
        ];

        Assert.All(parsed, tool => Assert.True(tool == expected));
        Assert.All(parsed, tool => Assert.Equal("get_weather", (string)tool.Name));
    }

    /// <summary>
    /// fromObject turns a bare JsonObject holding only name and inputSchema into a Tool, so it has
    /// no title. Both tools must report .NET backing and still read nested values.
    /// </summary>
    [Fact]
    public void DotnetBackedToolReadsLikeParsedOne()
    {
        // Built from a property list, a JsonObject and strings, not from parsed JSON.
        Tool fromList = Samples.BuildWeather();
        Tool fromObject = JsonObject.FromProperties(
            ("name", (JsonAny)"get_weather"),
            ("inputSchema", (JsonAny)(JsonObject)fromList.InputSchema));

        foreach (Tool tool in new[] { fromList, fromObject })
        {
            Assert.True(tool.HasDotnetBacking);
            Assert.Equal("get_weather", (string)tool.Name);
            Assert.True(tool.InputSchema.TryGetProperty(Input.JsonPropertyNames.Properties, out Input.PropertiesEntity parameters));
            Assert.Equal("The city name.", parameters["city"].Description);
            Assert.True(tool.InputSchema.TryGetProperty("required", out Input.RequiredArray required));
            // required[0] indexes the array; its first and only item is city.
            Assert.Equal("city", required[0].AsString.GetString());
        }

        Assert.Equal("Weather", fromList.Title?.GetString());
        // fromObject was given no title, so Title reads null.
        Assert.Null(fromObject.Title);
    }

    /// <summary>
    /// Implicitly converting a .NET-backed JsonObject to PropertiesEntity keeps the .NET backing,
    /// and the parameter reads as usual.
    /// </summary>
    [Fact]
    public void DotnetBackedJsonObjectConvertsToPropertiesMap()
    {
        JsonObject map = JsonObject.FromProperties(("city", Samples.Parameter("string", "The city name.").AsAny));

        Input.PropertiesEntity parameters = map;

        Assert.True(parameters.HasDotnetBacking);
        Assert.Equal("The city name.", parameters["city"].Description);
    }

    /// <summary>
    /// A minimal parsed tool and Tool.Create with only its required arguments must both read every
    /// optional member as absent.
    /// </summary>
    [Fact]
    public void AbsentOptionalPropertiesReadAsAbsent()
    {
        Tool parsed = Tool.Parse("""{"name":"n","inputSchema":{"type":"object"}}""");
        Tool built = Tool.Create(Input.Create(), "n");

        foreach (Tool tool in new[] { parsed, built })
        {
            Assert.Null(tool.Title);
            Assert.Null(tool.Description);
            Assert.Null(tool.OutputSchema);
            Assert.Null(tool.Annotations);
            Assert.Null(tool.Meta);
            Assert.False(tool.InputSchema.TryGetProperty(Input.JsonPropertyNames.Properties, out Input.PropertiesEntity _));
            Assert.False(tool.InputSchema.HasProperty("required"));
        }

        // A required property that is absent reads as undefined, and JSON null as absent.
        Assert.True(Tool.Parse("""{"title":null}""").Name.IsUndefined());
        Assert.Null(Tool.Parse("""{"title":null}""").Title);
    }

    /// <summary>
    /// Each of the four lookup forms finds city and none finds town. For a missing key the indexer
    /// throws InvalidOperationException, while TryGetProperty returns false.
    /// </summary>
    [Fact]
    public void PropertiesMapLooksUpParametersByEveryNameForm()
    {
        Input.PropertiesEntity parsed = Input.PropertiesEntity.Parse("""{"city":{"description":"The city name."},"units":{}}""");
        Input.PropertiesEntity built = Input.PropertiesEntity.FromProperties(("city", Samples.Parameter("string", "The city name.")), ("units", AdditionalProperties.FromProperties()));

        foreach (Input.PropertiesEntity parameters in new[] { parsed, built })
        {
            Assert.Equal(2, parameters.Count);
            Assert.True(parameters.HasProperty(new JsonPropertyName("city")));
            Assert.True(parameters.HasProperty("city"));
            Assert.True(parameters.HasProperty("city".AsSpan()));
            Assert.True(parameters.HasProperty("city"u8));
            Assert.False(parameters.HasProperty("town"));
            Assert.True(parameters.TryGetProperty("city"u8, out AdditionalProperties city));
            Assert.Equal("The city name.", city.Description);
            Assert.True(parameters.TryGetProperty("city".AsSpan(), out JsonAny any));
            Assert.Equal(JsonValueKind.Object, any.ValueKind);
            Assert.False(parameters.TryGetProperty("town", out JsonAny _));
            Assert.Throws<InvalidOperationException>(() => parameters["town"]);
            // units is an empty object, so Description reads as an empty string rather than
            // throwing.
            Assert.Equal(string.Empty, parameters["units"].Description);

            // The map also converts to IReadOnlyDictionary, whose keys and pairs keep document
            // order.
            IReadOnlyDictionary<JsonPropertyName, AdditionalProperties> dictionary = parameters;
            Assert.Equal(["city", "units"], dictionary.Keys.Select(k => k.GetString()));
            Assert.Equal(2, dictionary.Count);
            Assert.True(dictionary.ContainsKey("units"));
            Assert.True(dictionary.TryGetValue("city", out AdditionalProperties viaDictionary));
            Assert.Equal(city, viaDictionary);
            Assert.Equal(["city", "units"], dictionary.Select(kvp => kvp.Key.GetString()));
        }
    }

    /// <summary>
    /// Equality is by JSON value. A parsed and a built weather tool are equal, with equal hash
    /// codes, through ==, object.Equals, As conversions and JsonObject.Equals.
    /// </summary>
    [Fact]
    public void EqualityComparesJsonValuesAcrossBackings()
    {
        Tool parsed = Tool.Parse(Samples.WeatherJson);
        Tool built = Samples.BuildWeather();

        Assert.True(parsed.HasJsonElementBacking && built.HasDotnetBacking);
        Assert.True(parsed == built);
        Assert.True(((object)parsed).Equals(built));
        Assert.Equal(parsed.GetHashCode(), built.GetHashCode());
        Assert.True(parsed.InputSchema == built.InputSchema);
        Assert.Equal(parsed.InputSchema.GetHashCode(), built.InputSchema.GetHashCode());
        Assert.Equal(parsed.Title!.Value, built.Title!.Value);
        Assert.Equal(parsed.Title!.Value.GetHashCode(), built.Title!.Value.GetHashCode());
        Assert.True(Input.RequiredArray.Parse("""["city"]""") == Input.RequiredArray.FromItems("city"));
        Assert.True(parsed.As<JsonObject>().As<Tool>() == built);
        Assert.True(((JsonObject)built).Equals(parsed.AsAny));

        // Property order does not matter; a changed value, an extra property and a different kind do.
        Assert.True(Tool.Parse("""{"name":"n","title":"t"}""") == Tool.Parse("""{"title":"t","name":"n"}"""));
        Assert.True(parsed != built.WithName("other"));
        Assert.True(parsed != built.WithDescription("other"));
        Assert.True(Tool.Parse("""{"name":"n"}""") != Tool.Parse("""{"name":"n","title":"t"}"""));
        Assert.True(Tool.Parse("""{"name":"n"}""") != Tool.Parse("""["n"]"""));
        // Required arrays of different length differ even when one is a prefix of the other.
        Assert.False(Input.RequiredArray.FromItems("city") == Input.RequiredArray.FromItems("city", "units"));
    }
}
