using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The item type of a grid's source (WBDataGrid generates its columns from it): of the source collection under a
    /// PagedCollectionView, the entity type of an entity set, T of an IEnumerable&lt;T&gt;, else the type of the first
    /// item; null when none can be told. Written from its callers (no file of the first commit holds it).
    /// </summary>
    public static class TypeHelper
    {
        public static Type GetItemType(IEnumerable source)
        {
            var view = source as PagedCollectionView;
            if (view != null)
            {
                source = view.SourceCollection;
            }

            if (source == null)
            {
                return null;
            }

            var entitySet = source as EntitySet;
            if (entitySet != null)
            {
                return entitySet.EntityType;
            }

            var enumerable = new[] { source.GetType() }.Concat(source.GetType().GetInterfaces())
                .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable != null && enumerable.GetGenericArguments()[0] != typeof(object))
            {
                return enumerable.GetGenericArguments()[0];
            }

            var first = source.Cast<object>().FirstOrDefault(x => x != null);
            return first == null ? null : first.GetType();
        }
    }
}
