/*
 * Tests how tool definitions are checked against their schema, both when parsed from JSON text and
 * when built or edited as .NET values. Each test compares what IsValid and Validate report at each
 * ValidationLevel. Flag gives only a verdict. Basic adds messages without locations. Detailed adds
 * a JSON pointer location for each result. Verbose also lists the checks that passed. A table of
 * single-fault documents drives one theory, and the Samples weather tool serves as the valid
 * baseline in both its JSON and built forms.
 */
using Corvus.Json;
using ModelContextProtocol.Schema;
using Xunit;
using Input = ModelContextProtocol.Schema.Tool.InputSchemaEntity;

/// <summary>
/// The job: validate a tool definition against its schema, at every level.
/// </summary>
public class ValidationTests
{
    /// <summary>
    /// Smallest passing document: a name plus an object inputSchema whose one property is also
    /// required, so Verbose has a result at #/inputSchema/properties/a.
    /// </summary>
    private const string Valid = """{"name":"n","inputSchema":{"type":"object","properties":{"a":{}},"required":["a"]}}""";

    [Fact]
    public void ParsedToolIsValidAtEveryLevel()
    {
        Tool tool = Tool.Parse(Samples.WeatherJson);

        Assert.Equal("get_weather", (string)tool.Name);
        Assert.True(tool.IsValid());
        // Looping over every enum value means any ValidationLevel added later must also accept the
        // valid sample.
        foreach (ValidationLevel level in Enum.GetValues<ValidationLevel>())
        {
            ValidationContext result = tool.Validate(ValidationContext.ValidContext, level);
            Assert.True(result.IsValid);
            // Even at Verbose, where passing checks appear in Results, none of them may be a
            // failure.
            Assert.DoesNotContain(result.Results, r => !r.Valid);
        }
    }

    /// <summary>
    /// Each row breaks exactly one rule, so every level above Flag must yield a single failing
    /// result. The columns are the document, a fragment of the expected message and the Detailed
    /// location as a JSON pointer. For example, {"name":"n"} lacks inputSchema and is reported at
    /// the root "#". The last row fails at "#" because its root is an array, not an object.
    /// </summary>
    public static TheoryData<string, string, string> Faults => new()
    {
        { """{"inputSchema":{"type":"object"}}""", "required property 'name'", "#" },
        { """{"name":"n"}""", "required property 'inputSchema'", "#" },
        { """{"name":"n","inputSchema":{"type":"array"}}""", "Validation const", "#/inputSchema/type" },
        { """{"name":"n","inputSchema":{}}""", "required property 'type'", "#/inputSchema" },
        { """{"name":"n","inputSchema":{"type":"object","required":[1]}}""", "should have been 'string'", "#/inputSchema/required/0" },
        { """{"name":"n","inputSchema":{"type":"object","required":"a"}}""", "should have been 'array'", "#/inputSchema/required" },
        { """{"name":"n","inputSchema":{"type":"object","properties":"a"}}""", "should have been 'object'", "#/inputSchema/properties" },
        { """{"name":"n","inputSchema":{"type":"object","properties":{"a":"string"}}}""", "should have been 'object'", "#/inputSchema/properties/a" },
        { """{"name":"n","inputSchema":{"type":"object"},"title":3}""", "should have been 'string'", "#/title" },
        { """{"name":2,"inputSchema":{"type":"object"}}""", "should have been 'string'", "#/name" },
        { """{"name":"n","inputSchema":{"type":"object"},"description":false}""", "should have been 'string'", "#/description" },
        { """{"name":"n","inputSchema":{"type":"object"},"annotations":[]}""", "should have been 'object'", "#/annotations" },
        { """{"name":"n","inputSchema":{"type":"object"},"_meta":"m"}""", "should have been 'object'", "#/_meta" },
        { """{"name":"n","inputSchema":{"type":"object"},"outputSchema":{}}""", "required property 'type'", "#/outputSchema" },
        { """{"name":"n","inputSchema":{"type":"object"},"outputSchema":{"type":"array"}}""", "Validation const", "#/outputSchema/type" },
        { """{"name":"n","inputSchema":{"type":"object"},"outputSchema":{"type":"object","required":[1]}}""", "should have been 'string'", "#/outputSchema/required/0" },
        { """{"name":"n","inputSchema":{"type":"object"},"outputSchema":{"type":"object","properties":"a"}}""", "should have been 'object'", "#/outputSchema/properties" },
        { """{"name":"n","inputSchema":{"type":"object"},"outputSchema":{"type":"object","properties":{"a":1}}}""", "should have been 'object'", "#/outputSchema/properties/a" },
        { """{"name":"n","inputSchema":{"type":"object"},"outputSchema":"o"}""", "should have been 'object'", "#/outputSchema" },
        { """[{"name":"n","inputSchema":{"type":"object"}}]""", "should have been 'object'", "#" },
    };

    [Theory]
    [MemberData(nameof(Faults))]
    public void EachFaultFailsWithItsRule(string json, string message, string location)
    {
        Tool tool = Tool.Parse(json);

        Assert.False(tool.IsValid());
        Assert.False(tool.Validate(ValidationContext.ValidContext, ValidationLevel.Flag).IsValid);

        // Assert.Single also proves that one bad value produces one failure rather than a cascade
        // of related results.
        ValidationResult basic = Assert.Single(tool.Validate(ValidationContext.ValidContext, ValidationLevel.Basic).Results);
        Assert.False(basic.Valid);
        Assert.Contains(message, basic.Message);
        // Basic keeps the message but carries no location.
        Assert.Null(basic.Location);

        ValidationResult detailed = Assert.Single(tool.Validate(ValidationContext.ValidContext, ValidationLevel.Detailed).Results);
        Assert.Contains(message, detailed.Message);
        // The third item of Location is compared as text against the pointer from the table, such
        // as #/inputSchema/required/0.
        Assert.Equal(location, detailed.Location?.Item3.ToString());
    }

    [Fact]
    public void DotnetBackedToolValidatesLikeParsedOne()
    {
        Tool valid = Samples.BuildWeather();
        Tool noName = valid.RemoveProperty("name");
        // Putting a string where a property schema object belongs mirrors the table row with
        // "properties":{"a":"string"}.
        Tool badParameter = valid.WithInputSchema(Input.Create(Input.PropertiesEntity.FromProperties(("a", (JsonAny)"string"))));
        Tool badTitle = valid.SetProperty("title", (JsonAny)3);
        Tool badType = valid.WithInputSchema(Input.Create().WithType("array"));

        Assert.True(valid.IsValid());
        // HasDotnetBacking confirms each edited tool still holds .NET values rather than parsed
        // JSON, so these failures come from validating that form.
        Assert.All(new[] { noName, badParameter, badTitle, badType }, tool => Assert.True(tool.HasDotnetBacking && !tool.IsValid()));
        Assert.Contains("'name'", Assert.Single(noName.Validate(ValidationContext.ValidContext, ValidationLevel.Basic).Results).Message);
        Assert.Equal("#/inputSchema/type", Assert.Single(badType.Validate(ValidationContext.ValidContext, ValidationLevel.Detailed).Results).Location?.Item3.ToString());
    }

    [Fact]
    public void FlagStopsAtTheFirstFailureWhileHigherLevelsListEveryOne()
    {
        // Four faults in one document: name is missing, title is a number, type is "array" and
        // required holds a number.
        Tool tool = Tool.Parse("""{"title":3,"inputSchema":{"type":"array","required":[1]}}""");

        ValidationContext flag = tool.Validate(ValidationContext.ValidContext, ValidationLevel.Flag);
        Assert.False(flag.IsValid);
        // Flag returns only the verdict and leaves Results empty.
        Assert.Empty(flag.Results);

        ValidationContext basic = tool.Validate(ValidationContext.ValidContext, ValidationLevel.Basic);
        Assert.Equal(4, basic.Results.Count);
        Assert.All(basic.Results, r => Assert.True(!r.Valid && r.Location is null));

        ValidationContext detailed = tool.Validate(ValidationContext.ValidContext, ValidationLevel.Detailed);
        Assert.Equal(
            ["#", "#/inputSchema/required/0", "#/inputSchema/type", "#/title"],
            detailed.Results.Select(r => r.Location?.Item3.ToString()).Order());

        ValidationContext verbose = tool.Validate(ValidationContext.ValidContext, ValidationLevel.Verbose);
        Assert.Equal(4, verbose.Results.Count(r => !r.Valid));
        // Verbose lists passing checks alongside the four failures, including checks made inside
        // the faulty inputSchema.
        Assert.Contains(verbose.Results, r => r.Valid && r.Message.Contains("required property 'inputSchema' was present"));
        Assert.Contains(verbose.Results, r => r.Valid && r.Message.Contains("was 'array'"));
    }

    [Fact]
    public void VerboseReportsWhatPassed()
    {
        ValidationContext result = Tool.Parse(Valid).Validate(ValidationContext.ValidContext, ValidationLevel.Verbose);

        Assert.True(result.IsValid);
        Assert.All(result.Results, r => Assert.True(r.Valid));
        // A fully valid document still produces results at Verbose: messages saying that checks
        // matched or that required properties were present.
        Assert.Contains(result.Results, r => r.Message.Contains("matched"));
        Assert.Contains(result.Results, r => r.Message.Contains("required property 'name' was present"));
        Assert.Contains(result.Results, r => r.Location?.Item3.ToString() == "#/inputSchema/properties/a");
    }
}
