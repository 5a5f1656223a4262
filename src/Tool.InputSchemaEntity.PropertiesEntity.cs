using System.Collections.Immutable;
using System.Linq;

namespace ModelContextProtocol.Schema;

/// <summary>
/// Generated from JSON Schema.
/// </summary>
internal readonly partial struct Tool
{
    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    public readonly partial struct InputSchemaEntity
    {
        /// <summary>
        /// Generated from JSON Schema.
        /// </summary>
        public readonly partial struct PropertiesEntity
            : global::Corvus.Json.IJsonObject<PropertiesEntity>,
            global::System.Collections.Generic.IReadOnlyDictionary<global::Corvus.Json.JsonPropertyName, PropertiesEntity.AdditionalPropertiesEntity>
        {
            /// <summary>
            /// Determines whether this instance is equal to another instance.
            /// </summary>
            /// <param name="other">The instance with which to compare.</param>
            /// <returns><c>True</c> if the instances are equal.</returns>
            public bool Equals(in PropertiesEntity other)
            {
                global::System.Text.Json.JsonValueKind thisKind = this.ValueKind;
                global::System.Text.Json.JsonValueKind otherKind = other.ValueKind;
                if (thisKind != otherKind)
                {
                    return false;
                }

                if (thisKind == global::System.Text.Json.JsonValueKind.Null || thisKind == global::System.Text.Json.JsonValueKind.Undefined)
                {
                    return true;
                }

                if (thisKind == global::System.Text.Json.JsonValueKind.Object)
                {
                    int thisCount = 0;
                    foreach (global::Corvus.Json.JsonObjectProperty<AdditionalPropertiesEntity> property in this.EnumerateObject())
                    {
                        if (!other.TryGetProperty(property.Name, out AdditionalPropertiesEntity otherValue) || !property.Value.Equals(otherValue))
                        {
                            return false;
                        }

                        thisCount++;
                    }

                    int otherCount = 0;
                    foreach (global::Corvus.Json.JsonObjectProperty<AdditionalPropertiesEntity> property in other.EnumerateObject())
                    {
                        otherCount++;
                        if (otherCount > thisCount)
                        {
                            return false;
                        }
                    }

                    return thisCount == otherCount;
                }

                return false;
            }

            /// <inheritdoc/>
            public override int GetHashCode()
            {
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

            /// <inheritdoc/>
            public override string ToString()
            {
                return global::Corvus.Json.JsonValueExtensions.Serialize(this);
            }

#if NET8_0_OR_GREATER
            /// <summary>
            /// Conversion from <see cref="global::System.Collections.Immutable.ImmutableList{T}"/>.
            /// </summary>
            /// <remarks>
            /// This is O(1) and avoids any copying of data.
            /// </remarks>
            public static implicit operator PropertiesEntity(global::System.Collections.Immutable.ImmutableList<Corvus.Json.JsonObjectProperty> value)
            {
                return new(value);
            }

            /// <summary>
            /// Conversion to <see cref="global::System.Collections.Immutable.ImmutableList{T}"/>.
            /// </summary>
            /// <remarks>
            /// This is O(1) and avoids any copying of data.
            /// </remarks>
            public static implicit operator global::System.Collections.Immutable.ImmutableList<Corvus.Json.JsonObjectProperty>(PropertiesEntity value)
            {
                return value.AsPropertyBacking();
            }
#endif

            /// <summary>
            /// Conversion from <see cref="Corvus.Json.JsonObject"/>.
            /// </summary>
            /// <remarks>
            /// The <see cref="PropertiesEntity"/> will be backed by the same data as the <see cref="Corvus.Json.JsonObject"/>.
            /// </remarks>
            [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                256)] // AggressiveInlining
#endif
            public static implicit operator PropertiesEntity(global::Corvus.Json.JsonObject value)
            {
                if (value.HasDotnetBacking && value.ValueKind == global::System.Text.Json.JsonValueKind.Object)
                {
                    return new(value.AsPropertyBacking());
                }

                return new(value.AsJsonElement);
            }

            /// <summary>
            /// Conversion to <see cref="Corvus.Json.JsonObject"/>.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                256)] // AggressiveInlining
#endif
            public static implicit operator global::Corvus.Json.JsonObject(PropertiesEntity value)
            {
                return value.AsObject;
            }

            /// <inheritdoc/>
            global::Corvus.Json.JsonAny global::Corvus.Json.IJsonObject<PropertiesEntity>.this[in global::Corvus.Json.JsonPropertyName name]
            {
                get
                {
                    if (this.TryGetProperty(name, out AdditionalPropertiesEntity result))
                    {
                        return result;
                    }

                    throw new global::System.InvalidOperationException();
                }
            }

            /// <summary>
            /// Gets the JSON Element for the given property name.
            /// </summary>
            public AdditionalPropertiesEntity this[in global::Corvus.Json.JsonPropertyName name]
            {
                get
                {
                    if (this.TryGetProperty(name, out AdditionalPropertiesEntity result))
                    {
                        return result;
                    }

                    throw new global::System.InvalidOperationException();
                }
            }

            /// <inheritdoc/>
            global::System.Collections.Generic.IEnumerable<global::Corvus.Json.JsonPropertyName> global::System.Collections.Generic.IReadOnlyDictionary<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>.Keys
            {
                get
                {
                    foreach (global::Corvus.Json.JsonObjectProperty<AdditionalPropertiesEntity> property in this.EnumerateObject())
                    {
                        yield return property.Name;
                    }
                }
            }

            /// <inheritdoc/>
            global::System.Collections.Generic.IEnumerable<AdditionalPropertiesEntity> global::System.Collections.Generic.IReadOnlyDictionary<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>.Values
            {
                get
                {
                    foreach (global::Corvus.Json.JsonObjectProperty<AdditionalPropertiesEntity> property in this.EnumerateObject())
                    {
                        yield return property.Value;
                    }
                }
            }

            /// <inheritdoc/>
            int global::System.Collections.Generic.IReadOnlyCollection<
                global::System.Collections.Generic.KeyValuePair<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>>.Count => this.Count;

            /// <inheritdoc/>
            static PropertiesEntity global::Corvus.Json.IJsonObject<PropertiesEntity>.FromProperties(global::System.Collections.Generic.IDictionary<global::Corvus.Json.JsonPropertyName, global::Corvus.Json.JsonAny> source)
            {
                return new PropertiesEntity(source.Select(kvp => new global::Corvus.Json.JsonObjectProperty(kvp.Key, kvp.Value)).ToImmutableList());
            }

            /// <inheritdoc/>
            static PropertiesEntity global::Corvus.Json.IJsonObject<PropertiesEntity>.FromProperties(params (global::Corvus.Json.JsonPropertyName Name, global::Corvus.Json.JsonAny Value)[] source)
            {
                return new PropertiesEntity(source.Select(kvp => new global::Corvus.Json.JsonObjectProperty(kvp.Name, kvp.Value)).ToImmutableList());
            }

            /// <summary>
            /// Creates an instance from a collection of properties.
            /// </summary>
            /// <param name="source">The properties from which to create the object.</param>
            /// <returns>An instance of the JSON object.</returns>
            public static PropertiesEntity FromProperties(global::System.Collections.Generic.IDictionary<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity> source)
            {
                return new PropertiesEntity(source.Select(kvp => new global::Corvus.Json.JsonObjectProperty(kvp.Key, kvp.Value)).ToImmutableList());
            }

            /// <summary>
            /// Creates an instance from a collection of properties.
            /// </summary>
            /// <param name="source">The properties from which to create the object.</param>
            /// <returns>An instance of the JSON object.</returns>
            public static PropertiesEntity FromProperties(params (global::Corvus.Json.JsonPropertyName Name, AdditionalPropertiesEntity Value)[] source)
            {
                return new PropertiesEntity(source.Select(kvp => new global::Corvus.Json.JsonObjectProperty(kvp.Name, kvp.Value)).ToImmutableList());
            }

            /// <summary>
            /// Creates an instance from a collection of properties.
            /// </summary>
            /// <param name="source">The properties from which to create the object.</param>
            /// <returns>An instance of the JSON object.</returns>
            public static PropertiesEntity FromProperties(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> source)
            {
                return new PropertiesEntity(source);
            }

            /// <summary>
            /// Gets the backing property array as an immutable list.
            /// </summary>
            /// <returns>The immutable list of properties.</returns>
            public System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> AsPropertyBacking()
            {
                return PropertiesEntity.__CorvusObjectHelpers.GetPropertyBacking(in this);
            }

            /// <summary>
            /// Gets the backing property array as an immutable list builder.
            /// </summary>
            /// <returns>The builder for the immutable list of properties.</returns>
            public System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Builder AsPropertyBackingBuilder()
            {
                return PropertiesEntity.__CorvusObjectHelpers.GetPropertyBacking(in this).ToBuilder();
            }

            /// <inheritdoc/>
            global::Corvus.Json.JsonObjectEnumerator global::Corvus.Json.IJsonObject<PropertiesEntity>.EnumerateObject()
            {
                if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Gets an object enumerator for the properties of the instance.
            /// </summary>
            /// <returns>An enumerator that can be used to walk the properties of the instance.</returns>
            public global::Corvus.Json.JsonObjectEnumerator<AdditionalPropertiesEntity> EnumerateObject()
            {
                if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                throw new global::System.InvalidOperationException();
            }

            /// <inheritdoc/>
            global::System.Collections.Generic.IEnumerator<
                global::System.Collections.Generic.KeyValuePair<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>> global::System.Collections.Generic.IEnumerable<
                    global::System.Collections.Generic.KeyValuePair<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>>.GetEnumerator()
            {
                if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    return new global::Corvus.Json.ReadOnlyDictionaryJsonObjectEnumerator<AdditionalPropertiesEntity>(this.jsonElementBacking);
                }

                if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    return new global::Corvus.Json.ReadOnlyDictionaryJsonObjectEnumerator<AdditionalPropertiesEntity>(this.objectBacking);
                }

                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Gets an object enumerator for the properties of the instance.
            /// </summary>
            /// <returns>An enumerator that can be used to walk the properties of the instance.</returns>
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
            {
                return this.EnumerateObject();
            }

            /// <inheritdoc/>
            bool global::System.Collections.Generic.IReadOnlyDictionary<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>.ContainsKey(global::Corvus.Json.JsonPropertyName key)
            {
                return this.HasProperty(key);
            }

            /// <inheritdoc/>
            bool global::System.Collections.Generic.IReadOnlyDictionary<global::Corvus.Json.JsonPropertyName, AdditionalPropertiesEntity>.TryGetValue(
                global::Corvus.Json.JsonPropertyName key,
                out AdditionalPropertiesEntity result)
            {
                return this.TryGetProperty(key, out result);
            }

            /// <summary>
            /// Test to see whether the property exists in the entity.
            /// </summary>
            /// <param name="name">The name of the property for which to test.</param>
            /// <returns><c>True</c> if the property exists in the entity.</returns>
            public bool HasProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    return global::Corvus.Json.Internal.PropertyBackingExtensions.ContainsKey(this.objectBacking, name);
                }

                if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    return name.TryGetProperty(this.jsonElementBacking, out _);
                }

                throw new global::System.InvalidOperationException();
            }

            /// <inheritdoc/>
            PropertiesEntity global::Corvus.Json.IJsonObject<PropertiesEntity>.SetProperty<TValue>(in global::Corvus.Json.JsonPropertyName name, TValue value)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWith(in this, name, value.AsAny));
            }

            /// <summary>
            /// Sets or replaces a property value in a JSON Object value.
            /// </summary>
            /// <param name="name">The property name to set.</param>
            /// <param name="value">The value to set.</param>
            /// <returns>The new object instance with the property set.</returns>
            public PropertiesEntity SetProperty(in global::Corvus.Json.JsonPropertyName name, AdditionalPropertiesEntity value)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWith(in this, name, value.AsAny));
            }

            /// <inheritdoc/>
            bool global::Corvus.Json.IJsonObject<PropertiesEntity>.HasProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                return this.HasProperty(name);
            }

            /// <inheritdoc/>
            PropertiesEntity global::Corvus.Json.IJsonObject<PropertiesEntity>.RemoveProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                return this.RemoveProperty(name);
            }

            /// <summary>
            /// Creates a new object with the property removed.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An instance of the object with the property removed.</returns>
            public PropertiesEntity RemoveProperty(in global::Corvus.Json.JsonPropertyName name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(in this, name));
            }

            /// <summary>
            /// Creates a new object with the property removed if it is present.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An instance of the object with the property removed.</returns>
            public PropertiesEntity RemoveProperty(string name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(in this, name));
            }

            /// <summary>
            /// Creates a new object with the property removed if it is present.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An instance of the object with the property removed.</returns>
            public PropertiesEntity RemoveProperty(global::System.ReadOnlySpan<char> name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(in this, name));
            }

            /// <summary>
            /// Creates a new object with the property removed if it is present.
            /// </summary>
            /// <param name="name">The name of the property to remove.</param>
            /// <returns>An instance of the object with the property removed.</returns>
            public PropertiesEntity RemoveProperty(global::System.ReadOnlySpan<byte> name)
            {
                return new(__CorvusObjectHelpers.GetPropertyBackingWithout(in this, name));
            }

            /// <inheritdoc/>
            public global::Corvus.Json.ValidationContext Validate(in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
            {
                var result = validationContext;
                if (level > global::Corvus.Json.ValidationLevel.Flag && !result.IsUsingResults)
                {
                    result = result.UsingResults();
                }

                if (level > global::Corvus.Json.ValidationLevel.Basic)
                {
                    if (!result.IsUsingStack)
                    {
                        result = result.UsingStack();
                    }

                    result = result.PushSchemaLocation("#/definitions/Tool/properties/inputSchema/properties/properties");
                }

                global::System.Text.Json.JsonValueKind valueKind = this.ValueKind;

                if (!result.IsUsingEvaluatedProperties)
                {
                    result = result.UsingEvaluatedProperties();
                }

                result = CorvusValidation.TypeValidationHandler(valueKind, in result, level);
                if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                result = CorvusValidation.ObjectValidationHandler(
                    in this,
                    valueKind,
                    in result,
                    level);

                if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                if (level > global::Corvus.Json.ValidationLevel.Basic)
                {
                    result = result.PopLocation();
                }

                return result;
            }

            /// <summary>
            /// Gets the schema location of the entity.
            /// </summary>
            public static string SchemaLocation { get; } = "#/definitions/Tool/properties/inputSchema/properties/properties";

            /// <summary>
            /// Gets a <see cref="PropertiesEntity"/> instance representing the Json 'null' value.
            /// </summary>
            public static PropertiesEntity Null { get; } = new(global::Corvus.Json.Internal.JsonValueHelpers.NullElement);

            /// <inheritdoc />
            static PropertiesEntity global::Corvus.Json.IJsonValue<PropertiesEntity>.FromAny(in global::Corvus.Json.JsonAny value) => FromAny(value);

            /// <inheritdoc />
            static PropertiesEntity global::Corvus.Json.IJsonValue<PropertiesEntity>.FromJson(in System.Text.Json.JsonElement value) => FromJson(value);

            /// <inheritdoc />
            static PropertiesEntity global::Corvus.Json.IJsonValue<PropertiesEntity>.FromObject<TValue>(in TValue value) => FromObject(value);

            /// <inheritdoc />
            bool global::Corvus.Json.IJsonValue.Equals<T>(in T other) => this.Equals(other);

            /// <inheritdoc />
            global::Corvus.Json.ValidationContext global::Corvus.Json.IJsonValue.Validate(in global::Corvus.Json.ValidationContext context, global::Corvus.Json.ValidationLevel validationLevel) => this.Validate(context, validationLevel);

            /// <summary>
            /// Generated from JSON Schema.
            /// </summary>
            [global::System.Text.Json.Serialization.JsonConverter(typeof(global::Corvus.Json.Internal.JsonValueConverter<AdditionalPropertiesEntity>))]
            public readonly partial struct AdditionalPropertiesEntity
                : global::Corvus.Json.IJsonObject<AdditionalPropertiesEntity>
            {
                private readonly global::Corvus.Json.Internal.Backing backing;
                private readonly global::System.Text.Json.JsonElement jsonElementBacking;
                private readonly global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> objectBacking;

                /// <summary>
                /// Gets the value of the description property within the JSON object.
                /// </summary>
                /// <returns>
                /// The value of the <c>description</c> property within the JSON object if it exists.
                /// Otherwise <see cref="string.Empty" />.
                /// </returns>
                public string Description
                {
                    get
                    {
                        return !this.TryGetProperty("description", out global::Corvus.Json.JsonAny value) || !value.AsString.TryGetString(out string description) ? string.Empty : description;
                    }
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="AdditionalPropertiesEntity"/> struct.
                /// </summary>
                [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                    global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                    256)] // AggressiveInlining
#endif
                public AdditionalPropertiesEntity()
                {
                    this.jsonElementBacking = default;
                    this.backing = global::Corvus.Json.Internal.Backing.JsonElement;
                    this.objectBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="AdditionalPropertiesEntity"/> struct.
                /// </summary>
                /// <param name="value">The <see cref="global::System.Text.Json.JsonElement"/> value from which to construct the instance. This should be a
                /// <see cref="global::System.Text.Json.JsonValueKind"/>.<c>Object</c> or <see cref="global::System.Text.Json.JsonValueKind"/>.<c>Object</c></param>
                [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                    global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                    256)] // AggressiveInlining
#endif
                public AdditionalPropertiesEntity(in global::System.Text.Json.JsonElement value)
                {
                    this.jsonElementBacking = value;
                    this.backing = global::Corvus.Json.Internal.Backing.JsonElement;
                    this.objectBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty>.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="AdditionalPropertiesEntity"/> struct.
                /// </summary>
                /// <param name="value">The <see cref="global::System.Collections.Immutable.ImmutableList{T}"/> value from which to construct the instance.</param>
                [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                    global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                    256)] // AggressiveInlining
#endif
                public AdditionalPropertiesEntity(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> value)
                {
                    this.backing = global::Corvus.Json.Internal.Backing.Object;
                    this.jsonElementBacking = default;
                    this.objectBacking = value;
                }

                /// <summary>
                /// Gets an instance of the schema that represents an undefined value.
                /// </summary>
                public static AdditionalPropertiesEntity Undefined { get; } = default;

                /// <summary>
                /// Gets an instance of the schema that represents the default instance of this sub schema.
                /// </summary>
                public static AdditionalPropertiesEntity DefaultInstance { get; }

                /// <summary>
                /// Gets a value indicating whether this value has a <see cref="global::System.Text.Json.JsonElement"/> backing value.
                /// </summary>
                public bool HasJsonElementBacking
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get => (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0;
                }

                /// <summary>
                /// Gets a value indicating whether this value has a .NET backing value.
                /// </summary>
                public bool HasDotnetBacking
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get => (this.backing & (global::Corvus.Json.Internal.Backing.Object | global::Corvus.Json.Internal.Backing.Array | global::Corvus.Json.Internal.Backing.String | global::Corvus.Json.Internal.Backing.Bool | global::Corvus.Json.Internal.Backing.Number | global::Corvus.Json.Internal.Backing.Null)) != 0;
                }

                /// <summary>
                /// Gets the <see cref="global::System.Text.Json.JsonElement"/> that backs this value.
                /// </summary>
                /// <remarks>
                /// <note type="warning">This is only valid for <see cref="global::System.Text.Json.JsonValueKind"/>.<c>Object</c> or <see cref="global::System.Text.Json.JsonValueKind"/>.<c>Array</c>
                /// because those are the only <see cref="global::System.Text.Json.JsonValueKind"/>s that require allocations.</note>
                /// </remarks>
                public global::System.Text.Json.JsonElement AsJsonElement
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get
                    {
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return this.jsonElementBacking;
                        }
                        if ((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                        {
                            return global::Corvus.Json.Internal.JsonValueHelpers.ObjectToJsonElement(this.objectBacking);
                        }
                        if ((this.backing & global::Corvus.Json.Internal.Backing.Null) != 0)
                        {
                            return global::Corvus.Json.Internal.JsonValueHelpers.NullElement;
                        }
                        return default;
                    }
                }

                /// <summary>
                /// Gets the value as an <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                /// <remarks>
                /// <note type="warning">This is only valid for <see cref="global::System.Text.Json.JsonValueKind"/>.<c>Object</c> or <see cref="global::System.Text.Json.JsonValueKind"/>.<c>Array</c>
                /// because those are the only <see cref="global::System.Text.Json.JsonValueKind"/>s that require allocations.</note>
                /// </remarks>
                public global::Corvus.Json.JsonAny AsAny
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get {
                        if((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new global::Corvus.Json.JsonAny(this.jsonElementBacking);
                        }
                        if((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                        {
                             return new global::Corvus.Json.JsonAny(this.objectBacking);
                        }
                        if((this.backing & global::Corvus.Json.Internal.Backing.Null) != 0)
                        {
                            return global::Corvus.Json.JsonAny.Null;
                        }
                        return global::Corvus.Json.JsonAny.Undefined;
                        }
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonString global::Corvus.Json.IJsonValue.AsString
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get =>
                        (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0
                            ? new(this.jsonElementBacking)
                            : throw new global::System.InvalidOperationException();
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonBoolean global::Corvus.Json.IJsonValue.AsBoolean
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get =>
                        (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0
                            ? new(this.jsonElementBacking)
                            : throw new global::System.InvalidOperationException();
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonNumber global::Corvus.Json.IJsonValue.AsNumber
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get =>
                        (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0
                            ? new(this.jsonElementBacking)
                            : throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Gets the value as an <see cref="global::Corvus.Json.JsonObject"/>.
                /// </summary>
                public global::Corvus.Json.JsonObject AsObject
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get =>
                        (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0 ?
                            new(this.jsonElementBacking)
                            :((this.backing & global::Corvus.Json.Internal.Backing.Object) != 0
                                ? new(this.objectBacking)
                                : throw new global::System.InvalidOperationException());
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonArray global::Corvus.Json.IJsonValue.AsArray
                {
                    [global::System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                        global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                        256)] // AggressiveInlining
#endif
                    get =>
                        (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0
                            ? new(this.jsonElementBacking)
                            : throw new global::System.InvalidOperationException();
                }

                /// <summary>
                /// Conversion from <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator AdditionalPropertiesEntity(global::Corvus.Json.JsonAny value)
                {
                    return value.As<AdditionalPropertiesEntity>();
                }

                /// <summary>
                /// Conversion to <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::Corvus.Json.JsonAny(AdditionalPropertiesEntity value)
                {
                    return value.AsAny;
                }

                /// <summary>
                /// Equality operator.
                /// </summary>
                /// <param name="left">The lhs.</param>
                /// <param name="right">The rhs.</param>
                /// <returns><c>True</c> if the values are equal.</returns>
                public static bool operator ==(in AdditionalPropertiesEntity left, in AdditionalPropertiesEntity right)
                {
                    return left.Equals(right);
                }

                /// <summary>
                /// Inequality operator.
                /// </summary>
                /// <param name="left">The lhs.</param>
                /// <param name="right">The rhs.</param>
                /// <returns><c>True</c> if the values are not equal.</returns>
                public static bool operator !=(in AdditionalPropertiesEntity left, in AdditionalPropertiesEntity right)
                {
                    return !left.Equals(right);
                }

                /// <summary>
                /// Creates an instance of a <see cref="AdditionalPropertiesEntity"/>.
                /// </summary>
                /// <param name="value">The value from which to create the instance.</param>
                /// <returns>An instance of a <see cref="AdditionalPropertiesEntity"/> created from the given value.</returns>
                [System.Runtime.CompilerServices.MethodImpl(
#if !NETSTANDARD2_0
                    System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
#else
                    256)] // AggressiveInlining
#endif
                public static AdditionalPropertiesEntity FromJson(in System.Text.Json.JsonElement value)
                {
                    return new(value);
                }
            }
        }
    }
}
