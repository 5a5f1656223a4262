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
    internal readonly partial struct Tool
        : global::Corvus.Json.IJsonObject<Tool>
    {
        /// <summary>
        /// Generated from JSON Schema.
        /// </summary>
        public readonly partial struct OutputSchemaEntity
            : global::Corvus.Json.IJsonObject<OutputSchemaEntity>
        {
            /// <summary>
            /// Inequality operator.
            /// </summary>
            public static bool operator !=(in OutputSchemaEntity left, in OutputSchemaEntity right)
            {
                return !left.Equals(right);
            }

            /// <summary>
            /// Creates an instance from a JsonElement.
            /// </summary>
            /// <param name="value">The JsonElement from which to create the value.</param>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static OutputSchemaEntity FromJson(in global::System.Text.Json.JsonElement value)
            {
                return new(value);
            }

            /// <summary>
            /// Creates an instance from an object.
            /// </summary>
            /// <param name="value">The object from which to create the value.</param>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static OutputSchemaEntity FromAny(in global::Corvus.Json.JsonAny value)
            {
                // An element-backed value is wrapped as it is. Only .NET-backed values need the
                // kind switch below.
                if (value.HasJsonElementBacking)
                {
                    return FromJson(value.AsJsonElement);
                }

                // A .NET-backed value that is neither an object nor null, such as a string or
                // number, becomes Undefined rather than throwing.
                return value.ValueKind switch
                {
                    global::System.Text.Json.JsonValueKind.Object => new(value.AsObject.AsPropertyBacking()),
                    global::System.Text.Json.JsonValueKind.Null => Null,
                    _ => Undefined,
                };
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <param name="options">The document options.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity Parse(string source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                // The document is disposed when this method returns, so the root element must be
                // cloned to outlive it. Without the Clone the returned value would read pooled
                // memory that has been released.
                using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }

            /// <summary>
            /// Parses a JSON stream into a new instance.
            /// </summary>
            /// <param name="source">The JSON stream to parse.</param>
            /// <param name="options">The document options.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity Parse(global::System.IO.Stream source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                // The document is disposed here as well, so only the cloned root survives past
                // this method.
                using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <param name="options">The document options.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity Parse(global::System.ReadOnlyMemory<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <param name="options">The document options.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity Parse(global::System.ReadOnlyMemory<char> source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <param name="options">The document options.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity Parse(global::System.Buffers.ReadOnlySequence<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
            {
                using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity ParseValue(string source)
            {
                // This goes through the shared IJsonValue parser, which takes a span, rather than
                // a disposable document.
                return global::Corvus.Json.IJsonValue<OutputSchemaEntity>.ParseValue(source.AsSpan());
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity ParseValue(global::System.ReadOnlySpan<char> source)
            {
                return global::Corvus.Json.IJsonValue<OutputSchemaEntity>.ParseValue(source);
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity ParseValue(global::System.ReadOnlySpan<byte> source)
            {
                return global::Corvus.Json.IJsonValue<OutputSchemaEntity>.ParseValue(source);
            }

            /// <summary>
            /// Parses a JSON string into a new instance.
            /// </summary>
            /// <param name="source">The JSON string to parse.</param>
            /// <returns>A new instance of the <see cref="OutputSchemaEntity"/> type parsed from the
            /// input.</returns>
            public static OutputSchemaEntity ParseValue(ref global::System.Text.Json.Utf8JsonReader source)
            {
                return global::Corvus.Json.IJsonValue<OutputSchemaEntity>.ParseValue(ref source);
            }

            /// <summary>
            /// The equality operator.
            /// </summary>
            /// <param name="obj">The object with which to compare.</param>
            /// <returns><c>true</c> if the objects are equal.</returns>
            /// <remarks>
            /// If <paramref name="obj"/> is a <see cref="global::Corvus.Json.IJsonValue"/>, then
            /// we compare using <see cref="Equals(in OutputSchemaEntity)"/>, otherwise we
            /// return <c>false</c>.
            /// </remarks>
            public override bool Equals(object? obj)
            {
                if (obj is global::Corvus.Json.IJsonValue jv)
                {
                    // The other value is reinterpreted as this type before comparing, so a plain
                    // JsonAny object with the same properties compares equal.
                    OutputSchemaEntity that = jv.As<OutputSchemaEntity>();
                    return this.Equals(that);
                }

                // A C# null equals this value only when it holds JSON null. Any other
                // non-IJsonValue object is never equal.
                return obj is null && this.IsNull();
            }

            /// <summary>
            /// Equality comparison.
            /// </summary>
            /// <param name="other">The value to compare.</param>
            /// <returns><c>True</c> if the values were equal.</returns>
            public bool Equals(in OutputSchemaEntity other)
            {
                global::System.Text.Json.JsonValueKind kind = this.ValueKind;
                // Values of different kinds are never equal, even if their text would convert.
                if (kind != other.ValueKind)
                {
                    return false;
                }

                switch (kind)
                {
                    // Two nulls, or two undefined values, are equal with no further content to
                    // compare.
                    case global::System.Text.Json.JsonValueKind.Null:
                    case global::System.Text.Json.JsonValueKind.Undefined:
                        return true;
                    case global::System.Text.Json.JsonValueKind.Object:
                        // The count is gathered while matching so that extra properties in the
                        // other object can be detected later without a second full pass over this
                        // one.
                        int count = 0;
                        foreach (global::Corvus.Json.JsonObjectProperty prop in this.EnumerateObject())
                        {
                            count++;
                            // The lookup is by name, so { "a":1, "b":2 } equals { "b":2, "a":1 }.
                            if (!other.TryGetProperty(prop.Name, out global::Corvus.Json.JsonAny value))
                            {
                                return false;
                            }

                            if (!prop.Value.Equals(value))
                            {
                                return false;
                            }
                        }

                        int otherCount = 0;
                        foreach (global::Corvus.Json.JsonObjectProperty prop in other.EnumerateObject())
                        {
                            otherCount++;
                            // This stops as soon as the other object has more properties than this
                            // one. For example, with count 3 the loop returns false on the fourth
                            // property without walking the rest.
                            if (otherCount > count)
                            {
                                return false;
                            }
                        }

                        // Each of this instance's properties was found in the other with an equal
                        // value. Matching counts then mean the other has no extra properties, so
                        // property order never affects equality.
                        return count == otherCount;
                    default:
                        // This type only compares Null, Undefined and Object. Two values of any
                        // other matching kind, such as two equal strings, compare as unequal here.
                        return false;
                }
            }

            /// <summary>
            /// Gets the hash code for the instance.
            /// </summary>
            /// <returns>The hash code for the instance.</returns>
            public override int GetHashCode()
            {
                // The hash follows the value kind, so values that Equals treats as equal objects
                // hash through GetObjectHashCode no matter which backing holds them.
                return this.ValueKind switch
                {
                    global::System.Text.Json.JsonValueKind.Array => global::Corvus.Json.Internal.JsonValueHelpers.GetArrayHashCode(((global::Corvus.Json.IJsonValue)this).AsArray),
                    global::System.Text.Json.JsonValueKind.Object => global::Corvus.Json.Internal.JsonValueHelpers.GetObjectHashCode(this),
                    global::System.Text.Json.JsonValueKind.Number => global::Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForNumber(((global::Corvus.Json.IJsonValue)this).AsNumber),
                    global::System.Text.Json.JsonValueKind.String => global::Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForString(((global::Corvus.Json.IJsonValue)this).AsString),
                    global::System.Text.Json.JsonValueKind.True => true.GetHashCode(),
                    global::System.Text.Json.JsonValueKind.False => false.GetHashCode(),
                    global::System.Text.Json.JsonValueKind.Null => global::Corvus.Json.Internal.JsonValueHelpers.NullHashCode,
                    _ => global::Corvus.Json.Internal.JsonValueHelpers.UndefinedHashCode,
                };
            }

            /// <summary>
            /// Gets a string representation for the value.
            /// </summary>
            /// <returns>The string representation for the value.</returns>
            public override string ToString() => this.Serialize();

            /// <summary>
            /// Conversion to <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}"/>.
            /// </summary>
            /// <returns>The value as an <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}"/>.</returns>
            public static implicit operator global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>(OutputSchemaEntity value) => __CorvusObjectHelpers.GetPropertyBacking(value);

            /// <summary>
            /// Conversion from <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}"/>.
            /// </summary>
            /// <returns>The value as an <see cref="OutputSchemaEntity"/>.</returns>
            public static implicit operator OutputSchemaEntity(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> value) => new(value);

            /// <summary>
            /// Conversion from <see cref="global::Corvus.Json.JsonObject"/>.
            /// </summary>
            /// <returns>The value as an <see cref="OutputSchemaEntity"/>.</returns>
            public static implicit operator OutputSchemaEntity(global::Corvus.Json.JsonObject value) => value.HasDotnetBacking && value.ValueKind == global::System.Text.Json.JsonValueKind.Object ? new(value.AsPropertyBacking()) : new(value.AsJsonElement);

            /// <summary>
            /// Conversion to <see cref="global::Corvus.Json.JsonObject"/>.
            /// </summary>
            /// <returns>The value as a <see cref="global::Corvus.Json.JsonObject"/>.</returns>
            public static implicit operator global::Corvus.Json.JsonObject(OutputSchemaEntity value) => value.AsObject;

            /// <summary>
            /// Gets the property with the given name.
            /// </summary>
            /// <param name="name">The name of the property to get.</param>
            /// <returns>The value of the property with the given name, or undefined if the property was not found.</returns>
            /// <exception cref="global::System.InvalidOperationException">
            /// The instance was not an object.
            /// </exception>
            public global::Corvus.Json.JsonAny this[in global::Corvus.Json.JsonPropertyName name]
            {
                get
                {
                    // This indexer never returns undefined: a missing property, or a value that is
                    // not an object, throws instead.
                    if (this.TryGetProperty(name, out global::Corvus.Json.JsonAny value))
                    {
                        return value;
                    }

                    throw new global::System.InvalidOperationException();
                }
            }

            /// <summary>
            /// Creates an instance from properties.
            /// </summary>
            /// <param name="source">The source from which to create the properties.</param>
            public static OutputSchemaEntity FromProperties(global::System.Collections.Generic.IDictionary<global::Corvus.Json.JsonPropertyName, global::Corvus.Json.JsonAny> source)
            {
                // Keys come straight from the dictionary, so names are unique. Order follows the
                // dictionary's enumeration.
                return new(source.Select(kvp => new global::Corvus.Json.JsonObjectProperty(kvp.Key, kvp.Value)).ToImmutableList());
            }

            /// <summary>
            /// Creates an instance from properties.
            /// </summary>
            /// <param name="source">The source from which to create the properties.</param>
            public static OutputSchemaEntity FromProperties(params (global::Corvus.Json.JsonPropertyName Name, global::Corvus.Json.JsonAny Value)[] source)
            {
                // Duplicate names in the tuples are passed through as given into the property
                // list.
                return new(source.Select(kvp => new global::Corvus.Json.JsonObjectProperty(kvp.Name, kvp.Value)).ToImmutableList());
            }

            /// <summary>
            /// Creates an instance from properties.
            /// </summary>
            /// <param name="source">The source from which to create the properties.</param>
            public static OutputSchemaEntity FromProperties(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> source)
            {
                return new(source);
            }

            /// <summary>
            /// Create a <see cref="OutputSchemaEntity"/> from values.
            /// </summary>
            public static OutputSchemaEntity Create(
                in PropertiesEntity? properties = default,
                in RequiredArray? required = default)
            {
                // "type" is always written first, using the constant instance, so every created
                // value carries the required type member. Optional members are added only when
                // supplied.
                var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::Corvus.Json.JsonObjectProperty>();
                builder.Add(JsonPropertyNames.Type, TypeEntity.ConstInstance.AsAny);
                if (properties is not null)
                {
                    builder.Add(JsonPropertyNames.Properties, properties.Value.AsAny);
                }

                if (required is not null)
                {
                    builder.Add(JsonPropertyNames.Required, required.Value.AsAny);
                }

                // The result is always Object-backed, so later SetProperty or RemoveProperty calls
                // edit the list directly without copying from an element.
                return new(builder.ToImmutable());
            }

            /// <summary>
            /// Returns this instance as an <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}"/> property backing.
            /// </summary>
            /// <returns>This instance as an <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}"/> property backing.</returns>
            public global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> AsPropertyBacking()
            {
                return __CorvusObjectHelpers.GetPropertyBacking(this);
            }

            /// <summary>
            /// Returns this instance as an <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}.Builder"/> property backing builder.
            /// </summary>
            /// <returns>This instance as an <see cref="global::System.Collections.Immutable.ImmutableList{global::Corvus.Json.JsonObjectProperty}.Builder"/> property backing builder.</returns>
            public global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Builder AsPropertyBackingBuilder()
            {
                // The builder is a new copy, so changes made to it never alter this value.
                return __CorvusObjectHelpers.GetPropertyBacking(this).ToBuilder();
            }

            /// <summary>
            /// Gets an enumerator for the property set.
            /// </summary>
            /// <returns>The enumerator.</returns>
            public global::Corvus.Json.JsonObjectEnumerator EnumerateObject()
            {
                // The JsonElement flag is checked before the Object flag here, while the helpers
                // check Object first. Only one flag is expected to be set for an object value.
                if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                // Values that are Null, Undefined or non-object have no property set to enumerate.
                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Determines if the object has the named property.
            /// </summary>
            /// <param name="name">The name of the property for which to search.</param>
            /// <returns><c>True</c> if the property was present on the object.</returns>
            public bool HasProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    return this.objectBacking.ContainsKey(name);
                }

                // This local only receives the out value. Only the boolean result matters.
                global::System.Text.Json.JsonElement localElementBacking = default;
                if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    return name.TryGetProperty(this.jsonElementBacking, out localElementBacking);
                }

                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Sets the properties.
            /// </summary>
            public OutputSchemaEntity WithProperties(in PropertiesEntity value)
            {
                return this.SetProperty(JsonPropertyNames.Properties, value);
            }

            /// <summary>
            /// Sets the required.
            /// </summary>
            public OutputSchemaEntity WithRequired(in RequiredArray value)
            {
                return this.SetProperty(JsonPropertyNames.Required, value);
            }

            /// <summary>
            /// Sets the type.
            /// </summary>
            public OutputSchemaEntity WithType(in TypeEntity value)
            {
                return this.SetProperty(JsonPropertyNames.Type, value);
            }

            /// <summary>
            /// Sets a named property value in the object, returning a new object.
            /// </summary>
            /// <typeparam name="TValue">The type of the property value to set.</typeparam>
            /// <param name="name">The name of the property to set.</param>
            /// <param name="value">The value to set for the property.</param>
            /// <returns>
            /// An new instance of the object with the property set to the given value.
            /// </returns>
            public OutputSchemaEntity SetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, TValue value)
                where TValue : struct, global::Corvus.Json.IJsonValue
            {
                // Setting a property replaces an existing one of the same name or adds it, and
                // returns a new value. This instance is never modified.
                return new(__CorvusObjectHelpers.GetPropertyBackingWith(this, name, value.AsAny));
            }

            /// <summary>
            /// Removes a value from the object, returning a new object.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An new instance of the object without the named property.</returns>
            /// <exception cref="global::System.InvalidOperationException">
            /// The instance was not an object.
            /// </exception>
            public OutputSchemaEntity RemoveProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                // Removing a name that is not present returns an equal property list rather than
                // failing.
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }

            /// <summary>
            /// Removes a value from the object, returning a new object.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An new instance of the object without the named property.</returns>
            /// <exception cref="global::System.InvalidOperationException">
            /// The instance was not an object.
            /// </exception>
            public OutputSchemaEntity RemoveProperty(string name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }

            /// <summary>
            /// Removes a value from the object, returning a new object.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An new instance of the object without the named property.</returns>
            /// <exception cref="global::System.InvalidOperationException">
            /// The instance was not an object.
            /// </exception>
            public OutputSchemaEntity RemoveProperty(global::System.ReadOnlySpan<char> name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }

            /// <summary>
            /// Removes a value from the object, returning a new object.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An new instance of the object without the named property.</returns>
            /// <exception cref="global::System.InvalidOperationException">
            /// The instance was not an object.
            /// </exception>
            public OutputSchemaEntity RemoveProperty(global::System.ReadOnlySpan<byte> name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(this, name));
            }

            /// <summary>
            /// Validates the instance against its schema.
            /// </summary>
            /// <param name="validationContext">The context in which to validate.</param>
            /// <param name="level">The level of validation to apply.</param>
            /// <returns>The resulting validation context.</returns>
            public global::Corvus.Json.ValidationContext Validate(in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
            {
                global::Corvus.Json.ValidationContext result = validationContext;
                // Result collection is turned on only for levels above Flag. Flag keeps only a
                // pass or fail bit.
                if (level > global::Corvus.Json.ValidationLevel.Flag && !result.IsUsingResults)
                {
                    result = result.UsingResults();
                }

                // The location stack is needed only for Detailed and Verbose output. A push here
                // must be matched by the PopLocation below.
                if (level > global::Corvus.Json.ValidationLevel.Basic)
                {
                    if (!result.IsUsingStack)
                    {
                        result = result.UsingStack();
                    }

                    // This path matches SchemaLocation and must be kept in step with it.
                    result = result.PushSchemaLocation("#/definitions/Tool/properties/outputSchema");
                }

                global::System.Text.Json.JsonValueKind valueKind = this.ValueKind;

                result = CorvusValidation.TypeValidationHandler(valueKind, result, level);
                // At Flag level the first failure decides the result, so later checks are skipped.
                // In that case the early return leaves no location pushed, since a push happens
                // only above Basic.
                if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                // The object checks run after the type check, so at higher levels both sets of
                // errors are reported.
                result = CorvusValidation.ObjectValidationHandler(this, valueKind, result, level);
                if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                // This pops only the location pushed above, under the same level condition.
                if (level > global::Corvus.Json.ValidationLevel.Basic)
                {
                    result = result.PopLocation();
                }

                return result;
            }

            /// <summary>
            /// Provides the JSON property names.
            /// </summary>
            public static class JsonPropertyNames
            {
                /// <summary>
                /// JSON property name for <see cref="WithProperties"/>.
                /// </summary>
                public const string Properties = "properties";

                /// <summary>
                /// JSON property name for <see cref="WithRequired"/>.
                /// </summary>
                public const string Required = "required";

                /// <summary>
                /// JSON property name for <see cref="WithType"/>.
                /// </summary>
                public const string Type = "type";

                /// <summary>
                /// UTF8 JSON property name for <see cref="WithProperties"/>.
                /// </summary>
                public static global::System.ReadOnlySpan<byte> PropertiesUtf8 => "properties"u8;

                /// <summary>
                /// UTF8 JSON property name for <see cref="WithRequired"/>.
                /// </summary>
                public static global::System.ReadOnlySpan<byte> RequiredUtf8 => "required"u8;

                /// <summary>
                /// UTF8 JSON property name for <see cref="WithType"/>.
                /// </summary>
                public static global::System.ReadOnlySpan<byte> TypeUtf8 => "type"u8;
            }

            /// <summary>
            /// A schema location.
            /// </summary>
            public static string SchemaLocation { get; } = "#/definitions/Tool/properties/outputSchema";

            /// <summary>
            /// The explicit interface members forward to the public members, so behaviour through
            /// the interface matches direct calls.
            /// </summary>
            bool global::Corvus.Json.IJsonObject<OutputSchemaEntity>.HasProperty(in global::Corvus.Json.JsonPropertyName name) => this.HasProperty(name);

            bool global::Corvus.Json.IJsonObject<OutputSchemaEntity>.TryGetProperty(in global::Corvus.Json.JsonPropertyName name, out global::Corvus.Json.JsonAny value) => this.TryGetProperty(name, out value);

            bool global::Corvus.Json.IJsonObject<OutputSchemaEntity>.TryGetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, out TValue value) => this.TryGetProperty(name, out value);

            OutputSchemaEntity global::Corvus.Json.IJsonObject<OutputSchemaEntity>.SetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, TValue value) => this.SetProperty(name, value);

            OutputSchemaEntity global::Corvus.Json.IJsonObject<OutputSchemaEntity>.RemoveProperty(in global::Corvus.Json.JsonPropertyName name) => this.RemoveProperty(name);

            static OutputSchemaEntity global::Corvus.Json.IJsonValue<OutputSchemaEntity>.FromAny(in global::Corvus.Json.JsonAny value) => FromAny(value);

            static OutputSchemaEntity global::Corvus.Json.IJsonValue<OutputSchemaEntity>.FromJson(in global::System.Text.Json.JsonElement value) => FromJson(value);

            static OutputSchemaEntity global::Corvus.Json.IJsonValue<OutputSchemaEntity>.FromObject<TValue>(in TValue value) => FromObject(value);

            bool global::Corvus.Json.IJsonValue.Equals<T>(in T other) => this.Equals<T>(other);

            global::Corvus.Json.ValidationContext global::Corvus.Json.IJsonValue.Validate(in global::Corvus.Json.ValidationContext context, global::Corvus.Json.ValidationLevel validationLevel) => this.Validate(context, validationLevel);

            /// <summary>
            /// The value was null.
            /// </summary>
            public static OutputSchemaEntity Null { get; } = new(global::Corvus.Json.Internal.JsonValueHelpers.NullElement);
            /// <summary>
            /// Every mutation helper here dispatches on the backing flag. An Object backing is
            /// edited in place as an immutable list, and a JsonElement backing is first copied into
            /// a property list. Any other backing (null, undefined, or a non-object) throws
            /// InvalidOperationException, so callers must hold an object before asking for its
            /// properties.
            /// </summary>
            private static class __CorvusObjectHelpers
            {
                /// <summary>
                /// Gets the property backing.
                /// </summary>
                /// <param name="that">The backed item to parse as an <see cref="OutputSchemaEntity"/>.</param>
                public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBacking(in OutputSchemaEntity that)
                {
                    // An Object backing is returned as it is. A JsonElement backing is
                    // materialised into a new list each time it is called.
                    if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                    {
                        return that.objectBacking;
                    }

                    if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                    {
                        // This copy is rebuilt on every call. Code that converts repeatedly should
                        // hold onto the result.
                        return PropertyBackingBuilders.GetPropertyBackingBuilder(that.jsonElementBacking).ToImmutable();
                    }

                    throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Gets the property backing without the named property.
                /// </summary>
                /// <param name="that">The backed item to parse as an <see cref="OutputSchemaEntity"/>.</param>
                /// <param name="name">The name of the property to exclude.</param>
                public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(in OutputSchemaEntity that, in global::Corvus.Json.JsonPropertyName name)
                {
                    if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                    {
                        // Remove on the list backing removes by property name.
                        return that.objectBacking.Remove(name);
                    }

                    if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                    {
                        // An element-backed value is copied without the named property. The
                        // element itself is left unchanged.
                        return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                    }

                    throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Gets the property backing without the named property.
                /// </summary>
                /// <param name="that">The backed item to parse as an <see cref="OutputSchemaEntity"/>.</param>
                /// <param name="name">The name of the property to exclude.</param>
                public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(in OutputSchemaEntity that, global::System.ReadOnlySpan<char> name)
                {
                    if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                    {
                        return that.objectBacking.Remove(name);
                    }

                    if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                    {
                        return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                    }

                    throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Gets the property backing without the named property.
                /// </summary>
                /// <param name="that">The backed item to parse as an <see cref="OutputSchemaEntity"/>.</param>
                /// <param name="name">The name of the property to exclude.</param>
                public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(in OutputSchemaEntity that, global::System.ReadOnlySpan<byte> name)
                {
                    if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                    {
                        return that.objectBacking.Remove(name);
                    }

                    if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                    {
                        return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                    }

                    throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Gets the property backing without the named property.
                /// </summary>
                /// <param name="that">The backed item to parse as an <see cref="OutputSchemaEntity"/>.</param>
                /// <param name="name">The name of the property to exclude.</param>
                public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(in OutputSchemaEntity that, string name)
                {
                    if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                    {
                        return that.objectBacking.Remove(name);
                    }

                    if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                    {
                        return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                    }

                    throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Gets the property backing with the named property replaced with the new value.
                /// </summary>
                /// <param name="that">The backed item to parse as an <see cref="OutputSchemaEntity"/>.</param>
                /// <param name="name">The name of the property to replace.</param>
                /// <param name="value">The value to replace.</param>
                public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWith(in OutputSchemaEntity that, in global::Corvus.Json.JsonPropertyName name, in global::Corvus.Json.JsonAny value)
                {
                    if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                    {
                        // SetItem replaces an existing name or adds it to the list.
                        return that.objectBacking.SetItem(name, value);
                    }

                    if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                    {
                        // Replacing on an element-backed value builds a new list. The original
                        // element stays as it was.
                        return PropertyBackingBuilders.GetPropertyBackingBuilderReplacing(that.jsonElementBacking, name, value).ToImmutable();
                    }

                    throw new global::System.InvalidOperationException();
                }
            }

            /// <summary>
            /// Validation for JSON schema types.
            /// </summary>
            public static partial class CorvusValidation
            {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                internal static global::Corvus.Json.ValidationContext TypeValidationHandler(global::System.Text.Json.JsonValueKind valueKind, in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
                {
                    // The check accepts only JSON objects, and "type" is the keyword reported in
                    // the results.
                    return global::Corvus.Json.ValidateWithoutCoreType.TypeObject(valueKind, validationContext, level, "type");
                }
            }
        }
    }
}
#nullable restore
