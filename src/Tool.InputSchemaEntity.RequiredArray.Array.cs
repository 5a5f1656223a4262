namespace ModelContextProtocol.Schema;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using Corvus.Json;
using Corvus.Json.Internal;

#pragma warning disable

/// <summary>Generated from JSON Schema.</summary>
internal readonly partial struct Tool
{
    /// <summary>Generated from JSON Schema.</summary>
    public readonly partial struct InputSchemaEntity
    {
        /// <summary>Generated from JSON Schema.</summary>
        public readonly partial struct RequiredArray : IJsonArray<RequiredArray>, IJsonValue<RequiredArray>, IJsonValue, IReadOnlyCollection<RequiredArray.RequiredEntity>, IEnumerable<RequiredArray.RequiredEntity>, IEnumerable
        {
            private static partial class __CorvusArrayHelpers
            {
                public static ImmutableList<JsonAny> GetImmutableList(in RequiredArray arrayInstance)
                {
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking;
                    }

                    return GetImmutableListBuilder(in arrayInstance).ToImmutable();
                }
            }

            /// <summary>Generated from JSON Schema.</summary>
            [JsonConverter(typeof(JsonValueConverter<RequiredEntity>))]
            public readonly partial struct RequiredEntity : IJsonString<RequiredEntity>, IJsonValue<RequiredEntity>, IJsonValue, ISpanFormattable, IFormattable
            {
                private readonly Backing backing;
                private readonly JsonElement jsonElementBacking;
                private readonly string stringBacking;

                /// <summary>Initializes a new instance of the <see cref="RequiredEntity"/> struct.</summary>
                public RequiredEntity()
                {
                    this.jsonElementBacking = default;
                    this.backing = Backing.JsonElement;
                    this.stringBacking = string.Empty;
                }

                /// <summary>Initializes a new instance of the <see cref="RequiredEntity"/> struct.</summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public RequiredEntity(in JsonElement value)
                {
                    this.jsonElementBacking = value;
                    this.backing = Backing.JsonElement;
                    this.stringBacking = string.Empty;
                }

                /// <summary>Initializes a new instance of the <see cref="RequiredEntity"/> struct.</summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public RequiredEntity(string value)
                {
                    this.backing = Backing.String;
                    this.jsonElementBacking = default;
                    this.stringBacking = value;
                }

                /// <summary>Gets an undefined instance.</summary>
                public static RequiredEntity Undefined { get; }

                /// <summary>Gets the default instance.</summary>
                public static RequiredEntity DefaultInstance { get; }

                /// <summary>Gets the value as a <see cref="JsonAny"/>.</summary>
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

                /// <summary>Gets the value as a <see cref="JsonElement"/>.</summary>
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

                /// <summary>Gets the value as a <see cref="JsonString"/>.</summary>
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

                /// <summary>Gets the value as a <see cref="JsonBoolean"/>.</summary>
                JsonBoolean IJsonValue.AsBoolean
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new InvalidOperationException();
                    }
                }

                /// <summary>Gets the value as a <see cref="JsonNumber"/>.</summary>
                JsonNumber IJsonValue.AsNumber
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new InvalidOperationException();
                    }
                }

                /// <summary>Gets the value as a <see cref="JsonObject"/>.</summary>
                JsonObject IJsonValue.AsObject
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new InvalidOperationException();
                    }
                }

                /// <summary>Gets the value as a <see cref="JsonArray"/>.</summary>
                JsonArray IJsonValue.AsArray
                {
                    get
                    {
                        if ((this.backing & Backing.JsonElement) != 0)
                        {
                            return new(this.jsonElementBacking);
                        }

                        throw new InvalidOperationException();
                    }
                }

                /// <summary>Gets a value indicating whether the instance is backed by a <see cref="JsonElement"/>.</summary>
                public bool HasJsonElementBacking => (this.backing & Backing.JsonElement) != 0;

                /// <summary>Gets a value indicating whether the instance is backed by a .NET value.</summary>
                public bool HasDotnetBacking => (this.backing & Backing.Dotnet) != 0;

                /// <summary>Conversion from <see cref="JsonAny"/>.</summary>
                public static implicit operator RequiredEntity(JsonAny value)
                {
                    return value.As<RequiredEntity>();
                }

                /// <summary>Conversion to <see cref="JsonAny"/>.</summary>
                public static implicit operator JsonAny(RequiredEntity value)
                {
                    return value.AsAny;
                }

                /// <summary>Equality operator.</summary>
                public static bool operator ==(in RequiredEntity left, in RequiredEntity right)
                {
                    return left.Equals(in right);
                }

                /// <summary>Inequality operator.</summary>
                public static bool operator !=(in RequiredEntity left, in RequiredEntity right)
                {
                    return !left.Equals(in right);
                }

                /// <summary>Gets an instance of the type from a <see cref="JsonElement"/>.</summary>
                /// <param name="value">The element from which to create the instance.</param>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                public static RequiredEntity FromJson(in JsonElement value)
                {
                    return new(value);
                }
            }

            public static RequiredArray FromRange(IEnumerable<RequiredEntity> items)
            {
                List<JsonAny> builder = [];
                foreach (var item in items)
                {
                    builder.Add(item);
                }

                return new(ImmutableList.Create(builder.ToArray()));
            }

            static RequiredArray IJsonArray<RequiredArray>.FromRange(IEnumerable<JsonAny> items)
            {
                return new(ImmutableList.Create(items.ToArray()));
            }

            static RequiredArray IJsonArray<RequiredArray>.FromRange<T>(IEnumerable<T> items)
            {
                return new(ImmutableList.Create(items.Select(item => item.AsAny).ToArray()));
            }

            public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2, in RequiredEntity item3, in RequiredEntity item4, in RequiredEntity item5, in RequiredEntity item6, in RequiredEntity item7)
            {
                var buffer = new JsonAny[7];
                buffer[0] = item1.AsAny;
                buffer[1] = item2.AsAny;
                buffer[2] = item3.AsAny;
                buffer[3] = item4.AsAny;
                buffer[4] = item5.AsAny;
                buffer[5] = item6.AsAny;
                buffer[6] = item7.AsAny;
                return new(ImmutableList.Create(buffer));
            }

            /// <summary>Gets an enumerator for the items in the array.</summary>
            IEnumerator<RequiredEntity> IEnumerable<RequiredEntity>.GetEnumerator()
            {
                return this.EnumerateArray();
            }

            /// <summary>Gets an enumerator for the items in the array.</summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.EnumerateArray();
            }

            /// <summary>Gets the number of items in the array.</summary>
            int IReadOnlyCollection<RequiredEntity>.Count => this.GetArrayLength();

            /// <summary>Gets the backing array as an immutable list.</summary>
            public ImmutableList<JsonAny> AsImmutableList() => __CorvusArrayHelpers.GetImmutableList(in this);

            /// <summary>Gets the backing array as an immutable list builder.</summary>
            public ImmutableList<JsonAny>.Builder AsImmutableListBuilder() => __CorvusArrayHelpers.GetImmutableListBuilder(in this);

            /// <summary>Enumerates the items in the array.</summary>
            /// <returns>An enumerator for the json array.</returns>
            public JsonArrayEnumerator<RequiredEntity> EnumerateArray()
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }
                else if ((this.backing & Backing.Array) != 0)
                {
                    return new(this.arrayBacking);
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }

            /// <summary>Enumerates the items in the array.</summary>
            /// <returns>An enumerator for the json array.</returns>
            JsonArrayEnumerator IJsonArray<RequiredArray>.EnumerateArray()
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }
                else if ((this.backing & Backing.Array) != 0)
                {
                    return new(this.arrayBacking);
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }

            /// <summary>Enumerates the items in the array.</summary>
            /// <returns>An enumerator for the json array.</returns>
            JsonArrayEnumerator<TItem> IJsonArray<RequiredArray>.EnumerateArray<TItem>()
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new(this.jsonElementBacking);
                }
                else if ((this.backing & Backing.Array) != 0)
                {
                    return new(this.arrayBacking);
                }
                else
                {
                    throw new InvalidOperationException();
                }
            }

            RequiredArray IJsonArray<RequiredArray>.Add(in JsonAny item1)
            {
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                builder.Add(item1);
                return new(builder.ToImmutable());
            }

            RequiredArray IJsonArray<RequiredArray>.Add(params JsonAny[] items)
            {
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                foreach (JsonAny item in items)
                {
                    builder.Add(item.AsAny);
                }

                return new(builder.ToImmutable());
            }

            RequiredArray IJsonArray<RequiredArray>.AddRange<TArray>(in TArray items)
            {
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                foreach (JsonAny item in items.EnumerateArray())
                {
                    builder.Add(item.AsAny);
                }

                return new(builder.ToImmutable());
            }

            RequiredArray IJsonArray<RequiredArray>.AddRange(IEnumerable<JsonAny> items)
            {
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                builder.AddRange(items);
                return new(builder.ToImmutable());
            }

            RequiredArray IJsonArray<RequiredArray>.Insert(int index, in JsonAny item1)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWith(in this, index, item1));
            }

            RequiredArray IJsonArray<RequiredArray>.InsertRange<TArray>(int index, in TArray items)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWith(in this, index, items.EnumerateArray()));
            }

            RequiredArray IJsonArray<RequiredArray>.InsertRange<TItem>(int index, IEnumerable<TItem> items)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWith(in this, index, items.Select(item => item.AsAny)));
            }

            RequiredArray IJsonArray<RequiredArray>.InsertRange(int index, IEnumerable<JsonAny> items)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWith(in this, index, items));
            }

            RequiredArray IJsonArray<RequiredArray>.Replace(in JsonAny oldValue, in JsonAny newValue)
            {
                return new(__CorvusArrayHelpers.GetImmutableListReplacing(in this, oldValue, newValue));
            }

            RequiredArray IJsonArray<RequiredArray>.SetItem(int index, in JsonAny value)
            {
                return new(__CorvusArrayHelpers.GetImmutableListSetting(in this, index, value));
            }

            /// <summary>Adds an item to the end of the array.</summary>
            /// <param name="item1">The item to add to the array.</param>
            /// <returns>The resulting array with the item added.</returns>
            public RequiredArray Add(in RequiredEntity item1)
            {
                // We build the immutable list so we don't pay multiple times for the array creation
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                builder.Add(item1.AsAny);
                return new(builder.ToImmutable());
            }

            /// <summary>Adds items to the end of the array.</summary>
            /// <param name="items">The items to add to the array.</param>
            /// <returns>The resulting array with the items added.</returns>
            public RequiredArray Add(params RequiredEntity[] items)
            {
                // We build the immutable list so we don't pay multiple times for the array creation
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                foreach (RequiredEntity item in items)
                {
                    builder.Add(item.AsAny);
                }

                return new(builder.ToImmutable());
            }

            /// <summary>Adds items to the end of the array.</summary>
            /// <param name="items">The items to add to the array.</param>
            /// <returns>The resulting array with the items added.</returns>
            public RequiredArray AddRange(IEnumerable<RequiredEntity> items)
            {
                // We build the immutable list so we don't pay multiple times for the array creation
                ImmutableList<JsonAny>.Builder builder = __CorvusArrayHelpers.GetImmutableListBuilder(in this);
                foreach (RequiredEntity item in items)
                {
                    builder.Add(item.AsAny);
                }

                return new(builder.ToImmutable());
            }

            /// <summary>Inserts an item into the array at the specified index.</summary>
            /// <param name="index">The index at which we should perform the insert.</param>
            /// <param name="item1">The item to add to the array.</param>
            /// <returns>The resulting array with the item added.</returns>
            public RequiredArray Insert(int index, in RequiredEntity item1)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWith(in this, index, item1.AsAny));
            }

            /// <summary>Inserts items inside the array.</summary>
            /// <param name="index">The index at which we should perform the insert.</param>
            /// <param name="items">The items to add to the array.</param>
            /// <returns>The resulting array with the items added.</returns>
            public RequiredArray InsertRange(int index, IEnumerable<RequiredEntity> items)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWith(in this, index, items.Select(item => item.AsAny)));
            }

            /// <summary>Replaces any the occurrences in an array with new values.</summary>
            /// <param name="oldValue">The old value to replace.</param>
            /// <param name="newValue">The new value to set.</param>
            /// <returns>The resulting array with the value replaced.</returns>
            public RequiredArray Replace(in RequiredEntity oldValue, in RequiredEntity newValue)
            {
                return new(__CorvusArrayHelpers.GetImmutableListReplacing(in this, oldValue.AsAny, newValue.AsAny));
            }

            /// <summary>Sets an item in an array.</summary>
            /// <param name="index">The index at which to set the array item.</param>
            /// <param name="value">The value to set.</param>
            /// <returns>The resulting array with the item at the specified index set to the provided value.</returns>
            public RequiredArray SetItem(int index, in RequiredEntity value)
            {
                return new(__CorvusArrayHelpers.GetImmutableListSetting(in this, index, value.AsAny));
            }

            RequiredArray IJsonArray<RequiredArray>.Remove(in JsonAny oldValue)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWithout(in this, oldValue));
            }

            RequiredArray IJsonArray<RequiredArray>.RemoveAt(int index)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWithoutRange(in this, index, 1));
            }

            RequiredArray IJsonArray<RequiredArray>.RemoveRange(int index, int count)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWithoutRange(in this, index, count));
            }

            /// <summary>Removes the first occurrence of an array item from an array.</summary>
            /// <param name="oldValue">The old value to remove.</param>
            /// <returns>The resulting array with the first occurrence of the given node instance removed, or if no node is found, the original array.</returns>
            public RequiredArray Remove(in RequiredEntity oldValue)
            {
                return new(__CorvusArrayHelpers.GetImmutableListWithout(in this, oldValue.AsAny));
            }

            /// <summary>Validate the match constraints for the entire array.</summary>
            /// <param name="validationContext">The current validation context.</param>
            /// <param name="level">The validation level.</param>
            /// <returns>The resulting validation context after validation.</returns>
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

                    result = result.PushSchemaLocation("#/definitions/Tool/properties/inputSchema/properties/required");
                }

                JsonValueKind valueKind = this.ValueKind;
                result = CorvusValidation.TypeValidationHandler(valueKind, result, level);
                if (level == ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                result = CorvusValidation.ArrayValidationHandler(this, valueKind, result, level);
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

            /// <summary>Gets the schema path corresponding to the constraints on this type.</summary>
            public static string SchemaLocation { get; } = "#/definitions/Tool/properties/inputSchema/properties/required";

            /// <summary>Gets a null instance.</summary>
            public static RequiredArray Null { get; } = new(JsonValueHelpers.NullElement);

            /// <summary>Gets an empty array instance.</summary>
            public static RequiredArray EmptyArray { get; } = From(ImmutableList<JsonAny>.Empty);

            /// <summary>Conversion from JsonAny.</summary>
            static RequiredArray IJsonValue<RequiredArray>.FromAny(in JsonAny value)
            {
                return FromAny(value);
            }

            /// <summary>Conversion from JsonElement.</summary>
            static RequiredArray IJsonValue<RequiredArray>.FromJson(in JsonElement value)
            {
                return FromJson(value);
            }

            /// <summary>Allows creation from an array of values.</summary>
            static RequiredArray IJsonValue<RequiredArray>.FromArray<TValue>(in TValue value)
            {
                return FromArray(value);
            }

            /// <summary>Equality comparison.</summary>
            /// <param name="other">The object to compare to.</param>
            /// <returns>True if the objects are equal.</returns>
            bool IJsonValue.Equals<T>(in T other)
            {
                return this.Equals(other);
            }

            /// <summary>Validate the current value.</summary>
            /// <param name="context">The validation context.</param>
            /// <param name="validationLevel">The validation level.</param>
            /// <returns>The resulting context.</returns>
            ValidationContext IJsonValue.Validate(in ValidationContext context, ValidationLevel validationLevel)
            {
                return this.Validate(context, validationLevel);
            }

            public static class CorvusValidation
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                internal static ValidationContext TypeValidationHandler(JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                {
                    return ValidateWithoutCoreType.TypeArray(valueKind, validationContext, level, "type");
                }

                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                internal static ValidationContext ArrayValidationHandler(in RequiredArray value, JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level)
                {
                    ValidationContext result = validationContext;

                    if (valueKind != JsonValueKind.Array)
                    {
                        if (level == ValidationLevel.Verbose)
                        {
                            result = result.WithResult(isValid: true, "Validation items - ignored because the value is not an array", "items");
                            return result;
                        }

                        return validationContext;
                    }

                    int itemIndex = 0;

                    foreach (RequiredEntity item in value.EnumerateArray())
                    {
                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PushDocumentArrayIndex(itemIndex);
                        }

                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PushValidationLocationReducedPathModifier(new("#/items"));
                        }

                        ValidationContext itemResult = item.Validate(result.CreateChildContext(), level);
                        if (level == ValidationLevel.Flag && !itemResult.IsValid)
                        {
                            return itemResult;
                        }

                        result = result.MergeResults(itemResult.IsValid, level, itemResult);
                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PopLocation();
                        }

                        result = result.WithLocalItemIndex(itemIndex);
                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PopLocation();
                        }

                        ++itemIndex;
                    }

                    return result;
                }
            }
        }
    }
}
