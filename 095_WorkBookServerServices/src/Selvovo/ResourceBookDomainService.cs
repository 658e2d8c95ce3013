using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// The resource book (the client's ResourceBookDomainContext: the resource lists, a resource's full row, the companies
    /// and businesses, and the removal of a resource's picture) on its ResourceBookDataClassesDataContext.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ResourceBookDomainService : WorkBookDomainService<ResourceBookDataClassesDataContext>
    {
        public IQueryable<RessSimple> GetRessSimple()
        {
            return this.DataContext.GetRessSimple(CurrentUser.UserID);
        }

        public IQueryable<RessSimple> GetRessSimpleSelected(int ressId)
        {
            return this.DataContext.GetRessSimple(CurrentUser.UserID).Where(r => r.RessID == ressId);
        }

        public IQueryable<RessSimple> GetRessSimpleContactOnSelectedTicket(int ticketId)
        {
            return this.DataContext.GetRessSimpleContactOnSelectedTicket(CurrentUser.UserID, ticketId);
        }

        public IQueryable<RessFull> GetRessFull()
        {
            return this.DataContext.RessFulls;
        }

        public IQueryable<Comp> GetCompanies()
        {
            return this.DataContext.Comps.OrderBy(c => c.CompName);
        }

        public IQueryable<Business> GetBusiness()
        {
            return this.DataContext.Businesses.Where(b => b.IsActive).OrderBy(b => b.BusinessName);
        }

        /// <summary>
        /// Removes the resource's picture (dbo.ResourcePicture).
        /// </summary>
        [Invoke]
        public void DeleteResourceImageBasedOnRessId(int resourceId)
        {
            this.DataContext.ResourcePictures.DeleteAllOnSubmit(this.DataContext.ResourcePictures.Where(p => p.ResourceId == resourceId));
            this.DataContext.SubmitChanges();
        }
    }
}
