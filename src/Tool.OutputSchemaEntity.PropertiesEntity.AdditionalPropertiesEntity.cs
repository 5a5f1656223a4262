using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Buffers.Text;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Corvus.Json;
using Corvus.Json.Internal;
namespace ModelContextProtocol.Schema
{
    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    internal readonly partial struct Tool
        : IJsonObject<ModelContextProtocol.Schema.Tool>
    {
        /// <summary>
        /// A JSON object.
        /// </summary>
        public readonly partial struct OutputSchemaEntity
            : IJsonObject<ModelContextProtocol.Schema.Tool.OutputSchemaEntity>
        {
            /// <summary>
            /// A JSON object.
            /// </summary>
            public readonly partial struct PropertiesEntity
                : IJsonObject<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>,
                IReadOnlyDictionary<JsonPropertyName, ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>
            {
                /// <summary>
                /// Gets an enumerator for the properties of the object.
                /// </summary>
                /// <returns>An enumerator for the properties.</returns>
                IEnumerator<KeyValuePair<JsonPropertyName, ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>> IEnumerable<KeyValuePair<JsonPropertyName, ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>>.GetEnumerator()
                {
                    // Both enumerators yield KeyValuePair entries typed as
                    // AdditionalPropertiesEntity, so callers see each property value already
                    // wrapped in the schema type for additional properties. Each constructor sets
                    // exactly one backing flag, so at most one of these branches can match.
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return (IEnumerator<KeyValuePair<JsonPropertyName, ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>>)new ReadOnlyDictionaryJsonObjectEnumerator<AdditionalPropertiesEntity>(this.jsonElementBacking);
                    }

                    if ((this.backing & Backing.Object) != 0)
                    {
                        return (IEnumerator<KeyValuePair<JsonPropertyName, ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>>)new ReadOnlyDictionaryJsonObjectEnumerator<AdditionalPropertiesEntity>(this.objectBacking);
                    }

                    // No backing flag was set for JsonElement or Object, so this instance holds no
                    // object to enumerate (for example a null-backed value). Enumerating it is an
                    // error rather than an empty sequence.
                    throw new InvalidOperationException();
                }

                /// <summary>
                /// Gets an enumerator for the properties of the object.
                /// </summary>
                /// <returns>An enumerator for the properties.</returns>
                IEnumerator IEnumerable.GetEnumerator()
                {
                    // The non-generic enumerator goes through EnumerateObject rather than the
                    // dictionary enumerator above, so it yields the library's object property type
                    // and not KeyValuePair entries.
                    return this.EnumerateObject();
                }

                /// <summary>
                /// Gets a value indicating whether the dictionary contains the key.
                /// </summary>
                /// <param name="key">The key to check.</param>
                /// <returns><c>True</c> if the dictionary contains the key.</returns>
                bool IReadOnlyDictionary<JsonPropertyName, AdditionalPropertiesEntity>.ContainsKey(JsonPropertyName key)
                {
                    // Dictionary membership is the same test as property presence, so ContainsKey
                    // and HasProperty always agree.
                    return this.HasProperty(key);
                }

                /// <summary>
                /// Gets a value from the dictionary by string.
                /// </summary>
                /// <param name="key">The key for which to get the value.</param>
                /// <param name="result">The value for the key, or null if this dictionary does not contain the value.</param>
                /// <returns><c>True</c> if the value was present in the dictionary.</returns>
                bool IReadOnlyDictionary<JsonPropertyName, AdditionalPropertiesEntity>.TryGetValue(JsonPropertyName key, out AdditionalPropertiesEntity result)
                {
                    // On a missing key this returns false, and result holds whatever
                    // TryGetProperty wrote to it.
                    return this.TryGetProperty(key, out result);
                }

                /// <summary>
                /// Determines if the object has the named property.
                /// </summary>
                /// <param name="name">The name of the property.</param>
                /// <returns><see langword="true"/> if the property is present in the object.</returns>
                public bool HasProperty(in JsonPropertyName name)
                {
                    // The .NET list is checked first, but the order is immaterial because the
                    // backing flags never overlap. A list lookup is a search by name, while the
                    // element branch asks the parsed JSON directly.
                    if ((this.backing & Backing.Object) != 0)
                    {
                        return this.objectBacking.ContainsKey(name);
                    }

                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return name.TryGetProperty(this.jsonElementBacking, out _);
                    }

                    // A value with neither object backing, such as Null, has no properties to
                    // test, and asking throws instead of answering false.
                    throw new InvalidOperationException();
                }

                ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity IJsonObject<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>.SetProperty<TValue>(in JsonPropertyName name, TValue value)
                {
                    // The generic interface version accepts any JSON value and stores it through
                    // AsAny. It does not check that the value fits AdditionalPropertiesEntity, so
                    // the schema can only catch a mismatch later, in Validate.
                    return new(__CorvusObjectHelpers.GetPropertyBackingWith(this, name, value.AsAny));
                }

                /// <summary>
                /// Sets the property with the given name to the given value.
                /// </summary>
                /// <param name="name">The name of the property to set.</param>
                /// <param name="value">The value to which to set the property.</param>
                /// <returns>The corvus.Json.JsonObject with the property set.</returns>
                public ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity SetProperty(in JsonPropertyName name, AdditionalPropertiesEntity value)
                {
                    // This never mutates the current value. The result is a new instance whose
                    // backing is always an ImmutableList, even when this one was element-backed.
                    // An existing property of the same name is replaced, not duplicated.
                    return new(__CorvusObjectHelpers.GetPropertyBackingWith(this, name, value.AsAny));
                }

                /// <summary>
                /// Remove the property with the given name.
                /// </summary>
                /// <param name="name">The name of the property to remove.</param>
                /// <returns>A new instance of the object with the property removed.</returns>
                public ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity RemoveProperty(in JsonPropertyName name)
                {
                    // Like SetProperty, this returns a new list-backed instance and leaves the
                    // original untouched. The string, char-span and byte-span overloads below
                    // differ only in how the name is supplied.
                    return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
                }

                /// <inheritdoc/>
                public ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity RemoveProperty(string name)
                {
                    return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
                }

                /// <inheritdoc/>
                public ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity RemoveProperty(ReadOnlySpan<char> name)
                {
                    return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
                }

                /// <inheritdoc/>
                public ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity RemoveProperty(ReadOnlySpan<byte> name)
                {
                    return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
                }

                /// <summary>
                /// Validate against the schema.
                /// </summary>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The current validation level.</param>
                /// <returns>The updated validation context.</returns>
                public ValidationContext Validate(in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                {
                    // The validation context is a value that is threaded through and returned.
                    // Every step reassigns result, so a maintainer must keep the returned copy
                    // rather than the one passed in.
                    ValidationContext result = validationContext;
                    // Result collection is only switched on above Flag. At Flag level the caller
                    // needs only a pass or fail bit, so no messages are gathered.
                    if (level > ValidationLevel.Flag && !result.IsUsingResults)
                    {
                        result = result.UsingResults();
                    }

                    // The location stack is only needed when results must name where they arose,
                    // which means Detailed or Verbose. The push here must be matched by the
                    // PopLocation at the end, and both use the same level test so they stay
                    // balanced.
                    if (level > ValidationLevel.Basic)
                    {
                        if (!result.IsUsingStack)
                        {
                            result = result.UsingStack();
                        }

                        result = result.PushSchemaLocation("#/definitions/Tool/properties/outputSchema/properties/properties");
                    }

                    JsonValueKind valueKind = this.ValueKind;
                    // Evaluated-property tracking is always enabled because the
                    // additionalProperties check below records which property indexes it has
                    // already handled. Without it, HasEvaluatedLocalProperty would have nothing to
                    // consult.
                    if (!result.IsUsingEvaluatedProperties)
                    {
                        result = result.UsingEvaluatedProperties();
                    }

                    // The type check runs before the object check. If the value is not an object,
                    // Flag level stops here with the failure, and the object handler is never
                    // reached.
                    result = CorvusValidation.TypeValidationHandler(valueKind, result, level);
                    // The early return at Flag level skips PopLocation safely, because nothing was
                    // pushed at Flag level.
                    if (level == ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }

                    result = CorvusValidation.ObjectValidationHandler(this, valueKind, result, level);
                    if (level == ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }

                    // This pop undoes the schema location pushed at the start. Removing either one
                    // alone would leave later locations misreported.
                    if (level > ValidationLevel.Basic)
                    {
                        result = result.PopLocation();
                    }

                    return result;
                }

                /// <summary>
                /// Gets the JSON schema location for this type.
                /// </summary>
                public static string SchemaLocation { get; } = "#/definitions/Tool/properties/outputSchema/properties/properties";

                /// <summary>
                /// Gets a <see cref="ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity"/> which validates that the value is null.
                /// </summary>
                public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity Null { get; } = new(JsonValueHelpers.NullElement);

                /// <summary>
                /// Determines if the object has the named property.
                /// </summary>
                /// <param name="name">The name of the property.</param>
                /// <returns><see langword="true"/> if the property is present in the object.</returns>
                bool IJsonObject<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>.HasProperty(in JsonPropertyName name)
                {
                    // The interface members below forward to the public members so that both entry
                    // points share one implementation.
                    return this.HasProperty(name);
                }

                /// <summary>
                /// Remove the property with the given name.
                /// </summary>
                /// <param name="name">The name of the property to remove.</param>
                /// <returns>A new instance of the object with the property removed.</returns>
                ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity IJsonObject<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>.RemoveProperty(in JsonPropertyName name)
                {
                    return this.RemoveProperty(name);
                }

                static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>.FromAny(in JsonAny value)
                {
                    return FromAny(value);
                }

                static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>.FromJson(in JsonElement value)
                {
                    return FromJson(value);
                }

                static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity>.FromObject<TValue>(in TValue value)
                {
                    return FromObject(value);
                }

                bool IJsonValue.Equals<T>(in T other)
                {
                    return this.Equals(other);
                }

                ValidationContext IJsonValue.Validate(in ValidationContext context, ValidationLevel validationLevel)
                {
                    return this.Validate(context, validationLevel);
                }

                /// <summary>
                /// Helpers for building the property backing of the object.
                /// </summary>
                private static class __CorvusObjectHelpers
                {
                    /// <summary>
                    /// For an element-backed value this builds a fresh list on every call. Callers
                    /// that need the properties repeatedly should keep the result rather than ask
                    /// again.
                    /// </summary>
                    public static ImmutableList<JsonObjectProperty> GetPropertyBacking(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity that)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            return that.objectBacking;
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            // The list is copied out of the parsed element, so later edits to it
                            // cannot reach the original JSON.
                            return PropertyBackingBuilders.GetPropertyBackingBuilder(that.jsonElementBacking).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity that, in JsonPropertyName name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // For list-backed values the named entry is removed from the immutable
                            // list. The element branch instead rebuilds the list while leaving
                            // that name out.
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity that, ReadOnlySpan<char> name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity that, ReadOnlySpan<byte> name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity that, string name)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            return that.objectBacking.Remove(name);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }

                    public static ImmutableList<JsonObjectProperty> GetPropertyBackingWith(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity that, in JsonPropertyName name, in JsonAny value)
                    {
                        if ((that.backing & Backing.Object) != 0)
                        {
                            // SetItem on the property list replaces a same-named entry or adds a
                            // new one. For element backing the builder copies every property and
                            // swaps in the new value for the matching name.
                            return that.objectBacking.SetItem(name, value);
                        }

                        if ((that.backing & Backing.JsonElement) != 0)
                        {
                            return PropertyBackingBuilders.GetPropertyBackingBuilderReplacing(that.jsonElementBacking, name, value).ToImmutable();
                        }

                        throw new InvalidOperationException();
                    }
                }

                /// <summary>
                /// Validation for the Tool.OutputSchemaEntity.PropertiesEntity type.
                /// </summary>
                public static class CorvusValidation
                {
                    [MethodImpl(MethodImplOptions.AggressiveInlining)]
                    internal static ValidationContext TypeValidationHandler(System.Text.Json.JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                    {
                        // The schema requires type "object". The literal "type" is the keyword
                        // reported in results.
                        return ValidateWithoutCoreType.TypeObject(valueKind, validationContext, level, "type");
                    }

                    [MethodImpl(MethodImplOptions.AggressiveInlining)]
                    internal static ValidationContext ObjectValidationHandler(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity value, System.Text.Json.JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                    {
                        ValidationContext result = validationContext;
                        // A non-object value is not the concern of additionalProperties, so it
                        // passes this keyword. Only Verbose records an explicit "ignored" result;
                        // the type handler has already reported the kind mismatch.
                        if (valueKind != System.Text.Json.JsonValueKind.Object)
                        {
                            if (level == ValidationLevel.Verbose)
                            {
                                ValidationContext ignoredResult = validationContext;
                                ignoredResult = ignoredResult.WithResult(isValid: true, "Validation additionalProperties - ignored because the value is not an object", "additionalProperties");
                                return ignoredResult;
                            }

                            return validationContext;
                        }

                        // The counter is the zero-based position of each property in enumeration
                        // order. It is the key used for evaluated-property tracking, so it must
                        // advance for every property, including ones that are skipped.
                        int propertyCount = 0;
                        foreach (JsonObjectProperty<AdditionalPropertiesEntity> additionalProperty in value.EnumerateObject())
                        {
                            string? propertyName = null;
                            // A property that some other keyword in the same context has already
                            // evaluated is not validated again as an additional property. Here no
                            // named properties are declared, so on a fresh context every property
                            // is checked.
                            if ((!result.HasEvaluatedLocalProperty(propertyCount)))
                            {
                                if (level > ValidationLevel.Basic)
                                {
                                    // The name is decoded to a string only when a location is
                                    // needed, which keeps Flag and Basic levels from allocating.
                                    // For a property "a", the pushed path becomes
                                    // "#/additionalProperties" with "a" appended.
                                    propertyName ??= additionalProperty.Name.GetString();
                                    result = result.PushValidationLocationReducedPathModifierAndProperty(new JsonReference("#/additionalProperties").AppendUnencodedPropertyNameToFragment(propertyName), propertyName);
                                }

                                // Each value is validated in a child context, so its results can
                                // be merged as a unit. Its own location stack does not leak into
                                // this one.
                                ValidationContext propertyResult = additionalProperty.Value.Validate(result.CreateChildContext(), level);
                                // At Flag level the first failing property ends validation, and
                                // the child result is returned as the overall answer.
                                if (level == ValidationLevel.Flag && !propertyResult.IsValid)
                                {
                                    return propertyResult;
                                }

                                // At higher levels every property is checked, and failures
                                // accumulate instead of stopping the loop.
                                result = result.MergeResults(propertyResult.IsValid, level, propertyResult);
                                if (level > ValidationLevel.Basic)
                                {
                                    // This pops the per-property location pushed above, under the
                                    // same level test, so the push and pop stay balanced.
                                    result = result.PopLocation();
                                }

                                // Marking the index as evaluated lets an enclosing
                                // unevaluatedProperties check treat the property as covered.
                                result = result.WithLocalProperty(propertyCount);
                            }

                            // This increment sits outside the if, so that indexes keep matching
                            // enumeration positions even when a property was skipped.
                            propertyCount++;
                        }

                        return result;
                    }
                }

                /// <summary>
                /// A JSON object.
                /// </summary>
                [System.Text.Json.Serialization.JsonConverter(typeof(Corvus.Json.Internal.JsonValueConverter<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>))]
                public readonly partial struct AdditionalPropertiesEntity
                    : IJsonObject<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>
                {
                    /// <summary>
                    /// The backing flag says which of the two fields is meaningful. The other field
                    /// keeps its default or empty value.
                    /// </summary>
                    private readonly Backing backing;
                    private readonly JsonElement jsonElementBacking;
                    private readonly ImmutableList<JsonObjectProperty> objectBacking;

                    /// <summary>
                    /// Initializes a new instance of the <see cref="AdditionalPropertiesEntity"/> struct.
                    /// </summary>
                    public AdditionalPropertiesEntity()
                    {
                        // A default-constructed instance is element-backed with a default
                        // JsonElement, whose ValueKind is Undefined. It is not an empty object.
                        this.jsonElementBacking = default;
                        this.backing = Backing.JsonElement;
                        this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
                    }

                    /// <summary>
                    /// Initializes a new instance of the <see cref="AdditionalPropertiesEntity"/> struct.
                    /// </summary>
                    /// <param name="value">The value from which to construct the instance.</param>
                    public AdditionalPropertiesEntity(in JsonElement value)
                    {
                        this.jsonElementBacking = value;
                        this.backing = Backing.JsonElement;
                        this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
                    }

                    /// <summary>
                    /// Initializes a new instance of the <see cref="AdditionalPropertiesEntity"/> struct.
                    /// </summary>
                    /// <param name="value">The object from which to construct the instance.</param>
                    public AdditionalPropertiesEntity(ImmutableList<JsonObjectProperty> value)
                    {
                        // A list-backed instance stores the given list as is. Later SetProperty or
                        // RemoveProperty calls produce new lists instead of changing this one.
                        this.backing = Backing.Object;
                        this.jsonElementBacking = default;
                        this.objectBacking = value;
                    }

                    /// <summary>
                    /// Gets the undefined instance of the object.
                    /// </summary>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Undefined { get; }

                    /// <summary>
                    /// Gets the instance of the type with defaults applied for any values.
                    /// </summary>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity DefaultInstance { get; }

                    /// <summary>
                    /// Gets a <see cref="JsonAny"/> backed by the value.
                    /// </summary>
                    public JsonAny AsAny
                    {
                        get
                        {
                            // The element check comes first. Null and Undefined are reached only
                            // when neither the element nor the list backing is set.
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return new JsonAny(this.jsonElementBacking);
                            }

                            if ((this.backing & Backing.Object) != 0)
                            {
                                return new JsonAny(this.objectBacking);
                            }

                            if ((this.backing & Backing.Null) != 0)
                            {
                                return JsonAny.Null;
                            }

                            return JsonAny.Undefined;
                        }
                    }

                    /// <summary>
                    /// Gets a <see cref="JsonElement"/> backed by the value.
                    /// </summary>
                    public JsonElement AsJsonElement
                    {
                        get
                        {
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return this.jsonElementBacking;
                            }

                            if ((this.backing & Backing.Object) != 0)
                            {
                                // A list-backed value is turned into a JsonElement on each access,
                                // so repeated reads repeat the conversion.
                                return JsonValueHelpers.ObjectToJsonElement(this.objectBacking);
                            }

                            if ((this.backing & Backing.Null) != 0)
                            {
                                return JsonValueHelpers.NullElement;
                            }

                            return default;
                        }
                    }

                    /// <summary>
                    /// Gets the value as a <see cref="JsonString"/>.
                    /// </summary>
                    JsonString IJsonValue.AsString
                    {
                        get
                        {
                            // The string, boolean, number and array views exist only over element
                            // backing. A list-backed value, which is always an object, throws here
                            // instead of being coerced.
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return new JsonString(this.jsonElementBacking);
                            }

                            throw new InvalidOperationException();
                        }
                    }

                    /// <summary>
                    /// Gets the value as a <see cref="JsonBoolean"/>.
                    /// </summary>
                    JsonBoolean IJsonValue.AsBoolean
                    {
                        get
                        {
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return new JsonBoolean(this.jsonElementBacking);
                            }

                            throw new InvalidOperationException();
                        }
                    }

                    /// <summary>
                    /// Gets the value as a <see cref="JsonNumber"/>.
                    /// </summary>
                    JsonNumber IJsonValue.AsNumber
                    {
                        get
                        {
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return new JsonNumber(this.jsonElementBacking);
                            }

                            throw new InvalidOperationException();
                        }
                    }

                    /// <summary>
                    /// Gets the value as a <see cref="JsonObject"/>.
                    /// </summary>
                    public JsonObject AsObject
                    {
                        get
                        {
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return new JsonObject(this.jsonElementBacking);
                            }

                            if ((this.backing & Backing.Object) != 0)
                            {
                                return new JsonObject(this.objectBacking);
                            }

                            throw new InvalidOperationException();
                        }
                    }

                    /// <summary>
                    /// Gets the value as a <see cref="JsonArray"/>.
                    /// </summary>
                    JsonArray IJsonValue.AsArray
                    {
                        get
                        {
                            if ((this.backing & Backing.JsonElement) != 0)
                            {
                                return new JsonArray(this.jsonElementBacking);
                            }

                            throw new InvalidOperationException();
                        }
                    }

                    /// <summary>
                    /// Gets a value indicating whether has JSON element backing.
                    /// </summary>
                    public bool HasJsonElementBacking => (this.backing & Backing.JsonElement) != 0;

                    /// <summary>
                    /// Gets a value indicating whether has .NET backing.
                    /// </summary>
                    public bool HasDotnetBacking => (this.backing & (Backing.Object | Backing.Array | Backing.String | Backing.Number | Backing.Bool | Backing.Null)) != 0;

                    /// <summary>
                    /// Implicit conversion from <see cref="JsonAny"/>.
                    /// </summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity(JsonAny value)
                    {
                        // The conversion goes through JsonAny.As, which does not validate. A
                        // non-object value converts without complaint and only fails in Validate.
                        return value.As<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>();
                    }

                    /// <summary>
                    /// Implicit conversion to JsonAny.
                    /// </summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator JsonAny(ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity value)
                    {
                        return value.AsAny;
                    }

                    /// <summary>
                    /// Equality.
                    /// </summary>
                    /// <param name="left">LHS.</param>
                    /// <param name="right">RHS.</param>
                    /// <returns>True if the values are equal.</returns>
                    public static bool operator ==(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity left, in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity right)
                    {
                        // Equality is by JSON content, not by backing. An element-backed value and
                        // a list-backed value with the same properties compare equal.
                        return left.Equals(right);
                    }

                    /// <summary>
                    /// Inequality.
                    /// </summary>
                    /// <param name="left">LHS.</param>
                    /// <param name="right">RHS.</param>
                    /// <returns>True if the values are not equal.</returns>
                    public static bool operator !=(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity left, in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity right)
                    {
                        return !left.Equals(right);
                    }

                    /// <summary>
                    /// Conversion from <see cref="JsonElement"/>.
                    /// </summary>
                    /// <param name="value">The value from which to convert.</param>
                    /// <returns> The instance initialized with the JSON value.</returns>
                    [MethodImpl(MethodImplOptions.AggressiveInlining)]
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity FromJson(in JsonElement value)
                    {
                        return new(value);
                    }

                    /// <summary>
                    /// Conversion from <see cref="JsonAny"/>.
                    /// </summary>
                    /// <param name="value">The value from which to convert.</param>
                    /// <returns> The instance initialized with the JSON value.</returns>
                    [MethodImpl(MethodImplOptions.AggressiveInlining)]
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity FromAny(in JsonAny value)
                    {
                        // Element-backed input is kept as an element, which avoids building a
                        // property list.
                        if (value.HasJsonElementBacking)
                        {
                            return new(value.AsJsonElement);
                        }

                        // Without element backing, only an object or null survives the conversion.
                        // Any other kind, such as a .NET-backed string or number, becomes
                        // Undefined instead of throwing.
                        switch (value.ValueKind)
                        {
                            case JsonValueKind.Object:
                                return new(value.AsObject.AsPropertyBacking());
                            case JsonValueKind.Null:
                                return Null;
                            default:
                                return Undefined;
                        }
                    }

                    /// <summary>
                    /// Parse an instance of the current type from a JSON string.
                    /// </summary>
                    /// <param name="source">The JSON string to parse.</param>
                    /// <param name="options">The (optional) JSON document options.</param>
                    /// <returns>The instance of the current type parsed from the JSON string.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Parse(string source, JsonDocumentOptions options = default)
                    {
                        using JsonDocument document = JsonDocument.Parse(source, options);
                        // The document is disposed when the method returns. The root is cloned so
                        // the returned value does not point into that released buffer. Without
                        // Clone, later reads would fail.
                        JsonElement root = document.RootElement;
                        return new(root.Clone());
                    }

                    /// <summary>
                    /// Parse an instance of the current type from a stream containing JSON.
                    /// </summary>
                    /// <param name="source">The stream containing JSON from which to parse the value.</param>
                    /// <param name="options">The (optional) JSON document options.</param>
                    /// <returns>The instance of the current type parsed from the JSON string.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Parse(Stream source, JsonDocumentOptions options = default)
                    {
                        using JsonDocument document = JsonDocument.Parse(source, options);
                        JsonElement root = document.RootElement;
                        return new(root.Clone());
                    }

                    /// <summary>
                    /// Parse an instance of the current type from a sequence of JSON bytes.
                    /// </summary>
                    /// <param name="source">The sequence of JSON bytes from which to parse the value.</param>
                    /// <param name="options">The (optional) JSON document options.</param>
                    /// <returns>The instance of the current type parsed from the JSON string.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Parse(ReadOnlyMemory<byte> source, JsonDocumentOptions options = default)
                    {
                        using JsonDocument document = JsonDocument.Parse(source, options);
                        JsonElement root = document.RootElement;
                        return new(root.Clone());
                    }

                    /// <summary>
                    /// Parse an instance of the current type from a sequence of JSON characters.
                    /// </summary>
                    /// <param name="source">The sequence of JSON characters from which to parse the value.</param>
                    /// <param name="options">The (optional) JSON document options.</param>
                    /// <returns>The instance of the current type parsed from the JSON string.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Parse(ReadOnlyMemory<char> source, JsonDocumentOptions options = default)
                    {
                        using JsonDocument document = JsonDocument.Parse(source, options);
                        JsonElement root = document.RootElement;
                        return new(root.Clone());
                    }

                    /// <summary>
                    /// Parse an instance of the current type from a ReadOnlySequence bytes.
                    /// </summary>
                    /// <param name="source">The sequence of JSON bytes from which to parse the value.</param>
                    /// <param name="options">The (optional) JSON document options.</param>
                    /// <returns>The instance of the current type parsed from the JSON string.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity Parse(ReadOnlySequence<byte> source, JsonDocumentOptions options = default)
                    {
                        using JsonDocument document = JsonDocument.Parse(source, options);
                        JsonElement root = document.RootElement;
                        return new(root.Clone());
                    }

                    /// <summary>
                    /// Parse a value from a string.
                    /// </summary>
                    /// <param name="source">The source from which to parse the value.</param>
                    /// <returns>The resulting value.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity ParseValue(string source)
                    {
                        // The string overload forwards through a span, so both share one parsing
                        // path.
                        return IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>.ParseValue(source.AsSpan());
                    }

                    /// <summary>
                    /// Parse a value from a span of characters.
                    /// </summary>
                    /// <param name="source">The source from which to parse the value.</param>
                    /// <returns>The resulting value.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity ParseValue(ReadOnlySpan<char> source)
                    {
                        return IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>.ParseValue(source);
                    }

                    /// <summary>
                    /// Parse a value from a span of bytes.
                    /// </summary>
                    /// <param name="source">The source from which to parse the value.</param>
                    /// <returns>The resulting value.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity ParseValue(ReadOnlySpan<byte> source)
                    {
                        return IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>.ParseValue(source);
                    }

                    /// <summary>
                    /// Parse a value from a <see cref="Utf8JsonReader"/>.
                    /// </summary>
                    /// <param name="source">The source from which to parse the value.</param>
                    /// <returns>The resulting value.</returns>
                    public static ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity ParseValue(ref Utf8JsonReader source)
                    {
                        return IJsonValue<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>.ParseValue(ref source);
                    }

                    /// <inheritdoc/>
                    public override bool Equals(object? obj)
                    {
                        // Any JSON value is converted to this type and compared by content. If
                        // that comparison fails, the code goes on to the null test instead of
                        // returning at once.
                        if (obj is IJsonValue jv)
                        {
                            if (this.Equals(jv.As<ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>()))
                            {
                                return true;
                            }
                        }

                        // A null reference counts as equal only when this value is JSON null.
                        if (obj is null)
                        {
                            return this.IsNull();
                        }

                        return false;
                    }

                    /// <summary>
                    /// Determines whether the <see cref="JsonObject"/> contains the same properties as another instance.
                    /// </summary>
                    /// <param name="other">The instance to compare.</param>
                    /// <returns>True if the instance has the same properties as the <see cref="JsonObject"/>.</returns>
                    public bool Equals(in ModelContextProtocol.Schema.Tool.OutputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity other)
                    {
                        JsonValueKind valueKind = ValueKind;
                        JsonValueKind otherValueKind = other.ValueKind;
                        // Values of different kinds are never equal, so a null and an object never
                        // match even if both are empty-looking.
                        if (valueKind != otherValueKind)
                        {
                            return false;
                        }

                        // All Null values are equal to each other, and all Undefined values are
                        // equal to each other, whatever their backing.
                        if (valueKind == JsonValueKind.Null || valueKind == JsonValueKind.Undefined)
                        {
                            return true;
                        }

                        if (valueKind == JsonValueKind.Object)
                        {
                            int propertyCount = 0;
                            // Every property here must exist in other with an equal value. Name
                            // lookup ignores property order, so {"a":1,"b":2} equals
                            // {"b":2,"a":1}.
                            foreach (JsonObjectProperty prop in this.EnumerateObject())
                            {
                                if (!other.TryGetProperty(prop.Name, out JsonAny otherProp))
                                {
                                    return false;
                                }

                                JsonAny propValue = prop.Value;
                                if (!propValue.Equals(otherProp))
                                {
                                    return false;
                                }

                                propertyCount++;
                            }

                            int otherPropertyCount = 0;
                            // This second pass only checks that other has no extra properties. It
                            // stops as soon as its count passes this one's: with 2 properties here
                            // and 3 there, it returns false on the third.
                            foreach (JsonObjectProperty otherProp in other.EnumerateObject())
                            {
                                otherPropertyCount++;
                                if (otherPropertyCount > propertyCount)
                                {
                                    return false;
                                }
                            }

                            return propertyCount == otherPropertyCount;
                        }

                        // For any kind other than Null, Undefined or Object, the values are
                        // reported unequal, even when they are identical.
                        return false;
                    }
                }
            }
        }
    }
}
