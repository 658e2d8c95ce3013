/*
 * Exposes resource profiles, profile setup lookups, a resource list and per-user saved search
 * criteria to authenticated employees. Query methods return IQueryable so clients can add further
 * filtering, paging or sorting. Insert, update and delete methods only stage changes on the data
 * context and do not save them. Search criteria are tied to the current user on read and insert,
 * and the two invoke methods bulk-delete criteria or run a stored procedure over them.
 */
using System.Collections.Generic;
namespace WorkBook.Server.Services.Selvovo {
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using WorkBook.Server.Utility; (namespace held by no part)

    [RequiresAuthentication,RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ResourceProfileDomainService : WorkBookDomainService<ResourceProfileDataClassesDataContext> {

        public IQueryable<ResourceProfile> GeResourceProfiles() {
            return this.DataContext.ResourceProfiles;
        }

        public void InsertResourceProfile(ResourceProfile resourceProfile) {
            this.DataContext.ResourceProfiles.InsertOnSubmit(resourceProfile);
        }

        public void UpdateResourceProfile(ResourceProfile resourceProfile) {
            // Attaching with the original copy from the change set marks the entity as modified,
            // so LINQ to SQL can compare old and new values when it builds the UPDATE.
            this.DataContext.ResourceProfiles.Attach(resourceProfile, this.ChangeSet.GetOriginal(resourceProfile));
        }

        public void DeleteResourceProfile(ResourceProfile resourceProfile) {
            // The entity arrives from the client untracked, so it must be attached before
            // DeleteOnSubmit can schedule it for deletion.
            this.DataContext.ResourceProfiles.Attach(resourceProfile);
            this.DataContext.ResourceProfiles.DeleteOnSubmit(resourceProfile);
        }
        public IQueryable<SetupProfileTypeRef> GetSetupResProfileTypeRefByResTypeID(int resTypeID) {

            // The join and ordering run in SQL, and only the three needed columns are selected
            // into an anonymous type.
            var returnData = (from srp in this.DataContext.SetupResProfiles
                              join srpt in this.DataContext.SetupResProfileTypeRefs on srp.ProfileId equals srpt.ProfileId
                              where srpt.ResTypeId == resTypeID
                              orderby srp.ProfileId, srp.Title
                              select new {
                                  ProfileId = srp.ProfileId,
                                  Title = srp.Title,
                                  ResTypeId = srpt.ResTypeId
                              });

            // AsEnumerable runs the SQL query, so SetupProfileTypeRef objects are built in memory
            // rather than inside the LINQ to SQL query.
            var returnDataWithOnlyRequiredData = returnData.AsEnumerable().Select(i => new SetupProfileTypeRef {
                ProfileId = i.ProfileId,
                ResTypeId = i.ResTypeId,
                Title = i.Title

            }).ToList<SetupProfileTypeRef>();

            // The list is wrapped as IQueryable, so any query a client composes on top runs in
            // memory over these rows, not in SQL.
            return returnDataWithOnlyRequiredData.AsQueryable();
        }

        public IQueryable<SetupResProfileSub> GetSetupProfileSubByProfileID(int profileID) {

            // Returns only the sub-profiles of one profile, sorted by title.
            return from srps in this.DataContext.SetupResProfileSubs
                   where srps.ProfileId == profileID
                   orderby srps.Title
                   select srps;
        }

        public IQueryable<SetupResProfileSub> GetSetupProfileSub() {

            return from srp in this.DataContext.SetupResProfileSubs
                   orderby srp.Title
                   select srp;
        }

        public IQueryable<ResourceProfile> GetResourceProfilesByRessID(int ressID) {
            // Returns only the profiles whose RessID equals the given value.
            return this.DataContext.ResourceProfiles.Where(p => p.RessID == ressID);
        }

        /// <summary>
        /// The profile type references of every resource type (as GetSetupResProfileTypeRefByResTypeID for one).
        /// </summary>
        public IQueryable<SetupProfileTypeRef> GetSetupResProfileTypeRef() {
            // Same join and ordering as the single-type version, but with no ResTypeId filter.
            var returnData = from srp in this.DataContext.SetupResProfiles
                             join srpt in this.DataContext.SetupResProfileTypeRefs on srp.ProfileId equals srpt.ProfileId
                             orderby srp.ProfileId, srp.Title
                             select new { srp.ProfileId, srp.Title, srpt.ResTypeId };

            return returnData.AsEnumerable().Select(i => new SetupProfileTypeRef {
                ProfileId = i.ProfileId,
                ResTypeId = i.ResTypeId,
                Title = i.Title
            }).ToList().AsQueryable();
        }

        public IQueryable<ResourceList> GetResourceList() {
            return this.DataContext.ResourceLists.OrderBy(r => r.RessNavn);
        }

        /// <summary>
        /// The current user's search criteria.
        /// </summary>
        public IQueryable<ResourceProfileSearch> GetResourceProfileSearch() {
            // Rows are filtered by the current user's ID, so each user sees only their own saved
            // criteria.
            return this.DataContext.ResourceProfileSearches.Where(s => s.UserId == CurrentUser.UserID);
        }

        public void InsertResourceProfileSearch(ResourceProfileSearch resourceProfileSearch) {
            // UserId is overwritten with the current user's ID, whatever value the client sent.
            resourceProfileSearch.UserId = CurrentUser.UserID;
            this.DataContext.ResourceProfileSearches.InsertOnSubmit(resourceProfileSearch);
        }

        public void UpdateResourceProfileSearch(ResourceProfileSearch resourceProfileSearch) {
            this.DataContext.ResourceProfileSearches.Attach(resourceProfileSearch, this.ChangeSet.GetOriginal(resourceProfileSearch));
        }

        [Invoke]
        public void RemoveResourceProfileSearchMultiple(IEnumerable<int> recIds) {
            // The IDs are copied to a local list, so Contains can be translated into a SQL IN
            // clause and the input is enumerated only once.
            var ids = recIds.ToList();
            this.DataContext.ResourceProfileSearches.DeleteAllOnSubmit(this.DataContext.ResourceProfileSearches.Where(s => ids.Contains(s.RecId)));
            // Invoke operations are not part of a change set, so the deletions are saved here
            // directly.
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// The resources that match the user's search criteria (dbo.ResourceProfileSearchGetResult).
        /// </summary>
        [Invoke]
        public IEnumerable<int> ResourceProfileSearchGetResultSP(bool includeNonActive, bool useIntersect) {
            // ToList runs the stored procedure right away, so the returned IDs do not depend on
            // the data context. For example, rows with RessID 5 and 9 return [5, 9].
            return this.DataContext.ResourceProfileSearchGetResult(CurrentUser.UserID, includeNonActive, useIntersect).Select(r => r.RessID).ToList();
        }
    }
}
