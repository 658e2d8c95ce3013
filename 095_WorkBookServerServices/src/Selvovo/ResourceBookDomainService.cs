using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// The resource book (the client's ResourceBookDomainContext: the resource lists and a listed resource's save, a
    /// resource's full row, the companies and businesses, and the removal of a resource's picture) on its
    /// ResourceBookDataClassesDataContext.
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

        // The members of a listed resource that the client's resource screens edit, each dbo.Ress's column of that name.
        private static readonly string[] EditedColumns = { "AdrL1", "BranchekodeID", "ByNavn", "CountryCountyId", "CountryStateId",
            "Email", "FaceBookAddress", "GooglePlusAddress", "LandekodeID", "LinkedInURI", "PostKodeID", "ResInitials", "RessNavn",
            "SkypeAddress", "Tel1", "Tel2", "TelMobil", "TwitterAddress", "Webadr", "YouTubeChannelAddress" };

        /// <summary>
        /// A resource edited in the resource list, its master data tab or a task's contact and resource dialogs: its changed
        /// members are written to its dbo.Ress row, as RessourceListDomainService.UpdateRessource saves a resource (a new name
        /// checked by dbo.ResCheckDuplicateName and copied to the employee's, customer's or company's row, a new post code's
        /// city looked up).
        /// </summary>
        public void UpdateRessSimple(RessSimple current)
        {
            var original = this.ChangeSet.GetOriginal(current);
            if (original.RessNavn != current.RessNavn)
                this.DataContext.ResCheckDuplicateName(CurrentUser.UserID, current.RessNavn, current.ParentResId);
            if (original.PostKodeID != current.PostKodeID)
                current.ByNavn = this.DataContext.GetCity(null, current.LandekodeID, current.PostKodeID);

            // A cleared member is set to NULL in the text (LINQ to SQL takes no null parameter), the others as parameters.
            var sets = new List<string>();
            var values = new List<object>();
            foreach (var member in EditedColumns.Select(typeof(RessSimple).GetProperty).Where(p => !Equals(p.GetValue(original), p.GetValue(current))))
            {
                var value = member.GetValue(current);
                sets.Add(member.Name + " = " + (value == null ? "NULL" : "{" + values.Count + "}"));
                if (value != null)
                    values.Add(value);
            }
            if (sets.Count == 0)
                return;
            values.Add(current.RessID);
            this.DataContext.ExecuteCommand("UPDATE dbo.Ress SET " + string.Join(", ", sets) + " WHERE RessID = {" + (values.Count - 1) + "}", values.ToArray());

            var copy = current.RessTypeID == (int)RessourceType.Employee ? "UPDATE dbo.Emp SET EmpName = {0} WHERE EmpId = {1}"
                : current.RessTypeID == (int)RessourceType.Customer ? "UPDATE dbo.Cust SET CustName = {0} WHERE CustId = {1}"
                : current.RessTypeID == (int)RessourceType.Company ? "UPDATE dbo.Comp SET CompName = {0} WHERE CompID = {1}" : null;
            if (copy != null && original.RessNavn != current.RessNavn)
                this.DataContext.ExecuteCommand(copy, current.RessNavn, current.RessID);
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
