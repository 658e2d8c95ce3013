// Stand-in for ServiceStack.OrmLite's model and field definitions (no registry serves ServiceStack).
using System;
using ServiceStack.OrmLite.Expressions;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;

namespace ServiceStack.OrmLite
{
    /// <summary>The table a POCO type maps to: its name, schema and columns.</summary>
    public class ModelDefinition
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Schema { get; set; }
        public Type ModelType { get; set; }
        public string ModelName => Alias ?? Name;
        public bool IsInSchema => Schema != null;

        public List<FieldDefinition> FieldDefinitions { get; } = new List<FieldDefinition>();
        public List<FieldDefinition> IgnoredFieldDefinitions { get; } = new List<FieldDefinition>();
        public FieldDefinition[] FieldDefinitionsArray { get; private set; } = new FieldDefinition[0];
        public FieldDefinition[] IgnoredFieldDefinitionsArray { get; private set; } = new FieldDefinition[0];
        public FieldDefinition[] AllFieldDefinitionsArray { get; private set; } = new FieldDefinition[0];
        public FieldDefinition[] ReferenceFieldDefinitionsArray { get; private set; } = new FieldDefinition[0];

        public FieldDefinition PrimaryKey => FieldDefinitions.FirstOrDefault(x => x.IsPrimaryKey);
        public bool HasAutoIncrementId => PrimaryKey?.AutoIncrement == true;
        public FieldDefinition RowVersion => FieldDefinitions.FirstOrDefault(x => x.IsRowVersion);

        private Dictionary<string, FieldDefinition> fieldMap;

        internal void AfterInit()
        {
            FieldDefinitionsArray = FieldDefinitions.ToArray();
            IgnoredFieldDefinitionsArray = IgnoredFieldDefinitions.ToArray();
            AllFieldDefinitionsArray = FieldDefinitions.Concat(IgnoredFieldDefinitions).ToArray();
            ReferenceFieldDefinitionsArray = IgnoredFieldDefinitions.Where(x => x.IsReference).ToArray();
            var map = new Dictionary<string, FieldDefinition>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in FieldDefinitions)
            {
                if (!map.ContainsKey(f.Name)) map[f.Name] = f;
            }
            foreach (var f in FieldDefinitions)
            {
                if (!map.ContainsKey(f.FieldName)) map[f.FieldName] = f;
            }
            fieldMap = map;
        }

        /// <summary>The column for a property name or column name (case-insensitive), or null.</summary>
        public FieldDefinition GetFieldDefinition(string fieldName)
        {
            if (fieldName == null) return null;
            return fieldMap.TryGetValue(fieldName, out var f) ? f : null;
        }

        public FieldDefinition GetFieldDefinition<T>(Expression<Func<T, object>> field)
            => GetFieldDefinition(ExpressionUtils.GetMemberName(field));

        public Dictionary<string, FieldDefinition> GetFieldDefinitionMap(Func<string, string> sanitizeFieldName)
        {
            var map = new Dictionary<string, FieldDefinition>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in FieldDefinitions)
                map[sanitizeFieldName(f.FieldName)] = f;
            return map;
        }

        public bool IsRefType { get; set; }

        public override string ToString() => Name;

        private static readonly ConcurrentDictionary<Type, ModelDefinition> cache = new ConcurrentDictionary<Type, ModelDefinition>();

        /// <summary>Builds (once) the definition of a type from its properties and DataAnnotations attributes.</summary>
        public static ModelDefinition For(Type modelType) => cache.GetOrAdd(modelType, Build);

        private static ModelDefinition Build(Type modelType)
        {
            var modelAlias = modelType.GetCustomAttributes(typeof(AliasAttribute), true).OfType<AliasAttribute>().FirstOrDefault();
            var schema = modelType.GetCustomAttributes(typeof(SchemaAttribute), true).OfType<SchemaAttribute>().FirstOrDefault();
            var def = new ModelDefinition
            {
                ModelType = modelType,
                Name = modelType.Name,
                Alias = modelAlias?.Name,
                Schema = schema?.Name,
                IsRefType = !modelType.IsValueType,
            };

            var isDataContract = modelType.GetCustomAttributes(typeof(DataContractAttribute), true).Any();
            var properties = GetInstanceProperties(modelType);
            var hasIdField = properties.Any(p => p.Name == "Id");
            var order = 0;
            foreach (var pi in properties)
            {
                if (pi.GetIndexParameters().Length > 0) continue;
                var fieldDef = FieldDefinition.Create(def, pi, hasIdField, order++);
                // [Ignore] keeps a member out of the table; [IgnoreDataMember] only keeps it out of the
                // serialized output, so such a member is still a column that is read and written.
                var ignore = pi.IsDefined(typeof(IgnoreAttribute), true)
                    || (isDataContract && !pi.IsDefined(typeof(DataMemberAttribute), true))
                    || fieldDef.IsReference
                    || pi.GetGetMethod() == null;
                if (ignore) def.IgnoredFieldDefinitions.Add(fieldDef);
                else def.FieldDefinitions.Add(fieldDef);
            }

            if (def.PrimaryKey == null && def.FieldDefinitions.Count > 0)
            {
                // The first column is the key when nothing says otherwise.
                def.FieldDefinitions[0].IsPrimaryKey = true;
            }

            def.AfterInit();
            return def;
        }

        private static List<PropertyInfo> GetInstanceProperties(Type type)
        {
            // Base class properties first, each name once (a "new" property hides the inherited one).
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType) chain.Insert(0, t);
            var byName = new Dictionary<string, PropertyInfo>();
            var orderNames = new List<string>();
            foreach (var t in chain)
            {
                foreach (var pi in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (!byName.ContainsKey(pi.Name)) orderNames.Add(pi.Name);
                    byName[pi.Name] = pi;
                }
            }
            if (type.IsInterface)
            {
                foreach (var pi in type.GetProperties())
                {
                    if (!byName.ContainsKey(pi.Name)) { orderNames.Add(pi.Name); byName[pi.Name] = pi; }
                }
            }
            return orderNames.Select(n => byName[n]).ToList();
        }
    }

    /// <summary>Typed access to a type's cached <see cref="ModelDefinition"/>.</summary>
    public static class ModelDefinition<T>
    {
        public static ModelDefinition Definition => ModelDefinition.For(typeof(T));
        public static string PrimaryKeyName => Definition.PrimaryKey?.FieldName;
    }

    /// <summary>One column of a <see cref="ModelDefinition"/>.</summary>
    public class FieldDefinition
    {
        public ModelDefinition ModelDef { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string FieldName => Alias ?? Name;
        public Type FieldType { get; set; }
        public Type TreatAsType { get; set; }
        public Type ColumnType => TreatAsType ?? FieldType;
        public PropertyInfo PropertyInfo { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool AutoIncrement { get; set; }
        public bool AutoId { get; set; }
        public bool IsNullable { get; set; }
        public bool IsRowVersion { get; set; }
        public bool IsComputed { get; set; }
        public bool IsPersisted { get; set; }
        public string ComputeExpression { get; set; }
        public string CustomSelect { get; set; }
        public string CustomInsert { get; set; }
        public string CustomUpdate { get; set; }
        public string CustomFieldDefinition { get; set; }
        public string DefaultValue { get; set; }
        public bool IsReference { get; set; }
        public bool IgnoreOnInsert { get; set; }
        public bool IgnoreOnUpdate { get; set; }
        public bool ReturnOnInsert { get; set; }
        public int? FieldLength { get; set; }
        public int? Scale { get; set; }
        public string BelongToModelName { get; set; }
        public Type ReferencesType { get; set; }
        public int Order { get; set; }

        public bool IsSelfRefField(FieldDefinition fieldDef) =>
            (fieldDef.Alias != null && IsSelfRefField(fieldDef.Alias)) || IsSelfRefField(fieldDef.Name);
        public bool IsSelfRefField(string name) =>
            (Alias != null && Alias + "Id" == name) || Name + "Id" == name;

        public object GetValue(object instance) => instance == null ? null : PropertyInfo?.GetValue(instance, null);

        public void SetValue(object instance, object value)
        {
            if (instance == null || PropertyInfo == null || !PropertyInfo.CanWrite) return;
            if (value == DBNull.Value) value = null;
            PropertyInfo.SetValue(instance, OrmLiteUtils.ConvertValue(value, FieldType), null);
        }

        public string GetQuotedName(IOrmLiteDialectProvider dialectProvider) => dialectProvider.GetQuotedColumnName(FieldName);
        public string GetQuotedValue(object fromInstance, IOrmLiteDialectProvider dialect = null)
        {
            dialect ??= OrmLiteConfig.DialectProvider;
            return dialect.GetQuotedValue(GetValue(fromInstance), ColumnType);
        }

        /// <summary>True when an INSERT leaves this column to the database.</summary>
        public bool ShouldSkipInsert() => AutoIncrement || IsComputed || IsRowVersion || IgnoreOnInsert || CustomInsert == "skip";

        /// <summary>True when an UPDATE leaves this column alone.</summary>
        public bool ShouldSkipUpdate() => IsComputed || IgnoreOnUpdate;

        public bool ShouldSkipDelete() => IsComputed;

        public override string ToString() => Name;

        internal static FieldDefinition Create(ModelDefinition modelDef, PropertyInfo pi, bool hasIdField, int order)
        {
            var a = pi.GetCustomAttributes(true);
            T attr<T>() where T : Attribute => a.OfType<T>().FirstOrDefault();

            var propertyType = pi.PropertyType;
            var underlying = Nullable.GetUnderlyingType(propertyType);
            var isPk = attr<PrimaryKeyAttribute>() != null || (hasIdField && pi.Name == "Id" && !HasOtherPk(pi));
            var autoInc = attr<AutoIncrementAttribute>() != null;
            var sl = attr<StringLengthAttribute>();
            var dl = attr<DecimalLengthAttribute>();
            var compute = attr<ComputeAttribute>();
            var customField = attr<CustomFieldAttribute>();
            // IsNullable here ignores [Required]. In OrmLite, [Required] on a reference-type
            // property makes its column non-nullable.
            var def = new FieldDefinition
            {
                ModelDef = modelDef,
                Name = pi.Name,
                Alias = attr<AliasAttribute>()?.Name,
                FieldType = propertyType,
                PropertyInfo = pi,
                IsPrimaryKey = isPk,
                AutoIncrement = autoInc,
                AutoId = attr<AutoIdAttribute>() != null,
                IsNullable = !propertyType.IsValueType || underlying != null,
                IsComputed = compute != null || attr<ComputedAttribute>() != null || attr<CustomSelectAttribute>() != null,
                ComputeExpression = compute?.Expression,
                CustomSelect = attr<CustomSelectAttribute>()?.Sql,
                CustomFieldDefinition = customField?.Sql,
                IsPersisted = attr<PersistedAttribute>() != null,
                DefaultValue = attr<DefaultAttribute>()?.DefaultValue?.ToString(),
                IsRowVersion = attr<RowVersionAttribute>() != null,
                IsReference = attr<ReferenceAttribute>() != null,
                IgnoreOnInsert = attr<IgnoreOnInsertAttribute>() != null,
                IgnoreOnUpdate = attr<IgnoreOnUpdateAttribute>() != null,
                ReturnOnInsert = attr<ReturnOnInsertAttribute>() != null,
                FieldLength = sl?.MaximumLength,
                Scale = dl?.Scale,
                BelongToModelName = attr<BelongToAttribute>()?.BelongToTableType?.GetModelDefinition().ModelName,
                ReferencesType = attr<ReferencesAttribute>()?.Type,
                Order = order,
            };
            if (def.IsPersisted) def.IsComputed = false;
            return def;
        }

        private static bool HasOtherPk(PropertyInfo idProperty) =>
            idProperty.ReflectedType != null && idProperty.ReflectedType.GetProperties()
                .Any(p => p.Name != "Id" && p.IsDefined(typeof(PrimaryKeyAttribute), true));
    }

    public static class ModelDefinitionExtensions
    {
        public static ModelDefinition GetModelDefinition(this Type modelType) => ModelDefinition.For(modelType);
    }
}
