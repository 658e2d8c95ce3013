// Stand-in for WCF RIA Services' EntityRef<T> and EntityCollection<T> (client side): no registry serves it.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>
    /// The one entity an association points to: found in the container's set of <typeparamref name="TEntity"/>
    /// by the association's filter, or the entity assigned to it.
    /// </summary>
    public sealed class EntityRef<TEntity>
        where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly string memberName;
        private readonly Func<TEntity, bool> entityPredicate;
        private TEntity assigned;
        private bool hasAssigned;

        public EntityRef(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));
            this.parent = parent;
            this.memberName = memberName;
            this.entityPredicate = entityPredicate;
        }

        public TEntity Entity
        {
            get
            {
                if (hasAssigned)
                    return assigned;
                var set = FindSet();
                if (set == null || entityPredicate == null)
                    return assigned;
                return set.FirstOrDefault(entityPredicate);
            }
            set
            {
                assigned = value;
                hasAssigned = true;
                if (value != null && value.EntitySet == null && parent.EntitySet != null)
                {
                    // Assigning a new entity to a reference of a tracked entity adds it, as the association implies.
                    var set = FindSet();
                    if (set != null && set.CanAdd)
                        set.Add(value);
                }
            }
        }

        public bool HasLoadedValue
        {
            get { return hasAssigned || Entity != null; }
        }

        private EntitySet<TEntity> FindSet()
        {
            var owner = parent.EntitySet ?? parent.LastSet;
            if (owner == null || owner.EntityContainer == null)
                return null;
            EntitySet set;
            return owner.EntityContainer.TryGetEntitySet(typeof(TEntity), out set) ? set as EntitySet<TEntity> : null;
        }

        public override string ToString()
        {
            return memberName;
        }
    }

    /// <summary>
    /// The entities an association holds: those of the container's set of <typeparamref name="TEntity"/> that
    /// the association's filter takes, plus the ones added to it.
    /// </summary>
    public sealed class EntityCollection<TEntity> : IEnumerable<TEntity>, ICollection, INotifyCollectionChanged, INotifyPropertyChanged
        where TEntity : Entity
    {
        private readonly Entity parent;
        private readonly string memberName;
        private readonly Func<TEntity, bool> entityPredicate;
        private readonly Action<TEntity> attachAction;
        private readonly Action<TEntity> detachAction;
        private readonly List<TEntity> added = new List<TEntity>();
        private readonly List<TEntity> removed = new List<TEntity>();
        private EntitySet<TEntity> watchedSet;

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate)
            : this(parent, memberName, entityPredicate, null, null)
        {
        }

        public EntityCollection(Entity parent, string memberName, Func<TEntity, bool> entityPredicate, Action<TEntity> attachAction, Action<TEntity> detachAction)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));
            this.parent = parent;
            this.memberName = memberName;
            this.entityPredicate = entityPredicate;
            this.attachAction = attachAction;
            this.detachAction = detachAction;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<EntityCollectionChangedEventArgs<TEntity>> EntityAdded;

        public event EventHandler<EntityCollectionChangedEventArgs<TEntity>> EntityRemoved;

        public int Count
        {
            get { return Current().Count; }
        }

        public bool HasLoadedValues
        {
            get { return Count > 0; }
        }

        public void Add(TEntity entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (Current().Contains(entity))
                return;
            removed.Remove(entity);
            if (attachAction != null)
                attachAction(entity);
            if (entityPredicate == null || !entityPredicate(entity))
                added.Add(entity);
            var set = FindSet();
            if (set != null && entity.EntitySet == null && set.CanAdd)
                set.Add(entity);
            Raise(NotifyCollectionChangedAction.Add, entity);
            var handler = EntityAdded;
            if (handler != null)
                handler(this, new EntityCollectionChangedEventArgs<TEntity>(entity));
        }

        public void Remove(TEntity entity)
        {
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (!Current().Contains(entity))
                return;
            added.Remove(entity);
            if (detachAction != null)
                detachAction(entity);
            if (entityPredicate != null && entityPredicate(entity))
                removed.Add(entity);
            Raise(NotifyCollectionChangedAction.Remove, entity);
            var handler = EntityRemoved;
            if (handler != null)
                handler(this, new EntityCollectionChangedEventArgs<TEntity>(entity));
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return Current().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)Current().ToArray()).CopyTo(array, index);
        }

        private List<TEntity> Current()
        {
            var result = new List<TEntity>();
            var set = FindSet();
            if (set != null && entityPredicate != null)
                result.AddRange(set.Where(e => entityPredicate(e) && !removed.Contains(e)));
            foreach (var entity in added)
            {
                if (entity.EntityState != EntityState.Deleted && !result.Contains(entity))
                    result.Add(entity);
            }
            return result;
        }

        private EntitySet<TEntity> FindSet()
        {
            var owner = parent.EntitySet ?? parent.LastSet;
            if (owner == null || owner.EntityContainer == null)
                return null;
            EntitySet set;
            if (!owner.EntityContainer.TryGetEntitySet(typeof(TEntity), out set))
                return null;
            var typed = set as EntitySet<TEntity>;
            if (typed != null && watchedSet != typed)
            {
                // Entities loaded into the set later show up here too; tell the bindings.
                watchedSet = typed;
                typed.CollectionChanged += (s, e) => Raise(NotifyCollectionChangedAction.Reset, null);
            }
            return typed;
        }

        private void Raise(NotifyCollectionChangedAction action, TEntity entity)
        {
            var handler = CollectionChanged;
            if (handler != null)
            {
                handler(this, action == NotifyCollectionChangedAction.Reset
                    ? new NotifyCollectionChangedEventArgs(action)
                    : new NotifyCollectionChangedEventArgs(action, entity));
            }
            var propertyHandler = PropertyChanged;
            if (propertyHandler != null)
                propertyHandler(this, new PropertyChangedEventArgs("Count"));
        }

        public override string ToString()
        {
            return memberName;
        }
    }
}
