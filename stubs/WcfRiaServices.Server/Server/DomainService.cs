// Stand-in for WCF RIA Services' DomainService (System.ServiceModel.DomainServices.Server;
// no registry serves WCF RIA Services).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>A query call: the query operation, its arguments and the client's composition of the result.</summary>
    public sealed class QueryDescription
    {
        public QueryDescription(DomainOperationEntry domainOperationEntry)
            : this(domainOperationEntry, new object[0])
        {
        }

        public QueryDescription(DomainOperationEntry domainOperationEntry, object[] parameterValues)
            : this(domainOperationEntry, parameterValues, false, null)
        {
        }

        public QueryDescription(DomainOperationEntry domainOperationEntry, object[] parameterValues, bool includeTotalCount, Func<IQueryable, IQueryable> query)
        {
            Method = domainOperationEntry;
            ParameterValues = parameterValues ?? new object[0];
            IncludeTotalCount = includeTotalCount;
            Query = query;
        }

        public DomainOperationEntry Method { get; private set; }
        public object[] ParameterValues { get; private set; }
        public bool IncludeTotalCount { get; private set; }
        /// <summary>The client's filter/sort/paging, applied to the operation's result.</summary>
        public Func<IQueryable, IQueryable> Query { get; private set; }
    }

    /// <summary>An invoke call: the invoke operation and its arguments.</summary>
    public sealed class InvokeDescription
    {
        public InvokeDescription(DomainOperationEntry domainOperationEntry, object[] parameterValues)
        {
            Method = domainOperationEntry;
            ParameterValues = parameterValues ?? new object[0];
        }

        public DomainOperationEntry Method { get; private set; }
        public object[] ParameterValues { get; private set; }
    }

    /// <summary>
    /// Base of every domain service: runs the query, invoke and submit operations that its public methods
    /// declare, checking the operations' authorization attributes against the caller first.
    /// </summary>
    public abstract class DomainService : IDisposable
    {
        private DomainServiceContext serviceContext;
        private ChangeSet changeSet;

        protected DomainService()
        {
        }

        public DomainServiceContext ServiceContext
        {
            get { return serviceContext; }
        }

        protected ChangeSet ChangeSet
        {
            get { return changeSet; }
        }

        public virtual void Initialize(DomainServiceContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            serviceContext = context;
        }

        /// <summary>Runs a query operation and the client's composition; returns the entities.</summary>
        public virtual IEnumerable Query(QueryDescription queryDescription, out IEnumerable<ValidationResult> validationErrors, out int totalCount)
        {
            validationErrors = null;
            totalCount = -1;
            EnsureInitialized();
            try
            {
                Authorize(queryDescription.Method);
                var result = queryDescription.Method.Invoke(this, queryDescription.ParameterValues);
                if (result == null)
                {
                    return new object[0];
                }
                var enumerable = result as IEnumerable;
                if (enumerable == null)
                {
                    // A singleton query returns the entity itself.
                    return new[] { result };
                }
                var queryable = enumerable as IQueryable ?? enumerable.AsQueryable();
                if (queryDescription.Query != null)
                {
                    queryable = queryDescription.Query(queryable);
                }
                if (queryDescription.IncludeTotalCount)
                {
                    totalCount = CountOf(queryable);
                }
                return queryable.Cast<object>().ToList();
            }
            catch (Exception ex)
            {
                throw HandleError(ex);
            }
        }

        /// <summary>Runs an invoke operation and returns its result.</summary>
        public virtual object Invoke(InvokeDescription invokeDescription, out IEnumerable<ValidationResult> validationErrors)
        {
            validationErrors = null;
            EnsureInitialized();
            try
            {
                Authorize(invokeDescription.Method);
                var errors = ValidateParameters(invokeDescription.Method, invokeDescription.ParameterValues);
                if (errors.Count > 0)
                {
                    validationErrors = errors;
                    return null;
                }
                return invokeDescription.Method.Invoke(this, invokeDescription.ParameterValues);
            }
            catch (Exception ex)
            {
                throw HandleError(ex);
            }
        }

        /// <summary>Authorizes, validates and runs every change of the set, then persists them; false when an entry has an error.</summary>
        public virtual bool Submit(ChangeSet changeSet)
        {
            if (changeSet == null)
            {
                throw new ArgumentNullException("changeSet");
            }
            EnsureInitialized();
            this.changeSet = changeSet;
            try
            {
                if (!AuthorizeChangeSet() || !ValidateChangeSet())
                {
                    return false;
                }
                changeSet.LinkAssociations();
                if (!ExecuteChangeSet())
                {
                    return false;
                }
                if (!PersistChangeSet())
                {
                    return false;
                }
                changeSet.ApplyAssociations();
                return true;
            }
            catch (Exception ex)
            {
                throw HandleError(ex);
            }
        }

        protected virtual bool AuthorizeChangeSet()
        {
            var description = DomainServiceDescription.GetDescription(GetType());
            foreach (var entry in ChangeSet.ChangeSetEntries)
            {
                var operation = description.GetSubmitMethod(entry.Entity.GetType(), entry.Operation);
                if (operation != null)
                {
                    Authorize(operation);
                }
            }
            return true;
        }

        protected virtual bool ValidateChangeSet()
        {
            foreach (var entry in ChangeSet.ChangeSetEntries.Where(e => e.Operation == DomainOperation.Insert || e.Operation == DomainOperation.Update))
            {
                var results = new List<ValidationResult>();
                if (!Validator.TryValidateObject(entry.Entity, new ValidationContext(entry.Entity, null, null), results, true))
                {
                    entry.ValidationErrors = results;
                }
            }
            return !ChangeSet.HasError;
        }

        /// <summary>Calls the insert, update, delete and custom methods for every entry of the change set.</summary>
        protected virtual bool ExecuteChangeSet()
        {
            var description = DomainServiceDescription.GetDescription(GetType());
            foreach (var entry in ChangeSet.ChangeSetEntries)
            {
                if (entry.Operation == DomainOperation.Insert || entry.Operation == DomainOperation.Update || entry.Operation == DomainOperation.Delete)
                {
                    var operation = description.GetSubmitMethod(entry.Entity.GetType(), entry.Operation);
                    // An update with only custom methods needs no update method.
                    if (operation == null && !(entry.Operation == DomainOperation.Update && entry.EntityActions != null && entry.EntityActions.Count > 0))
                    {
                        throw new InvalidOperationException(string.Format("{0} has no {1} operation for {2}.", GetType().Name, entry.Operation, entry.Entity.GetType().Name));
                    }
                    if (operation != null)
                    {
                        operation.Invoke(this, new[] { entry.Entity });
                    }
                }
                if (entry.EntityActions != null)
                {
                    foreach (var action in entry.EntityActions)
                    {
                        var custom = description.GetCustomMethod(entry.Entity.GetType(), action.Key);
                        if (custom == null)
                        {
                            throw new InvalidOperationException(string.Format("{0} has no custom method {1}.", GetType().Name, action.Key));
                        }
                        Authorize(custom);
                        var arguments = new object[] { entry.Entity }.Concat(action.Value ?? new object[0]).ToArray();
                        custom.Invoke(this, arguments);
                    }
                }
            }
            return !ChangeSet.HasError;
        }

        /// <summary>Saves the executed changes; a service with a store overrides it.</summary>
        protected virtual bool PersistChangeSet()
        {
            return true;
        }

        protected virtual int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        protected virtual void OnError(DomainServiceErrorInfo errorInfo)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        private int CountOf(IQueryable queryable)
        {
            var method = typeof(DomainService).GetMethod("Count", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .MakeGenericMethod(queryable.ElementType);
            return (int)method.Invoke(this, new object[] { queryable });
        }

        private void EnsureInitialized()
        {
            if (serviceContext == null)
            {
                throw new InvalidOperationException("The DomainService has not been initialized.");
            }
        }

        private void Authorize(DomainOperationEntry operation)
        {
            var principal = serviceContext.User;
            var attributes = GetType().GetCustomAttributes(typeof(AuthorizationAttribute), true).Cast<AuthorizationAttribute>()
                .Concat(operation.AuthorizationAttributes);
            foreach (var attribute in attributes)
            {
                if (!attribute.Authorize(principal))
                {
                    throw new UnauthorizedAccessException(attribute.ErrorMessage
                        ?? string.Format("Access to operation '{0}' was denied.", operation.Name));
                }
            }
        }

        private static List<ValidationResult> ValidateParameters(DomainOperationEntry operation, object[] values)
        {
            var results = new List<ValidationResult>();
            var parameters = operation.Method.GetParameters();
            for (var i = 0; i < parameters.Length && i < values.Length; i++)
            {
                var attributes = parameters[i].GetCustomAttributes(typeof(ValidationAttribute), true).Cast<ValidationAttribute>();
                var context = new ValidationContext(values[i] ?? new object(), null, null) { MemberName = parameters[i].Name };
                Validator.TryValidateValue(values[i], context, results, attributes);
            }
            return results;
        }

        private Exception HandleError(Exception ex)
        {
            var info = new DomainServiceErrorInfo(ex);
            OnError(info);
            return info.Error ?? ex;
        }
    }
}
