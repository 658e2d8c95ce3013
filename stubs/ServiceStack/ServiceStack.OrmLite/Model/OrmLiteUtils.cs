// Stand-in for ServiceStack.OrmLite's value conversion and row mapping helpers (no registry serves ServiceStack).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using ServiceStack.DataAnnotations;
using ServiceStack.Text;

namespace ServiceStack.OrmLite
{
    public static class OrmLiteUtils
    {
        /// <summary>True for types stored in one column as they are (not serialized).</summary>
        public static bool IsScalarType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
                || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(char[])
                || type == typeof(object) || typeof(IDataParameter).IsAssignableFrom(type)
                || type == typeof(DataTable)
#if NET6_0_OR_GREATER
                || type == typeof(DateOnly) || type == typeof(TimeOnly)
#endif
                ;
        }

        /// <summary>Enums marked [Flags] or [EnumAsInt] are stored as numbers, others by name.</summary>
        public static bool IsEnumAsInt(Type enumType)
        {
            enumType = Nullable.GetUnderlyingType(enumType) ?? enumType;
            return enumType.IsDefined(typeof(FlagsAttribute), false) || enumType.IsDefined(typeof(EnumAsIntAttribute), false);
        }

        /// <summary>Converts a value read from the database (or given by a caller) to the property type.</summary>
        public static object ConvertValue(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(object)) return value;

            if (t.IsEnum)
            {
                if (value is string s)
                {
                    if (s.Length == 0) return Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(t);
                    if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var n))
                        return Enum.ToObject(t, n);
                    return Enum.Parse(t, s, true);
                }
                return Enum.ToObject(t, Convert.ChangeType(value, Enum.GetUnderlyingType(t), CultureInfo.InvariantCulture));
            }
            if (t == typeof(Guid))
            {
                if (value is byte[] bytes) return new Guid(bytes);
                return Guid.Parse(value.ToString());
            }
            if (t == typeof(bool))
            {
                if (value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Equals("y", StringComparison.OrdinalIgnoreCase);
                return Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
            }
            if (t == typeof(TimeSpan))
            {
                if (value is string ts) return TimeSpan.Parse(ts, CultureInfo.InvariantCulture);
                if (value is DateTime dt) return dt.TimeOfDay;
                return TimeSpan.FromTicks(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (t == typeof(DateTimeOffset))
            {
                if (value is DateTime dto) return new DateTimeOffset(dto);
                return DateTimeOffset.Parse(value.ToString(), CultureInfo.InvariantCulture);
            }
            if (t == typeof(DateTime))
            {
                if (value is DateTimeOffset off) return off.DateTime;
                if (value is string ds) return DateTime.Parse(ds, CultureInfo.InvariantCulture);
            }
#if NET6_0_OR_GREATER
            if (t == typeof(DateOnly) && value is DateTime d0) return DateOnly.FromDateTime(d0);
            if (t == typeof(TimeOnly) && value is TimeSpan t0) return TimeOnly.FromTimeSpan(t0);
#endif
            if (t == typeof(char))
            {
                var cs = value.ToString();
                return cs.Length > 0 ? cs[0] : default(char);
            }
            if (t == typeof(string))
            {
                if (value is byte[]) return Convert.ToBase64String((byte[])value);
                if (value is DateTime sdt) return sdt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (t == typeof(char[])) return value.ToString().ToCharArray();
            if (t == typeof(byte[]) && value is string b64) return Convert.FromBase64String(b64);
            if (value is string str && !IsScalarType(t))
                return TypeSerializer.DeserializeFromString(str, t);
            if (value is IConvertible)
                return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
            return value;
        }

        /// <summary>Column name to ordinal, case-insensitive, first occurrence wins.</summary>
        public static Dictionary<string, int> GetColumnIndexes(IDataReader reader)
        {
            var map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < reader.FieldCount; i++)
            {
                var name = reader.GetName(i);
                if (!map.ContainsKey(name)) map[name] = i;
            }
            return map;
        }

        /// <summary>Fills an object's columns from the current row of a reader, by column name or [Alias].</summary>
        public static T PopulateWithSqlReader<T>(this T objWithProperties, IDataReader reader, FieldDefinition[] fieldDefs, Dictionary<string, int> indexCache)
        {
            if (indexCache == null) indexCache = new Dictionary<string, int>();
            if (indexCache.Count == 0)
            {
                foreach (var kv in GetColumnIndexes(reader)) indexCache[kv.Key] = kv.Value;
            }
            object target = objWithProperties;
            if (target == null) return objWithProperties;
            foreach (var f in fieldDefs)
            {
                if (TryGetIndex(indexCache, f, out var index))
                    f.SetValue(target, reader.GetValue(index));
            }
            return (T)target;
        }

        private static bool TryGetIndex(Dictionary<string, int> indexes, FieldDefinition f, out int index)
        {
            foreach (var name in new[] { f.FieldName, f.Name })
            {
                if (indexes.TryGetValue(name, out index)) return true;
                if (!(indexes.Comparer is StringComparer))
                {
                    foreach (var kv in indexes)
                    {
                        if (string.Equals(kv.Key, name, StringComparison.OrdinalIgnoreCase)) { index = kv.Value; return true; }
                    }
                }
            }
            index = -1;
            return false;
        }

        /// <summary>Maps the current row to T: a scalar from the first column, a dictionary or dynamic
        /// of all columns, a value tuple by position, or a POCO by column names.</summary>
        internal static object MapRow(Type type, IDataReader reader, Dictionary<string, int> indexes)
        {
            if (IsScalarType(type) && type != typeof(object))
                return ConvertValue(reader.GetValue(0), type);
            if (type == typeof(object) || type == typeof(Dictionary<string, object>) || type == typeof(IDictionary<string, object>))
            {
                IDictionary<string, object> row = type == typeof(object)
                    ? (IDictionary<string, object>)new System.Dynamic.ExpandoObject()
                    : new Dictionary<string, object>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    var v = reader.GetValue(i);
                    row[reader.GetName(i)] = v == DBNull.Value ? null : v;
                }
                return row;
            }
            if (type == typeof(List<object>))
            {
                var list = new List<object>();
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    var v = reader.GetValue(i);
                    list.Add(v == DBNull.Value ? null : v);
                }
                return list;
            }
            if (IsValueTuple(type))
            {
                var args = type.GetGenericArguments();
                var values = new object[args.Length];
                for (var i = 0; i < args.Length; i++)
                    values[i] = i < reader.FieldCount ? ConvertValue(reader.GetValue(i), args[i]) : null;
                return Activator.CreateInstance(type, values);
            }
            var modelDef = type.GetModelDefinition();
            var obj = CreateInstance(type);
            foreach (var f in modelDef.FieldDefinitionsArray)
            {
                if (TryGetIndex(indexes, f, out var index))
                    f.SetValue(obj, reader.GetValue(index));
            }
            return obj;
        }

        internal static bool IsValueTuple(Type type) =>
            type.IsGenericType && type.FullName != null && type.FullName.StartsWith("System.ValueTuple`", StringComparison.Ordinal);

        internal static object CreateInstance(Type type)
        {
            if (type.IsValueType) return Activator.CreateInstance(type);
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (ctor != null) return ctor.Invoke(null);
            // A class with no public constructor at all (an entity built through its own factory) is made without one,
            // as ServiceStack.Text makes such types, and its columns are set through their (private) setters.
            if (type.GetConstructors().Length == 0)
#if NETFRAMEWORK
                return System.Runtime.Serialization.FormatterServices.GetUninitializedObject(type);
#else
                return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
#endif
            // Anonymous types and records without a default constructor are filled through their constructor.
            return null;
        }

        internal static object MapRowViaConstructor(Type type, IDataReader reader, Dictionary<string, int> indexes)
        {
            var ctor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var ps = ctor.GetParameters();
            var args = new object[ps.Length];
            for (var i = 0; i < ps.Length; i++)
            {
                args[i] = indexes.TryGetValue(ps[i].Name, out var idx)
                    ? ConvertValue(reader.GetValue(idx), ps[i].ParameterType)
                    : ConvertValue(null, ps[i].ParameterType);
            }
            return ctor.Invoke(args);
        }

        public static T ConvertTo<T>(this IDataReader reader)
        {
            var indexes = GetColumnIndexes(reader);
            return reader.Read() ? MapRow<T>(reader, indexes) : default;
        }

        public static List<T> ConvertToList<T>(this IDataReader reader)
        {
            var indexes = GetColumnIndexes(reader);
            var list = new List<T>();
            while (reader.Read()) list.Add(MapRow<T>(reader, indexes));
            return list;
        }

        internal static T MapRow<T>(IDataReader reader, Dictionary<string, int> indexes)
        {
            var type = typeof(T);
            if (!IsScalarType(type) && !type.IsInterface && !type.IsAbstract && type != typeof(object) && !IsValueTuple(type)
                && !typeof(IDictionary<string, object>).IsAssignableFrom(type) && type != typeof(List<object>)
                && !type.IsValueType && CreateInstanceAllowed(type) == false)
                return (T)MapRowViaConstructor(type, reader, indexes);
            return (T)MapRow(type, reader, indexes);
        }

        private static bool CreateInstanceAllowed(Type type) =>
            type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
            || type.GetConstructors().Length == 0;

        /// <summary>The values of an anonymous object or dictionary as name/value pairs.</summary>
        internal static List<KeyValuePair<string, object>> ToNameValues(object anonType)
        {
            var list = new List<KeyValuePair<string, object>>();
            if (anonType == null) return list;
            if (anonType is IDictionary<string, object> d)
            {
                foreach (var kv in d) list.Add(kv);
                return list;
            }
            if (anonType is IDictionary nd)
            {
                foreach (DictionaryEntry kv in nd) list.Add(new KeyValuePair<string, object>(kv.Key.ToString(), kv.Value));
                return list;
            }
            foreach (var pi in anonType.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (pi.GetIndexParameters().Length > 0 || pi.GetGetMethod() == null) continue;
                list.Add(new KeyValuePair<string, object>(pi.Name, pi.GetValue(anonType, null)));
            }
            return list;
        }
    }
}

namespace ServiceStack.OrmLite.Expressions
{
    /// <summary>Names of the members that lambdas such as x => x.Name or x => new { x.A, x.B } point at.</summary>
    public static class ExpressionUtils
    {
        public static string GetMemberName(LambdaExpression lambda)
        {
            var names = GetFieldNames(lambda);
            return names.FirstOrDefault();
        }

        public static string[] GetFieldNames(LambdaExpression lambda)
        {
            if (lambda == null) return new string[0];
            var body = lambda.Body;
            while (body is UnaryExpression u) body = u.Operand;
            if (!DependsOn(body, lambda.Parameters))
            {
                // x => fieldNames (a captured string or list of names) names the fields itself.
                var value = Evaluate(body);
                if (value is string single) return new[] { single };
                if (value is System.Collections.IEnumerable names) return names.Cast<object>().Select(x => x?.ToString()).Where(x => x != null).ToArray();
            }
            switch (body)
            {
                case MemberExpression m:
                    return new[] { m.Member.Name };
                case NewExpression n:
                    return n.Members?.Select(x => x.Name).ToArray() ?? n.Arguments.OfType<MemberExpression>().Select(x => x.Member.Name).ToArray();
                case MemberInitExpression mi:
                    return mi.Bindings.Select(x => x.Member.Name).ToArray();
                case NewArrayExpression na:
                    return na.Expressions.Select(e => { while (e is UnaryExpression ue) e = ue.Operand; return (e as MemberExpression)?.Member.Name ?? Evaluate(e)?.ToString(); }).Where(x => x != null).ToArray();
                case ConstantExpression c when c.Value is string s:
                    return new[] { s };
            }
            throw new ArgumentException("Expected a member access or new expression: " + lambda);
        }

        private static bool DependsOn(Expression e, IEnumerable<ParameterExpression> parameters)
        {
            var finder = new ParameterFinder(new HashSet<ParameterExpression>(parameters));
            finder.Visit(e);
            return finder.Found;
        }

        private class ParameterFinder : ExpressionVisitor
        {
            private readonly HashSet<ParameterExpression> parameters;
            public bool Found;
            public ParameterFinder(HashSet<ParameterExpression> parameters) { this.parameters = parameters; }
            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (parameters.Contains(node)) Found = true;
                return node;
            }
        }

        /// <summary>Evaluates an expression that does not depend on lambda parameters.</summary>
        public static object Evaluate(Expression e)
        {
            if (e is ConstantExpression c) return c.Value;
            if (e is MemberExpression m)
            {
                var owner = m.Expression == null ? null : Evaluate(m.Expression);
                var isStatic = m.Expression == null;
                if (owner != null || isStatic)
                {
                    if (m.Member is FieldInfo fi) return fi.GetValue(owner);
                    if (m.Member is PropertyInfo pi) return pi.GetValue(owner, null);
                }
            }
            var lambda = Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object)));
            return lambda.Compile()();
        }
    }
}
