// Stand-in for WCF RIA Services' DomainClient (client side): the calls a DomainContext makes through it.
using System.Collections.Generic;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract partial class DomainClient
    {
        /// <summary>The entity types the service can return (set by the context's container).</summary>
        public IEnumerable<Type> EntityTypes { get; set; }

        public virtual bool SupportsCancellation
        {
            get { return false; }
        }

        /// <summary>Runs a query on the service; called off the UI thread.</summary>
        protected internal abstract QueryCompletedResult Query(EntityQuery query);

        /// <summary>Calls a service operation; called off the UI thread.</summary>
        protected internal abstract InvokeCompletedResult Invoke(InvokeArgs invokeArgs);

        /// <summary>Sends a change set to the service; called off the UI thread.</summary>
        protected internal abstract SubmitCompletedResult Submit(EntityChangeSet changeSet);
    }

    /// <summary>The name, arguments and return type of a service operation call.</summary>
    public sealed class InvokeArgs
    {
        public InvokeArgs(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects)
        {
            OperationName = operationName;
            ReturnType = returnType;
            Parameters = parameters ?? new Dictionary<string, object>();
            HasSideEffects = hasSideEffects;
        }

        public string OperationName { get; private set; }

        public Type ReturnType { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }

        public bool HasSideEffects { get; private set; }
    }

    /// <summary>What a query returned: its entities, the included ones and the total count (the count of its results where the load did not ask for it; -1 if no answer came).</summary>
    public sealed class QueryCompletedResult
    {
        public QueryCompletedResult(IEnumerable<Entity> rootEntities, IEnumerable<Entity> includedEntities, int totalCount)
        {
            RootEntities = rootEntities ?? new Entity[0];
            IncludedEntities = includedEntities ?? new Entity[0];
            TotalCount = totalCount;
        }

        public IEnumerable<Entity> RootEntities { get; private set; }

        public IEnumerable<Entity> IncludedEntities { get; private set; }

        public int TotalCount { get; private set; }
    }

    public sealed class InvokeCompletedResult
    {
        public InvokeCompletedResult(object returnValue)
        {
            ReturnValue = returnValue;
        }

        public object ReturnValue { get; private set; }
    }

    public sealed class SubmitCompletedResult
    {
        public SubmitCompletedResult(EntityChangeSet changeSet, IEnumerable<ChangeSetEntry> operationResults)
        {
            ChangeSet = changeSet;
            Results = operationResults ?? new ChangeSetEntry[0];
        }

        public EntityChangeSet ChangeSet { get; private set; }

        public IEnumerable<ChangeSetEntry> Results { get; private set; }
    }
}
