#nullable enable

using System;
using System.Collections.Immutable;
using System.Linq;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema
{
    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    internal readonly partial struct Tool : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool>
    {
        /// <summary>
        /// Generated from JSON Schema.
        /// </summary>
        public readonly partial struct InputSchemaEntity
        {
            /// <summary>
            /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
            /// </summary>
            /// <param name="source">The source containing the utf-8 JSON bytes.</param>
            /// <param name="options">The document options controlling parsing behavior.</param>
            /// <returns>An instance of this type read from the JSON.</returns>
            /// <remarks>
            /// Note that the resulting JsonDocument instance won't be disposed.
            /// </remarks>
            public static Tool.InputSchemaEntity Parse(global::System.ReadOnlyMemory<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                // The using declaration disposes the document when this method returns, so the
                // root is cloned first. The clone stays readable after the document and its pooled
                // buffers are released.
                global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                return new Tool.InputSchemaEntity(value);
            }

            /// <summary>
            /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
            /// </summary>
            /// <param name="source">The source containing the utf-8 JSON bytes.</param>
            /// <param name="options">The document options controlling parsing behavior.</param>
            /// <returns>An instance of this type read from the JSON.</returns>
            /// <remarks>
            /// Note that the resulting JsonDocument instance won't be disposed.
            /// </remarks>
            public static Tool.InputSchemaEntity Parse(global::System.ReadOnlyMemory<char> source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                // Cloned for the same reason as the byte overload: the parsed document is disposed
                // on return, and an element still tied to it could no longer be read.
                global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                return new Tool.InputSchemaEntity(value);
            }

            /// <summary>
            /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
            /// </summary>
            /// <param name="source">The source containing the utf-8 JSON bytes.</param>
            /// <param name="options">The document options controlling parsing behavior.</param>
            /// <returns>An instance of this type read from the JSON.</returns>
            /// <remarks>
            /// Note that the resulting JsonDocument instance won't be disposed.
            /// </remarks>
            public static Tool.InputSchemaEntity Parse(global::System.Buffers.ReadOnlySequence<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                // Cloned before the segmented source's document is disposed, so the instance keeps
                // no reference to released memory.
                global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                return new Tool.InputSchemaEntity(value);
            }

            /// <inheritdoc/>/>
            public static Tool.InputSchemaEntity ParseValue(string source)
            {
                // The string is viewed as a span and parsed through the same generic path as the
                // span overloads, so all text inputs share one parsing route.
                return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.ParseValue(source.AsSpan());
            }

            /// <inheritdoc/>/>
            public static Tool.InputSchemaEntity ParseValue(global::System.ReadOnlySpan<char> source)
            {
                return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.ParseValue(source);
            }

            /// <inheritdoc/>/>
            public static Tool.InputSchemaEntity ParseValue(global::System.ReadOnlySpan<byte> source)
            {
                return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.ParseValue(source);
            }

            /// <inheritdoc/>/>
            public static Tool.InputSchemaEntity ParseValue(ref global::System.Text.Json.Utf8JsonReader source)
            {
                return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.ParseValue(ref source);
            }

            /// <summary>
            /// Gets the schema location from which this type was generated.
            /// </summary>
            public static string SchemaLocation { get; } = "#/definitions/Tool/properties/inputSchema";

            /// <summary>
            /// Gets a constant instance of null.
            /// </summary>
            public static Tool.InputSchemaEntity Null { get; } = new(global::Corvus.Json.Internal.JsonValueHelpers.NullElement);

            /// <inheritdoc/>
            public override bool Equals(object? obj)
            {
                // Any Corvus JSON value is first converted to this type, so a JsonAny or
                // JsonObject holding the same properties can compare equal to this instance.
                if (obj is global::Corvus.Json.IJsonValue jv)
                {
                    return this.Equals(jv.As<Tool.InputSchemaEntity>());
                }

                // A null reference counts as equal only when this instance itself holds JSON null.
                if (obj is null)
                {
                    return this.IsNull();
                }

                // Objects that are not JSON values, such as plain strings or numbers, never
                // compare equal.
                return false;
            }

            /// <inheritdoc/>
            public bool Equals(in Tool.InputSchemaEntity other)
            {
                // Kinds are compared up front, so an object is never equal to null, an array, or
                // any other kind.
                global::System.Text.Json.JsonValueKind valueKind = this.ValueKind;
                global::System.Text.Json.JsonValueKind otherValueKind = other.ValueKind;

                if (valueKind != otherValueKind)
                {
                    return false;
                }

                switch (valueKind)
                {
                case global::System.Text.Json.JsonValueKind.Object:
                    {
                        // This count records how many properties this instance has. The second
                        // loop compares it against the other instance's count.
                        int count = 0;
                        // Every property here must exist in the other instance with an equal
                        // value. Property order is ignored because each lookup is by name.
                        foreach (global::Corvus.Json.JsonObjectProperty prop in this.EnumerateObject())
                        {
                            count++;
                            if (other.TryGetProperty(prop.Name, out global::Corvus.Json.JsonAny value) && prop.Value.Equals(in value))
                            {
                                continue;
                            }

                            return false;
                        }

                        // The first loop only proves that this instance's properties are a subset
                        // of the other's. Counting the other's properties rules out extra ones.
                        // For example, {a,b} against {a,b,c} passes the first loop, but the other
                        // count reaches 3, which exceeds 2, so the result is false.
                        int otherCount = 0;
                        foreach (global::Corvus.Json.JsonObjectProperty _ in other.EnumerateObject())
                        {
                            otherCount++;
                            // The loop stops as soon as the other instance has more properties
                            // than this one, so a large other object is not walked to the end.
                            if (otherCount > count)
                            {
                                return false;
                            }
                        }

                        return count == otherCount;
                    }

                // The kinds already match at this point, so null equals null and undefined equals
                // undefined.
                case global::System.Text.Json.JsonValueKind.Null:
                case global::System.Text.Json.JsonValueKind.Undefined:
                    return true;
                default:
                    return false;
                }
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
                // Hash codes are chosen by value kind. Values that compare equal as objects are
                // hashed from their properties, not from how they are stored.
                switch (ValueKind)
                {
                case global::System.Text.Json.JsonValueKind.Object:
                    // Object hashing goes through the shared helper, so an element-backed instance
                    // and a list-backed instance with the same properties can land in the same
                    // bucket.
                    return global::Corvus.Json.Internal.JsonValueHelpers.GetObjectHashCode(this);

                case global::System.Text.Json.JsonValueKind.Array:
                    global::Corvus.Json.JsonArray arrayInstance = ((global::Corvus.Json.IJsonValue)this).AsArray;
                    return global::Corvus.Json.Internal.JsonValueHelpers.GetArrayHashCode(ref arrayInstance);

                case global::System.Text.Json.JsonValueKind.Number:
                    global::Corvus.Json.JsonNumber numberValue = ((global::Corvus.Json.IJsonValue)this).AsNumber;
                    return global::Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForNumber(ref numberValue);

                case global::System.Text.Json.JsonValueKind.String:
                    global::Corvus.Json.JsonString stringValue = ((global::Corvus.Json.IJsonValue)this).AsString;
                    return global::Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForString(ref stringValue);

                case global::System.Text.Json.JsonValueKind.True:
                    // True and false reuse the Boolean hash codes, so they differ from each other
                    // and from the null and undefined codes.
                    return true.GetHashCode();

                case global::System.Text.Json.JsonValueKind.False:
                    return false.GetHashCode();

                case global::System.Text.Json.JsonValueKind.Null:
                    return global::Corvus.Json.Internal.JsonValueHelpers.NullHashCode;

                default:
                    // Undefined and any other kind not matched above share the undefined hash
                    // code.
                    return global::Corvus.Json.Internal.JsonValueHelpers.UndefinedHashCode;
                }
            }

            /// <inheritdoc/>/>
            public override string ToString()
            {
                // The whole value is serialized to JSON text, so the cost grows with the size of
                // the schema.
                return global::Corvus.Json.JsonValueExtensions.Serialize(this);
            }

            /// <summary>
            /// Implicit conversion.
            /// </summary>
            /// <param name="value">The value from which to convert.</param>
            public static implicit operator global::ModelContextProtocol.Schema.Tool.InputSchemaEntity(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> value)
            {
                // The list becomes the object backing directly; its entries are not re-read or
                // reordered.
                return new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity(value);
            }

            /// <summary>
            /// Implicit conversion.
            /// </summary>
            /// <param name="value">The value from which to convert.</param>
            public static implicit operator global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity value)
            {
                // An instance with no defined backing yields an empty list, not null.
                return value.AsPropertyBacking();
            }

            /// <summary>
            /// Implicit conversion.
            /// </summary>
            /// <param name="value">The value from which to convert.</param>
            public static implicit operator global::ModelContextProtocol.Schema.Tool.InputSchemaEntity(global::Corvus.Json.JsonObject value)
            {
                // A .NET-backed object keeps its property list, which avoids serializing it into a
                // JsonElement. The kind check is needed because a null-backed value also counts as
                // .NET-backed.
                if (value.HasDotnetBacking && value.ValueKind == global::System.Text.Json.JsonValueKind.Object)
                {
                    return new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity(value.AsPropertyBacking());
                }

                // Element-backed values, and .NET values that are not objects, are carried over
                // through their JsonElement form.
                global::System.Text.Json.JsonElement element = value.AsJsonElement;
                return new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity(element);
            }

            /// <summary>
            /// Implicit conversion.
            /// </summary>
            /// <param name="value">The value from which to convert.</param>
            public static implicit operator global::Corvus.Json.JsonObject(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity value)
            {
                // This fails with InvalidOperationException when the instance is null or
                // undefined, because AsObject has no backing to wrap.
                return value.AsObject;
            }

            /// <summary>
            /// Property accessor for well-known property.
            /// </summary>
            public global::Corvus.Json.JsonAny this[in global::Corvus.Json.JsonPropertyName name] { get => this.TryGetProperty(name, out global::Corvus.Json.JsonAny result) ? result : throw new global::System.InvalidOperationException(); }

            /// <summary>
            /// Create from properties.
            /// </summary>
            /// <param name="source">The source from which to create the object.</param>
            /// <returns>The new instance.</returns>
            public static Tool.InputSchemaEntity FromProperties(global::System.Collections.Generic.IDictionary<global::Corvus.Json.JsonPropertyName, global::Corvus.Json.JsonAny> source)
            {
                // Dictionary keys are unique, so the resulting list has no duplicate names.
                // Properties are stored in the dictionary's enumeration order.
                return new(source.Select(p => new global::Corvus.Json.JsonObjectProperty(p.Key, p.Value)).ToImmutableList());
            }

            /// <summary>
            /// Create from properties.
            /// </summary>
            /// <param name="source">The source from which to create the object.</param>
            /// <returns>The new instance.</returns>
            public static Tool.InputSchemaEntity FromProperties(params (global::Corvus.Json.JsonPropertyName Name, global::Corvus.Json.JsonAny Value)[] source)
            {
                // Tuples are kept in the order given. A name repeated in the array is stored
                // twice, because no deduplication happens here.
                return new(source.Select(p => new global::Corvus.Json.JsonObjectProperty(p.Name, p.Value)).ToImmutableList());
            }
/// <summary>
/// Create from properties.
/// </summary>
/// <param name="source">The source from which to create the object.</param>
/// <returns>The new instance.</returns>
public static Tool.InputSchemaEntity FromProperties(System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> source)
{
    // The list is used as the backing as is, with no copy and no check for duplicate names.
    return new(source);
}
            /// <summary>
            /// Create an instance.
            /// </summary>
            /// <param name="properties">The value for the <c>properties</c> property.</param>
            /// <param name="required">The value for the <c>required</c> property.</param>
            /// <returns>The new instance.</returns>
            public static Tool.InputSchemaEntity Create(in Tool.InputSchemaEntity.PropertiesEntity? properties = null, in Tool.InputSchemaEntity.RequiredArray? required = null)
            {
                // "type" is always written first, with the schema's constant value. For example,
                // Create() with no arguments yields an object whose only property is "type".
                var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::Corvus.Json.JsonObjectProperty>();
                builder.Add("type", global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity.ConstInstance.AsAny);
    // An omitted argument leaves the property out entirely, so a null argument never produces a
    // JSON null entry.
    if (properties is Tool.InputSchemaEntity.PropertiesEntity propertiesValue)
    {
        builder.Add("properties", properties.Value.AsAny);
    }

    // "required" is added after "properties" when both are supplied, so the property order is
    // type, properties, required.
    if (required is Tool.InputSchemaEntity.RequiredArray requiredValue)
    {
        builder.Add("required", required.Value.AsAny);
    }
    // The result is always object-backed, whatever the argument values were.
    return new(builder.ToImmutable());
            }

            /// <summary>
            /// Gets the backing list of properties.
            /// </summary>
            /// <returns>The backing list.</returns>
            /// <remarks>
            /// If the backing is not defined, this will return an empty list.
            /// </remarks>
            public System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> AsPropertyBacking()
            {
                // An instance with no defined backing yields an empty list rather than throwing.
                return __CorvusObjectHelpers.GetPropertyBacking(this);
            }

            /// <summary>
            /// Gets the backing list of properties, as a builder.
            /// </summary>
            /// <returns>The backing list.</returns>
            /// <remarks>
            /// If the backing is not defined, this will return an empty list.
            /// </remarks>
            public System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Builder AsPropertyBackingBuilder()
            {
                // The builder is a separate copy, so changes to it leave this instance unchanged
                // until a new instance is built from the result.
                return __CorvusObjectHelpers.GetPropertyBacking(this).ToBuilder();
            }

            /// <summary>
            /// Get an enumerator for the object.
            /// </summary>
            /// <returns>An enumerator for the contained properties.</returns>
            public global::Corvus.Json.JsonObjectEnumerator EnumerateObject()
            {
                // An element backing is enumerated directly. Null and undefined instances have
                // neither backing, so enumeration throws instead of yielding nothing.
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    // The enumerator reads the element in place; no property list is built.
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                // Callers have to check the value kind before enumerating, because a null or
                // undefined instance ends here.
                throw new global::System.InvalidOperationException();
            }

            /// <inheritdoc/>
            public bool HasProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                // Object-backed instances answer with a lookup in the property list, which avoids
                // building a JsonElement.
                if ((this.backing & Backing.Object) != 0)
                {
                    return this.objectBacking.ContainsKey(name);
                }

                if ((this.backing & Backing.JsonElement) != 0)
                {
                    global::System.Text.Json.JsonElement value = default;
                    // For element-backed instances the name does its own lookup inside the
                    // element; the value it finds is not used.
                    return name.TryGetProperty(this.jsonElementBacking, out value);
                }

                // A null or undefined instance has no properties to test, so this throws rather
                // than returning false.
                throw new global::System.InvalidOperationException();
            }

    /// <summary>
    /// Sets the backing value for the <c>properties</c>  property.
    /// </summary>
    /// <param name="value">The value to set the property.</param>
    /// <returns>The updated instance.</returns>
    public Tool.InputSchemaEntity WithProperties(in global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity value)
    {
        // The property name is fixed here, so callers cannot misspell it. The result is a new
        // instance; this one is unchanged.
        return this.SetProperty("properties", value);
    }

    /// <summary>
    /// Sets the backing value for the <c>required</c>  property.
    /// </summary>
    /// <param name="value">The value to set the property.</param>
    /// <returns>The updated instance.</returns>
    public Tool.InputSchemaEntity WithRequired(in global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray value)
    {
        // This replaces any existing "required" value in a new instance. No check against
        // "properties" is made here.
        return this.SetProperty("required", value);
    }

    /// <summary>
    /// Sets the backing value for the <c>type</c>  property.
    /// </summary>
    /// <param name="value">The value to set the property.</param>
    /// <returns>The updated instance.</returns>
    public Tool.InputSchemaEntity WithType(in global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity value)
    {
        // Any TypeEntity value can be set, including one that differs from the constant Create
        // writes. Validation is what reports such a mismatch.
        return this.SetProperty("type", value);
    }

            /// <inheritdoc/>
            public Tool.InputSchemaEntity SetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, TValue value)
                where TValue : struct, global::Corvus.Json.IJsonValue
            {
                // The update always produces a new object-backed instance built from the current
                // properties plus the new value. An element-backed source is therefore converted
                // to a property list.
                return new(__CorvusObjectHelpers.GetPropertyBackingWith(this, name, value.AsAny));
            }
            /// <summary>
            /// Returns a copy of the object with the property with the specified name removed.
            /// </summary>
            /// <param name="name">The name of the property to remove</param>
            /// <returns>The original object if the property does not exist, otherwise a new object with the property removed.</returns>
            public Tool.InputSchemaEntity RemoveProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                // The result is always a new object-backed instance, even when the name is absent.
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }
            /// <summary>
            /// Returns a copy of the object with the property with the specified name removed.
            /// </summary>
            /// <param name="name">The name of the property to remove</param>
            /// <returns>The original object if the property does not exist, otherwise a new object with the property removed.</returns>
            public Tool.InputSchemaEntity RemoveProperty(string name)
            {
                // This overload takes a string name; the removal itself goes through the same
                // property-list helper.
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }
            /// <summary>
            /// Returns a copy of the object with the property with the specified name removed.
            /// </summary>
            /// <param name="name">The name of the property to remove</param>
            /// <returns>The original object if the property does not exist, otherwise a new object with the property removed.</returns>
            public Tool.InputSchemaEntity RemoveProperty(global::System.ReadOnlySpan<char> name)
            {
                // This overload removes by a character span, so the name does not need to be
                // copied into a string first.
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }
            /// <summary>
            /// Returns a copy of the object with the property with the specified name removed.
            /// </summary>
            /// <param name="name">The name of the property to remove</param>
            /// <returns>The original object if the property does not exist, otherwise a new object with the property removed.</returns>
            public Tool.InputSchemaEntity RemoveProperty(global::System.ReadOnlySpan<byte> name)
            {
                // This overload removes by UTF-8 name bytes, with the same property-list result as
                // the other overloads.
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }

            /// <inheritdoc/>
            public global::Corvus.Json.ValidationContext Validate(in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
            {
                // The context is immutable, so each step below returns an updated copy that has to
                // be reassigned.
                var result = validationContext;
                // Results are collected only above Flag level. Flag level yields just a valid or
                // invalid outcome.
                if (level > global::Corvus.Json.ValidationLevel.Flag && !result.IsUsingResults)
                {
                    result = result.UsingResults();
                }

                // A schema location is pushed only above Basic level. The pop at the end uses the
                // same condition, so push and pop always stay paired.
                if (level > global::Corvus.Json.ValidationLevel.Basic)
                {
                    if (!result.IsUsingStack)
                    {
                        result = result.UsingStack();
                    }

                    // This location string has to match SchemaLocation, so that reported results
                    // point at the same schema node.
                    result = result.PushSchemaLocation("#/definitions/Tool/properties/inputSchema");
                }

                // The kind is read once and shared by both handlers.
                var typeKind = this.ValueKind;
                result = ModelContextProtocol.Schema.Tool.InputSchemaEntity.CorvusValidation.TypeValidationHandler(typeKind, result, level);
                // At Flag level the first failure decides the outcome, so validation stops here.
                // No location was pushed at this level, so returning early leaves no pop undone.
                if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                // Object rules run only after the type check, and only when the type check passed
                // or the level asks for full results.
                result = ModelContextProtocol.Schema.Tool.InputSchemaEntity.CorvusValidation.ObjectValidationHandler(in this, typeKind, result, level);
                if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                // This pop is the counterpart of the push above, so it is guarded by the same
                // level test.
                if (level > global::Corvus.Json.ValidationLevel.Basic)
                {
                    result = result.PopLocation();
                }

                return result;
            }

            /// <summary>
            /// The explicit interface members forward to the public members, so both call routes
            /// behave the same.
            /// </summary>
            bool global::Corvus.Json.IJsonObject<Tool.InputSchemaEntity>.HasProperty(in global::Corvus.Json.JsonPropertyName name)
            => this.HasProperty(name);

            bool global::Corvus.Json.IJsonObject<Tool.InputSchemaEntity>.TryGetProperty(in global::Corvus.Json.JsonPropertyName name, out global::Corvus.Json.JsonAny value)
            => this.TryGetProperty(name, out value);

            bool global::Corvus.Json.IJsonObject<Tool.InputSchemaEntity>.TryGetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, out TValue value)
            => this.TryGetProperty<TValue>(name, out value);

            Tool.InputSchemaEntity global::Corvus.Json.IJsonObject<Tool.InputSchemaEntity>.SetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, TValue value)
            => this.SetProperty<TValue>(name, value);

            Tool.InputSchemaEntity global::Corvus.Json.IJsonObject<Tool.InputSchemaEntity>.RemoveProperty(in global::Corvus.Json.JsonPropertyName name)
            => this.RemoveProperty(name);

            /// <summary>
            /// The static interface factories forward to this type's public factories, so generic
            /// code builds instances the same way as direct calls.
            /// </summary>
            static Tool.InputSchemaEntity global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.FromAny(in global::Corvus.Json.JsonAny value)
            => FromAny(value);

            static Tool.InputSchemaEntity global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.FromJson(in global::System.Text.Json.JsonElement value)
            => FromJson(value);

            static Tool.InputSchemaEntity global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity>.FromObject<TValue>(in TValue value)
            => FromObject<TValue>(value);

            /// <summary>
            /// The generic equality forwards to the typed Equals, so the same property-by-property
            /// rules apply.
            /// </summary>
            bool global::Corvus.Json.IJsonValue.Equals<T>(in T other)
            => this.Equals(other);

            /// <summary>
            /// Interface callers get the same default Flag level as direct callers.
            /// </summary>
            global::Corvus.Json.ValidationContext global::Corvus.Json.IJsonValue.Validate(in global::Corvus.Json.ValidationContext context, global::Corvus.Json.ValidationLevel validationLevel = global::Corvus.Json.ValidationLevel.Flag)
            => this.Validate(context, validationLevel);
            /// <summary>
            /// Generated from JSON Schema.
            /// </summary>
            [global::System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::Corvus.Json.Internal.JsonValueConverter<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity>))]
            public readonly partial struct PropertiesEntity : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity>, global::System.Collections.Generic.IReadOnlyDictionary<global::Corvus.Json.JsonPropertyName, global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity.AdditionalPropertiesEntity>
            {
                /// <summary>
                /// Exactly one backing flag is set by each constructor shown. The accessors test
                /// the flags in a fixed order to choose which field to read.
                /// </summary>
                private readonly Backing backing;
                private readonly global::System.Text.Json.JsonElement jsonElementBacking;
                private readonly global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> objectBacking;

                /// <summary>
                /// Initializes a new instance of the <see cref="PropertiesEntity"/> struct.
                /// </summary>
                public PropertiesEntity()
                {
                    // A default-constructed instance is element-backed with a default JsonElement.
                    // Its kind is therefore Undefined rather than an empty object.
                    this.jsonElementBacking = default;
                    this.backing = Backing.JsonElement;
                    this.objectBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="PropertiesEntity"/> struct.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public PropertiesEntity(in global::System.Text.Json.JsonElement value)
                {
                    // The element is stored as is. It must outlive any document it came from,
                    // which is why the parsers clone it.
                    this.jsonElementBacking = value;
                    this.backing = Backing.JsonElement;
                    this.objectBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="PropertiesEntity"/> struct.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public PropertiesEntity(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> value)
                {
                    // The list is used directly as the backing and the element field is left at
                    // its default.
                    this.backing = Backing.Object;
                    this.jsonElementBacking = default;
                    this.objectBacking = value;
                }

                /// <summary>
                /// Gets an undefined instance of the type.
                /// </summary>
                public static Tool.InputSchemaEntity.PropertiesEntity Undefined { get; }

                /// <summary>
                /// Gets default instance of the type.
                /// </summary>
                public static Tool.InputSchemaEntity.PropertiesEntity DefaultInstance { get; }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                public global::Corvus.Json.JsonAny AsAny
                {
                    get
                    {
                        // The element backing is checked first, so an element-backed value is
                        // wrapped without building a property list.
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonAny(this.jsonElementBacking);
                        }

                        if ((this.backing & Backing.Object) != 0)
                        {
                            return new global::Corvus.Json.JsonAny(this.objectBacking);
                        }

                        // Null is checked only after both real backings, so a value with either
                        // backing is never reported as null.
                        if ((this.backing & Backing.Null) != 0)
                        {
                            return global::Corvus.Json.JsonAny.Null;
                        }

                        // No flag matched, so the value is reported as undefined, not null.
                        return global::Corvus.Json.JsonAny.Undefined;
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::System.Text.Json.JsonElement"/>.
                /// </summary>
                public global::System.Text.Json.JsonElement AsJsonElement
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return this.jsonElementBacking;
                        }

                        if ((this.backing & Backing.Object) != 0)
                        {
                            // An object-backed instance builds a new JsonElement from its
                            // properties on each call, so repeated calls repeat that work.
                            return global::Corvus.Json.Internal.JsonValueHelpers.ObjectToJsonElement(this.objectBacking);
                        }

                        if ((this.backing & Backing.Null) != 0)
                        {
                            return global::Corvus.Json.Internal.JsonValueHelpers.NullElement;
                        }

                        // Neither backing nor null is set, so a default element is returned; its
                        // kind is Undefined.
                        return default;
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonString"/>.
                /// </summary>
                global::Corvus.Json.JsonString global::Corvus.Json.IJsonValue.AsString
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonString(this.jsonElementBacking);
                        }

                        // String, Boolean, Number and Array views exist only for element-backed
                        // values. An object-backed instance throws here instead of converting.
                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonBoolean"/>.
                /// </summary>
                global::Corvus.Json.JsonBoolean global::Corvus.Json.IJsonValue.AsBoolean
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonBoolean(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonNumber"/>.
                /// </summary>
                global::Corvus.Json.JsonNumber global::Corvus.Json.IJsonValue.AsNumber
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonNumber(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonObject"/>.
                /// </summary>
                public global::Corvus.Json.JsonObject AsObject
                {
                    get
                    {
                        // Both backings can be viewed as an object. Only null or undefined values
                        // throw.
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonObject(this.jsonElementBacking);
                        }

                        if ((this.backing & Backing.Object) != 0)
                        {
                            return new global::Corvus.Json.JsonObject(this.objectBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonArray"/>.
                /// </summary>
                global::Corvus.Json.JsonArray global::Corvus.Json.IJsonValue.AsArray
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonArray(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets a value indicating whether this value has a <see cref="global::System.Text.Json.JsonElement"/> backing.
                /// </summary>
                public bool HasJsonElementBacking => (this.backing & Backing.JsonElement) != 0;

                /// <summary>
                /// Gets a value indicating whether this value has a .NET backing value.
                /// </summary>
                public bool HasDotnetBacking => (this.backing & (Backing.Object | Backing.Array | Backing.String | Backing.Number | Backing.Bool | Backing.Null)) != 0;

                /// <summary>
                /// Conversion from <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                public static implicit operator global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity(global::Corvus.Json.JsonAny value)
                {
                    // The conversion goes through JsonAny.As, so the instance takes on whatever
                    // backing the source carries.
                    return value.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity>();
                }

                /// <summary>
                /// Conversion to <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                public static implicit operator global::Corvus.Json.JsonAny(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity value)
                {
                    return value.AsAny;
                }

                /// <summary>
                /// Equality operator.
                /// </summary>
                /// <param name="left">The left hand side of the comparison.</param>
                /// <param name="right">The right hand side of the comparison.</param>
                /// <returns><c>True</c> if the values were equal.</returns>
                public static bool operator ==(in Tool.InputSchemaEntity.PropertiesEntity left, in Tool.InputSchemaEntity.PropertiesEntity right)
                {
                    // Equality is by JSON value, so == agrees with Equals rather than comparing
                    // which backing is used.
                    return left.Equals(right);
                }

                /// <summary>
                /// Inequality operator.
                /// </summary>
                /// <param name="left">The left hand side of the comparison.</param>
                /// <param name="right">The right hand side of the comparison.</param>
                /// <returns><c>True</c> if the values were not equal.</returns>
                public static bool operator !=(in Tool.InputSchemaEntity.PropertiesEntity left, in Tool.InputSchemaEntity.PropertiesEntity right)
                {
                    return !left.Equals(right);
                }

                /// <summary>
                /// Create an instance from a <see cref="global::System.Text.Json.JsonElement"/>.
                /// </summary>
                /// <param name="value">The value from which to create the instance.</param>
                /// <returns>The instance created from the element.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static Tool.InputSchemaEntity.PropertiesEntity FromJson(in global::System.Text.Json.JsonElement value)
                {
                    // The element is stored as given, without a clone, so it must stay valid for
                    // as long as the instance is used.
                    return new(value);
                }

                /// <summary>
                /// Create an instance from a <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                /// <param name="value">The value from which to create the instance.</param>
                /// <returns>The instance created from the element.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static Tool.InputSchemaEntity.PropertiesEntity FromAny(in global::Corvus.Json.JsonAny value)
                {
                    // An element-backed source is reused directly and keeps its element, even when
                    // that element is not an object.
                    if (value.HasJsonElementBacking)
                    {
                        return new(value.AsJsonElement);
                    }

                    // Sources with only a .NET backing are converted by kind. An object keeps its
                    // property list; null maps to the Null instance.
                    switch (value.ValueKind)
                    {
                    case global::System.Text.Json.JsonValueKind.Object:
                        return new(value.AsObject.AsPropertyBacking());
                    case global::System.Text.Json.JsonValueKind.Null:
                        return Null;
                    default:
                        // Any other .NET-backed kind, such as a string or number, becomes
                        // Undefined; it is not kept as a mismatched value.
                        return Undefined;
                    }
                }

                /// <summary>
                /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
                /// </summary>
                /// <param name="source">The source containing the utf-8 JSON bytes.</param>
                /// <param name="options">The document options controlling parsing behavior.</param>
                /// <returns>An instance of this type read from the JSON.</returns>
                /// <remarks>
                /// Note that the resulting JsonDocument instance won't be disposed.
                /// </remarks>
                public static Tool.InputSchemaEntity.PropertiesEntity Parse(string source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // The root is cloned so that it stays readable after the using declaration
                    // disposes the document.
                    global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                    return new Tool.InputSchemaEntity.PropertiesEntity(value);
                }

                /// <summary>
                /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
                /// </summary>
                /// <param name="source">The source containing the utf-8 JSON bytes.</param>
                /// <param name="options">The document options controlling parsing behavior.</param>
                /// <returns>An instance of this type read from the JSON.</returns>
                /// <remarks>
                /// Note that the resulting JsonDocument instance won't be disposed.
                /// </remarks>
                public static Tool.InputSchemaEntity.PropertiesEntity Parse(global::System.IO.Stream source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // The stream is parsed in full into a document, and the root is cloned before
                    // that document is disposed.
                    global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                    return new Tool.InputSchemaEntity.PropertiesEntity(value);
                }

                /// <summary>
                /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
                /// </summary>
                /// <param name="source">The source containing the utf-8 JSON bytes.</param>
                /// <param name="options">The document options controlling parsing behavior.</param>
                /// <returns>An instance of this type read from the JSON.</returns>
                /// <remarks>
                /// Note that the resulting JsonDocument instance won't be disposed.
                /// </remarks>
                public static Tool.InputSchemaEntity.PropertiesEntity Parse(global::System.ReadOnlyMemory<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned for the same reason: the document built over the byte memory is
                    // disposed on return.
                    global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                    return new Tool.InputSchemaEntity.PropertiesEntity(value);
                }

                /// <summary>
                /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
                /// </summary>
                /// <param name="source">The source containing the utf-8 JSON bytes.</param>
                /// <param name="options">The document options controlling parsing behavior.</param>
                /// <returns>An instance of this type read from the JSON.</returns>
                /// <remarks>
                /// Note that the resulting JsonDocument instance won't be disposed.
                /// </remarks>
                public static Tool.InputSchemaEntity.PropertiesEntity Parse(global::System.ReadOnlyMemory<char> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned before disposal so the instance does not reference the document's
                    // released buffers.
                    global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                    return new Tool.InputSchemaEntity.PropertiesEntity(value);
                }

                /// <summary>
                /// Creates an instance of an object from a sequence of utf-8 bytes representing JSON.
                /// </summary>
                /// <param name="source">The source containing the utf-8 JSON bytes.</param>
                /// <param name="options">The document options controlling parsing behavior.</param>
                /// <returns>An instance of this type read from the JSON.</returns>
                /// <remarks>
                /// Note that the resulting JsonDocument instance won't be disposed.
                /// </remarks>
                public static Tool.InputSchemaEntity.PropertiesEntity Parse(global::System.Buffers.ReadOnlySequence<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument doc = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned so the instance is independent of both the segmented input and the
                    // disposed document.
                    global::System.Text.Json.JsonElement value = doc.RootElement.Clone();
                    return new Tool.InputSchemaEntity.PropertiesEntity(value);
                }

                /// <inheritdoc/>/>
                public static Tool.InputSchemaEntity.PropertiesEntity ParseValue(string source)
                {
                    // The string is viewed as a span and parsed through the shared generic path.
                    return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity.PropertiesEntity>.ParseValue(source.AsSpan());
                }

                /// <inheritdoc/>/>
                public static Tool.InputSchemaEntity.PropertiesEntity ParseValue(global::System.ReadOnlySpan<char> source)
                {
                    return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity.PropertiesEntity>.ParseValue(source);
                }

                /// <inheritdoc/>/>
                public static Tool.InputSchemaEntity.PropertiesEntity ParseValue(global::System.ReadOnlySpan<byte> source)
                {
                    return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity.PropertiesEntity>.ParseValue(source);
                }

                /// <inheritdoc/>/>
                public static Tool.InputSchemaEntity.PropertiesEntity ParseValue(ref global::System.Text.Json.Utf8JsonReader source)
                {
                    return global::Corvus.Json.IJsonValue<Tool.InputSchemaEntity.PropertiesEntity>.ParseValue(ref source);
                }

                /// <inheritdoc/>
                public override bool Equals(object? obj)
                {
                    // Any Corvus JSON value is converted to this type before comparison, so values
                    // of other generated types can compare equal.
                    if (obj is global::Corvus.Json.IJsonValue jv)
                    {
                        return this.Equals(jv.As<Tool.InputSchemaEntity.PropertiesEntity>());
                    }

                    if (obj is null)
                    {
                        // A null reference equals this instance only when it holds JSON null.
                        return this.IsNull();
                    }

                    return false;
                }
            }
        }
    }
}
