// Stand-in for WCF RIA Services' DomainContext (client side): loads, invokes and submits through its DomainClient.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract partial class DomainContext
    {
        private EntityContainer entityContainer;
        private readonly SynchronizationContext syncContext = SynchronizationContext.Current;

        /// <summary>The sets of this context; made by the generated CreateEntityContainer on first use.</summary>
        public EntityContainer EntityContainer
        {
            get
            {
                if (entityContainer == null)
                {
                    entityContainer = CreateEntityContainer();
                    // The container tells of each change of its sets and entities; the context tells when HasChanges flips.
                    var hadChanges = false;
                    entityContainer.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == "HasChanges" && hadChanges != HasChanges)
                        {
                            hadChanges = !hadChanges;
                            RaisePropertyChanged("HasChanges");
                        }
                    };
                }
                return entityContainer;
            }
        }

        public bool HasChanges
        {
            get { return EntityContainer.HasChanges; }
        }

        protected abstract EntityContainer CreateEntityContainer();

        /// <summary>Builds a query for the named query method of the service.</summary>
        protected EntityQuery<TEntity> CreateQuery<TEntity>(string queryName, IDictionary<string, object> parameters, bool hasSideEffects, bool isComposable)
            where TEntity : Entity
        {
            return new EntityQuery<TEntity>(DomainClient, queryName, parameters, hasSideEffects, isComposable);
        }

        /// <summary>Checks the arguments of an operation against the validation attributes of the generated method.</summary>
        protected void ValidateMethod(string methodName, IDictionary<string, object> parameters)
        {
            if (string.IsNullOrEmpty(methodName))
                throw new ArgumentNullException(nameof(methodName));
            var count = parameters == null ? 0 : parameters.Count;
            var method = GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Count(p => p.ParameterType != typeof(object) || p.Name != "userState") >= count);
            if (method == null || parameters == null)
                return;
            foreach (var parameter in method.GetParameters())
            {
                object value;
                if (!parameters.TryGetValue(parameter.Name, out value))
                    continue;
                var attributes = parameter.GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>().ToList();
                if (attributes.Count == 0)
                    continue;
                var context = new ValidationContext(this, null, null) { MemberName = parameter.Name, DisplayName = parameter.Name };
                Validator.ValidateValue(value, context, attributes);
            }
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query)
            where TEntity : Entity
        {
            return Load(query, LoadBehavior.KeepCurrent, null, null);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, bool throwOnError)
            where TEntity : Entity
        {
            return Load(query, LoadBehavior.KeepCurrent, throwOnError);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, LoadBehavior loadBehavior, bool throwOnError)
            where TEntity : Entity
        {
            Action<LoadOperation<TEntity>> callback = null;
            if (!throwOnError)
            {
                callback = op =>
                {
                    if (op.HasError)
                        op.MarkErrorAsHandled();
                };
            }
            return Load(query, loadBehavior, callback, null);
        }

        public LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, Action<LoadOperation<TEntity>> callback, object userState)
            where TEntity : Entity
        {
            return Load(query, LoadBehavior.KeepCurrent, callback, userState);
        }

        public virtual LoadOperation<TEntity> Load<TEntity>(EntityQuery<TEntity> query, LoadBehavior loadBehavior, Action<LoadOperation<TEntity>> callback, object userState)
            where TEntity : Entity
        {
            if (query == null)
                throw new ArgumentNullException(nameof(query));
            var operation = new LoadOperation<TEntity>(query, loadBehavior, callback, userState);
            TrackLoad(true);
            Run(
                () => DomainClient.Query(query),
                result =>
                {
                    TrackLoad(false);
                    var roots = EntityContainer.LoadEntities(query.ApplyComposition(result.RootEntities.Cast<TEntity>()).Cast<Entity>(), loadBehavior).ToList();
                    var included = EntityContainer.LoadEntities(result.IncludedEntities, loadBehavior).ToList();
                    operation.SetResult(roots, roots.Concat(included).ToList(), result.TotalCount);
                    operation.Complete(null);
                },
                error =>
                {
                    TrackLoad(false);
                    operation.Complete(error);
                });
            return operation;
        }

        public InvokeOperation InvokeOperation(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Action<InvokeOperation> callback, object userState)
        {
            var operation = returnType == null || returnType == typeof(void)
                ? new InvokeOperation(operationName, parameters, callback, userState)
                : (InvokeOperation)Activator.CreateInstance(
                    typeof(InvokeOperation<>).MakeGenericType(returnType),
                    BindingFlags.NonPublic | BindingFlags.Instance, null,
                    new object[] { operationName, parameters, null, userState }, null);
            if (callback != null && returnType != null && returnType != typeof(void))
                operation.Completed += (s, e) => callback(operation);
            StartInvoke(operation, returnType, hasSideEffects);
            return operation;
        }

        public InvokeOperation<TValue> InvokeOperation<TValue>(string operationName, Type returnType, IDictionary<string, object> parameters, bool hasSideEffects, Action<InvokeOperation<TValue>> callback, object userState)
        {
            var operation = new InvokeOperation<TValue>(operationName, parameters, callback, userState);
            StartInvoke(operation, returnType ?? typeof(TValue), hasSideEffects);
            return operation;
        }

        private void StartInvoke(InvokeOperation operation, Type returnType, bool hasSideEffects)
        {
            Run(
                () => DomainClient.Invoke(new InvokeArgs(operation.OperationName, returnType, operation.Parameters, hasSideEffects)),
                result =>
                {
                    operation.Value = result.ReturnValue;
                    operation.Complete(null);
                },
                operation.Complete);
        }

        public SubmitOperation SubmitChanges()
        {
            return SubmitChanges(null, null);
        }

        /// <summary>The submit as a task: it ends with the operation, or faults with the operation's error (marked handled).</summary>
        public System.Threading.Tasks.Task<SubmitOperation> SubmitChangesAsync()
        {
            var completion = new System.Threading.Tasks.TaskCompletionSource<SubmitOperation>();
            SubmitChanges(op =>
            {
                if (op.HasError)
                {
                    op.MarkErrorAsHandled();
                    completion.SetException(op.Error);
                }
                else
                {
                    completion.SetResult(op);
                }
            }, null);
            return completion.Task;
        }

        public virtual SubmitOperation SubmitChanges(Action<SubmitOperation> callback, object userState)
        {
            if (IsSubmitting)
                throw new InvalidOperationException("A submit is already in progress.");
            var changeSet = EntityContainer.GetChanges();
            var operation = new SubmitOperation(changeSet, callback, userState);
            if (changeSet.IsEmpty)
            {
                operation.Complete(null);
                return operation;
            }
            foreach (var entity in changeSet.AddedEntities.Concat(changeSet.ModifiedEntities))
            {
                entity.ValidationErrors.Clear();
                var results = new List<ValidationResult>();
                if (!Validator.TryValidateObject(entity, new ValidationContext(entity, null, null), results, true))
                {
                    foreach (var result in results)
                        entity.ValidationErrors.Add(result);
                }
            }
            if (changeSet.Any(e => e.HasValidationErrors))
            {
                operation.Complete(new DomainOperationException("The submit failed: entities have validation errors.", changeSet.SelectMany(e => e.ValidationErrors)));
                return operation;
            }
            IsSubmitting = true;
            Run(
                () => DomainClient.Submit(changeSet),
                result =>
                {
                    IsSubmitting = false;
                    var failure = ApplySubmitResults(result.Results);
                    if (failure != null)
                    {
                        operation.Complete(failure);
                        return;
                    }
                    EntityContainer.AcceptChanges();
                    operation.Complete(null);
                },
                error =>
                {
                    IsSubmitting = false;
                    operation.Complete(error);
                });
            return operation;
        }

        public void RejectChanges()
        {
            EntityContainer.RejectChanges();
        }

        /// <summary>
        /// Puts the returned entries' validation errors on their entities and, when no entry failed, the server's values
        /// (generated keys, version columns, values the service set) into them; the failure of the submit, or null.
        /// </summary>
        private static Exception ApplySubmitResults(IEnumerable<ChangeSetEntry> results)
        {
            var entries = results.Where(e => e.ClientEntity != null).ToList();
            var failed = entries.Where(e => e.HasError).ToList();
            if (failed.Count > 0)
            {
                var validation = new List<ValidationResult>();
                foreach (var entry in failed.Where(e => e.ValidationErrors != null))
                {
                    entry.ClientEntity.ValidationErrors.Clear();
                    foreach (var info in entry.ValidationErrors)
                    {
                        var error = new ValidationResult(info.Message, info.SourceMemberNames);
                        entry.ClientEntity.ValidationErrors.Add(error);
                        validation.Add(error);
                    }
                }
                if (validation.Count > 0)
                    return new DomainOperationException("The submit failed: the server rejected entities.", validation);
                // The stub reports conflicts only through the operation's error and records
                // nothing on the entities, while WCF RIA Services also sets each conflicting
                // entity's EntityConflict.
                return new DomainOperationException("The submit failed: the server reported conflicts.", OperationErrorStatus.Conflicts);
            }
            foreach (var entry in entries.Where(e => e.Operation != EntityOperationType.Delete && e.Entity is Entity))
                entry.ClientEntity.ApplyState(Entity.ReadDataMembers((Entity)entry.Entity), ExtractType.OriginalState);
            return null;
        }

        /// <summary>Runs a DomainClient call off the calling thread and reports back on the caller's context.</summary>
        private void Run<TResult>(Func<TResult> call, Action<TResult> onSuccess, Action<Exception> onError)
        {
            // The stub runs the DomainClient's blocking call on a thread-pool thread and posts the
            // outcome to the SynchronizationContext that was current when the context was made, or
            // runs it straight on the pool thread if there was none; WCF RIA Services instead goes
            // through the DomainClient's Begin/End calls.
            ThreadPool.QueueUserWorkItem(_ =>
            {
                TResult result = default(TResult);
                Exception failure = null;
                try
                {
                    result = call();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                SendOrPostCallback report = __ =>
                {
                    if (failure == null)
                        onSuccess(result);
                    else
                        onError(failure);
                };
                if (syncContext != null)
                    syncContext.Post(report, null);
                else
                    report(null);
            });
        }
    }
}
