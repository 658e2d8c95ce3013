// Stand-in for WCF RIA Services' DomainDataSourceView (System.Windows.Controls.DomainServices): the view over the
// entities a DomainDataSource has loaded; adding or removing through it adds to or removes from the context.
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;

namespace System.Windows.Controls
{
    public class DomainDataSourceView : ListCollectionView
    {
        private readonly DomainDataSource owner;
        private readonly ObservableCollection<object> items;

        internal DomainDataSourceView(DomainDataSource owner, ObservableCollection<object> items)
            : base(items)
        {
            this.owner = owner;
            this.items = items;
        }

        /// <summary>The item at an index of the view (in its sort and filter order).</summary>
        public object this[int index]
        {
            get { return this.GetItemAt(index); }
        }

        public int TotalItemCount
        {
            get { return this.items.Count; }
        }

        /// <summary>
        /// Whether entities may be added through the view: the owner has a domain context and the entity set of the loaded
        /// entities' type allows adding (with nothing loaded yet the type is not known, and the set decides on the first add).
        /// </summary>
        public bool CanAdd
        {
            get
            {
                var context = this.owner.DomainContext;
                if (context == null)
                {
                    return false;
                }
                var entity = this.items.OfType<Entity>().FirstOrDefault();
                return entity == null || context.EntityContainer.GetEntitySet(entity.GetType()).CanAdd;
            }
        }

        /// <summary>Adds an entity to the view and to its entity set in the owner's domain context.</summary>
        public void Add(object item)
        {
            var entity = item as Entity;
            var context = this.owner.DomainContext;
            if (entity != null && context != null && entity.EntityState == EntityState.Detached)
            {
                context.EntityContainer.GetEntitySet(entity.GetType()).Add(entity);
            }
            this.items.Add(item);
            this.MoveCurrentTo(item);
        }

        /// <summary>Removes an entity from the view and from its entity set in the owner's domain context.</summary>
        public new void Remove(object item)
        {
            var entity = item as Entity;
            var context = this.owner.DomainContext;
            if (entity != null && context != null && entity.EntityState != EntityState.Detached)
            {
                context.EntityContainer.GetEntitySet(entity.GetType()).Remove(entity);
            }
            this.items.Remove(item);
        }

        internal void Reset(IEnumerable entities)
        {
            this.items.Clear();
            if (entities != null)
            {
                foreach (var entity in entities)
                {
                    this.items.Add(entity);
                }
            }
        }
    }
}
