// Stand-in for WCF RIA Services' DomainDataSource event arguments (System.Windows.Controls.DomainServices):
// LoadingData / LoadedData / SubmittingChanges / SubmittedChanges.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;

namespace System.Windows.Controls
{
    /// <summary>Raised before a load: the query may be changed, or the load cancelled.</summary>
    public sealed class LoadingDataEventArgs : CancelEventArgs
    {
        public LoadingDataEventArgs(EntityQuery query, LoadBehavior loadBehavior)
        {
            this.Query = query;
            this.LoadBehavior = loadBehavior;
        }

        public EntityQuery Query { get; set; }

        public LoadBehavior LoadBehavior { get; set; }
    }

    /// <summary>Raised when a load has completed, failed or been cancelled.</summary>
    public sealed class LoadedDataEventArgs : EventArgs
    {
        private readonly LoadOperation operation;

        public LoadedDataEventArgs(LoadOperation operation)
        {
            this.operation = operation;
        }

        public IEnumerable<Entity> Entities
        {
            get { return this.operation.Entities ?? Enumerable.Empty<Entity>(); }
        }

        public IEnumerable<Entity> AllEntities
        {
            get { return this.operation.AllEntities ?? Enumerable.Empty<Entity>(); }
        }

        public int TotalEntityCount
        {
            get { return this.operation.TotalEntityCount; }
        }

        public bool Cancelled
        {
            get { return this.operation.IsCanceled; }
        }

        public bool HasError
        {
            get { return this.operation.HasError; }
        }

        public Exception Error
        {
            get { return this.operation.Error; }
        }

        public bool IsErrorHandled
        {
            get { return this.operation.IsErrorHandled; }
        }

        public void MarkErrorAsHandled()
        {
            this.operation.MarkErrorAsHandled();
        }
    }

    /// <summary>Raised before changes are submitted: the submit may be cancelled.</summary>
    public sealed class SubmittingChangesEventArgs : CancelEventArgs
    {
        public SubmittingChangesEventArgs(EntityChangeSet changeSet)
        {
            this.ChangeSet = changeSet;
        }

        public EntityChangeSet ChangeSet { get; private set; }
    }

    /// <summary>Raised when a submit has completed, failed or been cancelled.</summary>
    public sealed class SubmittedChangesEventArgs : EventArgs
    {
        private readonly SubmitOperation operation;

        public SubmittedChangesEventArgs(SubmitOperation operation)
        {
            this.operation = operation;
        }

        public EntityChangeSet ChangeSet
        {
            get { return this.operation.ChangeSet; }
        }

        public IEnumerable<Entity> EntitiesInError
        {
            get { return this.operation.EntitiesInError; }
        }

        public bool Cancelled
        {
            get { return this.operation.IsCanceled; }
        }

        public bool HasError
        {
            get { return this.operation.HasError; }
        }

        public Exception Error
        {
            get { return this.operation.Error; }
        }

        public bool IsErrorHandled
        {
            get { return this.operation.IsErrorHandled; }
        }

        public void MarkErrorAsHandled()
        {
            this.operation.MarkErrorAsHandled();
        }
    }
}
