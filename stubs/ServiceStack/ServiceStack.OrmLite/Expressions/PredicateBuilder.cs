// Stand-in for ServiceStack.OrmLite's PredicateBuilder (no registry serves ServiceStack): combines
// predicates into one expression over a single parameter, so the SQL builder can translate it.
using System;
using System.Linq.Expressions;

namespace ServiceStack.OrmLite
{
    public static class PredicateBuilder
    {
        /// <summary>A predicate that matches everything (the start of an AND chain).</summary>
        public static Expression<Func<T, bool>> True<T>() => param => true;

        /// <summary>A predicate that matches nothing (the start of an OR chain).</summary>
        public static Expression<Func<T, bool>> False<T>() => param => false;

        public static Expression<Func<T, bool>> Create<T>(Expression<Func<T, bool>> predicate) => predicate;

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second) =>
            first.Compose(second, Expression.AndAlso);

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second) =>
            first.Compose(second, Expression.OrElse);

        public static Expression<Func<T, bool>> Not<T>(this Expression<Func<T, bool>> expression) =>
            Expression.Lambda<Func<T, bool>>(Expression.Not(expression.Body), expression.Parameters);

        private static Expression<T> Compose<T>(this Expression<T> first, Expression<T> second, Func<Expression, Expression, Expression> merge)
        {
            // The second predicate's parameter is replaced by the first's, so both bodies speak of one row.
            var secondBody = new ParameterReplacer(second.Parameters[0], first.Parameters[0]).Visit(second.Body);
            return Expression.Lambda<T>(merge(first.Body, secondBody), first.Parameters);
        }

        private sealed class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : base.VisitParameter(node);
        }
    }
}
