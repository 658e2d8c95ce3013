using System;
using System.Linq.Expressions;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.ServiceModel.Static.OrmLite
{
    /// <summary>
    /// Names of tables and columns for hand-written SQL: the property a column lambda points at, the
    /// table alias it carries (x => Sql.TableAlias(x.Col, "a")), and quoted table and column names of a
    /// model under the current dialect.
    /// </summary>
    public static class OrmLiteExtensions
    {
        public static string GetMemberNameFromExpression<T, TProp>(this Expression<Func<T, TProp>> expression)
        {
            var member = GetMember(expression.Body, out _);
            if (member == null)
                throw new ArgumentException("Expression must point at a property, e.g. x => x.Id: " + expression);
            return member.Member.Name;
        }

        /// <summary>The value of the property that the lambda points at, read from the object.</summary>
        public static TProp GetPropertyValueFromExpression<T, TProp>(this T obj, Expression<Func<T, TProp>> expression)
        {
            return expression.Compile()(obj);
        }

        /// <summary>The alias given by Sql.TableAlias/Sql.JoinAlias in the lambda, or null.</summary>
        public static string GetTableAlias<T, TProp>(this Expression<Func<T, TProp>> expression)
        {
            GetMember(expression.Body, out var alias);
            return alias;
        }

        private static MemberExpression GetMember(Expression body, out string alias)
        {
            alias = null;
            while (true)
            {
                switch (body)
                {
                    case UnaryExpression unary:
                        body = unary.Operand;
                        continue;
                    case MethodCallExpression call when call.Method.DeclaringType == typeof(Sql)
                        && (call.Method.Name == nameof(Sql.TableAlias) || call.Method.Name == nameof(Sql.JoinAlias))
                        && call.Arguments.Count == 2:
                        alias = Expression.Lambda<Func<object>>(Expression.Convert(call.Arguments[1], typeof(object))).Compile()() as string;
                        body = call.Arguments[0];
                        continue;
                    case MemberExpression member:
                        return member;
                    default:
                        return null;
                }
            }
        }

        public static string GetModelName<T>() => ModelDefinition<T>.Definition.ModelName;

        public static string GetQuotedTableName<T>() =>
            OrmLiteConfig.DialectProvider.GetQuotedTableName(ModelDefinition<T>.Definition);

        public static string GetQuotedColumnName<T>(Expression<Func<T, object>> column, bool includeTableName = false) =>
            OrmLiteConfig.DialectProvider.Column<T>(column, includeTableName);

        /// <summary>"Column", or "Table"."Column" when includeTableName, for the property the lambda points at.</summary>
        public static string GetQuotedColumnName<T, TProp>(this Expression<Func<T, TProp>> column, bool includeTableName = false) =>
            OrmLiteConfig.DialectProvider.Column<T>(column.GetMemberNameFromExpression(), includeTableName);

        /// <summary>"Table"."Column" (or "alias"."Column") for a property or column name of T.</summary>
        public static string GetQuotedTableAndColumnName<T>(this string fieldName, string customTableAlias = null)
        {
            var dialect = OrmLiteConfig.DialectProvider;
            var modelDef = ModelDefinition<T>.Definition;
            var column = modelDef.GetFieldDefinition(fieldName)?.FieldName ?? fieldName;
            var table = customTableAlias != null ? dialect.GetQuotedName(customTableAlias) : dialect.GetQuotedTableName(modelDef);
            return table + "." + dialect.GetQuotedColumnName(column);
        }
    }
}
