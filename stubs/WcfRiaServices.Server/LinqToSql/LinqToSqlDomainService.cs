// Stand-in for WCF RIA Services Toolkit's LinqToSqlDomainService<T> (Microsoft.ServiceModel.DomainServices.LinqToSql;
// no registry serves WCF RIA Services).
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Microsoft.ServiceModel.DomainServices.LinqToSql
{
    /// <summary>A domain service whose operations work on one LINQ to SQL DataContext and submit its changes.</summary>
    public abstract class LinqToSqlDomainService<TContext> : DomainService where TContext : DataContext, new()
    {
        private TContext dataContext;

        protected LinqToSqlDomainService()
        {
        }

        protected TContext DataContext
        {
            get
            {
                if (dataContext == null)
                {
                    dataContext = CreateDataContext();
                }
                return dataContext;
            }
        }

        protected virtual TContext CreateDataContext()
        {
            return new TContext();
        }

        public override void Initialize(DomainServiceContext context)
        {
            base.Initialize(context);
            // The entities a query returns are sent away, not tracked: only a submit needs tracking.
            if (context.OperationType == DomainOperationType.Query)
            {
                DataContext.ObjectTrackingEnabled = false;
            }
        }

        /// <summary>Submits the DataContext's changes; on a concurrency conflict asks ResolveConflicts and submits again once.</summary>
        protected override bool PersistChangeSet()
        {
            try
            {
                DataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                if (!ResolveConflicts(DataContext.ChangeConflicts))
                {
                    MarkConflicts();
                    return false;
                }
                try
                {
                    DataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (ChangeConflictException)
                {
                    MarkConflicts();
                    return false;
                }
            }
            return true;
        }

        /// <summary>Resolves the conflicts of the last submit; false (the default) leaves them to the client.</summary>
        protected virtual bool ResolveConflicts(ChangeConflictCollection conflicts)
        {
            return false;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dataContext != null)
            {
                dataContext.Dispose();
                dataContext = null;
            }
            base.Dispose(disposing);
        }

        private void MarkConflicts()
        {
            foreach (ObjectChangeConflict conflict in DataContext.ChangeConflicts)
            {
                var entry = ChangeSet.ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, conflict.Object));
                if (entry == null)
                {
                    continue;
                }
                entry.IsDeleteConflict = conflict.IsDeleted;
                entry.ConflictMembers = conflict.MemberConflicts.Select(m => (object)m.Member.Name).ToList();
                entry.StoreEntity = conflict.IsDeleted ? null : conflict.Object;
            }
        }
    }
}
