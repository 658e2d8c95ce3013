/*
 * Groups asynchronous RIA Services load and invoke operations, background actions and other
 * BatchLoader instances, then raises Completed once all of them have finished. Each Add registers
 * an item and hooks its completion to a handler that runs the item's callback and marks it done.
 * Actions start running as soon as they are added. Execute marks the caller as done adding and
 * triggers CheckIfDone. Every later completion runs CheckIfDone again, which fires Completed only
 * when nothing is pending and the batch is not cancelled. All Add and WaitFor calls belong before
 * Execute, and DataContext must be set before any query is added.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Client.Helper
{
  public class BatchLoader
  {
    #region Delegates

    public delegate void BatchLoaderEventHandler(object sender, BatchLoaderCompletedEventArgs e);

    #endregion

    #region Events

    public event BatchLoaderEventHandler Completed;

    #endregion

    #region Fields

    /// <summary>
    /// Stays false until Execute runs, so operations that finish while the caller is still adding
    /// items cannot complete the batch early.
    /// </summary>
    private bool callerIsDone;

    private BatchLoaderEventHandler globalCallback;

    /// <summary>
    /// Items for RIA operations. Completed operations stay in the list and are passed to the
    /// Completed event arguments.
    /// </summary>
    private List<BatchLoaderItem> operations = new List<BatchLoaderItem>();
    private List<BatchLoaderItem> actions = new List<BatchLoaderItem>();
    /// <summary>
    /// Only unfinished child loaders go here, and each one is removed when its own Completed fires.
    /// </summary>
    private List<BatchLoader> childBatchLoaders = new List<BatchLoader>();

    #endregion

    #region Constructors and Destructors

    public BatchLoader(DomainContext dataContext = null)
    {
      DataContext = dataContext;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets or sets the data context.
    /// </summary>
    /// <value>The data context.</value>
    public DomainContext DataContext
    {
      get;
      set;
    }

    /// <summary>
    /// Gets a value indicating whether this instance is complete.
    /// </summary>
    /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
    public bool IsComplete
    {
      get;
      private set;
    }

    /// <summary>
    /// Gets a value indicating whether this instance is cancelled.
    /// </summary>
    /// <value><c>true</c> if this instance is cancelled; otherwise, <c>false</c>.</value>
    public bool IsCancelled
    {
      get;
      private set;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Adds the action to the list before starting it, so its completion handler can always find
    /// the matching item.
    /// </summary>
    public void Add(System.Action action, EventHandler localCallback = null)
    {
      actions.Add(new BatchLoaderItem(action, localCallback, false));
      var bw = new SimpleBackgroundWorker(action);
      bw.Completed += OnActionCompleted;
      bw.DoWorkAsync();
    }

    public void Add<T>(
      EntityQuery<T> query,
      EventHandler localCallback,
      bool performStandardErrorHandling = true)
      where T : Entity
    {
      // Starts the load through DataContext, so a loader built without a DomainContext cannot take
      // queries.
      LoadOperation loadOperation = DataContext.Load(query);
      Add((OperationBase)loadOperation, localCallback, performStandardErrorHandling);
    }

    /// <summary>
    /// Chaining overload: no local callback, standard error handling on, returns this.
    /// </summary>
    public BatchLoader Add<T>(EntityQuery<T> query) where T : Entity
    {
      Add(query, (EventHandler)null, true);
      return this;
    }

    public void Add<T>(
      EntityQuery<T> query,
      Action<LoadOperation<T>> localCallback,
      bool performStandardErrorHandling,
      object userState = null)
      where T : Entity
    {
      // The typed callback goes to DataContext.Load itself, so the batch item carries no callback
      // of its own.
      LoadOperation loadOperation = DataContext.Load(query, localCallback, userState);
      Add((OperationBase)loadOperation, null, performStandardErrorHandling);
    }

    public void Add(LoadOperation operation)
    {
      Add((OperationBase)operation, null, true);
    }

    public void Add(LoadOperation operation, EventHandler localCallback, bool performStandardErrorHandling)
    {
      Add((OperationBase)operation, localCallback, performStandardErrorHandling);
    }

    public BatchLoader Add(InvokeOperation operation, EventHandler localCallback, bool performStandardErrorHandling)
    {
      Add((OperationBase)operation, localCallback, performStandardErrorHandling);
      return this;
    }

    public void Add(InvokeOperation operation)
    {
      Add((OperationBase)operation, null, true);
    }

    /// <summary>
    /// An already-finished child is skipped, because it will not raise Completed again and would
    /// otherwise block this batch forever.
    /// </summary>
    public void WaitFor(BatchLoader batchLoader)
    {
      if (!batchLoader.IsComplete)
      {
        batchLoader.Completed += OnChildBatchLoaderCompleted;
        childBatchLoaders.Add(batchLoader);
      }
    }

    /// <summary>
    /// Has no effect once complete. Setting IsCancelled suppresses item callbacks and the final
    /// Completed event.
    /// </summary>
    public void Cancel(bool stopChildBatchLoaders = false)
    {
      if (!IsComplete)
      {
        IsCancelled = true;
        if (stopChildBatchLoaders)
        {
          foreach (BatchLoader childBatchLoader in childBatchLoaders)
          {
            childBatchLoader.Cancel();
          }
        }
        for (int i = 0; i < operations.Count; i++)
        {
          BatchLoaderItem operation = operations[i];
          // Clearing the callback means a completion event arriving after cancellation runs no
          // user code.
          operation.Callback = null;
          if (!operation.IsComplete)
          {
            try
            {
              // Pending operations are cancelled where the framework allows it, and the error
              // handler is detached either way. An InvalidOperationException from this is ignored.
              if ((operation.ActionOrOperation as OperationBase).CanCancel)
              {
                (operation.ActionOrOperation as OperationBase).Cancel();
              }
              (operation.ActionOrOperation as OperationBase).Completed -= RIAHelper.HandleError;
            }
            catch (InvalidOperationException)
            {
            }
          }
        }
      }
    }

    /// <summary>
    /// Removes the handler before adding it, so calling Execute twice with the same handler
    /// subscribes it only once. If everything already finished, Completed fires during this call.
    /// </summary>
    public BatchLoader Execute(BatchLoaderEventHandler globalCallback = null)
    {
      this.globalCallback = globalCallback;
      if (globalCallback != null)
      {
        Completed -= globalCallback;
        Completed += globalCallback;
      }
      callerIsDone = true;
      CheckIfDone();
      return this;
    }

    #endregion

    #region Event Handling

    private void OnChildBatchLoaderCompleted(object sender, EventArgs e)
    {
      BatchLoader childBatchLoader = sender as BatchLoader;
      if (childBatchLoaders.Contains(childBatchLoader))
      {
        childBatchLoaders.Remove(childBatchLoader);
      }
      CheckIfDone();
    }

    private void OnOperationCompleted(object sender, EventArgs e)
    {
      if (!IsCancelled)
      {
        // Finds the batch item by operation reference. It runs the item's callback before marking
        // the item complete, so the callback still sees the batch as unfinished.
        BatchLoaderItem operation = operations.Single(o => o.ActionOrOperation == (sender as OperationBase));
        if (operation.Callback != null)
        {
          operation.Callback(sender, e);
        }
        operation.IsComplete = true;
      }
      CheckIfDone();
    }

    private void OnActionCompleted(object sender, EventArgs e)
    {
      if (!IsCancelled)
      {
        BatchLoaderItem action = actions.Single(o => o.ActionOrOperation == sender);
        if (action.Callback != null)
        {
          action.Callback(sender, e);
        }
        action.IsComplete = true;
      }
      CheckIfDone();
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// An operation that has already finished is stored as complete with no item callback. Its
    /// local callback and error handling are applied directly instead, because no pending
    /// completion would trigger them.
    /// </summary>
    private void Add(OperationBase operation, EventHandler localCallback = null, bool performErrorHandling = true)
    {
      if (operation.IsComplete)
      {
        if (localCallback != null)
        {
          operation.Completed += localCallback;
        }
        if (performErrorHandling)
        {
          RIAHelper.HandleError(operation,new EventArgs());
        }
      }
      else
      {
        if (performErrorHandling)
        {
          operation.Completed += RIAHelper.HandleError;
        }
      }
      operations.Add(new BatchLoaderItem(operation, operation.IsComplete ? null : localCallback, operation.IsComplete));
      // Attached in both branches so every operation reports back through OnOperationCompleted.
      operation.Completed += OnOperationCompleted;
    }

    /// <summary>
    /// Completion requires four things: not cancelled, Execute called, no pending operations or
    /// actions, and no unfinished child loaders.
    /// </summary>
    private void CheckIfDone()
    {
      if (IsCancelled)
      {
        return;
      }
      if (callerIsDone)
      {
        int numberOfOperationsNotComplete = operations.Count(o => !o.IsComplete);
        int numberOfActionsNotComplete = actions.Count(o => !o.IsComplete);
        if (numberOfOperationsNotComplete == 0 && numberOfActionsNotComplete == 0 && childBatchLoaders.Count == 0)
        {
          if (!IsCancelled)
          {
            var operations = new List<OperationBase>();
            foreach (var operation in this.operations)
            {
              operations.Add(operation.ActionOrOperation as OperationBase);
            }

            var actions = new List<System.Action>();
            foreach (var action in this.actions)
            {
              actions.Add(action.ActionOrOperation as System.Action);
            }

            // Set before raising the event, so a loader that waits on this one through WaitFor
            // after this point skips it.
            IsComplete = true;
            if (Completed != null)
            {
              Completed(this, new BatchLoaderCompletedEventArgs(operations, actions));
            }
          }
        }
      }
    }

    #endregion
  }
}
