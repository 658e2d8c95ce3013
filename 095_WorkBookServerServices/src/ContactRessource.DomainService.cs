/*
 * Serves contact resource rows to authenticated clients in the Employee role and accepts their
 * inserts, updates and deletes. GetContactRessources builds a LINQ to SQL query from optional
 * filters, runs it, masks UserPWFake on each row and returns the list sorted by name in memory.
 * Insert and update queue changes that LINQ to SQL writes on SubmitChanges, while delete calls the
 * context's ResDeleteContact. The two lookup queries return the county and state tables
 * unfiltered.
 */
namespace WorkBook.Server.Services
{
    using System;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq;
    using WorkBook.Server.Services;
    using System.Data.Linq.SqlClient;

    // Implements application logic using the ContactRessourceDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public partial class ContactRessourceDomainService : WorkBookDomainService<ContactRessourceDataClassesDataContext>
    {

        /// <summary>
        /// A null or non-positive type, a null or 3-and-above status, empty texts and a null or
        /// non-positive parent id each skip their filter, because lifted comparisons with null are
        /// false. For example, status 1 keeps active rows, 0 or 2 keep inactive rows, and 3 keeps
        /// all rows.
        /// </summary>
        public IQueryable<ContactRessource> GetContactRessources(int? ressourceType, int? ressourceStatus, string ressourceText, string contactText, int? parentRessourceId)
        {
            // The load options are set before the query runs, so each row arrives with
            // CountryCounty and CountryState already filled.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<ContactRessource>(x => x.CountryCounty);
            dlo.LoadWith<ContactRessource>(x => x.CountryState);
            DataContext.LoadOptions = dlo;
            IQueryable<ContactRessource> ressources = DataContext.ContactRessources;
            if (ressourceType > 0)
                ressources = ressources.Where(r => r.RessourceType == ressourceType);
            if (ressourceStatus < 3)
                ressources = ressources.Where(r => r.Active == (ressourceStatus == 1 ? true : false));
            if (!string.IsNullOrEmpty(ressourceText))
                ressources = ressources.Where(r => r.Name.Contains(ressourceText));
            if (!string.IsNullOrEmpty(contactText))
            {
                // Returns the parents of rows whose name matches, not the matching rows
                // themselves.
                var contacts = DataContext.ContactRessources.Where(con => con.Name.Contains(contactText)).Select(con => con.ParentRessourceId).Distinct().ToList();
                ressources = ressources.Where(r => contacts.Contains(r.RessourceID));
            }
            if (parentRessourceId > 0)
                ressources = ressources.Where(r => r.ParentRessourceId == parentRessourceId && r.RessourceType == 10);

          // ToList runs the SQL here, so the mask and the sort below work on objects in memory.
          var qrys =  ressources.ToList();


          qrys.ForEach(cr =>
          {
              cr.UserPWFake = "*****";
          });


            return qrys.OrderBy(x => x.Name).AsQueryable();
        }

        public void InsertContactRessource(ContactRessource contactRessource)
        {
            // The generated initials are kept only if no row already has them; otherwise Initials
            // stays as the client sent it.
            string initials = DataContext.GetInitials(contactRessource.Name, 1);
            if (DataContext.ContactRessources.Where(x => x.Initials != null && x.Initials == initials).Count() == 0)
                contactRessource.Initials = initials;
            DataContext.ContactRessources.InsertOnSubmit(contactRessource);
        }

        public void UpdateContactRessource(ContactRessource currentContactRessource)
        {
            // Changing UserLogin to a name held by an active row aborts with
            // WorkBookMessageException; an unchanged login skips the check.
            ContactRessource originalContactRessource = this.ChangeSet.GetOriginal(currentContactRessource) as ContactRessource;
            if (originalContactRessource.UserLogin != currentContactRessource.UserLogin)
                if (DataContext.ContactRessources.Where(r => r.UserLogin == currentContactRessource.UserLogin && r.Active == true).Count() > 0)
                    throw new WorkBookMessageException(string.Format("There is already a login name '{0}' in database", currentContactRessource.UserLogin));
            DataContext.ContactRessources.Attach(currentContactRessource, originalContactRessource);
        }

        public void DeleteContactRessource(ContactRessource contactRessource)
        {
            // Passes the current user's ID and the row's ID, rather than using DeleteOnSubmit.
            DataContext.ResDeleteContact(CurrentUser.UserID, contactRessource.RessourceID);
        }

        public IQueryable<ContactRessourceCountryCounty> GetCountryCounties()
        {
            return DataContext.ContactRessourceCountryCounties;
        }

        public IQueryable<ContactRessourceCountryState> GetCountryStates()
        {
            return DataContext.ContactRessourceCountryStates;
        }
    }

}
