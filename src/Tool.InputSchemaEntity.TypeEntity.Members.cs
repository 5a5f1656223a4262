// The members of the input schema's "type" value that its other parts call or that its
// interfaces require. They follow OutputSchemaEntity.TypeEntity, its twin.
#nullable enable

using System;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    public readonly partial struct InputSchemaEntity
    {
        public readonly partial struct TypeEntity
        {
            private readonly Backing backing;
            private readonly JsonElement jsonElementBacking;
            private readonly string stringBacking;

            /// <summary>
            /// Initializes a new instance of the <see cref="TypeEntity"/> struct backed by a JSON element.
            /// </summary>
            /// <param name="value">The element.</param>
            public TypeEntity(in JsonElement value)
            {
                this.jsonElementBacking = value;
                this.stringBacking = string.Empty;
                this.backing = Backing.JsonElement;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="TypeEntity"/> struct backed by a string.
            /// </summary>
            /// <param name="value">The string.</param>
            public TypeEntity(string value)
            {
                this.jsonElementBacking = default;
                this.stringBacking = value;
                this.backing = Backing.String;
            }

            /// <summary>Gets the undefined instance.</summary>
            public static TypeEntity Undefined { get; }

            /// <summary>Gets the default instance.</summary>
            public static TypeEntity DefaultInstance { get; }

            /// <summary>Gets the one value that the schema allows, <c>"object"</c>.</summary>
            public static TypeEntity ConstInstance { get; } = CorvusValidation.Const.As<TypeEntity>();

            /// <inheritdoc/>
            public JsonAny AsAny
            {
                get
                {
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return new(this.jsonElementBacking);
                    }

                    if ((this.backing & Backing.String) != 0)
                    {
                        return new(this.stringBacking);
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

                    if ((this.backing & Backing.String) != 0)
                    {
                        return JsonValueHelpers.StringToJsonElement(this.stringBacking);
                    }

                    if ((this.backing & Backing.Null) != 0)
                    {
                        return JsonValueHelpers.NullElement;
                    }

                    return default;
                }
            }

            /// <inheritdoc/>
            public JsonString AsString
            {
                get
                {
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return new(this.jsonElementBacking);
                    }

                    if ((this.backing & Backing.String) != 0)
                    {
                        return new(this.stringBacking);
                    }

                    throw new InvalidOperationException();
                }
            }

            // Only an element can be read as another kind; a .NET string is always a string.
            JsonBoolean IJsonValue.AsBoolean => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

            JsonNumber IJsonValue.AsNumber => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

            JsonObject IJsonValue.AsObject => (this.backing & Backing.JsonElement) != 0 ? new(this.jsonElementBacking) : throw new InvalidOperationException();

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

                    if ((this.backing & Backing.String) != 0)
                    {
                        return JsonValueKind.String;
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
                        this.jsonElementBacking.WriteTo(writer);
                    }

                    return;
                }

                if ((this.backing & Backing.String) != 0)
                {
                    writer.WriteStringValue(this.stringBacking);
                    return;
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    writer.WriteNullValue();
                }
            }

            /// <inheritdoc/>
            public TTarget As<TTarget>()
                where TTarget : struct, IJsonValue<TTarget>
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return TTarget.FromJson(this.jsonElementBacking);
                }

                if ((this.backing & Backing.String) != 0)
                {
                    return TTarget.FromString(this);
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
                return JsonValueHelpers.CompareValues(this, other);
            }

            /// <summary>Gets the string value.</summary>
            /// <param name="value">The string, or <see langword="null"/> when the value is not a string.</param>
            /// <returns><see langword="true"/> when the value is a string.</returns>
            public bool TryGetString([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out string? value)
            {
                if ((this.backing & Backing.JsonElement) != 0 && this.jsonElementBacking.ValueKind == JsonValueKind.String)
                {
                    value = this.jsonElementBacking.GetString()!;
                    return true;
                }

                if ((this.backing & Backing.String) != 0)
                {
                    value = this.stringBacking!;
                    return true;
                }

                value = null;
                return false;
            }

            /// <summary>Compares two values as JSON.</summary>
            public static bool operator ==(in TypeEntity left, in TypeEntity right) => left.Equals(right);

            /// <summary>Compares two values as JSON.</summary>
            public static bool operator !=(in TypeEntity left, in TypeEntity right) => !left.Equals(right);

            /// <summary>Creates an instance from a JSON element.</summary>
            public static TypeEntity FromJson(in JsonElement value) => new(value);

            /// <summary>Creates an instance from any JSON value.</summary>
            public static TypeEntity FromAny(in JsonAny value)
            {
                if (value.HasJsonElementBacking)
                {
                    return new(value.AsJsonElement);
                }

                return value.ValueKind switch
                {
                    JsonValueKind.String => new(value.AsString.GetString()!),
                    JsonValueKind.Null => Null,
                    _ => Undefined,
                };
            }

            /// <summary>Creates an instance from a JSON string.</summary>
            public static TypeEntity FromString<TValue>(in TValue value)
                where TValue : struct, IJsonString<TValue>
            {
                if (value.HasJsonElementBacking)
                {
                    return new(value.AsJsonElement);
                }

                return value.ValueKind switch
                {
                    JsonValueKind.String => new(value.GetString()!),
                    JsonValueKind.Null => Null,
                    _ => Undefined,
                };
            }

            // A value of another kind can only be carried over in its element form; validation rejects it.
            static TypeEntity IJsonValue<TypeEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static TypeEntity IJsonValue<TypeEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static TypeEntity IJsonValue<TypeEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static TypeEntity IJsonValue<TypeEntity>.FromObject<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            /// <summary>Parses an instance from JSON text.</summary>
            public static TypeEntity Parse(string source, JsonDocumentOptions options = default)
            {
                // The element is cloned, so it outlives the document that the using disposes.
                using var document = JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }

            /// <summary>Parses an instance from a stream of UTF-8 JSON.</summary>
            public static TypeEntity Parse(System.IO.Stream source, JsonDocumentOptions options = default)
            {
                using var document = JsonDocument.Parse(source, options);
                return new(document.RootElement.Clone());
            }
        }
    }
}
