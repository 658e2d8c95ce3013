/*
 * Handles time-entry and absence endpoints on an authenticated, permission-checked service. Most
 * steps are delegated to other handlers through ResolveAsync with an explicit HTTP method, and
 * their results are combined. A time registration flows from quick add into a task-week request: a
 * virtual clock supplies a sequence number, the task is refreshed, and then either an expense
 * salary-rate line is posted or, when invoiced lines already exist for the job and task, the
 * resource's uninvoiced lines are deleted. Deletes are guarded by invoicing and closed-period
 * checks before anything is voided. Absence insertion splits a request over company holiday
 * periods, ties holiday absences to an employee holiday period and routes validations to
 * approvers, while absence removal also retires matching workflow messages.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
// using WorkBook.PersonalExpense.BusinessModel.Misc; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Validations; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Logic; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Logic.Aggregates; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Handling; (namespace held by no part)
// using WorkBook.Shared.DataAccess.WorkBookSQL; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Activities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.Requests.Employee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalaryRate; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.Requests.Resources.Capacity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceModel.Response.PersonalExpense.Visualization; (namespace held by no part)
using BusinessValidation = WorkBook.PersonalExpense.BusinessModel.Misc;

namespace WorkBook.PersonalExpense.Module.Services
{
    [Authenticate]
    [RequiredPermission]
    public partial class TimeEntryService : WorkBookService
    {
        #region FirstWeekDayEntryType

        /// <summary>
        /// Returns the entry resolved for the first week day together with whether that day is
        /// closed. The closed check uses the resolved entry's sequence number, which is null when
        /// the PUT returns null, so the PUT has to run first.
        /// </summary>
        public async Task<FirstDayOfWeekVisualization> Put(FirstWeekDayEntryTypeRequest request)
        {
            var res = await ResolveAsync<TimeEntryVisualization>(request, MethodEnum.PUT);
            var checkClosed = await ResolveAsync<bool>(new TimeEntryCheckClosedRequest
            {
                SequenceNumber = res?.SequenceNumber,
                ResourceId = request.ResourceId,
                Date = request.Date
            }, MethodEnum.GET);

            var startOfWeek = new FirstDayOfWeekVisualization()
            {
                TimeEntryVisualization = res,
                CheckClosed = checkClosed
            };

            return startOfWeek;
        }

        #endregion

        #region TimeRegistration

        /// <summary>
        /// Adds one time registration in a single call: it settles the activity, opens a virtual
        /// clock to get a sequence number and then posts a task-week registration built from the
        /// request.
        /// </summary>
        public async Task QuickAdd(QuickInsertTimeRequest request)
        {
            var jobId = request.JobId ?? 0;
            var taskId = request.TaskId ?? 0;

            // A non-null result from the quick-add check overrides the requested activity; a null
            // result keeps the activity id the request came with.
            var result = await ModuleComponent.TimeRegHandler.CheckBecauseOfQuickAdd(request);

            //Activity
            var AId = request.ActivityId;

            if (result == null)
            {
                AId = request.ActivityId;
            }
            else
            {
                AId = result.ActivityId;
            }

            //Creating non-default Clock for timeregistration
            var seqNo = await request.DoAVirtualClock(dblog);

            // Local function, so the post is only built and sent once the sequence number is
            // known; seqNo goes in as the registration's SequenceNumber. Traffic is a cast from
            // Timer, so a null Timer throws InvalidOperationException at this point.
            async Task<int> InsertTimeRegMessage()
            {
                return await ResolveAsync<int>(new TimeRegistrationAddTaskWeek
                {
                    EmployeeId = request.ResourceId,
                    JobId = request.JobId,
                    TaskId = request.TaskId,
                    ActivityId = AId,
                    RegisteredHours = request.Hours,
                    Date = request.Date,
                    RegisteredDescription = request.Description,
                    InternalDescription = request.InternalDescription,
                    Billable = request.Billable,
                    TariffId = request.TariffId,
                    Traffic = (bool)request.Timer,
                    SequenceNumber = seqNo
                }, method: MethodEnum.POST);
            };

            // A seqNo of zero or less skips the insert without raising any error, so the caller
            // cannot tell from the return whether a row was added.
            if (seqNo > 0)
            {
                await InsertTimeRegMessage();
            }
        }

        /// <summary>
        /// Deletes one task-week registration only after two guards pass. Invoiced billing on the
        /// task and a closed hour confirmation for the resource and date each throw
        /// WorkBookException before anything is changed.
        /// </summary>
        public async Task Delete(TimeRegistrationDelete request)
        {
            var isTaskBilling = await ResolveAsync<bool>(new TimeEntriesIsTaskBilling { TaskIds = new[] { request.TaskId } }, MethodEnum.GET);
            if (isTaskBilling)
                throw new WorkBookException(MessageEnum.JobTaskEntriesHaveBeenInvoicedUseInvoiceOverview.ToString());

            if (await ResolveAsync<bool>(new TimeEntryCheckClosedRequest
            {
                SequenceNumber = request.SequenceNumber,
                ResourceId = request.ResourceId,
                Date = request.Date
            }, MethodEnum.GET)) throw new WorkBookException(MessageEnum.HourConfirmationIsClosed.ToString());

            // The salary-rate line is matched by its Comment, which holds the sequence number as
            // text, the same format AddTaskWeek writes when posting the line. Voiding runs before
            // the registration itself is deleted.
            await ResolveAsync(new ExpenseSalaryRateVoidRequest
            {
                Comment = request.SequenceNumber.ToString(),
                ResourceId = request.ResourceId,
                Date = request.Date
            }, MethodEnum.PATCH);

            await ResolveAsync(request.ToOrmLite(), MethodEnum.DELETE);
        }

        /// <summary>
        /// Lets TimeEntryLogic.ManageDelete work on the write connection before the row delete; it
        /// returns true whenever neither step throws.
        /// </summary>
        public async Task<bool> Delete(TimeEntryDeleteRequest request)
        {
            await TimeEntryLogic.ManageDelete(request, dbw);
            await ResolveAsync(request.ToOrmLite(), MethodEnum.DELETE);
            return true;
        }

        #endregion

        #region TimeRegistrationTask

        /// <summary>
        /// Builds one task-week registration. The GL scheme decides the activity, and the activity
        /// decides the tariff unless the request already carries a positive one; both then feed the
        /// job components used on the salary-rate line. EmployeeId must have a value, because
        /// .Value throws on null.
        /// </summary>
        public async Task AddTaskWeek(TimeRegistrationAddTaskWeek request)
        {
            var glScheme = await GetGlScheme(request.EmployeeId.Value);
            var aId = await GetActivityId(request, glScheme);
            if (!(request.TariffId.HasValue &&
                  request.TariffId > 0)) { request.TariffId = await GetTariffId(request, aId); }
            var jobComponents = await GetJobComponents(request, aId);

            // The return value of the clock call is not kept here; the sequence number used below
            // comes from request.SequenceNumber or a lookup.
            await request.DoAVirtualClock(dblog);

            await RefreshTimeRegistrationTask(request);

            // Reads all of this resource's lines for the job and task without paging, keeps only
            // those whose invoice head is in the Invoiced state, and drops lines without a
            // ResourceId.
            var onlyInvoicedLines = (await ResolveAsync<List<TimeRegistrationDTO>>(new TimeRegistrationGetRequest
            {
                JobId = request.JobId,
                ReadOnly = true,
                TaskId = request.TaskId,
                ResourceId = request.EmployeeId,
                SkipPaging = true
            }, MethodEnum.GET))?.Where(x => x.ResourceId != null && x.InvoiceHeadStateId == (int)InvoiceHeadState.Invoiced);

            // The branch depends on whether anything is already invoiced. With no invoiced lines,
            // a salary-rate line is posted and billing is flagged. Otherwise, the uninvoiced lines
            // are deleted and no salary-rate line is written.
            if ((onlyInvoicedLines is null || !onlyInvoicedLines.Any()))
            {
                var lastChanged = await ResolveAsync<TimeRegistrationDTO>(new TimeRegistrationVisualizationResourceDateRequest
                { ResourceId = request.EmployeeId.Value, Date = request.Date }, MethodEnum.GET);
                var tariff = await ResolveAsync<TariffDTO>(new TariffRequest
                { TariffId = request.TariffId ?? 0 }, MethodEnum.GET);

                var sequenceNumber = request.SequenceNumber;
                // The sequence number falls back in order: the request's own, then the last
                // changed registration for this resource and date, then GetMaxSeqNo for that
                // resource and date. For example, with request.SequenceNumber null and no last
                // changed row, GetMaxSeqNo decides.
                if (request.SequenceNumber == null)
                    sequenceNumber = lastChanged?.SequenceNumber == null
                        ? await LogicHelper.GetMaxSeqNo(dbw, new MaxRequest
                        {
                            ResourceId = request.EmployeeId.Value,
                            Date = request.Date
                        })
                        : lastChanged.SequenceNumber;

                // Hourly rate and cost come from the request only when positive; zero or null
                // falls back to the tariff, which may itself be null. Comment stores the sequence
                // number as text, or 0 when none was found, and the delete path later matches on
                // it.
                var expenseSalaryRateRequest = new ExpenseSalaryRateInsertRequest()
                {
                    ResourceId = request.EmployeeId,
                    Date = request.Date,
                    RegisteredHours = request.RegisteredHours ?? 0,
                    TariffId = request.TariffId,
                    TariffName = tariff?.TariffName,
                    TariffHourlyRate = request.TariffHourlyRate > 0 ? request.TariffHourlyRate : tariff?.HourlyRate,
                    TariffHourlyCost = request.TariffHourlyCost > 0 ? request.TariffHourlyCost : tariff?.HourlyCost,
                    TaskId = request.TaskId,
                    FinanceProjectInvoiceOverviewId = onlyInvoicedLines?.Where(x => x.FinanceProjectInvoiceOverviewId.HasValue).Min(x => x.FinanceProjectInvoiceOverviewId),
                    Comment = $"{sequenceNumber ?? 0}",
                    JobId = jobComponents?.JobId,
                    CurrencyUnitCode = jobComponents?.CurrencyUnitCode,
                    ActivityId = jobComponents?.ActivityId,
                    DepartmentId = jobComponents?.DepartmentId,
                    ResultUnitId = jobComponents?.ResultUnitId,
                    SegmentId = jobComponents?.SegmentId
                };

                await ResolveAsync(expenseSalaryRateRequest, MethodEnum.POST);
                // Billing is flagged for the task after the post, on the read connection; a
                // missing TaskId is passed as 0.
                await SetIsBilling(request.TaskId ?? 0, dbr);
            }
            else
            {
                // Fetches the same lines a second time, now keeping those not yet invoiced, and
                // deletes each one by its Id.
                var onlyNotInvoicedLines = (await ResolveAsync<List<TimeRegistrationDTO>>(new TimeRegistrationGetRequest
                {
                    JobId = request.JobId,
                    ReadOnly = true,
                    TaskId = request.TaskId,
                    ResourceId = request.EmployeeId,
                    SkipPaging = true
                }, MethodEnum.GET))?.Where(x => x.ResourceId != null && x.InvoiceHeadStateId != (int)InvoiceHeadState.Invoiced);
                foreach (var timeRegistration in onlyNotInvoicedLines)
                {
                    await ResolveAsync(new TimeRegistrationDeleteRequest
                    {
                        Id = timeRegistration.Id
                    }, MethodEnum.DELETE);
                }
            }
        }
        #endregion

        #region Absence
        /// <summary>
        /// Resolves the resource, employee, company, the holiday period for the company's key year,
        /// and the capacity at that period's start, each lookup feeding the next. The returned list
        /// is every absence code that is active and not deleted. A null resource, employee, company
        /// or period throws on member access.
        /// </summary>
        public async Task<List<AbsenceCodeDTO>> Post(AbsenceCodesRequest request)
        {
            var resource = await ResolveAsync<Resource>(new ResourceGetRequest { Id = request.ResourceId });

            var employee = await ResolveAsync<Employee>(new GetByResourceIdRequest { Id = resource.Id });

            var company = await ResolveAsync<Company>(CompanyGetRequest.Instance());

            // The employee's own holiday key wins; the company's key is used only when the
            // employee has none.
            var startOfYear = await ResolveAsync<CompanyHolidayPeriod>(new CompanyHolidayPeriodRequest
            {
                Year = company.CompanyHolidayKeyYear,
                CompanyHolidayKeyId = employee.CompanyHolidayKeyId ?? company.CompanyHolidayKeyId
            });

            var capacity = await ResolveAsync<Capacity>(new CapacityByDateRequest
            {
                ResourceId = resource.Id,
                Date = startOfYear.PeriodStartDate
            });

            return await dba.SearchAsync<AbsenceCodeDTO>(dba.From<AbsenceCode>()
                    .Where(x => x.IsActive && !x.IsDeleted));
        }

        /// <summary>
        /// Runs the same lookup chain and returns the same list as the single-resource variant. It
        /// first POSTs a limit for the chosen absence code on one day, since FromDate and ToDate
        /// are both request.Date.
        /// </summary>
        public async Task<List<AbsenceCodeDTO>> Post(AbsenceCodesMultiResourceRequest request)
        {
            await ResolveAsync<AbsenceCodeDTO>(new InsertLimitAbsenceCodeRequest
            {
                FromDate = request.Date,
                ToDate = request.Date,
                AbsenceCodeId = request.AbsenceCodeId,
                ResourceId = request.ResourceId
            }, MethodEnum.POST);

            var res = await ResolveAsync<Resource>(new ResourceGetRequest
            {
                Id = request.ResourceId
            });

            var employee = await ResolveAsync<Employee>(new GetByResourceIdRequest { Id = res.Id });

            var cpy = await ResolveAsync<Company>(CompanyGetRequest.Instance());

            var first = await ResolveAsync<CompanyHolidayPeriod>(new CompanyHolidayPeriodRequest
            {
                Year = cpy.CompanyHolidayKeyYear,
                CompanyHolidayKeyId = employee.CompanyHolidayKeyId ?? cpy.CompanyHolidayKeyId
            });

            var cap = await ResolveAsync<Capacity>(new CapacityByDateRequest
            {
                ResourceId = res.Id,
                Date = first.PeriodStartDate
            });

            return await dba.SearchAsync<AbsenceCodeDTO>(dba.From<AbsenceCode>()
                    .Where(x => x.IsActive && !x.IsDeleted));
        }

        /// <summary>
        /// Removes absence requests and returns the sequence numbers involved. The first PATCH
        /// resolves the caller's request and reports which sequence numbers were removed. When
        /// there are none, or the return marks the request deleted, that list, which may be null,
        /// is returned unchanged.
        /// </summary>
        public async Task<List<int>> Delete(AbsenceRequestRemoveRequest request)
        {
            var rtn = await ResolveAsync<AbsenceRequestReturn>(request, MethodEnum.PATCH);

            var ids = rtn.RemovedSequenceNumbers;

            if (!(ids?.Any() ?? false) || rtn.isDeleted)
                return ids;

            // Counts the workflow entries handled; any count above zero triggers the approval
            // message at the end.
            var c = 0;

            // Looks up the existing absence-approval workflow entries tied to the removed sequence
            // numbers.
            var workFlowRes = await ResolveAsync<List<SequenceTransferWithInformationDTO>>(new WorkFlowCheckIfExistRequest
            {
                MessageTypeCode = WorkFlowMessageTypeCode.AbsenceApprove,
                TransferTable = Tables.AbsenceRequest,
                RequestTable = Tables.AbsenceRequest,
                SequenceNumbers = ids
            });

            // change message type if removed
            foreach (var wFI in workFlowRes)
            {
                // Flags the message type row in ConGL.MessageType for this workflow entry as
                // removed, one statement per entry.
                await dba.SqlAsync(@"
Update	ConGL.MessageType
Set		Removed = 1
Where	Id = {0}",
                    wFI.MessageTypeId);

                // Each matched entry also adds its request sequence number to ids, so the final
                // PATCH and the email cover the linked request too. Example: ids [10] and an entry
                // with SequenceNumber 10 and RequestSequenceNumber 7 give [10, 7]; a return
                // SequenceNumber of 5 then makes it [10, 7, 5].
                if (ids.Contains(wFI.SequenceNumber))
                    ids.Add(wFI.RequestSequenceNumber);

                c++;
            }

            // remove absence request
            if (rtn.SequenceNumber.HasValue)
                ids.Add(rtn.SequenceNumber.Value);

            // Second PATCH with the expanded list, using a fresh request that carries only
            // SequenceNumbers.
            await ResolveAsync(new AbsenceRequestRemoveRequest { SequenceNumbers = ids }, "PATCH");

            // Send email on approve changes 
            if (c > 0)
            {
                await ResolveAsync(new SendAbsenceApprovalMessageRequest()
                {
                    MessageTypeCode = WorkFlowMessageTypeCode.AbsenceApprove,
                    SequenceNumbers = ids,
                    Table = Tables.AbsenceRequest
                });
            }

            return ids;
        }

        /// <summary>
        /// Inserts an absence, possibly split across company holiday periods, and returns the
        /// absences from the final insert. Every period reuses the same mainRequest object and
        /// overwrites its dates, so the order of the periods matters.
        /// </summary>
        public async Task<List<AbsenceSum>> Post(AbsenceInsertRequest request)
        {
            var mainRequest = request.ToOrmLite();
            var periodes = new List<InsertAbsenceRequest>();
            if (mainRequest.ToDate.HasValue)
            {
                // A dated range is checked against every company holiday period between FromDate
                // and ToDate. If no period contains either end, DefaultIfEmpty keeps mainRequest
                // itself as the only period.
                periodes = await ResolveAsync<List<InsertAbsenceRequest>>(new CompanyHolidayPeriodRequest
                {
                    FromDate = mainRequest.FromDate,
                    ToDate = mainRequest.ToDate.Value,
                    SkipPaging = true
                });
                // A period is kept if it contains the start date or if it contains the end date.
                // With ToDate null, the end is the same as FromDate.
                periodes = periodes.Where(x =>
                        (x.FromDate <= mainRequest.FromDate && x.ToDate >= mainRequest.FromDate) ||
                        (x.FromDate <= (mainRequest.ToDate ?? mainRequest.FromDate) && x.ToDate >= (mainRequest.ToDate ?? mainRequest.FromDate)))
                    .DefaultIfEmpty(mainRequest)
                    .ToList();
            }
            else
            {
                // Without a ToDate, only the period covering FromDate is fetched, and a single
                // entry is built spanning that period, with AbsenceCount fixed at 1.
                var companyHolidayPeriods = await ResolveAsync<CompanyHolidayPeriodDTO>(new CompanyHolidayPeriodRequest
                {
                    FromDate = mainRequest.FromDate,
                    ToDate = mainRequest.FromDate
                }, MethodEnum.GET);
                // Dates widen to the period. A period start before FromDate replaces it, and the
                // period end becomes ToDate, unless that end lies before FromDate, in which case
                // the period start or FromDate is used. With no period found, the lifted
                // comparisons are false and both dates fall back to FromDate. Example: FromDate
                // day 70 inside a period running from day 1 to day 365 gives day 1 to day 365.
                periodes.Add(new InsertAbsenceRequest
                {
                    ResourceId = mainRequest.ResourceId,
                    AbsenceCodeId = mainRequest.AbsenceCodeId,
                    DepartmentId = mainRequest.DepartmentId,
                    FromDate = (companyHolidayPeriods?.PeriodStartDate < mainRequest.FromDate) ? companyHolidayPeriods?.PeriodStartDate ?? mainRequest.FromDate : mainRequest.FromDate,
                    ToDate = (companyHolidayPeriods?.PeriodEndDate < mainRequest.FromDate) ? companyHolidayPeriods?.PeriodStartDate ?? mainRequest.FromDate : companyHolidayPeriods?.PeriodEndDate ?? mainRequest.FromDate,
                    IsFullDay = mainRequest.IsFullDay,
                    AbsenceHours = mainRequest.AbsenceHours,
                    AbsenceCount = 1,
                    HalfDayPeriod = mainRequest.HalfDayPeriod,
                    Note = mainRequest.Note,
                    Status = mainRequest.Status
                });
            }

            var employee = await ResolveAsync<Employee>(new GetByResourceIdRequest { Id = request.ResourceId });

            var absenceCode = await ResolveAsync<AbsenceCode>(new AbsenceCodeGetRequest { Id = request.AbsenceCodeId });

            var resource = await ResolveAsync<Resource>(new ResourceGetRequest { Id = request.ResourceId });

            var rtn = new AbsenceRequestReturn();
            // rtn is replaced on each pass, so after the loop it holds only the last period's
            // result, which drives the validation and the return below.
            foreach (var periode in periodes)
            {
                // A period's dates are taken only when both are set and FromDate is strictly
                // before ToDate. A one-day or unset period keeps whatever dates mainRequest
                // already had, possibly from an earlier pass.
                mainRequest.FromDate = (periode.FromDate != default && periode.ToDate != default && periode.FromDate < periode.ToDate) ? periode.FromDate : mainRequest.FromDate;
                mainRequest.ToDate = (periode.FromDate != default && periode.ToDate != default && periode.FromDate < periode.ToDate) ? periode.ToDate : mainRequest.ToDate;
                // Non-holiday codes keep count 0 and no holiday period id.
                var count = 0;
                int? holidayPeriodEmployeeId = null;
                if (absenceCode.AbsenceType == (int)AbsenceType.Holiday)
                {
                    var holidayPeriods = await ResolveAsync<HolidayInfoVirtualization.List>(new HolidayRequest { Id = request.ResourceId });

                    // Picks the employee holiday period containing the absence's end date, which
                    // is ToDate, or FromDate when ToDate is null.
                    var thisHolidayPeriod = holidayPeriods.Result?.FirstOrDefault(x => (x.PeriodStartDate <= mainRequest.FromDate || x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate)) &&
                                                            x.PeriodStartDate <= (mainRequest.ToDate ?? mainRequest.FromDate) && x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate));

                    if (thisHolidayPeriod == null)
                    {
                        // Looks again for a period containing the end date. If one is found, a
                        // holiday period is inserted for the employee from its start date with its
                        // holiday hours, and the inserted one is used.
                        var setUpHolidayPeriod = holidayPeriods.Result?.FirstOrDefault(x =>
                            x.PeriodStartDate <= (mainRequest.ToDate ?? mainRequest.FromDate) &&
                            x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate));

                        if (setUpHolidayPeriod == null)
                        {
                            // Failed to match a holiday period with to and from date, just use any then..
                            thisHolidayPeriod = holidayPeriods.Result?.FirstOrDefault(x =>
                                x.PeriodStartDate <= mainRequest.FromDate ||
                                x.PeriodEndDate >= (mainRequest.ToDate ?? mainRequest.FromDate));
                        }
                        else
                        {
                            //Insert Holiday Period For Employee
                            thisHolidayPeriod = await ResolveAsync<HolidayInfoVirtualization>(new InsertHolidayPeriodForEmployeeRequest()
                            {
                                ResourceId = request.ResourceId,
                                StartDate = setUpHolidayPeriod.PeriodStartDate,
                                HolidayHours = setUpHolidayPeriod.HolidayHours
                            }, MethodEnum.POST);
                        }
                    }

                    // Holiday absences need a period. With none found or inserted, the insert for
                    // this period stops with HolidayPeriodNotCovered, though earlier passes may
                    // already have inserted.
                    if (thisHolidayPeriod == null)
                        throw new WorkBookException(MessageEnum.HolidayPeriodNotCovered.ToString());

                    holidayPeriodEmployeeId = thisHolidayPeriod.HolidayPeriodEmployeeId;
                    // The count passed on is the period's existing Count plus this request's
                    // AbsenceCount; for example, 3 already used plus 1 gives 4.
                    count = thisHolidayPeriod.Count + mainRequest.AbsenceCount;
                }
                // Each period is inserted through a temporary absence request carrying the mutated
                // mainRequest. The expense date is the end date, and IsReduction follows the
                // code's cumulative type.
                rtn = await ResolveAsync<AbsenceRequestReturn>(new InsertAbsenceRequestTempRequest
                {
                    ResourceId = request.ResourceId,
                    Count = count,
                    IsHoliday = absenceCode.AbsenceType == (int)AbsenceType.Holiday,
                    AbsenceType = absenceCode.AbsenceType,
                    hoursAbsenceType = absenceCode.HoursAbsenceType,
                    IsReduction = absenceCode.CumulativeType == (int)CumulativeType.Reduction,
                    InsertRequestExtern = mainRequest,
                    ExpenseDate = mainRequest.ToDate ?? mainRequest.FromDate,
                    RequestUserRoleId = mainRequest.RequestUserRoleId,
                    HolidayPeriodEmployeeId = holidayPeriodEmployeeId,
                    JobId = employee.JobId,
                    DepartmentId = mainRequest.DepartmentId
                });
            }

            // Validation
            #region Validation

            List<AbsenceApproveSettingDepartment> approveSettingRes = default;
            // A set, so an approver who sits in several approval groups is listed once rather than
            // once per group.
            HashSet<int> approverResourceIds = new HashSet<int>();

            // Approver routing runs only when the last insert returned validations.
            if (rtn.Validations?.Any() ?? false)
            {
                var settingRes = await ResolveAsync<List<AbsenceApproveSettingDepartment>>(new AbsenceApproveSettingGetRequest
                {
                    AbsenceCodeId = mainRequest.AbsenceCodeId,
                    DepartmentId = mainRequest.DepartmentId
                });

                // A null settings list becomes empty. Settings without an approval role key, or
                // whose group lookup returns null, are skipped.
                foreach (var setting in settingRes ??= new())
                {
                    if (setting.ApprovalUserRoleKeyId == null)
                        continue;

                    var approvalGroup = await ResolveAsync<ApprovalGroupGetResponse>(new ApprovalGroupGetRequest
                    {
                        Id = (int)setting.ApprovalUserRoleKeyId
                    });

                    if (approvalGroup == null)
                        continue;

                    foreach (var assignment in approvalGroup?.ApprovalGroupAssignments ?? new())
                    {
                        approverResourceIds.Add(assignment.ResourceId);
                    }
                }

                // Only holiday codes send messages here, one per sequence number, each addressed
                // to the whole approver set.
                foreach (var sequence in rtn.SequenceNumbers)
                {
                    if (absenceCode.AbsenceType == (int)AbsenceType.Holiday)
                    {
                        await ResolveAsync(new SendAbsenceApprovalMessageRequest
                        {
                            MessageTypeCode = WorkFlowMessageTypeCode.AbsenceApprove,
                            SequenceNumbers = new List<int> { sequence },
                            Recipients = approverResourceIds.ToList(),
                            Table = Tables.AbsenceRequest
                        });
                    }

                }
            }

            // When exactly one validation came back and it asks for a status change, every
            // sequence number from the last insert gets a status update with Status 2.
            if ((rtn.Validations?.Any() ?? false) && rtn.Validations.Count == 1 && (rtn.Validations.First().changeStatus ?? false))
            {
                foreach (var seqNo in rtn.SequenceNumbers)
                {
                    var doHolidayPeriodChangeStatusUpdate = await ResolveAsync<DoAbsenceStatusUpdateRequest>(new DoAbsenceStatusUpdateRequest
                    {
                        SequenceNumber = seqNo,
                        Status = 2
                    });
                }
            }

            if (rtn.Validations?.Any() ?? false)
            {
                approveSettingRes = await ResolveAsync<List<AbsenceApproveSettingDepartment>>(new AbsenceApproveSettingGetRequest
                {
                    AbsenceCodeId = mainRequest.AbsenceCodeId,
                    DepartmentId = mainRequest.DepartmentId
                });
            }
            #endregion
            return rtn.Absences;
        }
        #endregion
    }
}
