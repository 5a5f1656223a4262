namespace ModelContextProtocol.Schema
{
    internal readonly partial struct Tool
        : global::Corvus.Json.IJsonObject<global::ModelContextProtocol.Schema.Tool>
    {
        public readonly partial struct OutputSchemaEntity
            : global::Corvus.Json.IJsonObject<OutputSchemaEntity>
        {
            /// <summary>
            /// A sequence of names of required properties.
            /// </summary>
            [global::System.Text.Json.Serialization.JsonConverter(typeof(global::Corvus.Json.Internal.JsonValueConverter<RequiredArray>))]
            [global::System.Runtime.CompilerServices.CollectionBuilder(typeof(RequiredArray), "Create")]
            public readonly partial struct RequiredArray
                : global::Corvus.Json.IJsonArray<RequiredArray>,
                global::System.Collections.Generic.IReadOnlyCollection<RequiredArray.RequiredEntity>
            {
                /// <summary>
                /// The backing flag decides which of the two fields below holds the value. Only
                /// that field is read, and the other keeps a placeholder.
                /// </summary>
                private readonly global::Corvus.Json.Internal.Backing backing;
                private readonly global::System.Text.Json.JsonElement jsonElementBacking;
                private readonly global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> arrayBacking;

                /// <summary>
                /// Initializes a new instance of the <see cref="RequiredArray"/> struct.
                /// </summary>
                public RequiredArray()
                {
                    // A default JsonElement has ValueKind Undefined, so a parameterless instance
                    // reads as undefined, not as an empty array.
                    this.jsonElementBacking = default;
                    this.backing = global::Corvus.Json.Internal.Backing.JsonElement;
                    // The list field is set to Empty even when unused, so code reading it never
                    // sees null.
                    this.arrayBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny>.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="RequiredArray"/> struct.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public RequiredArray(in global::System.Text.Json.JsonElement value)
                {
                    this.jsonElementBacking = value;
                    this.backing = global::Corvus.Json.Internal.Backing.JsonElement;
                    // In element mode the list is left Empty, and every read goes through
                    // jsonElementBacking.
                    this.arrayBacking = global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny>.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="RequiredArray"/> struct.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public RequiredArray(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> value)
                {
                    // In list mode the element field stays default. Readers must branch on the
                    // backing flag and never on whether the element is set.
                    this.backing = global::Corvus.Json.Internal.Backing.Array;
                    this.jsonElementBacking = default;
                    this.arrayBacking = value;
                }

                /// <summary>
                /// Gets an Undefined instance.
                /// </summary>
                public static RequiredArray Undefined { get; }

                /// <summary>
                /// Gets the default instance of the type.
                /// </summary>
                public static RequiredArray DefaultInstance { get; }

                /// <summary>
                /// Gets the represented value as a <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                public global::Corvus.Json.JsonAny AsAny
                {
                    get
                    {
                        // The flags are tested in a fixed order: element first, then list, then
                        // null. The first matching flag wins, and an instance with no flag set
                        // reads as Undefined.
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }
                        else if ((this.backing & global::Corvus.Json.Internal.Backing.Array) != 0)
                        {
                            return new(this.arrayBacking);
                        }
                        else if ((this.backing & global::Corvus.Json.Internal.Backing.Null) != 0)
                        {
                            return global::Corvus.Json.JsonAny.Null;
                        }
                        else
                        {
                            return global::Corvus.Json.JsonAny.Undefined;
                        }
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::System.Text.Json.JsonElement"/>.
                /// </summary>
                public global::System.Text.Json.JsonElement AsJsonElement
                {
                    get
                    {
                        switch (this.backing)
                        {
                            case global::Corvus.Json.Internal.Backing.JsonElement:
                                return this.jsonElementBacking;
                            case global::Corvus.Json.Internal.Backing.Array:
                                // A list-backed instance has no element of its own, so one is
                                // built from the list contents on each call.
                                return global::Corvus.Json.Internal.JsonValueHelpers.ArrayToJsonElement(this.arrayBacking!);
                            case global::Corvus.Json.Internal.Backing.Null:
                                return global::Corvus.Json.Internal.JsonValueHelpers.NullElement;
                            default:
                                // Any backing not handled above gives a default element, whose
                                // ValueKind is Undefined.
                                return default;
                        }
                    }
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonString global::Corvus.Json.IJsonValue.AsString
                {
                    get
                    {
                        // The string, boolean, number and object views below need element backing.
                        // A list-backed instance throws because its list can only form an array.
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonBoolean global::Corvus.Json.IJsonValue.AsBoolean
                {
                    get
                    {
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonNumber global::Corvus.Json.IJsonValue.AsNumber
                {
                    get
                    {
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <inheritdoc/>
                global::Corvus.Json.JsonObject global::Corvus.Json.IJsonValue.AsObject
                {
                    get
                    {
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets the value as a <see cref="global::Corvus.Json.JsonArray"/>.
                /// </summary>
                public global::Corvus.Json.JsonArray AsArray
                {
                    get
                    {
                        if ((this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        // Unlike the scalar views, the array view also accepts list backing and
                        // wraps the list directly.
                        if ((this.backing & global::Corvus.Json.Internal.Backing.Array) != 0)
                        {
                            return new(this.arrayBacking);
                        }

                        // Reached for null or undefined instances, which have neither an element
                        // nor a list.
                        throw new global::System.InvalidOperationException();
                    }
                }

                /// <summary>
                /// Gets a value indicating whether this array has JSON element backing.
                /// </summary>
                public bool HasJsonElementBacking => (this.backing & global::Corvus.Json.Internal.Backing.JsonElement) != 0;

                /// <summary>
                /// Gets a value indicating whether this instance has any .NET backing.
                /// </summary>
                public bool HasDotnetBacking => (this.backing & global::Corvus.Json.Internal.Backing.Dotnet) != 0;

                /// <summary>
                /// Conversion from <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator RequiredArray(global::Corvus.Json.JsonAny value)
                {
                    return value.As<RequiredArray>();
                }

                /// <summary>
                /// Conversion to <see cref="global::Corvus.Json.JsonAny"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::Corvus.Json.JsonAny(RequiredArray value)
                {
                    return value.AsAny;
                }

                /// <summary>
                /// Equality operator.
                /// </summary>
                /// <param name="left">The lhs.</param>
                /// <param name="right">The rhs.</param>
                /// <returns><c>True</c> if the values are equal.</returns>
                public static bool operator ==(in RequiredArray left, in RequiredArray right)
                {
                    return left.Equals(right);
                }

                /// <summary>
                /// Inequality operator.
                /// </summary>
                /// <param name="left">The lhs.</param>
                /// <param name="right">The rhs.</param>
                /// <returns><c>True</c> if the values are not equal.</returns>
                public static bool operator !=(in RequiredArray left, in RequiredArray right)
                {
                    return !left.Equals(right);
                }

                /// <summary>
                /// Gets an instance of the JSON value from a <see cref="global::System.Text.Json.JsonElement"/> value.
                /// </summary>
                /// <param name="value">The <see cref="global::System.Text.Json.JsonElement"/> value from which to instantiate the instance.</param>
                /// <returns>An instance of this type, initialized from the <see cref="global::System.Text.Json.JsonElement"/>.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static RequiredArray FromJson(in global::System.Text.Json.JsonElement value)
                {
                    return new(value);
                }

                /// <summary>
                /// Gets an instance of the JSON value from a <see cref="global::Corvus.Json.JsonAny"/> value.
                /// </summary>
                /// <param name="value">The <see cref="global::Corvus.Json.JsonAny"/> value from which to instantiate the instance.</param>
                /// <returns>An instance of this type, initialized from the <see cref="global::Corvus.Json.JsonAny"/> value.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static RequiredArray FromAny(in global::Corvus.Json.JsonAny value)
                {
                    // An element-backed input stays element-backed, so its items are not copied
                    // into a list.
                    if (value.HasJsonElementBacking)
                    {
                        // The element is read straight from the JsonAny, so the result shares it
                        // and is not re-parsed.
                        return new(value.AsJsonElement);
                    }

                    // Without element backing, only an array kind keeps its items. Null maps to
                    // the null instance, and every other kind becomes Undefined.
                    switch (value.ValueKind)
                    {
                        case global::System.Text.Json.JsonValueKind.Array:
                            return new(value.AsArray.AsImmutableList());
                        case global::System.Text.Json.JsonValueKind.Null:
                            return Null;
                        default:
                            return Undefined;
                    }
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                /// <param name="options">The (optional) JsonDocumentOptions.</param>
                public static RequiredArray Parse(string source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument parsed = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // The document is disposed when this method returns, so the root element is
                    // cloned first. Without the clone the stored element would point into the
                    // document's released buffers and fail on later reads.
                    return new(parsed.RootElement.Clone());
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                /// <param name="options">The (optional) JsonDocumentOptions.</param>
                public static RequiredArray Parse(global::System.IO.Stream source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument parsed = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned for the same reason as the string overload: the element must outlive
                    // the disposed document.
                    return new(parsed.RootElement.Clone());
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                /// <param name="options">The (optional) JsonDocumentOptions.</param>
                public static RequiredArray Parse(global::System.ReadOnlyMemory<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument parsed = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned so the result stays valid after the using block releases the parsed
                    // document.
                    return new(parsed.RootElement.Clone());
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                /// <param name="options">The (optional) JsonDocumentOptions.</param>
                public static RequiredArray Parse(global::System.ReadOnlyMemory<char> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument parsed = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned so the result stays valid after the using block releases the parsed
                    // document.
                    return new(parsed.RootElement.Clone());
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                /// <param name="options">The (optional) JsonDocumentOptions.</param>
                public static RequiredArray Parse(global::System.Buffers.ReadOnlySequence<byte> source, global::System.Text.Json.JsonDocumentOptions options = default)
                {
                    using global::System.Text.Json.JsonDocument parsed = global::System.Text.Json.JsonDocument.Parse(source, options);
                    // Cloned so the result stays valid after the using block releases the parsed
                    // document.
                    return new(parsed.RootElement.Clone());
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                public static RequiredArray ParseValue(string source)
                {
                    // A null string becomes an empty span here, so it reaches the parser as empty
                    // input rather than as a null reference.
                    return global::Corvus.Json.IJsonValue<RequiredArray>.ParseValue(global::System.MemoryExtensions.AsSpan(source));
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                public static RequiredArray ParseValue(global::System.ReadOnlySpan<char> source)
                {
                    return global::Corvus.Json.IJsonValue<RequiredArray>.ParseValue(source);
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                public static RequiredArray ParseValue(global::System.ReadOnlySpan<byte> source)
                {
                    return global::Corvus.Json.IJsonValue<RequiredArray>.ParseValue(source);
                }

                /// <summary>
                /// Parses the RequiredArray.
                /// </summary>
                /// <param name="source">The source of the JSON string to parse.</param>
                public static RequiredArray ParseValue(ref global::System.Text.Json.Utf8JsonReader source)
                {
                    return global::Corvus.Json.IJsonValue<RequiredArray>.ParseValue(ref source);
                }

                /// <inheritdoc/>
                public override bool Equals(object? obj)
                {
                    // A null object counts as equal only when this instance is JSON null. Any
                    // other IJsonValue is converted to this type and then compared by value.
                    return
                        (obj is global::Corvus.Json.IJsonValue jv && this.Equals(jv.As<RequiredArray>())) ||
                        (obj is null && global::Corvus.Json.JsonValueExtensions.IsNull(this));
                }

                /// <summary>
                /// Equality comparison.
                /// </summary>
                /// <param name="other">The other item with which to compare.</param>
                /// <returns><see langword="true"/> if the values were equal.</returns>
                public bool Equals(in RequiredArray other)
                {
                    // Kinds are compared before anything else. An element-backed array and a
                    // list-backed array with the same items are therefore equal, whatever their
                    // backing.
                    global::System.Text.Json.JsonValueKind thisKind = this.ValueKind;
                    global::System.Text.Json.JsonValueKind otherKind = other.ValueKind;
                    if (thisKind != otherKind)
                    {
                        return false;
                    }

                    // Two nulls, or two undefined values, are equal whatever their backing.
                    if (thisKind == global::System.Text.Json.JsonValueKind.Null || thisKind == global::System.Text.Json.JsonValueKind.Undefined)
                    {
                        return true;
                    }

                    if (thisKind == global::System.Text.Json.JsonValueKind.Array)
                    {
                        global::Corvus.Json.JsonArrayEnumerator<RequiredEntity> lhs = this.EnumerateArray();
                        global::Corvus.Json.JsonArrayEnumerator<RequiredEntity> rhs = other.EnumerateArray();
                        // Items are compared pairwise in order, so the same names in a different
                        // order are not equal. For example, ["a","b"] and ["b","a"] differ at the
                        // first item.
                        while (lhs.MoveNext())
                        {
                            // The left array still has items but the right one has run out. For
                            // example, ["a","b"] against ["a"] fails here.
                            if (!rhs.MoveNext())
                            {
                                return false;
                            }

                            RequiredEntity lhsItem = lhs.Current;
                            RequiredEntity rhsItem = rhs.Current;
                            if (!lhsItem.Equals(rhsItem))
                            {
                                return false;
                            }
                        }

                        // The left array has run out, so any item left on the right means the
                        // right is longer. For example, ["a"] against ["a","b"] is false.
                        return !rhs.MoveNext();
                    }

                    return false;
                }

                /// <inheritdoc/>
                public override int GetHashCode()
                {
                    // The hash is chosen by kind, so equal arrays hash alike whether they are
                    // element-backed or list-backed. This keeps the hash consistent with Equals
                    // for arrays.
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
                    return global::Corvus.Json.JsonValueExtensions.Serialize(this);
                }

                /// <summary>
                /// Gets the rank of the array.
                /// </summary>
                public static int Rank => 1;

                /// <summary>
                /// Conversion from immutable list.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator RequiredArray(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> value)
                {
                    return new(value);
                }

                /// <summary>
                /// Conversion to immutable list.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny>(RequiredArray value)
                {
                    return __CorvusArrayHelpers.GetImmutableList(value);
                }

                /// <summary>
                /// Conversion from <see cref="global::Corvus.Json.JsonArray"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator RequiredArray(global::Corvus.Json.JsonArray value)
                {
                    // A .NET-backed JsonArray that really is an array is taken over as a list.
                    // Every other input, including null or undefined, is carried across as an
                    // element.
                    if (value.HasDotnetBacking && value.ValueKind == global::System.Text.Json.JsonValueKind.Array)
                    {
                        return new(value.AsImmutableList());
                    }

                    // Non-array inputs are not rejected here. They keep their own ValueKind
                    // through the element.
                    return new(value.AsJsonElement);
                }

                /// <summary>
                /// Conversion to <see cref="global::Corvus.Json.JsonArray"/>.
                /// </summary>
                /// <param name="value">The value from which to convert.</param>
                public static implicit operator global::Corvus.Json.JsonArray(RequiredArray value)
                {
                    return value.AsArray;
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="items">The items from which to create the array.</param>
                /// <returns>The new array created from the items.</returns>
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
                public static RequiredArray From(global::System.Collections.Immutable.ImmutableList<global::Corvus.Json.JsonAny> items)
                {
                    // The list is stored as given and not copied or checked. Its items are not
                    // required to be strings.
                    return new(items);
                }

                /// <summary>
                /// Creates an instance of an array from a sequence of items.
                /// </summary>
                /// <param name="items">The items from which to create the array.</param>
                /// <returns>An array constructed from the given items.</returns>
                public static RequiredArray Create(global::System.ReadOnlySpan<RequiredEntity> items)
                {
                    // The CollectionBuilder attribute routes collection expressions to this
                    // method. For example, a collection expression with two entities calls Create
                    // with a two-item span and yields a list-backed array of length 2.
                    int i = 0;
                    // The array is sized to the span, so an empty span gives an empty but defined
                    // array rather than Undefined.
                    global::Corvus.Json.JsonAny[] arr = new global::Corvus.Json.JsonAny[items.Length];
                    foreach (RequiredEntity item in items)
                    {
                        // Each entity is stored as a JsonAny, the list's item type, and the input
                        // order is kept.
                        arr[i] = item;
                        ++i;
                    }

                    // The result is always list-backed, even when the entities came from parsed
                    // JSON.
                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(arr));
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="items">The items from which to create the array.</param>
                /// <returns>The new array created from the items.</returns>
                public static RequiredArray FromItems(params RequiredEntity[] items)
                {
                    int i = 0;
                    // Same build as Create, but from a params array. Passing no arguments gives an
                    // empty, defined array.
                    global::Corvus.Json.JsonAny[] arr = new global::Corvus.Json.JsonAny[items.Length];
                    foreach (RequiredEntity item in items)
                    {
                        arr[i] = item;
                        ++i;
                    }

                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(arr));
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="item1">The first item in the array.</param>
                /// <returns>The new array created from the items.</returns>
                public static RequiredArray FromItems(in RequiredEntity item1)
                {
                    // The fixed-arity overloads build the list straight from the entities without
                    // filling an intermediate params array. Item order matches argument order.
                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(item1.AsAny));
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="item1">The first item in the array.</param>
                /// <param name="item2">The second item in the array.</param>
                /// <returns>The new array created from the items.</returns>
                public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2)
                {
                    // Two-item form. Duplicates are kept as given, so passing the same name twice
                    // yields a two-item array.
                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(item1.AsAny, item2.AsAny));
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="item1">The first item in the array.</param>
                /// <param name="item2">The second item in the array.</param>
                /// <param name="item3">The third item in the array.</param>
                /// <returns>The new array created from the items.</returns>
                public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2, in RequiredEntity item3)
                {
                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(item1.AsAny, item2.AsAny, item3.AsAny));
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="item1">The first item in the array.</param>
                /// <param name="item2">The second item in the array.</param>
                /// <param name="item3">The third item in the array.</param>
                /// <param name="item4">The fourth item in the array.</param>
                /// <returns>The new array created from the items.</returns>
                public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2, in RequiredEntity item3, in RequiredEntity item4)
                {
                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(item1.AsAny, item2.AsAny, item3.AsAny, item4.AsAny));
                }

                /// <summary>
                /// Create an array from the given items.
                /// </summary>
                /// <param name="item1">The first item in the array.</param>
                /// <param name="item2">The second item in the array.</param>
                /// <param name="item3">The third item in the array.</param>
                /// <param name="item4">The fourth item in the array.</param>
                /// <param name="item5">The fifth item in the array.</param>
                /// <returns>The new array created from the items.</returns>
                public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2, in RequiredEntity item3, in RequiredEntity item4, in RequiredEntity item5)
                {
                    return new RequiredArray(System.Collections.Immutable.ImmutableList.Create(item1.AsAny, item2.AsAny, item3.AsAny, item4.AsAny, item5.AsAny));
                }
            }
        }
    }
}
