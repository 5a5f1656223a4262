// The members of a tool's title that its other part calls or that its interfaces require.
// A title is a plain string, like the RequiredEntity items of the input and output schemas.
#nullable enable

using System;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    public readonly partial struct TitleEntity
    {
        /// <summary>Gets the schema location of this type.</summary>
        public static string SchemaLocation { get; } = "#/definitions/Tool/properties/title";

        /// <summary>Gets the JSON null instance.</summary>
        public static TitleEntity Null { get; } = new(JsonValueHelpers.NullElement);

        /// <summary>
        /// Validates the value against its schema, which asks for a JSON string.
        /// </summary>
        /// <param name="validationContext">The current validation context.</param>
        /// <param name="level">The validation level.</param>
        /// <returns>The resulting validation context.</returns>
        public ValidationContext Validate(in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
        {
            ValidationContext result = validationContext;
            if (level > ValidationLevel.Flag && !result.IsUsingResults)
            {
                result = result.UsingResults();
            }

            if (level > ValidationLevel.Basic)
            {
                if (!result.IsUsingStack)
                {
                    result = result.UsingStack();
                }

                result = result.PushSchemaLocation("#/definitions/Tool/properties/title");
            }

            result = CorvusValidation.TypeValidationHandler(this.ValueKind, result, level);
            if (level == ValidationLevel.Flag && !result.IsValid)
            {
                return result;
            }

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
            /// Checks that the value is a JSON string.
            /// </summary>
            internal static ValidationContext TypeValidationHandler(JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
            {
                return ValidateWithoutCoreType.TypeString(valueKind, validationContext, level, "type");
            }
        }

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

        /// <summary>Gets the string value, or <see langword="null"/> when the value is not a string.</summary>
        public string? GetString() => this.TryGetString(out string? result) ? result : null;

        /// <summary>Conversion from a string.</summary>
        public static implicit operator TitleEntity(string value) => new(value);

        /// <summary>Compares two values as JSON.</summary>
        public static bool operator ==(in TitleEntity left, in TitleEntity right) => left.Equals(right);

        /// <summary>Compares two values as JSON.</summary>
        public static bool operator !=(in TitleEntity left, in TitleEntity right) => !left.Equals(right);

        /// <summary>Creates an instance from a JSON element.</summary>
        public static TitleEntity FromJson(in JsonElement value) => new(value);

        /// <summary>Creates an instance from any JSON value.</summary>
        public static TitleEntity FromAny(in JsonAny value)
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
        public static TitleEntity FromString<TValue>(in TValue value)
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
        static TitleEntity IJsonValue<TitleEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        static TitleEntity IJsonValue<TitleEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        static TitleEntity IJsonValue<TitleEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        static TitleEntity IJsonValue<TitleEntity>.FromObject<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

        /// <summary>Parses an instance from JSON text.</summary>
        public static TitleEntity Parse(string source, JsonDocumentOptions options = default)
        {
            // The element is cloned, so it outlives the document that the using disposes.
            using var document = JsonDocument.Parse(source, options);
            return new(document.RootElement.Clone());
        }

        /// <summary>Parses an instance from a stream of UTF-8 JSON.</summary>
        public static TitleEntity Parse(System.IO.Stream source, JsonDocumentOptions options = default)
        {
            using var document = JsonDocument.Parse(source, options);
            return new(document.RootElement.Clone());
        }

        /// <summary>Parses an instance from UTF-8 JSON bytes.</summary>
        public static TitleEntity Parse(ReadOnlyMemory<byte> source, JsonDocumentOptions options = default)
        {
            using var document = JsonDocument.Parse(source, options);
            return new(document.RootElement.Clone());
        }

        /// <summary>Parses an instance from JSON characters.</summary>
        public static TitleEntity Parse(ReadOnlyMemory<char> source, JsonDocumentOptions options = default)
        {
            using var document = JsonDocument.Parse(source, options);
            return new(document.RootElement.Clone());
        }

        /// <summary>Parses an instance from a sequence of UTF-8 JSON bytes.</summary>
        public static TitleEntity Parse(System.Buffers.ReadOnlySequence<byte> source, JsonDocumentOptions options = default)
        {
            using var document = JsonDocument.Parse(source, options);
            return new(document.RootElement.Clone());
        }

        /// <summary>Parses a JSON value from UTF-8 bytes.</summary>
        public static TitleEntity ParseValue(ReadOnlySpan<byte> source) => IJsonValue<TitleEntity>.ParseValue(source);

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2>(Span<byte> buffer, in T1 value1, in T2 value2)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2, T3>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
            where T3 : struct, IJsonValue<T3>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2, T3, T4>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
            where T3 : struct, IJsonValue<T3>
            where T4 : struct, IJsonValue<T4>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2, T3, T4, T5>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
            where T3 : struct, IJsonValue<T3>
            where T4 : struct, IJsonValue<T4>
            where T5 : struct, IJsonValue<T5>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2, T3, T4, T5, T6>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
            where T3 : struct, IJsonValue<T3>
            where T4 : struct, IJsonValue<T4>
            where T5 : struct, IJsonValue<T5>
            where T6 : struct, IJsonValue<T6>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2, T3, T4, T5, T6, T7>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
            where T3 : struct, IJsonValue<T3>
            where T4 : struct, IJsonValue<T4>
            where T5 : struct, IJsonValue<T5>
            where T6 : struct, IJsonValue<T6>
            where T7 : struct, IJsonValue<T7>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <summary>Concatenates the values as one JSON string, using the buffer for its UTF-8 bytes.</summary>
        public static TitleEntity Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7, in T8 value8)
            where T1 : struct, IJsonValue<T1>
            where T2 : struct, IJsonValue<T2>
            where T3 : struct, IJsonValue<T3>
            where T4 : struct, IJsonValue<T4>
            where T5 : struct, IJsonValue<T5>
            where T6 : struct, IJsonValue<T6>
            where T7 : struct, IJsonValue<T7>
            where T8 : struct, IJsonValue<T8>
        {
            int written = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7, value8);
            return ParseValue((ReadOnlySpan<byte>)buffer[..written]);
        }

        /// <inheritdoc/>
        public override bool Equals(object? obj)
        {
            if (obj is IJsonValue jv)
            {
                return this.Equals(jv.As<TitleEntity>());
            }

            return obj is null && this.IsNull();
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return this.ValueKind switch
            {
                JsonValueKind.String => JsonValueHelpers.GetHashCodeForString(this),
                JsonValueKind.Null => JsonValueHelpers.NullHashCode,
                JsonValueKind.Undefined => JsonValueHelpers.UndefinedHashCode,
                _ => JsonValueHelpers.GetHashCode(this.AsAny),
            };
        }

        /// <summary>Gets the value as JSON text, so a string comes back in quotes.</summary>
        public override string ToString() => this.Serialize();
    }
}
