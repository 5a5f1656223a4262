// The members of the input schema's "required" list that its other parts call or that its
// interfaces require, with the list helpers that its editing methods use. Its twin is OutputSchemaEntity.RequiredArray.
#nullable enable

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    public readonly partial struct InputSchemaEntity
    {
        public readonly partial struct RequiredArray
        {
            /// <inheritdoc/>
            public JsonValueKind ValueKind
            {
                get
                {
                    // The element form is checked first, so a value carried as an element reports
                    // that element's own kind, which need not be Array: the From* conversions
                    // below wrap strings, numbers and objects this way. Only a value with none of
                    // the three flags set falls through to Undefined.
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return this.jsonElementBacking.ValueKind;
                    }

                    if ((this.backing & Backing.Array) != 0)
                    {
                        return JsonValueKind.Array;
                    }

                    if ((this.backing & Backing.Null) != 0)
                    {
                        return JsonValueKind.Null;
                    }

                    return JsonValueKind.Undefined;
                }
            }

            /// <summary>Gets the item at the index.</summary>
            /// <param name="index">The index of the item.</param>
            public JsonAny this[int index]
            {
                // Out-of-range or wrong-kind access is left to the backing. A JsonElement indexer
                // throws when the element is not an array, and an ImmutableList indexer throws on
                // an index outside 0 to Count-1. A value with neither flag reaches the throw at
                // the end.
                get
                {
                    if ((this.backing & Backing.JsonElement) != 0)
                    {
                        return new(this.jsonElementBacking[index]);
                    }

                    if ((this.backing & Backing.Array) != 0)
                    {
                        return this.arrayBacking[index];
                    }

                    throw new InvalidOperationException();
                }
            }

            /// <inheritdoc/>
            public int GetArrayLength()
            {
                // Unlike ValueKind, a value with neither the element nor the list flag has no
                // length and throws rather than returning 0. An element of a non-array kind throws
                // inside JsonElement.GetArrayLength.
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return this.jsonElementBacking.GetArrayLength();
                }

                if ((this.backing & Backing.Array) != 0)
                {
                    return this.arrayBacking.Count;
                }

                throw new InvalidOperationException();
            }

            /// <inheritdoc/>
            public void WriteTo(Utf8JsonWriter writer)
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    // An Undefined element has no value to write, so nothing is written. This
                    // matches a value with no flags set, which falls past every branch below.
                    if (this.jsonElementBacking.ValueKind != JsonValueKind.Undefined)
                    {
                        this.jsonElementBacking.WriteTo(writer);
                    }

                    return;
                }

                if ((this.backing & Backing.Array) != 0)
                {
                    JsonValueHelpers.WriteItems(this.arrayBacking, writer);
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

                if ((this.backing & Backing.Array) != 0)
                {
                    // Passes this instance itself, so the target builds its value from this
                    // array's list form.
                    return TTarget.FromArray(this);
                }

                if ((this.backing & Backing.Null) != 0)
                {
                    return TTarget.Null;
                }

                // An Undefined value converts to the target's Undefined rather than Null, so the
                // two stay distinct.
                return TTarget.Undefined;
            }

            /// <summary>Compares with another JSON value, as JSON.</summary>
            public bool Equals<T>(in T other)
                where T : struct, IJsonValue<T>
            {
                return JsonValueHelpers.CompareValues(this, other);
            }

            /// <summary>Creates an instance from a JSON array.</summary>
            public static RequiredArray FromArray<TValue>(in TValue value)
                where TValue : struct, IJsonArray<TValue>
            {
                // An element is carried over as is, whatever its kind, so no items are copied.
                // Only a value without an element is turned into an immutable list.
                if (value.HasJsonElementBacking)
                {
                    return new(value.AsJsonElement);
                }

                return value.ValueKind switch
                {
                    JsonValueKind.Array => new(value.AsImmutableList()),
                    JsonValueKind.Null => Null,
                    _ => Undefined,
                };
            }

            // A value of another kind can only be carried over in its element form; validation rejects it.
            static RequiredArray IJsonValue<RequiredArray>.FromString<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static RequiredArray IJsonValue<RequiredArray>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static RequiredArray IJsonValue<RequiredArray>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            static RequiredArray IJsonValue<RequiredArray>.FromObject<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

            /// <summary>Gets a copy of this list with the items added at the end.</summary>
            public RequiredArray AddRange<TItem>(IEnumerable<TItem> items)
                where TItem : struct, IJsonValue<TItem>
            {
                // Starts from a builder holding the current items, so the new ones go after them;
                // for example, ["a"] with "b" and "c" gives ["a","b","c"]. GetImmutableListBuilder
                // throws for a value with no list and no array element. This instance is left as
                // it was, since only the builder is changed.
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                foreach (TItem item in items)
                {
                    builder.Add(item.AsAny);
                }

                return new(builder.ToImmutable());
            }

            /// <summary>
            /// Helpers that give the item list of an instance with items added, replaced or removed,
            /// whichever way the instance is backed. The instance they are given is never changed.
            /// </summary>
            private static partial class __CorvusArrayHelpers
            {
                /// <summary>
                /// Unlike the members above, the list form is checked before the element form here.
                /// ToBuilder gives a builder over the existing items without changing the list. The
                /// element path copies each array item into a fresh builder, wrapping it as
                /// JsonAny.
                /// </summary>
                public static ImmutableList<JsonAny>.Builder GetImmutableListBuilder(in RequiredArray arrayInstance)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.ToBuilder();
                    }

                    // The kind check keeps EnumerateArray, which throws on a non-array element,
                    // from being reached; such a value falls to the throw below.
                    if ((arrayInstance.backing & Backing.JsonElement) != 0 && arrayInstance.jsonElementBacking.ValueKind == JsonValueKind.Array)
                    {
                        ImmutableList<JsonAny>.Builder builder = ImmutableList.CreateBuilder<JsonAny>();
                        foreach (JsonElement item in arrayInstance.jsonElementBacking.EnumerateArray())
                        {
                            builder.Add(new JsonAny(item));
                        }

                        return builder;
                    }

                    throw new InvalidOperationException();
                }

                /// <summary>
                /// Insert accepts an index from 0 to Count, where Count appends; for example,
                /// inserting "b" at 1 into ["a","c"] gives ["a","b","c"]. Other indexes make
                /// ImmutableList throw ArgumentOutOfRangeException.
                /// </summary>
                public static ImmutableList<JsonAny> GetImmutableListWith(in RequiredArray arrayInstance, int index, in JsonAny value)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.Insert(index, value);
                    }

                    if ((arrayInstance.backing & Backing.JsonElement) != 0)
                    {
                        return JsonValueHelpers.GetImmutableListFromJsonElementWith(arrayInstance.jsonElementBacking, index, value);
                    }

                    throw new InvalidOperationException();
                }

                /// <summary>
                /// The values go in as a block at the index, in their enumeration order; ["a","d"]
                /// with "b","c" at 1 gives ["a","b","c","d"].
                /// </summary>
                public static ImmutableList<JsonAny> GetImmutableListWith<TEnumerable>(in RequiredArray arrayInstance, int index, TEnumerable values)
                    where TEnumerable : IEnumerable<JsonAny>
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.InsertRange(index, values);
                    }

                    if ((arrayInstance.backing & Backing.JsonElement) != 0)
                    {
                        return JsonValueHelpers.GetImmutableListFromJsonElementWith(arrayInstance.jsonElementBacking, index, values);
                    }

                    throw new InvalidOperationException();
                }

                /// <summary>
                /// ImmutableList.Replace swaps only the first item equal to oldItem, by the default
                /// equality of JsonAny, and throws ArgumentException when none matches;
                /// ["a","b","a"] replacing "a" with "x" gives ["x","b","a"].
                /// </summary>
                public static ImmutableList<JsonAny> GetImmutableListReplacing(in RequiredArray arrayInstance, in JsonAny oldItem, in JsonAny newItem)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.Replace(oldItem, newItem);
                    }

                    if ((arrayInstance.backing & Backing.JsonElement) != 0)
                    {
                        return JsonValueHelpers.GetImmutableListFromJsonElementReplacing(arrayInstance.jsonElementBacking, oldItem, newItem);
                    }

                    throw new InvalidOperationException();
                }

                /// <summary>
                /// SetItem overwrites the item at index without changing the length, so index must
                /// be from 0 to Count-1; unlike Insert, an index of Count throws.
                /// </summary>
                public static ImmutableList<JsonAny> GetImmutableListSetting(in RequiredArray arrayInstance, int index, in JsonAny value)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.SetItem(index, value);
                    }

                    if ((arrayInstance.backing & Backing.JsonElement) != 0)
                    {
                        return JsonValueHelpers.GetImmutableListFromJsonElementSetting(arrayInstance.jsonElementBacking, index, value);
                    }

                    throw new InvalidOperationException();
                }

                /// <summary>
                /// ImmutableList.Remove drops only the first equal item and returns the list
                /// unchanged when none matches, so removing a missing name is not an error on this
                /// path.
                /// </summary>
                public static ImmutableList<JsonAny> GetImmutableListWithout(in RequiredArray arrayInstance, in JsonAny item)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.Remove(item);
                    }

                    if ((arrayInstance.backing & Backing.JsonElement) != 0)
                    {
                        return JsonValueHelpers.GetImmutableListFromJsonElementWithout(arrayInstance.jsonElementBacking, item);
                    }

                    throw new InvalidOperationException();
                }

                /// <summary>
                /// RemoveRange drops count items starting at index, and index plus count must not
                /// pass Count; ["a","b","c","d"] with index 1 and count 2 gives ["a","d"].
                /// </summary>
                public static ImmutableList<JsonAny> GetImmutableListWithoutRange(in RequiredArray arrayInstance, int index, int count)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking.RemoveRange(index, count);
                    }

                    if ((arrayInstance.backing & Backing.JsonElement) != 0)
                    {
                        return JsonValueHelpers.GetImmutableListFromJsonElementWithoutRange(arrayInstance.jsonElementBacking, index, count);
                    }

                    // A value with neither the list nor the element flag has no items to edit and
                    // ends at this throw, as in each helper here.
                    throw new InvalidOperationException();
                }
            }
        }
    }
}
