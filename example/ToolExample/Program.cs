// Reads a tool definition from a JSON file, validates it, and prints what a caller of the tool
// needs to know: its name, title, description and input parameters. Exits with 1 when the
// definition is not valid, printing each failure with its location.
using Corvus.Json;
using ModelContextProtocol.Schema;
using Input = ModelContextProtocol.Schema.Tool.InputSchemaEntity;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: ToolExample <tool-definition.json>");
    return 2;
}

using FileStream file = File.OpenRead(args[0]);
Tool tool = Tool.Parse(file);

ValidationContext result = tool.Validate(ValidationContext.ValidContext, ValidationLevel.Detailed);
if (!result.IsValid)
{
    foreach (ValidationResult failure in result.Results.Where(r => !r.Valid))
    {
        Console.WriteLine($"{failure.Message} at {failure.Location?.Item3}");
    }

    return 1;
}

Console.WriteLine($"name: {tool.Name.GetString()}");
Console.WriteLine($"title: {tool.Title?.GetString() ?? "(none)"}");
Console.WriteLine($"description: {tool.Description?.GetString() ?? "(none)"}");

Input input = tool.InputSchema;
input.TryGetProperty(Input.JsonPropertyNames.Required, out Input.RequiredArray required);
HashSet<string> requiredNames = required.IsNotNullOrUndefined() ? required.EnumerateArray().Select(r => r.GetString()!).ToHashSet() : [];
if (input.TryGetProperty(Input.JsonPropertyNames.Properties, out Input.PropertiesEntity parameters))
{
    foreach (var parameter in parameters.EnumerateObject())
    {
        string name = parameter.Name.GetString();
        Console.WriteLine($"parameter {name}{(requiredNames.Contains(name) ? " (required)" : string.Empty)}: {parameter.Value.Description}");
    }
}

return 0;
