/*
 * Deactivates an employee by checking that the deactivation is allowed and then moving or closing
 * everything that still points at that employee. Deactivate is the only public entry point and
 * runs a fixed sequence. It first does read-only checks that throw WorkBookMessageException, so a
 * blocked request stops before anything is changed. It then fills in any missing takeover ids on
 * the request. Finally it runs a long chain of updates and deletes, each keyed by the employee id
 * and one takeover id. Some steps build raw UPDATE statements from query expressions through
 * ToUpdateStatement; most use the ORM helpers on _service.Db directly.
 */
using Task = System.Threading.Tasks.Task;
using TaskEntity = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Resources.Module.Logic;

/// <summary>
/// Each instance is built around one WorkBookService, and every query and call below goes through
/// that service's Db connection and resolver.
/// </summary>
public class EmployeeDeactivateRequestExecutor
{
    private WorkBookService _service;
    private readonly IDimensionJobDefaultLogic _dimensionJobDefaultLogic;
    private readonly ICustomerLogic _customerLogic;

    /// <summary>
    /// Builds both db contexts from the same connector and gives each logic object the same service
    /// instance as this executor.
    /// </summary>
    public EmployeeDeactivateRequestExecutor(WorkBookService service, IDbConnector dbConnector)
    {
        _service = service;
        var jobDefaultDbContext = new DimensionJobDefaultDbContext(dbConnector);
        var customerDbContext = new CustomerDbContext(dbConnector);
        _dimensionJobDefaultLogic = new DimensionJobDefaultLogic(_service, jobDefaultDbContext);
        _customerLogic = new CustomerLogic(_service, customerDbContext);
    }

    /// <summary>
    /// Works in three phases: validation (through HasFilledTimeSheet), request defaulting, then
    /// changes. The `.Value` calls on the takeover ids in the change phase depend on
    /// SetDefaultValues having run first.
    /// </summary>
    public async Task Deactivate(DisableEmployeeRequest request)
    {
        var employee = await _service.ResolveAsync<Employee>(Routes.Core.Employee.ById(Id: request.Id));
        // Stops here when no employee row came back, before any of the checks that read its
        // fields.
        Check.RecordExists(employee);

        // Rejects an employee who is already inactive, with the name and id placed into the
        // warning text.
        Check.BusinessRule(employee.Active == true, (int)MessageEnum.CommonNotActiveWarning, () => $"{employee.Name} ResourceId {employee.Id} is not active.", employee.Name, request.Id.ToString());

        // Must run before any step that reads a specific takeover id, because those ids may still
        // be null on the incoming request.
        SetDefaultValues(request);

        // The returned resource is kept for its FinanceResourcesGroupId, which the finance-type
        // lookup before UpdateJob needs.
        var resource = await ValidateResource(request.Id);
        var companyInfo = await _service.ResolveAsync<Company>(Routes.Core.Company.ById(ReturnedValues: ["Id"]));
        var timeSheetPeriodOpen = await _service.ResolveAsync<bool>(Routes.PersonalExpense.TimeRegistration.PeriodIsOpen(CompanyId: companyInfo.Id));

        // Each of these checks throws if the employee still has open items of its kind, so later
        // steps never run with such items left over.
        await HasOpenExpense(request.Id);
        await HasOpenMileage(request.Id);
        await HasOpenJobSubsistenceAllowance(request.Id);

        // A true answer from the salary id check blocks the deactivation.
        if (await _service.ResolveAsync<bool>(Routes.Core.Employee.ValidateSalaryId(employee.SalaryId)))
        {
            throw new WorkBookMessageException(_service.GetMessage(MessageEnum.EmployeeAllowanceEmployeeWarning, "1"), MessageEnum.EmployeeAllowanceEmployeeWarning);
        }

        // The open time-entry check and the timesheet completeness check both use the requested
        // expiry date, so an unfinished period before that date blocks the request.
        await HasOpenTimeReg(request.Id, employee.WorkBookHiringDate, request.ExpiryDate);
        await HasFilledTimeSheet(request.Id, companyInfo.Id, request.EmployeeType, employee.StartDate.Value, request.ExpiryDate, employee.ExpiryDate);

        // Runs before the employee's own conversation links are changed by
        // UpdateConversationResource, so the takeover copies the links as they were.
        await AddGeneralTakeoverToConversations(request.Id, request.GeneralTakeOverResourceId, request.CopyConversations);

        await DeleteResourceSettings(request.Id);
        await DeleteReportParmData(request.Id);
        await DeleteReportParmDataList(request.Id);

        // Closes task resources on already closed jobs first. The later steps then only move or
        // close work on jobs that are still open.
        await UpdateTaskRes(request.Id);

        await CloseTaskResAndTaskOnExchangeDefaultJob(request.Id);

        // Moves the remaining planned hours before SetResourceAsDone marks the employee's open
        // task resources as done.
        await UpdateTaskResHours(request.TaskResource, request.TaskTakeOverResourceId);

        await SetResourceAsDone(request.Id);

        // Expiry date `.Value` assumes the request carries an expiry date at this point.
        await DeleteAbsences(request.Id, request.ExpiryDate.Value);

        await DeletePriceListData(request.Id);

        await UpdateCapacity(request.Id, request.ExpiryDate.Value);

        // Reassigns approvers, managers and substitutes on other active employees, then marks this
        // employee inactive.
        await UpdateEmployee(request.Id, request.GeneralTakeOverResourceId, request.ExpiryDate.Value, request.DisablePermanently);

        await UpdateResourceResponsible(request.Id, request.ResourceResponsibleResourceId.Value);

        await ChangeTaskResponsibleResourceTo(request.Id, request.TaskResponsibleResourceId.Value);

        await ChangeAdditionalApproverResourceTo(request.Id, request.AdditionalApproverResourceId.Value);

        await ChangeTicketAuthorTo(request.Id, request.TicketAuthorResourceId.Value);

        await ChangeTicketAssignedTo(request.Id, request.TicketAssignedResourceId.Value);

        await UpdateCustomerResponsible(request.Id, request.SalesResponsibleResourceId.Value);

        await UpdateJobMatExp(request.Id, request.MaterialsResponsibleResourceId.Value);

        // A null result makes the comparison inside UpdateJob false, so the finance-manager
        // reassignment is skipped.
        var finRespResourceTypeId = await _service.ResolveAsync<int?>(Routes.FinanceAdministration.ResponsibleFinanceGroup.FinanceResourceTypeIdOrDefault(resource.FinanceResourcesGroupId, "FinanceResourceTypeId"));
        await UpdateJob(request, finRespResourceTypeId);

        await UpdateJobInvoice(request.Id, request.PurchaseOrderResponsibleResourceId.Value);

        await UpdateJobPrice(request.Id, request.PurchaseOrderResponsibleResourceId.Value);

        await UpdatePurchaseOrder(request.Id, request.PurchaseOrderResponsibleResourceId.Value);

        await UpdateTicketCreateDefaults(request.Id, request.TaskResponsibleResourceId.Value);

        await UpdateConversationResource(request.Id);

        await DeleteFinance(request.Id);
        await DeleteResourceAccess(request.Id);

        await DeleteJobTeam(request.Id);
        // Clears login, password and access on the resource row, so a later ValidateResource on
        // this id fails the account-type check.
        await DeactivateResource(request.Id);

        await UpdatePipeline(request.Id, request.EmployeeManagerResourceId.Value);

        await UpdatePipelineActivity(request.Id, request.EmployeeManagerResourceId.Value);

        // Runs last, after the manager fields were reassigned in UpdateEmployee.
        await AddConversationToNearestChiefAndFinance(request.Id);
    }

    /// <summary>
    /// Every null takeover id falls back to GeneralTakeOverResourceId. GeneralTakeOverResourceId is
    /// passed as a plain int to AddGeneralTakeoverToConversations, so each field defaulted here
    /// ends non-null.
    /// </summary>
    private void SetDefaultValues(DisableEmployeeRequest request)
    {
        request.TaskResponsibleResourceId = request.TaskResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        request.AccountManagerResourceId = request.AccountManagerResourceId ?? request.GeneralTakeOverResourceId;
        request.JobResponsibleResourceId = request.JobResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        request.FinanceManagerResourceId = request.FinanceManagerResourceId ?? request.GeneralTakeOverResourceId;
        request.MaterialsResponsibleResourceId = request.MaterialsResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        request.PurchaseOrderResponsibleResourceId = request.PurchaseOrderResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        request.EmployeeManagerResourceId = request.EmployeeManagerResourceId ?? request.GeneralTakeOverResourceId;
        request.NewBizzResponsibleResourceId = request.NewBizzResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        request.ApprovalResponsibleResourceId = request.ApprovalResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        // Falls back to ApprovalResponsibleResourceId rather than the general takeover. This only
        // works because that field was already defaulted on the line above; swapping the two lines
        // would let a null pass through.
        request.VoucherApprovalResourceId = request.VoucherApprovalResourceId ?? request.ApprovalResponsibleResourceId;
        request.ResourceResponsibleResourceId = request.ResourceResponsibleResourceId ?? request.GeneralTakeOverResourceId;
        request.AdditionalApproverResourceId = request.AdditionalApproverResourceId ?? request.GeneralTakeOverResourceId;
        request.TicketAuthorResourceId = request.TicketAuthorResourceId ?? request.GeneralTakeOverResourceId;
        request.TicketAssignedResourceId = request.TicketAssignedResourceId ?? request.GeneralTakeOverResourceId;
        request.SalesResponsibleResourceId = request.SalesResponsibleResourceId ?? request.GeneralTakeOverResourceId;
    }

    /// <summary>
    /// Clears LinkKey on every link row of this employee that still has one; rows whose LinkKey is
    /// already null are left alone.
    /// </summary>
    private async Task UpdateConversationResource(int id)
    {
        await _service.Db.UpdateOnlyAsync(() => new ConversationsResource { LinkKey = null }, x => x.LinkKey != null && x.ResourceId == id);
    }

    /// <summary>
    /// Removes the employee's elimination rows by employee id, with no other filter.
    /// </summary>
    private async Task DeleteFinance(int id)
    {
        var query = _service.Db
            .From<FinancialPartnerEmployeeElimination>()
            .Where(x => x.EmployeeId == id);

        await _service.Db.DeleteAsync(query);
    }

    /// <summary>
    /// Reassigns every pipeline whose responsible is the old resource, with no status filter.
    /// </summary>
    private async Task UpdatePipeline(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new Pipeline { ResponsibleId = toResourceId }
            , x => x.ResponsibleId == fromResourceId);
    }
    /// <summary>
    /// Zeroes capacity only on days after the expiry date. The extra condition skips rows that are
    /// already all zero, so they are not rewritten.
    /// </summary>
    private async Task UpdateCapacity(int resourceId, DateTime expiryDate)
    {
        await _service.Db.UpdateOnlyAsync(() => new Capacity { HoursIdeal = 0m, HoursNormal = 0m, HoursMax = 0m },
            x => x.ResourceId == resourceId && x.DayDate > expiryDate &&
                 (x.HoursIdeal != 0m || x.HoursNormal != 0m || x.HoursMax != 0m));
        // Collects the capacity-plan ids from the employee's position through the join; a null id
        // there is filtered out below.
        var capacityPlanIds = await _service.Db.SelectAsync<int?>(_service.Db.From<EmployeePositionDTO>()
            .Join<Employee>((post, employee) => post.Id == employee.EmployeePosition)
            .Where<Employee>(x => x.Id == resourceId)
            .Select(x => x.CapacityPlanEmployeeId));

        var records = capacityPlanIds.Where(x => x.HasValue).ToList();
        // The plan window runs from the expiry date forward by the system variable, or 550 days
        // when it is unset, so an expiry date with no setting yields a window of expiry plus 550
        // days.
        var toDate = expiryDate.AddDays(_service.GetSystemVariable<int?>(SystemVariableEnum.DaysAfterExpireDeleteCapacityPlans) ?? 550);
        // No rows are inserted when the position carries no capacity-plan id.
        if (records.Any())
        {
            await _service.Db.InsertAllAsync(records.Select(x => new CapacityPlanEmployee { CapacityPlanEmployeeId = x, FromDate = expiryDate, ToDate = toDate }).ToList());
        }
    }

    /// <summary>
    /// Only active contact resources are moved to the new responsible; other resource types and
    /// inactive contacts keep the old id.
    /// </summary>
    private async Task UpdateResourceResponsible(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new Resource { ResponsibleResourceId = toResourceId }
            , x => x.ResponsibleResourceId == fromResourceId && x.TypeId == (int)WBResourceTypesEnum.Contact && x.Active);
    }

    private async Task DeactivateResource(int id)
    {
        // Switches the account type to WorkBookResource along with clearing the login and access,
        // and the password is nulled on the login row with the same id.
        await _service.Db.UpdateOnlyAsync(() => new Resource { Active = false, UserLogin = null, UserAccess = false, UserAccountType = (int)WBUserAccountsEnum.WorkBookResource }
        , x => x.Id == id);
        await _service.Db.UpdateOnlyAsync(() => new LoginResourceDTO { UserPW = null }
        , x => x.Id == id);
    }

    /// <summary>
    /// Deletes team memberships only on jobs below Close. The left join on the resource id,
    /// filtered to a null TaskRes id, keeps only rows for which no TaskRes row with this resource
    /// id exists.
    /// </summary>
    private async Task DeleteJobTeam(int id)
    {
        var query = _service.Db.From<JobTeam>()
            .Where(x => x.ResourceId == id)
                .Join<Job>((team, job) => team.JobId == job.Id)
                .LeftJoin<TaskResDTO>((team, taskRes) => team.ResourceId == taskRes.ResId)
                .Where<TaskResDTO>(x => x.Id == null)
            .Where<Job>(x => x.StatusId < (int)JobStatusEnum.Close);

        await _service.Db.DeleteAsync(query);
    }

    /// <summary>
    /// Removes every access row of the resource, unconditionally.
    /// </summary>
    private async Task DeleteResourceAccess(int id)
    {
        var query = _service.Db.From<ResourceAccessDTO>()
            .Where(x => x.ResourceId == id);

        await _service.Db.DeleteAsync(query);
    }

    /// <summary>
    /// Only active customers get the new responsible employee.
    /// </summary>
    private async Task UpdateCustomerResponsible(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new Customer { ResponsibleEmployeeId = toResourceId }
            , x => x.ResponsibleEmployeeId == fromResourceId && x.Active);
    }

    /// <summary>
    /// Material expenses move only while their approval status is below Transferred.
    /// </summary>
    private async Task UpdateJobMatExp(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new MaterialExpenseDTO { ResourceId = toResourceId }
            , x => x.ResourceId == fromResourceId && x.ApprovalStatus < (int)ApprovalStatusEnum.Transferred);
    }
    /// <summary>
    /// Runs three separate updates on jobs below Close, each matching a different responsibility
    /// column against the deactivated employee id.
    /// </summary>
    private async Task UpdateJob(DisableEmployeeRequest request, int? finRespResourceTypeId)
    {
        //update Job account Manager
        await _service.Db.UpdateOnlyAsync(() => new Job { JobResponsibleId = request.AccountManagerResourceId.Value }
        , x => x.JobResponsibleId == request.Id && x.StatusId < (int)JobStatusEnum.Close);

        await _service.Db.UpdateOnlyAsync(() => new Job { ResponsibleId = request.JobResponsibleResourceId.Value }
        , x => x.ResponsibleId == request.Id && x.StatusId < (int)JobStatusEnum.Close);

        // With a null finRespResourceTypeId the lifted comparison is false, so the finance-manager
        // column is only reassigned when the looked-up type id exists and is below Inactive.
        if (finRespResourceTypeId < (int)WBResourceTypesEnum.Inactive)
        {
            // FinanceManagerResourceId is assigned without `.Value`, so the column receives the
            // defaulted nullable value as is.
            await _service.Db.UpdateOnlyAsync(() => new Job { FinanceManagerEmployeeId = request.FinanceManagerResourceId }
                , x => x.FinanceManagerEmployeeId == request.Id && x.StatusId < (int)JobStatusEnum.Close);
        }
    }
    /// <summary>
    /// Targets only invoices below Authorised that have no Number yet. The new id goes in as the
    /// anonymous resourceId parameter of ParameterizeUpdateAsync.
    /// </summary>
    private async Task UpdateJobInvoice(int fromResourceId, int toResourceId)
    {
        var query = _service.Db.From<Invoice>()
            .Where(x => x.ResponsibleResourceId == fromResourceId && x.Status < (int)ProtocolStatusEnum.Authorised && x.Number == null);

        await _service.Db.ParameterizeUpdateAsync(new { resourceId = toResourceId }, query);
    }
    /// <summary>
    /// Same parameterised update as the invoice step, on job prices below Authorised, with no
    /// number condition.
    /// </summary>
    private async Task UpdateJobPrice(int fromResourceId, int toResourceId)
    {
        var query = _service.Db.From<JobPrice>()
            .Where(x => x.ResponsibleResourceId == fromResourceId && x.Status < (int)ProtocolStatusEnum.Authorised);

        await _service.Db.ParameterizeUpdateAsync(new { resourceId = toResourceId }, query);
    }

    /// <summary>
    /// Purchase orders move to the new employee only while their status is below Authorised.
    /// </summary>
    private async Task UpdatePurchaseOrder(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new PurchaseOrder { ResponsibleEmployeeId = toResourceId }
            , x => x.ResponsibleEmployeeId == fromResourceId && x.Status < (int)ProtocolStatusEnum.Authorised);
    }

    /// <summary>
    /// Two independent updates. A defaults row that names the old resource as both responsible and
    /// assigned gets both columns changed.
    /// </summary>
    private async Task UpdateTicketCreateDefaults(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new TicketCreateDefaults { ResponsibleEmployeeId = toResourceId }
            , x => x.ResponsibleEmployeeId == fromResourceId);

        await _service.Db
            .UpdateOnlyAsync(() => new TicketCreateDefaults { AssignedEmployeeId = toResourceId }
            , x => x.AssignedEmployeeId == fromResourceId);
    }
    /// <summary>
    /// Each of the four reassignments is limited to active employees, so references held by
    /// inactive employees stay on the old id.
    /// </summary>
    private async Task UpdateEmployee(int fromResourceId, int toResourceId, DateTime expiryDate, bool disablePermanently)
    {
        await _service.Db.UpdateOnlyAsync(() => new Employee { ReimbursementApproveManagerResourceId = toResourceId }
        , x => x.ReimbursementApproveManagerResourceId == fromResourceId && x.Active == true);
        await _service.Db.UpdateOnlyAsync(() => new Employee { TimeSheetApproverResourceId = toResourceId }
        , x => x.TimeSheetApproverResourceId == fromResourceId && x.Active == true);
        await _service.Db.UpdateOnlyAsync(() => new Employee { ManagerResourceId = toResourceId }
        , x => x.ManagerResourceId == fromResourceId && x.Active == true);
        await _service.Db.UpdateOnlyAsync(() => new Employee { SubstituteEmployeeId = toResourceId }
        , x => x.SubstituteEmployeeId == fromResourceId && x.Active == true);
        // Runs after the reassignments and targets the deactivated employee's own row. It stops
        // external calendar sync, resets the sync status, turns off time-registration mail and
        // clears the domain login.
        await _service.Db.UpdateOnlyAsync(() => new Employee { Active = false, ExpiryDate = expiryDate, ExternalCalenderSync = (int)ExternalCalenderSyncEnum.StopSynchronization, ExchangeSyncStatus = 0, TimeRegistrationReceiveMail = false, DomainLoginName = null, PermanentlyDisabled = disablePermanently }
        , x => x.Id == fromResourceId);
    }

    /// <summary>
    /// Only activities not yet done are handed over.
    /// </summary>
    private async Task UpdatePipelineActivity(int fromResourceId, int toResourceId)
    {
        await _service.Db
            .UpdateOnlyAsync(() => new PipelineActivity { ResponsibleResourceId = toResourceId }
            , x => x.ResponsibleResourceId == fromResourceId && x.Done == false);
    }
    /// <summary>
    /// Only absences that start after the expiry date and are not already flagged deleted are
    /// removed; absences up to and including the expiry day stay.
    /// </summary>
    private async Task DeleteAbsences(int id, DateTime expiryDate)
    {
        var query = _service.Db.From<ResourceVacation>()
            .Where(x => x.ResourceId == id && x.Deleted == false)
            .Where(x => x.VacationStartDate > expiryDate)
            .Select(x => x.Id);
        var result = await _service.Db.SelectAsync<int>(query);
        if (result.Any())
        {
            // Removal goes through AbsenceEntryDeleteRequest in one batch DELETE call rather than
            // a direct table delete. When no ids match, the call is skipped.
            var requests = result.Select(x => new AbsenceEntryDeleteRequest() { Id = x }).ToArray();
            await _service.ResolveAsync(requests, "DELETE");
        }
    }

    /// <summary>
    /// Adds the nearest chief, and possibly the nearest finance chief, as mentioned members of
    /// default conversations, but only when HasChangedChief reports a change.
    /// </summary>
    private async Task AddConversationToNearestChiefAndFinance(int id)
    {
        var hasChanged = await _service.ResolveAsync<bool>(Routes.Resources.Employee.HasChangedChief(id));
        if (!hasChanged)
        {
            return;
        }
        List<string> context = [nameof(ResourceResource)];
        var newChief = await _service.ResolveAsync<int?>(Routes.Resources.Employee.NearestChief(id));
        // The chief conversation is resolved with the ResourceChiefOfResource type and the
        // ResourceResource context.
        var returned = await _service.ResolveAsync<FullConversationDTOVisualization>(Routes.Core.Conversation.DefaultNearestChief(null, WBConversationTypeEnum.ResourceChiefOfResource, initateInMultiGroup: false, context: context));
        var additions = new List<ConversationsResource>() { new() {
            ConversationId = returned.Id
            , ResourceId = newChief.Value
            , CreateDate = DateTime.UtcNow
            , IsMentioned = true
        } };

        var financeChief = await _service.ResolveAsync<int?>(Routes.Resources.Employee.NearestFinanceChief(id));
        // A finance chief who is the same person as the new chief gets no second row, and a
        // missing finance chief adds nothing.
        if (financeChief.HasValue && financeChief != newChief)
        {
            var financeDefault = await _service.ResolveAsync<bool?>(Routes.Core.System.Value<bool>((int)SystemVariableEnum.AddFinDefaultToChangedEmployee, ["Value"]), ignoreCaching: true);
            // When the AddFinDefaultToChangedEmployee setting is true, the finance chief joins the
            // chief's conversation; otherwise a separate conversation of the finance-chief type is
            // resolved. The setting is read with caching bypassed.
            var financeReturned = financeDefault.HasValue && financeDefault.Value
                ? returned
                : await _service.ResolveAsync<FullConversationDTOVisualization>(Routes.Core.Conversation.DefaultNearestChief(null, WBConversationTypeEnum.ResourceFinanceChiefOfResource, initateInMultiGroup: false, context: context));

            additions.Add(new()
            {
                ConversationId = financeReturned.Id
                , ResourceId = financeChief.Value
                , CreateDate = DateTime.UtcNow
                , IsMentioned = true
            });
        }

        // Inserts one row, or two when the finance chief qualifies, in a single call.
        await _service.Db.InsertAllAsync(additions);
    }

    /// <summary>
    /// Deletes only price-list rows whose source type is the employee price list and whose
    /// reference id is this employee.
    /// </summary>
    private async Task DeletePriceListData(int id)
    {
        var _sourceType = (int)DataSourceTypeEnum.EmployeePriceList;

        var query = _service.Db.From<PriceListData>()
            .Where(x => x.SourceType == _sourceType && x.SourceReferenceId == id);

        await _service.Db.DeleteAsync(query);
    }
    /// <summary>
    /// Copies the employee's conversation memberships to the takeover resource. With backwards null
    /// the filter keeps every membership. With backwards = 7 it keeps unread ones plus those read
    /// within the last 7 days.
    /// </summary>
    private async Task AddGeneralTakeoverToConversations(int id, int generalTakeOverResourceId, bool copyConversationShowInInbox, int? backwards = null)
    {
        var conversationIds = await _service.Db.ColumnAsync<(int conversationId, bool showInInbox)>(_service.Db.From<ConversationsResource>()
            .Where(x => x.ResourceId == id && (!backwards.HasValue || !x.IsRead || x.ReadDate > DateTime.UtcNow.AddDays(-1 * backwards.Value)))
            .Select(x => new { x.ConversationId, ShowInInbox = (bool?)x.ShowInInbox }));
        // When copyConversationShowInInbox is false, every copied row is set to show in the inbox;
        // when true, each row keeps the original row's value.
        var records = conversationIds
            .Select(x => new ConversationsResource() { ConversationId = x.conversationId, ResourceId = generalTakeOverResourceId, CreateDate = DateTime.UtcNow, IsMentioned = true, ShowInInbox = copyConversationShowInInbox ? x.showInInbox : true })
            .ToList();
        await _service.Db.InsertAllAsync(records);

        // After the bulk insert, each conversation gets one sync request for the takeover
        // resource, one POST per conversation.
        foreach (var conversation in conversationIds)
        {
            await _service.ResolveAsync<int>(new ConversationsResourceSyncRequest
            {
                ConversationId = conversation.conversationId,
                ResourceId = generalTakeOverResourceId
            }, "POST");

        }
    }

    /// <summary>
    /// Moves planned hours from open task resources on jobs in New, Setup or Planned status. Only
    /// tasks that are New, not external, in an active plan and not yet done count.
    /// </summary>
    private async Task UpdateTaskResHours(int fromResourceId, int toResourceId)
    {
        var _plannedStatuses = new[] { (int)JobStatusEnum.New, (int)JobStatusEnum.Setup, (int)JobStatusEnum.Planned };
        var taskResQuery = _service.Db.From<TaskResDTO>()
            .Join<TaskResDTO, TaskEntity>((taskRes, task) => taskRes.TaskId == task.Id)
            .Join<TaskEntity, JobPlan>((task, plan) => task.PlanId == plan.Id)
            .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
            .WBIn<TaskResDTO, Job>(x => x.StatusId, _plannedStatuses)
            .Where<TaskEntity, TaskResDTO, JobPlan>((task, taskres, jobPlan) => task.TaskStatus == (int)TaskStatusEnum.New
                                                            && task.FromExternal == false
                                                            && jobPlan.Active == true
                                                            && taskres.Done == false
                                                            && taskres.ResId == fromResourceId);

        var taskResources = await _service.Db.SelectAsync<TaskResDTO>(taskResQuery);
        // The callback subtracts the hours already used from each row's planned Hours, so the move
        // below carries only what is left.
        await TimeEntryHelper.AddTimeEntrySummarized(_service, taskResources,
                        (dto, hoursUsed) => dto.Hours -= hoursUsed,
                        dto => dto.ResId,
                        dto => dto.TaskId,
                        null, false);

        _service.ReuseConnection();
        foreach (var taskRes in taskResources)
        {
            // Negative remainders are clamped to zero. Ten planned hours with twelve used leaves
            // -2, and 0 hours are moved.
            await _service.ResolveAsync<int>(new TaskResourceMoveRequest
            {
                TaskResourceId = taskRes.Id,
                ResourceId = toResourceId,
                Hours = Math.Max(0, taskRes.Hours)
            }, "POST");
        }
    }

    /// <summary>
    /// Reassigns the task-responsible column on open tickets from GetQuery to the new resource,
    /// through a raw UPDATE built from the query.
    /// </summary>
    private async Task ChangeTaskResponsibleResourceTo(int requestId, int requestTaskResponsibleResourceId)
    {
        var query = GetQuery();
        query.Where(x => x.TaskResponsibleResouceId == requestId);
        var fields = new Dictionary<string, string>();
        // The new id is written into the SET clause as a literal string.
        fields.Add(query.Column<TaskEntity>(x => x.TaskResponsibleResouceId, true), requestTaskResponsibleResourceId.ToString());

        var updateSql = ToUpdateStatement<TaskEntity>(query, fields);
        await _service.Db.ExecuteSqlAsync(updateSql);
    }

    /// <summary>
    /// Shared filter for the ticket reassignments. It matches tasks with a ticket type, below Done,
    /// whose plan's job is below Close. Each caller adds its own column condition before building
    /// the UPDATE.
    /// </summary>
    private SqlExpression<TaskEntity> GetQuery()
    {
        var qry = _service.Db.From<TaskEntity>()
            .Join<JobPlan>((task, plan) => task.PlanId == plan.Id)
            .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
            .Where(x => x.TaskStatus < (int)TaskStatusEnum.Done && x.TicketTypeId != null)
            .Where<Job>(x => x.StatusId < (int)JobStatusEnum.Close);


        return qry;
    }

    /// <summary>
    /// Same pattern as the task-responsible change, on the additional-approver column.
    /// </summary>
    private async Task ChangeAdditionalApproverResourceTo(int fromResourceId, int toResourceId)
    {
        var query = GetQuery();
        query.Where(x => x.AdditionalApproverResourceId == fromResourceId);
        var fields = new Dictionary<string, string>();
        fields.Add(query.Column<TaskEntity>(x => x.AdditionalApproverResourceId, true), toResourceId.ToString());

        var updateSql = ToUpdateStatement<TaskEntity>(query, fields);
        await _service.Db.ExecuteSqlAsync(updateSql);
    }

    /// <summary>
    /// Same pattern, on the ticket author column.
    /// </summary>
    private async Task ChangeTicketAuthorTo(int requestId, int requestTaskResponsibleResourceId)
    {
        var query = GetQuery();
        query.Where(x => x.TicketAuthorResourceId == requestId);
        var fields = new Dictionary<string, string>();
        fields.Add(query.Column<TaskEntity>(x => x.TicketAuthorResourceId, true), requestTaskResponsibleResourceId.ToString());

        var updateSql = ToUpdateStatement<TaskEntity>(query, fields);
        await _service.Db.ExecuteSqlAsync(updateSql);
    }

    /// <summary>
    /// Same pattern, on the assigned-resource column.
    /// </summary>
    private async Task ChangeTicketAssignedTo(int requestId, int requestTaskResponsibleResourceId)
    {
        var query = GetQuery();
        query.Where(x => x.AssignedResourceId == requestId);
        var fields = new Dictionary<string, string>();
        fields.Add(query.Column<TaskEntity>(x => x.AssignedResourceId, true), requestTaskResponsibleResourceId.ToString());

        var updateSql = ToUpdateStatement<TaskEntity>(query, fields);
        await _service.Db.ExecuteSqlAsync(updateSql);
    }

    /// <summary>
    /// Builds an UPDATE from a query expression. Each field becomes a "column = value" pair, joined
    /// by a comma and a newline. The query's body, with its joins and where clause, is appended
    /// with parameters merged in as literals. One field mapping the Done column to "1" gives
    /// "UPDATE &lt;table&gt; SET &lt;Done column&gt; = 1 &lt;body&gt;". Values are inserted
    /// verbatim, so callers pass already formatted literals.
    /// </summary>
    private string ToUpdateStatement<T>(SqlExpression<T> query, Dictionary<string, string> fields)
    {
        var setQuery = string.Join($", {Environment.NewLine}", fields.Select(x => $"{x.Key} = {x.Value}"));
        var sql = $@"UPDATE {query.Table<T>()} SET {setQuery} {query.DialectProvider.MergeParamsIntoSql(query.BodyExpression, query.Params)}";

        return sql;
    }

    /// <summary>
    /// Marks as done every task resource of this employee on a job below Close whose task is below
    /// Done.
    /// </summary>
    private async Task SetResourceAsDone(int id)
    {
        var query = _service.Db.From<TaskResDTO>()
            .Join<TaskResDTO, TaskEntity>((taskRes, task) => taskRes.TaskId == task.Id)
            .Join<TaskEntity, JobPlan>((task, plan) => task.PlanId == plan.Id)
            .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
            .Where<TaskResDTO>(x => x.ResId == id)
            .Where<Job>(x => x.StatusId < (int)JobStatusEnum.Close)
            .Where<TaskEntity>(x => x.TaskStatus < (int)TaskStatusEnum.Done);
        var fields = new Dictionary<string, string>();
        fields.Add(query.Column<TaskResDTO>(x => x.Done, true), "1");

        var updateSql = ToUpdateStatement<TaskResDTO>(query, fields);
        await _service.Db.ExecuteSqlAsync(updateSql);
    }

    /// <summary>
    /// Closes the employee's open work on the job named by ExchangeDefaultJobId; when that system
    /// variable is unset, nothing happens.
    /// </summary>
    private async Task CloseTaskResAndTaskOnExchangeDefaultJob(int id)
    {
        var jobId = _service.GetSystemVariable<int?>(SystemVariableEnum.ExchangeDefaultJobId);
        if (!jobId.HasValue)
        {
            return;
        }

        //update wb Task to completed
        var closeTaskQuery = _service.Db.From<TaskEntity>()
            .Join<TaskResDTO>((task, taskRes) => task.Id == taskRes.TaskId)
            .Join<JobPlan>((task, plan) => task.PlanId == plan.Id)
            .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
            .Where<Job>(x => x.Id == jobId.Value)
            .Where<TaskResDTO>(x => x.ResId == id && x.Done == false);

        var updateFields = new Dictionary<string, string>();
        updateFields.Add(closeTaskQuery.Column<TaskEntity>(x => x.TaskStatus, true), ((int)TaskStatusEnum.Done).ToString());

        var updateSql = ToUpdateStatement<TaskEntity>(closeTaskQuery, updateFields);
        await _service.Db.ExecuteSqlAsync(updateSql);

        // Second pass on the same job and resource, this time marking the task resources
        // themselves as done.
        var closeQuery = _service.Db.From<TaskResDTO>()
            .Join<TaskResDTO, TaskEntity>((taskRes, task) => taskRes.TaskId == task.Id)
            .Join<TaskEntity, JobPlan>((task, plan) => task.PlanId == plan.Id)
            .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
            .Where<Job>(x => x.Id == jobId.Value)
            .Where<TaskResDTO>(x => x.ResId == id && x.Done == false);
        updateFields = new Dictionary<string, string>();
        updateFields.Add(closeQuery.Column<TaskResDTO>(x => x.Done, true), 1.ToString());

        updateSql = ToUpdateStatement<TaskResDTO>(closeQuery, updateFields);
        await _service.Db.ExecuteSqlAsync(updateSql);
    }

    /// <summary>
    /// Handles open task resources of this employee on jobs at or past Close. Their ids are read
    /// before the update because the query filters on Done == false, so once marked done it would
    /// match nothing.
    /// </summary>
    private async Task UpdateTaskRes(int resourceId)
    {
        var query = _service.Db.From<TaskResDTO>()
                 .Join<TaskResDTO, TaskEntity>((taskRes, task) => taskRes.TaskId == task.Id)
                 .Join<TaskEntity, JobPlan>((task, plan) => task.PlanId == plan.Id)
                 .Join<JobPlan, Job>((plan, job) => plan.JobId == job.Id)
                 .Select(x => x.Id)
                 .Where<TaskResDTO>(x => x.ResId == resourceId && x.Done == false)
                 .Where<Job>(x => x.StatusId >= (int)JobStatusEnum.Close);
        var taskResources = await _service.Db.SelectAsync<TaskResDTO>(query);

        // Reuses the same query as the filter, setting only the Done column.
        await _service.Db.WBUpdateOnlyAsync(new TaskResDTO() { Done = true }, x => new { x.Done }, query);
        // The ids read above are passed to the capacity clean-up under the TaskResMarkDone
        // scenario.
        await DeleteOrArchiveCapacityUsed("TaskResMarkDone", taskResources.Select(x => x.Id).ToList());
    }

    /// <summary>
    /// Calls the DeleteOrArchiveCapUsed procedure with the scenario and archive set to true. The
    /// ids go in as a single table parameter named IDs, and the command is disposed when the method
    /// ends.
    /// </summary>
    private async Task DeleteOrArchiveCapacityUsed(string scenario, List<int> taskResourceIds)
    {
        var parameters = new { scenario, archive = true };
        using var cmd = _service.Db.SqlProc("DeleteOrArchiveCapUsed", parameters);
        cmd.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("IDs", taskResourceIds));
        await cmd.ExecuteNonQueryAsync();

    }

    /// <summary>
    /// Hands all of the employee's credit card rows to the substitute, with no status filter.
    /// </summary>
    private async Task EmpCreditCard(int requestId, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new EmployeeCreditCard { EmployeeId = substitute }, x => x.EmployeeId == requestId);
    }
    private async Task ArpAccountApprover(int requestId, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new AccountReceivablePayableAccountApprover { ResourceId = substitute }, x => x.ResourceId == requestId);
    }
    private async Task FinAccountApprover(int requestId, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new FinanceAccountApprover { ResourceId = substitute }, x => x.ResourceId == requestId);
    }
    private async Task CreditorInvoiceRoles(int requestId, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new CreditorInvoiceRoles { ResourceId = substitute }, x => x.ResourceId == requestId);
    }
    private async Task DocumentApprovalApprovers(int requestId, int substitute)
    {
        // Only approver rows that are neither deleted nor approved are moved; finished approvals
        // keep the original approver.
        await _service.Db.UpdateOnlyAsync(() => new DocumentApprovalApprover { ResourceId = substitute }, x => x.ResourceId == requestId && !x.Deleted && !x.Approved);
    }
    private async Task DocumentApproval(int requestId, int substitute)
    {
        // Changes document ownership for every document owned by the old resource, with no status
        // filter.
        await _service.Db.UpdateOnlyAsync(() => new DocumentApproval { OwnerResourceId = substitute }, x => x.OwnerResourceId == requestId);
    }
    private async Task ApprovalRole(int requestId, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new ApprovalRole { ResourceId = substitute }, x => x.ResourceId == requestId);
    }
    private async Task ArpAccountChangeRequestApprover(int requestId, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new FinancialPartnerChangeRequestApprover { ResourceId = substitute }, x => x.ResourceId == requestId);
    }
    private async Task PipelineResourceSearchApproval(int id, int substitute)
    {
        // Moves only search approvals that have no approval date yet.
        await _service.Db.UpdateOnlyAsync(() => new PipelineResourceSearchApproval { ResourceId = substitute }, x => x.ResourceId == id && x.ApprovalDate == null);
    }
    private async Task TimeRegApprover(int id, int substitute)
    {
        // This and the following simple approver methods share one rule: only rows not deleted and
        // not yet approved move to the substitute.
        await _service.Db.UpdateOnlyAsync(() => new TimeRegistrationApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    private async Task TaskResApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new TaskResourceDoneApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    private async Task TaskResBookingApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new TaskResourceBookingApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    private async Task AbsenceRequestApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new AbsenceRequestApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    private async Task ResourceRequiredApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new ResourceRequiredApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    /// <summary>
    /// Updates rows one at a time because each row's comment is rebuilt from its own current value.
    /// An empty comment becomes msg, or "" when msg is null. A comment "A" with msg "B" becomes
    /// "A", a newline, then "B".
    /// </summary>
    private async Task VendInvApprover(int id, int substitute, string? msg)
    {
        var query = _service.Db.From<CreditorInvoiceApprover>()
            .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<CreditorInvoiceApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            // Writes only ResourceId and Comment back, keyed by the row's own id.
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    private async Task JobAdjustmentApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new JobAdjustmentApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    private async Task JobSubsistenceAllowanceApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new SubsistenceAllowanceApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    /// <summary>
    /// Same per-row reassignment and comment append as the vendor invoice approvers, on job price
    /// approvers.
    /// </summary>
    private async Task JobPriceApprover(int id, int substitute, string? msg)
    {
        var query = _service.Db.From<JobPriceApprover>()
            .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<JobPriceApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    /// <summary>
    /// Same per-row pattern, on mileage approvers.
    /// </summary>
    private async Task JobMileageApprover(int id, int substitute, string? msg)
    {
        var query = _service.Db.From<MileageApprover>()
            .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<MileageApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    /// <summary>
    /// Same per-row pattern, on material expense approvers.
    /// </summary>
    private async Task JobMatExpApprover(int id, int substitute, string? msg)
    {
        var query = _service.Db.From<MaterialExpenseApprover>()
            .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<MaterialExpenseApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    private async Task FinanceGeneralApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new FinanceGeneralApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    private async Task FinanceJournalApprover(int id, int substitute)
    {
        await _service.Db.UpdateOnlyAsync(() => new FinanceJournalApprover { ResourceId = substitute }, x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
    }
    /// <summary>
    /// Same per-row pattern, on job invoice approvers.
    /// </summary>
    private async Task JobInvoiceApprover(int id, int substitute, string? msg)
    {

        var query = _service.Db.From<JobInvoiceApprover>()
        .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<JobInvoiceApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    /// <summary>
    /// Same per-row pattern, on expense entry approvers.
    /// </summary>
    private async Task ExpenseEntryApprover(int id, int substitute, string? msg)
    {
        var query = _service.Db.From<ExpenseEntryApprover>()
            .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<ExpenseEntryApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    /// <summary>
    /// Same per-row pattern, on purchase order approvers.
    /// </summary>
    private async Task PurchaseOrderApprover(int id, int substitute, string? msg)
    {
        var query = _service.Db.From<PurchaseOrderApprover>()
            .Where(x => x.ResourceId == id && x.Deleted == false && x.Approved == false);
        var approvers = await _service.Db.SelectAsync<PurchaseOrderApprover>(query);
        foreach (var item in approvers)
        {
            item.ResourceId = substitute;
            item.Comment = string.IsNullOrEmpty(item.Comment) ? msg ?? "" : item.Comment + Environment.NewLine + msg;
            await _service.Db.UpdateOnlyFieldsAsync(item, x => new { x.ResourceId, x.Comment }, approver => approver.Id == item.Id);
        }
    }
    /// <summary>
    /// Deletes the report parameter rows saved under this user id.
    /// </summary>
    private async Task DeleteReportParmData(int id)
    {
        var query = _service.Db.From<ReportParameterData>()
            .Where(x => x.UserId == id);

        await _service.Db.ParameterizeDeleteAsync(query, false);
    }
    /// <summary>
    /// Finds list rows through a join to their parent parameter rows, so only list rows whose
    /// parent still carries this user id are matched.
    /// </summary>
    private async Task DeleteReportParmDataList(int id)
    {
        var query = _service.Db.From<ReportParameterDataList>()
        .Join<ReportParameterData>((list, data) => list.ReportParameterDataId == data.Id)
        .Where<ReportParameterData>(x => x.UserId == id);

        await _service.Db.ParameterizeDeleteAsync(query, false);
    }
    /// <summary>
    /// Deletes every setting row of the resource.
    /// </summary>
    private async Task DeleteResourceSettings(int id)
    {
        var query = _service.Db.From<ResourceSetting>()
        .Where(x => x.ResourceId == id);

        await _service.Db.ParameterizeDeleteAsync(query, false);
    }
    /// <summary>
    /// Throws when any subsistence allowance of the employee is still Open. The specific error text
    /// is nested inside the general open-data warning.
    /// </summary>
    private async Task HasOpenJobSubsistenceAllowance(int id)
    {
        var query = _service.Db.From<JobSubsistenceAllowance>()
        .Where(x => x.ResourceId == id && x.ApprovalStatus == (int)ApprovalStatusEnum.Open);
        if (await ServiceStackHacks.ExistsAsync(_service.Db, query))
        {
            throw new WorkBookMessageException(_service.GetMessage(MessageEnum.EmployeeOpenDataErrorWarning, _service.GetMessage(MessageEnum.EmployeeOpenSubsistenceAllowanceError)), MessageEnum.EmployeeOpenDataErrorWarning);
        }
    }
    /// <summary>
    /// Same check for open expense entries.
    /// </summary>
    private async Task HasOpenExpense(int id)
    {
        var query = _service.Db.From<ExpenseEntry>()
        .Where(x => x.ResourceId == id && x.ApprovalStatus == (int)ApprovalStatusEnum.Open);
        if (await ServiceStackHacks.ExistsAsync(_service.Db, query))
        {
            throw new WorkBookMessageException(_service.GetMessage(MessageEnum.EmployeeOpenDataErrorWarning, _service.GetMessage(MessageEnum.EmployeeOpenExpenseError)), MessageEnum.EmployeeOpenDataErrorWarning);
        }

    }
    /// <summary>
    /// Same check for open mileage, matched by EmployeeId rather than ResourceId.
    /// </summary>
    private async Task HasOpenMileage(int id)
    {
        var query = _service.Db.From<MileageDTO>()
        .Where(x => x.EmployeeId == id && x.ApprovalStatus == (int)ApprovalStatusEnum.Open);
        if (await ServiceStackHacks.ExistsAsync(_service.Db, query))
        {
            throw new WorkBookMessageException(_service.GetMessage(MessageEnum.EmployeeOpenDataErrorWarning, _service.GetMessage(MessageEnum.EmployeeOpenMileageError)), MessageEnum.EmployeeOpenDataErrorWarning);
        }
    }

    /// <summary>
    /// Finds open time entries between the hire date and the expiry date. The expression is fetched
    /// from the time-registration service and run in-process.
    /// </summary>
    private async Task HasOpenTimeReg(int id, DateTime hireDate, DateTime? expiryDate)
    {
        var query = GetTimeEntryOpen.Generate(id, hireDate, expiryDate);

        await _service.RunInProcessAsync(async () =>
        {
            var statement = await _service.ResolveAsync<SqlExpression<TimeEntryDTO>>(new GetTimeEntryOpenListExpressionRequest { Expression = query },
                Routes.PersonalExpense.TimeRegistration.TimeEntryOpenListExpressionGet);

            var result = (await _service.Db.SelectAsync<(DateTime DayDate, int TaskResourceId)>(statement)).ToList();
            var multiValues = new List<WBMultiValues>();
            // Each open entry becomes one pair of task resource id and day, with the same date set
            // as both the start and the end of a one-day range.
            foreach (var timeEntry in result)
            {
                multiValues.Add(new()
                {
                    Id1 = timeEntry.TaskResourceId,
                    Date2 = timeEntry.DayDate.Date,
                    Date3 = timeEntry.DayDate.Date
                });
            }
            var idsPairType = $"{nameof(WBGeneralValues2)}Id1DateType Date2DateType Date3DateType";
            // Passes the pairs to GetTaskResData as a structured parameter whose type name is set
            // just below. Any returned task resource blocks the deactivation.
            using var cmd = _service.Db.SqlProc("GetTaskResData", new { idsPairType = multiValues });
            cmd.SetParameter("idsPairType", idsPairType);
            var taskResult = await cmd.ConvertToListAsync<TaskResDTO>();
            if (taskResult.Any())
            {
                throw new WorkBookMessageException(_service.GetMessage(MessageEnum.EmployeeOpenDataErrorWarning, _service.GetMessage(MessageEnum.EmployeeOpenTimeRegError)), MessageEnum.EmployeeOpenDataErrorWarning);
            }
            return;
        });

    }
    /// <summary>
    /// Looks for incomplete timesheet days in open finance periods. The end date is the earlier of
    /// the requested expiry date and today. An expiry date in the past ends the range there; a
    /// missing or future one ends it today.
    /// </summary>
    private async Task HasFilledTimeSheet(int id, int companyId, int? employeeType, DateTime hireDate, DateTime? expiryDate, DateTime? currentExpiryDate)
    {
        var today = DateTime.Today;
        var endDate = expiryDate.HasValue && expiryDate.Value.Date < today
            ? expiryDate.Value.Date
            : today;

        var startDate = hireDate.Date;

        // A hire date after the end date leaves no range, and the check is skipped.
        if (startDate <= endDate)
        {
            await _service.RunInProcessAsync(async () =>
            {
                var statement = await _service.ResolveAsync<SqlExpression<Capacity>>(new GetTimeEntryCompletionListExpressionRequest(),
                    "GET");

                // Narrows the shared completion expression to this employee's capacity days in the
                // range whose daily approval is not completed, and selects only the dates.
                statement
                .Where<Capacity>(x => x.ResourceId == id && x.DayDate >= startDate && x.DayDate <= endDate)
                .Where<TimeRegistrationDailyApproval>(x => x.Completed == false)
                .Select(x => x.DayDate);
                var dates = (await _service.Db.SelectAsync<DateTime>(statement)).ToList();

                // Only periods of the employee's company that allow time registration and overlap
                // the range are loaded.
                var financePeriodStatement = _service.Db.From<FinancePeriod>()
                    .Where(x => x.StartDate <= endDate && x.EndDate >= startDate && x.CompanyId == companyId && x.AllowTimeRegistration == true)
                    .Select(x => new { x.Id, x.StartDate, x.EndDate });
                var periods = (await _service.Db.SelectAsync<FinancePeriod>(financePeriodStatement)).ToList();

                var found = false;

                // Stops at the first incomplete date that falls inside any loaded period, with
                // both period ends inclusive. No dates or no periods means nothing is found.
                for (int dateIndex = 0; dateIndex < dates.Count; dateIndex++)
                {
                    for (int periodIndex = 0; periodIndex < periods.Count; periodIndex++)
                    {
                        if (dates[dateIndex] >= periods[periodIndex].StartDate
                            && dates[dateIndex] <= periods[periodIndex].EndDate)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        break;
                    }
                }

                if (found)
                {
                    var message = _service.GetMessage(MessageEnum.EmployeeOpenTimeSheetBlockWarning);
                    // The re-entry hint is added when the employee type is missing, Temporary or
                    // Subcontractor, or when the employee's stored expiry date is already before
                    // today.
                    if (!employeeType.HasValue || employeeType.Value == (int)WBEmployeeTypesEnum.Temporary || employeeType.Value == (int)WBEmployeeTypesEnum.Subcontractor
                        || (currentExpiryDate.HasValue && currentExpiryDate.Value.Date < today))
                    {
                        message = message + Environment.NewLine + Environment.NewLine + _service.GetMessage(MessageEnum.EmployeeReEnterTimeSheetBlockWarning);
                    }

                    throw new WorkBookMessageException(message, MessageEnum.EmployeeOpenTimeSheetBlockWarning);
                }
                return;
            });

        }

    }
    /// <summary>
    /// Accepts only an active Employee-type resource whose account type is below WorkBookResource.
    /// Anything else throws a warning that includes the account type's description.
    /// </summary>
    private async Task<Resource> ValidateResource(int id)
    {
        var resource = await _service.Db.SingleByIdAsync<Resource>(id);
        if (resource is null ||
            !resource.Active ||
            resource.TypeId != (int)WBResourceTypesEnum.Employee ||
            !(resource.UserAccountType < (int)WBUserAccountsEnum.WorkBookResource))
        {
            var accountType = await _service.ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = WBEnumsEnum.UserAccountTypes, Value = resource.UserAccountType.Value });
            var message = _service.GetMessage(MessageEnum.EmployeeNoValidUsersToDisableWarning, $"{resource.Name}, ResourceId {resource.Id}", "User account type: " + accountType.Description);
            throw new WorkBookMessageException(message);
        }

        return resource;
    }
}
