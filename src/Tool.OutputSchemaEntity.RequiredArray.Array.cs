using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Corvus.Json;
using Corvus.Json.Internal;

#pragma warning disable
namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool : IJsonObject<Tool>, IJsonValue<Tool>, IJsonValue
{
    public readonly partial struct OutputSchemaEntity : IJsonObject<OutputSchemaEntity>, IJsonValue<OutputSchemaEntity>, IJsonValue
    {
        public readonly partial struct RequiredArray : IJsonArray<RequiredArray>, IJsonValue<RequiredArray>, IJsonValue, IReadOnlyCollection<RequiredArray.RequiredEntity>, IEnumerable<RequiredArray.RequiredEntity>, IEnumerable
        {
            /// <summary>
            /// Creates an instance from a collection of items.
            /// </summary>
            /// <param name="item1">The item to add.</param>
            /// <param name="item2">The item to add.</param>
            /// <param name="item3">The item to add.</param>
            /// <param name="item4">The item to add.</param>
            /// <param name="item5">The item to add.</param>
            /// <param name="item6">The item to add.</param>
            /// <returns>The instance created from the collection.</returns>
            public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2, in RequiredEntity item3, in RequiredEntity item4, in RequiredEntity item5, in RequiredEntity item6)
            {
                // The items are converted to JsonAny in argument order, so item1 becomes index 0.
                // The stored list has the same order as the arguments.
                ReadOnlySpan<JsonAny> items = [item1.AsAny, item2.AsAny, item3.AsAny, item4.AsAny, item5.AsAny, item6.AsAny];

                return new RequiredArray(ImmutableList.Create<JsonAny>(items));
            }

            /// <summary>
            /// Creates an instance from a collection of items.
            /// </summary>
            /// <param name="item1">The item to add.</param>
            /// <param name="item2">The item to add.</param>
            /// <param name="item3">The item to add.</param>
            /// <param name="item4">The item to add.</param>
            /// <param name="item5">The item to add.</param>
            /// <param name="item6">The item to add.</param>
            /// <param name="item7">The item to add.</param>
            /// <returns>The instance created from the collection.</returns>
            public static RequiredArray FromItems(in RequiredEntity item1, in RequiredEntity item2, in RequiredEntity item3, in RequiredEntity item4, in RequiredEntity item5, in RequiredEntity item6, in RequiredEntity item7)
            {
                ReadOnlySpan<JsonAny> items = [item1.AsAny, item2.AsAny, item3.AsAny, item4.AsAny, item5.AsAny, item6.AsAny, item7.AsAny];

                return new RequiredArray(ImmutableList.Create<JsonAny>(items));
            }

            /// <summary>
            /// Creates an instance from a collection of items.
            /// </summary>
            /// <param name="items">The items from which to create the array.</param>
            public static RequiredArray FromRange(IEnumerable<RequiredEntity> items)
            {
                // A general IEnumerable is walked only once, and its items are buffered here
                // before the immutable list is built. Items are kept in the order the sequence
                // produced them. An empty sequence gives an empty array, and no duplicates are
                // removed.
                var builder = new List<JsonAny>();
                foreach (RequiredEntity item in items)
                {
                    // Each RequiredEntity is converted implicitly to JsonAny when it is added to
                    // the buffer.
                    builder.Add(item);
                }

                return new RequiredArray(ImmutableList.Create<JsonAny>(builder.ToArray()));
            }

            /// <summary>
            /// Creates an instance from a collection of items.
            /// </summary>
            /// <param name="items">The items from which to create the array.</param>
            static RequiredArray IJsonArray<RequiredArray>.FromRange(IEnumerable<JsonAny> items)
            {
                // ToArray reads the sequence exactly once. The resulting list is the same length
                // as the input, and a null item sequence is not guarded against here.
                return new RequiredArray(ImmutableList.Create<JsonAny>(items.ToArray()));
            }

            /// <summary>
            /// Creates an instance from a collection of items.
            /// </summary>
            /// <param name="items">The items from which to create the array.</param>
            static RequiredArray IJsonArray<RequiredArray>.FromRange<T>(IEnumerable<T> items)
            {
                // Each item is converted through AsAny. Items whose backing is undefined therefore
                // become JsonAny.Undefined rather than being skipped.
                return new RequiredArray(ImmutableList.Create<JsonAny>(items.Select(item => item.AsAny).ToArray()));
            }

            /// <inheritdoc />
            IEnumerator<RequiredEntity> IEnumerable<RequiredEntity>.GetEnumerator()
            {
                return this.EnumerateArray();
            }

            /// <inheritdoc />
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.EnumerateArray();
            }

            /// <inheritdoc />
            int IReadOnlyCollection<RequiredEntity>.Count => this.GetArrayLength();

            /// <summary>
            /// Gets a mutable immutable *copy* of this array.
            /// </summary>
            /// <remarks>
            /// This does a copy of the array because of the lack of mutability support in JSON.
            /// Any modifications will *not* be visible in the source array - you must re-assign the modified
            /// array to source if that is what you desire.
            /// </remarks>
            public ImmutableList<JsonAny> AsImmutableList()
            {
                // An array-backed instance returns its own immutable list without copying it. This
                // is acceptable because ImmutableList cannot be changed in place, so edits to the
                // result still cannot reach this array.
                return __CorvusArrayHelpers.GetImmutableList(this);
            }

            /// <summary>
            /// Gets a mutable list *copy* of this array.
            /// </summary>
            /// <remarks>
            /// This does a copy of the array because of the lack of mutability support in JSON.
            /// Any modifications will *not* be visible in the source array - you must re-assign the modified
            /// array to source if that is what you desire.
            /// </remarks>
            public ImmutableList<JsonAny>.Builder AsImmutableListBuilder()
            {
                return __CorvusArrayHelpers.GetImmutableListBuilder(this);
            }

            /// <summary>
            /// Gets an enumerator for the items in the array.
            /// </summary>
            /// <returns>An enumerator that can be used to iterate the items in the array.</returns>
            public JsonArrayEnumerator<RequiredEntity> EnumerateArray()
            {
                // The JsonElement backing is checked before the Array backing. If neither flag is
                // set, for example on a null or undefined instance, there is nothing to enumerate
                // and the call throws.
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new JsonArrayEnumerator<RequiredEntity>(this.jsonElementBacking);
                }
                else if ((this.backing & Backing.Array) != 0)
                {
                    return new JsonArrayEnumerator<RequiredEntity>(this.arrayBacking);
                }

                // Reaching this point means the instance has no array content to enumerate.
                throw new InvalidOperationException();
            }

            /// <summary>
            /// Gets an enumerator for the items in the array.
            /// </summary>
            /// <returns>An enumerator that can be used to iterate the items in the array.</returns>
            JsonArrayEnumerator IJsonArray<RequiredArray>.EnumerateArray()
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new JsonArrayEnumerator(this.jsonElementBacking);
                }
                else if ((this.backing & Backing.Array) != 0)
                {
                    return new JsonArrayEnumerator(this.arrayBacking);
                }

                throw new InvalidOperationException();
            }

            /// <summary>
            /// Gets an enumerator for the items in the array.
            /// </summary>
            /// <returns>An enumerator that can be used to iterate the items in the array.</returns>
            JsonArrayEnumerator<TItem> IJsonArray<RequiredArray>.EnumerateArray<TItem>()
            {
                if ((this.backing & Backing.JsonElement) != 0)
                {
                    return new JsonArrayEnumerator<TItem>(this.jsonElementBacking);
                }
                else if ((this.backing & Backing.Array) != 0)
                {
                    return new JsonArrayEnumerator<TItem>(this.arrayBacking);
                }

                throw new InvalidOperationException();
            }

            /// <summary>
            /// Creates a new array with the given item added.
            /// </summary>
            /// <param name="item1">The item to add.</param>
            /// <returns>A new array instance with the item added.</returns>
            RequiredArray IJsonArray<RequiredArray>.Add(in JsonAny item1)
            {
                // Every edit copies the current items into a builder and then seals them into a
                // new instance. The original array never changes, so callers must keep the
                // returned value.
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                builder.Add(item1);
                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the given item added.
            /// </summary>
            /// <param name="items">The items to add to the current array.</param>
            /// <returns>A new array instance with the items added.</returns>
            RequiredArray IJsonArray<RequiredArray>.Add(params JsonAny[] items)
            {
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                foreach (JsonAny item in items)
                {
                    builder.Add(item);
                }

                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the given items added.
            /// </summary>
            /// <param name="items">The items to add to the current array.</param>
            /// <returns>A new array instance with the items added.</returns>
            RequiredArray IJsonArray<RequiredArray>.AddRange<TArray>(in TArray items)
            {
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                // The source array is enumerated as JsonAny, so items from any array type are
                // appended unchanged and keep their order.
                foreach (JsonAny item in items.EnumerateArray())
                {
                    builder.Add(item);
                }

                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the given items added.
            /// </summary>
            /// <param name="items">The items to add to the current array.</param>
            /// <returns>A new array instance with the items added.</returns>
            RequiredArray IJsonArray<RequiredArray>.AddRange(IEnumerable<JsonAny> items)
            {
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                builder.AddRange(items);
                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the item inserted at the given index.
            /// </summary>
            /// <param name="index">The index at which to add the item.</param>
            /// <param name="item1">The item to insert.</param>
            /// <returns>A new array instance with the item inserted.</returns>
            RequiredArray IJsonArray<RequiredArray>.Insert(int index, in JsonAny item1)
            {
                // The index is passed to the helper without any range check here. Which indices
                // are valid, such as 0 through the count, is decided inside the helper.
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWith(this, index, item1));
            }

            /// <summary>
            /// Creates a new array with the given items inserted at the given index.
            /// </summary>
            /// <typeparam name="TArray">The type of the items to insert.</typeparam>
            /// <param name="index">The index at which to add the items.</param>
            /// <param name="items">The items to insert.</param>
            /// <returns>A new array instance with the items added.</returns>
            RequiredArray IJsonArray<RequiredArray>.InsertRange<TArray>(int index, in TArray items)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWith(this, index, items.EnumerateArray()));
            }

            /// <summary>
            /// Creates a new array with the given items inserted at the given index.
            /// </summary>
            /// <typeparam name="TItem">The type of the items to insert.</typeparam>
            /// <param name="index">The index at which to add the items.</param>
            /// <param name="items">The items to insert.</param>
            /// <returns>A new array instance with the items added.</returns>
            RequiredArray IJsonArray<RequiredArray>.InsertRange<TItem>(int index, IEnumerable<TItem> items)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWith(this, index, items.Select(item => item.AsAny)));
            }

            /// <summary>
            /// Creates a new array with the given items inserted at the given index.
            /// </summary>
            /// <param name="index">The index at which to add the items.</param>
            /// <param name="items">The items to insert.</param>
            /// <returns>A new array instance with the items added.</returns>
            RequiredArray IJsonArray<RequiredArray>.InsertRange(int index, IEnumerable<JsonAny> items)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWith(this, index, items));
            }

            /// <summary>
            /// Creates a new array with the old value replaced with the new value.
            /// </summary>
            /// <param name="oldValue">The value to replace.</param>
            /// <param name="newValue">The new value.</param>
            /// <returns>A new array instance with the item replaced.</returns>
            RequiredArray IJsonArray<RequiredArray>.Replace(in JsonAny oldValue, in JsonAny newValue)
            {
                // What the replacement matches is decided by the helper. This method only wraps
                // the list the helper returns.
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListReplacing(this, oldValue, newValue));
            }

            /// <summary>
            /// Creates a new array with the value at the given index replaced with the new value.
            /// </summary>
            /// <param name="index">The index of the item to set.</param>
            /// <param name="value">The value to set.</param>
            /// <returns>A new array instance with the item replaced.</returns>
            RequiredArray IJsonArray<RequiredArray>.SetItem(int index, in JsonAny value)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListSetting(this, index, value));
            }

            /// <summary>
            /// Creates a new array with the given item added.
            /// </summary>
            /// <param name="item1">The item to add.</param>
            /// <returns>A new array instance with the item added.</returns>
            public RequiredArray Add(in RequiredEntity item1)
            {
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                builder.Add(item1);
                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the given item added.
            /// </summary>
            /// <param name="items">The items to add to the current array.</param>
            /// <returns>A new array instance with the items added.</returns>
            public RequiredArray Add(params RequiredEntity[] items)
            {
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                foreach (RequiredEntity item in items)
                {
                    builder.Add(item);
                }

                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the given item added.
            /// </summary>
            /// <param name="items">The items to add.</param>
            /// <returns>A new array instance with the items added.</returns>
            public RequiredArray AddRange(IEnumerable<RequiredEntity> items)
            {
                var builder = __CorvusArrayHelpers.GetImmutableListBuilder(this);
                foreach (RequiredEntity item in items)
                {
                    builder.Add(item);
                }

                return new RequiredArray(builder.ToImmutable());
            }

            /// <summary>
            /// Creates a new array with the item inserted at the given index.
            /// </summary>
            /// <param name="index">The index at which to add the item.</param>
            /// <param name="item1">The item to insert.</param>
            /// <returns>A new array instance with the item inserted.</returns>
            public RequiredArray Insert(int index, in RequiredEntity item1)
            {
                // The item is converted to JsonAny before the call, so the untyped helper overload
                // is used. An entity with undefined backing is inserted as JsonAny.Undefined.
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWith(this, index, item1.AsAny));
            }

            /// <summary>
            /// Creates a new array with the given items inserted at the given index.
            /// </summary>
            /// <param name="index">The index at which to add the items.</param>
            /// <param name="items">The items to insert.</param>
            /// <returns>A new array instance with the items inserted.</returns>
            public RequiredArray InsertRange(int index, IEnumerable<RequiredEntity> items)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWith(this, index, items.Select(item => (JsonAny)item)));
            }

            /// <summary>
            /// Creates a new array with the old value replaced with the new value.
            /// </summary>
            /// <param name="oldValue">The value to replace.</param>
            /// <param name="newValue">The new value.</param>
            /// <returns>A new array instance with the item replaced.</returns>
            public RequiredArray Replace(in RequiredEntity oldValue, in RequiredEntity newValue)
            {
                // Both values are converted to JsonAny, so matching uses JsonAny values rather
                // than RequiredEntity values.
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListReplacing(this, oldValue.AsAny, newValue.AsAny));
            }

            /// <summary>
            /// Creates a new array with the value at the given index replaced with the new value.
            /// </summary>
            /// <param name="index">The index of the item to set.</param>
            /// <param name="value">The value to set.</param>
            /// <returns>A new array instance with the item replaced.</returns>
            public RequiredArray SetItem(int index, in RequiredEntity value)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListSetting(this, index, value.AsAny));
            }

            /// <summary>
            /// Creates a new array with the given items removed.
            /// </summary>
            /// <param name="oldValue">The item to remove.</param>
            /// <returns>A new array with the item removed.</returns>
            RequiredArray IJsonArray<RequiredArray>.Remove(in JsonAny oldValue)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWithout(this, oldValue));
            }

            /// <summary>
            /// Creates a new array with the given items removed.
            /// </summary>
            /// <param name="index">The zero-based index of the item to remove.</param>
            /// <returns>A new array with the item removed.</returns>
            RequiredArray IJsonArray<RequiredArray>.RemoveAt(int index)
            {
                // Removing at an index is a removal of a range with a count of 1. For example,
                // RemoveAt(2) on a list of four items leaves three.
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWithoutRange(this, index, 1));
            }

            /// <summary>
            /// Creates a new array with the given items removed.
            /// </summary>
            /// <param name="index">The zero-based index of the first item to remove.</param>
            /// <param name="count">The number of items to remove.</param>
            /// <returns>A new array with the items removed.</returns>
            RequiredArray IJsonArray<RequiredArray>.RemoveRange(int index, int count)
            {
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWithoutRange(this, index, count));
            }

            /// <summary>
            /// Creates a new array with the given items removed.
            /// </summary>
            /// <param name="oldValue">The value to remove.</param>
            /// <returns>A new array with the item removed.</returns>
            public RequiredArray Remove(in RequiredEntity oldValue)
            {
                // The value is converted to JsonAny so that it can be matched against the stored
                // JsonAny items.
                return new RequiredArray(__CorvusArrayHelpers.GetImmutableListWithout(this, oldValue.AsAny));
            }

            /// <summary>
            /// Validates this value against the nested schema: the value must be a JSON array, and
            /// every item in it must be a string. In Flag mode it returns the first failing result
            /// without going on to the later checks; the higher levels keep collecting results.
            /// </summary>
            public ValidationContext Validate(in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
            {
                ValidationContext result = validationContext;
                // Any level above Flag needs a context that records individual results. The switch
                // is made only when the caller has not already turned it on, so a context that is
                // already recording is passed through unchanged.
                if (level > ValidationLevel.Flag && !result.IsUsingResults)
                {
                    result = result.UsingResults();
                }

                // Only levels above Basic track locations. Each push in this method is paired with
                // the pop near the end, and that pairing relies on the same level test being used
                // in both places.
                if (level > ValidationLevel.Basic)
                {
                    if (!result.IsUsingStack)
                    {
                        result = result.UsingStack();
                    }

                    // The text pushed here equals SchemaLocation. If one of them is changed, the
                    // other must be changed to match, or reported locations will differ from the
                    // location the type was generated from.
                    result = result.PushSchemaLocation("#/definitions/Tool/properties/outputSchema/properties/required");
                }

                JsonValueKind valueKind = this.ValueKind;
                // The type check runs before the item check. A non-array value fails here, and in
                // Flag mode it returns at once, so the item walk never runs on it.
                result = CorvusValidation.TypeValidationHandler(valueKind, result, level);
                if (level == ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                // At levels above Flag a non-array value still reaches this call. The handler
                // treats that case as not applicable, so the type failure is the only failure
                // reported for it.
                result = CorvusValidation.ArrayValidationHandler(this, valueKind, result, level);
                if (level == ValidationLevel.Flag && !result.IsValid)
                {
                    return result;
                }

                // This balances the schema location pushed above. It is skipped on the early Flag
                // returns because nothing is pushed at the Flag level.
                if (level > ValidationLevel.Basic)
                {
                    result = result.PopLocation();
                }

                return result;
            }

            /// <summary>
            /// Gets the schema location from which this type was generated.
            /// </summary>
            public static string SchemaLocation { get; } = "#/definitions/Tool/properties/outputSchema/properties/required";

            /// <summary>
            /// Gets a Null instance.
            /// </summary>
            public static RequiredArray Null { get; } = new(JsonValueHelpers.NullElement);

            /// <summary>
            /// Gets an empty array.
            /// </summary>
            public static RequiredArray EmptyArray { get; } = From(ImmutableList<JsonAny>.Empty);

            /// <inheritdoc />
            static RequiredArray IJsonValue<RequiredArray>.FromAny(in JsonAny value)
            {
                return FromAny(value);
            }

            /// <inheritdoc />
            static RequiredArray IJsonValue<RequiredArray>.FromJson(in JsonElement value)
            {
                return FromJson(value);
            }

            /// <inheritdoc />
            static RequiredArray IJsonValue<RequiredArray>.FromArray<TValue>(in TValue value)
            {
                return FromArray<TValue>(value);
            }

            /// <inheritdoc />
            bool IJsonValue.Equals<T>(in T other)
            {
                return this.Equals<T>(other);
            }

            /// <inheritdoc />
            ValidationContext IJsonValue.Validate(in ValidationContext context, ValidationLevel validationLevel)
            {
                return this.Validate(context, validationLevel);
            }

            private static partial class __CorvusArrayHelpers
            {
                /// <summary>
                /// Gets a mutable immutable *copy* of the array.
                /// </summary>
                /// <param name="arrayInstance">The source array instance.</param>
                /// <returns>A mutable copy of the backing array.</returns>
                /// <remarks>
                /// This will only return the backing store if the source array is, itself, array-backed.
                /// </remarks>
                public static ImmutableList<JsonAny> GetImmutableList(in RequiredArray arrayInstance)
                {
                    // When the instance is already backed by an immutable list, that list is
                    // returned directly. Any other backing is copied through a builder.
                    if ((arrayInstance.backing & Backing.Array) != 0)
                    {
                        return arrayInstance.arrayBacking;
                    }

                    // This path produces a fresh list, for example from an instance backed by a
                    // JsonElement.
                    var result = GetImmutableListBuilder(arrayInstance);
                    return result.ToImmutable();
                }
            }

            /// <summary>
            /// Nested schema for validation handler.
            /// </summary>
            /// <remarks>
            /// Schema:
            /// <code>
            /// {
            ///   "type": [
            ///     "array"
            ///   ],
            ///   "items": {
            ///     "type": [
            ///       "string"
            ///     ]
            ///   }
            /// }
            /// </code>
            /// </remarks>
            public static class CorvusValidation
            {
                /// <summary>
                /// Type handler for nested schema for type
                /// </summary>
                /// <param name="valueKind">The JSON value kind to validate.</param>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The validation level.</param>
                /// <returns>The updated validation context.</returns>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                internal static ValidationContext TypeValidationHandler(JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level = ValidationLevel.Flag)
                {
                    // This checks the value kind against the schema's "type" array, which here
                    // holds only "array".
                    return ValidateWithoutCoreType.TypeArray(valueKind, validationContext, level, "type");
                }

                /// <summary>
                /// Array operation handler for nested schema for for array.
                /// </summary>
                /// <param name="value">The <see cref="RequiredArray"/> value on which to operate.</param>
                /// <param name="valueKind">The JSON value kind to validate.</param>
                /// <param name="validationContext">The current validation context.</param>
                /// <param name="level">The validation level.</param>
                /// <returns>The updated validation context.</returns>
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                internal static ValidationContext ArrayValidationHandler(in RequiredArray value, JsonValueKind valueKind, in ValidationContext validationContext, ValidationLevel level)
                {
                    ValidationContext result = validationContext;

                    // Item rules apply only to arrays. Any other kind of value passes this handler
                    // untouched, because rejecting it is the type handler's job. Verbose mode
                    // records that the items rule was ignored, so the result explains why nothing
                    // was checked.
                    if (valueKind != JsonValueKind.Array)
                    {
                        if (level == ValidationLevel.Verbose)
                        {
                            // This result is valid, not a failure. It only records why the items
                            // rule had nothing to check.
                            return validationContext.WithResult(isValid: true, "Validation items - ignored because the value is not an array", "items");
                        }

                        return validationContext;
                    }

                    int index = 0;
                    foreach (var item in value.EnumerateArray())
                    {
                        // Two pushes happen for each item: first the document index, then the
                        // "#/items" schema path. The two pops below undo them in reverse order. If
                        // this order is changed, reported locations will be misattributed.
                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PushDocumentArrayIndex(index);
                        }

                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PushValidationLocationReducedPathModifier(new("#/items"));
                        }

                        // Each item is validated in a child context, so that its results stay
                        // separate until they are merged into the parent result.
                        ValidationContext itemResult = item.Validate(result.CreateChildContext(), level);
                        // Flag mode stops at the first failing item and returns that item's
                        // result. The locations pushed for it are not popped here, but this does
                        // no harm because location tracking is never on at the Flag level.
                        if (level == ValidationLevel.Flag && !itemResult.IsValid)
                        {
                            return itemResult;
                        }
                        
                        // Merging keeps the overall result invalid once any item has failed, while
                        // the loop carries on gathering results for the remaining items.
                        result = result.MergeResults(itemResult.IsValid, level, itemResult);

                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PopLocation();
                        }

                        // This records the zero-based index of the item just checked, for example
                        // 0, 1 and 2 for a three-item array. It happens between the two pops.
                        result = result.WithLocalItemIndex(index);
                        if (level > ValidationLevel.Basic)
                        {
                            result = result.PopLocation();
                        }

                        ++index;
                    }

                    return result;
                }
            }

            [JsonConverter(typeof(JsonValueConverter<RequiredEntity>))]
            public readonly partial struct RequiredEntity : IJsonString<RequiredEntity>, IJsonValue<RequiredEntity>, IJsonValue, ISpanFormattable, IFormattable
            {
                private readonly Backing backing;
                private readonly JsonElement jsonElementBacking;
                private readonly string stringBacking;

                /// <summary>
                /// Initializes a new instance of the <see cref="RequiredEntity"/> struct.
                /// </summary>
                public RequiredEntity()
                {
                    // A parameterless instance wraps a default JsonElement. Its backing is still
                    // JsonElement, not undefined, so AsAny on it returns new(default) rather than
                    // JsonAny.Undefined.
                    this.jsonElementBacking = default;
                    this.backing = Backing.JsonElement;
                    this.stringBacking = string.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="RequiredEntity"/> struct.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public RequiredEntity(in JsonElement value)
                {
                    // The string field is given a non-null value even when the element backing is
                    // the one in use, so that every field is assigned.
                    this.jsonElementBacking = value;
                    this.backing = Backing.JsonElement;
                    this.stringBacking = string.Empty;
                }

                /// <summary>
                /// Initializes a new instance of the <see cref="RequiredEntity"/> struct.
                /// </summary>
                /// <param name="value">The value from which to construct the instance.</param>
                public RequiredEntity(string value)
                {
                    // The string is stored as given. A null string is not rejected here.
                    this.backing = Backing.String;
                    this.jsonElementBacking = default;
                    this.stringBacking = value;
                }

                /// <summary>
                /// Gets the undefined instance.
                /// </summary>
                public static RequiredEntity Undefined { get; }

                /// <summary>
                /// Gets the default instance.
                /// </summary>
                public static RequiredEntity DefaultInstance { get; }

                /// <inheritdoc/>
                public JsonAny AsAny
                {
                    get
                    {
                        // The flags are checked in a fixed order: JsonElement, then String, then
                        // Null. If no flag is set, the value is Undefined, which is also what a
                        // zeroed struct produces.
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
                            // A string-backed value produces a newly built element on each call,
                            // so callers that need it repeatedly should keep the result rather
                            // than read the property again.
                            return JsonValueHelpers.StringToJsonElement(this.stringBacking);
                        }

                        if ((this.backing & Backing.Null) != 0)
                        {
                            return JsonValueHelpers.NullElement;
                        }

                        // An instance with no backing flag gives a default JsonElement.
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

                        // Only element or string backing can be read as text. Null and undefined
                        // instances throw here instead of returning an empty string.
                        throw new InvalidOperationException();
                    }
                }
            }
        }
    }
}
