/*
 * Exposes Business rows as a domain service to authenticated users in the Employee role, over
 * BusinessDataContext. Insert, update and delete only queue changes on the context, and nothing is
 * written until SubmitChanges runs on it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Data; (namespace held by no part)
using WorkBook.Server.Services.Setup;

namespace WorkBook.Server.Services
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class BusinessDomainService : WorkBookDomainService<BusinessDataContext>
    {
        [SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
        public IQueryable<Business> GetBusinesses()
        {
            return DataContext.Businesses;
        }

        public void InsertBusiness(Business business)
        {
            DataContext.Businesses.InsertOnSubmit(business);
        }

        public void UpdateBusiness(Business currentBusiness)
        {
            // The original copy from the change set lets LINQ to SQL compare old and new values
            // and treat the entity as modified.
            this.DataContext.Businesses.Attach(currentBusiness, ChangeSet.GetOriginal(currentBusiness));
        }

        public void DeleteBusiness(Business business)
        {
            // The incoming entity is not tracked by this context, so it is attached first;
            // DeleteOnSubmit rejects an entity the context does not track.
            this.DataContext.Businesses.Attach(business);
            this.DataContext.Businesses.DeleteOnSubmit(business);
        }
    }
}
