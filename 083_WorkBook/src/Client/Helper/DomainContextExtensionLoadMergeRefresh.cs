/*
 * Reloads a DomainContext's entities by reflecting on its generic Load methods, then detaches
 * local entities that the latest result no longer contains. Load builds the generic Load for the
 * entity type of an untyped query. Refresh calls a four-argument Load with RefreshCurrent and
 * passes Merge as the callback. Merge turns the paged collection filter off, detaches the stale
 * entities, then turns it back on.
 */
namespace WorkBook.Client.Helper
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;

    public static class DomainContextExtensionLoadMergeRefresh
    {
        public static LoadOperation Load(this DomainContext domainContext, EntityQuery entityQuery)
        {
            if (entityQuery == null)
            {
                throw new ArgumentNullException("entityQuery");
            }

            // Takes the first public method named Load in reflection order, which must accept the
            // query as its only argument.
            var loadMethod = typeof(DomainContext).GetMethods().First(x => x.Name == "Load");
            // For an EntityQuery<Customer> the type argument is Customer; a query type with no
            // generic arguments throws here.
            var genericLoadMethod = loadMethod.MakeGenericMethod(entityQuery.GetType().GetGenericArguments()[0]);
            return (LoadOperation)genericLoadMethod.Invoke(domainContext, new object[] { entityQuery });
        }

        public static LoadOperation<T> Refresh<T>(this DomainContext domainContext, EntityQuery<T> entityQuery)
            where T : Entity
        {
            if (entityQuery == null)
            {
                throw new ArgumentNullException("entityQuery");
            }

            // Takes the fifth Load overload, which must take the query, load behavior, callback
            // and user state in that order.
            var refreshMethod = typeof(DomainContext).GetMethods().Where(x => x.Name == "Load").Skip(4).First();
            var genericRefreshMethod = refreshMethod.MakeGenericMethod(typeof(T));
			// After a load that succeeds, entities the server no longer returned are detached
			// locally.
			Action<LoadOperation<T>> action = loadOperation => domainContext.Merge(loadOperation);
			return (LoadOperation<T>)genericRefreshMethod.Invoke(domainContext, new object[] { entityQuery, LoadBehavior.RefreshCurrent, action, null });
        }

		public static void Merge(this DomainContext domainContext, LoadOperation loadOperation)
		{
			if (loadOperation == null)
			{
				throw new ArgumentNullException("loadOperation");
			}

			// A failed or cancelled load returned nothing to compare with, so nothing is detached.
			if (loadOperation.HasError || loadOperation.IsCanceled)
			{
				return;
			}

			Type entityType = loadOperation.EntityQuery.EntityType;
			EntitySet entitySet = domainContext.EntityContainer.GetEntitySet(entityType);

			entitySet.SetPagedCollectionFilter(false);

			// ToList snapshots the stale entities so that the set is not changed while it is being
			// enumerated.
			var oldEntities = entitySet
				.Cast<Entity>()
				.Where(x => !loadOperation.Entities.Contains(x))
				.Reverse()
				.ToList();
			
			foreach (var oldEntity in oldEntities)
			{
				entitySet.Detach(oldEntity);
			}
			entitySet.SetPagedCollectionFilter(true);
		}
    }
}
