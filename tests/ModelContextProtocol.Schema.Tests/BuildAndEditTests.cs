/*
 * Checks that Tool values built in code serialize to the same JSON as the shared weather sample,
 * and that With-, SetProperty-, RemoveProperty- and list-style calls return new values while the
 * source keeps its text. Most tests run the same steps over a parsed (JSON-element-backed) value
 * and a built (.NET-backed) one from Samples, so the two backings must agree. AssertSetAndRemove
 * is the shared helper. It records an object's text, then sets and removes one property through
 * every name form. Finally it checks the property counts and that the source text is unchanged.
 */
using System.Buffers;
using System.Text;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;
using ModelContextProtocol.Schema;
using Xunit;
using Input = ModelContextProtocol.Schema.Tool.InputSchemaEntity;
using Output = ModelContextProtocol.Schema.Tool.OutputSchemaEntity;

/// <summary>
/// The jobs: build a tool definition in code and write it as JSON; edit one without changing the original.
/// </summary>
public class BuildAndEditTests
{
    /// <summary>
    /// Round trip: the built tool is valid, writes the same text through three paths, parses back
    /// equal, and matches the sample JSON structurally, so whitespace in WeatherJson does not
    /// matter.
    /// </summary>
    [Fact]
    public void BuiltToolWritesJsonThatParsesBackEqualAndValidates()
    {
        Tool built = Samples.BuildWeather();
        Assert.True(built.IsValid());

        var buffer = new ArrayBufferWriter<byte>();
        // The using block disposes the writer, which flushes it, before WrittenSpan is read;
        // reading inside the block could see an incomplete buffer.
        using (var writer = new Utf8JsonWriter(buffer))
        {
            built.WriteTo(writer);
        }

        string written = Encoding.UTF8.GetString(buffer.WrittenSpan);
        // Utf8JsonWriter, ToString and JsonSerializer must give identical text, not just
        // equivalent JSON.
        Assert.Equal(built.ToString(), written);
        Assert.Equal(written, JsonSerializer.Serialize(built));

        Tool parsed = Tool.Parse(written);
        // == compares JSON values, so the element-backed parse equals the .NET-backed original.
        Assert.True(parsed == built);
        Assert.True(parsed.IsValid());
        Assert.True(JsonElement.DeepEquals(JsonDocument.Parse(Samples.WeatherJson).RootElement, parsed.AsJsonElement));
    }

    /// <summary>
    /// Create with no arguments still emits "type":"object". The exact strings also pin the
    /// property order that each Create writes.
    /// </summary>
    [Fact]
    public void CreateAlwaysWritesTheSchemaTypeAsObject()
    {
        Assert.Equal("""{"type":"object"}""", Input.Create().ToString());
        Assert.Equal("""{"type":"object"}""", Output.Create().ToString());
        Assert.Equal(
            """{"type":"object","properties":{},"required":["a"]}""",
            Output.Create(Output.PropertiesEntity.FromProperties(System.Collections.Immutable.ImmutableList<JsonObjectProperty>.Empty), Output.RequiredArray.FromItems("a")).ToString());
        Assert.Equal("""{"inputSchema":{"type":"object"},"name":"n","outputSchema":{"type":"object"}}""", Tool.Create(Input.Create(), "n", outputSchema: Output.Create()).ToString());
    }

    /// <summary>
    /// The chain runs once over a parsed original and once over a built one. Each With call returns
    /// a new Tool, so the original's text must still match the before string.
    /// </summary>
    [Fact]
    public void EditingGivesANewToolAndLeavesTheOriginal()
    {
        foreach (Tool original in new[] { Tool.Parse(Samples.WeatherJson), Samples.BuildWeather() })
        {
            string before = original.ToString();

            // WithInputSchema takes the original's InputSchema with required widened from [city]
            // to [city, units]; the assertions read 2 items back.
            Tool edited = original
                .WithName("get_forecast")
                .WithTitle("Forecast")
                .WithDescription("Gets a forecast.")
                .WithAnnotations(JsonObject.FromProperties(("idempotentHint", (JsonAny)true)))
                .WithMeta(JsonObject.FromProperties())
                .WithOutputSchema(Output.Create())
                .WithInputSchema(original.InputSchema.WithRequired(Input.RequiredArray.FromItems("city", "units")));

            Assert.Equal(before, original.ToString());
            Assert.Equal("get_forecast", (string)edited.Name);
            Assert.Equal("Forecast", edited.Title?.GetString());
            Assert.Equal("Gets a forecast.", (string)edited.Description!.Value);
            Assert.True(edited.Annotations!.Value.HasProperty("idempotentHint"));
            // Meta was replaced by an empty object, so it is present with no properties, unlike an
            // absent Meta, which reads as null.
            Assert.False(edited.Meta!.Value.HasProperties());
            Assert.Equal(Output.Create(), edited.OutputSchema!.Value);
            Assert.True(edited.InputSchema.TryGetProperty(Input.JsonPropertyNames.Required, out Input.RequiredArray required));
            Assert.Equal(2, required.GetArrayLength());
            Assert.True(edited.IsValid());
        }
    }

    /// <summary>
    /// Applies AssertSetAndRemove at each nesting level: tool, input schema, parameter map and a
    /// single parameter. It then does the same for the output schema, each time over both backings.
    /// </summary>
    [Fact]
    public void SetAndRemovePropertyWorkOnEveryObjectForEachBacking()
    {
        Tool parsed = Tool.Parse(Samples.WeatherJson);
        Tool built = Samples.BuildWeather();
        foreach (Tool tool in new[] { parsed, built })
        {
            AssertSetAndRemove(tool, "description", "set");
            AssertSetAndRemove(tool.InputSchema, "required", Input.RequiredArray.FromItems("units"));
            Assert.True(tool.InputSchema.TryGetProperty(Input.JsonPropertyNames.Properties, out Input.PropertiesEntity parameters));
            AssertSetAndRemove(parameters, "units", Samples.Parameter("integer", "Units").AsAny);
            // Setting a key that is not there adds it: two parameters plus days gives 3.
            Assert.Equal(3, parameters.SetProperty("days", Samples.Parameter("integer", "Days")).Count);
            AssertSetAndRemove(parameters["city"], "description", "set");
        }

        Output parsedOutput = Output.Parse("""{"type":"object","properties":{"a":{"type":"string"}},"required":["a"]}""");
        Output builtOutput = Output.Create(
            Output.PropertiesEntity.FromProperties(("a", Output.PropertiesEntity.AdditionalPropertiesEntity.FromProperties(("type", (JsonAny)"string")))),
            Output.RequiredArray.FromItems("a"));
        foreach (Output output in new[] { parsedOutput, builtOutput })
        {
            AssertSetAndRemove(output, "required", Output.RequiredArray.FromItems("b"));
            Assert.True(output.TryGetProperty(Output.JsonPropertyNames.Properties, out Output.PropertiesEntity parameters));
            // Parameter a already exists, so setting it to an empty object replaces it and the
            // count stays 1.
            AssertSetAndRemove(parameters, "a", JsonObject.FromProperties());
            AssertSetAndRemove(parameters["a"], "type", "number");
        }

        // Removing by string on the parsed tool and by UTF-8 bytes on the built one leaves equal
        // tools.
        Assert.True(parsed.RemoveProperty("title") == built.RemoveProperty("title"u8));
    }

    /// <summary>
    /// Feeds each theory once with a parsed list (true) and once with a built list (false).
    /// </summary>
    public static TheoryData<bool> Backings => new() { true, false };

    [Theory]
    [MemberData(nameof(Backings))]
    public void InputRequiredListOperationsPutItemsInPlace(bool parsed)
    {
        // Every operation below starts from the same [a,b,c], and the final ToString confirms the
        // list was never changed in place.
        Input.RequiredArray list = parsed ? Input.RequiredArray.Parse("""["a","b","c"]""") : Input.RequiredArray.FromItems("a", "b", "c");
        IJsonArray<Input.RequiredArray> asInterface = list;

        Assert.Equal("""["a","b","c","d"]""", list.Add("d").ToString());
        Assert.Equal("""["a","b","c","d","e"]""", list.AddRange(new Input.RequiredArray.RequiredEntity[] { "d", "e" }).ToString());
        // Insert at index 1 puts x before b, the item that was at that index.
        Assert.Equal("""["a","x","b","c"]""", list.Insert(1, "x").ToString());
        Assert.Equal("""["a","x","y","b","c"]""", list.InsertRange(1, new Input.RequiredArray.RequiredEntity[] { "x", "y" }).ToString());
        Assert.Equal("""["a","c"]""", list.Remove("b").ToString());
        Assert.Equal("""["a","z","c"]""", list.Replace("b", "z").ToString());
        // SetItem(2, "z") replaces c by position, unlike Replace, which matched b by value.
        Assert.Equal("""["a","b","z"]""", list.SetItem(2, "z").ToString());
        // RemoveAt and RemoveRange are called through the IJsonArray interface the list was
        // assigned to.
        Assert.Equal("""["b","c"]""", asInterface.RemoveAt(0).ToString());
        // RemoveRange(1, 2) drops b and c, the two items from index 1, leaving [a].
        Assert.Equal("""["a"]""", asInterface.RemoveRange(1, 2).ToString());
        Assert.Equal("""["a","b","c"]""", list.ToString());
        Assert.Equal("b", list.EnumerateArray().ElementAt(1).GetString());
    }

    /// <summary>
    /// Same steps as the input list test, for the output schema's RequiredArray type.
    /// </summary>
    [Theory]
    [MemberData(nameof(Backings))]
    public void OutputRequiredListOperationsPutItemsInPlace(bool parsed)
    {
        Output.RequiredArray list = parsed ? Output.RequiredArray.Parse("""["a","b","c"]""") : Output.RequiredArray.FromItems("a", "b", "c");
        IJsonArray<Output.RequiredArray> asInterface = list;

        Assert.Equal("""["a","b","c","d"]""", list.Add("d").ToString());
        Assert.Equal("""["a","b","c","d","e"]""", list.AddRange(new Output.RequiredArray.RequiredEntity[] { "d", "e" }).ToString());
        Assert.Equal("""["a","x","b","c"]""", list.Insert(1, "x").ToString());
        Assert.Equal("""["a","x","y","b","c"]""", list.InsertRange(1, new Output.RequiredArray.RequiredEntity[] { "x", "y" }).ToString());
        Assert.Equal("""["a","c"]""", list.Remove("b").ToString());
        Assert.Equal("""["a","z","c"]""", list.Replace("b", "z").ToString());
        Assert.Equal("""["a","b","z"]""", list.SetItem(2, "z").ToString());
        Assert.Equal("""["b","c"]""", asInterface.RemoveAt(0).ToString());
        Assert.Equal("""["a"]""", asInterface.RemoveRange(1, 2).ToString());
        Assert.Equal("""["a","b","c"]""", list.ToString());
    }

    /// <summary>
    /// Create takes a collection expression and FromRange an array. FromItems with seven arguments
    /// still keeps the order.
    /// </summary>
    [Fact]
    public void RequiredListFactoriesKeepItemOrder()
    {
        Assert.Equal("""["a","b"]""", Input.RequiredArray.Create(["a", "b"]).ToString());
        Assert.Equal("""["a","b"]""", Input.RequiredArray.FromRange(new Input.RequiredArray.RequiredEntity[] { "a", "b" }).ToString());
        Assert.Equal("""["a","b","c","d","e","f","g"]""", Input.RequiredArray.FromItems("a", "b", "c", "d", "e", "f", "g").ToString());
        Assert.Equal("""["a","b"]""", Output.RequiredArray.Create(["a", "b"]).ToString());
        Assert.Equal("""["a","b"]""", Output.RequiredArray.FromRange(new Output.RequiredArray.RequiredEntity[] { "a", "b" }).ToString());
        Assert.Equal("""["a","b","c","d","e","f","g"]""", Output.RequiredArray.FromItems("a", "b", "c", "d", "e", "f", "g").ToString());
    }

    /// <summary>
    /// Generic over any IJsonObject struct, so one helper covers the tool, both schemas and their
    /// nested maps. The name must already be present: setting it then replaces rather than adds, so
    /// the count is unchanged, and each removal lowers it by one.
    /// </summary>
    private static void AssertSetAndRemove<T>(T value, string name, JsonAny newValue)
        where T : struct, IJsonObject<T>
    {
        string before = value.ToString()!;
        Assert.True(value.HasProperty(name));

        T set = value.SetProperty(name, newValue);
        Assert.Equal(newValue, set[name]);
        Assert.Equal(value.AsPropertyBacking().Count, set.AsPropertyBacking().Count);

        // Removes by each name form (JsonPropertyName, string, char span and UTF-8 bytes), and all
        // four must give the same result.
        T[] removed =
        [
            value.RemoveProperty(new JsonPropertyName(name)),
            value.RemoveProperty(name),
            value.RemoveProperty(name.AsSpan()),
            value.RemoveProperty(Encoding.UTF8.GetBytes(name)),
        ];
        Assert.All(removed, r => Assert.False(r.HasProperty(name)));
        Assert.All(removed, r => Assert.Equal(value.AsPropertyBacking().Count - 1, r.AsPropertyBacking().Count));
        // None of the set or remove calls altered the source value.
        Assert.Equal(before, value.ToString());
    }
}
