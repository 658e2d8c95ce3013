// Stand-in for WCF RIA Services' ChangeSet and ChangeSetEntry (System.ServiceModel.DomainServices.Server;
// no registry serves WCF RIA Services).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>One entity of a submit: the entity as the client sent it, its original values and the operation.</summary>
    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry() { }

        public ChangeSetEntry(int id, object entity, object originalEntity, DomainOperation operation)
        {
            Id = id;
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public int Id { get; set; }
        public object Entity { get; set; }
        public object OriginalEntity { get; set; }
        public DomainOperation Operation { get; set; }
        /// <summary>Custom methods called on the entity: method name and arguments.</summary>
        public IList<KeyValuePair<string, object[]>> EntityActions { get; set; }
        /// <summary>The entity's associations to other entries of the change set: association member name and the entries' ids.</summary>
        public IDictionary<string, int[]> Associations { get; set; }
        public IEnumerable<ValidationResult> ValidationErrors { get; set; }
        public IEnumerable<object> ConflictMembers { get; set; }
        public object StoreEntity { get; set; }
        public bool IsDeleteConflict { get; set; }

        public bool HasConflict
        {
            get { return IsDeleteConflict || (ConflictMembers != null && ConflictMembers.Any()); }
        }

        public bool HasError
        {
            get { return HasConflict || (ValidationErrors != null && ValidationErrors.Any()); }
        }
    }

    /// <summary>The entities that one submit changes.</summary>
    public sealed class ChangeSet
    {
        private readonly List<ChangeSetEntry> entries;

        public ChangeSet(IEnumerable<ChangeSetEntry> changeSetEntries)
        {
            if (changeSetEntries == null)
            {
                throw new ArgumentNullException("changeSetEntries");
            }
            entries = changeSetEntries.ToList();
        }

        public ReadOnlyCollection<ChangeSetEntry> ChangeSetEntries
        {
            get { return entries.AsReadOnly(); }
        }

        public bool HasError
        {
            get { return entries.Any(e => e.HasError); }
        }

        /// <summary>The original values the client sent for the entity, or null when it sent none.</summary>
        public T GetOriginal<T>(T clientEntity) where T : class
        {
            var entry = FindEntry(clientEntity);
            return entry == null ? null : (T)entry.OriginalEntity;
        }

        /// <summary>The operation the change set holds for the entity.</summary>
        public DomainOperation GetChangeOperation(object entity)
        {
            var entry = FindEntry(entity);
            return entry == null ? DomainOperation.None : entry.Operation;
        }

        /// <summary>Puts returnedEntity in the place of clientEntity, so that the client gets the server's values back.</summary>
        public void Replace<T>(T clientEntity, T returnedEntity) where T : class
        {
            var entry = FindEntry(clientEntity);
            if (entry == null)
            {
                throw new ArgumentException("The entity is not part of the change set.", "clientEntity");
            }
            entry.Entity = returnedEntity;
        }

        private readonly List<Action> associations = new List<Action>();

        /// <summary>
        /// Ties clientEntity to the stored entity it stands for: once the change set is persisted, storeToEntityTransform
        /// runs with both (to copy the stored values, such as generated keys, back to the client's entity).
        /// </summary>
        public void Associate<TEntity, TStoreEntity>(TEntity clientEntity, TStoreEntity storeEntity, Action<TEntity, TStoreEntity> storeToEntityTransform)
            where TEntity : class
            where TStoreEntity : class
        {
            if (FindEntry(clientEntity) == null)
            {
                throw new ArgumentException("The entity is not part of the change set.", "clientEntity");
            }
            if (storeToEntityTransform == null)
            {
                throw new ArgumentNullException("storeToEntityTransform");
            }
            associations.Add(() => storeToEntityTransform(clientEntity, storeEntity));
        }

        /// <summary>Runs the transforms of Associate, after the change set was persisted.</summary>
        internal void ApplyAssociations()
        {
            foreach (var association in associations)
            {
                association();
            }
        }

        /// <summary>
        /// Links the entries' entities by their associations (a collection member gets the associated entities added,
        /// a reference member is set), so that the data context stores new entities in order and fills their foreign keys.
        /// </summary>
        internal void LinkAssociations()
        {
            foreach (var entry in entries.Where(e => e.Associations != null))
            {
                foreach (var association in entry.Associations)
                {
                    var property = entry.Entity.GetType().GetProperty(association.Key);
                    if (property == null)
                    {
                        continue;
                    }
                    foreach (var associated in association.Value.Select(id => entries.First(e => e.Id == id).Entity))
                    {
                        var collection = property.GetValue(entry.Entity, null) as System.Collections.IList;
                        if (collection != null)
                        {
                            if (!collection.Contains(associated))
                            {
                                collection.Add(associated);
                            }
                        }
                        else if (property.CanWrite && !ReferenceEquals(property.GetValue(entry.Entity, null), associated))
                        {
                            property.SetValue(entry.Entity, associated, null);
                        }
                    }
                }
            }
        }

        private ChangeSetEntry FindEntry(object entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            return entries.FirstOrDefault(e => ReferenceEquals(e.Entity, entity));
        }
    }
}
