// The members of an item of the output schema's "required" list that its other parts call or that
// its interfaces require. They follow InputSchemaEntity.RequiredArray.RequiredEntity, its twin.
#nullable enable

using System;
using System.Text.Json;
using Corvus.Json;
using Corvus.Json.Internal;

namespace ModelContextProtocol.Schema;

internal readonly partial struct Tool
{
    public readonly partial struct OutputSchemaEntity
    {
        public readonly partial struct RequiredArray
        {
            public readonly partial struct RequiredEntity
            {
                /// <inheritdoc/>
                public JsonValueKind ValueKind
                {
                    // Reports the kind from the backing flags, testing the element flag first. An
                    // element-backed entity reports the parsed element's kind, which need not be
                    // String. An entity with no flag set reports Undefined.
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
                    // Writes the element as it was parsed, the stored string as a JSON string, or
                    // a JSON null. An undefined entity, or one whose element is undefined, writes
                    // nothing.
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
                    // A string-backed entity passes itself to the target's FromString, so the
                    // target reads the text through this entity's string members.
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
                    // Passes this entity and other to JsonValueHelpers.CompareValues, whatever
                    // type other has.
                    return JsonValueHelpers.CompareValues(this, other);
                }

                /// <summary>Gets the string value.</summary>
                /// <param name="value">The string, or <see langword="null"/> when the value is not a string.</param>
                /// <returns><see langword="true"/> when the value is a string.</returns>
                public bool TryGetString([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out string? value)
                {
                    // The kind is tested first because an element-backed entity may hold a number
                    // or another non-string value. Such an entity also fails the second test, so
                    // it ends with null and false.
                    if ((this.backing & Backing.JsonElement) != 0 && this.jsonElementBacking.ValueKind == JsonValueKind.String)
                    {
                        // GetString gives null only for a JSON null element, which the kind test
                        // has already excluded, so the null-forgiving operator holds.
                        value = this.jsonElementBacking.GetString()!;
                        return true;
                    }

                    if ((this.backing & Backing.String) != 0)
                    {
                        // The null-forgiving operator relies on stringBacking being set whenever
                        // the String flag is.
                        value = this.stringBacking!;
                        return true;
                    }

                    // A null or undefined entity reaches here, and so does an element of any kind
                    // other than String.
                    value = null;
                    return false;
                }

                /// <summary>Creates an instance from a JSON string.</summary>
                public static RequiredEntity FromString<TValue>(in TValue value)
                    where TValue : struct, IJsonString<TValue>
                {
                    // An element-backed source keeps its element, so no text is copied. Otherwise
                    // a string becomes a string-backed entity, so a source holding "name" gives an
                    // entity holding "name". A null becomes Null, and any other kind becomes
                    // Undefined.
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
                static RequiredEntity IJsonValue<RequiredEntity>.FromBoolean<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                static RequiredEntity IJsonValue<RequiredEntity>.FromNumber<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                static RequiredEntity IJsonValue<RequiredEntity>.FromArray<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                static RequiredEntity IJsonValue<RequiredEntity>.FromObject<TValue>(in TValue value) => value.HasJsonElementBacking ? new(value.AsJsonElement) : Undefined;

                /// <inheritdoc/>
                public bool TryFormat(Span<char> destination, out int charsWritten, ReadOnlySpan<char> format, IFormatProvider? provider)
                {
                    // Writes the same serialized JSON as ToString(format, provider).
                    return LowAllocJsonUtils.TryFormatJsonValue(destination, this, out charsWritten);
                }
            }
        }
    }
}
