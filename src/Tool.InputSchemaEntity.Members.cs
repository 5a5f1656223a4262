// The members of the input schema that its other parts call or that its interfaces require.
// They follow OutputSchemaEntity, its twin, which has the same schema.
#nullable enable

using System;
using System.Collections.Immutable;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    public readonly partial struct InputSchemaEntity
    {
        /// <summary>
        /// Flags telling which of the two fields below holds the value. Each constructor sets
        /// exactly one flag, so the order in which members test JsonElement, Object and Null never
        /// changes their result.
        /// </summary>
        private readonly Backing backing;
        /// <summary>
        /// Holds the value while backing has the JsonElement flag; otherwise it is default, a
        /// JsonElement whose ValueKind is Undefined.
        /// </summary>
        private readonly JsonElement jsonElementBacking;
        /// <summary>
        /// Holds the properties while backing has the Object flag; the other constructors store the
        /// empty list here, so the field is not null after any of them.
        /// </summary>
        private readonly ImmutableList<JsonObjectProperty> objectBacking;

        /// <summary>
        /// Initializes a new instance of the <see cref="InputSchemaEntity"/> struct, as an undefined value.
        /// </summary>
        public InputSchemaEntity()
        {
            // A default JsonElement reports ValueKind Undefined, so an instance built here reads
            // as undefined through ValueKind and WriteTo writes nothing for it.
            this.jsonElementBacking = default;
            // Flagging the default element as the backing sends every member down its element
            // branch, not the branch for an instance with no flag set.
            this.backing = Backing.JsonElement;
            this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InputSchemaEntity"/> struct backed by a JSON element.
        /// </summary>
        /// <param name="value">The element.</param>
        public InputSchemaEntity(in JsonElement value)
        {
            // The element is stored whatever its kind; only validation checks that it is an
            // object, so a string element here still reports ValueKind String.
            this.jsonElementBacking = value;
            this.backing = Backing.JsonElement;
            this.objectBacking = ImmutableList<JsonObjectProperty>.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InputSchemaEntity"/> struct backed by a property list.
        /// </summary>
        /// <param name="value">The properties.</param>
        public InputSchemaEntity(ImmutableList<JsonObjectProperty> value)
        {
            // The list is kept by reference. Being an ImmutableList, it cannot change under this
            // instance, and the helpers below build new lists instead.
            this.backing = Backing.Object;
            this.jsonElementBacking = default;
            this.objectBacking = value;
        }

        /// <summary>Gets the undefined instance.</summary>
        public static InputSchemaEntity Undefined { get; }

        /// <summary>Gets the default instance.</summary>
        public static InputSchemaEntity DefaultInstance { get; }

        /// <inheritdoc/>
        public JsonAny AsAny
        {
            get
            {
                // An element-backed value is wrapped as it is, whatever its kind.
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    // A property list becomes a JsonAny over the same list, so it stays an object.
                    return new(this.objectBacking);
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    return JsonAny.Null;
                }

                // A zero-initialized instance, such as default(InputSchemaEntity), has backing 0,
                // passes none of the flag tests and lands here as undefined.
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
                    // The stored element is returned itself; Parse cloned it, so it does not
                    // depend on a disposed document.
                    return this.jsonElementBacking;
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    // A list-backed value has no element, so the helper is called to build one
                    // from the properties on every read of this property.
                    return JsonValueHelpers.ObjectToJsonElement(this.objectBacking);
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    // JSON null is returned as the shared null element from JsonValueHelpers.
                    return JsonValueHelpers.NullElement;
                }

                // With no flag set the result is default(JsonElement), whose ValueKind is
                // Undefined.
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
                    // The element is wrapped without checking its ValueKind, so an element-backed
                    // string still yields a JsonObject wrapper here.
                    return new(this.jsonElementBacking);
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    return new(this.objectBacking);
                }

                // JSON null and an unflagged value have no object form, so this throws rather than
                // returning an empty object.
                throw new InvalidOperationException();
            }
        }

        // Only an element can be read as another kind; a property list is always an object.
        JsonString IJsonValue.AsString => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

        /// <summary>
        /// As with AsString, the element is wrapped whatever its kind, and a list-backed value
        /// throws because a property list can only be an object.
        /// </summary>
        JsonBoolean IJsonValue.AsBoolean => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

        /// <summary>
        /// Same rule as AsBoolean: element of any kind wrapped, property list rejected.
        /// </summary>
        JsonNumber IJsonValue.AsNumber => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

        /// <summary>
        /// Same rule again; an object element is wrapped as a JsonArray without complaint.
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
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    // Reports the element's own kind, which can be any JSON kind; the object
                    // requirement is enforced only by the type validation handler at the end of
                    // this file.
                    return this.jsonElementBacking.ValueKind;
                }

                if ((this.backing & Backing.Object) != 0)
                {
                    // A property list is reported as an object even when it is empty.
                    return JsonValueKind.Object;
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    return JsonValueKind.Null;
                }

                // Reached only when no flag is set.
                return JsonValueKind.Undefined;
            }
        }

        /// <inheritdoc/>
        public void WriteTo(Utf8JsonWriter writer)
        {
            if ((this.backing & Backing.JsonElement) != 0)
            {
                // An undefined element, as from the parameterless constructor, writes no token at
                // all, leaving the writer as it was.
                if (this.jsonElementBacking.ValueKind != JsonValueKind.Undefined)
                {
                    this.jsonElementBacking.WriteTo(writer);
                }

                // Returning here keeps an element-backed value from reaching the other branches.
                return;
            }

            if ((this.backing & Backing.Object) != 0)
            {
                JsonValueHelpers.WriteProperties(this.objectBacking, writer);
                return;
            }

            if ((this.backing & Backing.Null) != 0)
            {
                // An unflagged value falls past every test and writes nothing, like an undefined
                // element.
                writer.WriteNullValue();
            }
        }

        /// <inheritdoc/>
        public TTarget As<TTarget>()
            where TTarget : struct, IJsonValue<TTarget>
        {
            if ((this.backing & Backing.JsonElement) != 0)
            {
                // The target type builds itself straight from the element, so no property list is
                // made.
                return TTarget.FromJson(this.jsonElementBacking);
            }

            if ((this.backing & Backing.Object) != 0)
            {
                // The target receives this instance as a JSON object and reads its property list
                // from it.
                return TTarget.FromObject(this);
            }

            if ((this.backing & Backing.Null) != 0)
            {
                // Null maps to the target's own null value; with no flag set the target's
                // undefined value is returned below.
                return TTarget.Null;
            }

            return TTarget.Undefined;
        }

        /// <summary>Compares with another JSON value, as JSON.</summary>
        public bool Equals<T>(in T other)
            where T : struct, IJsonValue<T>
        {
            // Equality is judged on JSON content through JsonValueHelpers, so an element-backed
            // and a list-backed instance can be compared directly.
            return JsonValueHelpers.CompareValues(this, other);
        }

        /// <summary>Compares two values as JSON.</summary>
        public static bool operator ==(in InputSchemaEntity left, in InputSchemaEntity right) => left.Equals(right);

        /// <summary>Compares two values as JSON.</summary>
        public static bool operator !=(in InputSchemaEntity left, in InputSchemaEntity right) => !left.Equals(right);

        /// <summary>Creates an instance from a JSON element.</summary>
        public static InputSchemaEntity FromJson(in JsonElement value) => new(value);

        /// <summary>Creates an instance from any JSON value.</summary>
        public static InputSchemaEntity FromAny(in JsonAny value)
        {
            if (value.HasJsonElementBacking)
            {
                // An element-backed JsonAny hands over its element unchanged, whatever its kind.
                return new(value.AsJsonElement);
            }

            // Without an element the kind decides: an object is taken as its property list, null
            // maps to Null, and a value of any other kind becomes Undefined.
            return value.ValueKind switch
            {
                JsonValueKind.Object => new(value.AsObject.AsPropertyBacking()),
                JsonValueKind.Null => Null,
                _ => Undefined,
            };
        }

        /// <summary>Creates an instance from a JSON object.</summary>
        public static InputSchemaEntity FromObject<TValue>(in TValue value)
            where TValue : struct, IJsonObject<TValue>
        {
            if (value.HasJsonElementBacking)
            {
                // Same rule as FromAny, but the value is already typed as an object, so its
                // property list is read from it directly.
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
        static InputSchemaEntity IJsonValue<InputSchemaEntity>.FromString<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <summary>
        /// A boolean without an element cannot be carried and becomes Undefined.
        /// </summary>
        static InputSchemaEntity IJsonValue<InputSchemaEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <summary>
        /// A number without an element becomes Undefined, as above.
        /// </summary>
        static InputSchemaEntity IJsonValue<InputSchemaEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <summary>
        /// An array without an element becomes Undefined, as above.
        /// </summary>
        static InputSchemaEntity IJsonValue<InputSchemaEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <summary>Parses an instance from JSON text.</summary>
        public static InputSchemaEntity Parse(string source, JsonDocumentOptions options = default)
        {
            // The element is cloned, so it outlives the document that the using disposes.
            using var document = JsonDocument.Parse(source, options);
            return new(document.RootElement.Clone());
        }

        /// <summary>Parses an instance from a stream of UTF-8 JSON.</summary>
        public static InputSchemaEntity Parse(System.IO.Stream source, JsonDocumentOptions options = default)
        {
            // This method does not dispose the stream; in the example program a using statement on
            // the FileStream does.
            using var document = JsonDocument.Parse(source, options);
            // Cloning lets the element outlive the document, which the using disposes when this
            // method returns.
            return new(document.RootElement.Clone());
        }

        /// <inheritdoc/>
        public bool HasProperties()
        {
            if ((this.backing & Backing.Object) != 0)
            {
                // An empty list answers false without any enumeration.
                return !this.objectBacking.IsEmpty;
            }

            if ((this.backing & Backing.JsonElement) != 0)
            {
                using JsonElement.ObjectEnumerator enumerator = this.jsonElementBacking.EnumerateObject();
                // One successful MoveNext is enough, so at most the first property is read;
                // EnumerateObject throws InvalidOperationException when the element is not an
                // object.
                return enumerator.MoveNext();
            }

            // JSON null and unflagged values throw here rather than answering false.
            throw new InvalidOperationException();
        }

        /// <inheritdoc/>
        public bool HasProperty(string name)
        {
            if ((this.backing & Backing.Object) != 0)
            {
                // The list is searched by name for the property.
                return this.objectBacking.ContainsKey(name);
            }

            if ((this.backing & Backing.JsonElement) != 0)
            {
                // The found value is discarded; JsonElement.TryGetProperty throws
                // InvalidOperationException when the element is not an object.
                return this.jsonElementBacking.TryGetProperty(name, out _);
            }

            throw new InvalidOperationException();
        }

        /// <inheritdoc/>
        public bool HasProperty(ReadOnlySpan<char> name)
        {
            if ((this.backing & Backing.Object) != 0)
            {
                // Same lookup as the string overload, with the name given as characters.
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
                // Same lookup again, with the name given as UTF-8 bytes.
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
                // JsonPropertyName performs the lookup on the element itself.
                if (name.TryGetProperty(this.jsonElementBacking, out JsonElement result))
                {
                    // A found property is wrapped as a JsonAny over the child element; nothing is
                    // copied into a list.
                    value = new(result);
                    return true;
                }

                // On a miss value is default(JsonAny) and the result is false.
                value = default;
                return false;
            }

            // JSON null and unflagged values throw instead of reporting a miss.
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
            // Finds the property as a JsonAny, then converts it with As<TValue>, so the target
            // type decides how to read it; a miss gives default(TValue). The example program
            // ignores the return from this path and tests the required list with
            // IsNotNullOrUndefined.
            bool found = this.TryGetProperty(name, out JsonAny result);
            value = found ? result.As<TValue>() : default;
            return found;
        }

        /// <inheritdoc/>
        public bool TryGetProperty<TValue>(string name, out TValue value)
            where TValue : struct, IJsonValue<TValue>
        {
            // Same two steps, with a string name.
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
        /// JSON property names for <see cref="InputSchemaEntity"/>.
        /// </summary>
        public static class JsonPropertyNames
        {
            /// <summary>JSON name for the properties map.</summary>
            public const string Properties = "properties";

            /// <summary>JSON name for the required list.</summary>
            public const string Required = "required";

            /// <summary>JSON name for the type.</summary>
            public const string Type = "type";

            /// <summary>UTF-8 JSON name for the properties map.</summary>
            public static ReadOnlySpan<byte> PropertiesUtf8 => "properties"u8;

            /// <summary>UTF-8 JSON name for the required list.</summary>
            public static ReadOnlySpan<byte> RequiredUtf8 => "required"u8;

            /// <summary>UTF-8 JSON name for the type.</summary>
            public static ReadOnlySpan<byte> TypeUtf8 => "type"u8;
        }

        /// <summary>
        /// Helpers that give the property list of an instance with one property set or removed,
        /// whichever way the instance is backed. The instance they are given is never changed.
        /// </summary>
        private static class __CorvusObjectHelpers
        {
            public static ImmutableList<JsonObjectProperty> GetPropertyBacking(in InputSchemaEntity that)
            {
                if ((that.backing & Backing.Object) != 0)
                {
                    // The stored list is returned itself; being immutable, the caller cannot
                    // change this instance through it.
                    return that.objectBacking;
                }

                if ((that.backing & Backing.JsonElement) != 0)
                {
                    // An element-backed value is converted into a new list of its properties on
                    // every call.
                    return PropertyBackingBuilders.GetPropertyBackingBuilder(that.jsonElementBacking).ToImmutable();
                }

                throw new InvalidOperationException();
            }

            public static ImmutableList<JsonObjectProperty> GetPropertyBackingWith(in InputSchemaEntity that, in JsonPropertyName name, in JsonAny value)
            {
                if ((that.backing & Backing.Object) != 0)
                {
                    // The result is a new list with the name set to value; the stored list is left
                    // as it is.
                    return that.objectBacking.SetItem(name, value);
                }

                if ((that.backing & Backing.JsonElement) != 0)
                {
                    // For an element, the list is built from its properties with the named one
                    // replaced by value.
                    return PropertyBackingBuilders.GetPropertyBackingBuilderReplacing(that.jsonElementBacking, name, value).ToImmutable();
                }

                throw new InvalidOperationException();
            }

            public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in InputSchemaEntity that, in JsonPropertyName name)
            {
                if ((that.backing & Backing.Object) != 0)
                {
                    // The result is a new list without the named property; this instance keeps its
                    // own.
                    return that.objectBacking.Remove(name);
                }

                if ((that.backing & Backing.JsonElement) != 0)
                {
                    // For an element, the list is built from its properties, leaving out the named
                    // one.
                    return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                }

                throw new InvalidOperationException();
            }

            public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in InputSchemaEntity that, string name)
            {
                if ((that.backing & Backing.Object) != 0)
                {
                    // Same as above, with a string name.
                    return that.objectBacking.Remove(name);
                }

                if ((that.backing & Backing.JsonElement) != 0)
                {
                    return PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                }

                throw new InvalidOperationException();
            }

            public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in InputSchemaEntity that, ReadOnlySpan<char> name)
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

            public static ImmutableList<JsonObjectProperty> GetPropertyBackingWithout(in InputSchemaEntity that, ReadOnlySpan<byte> name)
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
        }

        /// <summary>
        /// Validation for the input schema.
        /// </summary>
        public static partial class CorvusValidation
        {
            /// <summary>
            /// Checks that the value is a JSON object.
            /// </summary>
            internal static ValidationContext TypeValidationHandler(JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
            {
                // Delegates to TypeObject, passing "type" as the keyword name to report under; the
                // properties map and each parameter schema below use the same check.
                return ValidateWithoutCoreType.TypeObject(valueKind, validationContext, level, "type");
            }
        }
    }
}
