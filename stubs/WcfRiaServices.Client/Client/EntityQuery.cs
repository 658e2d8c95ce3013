// Stand-in for WCF RIA Services' EntityQuery, EntityQuery<T> and EntityQueryable (client side): no registry serves it.
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>A named query operation of a domain service with its arguments and the client's composition.</summary>
    public abstract class EntityQuery
    {
        internal EntityQuery(DomainClient domainClient, string queryName, Type entityType, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
        {
            DomainClient = domainClient;
            QueryName = queryName;
            EntityType = entityType;
            Parameters = parameters;
            HasSideEffects = hasSideEffects;
            IsComposable = isComposable;
        }

        public DomainClient DomainClient { get; private set; }

        public string QueryName { get; private set; }

        public Type EntityType { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }

        public bool HasSideEffects { get; private set; }

        public bool IsComposable { get; private set; }

        /// <summary>Asks the server to send the total count of the unpaged result too.</summary>
        public bool IncludeTotalCount { get; set; }

        /// <summary>The composition (Where, OrderBy, Skip, Take) on the query's results, or null.</summary>
        public IQueryable Query { get; internal set; }
    }

    /// <summary>A query for entities of type <typeparamref name="TEntity"/>.</summary>
    public sealed class EntityQuery<TEntity> : EntityQuery
        where TEntity : Entity
    {
        internal EntityQuery(DomainClient domainClient, string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
            : base(domainClient, queryName, typeof(TEntity), parameters, hasSideEffects, isComposable)
        {
        }

        internal EntityQuery(EntityQuery<TEntity> source, IQueryable<TEntity> query)
            : base(source.DomainClient, source.QueryName, typeof(TEntity), source.Parameters, source.HasSideEffects, source.IsComposable)
        {
            IncludeTotalCount = source.IncludeTotalCount;
            Query = query;
        }

        internal IQueryable<TEntity> ComposableRoot()
        {
            if (!IsComposable)
                throw new NotSupportedException(string.Format("The query '{0}' cannot be composed: its server method is not composable.", QueryName));
            return (IQueryable<TEntity>)Query ?? new TEntity[0].AsQueryable();
        }

        /// <summary>Runs the client's composition over the entities the server returned.</summary>
        internal IEnumerable<TEntity> ApplyComposition(IEnumerable<TEntity> entities)
        {
            if (Query == null)
                return entities;
            // The composition runs here in memory over entities already received, whereas WCF RIA
            // Services sends the composed query with the request and the server applies it.
            var source = entities.AsQueryable();
            var rewritten = new RootReplacer(Query.Expression, source.Expression).Visit(Query.Expression);
            return source.Provider.CreateQuery<TEntity>(rewritten).ToList();
        }

        private sealed class RootReplacer : ExpressionVisitor
        {
            private readonly Expression root;
            private readonly Expression replacement;

            public RootReplacer(Expression query, Expression replacement)
            {
                var node = query;
                while (node is MethodCallExpression)
                    node = ((MethodCallExpression)node).Arguments[0];
                root = node;
                this.replacement = replacement;
            }

            public override Expression Visit(Expression node)
            {
                return node == root ? replacement : base.Visit(node);
            }
        }
    }

    /// <summary>Composes Where, OrderBy, ThenBy, Skip and Take onto an entity query.</summary>
    public static class EntityQueryable
    {
        public static EntityQuery<TEntity> Where<TEntity>(this EntityQuery<TEntity> source, Expression<Func<TEntity, bool>> predicate)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Where(source.ComposableRoot(), predicate));
        }

        public static EntityQuery<TEntity> OrderBy<TEntity, TKey>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TKey>> keySelector)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.OrderBy(source.ComposableRoot(), keySelector));
        }

        public static EntityQuery<TEntity> OrderByDescending<TEntity, TKey>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TKey>> keySelector)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.OrderByDescending(source.ComposableRoot(), keySelector));
        }

        public static EntityQuery<TEntity> ThenBy<TEntity, TKey>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TKey>> keySelector)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.ThenBy((IOrderedQueryable<TEntity>)source.ComposableRoot(), keySelector));
        }

        public static EntityQuery<TEntity> ThenByDescending<TEntity, TKey>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TKey>> keySelector)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.ThenByDescending((IOrderedQueryable<TEntity>)source.ComposableRoot(), keySelector));
        }

        public static EntityQuery<TEntity> Skip<TEntity>(this EntityQuery<TEntity> source, int count)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Skip(source.ComposableRoot(), count));
        }

        public static EntityQuery<TEntity> Take<TEntity>(this EntityQuery<TEntity> source, int count)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Take(source.ComposableRoot(), count));
        }

        public static EntityQuery<TEntity> Select<TEntity>(this EntityQuery<TEntity> source, Expression<Func<TEntity, TEntity>> selector)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(source, Queryable.Select(source.ComposableRoot(), selector));
        }
    }
}
