// Stand-in for ServiceStack.OrmLite's expression visitor: LINQ expression trees to T-SQL (no registry serves ServiceStack).
using System;
using ServiceStack.OrmLite.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace ServiceStack.OrmLite
{
    /// <summary>What a SqlExpression offers to the visitor.</summary>
    internal interface ISqlExpressionContext
    {
        IOrmLiteDialectProvider DialectProvider { get; }
        ModelDefinition ModelDef { get; }
        string AddParam(object value, Type columnType);
        string MergeParams(string sql, IEnumerable<System.Data.IDbDataParameter> from);
        string ColumnSql(ModelDefinition def, FieldDefinition f, string alias, bool? forcePrefix);
        string TablePrefix(ModelDefinition def, string alias);
        bool UseTablePrefix { get; }
    }

    public abstract partial class SqlExpression<T> : ISqlExpressionContext
    {
        string ISqlExpressionContext.AddParam(object value, Type columnType) => AddParamName(value, columnType);
        string ISqlExpressionContext.MergeParams(string sql, IEnumerable<System.Data.IDbDataParameter> from) => MergeParams(sql, from);
        string ISqlExpressionContext.ColumnSql(ModelDefinition def, FieldDefinition f, string alias, bool? forcePrefix) => ColumnSql(def, f, alias, forcePrefix);
        string ISqlExpressionContext.TablePrefix(ModelDefinition def, string alias) => TablePrefix(def, alias);
        bool ISqlExpressionContext.UseTablePrefix => UseTablePrefix;
    }

    /// <summary>Translates one lambda into SQL text against a SqlExpression's tables and parameters.</summary>
    internal class ExpressionToSql
    {
        private readonly ISqlExpressionContext ctx;
        private readonly LambdaExpression lambda;
        private readonly bool forSelect;
        private readonly Dictionary<ParameterExpression, string> aliases;
        private readonly HashSet<ParameterExpression> parameters;

        public ExpressionToSql(ISqlExpressionContext ctx, LambdaExpression lambda, bool forSelect = false, Dictionary<ParameterExpression, string> aliases = null)
        {
            this.ctx = ctx;
            this.lambda = lambda;
            this.forSelect = forSelect;
            this.aliases = aliases ?? new Dictionary<ParameterExpression, string>();
            parameters = new HashSet<ParameterExpression>(lambda.Parameters);
        }

        private IOrmLiteDialectProvider Dialect => ctx.DialectProvider;

        // ---------------------------------------------------------------- parts

        /// <summary>A piece of SQL; Field is set when it is a plain column.</summary>
        private class Part
        {
            public string Sql;
            public Type Type;
            public FieldDefinition Field;
            public bool IsPredicate;
            public override string ToString() => Sql;
        }

        /// <summary>A value computed in .NET, not yet made a parameter.</summary>
        private class Value
        {
            public object Val;
            public Type Type;
        }

        /// <summary>A whole table (the lambda parameter itself).</summary>
        private class TablePart
        {
            public ModelDefinition Def;
            public string Alias;
        }

        // ---------------------------------------------------------------- entry points

        public string Predicate()
        {
            var result = Visit(lambda.Body);
            return AsPredicate(result);
        }

        public string SelectList()
        {
            var body = StripConvert(lambda.Body);
            var cols = new List<string>();
            switch (body)
            {
                case NewExpression n when n.Members != null:
                    for (var i = 0; i < n.Arguments.Count; i++)
                        cols.AddRange(SelectItem(n.Arguments[i], n.Members[i].Name));
                    break;
                case MemberInitExpression mi:
                    foreach (var b in mi.Bindings.OfType<MemberAssignment>())
                        cols.AddRange(SelectItem(b.Expression, b.Member.Name));
                    break;
                case NewArrayExpression na:
                    foreach (var e in na.Expressions) cols.AddRange(SelectItem(e, null));
                    break;
                default:
                    cols.AddRange(SelectItem(body, null));
                    break;
            }
            return string.Join(", ", cols);
        }

        public List<string> Columns()
        {
            var body = StripConvert(lambda.Body);
            var list = new List<string>();
            IEnumerable<Expression> items = body is NewExpression n ? n.Arguments
                : body is MemberInitExpression mi ? mi.Bindings.OfType<MemberAssignment>().Select(b => b.Expression)
                : body is NewArrayExpression na ? na.Expressions
                : new[] { body };
            foreach (var item in items)
            {
                var part = Visit(item);
                if (part is TablePart tp) list.AddRange(AllColumns(tp));
                else if (part is Value v && v.Val is string s && forSelect) list.Add(ResolveNamedColumn(s));
                else list.Add(AsSql(part));
            }
            return list;
        }

        public string ColumnList() => string.Join(", ", Columns());

        private IEnumerable<string> SelectItem(Expression e, string memberName)
        {
            var part = Visit(e);
            if (part is TablePart tp) return AllColumns(tp);
            // A comparison selected as a value reads as 1 or 0 (SQL Server selects no predicate as such).
            var sql = AsValueSql(part);
            if (memberName == null) return new[] { sql };
            if (part is Part p && p.Field != null && p.Field.CustomSelect == null
                && (string.Equals(p.Field.FieldName, memberName, StringComparison.OrdinalIgnoreCase)))
                return new[] { sql };
            return new[] { sql + " AS " + Dialect.GetQuotedName(memberName) };
        }

        private IEnumerable<string> AllColumns(TablePart tp) =>
            tp.Def.FieldDefinitions.Select(f => f.CustomSelect != null
                ? f.CustomSelect + " AS " + Dialect.GetQuotedName(f.Name)
                : ctx.TablePrefix(tp.Def, tp.Alias) + "." + Dialect.GetQuotedColumnName(f.FieldName));

        private string ResolveNamedColumn(string name)
        {
            var f = ctx.ModelDef.GetFieldDefinition(name);
            return f != null ? ctx.ColumnSql(ctx.ModelDef, f, null, null) : Dialect.GetQuotedColumnName(name);
        }

        // ---------------------------------------------------------------- conversions of parts

        private string AsSql(object part, Type columnType = null)
        {
            switch (part)
            {
                case Part p: return p.Sql;
                case Value v: return v.Val == null ? "NULL" : ctx.AddParam(v.Val, columnType ?? v.Type);
                case TablePart tp: return string.Join(", ", AllColumns(tp));
            }
            return "NULL";
        }

        private string AsPredicate(object part)
        {
            switch (part)
            {
                case Part p when p.IsPredicate: return p.Sql;
                case Part p when IsBool(p.Type): return p.Sql + " = 1";
                case Part p: return p.Sql;
                case Value v when v.Val is bool b: return b ? "1=1" : "1=0";
            }
            return AsSql(part);
        }

        private static bool IsBool(Type t) => t == typeof(bool) || t == typeof(bool?);

        private static Expression StripConvert(Expression e)
        {
            while (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked || e.NodeType == ExpressionType.Quote)
                e = ((UnaryExpression)e).Operand;
            return e;
        }

        // ---------------------------------------------------------------- independence

        private bool IsIndependent(Expression e)
        {
            var finder = new DependencyFinder(parameters);
            finder.Visit(e);
            return !finder.Found;
        }

        private class DependencyFinder : ExpressionVisitor
        {
            private readonly HashSet<ParameterExpression> parameters;
            public bool Found;
            public DependencyFinder(HashSet<ParameterExpression> parameters) { this.parameters = parameters; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (parameters.Contains(node)) Found = true;
                return node;
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Method.DeclaringType == typeof(Sql)) { Found = true; return node; }
                return base.VisitMethodCall(node);
            }
        }

        private static object Evaluate(Expression e) => ExpressionUtils.Evaluate(e);

        /// <summary>
        /// C# 14 binds array.Contains(x.Col) to MemoryExtensions.Contains(ReadOnlySpan&lt;T&gt;, T), the array passed through an
        /// implicit conversion to a span, which cannot be evaluated as an object: the array behind the span is the list.
        /// </summary>
        private static Expression SpanSource(Expression e) =>
            e is MethodCallExpression { Method.Name: "op_Implicit" } conversion && IsSpan(conversion.Type) ? conversion.Arguments[0]
            : e is UnaryExpression { NodeType: ExpressionType.Convert } convert && IsSpan(convert.Type) ? convert.Operand : e;

        private static bool IsSpan(Type type) => type.Name == "ReadOnlySpan`1" || type.Name == "Span`1";

        // ---------------------------------------------------------------- visiting

        private object Visit(Expression e)
        {
            if (e == null) return new Value();
            if (e is LambdaExpression le) return Visit(le.Body);
            if (e.NodeType != ExpressionType.Parameter && IsIndependent(e))
                return new Value { Val = Evaluate(e), Type = e.Type };

            switch (e.NodeType)
            {
                case ExpressionType.Parameter:
                    return VisitParameter((ParameterExpression)e);
                case ExpressionType.MemberAccess:
                    return VisitMember((MemberExpression)e);
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                case ExpressionType.TypeAs:
                case ExpressionType.Quote:
                    return VisitConvert((UnaryExpression)e);
                case ExpressionType.Not:
                    return VisitNot((UnaryExpression)e);
                case ExpressionType.Negate:
                case ExpressionType.NegateChecked:
                    return new Part { Sql = "-(" + AsSql(Visit(((UnaryExpression)e).Operand)) + ")", Type = e.Type };
                case ExpressionType.AndAlso:
                case ExpressionType.OrElse:
                    return VisitLogical((BinaryExpression)e);
                case ExpressionType.And:
                case ExpressionType.Or:
                    if (IsBool(e.Type)) return VisitLogical((BinaryExpression)e);
                    return VisitArithmetic((BinaryExpression)e);
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                    return VisitComparison((BinaryExpression)e);
                case ExpressionType.Add:
                case ExpressionType.AddChecked:
                case ExpressionType.Subtract:
                case ExpressionType.SubtractChecked:
                case ExpressionType.Multiply:
                case ExpressionType.MultiplyChecked:
                case ExpressionType.Divide:
                case ExpressionType.Modulo:
                case ExpressionType.ExclusiveOr:
                    return VisitArithmetic((BinaryExpression)e);
                case ExpressionType.Coalesce:
                    {
                        var b = (BinaryExpression)e;
                        var l = Visit(b.Left);
                        var r = Visit(b.Right);
                        var colType = (l as Part)?.Field?.ColumnType;
                        return new Part { Sql = "COALESCE(" + AsSql(l) + ", " + AsSql(r, colType) + ")", Type = e.Type };
                    }
                case ExpressionType.Conditional:
                    return VisitConditional((ConditionalExpression)e);
                case ExpressionType.Call:
                    return VisitCall((MethodCallExpression)e);
                case ExpressionType.NewArrayInit:
                    return new Part { Sql = string.Join(", ", ((NewArrayExpression)e).Expressions.Select(x => AsSql(Visit(x)))), Type = e.Type };
                case ExpressionType.New:
                case ExpressionType.MemberInit:
                    if (forSelect) return new Part { Sql = SelectListOf(e), Type = e.Type };
                    break;
                case ExpressionType.Constant:
                    return new Value { Val = ((ConstantExpression)e).Value, Type = e.Type };
            }
            throw new NotSupportedException("Expression not supported in SQL: " + e);
        }

        private string SelectListOf(Expression e) => new ExpressionToSql(ctx, Expression.Lambda(e, lambda.Parameters), true, aliases).SelectList();

        private object VisitParameter(ParameterExpression p)
        {
            var def = p.Type.GetModelDefinition();
            aliases.TryGetValue(p, out var alias);
            return new TablePart { Def = def, Alias = alias };
        }

        private Part ColumnOf(ParameterExpression p, MemberInfo member)
        {
            var def = p.Type.GetModelDefinition();
            aliases.TryGetValue(p, out var alias);
            var f = def.FieldDefinitions.FirstOrDefault(x => x.Name == member.Name) ?? def.GetFieldDefinition(member.Name);
            var type = (member as PropertyInfo)?.PropertyType ?? (member as FieldInfo)?.FieldType;
            if (f == null)
            {
                var prefix = ctx.UseTablePrefix || alias != null;
                var col = Dialect.GetQuotedColumnName(member.Name);
                return new Part { Sql = prefix ? ctx.TablePrefix(def, alias) + "." + col : col, Type = type };
            }
            return new Part { Sql = ctx.ColumnSql(def, f, alias, null), Type = type, Field = f };
        }

        private object VisitMember(MemberExpression m)
        {
            if (m.Expression is ParameterExpression p && parameters.Contains(p))
                return ColumnOf(p, m.Member);
            // A member of a generic parameter constrained to an interface comes as Convert(x, IFace).Member: still x's column.
            if (m.Expression is UnaryExpression { NodeType: ExpressionType.Convert, Operand: ParameterExpression cp } && parameters.Contains(cp))
                return ColumnOf(cp, m.Member);

            var inner = m.Expression != null ? Visit(m.Expression) : null;
            var innerSql = AsSql(inner);
            var declaring = m.Member.DeclaringType;
            if (declaring != null && declaring.IsGenericType && declaring.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                if (m.Member.Name == "Value") return inner is Part ip ? new Part { Sql = ip.Sql, Type = m.Type, Field = ip.Field } : inner;
                if (m.Member.Name == "HasValue") return new Part { Sql = innerSql + " IS NOT NULL", Type = typeof(bool), IsPredicate = true };
            }
            // String length always becomes LEN(...), which is SQL Server's function, whatever
            // dialect provider the context holds; OrmLite itself serves several databases through
            // its dialect providers.
            if (declaring == typeof(string) && m.Member.Name == "Length")
                return new Part { Sql = "LEN(" + innerSql + ")", Type = typeof(int) };
            // DateTime parts always become SQL Server's CAST(... AS DATE) and DATEPART forms here,
            // for every dialect provider.
            if (declaring == typeof(DateTime) || declaring == typeof(DateTimeOffset))
            {
                switch (m.Member.Name)
                {
                    case "Date": return new Part { Sql = "CAST(" + innerSql + " AS DATE)", Type = m.Type };
                    case "Year": return new Part { Sql = "DATEPART(year, " + innerSql + ")", Type = typeof(int) };
                    case "Month": return new Part { Sql = "DATEPART(month, " + innerSql + ")", Type = typeof(int) };
                    case "Day": return new Part { Sql = "DATEPART(day, " + innerSql + ")", Type = typeof(int) };
                    case "Hour": return new Part { Sql = "DATEPART(hour, " + innerSql + ")", Type = typeof(int) };
                    case "Minute": return new Part { Sql = "DATEPART(minute, " + innerSql + ")", Type = typeof(int) };
                    case "Second": return new Part { Sql = "DATEPART(second, " + innerSql + ")", Type = typeof(int) };
                }
            }
            throw new NotSupportedException("Member not supported in SQL: " + m);
        }

        private object VisitConvert(UnaryExpression u)
        {
            var inner = Visit(u.Operand);
            if (inner is Part p) return new Part { Sql = p.Sql, Type = p.Field != null ? p.Type : (u.Type == typeof(object) ? p.Type : u.Type), Field = p.Field, IsPredicate = p.IsPredicate };
            return inner;
        }

        private object VisitNot(UnaryExpression u)
        {
            var inner = Visit(u.Operand);
            if (inner is Part p && !p.IsPredicate && IsBool(p.Type))
                return new Part { Sql = p.Sql + " = 0", Type = typeof(bool), IsPredicate = true };
            if (inner is Part ip && !IsBool(ip.Type))
                return new Part { Sql = "~(" + ip.Sql + ")", Type = ip.Type };
            return new Part { Sql = "NOT (" + AsPredicate(inner) + ")", Type = typeof(bool), IsPredicate = true };
        }

        private object VisitLogical(BinaryExpression b)
        {
            var op = b.NodeType == ExpressionType.AndAlso || b.NodeType == ExpressionType.And ? "AND" : "OR";
            var l = Visit(b.Left);
            var r = Visit(b.Right);
            // A side known in .NET decides or drops out: (true AND x) is x, (false OR x) is x.
            if (l is Value lv && lv.Val is bool lb)
            {
                if (op == "AND") return lb ? r : new Value { Val = false, Type = typeof(bool) };
                return lb ? new Value { Val = true, Type = typeof(bool) } : r;
            }
            if (r is Value rv && rv.Val is bool rb)
            {
                if (op == "AND") return rb ? l : new Value { Val = false, Type = typeof(bool) };
                return rb ? new Value { Val = true, Type = typeof(bool) } : l;
            }
            return new Part { Sql = "(" + AsPredicate(l) + " " + op + " " + AsPredicate(r) + ")", Type = typeof(bool), IsPredicate = true };
        }

        private static string OperatorOf(ExpressionType type)
        {
            switch (type)
            {
                case ExpressionType.Equal: return "=";
                case ExpressionType.NotEqual: return "<>";
                case ExpressionType.LessThan: return "<";
                case ExpressionType.LessThanOrEqual: return "<=";
                case ExpressionType.GreaterThan: return ">";
                case ExpressionType.GreaterThanOrEqual: return ">=";
                case ExpressionType.Add:
                case ExpressionType.AddChecked: return "+";
                case ExpressionType.Subtract:
                case ExpressionType.SubtractChecked: return "-";
                case ExpressionType.Multiply:
                case ExpressionType.MultiplyChecked: return "*";
                case ExpressionType.Divide: return "/";
                case ExpressionType.Modulo: return "%";
                case ExpressionType.And: return "&";
                case ExpressionType.Or: return "|";
                case ExpressionType.ExclusiveOr: return "^";
            }
            throw new NotSupportedException(type.ToString());
        }

        private object VisitComparison(BinaryExpression b)
        {
            var left = b.Left;
            var right = b.Right;
            var nodeType = b.NodeType;

            // string.Compare(a, b) > 0 and a.CompareTo(b) > 0 compare a with b.
            if (StripConvert(left) is MethodCallExpression mc && right is ConstantExpression c0 && Equals(c0.Value, 0)
                && (mc.Method.Name == "CompareTo" || mc.Method.Name == "Compare"))
            {
                if (mc.Method.Name == "CompareTo") { left = mc.Object; right = mc.Arguments[0]; }
                else { left = mc.Arguments[0]; right = mc.Arguments[1]; }
            }

            var l = Visit(left);
            var r = Visit(right);
            var op = OperatorOf(nodeType);

            if (l is Value && r is Part) { (l, r) = (r, l); op = Flip(op); }

            if (r is Value rv && rv.Val == null)
            {
                if (op == "=") return new Part { Sql = AsSql(l) + " IS NULL", Type = typeof(bool), IsPredicate = true };
                if (op == "<>") return new Part { Sql = AsSql(l) + " IS NOT NULL", Type = typeof(bool), IsPredicate = true };
            }

            var lp = l as Part;
            var columnType = lp?.Field?.ColumnType ?? lp?.Type;
            string lsql = lp != null && lp.IsPredicate ? "(CASE WHEN " + lp.Sql + " THEN 1 ELSE 0 END)" : AsSql(l);
            string rsql;
            if (r is Value v)
                rsql = ctx.AddParam(ToColumnValue(v.Val, columnType), columnType ?? v.Type);
            else
            {
                var rp = r as Part;
                rsql = rp != null && rp.IsPredicate ? "(CASE WHEN " + rp.Sql + " THEN 1 ELSE 0 END)" : AsSql(r);
            }
            return new Part { Sql = lsql + " " + op + " " + rsql, Type = typeof(bool), IsPredicate = true };
        }

        private static string Flip(string op)
        {
            switch (op)
            {
                case "<": return ">";
                case "<=": return ">=";
                case ">": return "<";
                case ">=": return "<=";
            }
            return op;
        }

        /// <summary>A value compared with a column takes the column's type (an enum's number becomes the enum).</summary>
        private static object ToColumnValue(object value, Type columnType)
        {
            if (value == null || columnType == null) return value;
            var t = Nullable.GetUnderlyingType(columnType) ?? columnType;
            if (t.IsEnum && !(value is Enum) && !(value is string))
                return Enum.ToObject(t, value);
            if (t == typeof(char) && !(value is char) && value is IConvertible)
                return System.Convert.ToChar(value, CultureInfo.InvariantCulture);
            return value;
        }

        private object VisitArithmetic(BinaryExpression b)
        {
            var l = Visit(b.Left);
            var r = Visit(b.Right);
            var op = OperatorOf(b.NodeType);
            if (b.NodeType == ExpressionType.Add && (b.Left.Type == typeof(string) || b.Right.Type == typeof(string)))
                return new Part { Sql = Dialect.SqlConcat(new object[] { AsSql(l), AsSql(r) }), Type = typeof(string) };
            var colType = (l as Part)?.Field?.ColumnType;
            return new Part { Sql = "(" + AsSql(l) + " " + op + " " + AsSql(r, colType) + ")", Type = b.Type };
        }

        private object VisitConditional(ConditionalExpression c)
        {
            var test = Visit(c.Test);
            if (test is Value tv && tv.Val is bool tb) return Visit(tb ? c.IfTrue : c.IfFalse);
            var t = Visit(c.IfTrue);
            var f = Visit(c.IfFalse);
            return new Part
            {
                Sql = "(CASE WHEN " + AsPredicate(test) + " THEN " + AsValueSql(t) + " ELSE " + AsValueSql(f) + " END)",
                Type = c.Type,
            };
        }

        private string AsValueSql(object part) =>
            part is Part p && p.IsPredicate ? "(CASE WHEN " + p.Sql + " THEN 1 ELSE 0 END)" : AsSql(part);

        // ---------------------------------------------------------------- method calls

        private object VisitCall(MethodCallExpression m)
        {
            var method = m.Method;
            if (method.DeclaringType == typeof(Sql)) return VisitSqlCall(m);

            // list.Contains(x.Col), Enumerable.Contains(list, x.Col), x.Col.In(list)
            if (method.Name == "Contains")
            {
                if (m.Object != null && m.Arguments.Count == 1 && m.Object.Type != typeof(string) && IsIndependent(m.Object))
                    return InList(m.Arguments[0], Evaluate(m.Object));
                if (m.Object == null && m.Arguments.Count == 2 && m.Arguments[0].Type != typeof(string) && IsIndependent(m.Arguments[0]))
                    return InList(m.Arguments[1], Evaluate(SpanSource(m.Arguments[0])));
            }
            // x.Ids.Contains(v) on a list member that a [CustomSelect] gives as comma-separated ids: v is one of them
            if (method.Name == "Contains" && m.Object != null && m.Arguments.Count == 1 && m.Object.Type != typeof(string)
                && IsIndependent(m.Arguments[0]) && Visit(m.Object) is Part { Field.CustomSelect: not null } ids)
                return new Part { Sql = ctx.AddParam(Evaluate(m.Arguments[0]), m.Arguments[0].Type) + " IN (SELECT value FROM STRING_SPLIT(" + ids.Sql + ", ','))", Type = typeof(bool), IsPredicate = true };
            if (method.Name == "In" && m.Object == null && m.Arguments.Count >= 2)
                return InArgs(m.Arguments[0], m.Arguments.Skip(1).ToList());

            if (method.DeclaringType == typeof(string))
                return VisitStringCall(m);

            if (method.Name == "Equals" && m.Arguments.Count == 1 && m.Object != null)
                return VisitComparison(Expression.Equal(Expression.Convert(m.Object, typeof(object)), Expression.Convert(m.Arguments[0], typeof(object))));

            if (method.Name == "GetValueOrDefault" && m.Object != null)
            {
                var inner = Visit(m.Object);
                var underlying = Nullable.GetUnderlyingType(m.Object.Type) ?? m.Object.Type;
                var def = m.Arguments.Count == 1 ? Evaluate(m.Arguments[0]) : Activator.CreateInstance(underlying);
                return new Part { Sql = "COALESCE(" + AsSql(inner) + ", " + ctx.AddParam(def, underlying) + ")", Type = underlying };
            }

            // ToString always casts to NVARCHAR(MAX), a SQL Server type, whatever the dialect
            // provider.
            if (method.Name == "ToString" && m.Object != null && m.Arguments.Count == 0)
                return new Part { Sql = "CAST(" + AsSql(Visit(m.Object)) + " AS NVARCHAR(MAX))", Type = typeof(string) };

            if (method.Name == "HasFlag" && m.Object != null)
            {
                var col = AsSql(Visit(m.Object));
                var flag = Convert.ToInt64(Evaluate(m.Arguments[0]), CultureInfo.InvariantCulture);
                var p = ctx.AddParam(flag, typeof(long));
                return new Part { Sql = "(" + col + " & " + p + ") = " + p, Type = typeof(bool), IsPredicate = true };
            }

            throw new NotSupportedException("Method not supported in SQL: " + m);
        }

        private Part InList(Expression column, object values)
        {
            var col = Visit(column);
            var colType = (col as Part)?.Field?.ColumnType ?? column.Type;
            return new Part { Sql = AsSql(col) + " IN (" + ParamList(values as IEnumerable, colType) + ")", Type = typeof(bool), IsPredicate = true };
        }

        private string ParamList(IEnumerable values, Type colType)
        {
            var names = new List<string>();
            if (values != null)
            {
                foreach (var v in values)
                    names.Add(ctx.AddParam(ToColumnValue(v, colType), colType));
            }
            return names.Count == 0 ? "NULL" : string.Join(",", names);
        }

        private Part InArgs(Expression column, List<Expression> args)
        {
            var col = Visit(column);
            var colType = (col as Part)?.Field?.ColumnType ?? column.Type;
            if (args.Count == 1)
            {
                var arg = StripConvert(args[0]);
                if (arg is NewArrayExpression na && !IsIndependent(na))
                    return new Part { Sql = AsSql(col) + " IN (" + string.Join(",", na.Expressions.Select(x => AsSql(Visit(x), colType))) + ")", Type = typeof(bool), IsPredicate = true };
                var value = Evaluate(args[0]);
                if (value is ISqlExpression sub)
                    return new Part { Sql = AsSql(col) + " IN (" + ctx.MergeParams(sub.ToSelectStatement(), sub.Params) + ")", Type = typeof(bool), IsPredicate = true };
                if (value is IEnumerable list && !(value is string))
                    return new Part { Sql = AsSql(col) + " IN (" + ParamList(Flatten(list), colType) + ")", Type = typeof(bool), IsPredicate = true };
                return new Part { Sql = AsSql(col) + " IN (" + ParamList(new[] { value }, colType) + ")", Type = typeof(bool), IsPredicate = true };
            }
            return new Part { Sql = AsSql(col) + " IN (" + ParamList(args.Select(Evaluate).ToList(), colType) + ")", Type = typeof(bool), IsPredicate = true };
        }

        private static IEnumerable Flatten(IEnumerable values)
        {
            foreach (var v in values)
            {
                if (v is IEnumerable inner && !(v is string))
                    foreach (var x in inner) yield return x;
                else yield return v;
            }
        }

        private const char LikeEscape = '^';

        private static string EscapeLike(string value) =>
            value?.Replace("^", "^^").Replace("%", "^%").Replace("_", "^_").Replace("[", "^[");

        private Part Like(object column, string pattern)
        {
            var p = ctx.AddParam(pattern, typeof(string));
            return new Part { Sql = AsSql(column) + " LIKE " + p + " ESCAPE '" + LikeEscape + "'", Type = typeof(bool), IsPredicate = true };
        }

        private object VisitStringCall(MethodCallExpression m)
        {
            var name = m.Method.Name;
            if (m.Object != null)
            {
                var target = Visit(m.Object);
                switch (name)
                {
                    case "Contains" when IsIndependent(m.Arguments[0]):
                        return Like(target, "%" + EscapeLike(Convert.ToString(Evaluate(m.Arguments[0]), CultureInfo.InvariantCulture)) + "%");
                    case "StartsWith" when IsIndependent(m.Arguments[0]):
                        return Like(target, EscapeLike(Convert.ToString(Evaluate(m.Arguments[0]), CultureInfo.InvariantCulture)) + "%");
                    case "EndsWith" when IsIndependent(m.Arguments[0]):
                        return Like(target, "%" + EscapeLike(Convert.ToString(Evaluate(m.Arguments[0]), CultureInfo.InvariantCulture)));
                    case "ToUpper":
                    case "ToUpperInvariant":
                        return new Part { Sql = "UPPER(" + AsSql(target) + ")", Type = typeof(string) };
                    case "ToLower":
                    case "ToLowerInvariant":
                        return new Part { Sql = "LOWER(" + AsSql(target) + ")", Type = typeof(string) };
                    case "Trim":
                        return new Part { Sql = "LTRIM(RTRIM(" + AsSql(target) + "))", Type = typeof(string) };
                    case "TrimStart":
                        return new Part { Sql = "LTRIM(" + AsSql(target) + ")", Type = typeof(string) };
                    case "TrimEnd":
                        return new Part { Sql = "RTRIM(" + AsSql(target) + ")", Type = typeof(string) };
                    case "Substring":
                        {
                            var start = AsSql(Visit(m.Arguments[0]));
                            var len = m.Arguments.Count > 1 ? AsSql(Visit(m.Arguments[1])) : "8000";
                            return new Part { Sql = "SUBSTRING(" + AsSql(target) + ", " + start + " + 1, " + len + ")", Type = typeof(string) };
                        }
                    case "Replace":
                        return new Part { Sql = "REPLACE(" + AsSql(target) + ", " + AsSql(Visit(m.Arguments[0])) + ", " + AsSql(Visit(m.Arguments[1])) + ")", Type = typeof(string) };
                    case "Equals":
                        return VisitComparison(Expression.Equal(m.Object, m.Arguments[0]));
                }
            }
            else
            {
                switch (name)
                {
                    case "IsNullOrEmpty":
                        {
                            var s = AsSql(Visit(m.Arguments[0]));
                            return new Part { Sql = "(" + s + " IS NULL OR " + s + " = '')", Type = typeof(bool), IsPredicate = true };
                        }
                    case "IsNullOrWhiteSpace":
                        {
                            var s = AsSql(Visit(m.Arguments[0]));
                            return new Part { Sql = "(" + s + " IS NULL OR LTRIM(RTRIM(" + s + ")) = '')", Type = typeof(bool), IsPredicate = true };
                        }
                    case "Concat":
                        {
                            IEnumerable<Expression> args = m.Arguments.Count == 1 && m.Arguments[0] is NewArrayExpression na ? na.Expressions : m.Arguments;
                            return new Part { Sql = Dialect.SqlConcat(args.Select(a => (object)AsSql(Visit(a))).ToList()), Type = typeof(string) };
                        }
                    case "Equals":
                    case "Compare":
                        return VisitComparison(Expression.Equal(m.Arguments[0], m.Arguments[1]));
                }
            }
            throw new NotSupportedException("String method not supported in SQL: " + m);
        }

        private object VisitSqlCall(MethodCallExpression m)
        {
            var args = m.Arguments;
            string Arg(int i) => AsSql(Visit(args[i]));
            string Raw(int i) => Convert.ToString(Evaluate(args[i]), CultureInfo.InvariantCulture);
            switch (m.Method.Name)
            {
                case "In":
                    return InArgs(args[0], args.Skip(1).ToList());
                case "Like":
                    return new Part { Sql = Arg(0) + " LIKE " + AsSql(Visit(args[1]), typeof(string)), Type = typeof(bool), IsPredicate = true };
                case "Desc":
                    return new Part { Sql = Arg(0) + " DESC", Type = m.Type };
                case "Asc":
                    return new Part { Sql = Arg(0) + " ASC", Type = m.Type };
                case "As":
                    return new Part { Sql = Arg(0) + " AS " + Dialect.GetQuotedName(Raw(1)), Type = m.Type };
                case "Sum":
                case "Min":
                case "Max":
                case "Avg":
                case "Count":
                    if (args[0].Type == typeof(string) && IsIndependent(args[0]))
                        return new Part { Sql = m.Method.Name.ToUpperInvariant() + "(" + Raw(0) + ")", Type = m.Type };
                    return new Part { Sql = m.Method.Name.ToUpperInvariant() + "(" + Arg(0) + ")", Type = m.Type };
                case "CountDistinct":
                    return new Part { Sql = "COUNT(DISTINCT " + Arg(0) + ")", Type = m.Type };
                case "Custom":
                    return new Part { Sql = CustomSql(args[0]), Type = m.Type };
                case "Cast":
                    return new Part { Sql = Dialect.SqlCast(Arg(0), Raw(1)), Type = m.Type };
                case "Convert":
                    return new Part { Sql = Dialect.SqlCast(Arg(0), Sql.SqlTypeOf(m.Type)), Type = m.Type };
                case "ToInt":
                    return new Part { Sql = Dialect.SqlCast(Arg(0), Sql.INT), Type = m.Type };
                case "Coalesce":
                    {
                        IEnumerable<Expression> items = args.Count == 1 && StripConvert(args[0]) is NewArrayExpression na ? na.Expressions : args;
                        return new Part { Sql = "COALESCE(" + string.Join(", ", items.Select(x => AsSql(Visit(x)))) + ")", Type = m.Type };
                    }
                case "Concat":
                    {
                        IEnumerable<Expression> items = args.Count == 1 && StripConvert(args[0]) is NewArrayExpression na ? na.Expressions : args;
                        return new Part { Sql = Dialect.SqlConcat(items.Select(x => (object)AsSql(Visit(x))).ToList()), Type = m.Type };
                    }
                case "Substring":
                    return new Part { Sql = "SUBSTRING(" + Arg(0) + ", " + Arg(1) + ", " + (args.Count > 2 ? Arg(2) : "8000") + ")", Type = m.Type };
                case "CreateUnboundFunction":
                    return new Part { Sql = Raw(1) + "(" + Arg(0) + ")", Type = m.Type };
                case "AllFields":
                    {
                        var part = Visit(args[0]);
                        return new Part { Sql = part is TablePart tp ? ctx.TablePrefix(tp.Def, tp.Alias) + ".*" : AsSql(part), Type = m.Type };
                    }
                case "JoinAlias":
                case "TableAlias":
                    {
                        var alias = Raw(1);
                        var member = StripConvert(args[0]) as MemberExpression;
                        if (member?.Expression is ParameterExpression p && parameters.Contains(p))
                        {
                            var def = p.Type.GetModelDefinition();
                            var f = def.FieldDefinitions.FirstOrDefault(x => x.Name == member.Member.Name);
                            return new Part
                            {
                                Sql = Dialect.GetQuotedName(alias) + "." + Dialect.GetQuotedColumnName(f?.FieldName ?? member.Member.Name),
                                Type = member.Type,
                                Field = f,
                            };
                        }
                        return new Part { Sql = Arg(0), Type = m.Type };
                    }
            }
            throw new NotSupportedException("Sql." + m.Method.Name + " is not supported");
        }

        private string CustomSql(Expression arg)
        {
            var value = Evaluate(arg);
            if (value is FormattableString fs) return fs.ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
