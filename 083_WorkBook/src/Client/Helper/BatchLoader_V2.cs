/*
 * Runs a batch of WCF RIA Services work items (entity queries, query factories, operations,
 * operation factories and nested loaders of both kinds) and reports when all have finished. Add
 * calls queue items in operationsInQueue. Load marks the loader busy and hands DoLoad to the
 * thread pool, which posts items to the UI dispatcher, either all at once (Parallel) or one at a
 * time (Sequenced). Each finished item goes through OperationInQueueDone, which fires its own
 * callback and moves it to operationsDone. Once the queue is empty it raises the batch callback
 * and Completed, then moves every item back so the same batch can be loaded again.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Linq;
using System.Threading;
using System.Threading;
using System.Threading;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Raises PropertyChanged for IsLoading and DefaultDomainContext so UI elements can bind to the
    /// loader's state.
    /// </summary>
    public class BatchLoaderV2 : INotifyPropertyChanged
    { 
        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event EventHandler<BatchLoaderV2CompletedEventArgs> Completed;
        /// <summary>
        /// Raises Completed with fresh args whose arrays and HasError are left unset, unlike the
        /// args that OperationInQueueDone builds.
        /// </summary>
        protected void OnCompleted()
        {
            if (Completed != null)       
                Completed(this, new BatchLoaderV2CompletedEventArgs());
        }
        #endregion
        #region Properties
        bool isLoading;
        public bool IsLoading
        {
            get { return isLoading; }
            // Every assignment raises PropertyChanged, even when the value is unchanged.
            protected set
            {
                isLoading = value;
                OnPropertyChanged("IsLoading");
            }
        }
        DomainContext defaultDomainContext;
        public DomainContext DefaultDomainContext
        {
            get { return defaultDomainContext; }
            // The default is resolved when a query is added, so changing it later does not affect
            // items already queued.
            set
            {
                defaultDomainContext = value;
                OnPropertyChanged("DefaultDomainContext");
            }
        }
        /// <summary>
        /// One queued entry. Each Add fills one source field, and DoLoadItem picks the kind of work
        /// by testing these fields in a fixed order.
        /// </summary>
        protected class OperationsInQueue
        {
            /// <summary>
            /// Set when the item finishes, from the operation's HasError or from any error among a
            /// nested loader's operations.
            /// </summary>
            public bool hasError;
            public Func<OperationBase> operationFunc;
            public Func<EntityQuery> queryFunc;
            public BatchLoader batchLoaderOld;
            public BatchLoaderV2 batchLoader;
            /// <summary>
            /// For query items this receives the LoadOperation created on each load, and
            /// BaseOperation_Completed uses it to find the item again.
            /// </summary>
            public OperationBase operation;
            public EntityQuery query;
            public DomainContext domainContext;

            public EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed;
            /// <summary>
            /// Posts the per-item callback to the UI dispatcher, so it runs asynchronously with
            /// args built from the item's fields at the moment it runs.
            /// </summary>
            public void Completed(BatchLoaderV2 sender)
            {
                if (completed != null)
                    Deployment.Current.Dispatcher.BeginInvoke(() => completed(sender, new BatchLoaderV2SingleCompletedEventArgs
                    {
                        Operation = operation,
                        OldBatchLoader = batchLoaderOld,
                        BatchLoader = batchLoader,
                        HasError = hasError
                    }));
            }
        }
        /// <summary>
        /// Items still pending in the current load; between loads it holds every item of the batch.
        /// </summary>
        private List<OperationsInQueue> operationsInQueue = new List<OperationsInQueue> { };
        /// <summary>
        /// Items finished during the current load, kept in the order they finished.
        /// </summary>
        private List<OperationsInQueue> operationsDone = new List<OperationsInQueue> { };
        public enum BatchLoaderMode { Sequenced, Parallel };
        #endregion        
        public BatchLoaderV2(DomainContext defaultDomainContext = null)
        {
            DefaultDomainContext = defaultDomainContext;
        }

        #region Add  
        /// <summary>
        /// Throws if a load is running, or if neither this argument nor DefaultDomainContext
        /// supplies a context.
        /// </summary>
        public void Add(EntityQuery query, DomainContext domainContext = null, EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed = null)
        {
            CheckIsLoading();
            CheckDefaultDomainContext(domainContext);

            operationsInQueue.Add(new OperationsInQueue() { query = query, domainContext = domainContext ?? DefaultDomainContext, completed = completed });
        }
        /// <summary>
        /// The factory runs on the UI thread at every load, so each run can build a query that
        /// reflects the state at that moment.
        /// </summary>
        public void Add(Func<EntityQuery> query, DomainContext domainContext = null, EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed = null)
        {
            CheckIsLoading();
            CheckDefaultDomainContext(domainContext);

            operationsInQueue.Add(new OperationsInQueue() { queryFunc = query, domainContext = domainContext ?? DefaultDomainContext, completed = completed });
        }
        /// <summary>
        /// The factory is called at every load to get a new operation, and no domain context is
        /// needed.
        /// </summary>
        public void Add(Func<OperationBase> operation, EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed = null)
        {
            CheckIsLoading();

            operationsInQueue.Add(new OperationsInQueue() { operationFunc = operation, completed = completed });
        }
        /// <summary>
        /// An operation that is already complete or canceled at load time is reported done at once,
        /// with its own HasError.
        /// </summary>
        public void Add(OperationBase operation, EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed = null)
        {
            CheckIsLoading();

            operationsInQueue.Add(new OperationsInQueue() { operation = operation, completed = completed });
        }
        /// <summary>
        /// At load time the old-style loader is executed unless it already reports IsComplete.
        /// </summary>
        public void Add(BatchLoader batchLoader, EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed = null)
        {
            CheckIsLoading();

            operationsInQueue.Add(new OperationsInQueue() { batchLoaderOld = batchLoader, completed = completed });
        }
        /// <summary>
        /// The nested loader must be idle, and it is loaded in this batch's mode.
        /// </summary>
        public void Add(BatchLoaderV2 batchLoader, EventHandler<BatchLoaderV2SingleCompletedEventArgs> completed = null)
        {
            CheckIsLoading();
            if (batchLoader.IsLoading)
                throw new InvalidOperationException("The batchloader should not be loading when you add it.");

            operationsInQueue.Add(new OperationsInQueue() { batchLoader = batchLoader, completed = completed });
        }
        #endregion
        #region Cancel
        /// <summary>
        /// Only items holding a running, cancellable operation are canceled; nested loaders are
        /// left alone. Both lists are emptied and the loader becomes idle.
        /// </summary>
        public void Clear()
        {
            // Cancel is attempted only when the operation is still running and reports CanCancel.
            foreach (OperationsInQueue item in operationsInQueue.ToArray())
                if (item.operation != null)
                    if (!item.operation.IsComplete)
                        if (!item.operation.IsCanceled)
                            if (item.operation.CanCancel)
                                item.operation.Cancel();
            operationsInQueue.Clear();
            operationsDone.Clear();
            IsLoading = false;
        }
        #endregion
        /// <summary>
        /// Throws when a load is already running or nothing has been added. IsLoading is set before
        /// the work is queued, so a second Load call throws at once.
        /// </summary>
        public void Load(BatchLoaderMode mode = BatchLoaderMode.Parallel, Action<BatchLoaderV2CompletedEventArgs> completed = null)
        {
            CheckIsLoading();
            if (operationsInQueue.Count == 0)
                throw new InvalidOperationException("Please add something before calling load.");

            IsLoading = true;
            completedCallback = completed;
            loaderMode = mode;

            // DoLoad runs on a pool thread, but each item's work is posted to the dispatcher, so
            // all domain-context calls happen on the UI thread.
            ThreadPool.QueueUserWorkItem(ee => DoLoad());
        }
        BatchLoaderMode loaderMode;
        Action<BatchLoaderV2CompletedEventArgs> completedCallback;

        /// <summary>
        /// Parallel posts every pending item. Sequenced posts only the first one, and
        /// OperationInQueueDone calls DoLoad again after each item. With items A, B and C, A runs;
        /// when A finishes, B is posted, then C; when C finishes the queue is empty and the batch
        /// completes.
        /// </summary>
        protected void DoLoad()
        {
            // Iterates over a snapshot because completions on the UI thread can remove items from
            // the list while this loop runs.
            if (loaderMode == BatchLoaderMode.Parallel)
                foreach (OperationsInQueue item in operationsInQueue.ToArray())
                    DoLoadItem(item);
            else if (loaderMode == BatchLoaderMode.Sequenced)
            {
                var item = operationsInQueue.First();
                DoLoadItem(item);
            }
            else
                throw new InvalidOperationException("Invalid batch loader mode.");
        }
        private void DoLoadItem(OperationsInQueue item)
        {
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                // Factories are evaluated first so that their result is handled by the query or
                // operation branches below; queryFunc wins if both are set.
                if (item.queryFunc != null)
                    item.query = item.queryFunc();
                else if (item.operationFunc != null)
                    item.operation = item.operationFunc();

                // Queries are tested before operations, so a query item that is loaded again
                // issues a new Load instead of finding its earlier, completed operation.
                if (item.query != null)
                {
                    item.operation = item.domainContext.Load(item.query);
                    item.operation.Completed += BaseOperation_Completed;
                }
                else if (item.operation != null)
                {
                    // An operation that has already ended is reported done straight away rather
                    // than waiting for Completed.
                    if (item.operation.IsComplete || item.operation.IsCanceled)
                    {
                        item.hasError = item.operation.HasError;
                        OperationInQueueDone(item);
                    }
                    else
                        item.operation.Completed += BaseOperation_Completed;
                }
                else if (item.batchLoaderOld != null)
                {
                    // An old loader that is already complete counts as done, and hasError keeps
                    // its earlier value.
                    if (item.batchLoaderOld.IsComplete)
                        OperationInQueueDone(item);
                    else
                    {
                        // Completed event
                        item.batchLoaderOld.Completed += (ss, ee) =>
                        {
                            item.hasError = ee.Operations.Any(x => x.HasError);
                            OperationInQueueDone(item);
                        };
                        // Both this callback and the Completed handler above call
                        // OperationInQueueDone, whose membership check makes the second call a
                        // no-op.
                        item.batchLoaderOld.Execute((sss, eee) =>
                        {
                            item.hasError = eee.Operations.Any(x => x.HasError);
                            OperationInQueueDone(item);
                        });
                    }
                }
                else if (item.batchLoader != null)
                {
                    // A nested loader runs in this batch's own mode. Each Load adds a Completed
                    // handler to it that removes itself when it runs, so reloading does not run
                    // earlier handlers again.
                    EventHandler<BatchLoaderV2CompletedEventArgs> nestedHandler = null;
                    nestedHandler = (ss, ee) =>
                    {
                        item.batchLoader.Completed -= nestedHandler;
                        item.hasError = ee.Operations.Any(x => x.HasError);
                        OperationInQueueDone(item);
                    };
                    item.batchLoader.Completed += nestedHandler;
                    item.batchLoader.Load(loaderMode);
                }
                else throw new InvalidOperationException("Unknow combination.");
            });
        }
        /// <summary>
        /// Finds the item by reference to its operation; Single needs exactly one queued item
        /// holding that operation.
        /// </summary>
        void BaseOperation_Completed(object sender, EventArgs e)
        {
            OperationBase operation = (OperationBase)sender;
            OperationsInQueue tmp = operationsInQueue.Single(x => x.operation == sender);
            tmp.hasError = operation.HasError;
            OperationInQueueDone(tmp);
        }
        /// <summary>
        /// Items no longer in the queue are ignored, so repeated notifications for the same item
        /// have no effect.
        /// </summary>
        protected void OperationInQueueDone(OperationsInQueue operation)
        {
            if (operationsInQueue.Contains(operation))
            {
                // The per-item callback is posted before the batch callbacks below, so it is
                // queued on the dispatcher ahead of them.
                operation.Completed(this);

                operationsInQueue.Remove(operation);
                operationsDone.Add(operation);

                if (operationsInQueue.Count == 0)
                {
                    // Operations also includes the LoadOperations created for query items, since
                    // those are stored in the operation field.
                    BatchLoaderV2CompletedEventArgs eventArgs = new BatchLoaderV2CompletedEventArgs()
                    {
                        Operations = operationsDone.Where(x => x.operation != null).Select(x => x.operation).ToArray(),
                        BatchLoaders = operationsDone.Where(x => x.batchLoader != null).Select(x => x.batchLoader).ToArray(),
                        OldBatchLoaders = operationsDone.Where(x => x.batchLoaderOld != null).Select(x => x.batchLoaderOld).ToArray(),
                        HasError = operationsDone.Any(x => x.hasError),
                    };

                    if (completedCallback != null)
                    {
                        // The callback is copied and the field cleared, so it runs once for this
                        // load and a later Load must pass its own.
                        Action<BatchLoaderV2CompletedEventArgs> callback = completedCallback;
                        Deployment.Current.Dispatcher.BeginInvoke(() => callback(eventArgs));
                        completedCallback = null;
                    }

                    // Unlike the callback, the Completed event fires at the end of every load.
                    if (Completed != null)
                        Deployment.Current.Dispatcher.BeginInvoke(() => Completed(this, eventArgs));

                    // Items return to the queue in the order they finished, which can differ from
                    // Add order and then sets the order of the next Sequenced run.
                    foreach (var operationDone in operationsDone.ToArray())
                    {
                        operationsDone.Remove(operationDone);
                        operationsInQueue.Add(operationDone);
                    }

                    // The callbacks are only posted, so they run after IsLoading is already false
                    // and may call Load again.
                    IsLoading = false;
                }
                else if (loaderMode == BatchLoaderMode.Sequenced)
                    DoLoad();
            }
        }
        #region Helper Methods
        protected void CheckIsLoading()
        {
            if (IsLoading)
                throw new InvalidOperationException("The batch loader is already loading.");
        }
        /// <summary>
        /// A query item needs a context from either the argument or the default.
        /// </summary>
        protected void CheckDefaultDomainContext(DomainContext argumentContext)
        {
            if (argumentContext == null && DefaultDomainContext == null)
                throw new InvalidOperationException("Either set the DefaultDomainContext or the operation specific domainContext.");
        }
        #endregion
    }

    /// <summary>
    /// Setters are internal, so only this assembly fills the arrays and the error flag.
    /// </summary>
    public class BatchLoaderV2CompletedEventArgs : EventArgs
    {
        public OperationBase[] Operations { get; internal set; }
        public BatchLoader[] OldBatchLoaders { get; internal set; }
        public BatchLoaderV2[] BatchLoaders { get; internal set; }
        public bool HasError { get; internal set; }
    }
    /// <summary>
    /// Args for a single item. Only the field matching the item's kind is set, together with its
    /// error flag.
    /// </summary>
    public class BatchLoaderV2SingleCompletedEventArgs : EventArgs
    {
        public OperationBase Operation { get; internal set; }
        public BatchLoader OldBatchLoader { get; internal set; }
        public BatchLoaderV2 BatchLoader { get; internal set; }
        public bool HasError { get; internal set; }
    }
}
