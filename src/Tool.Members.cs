// The members of Tool itself that the other parts call or that its interfaces require:
// backing, construction, reading, the properties of a tool, editing and validation.
// They follow the pattern of its object twins, InputSchemaEntity and OutputSchemaEntity.
#nullable enable

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    /// <summary>
    /// Each constructor sets exactly one backing flag, and this flag picks which of the two fields
    /// below is live. The checks test flags with a bitwise AND, so a zero backing matches none of
    /// them. For example, default(Tool), which the auto-properties Undefined and DefaultInstance
    /// hold because they have no initializer, has a zero backing and a null objectBacking, and so
    /// every accessor falls through to its undefined or throwing branch.
    /// </summary>
    private readonly Backing backing;
    private readonly JsonElement jsonElementBacking;
    private readonly ImmutableList<JsonObjectProperty> objectBacking;

    /// <summary>
    /// Initializes a new instance of the <see cref="Tool"/> struct, as an undefined value.
    /// </summary>
    public Tool()
    {
        // This is a default JsonElement, whose ValueKind is Undefined. A tool made with new Tool()
        // is therefore element-backed but still reports Undefined through the element, unlike
        // default(Tool), which reports Undefined by matching no flag.
        this.jsonElementBacking = default;
        this.backing = Backing.JsonElement;
        // This is set to the empty list rather than left null, so code that reads objectBacking
        // directly never sees null from a constructed instance.
        this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Tool"/> struct backed by a JSON element.
    /// </summary>
    /// <param name="value">The element.</param>
    public Tool(in JsonElement value)
    {
        // The element is stored as given, without cloning, so it stays readable only while its
        // JsonDocument does. The Parse overloads clone the root element before their document is
        // disposed for this reason.
        this.jsonElementBacking = value;
        this.backing = Backing.JsonElement;
        this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="Tool"/> struct backed by a property list.
    /// </summary>
    /// <param name="value">The properties.</param>
    public Tool(ImmutableList<JsonObjectProperty> value)
    {
        // A list-backed tool keeps its properties in the order the list gives them. WriteTo and
        // EnumerateObject follow that order, while Equals(in Tool) ignores it.
        this.backing = Backing.Object;
        // The element field is left default and is never read while the Object flag is the one
        // set.
        this.jsonElementBacking = default;
        this.objectBacking = value;
    }

    /// <summary>Gets the schema location of this type.</summary>
    public static string SchemaLocation { get; } = "#/definitions/Tool";

    /// <summary>Gets the undefined instance.</summary>
    public static Tool Undefined { get; }

    /// <summary>Gets the default instance.</summary>
    public static Tool DefaultInstance { get; }

    /// <summary>Gets the JSON null instance.</summary>
    public static Tool Null { get; } = new(JsonValueHelpers.NullElement);

    /// <summary>Gets the tool's input schema, or an undefined value when it is absent.</summary>
    public InputSchemaEntity InputSchema => this.GetRequired<InputSchemaEntity>(JsonPropertyNames.InputSchema, JsonPropertyNames.InputSchemaUtf8);

    /// <summary>Gets the tool's name, or an undefined value when it is absent.</summary>
    public JsonString Name => this.GetRequired<JsonString>(JsonPropertyNames.Name, JsonPropertyNames.NameUtf8);

    /// <summary>Gets the tool's <c>_meta</c> object, or <see langword="null"/> when it is absent.</summary>
    public JsonObject? Meta => this.GetOptional<JsonObject>(JsonPropertyNames.Meta, JsonPropertyNames.MetaUtf8);

    /// <summary>Gets the tool's annotations, or <see langword="null"/> when they are absent.</summary>
    public JsonObject? Annotations => this.GetOptional<JsonObject>(JsonPropertyNames.Annotations, JsonPropertyNames.AnnotationsUtf8);

    /// <summary>Gets the tool's description, or <see langword="null"/> when it is absent.</summary>
    public JsonString? Description => this.GetOptional<JsonString>(JsonPropertyNames.Description, JsonPropertyNames.DescriptionUtf8);

    /// <summary>Gets the tool's output schema, or <see langword="null"/> when it is absent.</summary>
    public OutputSchemaEntity? OutputSchema => this.GetOptional<OutputSchemaEntity>(JsonPropertyNames.OutputSchema, JsonPropertyNames.OutputSchemaUtf8);

    /// <summary>Gets the tool's title, or <see langword="null"/> when it is absent.</summary>
    public TitleEntity? Title => this.GetOptional<TitleEntity>(JsonPropertyNames.Title, JsonPropertyNames.TitleUtf8);

    /// <inheritdoc/>
    public JsonAny AsAny
    {
        // The element flag is tested first, so an element-backed tool keeps its own value kind
        // here, including Null for the Null instance, which is element-backed.
        get
        {
            if ((this.backing & Backing.JsonElement) != 0)
            {
                return new(this.jsonElementBacking);
            }

            if ((this.backing & Backing.Object) != 0)
            {
                // The property list is handed to JsonAny as it is, with no conversion to an
                // element.
                return new(this.objectBacking);
            }

            if ((this.backing & Backing.Null) != 0)
            {
                return JsonAny.Null;
            }

            // This branch is reached only when no flag matches, as for default(Tool).
            return JsonAny.Undefined;
        }
    }

    /// <inheritdoc/>
    public JsonElement AsJsonElement
    {
        get
        {
            if ((this.backing & Backing.JsonElement) != 0)
            {
                // An element-backed tool returns its stored element directly, with no copy.
                return this.jsonElementBacking;
            }

            if ((this.backing & Backing.Object) != 0)
            {
                // A list-backed tool has no element, so one is built from the properties each time
                // this getter takes this branch.
                return JsonValueHelpers.ObjectToJsonElement(this.objectBacking);
            }

            if ((this.backing & Backing.Null) != 0)
            {
                return JsonValueHelpers.NullElement;
            }

            // default(JsonElement) has ValueKind Undefined, which matches what ValueKind reports
            // for the same tool.
            return default;
        }
    }

    /// <inheritdoc/>
    public JsonObject AsObject
    {
        get
        {
            if ((this.backing & Backing.JsonElement) != 0)
            {
                // An element of any kind is wrapped here, so a tool backed by a string element
                // still yields a JsonObject. Validation, not this getter, rejects the wrong kind.
                return new(this.jsonElementBacking);
            }

            if ((this.backing & Backing.Object) != 0)
            {
                return new(this.objectBacking);
            }

            // This throws only when no flag matches, for example on default(Tool).
            throw new InvalidOperationException();
        }
    }

    // Only an element can be read as another kind; a property list is always an object.
    JsonString IJsonValue.AsString => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

    /// <summary>
    /// Without the element flag the tool can only be a property list, which has no boolean form, so
    /// the getter throws.
    /// </summary>
    JsonBoolean IJsonValue.AsBoolean => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

    /// <summary>
    /// As with AsBoolean, only an element can be read as a number; a list-backed tool throws.
    /// </summary>
    JsonNumber IJsonValue.AsNumber => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

    /// <summary>
    /// As with AsBoolean, only an element can be read as an array; a list-backed tool throws.
    /// </summary>
    JsonArray IJsonValue.AsArray => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

    /// <inheritdoc/>
    public bool HasJsonElementBacking => (this.backing & Backing.JsonElement) != 0;

    /// <inheritdoc/>
    public bool HasDotnetBacking => (this.backing & Backing.Dotnet) != 0;

    /// <inheritdoc/>
    public JsonValueKind ValueKind
    {
        get
        {
            // For an element-backed tool the element decides the kind, so a tool parsed from the
            // text "5" reports Number even though the schema wants an object.
            if ((this.backing & Backing.JsonElement) != 0)
            {
                return this.jsonElementBacking.ValueKind;
            }

            if ((this.backing & Backing.Object) != 0)
            {
                // A property list is always reported as an object, even when it is empty.
                return JsonValueKind.Object;
            }

            if ((this.backing & Backing.Null) != 0)
            {
                return JsonValueKind.Null;
            }

            return JsonValueKind.Undefined;
        }
    }

    /// <summary>Gets the value of a property.</summary>
    /// <param name="name">The name of the property.</param>
    /// <exception cref="InvalidOperationException">The property is not present.</exception>
    public JsonAny this[in JsonPropertyName name] => this.TryGetProperty(name, out JsonAny result) ? result : throw new InvalidOperationException();

    /// <summary>Conversion from JsonObject; a .NET-backed object keeps its property list.</summary>
    public static implicit operator Tool(JsonObject value) => value.HasDotnetBacking && value.ValueKind == JsonValueKind.Object ? new(value.AsPropertyBacking()) : new(value.AsJsonElement);

    /// <summary>Conversion to JsonObject.</summary>
    public static implicit operator JsonObject(Tool value) => value.AsObject;

    /// <summary>Conversion from a property list.</summary>
    public static implicit operator Tool(ImmutableList<JsonObjectProperty> value) => new(value);

    /// <summary>Conversion to a property list.</summary>
    public static implicit operator ImmutableList<JsonObjectProperty>(Tool value) => __CorvusObjectHelpers.GetPropertyBacking(value);

    /// <summary>Compares two values as JSON.</summary>
    public static bool operator ==(in Tool left, in Tool right) => left.Equals(right);

    /// <summary>Compares two values as JSON.</summary>
    public static bool operator !=(in Tool left, in Tool right) => !left.Equals(right);

    /// <summary>Creates a tool from its properties; <c>inputSchema</c> and <c>name</c> are required.</summary>
    public static Tool Create(
        in InputSchemaEntity inputSchema,
        in JsonString name,
        in JsonObject? meta = null,
        in JsonObject? annotations = null,
        in JsonString? description = null,
        in OutputSchemaEntity? outputSchema = null,
        in TitleEntity? title = null)
    {
        // The properties go into a builder and are frozen once at the end, so the finished tool is
        // list-backed.
        ImmutableList<JsonObjectProperty>.Builder builder = ImmutableList.CreateBuilder<JsonObjectProperty>();
        // The two required properties are always added first and unconditionally. An undefined
        // inputSchema or name is still added under its name and is left for validation to judge.
        builder.Add(JsonPropertyNames.InputSchema, inputSchema.AsAny);
        builder.Add(JsonPropertyNames.Name, name.AsAny);
        // Each optional argument is added only when it has a value. A null argument leaves the
        // property out entirely rather than writing a JSON null.
        if (meta is JsonObject metaValue)
        {
            builder.Add(JsonPropertyNames.Meta, metaValue.AsAny);
        }

        if (annotations is JsonObject annotationsValue)
        {
            builder.Add(JsonPropertyNames.Annotations, annotationsValue.AsAny);
        }

        if (description is JsonString descriptionValue)
        {
            builder.Add(JsonPropertyNames.Description, descriptionValue.AsAny);
        }

        if (outputSchema is OutputSchemaEntity outputSchemaValue)
        {
            builder.Add(JsonPropertyNames.OutputSchema, outputSchemaValue.AsAny);
        }

        if (title is TitleEntity titleValue)
        {
            builder.Add(JsonPropertyNames.Title, titleValue.AsAny);
        }

        // The finished list becomes the backing through the list constructor, which sets the
        // Object flag.
        return new(builder.ToImmutable());
    }

    /// <summary>Creates an instance from a JSON element.</summary>
    public static Tool FromJson(in JsonElement value) => new(value);

    /// <summary>Creates an instance from any JSON value.</summary>
    public static Tool FromAny(in JsonAny value)
    {
        // Element backing is tested first so that any value carried as an element keeps that
        // element, whatever its kind.
        if (value.HasJsonElementBacking)
        {
            return new(value.AsJsonElement);
        }

        // For a value without an element, only an object keeps its properties. A .NET-backed
        // string, number, boolean or array has no object form here and becomes Undefined.
        return value.ValueKind switch
        {
            JsonValueKind.Object => new(value.AsObject.AsPropertyBacking()),
            JsonValueKind.Null => Null,
            _ => Undefined,
        };
    }

    /// <summary>Creates an instance from a JSON object.</summary>
    public static Tool FromObject<TValue>(in TValue value)
        where TValue : struct, IJsonObject<TValue>
    {
        // This follows the same order as FromAny. The value is already an object type, so only its
        // kind decides between the property list, Null and Undefined.
        if (value.HasJsonElementBacking)
        {
            return new(value.AsJsonElement);
        }

        return value.ValueKind switch
        {
            JsonValueKind.Object => new(value.AsPropertyBacking()),
            JsonValueKind.Null => Null,
            _ => Undefined,
        };
    }

    // A value of another kind can only be carried over in its element form; validation rejects it.
    static Tool IJsonValue<Tool>.FromString<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

    /// <summary>
    /// A boolean backed by a .NET value cannot become a tool and becomes Undefined. One backed by
    /// an element is kept as that element, and validation later rejects it.
    /// </summary>
    static Tool IJsonValue<Tool>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

    /// <summary>
    /// This follows the same rule as FromBoolean for numbers.
    /// </summary>
    static Tool IJsonValue<Tool>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

    /// <summary>
    /// This follows the same rule as FromBoolean for arrays.
    /// </summary>
    static Tool IJsonValue<Tool>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

    /// <summary>Creates an instance from a dictionary of properties.</summary>
    public static Tool FromProperties(IDictionary<JsonPropertyName, JsonAny> source) => new(source.Select(kvp => new JsonObjectProperty(kvp.Key, kvp.Value)).ToImmutableList());

    /// <summary>Creates an instance from name and value pairs.</summary>
    public static Tool FromProperties(params (JsonPropertyName Name, JsonAny Value)[] source) => new(source.Select(p => new JsonObjectProperty(p.Name, p.Value)).ToImmutableList());

    /// <summary>Creates an instance from a property list.</summary>
    public static Tool FromProperties(ImmutableList<JsonObjectProperty> source) => new(source);

    /// <summary>Parses a tool from JSON text.</summary>
    public static Tool Parse(string source, JsonDocumentOptions options = default)
    {
        // The element is cloned, so it outlives the document that the using disposes.
        using var document = JsonDocument.Parse(source, options);
        // Without Clone the stored element would point into the document's buffers, which the
        // using statement releases when the method returns.
        return new(document.RootElement.Clone());
    }

    /// <summary>Parses a tool from a stream of UTF-8 JSON.</summary>
    public static Tool Parse(System.IO.Stream source, JsonDocumentOptions options = default)
    {
        // The stream is read by JsonDocument.Parse. The root element is cloned before the document
        // is disposed, as in the string overload.
        using var document = JsonDocument.Parse(source, options);
        return new(document.RootElement.Clone());
    }

    /// <summary>Parses a tool from UTF-8 JSON bytes.</summary>
    public static Tool Parse(ReadOnlyMemory<byte> source, JsonDocumentOptions options = default)
    {
        // The root element is cloned before the document is disposed, as in the string overload.
        using var document = JsonDocument.Parse(source, options);
        return new(document.RootElement.Clone());
    }

    /// <summary>Parses a tool from JSON characters.</summary>
    public static Tool Parse(ReadOnlyMemory<char> source, JsonDocumentOptions options = default)
    {
        // The root element is cloned before the document is disposed, as in the string overload.
        using var document = JsonDocument.Parse(source, options);
        return new(document.RootElement.Clone());
    }

    /// <summary>Parses a tool from a sequence of UTF-8 JSON bytes.</summary>
    public static Tool Parse(System.Buffers.ReadOnlySequence<byte> source, JsonDocumentOptions options = default)
    {
        // The root element is cloned before the document is disposed, as in the string overload.
        using var document = JsonDocument.Parse(source, options);
        return new(document.RootElement.Clone());
    }

    /// <inheritdoc/>
    public TTarget As<TTarget>()
        where TTarget : struct, IJsonValue<TTarget>
    {
        // The conversion goes by backing rather than by kind. An element is handed over whole, so
        // the target decides how to read it.
        if ((this.backing & Backing.JsonElement) != 0)
        {
            return TTarget.FromJson(this.jsonElementBacking);
        }

        if ((this.backing & Backing.Object) != 0)
        {
            // The tool itself is passed as the object source, so the target can take its property
            // list through the object interface.
            return TTarget.FromObject(this);
        }

        if ((this.backing & Backing.Null) != 0)
        {
            // This branch is reached only when the Null flag is set. The Null instance is
            // element-backed and takes the first branch instead.
            return TTarget.Null;
        }

        // With no flag set, as for default(Tool), the target gets its own undefined instance.
        return TTarget.Undefined;
    }

    /// <inheritdoc/>
    public override bool Equals(object? obj)
    {
        // Any JSON value is first turned into a Tool through its own As<Tool>. A string element,
        // for example, becomes an element-backed tool of kind String, and the two are then
        // compared by Equals(in Tool).
        if (obj is IJsonValue jv)
        {
            return this.Equals(jv.As<Tool>());
        }

        // A non-JSON object never compares equal. A C# null compares equal only when this tool is
        // JSON null.
        return obj is null && this.IsNull();
    }

    /// <summary>Compares with another JSON value, as JSON.</summary>
    public bool Equals<T>(in T other)
        where T : struct, IJsonValue<T>
    {
        // This compares the two values as JSON, whatever their types.
        return JsonValueHelpers.CompareValues(this, other);
    }

    /// <summary>Compares with another tool, property by property and in any order.</summary>
    public bool Equals(in Tool other)
    {
        // Kinds must match first, so an object tool never equals a string tool, even when both are
        // element-backed.
        JsonValueKind kind = this.ValueKind;
        if (kind != other.ValueKind)
        {
            return false;
        }

        switch (kind)
        {
            case JsonValueKind.Null:
            case JsonValueKind.Undefined:
                // Two nulls are equal, and so are two undefined values, whatever their backing.
                return true;
            case JsonValueKind.Object:
                int count = 0;
                // Each of this tool's properties must be found in the other with an equal value.
                // Counting both sides afterwards catches extra properties on the other side. For
                // example, {a:1,b:2} against {b:2,a:1} finds both names and counts 2 against 2, so
                // they are equal. {a:1} against {a:1,c:3} passes the lookup but counts 1 against
                // 2, so they are not.
                foreach (JsonObjectProperty property in this.EnumerateObject())
                {
                    count++;
                    if (!other.TryGetProperty(property.Name, out JsonAny value) || !property.Value.Equals(value))
                    {
                        return false;
                    }
                }

                int otherCount = 0;
                // This only counts the other tool's properties; their values were already checked
                // by lookup from this side.
                foreach (JsonObjectProperty _ in other.EnumerateObject())
                {
                    otherCount++;
                }

                return count == otherCount;
            default:
                // A tool that is not an object is compared as JSON.
                return JsonValueHelpers.CompareValues(this.AsAny, other.AsAny);
        }
    }

    /// <inheritdoc/>
    public override int GetHashCode()
    {
        // The hash is chosen by kind, in the same way Equals(in Tool) branches on kind.
        return this.ValueKind switch
        {
            JsonValueKind.Object => JsonValueHelpers.GetObjectHashCode(this),
            JsonValueKind.Null => JsonValueHelpers.NullHashCode,
            JsonValueKind.Undefined => JsonValueHelpers.UndefinedHashCode,
            _ => JsonValueHelpers.GetHashCode(this.AsAny),
        };
    }

    /// <summary>Gets the tool as JSON text.</summary>
    public override string ToString() => this.Serialize();

    /// <inheritdoc/>
    public void WriteTo(Utf8JsonWriter writer)
    {
        // An element-backed tool whose element is Undefined, such as new Tool(), writes nothing at
        // all rather than a JSON null.
        if ((this.backing & Backing.JsonElement) != 0)
        {
            if (this.jsonElementBacking.ValueKind != JsonValueKind.Undefined)
            {
                this.jsonElementBacking.WriteTo(writer);
            }

            return;
        }

        if ((this.backing & Backing.Object) != 0)
        {
            // A list-backed tool writes its properties in list order.
            JsonValueHelpers.WriteProperties(this.objectBacking, writer);
            return;
        }

        if ((this.backing & Backing.Null) != 0)
        {
            // With no flag set, nothing is written.
            writer.WriteNullValue();
        }
    }

    /// <inheritdoc/>
    public ImmutableList<JsonObjectProperty> AsPropertyBacking() => __CorvusObjectHelpers.GetPropertyBacking(this);

    /// <inheritdoc/>
    public JsonObjectEnumerator EnumerateObject()
    {
        // Enumeration works for either backing. With no flag set it throws, so callers must not
        // enumerate default(Tool).
        if ((this.backing & Backing.JsonElement) != 0)
        {
            return new(this.jsonElementBacking);
        }

        if ((this.backing & Backing.Object) != 0)
        {
            return new(this.objectBacking);
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool HasProperties()
    {
        // The property list is tested before the element. An empty list reports false without
        // enumerating anything.
        if ((this.backing & Backing.Object) != 0)
        {
            return !this.objectBacking.IsEmpty;
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            using JsonElement.ObjectEnumerator enumerator = this.jsonElementBacking.EnumerateObject();
            // A single MoveNext is enough to tell whether any property exists; the enumerator is
            // disposed by the using declaration.
            return enumerator.MoveNext();
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool HasProperty(in JsonPropertyName name)
    {
        // Each HasProperty overload tests the list before the element and throws when no flag is
        // set.
        if ((this.backing & Backing.Object) != 0)
        {
            // The list is searched by property name.
            return this.objectBacking.ContainsKey(name);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            return name.TryGetProperty(this.jsonElementBacking, out _);
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool HasProperty(string name)
    {
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.ContainsKey(name);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            // JsonElement.TryGetProperty throws InvalidOperationException when the element is not
            // an object, so this overload throws for a non-object element.
            return this.jsonElementBacking.TryGetProperty(name, out _);
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool HasProperty(ReadOnlySpan<char> name)
    {
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.ContainsKey(name);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            // This has the same rules as the string overload, with the name given as characters.
            return this.jsonElementBacking.TryGetProperty(name, out _);
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool HasProperty(ReadOnlySpan<byte> name)
    {
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.ContainsKey(name);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            // This has the same rules as the string overload, with the name given as UTF-8 bytes.
            return this.jsonElementBacking.TryGetProperty(name, out _);
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool TryGetProperty(in JsonPropertyName name, out JsonAny value)
    {
        // Each TryGetProperty overload looks up the list first, then the element, and throws when
        // no flag is set. Callers that need no throw, such as GetRequired, test the backing
        // themselves.
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.TryGetValue(name, out value);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            if (name.TryGetProperty(this.jsonElementBacking, out JsonElement result))
            {
                // The found element is wrapped in a JsonAny without cloning, so it stays tied to
                // the tool's own element.
                value = new(result);
                return true;
            }

            // A miss gives default(JsonAny) and false; the caller must test the result rather than
            // read the value.
            value = default;
            return false;
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool TryGetProperty(string name, out JsonAny value)
    {
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.TryGetValue(name, out value);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            // JsonElement.TryGetProperty throws InvalidOperationException when the element is not
            // an object.
            if (this.jsonElementBacking.TryGetProperty(name, out JsonElement result))
            {
                value = new(result);
                return true;
            }

            value = default;
            return false;
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool TryGetProperty(ReadOnlySpan<char> name, out JsonAny value)
    {
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.TryGetValue(name, out value);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            // This has the same rules as the string overload, with the name given as characters.
            if (this.jsonElementBacking.TryGetProperty(name, out JsonElement result))
            {
                value = new(result);
                return true;
            }

            value = default;
            return false;
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool TryGetProperty(ReadOnlySpan<byte> name, out JsonAny value)
    {
        if ((this.backing & Backing.Object) != 0)
        {
            return this.objectBacking.TryGetValue(name, out value);
        }

        if ((this.backing & Backing.JsonElement) != 0)
        {
            // This has the same rules as the string overload, with the name given as UTF-8 bytes.
            if (this.jsonElementBacking.TryGetProperty(name, out JsonElement result))
            {
                value = new(result);
                return true;
            }

            value = default;
            return false;
        }

        throw new InvalidOperationException();
    }

    /// <inheritdoc/>
    public bool TryGetProperty<TValue>(in JsonPropertyName name, out TValue value)
        where TValue : struct, IJsonValue<TValue>
    {
        // Each generic overload finds the raw value first, then converts it with As<TValue>. A
        // miss gives default(TValue), not an undefined instance made by TValue.
        bool found = this.TryGetProperty(name, out JsonAny result);
        value = found ? result.As<TValue>() : default;
        return found;
    }

    /// <inheritdoc/>
    public bool TryGetProperty<TValue>(string name, out TValue value)
        where TValue : struct, IJsonValue<TValue>
    {
        // This has the same rules as the JsonPropertyName overload.
        bool found = this.TryGetProperty(name, out JsonAny result);
        value = found ? result.As<TValue>() : default;
        return found;
    }

    /// <inheritdoc/>
    public bool TryGetProperty<TValue>(ReadOnlySpan<char> name, out TValue value)
        where TValue : struct, IJsonValue<TValue>
    {
        // This has the same rules as the JsonPropertyName overload.
        bool found = this.TryGetProperty(name, out JsonAny result);
        value = found ? result.As<TValue>() : default;
        return found;
    }

    /// <inheritdoc/>
    public bool TryGetProperty<TValue>(ReadOnlySpan<byte> name, out TValue value)
        where TValue : struct, IJsonValue<TValue>
    {
        // This has the same rules as the JsonPropertyName overload.
        bool found = this.TryGetProperty(name, out JsonAny result);
        value = found ? result.As<TValue>() : default;
        return found;
    }

    /// <summary>Gets a copy of this tool with the property set.</summary>
    public Tool SetProperty<TValue>(in JsonPropertyName name, TValue value)
        where TValue : struct, IJsonValue
    {
        // This returns a new list-backed tool and leaves this one as it was, so even an
        // element-backed tool becomes list-backed after any edit. Every With method below goes
        // through this call.
        return new(__CorvusObjectHelpers.GetPropertyBackingWith(this, name, value.AsAny));
    }

    /// <summary>Gets a copy of this tool without the property.</summary>
    public Tool RemoveProperty(in JsonPropertyName name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

    /// <summary>Gets a copy of this tool without the property.</summary>
    public Tool RemoveProperty(string name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

    /// <summary>Gets a copy of this tool without the property.</summary>
    public Tool RemoveProperty(ReadOnlySpan<char> name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

    /// <summary>Gets a copy of this tool without the property.</summary>
    public Tool RemoveProperty(ReadOnlySpan<byte> name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

    /// <summary>Gets a copy of this tool with the <c>_meta</c> object set.</summary>
    public Tool WithMeta(in JsonObject value) => this.SetProperty(JsonPropertyNames.Meta, value);

    /// <summary>Gets a copy of this tool with the annotations set.</summary>
    public Tool WithAnnotations(in JsonObject value) => this.SetProperty(JsonPropertyNames.Annotations, value);

    /// <summary>Gets a copy of this tool with the description set.</summary>
    public Tool WithDescription(in JsonString value) => this.SetProperty(JsonPropertyNames.Description, value);

    /// <summary>Gets a copy of this tool with the input schema set.</summary>
    public Tool WithInputSchema(in InputSchemaEntity value) => this.SetProperty(JsonPropertyNames.InputSchema, value);

    /// <summary>Gets a copy of this tool with the name set.</summary>
    public Tool WithName(in JsonString value) => this.SetProperty(JsonPropertyNames.Name, value);

    /// <summary>Gets a copy of this tool with the output schema set.</summary>
    public Tool WithOutputSchema(in OutputSchemaEntity value) => this.SetProperty(JsonPropertyNames.OutputSchema, value);

    /// <summary>Gets a copy of this tool with the title set.</summary>
    public Tool WithTitle(in TitleEntity value) => this.SetProperty(JsonPropertyNames.Title, value);

    /// <summary>
    /// Validates the tool against its schema.
    /// </summary>
    /// <param name="validationContext">The current validation context.</param>
    /// <param name="level">The validation level.</param>
    /// <returns>The resulting validation context.</returns>
    public ValidationContext Validate(in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
    {
        // The caller's context is copied, and each step below replaces the copy with the context
        // that step returns.
        ValidationContext result = validationContext;
        // Result entries are turned on for any level above Flag. At Flag only validity is tracked.
        if (level > ValidationLevel.Flag && !result.IsUsingResults)
        {
            result = result.UsingResults();
        }

        if (level > ValidationLevel.Basic)
        {
            // Location tracking needs the stack. The schema location pushed here is popped at the
            // end of the method.
            if (!result.IsUsingStack)
            {
                result = result.UsingStack();
            }

            // This is the same location that SchemaLocation holds.
            result = result.PushSchemaLocation("#/definitions/Tool");
        }

        JsonValueKind valueKind = this.ValueKind;
        // The type check comes first. The object check below skips non-object values, so a wrong
        // kind fails only here.
        result = CorvusValidation.TypeValidationHandler(valueKind, result, level);
        // Early returns come only at Flag level. At other levels every check runs, so all failures
        // are recorded, and the location pushed above is popped at the end.
        if (level == ValidationLevel.Flag && !result.IsValid)
        {
            return result;
        }

        // This validates the known properties and the required ones.
        result = CorvusValidation.ObjectValidationHandler(this, valueKind, result, level);
        if (level == ValidationLevel.Flag && !result.IsValid)
        {
            return result;
        }

        if (level > ValidationLevel.Basic)
        {
            // This pops the schema location that was pushed above, so the caller's location stack
            // is as it was.
            result = result.PopLocation();
        }

        return result;
    }

    /// <summary>
    /// The static interface members forward to the public factories, so generic code that calls
    /// TTarget.FromAny and similar gets the same behavior.
    /// </summary>
    static Tool IJsonValue<Tool>.FromAny(in JsonAny value) => FromAny(value);

    static Tool IJsonValue<Tool>.FromJson(in JsonElement value) => FromJson(value);

    static Tool IJsonValue<Tool>.FromObject<TValue>(in TValue value) => FromObject(value);

    /// <summary>
    /// The interface form of Equals uses the same JSON comparison as the public generic form.
    /// </summary>
    bool IJsonValue.Equals<T>(in T other) => this.Equals(other);

    /// <summary>
    /// The interface form forwards to Validate with the caller's level.
    /// </summary>
    ValidationContext IJsonValue.Validate(in ValidationContext context, ValidationLevel validationLevel) => this.Validate(context, validationLevel);

    private TValue GetRequired<TValue>(string name, ReadOnlySpan<byte> utf8Name)
        where TValue : struct, IJsonValue<TValue>
    {
        // Neither branch throws, unlike TryGetProperty. An element is searched only when it is an
        // object, since JsonElement.TryGetProperty throws on any other kind.
        if ((this.backing & Backing.JsonElement) != 0)
        {
            // The element is searched by the UTF-8 name.
            if (this.jsonElementBacking.ValueKind == JsonValueKind.Object && this.jsonElementBacking.TryGetProperty(utf8Name, out JsonElement result))
            {
                // The found element is passed whole to TValue, so a value of the wrong kind is not
                // rejected here.
                return TValue.FromJson(result);
            }
        }
        else if ((this.backing & Backing.Object) != 0 && this.objectBacking.TryGetValue(name, out JsonAny value))
        {
            // The list is searched by the string name, and the stored value is converted with
            // As<TValue>.
            return value.As<TValue>();
        }

        // A missing property, a non-object element, or a tool with no flag set all yield
        // default(TValue).
        return default;
    }

    private TValue? GetOptional<TValue>(string name, ReadOnlySpan<byte> utf8Name)
        where TValue : struct, IJsonValue<TValue>
    {
        // An absent property, or one that holds JSON null, reads as null.
        TValue value = this.GetRequired<TValue>(name, utf8Name);
        // This relies on default(TValue) from GetRequired reading as null or undefined for each
        // property type.
        return value.IsNullOrUndefined() ? null : value;
    }

    /// <summary>
    /// Validation for the properties of a Tool.
    /// </summary>
    public static partial class CorvusValidation
    {
        /// <summary>
        /// Validates each known property as its type, and that the required properties
        /// <c>inputSchema</c> and <c>name</c> are present.
        /// </summary>
        internal static ValidationContext ObjectValidationHandler(in Tool value, JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
        {
            // The type check in Validate is separate, so this handler only judges objects.
            ValidationContext result = validationContext;
            // A non-object passes here, and its failure is left to the type check. At Verbose the
            // skipped required and properties checks are still recorded as passing.
            if (valueKind != JsonValueKind.Object)
            {
                if (level == ValidationLevel.Verbose)
                {
                    result = result.WithResult(isValid: true, "Validation required - ignored because the value is not an object", "required");
                    result = result.WithResult(isValid: true, "Validation properties - ignored because the value is not an object", "properties");
                }

                return result;
            }

            // These flags record whether the required properties were seen during the single pass,
            // so the required checks need no second lookup.
            bool seenInputSchema = false;
            bool seenName = false;
            // This is the position of each property in enumeration order and counts unknown
            // properties too. For example, in {"x":1,"name":"a"} the name property is validated at
            // index 1.
            int propertyCount = 0;
            foreach (JsonObjectProperty property in value.EnumerateObject())
            {
                ValidationContext propertyResult;
                string propertyName;
                // Each name is matched against both its UTF-8 and string forms, and the matching
                // branch picks the type the value is validated as.
                if (property.NameEquals(JsonPropertyNames.MetaUtf8, JsonPropertyNames.Meta))
                {
                    propertyName = JsonPropertyNames.Meta;
                    propertyResult = ValidateProperty(property.Value.As<JsonObject>(), propertyName, propertyCount, ref result, level);
                }
                else if (property.NameEquals(JsonPropertyNames.AnnotationsUtf8, JsonPropertyNames.Annotations))
                {
                    propertyName = JsonPropertyNames.Annotations;
                    propertyResult = ValidateProperty(property.Value.As<JsonObject>(), propertyName, propertyCount, ref result, level);
                }
                else if (property.NameEquals(JsonPropertyNames.DescriptionUtf8, JsonPropertyNames.Description))
                {
                    propertyName = JsonPropertyNames.Description;
                    propertyResult = ValidateProperty(property.Value.As<JsonString>(), propertyName, propertyCount, ref result, level);
                }
                else if (property.NameEquals(JsonPropertyNames.InputSchemaUtf8, JsonPropertyNames.InputSchema))
                {
                    // Seeing the name is enough to meet the required check, even when its value
                    // then fails validation.
                    seenInputSchema = true;
                    propertyName = JsonPropertyNames.InputSchema;
                    propertyResult = ValidateProperty(property.Value.As<InputSchemaEntity>(), propertyName, propertyCount, ref result, level);
                }
                else if (property.NameEquals(JsonPropertyNames.NameUtf8, JsonPropertyNames.Name))
                {
                    seenName = true;
                    propertyName = JsonPropertyNames.Name;
                    propertyResult = ValidateProperty(property.Value.As<JsonString>(), propertyName, propertyCount, ref result, level);
                }
                else if (property.NameEquals(JsonPropertyNames.OutputSchemaUtf8, JsonPropertyNames.OutputSchema))
                {
                    propertyName = JsonPropertyNames.OutputSchema;
                    propertyResult = ValidateProperty(property.Value.As<OutputSchemaEntity>(), propertyName, propertyCount, ref result, level);
                }
                else if (property.NameEquals(JsonPropertyNames.TitleUtf8, JsonPropertyNames.Title))
                {
                    propertyName = JsonPropertyNames.Title;
                    propertyResult = ValidateProperty(property.Value.As<TitleEntity>(), propertyName, propertyCount, ref result, level);
                }
                else
                {
                    // A property with an unknown name is not validated and does not fail the tool.
                    // It still advances the index so that later indexes match positions.
                    ++propertyCount;
                    continue;
                }

                // At Flag level the first invalid property ends validation, and the required
                // checks are skipped.
                if (level == ValidationLevel.Flag && !propertyResult.IsValid)
                {
                    return propertyResult;
                }

                ++propertyCount;
            }

            // inputSchema is checked before name. Each location points at that name's entry in the
            // schema's required list.
            result = ValidateRequired(seenInputSchema, JsonPropertyNames.InputSchema, "#/required/0", result, level);
            // At Flag level a missing inputSchema returns at once, so name is not checked.
            if (level == ValidationLevel.Flag && !result.IsValid)
            {
                return result;
            }

            return ValidateRequired(seenName, JsonPropertyNames.Name, "#/required/1", result, level);
        }

        private static ValidationContext ValidateProperty<T>(in T propertyValue, string propertyName, int propertyIndex, ref ValidationContext result, ValidationLevel level)
            where T : struct, IJsonValue<T>
        {
            // The property's index is recorded on the parent context through the ref parameter, so
            // the caller's result carries it even when this method returns the child's result.
            result = result.WithLocalProperty(propertyIndex);
            if (level > ValidationLevel.Basic)
            {
                // The location built here is the schema path under properties, with the property
                // name added to the path.
                result = result.PushValidationLocationReducedPathModifierAndProperty(new JsonReference("#/properties/" + propertyName), propertyName);
            }

            // The value is validated in a child context, so its results are combined with the
            // parent's only through the merge below.
            ValidationContext propertyResult = propertyValue.Validate(result.CreateChildContext(), level);
            // At Flag level a failure returns before the merge and the pop. The caller then
            // returns this failure at once.
            if (level == ValidationLevel.Flag && !propertyResult.IsValid)
            {
                return propertyResult;
            }

            // The child's validity and results are merged into the parent through the ref
            // parameter, and the location pushed above is then popped.
            result = result.MergeResults(propertyResult.IsValid, level, propertyResult);
            if (level > ValidationLevel.Basic)
            {
                result = result.PopLocation();
            }

            // The child's result is returned so the caller can test this one property's validity,
            // while the ref parameter holds the merged parent.
            return propertyResult;
        }

        private static ValidationContext ValidateRequired(bool present, string propertyName, string requiredLocation, in ValidationContext validationContext, ValidationLevel level)
        {
            ValidationContext result = validationContext;
            if (level > ValidationLevel.Basic)
            {
                // The location pushed here points at the name's entry in the required list and is
                // popped before returning, except on the Flag failure path.
                result = result.PushValidationLocationReducedPathModifier(new JsonReference(requiredLocation));
            }

            if (!present)
            {
                if (level == ValidationLevel.Flag)
                {
                    // At Flag level a missing property yields the shared invalid context directly,
                    // dropping the incoming context.
                    return ValidationContext.InvalidContext;
                }

                // At other levels the failure is recorded with the property's name, and validation
                // goes on.
                result = result.WithResult(isValid: false, $"Validation properties - the required property '{propertyName}' was not present.");
            }
            else if (level == ValidationLevel.Verbose)
            {
                // A present property is recorded as a passing result only at Verbose.
                result = result.WithResult(isValid: true, $"Validation properties - the required property '{propertyName}' was present.");
            }

            if (level > ValidationLevel.Basic)
            {
                result = result.PopLocation();
            }

            return result;
        }
    }
}
