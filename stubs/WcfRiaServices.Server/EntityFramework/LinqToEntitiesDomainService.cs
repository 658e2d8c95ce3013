// Stand-in for WCF RIA Services' LinqToEntitiesDomainService<T> (System.ServiceModel.DomainServices.EntityFramework;
// no registry serves WCF RIA Services).
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.EntityFramework
{
    /// <summary>A domain service whose operations work on one Entity Framework ObjectContext and save its changes.</summary>
    public abstract class LinqToEntitiesDomainService<TContext> : DomainService where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        protected TContext ObjectContext
        {
            get
            {
                if (objectContext == null)
                {
                    objectContext = CreateObjectContext();
                }
                return objectContext;
            }
        }

        protected virtual TContext CreateObjectContext()
        {
            return new TContext();
        }

        protected override bool PersistChangeSet()
        {
            ObjectContext.SaveChanges();
            return true;
        }

        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && objectContext != null)
            {
                objectContext.Dispose();
                objectContext = null;
            }
            base.Dispose(disposing);
        }
    }
}
