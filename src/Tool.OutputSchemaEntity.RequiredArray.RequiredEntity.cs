namespace ModelContextProtocol.Schema {
    using System;
    using System.Buffers;
    using System.Collections.Concurrent;
    using System.Collections.Immutable;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.Json;
    using System.Text.RegularExpressions;

    readonly partial struct Tool : Corvus.Json.IJsonObject<Tool> {
        
        /// <summary>Generated from JSON Schema.</summary>
        public readonly partial struct OutputSchemaEntity : Corvus.Json.IJsonObject<Tool.OutputSchemaEntity> {
            
            /// <summary>Generated from JSON Schema.</summary>
            public readonly partial struct RequiredArray : Corvus.Json.IJsonArray<Tool.OutputSchemaEntity.RequiredArray> {
                
                /// <summary>Generated from JSON Schema.</summary>
                public readonly partial struct RequiredEntity : Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity> {
                    
                    /// <summary>Gets the value as a <see cref="Corvus.Json.JsonBoolean"/>.</summary>
                    Corvus.Json.JsonBoolean Corvus.Json.IJsonValue.AsBoolean
                    {
                        get
                        {
                            // Only a JsonElement-backed value can be viewed as a boolean, because
                            // the element carries its own kind. A string-backed, null or undefined
                            // value has nothing to reinterpret, so the getter throws instead of
                            // inventing a boolean.
                            if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                            {
                                return new Corvus.Json.JsonBoolean(this.jsonElementBacking);
                            }
                            
                            throw new System.InvalidOperationException();
                        }
                    }
                    
                    /// <summary>Gets the value as a <see cref="Corvus.Json.JsonNumber"/>.</summary>
                    Corvus.Json.JsonNumber Corvus.Json.IJsonValue.AsNumber
                    {
                        get
                        {
                            // As with AsBoolean, only the JsonElement backing is passed through.
                            // Any other backing throws InvalidOperationException, so callers must
                            // check ValueKind first.
                            if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                            {
                                return new Corvus.Json.JsonNumber(this.jsonElementBacking);
                            }
                            
                            throw new System.InvalidOperationException();
                        }
                    }
                    
                    /// <summary>Gets the value as a <see cref="Corvus.Json.JsonObject"/>.</summary>
                    Corvus.Json.JsonObject Corvus.Json.IJsonValue.AsObject
                    {
                        get
                        {
                            // As with AsBoolean, only the JsonElement backing is passed through.
                            // Any other backing throws InvalidOperationException.
                            if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                            {
                                return new Corvus.Json.JsonObject(this.jsonElementBacking);
                            }
                            
                            throw new System.InvalidOperationException();
                        }
                    }
                    
                    /// <summary>Gets the value as a <see cref="Corvus.Json.JsonArray"/>.</summary>
                    Corvus.Json.JsonArray Corvus.Json.IJsonValue.AsArray
                    {
                        get
                        {
                            // As with AsBoolean, only the JsonElement backing is passed through.
                            // GetHashCode relies on this getter only when ValueKind reports Array,
                            // which needs an element backing.
                            if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                            {
                                return new Corvus.Json.JsonArray(this.jsonElementBacking);
                            }
                            
                            throw new System.InvalidOperationException();
                        }
                    }
                    
                    /// <summary>Gets a value indicating whether this has a dotnet backing value.</summary>
                    public bool HasDotnetBacking { get => (this.backing & Corvus.Json.Internal.Backing.Dotnet) != 0; }
                    
                    /// <summary>Gets a value indicating whether this has a JSON element backing value.</summary>
                    public bool HasJsonElementBacking { get => (this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0; }
                    
                    /// <summary>Implicit conversion from <see cref="Corvus.Json.JsonAny"/>.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(Corvus.Json.JsonAny value)
                    {
                        // The conversion goes through the generic As<T>, so no validation happens
                        // here. A JsonAny of any kind converts, and Validate must be called to
                        // check it is a string.
                        return value.As<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>();
                    }
                    
                    /// <summary>Implicit conversion to <see cref="Corvus.Json.JsonAny"/>.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator Corvus.Json.JsonAny(Tool.OutputSchemaEntity.RequiredArray.RequiredEntity value)
                    {
                        return value.AsAny;
                    }
                    
                    /// <summary>Determine if two values are equal.</summary>
                    /// <param name="left">The left value.</param>
                    /// <param name="right">The right value.</param>
                    /// <returns>True if the values were equal.</returns>
                    public static bool operator ==(in Tool.OutputSchemaEntity.RequiredArray.RequiredEntity left, in Tool.OutputSchemaEntity.RequiredArray.RequiredEntity right)
                    {
                        // Equality is by JSON value, not by backing. A string-backed and an
                        // element-backed instance holding the same text are meant to compare equal
                        // through Equals.
                        return left.Equals(right);
                    }
                    
                    /// <summary>Determine if two values are not equal.</summary>
                    /// <param name="left">The left value.</param>
                    /// <param name="right">The right value.</param>
                    /// <returns>True if the values were not equal.</returns>
                    public static bool operator !=(in Tool.OutputSchemaEntity.RequiredArray.RequiredEntity left, in Tool.OutputSchemaEntity.RequiredArray.RequiredEntity right)
                    {
                        return !left.Equals(right);
                    }
                    
                    /// <summary>Conversion from raw JSON.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    /// <returns>The value as a <see cref="Tool.OutputSchemaEntity.RequiredArray.RequiredEntity"/>.</returns>
                    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity FromJson(in System.Text.Json.JsonElement value)
                    {
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(value);
                    }
                    
                    /// <summary>Conversion from any.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    /// <returns>The value as a <see cref="Tool.OutputSchemaEntity.RequiredArray.RequiredEntity"/>.</returns>
                    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity FromAny(in Corvus.Json.JsonAny value)
                    {
                        // An element backing is reused directly, whatever its kind. Only
                        // dotnet-backed values are switched on below.
                        if (value.HasJsonElementBacking)
                        {
                            return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(value.AsJsonElement);
                        }
                        
                        // A dotnet-backed string is copied out as a .NET string and null maps to
                        // Null. Every other kind (number, boolean, object, array, undefined)
                        // becomes Undefined rather than throwing, so a wrong-typed input is
                        // silently lost here.
                        switch (value.ValueKind)
                        {
                            case JsonValueKind.String:
                                // The null-forgiving operator is justified because ValueKind is
                                // String, so GetString has a value to return.
                                return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(value.AsString.GetString()!);
                            case JsonValueKind.Null:
                                return Null;
                            default:
                                return Undefined;
                        }
                    }
                    
                    /// <summary>Parse from a string.</summary>
                    /// <param name="source">The input source.</param>
                    /// <param name="options">The optional <see cref="JsonDocumentOptions"/>.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Parse(string source, System.Text.Json.JsonDocumentOptions options = default)
                    {
                        // The document is disposed when this method returns and its pooled buffers
                        // are released. The root element must therefore be cloned first: an
                        // uncloned element would point into released memory.
                        using var document = System.Text.Json.JsonDocument.Parse(source, options);
                        // Clone gives the element its own copy of the data, so the returned
                        // instance outlives the disposed document. Removing the clone leaves a
                        // JsonElement that throws or reads freed data.
                        System.Text.Json.JsonElement rootElement = document.RootElement.Clone();
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(rootElement);
                    }
                    
                    /// <summary>Parse from a stream.</summary>
                    /// <param name="source">The input source.</param>
                    /// <param name="options">The optional <see cref="JsonDocumentOptions"/>.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Parse(System.IO.Stream source, System.Text.Json.JsonDocumentOptions options = default)
                    {
                        // Same ordering as the string overload: parse, clone the root, then let
                        // the using dispose the document.
                        using var document = System.Text.Json.JsonDocument.Parse(source, options);
                        System.Text.Json.JsonElement rootElement = document.RootElement.Clone();
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(rootElement);
                    }
                    
                    /// <summary>Parse from a <see cref="System.ReadOnlyMemory{T}"/> of <see cref="byte"/>.</summary>
                    /// <param name="source">The input source.</param>
                    /// <param name="options">The optional <see cref="JsonDocumentOptions"/>.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Parse(System.ReadOnlyMemory<byte> source, System.Text.Json.JsonDocumentOptions options = default)
                    {
                        // Same ordering as the string overload: parse, clone the root, then let
                        // the using dispose the document. The caller's memory is not retained
                        // after the clone.
                        using var document = System.Text.Json.JsonDocument.Parse(source, options);
                        System.Text.Json.JsonElement rootElement = document.RootElement.Clone();
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(rootElement);
                    }
                    
                    /// <summary>Parse from a <see cref="System.ReadOnlyMemory{T}"/> of <see cref="char"/>.</summary>
                    /// <param name="source">The input source.</param>
                    /// <param name="options">The optional <see cref="JsonDocumentOptions"/>.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Parse(System.ReadOnlyMemory<char> source, System.Text.Json.JsonDocumentOptions options = default)
                    {
                        // Same ordering as the string overload: parse, clone the root, then let
                        // the using dispose the document.
                        using var document = System.Text.Json.JsonDocument.Parse(source, options);
                        System.Text.Json.JsonElement rootElement = document.RootElement.Clone();
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(rootElement);
                    }
                    
                    /// <summary>Parse from a sequence of bytes.</summary>
                    /// <param name="source">The input source.</param>
                    /// <param name="options">The optional <see cref="JsonDocumentOptions"/>.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Parse(System.Buffers.ReadOnlySequence<byte> source, System.Text.Json.JsonDocumentOptions options = default)
                    {
                        // Same ordering as the string overload: parse, clone the root, then let
                        // the using dispose the document. A multi-segment sequence is handled by
                        // JsonDocument.Parse itself.
                        using var document = System.Text.Json.JsonDocument.Parse(source, options);
                        System.Text.Json.JsonElement rootElement = document.RootElement.Clone();
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(rootElement);
                    }
                    
                    /// <summary>Parse a JSON value from a string.</summary>
                    /// <param name="source">The input source.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity ParseValue(string source)
                    {
                        // Parse accepts a whole document with options, while ParseValue reads a
                        // single JSON value through the library's generic entry point. Both paths
                        // produce an instance that does not depend on the caller's buffer.
                        return Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.ParseValue(source.AsSpan());
                    }
                    
                    /// <summary>Parse a JSON value from a string.</summary>
                    /// <param name="source">The input source.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity ParseValue(System.ReadOnlySpan<char> source)
                    {
                        return Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.ParseValue(source);
                    }
                    
                    /// <summary>Parse a JSON value from a span of UTF-8 bytes.</summary>
                    /// <param name="source">The input source.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity ParseValue(System.ReadOnlySpan<byte> source)
                    {
                        return Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.ParseValue(source);
                    }
                    
                    /// <summary>Parse a JSON value from a <see cref="Utf8JsonReader"/>.</summary>
                    /// <param name="source">The <see cref="Utf8JsonReader"/> from which
                    /// to parse the value.</param>
                    /// <returns>The type instance parsed from the source.</returns>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity ParseValue(ref System.Text.Json.Utf8JsonReader source)
                    {
                        // The reader is passed by ref, so it is advanced past the value it
                        // consumed. The caller continues from that position.
                        return Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.ParseValue(ref source);
                    }
                    
                    /// <summary>Returns a value indicating whether the current value is equal to another instance.</summary>
                    /// <param name="obj">The instance with which to compare the current instance.</param>
                    /// <returns><see langword="true"/> if the current instance is equal to the other instance, otherwise <see langword="false"/>.</returns>
                    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    public override bool Equals(object? obj)
                    {
                        // Any other JSON value is first converted to this type and then compared
                        // by value. A non-JSON object never matches, except for the case below.
                        if (obj is Corvus.Json.IJsonValue jv) { return this.Equals(jv.As<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>()); }                        // Match null to null and no other
                        // A plain null reference equals this instance only when this instance is
                        // JSON null. Undefined and every other kind return false for null.
                        return obj is null && Corvus.Json.JsonValueExtensions.IsNull(this);
                    }
                    
                    /// <summary>Gets a hash code from the underlying value.</summary>
                    /// <returns>The hash code.</returns>
                    public override int GetHashCode()
                    {
                        // The hash must agree with Equals, so it is taken from the JSON value kind
                        // and content, not from which backing field is set. Two instances that
                        // compare equal through different backings therefore land in the same
                        // bucket.
                        switch (this.ValueKind)
                        {
                            case JsonValueKind.Array:
                                // Array, Number and Object can only be reported by an element
                                // backing here, so the explicit interface getters used below do
                                // not throw on these branches.
                                Corvus.Json.JsonArray array = ((Corvus.Json.IJsonValue)this).AsArray;
                                return Corvus.Json.Internal.JsonValueHelpers.GetArrayHashCode(array);
                            case JsonValueKind.False:
                                return false.GetHashCode();
                            case JsonValueKind.Null:
                                return Corvus.Json.Internal.JsonValueHelpers.NullHashCode;
                            case JsonValueKind.Number:
                                Corvus.Json.JsonNumber jsonNumber = ((Corvus.Json.IJsonValue)this).AsNumber;
                                return Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForNumber(jsonNumber);
                            case JsonValueKind.Object:
                                Corvus.Json.JsonObject jsonObject = ((Corvus.Json.IJsonValue)this).AsObject;
                                return Corvus.Json.Internal.JsonValueHelpers.GetObjectHashCode(jsonObject);
                            case JsonValueKind.String:
                                // The string hash is computed from the value itself, so a
                                // string-backed instance and an element-backed instance with the
                                // same text hash alike.
                                return Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForString(this);
                            case JsonValueKind.True:
                                return true.GetHashCode();
                            default:
                                // Undefined and any unrecognised kind share one fixed hash.
                                return Corvus.Json.Internal.JsonValueHelpers.UndefinedHashCode;
                        }
                    }
                    
                    /// <summary>Gets the value serialized as a JSON string.</summary>
                    /// <returns>The string representation of the value.</returns>
                    public override string ToString()
                    {
                        // This returns the serialized JSON, so a string value comes back with its
                        // quotes and escapes, not as raw text. Use GetString for the unquoted
                        // text.
                        return Corvus.Json.JsonValueExtensions.Serialize(this);
                    }
                    
                    /// <summary>Initializes a new instance of the <see cref="RequiredEntity"/>
                    /// class.</summary>
                    /// <param name="value">The value with which to create the instance.</param>
                    public RequiredEntity(in System.ReadOnlySpan<char> value)
                    {
                        // The span is copied into a new string, so the caller may reuse or free
                        // the span afterwards. The element field is cleared so that only the
                        // String flag is meaningful.
                        this.jsonElementBacking = default;
                        this.stringBacking = value.ToString();
                        this.backing = Corvus.Json.Internal.Backing.String;
                    }
                    
                    /// <summary>Initializes a new instance of the <see cref="RequiredEntity"/>
                    /// class.</summary>
                    /// <param name="value">The value with which to create the instance.</param>
                    public RequiredEntity(in System.ReadOnlySpan<byte> value)
                    {
                        this.jsonElementBacking = default;
                        // The bytes are decoded with Encoding.UTF8, which replaces invalid
                        // sequences with U+FFFD instead of throwing. Malformed input therefore
                        // becomes a different string rather than an error.
                        this.stringBacking = System.Text.Encoding.UTF8.GetString(value);
                        this.backing = Corvus.Json.Internal.Backing.String;
                    }
                    
                    /// <summary>Implicit conversion from string.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(string value)
                    {
                        // No validation or copy beyond keeping the reference; a null string is
                        // stored as given.
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(value);
                    }
                    
                    /// <summary>Implicit conversion from Corvus.Json.JsonString.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(Corvus.Json.JsonString value)
                    {
                        // A dotnet-backed JsonString holding a string is unwrapped to its .NET
                        // string, so the new instance stays string-backed and never builds a
                        // JsonElement.
                        if ((value.HasDotnetBacking && value.ValueKind == System.Text.Json.JsonValueKind.String))
                        {
                            return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity((string)value);
                        }
                        
                        // Every other case, including element-backed strings and non-string or
                        // null values, goes through AsJsonElement. The kind is carried over
                        // unchecked, so Validate is what rejects non-strings.
                        return new Tool.OutputSchemaEntity.RequiredArray.RequiredEntity(value.AsJsonElement);
                    }
                    
                    /// <summary>Implicit conversion to Corvus.Json.JsonString.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    public static implicit operator Corvus.Json.JsonString(Tool.OutputSchemaEntity.RequiredArray.RequiredEntity value)
                    {
                        // AsString throws for null or undefined instances, so this conversion
                        // throws for them too.
                        return value.AsString;
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2>(System.Span<byte> buffer, in T1 value1, in T2 value2)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                    {
                        // The buffer must be large enough for the joined UTF-8 JSON string; the
                        // helper returns how many bytes it wrote. Only that prefix is parsed, so
                        // stale bytes beyond it are ignored. For example, joining two strings of 3
                        // and 4 bytes yields a 7-character string wrapped in quotes, 9 bytes in
                        // total.
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2);
                        // The result is parsed from the caller's buffer before returning, so the
                        // buffer can be reused once this call completes.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <param name="value3">The third value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2, T3>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                                    where T3 : struct, Corvus.Json.IJsonValue<T3>
                    {
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3);
                        // Same rule as the two-value form: the buffer holds all the joined bytes,
                        // and only the written length is parsed.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <param name="value3">The third value to concatenate.</param>
                    /// <param name="value4">The fourth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2, T3, T4>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                                    where T3 : struct, Corvus.Json.IJsonValue<T3>
                                    where T4 : struct, Corvus.Json.IJsonValue<T4>
                    {
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4);
                        // Same rule as the two-value form: the buffer holds all the joined bytes,
                        // and only the written length is parsed.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <param name="value3">The third value to concatenate.</param>
                    /// <param name="value4">The fourth value to concatenate.</param>
                    /// <param name="value5">The fifth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2, T3, T4, T5>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                                    where T3 : struct, Corvus.Json.IJsonValue<T3>
                                    where T4 : struct, Corvus.Json.IJsonValue<T4>
                                    where T5 : struct, Corvus.Json.IJsonValue<T5>
                    {
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5);
                        // Same rule as the two-value form: the buffer holds all the joined bytes,
                        // and only the written length is parsed.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <typeparam name="T6">The type of the sixth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <param name="value3">The third value to concatenate.</param>
                    /// <param name="value4">The fourth value to concatenate.</param>
                    /// <param name="value5">The fifth value to concatenate.</param>
                    /// <param name="value6">The sixth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2, T3, T4, T5, T6>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                                    where T3 : struct, Corvus.Json.IJsonValue<T3>
                                    where T4 : struct, Corvus.Json.IJsonValue<T4>
                                    where T5 : struct, Corvus.Json.IJsonValue<T5>
                                    where T6 : struct, Corvus.Json.IJsonValue<T6>
                    {
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6);
                        // Same rule as the two-value form: the buffer holds all the joined bytes,
                        // and only the written length is parsed.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <typeparam name="T6">The type of the sixth value to concatenate.</typeparam>
                    /// <typeparam name="T7">The type of the seventh value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <param name="value3">The third value to concatenate.</param>
                    /// <param name="value4">The fourth value to concatenate.</param>
                    /// <param name="value5">The fifth value to concatenate.</param>
                    /// <param name="value6">The sixth value to concatenate.</param>
                    /// <param name="value7">The seventh value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2, T3, T4, T5, T6, T7>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                                    where T3 : struct, Corvus.Json.IJsonValue<T3>
                                    where T4 : struct, Corvus.Json.IJsonValue<T4>
                                    where T5 : struct, Corvus.Json.IJsonValue<T5>
                                    where T6 : struct, Corvus.Json.IJsonValue<T6>
                                    where T7 : struct, Corvus.Json.IJsonValue<T7>
                    {
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7);
                        // Same rule as the two-value form: the buffer holds all the joined bytes,
                        // and only the written length is parsed.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <typeparam name="T6">The type of the sixth value to concatenate.</typeparam>
                    /// <typeparam name="T7">The type of the seventh value to concatenate.</typeparam>
                    /// <typeparam name="T8">The type of the eighth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="value1">The first value to concatenate.</param>
                    /// <param name="value2">The second value to concatenate.</param>
                    /// <param name="value3">The third value to concatenate.</param>
                    /// <param name="value4">The fourth value to concatenate.</param>
                    /// <param name="value5">The fifth value to concatenate.</param>
                    /// <param name="value6">The sixth value to concatenate.</param>
                    /// <param name="value7">The seventh value to concatenate.</param>
                    /// <param name="value8">The eighth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7, in T8 value8)
                                    where T1 : struct, Corvus.Json.IJsonValue<T1>
                                    where T2 : struct, Corvus.Json.IJsonValue<T2>
                                    where T3 : struct, Corvus.Json.IJsonValue<T3>
                                    where T4 : struct, Corvus.Json.IJsonValue<T4>
                                    where T5 : struct, Corvus.Json.IJsonValue<T5>
                                    where T6 : struct, Corvus.Json.IJsonValue<T6>
                                    where T7 : struct, Corvus.Json.IJsonValue<T7>
                                    where T8 : struct, Corvus.Json.IJsonValue<T8>
                    {
                        int length = Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7, value8);
                        // Same rule as the two-value form: the buffer holds all the joined bytes,
                        // and only the written length is parsed.
                        return ParseValue(buffer.Slice(0, length));
                    }
                    
                    /// <summary>Gets the value as a .NET string.</summary>
                    /// <returns>The value as a string.</returns>
                    public string? GetString()
                    {
                        // TryGetString fails for null, undefined and non-string kinds. All of
                        // those come back as null, so a null result does not tell them apart.
                        if (this.TryGetString(out string? result))
                        {
                            return result;
                        }
                        
                        return null;
                    }
                    
                    /// <summary>Gets the string representation of the value.</summary>
                    /// <param name="format">The format into which to convert the value.</param>
                    /// <param name="formatProvider">The format provider.</param>
                    /// <returns>A string representation of the underlying value suitable for the given format.</returns>
                    public string ToString(string? format, IFormatProvider? formatProvider)
                    {
                        // Format and provider are ignored; the result is always the serialized
                        // JSON from ToString().
                        return this.ToString();
                    }
                    
                    /// <summary>Validate the instance.</summary>
                    /// <param name="validationContext">The initial context.</param>
                    /// <param name="level">The validation level.</param>
                    /// <returns>A validations status which, if valid, contains the results of evaluating the `unevaluatedProperties` and `unevaluatedItems`.</returns>
                    public Corvus.Json.ValidationContext Validate(in Corvus.Json.ValidationContext validationContext, Corvus.Json.ValidationLevel level = Corvus.Json.ValidationLevel.Flag)
                    {
                        var context = validationContext;
                        // Collecting results costs allocations, so it is switched on only above
                        // Flag. A context that already uses results is left as is.
                        if (level > Corvus.Json.ValidationLevel.Flag && !context.IsUsingResults)
                        {
                            context = context.UsingResults();
                        }
                        
                        // The location stack is used only above Basic, so error results carry a
                        // schema path only at Detailed and Verbose.
                        if (level > Corvus.Json.ValidationLevel.Basic)
                        {
                            if (!context.IsUsingStack)
                            {
                                context = context.UsingStack();
                            }
                            // The pushed location must stay identical to SchemaLocation, or
                            // reported paths will differ from the type's declared location.
                            context = context.PushSchemaLocation("#/definitions/Tool/properties/outputSchema/properties/required/items");
                        }
                        
                        // The only constraint on this item is that it is a JSON string; null and
                        // undefined fail it like any other non-string.
                        context = CorvusValidation.TypeValidationHandler(this.ValueKind, context, level);
                        // At Flag level the first failure settles the answer, so return early.
                        // Nothing was pushed at Flag level, so skipping the pop leaves the stack
                        // balanced.
                        if (level == Corvus.Json.ValidationLevel.Flag && !context.IsValid)
                        {
                            return context;
                        }
                        // This pop pairs with the push above under the same level test. Changing
                        // one condition without the other unbalances the stack for later keywords.
                        if (level > Corvus.Json.ValidationLevel.Basic)
                        {
                            context = context.PopLocation();
                        }
                        
                        return context;
                    }

                    /// <summary>Gets the schema location of the type.</summary>
                    public static string SchemaLocation { get; } = "#/definitions/Tool/properties/outputSchema/properties/required/items";
                    
                    /// <summary>Gets the null value.</summary>
                    public static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Null { get; } = new(Corvus.Json.Internal.JsonValueHelpers.NullElement);
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2>(Span<byte> buffer, in T1 firstValue, in T2 secondValue)
                    {
                        // The interface members forward to the public overloads, so the join
                        // behaviour is defined in one place.
                        return Concatenate(buffer, in firstValue, in secondValue);
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <param name="thirdValue">The third value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2, T3>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue)
                    {
                        return Concatenate(buffer, in firstValue, in secondValue, in thirdValue);
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <param name="thirdValue">The third value to concatenate.</param>
                    /// <param name="fourthValue">The fourth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2, T3, T4>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue)
                    {
                        return Concatenate(buffer, in firstValue, in secondValue, in thirdValue, in fourthValue);
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <param name="thirdValue">The third value to concatenate.</param>
                    /// <param name="fourthValue">The fourth value to concatenate.</param>
                    /// <param name="fifthValue">The fifth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2, T3, T4, T5>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue)
                    {
                        return Concatenate(buffer, in firstValue, in secondValue, in thirdValue, in fourthValue, in fifthValue);
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <typeparam name="T6">The type of the sixth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <param name="thirdValue">The third value to concatenate.</param>
                    /// <param name="fourthValue">The fourth value to concatenate.</param>
                    /// <param name="fifthValue">The fifth value to concatenate.</param>
                    /// <param name="sixthValue">The sixth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2, T3, T4, T5, T6>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue)
                    {
                        return Concatenate(buffer, in firstValue, in secondValue, in thirdValue, in fourthValue, in fifthValue, in sixthValue);
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <typeparam name="T6">The type of the sixth value to concatenate.</typeparam>
                    /// <typeparam name="T7">The type of the seventh value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <param name="thirdValue">The third value to concatenate.</param>
                    /// <param name="fourthValue">The fourth value to concatenate.</param>
                    /// <param name="fifthValue">The fifth value to concatenate.</param>
                    /// <param name="sixthValue">The sixth value to concatenate.</param>
                    /// <param name="seventhValue">The seventh value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2, T3, T4, T5, T6, T7>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue, in T7 seventhValue)
                    {
                        return Concatenate(buffer, in firstValue, in secondValue, in thirdValue, in fourthValue, in fifthValue, in sixthValue, in seventhValue);
                    }
                    
                    /// <summary>Creates an instance from a sequence of UTF-8 encoded JSON strings.</summary>
                    /// <typeparam name="T1">The type of the first value to concatenate.</typeparam>
                    /// <typeparam name="T2">The type of the second value to concatenate.</typeparam>
                    /// <typeparam name="T3">The type of the third value to concatenate.</typeparam>
                    /// <typeparam name="T4">The type of the fourth value to concatenate.</typeparam>
                    /// <typeparam name="T5">The type of the fifth value to concatenate.</typeparam>
                    /// <typeparam name="T6">The type of the sixth value to concatenate.</typeparam>
                    /// <typeparam name="T7">The type of the seventh value to concatenate.</typeparam>
                    /// <typeparam name="T8">The type of the eighth value to concatenate.</typeparam>
                    /// <param name="buffer">A supplied buffer to use for temporary realization
                    /// of the string.</param>
                    /// <param name="firstValue">The first value to concatenate.</param>
                    /// <param name="secondValue">The second value to concatenate.</param>
                    /// <param name="thirdValue">The third value to concatenate.</param>
                    /// <param name="fourthValue">The fourth value to concatenate.</param>
                    /// <param name="fifthValue">The fifth value to concatenate.</param>
                    /// <param name="sixthValue">The sixth value to concatenate.</param>
                    /// <param name="seventhValue">The seventh value to concatenate.</param>
                    /// <param name="eighthValue">The eighth value to concatenate.</param>
                    /// <returns>A <see cref="Corvus.Json.JsonString"/> instance encapsulating the string.</returns>
                    /// <remarks>
                    /// The value is taken from the raw UTF-8 bytes of each JSON value.
                    /// If you need any other string manipulation/concatenation, do this
                    /// after extracting the string with <see cref="Corvus.Json.JsonStringExtensions.TryGetString(Corvus.Json.IJsonString, out string)"/>.
                    /// </remarks>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonString<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue, in T7 seventhValue, in T8 eighthValue)
                    {
                        return Concatenate(buffer, in firstValue, in secondValue, in thirdValue, in fourthValue, in fifthValue, in sixthValue, in seventhValue, in eighthValue);
                    }
                    
                    /// <summary>Conversion from any.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    /// <returns>The value as a <see cref="Tool.OutputSchemaEntity.RequiredArray.RequiredEntity"/>.</returns>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.FromAny(in Corvus.Json.JsonAny value)
                    {
                        // Forwards to the public FromAny, including its rule that non-string
                        // dotnet values become Undefined.
                        return FromAny(value);
                    }
                    
                    /// <summary>Conversion from raw JSON.</summary>
                    /// <param name="value">The value from which to convert.</param>
                    /// <returns>The value as a <see cref="Tool.OutputSchemaEntity.RequiredArray.RequiredEntity"/>.</returns>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.FromJson(in System.Text.Json.JsonElement value)
                    {
                        return FromJson(value);
                    }
                    
                    /// <summary>Construct from a string.</summary>
                    /// <param name="value">The instance from which to construct the value.</param>
                    /// <returns>The value as a <see cref="Tool.OutputSchemaEntity.RequiredArray.RequiredEntity"/>.</returns>
                    static Tool.OutputSchemaEntity.RequiredArray.RequiredEntity Corvus.Json.IJsonValue<Tool.OutputSchemaEntity.RequiredArray.RequiredEntity>.FromString<TValue>(in TValue value)
                    {
                        return FromString(value);
                    }
                    
                    /// <summary>Returns a value indicating whether the current value is equal to another instance.</summary>
                    /// <param name="other">The instance with which to compare the current instance.</param>
                    /// <returns><see langword="true"/> if the current instance is equal to the other instance, otherwise <see langword="false"/>.</returns>
                    bool Corvus.Json.IJsonValue.Equals<T>(in T other)
                    {
                        // Forwards to the typed Equals, so comparisons through the interface
                        // follow the same by-value rule.
                        return this.Equals(other);
                    }
                    
                    /// <summary>Validate the instance.</summary>
                    /// <param name="context">The initial context.</param>
                    /// <param name="validationLevel">The validation level.</param>
                    /// <returns>A validations status which, if valid, contains the results of evaluating the `unevaluatedProperties` and `unevaluatedItems`.</returns>
                    Corvus.Json.ValidationContext Corvus.Json.IJsonValue.Validate(in Corvus.Json.ValidationContext context, Corvus.Json.ValidationLevel validationLevel)
                    {
                        return Validate(in context, validationLevel);
                    }

                    /// <summary>
                    /// Provides access to the validation functions for the entity.
                    /// </summary>
                    public static class CorvusValidation
                    {
                        /// <summary>
                        /// Gets the type validation handler for the "type" keyword.
                        /// </summary>
                        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                        internal static Corvus.Json.ValidationContext TypeValidationHandler(
                             System.Text.Json.JsonValueKind valueKind,
                             in Corvus.Json.ValidationContext validationContext,
                             Corvus.Json.ValidationLevel level = Corvus.Json.ValidationLevel.Flag)
                        {
                            // The "type" keyword here allows only string, and the keyword name is
                            // passed so failures are reported against it.
                            return Corvus.Json.ValidateWithoutCoreType.TypeString(valueKind, validationContext, level, "type");
                        }
                    }
                }

            }
            
            /// <summary>Generated from JSON Schema.</summary>
            [System.Text.Json.Serialization.JsonConverterAttribute(typeof(Corvus.Json.Internal.JsonValueConverter<Tool.OutputSchemaEntity.TypeEntity>))]
            public readonly partial struct TypeEntity : Corvus.Json.IJsonString<Tool.OutputSchemaEntity.TypeEntity> {
                /// <summary>
                /// Backing is a flag set saying which of the fields below holds the value. The
                /// all-zero default means undefined.
                /// </summary>
                private readonly Corvus.Json.Internal.Backing backing;
                private readonly System.Text.Json.JsonElement jsonElementBacking;
                private readonly string stringBacking;
                
                /// <summary>Initializes a new instance of the <see cref="TypeEntity"/> struct.</summary>
                /// <param name="value">The backing <see cref="System.Text.Json.JsonElement"/>.</param>
                public TypeEntity(in System.Text.Json.JsonElement value)
                {
                    // The string field is set to empty rather than left null, so every constructor
                    // leaves it non-null. Only the JsonElement flag decides that the element is
                    // the value.
                    this.jsonElementBacking = value;
                    this.stringBacking = string.Empty;
                    this.backing = Corvus.Json.Internal.Backing.JsonElement;
                }
                
                /// <summary>Initializes a new instance of the <see cref="TypeEntity"/> struct.</summary>
                /// <param name="value">The backing <see cref="string"/>.</param>
                public TypeEntity(string value)
                {
                    // The element field is cleared, so readers must check the String flag and not
                    // the element's kind.
                    this.jsonElementBacking = default;
                    this.stringBacking = value;
                    this.backing = Corvus.Json.Internal.Backing.String;
                }
                
                /// <summary>Gets an instance of the JSON value that is in an undefined state.</summary>
                public static Tool.OutputSchemaEntity.TypeEntity Undefined { get; } = default;
                
                /// <summary>Gets the default instance of the type.</summary>
                public static Tool.OutputSchemaEntity.TypeEntity DefaultInstance { get; }
                
                /// <summary>Gets the value as a <see cref="Corvus.Json.JsonAny"/>.</summary>
                public Corvus.Json.JsonAny AsAny
                {
                    get
                    {
                        // The flags are tested in a fixed order: element, then string, then null.
                        // An instance with no flag falls through to Undefined.
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new Corvus.Json.JsonAny(this.jsonElementBacking);
                        }
                        if ((this.backing & Corvus.Json.Internal.Backing.String) != 0)
                        {
                            return new Corvus.Json.JsonAny(this.stringBacking);
                        }
                        if ((this.backing & Corvus.Json.Internal.Backing.Null) != 0)
                        {
                            return Corvus.Json.JsonAny.Null;
                        }
                        
                        return Corvus.Json.JsonAny.Undefined;
                    }
                }
                
                /// <summary>Gets the value as a <see cref="System.Text.Json.JsonElement"/>.</summary>
                public System.Text.Json.JsonElement AsJsonElement
                {
                    get
                    {
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return this.jsonElementBacking;
                        }
                        if ((this.backing & Corvus.Json.Internal.Backing.String) != 0)
                        {
                            // A string-backed value builds a new JsonElement on every call, so
                            // repeated reads allocate each time.
                            return Corvus.Json.Internal.JsonValueHelpers.StringToJsonElement(this.stringBacking);
                        }
                        if ((this.backing & Corvus.Json.Internal.Backing.Null) != 0)
                        {
                            return Corvus.Json.Internal.JsonValueHelpers.NullElement;
                        }
                        
                        // Undefined maps to a default JsonElement, whose ValueKind is Undefined.
                        return default;
                    }
                }
                
                /// <summary>Gets the value as a <see cref="Corvus.Json.JsonString"/>.</summary>
                public Corvus.Json.JsonString AsString
                {
                    get
                    {
                        // Null and undefined instances have no string to wrap, so they fall
                        // through and throw.
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new Corvus.Json.JsonString(this.jsonElementBacking);
                        }
                        if ((this.backing & Corvus.Json.Internal.Backing.String) != 0)
                        {
                            return new Corvus.Json.JsonString(this.stringBacking);
                        }
                        
                        // Callers must check ValueKind, or use GetString-style accessors, before
                        // reading AsString on a value that may be null or undefined.
                        throw new System.InvalidOperationException();
                    }
                }
                
                /// <summary>Gets the value as a <see cref="Corvus.Json.JsonBoolean"/>.</summary>
                Corvus.Json.JsonBoolean Corvus.Json.IJsonValue.AsBoolean
                {
                    get
                    {
                        // As in RequiredEntity, only an element backing can be viewed as a
                        // boolean; a string backing throws here.
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new Corvus.Json.JsonBoolean(this.jsonElementBacking);
                        }
                        
                        throw new System.InvalidOperationException();
                    }
                }
                
                /// <summary>Gets the value as a <see cref="Corvus.Json.JsonNumber"/>.</summary>
                Corvus.Json.JsonNumber Corvus.Json.IJsonValue.AsNumber
                {
                    get
                    {
                        // Only an element backing can be viewed as a number; any other backing
                        // throws.
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new Corvus.Json.JsonNumber(this.jsonElementBacking);
                        }
                        
                        throw new System.InvalidOperationException();
                    }
                }
                
                /// <summary>Gets the value as a <see cref="Corvus.Json.JsonObject"/>.</summary>
                Corvus.Json.JsonObject Corvus.Json.IJsonValue.AsObject
                {
                    get
                    {
                        // Only an element backing can be viewed as an object; any other backing
                        // throws.
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new Corvus.Json.JsonObject(this.jsonElementBacking);
                        }
                        
                        throw new System.InvalidOperationException();
                    }
                }
                
                /// <summary>Gets the value as a <see cref="Corvus.Json.JsonArray"/>.</summary>
                Corvus.Json.JsonArray Corvus.Json.IJsonValue.AsArray
                {
                    get
                    {
                        // Only an element backing can be viewed as an array; any other backing
                        // throws.
                        if ((this.backing & Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new Corvus.Json.JsonArray(this.jsonElementBacking);
                        }
                        
                        throw new System.InvalidOperationException();
                    }
                }
            }
        }
    }
}
