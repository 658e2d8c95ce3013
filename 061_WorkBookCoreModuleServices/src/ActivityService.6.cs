/*
 * Serves activity and company-activity requests: it lists activity visualizations, creates
 * activity phases, bulk-patches activities and carries their changes to company activities, and
 * expands company activities into hierarchies. Patch calls Get(ActivityVisualizationsRequest) to
 * load the activities it compares against, then the Get(CompanyActivitiesRequest) overload to load
 * the company rows it re-patches. It builds patch objects with PatchObject and reads their
 * Changed, Current, Original, GetChangedFields and Execute members. It only writes a company row
 * once its changed fields are non-empty or its activation is re-applied. Both the hierarchy helper
 * and the search endpoint go through the company-activity Get overload.
 */
using System.Dynamic;
using System.Linq.Expressions;
using System.Threading.Tasks;
// using NGettext; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Shared.Abstractions.Simple; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Client; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DataAccess; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.FixedAccounting.HourAndKmSpecification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.FixedAccounting.HourKmSpecification; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.HourKm; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.System; (namespace held by no part)
using WorkBook.Resources.Logic;
// using WorkBook.Shared.ServiceModel.DTO.System; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.Requests.Core.Administration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Economy.FinanceAdministration.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Economy.FinanceAdministration.Account.Update; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Economy.FinanceAdministration.CostCenter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Economy.FinanceAdministration.CostCenter.Update; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.FixedAccounting.Activity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.FixedAccounting.Activity.Update; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Public.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Public.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.System.Simple; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    public partial class ActivityService : WorkBookService
    {
        #region Public methods

        #region Activity

        public List<ActivityVisualization> Get(ActivityVisualizationsRequest request)
        {
            // Whether deactivated activities are included is left to WhereActive and the request's
            // ShowDeactivated flag.
            var ret = Db.SelectParam<ActivityVisualization>(x => x.WhereActive(request.ShowDeactivated)).ToList();
            var groups = Db.Dictionary<int, int>(Db.From<GroupChild>());

            // Groups every description by ActivityId, so an activity with three language rows gets
            // a three-element Language array.
            var langs = Db.Select<ActivityLanguage>()
               .ToGroupedDictionary(x => x.ActivityId, x =>  x.Description);
                

            // Activities with no language rows or no group entry keep whatever Language and
            // GroupId they were loaded with.
            foreach (var activity in ret)
            {
                if (langs.ContainsKey(activity.Id))
                    activity.Language = langs[activity.Id].ToArray();

                if (groups.ContainsKey(activity.Id))
                    activity.GroupId = groups[activity.Id];
            }

            return ret;
        }

        /// <summary>
        /// Inserts the phase, then one ActivityPhaseLanguage row for each activated language. Each
        /// row is linked through request.Id and the language's Id.
        /// </summary>
        public void Post(ActivityPhase request)
        {
            Db.Insert(request);

            var langs = Db.Select<ActivatedLanguage>();
            foreach (var lang in langs)
            {
                Db.Insert(new ActivityPhaseLanguage()
                {
                    PhaseId = request.Id,
                    LanguageInterfaceId = lang.Id
                });
            }
        }

        /// <summary>
        /// Patches every modified activity, then cascades deactivations and re-applies patches to
        /// company activities. Returns the distinct company activities that were written or looked
        /// at.
        /// </summary>
        public async Task<object> Patch(ActivityVisualizationsRequest request)
        {
            // Forces deactivated activities into the list, so an activity being switched off or on
            // is still found. This also puts its id in originalActivitesDictionary.
            request.ShowDeactivated = true;
            var activities = Get(request);

            // Only rows flagged IsModified become ActivityPatchRequest objects. Unmodified
            // activities produce no patch.
            var requests = activities.Where(x => x.IsModified).Select(x => x.ConvertTo<ActivityPatchRequest>()).ToList();

            // Builds the patches concurrently. Task.WhenAll keeps its results in the same order as
            // the requests.
            var patches = (await Task.WhenAll(requests.Select(async x => await this.PatchObject(_userSessionProvider, x.Patch)))).ToList();

           var companyActivitesRequest =  this.CreateRequest<CompanyActivitiesRequest>(x => x.ActivityId, null);
            // Caps the company-activity fetch at 10000 rows. Rows beyond that are not re-patched
            // here.
            companyActivitesRequest.Take = 10000;

            var currentCompanyActivities = Get(companyActivitesRequest);
            // Keyed by activity Id, so a repeated Id would make ToDictionary throw.
            var originalActivitesDictionary = activities.ToDictionary(x => x.Id);
            var updatedActivites = new HashSet<int>();

            var ret = new List<CompanyActivity>();

            //update from parent action
            
            foreach (var patch in patches)
            {
                // Each cascade runs only when the flag actually changed and its new value is
                // false. Turning a flag back on triggers nothing here.
                if (patch.Changed<bool>(x => x.Active) && !patch.Current.Active)
                {
                    var activityRepository = this.Resolve<IActivityRepository>();
                    activityRepository.DeactivateCompanyActivities(patch.Current.Id);
                }
                if (patch.Changed<bool>(x => x.AllowMaterialRegistration) && !patch.Current.AllowMaterialRegistration)
                {
                    var activityRepository = this.Resolve<IActivityRepository>();
                    activityRepository.DeactivateCompanyActivityMaterial(patch.Current.Id);
                }
                // Turning off expense registration clears both the fixed-price and the count
                // settings on company activities.
                if (patch.Changed<bool>(x => x.AllowExpenseRegistration) && !patch.Current.AllowExpenseRegistration)
                {
                    var activityRepository = this.Resolve<IActivityRepository>();
                    activityRepository.DeactivateCompanyActivityFixedPrice(patch.Current.Id);
                    activityRepository.DeactivateCompanyActivityCount(patch.Current.Id);
                }
            }

            // Wraps each current company activity as its own patch, keeping its ActivityId.
            var companyRequests = currentCompanyActivities.Select(x => new CompanyActivityPatchRequest()
            {
                Patch = x,
                ActivityId = x.ActivityId
            }).ToList();
            var companyPatches = (await Task.WhenAll(companyRequests.Select(async x => await this.PatchObject(_userSessionProvider, x.Patch)))).ToList();

            // Only company rows whose ActivityId is present in the activity list are executed
            // here; the others pass through without being written in this loop.
            var syncPatches = companyPatches.Where(x => originalActivitesDictionary.ContainsKey(x.Original.ActivityId));

            // A company patch with changed fields is executed and its activity id is recorded. One
            // with no changes is returned as it is.
            foreach (var patch in syncPatches)
            {
                var changedFields = patch.GetChangedFields();
                if (changedFields.Count > 0)
                {
                    ret.Add(await patch.Execute(true));
                    updatedActivites.Add(patch.Current.ActivityId);
                }
                else
                {
                    ret.Add(patch.Current);
                }
            }

            // Picks company patches whose IsActive changed and whose effective state is active. A
            // null IsActive falls back to the parent activity's Active, looked up by ActivityId; a
            // missing key there would throw.
            var companyActivatePatches = companyPatches.Where(x => x.Changed<bool?>(y => y.IsActive) &&
                (x.Current.IsActive ?? originalActivitesDictionary[x.Original.ActivityId].Active));
            foreach (var activatePatch in companyActivatePatches)
            {
                // Builds a fresh patch from the already patched Current object.
                var companyPatch = await this.PatchObject(_userSessionProvider, activatePatch.Current);
                // An explicit true is executed only if no row with that Id is already in the
                // result, which avoids a second write. An inherited (null) state adds the Original
                // unchanged.
                if (activatePatch.Current.IsActive.HasValue && activatePatch.Current.IsActive.Value == true)
                {
                    if (ret.All(x => x.Id != companyPatch.Original.Id))
                        ret.Add(await companyPatch.Execute());
                }
                else
                    ret.Add(companyPatch.Original);
            }

            // Distinct removes repeats according to CompanyActivity's equality.
            return ret.Distinct().ToList();
        }

        #endregion Activity

        #region CompanyActivity

        /// <summary>
        /// Appends each activity, followed directly by its children when it has no ActivityGroupId.
        /// For example, [A (no group), B (group 5)] becomes [A, A's children, B]. Children returned
        /// by Get are not expanded further by this method.
        /// </summary>
        private List<CompanyActivity> GetCompanyActivityHierachy(List<CompanyActivity> activities)
        {
            var ret = new List<CompanyActivity>();
            foreach (var activity in activities)
            {
                ret.Add(activity);
                if (activity.ActivityGroupId != null)
                    continue;

                // The child query is scoped by company, company activity and, when set, project
                // and job. Null ProjectId or JobId leaves that filter unset.
                var hierachy = Request.Create<CompanyActivitiesRequest>();
                hierachy.ActivityHierachyCompanyActivityId = activity.Id;
                hierachy.ActivityHierachyCompanyId = activity.CompanyId;
                
                if(activity.ProjectId != null)
                    hierachy.ActivityHierachyProjectId = activity.ProjectId.Value;
                if (activity.JobId != null)
                    hierachy.ActivityHierachyJobId = activity.JobId.Value;

                var child = Get(hierachy);
                ret.AddRange(child);
            }

            return ret;
        }


        /// <summary>
        /// Search requests reuse the company-activity Get overload unchanged.
        /// </summary>
        public List<CompanyActivity> Any(CompanyActivitySearchRequest request)
        {
            return Get(request);
        }
        #endregion CompanyActivity

        #region Company

        #region Dailylog
        #endregion Dailylog


        #endregion Company
        #region Employee]
        #endregion Employee

        #region Activity templates
        #endregion

        #region Materialtypes

        #endregion Materialtypes

        #endregion Public methods

        #region Private methods

        #region Activity

        #endregion Activity

        #region CompanyActivity
        #endregion CompanyActivity

        #endregion Private methods
    }
}
