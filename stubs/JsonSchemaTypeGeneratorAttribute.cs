// Stand-in for Corvus.Json.JsonSchemaTypeGeneratorAttribute, the marker attribute that the
// Corvus.Json.SourceGenerator package emits. That package is not used here: it would generate
// Tool again from the schema file, so every member under src/ would stand twice. This marker
// only records where the type's schema lives; nothing reads it at build or run time.
namespace Corvus.Json;

/// <summary>
/// Marks a type as generated from the JSON schema at <see cref="Location"/>.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Struct, Inherited = false, AllowMultiple = false)]
internal sealed class JsonSchemaTypeGeneratorAttribute : System.Attribute
{
    /// <summary>
    /// Initializes a new instance of the <see cref="JsonSchemaTypeGeneratorAttribute"/> class.
    /// </summary>
    /// <param name="location">The location of the schema, as a path with a JSON pointer fragment.</param>
    /// <param name="rebaseToRootPath">Whether the schema at the location is treated as a root document.</param>
    public JsonSchemaTypeGeneratorAttribute(string location, bool rebaseToRootPath = false)
    {
        this.Location = location;
        this.RebaseToRootPath = rebaseToRootPath;
    }

    /// <summary>
    /// Gets the location of the schema.
    /// </summary>
    public string Location { get; }

    /// <summary>
    /// Gets a value indicating whether the schema at the location is treated as a root document.
    /// </summary>
    public bool RebaseToRootPath { get; }
}
