/*
 * Serves absence data to authenticated users: flex-day overviews and absence registrations come
 * from SQL table functions, and approved absence requests come from OrmLite queries joined to
 * absence codes. The read endpoints that take a ResourceId fill it with the session user when it
 * is missing, then refuse other resources depending on the account type. Deletes of absence
 * entries and absence requests turn single requests into arrays, run a stored procedure per item
 * inside one transaction while holding a shared semaphore, then push change notifications to the
 * session user. Absence codes are created and patched through shared private checks for day type,
 * vacation type, job and description. GetRestrictedData works out which employees and absence
 * codes fall under each company's absence-restriction setting.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Shared.BusinessModel.PersonalExpense.Absence; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using JobStatus = WorkBook.Shared.Constants.WorkBookEnum.JobStatus;

namespace WorkBook.PersonalExpense.Module.Services
{
    [Authenticate]
    public class AbsenceService : WorkBookService
    {
        #region Get
        /// <summary>
        /// Returns the flex rows of a resource and company holiday period, newest DayDate first,
        /// with each DayTypeName taken from the day-type enum descriptions where the code is known.
        /// </summary>
        public async Task<List<FlexDayOverview>> Get(FlexDayOverviewRequest request)
        {
            if(request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if(request.ResourceId == null)
            {
                // The default is written back into the request, so the access check below compares
                // the session user with itself and passes.
                request.ResourceId = UserSession.UserId;
            }

            // Throws only when the target differs from the session user and the account type value
            // is greater than Basic's value.
            if ((request.ResourceId != UserSession.UserId) &&
                (UserSession.UserAccountType > (int)WBUserTypeEnum.Basic))
            { 
                throw new WorkBookServerException("Basic users cannot view flex for others users");
            }

            var list = await Db.SqlListAsync<FlexDayOverview>("SELECT * FROM dbo.GetAbsenceListFlexOverview(@employeeId,@compHoliPeriodId)", new
            {
                employeeId = request.ResourceId,
                compHoliPeriodId = request.CompanyHolidayPeriodId
            });

            // The sort is deferred and runs again at the final ToList. The rows are the same
            // objects each time, so names set in the loop are kept in the result.
            var query = list.OrderByDescending(x => x.DayDate);

            #region Translate flex dayTypes

            Dictionary<int, string> languages;
            
            // Builds a map from enum value to description. ToDictionary throws if the enum lookup
            // returns the same value twice.
            languages = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.RegisterdVacation_DayType })).ToDictionary(x => x.Value, y => y.Description);

            foreach(var item in query)
            {
                // Rows with no day type, or with a code missing from the enum, keep the
                // DayTypeName the SQL function returned.
                if(item.DayTypeId != null)
                {
                    if(languages.ContainsKey((int)item.DayTypeId))
                    {
                        item.DayTypeName = languages[(int)item.DayTypeId];
                    }
                }
            }
            #endregion

            return query.ToList();
        }

        /// <summary>
        /// Uses the same resource defaulting and access rule as the flex overview. The ordering is
        /// done in SQL rather than in memory.
        /// </summary>
        public async Task<List<AbsenceRegistrations>> Get(AbsenceListRegistrationsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }

            if ((request.ResourceId != UserSession.UserId) &&
                (UserSession.UserAccountType > (int)WBUserTypeEnum.Basic)) 
            {
                throw new WorkBookServerException("Basic users cannot view absence for others users");
            }
            return await Db.SqlListAsync<AbsenceRegistrations>("SELECT * FROM dbo.GetAbsenceListRegistrations(@employeeId,@compHoliPeriodId) ORDER BY absenceBeginDate DESC", new
            {
                employeeId = request.ResourceId,
                compHoliPeriodId = request.CompanyHolidayPeriodId
            });
        }

        /// <summary>
        /// Reads one registration by running the same table function as the list and filtering it
        /// on RecId. The holiday period given therefore limits which records can be found.
        /// </summary>
        public async Task<AbsenceRegistrations> Get(AbsenceListRegistrationRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }

            if ((request.ResourceId != UserSession.UserId) &&
                (UserSession.UserAccountType > (int)WBUserTypeEnum.Basic))
            {
                throw new Exception("Basic users cannot view absence for others users");
            }

            return await Db.SingleAsync<AbsenceRegistrations>("SELECT * FROM dbo.GetAbsenceListRegistrations(@employeeId,@compHoliPeriodId) WHERE RecId = @RecId", new
            {
                employeeId = request.ResourceId,
                compHoliPeriodId = request.CompanyHolidayPeriodId,
                RecId = request.Id
            });
        }

        /// <summary>
        /// Returns the approved (ApprovalStatus 20), non-deleted requests of a resource together
        /// with their absence-code columns. Start and End are validated as SQL dates before any
        /// query is built.
        /// </summary>
        public async Task<List<AbsenceRequestAndCodeVisualization>> Get(AbsenceRequestsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            SqlParametersValidator.ValidateDateTime(request.Start, "Start");
            SqlParametersValidator.ValidateDateTime(request.End, "End");

            if (request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }

            // This check differs from the other reads: it throws for another resource when the
            // account type is at or above Support's value.
            if ((request.ResourceId != UserSession.UserId) &&
                (UserSession.UserAccountType >= (int)WBUserTypeEnum.Support))
            {
                throw new Exception("Basic users cannot view absence for others users");
            }

            var q = Db.From<AbsenceRequest>();
            q.LeftJoin<AbsenceCode>((x, y) => x.AbsenceID == y.Id);
            q.Where<AbsenceRequest>(x => x.ResourceId == request.ResourceId && x.Deleted != true && x.ApprovalStatus == 20);
            if (request.Start.HasValue)
            {
                // With Start and End set to the same day, these two filters keep only requests
                // that cover that day. For example, a request running from the 3rd to the 7th
                // passes for the 5th.
                q.Where(x => x.StartDate <= request.Start);
            }
            if (request.End.HasValue)
            {
                // A request with no EndDate counts as a single day on its StartDate.
                q.Where(x => (x.EndDate ?? x.StartDate) >= request.End);
            }

            return await Db.SelectAsync<AbsenceRequestAndCodeVisualization>(q);
        }

        /// <summary>
        /// Returns the absence id of at most one approved, non-deleted request of the given
        /// resource that covers request.Date. An empty list means there is none. The resource is
        /// neither defaulted nor access-checked here.
        /// </summary>
        public async Task<IReadOnlyCollection<AbsenceRequestInfo>> Get(AbsenceRequestInfoRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }
            var q = Db.From<AbsenceRequest>()
                .LeftJoin<AbsenceCode>((x, y) => x.Id == y.Id)
                .Where<AbsenceRequest>(x => x.ResourceId == request.ResourceId && x.Deleted != true && x.ApprovalStatus == 20);
            q.Where(x => x.StartDate <= request.Date);
            q.Where(x => (x.EndDate ?? x.StartDate) >= request.Date);
            q.Take(1);
            // Projects the query to the single AbsenceID column, which the typed select below
            // reads as integers.
            q.Select(x => x.AbsenceID);
            return (await Db.WBSelectAsync<AbsenceRequest, int>(q))
                .Select(x => new AbsenceRequestInfo() { AbsenceId = x }).ToList();
        }

        /// <summary>
        /// Reads one approved, non-deleted request by Id for the resource. The request must also
        /// belong to that resource, so an Id owned by someone else gives no row.
        /// </summary>
        public async Task<AbsenceRequestAndCodeVisualization> Get(AbsenceRequestRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.ResourceId == null)
            {
                request.ResourceId = UserSession.UserId;
            }

            if ((request.ResourceId != UserSession.UserId) &&
                (UserSession.UserAccountType > (int)WBUserTypeEnum.Basic))
            {
                throw new Exception("Basic users cannot view absence for others users");
            }

            var q = Db.From<AbsenceRequest>();
            q.LeftJoin<AbsenceCode>((x, y) => x.AbsenceID == y.Id);
            q.Where<AbsenceRequest>(x => x.ResourceId == request.ResourceId && x.Deleted != true && x.ApprovalStatus == 20 && x.Id == request.Id);

            return await Db.SingleAsync<AbsenceRequestAndCodeVisualization>(q);
        }

        #endregion

        #region Post

        /// <summary>
        /// Stores the comment on a ResourceVacation record through a patch whose "Name" key holds
        /// the comment text. It then returns the registration as it reads after the update.
        /// </summary>
        [RequiredRole("2")]
        public async Task<AbsenceRegistrations> Post(AbsenceEntryUpdateCommentRequest request)
        {
            if(request.Comment == null)
            {
                // A null comment becomes an empty string, so the patch dictionary always has a
                // string value for "Name".
                request.Comment = "";
            }
            var dict = new Dictionary<string, string>
            {
                { "Id", request.Id.ToString() },
                { "Name", request.Comment }
            };
            var comment = await this.PatchObject<ResourceVacation>(_userSessionProvider, dict);
            await comment.Execute(false);

            //Return an updated resource
            return await Get(new AbsenceListRegistrationRequest() { Id = comment.Current.Id, ResourceId = comment.Current.ResourceId });
        }
        #endregion

        #region Delete

        /// <summary>
        /// Wraps the single request so that it goes through the batch path, with the same lock,
        /// transaction and notifications.
        /// </summary>
        public async Task<bool> Delete(AbsenceEntryDeleteRequest request)
        {
            return await this.Delete(new AbsenceEntryDeleteRequest[] { request });
        }

        /// <summary>
        /// Both batch delete methods of this instance wait on this semaphore, which has an initial
        /// count of one. At most one delete batch therefore runs at a time per instance.
        /// </summary>
        SemaphoreSlim absenceLock = new SemaphoreSlim(1);

        public async Task<bool> Delete(AbsenceEntryDeleteRequest[] requests)
        {
            // An empty batch returns false and sends no notifications. Every other completed batch
            // returns true.
            if (requests.Length == 0) return false;

            var notifications = new List<Object>();

            await absenceLock.WaitAsync();
            try
            {
                // All items are deleted in one transaction call, one procedure call per item, in
                // array order. A notification entry is queued for each id processed.
                await CreateTransactionAsync(async () => {
                    foreach (AbsenceEntryDeleteRequest request in requests)
                    {
                        // Passes the session user id, the entry id and the text of
                        // false.ToString(), which is "False". The scalar result is not used.
                        await Db.SqlScalarAsync<int>("exec EmpDeleteAbsence " + UserSession.UserId + " , " + request.Id.ToString() + ", " + false.ToString());
                        notifications.Add(new { Id = request.Id, ChangeType = ResourceChangeType.Delete.ToString() });
                    }
                });
            }
            finally
            {
                absenceLock.Release();
            }
            // Notifications go out only after the transaction call has returned and the lock has
            // been released. One message lists the deleted ids, and a second one tells the user
            // that today's used hours changed.
            SendToUser(UserSession.UserId, "AbsenceEntryUpdated", notifications);
            SendToUser(UserSession.UserId, "TimeEntryHoursUsedTodayUpdated", new { ChangeType = ResourceChangeType.Update.ToString() });


            return true;
        }

        public async Task<bool> Delete(AbsenceRequestDeleteRequest request)
        {
            return await this.Delete(new AbsenceRequestDeleteRequest[] { request });
        }

        /// <summary>
        /// Deletes absence requests in one batch. Depending on the ValidatingAbsenceDelete system
        /// variable, the session user's own requests are first checked against the delete policy.
        /// Any policy violation throws before the transaction starts, so nothing in the batch is
        /// deleted.
        /// </summary>
        public async Task<bool> Delete(AbsenceRequestDeleteRequest[] requests)
        {
            if (requests.Length == 0) return false;

            //If we are to validate the registrations
            int sysvar = GetSystemVariable<int>(SystemVariableEnum.ValidatingAbsenceDelete);
            // A value of 3 skips all checks. Any other value loads the requested rows with a
            // single IN query.
            if (sysvar != 3)
            {
                var getList = Db.From<AbsenceRequest>();
                getList.WBIn<AbsenceRequest>(x => x.Id, requests.Select(x => x.Id));

                var absenceList = await Db.WBSelectAsync(getList);
                //Make into Dictionary for quick lookup
                var absenceDictionary = absenceList.ToDictionary(x => x.Id, x => x);

                // Ids that are not found are not checked here, but they are still passed to the
                // procedure below.
                foreach (AbsenceRequestDeleteRequest request in requests)
                {
                    if (absenceDictionary.ContainsKey(request.Id))
                    {
                        // The policy applies only to the session user's own requests, and only
                        // when the account type is not 1 or the company passes the finance-access
                        // check. Because of short-circuiting, the finance check runs only when the
                        // first clause fails. Requests of other resources are never checked.
                        if ((UserSession.UserId == absenceDictionary[request.Id].ResourceId && UserSession.UserAccountType != 1) ||

                                (UserSession.UserId == absenceDictionary[request.Id].ResourceId
                                    && await CheckAccessToFinance(UserSession.CompanyId, true)))
                        {
                            // Values other than 1 and 2, such as 0, match no case and allow the
                            // delete.
                            switch (sysvar)
                            {
                                //Not allowed to delete any
                                case 1:
                                    throw new WorkBookMessageException(GetMessage(MessageEnum.NoDeleteAllowed), MessageEnum.NoDeleteAllowed);

                                //Only allowed to delete future dates
                                case 2:
                                    // Compares dates only. A request starting today or earlier is
                                    // refused, while one starting tomorrow passes.
                                    if (absenceDictionary[request.Id].StartDate.Date <= DateTime.Today.Date)
                                    {
                                        throw new WorkBookMessageException(GetMessage(MessageEnum.NoDeleteAllowedBackwards), MessageEnum.NoDeleteAllowedBackwards);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            var notifications = new List<Object>();

            await absenceLock.WaitAsync();
            try
            {
                await CreateTransactionAsync(async () => {
                    foreach (AbsenceRequestDeleteRequest request in requests)
                    {
                        // Runs the request-delete procedure with the session user id and the
                        // request id. The result is discarded.
                        await Db.SqlScalarAsync<int>("exec AbsenceRequestDelete " + UserSession.UserId + " , " + request.Id.ToString());
                        notifications.Add(new { Id = request.Id, ChangeType = ResourceChangeType.Delete.ToString() });
                    }
                });
            }
            finally
            {
                absenceLock.Release();
            }
            // Notifications are sent in the same order as for entry deletes, but under the
            // request-update event name.
            SendToUser(UserSession.UserId, "AbsenceRequestUpdated", notifications);
            SendToUser(UserSession.UserId, "TimeEntryHoursUsedTodayUpdated", new { ChangeType = ResourceChangeType.Update.ToString() });

            return true;
        }

        #endregion

        #region AbsenceCode

        #region Get
        public async Task<AbsenceCode> Get(AbsenceCodeRequest request)
        {
            // Loads one code by primary key.
            return await Db.SingleByIdAsync<AbsenceCode>(request.Id);
        }
        #endregion
        #region Get Multiple
        /// <summary>
        /// Loads every code whose Id appears in the given requests, using a single IN query.
        /// </summary>
        public async Task<List<AbsenceCode>> Get(AbsenceCodeRequest[] request)
        {
            var q = Db.From<AbsenceCode>();
            q.WBIn<AbsenceCode>(x => x.Id, request.Select(x => x.Id));
            return await Db.WBSelectAsync(q);
        }
        /// <summary>
        /// The codes the resource (default the session user) may register on the date (default today): codes of the
        /// employee's company, not blocked, valid on the date, and either limited to no resource or limited to this one.
        /// </summary>
        public async Task<List<AbsenceCode>> Get(AbsenceCodesDBRequest request)
        {
            // A missing ResourceId falls back to the session user.
            var resourceId = request.ResourceId ?? UserSession.UserId;
            // Truncating to midnight makes the validity checks below compare whole days.
            var date = (request.Date ?? DateTime.Now).Date;

            var companyId = await Db.ScalarAsync<int>(Db.From<Employee>().Where(x => x.Id == resourceId).Select(x => x.CompanyId));

            // These are codes with a limitation row for some resource other than this one.
            var limitedCodeIds = await Db.ColumnAsync<int>(Db.From<AbsenceCodeLimitation>()
                .Where(x => x.ResourceId != null && x.ResourceId != resourceId)
                .Select(x => x.AbsenceCodeId));
            // These are codes with a limitation row for this resource. A code in both lists stays
            // available.
            var ownCodeIds = await Db.ColumnAsync<int>(Db.From<AbsenceCodeLimitation>()
                .Where(x => x.ResourceId == resourceId)
                .Select(x => x.AbsenceCodeId));
            // Example: code 5 is limited to resources 7 and 9. For resource 7 the first list holds
            // 5 (from 9) and the own list holds 5, so nothing is excluded. For resource 8 the own
            // list is empty, so code 5 is excluded.
            var otherResourcesOnly = limitedCodeIds.Except(ownCodeIds).ToList();

            var q = Db.From<AbsenceCode>();
            q.Where(x => x.CompanyId == companyId && x.Blocked == false);
            q.Where(x => x.ValidFrom == null || x.ValidFrom <= date);
            q.Where(x => x.ValidThru == null || x.ValidThru >= date);
            // The NOT IN filter is added only when there is something to exclude.
            if (otherResourcesOnly.Count > 0)
            {
                q.Where(x => !otherResourcesOnly.Contains(x.Id));
            }
            q.OrderBy(x => x.Description);
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// The codes that every one of the resources may register on the date (the codes each resource gets from
        /// AbsenceCodesDBRequest, kept where all have them).
        /// </summary>
        public async Task<List<AbsenceCode>> Get(AbsenceCodesMultiResourceDBRequest request)
        {
            List<AbsenceCode> codes = null;
            // A null ResourceIds list is treated as empty, and the result is then an empty list.
            foreach (var resourceId in request.ResourceIds ?? new List<int>())
            {
                var resourceCodes = await Get(new AbsenceCodesDBRequest { ResourceId = resourceId, Date = request.Date });
                // The first resource's list seeds the result, and each later list keeps only codes
                // whose Id it shares, in the first list's order. For example, {1,2,3} followed by
                // {2,3,4} gives {2,3}.
                codes = codes == null ? resourceCodes : codes.Where(c => resourceCodes.Any(r => r.Id == c.Id)).ToList();
            }
            return codes ?? new List<AbsenceCode>();
        }
        #endregion
        #region Delete
        /// <summary>
        /// Deletes a code inside a transaction unless any limitation row refers to it. It returns
        /// true whether or not a code with that id existed.
        /// </summary>
        public async Task<bool> Delete(AbsenceCodeDeleteRequest request)
        {
            await CreateTransactionAsync(async () =>
            {
                // The existence check reads with a Serializable table hint, so SQL Server holds
                // range locks on the matching limitation rows until the transaction ends.
                if (await ServiceStackHacks.ExistsAsync<AbsenceCodeLimitation>(Db, Db.WBFrom<AbsenceCodeLimitation>(SqlServerTableHint.Serializable)
                    .Where(x => x.AbsenceCodeId == request.Id)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeInUse), MessageEnum.AbsenceCodeInUse);
                }

                await Db.DeleteByIdAsync<AbsenceCode>(request.Id);
            });
            return true;
        }

        [RequiredRole("2")]
        [Obsolete()]
        public async Task Delete(AbsenceCodeRequest request)
        {
            // Forwards to the delete above, including its limitation check.
            await this.Delete(new AbsenceCodeDeleteRequest() { Id = request.Id });
        }

        #endregion

        #region Update
        /// <summary>
        /// Throws a user-facing message exception when no job is set on the code.
        /// </summary>
        private void checkJobNull(int? jobId)
        {
            if (jobId == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NoJobWithTypeSelected), MessageEnum.NoJobWithTypeSelected);
            }
        }

        /// <summary>
        /// Checks that the job belongs to an absence or illness customer type for the company, and
        /// that its illness flag matches the day type. A job of illness type is accepted only with
        /// the Illness day type, or with the Holiday day type combined with the Holiday vacation
        /// type. A job of any other type is refused with exactly those combinations.
        /// </summary>
        private async Task checkJob(int jobId, int dayTypeId, int companyId, int? vacationTypeId)
        {
            var projectTypes = await ResolveAsync<List<JobHolidayAndAbsenceVisualization>>(new JobHolidayAndAbsenceVisualizationRequest()
            {
                JobId = jobId,
                CompanyId = companyId
            });

            // An empty result means that the job is unknown or that its customer is not of an
            // absence type. If more than one row is returned, Single() throws.
            if (projectTypes.Count == 0)
            {
                throw new WorkBookServerException("Invalid job id, or the customer type is not an absence/illness type.");
            }

            if (((projectTypes.Single().Type == (int)CustomerType.Illness)) != (dayTypeId == (int)WBAbsenceDayTypeCode.Illness || (dayTypeId == (int)WBAbsenceDayTypeCode.Holiday && vacationTypeId == (int)WBVacationRegisterType.Holiday)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeDayTypeMissmatch), MessageEnum.AbsenceCodeDayTypeMissmatch);
            }
        }

        /// <summary>
        /// Accepts only values of the registered day-type enum that are not below Illness's numeric
        /// value.
        /// </summary>
        private void checkDayType(int dayTypeId)
        {
            if (!EnumValueCheck(WBEnumsEnum.RegisterdVacation_DayType, dayTypeId))
            {
                throw new WorkBookServerException("Invalid day type. Check enum 339");
            }

            if(dayTypeId < (int)WBAbsenceDayTypeCode.Illness)
            {
                throw new WorkBookServerException($"DayTypeId has to be higher than {((int)WBAbsenceDayTypeCode.Illness) - 1}.");
            }
        }

        /// <summary>
        /// A null vacation type is accepted without checks.
        /// </summary>
        private void checkVacationType(int? vacationTypeId)
        {
            if (vacationTypeId.HasValue)
            {
                if (!EnumValueCheck(WBEnumsEnum.RegisteredVacation_VacationType, vacationTypeId.Value))
                {
                    throw new WorkBookServerException("Invalid vacation type, check enum 391");
                }
            }
        }

        /// <summary>
        /// Requires a non-blank description that no other code of the same company already uses.
        /// The equality test runs in SQL, so the database collation decides case handling.
        /// </summary>
        private async Task checkDescription(string description, int companyId)
        {
            if (string.IsNullOrWhiteSpace(description))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DescriptionMissing), MessageEnum.DescriptionMissing);
            }

            if (await ServiceStackHacks.ExistsAsync<AbsenceCode>(Db, Db.From<AbsenceCode>()
                             .Where(x => x.CompanyId == companyId && x.Description == description)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeDuplicateDescription), MessageEnum.AbsenceCodeDuplicateDescription);
            }
        }

        /// <summary>
        /// Applies a patch to an absence code and re-checks only the fields that changed. CompanyId
        /// can never change. A change of day type or job triggers the job-type check, which runs
        /// only when a job is set.
        /// </summary>
        [RequiredRole("2")]
        public async Task<AbsenceCode> Patch(AbsenceCodePatchRequest request)
        {
            var po = await this.PatchObject<AbsenceCode>(_userSessionProvider, request.Patch);

            if (po.Changed(x => x.CompanyId))
            {
                throw new WorkBookServerException("You cannot change the company id of an absence code");
            }

            bool checkJobx = false;
            if (po.Changed(x => x.DayTypeId))
            {
                checkDayType(po.Current.DayTypeId);
                checkJobx = true;
            }

            if (po.Changed(x => x.VacationTypeId))
            {
                checkVacationType(po.Current.VacationTypeId);
            }

            if (po.Changed(x => x.Description))
            {
                await checkDescription(po.Current.Description, po.Current.CompanyId);
            }

            if (po.Changed(x => x.JobId))
            {
                // Only a change to JobId is checked for null, so a patch that changes only the day
                // type does not fail on a code without a job.
                checkJobNull(po.Current.JobId);
                checkJobx = true;
            }

            if (checkJobx)
            {
                if (po.Current.JobId != null)
                {
                    await checkJob((int)po.Current.JobId, po.Current.DayTypeId, po.Current.CompanyId, po.Current.VacationTypeId);
                }
            }

            try
            {
                // If execution fails with SQL error number 2627, the description check runs again,
                // so a description clash surfaces as the message exception. Otherwise the original
                // SqlException is rethrown.
                return await po.Execute(true);
            }
            catch (Microsoft.Data.SqlClient.SqlException ex) when (ex.Number == 2627)
            {
                if (po.Changed(x => x.Description))
                {
                    await checkDescription(po.Current.Description, po.Current.CompanyId);
                }
                throw;
            }
        }
        #endregion

        #region Put
        /// <summary>
        /// Creates an absence code after validation, then returns the stored row read back by its
        /// new identity. The checks run in order: company, day type, vacation type, job present,
        /// job type match, description, job customer type, job status, and validity range. The
        /// first one that fails throws.
        /// </summary>
        [RequiredRole("2")]
        public async Task<AbsenceCode> Put(AbsenceCode request)
        {
            // A CompanyId of 0 is refused without querying the database.
            if (request.CompanyId == 0 || ! await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId))
            {
                throw new WorkBookServerException("Company does not exist");
            }

            checkDayType(request.DayTypeId);

            checkVacationType(request.VacationTypeId);

            checkJobNull(request.JobId);

            // checkJobNull has already thrown for a null job, so the cast always has a value here.
            await checkJob((int)request.JobId, request.DayTypeId, request.CompanyId, request.VacationTypeId);

            await checkDescription(request.Description, request.CompanyId);

            // Follows the path Job → CustomerProject (through ProjectId) → Customer (through the
            // project's ResourceId), and requires the job to be in the request's company with an
            // illness or absence customer type.
            var notProject = Db.From<Job>()
                        .Join<Job, CustomerProject>((x, cp) => x.ProjectId == cp.Id)
                        .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                        .Where<Job>((x => x.Id == request.JobId && x.CompanyId == request.CompanyId))
                        .Where<Customer>(c => c.TypeId == (int)CustomerType.Illness || c.TypeId == (int)CustomerType.Absence);

            // Requires a job in the company whose StatusId is numerically below Closed.
            var inActive = Db.From<Job>()
                        .Where(x => x.Id == request.JobId && x.StatusId < (int)JobStatus.Closed && x.CompanyId == request.CompanyId);

            if (!await ServiceStackHacks.ExistsAsync<Job>(Db, notProject))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeProjectMustBeOfAbsenceCustomerTypes), MessageEnum.AbsenceCodeProjectMustBeOfAbsenceCustomerTypes);
            }

            if (!await ServiceStackHacks.ExistsAsync<Job>(Db, inActive))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AbsenceCodeProjectMustNotBeClosedOrCancelled), MessageEnum.AbsenceCodeProjectMustNotBeClosedOrCancelled);
            }

            // Open ends are allowed. Only a range where both dates are set and ValidThru is
            // earlier than ValidFrom is refused.
            if (request.ValidThru != null && request.ValidFrom != null && request.ValidThru < request.ValidFrom)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EndDateEarlierThanStartDate), MessageEnum.EndDateEarlierThanStartDate);
            }

            // Passing true asks OrmLite to return the new identity, which comes back as a long and
            // is cast to int.
            var id = (int)await Db.InsertAsync(request, true);
            return await Db.SingleByIdAsync<AbsenceCode>(id);
        }
        #endregion

        /// <summary>
        /// Wraps the computed restriction sets and the employee-to-company map into the response
        /// object.
        /// </summary>
        public async Task<AbsenceCodeRestrictedData> Get(AbsenceCodeRestrictedDataInternalRequest request)
        {
            (HashSet<int> restrictedEmployees, HashSet<int> restrictedAbsenceCodes, Dictionary<int, int> companyMappings) = await GetRestrictedData(request.Ids);

            return new AbsenceCodeRestrictedData()
            {
                CompanyMappings = companyMappings,
                RestrictedAbsenceCodes = restrictedAbsenceCodes,
                RestrictedEmployees = restrictedEmployees
            };
        }

        /// <summary>
        /// For the given employees plus the session user, finds which employees and which absence
        /// codes must be treated as restricted. The decision is based on companies whose
        /// AbsenceRestrictionsAllowed setting has the value "1". The caller's list is changed in
        /// place when the session user is added.
        /// </summary>
        private async Task<(HashSet<int> restrictedEmployees, HashSet<int> restrictedAbsenceCodes, Dictionary<int, int> companyMappings)> GetRestrictedData(List<int> employeeIds)
        {
            if (!employeeIds.Contains(UserSession.UserId))
            {
                employeeIds.Add(UserSession.UserId);
            }

            var getCompanies = Db.From<Employee>();
            getCompanies.WBIn<Employee>(x => x.Id, employeeIds);
            getCompanies.Select(x => new { Id = x.Id, CompanyId = x.CompanyId });

            // Employees not found in the table are missing from the map and can never be marked as
            // restricted.
            var employeeCompanies = await Db.WBSelectAsync(getCompanies);
            //Dont need to know which employee got confidential absence -> no external users allowed
            var companyMappings = employeeCompanies.ToDictionary(x => x.Id, x => x.CompanyId);

            HashSet<int> relevantCompanies = companyMappings.Values.ToWBHashSet();

            //Get companies that handle restricted information settings
            var getCompanyRestrictions = Db.From<CompanySettings>();
            getCompanyRestrictions.Where(x => (int)x.Id == (int)WBCompanySettingId.AbsenceRestrictionsAllowed && x.Value == "1");
            getCompanyRestrictions.WBIn<CompanySettings>(x => x.CompanyId, relevantCompanies);
            getCompanyRestrictions.Select(x => x.CompanyId);

            var supportingCompancies = (await Db.WBSelectAsync<CompanySettings, int>(getCompanyRestrictions)).ToWBHashSet();

            // If the session user's own company supports restrictions, every relevant company is
            // restricted. Otherwise only the supporting companies are. For example, with the user
            // in supporting company A and an employee in non-supporting company B, both A and B
            // are restricted.
            var companiesToRestrict = supportingCompancies.Contains(UserSession.CompanyId) ? relevantCompanies : supportingCompancies;
            //Identify restricted employees
            var employeesToRestrict = employeeIds.Where(x => companyMappings.ContainsKey(x) && companiesToRestrict.Contains(companyMappings[x])).ToWBHashSet();

            var getRestrictedAbsenceCodes = Db.From<AbsenceCode>();

            //Client user belonging to a restricted company shouldn't see restricted absence codes
            if (supportingCompancies.Contains(UserSession.CompanyId))
            {
                // For a user in a supporting company, only the codes of their own company that
                // have RestrictDetails set are restricted, together with all codes of the other
                // restricted companies. For a user in a non-supporting company, every code of a
                // supporting company is restricted.
                getRestrictedAbsenceCodes.Where(x => x.RestrictDetails == true || x.CompanyId != UserSession.CompanyId);
            }

            getRestrictedAbsenceCodes.WBIn<AbsenceCode>(x => x.CompanyId, companiesToRestrict);
            getRestrictedAbsenceCodes.Select(x => x.Id);

            var restrictedAbsenceCodes = (await Db.WBSelectAsync<AbsenceCode, int>(getRestrictedAbsenceCodes)).ToWBHashSet();

            return (employeesToRestrict, restrictedAbsenceCodes, companyMappings);
        }
        #endregion
    }
}
