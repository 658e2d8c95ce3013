/*
 * Turns a patch of string values keyed by field name into typed values for an OrmLite model T, and
 * applies them. Build reads T's field groups from PatchTypeDefinition and validates the raw patch
 * against them: all primary keys must be present, and no field may be unknown or read-only. It
 * then converts the patchable values with PatchFieldValueSerializer. FromPatchDataObject goes the
 * other way: it serializes the current object's key values and changed patchable fields to
 * strings, then runs the same Build path, so both routes are validated alike. ApplyTo writes the
 * converted values onto a target by reflection, and EnumeratePrimaryKeys yields typed key values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ServiceStack.FluentValidation;
using ServiceStack.FluentValidation.Results;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;

namespace WorkBook.RestEngine.Patching;

/// <summary>
///     A dictionary that represents a Table/Entity or merely an Model taken from a Patch
///     where all input values are represented as Strings e.g. retrieved from a JSON payload.
/// </summary>
public class PatchDictionary<T> where T : new()
{
    /// <summary>
    /// Holds typed values only for fields that are patchable, present in the raw patch and
    /// settable. A primary key appears here only if it meets all three conditions.
    /// </summary>
    readonly IReadOnlyDictionary<string, object> convertedPatch;

    public PatchTypeDefinition<T> PatchTypeDefinition { get; }

    /// <summary>
    ///     Raw string values indexed by field names used to construct a PK value,
    ///     or ad-hoc used for filtering where expressions.
    /// </summary>
    public IReadOnlyDictionary<string, string> RawPatch { get; }

    /// <summary>
    ///     The patched fields' values converted to the fields' types (keys left out), as 087's bank
    ///     reconciliation patch reads them through IPatchDataObject.Patch.
    /// </summary>
    public IReadOnlyDictionary<string, object> ConvertedPatch => convertedPatch;

    /// <summary>
    /// Private, so every instance passes through Build, which validates the patch before any value
    /// is converted.
    /// </summary>
    private PatchDictionary(PatchTypeDefinition<T> patchTypeDefinition, IReadOnlyDictionary<string, string> rawPatch)
    {
        PatchTypeDefinition = patchTypeDefinition
                              ?? throw new ArgumentNullException(nameof(patchTypeDefinition));
        RawPatch = rawPatch ?? throw new ArgumentNullException(nameof(rawPatch));

        // Conversion happens at construction. A value that cannot be converted makes construction
        // throw a ValidationException from the serializer.
        convertedPatch = PrepareValues(rawPatch, patchTypeDefinition.PatchableFields);
    }

    public static PatchDictionary<T> Build(IReadOnlyDictionary<string, string> rawPatch)
    {
        if (rawPatch == null) throw new ArgumentNullException(nameof(rawPatch));

        var typeDefinition = PatchTypeDefinition<T>.Read();
        // Validation runs first, so a patch naming unknown or read-only fields never reaches value
        // conversion.
        ValidatePatch(typeDefinition, rawPatch);

        return new PatchDictionary<T>(typeDefinition, rawPatch);
    }

    /// <summary>
    /// The checks stop at the first one that fails. For example, a patch that lacks a key and also
    /// names an unknown field reports only the missing key.
    /// </summary>
    public static void ValidatePatch<T>(PatchTypeDefinition<T> typeDefinition, IReadOnlyDictionary<string, string> rawPatch)
    {
        // Validate against dictionary
        AssertTypeHasPrimaryKey(typeDefinition.PrimaryKeyFields);
        AssertPatchContainsAllPrimaryKeys(rawPatch, typeDefinition.PrimaryKeyFields.Keys);
        AssertPatchContainsNoUnknownFields(rawPatch, typeDefinition.KnownFields);
        AssertPatchContainsNoReadOnlyFields(rawPatch, typeDefinition.ReadOnlyFields.Keys);
    }

    public static PatchDictionary<T> FromPatchDataObject(IPatchDataObject<T> patchDataObject)
    {
        if (patchDataObject == null) throw new ArgumentNullException(nameof(patchDataObject));

        var typeDefinition = PatchTypeDefinition<T>.Read();

        // Key values are read from Current whether or not they changed, because Build requires
        // every primary key. The projection is deferred until ToDictionary runs.
        var primaryKeys = typeDefinition.PrimaryKeyFields.Values
                                        .Select(
                                             fieldDef =>
                                             {
                                                 var value = fieldDef.PropertyInfo.GetValue(patchDataObject.Current);

                                                 return (
                                                     fieldName: fieldDef.Name,
                                                     value: PatchFieldValueSerializer.ToString(
                                                         fieldDef.PropertyInfo,
                                                         value
                                                     )
                                                 );
                                             }
                                         );

        // Changed field names that are not patchable (read-only, ignored or unknown) are dropped
        // here rather than rejected.
        var fields = patchDataObject.GetChangedFields()
                                    .Where(field => typeDefinition.PatchableFields.ContainsKey(field))
                                    .Select(field => typeDefinition.PatchableFields[field])
                                    .Select(
                                         fieldDef =>
                                         {
                                             var value = fieldDef.PropertyInfo.GetValue(patchDataObject.Current);

                                             return (
                                                 fieldName: fieldDef.Name,
                                                 value: PatchFieldValueSerializer.ToString(fieldDef.PropertyInfo, value)
                                             );
                                         }
                                     );

        // If a primary key is also listed as a changed patchable field, its name appears twice and
        // ToDictionary throws ArgumentException.
        return Build(primaryKeys.Concat(fields).ToDictionary(f => f.fieldName, f => f.value));
    }

    public IEnumerable<(FieldDefinition field, object value)> EnumeratePrimaryKeys()
    {
        // Uses the converted value when there is one; otherwise it converts the raw string now.
        // RawPatch[key] exists because validation required every key.
        foreach ((string key, var ormLiteModelFieldDefinition) in PatchTypeDefinition.PrimaryKeyFields)
            yield return (ormLiteModelFieldDefinition,
                          convertedPatch.ContainsKey(key)
                              ? convertedPatch[key]
                              : PatchFieldValueSerializer.FromString(ormLiteModelFieldDefinition, RawPatch[key]));
    }

    public void ApplyTo(T target)
    {
        // The null-forgiving lookup relies on each field name matching a property of T.
        // PrepareValues kept only fields that have a setter.
        foreach ((string key, object value) in convertedPatch)
            typeof(T).GetProperty(key)!.SetValue(target, value);
    }

    private static void AssertTypeHasPrimaryKey(IReadOnlyDictionary<string, FieldDefinition> primaryKeys)
    {
        if (!primaryKeys.Any()) throw new ValidationException("No Primary key was found for the Patch");
    }

    /// <summary>
    /// Reports only the first missing key, because it throws inside the loop.
    /// </summary>
    private static void AssertPatchContainsAllPrimaryKeys(IReadOnlyDictionary<string, string> patch, IEnumerable<string> primaryKeys)
    {
        foreach (string primaryKey in primaryKeys)
        {
            if (!patch.ContainsKey(primaryKey))
                throw new ValidationException(new[]
                {
                    new ValidationFailure(
                        primaryKey,
                        $"Primary key {primaryKey} not found",
                        null,
                        "MissingValueForPrimaryKey"
                    )
                });
        }
    }

    private static void AssertPatchContainsNoUnknownFields(IReadOnlyDictionary<string, string> patch, IEnumerable<string> knownFields)
    {
        // Invalid fields - in Patch but not available at the source [Reject]
        var invalidFields = patch.Keys.Except(knownFields).ToList();
        // All unknown fields are reported together, one failure each. Except compares names with
        // default string equality, so a patch key "name" is rejected when the model field is
        // "Name".
        if (invalidFields.Any())
            throw new ValidationException(
                invalidFields.Select(
                    key => new ValidationFailure(
                        key,
                        $"Field {key} not found on object {typeof(T).Name}",
                        null,
                        "UnknownFieldInPatch"
                    )
                )
            );
    }

    private static void AssertPatchContainsNoReadOnlyFields(IReadOnlyDictionary<string, string> patch, IEnumerable<string> readOnlyFields)
    {
        // Only non-silent read-only fields are checked here. Silent ones count as ignored, so they
        // pass validation but are never converted or applied.
        List<string> redHandedChanges = patch.Keys.Intersect(readOnlyFields)
                                             .ToList();

        if (redHandedChanges.Any())
            throw new ValidationException(
                redHandedChanges.Select(
                    key => new ValidationFailure(
                        key,
                        $"You do not have access to change field {key} on {typeof(T).Name}",
                        patch[key],
                        "ForbiddenUpdateOfReadOnlyField"
                    )
                )
            );
    }

    /// <summary>
    /// For example, with rawPatch {Id:"5", Note:"x"} where both fields are patchable and settable,
    /// the result holds Id and Note in their field types. Patchable fields absent from the patch
    /// get no entry, not a default.
    /// </summary>
    private static IReadOnlyDictionary<string, object> PrepareValues(IReadOnlyDictionary<string, string> rawPatch,
                                                                     IReadOnlyDictionary<string, FieldDefinition> patchableFields)
    {
        // At this point the values in the dictionary have NOT been validated as being the right datatypes.
        // This happens for instance in the below conversion where a property in the model might be a DateTime though the value is merely a string.

        return patchableFields
              .Where(@field => rawPatch.ContainsKey(@field.Key))
              .Where(field => field.Value.PropertyInfo.SetMethod != null)
              .ToDictionary(
                   field => field.Key,
                   field => PatchFieldValueSerializer.FromString(field.Value, rawPatch[field.Key])
               );
    }
}
