// Stand-in for WCF RIA Services' operation types (OperationBase, LoadOperation, InvokeOperation, SubmitOperation,
// DomainOperationException, DomainException, LoadBehavior) on the client side: no registry serves them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>How a load treats entities the client already holds.</summary>
    public enum LoadBehavior
    {
        KeepCurrent = 0,
        MergeIntoCurrent = 1,
        RefreshCurrent = 2,
    }

    /// <summary>Why a domain operation failed.</summary>
    public enum OperationErrorStatus
    {
        NotSupported = 1,
        Unauthorized = 2,
        ServerError = 3,
        ValidationFailed = 4,
        Conflicts = 5,
    }

    /// <summary>An unrecoverable error in the client's handling of a domain operation.</summary>
    public sealed class DomainException : Exception
    {
        public DomainException()
        {
        }

        public DomainException(string message)
            : base(message)
        {
        }
    }

    /// <summary>A domain operation failed: on the server, in the transport, or by validation.</summary>
    public class DomainOperationException : Exception
    {
        public DomainOperationException()
        {
            Status = OperationErrorStatus.ServerError;
        }

        public DomainOperationException(string message)
            : this(message, OperationErrorStatus.ServerError)
        {
        }

        public DomainOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
            Status = OperationErrorStatus.ServerError;
        }

        public DomainOperationException(string message, OperationErrorStatus status)
            : this(message, status, 0)
        {
        }

        public DomainOperationException(string message, OperationErrorStatus status, int errorCode)
            : this(message, status, errorCode, null)
        {
        }

        public DomainOperationException(string message, OperationErrorStatus status, int errorCode, string stackTrace)
            : base(message)
        {
            Status = status;
            ErrorCode = errorCode;
            ServerStackTrace = stackTrace;
        }

        public DomainOperationException(string message, IEnumerable<ValidationResult> validationErrors)
            : base(message)
        {
            Status = OperationErrorStatus.ValidationFailed;
            ValidationErrors = validationErrors.ToList();
        }

        public OperationErrorStatus Status { get; set; }

        public int ErrorCode { get; set; }

        public string ServerStackTrace { get; private set; }

        public IEnumerable<ValidationResult> ValidationErrors { get; private set; } = new ValidationResult[0];
    }

    /// <summary>An asynchronous domain operation: tells when it completes, with an error or cancelled.</summary>
    public abstract class OperationBase : INotifyPropertyChanged
    {
        private readonly object userState;
        private bool isComplete;
        private bool isCanceled;
        private bool isErrorHandled;
        private Exception error;
        private EventHandler completed;

        protected OperationBase(object userState)
        {
            this.userState = userState;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised once the operation has completed; a handler added later runs at once.</summary>
        public event EventHandler Completed
        {
            add
            {
                if (isComplete)
                    value(this, EventArgs.Empty);
                else
                    completed += value;
            }
            remove { completed -= value; }
        }

        public object UserState
        {
            get { return userState; }
        }

        public bool IsComplete
        {
            get { return isComplete; }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
        }

        public bool HasError
        {
            get { return error != null; }
        }

        public Exception Error
        {
            get { return error; }
        }

        public bool IsErrorHandled
        {
            get { return isErrorHandled; }
        }

        public virtual bool CanCancel
        {
            get { return !isComplete && SupportsCancellation; }
        }

        /// <summary>
        /// None of the operation classes here override this, so CanCancel stays false and Cancel
        /// always throws NotSupportedException; in WCF RIA Services, loads, invokes and submits can
        /// be cancelled until they complete.
        /// </summary>
        protected virtual bool SupportsCancellation
        {
            get { return false; }
        }

        public void MarkErrorAsHandled()
        {
            if (error == null)
                throw new InvalidOperationException("The operation has no error to handle.");
            if (!isErrorHandled)
            {
                isErrorHandled = true;
                RaisePropertyChanged("IsErrorHandled");
            }
        }

        public void Cancel()
        {
            if (!CanCancel)
                throw new NotSupportedException("This operation cannot be cancelled.");
            CancelCore();
            isCanceled = true;
            Finish();
            RaisePropertyChanged("IsCanceled");
        }

        protected virtual void CancelCore()
        {
        }

        /// <summary>Invokes the operation's own callback (the Action the caller passed).</summary>
        protected abstract void InvokeCompleteAction();

        internal void Complete(Exception failure)
        {
            if (isComplete)
                return;
            error = failure;
            Finish();
            if (failure != null)
            {
                RaisePropertyChanged("Error");
                RaisePropertyChanged("HasError");
                if (!isErrorHandled)
                    throw failure is DomainOperationException ? failure : new DomainOperationException(failure.Message, failure);
            }
        }

        private void Finish()
        {
            isComplete = true;
            InvokeCompleteAction();
            var handler = completed;
            completed = null;
            if (handler != null)
                handler(this, EventArgs.Empty);
            RaisePropertyChanged("IsComplete");
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>A running load of a query.</summary>
    public abstract class LoadOperation : OperationBase
    {
        private IList<Entity> entities = new List<Entity>();
        private IList<Entity> allEntities = new List<Entity>();

        protected LoadOperation(EntityQuery query, LoadBehavior loadBehavior, object userState)
            : base(userState)
        {
            EntityQuery = query;
            LoadBehavior = loadBehavior;
            TotalEntityCount = -1;
        }

        public EntityQuery EntityQuery { get; private set; }

        public LoadBehavior LoadBehavior { get; private set; }

        public IEnumerable<Entity> Entities
        {
            get { return entities; }
        }

        public IEnumerable<Entity> AllEntities
        {
            get { return allEntities; }
        }

        public int TotalEntityCount { get; private set; }

        public IEnumerable<ValidationResult> ValidationErrors { get; internal set; } = new ValidationResult[0];

        internal void SetResult(IList<Entity> rootEntities, IList<Entity> all, int totalCount)
        {
            entities = rootEntities;
            allEntities = all;
            TotalEntityCount = totalCount;
        }
    }

    /// <summary>A running load of a query for entities of type <typeparamref name="TEntity"/>.</summary>
    public sealed class LoadOperation<TEntity> : LoadOperation
        where TEntity : Entity
    {
        private readonly Action<LoadOperation<TEntity>> completeAction;

        internal LoadOperation(EntityQuery<TEntity> query, LoadBehavior loadBehavior, Action<LoadOperation<TEntity>> completeAction, object userState)
            : base(query, loadBehavior, userState)
        {
            this.completeAction = completeAction;
        }

        public new EntityQuery<TEntity> EntityQuery
        {
            get { return (EntityQuery<TEntity>)base.EntityQuery; }
        }

        public new IEnumerable<TEntity> Entities
        {
            get { return base.Entities.Cast<TEntity>(); }
        }

        protected override void InvokeCompleteAction()
        {
            if (completeAction != null)
                completeAction(this);
        }
    }

    /// <summary>A running call of a service operation (an [Invoke] method).</summary>
    public class InvokeOperation : OperationBase
    {
        private readonly Action<InvokeOperation> completeAction;

        internal InvokeOperation(string operationName, IDictionary<string, object> parameters, Action<InvokeOperation> completeAction, object userState)
            : base(userState)
        {
            OperationName = operationName;
            Parameters = parameters ?? new Dictionary<string, object>();
            this.completeAction = completeAction;
        }

        public string OperationName { get; private set; }

        public IDictionary<string, object> Parameters { get; private set; }

        public object Value { get; internal set; }

        public IEnumerable<ValidationResult> ValidationErrors { get; internal set; } = new ValidationResult[0];

        protected override void InvokeCompleteAction()
        {
            if (completeAction != null)
                completeAction(this);
        }
    }

    /// <summary>A running call of a service operation that returns a <typeparamref name="TValue"/>.</summary>
    public sealed class InvokeOperation<TValue> : InvokeOperation
    {
        private readonly Action<InvokeOperation<TValue>> typedCompleteAction;

        internal InvokeOperation(string operationName, IDictionary<string, object> parameters, Action<InvokeOperation<TValue>> completeAction, object userState)
            : base(operationName, parameters, null, userState)
        {
            typedCompleteAction = completeAction;
        }

        public new TValue Value
        {
            get { return base.Value == null ? default(TValue) : (TValue)base.Value; }
        }

        protected override void InvokeCompleteAction()
        {
            if (typedCompleteAction != null)
                typedCompleteAction(this);
        }
    }

    /// <summary>A running submit of a container's changes.</summary>
    public sealed class SubmitOperation : OperationBase
    {
        private readonly Action<SubmitOperation> completeAction;

        internal SubmitOperation(EntityChangeSet changeSet, Action<SubmitOperation> completeAction, object userState)
            : base(userState)
        {
            ChangeSet = changeSet;
            this.completeAction = completeAction;
        }

        public EntityChangeSet ChangeSet { get; private set; }

        public IEnumerable<Entity> EntitiesInError
        {
            // Only validation errors count here; in WCF RIA Services an entity with a concurrency
            // conflict is also among the entities in error.
            get { return ChangeSet.Where(e => e.HasValidationErrors).ToList(); }
        }

        protected override void InvokeCompleteAction()
        {
            if (completeAction != null)
                completeAction(this);
        }
    }
}
