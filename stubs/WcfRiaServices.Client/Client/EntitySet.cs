// Stand-in for WCF RIA Services' EntitySet, EntitySet<T>, EntityContainer and EntityChangeSet (client side): no registry serves it.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>What client code may do with the entities of a set.</summary>
    [Flags]
    public enum EntitySetOperations
    {
        None = 0,
        Add = 1,
        Edit = 2,
        Remove = 4,
        All = Add | Edit | Remove,
    }

    /// <summary>The entities of one type that a domain context holds, with their change tracking.</summary>
    public abstract class EntitySet : IEnumerable, INotifyCollectionChanged, INotifyPropertyChanged
    {
        private readonly List<Entity> list = new List<Entity>();
        private readonly Dictionary<object, Entity> identityMap = new Dictionary<object, Entity>();
        private readonly List<Entity> interestingEntities = new List<Entity>();

        internal EntitySet(Type entityType)
        {
            EntityType = entityType;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        public Type EntityType { get; private set; }

        public EntityContainer EntityContainer { get; internal set; }

        internal EntitySetOperations SupportedOperations { get; set; }

        public bool CanAdd
        {
            get { return (SupportedOperations & EntitySetOperations.Add) != 0; }
        }

        public bool CanEdit
        {
            get { return (SupportedOperations & EntitySetOperations.Edit) != 0; }
        }

        public bool CanRemove
        {
            get { return (SupportedOperations & EntitySetOperations.Remove) != 0; }
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool HasChanges
        {
            get { return interestingEntities.Any(e => e.HasChanges); }
        }

        internal IList<Entity> List
        {
            get { return list; }
        }

        internal IEnumerable<Entity> InterestingEntities
        {
            get { return interestingEntities; }
        }

        public void Add(Entity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            if (!EntityType.IsInstanceOfType(entity))
                throw new ArgumentException(string.Format("An entity of type '{0}' cannot be added to the set of '{1}'.", entity.GetType().Name, EntityType.Name));
            if (entity.EntitySet == this)
            {
                if (entity.EntityState == EntityState.Deleted)
                {
                    // Re-adding a removed entity undoes the remove.
                    entity.EntityState = entity.OriginalValues != null ? EntityState.Modified : EntityState.Unmodified;
                    InsertIntoList(entity);
                    return;
                }
                throw new InvalidOperationException("The entity is already in this set.");
            }
            if (entity.EntitySet != null)
                throw new InvalidOperationException("The entity belongs to another set.");
            if (!CanAdd)
                throw new NotSupportedException(string.Format("The set of '{0}' does not allow adding entities.", EntityType.Name));
            entity.EntitySet = this;
            entity.LastSet = this;
            entity.EntityState = EntityState.New;
            if (!interestingEntities.Contains(entity))
                interestingEntities.Add(entity);
            InsertIntoList(entity);
            OnEntityAdded(entity);
        }

        public void Remove(Entity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            if (entity.EntitySet != this || !list.Contains(entity))
                throw new InvalidOperationException("The entity is not in this set.");
            if (entity.EntityState == EntityState.New)
            {
                // A new entity that never reached the server just goes away.
                interestingEntities.Remove(entity);
                RemoveFromList(entity);
                entity.EntitySet = null;
                entity.EntityState = EntityState.Detached;
                OnEntityRemoved(entity);
                return;
            }
            if (!CanRemove)
                throw new NotSupportedException(string.Format("The set of '{0}' does not allow removing entities.", EntityType.Name));
            entity.EntityState = EntityState.Deleted;
            if (!interestingEntities.Contains(entity))
                interestingEntities.Add(entity);
            RemoveFromList(entity);
            OnEntityRemoved(entity);
        }

        /// <summary>Puts an entity into the set as unmodified, without recording it as new.</summary>
        public void Attach(Entity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            if (entity.EntitySet != null)
                throw new InvalidOperationException("The entity is already attached.");
            var identity = entity.GetIdentity();
            if (identity != null && identityMap.ContainsKey(identity))
                throw new InvalidOperationException("An entity with the same identity is already in this set.");
            entity.EntitySet = this;
            entity.LastSet = this;
            entity.EntityState = EntityState.Unmodified;
            if (identity != null)
                identityMap[identity] = entity;
            InsertIntoList(entity);
            OnEntityAdded(entity);
        }

        public void Detach(Entity entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));
            if (entity.EntitySet != this)
                throw new InvalidOperationException("The entity is not in this set.");
            interestingEntities.Remove(entity);
            var identity = entity.GetIdentity();
            if (identity != null)
                identityMap.Remove(identity);
            var wasListed = list.Contains(entity);
            if (wasListed)
                RemoveFromList(entity);
            entity.EntitySet = null;
            entity.EntityState = EntityState.Detached;
            if (wasListed)
                OnEntityRemoved(entity);
        }

        public void Clear()
        {
            foreach (var entity in list.Concat(interestingEntities).Distinct().ToList())
            {
                entity.EntitySet = null;
                entity.EntityState = EntityState.Detached;
            }
            list.Clear();
            identityMap.Clear();
            interestingEntities.Clear();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            RaisePropertyChanged("Count");
        }

        /// <summary>Takes in an entity the server sent: a new one is attached, a known one is merged.</summary>
        internal Entity LoadEntity(Entity entity, LoadBehavior loadBehavior)
        {
            var identity = entity.GetIdentity();
            Entity cached;
            if (identity != null && identityMap.TryGetValue(identity, out cached))
            {
                cached.Merge(entity, loadBehavior);
                return cached;
            }
            entity.EntitySet = this;
            entity.LastSet = this;
            entity.EntityState = EntityState.Unmodified;
            if (identity != null)
                identityMap[identity] = entity;
            InsertIntoList(entity);
            entity.Loaded(true);
            OnEntityAdded(entity);
            return entity;
        }

        internal void AcceptChanges()
        {
            foreach (var entity in interestingEntities.ToList())
            {
                var wasDeleted = entity.EntityState == EntityState.Deleted;
                entity.AcceptChanges();
                if (wasDeleted)
                {
                    var identity = entity.GetIdentity();
                    if (identity != null)
                        identityMap.Remove(identity);
                    entity.EntitySet = null;
                }
                else
                {
                    var identity = entity.GetIdentity();
                    if (identity != null && !identityMap.ContainsKey(identity))
                        identityMap[identity] = entity;
                }
            }
            interestingEntities.Clear();
        }

        internal void RejectChanges()
        {
            foreach (var entity in interestingEntities.ToList())
            {
                switch (entity.EntityState)
                {
                    case EntityState.New:
                        RemoveFromList(entity);
                        entity.EntitySet = null;
                        entity.EntityState = EntityState.Detached;
                        OnEntityRemoved(entity);
                        break;
                    case EntityState.Deleted:
                        entity.EntityState = EntityState.Modified;
                        entity.RejectChanges();
                        entity.EntityState = EntityState.Unmodified;
                        InsertIntoList(entity);
                        OnEntityAdded(entity);
                        break;
                    default:
                        entity.RejectChanges();
                        break;
                }
            }
            interestingEntities.Clear();
            foreach (var entity in list.Where(e => e.HasChanges).ToList())
                entity.RejectChanges();
        }

        /// <summary>Notes an entity whose member changed so that the change set finds it.</summary>
        internal void TrackChanged(Entity entity)
        {
            if (!interestingEntities.Contains(entity))
                interestingEntities.Add(entity);
        }

        private void InsertIntoList(Entity entity)
        {
            list.Add(entity);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, entity, list.Count - 1));
            RaisePropertyChanged("Count");
        }

        private void RemoveFromList(Entity entity)
        {
            var index = list.IndexOf(entity);
            if (index < 0)
                return;
            list.RemoveAt(index);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, entity, index));
            RaisePropertyChanged("Count");
        }

        internal virtual void OnEntityAdded(Entity entity)
        {
        }

        internal virtual void OnEntityRemoved(Entity entity)
        {
        }

        protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            var handler = CollectionChanged;
            if (handler != null)
                handler(this, e);
            if (EntityContainer != null)
                EntityContainer.OnSetChanged(this);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public IEnumerator GetEnumerator()
        {
            return list.ToList().GetEnumerator();
        }
    }

    /// <summary>The entities of type <typeparamref name="TEntity"/> that a domain context holds.</summary>
    public sealed class EntitySet<TEntity> : EntitySet, IEnumerable<TEntity>, ICollection, IList
        where TEntity : Entity
    {
        public EntitySet()
            : base(typeof(TEntity))
        {
        }

        public event EventHandler<EntityCollectionChangedEventArgs<TEntity>> EntityAdded;

        public event EventHandler<EntityCollectionChangedEventArgs<TEntity>> EntityRemoved;

        public void Add(TEntity entity)
        {
            base.Add(entity);
        }

        public void Remove(TEntity entity)
        {
            base.Remove(entity);
        }

        public void Attach(TEntity entity)
        {
            base.Attach(entity);
        }

        public void Detach(TEntity entity)
        {
            base.Detach(entity);
        }

        internal override void OnEntityAdded(Entity entity)
        {
            var handler = EntityAdded;
            if (handler != null)
                handler(this, new EntityCollectionChangedEventArgs<TEntity>((TEntity)entity));
        }

        internal override void OnEntityRemoved(Entity entity)
        {
            var handler = EntityRemoved;
            if (handler != null)
                handler(this, new EntityCollectionChangedEventArgs<TEntity>((TEntity)entity));
        }

        public new IEnumerator<TEntity> GetEnumerator()
        {
            return List.Cast<TEntity>().ToList().GetEnumerator();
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
            ((ICollection)List.ToArray()).CopyTo(array, index);
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            get { return !CanAdd && !CanRemove; }
        }

        object IList.this[int index]
        {
            get { return List[index]; }
            set { throw new NotSupportedException(); }
        }

        int IList.Add(object value)
        {
            Add((TEntity)value);
            return List.IndexOf((Entity)value);
        }

        void IList.Clear()
        {
            Clear();
        }

        bool IList.Contains(object value)
        {
            return List.Contains(value as Entity);
        }

        int IList.IndexOf(object value)
        {
            return List.IndexOf(value as Entity);
        }

        void IList.Insert(int index, object value)
        {
            Add((TEntity)value);
        }

        void IList.Remove(object value)
        {
            Remove((TEntity)value);
        }

        void IList.RemoveAt(int index)
        {
            Remove((TEntity)List[index]);
        }
    }

    /// <summary>Tells which entity came into or left a set or collection.</summary>
    public sealed class EntityCollectionChangedEventArgs<TEntity> : EventArgs
        where TEntity : Entity
    {
        public EntityCollectionChangedEventArgs(TEntity entity)
        {
            Entity = entity;
        }

        public TEntity Entity { get; private set; }
    }

    /// <summary>The sets of one domain context; the generated containers create theirs in their constructor.</summary>
    public abstract class EntityContainer : INotifyPropertyChanged
    {
        private readonly Dictionary<Type, EntitySet> sets = new Dictionary<Type, EntitySet>();

        protected EntityContainer()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public IEnumerable<EntitySet> EntitySets
        {
            get { return sets.Values; }
        }

        public bool HasChanges
        {
            get { return sets.Values.Any(s => s.HasChanges); }
        }

        protected void CreateEntitySet<TEntity>()
            where TEntity : Entity
        {
            CreateEntitySet<TEntity>(EntitySetOperations.None);
        }

        protected void CreateEntitySet<TEntity>(EntitySetOperations setOperations)
            where TEntity : Entity
        {
            if (sets.ContainsKey(typeof(TEntity)))
                throw new InvalidOperationException(string.Format("A set of '{0}' was already created.", typeof(TEntity).Name));
            var set = new EntitySet<TEntity> { EntityContainer = this, SupportedOperations = setOperations };
            sets.Add(typeof(TEntity), set);
        }

        public EntitySet<TEntity> GetEntitySet<TEntity>()
            where TEntity : Entity
        {
            return (EntitySet<TEntity>)GetEntitySet(typeof(TEntity));
        }

        public EntitySet GetEntitySet(Type entityType)
        {
            EntitySet set;
            if (!TryGetEntitySet(entityType, out set))
                throw new InvalidOperationException(string.Format("This container holds no set of '{0}'.", entityType.Name));
            return set;
        }

        public bool TryGetEntitySet(Type entityType, out EntitySet entitySet)
        {
            for (var t = entityType; t != null && t != typeof(Entity); t = t.BaseType)
            {
                if (sets.TryGetValue(t, out entitySet))
                    return true;
            }
            entitySet = null;
            return false;
        }

        /// <summary>The entities added, changed and removed since the last accept.</summary>
        public EntityChangeSet GetChanges()
        {
            var added = new List<Entity>();
            var modified = new List<Entity>();
            var removed = new List<Entity>();
            foreach (var set in sets.Values)
            {
                foreach (var entity in set.InterestingEntities.Concat(set.List.Cast<Entity>()).Distinct())
                {
                    switch (entity.EntityState)
                    {
                        case EntityState.New: added.Add(entity); break;
                        case EntityState.Modified: modified.Add(entity); break;
                        case EntityState.Deleted: removed.Add(entity); break;
                    }
                }
            }
            return new EntityChangeSet(added, modified, removed);
        }

        /// <summary>Takes the entities of a server answer into their sets.</summary>
        public IEnumerable<Entity> LoadEntities(IEnumerable<Entity> entities, LoadBehavior loadBehavior)
        {
            var loaded = new List<Entity>();
            foreach (var entity in entities)
                loaded.Add(GetEntitySet(entity.GetType()).LoadEntity(entity, loadBehavior));
            return loaded;
        }

        public IEnumerable<Entity> LoadEntities(IEnumerable<Entity> entities)
        {
            return LoadEntities(entities, LoadBehavior.KeepCurrent);
        }

        public void AcceptChanges()
        {
            foreach (var set in sets.Values)
                set.AcceptChanges();
            RaisePropertyChanged("HasChanges");
        }

        public void RejectChanges()
        {
            foreach (var set in sets.Values)
                set.RejectChanges();
            RaisePropertyChanged("HasChanges");
        }

        public void Clear()
        {
            foreach (var set in sets.Values)
                set.Clear();
        }

        internal void OnSetChanged(EntitySet set)
        {
            RaisePropertyChanged("HasChanges");
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The pending changes of a container: added, modified and removed entities.</summary>
    public sealed class EntityChangeSet : IEnumerable<Entity>
    {
        internal EntityChangeSet(IList<Entity> added, IList<Entity> modified, IList<Entity> removed)
        {
            AddedEntities = new ReadOnlyCollection<Entity>(added);
            ModifiedEntities = new ReadOnlyCollection<Entity>(modified);
            RemovedEntities = new ReadOnlyCollection<Entity>(removed);
        }

        public ReadOnlyCollection<Entity> AddedEntities { get; private set; }

        public ReadOnlyCollection<Entity> ModifiedEntities { get; private set; }

        public ReadOnlyCollection<Entity> RemovedEntities { get; private set; }

        public bool IsEmpty
        {
            get { return AddedEntities.Count == 0 && ModifiedEntities.Count == 0 && RemovedEntities.Count == 0; }
        }

        public int Count
        {
            get { return AddedEntities.Count + ModifiedEntities.Count + RemovedEntities.Count; }
        }

        public IEnumerator<Entity> GetEnumerator()
        {
            return AddedEntities.Concat(ModifiedEntities).Concat(RemovedEntities).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return string.Format("{{Added = {0}, Modified = {1}, Removed = {2}}}", AddedEntities.Count, ModifiedEntities.Count, RemovedEntities.Count);
        }
    }
}
