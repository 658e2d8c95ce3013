// Stand-in for ServiceStack.OrmLite's typed SQL expression builder (no registry serves ServiceStack).
using System;
using ServiceStack.OrmLite.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;

namespace ServiceStack.OrmLite
{
    public interface ISqlExpression
    {
        List<IDbDataParameter> Params { get; }
        string ToSelectStatement();
        string SelectInto<TModel>();
    }

    public interface IHasDialectProvider
    {
        IOrmLiteDialectProvider DialectProvider { get; }
    }

    /// <summary>The untyped view of an expression: its clauses as text.</summary>
    public interface IUntypedSqlExpression : ISqlExpression, IHasDialectProvider
    {
        string SelectExpression { get; set; }
        string FromExpression { get; set; }
        string WhereExpression { get; set; }
        string GroupByExpression { get; set; }
        string HavingExpression { get; set; }
        string OrderByExpression { get; set; }
        string BodyExpression { get; }
        int? Rows { get; set; }
        int? Offset { get; set; }
        ModelDefinition ModelDef { get; }
    }

    /// <summary>Options for a FROM or JOIN table: an alias, or a whole custom table expression.</summary>
    public class TableOptions
    {
        public string Alias { get; set; }
        public string Expression { get; set; }
    }

    public static class SqlExpressionExtensions
    {
        public static IUntypedSqlExpression GetUntypedSqlExpression(this ISqlExpression sqlExpression) =>
            sqlExpression as IUntypedSqlExpression
            ?? throw new ArgumentException("Expression does not expose its clauses: " + sqlExpression?.GetType().Name);

        public static TableOptions TableAlias(this IDbConnection db, string alias) => new TableOptions { Alias = alias };
        public static TableOptions JoinAlias(this IDbConnection db, string alias) => new TableOptions { Alias = alias };

        public static string Table<T>(this IOrmLiteDialectProvider dialect) => dialect.GetQuotedTableName(typeof(T).GetModelDefinition());

        public static string Column<T>(this IOrmLiteDialectProvider dialect, Expression<Func<T, object>> propertyExpression, bool prefixTable = false) =>
            dialect.Column<T>(ExpressionUtils.GetMemberName(propertyExpression), prefixTable);

        public static string Column<T>(this IOrmLiteDialectProvider dialect, string propertyName, bool prefixTable = false)
        {
            var modelDef = typeof(T).GetModelDefinition();
            var fieldDef = modelDef.GetFieldDefinition(propertyName);
            var col = dialect.GetQuotedColumnName(fieldDef?.FieldName ?? propertyName);
            return prefixTable ? dialect.GetQuotedTableName(modelDef) + "." + col : col;
        }

        public static string Column<T>(this IDbConnection db, Expression<Func<T, object>> propertyExpression, bool prefixTable = false) =>
            db.GetDialectProvider().Column<T>(propertyExpression, prefixTable);

        public static string Table<T>(this IDbConnection db) => db.GetDialectProvider().Table<T>();

        public static string GetQuotedTableName<T>(this IOrmLiteDialectProvider dialect) => dialect.Table<T>();

        public static string GetQuotedTableName<T>(this IDbConnection db) => db.GetDialectProvider().Table<T>();

        public static string GetQuotedColumnName(this IOrmLiteDialectProvider dialect, ModelDefinition tableDef, string fieldName) =>
            dialect.GetQuotedTableName(tableDef) + "." + dialect.GetQuotedColumnName(tableDef.GetFieldDefinition(fieldName)?.FieldName ?? fieldName);

        public static string GetQuotedColumnName(this IOrmLiteDialectProvider dialect, FieldDefinition fieldDef) =>
            dialect.GetQuotedColumnName(fieldDef.FieldName);
    }

    /// <summary>Builds one SELECT (or the WHERE of an UPDATE/DELETE) for table T and its joins, from
    /// expression trees; every value goes in as a parameter.</summary>
    public abstract partial class SqlExpression<T> : IUntypedSqlExpression
    {
        protected SqlExpression(IOrmLiteDialectProvider dialectProvider)
        {
            DialectProvider = dialectProvider ?? OrmLiteConfig.DialectProvider;
            ModelDef = typeof(T).GetModelDefinition();
            tableDefs.Add(ModelDef);
            Params = new List<IDbDataParameter>();
            FromExpression = "\nFROM " + DialectProvider.GetQuotedTableName(ModelDef);
        }

        private readonly List<ModelDefinition> tableDefs = new List<ModelDefinition>();
        // Tables joined only under an alias: their columns are prefixed with the alias.
        private Dictionary<ModelDefinition, string> aliasOnlyJoins = new Dictionary<ModelDefinition, string>();
        private List<string> orderByProperties = new List<string>();
        private string tableAlias;

        public IOrmLiteDialectProvider DialectProvider { get; set; }
        public ModelDefinition ModelDef { get; protected set; }
        public List<IDbDataParameter> Params { get; set; }
        public string SelectExpression { get; set; }
        public string FromExpression { get; set; }
        public string WhereExpression { get; set; }
        public string GroupByExpression { get; set; }
        public string HavingExpression { get; set; }
        public string OrderByExpression { get; set; }
        public int? Rows { get; set; }
        public int? Offset { get; set; }
        public bool PrefixFieldWithTableName { get; set; }
        public bool SelectDistinctValue { get; private set; }
        public List<string> UpdateFields { get; set; } = new List<string>();
        public List<string> InsertFields { get; set; } = new List<string>();
        public Func<string, string> SqlFilter { get; set; }
        public HashSet<string> Tags { get; } = new HashSet<string>();
        public string BodyExpression => FromExpression + WhereExpression + GroupByExpression + HavingExpression;

        /// <summary>The alias of the main table (FROM "Table" "alias").</summary>
        public string TableAlias
        {
            get => tableAlias;
            set
            {
                tableAlias = value;
                FromExpression = "\nFROM " + DialectProvider.GetQuotedTableName(ModelDef) + (value != null ? " " + DialectProvider.GetQuotedName(value) : "");
            }
        }

        public SqlExpression<T> SetTableAlias(string alias) { TableAlias = alias; return this; }

        public List<ModelDefinition> GetAllTables() => tableDefs.ToList();
        public bool IsJoinedTable(Type type) => tableDefs.Any(x => x.ModelType == type);

        public SqlExpression<T> WithSqlFilter(Func<string, string> sqlFilter) { SqlFilter = sqlFilter; return this; }
        public SqlExpression<T> AddTag(string tag) { Tags.Add(tag); return this; }

        public virtual SqlExpression<T> Clone()
        {
            var to = DialectProvider.SqlExpression<T>();
            CopyTo(to);
            return to;
        }

        protected virtual void CopyTo(SqlExpression<T> to)
        {
            to.ModelDef = ModelDef;
            to.tableDefs.Clear();
            to.tableDefs.AddRange(tableDefs);
            to.tableAlias = tableAlias;
            to.aliasOnlyJoins = new Dictionary<ModelDefinition, string>(aliasOnlyJoins);
            to.SelectExpression = SelectExpression;
            to.FromExpression = FromExpression;
            to.WhereExpression = WhereExpression;
            to.GroupByExpression = GroupByExpression;
            to.HavingExpression = HavingExpression;
            to.OrderByExpression = OrderByExpression;
            to.orderByProperties = new List<string>(orderByProperties);
            to.Rows = Rows;
            to.Offset = Offset;
            to.PrefixFieldWithTableName = PrefixFieldWithTableName;
            to.SelectDistinctValue = SelectDistinctValue;
            to.UpdateFields = new List<string>(UpdateFields);
            to.InsertFields = new List<string>(InsertFields);
            to.SqlFilter = SqlFilter;
            to.Params = Params.Select(CloneParam).ToList();
            foreach (var t in Tags) to.Tags.Add(t);
        }

        private IDbDataParameter CloneParam(IDbDataParameter p)
        {
            if (p is ICloneable c) return (IDbDataParameter)c.Clone();
            var to = DialectProvider.CreateParam();
            to.ParameterName = p.ParameterName;
            to.DbType = p.DbType;
            to.Direction = p.Direction;
            to.Value = p.Value;
            to.Size = p.Size;
            to.Precision = p.Precision;
            to.Scale = p.Scale;
            return to;
        }

        // ---------------------------------------------------------------- parameters

        /// <summary>Adds a parameter (@0, @1, ...) holding the value.</summary>
        public virtual IDbDataParameter AddParam(object value)
        {
            var name = AddParamName(value, null);
            return Params.First(x => x.ParameterName == name);
        }

        /// <summary>Creates (does not add) a parameter of the dialect named @name holding the value; the caller adds it to Params.</summary>
        public virtual IDbDataParameter CreateParam(string name, object value = null, ParameterDirection direction = ParameterDirection.Input, DbType? dbType = null)
        {
            var p = DialectProvider.CreateParam();
            p.ParameterName = name.StartsWith(DialectProvider.ParamString) ? name : DialectProvider.ParamString + name;
            DialectProvider.InitDbParam(p, value?.GetType() ?? typeof(string), value);
            p.Direction = direction;
            if (dbType.HasValue) p.DbType = dbType.Value;
            return p;
        }

        /// <summary>Adds a parameter (@0, @1, ...) holding the value in the column's database form; returns its name.</summary>
        internal string AddParamName(object value, Type columnType)
        {
            var name = DialectProvider.ParamString + Params.Count.ToString(CultureInfo.InvariantCulture);
            while (Params.Any(x => x.ParameterName == name))
                name = DialectProvider.ParamString + (Params.Count + 1).ToString(CultureInfo.InvariantCulture) + "_" + Guid.NewGuid().ToString("N").Substring(0, 4);
            var p = DialectProvider.CreateParam();
            p.ParameterName = name;
            var type = columnType ?? value?.GetType() ?? typeof(string);
            DialectProvider.InitDbParam(p, type, value);
            Params.Add(p);
            return name;
        }

        /// <summary>Turns "{0}" placeholders into parameters (a list value becomes a list of parameters).</summary>
        protected string FormatFilter(string sqlFilter, params object[] filterParams)
        {
            if (string.IsNullOrEmpty(sqlFilter) || filterParams == null || filterParams.Length == 0) return sqlFilter;
            return Regex.Replace(sqlFilter, @"\{(\d+)\}", m =>
            {
                var index = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
                if (index >= filterParams.Length) return m.Value;
                var value = filterParams[index];
                if (value is IEnumerable list && !(value is string) && !(value is byte[]))
                {
                    var names = list.Cast<object>().Select(x => AddParamName(x, null)).ToList();
                    return names.Count == 0 ? "NULL" : string.Join(",", names);
                }
                return AddParamName(value, null);
            });
        }

        /// <summary>SQL text with "{0}" placeholders made parameters of this expression.</summary>
        internal string FormatSql(string sqlFormat, object[] filterParams) => FormatFilter(sqlFormat, filterParams);

        /// <summary>Adds another expression's parameters under fresh names and returns its SQL with the names changed.</summary>
        internal string MergeParams(string sql, IEnumerable<IDbDataParameter> from)
        {
            var renames = new Dictionary<string, string>();
            foreach (var p in from)
            {
                var copy = CloneParam(p);
                var newName = DialectProvider.ParamString + Params.Count.ToString(CultureInfo.InvariantCulture);
                while (Params.Any(x => x.ParameterName == newName))
                    newName = DialectProvider.ParamString + "p" + Params.Count.ToString(CultureInfo.InvariantCulture) + "_" + Guid.NewGuid().ToString("N").Substring(0, 4);
                renames[p.ParameterName.StartsWith(DialectProvider.ParamString) ? p.ParameterName : DialectProvider.ParamString + p.ParameterName] = newName;
                copy.ParameterName = newName;
                Params.Add(copy);
            }
            if (renames.Count == 0) return sql;
            var pattern = string.Join("|", renames.Keys.OrderByDescending(k => k.Length).Select(Regex.Escape));
            return Regex.Replace(sql, "(" + pattern + @")(?![\w])", m => renames[m.Groups[1].Value]);
        }

        // ---------------------------------------------------------------- SELECT

        public virtual SqlExpression<T> Select()
        {
            SelectExpression = null;
            SelectDistinctValue = false;
            return this;
        }

        /// <summary>
        /// Takes the text unchecked. In ServiceStack.OrmLite, Select(string) first passes the
        /// fragment to SqlVerifyFragment, which throws on text it rejects, and only UnsafeSelect
        /// skips that check. Here UnsafeSelect and Select behave the same.
        /// </summary>
        public virtual SqlExpression<T> Select(string selectExpression)
        {
            SelectExpression = string.IsNullOrEmpty(selectExpression) ? null : "SELECT " + selectExpression;
            return this;
        }

        public virtual SqlExpression<T> UnsafeSelect(string rawSelect) => Select(rawSelect);

        public virtual SqlExpression<T> Select(string[] fields)
        {
            var cols = fields.Select(f => ResolveFieldName(f)).ToList();
            SelectExpression = "SELECT " + string.Join(", ", cols);
            return this;
        }

        public virtual SqlExpression<T> SelectDistinct(string selectExpression)
        {
            SelectExpression = "SELECT DISTINCT " + selectExpression;
            SelectDistinctValue = true;
            return this;
        }

        public virtual SqlExpression<T> SelectDistinct()
        {
            SelectDistinctValue = true;
            if (SelectExpression != null && !SelectExpression.StartsWith("SELECT DISTINCT ", StringComparison.OrdinalIgnoreCase))
                SelectExpression = "SELECT DISTINCT " + SelectExpression.Substring("SELECT ".Length);
            return this;
        }

        protected SqlExpression<T> InternalSelect(LambdaExpression fields, bool distinct = false)
        {
            var sql = new ExpressionToSql(this, fields, forSelect: true).SelectList();
            SelectExpression = (distinct ? "SELECT DISTINCT " : "SELECT ") + sql;
            SelectDistinctValue = distinct;
            return this;
        }

        private string ResolveFieldName(string name)
        {
            foreach (var def in tableDefs)
            {
                var f = def.GetFieldDefinition(name);
                if (f != null) return ColumnSql(def, f, null);
            }
            return DialectProvider.GetQuotedColumnName(name);
        }

        /// <summary>The text of one column: "Table"."Column" when prefixing, else "Column".</summary>
        internal string ColumnSql(ModelDefinition def, FieldDefinition f, string alias, bool? forcePrefix = null)
        {
            if (f.CustomSelect != null && (forcePrefix == null)) return f.CustomSelect;
            var col = DialectProvider.GetQuotedColumnName(f.FieldName);
            var prefix = forcePrefix ?? (PrefixFieldWithTableName || alias != null);
            if (!prefix) return col;
            return TablePrefix(def, alias) + "." + col;
        }

        internal string TablePrefix(ModelDefinition def, string alias)
        {
            if (alias != null) return DialectProvider.GetQuotedName(alias);
            if (def == ModelDef && tableAlias != null) return DialectProvider.GetQuotedName(tableAlias);
            if (def != ModelDef && aliasOnlyJoins.TryGetValue(def, out var joinAlias)) return DialectProvider.GetQuotedName(joinAlias);
            return DialectProvider.GetQuotedTableName(def);
        }

        internal bool UseTablePrefix => PrefixFieldWithTableName || tableDefs.Count > 1 || tableAlias != null;

        protected virtual string DefaultSelect()
        {
            var prefix = UseTablePrefix;
            var cols = ModelDef.FieldDefinitions.Select(f =>
            {
                if (f.CustomSelect != null) return f.CustomSelect + " AS " + DialectProvider.GetQuotedName(f.Name);
                var col = DialectProvider.GetQuotedColumnName(f.FieldName);
                return prefix ? TablePrefix(ModelDef, null) + "." + col : col;
            });
            return (SelectDistinctValue ? "SELECT DISTINCT " : "SELECT ") + string.Join(", ", cols);
        }

        public virtual string ToSelectStatement()
        {
            var select = SelectExpression ?? DefaultSelect();
            var sql = DialectProvider.ToSelectStatement(ModelDef, select, BodyExpression, OrderByExpression, Offset, Rows, Tags);
            return SqlFilter != null ? SqlFilter(sql) : sql;
        }

        /// <summary>The SELECT for a result type: its columns are looked up in the joined tables by name,
        /// by [BelongTo], or by "TableName"+"FieldName".</summary>
        public virtual string SelectInto<TModel>()
        {
            if (SelectExpression != null || typeof(TModel) == typeof(T) || !IsPoco(typeof(TModel)))
                return ToSelectStatement();

            var intoDef = typeof(TModel).GetModelDefinition();
            var cols = new List<string>();
            var prefix = UseTablePrefix;
            // A result type that is one of the joined tables takes its own columns first (then the others by name).
            var orderedDefs = tableDefs.OrderBy(t => t.ModelType == typeof(TModel) ? 0 : 1).ToList();
            foreach (var f in intoDef.FieldDefinitions)
            {
                string col = null;
                if (f.BelongToModelName != null)
                {
                    var def = tableDefs.FirstOrDefault(t => t.ModelName == f.BelongToModelName);
                    var match = def?.GetFieldDefinition(f.Name) ?? def?.GetFieldDefinition(f.FieldName);
                    if (match != null) col = ColumnSql(def, match, null, true);
                }
                if (col == null)
                {
                    foreach (var def in orderedDefs)
                    {
                        var match = def.FieldDefinitions.FirstOrDefault(x => x.Name == f.Name) ?? def.GetFieldDefinition(f.FieldName);
                        if (match == null) continue;
                        col = match.CustomSelect ?? ColumnSql(def, match, null, prefix);
                        break;
                    }
                }
                if (col == null)
                {
                    foreach (var def in tableDefs)
                    {
                        foreach (var tableName in new[] { def.ModelName, def.Name }.Distinct())
                        {
                            if (!f.Name.StartsWith(tableName, StringComparison.OrdinalIgnoreCase) || f.Name.Length == tableName.Length) continue;
                            var match = def.GetFieldDefinition(f.Name.Substring(tableName.Length));
                            if (match != null) { col = ColumnSql(def, match, null, true); break; }
                        }
                        if (col != null) break;
                    }
                }
                if (col == null) continue;
                var quotedAlias = DialectProvider.GetQuotedName(f.FieldName);
                cols.Add(col.EndsWith("." + DialectProvider.GetQuotedColumnName(f.FieldName)) || col == DialectProvider.GetQuotedColumnName(f.FieldName)
                    ? col : col + " AS " + quotedAlias);
            }
            var select = (SelectDistinctValue ? "SELECT DISTINCT " : "SELECT ") + (cols.Count > 0 ? string.Join(", ", cols) : "*");
            var sql = DialectProvider.ToSelectStatement(ModelDef, select, BodyExpression, OrderByExpression, Offset, Rows, Tags);
            return SqlFilter != null ? SqlFilter(sql) : sql;
        }

        private static bool IsPoco(Type type) =>
            !OrmLiteUtils.IsScalarType(type) && !OrmLiteUtils.IsValueTuple(type) && type != typeof(object)
            && !typeof(IDictionary).IsAssignableFrom(type) && !(type.IsGenericType && typeof(IEnumerable).IsAssignableFrom(type));

        public virtual string ToCountStatement()
        {
            string sql;
            if (GroupByExpression == null && !SelectDistinctValue && Rows == null && Offset == null)
                sql = "SELECT COUNT(*)" + BodyExpression;
            else
                sql = "SELECT COUNT(*) FROM (" + DialectProvider.ToSelectStatement(ModelDef, SelectExpression ?? DefaultSelect(), BodyExpression, OrderByExpression, Offset, Rows) + ") AS COUNT";
            return SqlFilter != null ? SqlFilter(sql) : sql;
        }

        public virtual string ToDeleteRowStatement()
        {
            if (tableDefs.Count > 1 || FromExpression != "\nFROM " + DialectProvider.GetQuotedTableName(ModelDef))
                return "DELETE " + TablePrefix(ModelDef, null) + " " + BodyExpression;
            return "DELETE FROM " + DialectProvider.GetQuotedTableName(ModelDef) + WhereExpression;
        }

        // ---------------------------------------------------------------- WHERE

        public virtual SqlExpression<T> Where()
        {
            WhereExpression = null;
            return this;
        }

        protected SqlExpression<T> AppendWhere(string op, string condition)
        {
            if (string.IsNullOrEmpty(condition)) return this;
            if (string.IsNullOrEmpty(WhereExpression))
                WhereExpression = "\nWHERE " + condition;
            else
                WhereExpression += " " + op + " " + condition;
            return this;
        }

        protected SqlExpression<T> AppendWhere(string op, LambdaExpression predicate)
        {
            if (predicate == null) return this;
            var sql = new ExpressionToSql(this, predicate).Predicate();
            return AppendWhere(op, "(" + sql + ")");
        }

        /// <summary>
        /// Where, And and Or here format the filter without checking it, exactly like the Unsafe
        /// forms below. In ServiceStack.OrmLite the plain forms pass the filter to
        /// SqlVerifyFragment, which throws on text it rejects, and only the Unsafe forms skip that
        /// step.
        /// </summary>
        public virtual SqlExpression<T> Where(string sqlFilter, params object[] filterParams) => AppendWhere("AND", FormatWhere(sqlFilter, filterParams));
        public virtual SqlExpression<T> And(string sqlFilter, params object[] filterParams) => AppendWhere("AND", FormatWhere(sqlFilter, filterParams));
        public virtual SqlExpression<T> Or(string sqlFilter, params object[] filterParams) => AppendWhere("OR", FormatWhere(sqlFilter, filterParams));
        public virtual SqlExpression<T> UnsafeWhere(string rawSql, params object[] filterParams) => AppendWhere("AND", FormatWhere(rawSql, filterParams));
        public virtual SqlExpression<T> UnsafeAnd(string rawSql, params object[] filterParams) => AppendWhere("AND", FormatWhere(rawSql, filterParams));
        public virtual SqlExpression<T> UnsafeOr(string rawSql, params object[] filterParams) => AppendWhere("OR", FormatWhere(rawSql, filterParams));

        private string FormatWhere(string sql, object[] filterParams)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            return "(" + FormatFilter(sql, filterParams) + ")";
        }

        public virtual SqlExpression<T> WhereIf(bool condition, Expression<Func<T, bool>> predicate) => condition ? Where(predicate) : this;
        public virtual SqlExpression<T> WhereIf<Target>(bool condition, Expression<Func<Target, bool>> predicate) => condition ? Where(predicate) : this;
        public virtual SqlExpression<T> AndIf(bool condition, Expression<Func<T, bool>> predicate) => condition ? And(predicate) : this;
        public virtual SqlExpression<T> OrIf(bool condition, Expression<Func<T, bool>> predicate) => condition ? Or(predicate) : this;

        public virtual SqlExpression<T> WhereExists(ISqlExpression subSelect) =>
            AppendWhere("AND", "EXISTS (" + MergeParams(subSelect.ToSelectStatement(), subSelect.Params) + ")");
        public virtual SqlExpression<T> WhereNotExists(ISqlExpression subSelect) =>
            AppendWhere("AND", "NOT EXISTS (" + MergeParams(subSelect.ToSelectStatement(), subSelect.Params) + ")");

        /// <summary>A condition that is always applied (kept at the front of WHERE).</summary>
        public virtual SqlExpression<T> Ensure(Expression<Func<T, bool>> predicate)
        {
            var cond = "(" + new ExpressionToSql(this, predicate).Predicate() + ")";
            WhereExpression = string.IsNullOrEmpty(WhereExpression)
                ? "\nWHERE " + cond
                : "\nWHERE " + cond + " AND (" + WhereExpression.Substring("\nWHERE ".Length) + ")";
            return this;
        }

        // ---------------------------------------------------------------- JOIN

        /// <summary>Replaces the FROM clause with the given tables (the raw form, as UnsafeFrom).</summary>
        public virtual SqlExpression<T> From(string tables) => UnsafeFrom(tables);

        /// <summary>Replaces the FROM clause with raw SQL ("FROM" is added when missing).</summary>
        public virtual SqlExpression<T> UnsafeFrom(string rawFrom)
        {
            if (string.IsNullOrEmpty(rawFrom)) return this;
            var trimmed = rawFrom.TrimStart();
            FromExpression = trimmed.StartsWith("FROM ", StringComparison.OrdinalIgnoreCase) ? "\n" + trimmed : "\nFROM " + rawFrom;
            return this;
        }

        public virtual SqlExpression<T> CustomJoin(string joinString)
        {
            PrefixFieldWithTableName = true;
            FromExpression += " " + joinString;
            return this;
        }

        public virtual SqlExpression<T> CustomJoin<Target>(string joinString)
        {
            var def = typeof(Target).GetModelDefinition();
            if (!tableDefs.Contains(def)) tableDefs.Add(def);
            return CustomJoin(joinString);
        }

        protected SqlExpression<T> InternalJoin(string joinType, LambdaExpression joinExpr, Type sourceType, Type targetType, TableOptions options = null, JoinFormatDelegate joinFormat = null)
        {
            PrefixFieldWithTableName = true;
            var sourceDef = sourceType.GetModelDefinition();
            var targetDef = targetType.GetModelDefinition();
            var joinDef = tableDefs.Contains(targetDef) && !tableDefs.Contains(sourceDef) ? sourceDef : targetDef;
            var joinAlias = options?.Alias;

            string condition;
            if (joinExpr != null)
            {
                var aliases = new Dictionary<ParameterExpression, string>();
                if (joinAlias != null)
                {
                    var joinedParam = joinExpr.Parameters.LastOrDefault(p => p.Type == joinDef.ModelType);
                    if (joinedParam != null) aliases[joinedParam] = joinAlias;
                }
                condition = new ExpressionToSql(this, joinExpr, aliases: aliases).Predicate();
            }
            else
            {
                condition = InferJoinCondition(sourceDef, targetDef, joinDef == targetDef ? joinAlias : null, joinDef == sourceDef ? joinAlias : null);
            }

            if (joinAlias != null && !tableDefs.Contains(joinDef)) aliasOnlyJoins[joinDef] = joinAlias;
            else if (joinAlias == null) aliasOnlyJoins.Remove(joinDef);
            if (!tableDefs.Contains(joinDef)) tableDefs.Add(joinDef);

            var quotedTable = options?.Expression ?? DialectProvider.GetQuotedTableName(joinDef) + (joinAlias != null ? " " + DialectProvider.GetQuotedName(joinAlias) : "");
            var on = condition != null ? "ON " + condition : "";
            FromExpression += "\n" + joinType + " " + (joinFormat != null ? joinFormat(DialectProvider, joinDef, on) : quotedTable + " " + on);
            return this;
        }

        private string InferJoinCondition(ModelDefinition sourceDef, ModelDefinition targetDef, string targetAlias, string sourceAlias)
        {
            string Col(ModelDefinition def, FieldDefinition f, string alias) => TablePrefix(def, alias) + "." + DialectProvider.GetQuotedColumnName(f.FieldName);

            var targetRef = targetDef.FieldDefinitions.FirstOrDefault(f => f.ReferencesType == sourceDef.ModelType)
                ?? targetDef.FieldDefinitions.FirstOrDefault(f => f.Name == sourceDef.ModelType.Name + "Id" || f.Name == sourceDef.ModelName + "Id");
            if (targetRef != null && sourceDef.PrimaryKey != null)
                return Col(sourceDef, sourceDef.PrimaryKey, sourceAlias) + " = " + Col(targetDef, targetRef, targetAlias);

            var sourceRef = sourceDef.FieldDefinitions.FirstOrDefault(f => f.ReferencesType == targetDef.ModelType)
                ?? sourceDef.FieldDefinitions.FirstOrDefault(f => f.Name == targetDef.ModelType.Name + "Id" || f.Name == targetDef.ModelName + "Id");
            if (sourceRef != null && targetDef.PrimaryKey != null)
                return Col(sourceDef, sourceRef, sourceAlias) + " = " + Col(targetDef, targetDef.PrimaryKey, targetAlias);

            throw new ArgumentException($"Could not infer relationship between {sourceDef.ModelName} and {targetDef.ModelName}");
        }

        public virtual SqlExpression<T> Join(Type sourceType, Type targetType, Expression joinExpr = null) =>
            InternalJoin("INNER JOIN", joinExpr as LambdaExpression, sourceType, targetType);
        public virtual SqlExpression<T> LeftJoin(Type sourceType, Type targetType, Expression joinExpr = null) =>
            InternalJoin("LEFT JOIN", joinExpr as LambdaExpression, sourceType, targetType);

        // ---------------------------------------------------------------- GROUP BY / HAVING

        public virtual SqlExpression<T> GroupBy()
        {
            GroupByExpression = null;
            return this;
        }

        /// <summary>
        /// Uses the text unchecked. ServiceStack.OrmLite's GroupBy(string) verifies the fragment
        /// with SqlVerifyFragment first and throws on text it rejects.
        /// </summary>
        public virtual SqlExpression<T> GroupBy(string groupBy)
        {
            GroupByExpression = string.IsNullOrEmpty(groupBy) ? null : "\nGROUP BY " + groupBy;
            return this;
        }

        protected SqlExpression<T> InternalGroupBy(LambdaExpression keySelector)
        {
            var sql = new ExpressionToSql(this, keySelector, forSelect: true).ColumnList();
            return GroupBy(sql);
        }

        public virtual SqlExpression<T> Having()
        {
            HavingExpression = null;
            return this;
        }

        /// <summary>
        /// The filter goes to FormatFilter unchecked. ServiceStack.OrmLite's Having(string, ...)
        /// passes it through SqlVerifyFragment first, which throws on text it rejects.
        /// </summary>
        public virtual SqlExpression<T> Having(string sqlFilter, params object[] filterParams)
        {
            HavingExpression = string.IsNullOrEmpty(sqlFilter) ? null : "\nHAVING " + FormatFilter(sqlFilter, filterParams);
            return this;
        }

        protected SqlExpression<T> InternalHaving(LambdaExpression predicate)
        {
            HavingExpression = predicate == null ? null : "\nHAVING " + new ExpressionToSql(this, predicate).Predicate();
            return this;
        }

        // ---------------------------------------------------------------- ORDER BY

        private void BuildOrderBy()
        {
            OrderByExpression = orderByProperties.Count > 0 ? "\nORDER BY " + string.Join(", ", orderByProperties) : null;
        }

        public virtual SqlExpression<T> OrderBy()
        {
            orderByProperties.Clear();
            OrderByExpression = null;
            return this;
        }

        /// <summary>
        /// Stores the text unchecked, so UnsafeOrderBy, which only forwards here, behaves the same.
        /// In ServiceStack.OrmLite, OrderBy(string) runs SqlVerifyFragment on the text first and
        /// throws on text it rejects, while UnsafeOrderBy skips that check.
        /// </summary>
        public virtual SqlExpression<T> OrderBy(string orderBy)
        {
            orderByProperties.Clear();
            if (!string.IsNullOrEmpty(orderBy)) orderByProperties.Add(orderBy);
            BuildOrderBy();
            return this;
        }

        public virtual SqlExpression<T> OrderBy(long columnIndex) => OrderBy(columnIndex.ToString(CultureInfo.InvariantCulture));

        public virtual SqlExpression<T> ThenBy(string orderBy)
        {
            if (!string.IsNullOrEmpty(orderBy)) orderByProperties.Add(orderBy);
            BuildOrderBy();
            return this;
        }

        public virtual SqlExpression<T> OrderByDescending(string orderBy) => OrderBy(orderBy + " DESC");
        public virtual SqlExpression<T> ThenByDescending(string orderBy) => ThenBy(orderBy + " DESC");

        public virtual SqlExpression<T> UnsafeOrderBy(string orderBy) => OrderBy(orderBy);

        public virtual SqlExpression<T> OrderByFields(params string[] fieldNames)
        {
            orderByProperties.Clear();
            foreach (var name in fieldNames)
            {
                if (string.IsNullOrEmpty(name)) continue;
                var desc = name.StartsWith("-");
                var field = desc ? name.Substring(1) : name;
                orderByProperties.Add(ResolveFieldName(field) + (desc ? " DESC" : ""));
            }
            BuildOrderBy();
            return this;
        }

        public virtual SqlExpression<T> OrderByFieldsDescending(params string[] fieldNames)
        {
            orderByProperties.Clear();
            foreach (var name in fieldNames)
                orderByProperties.Add(ResolveFieldName(name.TrimStart('-')) + " DESC");
            BuildOrderBy();
            return this;
        }

        protected SqlExpression<T> InternalOrderBy(LambdaExpression keySelector, bool descending, bool thenBy)
        {
            if (!thenBy) orderByProperties.Clear();
            var cols = new ExpressionToSql(this, keySelector, forSelect: true).Columns();
            foreach (var c in cols)
            {
                var isDesc = c.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase);
                orderByProperties.Add(descending && !isDesc ? c + " DESC" : c);
            }
            BuildOrderBy();
            return this;
        }

        // ---------------------------------------------------------------- paging

        public virtual SqlExpression<T> Limit(int skip, int rows) { Offset = skip; Rows = rows; return this; }
        public virtual SqlExpression<T> Limit(int? skip, int? rows) { Offset = skip; Rows = rows; return this; }
        public virtual SqlExpression<T> Limit(int rows) { Offset = null; Rows = rows; return this; }
        public virtual SqlExpression<T> Limit() { Offset = null; Rows = null; return this; }
        public virtual SqlExpression<T> Skip(int? skip = null) { Offset = skip; return this; }
        public virtual SqlExpression<T> Take(int? take = null) { Rows = take; return this; }

        // ---------------------------------------------------------------- UPDATE / INSERT field lists

        public virtual SqlExpression<T> Update(List<string> updateFields) { UpdateFields = updateFields; return this; }
        public virtual SqlExpression<T> Update(IEnumerable<string> updateFields) { UpdateFields = updateFields.ToList(); return this; }
        public virtual SqlExpression<T> Update(Expression<Func<T, object>> fields) { UpdateFields = ExpressionUtils.GetFieldNames(fields).ToList(); return this; }
        public virtual SqlExpression<T> Update() { UpdateFields = new List<string>(); return this; }
        // The fields an initializer names (() => new { item.SortIndex }), as 055's MoveTask narrows an update to them.
        public virtual SqlExpression<T> UpdateOnly(Expression<Func<object>> fields) { UpdateFields = ExpressionUtils.GetFieldNames(fields).ToList(); return this; }
        public virtual SqlExpression<T> Insert(List<string> insertFields) { InsertFields = insertFields; return this; }
        public virtual SqlExpression<T> Insert(Expression<Func<T, object>> fields) { InsertFields = ExpressionUtils.GetFieldNames(fields).ToList(); return this; }
        public virtual SqlExpression<T> Insert() { InsertFields = new List<string>(); return this; }

        // ---------------------------------------------------------------- names

        public string Table<Table>() => TablePrefix(typeof(Table).GetModelDefinition(), null);

        /// <summary>A column of the expression's own table.</summary>
        public string Column(Expression<Func<T, object>> propertyExpression, bool prefixTable = false) =>
            Column<T>(propertyExpression, prefixTable);

        public string Column<Table>(Expression<Func<Table, object>> propertyExpression, bool prefixTable = false)
        {
            var def = typeof(Table).GetModelDefinition();
            var name = ExpressionUtils.GetMemberName(propertyExpression);
            var f = def.GetFieldDefinition(name);
            var col = DialectProvider.GetQuotedColumnName(f?.FieldName ?? name);
            return prefixTable ? TablePrefix(def, null) + "." + col : col;
        }

        public string Column<Table>(string propertyName, bool prefixTable = false)
        {
            var def = typeof(Table).GetModelDefinition();
            var f = def.GetFieldDefinition(propertyName);
            var col = DialectProvider.GetQuotedColumnName(f?.FieldName ?? propertyName);
            return prefixTable ? TablePrefix(def, null) + "." + col : col;
        }

        internal ModelDefinition FindTableDef(Type type) => tableDefs.FirstOrDefault(x => x.ModelType == type);

        public override string ToString() => ToSelectStatement();
    }
}
