/*
 * A role-restricted domain service that supplies a pipeline management filter with its lookup
 * lists and prospect search. These lists are resources, contact persons, employees, ratings,
 * statuses, responsibles, dimensions, companies, businesses and countries. Most methods return
 * filtered and sorted queries over the shared DataContext. The exceptions are GetDimensions and
 * GetDimension, which first enumerate their dimensions to fill in names and, in GetDimensions,
 * value sets. Two invoke operations run database routines for the current user, and
 * GetProspectFilterResourceListFunction can narrow its search result to the caller's favorites.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Callers must be authenticated and in the "Employee" role before any query or invoke below
    /// runs.
    /// </summary>
    [RequiresRoleAttribute("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication()]
    public class PipelineManagementFilterDomainService : WorkBookDomainService<PipelineManagementFilterDataClassesDataContext>
    {
        /// <summary>
        /// The two resource type ids that GetResources accepts when no single resource is
        /// requested.
        /// </summary>
        const int resourceTypeAccountId = 3;
        const int resourceTypeLandingpageId = 6;

        /// <summary>The accounts and landing pages; the one resource where the new activity dialog locks it (ressId).</summary>
        public IQueryable<Resource> GetResources(int? ressId)
        {
            // With an id, the type and active filters are skipped, so an inactive resource or one
            // of another type is still returned.
            if (ressId != null)
                return this.DataContext.Resources.Where(r => r.ResourceId == ressId);
            // Contains on this local array lets LINQ to SQL express the filter as a SQL IN list,
            // e.g. RessTypeID 3 or 6.
            int[] typeID = { resourceTypeAccountId, resourceTypeLandingpageId };
            return this.DataContext.Resources.Where(r => typeID.Contains((int)r.RessTypeID) && r.RessAktiv == true).OrderBy(r => r.ResourceName);
        }

        public IQueryable<ContactPerson> GetContactPerson()
        {
            // Only active rows with type id 10, sorted by contact name.
            return this.DataContext.ContactPersons.Where(r => r.RessTypeID == 10 && r.RessAktiv == true).OrderBy(r => r.ContactName);
        }

        public IQueryable<ContactPerson> GetContactPersonByResourceId(int resourceID)
        {
            // Same filter as GetContactPerson, narrowed to the contacts whose parent is the given
            // resource.
            return this.DataContext.ContactPersons.Where(r => r.RessTypeID == 10 && r.RessAktiv == true && r.ParentResId == resourceID).OrderBy(r => r.ContactName);
        }

        public IQueryable<EmpListBasic> GetEmpListBasic()
        {
            // Descending on a bool puts true first, so active employees are listed before inactive
            // ones, each group by name.
            return this.DataContext.EmpListBasics.OrderByDescending(e => e.IsActive).ThenBy(e => e.EmpName);
        }

        public IQueryable<PipelineRating> GetPipelineRating()
        {
            return this.DataContext.PipelineRatings;
        }

        public IQueryable<PipelineStatus> GetPipelineStatus()
        {
            return this.DataContext.PipelineStatus;
        }

        public IQueryable<ActivityResponsible> GetActivityResponsible()
        {
            // Keeps active rows of type id 2 whose account type is below 4, ordered by name.
            var query = this.DataContext.ActivityResponsibles.Where(item => item.RessTypeID == 2 && item.RessAktiv == true && item.UserAcountType<4).OrderBy(x => x.RessAktiv).ThenBy(x => x.ResponsibleName).AsQueryable();
            return query.AsQueryable();
        }

        public IQueryable<ResourceActivityCategory> GetActivityResourceActivityCatagory()
        {
            return this.DataContext.ResourceActivityCategories;
        }

        public IQueryable<ResourceSearch> GetActivityResourceSearch()
        {
            return this.DataContext.ResourceSearches.OrderBy(x => x.Title);
        }

        public IQueryable<ActivityAttribute> GetAttribute()
        {
            return this.DataContext.ActivityAttributes.Where(item => item.IsActive == true).AsQueryable();
        }

        public IQueryable<ResourceActivityType> GetResouceActivityType()
        {
            return this.DataContext.ResourceActivityTypes.Where(item => item.IsActive == true).AsQueryable();
        }

        public IQueryable<Dimension> GetDimensions()
        {
            // Only dimensions both enabled for the pipeline and active are returned.
            var dim = this.DataContext.Dimensions.Where(x => x.PipelineEnable == true && x.IsActive == true);
            foreach (var dimension in dim)
            {
                // A PipelineDimensionTypes row must exist for each DimNum, since FirstOrDefault
                // returns null when none matches and reading DimName then throws.
                dimension.DimName = this.DataContext.PipelineDimensionTypes.Where(x => x.DimNum == dimension.DimNum).FirstOrDefault().DimName;
                var dimensionValues = GetDimensionValues(dimension.DimNum);
                // A new EntitySet replaces whatever the entity held and is filled with that
                // dimension's values sorted by detail name.
                dimension.DimensionValues = new System.Data.Linq.EntitySet<DimensionValue>();
                dimension.DimensionValues.AddRange(dimensionValues);
            }

            return dim.OrderBy(x => x.DimName);
        }

        private IQueryable<DimensionValue> GetDimensionValues(int dimNum)
        {
            // All values of one dimension number, ordered by detail name.
            return this.DataContext.DimensionValues.Where(dimensionValue => dimensionValue.DimNum == dimNum).OrderBy(dimensionValue => dimensionValue.DimDtlName);              
        }
        public IQueryable<CompList> GetCompList()
        {
            var comp = from item in this.DataContext.CompLists select item;
            return comp.OrderBy(x => x.CompName) ;
        }

        public IQueryable<PipelineManagementFilterParameter> GetPipelineParameter()
        {
            // Always yields an empty query, so clients receive no rows from this method.
            var query = new List<PipelineManagementFilterParameter>();
            return query.AsQueryable();
        }

        /// <summary>
        /// Unlike GetDimensions, inactive dimensions are kept and no value sets are attached; only
        /// DimName is filled in.
        /// </summary>
        public IQueryable<Dimension> GetDimension()
        {
            var query = from item in this.DataContext.Dimensions
                        where item.PipelineEnable == true
                        select item;

            foreach (var k in query)
            {
                k.DimName = this.DataContext.PipelineDimensionTypes.Where(x => x.DimNum == k.DimNum).FirstOrDefault().DimName;
            }
            return query.OrderBy(c => c.DimName);
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameList()
        {
            // Restricted to detail names of dimension number 17, sorted by name.
            return this.DataContext.DimensionDetailNameLists.Where(c => c.DimNum == 17).OrderBy(c => c.DimDtlName);
        }

        [Invoke]
        public int createNewContactSP(string newContactName, int? custId, string newContactEmail)
        {
            // The routine writes the new contact's id into this variable through the ref argument;
            // it stays null if nothing is written.
            int? newContactId = null;
            // The current user's id is passed first, alongside the customer id, name and email.
            this.DataContext.ResCreateNewContact(this.CurrentUser.UserID, custId, newContactName, ref newContactId, newContactEmail);
            // A null id comes back as 0, so callers treat 0 as no contact created.
            return newContactId ?? 0;
        }

        /// <summary>The time a new activity of the resource on the date starts at (dbo.GetResourceStartTime), the date itself where it gives none.</summary>
        [Invoke]
        public DateTime GetResourceStartTime(int resId, DateTime date)
        {
            return this.DataContext.GetResourceStartTime(resId, date) ?? date;
        }

        public IQueryable<BusinessProspectAccount> GetBusiness()
        {
            var query = this.DataContext.BusinessProspectAccounts.AsQueryable();
            return query;
        }

        public IQueryable<CountryProspect> GetCountry()
        {
            return this.DataContext.CountryProspects;
        }
        public IQueryable<GetProspectFilterResourceListResult> GetProspectFilterResourceListFunction(int? responsibleResourceId, int? businessId, bool? showDeactivated, int? resourceTypeScope, int? countryId, string textSearchResource, string textSearchContact, bool showFavorite)
        {
            IQueryable<GetProspectFilterResourceListResult> query;

            if (showFavorite)
            {
                // The user id and every filter argument go to the database function unchanged.
                query = this.DataContext.GetProspectFilterResourceList(this.CurrentUser.UserID, responsibleResourceId, businessId, showDeactivated, resourceTypeScope, countryId, textSearchResource, textSearchContact);
                // This is a query, not a list, so the Contains below becomes a subquery. For
                // example, if user 42 has favorites 7 and 9, only function rows with ResourceId 7
                // or 9 remain.
                var favoriteResourceIds = this.DataContext.ResourceFavorites.Where(z => z.ResourceId == this.CurrentUser.UserID).Select(z => z.FavoriteResourceId);
                query = query.Where(x => favoriteResourceIds.Contains(x.ResourceId));

                return query;
            }
            else
            {
                // Without the favorite flag, the function's result is returned unfiltered.
                query = this.DataContext.GetProspectFilterResourceList
                    (this.CurrentUser.UserID,
                    responsibleResourceId,
                    businessId, showDeactivated,
                    resourceTypeScope, 
                    countryId,
                    textSearchResource,
                    textSearchContact);
                return query;
            }
        }
    }
}
