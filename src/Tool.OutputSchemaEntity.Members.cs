// The members of the output schema that its other parts call or that its interfaces require.
// They follow InputSchemaEntity, its twin, which has the same schema.
#nullable enable

using System;
using System.Collections.Immutable;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    // Registers the converter that System.Text.Json serialization uses, as every other type here does.
    [System.Text.Json.Serialization.JsonConverter(typeof(JsonValueConverter<OutputSchemaEntity>))]
    public readonly partial struct OutputSchemaEntity
    {
        /// <summary>
        /// Flag field that says where the value is stored. The accessors below test it for
        /// JsonElement, then Object, then Null, and treat a value that matches none of these as
        /// undefined.
        /// </summary>
        private readonly Backing backing;
        private readonly JsonElement jsonElementBacking;
        /// <summary>
        /// Holds the property list when the value is built in .NET. The element constructors set it
        /// to the empty list, so after any of the three constructors this field holds a list and is
        /// never null.
        /// </summary>
        private readonly ImmutableList<JsonObjectProperty> objectBacking;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputSchemaEntity"/> struct, as an undefined value.
        /// </summary>
        public OutputSchemaEntity()
        {
            // A default JsonElement reports ValueKind Undefined. This instance is therefore
            // element-backed but reads as undefined: ValueKind gives Undefined, WriteTo writes
            // nothing, and AsObject wraps the empty element instead of throwing.
            this.jsonElementBacking = default;
            this.backing = Backing.JsonElement;
            this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputSchemaEntity"/> struct backed by a JSON element.
        /// </summary>
        /// <param name="value">The element.</param>
        public OutputSchemaEntity(in JsonElement value)
        {
            this.jsonElementBacking = value;
            this.backing = Backing.JsonElement;
            this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OutputSchemaEntity"/> struct backed by a property list.
        /// </summary>
        /// <param name="value">The properties.</param>
        public OutputSchemaEntity(ImmutableList<JsonObjectProperty> value)
        {
            // Only the Object flag is set, so every accessor takes the list path and the unused
            // element stays default.
            this.backing = Backing.Object;
            this.jsonElementBacking = default;
            this.objectBacking = value;
        }

        /// <summary>Gets the undefined instance.</summary>
        public static OutputSchemaEntity Undefined { get; }

        /// <summary>Gets the default instance.</summary>
        public static OutputSchemaEntity DefaultInstance { get; }

        /// <inheritdoc/>
        public JsonAny AsAny
        {
            get
            {
                // The element is checked first, so a value read from a document keeps its own
                // element and kind even when that kind is not Object.
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    return JsonAny.Null;
                }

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
                    return this.jsonElementBacking;
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    // A list-backed value has no element of its own, so JsonValueHelpers derives
                    // one from the properties each time this getter runs.
                    return JsonValueHelpers.ObjectToJsonElement(this.objectBacking);
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    return JsonValueHelpers.NullElement;
                }

                // This is default(JsonElement), whose ValueKind is Undefined.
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
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                // Null and undefined values throw here instead of giving a JSON null object, so
                // check ValueKind first when the value may be absent.
                throw new InvalidOperationException();
            }
        }

        // Only an element can be read as another kind; a property list is always an object.
        JsonString IJsonValue.AsString => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

        /// <summary>
        /// These explicit members are reachable only through IJsonValue, and a list-backed value
        /// throws in each of them.
        /// </summary>
        JsonBoolean IJsonValue.AsBoolean => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

        JsonNumber IJsonValue.AsNumber => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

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
                // JsonElement.WriteTo throws on a default element. An undefined element, such as
                // the one the parameterless constructor leaves, therefore writes nothing.
                if (this.jsonElementBacking.ValueKind != JsonValueKind.Undefined)
                {
                    this.jsonElementBacking.WriteTo(writer);
                }

                return;
            }

            if ((this.backing & Backing.Object) != 0)
            {
                // A list-backed value is written straight from its properties, without building an
                // element first.
                JsonValueHelpers.WriteProperties(this.objectBacking, writer);
                return;
            }

            if ((this.backing & Backing.Null) != 0)
            {
                // An undefined value falls through and writes nothing at all, so the caller
                // decides what output, if any, to produce.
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
                // Passing this instance, not its list, lets the target read the properties through
                // the IJsonObject members that this struct must provide for the call to compile.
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
            // JsonValueHelpers compares the two values as JSON, so the other operand can be any
            // IJsonValue type, not only OutputSchemaEntity.
            return JsonValueHelpers.CompareValues(this, other);
        }

        /// <summary>Compares two values as JSON.</summary>
        public static bool operator ==(in OutputSchemaEntity left, in OutputSchemaEntity right) => left.Equals(right);

        /// <summary>Creates an instance from a JSON object.</summary>
        public static OutputSchemaEntity FromObject<TValue>(in TValue value)
            where TValue : struct, IJsonObject<TValue>
        {
            // An element-backed source keeps its element whatever its kind; a non-object element
            // is not rejected here.
            if (value.HasJsonElementBacking)
            {
                return new(value.AsJsonElement);
            }

            // Otherwise the kind picks the result: an object becomes list-backed through
            // AsPropertyBacking, null maps to Null, and every other kind maps to Undefined.
            return value.ValueKind switch
            {
                JsonValueKind.Object => new(value.AsPropertyBacking()),
                JsonValueKind.Null => Null,
                _ => Undefined,
            };
        }

        // A value of another kind can only be carried over in its element form; validation rejects it.
        static OutputSchemaEntity IJsonValue<OutputSchemaEntity>.FromString<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <summary>
        /// Any source without element backing, including a .NET-built null, gives Undefined here
        /// and never Null.
        /// </summary>
        static OutputSchemaEntity IJsonValue<OutputSchemaEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        static OutputSchemaEntity IJsonValue<OutputSchemaEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        static OutputSchemaEntity IJsonValue<OutputSchemaEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <inheritdoc/>
        public bool HasProperties()
        {
            // The property queries check the list before the element, the reverse of the order the
            // accessors above use.
            if ((this.backing & Backing.Object) != 0)
            {
                // An empty list means no properties, so an empty object built in .NET gives false.
                return !this.objectBacking.IsEmpty;
            }

            if ((this.backing & Backing.JsonElement) != 0)
            {
                using JsonElement.ObjectEnumerator enumerator = this.jsonElementBacking.EnumerateObject();
                // A single MoveNext is enough to tell whether any property exists, so the cost
                // does not grow with the object's size. EnumerateObject throws if the element is
                // not an object.
                return enumerator.MoveNext();
            }

            // Null and undefined values throw rather than report that there are no properties.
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
                // The matched value is discarded. JsonElement.TryGetProperty throws when the
                // element is not an object, for example a string read from a document.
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
                // The list lookup sets value itself, on a hit and on a miss.
                return this.objectBacking.TryGetValue(name, out value);
            }

            if ((this.backing & Backing.JsonElement) != 0)
            {
                // The JsonPropertyName does the lookup against the element itself.
                if (name.TryGetProperty(this.jsonElementBacking, out JsonElement result))
                {
                    // The found element is wrapped in JsonAny and still belongs to the same
                    // JsonDocument as the outer element, so it stays valid only while that
                    // document does.
                    value = new(result);
                    return true;
                }

                // A miss gives a default JsonAny and false.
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
            // In the typed overloads, only the lookup decides the return value; a found value is
            // then passed to As<TValue>. So true means the name exists, not that its value fits
            // TValue: a property holding 3 read as JsonString still returns true.
            bool found = this.TryGetProperty(name, out JsonAny result);
            // On a miss, value is default(TValue), not TValue.Undefined.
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
    }
}
