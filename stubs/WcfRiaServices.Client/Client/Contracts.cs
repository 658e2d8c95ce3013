// Stand-in for WCF RIA Services' wire contracts (QueryResult, DomainServiceFault, ChangeSetEntry, ValidationResultInfo)
// on the client side: no registry serves them.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>The answer of a query operation.</summary>
    [DataContract(Name = "QueryResult", Namespace = "DomainServices")]
    public abstract class QueryResult
    {
        [DataMember(EmitDefaultValue = false)]
        public int TotalCount { get; set; }

        public abstract IEnumerable GetRootResults();

        public abstract IEnumerable GetIncludedResults();
    }

    [DataContract(Name = "QueryResultOf{0}", Namespace = "DomainServices")]
    public sealed class QueryResult<T> : QueryResult
    {
        public QueryResult()
        {
        }

        public QueryResult(IEnumerable<T> results)
        {
            RootResults = results;
        }

        public QueryResult(IEnumerable<T> results, int totalCount)
        {
            RootResults = results;
            TotalCount = totalCount;
        }

        [DataMember]
        public IEnumerable<T> RootResults { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<object> IncludedResults { get; set; }

        public override IEnumerable GetRootResults()
        {
            return RootResults ?? Enumerable.Empty<T>();
        }

        public override IEnumerable GetIncludedResults()
        {
            return IncludedResults ?? Enumerable.Empty<object>();
        }
    }

    /// <summary>The fault a domain service sends when an operation fails.</summary>
    [DataContract(Namespace = "DomainServices")]
    public class DomainServiceFault
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public bool IsDomainException { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public IEnumerable<ValidationResultInfo> OperationErrors { get; set; }
    }

    /// <summary>A validation error as the server sends it.</summary>
    [DataContract(Namespace = "DomainServices")]
    public sealed class ValidationResultInfo
    {
        public ValidationResultInfo()
        {
        }

        public ValidationResultInfo(string message, IEnumerable<string> sourceMemberNames)
        {
            Message = message;
            SourceMemberNames = sourceMemberNames;
        }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public IEnumerable<string> SourceMemberNames { get; set; }
    }

    /// <summary>What a change set entry asks the server to do.</summary>
    [DataContract(Namespace = "DomainServices")]
    public enum EntityOperationType
    {
        [EnumMember] None = 0,
        [EnumMember] Insert = 2,
        [EnumMember] Update = 3,
        [EnumMember] Delete = 4,
    }

    /// <summary>One entity of a submitted change set, as it goes to and comes back from the server.</summary>
    [DataContract(Namespace = "DomainServices")]
    public sealed class ChangeSetEntry
    {
        public ChangeSetEntry()
        {
        }

        public ChangeSetEntry(int id, object entity, object originalEntity, EntityOperationType operation)
        {
            Id = id;
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public object Entity { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public object OriginalEntity { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public object StoreEntity { get; set; }

        [DataMember]
        public EntityOperationType Operation { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public IDictionary<string, int[]> Associations { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public IDictionary<string, int[]> OriginalAssociations { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<ValidationResultInfo> ValidationErrors { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public IEnumerable<string> ConflictMembers { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool IsDeleteConflict { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public IList<KeyValuePair<string, object[]>> EntityActions { get; set; }

        /// <summary>The client's entity of a returned entry (the sent entry's of the same id).</summary>
        internal Entity ClientEntity { get; set; }

        public bool HasConflict
        {
            get { return IsDeleteConflict || (ConflictMembers != null && ConflictMembers.Any()); }
        }

        public bool HasError
        {
            get { return HasConflict || (ValidationErrors != null && ValidationErrors.Any()); }
        }

        /// <summary>The entries for a change set: inserts, updates (with their originals) and deletes.</summary>
        internal static List<ChangeSetEntry> From(EntityChangeSet changeSet)
        {
            var entries = new List<ChangeSetEntry>();
            var id = 0;
            foreach (var entity in changeSet.AddedEntities)
                entries.Add(new ChangeSetEntry(id++, entity, null, EntityOperationType.Insert) { EntityActions = Actions(entity) });
            foreach (var entity in changeSet.ModifiedEntities)
                entries.Add(new ChangeSetEntry(id++, entity, entity.GetOriginal(), EntityOperationType.Update) { EntityActions = Actions(entity) });
            foreach (var entity in changeSet.RemovedEntities)
                entries.Add(new ChangeSetEntry(id++, entity, entity.GetOriginal(), EntityOperationType.Delete));
            // Links matter where a new entity takes the key of another (a submit of changes only has none to send).
            if (changeSet.AddedEntities.Count > 0)
            {
                foreach (var entry in entries.Where(e => e.Operation != EntityOperationType.Delete))
                    entry.Associations = AssociationsOf((Entity)entry.Entity, entries);
            }
            return entries;
        }

        /// <summary>
        /// The entity's associations (its [Association] members, not to another context's entities) to the entries of
        /// the change set where one side is new: member name and the associated entries' ids; null when it has none.
        /// </summary>
        private static IDictionary<string, int[]> AssociationsOf(Entity entity, List<ChangeSetEntry> entries)
        {
            var associations = new Dictionary<string, int[]>();
            foreach (var property in entity.GetType().GetProperties().Where(p => p.IsDefined(typeof(System.ComponentModel.DataAnnotations.AssociationAttribute), true)
                && !p.IsDefined(typeof(System.ComponentModel.DataAnnotations.ExternalReferenceAttribute), true)))
            {
                var value = property.GetValue(entity, null);
                var associated = value as IEnumerable<Entity> ?? (value is Entity ? new[] { (Entity)value } : new Entity[0]);
                var ids = entries.Where(e => associated.Contains(e.Entity as Entity)
                    && (e.Operation == EntityOperationType.Insert || entity.EntityState == EntityState.New)).Select(e => e.Id).ToArray();
                if (ids.Length > 0)
                    associations[property.Name] = ids;
            }
            return associations.Count == 0 ? null : associations;
        }

        private static IList<KeyValuePair<string, object[]>> Actions(Entity entity)
        {
            var actions = entity.EntityActions.Select(a => new KeyValuePair<string, object[]>(a.Name, a.Parameters.ToArray())).ToList();
            return actions.Count == 0 ? null : actions;
        }
    }
}

namespace System.ComponentModel.DataAnnotations
{
    /// <summary>Marks a member whose original value goes back to the server with an update.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class RoundtripOriginalAttribute : Attribute
    {
    }

    /// <summary>Marks an association to an entity of another domain context.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ExternalReferenceAttribute : Attribute
    {
    }

    /// <summary>Marks an association whose children are part of the parent (submitted with it).</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class CompositionAttribute : Attribute
    {
    }
}
