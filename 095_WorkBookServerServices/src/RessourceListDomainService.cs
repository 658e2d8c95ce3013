/*
 * Exposes resource records to signed-in clients with the Employee role: searches, filtered lists,
 * contacts, partners, country lookups, favorite toggling, and insert, update and delete. Every
 * query is built on the shared DataContext and returned unexecuted, except the id array and the
 * prospect-account list, which is enumerated here to fill per-row display values.
 * GetRessourcesProspectAccount and GetRessources set DataContext.LoadOptions before their first
 * query so related rows arrive with each resource. Favorites are rows pairing the current user id
 * (ResourceId) with a chosen resource (FavoriteResourceId).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;

using WorkBook.Utility.Authentication;
using System.Data.Linq;


namespace WorkBook.Server.Services
{
// Implements application logic using the RessourceListDataClassesDataContext context.
[RequiresAuthentication, RequiresRole("Employee")]
[EnableClientAccess()]
public partial class RessourceListDomainService : WorkBookDomainService<RessourceListDataClassesDataContext>
{
    public IQueryable<ResourceCrossSearchResult> GetResourceCrossSearch(String searchText, int? ressType, int? stage, int area)
    {
        // The search arguments go straight to the ResourceCrossSearch call, nulls included, and
        // the result is wrapped so it can be returned as a query.
        return DataContext.ResourceCrossSearch(searchText, ressType, stage, area).AsQueryable<ResourceCrossSearchResult>();
    }


    /// <summary>
    /// Returns a plain id array rather than entities, so the client gets every resource id without
    /// loading the records.
    /// </summary>
    [Invoke]
    public int[] GetAllRessourceIds()
    {
        var result = DataContext.Ressources.Select(x => x.RessourceID);
        return result.ToArray();
    }


    public IQueryable<Ressource> GetRessourcesProspectAccount(int? responsibleResourceId, int? businessId, bool? showDeactivated, int? resourceTypeScope, int? countryId, string textSearchResource, string textSearchContact, bool showFavorite)
    {
     
        // Eager loading lets the loop below read ResourceFavorites without a query per resource;
        // LINQ to SQL only accepts load options before this context has run any query.
        var loadOptions = new DataLoadOptions();
        loadOptions.LoadWith<Ressource>(x => x.EmpResponsible);
        loadOptions.LoadWith<Ressource>(x => x.ResourceFavorites);
        DataContext.LoadOptions = loadOptions;

      // Keeps only resources the current user has an access row for with Display set to 1; the
      // join yields one row per matching access row.
      var ressources =  DataContext.Ressources.Join
                    (DataContext.PipelineEmployeeAccesses, r => r.RessourceID, p => p.ResourceId, (r, p) => new { r, p })
                                                                                     
                         .Where(h => h.p.EmpId == CurrentUser.UserID && h.p.Display == 1)
                         .Select(h => h.r);
      
        // Countries are read into memory once and used both for the country filter and for filling
        // CountryName in the loop.
        var countries = DataContext.Countries.ToList(); 

        // The prospect account sidebar's filters (0 or empty: no filter).
        var uid = CurrentUser.UserID;
        // A null nullable compares false with 0, so null, like 0, means no filter here and below.
        if (responsibleResourceId > 0)
            ressources = ressources.Where(r => r.RessAnsvar == responsibleResourceId);
        if (businessId > 0)
            ressources = ressources.Where(r => r.IndustryCode == businessId);
        // Null or false both hide inactive resources; only true shows them.
        if (showDeactivated != true)
            ressources = ressources.Where(r => r.Active);
        if (resourceTypeScope > 0)
            ressources = ressources.Where(r => r.RessourceType == resourceTypeScope);
        if (countryId > 0)
        {
            // The country id is turned into the code stored on resources, using the in-memory
            // list.
            var countryCode = countries.Where(x => x.CountryId == countryId).Select(x => x.CountryCd).FirstOrDefault();
            ressources = ressources.Where(r => r.CountryCode == countryCode);
        }
        if (!string.IsNullOrEmpty(textSearchResource))
            ressources = ressources.Where(r => r.Name.Contains(textSearchResource));
        if (!string.IsNullOrEmpty(textSearchContact))
            ressources = ressources.Where(r => DataContext.Ressources.Any(c => c.ParentRessourceId == r.RessourceID && c.RessourceType == (int)RessourceType.Contact && c.Name.Contains(textSearchContact)));
        if (showFavorite)
            ressources = ressources.Where(r => r.ResourceFavorites.Any(f => f.ResourceId == uid));
        // Enumerating runs the filtered query, so each resource gets its display-only CountryName
        // and isFavorite values.
        foreach (var r in ressources)
        {
            //added for country code
            var country = countries.FirstOrDefault(x => x.CountryCd == r.CountryCode);
            if (country != null)
                r.CountryName = country.CountryName;

            if(r.ResourceFavorites.Where(x=>x.FavoriteResourceId == r.RessourceID && x.ResourceId == CurrentUser.UserID).Any())
            {
                r.isFavorite = true;
            }

        }
        // The name ordering is applied to the same filtered query.
        return ressources.OrderBy(x=>x.Name).AsQueryable();

    }

    public IQueryable<ResourceFavorite> GetFavoriteList()
    {
        var currentUserId = CurrentUser.UserID;
        // Favorites are keyed by the user in ResourceId, so this returns the current user's
        // favorite rows.
        var result = DataContext.ResourceFavorites.Where(x => x.ResourceId == currentUserId);
        return result;
    }


    /// <summary>
    /// Toggles each id: an existing favorite for the current user is deleted, otherwise one is
    /// inserted. Each change is submitted on its own, so ids handled earlier stay saved if a later
    /// one throws. A repeated id toggles twice; for example, [5, 5] with no favorite for 5 inserts
    /// it and then deletes it.
    /// </summary>
    public void SetAsFavorite(List<int> selectedIds)
    {
       
        foreach(int selectedRessId in selectedIds)
        {
            var favorite = DataContext.ResourceFavorites.Where(x => x.ResourceId == this.CurrentUser.UserID && x.FavoriteResourceId == selectedRessId);
            if (favorite.Any())
            {
                var dbEntity = favorite.FirstOrDefault();

                DataContext.ResourceFavorites.DeleteOnSubmit(dbEntity);
                DataContext.SubmitChanges();
            }
            else
            {
                ResourceFavorite request = new ResourceFavorite();
                request.ResourceId = Convert.ToInt32(this.CurrentUser.UserID);
                request.FavoriteResourceId = Convert.ToInt32(selectedRessId);
                DataContext.ResourceFavorites.InsertOnSubmit(request);
                DataContext.SubmitChanges();

            }
        }
       
            
         

    }

    public IQueryable<Ressource> GetContactPerson()
    {
        // Filters on the raw type value 10 and applies no ordering.
        return DataContext.Ressources.Where(r=>r.RessourceType == 10);
    }

    public IQueryable<Ressource> GetRessources(int? ressourceType, int? ressourceStatus, int? parentRessourceId, bool isEmpSetupList)
    {
        var loadOptions = new DataLoadOptions();
        loadOptions.LoadWith<Ressource>(t => t.CountryCounty);
        loadOptions.LoadWith<Ressource>(t => t.CountryState);

        DataContext.LoadOptions = loadOptions;

        IQueryable<Ressource> ressources = DataContext.Ressources;
        

        // A positive parent id lists only that parent's active contacts and ignores the type and
        // status arguments.
        if (parentRessourceId.GetValueOrDefault(0) > 0)
        {
            ressources = ressources.Where(r => r.ParentRessourceId == parentRessourceId && r.RessourceType == (int)RessourceType.Contact && r.Active == true);
        }
        else
        {
            // Outside the parent case, contacts are excluded. A null or non-positive type means
            // any type. Status 1 keeps active resources, and null or any value above 2 keeps both.
            // Any other value keeps only inactive ones; for example, status 2 gives Active == (2
            // == 1), so only inactive resources remain.
            ressources = ressources.Where(r => r.RessourceType != (int)RessourceType.Contact &&
                                (r.RessourceType == ressourceType || ressourceType.GetValueOrDefault(0) <= 0)
                                && (r.Active == (ressourceStatus == 1) || ressourceStatus.GetValueOrDefault(3) > 2));
        }
        // For the employee setup list, unless the user's account type is 1, only resources listed
        // as employees of the user's company are kept.
        if (isEmpSetupList && CurrentUser.UserAcountType != 1)
        {
            var resToEmpMember = DataContext.RessToEmpJoinTables.Where(x => x.CompId == CurrentUser.CompId);
            ressources = resToEmpMember.Join(ressources, x => x.EmpId, y => y.RessourceID, (x, y) => y);
        }
        return ressources.OrderBy(r => r.Name);
    }

    public IQueryable<Ressource> GetResourceFromID(int resourceID)
    {
        return DataContext.Ressources.Where(r => r.RessourceID == resourceID);
    }
    public void InsertRessource(Ressource ressource)
    {
        // The insert is only queued; this method does not call SubmitChanges.
        DataContext.Ressources.InsertOnSubmit(ressource);
    }
    public void UpdateRessource(Ressource currentRessource)
    {
        // Attaching with the original from the change set lets LINQ to SQL work out which columns
        // changed.
        DataContext.Ressources.Attach(currentRessource, this.ChangeSet.GetOriginal(currentRessource));

        var og = this.ChangeSet.GetOriginal(currentRessource);
        //NAME CHANGED
        if (og.Name != currentRessource.Name)
        {
            //CHECK FOR DUPLICATES
            DataContext.ResCheckDuplicateName( CurrentUser.UserID,currentRessource.Name,currentRessource.ParentRessourceId);
        }

        if (og.PostCode != currentRessource.PostCode)
        {
            // When the postcode changes, City is looked up again from the country code and the new
            // postcode.
            currentRessource.City = DataContext.GetCity(null, currentRessource.CountryCode, currentRessource.PostCode);
        }

        //IF RESOURCE IS EMPLOYEE UPDATE EMPLOYEE INFO
        if (currentRessource.RessourceType == (int)RessourceType.Employee)
        {
            // The SubmitChanges below also writes the attached resource, since both share this
            // context. When no matching employee row exists, the method returns without submitting
            // here.
            var q = DataContext.EmployeeRessources.Where(item => item.EmpId == currentRessource.RessourceID).FirstOrDefault();
            if (q == null) return;
            q.EmpName = currentRessource.Name;

            DataContext.SubmitChanges();
            return;
        }
        //IF RESOURCE IS CUSTOMER UPDATE CUSTOMER INFO
        if (currentRessource.RessourceType == (int)RessourceType.Customer)
        {
            // The customer row's name is kept in step with the resource name, submitted the same
            // way as the employee branch.
            var q = DataContext.CustomerRessources.Where(item => item.CustId == currentRessource.RessourceID).FirstOrDefault();
            if (q == null) return;
            q.CustName = currentRessource.Name;

            DataContext.SubmitChanges();
            return;
        }
        //IF RESOURCE IS COMPANY UPDATE COMPANY INFO
        if (currentRessource.RessourceType == (int)RessourceType.Company)
        {
            // The company row's name is synced the same way, keyed by CompID.
            var q = DataContext.CompanyRessources.Where(item => item.CompID == currentRessource.RessourceID).FirstOrDefault();

            if (q == null) return;
            q.CompName = currentRessource.Name;

            DataContext.SubmitChanges();
            return;

        }
    }

    public void DeleteRessource(Ressource ressource)
    {
        // The client's entity must be attached before the context can queue its deletion.
        DataContext.Ressources.Attach(ressource);
        DataContext.Ressources.DeleteOnSubmit(ressource);

    }



    /// <summary>
    /// Returns partners of the company
    /// </summary>
    public IQueryable<Ressource> GetPartners()
    {
        // Partners are resources flagged IsPartner, whatever their type or active state.
        return DataContext.Ressources.Where(x=>x.IsPartner == true);
    }

    /// <summary>
    /// Unlike the parent branch of GetRessources, this returns inactive contacts too and does not
    /// sort them.
    /// </summary>
    public IQueryable<Ressource> GetContacts(int parentResId)
    {
        //Note: ParentRessourceId is same as the CompanyId because contact people are treated as  separate ressources.

        return DataContext.Ressources.Where(x => x.RessourceType == (int)RessourceType.Contact && x.ParentRessourceId == parentResId);
    }

    public IQueryable<Country> GetContries()
    {
        // Sorted by name for display lists.
        return DataContext.Countries.OrderBy(x=>x.CountryName);
    }

    public IQueryable<CountryState> GetCountryState()
    {
        // States are ordered by their abbreviation, not their full name.
        return DataContext.CountryStates.OrderBy(x=>x.StateAbbreviation);
    }

    public IQueryable<CountryCounty> GetCountryCounties()
    {
        // Counties are ordered by name.
        return DataContext.CountryCounties.OrderBy(x => x.CountyName);
    }
}
}
