/*
 * Sorts the OrmLite field definitions of a model T into the groups a patch is checked against.
 * Read collects primary keys, fields carrying FieldReadOnly split by its IsSilent flag, and
 * OrmLite-ignored fields, and treats every remaining field as patchable. The constructor then
 * gathers every named field into KnownFields. Silent read-only fields are grouped with ignored
 * fields, so a patch may name them without error, while non-silent ones go to ReadOnlyFields and
 * make validation reject the patch.
 */
using System.Data;
using System.Reflection;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.RestEngine.Patching;

public class PatchTypeDefinition<T>
{
    public static PatchTypeDefinition<T> Read()
    {
        List<FieldDefinition> fieldDefinitions = ModelDefinition<T>.Definition.FieldDefinitions;

        // Primary keys are not removed from the patchable set, so a key field without read-only
        // markings is also patchable.
        var primaryKeyFields = fieldDefinitions.Where(def => def.IsPrimaryKey)
                                               .ToList();

        var fieldsNotSilentlyReadOnly = fieldDefinitions
                                       .Where(
                                            def =>
                                                def.PropertyInfo.HasAttribute<FieldReadOnlyAttribute>()
                                                && !def.PropertyInfo.FirstAttribute<FieldReadOnlyAttribute>().IsSilent
                                        )
                                       .ToList();
        var fieldsSilentlyReadOnly = fieldDefinitions
                                    .Where(
                                         def =>
                                             def.PropertyInfo.HasAttribute<FieldReadOnlyAttribute>()
                                             && def.PropertyInfo.FirstAttribute<FieldReadOnlyAttribute>().IsSilent
                                     )
                                    .ToList();

        List<FieldDefinition> ignoredFields = ModelDefinition<T>.Definition.IgnoredFieldDefinitions.Concat(
                                                                     fieldsSilentlyReadOnly
                                                                 )
                                                                .ToList();

        // Matches fields by Name, so the Except calls remove fields even when the FieldDefinition
        // instances differ.
        FieldDefinitionEqualityComparer comparer = new();
        // Example: for fields Id (key), Name, Total (FieldReadOnly) and Audit (silent
        // FieldReadOnly), the patchable fields are Id and Name, ReadOnlyFields holds Total, and
        // IgnoredFields holds Audit.
        List<FieldDefinition> patchableFields = fieldDefinitions
                                               .Except(ignoredFields, comparer)
                                               .Except(fieldsNotSilentlyReadOnly, comparer)
                                               .Except(fieldsSilentlyReadOnly, comparer)
                                               .ToList();

        return new PatchTypeDefinition<T>(
            primaryKeyFields.ToDictionary(f => f.Name),
            patchableFields.ToDictionary(f => f.Name),
            fieldsNotSilentlyReadOnly.ToDictionary(f => f.Name),
            ignoredFields.ToDictionary(f => f.Name)
        );
    }

    private PatchTypeDefinition(
        IReadOnlyDictionary<string, FieldDefinition> primaryKeys,
        IReadOnlyDictionary<string, FieldDefinition> patchableFields,
        IReadOnlyDictionary<string, FieldDefinition> readOnlyFields,
        IReadOnlyDictionary<string, FieldDefinition> ignoredFields
    )
    {
        PrimaryKeyFields = primaryKeys ?? throw new ArgumentNullException(nameof(primaryKeys));
        PatchableFields = patchableFields ?? throw new ArgumentNullException(nameof(patchableFields));
        // The read-only group is the only argument stored without a null check. Read always passes
        // a dictionary.
        ReadOnlyFields = readOnlyFields;
        IgnoredFields = ignoredFields ?? throw new ArgumentNullException(nameof(ignoredFields));

        // Distinct removes names that belong to two groups, such as a primary key that is also
        // patchable.
        KnownFields = primaryKeys
                     .Concat(patchableFields)
                     .Concat(ignoredFields)
                     .Concat(readOnlyFields)
                     .Select(kv => kv.Key)
                     .Distinct()
                     .ToList();
    }

    public string Name => ModelDefinition<T>.Definition.Name;

    public IReadOnlyDictionary<string, FieldDefinition> PrimaryKeyFields { get; }

    public IReadOnlyDictionary<string, FieldDefinition> PatchableFields { get; }

    /// <summary>
    /// Read-only fields (that are not silent) are separated from the other non-assignable fields in order to prevent the patch from being saved.
    /// We still need to know about these fields to give a good exception message
    /// </summary>
    public IReadOnlyDictionary<string, FieldDefinition> ReadOnlyFields { get; }

    public IReadOnlyDictionary<string, FieldDefinition> IgnoredFields { get; }

    /// <summary>
    /// Patch keys outside this list are rejected as unknown fields.
    /// </summary>
    public IReadOnlyCollection<string> KnownFields { get; }

    private sealed class FieldDefinitionEqualityComparer : IEqualityComparer<FieldDefinition>
    {
        public bool Equals(FieldDefinition x, FieldDefinition y) => x.Name == y.Name;

        public int GetHashCode(FieldDefinition obj) => obj.GetHashCode();
    }
}
