/*
 * Models the Tool object of a JSON schema as immutable value structs over Corvus.Json. It holds
 * the JSON property names both as strings and as UTF-8 spans, and the nested
 * InputSchemaEntity.TypeEntity, a string that the schema pins to the constant "object". Each value
 * is backed either by a System.Text.Json JsonElement or by a .NET value (a string for TypeEntity,
 * an immutable property list for Tool), and its backing flags decide which branch each helper
 * takes. TypeEntity.Validate runs its handlers in a fixed order: type, then const, then
 * composition. At the more detailed levels it pushes a schema location before them and pops it
 * after. Tool's object helpers never change an instance in place; each returns a fresh immutable
 * property list for a new instance to wrap.
 */
namespace ModelContextProtocol.Schema
{
#nullable enable
    /// <summary>
    /// Definition for a tool the client can call.
    /// </summary>
    [System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::Corvus.Json.Internal.JsonValueConverter<global::ModelContextProtocol.Schema.Tool>))]
    [global::Corvus.Json.JsonSchemaTypeGeneratorAttribute("./2025-06-18.json#/definitions/Tool", false)]
    internal readonly partial struct Tool : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool>
    {
        /// <summary>
        /// JSON property names for <see cref="Tool"/>.
        /// </summary>
        public static class JsonPropertyNames
        {
            /// <summary>
            /// JSON name for <see cref = "Meta"/>.
            /// </summary>
            public const string Meta = "_meta";

            /// <summary>
            /// JSON name for <see cref = "Annotations"/>.
            /// </summary>
            public const string Annotations = "annotations";

            /// <summary>
            /// JSON name for <see cref = "Description"/>.
            /// </summary>
            public const string Description = "description";

            /// <summary>
            /// JSON name for <see cref = "InputSchema"/>.
            /// </summary>
            public const string InputSchema = "inputSchema";

            /// <summary>
            /// JSON name for <see cref = "Name"/>.
            /// </summary>
            public const string Name = "name";

            /// <summary>
            /// JSON name for <see cref = "OutputSchema"/>.
            /// </summary>
            public const string OutputSchema = "outputSchema";

            /// <summary>
            /// JSON name for <see cref = "Title"/>.
            /// </summary>
            public const string Title = "title";

            /// <summary>
            /// JSON name for <see cref = "MetaUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> MetaUtf8 => "_meta"u8;

            /// <summary>
            /// JSON name for <see cref = "AnnotationsUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> AnnotationsUtf8 => "annotations"u8;

            /// <summary>
            /// JSON name for <see cref = "DescriptionUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> DescriptionUtf8 => "description"u8;

            /// <summary>
            /// JSON name for <see cref = "InputSchemaUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> InputSchemaUtf8 => "inputSchema"u8;

            /// <summary>
            /// JSON name for <see cref = "NameUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> NameUtf8 => "name"u8;

            /// <summary>
            /// JSON name for <see cref = "OutputSchemaUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> OutputSchemaUtf8 => "outputSchema"u8;

            /// <summary>
            /// JSON name for <see cref = "TitleUtf8"/>.
            /// </summary>
            public static System.ReadOnlySpan<byte> TitleUtf8 => "title"u8;
        }

        [System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::Corvus.Json.Internal.JsonValueConverter<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity>))]
        public readonly partial struct InputSchemaEntity : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity>
        {
            [System.Text.Json.Serialization.JsonConverterAttribute(typeof(global::Corvus.Json.Internal.JsonValueConverter<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>))]
            public readonly partial struct TypeEntity
                    : global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>
            {
                /// <summary>
                /// Validation for type.
                /// </summary>
                public static class CorvusValidation
                {
                    /// <summary>
                    /// Validation <c>const</c> for the value of the 'type/const' property.
                    /// </summary>
                    public static readonly global::Corvus.Json.JsonString Const = global::Corvus.Json.JsonString.ParseValue("\u0022object\u0022");

                    /// <summary>
                    /// The UTF8-encoded template for the validation value of the 'type/const' property; used when interacting with unmanaged APIs.
                    /// </summary>
                    public static System.ReadOnlySpan<byte> ConstUtf8 => "\u0022object\u0022"u8;

                    /// <summary>
                    /// Hands only the value kind to the library's string type check, labelling any
                    /// result with the keyword name "type". Validate calls this first, so in Flag
                    /// mode a value of the wrong kind stops validation before the const check runs.
                    /// </summary>
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    internal static global::Corvus.Json.ValidationContext TypeValidationHandler(global::System.Text.Json.JsonValueKind valueKind, in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
                    {
                        // Only the kind is passed, not the content, so this step cannot tell one
                        // string from another; telling "object" apart from "string" is left to
                        // ConstValidationHandler.
                        return global::Corvus.Json.ValidateWithoutCoreType.TypeString(valueKind, validationContext, level, "type");
                    }

                    /// <summary>
                    /// Validate type with an expected <c>const</c> value of <c>"object"</c>.
                    /// </summary>
                    /// <param name="value">The value to validate.</param>
                    /// <param name="validationContext">The current validation context.</param>
                    /// <param name="level">The current validation level.</param>
                    /// <returns>The resulting validation context after validation.</returns>
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    internal static global::Corvus.Json.ValidationContext ConstValidationHandler(in global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity value, in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
                    {
                        // An in parameter is read-only, so the context is copied into a local
                        // before results are chained onto it with WithResult.
                        global::Corvus.Json.ValidationContext newContext = validationContext;
                        // Compares against Const, the JSON string "object" parsed once when the
                        // class is initialised; a value of "object" takes the success branch and a
                        // value of "string" falls through to the failure branches.
                        if (value.Equals(Const))
                        {
                            // A match leaves a recorded result only at Verbose; at every other
                            // level success hands back the context exactly as it came in.
                            if (level == global::Corvus.Json.ValidationLevel.Verbose)
                            {
                                // The result carries the reduced path modifier "const", so it is
                                // reported under that keyword beneath the schema location Validate
                                // pushed.
                                newContext = newContext.WithResult(isValid: true, validationLocationReducedPathModifier: new global::Corvus.Json.JsonReference("const"), message: $"Validation const - the value '{value}' matched '\"object'.");
                            }

                            // Returning here means everything below runs only for values that did
                            // not match.
                            return newContext;
                        }

                        // Flag mode needs only a yes or no, so no message is built and the shared
                        // InvalidContext is returned; any results the caller had gathered in its
                        // context are not carried into this return value.
                        if (level == global::Corvus.Json.ValidationLevel.Flag)
                        {
                            return global::Corvus.Json.ValidationContext.InvalidContext;
                        }

                        // Detailed and higher levels put the offending value into the message; the
                        // value is interpolated through ToString, which serializes it as JSON
                        // text.
                        if (level >= global::Corvus.Json.ValidationLevel.Detailed)
                        {
                            newContext = newContext.WithResult(isValid: false, validationLocationReducedPathModifier: new global::Corvus.Json.JsonReference("const"), message: $"Validation const - the value '{value}' did not match '\"object'.");
                        }
                        else
                        {
                            // Serves the levels above Flag but below Detailed, which in Validate's
                            // terms includes Basic; the message is fixed and does not echo the
                            // value.
                            newContext = newContext.WithResult(isValid: false, validationLocationReducedPathModifier: new global::Corvus.Json.JsonReference("const"), message: "Validation const - the value did not match '\"object'.");
                        }

                        // A mismatch never throws; callers read IsValid from the returned context.
                        return newContext;
                    }

                    /// <summary>
                    /// Composition validation for type; there are no composition constraints.
                    /// </summary>
                    /// <param name="value">The value to validate.</param>
                    /// <param name="validationContext">The current validation context.</param>
                    /// <param name="level">The current validation level.</param>
                    /// <returns>The unchanged validation context.</returns>
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                    internal static global::Corvus.Json.ValidationContext CompositionAnyOfValidationHandler(in global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity value, in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
                    {
                        // The schema places no composition rules on this property, so the context
                        // is returned as given; Validate still calls this as its third step.
                        return validationContext;
                    }
                }

                /// <summary>
                /// Gets the location in the source JSON schema document for this type.
                /// </summary>
                public static string SchemaLocation { get; } = "#/definitions/Tool/properties/inputSchema/properties/type";

                /// <summary>
                /// Gets the null instance.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Null { get; } = new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity(global::Corvus.Json.Internal.JsonValueHelpers.NullElement);

                /// <summary>
                /// Parses a JSON document from UTF-8 bytes.
                /// </summary>
                /// <param name="source">The source of the JSON document.</param>
                /// <param name="options">The document options.</param>
                /// <returns>An instance backed by a clone of the root element.</returns>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Parse(global::System.ReadOnlyMemory<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // JsonDocument rents pooled memory and is disposed when the method ends, so
                    // the root element is cloned first; the clone owns its data and stays valid
                    // after disposal.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // The result is JsonElement-backed and unchecked: parsing the text 42 succeeds
                    // and yields an instance holding a number, which only Validate would reject.
                    return new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity(document.RootElement.Clone());
                }

                /// <summary>
                /// Parses a JSON document from characters.
                /// </summary>
                /// <param name="source">The source of the JSON document.</param>
                /// <param name="options">The document options.</param>
                /// <returns>An instance backed by a clone of the root element.</returns>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Parse(global::System.ReadOnlyMemory<char> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // Same parse-then-clone pattern as the UTF-8 memory overload, for character
                    // input.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloning is required here for the same reason: the document is disposed by
                    // the using declaration when the method returns.
                    return new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity(document.RootElement.Clone());
                }

                /// <summary>
                /// Parses a JSON document from a byte sequence.
                /// </summary>
                /// <param name="source">The source of the JSON document.</param>
                /// <param name="options">The document options.</param>
                /// <returns>An instance backed by a clone of the root element.</returns>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Parse(global::System.Buffers.ReadOnlySequence<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // A ReadOnlySequence may span several memory segments; JsonDocument.Parse
                    // reads across them, and the root is then cloned as in the other overloads.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Clone before disposal, exactly as in the memory overloads.
                    return new global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity(document.RootElement.Clone());
                }

                /// <summary>
                /// Parses a JSON value from a string.
                /// </summary>
                /// <param name="source">The source of the JSON value.</param>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity ParseValue(string source)
                {
                    // AsSpan lets the string's characters be read without copying them before they
                    // reach the interface's static ParseValue.
                    return global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.ParseValue(global::System.MemoryExtensions.AsSpan(source));
                }

                /// <summary>
                /// Parses a JSON value from a character span.
                /// </summary>
                /// <param name="source">The source of the JSON value.</param>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity ParseValue(global::System.ReadOnlySpan<char> source)
                {
                    // Forwards to the interface's static ParseValue, fixed to TypeEntity.
                    return global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.ParseValue(source);
                }

                /// <summary>
                /// Parses a JSON value from a UTF-8 byte span.
                /// </summary>
                /// <param name="source">The source of the JSON value.</param>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity ParseValue(global::System.ReadOnlySpan<byte> source)
                {
                    // Forwards UTF-8 JSON text; the bytes must hold a JSON value, for example the
                    // quoted text "object", not the bare word.
                    return global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.ParseValue(source);
                }

                /// <summary>
                /// Parses a JSON value from a reader.
                /// </summary>
                /// <param name="source">The reader from which to parse the value.</param>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity ParseValue(ref global::System.Text.Json.Utf8JsonReader source)
                {
                    // The reader is passed by reference, so any advance the parser makes is seen
                    // by the caller's reader.
                    return global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.ParseValue(ref source);
                }

                /// <inheritdoc/>
                public override bool Equals(object? obj)
                {
                    // Any object implementing IJsonValue is first converted to TypeEntity with As
                    // and then compared through the typed Equals.
                    if (obj is global::Corvus.Json.IJsonValue jsonValue)
                    {
                        // The conversion is performed before comparing, so values of other Corvus
                        // JSON types can still match.
                        global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity other = jsonValue.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>();
                        // A failed comparison does not return here; control falls through to the
                        // null check and then to false.
                        if (this.Equals(in other))
                        {
                            return true;
                        }
                    }

                    // A null reference counts as equal only when this instance is itself JSON
                    // null, for example TypeEntity.Null compared with null.
                    if (obj is null)
                    {
                        return global::Corvus.Json.JsonValueExtensions.IsNull(this);
                    }

                    // Every other object is unequal; a plain .NET string such as "object" does not
                    // implement IJsonValue, so Equals("object") returns false.
                    return false;
                }

                /// <inheritdoc/>
                public override int GetHashCode()
                {
                    // Hashes by JSON kind and content rather than by the backing fields. Each
                    // non-string kind is read through the explicit IJsonValue views, True and
                    // False use the bool hashes, and Undefined or any unlisted kind shares
                    // UndefinedHashCode.
                    return this.ValueKind switch
                    {
                        global::System.Text.Json.JsonValueKind.Array => global::Corvus.Json.Internal.JsonValueHelpers.GetArrayHashCode(((global::Corvus.Json.IJsonValue)this).AsArray),
                        global::System.Text.Json.JsonValueKind.Object => global::Corvus.Json.Internal.JsonValueHelpers.GetObjectHashCode(((global::Corvus.Json.IJsonValue)this).AsObject),
                        global::System.Text.Json.JsonValueKind.Number => global::Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForNumber(((global::Corvus.Json.IJsonValue)this).AsNumber),
                        global::System.Text.Json.JsonValueKind.String => global::Corvus.Json.Internal.JsonValueHelpers.GetHashCodeForString(this),
                        global::System.Text.Json.JsonValueKind.True => true.GetHashCode(),
                        global::System.Text.Json.JsonValueKind.False => false.GetHashCode(),
                        global::System.Text.Json.JsonValueKind.Null => global::Corvus.Json.Internal.JsonValueHelpers.NullHashCode,
                        _ => global::Corvus.Json.Internal.JsonValueHelpers.UndefinedHashCode,
                    };
                }

                /// <inheritdoc/>
                public override string ToString()
                {
                    // Produces JSON text, so a string value is written as JSON rather than as its
                    // bare characters; GetString returns the characters themselves.
                    return global::Corvus.Json.JsonValueExtensions.Serialize(this);
                }

                /// <inheritdoc/>
                public string ToString(string? format, global::System.IFormatProvider? formatProvider)
                {
                    // Both the format and the provider are ignored; the result is always the JSON
                    // text from ToString().
                    return this.ToString();
                }

                /// <summary>
                /// Validate type with an expected <c>const</c> value of <c>"object"</c>.
                /// </summary>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The current validation level .</param>
                /// <returns>The resulting validation context after validation.</returns>
                public global::Corvus.Json.ValidationContext Validate(in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
                {
                    // Copies the read-only in parameter so each step below can replace it with the
                    // context that step returns.
                    global::Corvus.Json.ValidationContext result = validationContext;

                    // Above Flag, individual results are collected.
                    if (level > global::Corvus.Json.ValidationLevel.Flag)
                    {
                        // Results collection is switched on only when it is off, so a context that
                        // already collects is left as it is.
                        if (!result.IsUsingResults)
                        {
                            result = result.UsingResults();
                        }
                    }

                    // Above Basic, a location stack is kept so each result can be tied to a schema
                    // path.
                    if (level > global::Corvus.Json.ValidationLevel.Basic)
                    {
                        if (!result.IsUsingStack)
                        {
                            // As with results, the stack is enabled only when the incoming context
                            // lacks one.
                            result = result.UsingStack();
                        }

                        // Pushes this property's schema path. Each early return below happens only
                        // in Flag mode, where nothing was pushed, so the stack stays balanced.
                        result = result.PushSchemaLocation("#/definitions/Tool/properties/inputSchema/properties/type");
                    }

                    // Step one is the kind check. In Flag mode a failure returns at once, so a
                    // value of 42 stops here and the const step never sees it.
                    result = global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity.CorvusValidation.TypeValidationHandler(this.ValueKind, result, level);
                    // At Basic and above, validation continues after a failure so later steps can
                    // add their own results.
                    if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }

                    // Step two compares the value against the constant "object".
                    result = global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity.CorvusValidation.ConstValidationHandler(this, result, level);
                    // A Flag-mode mismatch in the const step ends validation here.
                    if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }

                    // Step three is the composition pass-through, which leaves the context
                    // unchanged.
                    result = global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity.CorvusValidation.CompositionAnyOfValidationHandler(this, result, level);
                    // This check cannot fire on its own result, since the composition step returns
                    // its input unchanged; an invalid result would already have returned above in
                    // Flag mode.
                    if (level == global::Corvus.Json.ValidationLevel.Flag && !result.IsValid)
                    {
                        return result;
                    }

                    // Pops the location pushed earlier; the condition matches the push so the
                    // stack stays balanced.
                    if (level > global::Corvus.Json.ValidationLevel.Basic)
                    {
                        result = result.PopLocation();
                    }

                    // Callers read IsValid and, above Flag, the collected results from this
                    // context.
                    return result;
                }

                /// <summary>
                /// Creates an instance of a JSON document from a character span.
                /// </summary>
                /// <param name="value">The value from which to create the instance.</param>
                public TypeEntity(in global::System.ReadOnlySpan<char> value)
                {
                    // Copies the characters into a new string and takes them as the value itself,
                    // not as JSON text; the characters object without quotes give the string value
                    // object.
                    this.backing = global::Corvus.Json.Internal.Backing.String;
                    // ToString on the span allocates the copy, so the instance does not depend on
                    // the caller's memory after construction.
                    this.stringBacking = value.ToString();
                    // The element field is left default; the String flag set above is what marks
                    // this instance as string-backed.
                    this.jsonElementBacking = default;
                }

                /// <summary>
                /// Creates an instance of a JSON document from a byte span.
                /// </summary>
                /// <param name="value">The value from which to create the instance.</param>
                public TypeEntity(in global::System.ReadOnlySpan<byte> value)
                {
                    // Sets the same String backing as the character-span constructor.
                    this.backing = global::Corvus.Json.Internal.Backing.String;
                    // Decodes the bytes as UTF-8 into the string value; unlike ParseValue for a
                    // byte span, they are not read as JSON text.
                    this.stringBacking = global::System.Text.Encoding.UTF8.GetString(value);
                    // As in the character overload, the element field is unused under String
                    // backing.
                    this.jsonElementBacking = default;
                }

                /// <summary>
                /// Conversion from explicit string value.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity(string value)
                {
                    // Wraps the string without checking it against the constant;
                    // (TypeEntity)"string" converts without error, and only Validate reports the
                    // mismatch.
                    return new(value);
                }

                /// <summary>
                /// Conversion from <see cref="global::Corvus.Json.JsonString"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity(global::Corvus.Json.JsonString value)
                {
                    // A .NET-backed JsonString whose kind is String hands over its string
                    // directly. Anything else, such as an element-backed string or a JSON null, is
                    // rewrapped through its JsonElement, so the element backing carries across.
                    return value.HasDotnetBacking && value.ValueKind == System.Text.Json.JsonValueKind.String
                        ? new((string)value) : new(value.AsJsonElement);
                }

                /// <summary>
                /// Conversion to <see cref="global::Corvus.Json.JsonString"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::Corvus.Json.JsonString(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity value)
                {
                    // Goes through AsString, which builds a JsonString from whichever backing this
                    // instance holds.
                    return value.AsString;
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2>(System.Span<byte> buffer, in T1 value1, in T2 value2)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                {
                    // The library writes both values into the caller's buffer as one UTF-8 JSON
                    // string and returns the number of bytes it used; the buffer has to be large
                    // enough for the whole output.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2);
                    // Only the first written bytes are parsed; anything beyond them in the buffer
                    // is ignored.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2, T3>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                    where T3 : struct, global::Corvus.Json.IJsonValue<T3>
                {
                    // Same as the two-value overload, with three values written into the buffer in
                    // order.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3);
                    // Parses just the written slice of the buffer.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                    where T3 : struct, global::Corvus.Json.IJsonValue<T3>
                    where T4 : struct, global::Corvus.Json.IJsonValue<T4>
                {
                    // Four values, written in argument order.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4);
                    // Parses the written prefix of the buffer.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                    where T3 : struct, global::Corvus.Json.IJsonValue<T3>
                    where T4 : struct, global::Corvus.Json.IJsonValue<T4>
                    where T5 : struct, global::Corvus.Json.IJsonValue<T5>
                {
                    // Five values, written in argument order.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5);
                    // Parses the written prefix of the buffer.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5, T6>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                    where T3 : struct, global::Corvus.Json.IJsonValue<T3>
                    where T4 : struct, global::Corvus.Json.IJsonValue<T4>
                    where T5 : struct, global::Corvus.Json.IJsonValue<T5>
                    where T6 : struct, global::Corvus.Json.IJsonValue<T6>
                {
                    // Six values, written in argument order.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6);
                    // Parses the written prefix of the buffer.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5, T6, T7>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                    where T3 : struct, global::Corvus.Json.IJsonValue<T3>
                    where T4 : struct, global::Corvus.Json.IJsonValue<T4>
                    where T5 : struct, global::Corvus.Json.IJsonValue<T5>
                    where T6 : struct, global::Corvus.Json.IJsonValue<T6>
                    where T7 : struct, global::Corvus.Json.IJsonValue<T7>
                {
                    // Seven values, written in argument order.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7);
                    // Parses the written prefix of the buffer.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Concatenates the values as a UTF-8 JSON string and parses the result.
                /// </summary>
                public static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(System.Span<byte> buffer, in T1 value1, in T2 value2, in T3 value3, in T4 value4, in T5 value5, in T6 value6, in T7 value7, in T8 value8)
                    where T1 : struct, global::Corvus.Json.IJsonValue<T1>
                    where T2 : struct, global::Corvus.Json.IJsonValue<T2>
                    where T3 : struct, global::Corvus.Json.IJsonValue<T3>
                    where T4 : struct, global::Corvus.Json.IJsonValue<T4>
                    where T5 : struct, global::Corvus.Json.IJsonValue<T5>
                    where T6 : struct, global::Corvus.Json.IJsonValue<T6>
                    where T7 : struct, global::Corvus.Json.IJsonValue<T7>
                    where T8 : struct, global::Corvus.Json.IJsonValue<T8>
                {
                    // Eight values, the largest count offered; longer joins need an intermediate
                    // result fed into another call.
                    int written = global::Corvus.Json.LowAllocJsonUtils.ConcatenateAsUtf8JsonString(buffer, value1, value2, value3, value4, value5, value6, value7, value8);
                    // Parses the written prefix of the buffer.
                    return ParseValue(buffer[..written]);
                }

                /// <summary>
                /// Gets the string value, or <see langword="null"/> if the value is not a string.
                /// </summary>
                public string? GetString()
                {
                    // TryGetString fails when the value is not a string, for example for JSON
                    // null, so callers get null here instead of an exception.
                    if (this.TryGetString(out string? result))
                    {
                        // For a valid value this is the bare text object, without JSON quotes.
                        return result;
                    }

                    // Null signals a non-string value; it is not a valid string result.
                    return null;
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue)
                {
                    // Static interface members like this let generic code constrained to
                    // IJsonString concatenate; each forwards to the public overload with the same
                    // arity.
                    return Concatenate<T1, T2>(buffer, firstValue, secondValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue)
                {
                    // Forwards the three-value form to the public overload.
                    return Concatenate<T1, T2, T3>(buffer, firstValue, secondValue, thirdValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue)
                {
                    // Forwards the four-value form to the public overload.
                    return Concatenate<T1, T2, T3, T4>(buffer, firstValue, secondValue, thirdValue, fourthValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue)
                {
                    // Forwards the five-value form to the public overload.
                    return Concatenate<T1, T2, T3, T4, T5>(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5, T6>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue)
                {
                    // Forwards the six-value form to the public overload.
                    return Concatenate<T1, T2, T3, T4, T5, T6>(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue, sixthValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5, T6, T7>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue, in T7 seventhValue)
                {
                    // Forwards the seven-value form to the public overload.
                    return Concatenate<T1, T2, T3, T4, T5, T6, T7>(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue, sixthValue, seventhValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonString<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(System.Span<byte> buffer, in T1 firstValue, in T2 secondValue, in T3 thirdValue, in T4 fourthValue, in T5 fifthValue, in T6 sixthValue, in T7 seventhValue, in T8 eighthValue)
                {
                    // Forwards the eight-value form to the public overload.
                    return Concatenate<T1, T2, T3, T4, T5, T6, T7, T8>(buffer, firstValue, secondValue, thirdValue, fourthValue, fifthValue, sixthValue, seventhValue, eighthValue);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.FromAny(in global::Corvus.Json.JsonAny value)
                {
                    // Lets generic code reach the public FromAny through the static interface
                    // member.
                    return FromAny(value);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.FromJson(in global::System.Text.Json.JsonElement value)
                {
                    // Lets generic code reach the public FromJson through the static interface
                    // member.
                    return FromJson(value);
                }

                /// <inheritdoc/>
                static global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>.FromString<TValue>(in TValue value)
                {
                    // Forwards with the same type argument, so generic code reaches the public
                    // FromString unchanged.
                    return FromString<TValue>(value);
                }

                /// <inheritdoc/>
                bool global::Corvus.Json.IJsonValue.Equals<T>(in T other)
                {
                    // Forwards to the struct's public generic Equals; an explicit interface member
                    // is not found through this, so the call does not recurse.
                    return this.Equals<T>(other);
                }

                /// <inheritdoc/>
                global::Corvus.Json.ValidationContext global::Corvus.Json.IJsonValue.Validate(in global::Corvus.Json.ValidationContext context, global::Corvus.Json.ValidationLevel validationLevel)
                {
                    // Lets code holding only IJsonValue reach the public Validate with the same
                    // level.
                    return this.Validate(context, validationLevel);
                }
            }
        }
    }

    /// <summary>
    /// Definition for a tool the client can call.
    /// </summary>
    internal readonly partial struct Tool : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool>
    {
        /// <summary>
        /// Builds the immutable property lists that Tool's object operations wrap in new instances,
        /// branching on whether the object is backed by a JsonElement or by a stored property list.
        /// </summary>
        private static class __CorvusObjectHelpers
        {
            /// <summary>
            /// Returns the property list with name set to value; a JsonElement-backed object is
            /// rebuilt from the element with that property replaced, and an object-backed one gets
            /// SetItem on its stored list.
            /// </summary>
            public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWith(scoped in global::ModelContextProtocol.Schema.Tool that, in global::Corvus.Json.JsonPropertyName name, in global::Corvus.Json.JsonAny value)
            {
                if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    // The builder is frozen with ToImmutable, so this branch returns the same list
                    // type as the object-backed branch.
                    return global::Corvus.Json.Internal.PropertyBackingBuilders.GetPropertyBackingBuilderReplacing(in that.jsonElementBacking, name, value).ToImmutable();
                }
                else if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    // SetItem returns a new list and leaves objectBacking as it was, so instances
                    // built earlier from it keep their properties.
                    return global::Corvus.Json.Internal.PropertyBackingExtensions.SetItem(that.objectBacking, name, value);
                }

                // Reached when neither the JsonElement nor the Object flag is set.
                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Removal by string name, using the same two-way branch as GetPropertyBackingWith.
            /// </summary>
            public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(scoped in global::ModelContextProtocol.Schema.Tool that, string name)
            {
                if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    // Builds a new list from the element's properties without the named one, then
                    // freezes it.
                    return global::Corvus.Json.Internal.PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                }
                else if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    // Remove yields a new list; the instance's own list is left untouched.
                    return global::Corvus.Json.Internal.PropertyBackingExtensions.Remove(that.objectBacking, name);
                }

                // Neither backing flag set, so there are no properties to remove from.
                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Removal by a character-span name; scoped keeps the span from outliving the call.
            /// </summary>
            public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(scoped in global::ModelContextProtocol.Schema.Tool that, scoped global::System.ReadOnlySpan<char> name)
            {
                if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    // Element-backed branch, as in the string-name overload.
                    return global::Corvus.Json.Internal.PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                }
                else if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    // Object-backed branch, as in the string-name overload.
                    return global::Corvus.Json.Internal.PropertyBackingExtensions.Remove(that.objectBacking, name);
                }

                // Thrown when neither backing flag is set, as in the other overloads.
                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Removal by UTF-8 name bytes, so names such as JsonPropertyNames.NameUtf8 can be
            /// passed directly.
            /// </summary>
            public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(scoped in global::ModelContextProtocol.Schema.Tool that, scoped global::System.ReadOnlySpan<byte> name)
            {
                if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    // Element-backed branch, matching the other name forms.
                    return global::Corvus.Json.Internal.PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                }
                else if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    // Object-backed branch, matching the other name forms.
                    return global::Corvus.Json.Internal.PropertyBackingExtensions.Remove(that.objectBacking, name);
                }

                // Thrown when neither backing flag is set, as in the other overloads.
                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Removal by JsonPropertyName, the form GetPropertyBackingWith uses for its name.
            /// </summary>
            public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBackingWithout(scoped in global::ModelContextProtocol.Schema.Tool that, in global::Corvus.Json.JsonPropertyName name)
            {
                if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    // Element-backed branch, matching the other name forms.
                    return global::Corvus.Json.Internal.PropertyBackingBuilders.GetPropertyBackingBuilderWithout(that.jsonElementBacking, name).ToImmutable();
                }
                else if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    // Object-backed branch, matching the other name forms.
                    return global::Corvus.Json.Internal.PropertyBackingExtensions.Remove(that.objectBacking, name);
                }

                // Thrown when neither backing flag is set, as in the other overloads.
                throw new global::System.InvalidOperationException();
            }

            /// <summary>
            /// Returns the properties as a list, testing Object before JsonElement, the reverse of
            /// the helpers above.
            /// </summary>
            public static global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonObjectProperty> GetPropertyBacking(scoped in global::ModelContextProtocol.Schema.Tool that)
            {
                if ((that.backing & global::Corvus.Json.Internal.Backing.Object) != 0)
                {
                    // The stored list itself is returned, not a copy; this is safe to share
                    // because it is immutable.
                    return that.objectBacking;
                }
                else if ((that.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                {
                    // Each call rebuilds the list from the element, so repeated calls on an
                    // element-backed Tool repeat that work.
                    return global::Corvus.Json.Internal.PropertyBackingBuilders.GetPropertyBackingBuilder(that.jsonElementBacking).ToImmutable();
                }

                // Neither backing flag is set, so there is no property list to return.
                throw new global::System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Validation for Tool.
        /// </summary>
        public static partial class CorvusValidation
        {
            /// <summary>
            /// Tool's own kind check, handed to the library's object check under the keyword name
            /// "type".
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            internal static global::Corvus.Json.ValidationContext TypeValidationHandler(global::System.Text.Json.JsonValueKind valueKind, in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
            {
                // Only the value kind is checked here; the property constraints of nested types
                // such as TypeEntity are applied by those types' own Validate methods.
                return global::Corvus.Json.ValidateWithoutCoreType.TypeObject(valueKind, validationContext, level, "type");
            }
        }
    }
}
