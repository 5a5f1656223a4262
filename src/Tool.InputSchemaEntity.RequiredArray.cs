/*
 * Checks a tool input-schema JSON value at the object level and defines RequiredArray, the array
 * value held under that object's "required" property. The validation handler walks the object's
 * properties once. It passes the values of "properties", "required" and "type" to their own typed
 * Validate methods and merges each child result into one ValidationContext. After the walk it
 * checks that "type" was present. RequiredArray holds either a parsed JsonElement or an
 * ImmutableList of JsonAny, selected by a backing tag that the accessors switch on. Values come in
 * through the constructors, Parse, FromAny, the implicit conversions and the Create/FromItems
 * builders, and go out through AsAny, AsJsonElement and AsArray.
 */
namespace ModelContextProtocol.Schema
{
    /// <summary>Generated from JSON Schema.</summary>
    internal readonly partial struct Tool
        : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool>
    {

        /// <summary>Generated from JSON Schema.</summary>
        public readonly partial struct InputSchemaEntity
            : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity>
        {
            /// <summary>Validation methods for JSON schema Corvus.Text.Json code generation.</summary>
            public static partial class CorvusValidation
            {
                /// <summary>Validate the object validation requirement.</summary>
                /// <param name="value">The value to validate.</param>
                /// <param name="valueKind">The original value kind.</param>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The current validation level.</param>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                internal static global::Corvus.Json.ValidationContext ObjectValidationHandler(in global::ModelContextProtocol.Schema.Tool.InputSchemaEntity value, global::System.Text.Json.JsonValueKind valueKind, in global::Corvus.Json.ValidationContext validationContext, global::Corvus.Json.ValidationLevel level = global::Corvus.Json.ValidationLevel.Flag)
                {
                    // The caller's context is the starting point. Every step below reassigns
                    // result from the value a call returns, so updates reach the caller only
                    // through the final return or one of the early returns.
                    global::Corvus.Json.ValidationContext result = validationContext;

                    // Set only when a property named "type" is found in the loop, and read by the
                    // required-property check after it. It is set before the value is validated,
                    // so a "type" that is present but invalid still counts as present.
                    bool typeIsValid = false;

                    // Object keywords apply only to objects. Any other kind, such as an array,
                    // string or null, passes this handler without being looked at.
                    if (valueKind != global::System.Text.Json.JsonValueKind.Object)
                    {
                        // Only at Verbose level are the skipped "required" and "properties"
                        // keywords recorded, both as passes. At other levels the caller's context
                        // is returned unchanged.
                        if (level == global::Corvus.Json.ValidationLevel.Verbose)
                        {
                            // Works on a copy, so the two ignored-keyword results are added to a
                            // local value that is then returned, instead of being built on result.
                            global::Corvus.Json.ValidationContext localValidationContext = validationContext;
                            localValidationContext = localValidationContext.WithResult(isValid: true, "Validation required - ignored because the value is not an object", "required");
                            localValidationContext = localValidationContext.WithResult(isValid: true, "Validation properties - ignored because the value is not an object", "properties");
                            return localValidationContext;
                        }

                        return validationContext;
                    }

                    // Zero-based position of the current property in enumeration order. It
                    // advances for every property, including names not matched below, so
                    // WithLocalProperty always receives the property's real index. For example,
                    // with {"x":1,"type":"object"} the "type" branch sees 1.
                    int propertyCount = 0;

                    foreach (var property in value.EnumerateObject())
                    {
                        // NameEquals receives both the UTF-8 name constant and the string form of
                        // the name. This branch validates the "properties" value as
                        // PropertiesEntity.
                        if (property.NameEquals(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.JsonPropertyNames.PropertiesUtf8, "properties"))
                        {
                            // Records this property's index in the context before its value is
                            // checked.
                            result = result.WithLocalProperty(propertyCount);
                            // Location tracking is done only above Basic. Each push here is
                            // matched by the PopLocation after the merge, so the two level checks
                            // must stay in step or the location stack will drift.
                            if (level > global::Corvus.Json.ValidationLevel.Basic)
                            {
                                // Pushes both the schema location of this property's subschema and
                                // the property name, so messages from the child point at
                                // "#/properties/properties".
                                result = result.PushValidationLocationReducedPathModifierAndProperty(new global::Corvus.Json.JsonReference("#/properties/properties"), "properties");
                            }

                            // Reads the raw value as the schema type. Validate then checks it
                            // against a fresh child context so its outcome can be merged back.
                            var propertyValue = property.Value.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.PropertiesEntity>();
                            global::Corvus.Json.ValidationContext propertyResult = propertyValue.Validate(result.CreateChildContext(), level);
                            // At Flag level only validity matters. The first failing property ends
                            // the walk and its context is returned, so later properties and the
                            // "type" presence check are never reached.
                            if (level == global::Corvus.Json.ValidationLevel.Flag && !propertyResult.IsValid)
                            {
                                return propertyResult;
                            }

                            // Folds the child's validity into the running result, along with its
                            // detailed results at the levels that keep them.
                            result = result.MergeResults(propertyResult.IsValid, level, propertyResult);
                            if (level > global::Corvus.Json.ValidationLevel.Basic)
                            {
                                // Undoes the push made for this property, so the next property
                                // starts from the object's own location.
                                result = result.PopLocation();
                            }
                        }
                        else if (property.NameEquals(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.JsonPropertyNames.RequiredUtf8, "required"))
                        {
                            // Follows the same steps as the "properties" branch, but reads the
                            // value as RequiredArray, the struct defined below, so the array is
                            // checked by its own Validate.
                            result = result.WithLocalProperty(propertyCount);
                            if (level > global::Corvus.Json.ValidationLevel.Basic)
                            {
                                result = result.PushValidationLocationReducedPathModifierAndProperty(new global::Corvus.Json.JsonReference("#/properties/required"), "required");
                            }

                            var propertyValue = property.Value.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>();
                            // CreateChildContext gives the array check its own context. Its
                            // outcome reaches result only through the MergeResults call below.
                            global::Corvus.Json.ValidationContext propertyResult = propertyValue.Validate(result.CreateChildContext(), level);
                            if (level == global::Corvus.Json.ValidationLevel.Flag && !propertyResult.IsValid)
                            {
                                return propertyResult;
                            }

                            result = result.MergeResults(propertyResult.IsValid, level, propertyResult);
                            if (level > global::Corvus.Json.ValidationLevel.Basic)
                            {
                                result = result.PopLocation();
                            }
                        }
                        else if (property.NameEquals(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.JsonPropertyNames.TypeUtf8, "type"))
                        {
                            // Presence is recorded before the value is validated, so at Basic and
                            // above a "type" whose value fails its own check still satisfies the
                            // required-property test.
                            typeIsValid = true;
                            result = result.WithLocalProperty(propertyCount);
                            if (level > global::Corvus.Json.ValidationLevel.Basic)
                            {
                                result = result.PushValidationLocationReducedPathModifierAndProperty(new global::Corvus.Json.JsonReference("#/properties/type"), "type");
                            }

                            // The "type" value is checked as TypeEntity. A failure here is
                            // reported through the merged result, separately from the presence
                            // check below.
                            var propertyValue = property.Value.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.TypeEntity>();
                            global::Corvus.Json.ValidationContext propertyResult = propertyValue.Validate(result.CreateChildContext(), level);
                            if (level == global::Corvus.Json.ValidationLevel.Flag && !propertyResult.IsValid)
                            {
                                // This is the same Flag-level early exit as in the other branches:
                                // an invalid "type" value stops the walk before the presence check
                                // runs.
                                return propertyResult;
                            }

                            result = result.MergeResults(propertyResult.IsValid, level, propertyResult);
                            if (level > global::Corvus.Json.ValidationLevel.Basic)
                            {
                                result = result.PopLocation();
                            }
                        }

                        // Runs for matched and unmatched names alike. Properties with any other
                        // name are counted but not validated in this handler.
                        propertyCount++;
                    }

                    // The presence check is reported against the schema's first "required" entry.
                    // As in the property branches, the push happens only above Basic and is popped
                    // before returning.
                    if (level > global::Corvus.Json.ValidationLevel.Basic)
                    {
                        result = result.PushValidationLocationReducedPathModifier(new global::Corvus.Json.JsonReference("#/required/0"));
                    }

                    // A missing "type" is the only failure this handler raises itself; every other
                    // failure comes from the merged child results.
                    if (!typeIsValid)
                    {
                        // At Basic and above the failure is recorded and the walk's merged results
                        // are kept. Otherwise there are no messages to keep, and the handler
                        // returns at once.
                        if (level >= global::Corvus.Json.ValidationLevel.Basic)
                        {
                            result = result.WithResult(isValid: false, "Validation properties - the required property 'type' was not present.");
                        }
                        else
                        {
                            // Returns the library's shared invalid context and drops anything
                            // merged so far, which the lower level does not report.
                            return global::Corvus.Json.ValidationContext.InvalidContext;
                        }
                    }
                    else if (level == global::Corvus.Json.ValidationLevel.Verbose)
                    {
                        // Success is written as a message only at Verbose level. At other levels a
                        // present "type" leaves result as the loop left it.
                        result = result.WithResult(isValid: true, "Validation properties - the required property 'type' was present.");
                    }

                    if (level > global::Corvus.Json.ValidationLevel.Basic)
                    {
                        // Balances the push made before the presence check, so the caller gets
                        // back its own location stack.
                        result = result.PopLocation();
                    }

                    // Example at Basic: for {"properties":{}}, if the "properties" value passes,
                    // result carries that merged result plus the missing-"type" failure. At Flag,
                    // the same input returns InvalidContext.
                    return result;
                }
            }

            /// <summary>Generated from JSON Schema.</summary>
            [global::System.Text.Json.Serialization.JsonConverter(typeof(global::Corvus.Json.Internal.JsonValueConverter<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>))]
            [global::System.Runtime.CompilerServices.CollectionBuilder(typeof(global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray), "Create")]
            public readonly partial struct RequiredArray
                : global::Corvus.Json.IJsonArray<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>,
                  global::System.Collections.Generic.IReadOnlyCollection<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity>
            {
                /// <summary>
                /// Tag that says which of the two fields below holds the value. The accessors
                /// switch on it, and the Has... properties test its bits.
                /// </summary>
                private readonly global::Corvus.Json.Internal.Backing backing;
                /// <summary>
                /// Holds the value when it came from parsed JSON. It is left default when the list
                /// backing is in use.
                /// </summary>
                private readonly global::System.Text.Json.JsonElement jsonElementBacking;
                /// <summary>
                /// Holds the items when the value was built in .NET code. Each constructor sets it
                /// to the empty list rather than null when the element backing is used, but
                /// default(RequiredArray) leaves it null.
                /// </summary>
                private readonly global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> arrayBacking;

                /// <summary>
                /// Create an instance of the <see cref="RequiredArray"/>..
                /// </summary>
                public RequiredArray()
                {
                    // Unlike default(RequiredArray), which Undefined and DefaultInstance use and
                    // which runs no constructor, this constructor tags the value as element-backed
                    // and wraps a default JsonElement.
                    this.jsonElementBacking = default;
                    this.backing = global::Corvus.Json.Internal.Backing.JsonElement;
                    this.arrayBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny>.Empty;
                }

                /// <summary>
                /// Create an instance of the <see cref="RequiredArray"/> from a <see cref="global::System.Text.Json.JsonElement"/>.
                /// </summary>
                /// <param name="value">The backing element.</param>
                public RequiredArray(in global::System.Text.Json.JsonElement value)
                {
                    // Keeps the element as given, without cloning it. An element taken from a
                    // JsonDocument stays usable only while that document is alive, which is why
                    // Parse clones before calling this.
                    this.jsonElementBacking = value;
                    this.backing = global::Corvus.Json.Internal.Backing.JsonElement;
                    this.arrayBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny>.Empty;
                }

                /// <summary>
                /// Create an instance of the <see cref="RequiredArray"/> from a list of items.
                /// </summary>
                /// <param name="value">The backing list.</param>
                public RequiredArray(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> value)
                {
                    // Adopts the list as it is. Because an ImmutableList cannot change, the array
                    // holds a fixed snapshot of its items.
                    this.backing = global::Corvus.Json.Internal.Backing.Array;
                    this.jsonElementBacking = default;
                    this.arrayBacking = value;
                }

                /// <summary>The <see cref="RequiredArray"/> with a value of <c>undefined</c>.</summary>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Undefined { get; } = default;

                /// <summary>The default instance.</summary>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray DefaultInstance { get; } = default;

                /// <summary>
                /// Gets the value as a <see cref="JsonAny"/>.
                /// </summary>
                public global::Corvus.Json.JsonAny AsAny =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => new(this.jsonElementBacking),
                        global::Corvus.Json.Internal.Backing.Array => new(this.arrayBacking),
                        global::Corvus.Json.Internal.Backing.Null => global::Corvus.Json.JsonAny.Null,
                        _ => global::Corvus.Json.JsonAny.Undefined,
                    };

                /// <summary>
                /// Gets the value as a <see cref="JsonElement"/>.
                /// </summary>
                public System.Text.Json.JsonElement AsJsonElement =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => this.jsonElementBacking,
                        global::Corvus.Json.Internal.Backing.Array => global::Corvus.Json.Internal.JsonValueHelpers.ArrayToJsonElement(this.arrayBacking),
                        global::Corvus.Json.Internal.Backing.Null => global::Corvus.Json.Internal.JsonValueHelpers.NullElement,
                        _ => default,
                    };

                /// <inheritdoc/>
                global::Corvus.Json.JsonString global::Corvus.Json.IJsonValue.AsString =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => new(this.jsonElementBacking),
                        _ => throw new global::System.InvalidOperationException()
                    };

                /// <inheritdoc/>
                global::Corvus.Json.JsonBoolean global::Corvus.Json.IJsonValue.AsBoolean =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => new(this.jsonElementBacking),
                        _ => throw new global::System.InvalidOperationException()
                    };

                /// <inheritdoc/>
                global::Corvus.Json.JsonNumber global::Corvus.Json.IJsonValue.AsNumber =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => new(this.jsonElementBacking),
                        _ => throw new global::System.InvalidOperationException()
                    };

                /// <inheritdoc/>
                global::Corvus.Json.JsonObject global::Corvus.Json.IJsonValue.AsObject =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => new(this.jsonElementBacking),
                        _ => throw new global::System.InvalidOperationException()
                    };

                /// <summary>
                /// Gets the value as a <see cref="JsonArray"/>.
                /// </summary>
                public global::Corvus.Json.JsonArray AsArray =>
                    this.backing switch
                    {
                        global::Corvus.Json.Internal.Backing.JsonElement => new(this.jsonElementBacking),
                        global::Corvus.Json.Internal.Backing.Array => new(this.arrayBacking),
                        _ => throw new global::System.InvalidOperationException()
                    };

                /// <summary>
                /// Gets a value indicating whether the instance has a JsonElement backing value.
                /// </summary>
                public bool HasJsonElementBacking => (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0;

                /// <summary>
                /// Gets a value indicating whether the instance has a .NET backing value.
                /// </summary>
                public bool HasDotnetBacking => (this.backing & global::Corvus.Json.Internal.Backing.Dotnet) != 0;

                /// <summary>
                /// Conversion from JsonAny.
                /// </summary>
                public static implicit operator ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray(global::Corvus.Json.JsonAny value)
                {
                    // Conversion goes through As, so this operator performs no kind check of its
                    // own.
                    return value.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>();
                }

                /// <summary>
                /// Conversion to JsonAny.
                /// </summary>
                public static implicit operator global::Corvus.Json.JsonAny(ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray value)
                {
                    // Returns AsAny, so a null backing becomes JsonAny.Null and a value with
                    // neither backing becomes JsonAny.Undefined.
                    return value.AsAny;
                }

                /// <summary>
                /// Equality operator.
                /// </summary>
                public static bool operator ==(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray left, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray right)
                {
                    // Both operators delegate to Equals(in), so they compare JSON content, not
                    // which backing holds it.
                    return left.Equals(right);
                }

                /// <summary>
                /// Inequality operator.
                /// </summary>
                public static bool operator !=(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray left, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray right)
                {
                    return !left.Equals(right);
                }

                /// <summary>
                /// Create an instance from a <see cref="global::System.Text.Json.JsonElement"/>.
                /// </summary>
                /// <param name="value">The element from which to create the instance.</param>
                /// <returns>An instance backed by the element.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromJson(in System.Text.Json.JsonElement value)
                {
                    // Behaves like the element constructor: the element is wrapped, not cloned.
                    return new(value);
                }

                /// <summary>
                /// Create an instance from a <see cref="global::Corvus.Json.JsonAny"/>, copying the underlying data where appropriate.
                /// </summary>
                /// <param name="value">The value from which to create the instance.</param>
                /// <returns>An instance with the same underlying data.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromAny(in global::Corvus.Json.JsonAny value)
                {
                    // An element-backed JsonAny is reused directly. Only .NET-backed values go on
                    // to the kind switch.
                    if (value.HasJsonElementBacking)
                    {
                        return new(value.AsJsonElement);
                    }

                    // A .NET-backed array is copied out through AsImmutableList and a null becomes
                    // the Null value. Any other kind, such as a .NET string or number, becomes
                    // Undefined rather than throwing.
                    return value.ValueKind switch
                    {
                        global::System.Text.Json.JsonValueKind.Array => new(value.AsArray.AsImmutableList()),
                        global::System.Text.Json.JsonValueKind.Null => Null,
                        _ => Undefined,
                    };
                }

                /// <summary>
                /// Parse a string into a specific type.
                /// </summary>
                /// <param name="source">The source string to parse.</param>
                /// <param name="options">Optional document options.</param>
                /// <returns>An instance of the concrete type.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Parse(string source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // The using disposes the document when the method ends. Clone first copies the
                    // root into memory that stays valid afterwards, so the returned value does not
                    // refer to the disposed document.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    return new(document.RootElement.Clone());
                }

                /// <summary>
                /// Parse a stream into a specific type.
                /// </summary>
                /// <param name="source">The source stream to parse.</param>
                /// <param name="options">Optional document options.</param>
                /// <returns>An instance of the concrete type.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Parse(global::System.IO.Stream source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // Follows the same parse-then-clone pattern as the string overload. This
                    // method does not dispose the stream.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    return new(document.RootElement.Clone());
                }

                /// <summary>
                /// Parse a memory of bytes into a specific type.
                /// </summary>
                /// <param name="source">The source memory to parse.</param>
                /// <param name="options">Optional document options.</param>
                /// <returns>An instance of the concrete type.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Parse(global::System.ReadOnlyMemory<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // The bytes are read as UTF-8 JSON. Malformed input throws from
                    // JsonDocument.Parse, and no instance is created.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    return new(document.RootElement.Clone());
                }

                /// <summary>
                /// Parse a memory of characters into a specific type.
                /// </summary>
                /// <param name="source">The source memory to parse.</param>
                /// <param name="options">Optional document options.</param>
                /// <returns>An instance of the concrete type.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Parse(global::System.ReadOnlyMemory<char> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // Character input follows the same pattern. Options such as comment handling
                    // or maximum depth go straight to the parser.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    return new(document.RootElement.Clone());
                }

                /// <summary>
                /// Parse a <see cref="global::System.Buffers.ReadOnlySequence{T}"/> of bytes into a specific type.
                /// </summary>
                /// <param name="source">The source memory to parse.</param>
                /// <param name="options">Optional document options.</param>
                /// <returns>An instance of the concrete type.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Parse(global::System.Buffers.ReadOnlySequence<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    // Segmented byte buffers are parsed without first being joined, and the result
                    // is cloned like in the other overloads.
                    using var document = global::System.Text.Json.JsonDocument.Parse(source, options);
                    return new(document.RootElement.Clone());
                }

                /// <summary>
                /// Parses a string into a <see cref="global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray"/>.
                /// </summary>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray ParseValue(string source) => global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>.ParseValue(global::System.MemoryExtensions.AsSpan(source));

                /// <summary>
                /// Parses a span into a <see cref="global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray"/>.
                /// </summary>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray ParseValue(global::System.ReadOnlySpan<char> source) => global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>.ParseValue(source);

                /// <summary>
                /// Parses a span into a <see cref="global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray"/>.
                /// </summary>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray ParseValue(global::System.ReadOnlySpan<byte> source) => global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>.ParseValue(source);

                /// <summary>
                /// Parses a sequence into a <see cref="global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray"/>.
                /// </summary>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray ParseValue(ref global::System.Text.Json.Utf8JsonReader source) => global::Corvus.Json.IJsonValue<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>.ParseValue(ref source);

                /// <inheritdoc/>
                public override bool Equals(object? obj)
                {
                    // Any IJsonValue is converted with As and compared by content, so a JsonAny
                    // holding the same array equals this value.
                    if (obj is global::Corvus.Json.IJsonValue jv)
                    {
                        if (this.Equals(jv.As<global::ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray>()))
                        {
                            return true;
                        }
                    }

                    // A null object counts as equal only when this value is JSON null. An object
                    // that is neither an IJsonValue nor null, or one whose content differs, gives
                    // false.
                    if (obj == null)
                    {
                        return global::Corvus.Json.JsonValueExtensions.IsNull(this);
                    }

                    return false;
                }

                /// <summary>
                /// Equality comparison.
                /// </summary>
                /// <param name="other">The item with which to compare.</param>
                /// <returns><c>True</c> if the items were equal.</returns>
                public bool Equals(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray other)
                {
                    // ValueKind is read once. Values of different kinds are unequal straight away,
                    // so an array never equals null.
                    global::System.Text.Json.JsonValueKind kind = this.ValueKind;
                    if (kind != other.ValueKind)
                    {
                        return false;
                    }

                    // Two nulls, or two undefined values, are equal without further checks.
                    if (kind == global::System.Text.Json.JsonValueKind.Null || kind == global::System.Text.Json.JsonValueKind.Undefined)
                    {
                        return true;
                    }

                    if (kind == global::System.Text.Json.JsonValueKind.Array)
                    {
                        // Walks both arrays in lockstep and compares items with their own Equals,
                        // whatever backing either side uses.
                        var lhs = this.EnumerateArray();
                        var rhs = other.EnumerateArray();
                        while (lhs.MoveNext())
                        {
                            // If the left side still has items but the right side has run out, the
                            // left array is longer.
                            if (!rhs.MoveNext())
                            {
                                return false;
                            }

                            if (!lhs.Current.Equals(rhs.Current))
                            {
                                return false;
                            }
                        }

                        // Once the left side runs out, any remaining right item means the right
                        // array is longer. Example: comparing [a,b] with [a,b,c] matches a and b,
                        // then rhs.MoveNext finds c and the result is false.
                        return !rhs.MoveNext();
                    }

                    // Values that share any other kind, such as two strings, reach this line and
                    // compare unequal.
                    return false;
                }

                /// <inheritdoc/>
                public override int GetHashCode()
                {
                    // The hash is chosen by ValueKind. The object, number and string cases read
                    // the explicit As... properties, which throw unless the value is
                    // element-backed.
                    return this.ValueKind switch
                    {
                        global::System.Text.Json.JsonValueKind.Array => global::Corvus.Json.Internal.JsonValueHelpers.GetArrayHashCode(this),
                        global::System.Text.Json.JsonValueKind.Object => global::Corvus.Json.Internal.JsonValueHelpers.GetObjectHashCode(((global::Corvus.Json.IJsonValue)this).AsObject),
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
                    // Produces JSON text through Serialize rather than the struct's type name.
                    return global::Corvus.Json.JsonValueExtensions.Serialize(this);
                }

                /// <summary>
                /// Get the tensor rank of the array.
                /// </summary>
                public static int Rank => 1;
                /// <summary>
                /// Conversion from ImmutableList.
                /// </summary>
                public static implicit operator ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> value)
                {
                    // Wraps the list as the .NET backing, the same as calling From with the list.
                    return new(value);
                }

                /// <summary>
                /// Conversion to ImmutableList.
                /// </summary>
                public static implicit operator global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny>(ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray value)
                {
                    return __CorvusArrayHelpers.GetImmutableList(value);
                }

                /// <summary>
                /// Conversion from JsonArray.
                /// </summary>
                public static implicit operator ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray(global::Corvus.Json.JsonArray value)
                {
                    // A .NET-backed array keeps its list. Anything else, including a .NET-backed
                    // value of another kind, is taken through AsJsonElement.
                    return value.HasDotnetBacking && value.ValueKind == global::System.Text.Json.JsonValueKind.Array
                        ? new(value.AsImmutableList())
                        : new(value.AsJsonElement);
                }

                /// <summary>
                /// Conversion to JsonArray.
                /// </summary>
                public static implicit operator global::Corvus.Json.JsonArray(ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray value)
                {
                    // Goes through AsArray, so converting a value with neither backing throws
                    // InvalidOperationException.
                    return value.AsArray;
                }

                /// <summary>
                /// Create from a sequence of items.
                /// </summary>
                /// <param name="items">The items with which to create the array.</param>
                /// <returns>The new instance.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray From(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> items)
                {
                    // Identical to the list constructor, offered as a named factory.
                    return new(items);
                }

                /// <summary>
                /// Create from a span of items.
                /// </summary>
                /// <param name="items">The items with which to create the array.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray Create(global::System.ReadOnlySpan<ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity> items)
                {
                    // This is the method named by the CollectionBuilder attribute, so a collection
                    // expression of RequiredEntity values builds the array here. An empty span
                    // gives an empty list, not Undefined.
                    int i = 0;
                    var buffer = new global::Corvus.Json.JsonAny[items.Length];
                    foreach (var item in items)
                    {
                        // Uses the implicit conversion from RequiredEntity to JsonAny. The counter
                        // tracks the slot because foreach over a span provides no index.
                        buffer[i] = item;
                        ++i;
                    }

                    // ImmutableList.Create builds a new list from the buffer's items, so the list
                    // does not share the buffer.
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="items">The items with which to create the array.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(params ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity[] items)
                {
                    // Uses the same copy loop as Create, for params arrays. Calling it with no
                    // arguments gives an empty array value.
                    int i = 0;
                    var buffer = new global::Corvus.Json.JsonAny[items.Length];
                    foreach (var item in items)
                    {
                        buffer[i] = item;
                        ++i;
                    }

                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="item1">1st item.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item1)
                {
                    // Fixed-arity overloads for one to six items avoid the params array at the
                    // call site. Each item goes in through AsAny, in argument order.
                    var buffer = new global::Corvus.Json.JsonAny[1];
                    buffer[0] = item1.AsAny;
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="item1">1st item.</param>
                /// <param name="item2">2nd item.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item1, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item2)
                {
                    // With two items, item1 goes to index 0 and item2 to index 1, matching
                    // argument order.
                    var buffer = new global::Corvus.Json.JsonAny[2];
                    buffer[0] = item1.AsAny;
                    buffer[1] = item2.AsAny;
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="item1">1st item.</param>
                /// <param name="item2">2nd item.</param>
                /// <param name="item3">3rd item.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item1, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item2, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item3)
                {
                    // Three-item form. The buffer length matches the argument count exactly, so no
                    // slot is left as a default JsonAny.
                    var buffer = new global::Corvus.Json.JsonAny[3];
                    buffer[0] = item1.AsAny;
                    buffer[1] = item2.AsAny;
                    buffer[2] = item3.AsAny;
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="item1">1st item.</param>
                /// <param name="item2">2nd item.</param>
                /// <param name="item3">3rd item.</param>
                /// <param name="item4">4th item.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item1, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item2, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item3, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item4)
                {
                    // Four-item form, filled with the same one-AsAny-per-slot pattern.
                    var buffer = new global::Corvus.Json.JsonAny[4];
                    buffer[0] = item1.AsAny;
                    buffer[1] = item2.AsAny;
                    buffer[2] = item3.AsAny;
                    buffer[3] = item4.AsAny;
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="item1">1st item.</param>
                /// <param name="item2">2nd item.</param>
                /// <param name="item3">3rd item.</param>
                /// <param name="item4">4th item.</param>
                /// <param name="item5">5th item.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item1, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item2, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item3, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item4, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item5)
                {
                    // Five-item form. Like the others, the list is built from a buffer of exactly
                    // the right size.
                    var buffer = new global::Corvus.Json.JsonAny[5];
                    buffer[0] = item1.AsAny;
                    buffer[1] = item2.AsAny;
                    buffer[2] = item3.AsAny;
                    buffer[3] = item4.AsAny;
                    buffer[4] = item5.AsAny;
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }

                /// <summary>
                /// Create from a set of items.
                /// </summary>
                /// <param name="item1">1st item.</param>
                /// <param name="item2">2nd item.</param>
                /// <param name="item3">3rd item.</param>
                /// <param name="item4">4th item.</param>
                /// <param name="item5">5th item.</param>
                /// <param name="item6">6th item.</param>
                /// <returns>The new instance.</returns>
                public static ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray FromItems(in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item1, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item2, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item3, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item4, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item5, in ModelContextProtocol.Schema.Tool.InputSchemaEntity.RequiredArray.RequiredEntity item6)
                {
                    // Six-item form, the largest fixed arity. Longer sequences go through the
                    // params overload or Create.
                    var buffer = new global::Corvus.Json.JsonAny[6];
                    buffer[0] = item1.AsAny;
                    buffer[1] = item2.AsAny;
                    buffer[2] = item3.AsAny;
                    buffer[3] = item4.AsAny;
                    buffer[4] = item5.AsAny;
                    buffer[5] = item6.AsAny;
                    return new(global::System.Collections.Immutable.ImmutableList.Create(items: buffer));
                }
            }
        }
    }
}
