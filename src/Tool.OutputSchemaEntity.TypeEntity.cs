using Corvus.Json;
using Corvus.Json.Internal;
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;

#pragma warning disable

namespace ModelContextProtocol.Schema
{
    #nullable enable

    /// <summary>
    /// Generated from JSON Schema.
    /// </summary>
    internal readonly partial struct Tool
        : IJsonObject<global::ModelContextProtocol.Schema.Tool>
    {
        /// <summary>
        /// Generated from JSON Schema.
        /// </summary>
        public readonly partial struct OutputSchemaEntity
            : IJsonObject<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity>
        {
            /// <summary>
            /// Generated from JSON Schema.
            /// </summary>
            public readonly partial struct TypeEntity
                : IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>
            {
                /// <summary>
                /// Gets a value indicating whether this instance has a JSON element backing value.
                /// </summary>
                public bool HasJsonElementBacking => (backing & Backing.JsonElement) != 0;
                /// <summary>
                /// Gets a value indicating whether this instance has a .NET backing value.
                /// </summary>
                public bool HasDotnetBacking => (backing & (Backing.Object | Backing.Array | Backing.Bool | Backing.Number | Backing.String | Backing.Null)) != 0;
                /// <summary>
                /// Conversion from JsonAny.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(JsonAny value)
                {
                    // The conversion goes through As, which returns a value of this type without
                    // checking that it is a string or equals the const.
                    return value.As<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>();
                }
                /// <summary>
                /// Conversion to JsonAny.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator JsonAny(global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity value)
                {
                    return value.AsAny;
                }
                /// <summary>
                /// Determines whether this instance equals another instance.
                /// </summary>
                /// <param name="left">The left instance.</param>
                /// <param name="right">The right instance.</param>
                /// <returns><c>True</c> if the values are equal.</returns>
                public static bool operator ==(in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity left, in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity right)
                {
                    // Equality is by JSON value rather than by backing, so two instances built
                    // differently can still compare equal.
                    return left.Equals(right);
                }
                /// <summary>
                /// Determines whether this instance equals another instance.
                /// </summary>
                /// <param name="left">The left instance.</param>
                /// <param name="right">The right instance.</param>
                /// <returns><c>True</c> if the values are equal.</returns>
                public static bool operator !=(in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity left, in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity right)
                {
                    return !left.Equals(right);
                }
                /// <summary>
                /// Get a JsonElement from the given JSON string.
                /// </summary>
                /// <param name="value">The JSON string from which to construct a JsonElement.</param>
                /// <returns>The instance initialized from the JSON string.</returns>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity FromJson(in JsonElement value)
                {
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }

                /// <summary>
                /// Construct from a <see cref="JsonAny"/> value.
                /// </summary>
                /// <param name="value">The value from which to construct the <see cref="JsonElement"/>.</param>
                /// <returns>A <see cref="JsonElement"/> instance constructed from the <see cref="JsonAny"/> value.</returns>
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity FromAny(in JsonAny value)
                {
                    // An element-backed value is wrapped as is, keeping its kind, so a non-string
                    // element is kept and left for validation to reject.
                    if (value.HasJsonElementBacking)
                    {
                        JsonElement jsonElementBacking = value.AsJsonElement;
                        return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(jsonElementBacking);
                    }
                    
                    // Without an element backing, only a string or null is carried over; any other
                    // kind becomes Undefined rather than raising an error.
                    return value.ValueKind switch
                    {
                        JsonValueKind.String => new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value.AsString.GetString()!),
                        JsonValueKind.Null => Null,
                        _ => Undefined,
                    };
                }
                /// <summary>
                /// Parses a JSON string to create an instance of the type.
                /// </summary>
                /// <param name="source">The JSON string to parse.</param>
                /// <param name="options">The (optional) JSON document options.</param>
                /// <returns>The parsed value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Parse(string source, JsonDocumentOptions options = default)
                {
                    using var document = JsonDocument.Parse(source, options);
                    // The root element is cloned because the document is disposed when this method
                    // returns, and an uncloned element would point at released memory.
                    var value = document.RootElement.Clone();
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }

                /// <summary>
                /// Parses a JSON stream to create an instance of the type.
                /// </summary>
                /// <param name="source">The JSON string to parse.</param>
                /// <param name="options">The (optional) JSON document options.</param>
                /// <returns>The parsed value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Parse(Stream source, JsonDocumentOptions options = default)
                {
                    using var document = JsonDocument.Parse(source, options);
                    var value = document.RootElement.Clone();
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }

                /// <summary>
                /// Parses a JSON string to create an instance of the type.
                /// </summary>
                /// <param name="source">The JSON string to parse.</param>
                /// <param name="options">The (optional) JSON document options.</param>
                /// <returns>The parsed value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Parse(ReadOnlyMemory<byte> source, JsonDocumentOptions options = default)
                {
                    using var document = JsonDocument.Parse(source, options);
                    var value = document.RootElement.Clone();
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }

                /// <summary>
                /// Parses a JSON string to create an instance of the type.
                /// </summary>
                /// <param name="source">The JSON string to parse.</param>
                /// <param name="options">The (optional) JSON document options.</param>
                /// <returns>The parsed value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Parse(ReadOnlyMemory<char> source, JsonDocumentOptions options = default)
                {
                    using var document = JsonDocument.Parse(source, options);
                    var value = document.RootElement.Clone();
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }

                /// <summary>
                /// Parses a JSON byte array to create an instance of the type.
                /// </summary>
                /// <param name="source">The JSON string to parse.</param>
                /// <param name="options">The (optional) JSON document options.</param>
                /// <returns>The parsed value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Parse(ReadOnlySequence<byte> source, JsonDocumentOptions options = default)
                {
                    using var document = JsonDocument.Parse(source, options);
                    var value = document.RootElement.Clone();
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }

                /// <summary>
                /// Parse a JSON value from a string.
                /// </summary>
                /// <param name="source">The string from which to parse the JSON value.</param>
                /// <returns>The instance initialized with the JSON value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity ParseValue(string source)
                {
                    return IJsonValue<OutputSchemaEntity.TypeEntity>.ParseValue(source.AsSpan());
                }
                /// <summary>
                /// Parse a JSON value from a character span.
                /// </summary>
                /// <param name="source">The string from which to parse the JSON value.</param>
                /// <returns>The instance initialized with the JSON value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity ParseValue(ReadOnlySpan<char> source)
                {
                    return IJsonValue<OutputSchemaEntity.TypeEntity>.ParseValue(source);
                }
                /// <summary>
                /// Parse a JSON value from a sequence of UTF-8 bytes.
                /// </summary>
                /// <param name="source">The UTF-8 sequence from which to parse the JSON value.</param>
                /// <returns>The instance initialized with the JSON value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity ParseValue(ReadOnlySpan<byte> source)
                {
                    return IJsonValue<OutputSchemaEntity.TypeEntity>.ParseValue(source);
                }
                /// <summary>
                /// Parses a JSON value from a Utf8JsonReader.
                /// </summary>
                /// <param name="source">The Utf8JsonReader from which to parse the value.</param>
                /// <returns>The parsed value.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity ParseValue(ref Utf8JsonReader source)
                {
                    return IJsonValue<OutputSchemaEntity.TypeEntity>.ParseValue(ref source);
                }
                /// <summary>
                /// Determines whether this instance is equal to the given object.
                /// </summary>
                /// <param name="obj">The object with which to compare.</param>
                /// <returns><c>True</c> if the instances are equal.</returns>
                public override bool Equals(object? obj)
                {
                    // Any JSON value is converted to this type and compared by value, so equality
                    // does not depend on the other side's concrete type.
                    if (obj is IJsonValue v)
                    {
                        global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity other = v.As<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>();
                        if (this.Equals(other))
                        {
                            return true;
                        }
                    }

                    // A null reference compares equal only to an instance holding JSON null.
                    if (obj is null)
                    {
                        return this.IsNull();
                    }
                    
                    return false;
                }
                /// <summary>
                /// Gets a hash code for this type.
                /// </summary>
                /// <returns>A hashcode for the instance.</returns>
                public override int GetHashCode() => this.ValueKind switch
                {
                    JsonValueKind.Array => JsonValueHelpers.GetArrayHashCode(((IJsonValue)this).AsArray),
                    JsonValueKind.Object => JsonValueHelpers.GetObjectHashCode(((IJsonValue)this).AsObject),
                    JsonValueKind.Number => JsonValueHelpers.GetHashCodeForNumber(((IJsonValue)this).AsNumber),
                    JsonValueKind.String => JsonValueHelpers.GetHashCodeForString(this),
                    JsonValueKind.True => true.GetHashCode(),
                    JsonValueKind.False => false.GetHashCode(),
                    JsonValueKind.Null => JsonValueHelpers.NullHashCode,
                    _ => JsonValueHelpers.UndefinedHashCode,
                };
                /// <summary>
                /// Writes the instance as a string.
                /// </summary>
                /// <returns>A human-readable version of the object.</returns>
                public override string ToString() => this.Serialize();
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeEntity"/> struct from a <see cref="ReadOnlySpan{Char}"/>.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public TypeEntity(in ReadOnlySpan<char> value)
                {
                    // The span is copied into a new string, so the instance does not hold on to
                    // the caller's memory.
                    this.stringBacking = value.ToString();
                    this.backing = Backing.String;
                }
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeEntity"/> struct from a <see cref="ReadOnlySpan{Byte}"/>.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public TypeEntity(in ReadOnlySpan<byte> value)
                {
                    // The bytes are decoded as UTF-8 text; they are not parsed as JSON, so no
                    // quotes or escapes are expected.
                    this.stringBacking = Encoding.UTF8.GetString(value);
                    this.backing = Backing.String;
                }
                /// <summary>
                /// Conversion from <see cref="string"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(string value)
                {
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(value);
                }
                /// <summary>
                /// Conversion from <see cref="JsonString"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(JsonString value)
                {
                    // A .NET string is copied across directly; any other JsonString falls through
                    // to its element form, which keeps a non-string or undefined kind intact.
                    if (value.HasDotnetBacking && value.ValueKind == JsonValueKind.String)
                    {
                        return new(value.GetString()!);
                    }
                    JsonElement jsonElementBacking = value.AsJsonElement;
                    return new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(jsonElementBacking);
                }
                /// <summary>
                /// Conversion to <see cref="JsonString"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator JsonString(global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity value)
                {
                    return value.AsString;
                }
                /// <summary>
                /// Create an instance from the concatentation of two values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2>(Span<byte> buffer, in T1 value1, in T2 value2)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                {
                    // The buffer must be large enough for the combined UTF-8 bytes; the returned
                    // length marks how much of it is filled and is then parsed as one value.
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Create an instance from the concatentation of three values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <param name="value3">The third value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2, T3>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                    where T3 : struct, IJsonValue<T3>
                {
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Create an instance from the concatentation of four values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <param name="value3">The third value.</param>
                /// <param name="value4">The fourth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                    where T3 : struct, IJsonValue<T3>
                    where T4 : struct, IJsonValue<T4>
                {
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Create an instance from the concatentation of five values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <param name="value3">The third value.</param>
                /// <param name="value4">The fourth value.</param>
                /// <param name="value5">The fifth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                    where T3 : struct, IJsonValue<T3>
                    where T4 : struct, IJsonValue<T4>
                    where T5 : struct, IJsonValue<T5>
                {
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Create an instance from the concatentation of six values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <typeparam name="T6">The type of the sixth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <param name="value3">The third value.</param>
                /// <param name="value4">The fourth value.</param>
                /// <param name="value5">The fifth value.</param>
                /// <param name="value6">The sixth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5, T6>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                    where T3 : struct, IJsonValue<T3>
                    where T4 : struct, IJsonValue<T4>
                    where T5 : struct, IJsonValue<T5>
                    where T6 : struct, IJsonValue<T6>
                {
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Create an instance from the concatentation of seven values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <typeparam name="T6">The type of the sixth value.</typeparam>
                /// <typeparam name="T7">The type of the seventh value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <param name="value3">The third value.</param>
                /// <param name="value4">The fourth value.</param>
                /// <param name="value5">The fifth value.</param>
                /// <param name="value6">The sixth value.</param>
                /// <param name="value7">The seventh value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5, T6, T7>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                    where T3 : struct, IJsonValue<T3>
                    where T4 : struct, IJsonValue<T4>
                    where T5 : struct, IJsonValue<T5>
                    where T6 : struct, IJsonValue<T6>
                    where T7 : struct, IJsonValue<T7>
                {
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Create an instance from the concatentation of eight values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <typeparam name="T6">The type of the sixth value.</typeparam>
                /// <typeparam name="T7">The type of the seventh value.</typeparam>
                /// <typeparam name="T8">The type of the eighth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="value1">The first value.</param>
                /// <param name="value2">The second value.</param>
                /// <param name="value3">The third value.</param>
                /// <param name="value4">The fourth value.</param>
                /// <param name="value5">The fifth value.</param>
                /// <param name="value6">The sixth value.</param>
                /// <param name="value7">The seventh value.</param>
                /// <param name="value8">The eighth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7, in T8 value8)
                    where T1 : struct, IJsonValue<T1>
                    where T2 : struct, IJsonValue<T2>
                    where T3 : struct, IJsonValue<T3>
                    where T4 : struct, IJsonValue<T4>
                    where T5 : struct, IJsonValue<T5>
                    where T6 : struct, IJsonValue<T6>
                    where T7 : struct, IJsonValue<T7>
                    where T8 : struct, IJsonValue<T8>
                {
                    int length = LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7, value8);
                    return ParseValue(buffer.Slice(0, length));
                }
                /// <summary>
                /// Gets the value of the instance as a string.
                /// </summary>
                /// <returns>The value of the instance as a string,
                /// or <see langword="null"/> if the instance was created
                /// directly from a string but not parsed. Get the <see cref="AsString"/>
                /// <see cref="JsonString"/> value instead.</returns>
                public string? GetString()
                {
                    // A null return means no string could be read, such as when the value is null,
                    // undefined or not a string.
                    if (TryGetString(out string? result))
                    {
                        return result;
                    }
                    else
                    {
                        return null;
                    }
                }
                /// <summary>
                /// Format the value as a string.
                /// </summary>
                /// <param name="format">The string format.</param>
                /// <param name="formatProvider">The format provider.</param>
                /// <returns>A string representation of the value of the instance,
                /// as approriate to the format and provider.</returns>
                public string ToString(string? format, IFormatProvider? formatProvider)
                {
                    // Format and provider are ignored; the result is always the serialized JSON
                    // form.
                    return ToString();
                }
                /// <summary>
                /// Validate the entity.
                /// </summary>
                /// <remarks>
                /// Defaults to <see cref="ValidationLevel.Flag"/> validation.
                /// </remarks>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The level to which to perform validation.</param>
                /// <returns>The updated validation context.</returns>
                public Corvus.Json.ValidationContext Validate(in Corvus.Json.ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                {
                    Corvus.Json.ValidationContext result = validationContext;
                    // Any level above Flag needs a result list to carry messages; Flag only tracks
                    // validity, so it skips the allocation.
                    if (level > ValidationLevel.Flag && !result.IsUsingResults)
                    {
                        result = result.UsingResults();
                    }
                
                    // Schema location tracking is pushed only above Basic, and must be popped at
                    // the end under the same condition to keep the stack balanced.
                    if (level > ValidationLevel.Basic)
                    {
                        if (!result.IsUsingStack)
                        {
                            result = result.UsingStack();
                        }
                        result = result.PushSchemaLocation("#/definitions/Tool/properties/outputSchema/properties/type");
                    }
                    // Filter by type - String
                    result = CorvusValidation.TypeValidationHandler(this.ValueKind, result, level);
                    // At Flag level the first failure decides the outcome, so later checks are
                    // skipped; other levels keep going to collect every message.
                    if (level == ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }
                    // Const validation
                    result = CorvusValidation.ConstValidationHandler(this, result, level);
                    if (level == ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }
                    // Composition - anyOf
                    result = CorvusValidation.CompositionAnyOfValidationHandler(this, result, level);
                    if (level == ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }
                    // This pop matches the push made under the same condition above; at Flag level
                    // an early return skips it, which is harmless because no location was pushed
                    // there.
                    if (level > ValidationLevel.Basic)
                    {
                        result = result.PopLocation();
                    }
                    return result;
                }
                /// <summary>
                /// Gets the schema location for this type.
                /// </summary>
                public static string SchemaLocation { get; } = "#/definitions/Tool/properties/outputSchema/properties/type";
                /// <summary>
                /// Gets a null instance.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity Null { get; } = new global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity(JsonValueHelpers.NullElement);
                /// <summary>
                /// Create an instance from the concatentation of two values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2>(Span<byte> buffer, in T1 firstValue, in T2 secondValue) => Concatenate(buffer, firstValue, secondValue);
                /// <summary>
                /// Create an instance from the concatentation of three values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <param name="thirdValue">The third value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue) => Concatenate(buffer, firstValue, secondValue, thirdValue);
                /// <summary>
                /// Create an instance from the concatentation of four values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <param name="thirdValue">The third value.</param>
                /// <param name="fourthValue">The fourth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue) => Concatenate(buffer, firstValue, secondValue, thirdValue, fourthValue);
                /// <summary>
                /// Create an instance from the concatentation of five values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <param name="thirdValue">The third value.</param>
                /// <param name="fourthValue">The fourth value.</param>
                /// <param name="fifthValue">The fifth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue) => Concatenate(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue);
                /// <summary>
                /// Create an instance from the concatentation of six values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <typeparam name="T6">The type of the sixth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <param name="thirdValue">The third value.</param>
                /// <param name="fourthValue">The fourth value.</param>
                /// <param name="fifthValue">The fifth value.</param>
                /// <param name="sixthValue">The sixth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5, T6>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue) => Concatenate(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue, sixthValue);
                /// <summary>
                /// Create an instance from the concatentation of seven values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <typeparam name="T6">The type of the sixth value.</typeparam>
                /// <typeparam name="T7">The type of the seventh value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <param name="thirdValue">The third value.</param>
                /// <param name="fourthValue">The fourth value.</param>
                /// <param name="fifthValue">The fifth value.</param>
                /// <param name="sixthValue">The sixth value.</param>
                /// <param name="seventhValue">The seventh value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5, T6, T7>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue, in T7 seventhValue) => Concatenate(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue, sixthValue, seventhValue);
                /// <summary>
                /// Create an instance from the concatentation of eight values.
                /// </summary>
                /// <typeparam name="T1">The type of the first value.</typeparam>
                /// <typeparam name="T2">The type of the second value.</typeparam>
                /// <typeparam name="T3">The type of the third value.</typeparam>
                /// <typeparam name="T4">The type of the fourth value.</typeparam>
                /// <typeparam name="T5">The type of the fifth value.</typeparam>
                /// <typeparam name="T6">The type of the sixth value.</typeparam>
                /// <typeparam name="T7">The type of the seventh value.</typeparam>
                /// <typeparam name="T8">The type of the eighth value.</typeparam>
                /// <param name="buffer">The buffer into whch to form the string.</param>
                /// <param name="firstValue">The first value.</param>
                /// <param name="secondValue">The second value.</param>
                /// <param name="thirdValue">The third value.</param>
                /// <param name="fourthValue">The fourth value.</param>
                /// <param name="fifthValue">The fifth value.</param>
                /// <param name="sixthValue">The sixth value.</param>
                /// <param name="seventhValue">The seventh value.</param>
                /// <param name="eighthValue">The eighth value.</param>
                /// <returns>An instance with the concatenated values as a string, allocated on the heap.</returns>
                /// <remarks>
                /// This does not perform any JSON encoding when concatentating the Utf8 string.
                /// </remarks>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonString<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue, in T7 seventhValue, in T8 eighthValue) => Concatenate(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue, sixthValue, seventhValue, eighthValue);

                /// <summary>
                /// Construct from a <see cref="JsonAny"/> value.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                /// <returns>The instance constructed from the value.</returns>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonValue<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.FromAny(in JsonAny value) => FromAny(value);
                /// <summary>
                /// Construct from a <see cref="JsonElement"/> value.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                /// <returns>The instance constructed from the value.</returns>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonValue<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.FromJson(in JsonElement value) => FromJson(value);
                /// <summary>
                /// Construct from a string value.
                /// </summary>
                /// <typeparam name="TValue">The type of the string value.</typeparam>
                /// <param name="value">The value from which to construct the instance.</param>
                /// <returns>The instance constructed from the value.</returns>
                static global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity IJsonValue<global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity>.FromString<TValue>(in TValue value) => FromString(value);
    
                /// <summary>
                /// Determines whether this instance is equal to the <param cref="other" />.
                /// </summary>
                /// <param name="other">The object with which to compare.</param>
                /// <returns><c>True</c> if the instances are equal.</returns>
                bool IJsonValue.Equals<T>(in T other) => this.Equals(other);
                /// <summary>
                /// Validate the entity.
                /// </summary>
                /// <remarks>
                /// Defaults to <see cref="ValidationLevel.Flag"/> validation.
                /// </remarks>
                /// <param name="context">The current validation context.</param>
                /// <param name="validationLevel">The level to which to perform validation.</param>
                /// <returns>The updated validation context.</returns>
                ValidationContext IJsonValue.Validate(in ValidationContext context, ValidationLevel validationLevel) => Validate(context, validationLevel);

                /// <summary>
                /// Validation for the local entity.
                /// </summary>
                public static class CorvusValidation
                {
                    /// <summary>
                    /// The const value as UTF-8 JSON text, quotes included, so it can be compared
                    /// against raw encoded bytes without building a string.
                    /// </summary>
                    public static System.ReadOnlySpan<byte> ConstUtf8 => "\"object\""u8;
                
                    /// <summary>
                    /// Validation handler chain for TypeString.
                    /// </summary>
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    internal static Corvus.Json.ValidationContext TypeValidationHandler(System.Text.Json.JsonValueKind valueKind, in Corvus.Json.ValidationContext validationContext, Corvus.Json.ValidationLevel level = Corvus.Json.ValidationLevel.Flag)
                    {
                        return Corvus.Json.ValidateWithoutCoreType.TypeString(valueKind, validationContext, level, "type");
                    }
                    /// <summary>
                    /// Validation handler chain for ConstValue.
                    /// </summary>
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    internal static Corvus.Json.ValidationContext ConstValidationHandler(in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity value, in Corvus.Json.ValidationContext validationContext, Corvus.Json.ValidationLevel level = Corvus.Json.ValidationLevel.Flag)
                    {
                        return ValidateConst(value, validationContext, level);
                    }

                    /// <summary>
                    /// Validation handler chain for Composition for AnyOf.
                    /// </summary>
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    internal static Corvus.Json.ValidationContext CompositionAnyOfValidationHandler(in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity value, in Corvus.Json.ValidationContext validationContext, Corvus.Json.ValidationLevel level = Corvus.Json.ValidationLevel.Flag)
                    {
                        // The anyOf handler passes the context through unchanged, so this step
                        // never fails a value.
                        return validationContext;
                    }
                    /// <summary>
                    /// The parsed const is built once when the class is initialized and reused by
                    /// every validation call.
                    /// </summary>
                    public static readonly Corvus.Json.JsonString Const = Corvus.Json.JsonString.ParseValue("\"object\"");
                    internal static Corvus.Json.ValidationContext ValidateConst(in global::ModelContextProtocol.Schema.Tool.OutputSchemaEntity.TypeEntity value, in Corvus.Json.ValidationContext validationContext, Corvus.Json.ValidationLevel level = Corvus.Json.ValidationLevel.Flag)
                    {
                        Corvus.Json.ValidationContext result = validationContext;
                        // The comparison is by JSON value, so an element-backed instance and a
                        // string-backed instance holding the same text both match.
                        if (value.Equals(Const))
                        {
                            // A passing const check records a result only at Verbose level; lower
                            // levels leave the context unchanged on success.
                            if (level == Corvus.Json.ValidationLevel.Verbose)
                            {
                                result = result.WithResult(isValid: true, new Corvus.Json.JsonReference("const"), $"Validation const - the value '{value}' matched '\"object'.");
                            }
                        
                            return result;
                        }
                        // Flag level only needs a yes or no, so it returns the shared invalid
                        // context at once and skips building any result message.
                        if (level == ValidationLevel.Flag)
                        {
                            return ValidationContext.InvalidContext;
                        }
                        // Detailed and Verbose include the offending value in the message; Basic
                        // reports the failure without echoing it.
                        if (level >= ValidationLevel.Detailed)
                        {
                            result = result.WithResult(isValid: false, new Corvus.Json.JsonReference("const"), $"Validation const - the value '{value}' did not match '\"object'.");
                        }
                        else
                        {
                            result = result.WithResult(isValid: false, new Corvus.Json.JsonReference("const"), "Validation const - the value did not match '\"object'.");
                        }
                        return result;
                    }
                }
            }
        }
        /// <summary>
        /// Generated from JSON Schema.
        /// </summary>
        [System.Text.Json.Serialization.JsonConverter(typeof(global::Corvus.Json.Internal.JsonValueConverter<global::ModelContextProtocol.Schema.Tool.TitleEntity>))]
        public readonly partial struct TitleEntity
            : IJsonString<global::ModelContextProtocol.Schema.Tool.TitleEntity>
        {
            private readonly Corvus.Json.Internal.Backing backing;
            private readonly System.Text.Json.JsonElement jsonElementBacking;
            private readonly string? stringBacking;
            /// <summary>
            /// Initializes a new instance of the <see cref="TitleEntity"/> struct.
            /// </summary>
            public TitleEntity()
            {
                // A parameterless instance is marked as element-backed with a default element, so
                // it reads as undefined rather than as an empty string.
                this.jsonElementBacking = default;
                this.backing = Backing.JsonElement;
                this.stringBacking = string.Empty;
            }
            /// <summary>
            /// Creates an instance from a <see cref="JsonElement"/>.
            /// </summary>
            /// <param name="value">The value from which to create the instance.</param>
            public TitleEntity(in JsonElement value)
            {
                this.jsonElementBacking = value;
                this.backing = Backing.JsonElement;
                this.stringBacking = string.Empty;
            }
            /// <summary>
            /// Initializes a new instance of the <see cref="TitleEntity"/> struct from a <see cref="string"/>.
            /// </summary>
            /// <param name="value">The value from which to construct the instance.</param>
            public TitleEntity(string value)
            {
                // Only the string backing is set here; the element backing keeps its default value
                // and is never read while the backing flag says String.
                this.stringBacking = value;
                this.backing = Backing.String;
            }
            /// <summary>
            /// Gets a null instance.
            /// </summary>
            public static global::ModelContextProtocol.Schema.Tool.TitleEntity Undefined => default;
            /// <summary>
            /// Gets the default instance.
            /// </summary>
            public static global::ModelContextProtocol.Schema.Tool.TitleEntity DefaultInstance { get; }
            /// <summary>
            /// Gets a <see cref="JsonAny"/> for this instance.
            /// </summary>
            public JsonAny AsAny => (backing & Backing.JsonElement) != 0 ? new JsonAny(jsonElementBacking) : (backing & Backing.String) != 0 ? new JsonAny(stringBacking) : (backing & Backing.Null) != 0 ? JsonAny.Null : JsonAny.Undefined;
            /// <summary>
            /// Gets the equivalent <see cref="JsonElement"/>.
            /// </summary>
            public JsonElement AsJsonElement => (backing & Backing.JsonElement) != 0 ? jsonElementBacking : (backing & Backing.String) != 0 ? JsonValueHelpers.StringToJsonElement(stringBacking!) : (backing & Backing.Null) != 0 ? JsonValueHelpers.NullElement : default;
            /// <summary>
            /// Gets the value as a <see cref="JsonString"/>.
            /// </summary>
            public JsonString AsString => (backing & Backing.JsonElement) != 0 ? new JsonString(jsonElementBacking) : (backing & Backing.String) != 0 ? new JsonString(stringBacking) : throw new InvalidOperationException();
            /// <summary>
            /// These views exist only for an element backing; a string-backed title cannot be read
            /// as a boolean, number, object or array and throws instead.
            /// </summary>
            JsonBoolean IJsonValue.AsBoolean => (backing & Backing.JsonElement) != 0 ? new JsonBoolean(jsonElementBacking) : throw new InvalidOperationException();
            JsonNumber IJsonValue.AsNumber => (backing & Backing.JsonElement) != 0 ? new JsonNumber(jsonElementBacking) : throw new InvalidOperationException();
            JsonObject IJsonValue.AsObject => (backing & Backing.JsonElement) != 0 ? new JsonObject(jsonElementBacking) : throw new InvalidOperationException();
            JsonArray IJsonValue.AsArray => (backing & Backing.JsonElement) != 0 ? new JsonArray(jsonElementBacking) : throw new InvalidOperationException();
            /// <summary>
            /// Gets a value indicating whether this instance has a JSON element backing value.
            /// </summary>
            public bool HasJsonElementBacking => (backing & Backing.JsonElement) != 0;
            /// <summary>
            /// Gets a value indicating whether this instance has a .NET backing value.
            /// </summary>
            public bool HasDotnetBacking => (backing & (Backing.Object | Backing.Array | Backing.Bool | Backing.Number | Backing.String | Backing.Null)) != 0;
            /// <summary>
            /// Conversion from JsonAny.
            /// </summary>
            /// <param name="value">The value from which to convert.</param>
            public static implicit operator global::ModelContextProtocol.Schema.Tool.TitleEntity(JsonAny value)
            {
                return value.As<global::ModelContextProtocol.Schema.Tool.TitleEntity>();
            }
            /// <summary>
            /// Conversion to JsonAny.
            /// </summary>
            /// <param name="value">The value from which to convert.</param>
            public static implicit operator JsonAny(global::ModelContextProtocol.Schema.Tool.TitleEntity value)
            {
                return value.AsAny;
            }
        }
    }
}
