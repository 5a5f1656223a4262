// The members of the output schema's "properties" map, and of each parameter schema in it, that
// their other parts call or that their interfaces require. They follow the twins under InputSchemaEntity.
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
    public readonly partial struct OutputSchemaEntity
    {
        public readonly partial struct PropertiesEntity
        {
            /// <inheritdoc/>
            public JsonValueKind ValueKind
            {
                // This uses the same order as the other accessors: the element's own kind when
                // element-backed, Object for a list, then Null, and Undefined when no flag
                // matches.
                get
                {
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return this.jsonElementBacking.ValueKind;
                    }

                    if ((this.backing & Backing.Object) != 0)
                    {
                        return JsonValueKind.Object;
                    }

                    if ((this.backing & Backing.Null) != 0)
                    {
                        return JsonValueKind.Null;
                    }

                    return JsonValueKind.Undefined;
                }
            }

            /// <inheritdoc/>
            public void WriteTo(Utf8JsonWriter writer)
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    // Skipping an undefined element stops JsonElement.WriteTo from throwing on a
                    // default element.
                    if (this.jsonElementBacking.ValueKind != JsonValueKind.Undefined)
                    {
                        this.jsonElementBacking.WriteTo(writer);
                    }

                    return;
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    // The map is written straight from its property list, with no element built
                    // first.
                    JsonValueHelpers.WriteProperties(this.objectBacking, writer);
                    return;
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    // Only a null value writes anything from here on; an undefined map writes
                    // nothing.
                    writer.WriteNullValue();
                }
            }

            /// <inheritdoc/>
            public TTarget As<TTarget>()
                where TTarget : struct, IJsonValue<TTarget>
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    // The element goes to the target type's FromJson, and that type decides how to
                    // hold it.
                    return TTarget.FromJson(this.jsonElementBacking);
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    // Passing this instance lets the target read the entries through
                    // PropertiesEntity's own IJsonObject members.
                    return TTarget.FromObject(this);
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    return TTarget.Null;
                }

                return TTarget.Undefined;
            }

            /// <summary>Compares with another JSON value, as JSON.</summary>
            public bool Equals<T>(in T other)
                where T : struct, IJsonValue<T>
            {
                // The comparison is made as JSON, so the other operand can be any IJsonValue type.
                return JsonValueHelpers.CompareValues(this, other);
            }

            /// <summary>Creates an instance from a JSON object.</summary>
            public static PropertiesEntity FromObject<TValue>(in TValue value)
                where TValue : struct, IJsonObject<TValue>
            {
                // An element-backed source is kept whatever its kind; a non-object element is left
                // for validation to catch.
                if (value.HasJsonElementBacking)
                {
                    return new(value.AsJsonElement);
                }

                // A .NET-built object becomes list-backed, null maps to Null, and any other kind
                // maps to Undefined.
                return value.ValueKind switch
                {
                    JsonValueKind.Object => new(value.AsPropertyBacking()),
                    JsonValueKind.Null => Null,
                    _ => Undefined,
                };
            }

            // A value of another kind can only be carried over in its element form; validation rejects it.
            static PropertiesEntity IJsonValue<PropertiesEntity>.FromString<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            /// <summary>
            /// A source without element backing gives Undefined here, even when it holds null.
            /// </summary>
            static PropertiesEntity IJsonValue<PropertiesEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static PropertiesEntity IJsonValue<PropertiesEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static PropertiesEntity IJsonValue<PropertiesEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            /// <inheritdoc/>
            public bool HasProperties()
            {
                // The list is tested before the element, so a .NET-built map never touches the
                // default element.
                if ((this.backing & Backing.Object) != 0)
                {
                    // An empty list gives false, for example a map built from no entries.
                    return !this.objectBacking.IsEmpty;
                }

                if ((this.backing & Backing.JsonElement) != 0)
                {
                    using JsonElement.ObjectEnumerator enumerator = this.jsonElementBacking.EnumerateObject();
                    // One enumerator step shows whether the map has any entry at all.
                    // EnumerateObject throws if the element is not an object.
                    return enumerator.MoveNext();
                }

                // Null and undefined maps throw rather than count as empty.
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
                    // The matched value is discarded, and the lookup throws if the element is not
                    // an object.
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
                    return this.jsonElementBacking.TryGetProperty(name, out _);
                }

                throw new InvalidOperationException();
            }

            /// <inheritdoc/>
            public bool TryGetProperty(in JsonPropertyName name, out JsonAny value)
            {
                if ((this.backing & Backing.Object) != 0)
                {
                    // The list lookup sets value on both a hit and a miss.
                    return this.objectBacking.TryGetValue(name, out value);
                }

                if ((this.backing & Backing.JsonElement) != 0)
                {
                    // The JsonPropertyName does the lookup against the element.
                    if (name.TryGetProperty(this.jsonElementBacking, out JsonElement result))
                    {
                        // The entry is wrapped in JsonAny and stays tied to the document of the
                        // outer element.
                        value = new(result);
                        return true;
                    }

                    // A miss gives a default JsonAny and false.
                    value = default;
                    return false;
                }

                // Null and undefined maps throw instead of reporting the entry as absent.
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
                // The lookup alone decides the return value; a found value is converted with
                // As<TValue> and is not checked against TValue.
                bool found = this.TryGetProperty(name, out JsonAny result);
                value = found ? result.As<TValue>() : default;
                return found;
            }

            /// <inheritdoc/>
            public bool TryGetProperty<TValue>(string name, out TValue value)
                where TValue : struct, IJsonValue<TValue>
            {
                bool found = this.TryGetProperty(name, out JsonAny result);
                value = found ? result.As<TValue>() : default;
                return found;
            }

            /// <inheritdoc/>
            public bool TryGetProperty<TValue>(ReadOnlySpan<char> name, out TValue value)
                where TValue : struct, IJsonValue<TValue>
            {
                bool found = this.TryGetProperty(name, out JsonAny result);
                value = found ? result.As<TValue>() : default;
                return found;
            }

            /// <inheritdoc/>
            public bool TryGetProperty<TValue>(ReadOnlySpan<byte> name, out TValue value)
                where TValue : struct, IJsonValue<TValue>
            {
                bool found = this.TryGetProperty(name, out JsonAny result);
                value = found ? result.As<TValue>() : default;
                return found;
            }

            /// <summary>Gets the number of properties.</summary>
            public int Count
            {
                get
                {
                    // A list-backed map gives the length of its list.
                    if ((this.backing & Backing.Object) != 0)
                    {
                        return this.objectBacking.Count;
                    }

                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        // For an element, GetPropertyCount counts the object's properties and
                        // throws if the element is not an object.
                        return this.jsonElementBacking.GetPropertyCount();
                    }

                    // A null or undefined map has no count: it throws instead of giving zero.
                    throw new InvalidOperationException();
                }
            }

            /// <summary>
            /// The dictionary interface indexer forwards to the struct's own indexer, so reads
            /// through IReadOnlyDictionary and direct reads use the same lookup.
            /// </summary>
            AdditionalPropertiesEntity IReadOnlyDictionary<JsonPropertyName, AdditionalPropertiesEntity>.this[JsonPropertyName key] => this[key];

            public readonly partial struct AdditionalPropertiesEntity
            {
                /// <summary>Gets the schema location of this type.</summary>
                public static string SchemaLocation { get; } = "#/definitions/Tool/properties/outputSchema/properties/properties/additionalProperties";

                /// <summary>Gets the JSON null instance.</summary>
                public static AdditionalPropertiesEntity Null { get; } = new(JsonValueHelpers.NullElement);

                /// <summary>
                /// Validates the value against its schema, which asks only for a JSON object.
                /// </summary>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The validation level.</param>
                /// <returns>The resulting validation context.</returns>
                public ValidationContext Validate(in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                {
                    // Each step below assigns its result back to result, and the next step builds
                    // on that context.
                    ValidationContext result = validationContext;
                    // Results are collected only above Flag; at Flag only pass or fail is kept.
                    if (level > ValidationLevel.Flag && !result.IsUsingResults)
                    {
                        result = result.UsingResults();
                    }

                    // Above Basic, the location stack is turned on and this schema's location is
                    // pushed, so a reported failure names where in the schema it arose.
                    if (level > ValidationLevel.Basic)
                    {
                        if (!result.IsUsingStack)
                        {
                            result = result.UsingStack();
                        }

                        // This string must stay equal to SchemaLocation above; change both
                        // together.
                        result = result.PushSchemaLocation("#/definitions/Tool/properties/outputSchema/properties/properties/additionalProperties");
                    }

                    // The object-type check is the only check this schema makes, and it needs only
                    // the value's kind.
                    result = CorvusValidation.TypeValidationHandler(this.ValueKind, result, level);
                    // At Flag the first failure ends validation. Returning before the pop is
                    // correct because Flag is not above Basic, so nothing was pushed at that
                    // level.
                    if (level == ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }

                    // The pop uses the same condition as the push, so the location stack stays
                    // balanced for every level.
                    if (level > ValidationLevel.Basic)
                    {
                        result = result.PopLocation();
                    }

                    return result;
                }

                /// <summary>
                /// Validation for the value.
                /// </summary>
                public static class CorvusValidation
                {
                    /// <summary>
                    /// Checks that the value is a JSON object.
                    /// </summary>
                    internal static ValidationContext TypeValidationHandler(JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                    {
                        // The value's kind is passed to the library's object-type check, and
                        // "type" names the keyword in any result that check reports.
                        return ValidateWithoutCoreType.TypeObject(valueKind, validationContext, level, "type");
                    }
                }

                /// <inheritdoc/>
                public JsonValueKind ValueKind
                {
                    get
                    {
                        // The element is checked first, so a value read from a document reports
                        // its own kind even when that kind is not Object.
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return this.jsonElementBacking.ValueKind;
                        }

                        if ((this.backing & Backing.Object) != 0)
                        {
                            return JsonValueKind.Object;
                        }

                        if ((this.backing & Backing.Null) != 0)
                        {
                            return JsonValueKind.Null;
                        }

                        return JsonValueKind.Undefined;
                    }
                }

                /// <inheritdoc/>
                public void WriteTo(Utf8JsonWriter writer)
                {
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        if (this.jsonElementBacking.ValueKind != JsonValueKind.Undefined)
                        {
                            // An undefined element is skipped, because JsonElement.WriteTo would
                            // throw on it.
                            this.jsonElementBacking.WriteTo(writer);
                        }

                        return;
                    }

                    if ((this.backing & Backing.Object) != 0)
                    {
                        // A list-backed value is written from its properties directly.
                        JsonValueHelpers.WriteProperties(this.objectBacking, writer);
                        return;
                    }

                    if ((this.backing & Backing.Null) != 0)
                    {
                        // A null value writes JSON null; an undefined value writes nothing.
                        writer.WriteNullValue();
                    }
                }

                /// <inheritdoc/>
                public TTarget As<TTarget>()
                    where TTarget : struct, IJsonValue<TTarget>
                {
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        // The element goes to the target type's FromJson.
                        return TTarget.FromJson(this.jsonElementBacking);
                    }

                    if ((this.backing & Backing.Object) != 0)
                    {
                        // Passing this instance lets the target read the properties through this
                        // struct's IJsonObject members.
                        return TTarget.FromObject(this);
                    }

                    if ((this.backing & Backing.Null) != 0)
                    {
                        return TTarget.Null;
                    }

                    return TTarget.Undefined;
                }

                /// <summary>Compares with another JSON value, as JSON.</summary>
                public bool Equals<T>(in T other)
                    where T : struct, IJsonValue<T>
                {
                    // The comparison is made as JSON against any IJsonValue type.
                    return JsonValueHelpers.CompareValues(this, other);
                }

                /// <inheritdoc/>
                public override int GetHashCode()
                {
                    // The kind chooses the hash: objects use GetObjectHashCode, null and undefined
                    // use fixed codes, and an element of any other kind is hashed through its
                    // AsAny form.
                    return this.ValueKind switch
                    {
                        JsonValueKind.Object => JsonValueHelpers.GetObjectHashCode(this),
                        JsonValueKind.Null => JsonValueHelpers.NullHashCode,
                        JsonValueKind.Undefined => JsonValueHelpers.UndefinedHashCode,
                        _ => JsonValueHelpers.GetHashCode(this.AsAny),
                    };
                }

                /// <summary>Gets the value as JSON text.</summary>
                public override string ToString() => this.Serialize();

                /// <summary>Creates an instance from a JSON object.</summary>
                public static AdditionalPropertiesEntity FromObject<TValue>(in TValue value)
                    where TValue : struct, IJsonObject<TValue>
                {
                    // An element-backed source is kept whatever its kind.
                    if (value.HasJsonElementBacking)
                    {
                        return new(value.AsJsonElement);
                    }

                    // A .NET-built object becomes list-backed, null maps to Null, and any other
                    // kind maps to Undefined.
                    return value.ValueKind switch
                    {
                        JsonValueKind.Object => new(value.AsPropertyBacking()),
                        JsonValueKind.Null => Null,
                        _ => Undefined,
                    };
                }

                // A value of another kind can only be carried over in its element form; validation rejects it.
                static AdditionalPropertiesEntity IJsonValue<AdditionalPropertiesEntity>.FromString<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                /// <summary>
                /// A source without element backing gives Undefined here, even when it holds null.
                /// </summary>
                static AdditionalPropertiesEntity IJsonValue<AdditionalPropertiesEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                static AdditionalPropertiesEntity IJsonValue<AdditionalPropertiesEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                static AdditionalPropertiesEntity IJsonValue<AdditionalPropertiesEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                /// <summary>Gets the value of a property.</summary>
                /// <param name="name">The name of the property.</param>
                /// <exception cref="InvalidOperationException">The property is not present.</exception>
                public JsonAny this[in JsonPropertyName name] => this.TryGetProperty(name, out JsonAny result) ? result : throw new InvalidOperationException();

                /// <summary>Creates an instance from a dictionary of properties.</summary>
                public static AdditionalPropertiesEntity FromProperties(IDictionary<JsonPropertyName, JsonAny> source) => new(source.Select(kvp => new JsonObjectProperty(kvp.Key, kvp.Value)).ToImmutableList());

                /// <summary>Creates an instance from name and value pairs.</summary>
                public static AdditionalPropertiesEntity FromProperties(params (JsonPropertyName Name, JsonAny Value)[] source) => new(source.Select(p => new JsonObjectProperty(p.Name, p.Value)).ToImmutableList());

                /// <summary>Creates an instance from a property list.</summary>
                public static AdditionalPropertiesEntity FromProperties(ImmutableList<JsonObjectProperty> source) => new(source);

                /// <inheritdoc/>
                public ImmutableList<JsonObjectProperty> AsPropertyBacking() => __CorvusObjectHelpers.GetPropertyBacking(this);

                /// <inheritdoc/>
                public JsonObjectEnumerator EnumerateObject()
                {
                    // The enumerator wraps whichever storage holds the properties: the element
                    // here, or the list below.
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return new(this.jsonElementBacking);
                    }

                    if ((this.backing & Backing.Object) != 0)
                    {
                        return new(this.objectBacking);
                    }

                    // Null and undefined values cannot be enumerated and throw.
                    throw new InvalidOperationException();
                }

                /// <summary>Gets a copy of this value with the property set.</summary>
                public AdditionalPropertiesEntity SetProperty<TValue>(in JsonPropertyName name, TValue value)
                    where TValue : struct, IJsonValue
                {
                    // This builds a new list with name set to the value's JsonAny form. This
                    // instance is unchanged, and the result is list-backed even when this instance
                    // was element-backed.
                    return new(__CorvusObjectHelpers.GetPropertyBackingWith(this, name, value.AsAny));
                }

                /// <summary>Gets a copy of this value without the property.</summary>
                public AdditionalPropertiesEntity RemoveProperty(in JsonPropertyName name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

                /// <summary>Gets a copy of this value without the property.</summary>
                public AdditionalPropertiesEntity RemoveProperty(string name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

                /// <summary>Gets a copy of this value without the property.</summary>
                public AdditionalPropertiesEntity RemoveProperty(ReadOnlySpan<char> name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

                /// <summary>Gets a copy of this value without the property.</summary>
                public AdditionalPropertiesEntity RemoveProperty(ReadOnlySpan<byte> name) => new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));

                /// <inheritdoc/>
                public bool HasProperties()
                {
                    // The list is tested before the element.
                    if ((this.backing & Backing.Object) != 0)
                    {
                        // An empty list gives false.
                        return !this.objectBacking.IsEmpty;
                    }

                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        using JsonElement.ObjectEnumerator enumerator = this.jsonElementBacking.EnumerateObject();
                        // One MoveNext is enough to tell whether any property exists, and
                        // EnumerateObject throws if the element is not an object.
                        return enumerator.MoveNext();
                    }

                    // Null and undefined values throw rather than report that there are no
                    // properties.
                    throw new InvalidOperationException();
                }

                /// <inheritdoc/>
                public bool HasProperty(in JsonPropertyName name)
                {
                    if ((this.backing & Backing.Object) != 0)
                    {
                        return this.objectBacking.ContainsKey(name);
                    }

                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        // The JsonPropertyName does the lookup against the element itself.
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
                        // JsonElement.TryGetProperty throws if the element is not an object; the
                        // matched value is discarded.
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
                        return this.jsonElementBacking.TryGetProperty(name, out _);
                    }

                    throw new InvalidOperationException();
                }

                /// <inheritdoc/>
                public bool TryGetProperty(in JsonPropertyName name, out JsonAny value)
                {
                    if ((this.backing & Backing.Object) != 0)
                    {
                        // The list lookup sets value itself, including on a miss.
                        return this.objectBacking.TryGetValue(name, out value);
                    }

                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        // The JsonPropertyName does the lookup against the element.
                        if (name.TryGetProperty(this.jsonElementBacking, out JsonElement result))
                        {
                            // The property is wrapped in JsonAny and stays tied to the same
                            // document as this element.
                            value = new(result);
                            return true;
                        }

                        value = default;
                        return false;
                    }

                    // Null and undefined values throw instead of reporting the property as absent.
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
                    // Only the lookup decides the return value. A found value goes through
                    // As<TValue> without any check that it fits TValue.
                    bool found = this.TryGetProperty(name, out JsonAny result);
                    // On a miss, value is default(TValue).
                    value = found ? result.As<TValue>() : default;
                    return found;
                }

                /// <inheritdoc/>
                public bool TryGetProperty<TValue>(string name, out TValue value)
                    where TValue : struct, IJsonValue<TValue>
                {
                    bool found = this.TryGetProperty(name, out JsonAny result);
                    value = found ? result.As<TValue>() : default;
                    return found;
                }

                /// <inheritdoc/>
                public bool TryGetProperty<TValue>(ReadOnlySpan<char> name, out TValue value)
                    where TValue : struct, IJsonValue<TValue>
                {
                    bool found = this.TryGetProperty(name, out JsonAny result);
                    value = found ? result.As<TValue>() : default;
                    return found;
                }

                /// <inheritdoc/>
                public bool TryGetProperty<TValue>(ReadOnlySpan<byte> name, out TValue value)
                    where TValue : struct, IJsonValue<TValue>
                {
                    bool found = this.TryGetProperty(name, out JsonAny result);
                    value = found ? result.As<TValue>() : default;
                    return found;
                }

                /// <summary>
                /// Helpers that give the property list of an instance with one property set or removed,
                /// whichever way the instance is backed. The instance they are given is never changed.
                /// </summary>
                private static class __CorvusObjectHelpers
                {
                    /// <summary>
                    /// This gives the property list of either storage form. SetProperty,
                    /// RemoveProperty and AsPropertyBacking all rely on it, or on the With and
                    /// Without variants below, so each of them throws for null or undefined values.
                    /// </summary>
                    public static ImmutableList<JsonObjectProperty> GetPropertyBacking(in AdditionalPropertiesEntity that)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // The list is returned as is. Because it is immutable, the caller
                            // cannot change this instance through it.
                            return that.objectBacking;
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // The element's properties are copied into a builder and then frozen,
                            // so each call repeats this copy.
                            return PropertyBackingBuilders.GetPropertyBackingBuilder(that.jsonElementBacking).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWith(in AdditionalPropertiesEntity that, in JsonPropertyName name, in JsonAny value)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // SetItem, keyed by name, gives a new list, and the stored list is
                            // left as it was.
                            return that.objectBacking.SetItem(name, value);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // For an element, the builder copies its properties with the named
                            // value replaced by value, and is then frozen into a new list.
                            return PropertyBackingBuilders.GetPropertyBackingBuilderReplacing(that.jsonElementBacking, name, value).ToImmutable();
                        }

                        // A null or undefined value has no properties to set, so it throws.
                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in AdditionalPropertiesEntity that, in JsonPropertyName name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // Remove gives a new list without the named property, and the stored
                            // list is left as it was.
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // For an element, the builder copies every property except the named
                            // one, and is then frozen.
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        // A null or undefined value throws.
                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in AdditionalPropertiesEntity that, string name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // This is the string-name form of the removal above: the list gives a
                            // new list without the name.
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // The element's properties are copied without the named one.
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        // A null or undefined value throws.
                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in AdditionalPropertiesEntity that, ReadOnlySpan<char> name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // This is the char-span form: the list gives a new list without the
                            // name.
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // The element's properties are copied without the named one, matched
                            // by its UTF-16 form.
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        // A null or undefined value throws.
                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in AdditionalPropertiesEntity that, ReadOnlySpan<byte> name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // This is the UTF-8 byte form: the list gives a new list without the
                            // name.
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // The element's properties are copied without the one whose UTF-8 name
                            // matches.
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        // A null or undefined value throws.
                        throw new InvalidOperationException();
                    }
                }
            }
        }
    }
}
