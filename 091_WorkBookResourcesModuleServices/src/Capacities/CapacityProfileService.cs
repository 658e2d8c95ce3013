/*
 * Serves capacity profiles, their system and company defaults, flex-time surcharges and capacity
 * exception profiles. A capacity profile holds per-weekday normal, flex and ideal hours plus
 * office hours for one resource, and it applies from its ValidFrom day until the next profile's
 * ValidFrom. Public reads filter results through AccessFilterResourceIdsRequest or
 * ResourceAccessCheckRequest. The "Internal" request variants reject calls that are not in-process
 * and skip that filtering, and both kinds funnel into shared private workers such as GetProfiles,
 * GetProfileByResource and GetCapacityProfilesByDate. Writes check setup access first, then
 * validate and normalise values and persist through OrmLite or named stored procedures; most then
 * re-read the row through the access-filtered single Get. When AlwaysReturnProfile is set,
 * FillOutProfiles can fill missing fields from the system employee default and add negative-id
 * placeholder profiles for resources that have none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using ResourceTypeEnum = WorkBook.Shared.Constants.ResourceType;
using ConversationReferenceTypeEnum = WorkBook.Shared.Constants.ConversationReferenceType;

namespace WorkBook.Resources.Module.Services.Capacities
{
    /// <summary>
    /// Every endpoint needs an authenticated session, and the methods marked RequiredRole also need
    /// the role it names. Methods take their connection from Db, resolve other services in-process
    /// through ResolveAsync, and read the caller through UserSession.
    /// </summary>
    [Authenticate]
    public class CapacityProfileService : WorkBookService
    {
        #region CapacityProfile

        /// <summary>
        /// Single-profile read, built on the array overload so it gets the same id lookup and
        /// access filtering. Write endpoints call it as their last step to return what they stored.
        /// </summary>
        public async Task<CapacityProfile> Get(CapacityProfileRequest request)
        {
            // The array overload may return nothing, either because no row has this id or because
            // the caller cannot see that resource. Both cases end in the same not-found error
            // below.
            CapacityProfile profile = (await Get(new CapacityProfileRequest[] { request })).FirstOrDefault();

            // A profile the caller may not see is reported as not found, so its existence is not
            // revealed.
            if (profile == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityProfileNotFound), MessageEnum.CapacityProfileNotFound);
            }

            return profile;
        }

        #endregion CapacityProfile

        #region CapacityProfiles

        /// <summary>
        /// Loads profiles by id and then drops every profile whose resource the caller may not
        /// view. A null array throws, and an empty array returns an empty list without touching the
        /// database.
        /// </summary>
        public async Task<List<CapacityProfile>> Get(CapacityProfileRequest[] request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // This early return skips the database and the access service, so an empty request
            // returns an empty list.
            if (request.Length == 0)
            {
                return new List<CapacityProfile>();
            }

            SqlExpression<CapacityProfile> q = Db.From<CapacityProfile>();

            // WBIn builds the id filter from the request ids. Ids that match no row simply produce
            // fewer results; they do not cause an error.
            q
                .WBIn(x => x.Id, request.Select(x => x.Id));

            // The resource ids of the loaded rows go to AccessFilterResourceIdsRequest, which
            // returns the ids the caller may see. Only profiles whose ResourceId is in that list
            // are returned, so the result can be shorter than the request.
            List<CapacityProfile> records = await Db.WBSelectAsync(q);

            //Check if user has access to view the Profiles
            List<int> resAccessIdsSet = await ResolveAsync<List<int>>(
                new AccessFilterResourceIdsRequest() { ResourceIds = records.Select(x => x.ResourceId).ToList() });

            //Remove any records from wich the authenticated user don't have access
            return records.Where(x => resAccessIdsSet.Contains(x.ResourceId)).ToList();
        }

        /// <summary>
        /// Creates one profile for a resource starting on request.ValidFrom, with only the date
        /// part kept. Hours and office times are seeded from the company default, then the system
        /// default for the resource type. The stored row is returned through the access-filtered
        /// Get.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CapacityProfile> Put(CapacityProfileCreateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The date is validated before any lookup or insert uses it.
            SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

            //Check that the authenticated user has access to the resource
            Resource ress = await ResolveAsync<Resource>(new ResourceRequest { Id = request.ResourceId });
            // A missing resource is reported with the employee-not-found message, whatever its
            // type.
            if (ress == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeNotFound), MessageEnum.EmployeeNotFound);
            }
            // Project resources skip the employee setup access check. Every other resource type
            // must pass EmployeeSetupAccessCheckRequest, which is expected to throw when access is
            // refused because its bool result is not used.
            if (ress.TypeId != (int)ResourceTypeEnum.Project)
            {
                await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest() { Id = request.ResourceId });
            }

            //Check if a profile allready exists for the date. 
            //This will always result in an exception, no matter if the authenticated user has access or not.
            SqlExpression<CapacityProfile> q = Db.From<CapacityProfile>();
            // Only one profile may start on a given day for a resource. The comparison uses the
            // date part, so a request for 14:00 collides with a profile already stored for the
            // same day.
            q.Where(x => x.ResourceId == request.ResourceId && x.ValidFrom == request.ValidFrom.Date);
            if (await Db.ExistsAsync(q))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProfileExists), MessageEnum.ProfileExists);
            }

            // The time of day is removed from ValidFrom so that the by-date query, which compares
            // with <=, treats the profile as valid for the whole starting day.
            CapacityProfile newItem = new CapacityProfile { ResourceId = request.ResourceId, ValidFrom = request.ValidFrom.Date };

            //Get default from company settings, if they exists.
            SqlExpression<CapacityProfileDefault> qCompanyDefault = Db.From<CapacityProfileDefault>();
            // The company default is found by joining the resource's Employee row on CompanyId and
            // matching the resource type. For a resource with no Employee row this finds nothing,
            // and the system default is used alone.
            qCompanyDefault.Join<Employee>((cp, emp) => cp.CompanyId == emp.CompanyId && emp.Id == ress.Id);
            qCompanyDefault.Where(x => x.ResourceType == ress.TypeId);
            CapacityProfileDefault companyDefault = await Db.SingleAsync(qCompanyDefault);

            //Get default for resource type
            SqlExpression<CapacityProfileDefault> qDefault = Db.From<CapacityProfileDefault>();
            // The system default is the row for this resource type whose CompanyId is null.
            qDefault.Where(x => x.ResourceType == ress.TypeId && x.CompanyId == null);
            CapacityProfileDefault systemDefault = await Db.SingleAsync(qDefault);

            // If neither default row exists, the new profile keeps the values CapacityProfile is
            // constructed with. Otherwise each field takes the company value when it is non-null
            // and the system value when it is not. Example: company Monday normal null and system
            // Monday normal 7.5 gives 7.5.
            if (companyDefault != null || systemDefault != null)
            {
                systemDefault = systemDefault ?? new CapacityProfileDefault();
                newItem.HoursNormalMonday = companyDefault?.HoursNormalMonday ?? systemDefault.HoursNormalMonday;
                newItem.HoursNormalTuesday = companyDefault?.HoursNormalTuesday ?? systemDefault.HoursNormalTuesday;
                newItem.HoursNormalWednesday = companyDefault?.HoursNormalWednesday ?? systemDefault.HoursNormalWednesday;
                newItem.HoursNormalThursday = companyDefault?.HoursNormalThursday ?? systemDefault.HoursNormalThursday;
                newItem.HoursNormalFriday = companyDefault?.HoursNormalFriday ?? systemDefault.HoursNormalFriday;
                newItem.HoursNormalSaturday = companyDefault?.HoursNormalSaturday ?? systemDefault.HoursNormalSaturday;
                newItem.HoursNormalSunday = companyDefault?.HoursNormalSunday ?? systemDefault.HoursNormalSunday;
                newItem.HoursFlexMonday = companyDefault?.HoursFlexMonday ?? systemDefault.HoursFlexMonday;
                newItem.HoursFlexTuesday = companyDefault?.HoursFlexTuesday ?? systemDefault.HoursFlexTuesday;
                newItem.HoursFlexWednesday = companyDefault?.HoursFlexWednesday ?? systemDefault.HoursFlexWednesday;
                newItem.HoursFlexThursday = companyDefault?.HoursFlexThursday ?? systemDefault.HoursFlexThursday;
                newItem.HoursFlexFriday = companyDefault?.HoursFlexFriday ?? systemDefault.HoursFlexFriday;
                newItem.HoursFlexSaturday = companyDefault?.HoursFlexSaturday ?? systemDefault.HoursFlexSaturday;
                newItem.HoursFlexSunday = companyDefault?.HoursFlexSunday ?? systemDefault.HoursFlexSunday;
                // Ideal hours end in a trailing 0 because the profile's ideal fields take a value
                // even when both defaults leave the day empty.
                newItem.HoursIdealMonday = companyDefault?.HoursIdealMonday ?? systemDefault.HoursIdealMonday ?? 0;
                newItem.HoursIdealTuesday = companyDefault?.HoursIdealTuesday ?? systemDefault.HoursIdealTuesday ?? 0;
                newItem.HoursIdealWednesday = companyDefault?.HoursIdealWednesday ?? systemDefault.HoursIdealWednesday ?? 0;
                newItem.HoursIdealThursday = companyDefault?.HoursIdealThursday ?? systemDefault.HoursIdealThursday ?? 0;
                newItem.HoursIdealFriday = companyDefault?.HoursIdealFriday ?? systemDefault.HoursIdealFriday ?? 0;
                newItem.HoursIdealSaturday = companyDefault?.HoursIdealSaturday ?? systemDefault.HoursIdealSaturday ?? 0;
                newItem.HoursIdealSunday = companyDefault?.HoursIdealSunday ?? systemDefault.HoursIdealSunday ?? 0;
                newItem.OfficeHoursMondayStart = companyDefault?.OfficeHoursMondayStart ?? systemDefault.OfficeHoursMondayStart;
                newItem.OfficeHoursMondayEnd = companyDefault?.OfficeHoursMondayEnd ?? systemDefault.OfficeHoursMondayEnd;
                newItem.OfficeHoursTuesdayStart = companyDefault?.OfficeHoursTuesdayStart ?? systemDefault.OfficeHoursTuesdayStart;
                newItem.OfficeHoursTuesdayEnd = companyDefault?.OfficeHoursTuesdayEnd ?? systemDefault.OfficeHoursTuesdayEnd;
                newItem.OfficeHoursWednesdayStart = companyDefault?.OfficeHoursWednesdayStart ?? systemDefault.OfficeHoursWednesdayStart;
                newItem.OfficeHoursWednesdayEnd = companyDefault?.OfficeHoursWednesdayEnd ?? systemDefault.OfficeHoursWednesdayEnd;
                newItem.OfficeHoursThursdayStart = companyDefault?.OfficeHoursThursdayStart ?? systemDefault.OfficeHoursThursdayStart;
                newItem.OfficeHoursThursdayEnd = companyDefault?.OfficeHoursThursdayEnd ?? systemDefault.OfficeHoursThursdayEnd;
                newItem.OfficeHoursFridayStart = companyDefault?.OfficeHoursFridayStart ?? systemDefault.OfficeHoursFridayStart;
                newItem.OfficeHoursFridayEnd = companyDefault?.OfficeHoursFridayEnd ?? systemDefault.OfficeHoursFridayEnd;
                newItem.OfficeHoursSaturdayStart = companyDefault?.OfficeHoursSaturdayStart ?? systemDefault.OfficeHoursSaturdayStart;
                newItem.OfficeHoursSaturdayEnd = companyDefault?.OfficeHoursSaturdayEnd ?? systemDefault.OfficeHoursSaturdayEnd;
                newItem.OfficeHoursSundayStart = companyDefault?.OfficeHoursSundayStart ?? systemDefault.OfficeHoursSundayStart;
                newItem.OfficeHoursSundayEnd = companyDefault?.OfficeHoursSundayEnd ?? systemDefault.OfficeHoursSundayEnd;
            }

            // selectIdentity makes InsertAsync return the new identity, which is narrowed to int
            // for the follow-up read.
            int newId = (int)await Db.InsertAsync(newItem, selectIdentity: true);

            // Reading back through Get applies the access filter. If the caller cannot view the
            // resource just written, the call throws CapacityProfileNotFound even though the row
            // was inserted.
            return await Get(new CapacityProfileRequest { Id = newId });
        }

        /// <summary>
        /// Batch create that processes requests one at a time through the single Put, so every item
        /// gets the same access, duplicate-date and default handling. A null or empty array is
        /// rejected.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<CapacityProfile>> Put(CapacityProfileCreateRequest[] requests)
        {
            if (requests == null || !requests.Any())
            {
                // An empty array is rejected with the same exception as a null one, under the
                // parameter name "Request".
                throw new ArgumentNullException("Request");
            }

            List<CapacityProfile> profiles = new List<CapacityProfile>();

            // Items run in order. An exception, such as ProfileExists on a later item, stops the
            // loop after the earlier items were already inserted by their own calls.
            foreach (CapacityProfileCreateRequest req in requests)
            {
                profiles.Add(await Put(req));
            }

            return profiles;
        }

        [RequiredRole("2")]
        public async Task<List<CapacityProfile>> Put(CapacityProfileBatchCreateRequest request)
        {
            // Wrapper that unpacks the batch request into the array overload.
            return await Put(request.Requests);
        }

        /// <summary>
        /// Copies an existing profile to another resource as a new row. The new row's ValidFrom is
        /// today, or the day after the target's latest profile when that profile starts today or
        /// later.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CapacityProfile> Put(CapacityProfileDuplicateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The source profile is read through the access-filtered Get, so a source the caller
            // cannot view fails here with CapacityProfileNotFound.
            CapacityProfile copyProfile = await Get(new CapacityProfileRequest() { Id = request.CopyId });
            if (copyProfile == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityProfileToCopyNotFound), MessageEnum.CapacityProfileToCopyNotFound);
            }

            // The check targets the receiving resource, not the resource of the source profile.
            await ResolveAsync<bool>(
                new EmployeeSetupAccessCheckRequest { Id = request.NewResourceId });

            SqlExpression<CapacityProfile> q = Db.From<CapacityProfile>();
            // Only Id and ValidFrom are needed. Ordering newest first makes SingleAsync return the
            // target resource's latest profile.
            q.Where(x => x.ResourceId == request.NewResourceId)
                .Select(x => new { x.Id, x.ValidFrom })
                .OrderByDescending(x => x.ValidFrom);
            CapacityProfile lastProfile = await Db.SingleAsync(q);
            // Example: today is day 10. If the target's latest profile starts on day 15, the copy
            // starts on day 16; if it starts on day 8, the copy starts on day 10. This keeps the
            // copy from sharing a start day with an existing profile.
            DateTime newValidFrom = DateTime.Today;
            if (lastProfile != null && lastProfile.ValidFrom >= newValidFrom)
            {
                newValidFrom = lastProfile.ValidFrom.AddDays(1);
            }
            // The loaded source object is changed in place and inserted as the new row. All its
            // hour and office-time values carry over unchanged.
            copyProfile.ResourceId = request.NewResourceId;
            copyProfile.ValidFrom = newValidFrom;
            int newId = (int)await Db.InsertAsync(copyProfile, selectIdentity: true);

            return await Get(new CapacityProfileRequest { Id = newId });
        }

        /// <summary>
        /// Obsolete endpoint that forwards to the CapacityProfileDeleteRequest handler.
        /// </summary>
        [RequiredRole("2")]
        [Obsolete("Deprecated as of version 13.0. Use CapacityProfileDeleteRequest instead")]
        public async Task<bool> Delete(CapacityProfileRequest request)
        {
            return await Delete(new CapacityProfileDeleteRequest { Id = request.Id });
        }

        /// <summary>
        /// Deletes a profile after an access check on its resource. A resource's only profile
        /// cannot be deleted, so every resource that has profiles keeps at least one.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(CapacityProfileDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Get throws CapacityProfileNotFound when the id is missing or the resource is not
            // visible to the caller.
            CapacityProfile profile = await Get(new CapacityProfileRequest { Id = request.Id });

            await ResolveAsync<bool>(
                new EmployeeSetupAccessCheckRequest { Id = profile.ResourceId });

            if (profile == null)
            {
                return false;
            }

            // All profiles of the resource are counted with access checks skipped, so the
            // one-profile rule does not depend on what the caller can see.
            List<CapacityProfile> profiles = await GetProfileByResource(
                new CapacityProfilesByResourceInternalRequest
                {
                    ResourceId = profile.ResourceId,
                    AlwaysReturnProfile = false
                }, true);

            // A count of exactly one means the profile being deleted is the resource's last, and
            // deleting it is refused.
            if (profiles.Count == 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ProfileRequiredForResource), MessageEnum.ProfileRequiredForResource);

            await Db.DeleteAsync<CapacityProfile>(x => x.Id == request.Id);

            return true;
        }

        /// <summary>
        /// Applies a partial update to a profile. Changed fields are null-checked, rounded to two
        /// decimals and range-checked, and a new ValidFrom is cut to its date and checked for a
        /// same-day clash. After saving, the method warns about vacation time entries that no
        /// longer fit.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CapacityProfile> Patch(CapacityProfilePatchRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // PatchObject loads the stored row and applies the patch to po.Current.
            // GetChangedFields then lists the property names the patch touched, and every check
            // below is keyed on those names.
            IPatchDataObject<CapacityProfile> po = await this.PatchObject(_userSessionProvider, request.Patch);

            // ResourceForSetupAccessRequest is resolved only for its access check on the profile's
            // resource; its returned Resource is not used.
            await ResolveAsync<Resource>(new ResourceForSetupAccessRequest() { ResourceId = po.Current.ResourceId });

            List<string> changed = po.GetChangedFields();

            // Moving a profile to another resource is refused outright, whatever other fields
            // change.
            if (changed.Contains("ResourceId"))
                throw new WorkBookServerException("Cannot change the resource on a capacity profile");

            //Checks
            CapacityProfilePreventNull(po.Current, changed);
            // The null check runs before rounding, and rounding runs before the range checks. So
            // 24.004 rounds to 24 and passes the 24-hour limit, while 24.006 rounds to 24.01 and
            // fails it.
            CapacityProfileRoundChanged(po.Current, changed);

            // IdealCheck runs for a day when either the ideal or the normal value for that day
            // changed, because lowering normal can leave ideal above it.
            if (changed.Contains("HoursIdealMonday") || changed.Contains("HoursNormalMonday"))
                IdealCheck(po.Current, DayOfWeek.Monday);
            if (changed.Contains("HoursIdealTuesday") || changed.Contains("HoursNormalTuesday"))
                IdealCheck(po.Current, DayOfWeek.Tuesday);
            if (changed.Contains("HoursIdealWednesday") || changed.Contains("HoursNormalWednesday"))
                IdealCheck(po.Current, DayOfWeek.Wednesday);
            if (changed.Contains("HoursIdealThursday") || changed.Contains("HoursNormalThursday"))
                IdealCheck(po.Current, DayOfWeek.Thursday);
            if (changed.Contains("HoursIdealFriday") || changed.Contains("HoursNormalFriday"))
                IdealCheck(po.Current, DayOfWeek.Friday);
            if (changed.Contains("HoursIdealSaturday") || changed.Contains("HoursNormalSaturday"))
                IdealCheck(po.Current, DayOfWeek.Saturday);
            if (changed.Contains("HoursIdealSunday") || changed.Contains("HoursNormalSunday"))
                IdealCheck(po.Current, DayOfWeek.Sunday);

            // Only changed fields are checked for negative values, so a stored negative value that
            // is not part of this patch is left alone.
            if ((changed.Contains("HoursIdealMonday") && po.Current.HoursIdealMonday < 0) ||
               (changed.Contains("HoursNormalMonday") && po.Current.HoursNormalMonday < 0) ||
               (changed.Contains("HoursFlexMonday") && po.Current.HoursFlexMonday < 0) ||

               (changed.Contains("HoursIdealTuesday") && po.Current.HoursIdealTuesday < 0) ||
               (changed.Contains("HoursNormalTuesday") && po.Current.HoursNormalTuesday < 0) ||
               (changed.Contains("HoursFlexTuesday") && po.Current.HoursFlexTuesday < 0) ||

               (changed.Contains("HoursIdealWednesday") && po.Current.HoursIdealWednesday < 0) ||
               (changed.Contains("HoursNormalWednesday") && po.Current.HoursNormalWednesday < 0) ||
               (changed.Contains("HoursFlexWednesday") && po.Current.HoursFlexWednesday < 0) ||

               (changed.Contains("HoursIdealThursday") && po.Current.HoursIdealThursday < 0) ||
               (changed.Contains("HoursNormalThursday") && po.Current.HoursNormalThursday < 0) ||
               (changed.Contains("HoursFlexThursday") && po.Current.HoursFlexThursday < 0) ||

               (changed.Contains("HoursIdealFriday") && po.Current.HoursIdealFriday < 0) ||
               (changed.Contains("HoursNormalFriday") && po.Current.HoursNormalFriday < 0) ||
               (changed.Contains("HoursFlexFriday") && po.Current.HoursFlexFriday < 0) ||

               (changed.Contains("HoursIdealSaturday") && po.Current.HoursIdealSaturday < 0) ||
               (changed.Contains("HoursNormalSaturday") && po.Current.HoursNormalSaturday < 0) ||
               (changed.Contains("HoursFlexSaturday") && po.Current.HoursFlexSaturday < 0) ||

               (changed.Contains("HoursIdealSunday") && po.Current.HoursIdealSunday < 0) ||
               (changed.Contains("HoursNormalSunday") && po.Current.HoursNormalSunday < 0) ||
               (changed.Contains("HoursFlexSunday") && po.Current.HoursFlexSunday < 0))
                throw new WorkBookServerException("Cannot enter negative hours capacity on a day");

            // Both the literal 24 and hoursPerDay apply the same limit: no hour value above 24 on
            // one day. Exactly 24 is accepted.
            int hoursPerDay = 24;

            if ((changed.Contains("HoursIdealMonday") && po.Current.HoursIdealMonday > 24) ||
               (changed.Contains("HoursNormalMonday") && po.Current.HoursNormalMonday > hoursPerDay) ||
               (changed.Contains("HoursFlexMonday") && po.Current.HoursFlexMonday > hoursPerDay) ||

               (changed.Contains("HoursIdealTuesday") && po.Current.HoursIdealTuesday > 24) ||
               (changed.Contains("HoursNormalTuesday") && po.Current.HoursNormalTuesday > hoursPerDay) ||
               (changed.Contains("HoursFlexTuesday") && po.Current.HoursFlexTuesday > hoursPerDay) ||

               (changed.Contains("HoursIdealWednesday") && po.Current.HoursIdealWednesday > 24) ||
               (changed.Contains("HoursNormalWednesday") && po.Current.HoursNormalWednesday > hoursPerDay) ||
               (changed.Contains("HoursFlexWednesday") && po.Current.HoursFlexWednesday > hoursPerDay) ||

               (changed.Contains("HoursIdealThursday") && po.Current.HoursIdealThursday > 24) ||
               (changed.Contains("HoursNormalThursday") && po.Current.HoursNormalThursday > hoursPerDay) ||
               (changed.Contains("HoursFlexThursday") && po.Current.HoursFlexThursday > hoursPerDay) ||

               (changed.Contains("HoursIdealFriday") && po.Current.HoursIdealFriday > 24) ||
               (changed.Contains("HoursNormalFriday") && po.Current.HoursNormalFriday > hoursPerDay) ||
               (changed.Contains("HoursFlexFriday") && po.Current.HoursFlexFriday > hoursPerDay) ||

               (changed.Contains("HoursIdealSaturday") && po.Current.HoursIdealSaturday > 24) ||
               (changed.Contains("HoursNormalSaturday") && po.Current.HoursNormalSaturday > hoursPerDay) ||
               (changed.Contains("HoursFlexSaturday") && po.Current.HoursFlexSaturday > hoursPerDay) ||

               (changed.Contains("HoursIdealSunday") && po.Current.HoursIdealSunday > 24) ||
               (changed.Contains("HoursNormalSunday") && po.Current.HoursNormalSunday > hoursPerDay) ||
               (changed.Contains("HoursFlexSunday") && po.Current.HoursFlexSunday > hoursPerDay))
                throw new WorkBookServerException("Cannot enter more than 24 hours capacity on a day");

            // A new ValidFrom has its time part removed before the duplicate check and before
            // saving, which matches how Put stores start dates.
            if (changed.Contains("ValidFrom"))
            {
                po.Current.ValidFrom = po.Current.ValidFrom.Date;
                //Check if a profile allready exists for the date. 
                //This will always result in an exception, no matter if the authenticated user has access or not.
                SqlExpression<CapacityProfile> q = Db.From<CapacityProfile>();
                // The profile's own Id is excluded so that saving an unchanged date or a same-day
                // time change does not collide with itself.
                q.Where(x => x.ResourceId == po.Current.ResourceId && x.ValidFrom == po.Current.ValidFrom.Date && x.Id != po.Current.Id);
                if (await Db.ExistsAsync(q))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ProfileExists), MessageEnum.ProfileExists);
                }
            }

            // Execute writes the patched values, including the rounded hours and the truncated
            // date set above.
            await po.Execute();

            // The warning check runs after saving, so it sees the new hours as stored, including
            // their effect on the capacity rows it joins.
            List<ResourceVacation> resourceVacationItems = await showWarning(po.Current);

            // Conflicting vacations trigger an ExtendedData response header and an automated
            // conversation about the capacity profile. The resource's manager is mentioned when
            // one is set.
            if (resourceVacationItems.Any())
            {
                // send notification to owner and owner's manager
                Employee emp = await Db.SingleByIdAsync<Employee>(po.Current.ResourceId);

                // An open-ended vacation is shown as a single day by copying its start date into
                // the end date. The changed items are also what gets serialised into the header.
                foreach (ResourceVacation vacationDate in resourceVacationItems)
                {
                    if (vacationDate.VacationEndDate == null)
                    {
                        vacationDate.VacationEndDate = vacationDate.VacationStartDate;
                    }
                }

                // Clients get the conflicting vacations as serialised data in an ExtendedData
                // header, alongside the normal JSON body.
                this.Response.AddHeader("ExtendedData", resourceVacationItems.SerializeToString());

                // The conversation text is a localised line with the employee name, a localised
                // heading line ending in a colon, a blank line, and then one "start - end" line
                // per vacation.
                StringBuilder conversationContentBuilder = new StringBuilder();

                conversationContentBuilder.AppendLine(this.GetMessage(MessageEnum.CapacityProfileConversationLine1, emp.EmployeeName));
                conversationContentBuilder.AppendLine($"{this.GetMessage(MessageEnum.CapacityProfileConversationLine2)}:");
                conversationContentBuilder.AppendLine();

                foreach (ResourceVacation vacation in resourceVacationItems)
                {
                    conversationContentBuilder.AppendLine($"{vacation.VacationStartDate} - {vacation.VacationEndDate}");
                }

                // The conversation is created as an automated comment with the CapacityProfile
                // reference type. Its returned Id is needed for the manager mention.
                FullConversationDTOVisualization conversation = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                {
                    Comment = conversationContentBuilder.ToString(),
                    ReferenceType = (int)ConversationReferenceTypeEnum.CapacityProfile,
                    AutomatedComment = true
                }, "PUT");

                // Employees without a manager still get the conversation; only the mention step is
                // skipped.
                if (emp.ManagerResourceId.HasValue)
                {
                    await ResolveAsync<bool>(new ConversationAddResourceRequest
                    {
                        Mention = true,
                        ConversationId = conversation.Id,
                        ResourceId = emp.ManagerResourceId.Value
                    }, "PUT");
                }
            }

            //Return the updated object with security measurement taken into account.
            return await Get(new CapacityProfileRequest { Id = po.Current.Id });
        }

        #endregion CapacityProfiles

        #region Helpers & Utility

        /// <summary>
        /// Show a warning if any time has been entered on a vacation that will no longer have any hours
        /// </summary>
        private async Task<List<ResourceVacation>> showWarning(CapacityProfile capacityProfile)
        {
            // The window checked runs from this profile's ValidFrom up to the next profile's
            // ValidFrom for the same resource. When there is no later profile, it runs to a fixed
            // far-future date, because this profile then applies with no end.
            DateTime profileStartDate = capacityProfile.ValidFrom;
            DateTime profileEndDate = await this.findNextCapacityProfile(capacityProfile) ?? new DateTime(2199, 12, 31);

            SqlExpression<ResourceVacation> qVacation = this.Db.From<ResourceVacation>();

            // A vacation counts as a conflict when a time entry linked to it, through
            // EmployeeHolidayRecordId, falls on a day whose capacity row for that resource has
            // fewer holiday hours than the hours entered. Example: 7.5 hours booked on a day that
            // now has 0 holiday hours.
            qVacation.Join<TimeRegDTO>((vacation, timeReg) => timeReg.EmployeeHolidayRecordId == vacation.Id);
            qVacation.Join<TimeRegDTO, Capacity>((timeReg, capacity) => timeReg.RegistrationDate == capacity.DayDate && timeReg.ResourceId == capacity.ResourceId);
            // Deleted vacations are left out, and so are time entries with null hours.
            qVacation.Where(x => x.ResourceId == capacityProfile.ResourceId && x.Deleted == false);
            qVacation.Where<TimeRegDTO>(x => x.Hours != null);
            qVacation.Where<Capacity, TimeRegDTO>((capacity, timeReg) => capacity.HoursHoliday < timeReg.Hours);

            // Only vacations whose start-to-end span overlaps the profile window count, so
            // vacations covered by a different profile are ignored.
            qVacation.WhereDateOverlap(x => x.VacationStartDate, x => x.VacationEndDate, profileStartDate, profileEndDate);
            qVacation.OrderBy(x => x.VacationStartDate);
            // SelectDistinct collapses a vacation that matches on several days into one row, and
            // the OrderBy returns the rows by start date.
            qVacation.SelectDistinct();

            List<ResourceVacation> conflictItems = await this.Db.SelectAsync(qVacation);

            return conflictItems;
        }

        /// <summary>
        /// Used to find the next capacity profile starting from the validFrom of the profile. 
        /// </summary>
        /// <returns>The ValidFrom of the next profile, or null if there is no later profile.</returns>
        private async Task<DateTime?> findNextCapacityProfile(CapacityProfile profile)
        {
            // The nearest later profile is found by ordering later ValidFrom values ascending and
            // taking the first. The result is null when no later profile exists.
            SqlExpression<CapacityProfile> q = this.Db.From<CapacityProfile>();
            q
                .Where(x => x.ValidFrom > profile.ValidFrom && x.ResourceId == profile.ResourceId)
                .OrderBy(x => x.ValidFrom)
                .Select(x => x.ValidFrom);

            return await this.Db.SingleAsync<DateTime?>(q);
        }

        /// <summary>
        /// Check that the ideal is not bigger than the normal.
        /// </summary>
        private void IdealCheck(CapacityProfile currentItem, DayOfWeek weekday)
        {
            // The switch sets check for the given day, and a false result throws.
            bool check = true;
            switch (weekday)
            {
                case DayOfWeek.Monday:
                    // A lifted nullable comparison is false when either side is null. So a null
                    // normal value fails, and for example ideal 8 against normal 7.5 also fails
                    // with the CapacityIsNegative message.
                    check = currentItem.HoursIdealMonday <= currentItem.HoursNormalMonday && currentItem.HoursNormalMonday != null;
                    break;
                case DayOfWeek.Tuesday:
                    check = currentItem.HoursIdealTuesday <= currentItem.HoursNormalTuesday && currentItem.HoursNormalTuesday != null;
                    break;
                case DayOfWeek.Wednesday:
                    check = currentItem.HoursIdealWednesday <= currentItem.HoursNormalWednesday && currentItem.HoursNormalWednesday != null;
                    break;
                case DayOfWeek.Thursday:
                    check = currentItem.HoursIdealThursday <= currentItem.HoursNormalThursday && currentItem.HoursNormalThursday != null;
                    break;
                case DayOfWeek.Friday:
                    check = currentItem.HoursIdealFriday <= currentItem.HoursNormalFriday && currentItem.HoursNormalFriday != null;
                    break;
                case DayOfWeek.Saturday:
                    check = currentItem.HoursIdealSaturday <= currentItem.HoursNormalSaturday && currentItem.HoursNormalSaturday != null;
                    break;
                case DayOfWeek.Sunday:
                    check = currentItem.HoursIdealSunday <= currentItem.HoursNormalSunday && currentItem.HoursNormalSunday != null;
                    break;
            }

            if (!check)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityIsNegative), MessageEnum.CapacityIsNegative);
            }
        }

        /// <summary>
        /// Check that normal and flex hours has been given a value.
        /// </summary>
        private void CapacityProfilePreventNull(CapacityProfile currentItem, List<string> changed)
        {
            // A changed normal or flex field may not be set to null. The ideal fields are not
            // included here because ideal is stored as a plain value.
            if ((changed.Contains("HoursNormalMonday") && currentItem.HoursNormalMonday == null) ||
               (changed.Contains("HoursFlexMonday") && currentItem.HoursFlexMonday == null) ||

               (changed.Contains("HoursNormalTuesday") && currentItem.HoursNormalTuesday == null) ||
               (changed.Contains("HoursFlexTuesday") && currentItem.HoursFlexTuesday == null) ||

               (changed.Contains("HoursNormalWednesday") && currentItem.HoursNormalWednesday == null) ||
               (changed.Contains("HoursFlexWednesday") && currentItem.HoursFlexWednesday == null) ||

               (changed.Contains("HoursNormalThursday") && currentItem.HoursNormalThursday == null) ||
               (changed.Contains("HoursFlexThursday") && currentItem.HoursFlexThursday == null) ||

               (changed.Contains("HoursNormalFriday") && currentItem.HoursNormalFriday == null) ||
               (changed.Contains("HoursFlexFriday") && currentItem.HoursFlexFriday == null) ||

               (changed.Contains("HoursNormalSaturday") && currentItem.HoursNormalSaturday == null) ||
               (changed.Contains("HoursFlexSaturday") && currentItem.HoursFlexSaturday == null) ||

               (changed.Contains("HoursNormalSunday") && currentItem.HoursNormalSunday == null) ||
               (changed.Contains("HoursFlexSunday") && currentItem.HoursFlexSunday == null))
            {
                throw new WorkBookServerException("Cannot change capacity on profile to be null.");
            }
        }

        /// <summary>
        /// Rounds each changed hour field to two decimals, so 7.456 becomes 7.46. Normal and flex
        /// fields are nullable and are skipped when null; ideal fields are rounded whenever they
        /// changed.
        /// </summary>
        private void CapacityProfileRoundChanged(CapacityProfile currentItem, List<string> changed)
        {

            if (changed.Contains("HoursIdealMonday"))
                currentItem.HoursIdealMonday = Math.Round(currentItem.HoursIdealMonday, 2);
            if (currentItem.HoursNormalMonday != null && changed.Contains("HoursNormalMonday"))
                currentItem.HoursNormalMonday = Math.Round(currentItem.HoursNormalMonday.Value, 2);
            if (currentItem.HoursFlexMonday != null && changed.Contains("HoursFlexMonday"))
                currentItem.HoursFlexMonday = Math.Round(currentItem.HoursFlexMonday.Value, 2);

            if (changed.Contains("HoursIdealTuesday"))
                currentItem.HoursIdealTuesday = Math.Round(currentItem.HoursIdealTuesday, 2);
            if (currentItem.HoursNormalTuesday != null && changed.Contains("HoursNormalTuesday"))
                currentItem.HoursNormalTuesday = Math.Round(currentItem.HoursNormalTuesday.Value, 2);
            if (currentItem.HoursFlexTuesday != null && changed.Contains("HoursFlexTuesday"))
                currentItem.HoursFlexTuesday = Math.Round(currentItem.HoursFlexTuesday.Value, 2);

            if (changed.Contains("HoursIdealWednesday"))
                currentItem.HoursIdealWednesday = Math.Round(currentItem.HoursIdealWednesday, 2);
            if (currentItem.HoursNormalWednesday != null && changed.Contains("HoursNormalWednesday"))
                currentItem.HoursNormalWednesday = Math.Round(currentItem.HoursNormalWednesday.Value, 2);
            if (currentItem.HoursFlexWednesday != null && changed.Contains("HoursFlexWednesday"))
                currentItem.HoursFlexWednesday = Math.Round(currentItem.HoursFlexWednesday.Value, 2);

            if (changed.Contains("HoursIdealThursday"))
                currentItem.HoursIdealThursday = Math.Round(currentItem.HoursIdealThursday, 2);
            if (currentItem.HoursNormalThursday != null && changed.Contains("HoursNormalThursday"))
                currentItem.HoursNormalThursday = Math.Round(currentItem.HoursNormalThursday.Value, 2);
            if (currentItem.HoursFlexThursday != null && changed.Contains("HoursFlexThursday"))
                currentItem.HoursFlexThursday = Math.Round(currentItem.HoursFlexThursday.Value, 2);

            if (changed.Contains("HoursIdealFriday"))
                currentItem.HoursIdealFriday = Math.Round(currentItem.HoursIdealFriday, 2);
            if (currentItem.HoursNormalFriday != null && changed.Contains("HoursNormalFriday"))
                currentItem.HoursNormalFriday = Math.Round(currentItem.HoursNormalFriday.Value, 2);
            if (currentItem.HoursFlexFriday != null && changed.Contains("HoursFlexFriday"))
                currentItem.HoursFlexFriday = Math.Round(currentItem.HoursFlexFriday.Value, 2);

            if (changed.Contains("HoursIdealSaturday"))
                currentItem.HoursIdealSaturday = Math.Round(currentItem.HoursIdealSaturday, 2);
            if (currentItem.HoursNormalSaturday != null && changed.Contains("HoursNormalSaturday"))
                currentItem.HoursNormalSaturday = Math.Round(currentItem.HoursNormalSaturday.Value, 2);
            if (currentItem.HoursFlexSaturday != null && changed.Contains("HoursFlexSaturday"))
                currentItem.HoursFlexSaturday = Math.Round(currentItem.HoursFlexSaturday.Value, 2);

            if (changed.Contains("HoursIdealSunday"))
                currentItem.HoursIdealSunday = Math.Round(currentItem.HoursIdealSunday, 2);
            if (currentItem.HoursNormalSunday != null && changed.Contains("HoursNormalSunday"))
                currentItem.HoursNormalSunday = Math.Round(currentItem.HoursNormalSunday.Value, 2);
            if (currentItem.HoursFlexSunday != null && changed.Contains("HoursFlexSunday"))
                currentItem.HoursFlexSunday = Math.Round(currentItem.HoursFlexSunday.Value, 2);
        }

        #endregion Helpers

        #region CapacityProfilesByResource

        /// <summary>
        /// Public list endpoint by profile id, filtered by the caller's resource access.
        /// AlwaysReturnProfile is fixed to false, so the request's ResourceIds have no effect on
        /// this path.
        /// </summary>
        public async Task<List<CapacityProfile>> Post(CapacityProfilesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            return await GetProfiles(new CapacityProfilesInternalRequest { Ids = request.Ids, ResourceIds = request.ResourceIds, AlwaysReturnProfile = false }, false);
        }

        /// <summary>
        /// In-process variant that passes the request through unchanged and skips access filtering.
        /// Calls that arrive from outside the process are refused.
        /// </summary>
        public async Task<List<CapacityProfile>> Post(CapacityProfilesInternalRequest request)
        {
            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }

            return await GetProfiles(request, true);
        }

        /// <summary>
        /// Shared worker for both Post overloads. It selects profiles by Ids only, optionally fills
        /// them out, and then optionally filters them by access.
        /// </summary>
        private async Task<List<CapacityProfile>> GetProfiles(CapacityProfilesInternalRequest request, bool ignoreAccess)
        {
            SqlExpression<CapacityProfile> q = Db.From<CapacityProfile>();

            // ResourceIds does not narrow this query. It is used only by FillOutProfiles below, to
            // decide which resources need a placeholder.
            q
                .WBIn(x => x.Id, request.Ids);

            List<CapacityProfile> ret = await Db.WBSelectAsync(q);

            // Filling out runs before access filtering. Any placeholder profiles added for
            // ResourceIds are therefore filtered too when access is enforced.
            if (request.AlwaysReturnProfile.HasValue && request.AlwaysReturnProfile.Value)
            {
                ret = await this.FillOutProfiles(ret, request.ResourceIds);
            }

            if (ignoreAccess == false)
            {
                //Check if user has access to view the Profiles
                List<int> accessIds = await ResolveAsync<List<int>>(
                    new AccessFilterResourceIdsRequest() { ResourceIds = ret.Select(x => x.ResourceId).ToList() });

                // The access list is deduplicated into a hash set so each Contains check below is
                // a single lookup.
                HashSet<int> accessIdsSet = accessIds.Distinct().ToWBHashSet();

                //Remove any records from wich the authenticated user don't have access
                ret = ret.Where(x => accessIdsSet.Contains(x.ResourceId)).ToList();
            }

            return ret;
        }

        /// <summary>
        /// Single by-date lookup. It returns the profile in force for the resource on that date, or
        /// null when the caller lacks access or no profile starts on or before the date.
        /// </summary>
        public async Task<CapacityProfile> Get(CapacityProfileRequestByDate request)
        {
            return (await Get(new CapacityProfileRequestByDate[] { request })).FirstOrDefault();
        }

        public async Task<List<CapacityProfile>> Get(CapacityProfileRequestByDate[] requests)
        {
            // Each request becomes a (resource, date, AlwaysReturnProfile) tuple for the shared
            // worker, with access filtering on. Only the dictionary values are returned, so the
            // list is not guaranteed to follow request order.
            return (await GetCapacityProfilesByDate(requests.Select(x => (x.ResourceId, x.Date, x.AlwaysReturnProfile)).ToList(), false)).Values.ToList();
        }

        /// <summary>
        /// In-process single-item form of the internal by-date lookup, keyed by (resource, date).
        /// </summary>
        public async Task<Dictionary<(int ResId, DateTime Date), CapacityProfile>> Get(CapacityProfileRequestByDateInternal request)
        {
            return await Get(new CapacityProfileRequestByDateInternal[] { request });
        }

        /// <summary>
        /// In-process only, with no access filtering. The result is keyed by (resource id,
        /// requested date), so duplicate requests give one entry and dates with no profile have no
        /// entry.
        /// </summary>
        public async Task<Dictionary<(int ResId, DateTime Date), CapacityProfile>> Get(CapacityProfileRequestByDateInternal[] requests)
        {
            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }

            return await GetCapacityProfilesByDate(requests.Select(x => (x.ResourceId, x.Date, x.AlwaysReturnProfile)).ToList(), true);
        }

        /// <summary>
        /// Finds, for each (resource, date) pair, the latest profile whose ValidFrom is on or
        /// before that date, in one raw SQL query over a multi-value parameter. Pairs asking for
        /// AlwaysReturnProfile are then filled out from the system default.
        /// </summary>
        private async Task<Dictionary<(int ResId, DateTime Date), CapacityProfile>> GetCapacityProfilesByDate(List<(int ResId, DateTime Date, bool? AlwaysReturnProfile)> requests, bool ignoreAccess)
        {
            // When access is enforced, requests for resources the caller may not view are dropped
            // before the query, so those pairs never appear in the result.
            if (!ignoreAccess)
            {
                //Check if user has access to view the capRes
                List<int> accessIds = await ResolveAsync<List<int>>(
                    new AccessFilterResourceIdsRequest() { ResourceIds = requests.Select(x => x.ResId).ToList() });

                HashSet<int> accessIdsSet = accessIds.Distinct().ToWBHashSet();

                //Remove any records from wich the authenticated user don't have access
                requests = requests.Where(x => accessIdsSet.Contains(x.ResId)).ToList();
            }

            // The distinct resource ids that remain are later passed to FillOutProfiles as the
            // resources that may need a placeholder profile.
            HashSet<int> touchedResourceIds = new HashSet<int>();
            foreach ((int ResId, DateTime Date, bool? AlwaysReturnProfile) request in requests)
            {
                touchedResourceIds.Add(request.ResId);
            }

            // Database direct because for capacity it is faster.
            // Because of the extreme number of results normal ORM can not be use.
            List<CapacityProfileMultiVisualization> profiles = await this.Db.Exec(async (cmd) =>
            {
                // The dialect provider supplies the quoted table and column names used in the SQL
                // text, so renamed model properties stay in step with the query.
                IOrmLiteDialectProvider dialect = OrmLiteConfig.GetDialectProvider(this.Db);

                // ROW_NUMBER restarts for each (resource, requested date) pair, with the newest
                // ValidFrom first. Keeping row 1 keeps the profile in force on that date. Example:
                // profiles from day 1 and day 60 and a request for day 40 give the day-1 profile;
                // a request for a day before day 1 gives no row.
                cmd.CommandText =
                    $@";WITH tblTemp as
                (
	                SELECT ROW_NUMBER() Over(PARTITION BY rcp.{dialect.Column<CapacityProfile>(x => x.ResourceId, false)}, Id1.Date2 ORDER BY rcp.{dialect.Column<CapacityProfile>(x => x.ValidFrom, false)} DESC) As {nameof(CapacityProfileMultiVisualization.RowNumber)}, id1.Date2 As {nameof(CapacityProfileMultiVisualization.RequestDate)}, rcp.* 
	                FROM {dialect.Table<CapacityProfile>()} rcp
	                INNER JOIN #multivalues id1 ON rcp.{dialect.Column<CapacityProfile>(x => x.ResourceId, false)} = id1.Id1
	                WHERE rcp.{dialect.Column<CapacityProfile>(x => x.ValidFrom, false)} <= id1.Date2
                )
                select * from tblTemp WHERE {nameof(CapacityProfileMultiVisualization.RowNumber)} = 1";

                // The request pairs are passed as a parameter named multivalues with Id1 holding
                // the resource and Date2 the date. The SQL joins on those column names, so they
                // must match.
                cmd.Parameters.Add(
                    WBIds.CreateMultiUniqueValuesSqlParameter(
                        "multivalues",
                        from request in requests
                        select new WBMultiValues { Id1 = request.ResId, Date2 = request.Date }));

                return await cmd.ConvertToListAsync<CapacityProfileMultiVisualization>();
            });

            // validProfiles indexes the query rows by (resource, requested date). finalResult
            // collects the answer that is returned.
            Dictionary<(int ResId, DateTime Date), CapacityProfileMultiVisualization> validProfiles = new
                Dictionary<(int ResId, DateTime Date), CapacityProfileMultiVisualization>();
            Dictionary<(int ResId, DateTime Date), CapacityProfile> finalResult =
                new Dictionary<(int ResId, DateTime Date), CapacityProfile>();

            // Each query row carries the date it answers as RequestDate, so it lands under the
            // same key the request uses.
            foreach (CapacityProfileMultiVisualization profile in profiles)
            {
                validProfiles[(profile.ResourceId, profile.RequestDate)] = profile;
            }

            // Despite its name, this list collects the profiles that were found for requests
            // asking for AlwaysReturnProfile. Those are the ones FillOutProfiles may complete.
            // Requests with no profile are not added here.
            List<CapacityProfileMultiVisualization> resourcesWithNoCapacityProfile = new List<CapacityProfileMultiVisualization>();
            foreach ((int ResId, DateTime Date, bool? AlwaysReturnProfile) request in requests)
            {
                CapacityProfileMultiVisualization profile =
                    validProfiles.ContainsKey((request.ResId, request.Date)) ?
                    validProfiles[(request.ResId, request.Date)] :
                    null;
                if (profile != null)
                {
                    // An AlwaysReturnProfile request is held back so it can be completed first.
                    // Other requests take the query row as it is.
                    if (request.AlwaysReturnProfile != null && request.AlwaysReturnProfile.Value == true)
                    {
                        resourcesWithNoCapacityProfile.Add(profile);
                    }
                    else
                    {
                        finalResult[(request.ResId, request.Date)] = profile;
                    }
                }
            }

            // When any profiles were collected for filling out, the results are rebuilt from the
            // filled list. Otherwise every query row goes straight into the result.
            if (resourcesWithNoCapacityProfile.Count > 0)
            {
                // The filled list contains the query rows with missing fields completed. It may
                // also contain placeholder profiles for touched resources that had no profile in
                // the list.
                resourcesWithNoCapacityProfile = await this.FillOutProfiles(resourcesWithNoCapacityProfile, touchedResourceIds.ToList());
                // Query rows all have RowNumber 1 because of the SQL filter, so RowNumber 0 picks
                // out the placeholders FillOutProfiles added, which were converted from a plain
                // CapacityProfile.
                IEnumerable<CapacityProfileMultiVisualization> defaultProfiles = resourcesWithNoCapacityProfile.Where(x => x.RowNumber == 0);
                // Only the filled query rows are indexed here. The rows passed straight into
                // finalResult earlier stay there, and matching keys are overwritten with the
                // filled copy.
                validProfiles = resourcesWithNoCapacityProfile.Where(x => x.RowNumber != 0).ToDictionary(
                    x => (x.ResourceId, x.RequestDate),
                    x => x);
                // Each request takes its filled profile when one exists. Otherwise it falls back
                // to the first placeholder made for its resource, so a date with no real profile
                // can still get an answer.
                foreach (var request in requests)
                {
                    if (validProfiles.ContainsKey((request.ResId, request.Date)))
                    {
                        finalResult[(request.ResId, request.Date)] = validProfiles[(request.ResId, request.Date)];
                    }
                    else
                    {
                        var defaultProfile = defaultProfiles.FirstOrDefault(x => x.ResourceId == request.ResId);
                        if (defaultProfile != null)
                        {
                            finalResult[(request.ResId, request.Date)] = defaultProfile;
                        }
                    }
                }
            }
            else
            {
                // Without fill-out, every row from the query is copied into the result under its
                // (resource, date) key.
                foreach (var validProfile in validProfiles)
                {
                    finalResult[validProfile.Key] = validProfile.Value;
                }
            }

            return finalResult;
        }

        /// <summary>
        /// Public list of one resource's profiles, newest first. ResourceAccessCheckRequest is
        /// resolved first and is expected to throw for a resource the caller may not view.
        /// </summary>
        public async Task<List<CapacityProfile>> Get(CapacityProfilesByResourceRequest request)
        {
            return await GetProfileByResource(new CapacityProfilesByResourceInternalRequest { ResourceId = request.ResourceId, AlwaysReturnProfile = false }, false);
        }

        /// <summary>
        /// In-process variant that passes its own AlwaysReturnProfile setting through and skips the
        /// resource access check.
        /// </summary>
        public async Task<List<CapacityProfile>> Get(CapacityProfilesByResourceInternalRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (!base.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }

            return await GetProfileByResource(request, true);
        }

        /// <summary>
        /// Shared worker for both by-resource endpoints and for the last-profile check in Delete.
        /// It returns the resource's profiles newest first, optionally completed with defaults.
        /// </summary>
        private async Task<List<CapacityProfile>> GetProfileByResource(CapacityProfilesByResourceInternalRequest request, bool ignoreAccess)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (!ignoreAccess)
            {
                //Check that the authenticated user has access to the resource
                await base.ResolveAsync<GenericBoolResponse>(
                    new ResourceAccessCheckRequest { ResourceId = request.ResourceId });
            }

            // Newest first, so the first element is the latest profile. The Delete check only
            // relies on the count.
            SqlExpression<CapacityProfile> q = Db.From<CapacityProfile>();
            q
                .Where(x => x.ResourceId == request.ResourceId)
                .OrderByDescending(x => x.ValidFrom);
            List<CapacityProfile> results = await Db.SelectAsync(q);

            // With AlwaysReturnProfile, missing fields are completed. Passing the resource id lets
            // FillOutProfiles add a placeholder when the list has none of that resource's
            // profiles, though this only happens when the fill-out step runs at all.
            if (request.AlwaysReturnProfile != null && request.AlwaysReturnProfile.Value == true)
            {
                results = await this.FillOutProfiles(results, new List<int>() { request.ResourceId });
            }

            return results;
        }

        #endregion CapacityProfilesByResource

        #region Capacities

        /// <summary>
        /// Returns the resource's CapacityOverview rows in date order after the resource access
        /// check. The rows are read as stored and are not computed here.
        /// </summary>
        public async Task<List<CapacityOverview>> Get(CapacityOverviewByResourceRequest request)
        {
            //Check that the authenticated user has access to the resource
            await base.ResolveAsync<GenericBoolResponse>(
                new ResourceAccessCheckRequest { ResourceId = request.ResourceId });

            SqlExpression<CapacityOverview> q = Db.From<CapacityOverview>();
            q
                .Where(x => x.ResourceId == request.ResourceId)
                .OrderBy(x => x.Date);
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Returns the ids of a resource set's profiles that matter to a date range: those starting
        /// inside the range, plus, per resource, the latest one starting before the range. A null
        /// request or an empty resource list gives an empty list.
        /// </summary>
        public async Task<List<int>> Post(CapacityProfileIdsRequest request)
        {
            List<int> ret = new List<int>();

            if (request == null || request.ResourceIds == null || request.ResourceIds.Count == 0)
            {
                return ret;
            }

            var q = Db.From<CapacityProfile>();

            q
                .WBIn(x => x.ResourceId, request.ResourceIds);

            // Both bounds are compared as dates and both are inclusive. Example: with profiles
            // from days 1, 60 and 150 and a range of days 90 to 180, this query returns the
            // day-150 profile.
            q.Where(x => x.ValidFrom >= request.StartDate.Date && x.ValidFrom <= request.EndDate.Date);
            q.Select(x => x.Id);

            ret.AddRange(await Db.WBSelectAsync<CapacityProfile, int>(q));

            // A second query finds the profile still in force when the range opens. In the example
            // above, that is the day-60 profile, the latest one starting strictly before day 90.
            q = Db.From<CapacityProfile>();
            q.SelectDistinct(x => x.Id);
            // The first two names are the column names for the inner query. The last two pass true
            // to get names qualified by table, for the outer join condition.
            string colResId = q.Column<CapacityProfile>(x => x.ResourceId);
            string colValidFrom = q.Column<CapacityProfile>(x => x.ValidFrom);
            string colOuterResId = q.Column<CapacityProfile>(x => x.ResourceId, true);
            string colOuterValidFrom = q.Column<CapacityProfile>(x => x.ValidFrom, true);
            string tblProfile = q.Table<CapacityProfile>();

            // The derived table takes, per resource in #ResIds, the greatest ValidFrom below
            // @ValidFrom. Joining it back on resource and date picks exactly those profile rows. A
            // resource with no earlier profile adds nothing.
            q.CustomJoin(
                   @"INNER JOIN ( SELECT rcp.{2},
                            MAX(rcp.{3}) AS ValidFrom
                     FROM   {4} AS rcp
                     WHERE  rcp.{2} IN (SELECT IDValue FROM #ResIds)
                            AND rcp.{3} < @ValidFrom
                     GROUP BY rcp.{2}
                   ) [_data]
            ON [_data].{2} = {0}
               AND [_data].ValidFrom = {1}"
                       .Fmt(colOuterResId, colOuterValidFrom, colResId, colValidFrom, tblProfile));

            // @ValidFrom carries the range start date for the strict less-than comparison in the
            // join.
            q.Params
                .Add(new OrmLiteDataParameter()
                {
                    DbType = DbType.DateTime,
                    ParameterName = "ValidFrom",
                    Value = request.StartDate.Date
                });

            // The ResIds parameter fills the #ResIds table that the join text reads from.
            q.Params.Add(WBIds.CreateUniqueIdsSqlParameter("ResIds", request.ResourceIds));

            // The two id lists are appended, not merged. A resource with no profile before the
            // range contributes only its in-range ids.
            ret.AddRange(await Db.WBSelectAsync<CapacityProfile, int>(q));

            return ret;
        }

        #endregion Capacities

        #region CapacityProfileDefault

        /// <summary>
        /// Returns the system default for employees, the row with CompanyId null, with every empty
        /// field filled in by SetDefaultProfileMissing. The filled values are returned only and not
        /// saved.
        /// </summary>
        public async Task<CapacityProfileDefault> Get(CapacityProfileDefaultRequest request)
        {
            CapacityProfileDefault defaultProfile = await Db.SingleAsync<CapacityProfileDefault>(x => x.ResourceType == (int)ResourceTypeEnum.Employee && x.CompanyId == null);

            return this.SetDefaultProfileMissing(defaultProfile);
        }

        /// <summary>
        /// Updates a default-profile row through a patch. The checks run after the patch is applied
        /// to the loaded row and before it is saved.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CapacityProfileDefault> Patch(CapacityProfileDefaultPatchRequest request)
        {
            IPatchDataObject<CapacityProfileDefault> po = await this.PatchObject(_userSessionProvider, request.Patch);

            // Changing ResourceType or CompanyId is refused, so a patch cannot move a default to
            // another resource type or company.
            po.CheckForDisallowedChanges(x => new { x.ResourceType, x.CompanyId });

            // Settings access is checked against the row's CompanyId. For system rows this is
            // null.
            await base.CheckAccessToSettings(po.Current.CompanyId);

            return await po.Execute();
        }

        #endregion CapacityProfileDefault

        #region CapacityProfileStandardDefaults

        /// <summary>
        /// Lists the system defaults, the rows with CompanyId null. The join to wbEnum keeps only
        /// rows whose ResourceType is a value under the wbHeaderTypes header.
        /// </summary>
        public async Task<List<CapacityProfileDefault>> Get(CapacityProfileStandardDefaultsRequest request)
        {
            SqlExpression<CapacityProfileDefault> q = Db.From<CapacityProfileDefault>();

            q.Join<CapacityProfileDefault, wbEnum>((cpd, e) => (int)e.HeaderId == (int)wbHeader.wbHeaderTypes && cpd.ResourceType == e.Value);
            q.Where(cpd => cpd.CompanyId == null);

            return await Db.SelectAsync(q);
        }

        #endregion CapacityProfileStandardDefaults

        #region CapacityProfileCompanyDefaults

        /// <summary>
        /// Lists company-specific default rows, those with a CompanyId, joined to Company and
        /// sorted by company name.
        /// </summary>
        public async Task<List<CapacityProfileDefault>> Get(CapacityProfileCompanyDefaultsRequest request)
        {
            SqlExpression<CapacityProfileDefault> q = Db.From<CapacityProfileDefault>();

            q.Join<CapacityProfileDefault, Company>((cpd, c) => cpd.CompanyId == c.Id);
            q.Where(cpd => cpd.CompanyId != null);
            q.OrderBy<Company>(c => c.Name);

            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Adds a company's standard default rows through the ResCapProfileCompanyStandardAdd
        /// procedure, after the settings access check. request.Id is the company id.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Put(CapacityProfileCompanyDefaultRequest request)
        {
            await base.CheckAccessToSettings(request.Id);

            // The procedure gets the calling user's id and the company id. The method returns true
            // once it runs without an exception.
            using (IDbCommand proc = Db.SqlProc("ResCapProfileCompanyStandardAdd", new
            {
                UserId = base.UserSession.UserId,
                CompanyId = request.Id
            }))
            {
                await proc.ExecuteNonQueryAsync();
                return true;
            }
        }

        /// <summary>
        /// Obsolete endpoint that forwards to the CapacityProfileCompanyDefaultDeleteRequest
        /// handler. Here request.Id is the company id.
        /// </summary>
        [RequiredRole("2")]
        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use CapacityProfileCompanyDefaultDeleteRequest instead.")]
        public async Task<int> Delete(CapacityProfileCompanyDefaultRequest request)
        {
            return await Delete(new CapacityProfileCompanyDefaultDeleteRequest() { Id = request.Id });
        }

        /// <summary>
        /// Removes every default row that belongs to the company and returns how many rows were
        /// deleted, which is 0 when the company had none.
        /// </summary>
        [RequiredRole("2")]
        public async Task<int> Delete(CapacityProfileCompanyDefaultDeleteRequest request)
        {
            await base.CheckAccessToSettings(request.Id);

            return await Db.DeleteAsync<CapacityProfileDefault>(cpd => cpd.CompanyId == request.Id);
        }

        #endregion CapacityProfileCompanyDefaults

        #region CapacityProfileReferences

        /// <summary>
        /// Reads from the table-valued function ResCapProfileAddMultiRefList, passing the session
        /// user id and the requested reference type. The rows come back as the function returns
        /// them.
        /// </summary>
        public async Task<List<CapacityProfileReferencesVisualization>> Get(CapacityProfileReferenceRequest request)
        {
            return await Db.SelectAsync<CapacityProfileReferencesVisualization>("select * from ResCapProfileAddMultiRefList(@UserId, @ReferenceType)", new
            {
                UserId = UserSession.UserId,
                ReferenceType = request.ReferenceType
            });
        }

        #endregion CapacityProfileReferences

        #region CapacityProfileCompanyMultiAdd

        /// <summary>
        /// Runs the ResCapProfileHandling procedure with the Duplicate action once for each active
        /// employee chosen by ReferenceType, passing the request's ValidFrom date.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Put(CapacityProfileCompanyMultiAddRequest request)
        {
            // The check is numeric between All and Employee. A value inside that range that
            // matches no case below leaves resourceIds empty, so the method returns true without
            // calling the procedure.
            if (request.ReferenceType < (int)CapacityProfileMultiAddReferenceEnum.All || request.ReferenceType > (int)CapacityProfileMultiAddReferenceEnum.Employee)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CapacityProfileReferenceTypeNotValid), MessageEnum.CapacityProfileReferenceTypeNotValid);
            }

            List<int> resourceIds = new List<int>();

            switch (request.ReferenceType)
            {
                // All ignores ReferenceIds and takes every active employee.
                case (int)CapacityProfileMultiAddReferenceEnum.All:
                    resourceIds = await Db.SelectAsync<int>(
                        Db.From<Employee>()
                        .Where(emp => emp.Active)
                        .Select(emp => emp.Id));
                    break;
                // For Company, ReferenceIds are company ids. Their active employees are found
                // through the join on CompanyId.
                case (int)CapacityProfileMultiAddReferenceEnum.Company:
                    // Limit to active company owned resources with active company
                    // This is for if/when we also want to have capacity calculation for supplier resources
                    SqlExpression<Company> companyQuery = Db.From<Company>();
                    companyQuery
                        .Join<Company, Employee>((comp, emp) => comp.Id == emp.CompanyId)
                        .WBIn(comp => comp.Id, request.ReferenceIds)
                        .Where<Employee>(emp => emp.Active).Select<Company, Employee>((comp, emp) => emp.Id);
                    resourceIds = await Db.WBSelectAsync<Company, int>(companyQuery);
                    break;
                // For Employee, ReferenceIds are employee ids. Only the ones that exist and are
                // active are kept.
                case (int)CapacityProfileMultiAddReferenceEnum.Employee:
                    SqlExpression<Employee> empQuery = Db.From<Employee>();
                    empQuery
                        .WBIn(emp => emp.Id, request.ReferenceIds)
                        .Where(emp => emp.Active)
                        .Select(emp => emp.Id);
                    resourceIds = await Db.WBSelectAsync<Employee, int>(empQuery);
                    break;
            }

            // One procedure call per resource. An exception stops the loop after the earlier calls
            // have already run.
            foreach (int resId in resourceIds)
            {
                using (IDbCommand proc = Db.SqlProc("ResCapProfileHandling", new
                {
                    UserId = base.UserSession.UserId,
                    SetupId = (int)ResCapProfileAction.Duplicate,
                    ResourceId = resId,
                    ValidFrom = request.ValidFrom.Date
                }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }

            return true;
        }

        #endregion CapacityProfileCompanyAdd

        #region FlexSurcharge

        /// <summary>
        /// Loads one flex-time surcharge by id and then checks the caller's access to its resource.
        /// The record is read before the check and is returned only if the check does not throw.
        /// </summary>
        public async Task<FlexTimeSurcharge> Get(CapacityProfileFlexSurchargeSingleRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            FlexTimeSurcharge record = await Db.SingleByIdAsync<FlexTimeSurcharge>(request.Id);

            //Check that the authenticated user has access to the resource
            await ResolveAsync<GenericBoolResponse>(
                new ResourceAccessCheckRequest { ResourceId = record.ResourceId });

            return record;
        }

        /// <summary>
        /// Lists a resource's flex-time surcharges ordered by From. They are returned only if the
        /// caller may view that resource; otherwise the list is empty.
        /// </summary>
        public async Task<List<FlexTimeSurcharge>> Get(CapacityProfileFlexSurchargeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Every record shares the requested ResourceId, so the access filter below keeps all
            // of them or none of them.
            SqlExpression<FlexTimeSurcharge> q = Db.From<FlexTimeSurcharge>();
            q.Where(x => x.ResourceId == request.ResourceId);
            q.OrderBy(x => x.From);

            List<FlexTimeSurcharge> records = await Db.SelectAsync(q);

            //Check if user has access to view the FlexTimeSurcharges
            List<int> accessIds = await ResolveAsync<List<int>>(
                new AccessFilterResourceIdsRequest() { ResourceIds = records.Select(x => x.ResourceId).ToList() });

            HashSet<int> accessIdsSet = accessIds.Distinct().ToWBHashSet();

            //Remove any records from wich the authenticated user don't have access
            return records.Where(x => accessIdsSet.Contains(x.ResourceId)).ToList();
        }

        /// <summary>
        /// Creates a surcharge after the employee setup access check, copying the request fields
        /// one by one. The saved record is returned through the single Get.
        /// </summary>
        public async Task<FlexTimeSurcharge> Put(CapacityProfileFlexSurchargeInsertRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            //Check that the authenticated user has access to the resource
            await ResolveAsync<bool>(
                new EmployeeSetupAccessCheckRequest { Id = request.ResourceId });

            FlexTimeSurcharge newItem = new FlexTimeSurcharge
            {
                ResourceId = request.ResourceId,
                From = request.From,
                FromOverNormHours = request.FromOverNormHours,
                WorkDaySurchargeFactor = request.WorkDaySurchargeFactor,
                OffDaySurchargeFactor = request.OffDaySurchargeFactor,
                Active = request.Active
            };

            // The new identity is narrowed to int and used to read the row back, which also runs
            // the resource access check again.
            int newId = (int)await Db.InsertAsync(newItem, selectIdentity: true);

            return await Get(new CapacityProfileFlexSurchargeSingleRequest { Id = newId });
        }

        /// <summary>
        /// Obsolete endpoint that forwards to the CapacityProfileFlexSurchargeDeleteRequest
        /// handler.
        /// </summary>
        [Obsolete("Deprecated as of version 13.0. Use CapacityProfileFlexSurchargeDeleteRequest instead")]
        public async Task<bool> Delete(CapacityProfileFlexSurchargeSingleRequest request)
        {
            return await Delete(new CapacityProfileFlexSurchargeDeleteRequest { Id = request.Id });
        }

        /// <summary>
        /// Deletes a surcharge by id after the employee setup access check on its resource. It
        /// returns false when no such record exists, so repeating a delete does not throw.
        /// </summary>
        public async Task<bool> Delete(CapacityProfileFlexSurchargeDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            FlexTimeSurcharge record = await Db.SingleByIdAsync<FlexTimeSurcharge>(request.Id);

            if (record == null)
            {
                return false;
            }

            //Check that the authenticated user has access to the resource
            await ResolveAsync<bool>(
                new EmployeeSetupAccessCheckRequest { Id = record.ResourceId });

            await Db.DeleteByIdAsync<FlexTimeSurcharge>(request.Id);

            return true;
        }

        /// <summary>
        /// Applies a patch to a surcharge after the setup access check on the resource of the
        /// loaded row. It returns the patched object held in memory rather than re-reading it.
        /// </summary>
        public async Task<FlexTimeSurcharge> Patch(CapacityProfileFlexSurchargePatchRequest request)
        {
            IPatchDataObject<FlexTimeSurcharge> po = await this.PatchObject(_userSessionProvider, request.Patch);

            //Check that the authenticated user has access to the resource
            await ResolveAsync<Resource>(new ResourceForSetupAccessRequest() { ResourceId = po.Current.ResourceId });

            await po.Execute();

            return po.Current;
        }

        #endregion FlexSurcharge

        #region Helper methods

        /// <summary>
        /// Check all CapacityProfiles for missing entries and if items is missing the value will be be taken from default
        /// </summary>
        /// <param name="resourceIds">Resource ids requiered togheter with profiles</param>
        private async Task<List<T>> FillOutProfiles<T>(List<T> profiles, List<int> resourceIds) where T : CapacityProfile
        {
            // The first pass only looks for a null or incomplete profile, stopping at the first
            // one. A list that is complete, or empty, is returned unchanged and no default is
            // loaded.
            bool needsDefault = false;

            for (int i = 0; i < profiles.Count; i++)
            {
                T profile = profiles[i];

                // NeedsDefaultProfile reports any empty normal, flex or office-hours field, so a
                // single empty field is enough to start the fill-out.
                if (profile == null || NeedsDefaultProfile(profile) == true)
                {
                    needsDefault = true;
                    break;
                }
            }

            if (needsDefault)
            {
                // The system default for the Employee resource type is used here for every
                // profile, whatever the type of its resource.
                CapacityProfileDefault defaultProfile = await Db.SingleAsync<CapacityProfileDefault>(x => x.ResourceType == (int)ResourceTypeEnum.Employee && x.CompanyId == null);

                // Each non-null profile has its empty fields filled in place. Fields that already
                // have a value are kept.
                for (int i = 0; i < profiles.Count; i++)
                {
                    T profile = profiles[i];

                    if (profile != null)
                    {
                        SetDefaultCapacityProfile(
                            profile, defaultProfile);
                    }
                }

                // A requested resource gets a placeholder only when no non-null profile in the
                // list carries its id. The inner loop stops at the first match.
                foreach (int resId in resourceIds)
                {
                    bool needsDefaultValue = false;
                    for (int i = 0; i < profiles.Count; i++)
                    {
                        T profile = profiles[i];

                        if (profile != null && profile.ResourceId == resId)
                        {
                            needsDefaultValue = false;
                            break;
                        }
                        else
                        {
                            needsDefaultValue = true;
                        }
                    }

                    if (needsDefaultValue)
                    {
                        // The placeholder is converted to T so it can join the list. For
                        // CapacityProfileMultiVisualization this leaves the extra fields at their
                        // defaults, which the by-date worker relies on to tell placeholders apart.
                        profiles.Add(this.CreateDefaultForResource(resId, defaultProfile).ConvertTo<T>());
                    }
                }
            }

            return profiles;
        }

        /// <summary>
        /// Returns true when any of the 28 normal, flex or office-hours fields is null. Ideal hours
        /// are not checked because the profile stores them as non-nullable values.
        /// </summary>
        private bool NeedsDefaultProfile(CapacityProfile profile)
        {
            if (profile.HoursNormalMonday != null &&
                profile.HoursNormalTuesday != null &&
                profile.HoursNormalWednesday != null &&
                profile.HoursNormalThursday != null &&
                profile.HoursNormalFriday != null &&
                profile.HoursNormalSaturday != null &&
                profile.HoursNormalSunday != null &&
                profile.HoursFlexMonday != null &&
                profile.HoursFlexTuesday != null &&
                profile.HoursFlexWednesday != null &&
                profile.HoursFlexThursday != null &&
                profile.HoursFlexFriday != null &&
                profile.HoursFlexSaturday != null &&
                profile.HoursFlexSunday != null &&
                profile.OfficeHoursMondayStart != null &&
                profile.OfficeHoursMondayEnd != null &&
                profile.OfficeHoursTuesdayStart != null &&
                profile.OfficeHoursTuesdayEnd != null &&
                profile.OfficeHoursWednesdayStart != null &&
                profile.OfficeHoursWednesdayEnd != null &&
                profile.OfficeHoursThursdayStart != null &&
                profile.OfficeHoursThursdayEnd != null &&
                profile.OfficeHoursFridayStart != null &&
                profile.OfficeHoursFridayEnd != null &&
                profile.OfficeHoursSaturdayStart != null &&
                profile.OfficeHoursSaturdayEnd != null &&
                profile.OfficeHoursSundayStart != null &&
                profile.OfficeHoursSundayEnd != null
                )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills only the null fields of the profile, in place, from the default row. It falls back
        /// to the profile's own ideal hours for normal hours, 0 for flex hours, and 08:30 and 16:30
        /// today for office hours. The return value is not set by any branch.
        /// </summary>
        private bool SetDefaultCapacityProfile(CapacityProfile profile, CapacityProfileDefault defaultProfile)
        {
            bool changed = false;
            if (profile.HoursNormalMonday == null)
            {
                // Example: normal Monday null, default normal Monday null, ideal Monday 7 gives
                // normal Monday 7.
                profile.HoursNormalMonday = defaultProfile.HoursNormalMonday ?? profile.HoursIdealMonday;
            }
            if (profile.HoursNormalTuesday == null)
            {
                profile.HoursNormalTuesday = defaultProfile.HoursNormalTuesday ?? profile.HoursIdealTuesday;
            }
            if (profile.HoursNormalWednesday == null)
            {
                profile.HoursNormalWednesday = defaultProfile.HoursNormalWednesday ?? profile.HoursIdealWednesday;
            }
            if (profile.HoursNormalThursday == null)
            {
                profile.HoursNormalThursday = defaultProfile.HoursNormalThursday ?? profile.HoursIdealThursday;
            }
            if (profile.HoursNormalFriday == null)
            {
                profile.HoursNormalFriday = defaultProfile.HoursNormalFriday ?? profile.HoursIdealFriday;
            }
            if (profile.HoursNormalSaturday == null)
            {
                profile.HoursNormalSaturday = defaultProfile.HoursNormalSaturday ?? profile.HoursIdealSaturday;
            }
            if (profile.HoursNormalSunday == null)
            {
                profile.HoursNormalSunday = defaultProfile.HoursNormalSunday ?? profile.HoursIdealSunday;
            }

            // Missing flex hours fall back to 0 when the default row has none either.
            if (profile.HoursFlexMonday == null)
            {
                profile.HoursFlexMonday = defaultProfile.HoursFlexMonday ?? 0;
            }
            if (profile.HoursFlexTuesday == null)
            {
                profile.HoursFlexTuesday = defaultProfile.HoursFlexTuesday ?? 0;
            }
            if (profile.HoursFlexWednesday == null)
            {
                profile.HoursFlexWednesday = defaultProfile.HoursFlexWednesday ?? 0;
            }
            if (profile.HoursFlexThursday == null)
            {
                profile.HoursFlexThursday = defaultProfile.HoursFlexThursday ?? 0;
            }
            if (profile.HoursFlexFriday == null)
            {
                profile.HoursFlexFriday = defaultProfile.HoursFlexFriday ?? 0;
            }
            if (profile.HoursFlexSaturday == null)
            {
                profile.HoursFlexSaturday = defaultProfile.HoursFlexSaturday ?? 0;
            }
            if (profile.HoursFlexSunday == null)
            {
                profile.HoursFlexSunday = defaultProfile.HoursFlexSunday ?? 0;
            }

            // Office-hour fallbacks are today's date plus 8.5 hours and plus 16.5 hours, so the
            // result carries the date of the call as well as the time.
            if (profile.OfficeHoursMondayStart == null)
            {
                profile.OfficeHoursMondayStart = defaultProfile.OfficeHoursMondayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursMondayEnd == null)
            {
                profile.OfficeHoursMondayEnd = defaultProfile.OfficeHoursMondayEnd ?? DateTime.Today.AddHours(16.5);
            }
            if (profile.OfficeHoursTuesdayStart == null)
            {
                profile.OfficeHoursTuesdayStart = defaultProfile.OfficeHoursTuesdayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursTuesdayEnd == null)
            {
                profile.OfficeHoursTuesdayEnd = defaultProfile.OfficeHoursTuesdayEnd ?? DateTime.Today.AddHours(16.5);
            }
            if (profile.OfficeHoursWednesdayStart == null)
            {
                profile.OfficeHoursWednesdayStart = defaultProfile.OfficeHoursWednesdayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursWednesdayEnd == null)
            {
                profile.OfficeHoursWednesdayEnd = defaultProfile.OfficeHoursWednesdayEnd ?? DateTime.Today.AddHours(16.5);
            }
            if (profile.OfficeHoursThursdayStart == null)
            {
                profile.OfficeHoursThursdayStart = defaultProfile.OfficeHoursThursdayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursThursdayEnd == null)
            {
                profile.OfficeHoursThursdayEnd = defaultProfile.OfficeHoursThursdayEnd ?? DateTime.Today.AddHours(16.5);
            }
            if (profile.OfficeHoursFridayStart == null)
            {
                profile.OfficeHoursFridayStart = defaultProfile.OfficeHoursFridayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursFridayEnd == null)
            {
                profile.OfficeHoursFridayEnd = defaultProfile.OfficeHoursFridayEnd ?? DateTime.Today.AddHours(16.5);
            }
            if (profile.OfficeHoursSaturdayStart == null)
            {
                profile.OfficeHoursSaturdayStart = defaultProfile.OfficeHoursSaturdayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursSaturdayEnd == null)
            {
                profile.OfficeHoursSaturdayEnd = defaultProfile.OfficeHoursSaturdayEnd ?? DateTime.Today.AddHours(16.5);
            }
            if (profile.OfficeHoursSundayStart == null)
            {
                profile.OfficeHoursSundayStart = defaultProfile.OfficeHoursSundayStart ?? DateTime.Today.AddHours(8.5);
            }
            if (profile.OfficeHoursSundayEnd == null)
            {
                profile.OfficeHoursSundayEnd = defaultProfile.OfficeHoursSundayEnd ?? DateTime.Today.AddHours(16.5);
            }

            return changed;
        }

        /// <summary>
        /// Builds an unsaved placeholder profile for a resource with no profile. All hours are 0
        /// and office hours come from the default, so capacity reads as zero.
        /// </summary>
        private CapacityProfile CreateDefaultForResource(int resourceId, CapacityProfileDefault defaultProfile)
        {
            // The Id is the negated resource id, so resource 42 gets -42. It cannot collide with
            // stored identities and tells callers the profile is not a database row. ValidFrom is
            // today.
            CapacityProfile newProfile = new CapacityProfile
            {
                Id = -resourceId,
                ResourceId = resourceId,
                ValidFrom = DateTime.Today
            };

            newProfile.HoursNormalMonday = 0;
            newProfile.HoursNormalTuesday = 0;
            newProfile.HoursNormalWednesday = 0;
            newProfile.HoursNormalThursday = 0;
            newProfile.HoursNormalFriday = 0;
            newProfile.HoursNormalSaturday = 0;
            newProfile.HoursNormalSunday = 0;

            newProfile.HoursIdealMonday = 0;
            newProfile.HoursIdealTuesday = 0;
            newProfile.HoursIdealWednesday = 0;
            newProfile.HoursIdealThursday = 0;
            newProfile.HoursIdealFriday = 0;
            newProfile.HoursIdealSaturday = 0;
            newProfile.HoursIdealSunday = 0;

            newProfile.HoursFlexMonday = 0;
            newProfile.HoursFlexTuesday = 0;
            newProfile.HoursFlexWednesday = 0;
            newProfile.HoursFlexThursday = 0;
            newProfile.HoursFlexFriday = 0;
            newProfile.HoursFlexSaturday = 0;
            newProfile.HoursFlexSunday = 0;

            // Office hours use the default row when it has them, otherwise 08:30 and 16:30 today,
            // the same fallbacks as SetDefaultCapacityProfile.
            newProfile.OfficeHoursMondayStart = defaultProfile.OfficeHoursMondayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursMondayEnd = defaultProfile.OfficeHoursMondayEnd ?? DateTime.Today.AddHours(16.5);
            newProfile.OfficeHoursTuesdayStart = defaultProfile.OfficeHoursTuesdayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursTuesdayEnd = defaultProfile.OfficeHoursTuesdayEnd ?? DateTime.Today.AddHours(16.5);
            newProfile.OfficeHoursWednesdayStart = defaultProfile.OfficeHoursWednesdayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursWednesdayEnd = defaultProfile.OfficeHoursWednesdayEnd ?? DateTime.Today.AddHours(16.5);
            newProfile.OfficeHoursThursdayStart = defaultProfile.OfficeHoursThursdayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursThursdayEnd = defaultProfile.OfficeHoursThursdayEnd ?? DateTime.Today.AddHours(16.5);
            newProfile.OfficeHoursFridayStart = defaultProfile.OfficeHoursFridayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursFridayEnd = defaultProfile.OfficeHoursFridayEnd ?? DateTime.Today.AddHours(16.5);
            newProfile.OfficeHoursSaturdayStart = defaultProfile.OfficeHoursSaturdayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursSaturdayEnd = defaultProfile.OfficeHoursSaturdayEnd ?? DateTime.Today.AddHours(16.5);
            newProfile.OfficeHoursSundayStart = defaultProfile.OfficeHoursSundayStart ?? DateTime.Today.AddHours(8.5);
            newProfile.OfficeHoursSundayEnd = defaultProfile.OfficeHoursSundayEnd ?? DateTime.Today.AddHours(16.5);

            return newProfile;
        }

        /// <summary>
        /// Set missing values to their default state
        /// </summary>
        private CapacityProfileDefault SetDefaultProfileMissing(CapacityProfileDefault defaultProfile)
        {
            // Unlike SetDefaultCapacityProfile, missing normal hours become 0 rather than the
            // ideal value. The ideal fields here are nullable and are set to 0 too.
            if (!defaultProfile.HoursNormalMonday.HasValue)
            {
                defaultProfile.HoursNormalMonday = 0;
            }
            if (!defaultProfile.HoursNormalTuesday.HasValue)
            {
                defaultProfile.HoursNormalTuesday = 0;
            }
            if (!defaultProfile.HoursNormalWednesday.HasValue)
            {
                defaultProfile.HoursNormalWednesday = 0;
            }
            if (!defaultProfile.HoursNormalThursday.HasValue)
            {
                defaultProfile.HoursNormalThursday = 0;
            }
            if (!defaultProfile.HoursNormalFriday.HasValue)
            {
                defaultProfile.HoursNormalFriday = 0;
            }
            if (!defaultProfile.HoursNormalSaturday.HasValue)
            {
                defaultProfile.HoursNormalSaturday = 0;
            }
            if (!defaultProfile.HoursNormalSunday.HasValue)
            {
                defaultProfile.HoursNormalSunday = 0;
            }

            if (!defaultProfile.HoursFlexMonday.HasValue)
            {
                defaultProfile.HoursFlexMonday = 0;
            }
            if (!defaultProfile.HoursFlexTuesday.HasValue)
            {
                defaultProfile.HoursFlexTuesday = 0;
            }
            if (!defaultProfile.HoursFlexWednesday.HasValue)
            {
                defaultProfile.HoursFlexWednesday = 0;
            }
            if (!defaultProfile.HoursFlexThursday.HasValue)
            {
                defaultProfile.HoursFlexThursday = 0;
            }
            if (!defaultProfile.HoursFlexFriday.HasValue)
            {
                defaultProfile.HoursFlexFriday = 0;
            }
            if (!defaultProfile.HoursFlexSaturday.HasValue)
            {
                defaultProfile.HoursFlexSaturday = 0;
            }
            if (!defaultProfile.HoursFlexSunday.HasValue)
            {
                defaultProfile.HoursFlexSunday = 0;
            }

            if (!defaultProfile.HoursIdealMonday.HasValue)
            {
                defaultProfile.HoursIdealMonday = 0;
            }
            if (!defaultProfile.HoursIdealTuesday.HasValue)
            {
                defaultProfile.HoursIdealTuesday = 0;
            }
            if (!defaultProfile.HoursIdealWednesday.HasValue)
            {
                defaultProfile.HoursIdealWednesday = 0;
            }
            if (!defaultProfile.HoursIdealThursday.HasValue)
            {
                defaultProfile.HoursIdealThursday = 0;
            }
            if (!defaultProfile.HoursIdealFriday.HasValue)
            {
                defaultProfile.HoursIdealFriday = 0;
            }
            if (!defaultProfile.HoursIdealSaturday.HasValue)
            {
                defaultProfile.HoursIdealSaturday = 0;
            }
            if (!defaultProfile.HoursIdealSunday.HasValue)
            {
                defaultProfile.HoursIdealSunday = 0;
            }

            if (!defaultProfile.OfficeHoursMondayStart.HasValue)
            {
                defaultProfile.OfficeHoursMondayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursMondayEnd.HasValue)
            {
                defaultProfile.OfficeHoursMondayEnd = DateTime.Today.AddHours(16.5);
            }
            if (!defaultProfile.OfficeHoursTuesdayStart.HasValue)
            {
                defaultProfile.OfficeHoursTuesdayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursTuesdayEnd.HasValue)
            {
                defaultProfile.OfficeHoursTuesdayEnd = DateTime.Today.AddHours(16.5);
            }
            if (!defaultProfile.OfficeHoursWednesdayStart.HasValue)
            {
                defaultProfile.OfficeHoursWednesdayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursWednesdayEnd.HasValue)
            {
                defaultProfile.OfficeHoursWednesdayEnd = DateTime.Today.AddHours(16.5);
            }
            if (!defaultProfile.OfficeHoursThursdayStart.HasValue)
            {
                defaultProfile.OfficeHoursThursdayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursThursdayEnd.HasValue)
            {
                defaultProfile.OfficeHoursThursdayEnd = DateTime.Today.AddHours(16.5);
            }
            if (!defaultProfile.OfficeHoursFridayStart.HasValue)
            {
                defaultProfile.OfficeHoursFridayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursFridayEnd.HasValue)
            {
                defaultProfile.OfficeHoursFridayEnd = DateTime.Today.AddHours(16.5);
            }
            if (!defaultProfile.OfficeHoursSaturdayStart.HasValue)
            {
                defaultProfile.OfficeHoursSaturdayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursSaturdayEnd.HasValue)
            {
                defaultProfile.OfficeHoursSaturdayEnd = DateTime.Today.AddHours(16.5);
            }
            if (!defaultProfile.OfficeHoursSundayStart.HasValue)
            {
                defaultProfile.OfficeHoursSundayStart = DateTime.Today.AddHours(8.5);
            }
            if (!defaultProfile.OfficeHoursSundayEnd.HasValue)
            {
                defaultProfile.OfficeHoursSundayEnd = DateTime.Today.AddHours(16.5);
            }

            return defaultProfile;
        }
        #endregion

        #region Capacity exception

        #region CapacityExceptions
        /// <summary>
        /// Returns every capacity exception profile ordered by title. The request has no filter.
        /// </summary>
        public async Task<List<CapacityExceptionProfile>> Get(CapacityExceptionProfilesRequest request)
        {
            SqlExpression<CapacityExceptionProfile> q = this.Db.From<CapacityExceptionProfile>();
            q.OrderBy(x => x.Title);

            return await this.Db.SelectAsync(q);
        }

        public async Task<CapacityExceptionProfile> Get(CapacityExceptionProfileRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // SingleByIdAsync returns the row for this id, or null when there is none.
            return await this.Db.SingleByIdAsync<CapacityExceptionProfile>(request.Id);
        }

        /// <summary>
        /// Removes an exception profile through the ResCapProfileExceptionRemove procedure. The
        /// procedure runs only when the id exists, and the method returns true in both cases.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(CapacityExceptionProfileDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (await this.Db.ExistsAsync<CapacityExceptionProfile>(x => x.Id == request.Id))
            {
                using (IDbCommand proc = this.Db.SqlProc("ResCapProfileExceptionRemove", new
                {
                    UserId = base.UserSession.UserId,
                    ExceptionId = request.Id
                }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }

            return true;
        }

        /// <summary>
        /// Renames an exception profile through the ResCapProfileExceptionRename procedure, passing
        /// the user, exception id and new title. It returns true once the call completes.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(CapacityExceptionProfileTitleRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            using (IDbCommand proc = this.Db.SqlProc("ResCapProfileExceptionRename", new
            {
                UserId = base.UserSession.UserId,
                ExceptionId = request.Id,
                Title = request.Title
            }))
            {
                await proc.ExecuteNonQueryAsync();
            }

            return true;
        }

        /// <summary>
        /// Collects employee ids and asks the ResourcesCapacityRecalculation service to recalculate
        /// their capacity between FromDate and ToDate.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(CapacityExceptionProfileRecalculateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            SqlExpression<Employee> q = this.Db.From<Employee>();
            q.Select(x => x.Id);
            if (request.HolidayCalenderId.HasValue)
            {
                q.Join<Company>((employee, company) => employee.CompanyId == company.Id);
                // The employee's own holiday calendar takes precedence. When it is null, the
                // company's calendar is used, so employees inherit their company's calendar.
                q.Where<Employee, Company>((employee, company) => (employee.HolidayCalendarId ?? company.HolidayCalendarId) == request.HolidayCalenderId);
            }

            // With no ActiveEmployees value only active employees are included. An explicit false
            // selects only inactive ones.
            if (request.ActiveEmployees.HasValue)
            {
                q.Where(x => x.Active == request.ActiveEmployees.Value);
            }
            else
            {
                q.Where(x => x.Active);
            }

            List<int> resourceIds = await this.Db.SelectAsync<int>(q);

            // No matching employees means no recalculation request is made.
            if (resourceIds.Any())
            {
                await base.ResolveAsync(new ResourcesCapacityRecalculation()
                {
                    ResourceIds = resourceIds,
                    StartDate = request.FromDate,
                    EndDate = request.ToDate
                }, "POST");
            }

            return true;
        }

        /// <summary>
        /// Creates an exception profile through the ResCapProfileExceptionAdd procedure, passing
        /// only the date parts of ValidFrom and ValidTo. It then returns the new row, read back by
        /// the id the procedure returns.
        /// </summary>
        [RequiredRole("2")]
        public async Task<CapacityExceptionProfile> Put(CapacityExceptionProfileCreateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            using (IDbCommand proc = this.Db.SqlProc("ResCapProfileExceptionAdd", new
            {
                UserId = base.UserSession.UserId,
                Title = request.Title,
                FromDate = request.ValidFrom.Date,
                ToDate = request.ValidTo.Date
            }))
            {
                // The procedure writes the new exception id into this output parameter. It is
                // parsed as a nullable int once the call has run.
                IDbDataParameter newExceptionId = proc.AddParam("CapProfileExceptionId",
                    null,
                    ParameterDirection.Output, dbType: DbType.Int32);
                await proc.ExecuteNonQueryAsync();

                return await this.Db.SingleByIdAsync<CapacityExceptionProfile>(
                    SqlParametersValidator.ParseDbParameter<int?>(newExceptionId));
            }
        }

        [RequiredRole("2")]
        public async Task<CapacityExceptionProfile> Patch(CapacityExceptionProfileUpdateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // The patch is applied and saved without extra validation or access checks beyond the
            // role requirement.
            IPatchDataObject<CapacityExceptionProfile> po = await this.PatchObject(_userSessionProvider, request.Patch);
            return await po.Execute();
        }
        #endregion

        #region CapacityExceptionResources

        /// <summary>
        /// Lists the resources for an exception profile from the ResCapProfileExceptionResources
        /// function. The ShowSelected and ShowNotChoosen flags go to the function, and ShowExternal
        /// and ShowInternal decide an extra filter on CompanyOwner.
        /// </summary>
        public async Task<List<CapacityExceptionProfileResourcesVisualization>> Get(CapacityExceptionProfileResourcesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // A null company filter is replaced by -1 before the call. The request object is
            // changed in place.
            if (request.SearchCompanyId == null)
            {
                request.SearchCompanyId = -1;
            }

            // If the any filter does not add up to minimum criteria macths nothing thus we return nothing
            if (!request.ShowNotChoosen && !request.ShowSelected)
            {
                // Neither selected nor unselected resources were asked for, so the result is empty
                // without querying.
                return new List<CapacityExceptionProfileResourcesVisualization>();
            }

            // Both flags true returns every row. Both false keeps only rows with CompanyOwner 1,
            // the company's own resources.
            if (request.ShowExternal && request.ShowInternal)
            {
                return await this.Db.SelectAsync<CapacityExceptionProfileResourcesVisualization>("Select * from ResCapProfileExceptionResources(@Id, @ShowNotChoosen, @ShowSelected, @SearchCompanyId, @TypeId) Order by [CompanyName]", new
                {
                    request.Id,
                    request.ShowNotChoosen,
                    request.ShowSelected,
                    request.SearchCompanyId,
                    request.TypeId
                });
            }
            else if (request.ShowExternal == false && request.ShowInternal == false)
            {
                // This means we only show company resources
                return await this.Db.SelectAsync<CapacityExceptionProfileResourcesVisualization>("Select * from ResCapProfileExceptionResources(@Id, @ShowNotChoosen, @ShowSelected, @SearchCompanyId, @TypeId) Where [CompanyOwner]=1 Order by [CompanyName]", new
                {
                    request.Id,
                    request.ShowNotChoosen,
                    request.ShowSelected,
                    request.SearchCompanyId,
                    request.TypeId
                });
            }
            else
            {
                // With exactly one flag set: ShowExternal gives 1 and keeps rows whose
                // CompanyOwner is not 1, while ShowInternal gives 0 and keeps rows whose
                // CompanyOwner is not 0.
                int? showExternal = null;

                if (request.ShowExternal)
                {
                    showExternal = 1;
                }
                else if (request.ShowInternal)
                {
                    showExternal = 0;
                }

                if (showExternal.HasValue)
                {
                    return await this.Db.SelectAsync<CapacityExceptionProfileResourcesVisualization>("Select * from ResCapProfileExceptionResources(@Id, @ShowNotChoosen, @ShowSelected, @SearchCompanyId, @TypeId) Where [CompanyOwner] <> @ShowExternal Order by [CompanyName]", new
                    {
                        request.Id,
                        request.ShowNotChoosen,
                        request.ShowSelected,
                        request.SearchCompanyId,
                        request.TypeId,
                        ShowExternal = showExternal.Value
                    });
                }
            }

            throw new WorkBookMessageException(base.GetMessage(MessageEnum.CapacityProfileExceptionResourceFilterError), MessageEnum.CapacityProfileExceptionResourceFilterError);
        }

        /// <summary>
        /// Adds a resource to an exception profile through ResCapProfileExceptionResourceAdd when
        /// Active is true. It removes the link when Active is false, and returns true either way.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(CapacityExceptionProfileAddResourceRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.Active)
            {
                using (IDbCommand proc = this.Db.SqlProc("ResCapProfileExceptionResourceAdd", new
                {
                    UserId = base.UserSession.UserId,
                    ExceptionId = request.Id,
                    ResourceId = request.ResourceId
                }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }
            else
            {
                // The delete matches both the resource and the exception id, so only that one
                // resource's link to that profile is removed.
                await Db.DeleteAsync<CapacityExceptionProfileResources>(x => x.ResourceId == request.ResourceId && x.ExceptionId == request.Id);
            }

            return true;
        }
        #endregion
        #endregion
    }
}
