/*
 * Builds follow-up visualization data: it resolves a resource filter into employee ids, sums
 * checklist time costs per customer, customer type or job, lists the tasks and ticket coupons
 * behind them, and gathers days that need attention in time registration. The three checklist
 * summaries read FollowUpCustomerSummaryVisualization joined to FilteredEmployees inside a date
 * window from GetChecklistDates, then group the loaded rows in memory. The missing-registration
 * endpoint calls GetEmployeeFilterData and then GetRestrictedData. The restricted employee ids
 * become 'not in' clauses in a series of raw SQL queries. Their rows go into one list, which is
 * enriched from a resource layout, extended per two-week period, and finally narrowed through an
 * internal view request when another user's data is asked for.
 */
using System.Runtime.InteropServices;
// using WorkBook.FollowUp.Module.Logic.Validators; (namespace held by no part)
// using WorkBook.FollowUp.Module.Repository; (namespace held by no part)
// using WorkBook.FollowUp.Module.Repository.Visualization; (namespace held by no part)
// using WorkBook.FollowUp.Module.Services.Core.Journal; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
// using WorkBook.RestEngine.Shared.Extensions; (namespace held by no part)
// using WorkBook.Service.Core.Visualization; (namespace held by no part)
// using WorkBook.Service.Core.Security; (namespace held by no part)
// using WorkBook.Service.Shared.Settings.JobSetup.Layouts; (namespace held by no part)
// using WorkBook.Service.Shared.Settings.Workflow; (namespace held by no part)
// using WorkBook.Shared.Core; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Model; (namespace held by no part)
// using WorkBook.Shared.Model.Visualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Assets; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.WorkOrder; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
// using WorkBook.Shared.ServiceModel.DTO.Settings.AssetSetup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Job.Holiday; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.DTO.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.TimeEntry.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Asset.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Employee.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Job.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Journal; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Core.Work.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FollowUp.Layout; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.FollowupScheduling.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FollowupTimeEntry.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Forms; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.PersonalMileage; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Profile; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Resource.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Job.Workflow; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.Requests.Settings.TimeRegistration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.TimeEntry.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Visualization; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Diagnostics; (namespace held by no part)
using WorkBook.FollowUp.DataAccess;
// using WorkBook.FollowUp.Model.Processing.Costing.PurchaseOrder; (namespace held by no part)
// using WorkBook.FollowUp.Module.Repository.Helper; (namespace held by no part)
// using WorkBook.FollowUp.Module.Repository.TimeEntry; (namespace held by no part)
// using WorkBook.FollowUp.Module.Repository.UserInterface; (namespace held by no part)
// using WorkBook.FollowUp.Module.Resources; (namespace held by no part)
// using WorkBook.FollowUp.Module.Services.Core; (namespace held by no part)
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Extensions; (namespace held by no part)
// using WorkBook.Service.Shared.Settings.PersonalExpense; (namespace held by no part)
// using WorkBook.Service.Shared.Settings.Secondary; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.DateTimeExtensions; (namespace held by no part)
// using WorkBook.Shared.Exceptions; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods.Collections; (namespace held by no part)
// using WorkBook.Shared.Legacy.Constants; (namespace held by no part)
// using WorkBook.Shared.LocaleTexts; (namespace held by no part)
// using WorkBook.Shared.Model; (namespace held by no part)
// using WorkBook.Shared.Model.Visualization; (namespace held by no part)
// using WorkBook.Shared.Model.Visualization.OperationGauge; (namespace held by no part)
// using WorkBook.Shared.Reporting.EmailCreation.Requests; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.Model.Visualization.FilterArguments; (namespace held by no part)
// using WorkBook.Shared.Legacy; (namespace held by no part)
// using WorkBook.Shared.Constants.Visialization; (namespace held by no part)
using static WorkBook.Service.Shared.Settings.TimeRegistration.JobTimeRegistrationOvertimeSetting;
// using WorkBook.Service.Shared.Settings.ResourcePlanning; (namespace held by no part)
// using WorkBook.Diagnostics.CodeCall; (namespace held by no part)
// using WorkBook.RestEngine.Security; (namespace held by no part)
// using WorkBook.RestEngine.Features.Filtering; (namespace held by no part)
// using WorkBook.RestEngine.Features.Filtering.Data; (namespace held by no part)
// using WorkBook.RestEngine.Features.Filtering.FilterStrategies; (namespace held by no part)
// using WorkBook.RestEngine.Features.Filtering.Query; (namespace held by no part)
// using WorkBook.RestEngine.Features.Sorting.Data; (namespace held by no part)
// using WorkBook.RestEngine.Features.Sorting.SortStrategies; (namespace held by no part)
// using WorkBook.RestEngine.Providers; (namespace held by no part)
// using WorkBook.RestEngine.Security; (namespace held by no part)
// using WorkBook.Service.Core.Attachment; (namespace held by no part)
// using WorkBook.Service.Core.Visualization; (namespace held by no part)
// using WorkBook.Service.Shared.Requests.Core; (namespace held by no part)
// using WorkBook.Shared.Attachment; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DateTimeExtensions; (namespace held by no part)
// using WorkBook.Shared.Exceptions; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods.Collections; (namespace held by no part)
// using WorkBook.Shared.ExtensionMethods.Collections; (namespace held by no part)
// using WorkBook.Shared.Legacy.Constants; (namespace held by no part)
// using WorkBook.Shared.Model.Visualization; (namespace held by no part)
// using WorkBook.Shared.Model.Visualization.FilterArguments; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Job.TypeMembership; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using ServiceStack;
using ServiceStack.OrmLite;
using Extensions = WorkBook.RestEngine.Shared.Extensions;
// using WorkBook.FollowUp.Model.Processing; (namespace held by no part)
// using WorkBook.FollowUp.Model.Processing.Costing; (namespace held by no part)
// using WorkBook.FollowUp.Model.Processing.PartCode; (namespace held by no part)
// using WorkBook.FollowUp.Module.Logic.Notification; (namespace held by no part)
// using WorkBook.FollowUp.Module.Services.Core.Layout; (namespace held by no part)
// using WorkBook.FollowUp.Module.Services.Core.WorkStateProvider; (namespace held by no part)
using WorkBook.RestEngine.Extensions;
// using WorkBook.RestEngine.Modules; (namespace held by no part)
// using WorkBook.Service.Core.TransferData; (namespace held by no part)
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.Exceptions; (namespace held by no part)
// using WorkBook.Shared.Legacy.Constants; (namespace held by no part)
// using WorkBook.Shared.LocaleTexts; (namespace held by no part)
// using WorkBook.Shared.MessageQueue.Messages.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.WorkOrder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Journal; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resources.Resource.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.PhaseSetup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.TimeEntry.Ticket; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.TimeEntry.Ticket.Comment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.TimeEntry.Ticket.Visualization; (namespace held by no part)
using ServiceStack;
using ServiceStack.OrmLite;
using IRepository = WorkBook.Shared.Core.IRepository;
// using WorkBook.RestEngine.Providers; (namespace held by no part)
// using WorkBook.RestEngine.Security; (namespace held by no part)
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
// using WorkBook.ErrorHandling; (namespace held by no part)
// using WorkBook.Service.Shared.Requests.VisitWatcher; (namespace held by no part)
// using WorkBook.Service.Shared.Requests.VisitWatcher.LateArrival; (namespace held by no part)
// using WorkBook.Shared.QueryInterface.Data; (namespace held by no part)
// using WorkBook.Shared.QueryInterface.FilterStrategies; (namespace held by no part)
using IHasId = WorkBook.RestEngine.Shared.IHasId;
using ServiceStack.OrmLite;
using ServiceStack;
// using WorkBook.Service.Core.Visualization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.TimeEntry; (namespace held by no part)

namespace WorkBook.FollowUp.Module.Services.Visualization;

public partial class FollowUpVisualization : WorkBookService
{
    /// <summary>
    /// Turns a serialized resource filter into the set of employee ids it selects. Every candidate
    /// must pass one shared base query, and the union flag decides how the filter's keys combine.
    /// With union false, each key narrows that one query, so the keys intersect and a single select
    /// runs after the loop. With union true, each key runs its own cloned query and the ids are
    /// merged. An empty filter dictionary yields an empty set, and keys the switch does not name
    /// are ignored.
    /// </summary>
    private async Task<HashSet<int>> GetEmployeeFilterData(string resourceFilter, bool union)
    {
        // The result has the same Dictionary<string, List<int>> shape that the switch below reads,
        // with keys such as "Employees" or "Team" mapped to id lists.
        var employeeData = WorkBook.RestEngine.Helpers.ExtendedDataHelper.GenerateExtendedData(resourceFilter, true);

        await RunInProcessAsync(async () =>
        {
            // The dictionary is replaced by what the internal request returns, so only the
            // returned keys and ids reach the query. The two extra strings sent with it are the
            // same manager and traffic-manager keys that the switch handles further down.
            employeeData =
                await ResolveAsync<Dictionary<string, List<int>>>(new RemoveDisabledItemsFromFilterInternalRequest
                {
                    Data = employeeData,
                    AdditionalResourceStrings = new List<string>
                    {
                        "Employee_Manager",
                        "Employee_Traffic",
                    },
                });
        });

        // The HashSet removes duplicates. They arise when an employee matches several keys in
        // union mode, or several team or skill rows through the joins.
        var resourceIds = new HashSet<int>();

        // Compared against Resource.TypeId in the base query.
        var employeeType = 2;
        // Resources whose UserAccountType equals this value are excluded by the base query.
        var schedulingResource = 5;
        
        // With no keys, every query is skipped and the empty set is returned, so an empty filter
        // selects nobody rather than everybody.
        if (employeeData.Any())
        {
            // This base query is either narrowed or cloned by every branch below, so its joins and
            // conditions apply to every id the method returns.
            var query_employees = Db.From<Employee>();
            query_employees.Join<Employee, Resource>((e, r) => e.Id == r.Id);
            // Limits candidates to companies that have an EmployeeCompany row linking them to the
            // signed-in user. An employee of a company without such a row never appears.
            query_employees.Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId && ec.EmployeeId == UserSession.UserId);
            // Only active employees who register time qualify.
            query_employees.Where(x => x.Active == true && x.TimeRegistration == true);
            // Both conditions read the joined Resource row and use the two locals declared above.
            query_employees.Where<Resource>(x => x.TypeId == employeeType && x.UserAccountType != schedulingResource);
            // If the user's link to a company has AllowEmployee false, the whole company drops
            // out.
            query_employees.Where<EmployeeCompany>(ec => ec.AllowEmployee == true);
            // Projects the Employee Id. The lambda parameter is the Employee row, which is why the
            // results union straight into the set of ints.
            query_employees.Select(ec => ec.Id);

            // Each key applies its id list. Example: Employees=[3,7] and Team=[12]. With union
            // false, the result is employees 3 and 7 only if they belong to team 12. With union
            // true, it is 3, 7 and every member of team 12 who passes the base filters.
            foreach (var propertyContainer in employeeData)
            {
                switch (propertyContainer.Key)
                {
                    case "Employees":
                        if (!union)
                        {
                            // In intersect mode the condition is added to the shared query, which
                            // runs once after the loop.
                            query_employees.WBIn(x => x.Id, propertyContainer.Value);
                        }
                        else
                        {
                            // In union mode query_employees itself is never changed. Every Clone
                            // therefore starts from the bare base query, and one key's condition
                            // never leaks into another key's query.
                            var query_emp = query_employees.Clone();
                            query_emp.WBIn(x => x.Id, propertyContainer.Value);
                            // Each union branch is a separate database round trip, so n matching
                            // keys mean n queries.
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_emp));
                        }

                        break;

                    case "Companies":
                        if (!union)
                        {
                            // Narrows by the employee's own CompanyId. This is on top of the
                            // EmployeeCompany link, which already limits companies to those linked
                            // to the current user.
                            query_employees.WBIn(x => x.CompanyId, propertyContainer.Value);
                        }
                        else
                        {
                            var query_cmp = query_employees.Clone();
                            query_cmp.WBIn(x => x.CompanyId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_cmp));
                        }

                        break;

                    case "Team":
                        if (!union)
                        {
                            // Team membership needs a join to ResourceTeamMember. An employee in
                            // two listed teams yields two rows, which the HashSet collapses.
                            query_employees.Join<Employee, ResourceTeamMember>((e, rt) => e.Id == rt.ResourceId);
                            query_employees.WBIn<ResourceTeamMember>(rt => rt.TeamId, propertyContainer.Value);
                        }
                        else
                        {
                            // The join is added to the clone only, so later union branches do not
                            // inherit it.
                            var query_team = query_employees.Clone();
                            query_team.Join<Employee, ResourceTeamMember>((e, rt) => e.Id == rt.ResourceId);
                            query_team.WBIn<ResourceTeamMember>(rt => rt.TeamId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_team));
                        }

                        break;

                    case "Department":
                        if (!union)
                        {
                            query_employees.WBIn(x => x.DepartmentId, propertyContainer.Value);
                        }
                        else
                        {
                            var query_dept = query_employees.Clone();
                            query_dept.WBIn(x => x.DepartmentId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_dept));
                        }

                        break;

                    case "EmploymentType":
                        if (!union)
                        {
                            query_employees.WBIn(x => x.EmploymentTypeId, propertyContainer.Value);
                        }
                        else
                        {
                            var query_emp = query_employees.Clone();
                            query_emp.WBIn(x => x.EmploymentTypeId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_emp));
                        }

                        break;

                    case "Position":
                        if (!union)
                        {
                            query_employees.WBIn(x => x.EmployeePosition, propertyContainer.Value);
                        }
                        else
                        {
                            var query_pos = query_employees.Clone();
                            query_pos.WBIn(x => x.EmployeePosition, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_pos));
                        }

                        break;

                    case "Skills":
                        if (!union)
                        {
                            // Uses the single-type Join overload onto SkillsReference, matching
                            // the employee Id to SkillsReference.ResourceId. As with teams, one
                            // row comes back per matching skill.
                            query_employees.Join<SkillsReference>((emp, skills) => emp.Id == skills.ResourceId);
                            query_employees.WBIn<SkillsReference>(x => x.SkillsId, propertyContainer.Value);
                        }
                        else
                        {
                            var query_skills = query_employees.Clone();
                            query_skills.Join<SkillsReference>((emp, skills) => emp.Id == skills.ResourceId);
                            query_skills.WBIn<SkillsReference>(x => x.SkillsId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_skills));
                        }

                        break;

                    // Filters on the employee's ManagerResourceId. This key is one of the two
                    // strings added to the internal request above.
                    case "Employee_Manager":
                        if (!union)
                        {
                            query_employees.WBIn(x => x.ManagerResourceId, propertyContainer.Value);
                        }
                        else
                        {
                            var query_manager = query_employees.Clone();
                            query_manager.WBIn(x => x.ManagerResourceId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_manager));
                        }

                        break;

                    // Same as the manager key, but on TrafficManagerResourceId.
                    case "Employee_Traffic":
                        if (!union)
                        {
                            query_employees.WBIn(x => x.TrafficManagerResourceId, propertyContainer.Value);
                        }
                        else
                        {
                            var query_traffic = query_employees.Clone();
                            query_traffic.WBIn(x => x.TrafficManagerResourceId, propertyContainer.Value);
                            resourceIds.UnionWith(await Db.WBSelectAsync(query_traffic));
                        }

                        break;

                    // This key acts as a flag rather than an id list. Only when its list contains
                    // 1 does it add a condition, keeping employees whose manager or time-sheet
                    // approver is the current user. Otherwise it adds nothing: in intersect mode
                    // the base result stays as it is, and in union mode the key contributes no
                    // ids.
                    case "CompanySelection":
                        if (propertyContainer.Value.Contains(1))
                        {
                            if (!union)
                            {
                                // The OR sits inside one Where lambda, so it is ANDed as a whole
                                // with the other conditions instead of widening them.
                                query_employees.Where(x =>
                                    x.ManagerResourceId == UserSession.UserId ||
                                    x.TimeSheetApproverResourceId == UserSession.UserId);
                            }
                            else
                            {
                                var query_filter = query_employees.Clone();
                                query_filter.Where(x =>
                                    x.ManagerResourceId == UserSession.UserId ||
                                    x.TimeSheetApproverResourceId == UserSession.UserId);
                                resourceIds.UnionWith(await Db.WBSelectAsync(query_filter));
                            }
                        }
                        break;
                }
            }

            // Only intersect mode runs the accumulated query here, because union mode already ran
            // one query per key. In intersect mode, a dictionary whose keys are all unrecognised
            // runs the bare base query and returns every employee it allows.
            if (!union)
            {
                resourceIds.UnionWith(await Db.WBSelectAsync(query_employees));
            }
        }

        // Empty when the filter had no keys, or in union mode when no key matched or no clone
        // found rows.
        return resourceIds;
      }

    /// <summary>
    /// Sends the employee ids in an AbsenceCodeRestrictedDataInternalRequest and unpacks the
    /// AbsenceCodeRestrictedData reply into a tuple. The missing-registration endpoint destructures
    /// it, using the employee ids for 'not in' clauses and the mapping for CreateWhereConditions.
    /// </summary>
    private async Task<(HashSet<int>, HashSet<int>, Dictionary<int, int>)> GetRestrictedData(HashSet<int> employeeIds)
    {
        return await RunInProcessAsync(async () =>
        {
            // ToList builds the List that the request's Ids property is assigned.
            var restricteddata = await ResolveAsync<AbsenceCodeRestrictedData>(
                new AbsenceCodeRestrictedDataInternalRequest { Ids = employeeIds.ToList() });
            // The tuple order is restricted employees, restricted absence codes, then company
            // mappings. The caller's positional destructuring relies on this order.
            return (restricteddata.RestrictedEmployees, restricteddata.RestrictedAbsenceCodes, restricteddata.CompanyMappings);
        });
    }
    
    /// <summary>
    /// Builds the checklist cost summary per customer: one holder per customer with its total time
    /// cost, each filled with one line per checklist display setup. The rows are read once and
    /// grouped twice in memory, first for totals and then for setup lines. The final loop pairs the
    /// two groupings by customer id and type.
    /// </summary>
    public async Task<List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder>> Get(FollowUpTimeEntryChecklistCustomerRequests request)
    {
        var timeCostHolder = new List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder>();

        await RunInProcessAsync(async () =>
        {
            // Both ends of the returned tuple are cut to their Date below. A start at 14:30
            // therefore still includes that whole day, and the end day is included too.
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);

            // The inner join to FilteredEmployees keeps only rows whose TimeRegistrationResourceId
            // has an EmployeeId match there. All matching rows are loaded into memory before any
            // grouping.
            var query = await Db.From<FollowUpCustomerSummaryVisualization>()
                .Join<FollowUpCustomerSummaryVisualization, FilteredEmployees>((r, o) => r.TimeRegistrationResourceId == o.EmployeeId)
                .Where(x => x.CalendarDate >= dates.Item1.Date && x.CalendarDate <= dates.Item2.Date)
                .SelectAsync();

            // Totals per customer, grouped on id, type and name with TimeCost summed. Example:
            // rows for customer 10 costing 5, 3 and 2 give one holder with TotalCost 10. The
            // anonymous projection only narrows the columns and does not change the sums.
            timeCostHolder = query
                .Select(x => new
                {
                    x.CustomerId,
                    x.Type,
                    x.CustomerName,
                    x.ChecklistDisplaySetupId,
                    x.ChecklistDisplaySetupName,
                    x.ChecklistDisplaySetupCompleted,
                    x.ChecklistDisplaySetupUnCompleted,
                    x.ChecklistDisplaySetupUnrelated,
                    x.TimeCost
                })
                .GroupBy(x => new { x.CustomerId, x.Type, x.CustomerName })
                .Select(x => new FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder()
                {
                    CustomerId = x.Key.CustomerId,
                    CustomerTypeId = x.Key.Type,
                    CustomerName = x.Key.CustomerName,
                    TotalCost = x.Sum(r => r.TimeCost)
                }).ToList();

            // Within each customer group, rows are grouped again by setup id, name and the
            // Completed, UnCompleted and Unrelated values. The same setup id with different values
            // for those three therefore gives separate lines. The three values are copied from the
            // key as they are, and only TimeCost is summed. Continuing the example, setup A rows
            // of 5 and 3 and a setup B row of 2 give lines A=8 and B=2.
            var employeeQueryVisualization = query
                .GroupBy(x => new { x.CustomerId, x.Type, x.CustomerName })
                .SelectMany(customerGroup =>
                        customerGroup
                            .Select(x => new
                            {
                                x.ChecklistDisplaySetupId,
                                x.ChecklistDisplaySetupName,
                                x.ChecklistDisplaySetupCompleted,
                                x.ChecklistDisplaySetupUnCompleted,
                                x.ChecklistDisplaySetupUnrelated,
                                x.TimeCost
                            })
                            .GroupBy(x => new
                            {
                                x.ChecklistDisplaySetupId,
                                x.ChecklistDisplaySetupName,
                                x.ChecklistDisplaySetupCompleted,
                                x.ChecklistDisplaySetupUnCompleted,
                                x.ChecklistDisplaySetupUnrelated
                            })
                            .Select(x => new
                            {
                                CustomerId = customerGroup.Key.CustomerId,
                                CustomerTypeId = customerGroup.Key.Type,
                                CustomerName = customerGroup.Key.CustomerName,
                                DisplaySetupId = x.Key.ChecklistDisplaySetupId,
                                DisplaySetupName = x.Key.ChecklistDisplaySetupName,
                                DisplaySetupCostCompleted = x.Key.ChecklistDisplaySetupCompleted,
                                DisplaySetupCostUnCompleted = x.Key.ChecklistDisplaySetupUnCompleted,
                                DisplaySetupCostUnrelated = x.Key.ChecklistDisplaySetupUnrelated,
                                TimeCost = x.Sum(y => y.TimeCost)
                            })
                    )
                .ToList();

            // Each holder takes the lines with its customer id and type and hands them to
            // BuildCostlineItems. Both groupings start from the same rows, so every holder
            // receives at least one line.
            foreach (var c in timeCostHolder)
            {
                var customerTimeCosts = employeeQueryVisualization
                                            .Where(x => x.CustomerId == c.CustomerId && x.CustomerTypeId == c.CustomerTypeId)
                                            .ToList();

                c.BuildCostlineItems(customerTimeCosts);
            }
        });

        // Empty when no rows fall in the date window.
        return timeCostHolder;
    }

    /// <summary>
    /// Same pattern as the customer summary, but grouped only by the CustomerType string. All
    /// customers sharing a type name merge into one holder with one set of setup lines.
    /// </summary>
    public async Task<List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder>> Get(FollowUpTimeEntryChecklistCustomerTypeRequests request)
    {
        var timeCostHolder = new List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder>();

        await RunInProcessAsync(async () =>
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);

            var query = await Db.From<FollowUpCustomerSummaryVisualization>()
                .Join<FollowUpCustomerSummaryVisualization, FilteredEmployees>((r, o) => r.TimeRegistrationResourceId == o.EmployeeId)
                .Where(x => x.CalendarDate >= dates.Item1.Date && x.CalendarDate <= dates.Item2.Date)
                .SelectAsync();

            // Example: two customers whose type name is "Retail", with costs 4 and 6, give one
            // "Retail" holder with TotalCost 10.
            timeCostHolder = query
                .Select(x => new
                {
                    x.CustomerType,
                    x.ChecklistDisplaySetupId,
                    x.ChecklistDisplaySetupName,
                    x.ChecklistDisplaySetupCompleted,
                    x.ChecklistDisplaySetupUnCompleted,
                    x.ChecklistDisplaySetupUnrelated,
                    x.TimeCost
                })
                .GroupBy(x => new { x.CustomerType })
                .Select(x => new FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder()
                {
                    CustomerTypeName = x.Key.CustomerType,
                    TotalCost = x.Sum(r => r.TimeCost)
                }).ToList();

            // Setup lines per type name. TimeCost is summed per distinct combination of setup id,
            // name and the three status values.
            var employeeQueryVisualization = query
                .GroupBy(x => new { x.CustomerType })
                .SelectMany(customerGroup =>
                        customerGroup
                            .Select(x => new
                            {
                                x.ChecklistDisplaySetupId,
                                x.ChecklistDisplaySetupName,
                                x.ChecklistDisplaySetupCompleted,
                                x.ChecklistDisplaySetupUnCompleted,
                                x.ChecklistDisplaySetupUnrelated,
                                x.TimeCost
                            })
                            .GroupBy(x => new
                            {
                                x.ChecklistDisplaySetupId,
                                x.ChecklistDisplaySetupName,
                                x.ChecklistDisplaySetupCompleted,
                                x.ChecklistDisplaySetupUnCompleted,
                                x.ChecklistDisplaySetupUnrelated
                            })
                            .Select(x => new
                            {
                                CustomerTypeName = customerGroup.Key.CustomerType,
                                DisplaySetupId = x.Key.ChecklistDisplaySetupId,
                                DisplaySetupName = x.Key.ChecklistDisplaySetupName,
                                DisplaySetupCostCompleted = x.Key.ChecklistDisplaySetupCompleted,
                                DisplaySetupCostUnCompleted = x.Key.ChecklistDisplaySetupUnCompleted,
                                DisplaySetupCostUnrelated = x.Key.ChecklistDisplaySetupUnrelated,
                                TimeCost = x.Sum(y => y.TimeCost)
                            })
                    )
                .ToList();

            // Lines are matched by type name alone, the same key the holders were grouped by.
            foreach (var c in timeCostHolder)
            {
                var customerTimeCosts = employeeQueryVisualization
                                            .Where(x => x.CustomerTypeName == c.CustomerTypeName)
                                            .ToList();

                c.BuildCostlineItems(customerTimeCosts);
            }
        });

        return timeCostHolder;
    }

    /// <summary>
    /// Same pattern again, keyed by JobId and JobName, giving one holder per job with its setup
    /// lines.
    /// </summary>
    public async Task<List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder>> Get(FollowUpTimeEntryChecklistJobRequests request)
    {
        var timeCostHolder = new List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder>();

        await RunInProcessAsync(async () =>
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);

            var query = await Db.From<FollowUpCustomerSummaryVisualization>()
                .Join<FollowUpCustomerSummaryVisualization, FilteredEmployees>((r, o) => r.TimeRegistrationResourceId == o.EmployeeId)
                .Where(x => x.CalendarDate >= dates.Item1.Date && x.CalendarDate <= dates.Item2.Date)
                .SelectAsync();

            timeCostHolder = query
                .Select(x => new
                {
                    x.JobId,
                    x.JobName,
                    x.ChecklistDisplaySetupId,
                    x.ChecklistDisplaySetupName,
                    x.ChecklistDisplaySetupCompleted,
                    x.ChecklistDisplaySetupUnCompleted,
                    x.ChecklistDisplaySetupUnrelated,
                    x.TimeCost
                })
                .GroupBy(x => new { x.JobId, x.JobName })
                .Select(x => new FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder()
                {
                    JobId = x.Key.JobId,
                    JobName = x.Key.JobName,
                    TotalCost = x.Sum(r => r.TimeCost)
                }).ToList();

            // Setup lines per job, built the same way as for customers.
            var employeeQueryVisualization = query
                .GroupBy(x => new { x.JobId, x.JobName })
                .SelectMany(customerGroup =>
                        customerGroup
                            .Select(x => new
                            {
                                x.ChecklistDisplaySetupId,
                                x.ChecklistDisplaySetupName,
                                x.ChecklistDisplaySetupCompleted,
                                x.ChecklistDisplaySetupUnCompleted,
                                x.ChecklistDisplaySetupUnrelated,
                                x.TimeCost
                            })
                            .GroupBy(x => new
                            {
                                x.ChecklistDisplaySetupId,
                                x.ChecklistDisplaySetupName,
                                x.ChecklistDisplaySetupCompleted,
                                x.ChecklistDisplaySetupUnCompleted,
                                x.ChecklistDisplaySetupUnrelated
                            })
                            .Select(x => new
                            {
                                JobId = customerGroup.Key.JobId,
                                JobName = customerGroup.Key.JobName,
                                DisplaySetupId = x.Key.ChecklistDisplaySetupId,
                                DisplaySetupName = x.Key.ChecklistDisplaySetupName,
                                DisplaySetupCostCompleted = x.Key.ChecklistDisplaySetupCompleted,
                                DisplaySetupCostUnCompleted = x.Key.ChecklistDisplaySetupUnCompleted,
                                DisplaySetupCostUnrelated = x.Key.ChecklistDisplaySetupUnrelated,
                                TimeCost = x.Sum(y => y.TimeCost)
                            })
                    )
                .ToList();

            // Lines are matched on JobId alone.
            foreach (var c in timeCostHolder)
            {
                var customerTimeCosts = employeeQueryVisualization
                                            .Where(x => x.JobId == c.JobId)
                                            .ToList();

                c.BuildCostlineItems(customerTimeCosts);
            }
        });

        return timeCostHolder;
    }

    /// <summary>
    /// Returns the JobId of each task that matches the request's date window, setup id, cost type
    /// and relation filters. The expression is built up step by step and reaches the database only
    /// at SelectDistinctAsync.
    /// </summary>
    public async Task<List<int>> Get(FollowUpTimeEntryChecklistTasksRequests request)
    {
        var tasksQuery = new List<TimeEntryDataVisualisationTask>();

        await RunInProcessAsync(async () =>
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);

            // Not executed yet. Each And below appends a condition to this SqlExpression, and all
            // conditions are ANDed together.
            var tasks = Db.From<FollowUpCustomerSummaryVisualization>()
                .Join<FollowUpCustomerSummaryVisualization, FilteredEmployees>((r, o) => r.TimeRegistrationResourceId == o.EmployeeId)
                .Where(x => x.CalendarDate >= dates.Item1.Date && x.CalendarDate <= dates.Item2.Date)
                .And(x => x.ChecklistDisplaySetupId == request.ChecklistDisplaySetupId);


            // Values other than 1, 2 and 3 add no status or time condition and leave every status
            // in the result.
            switch (request.CostType)
            {
                case 1:
                    // Keeps rows whose StatusId equals the request's completed value, whose task
                    // allows time registration, and whose JobTaskTime passes the time rule. The
                    // rule passes when the switched-on minimum or maximum bound is met, or when
                    // neither bound is switched on. && binds tighter than ||, so the
                    // unparenthesised middle clause still groups as MaximumCheck && time <= limit.
                    tasks.And(x => x.StatusId == request.ChecklistDisplaySetupCompleted)
                        .And(x => x.AllowTimeRegistration)
                        .And(x => (x.AllowTimeRegistrationMinimumCheck && x.JobTaskTime >= request.TimeLimit) ||
                                   x.AllowTimeRegistrationMaximumCheck && x.JobTaskTime <= request.TimeLimit ||
                                  (!x.AllowTimeRegistrationMinimumCheck && !x.AllowTimeRegistrationMaximumCheck));
                    break;
                case 2:
                    // The same check as case 1, against the request's uncompleted status value.
                    tasks.And(x => x.StatusId == request.ChecklistDisplaySetupUnCompleted)
                        .And(x => x.AllowTimeRegistration)
                        .And(x => (x.AllowTimeRegistrationMinimumCheck && x.JobTaskTime >= request.TimeLimit) ||
                                   x.AllowTimeRegistrationMaximumCheck && x.JobTaskTime <= request.TimeLimit ||
                                  (!x.AllowTimeRegistrationMinimumCheck && !x.AllowTimeRegistrationMaximumCheck));
                    break;
                case 3:
                    // Takes no status filter and keeps the rows that fail the time rule:
                    // registration not allowed, or an enabled bound crossed. Example: TimeLimit 8,
                    // MinimumCheck on, MaximumCheck off, JobTaskTime 6. Cases 1 and 2 drop the
                    // row, because 6 >= 8 is false and a bound is on. Case 3 keeps it, because 6 <
                    // 8.
                    tasks.And(x => x.AllowTimeRegistration == false || 
                                  (x.AllowTimeRegistrationMinimumCheck && x.JobTaskTime < request.TimeLimit) ||
                                   x.AllowTimeRegistrationMaximumCheck && x.JobTaskTime > request.TimeLimit);
                    break;
            }

            // Cases 1 and 3 compare CustomerId and JobId with RelationItemIdInteger. Case 2
            // compares the CustomerType string with RelationItemIdString. Other values add no
            // relation filter.
            switch (request.Type)
            {
                case 1:
                    tasks.And(x => x.CustomerId == request.RelationItemIdInteger);
                    break;
                case 2:
                    tasks.And(x => x.CustomerType == request.RelationItemIdString);
                    break;
                case 3:
                    tasks.And(x => x.JobId == request.RelationItemIdInteger);
                    break;
            }

            // Only distinct JobTaskId values are fetched, so a task that appears on many rows is
            // loaded once below.
            var asd = await tasks.SelectDistinctAsync(x => x.JobTaskId);

            // A second round trip loads the tasks whose Id is among those JobTaskIds.
            tasksQuery = (await Db.SelectAsync<TimeEntryDataVisualisationTask>(t => Sql.In(t.Id, asd))).ToList();
        });

        // Several tasks of one job each contribute that JobId, so the returned list can repeat a
        // JobId.
        return tasksQuery.Select(x => x.JobId).ToList();
    }

    /// <summary>
    /// Returns every row of JobListTicketCouponVisualization. No condition is taken from the
    /// request or added to the expression.
    /// </summary>
    public async Task<List<JobListTicketCouponVisualization>> Get(JobListTicketCouponsVisualizationRequest request)
    {
        var jobTicketCoupons = new List<JobListTicketCouponVisualization>();

        await RunInProcessAsync(() =>
        {
            var query = Db.From<JobListTicketCouponVisualization>();
            jobTicketCoupons = query.Select().ToList();
        });

        return jobTicketCoupons;
    }

    /// <summary>
    /// Collects rows of resource and date that need attention in time registration. Sources are
    /// absence and holiday days open for registration, attached days short of hours, days without a
    /// time entry, days over the daily or weekly hours, and days whose entries have a status other
    /// than New. Each source is its own raw SQL query, and its rows are appended without
    /// deduplication across queries. Company scope comes from EmployeeCompany rows for the current
    /// user, and restricted employees are excluded by each query's 'not in' clauses.
    /// </summary>
    [Obsolete("Use TimeEntryIncompleteListVisualizationRequest instead. Removed from version 9.5.0")]
    public async Task<List<MissingTimeRegistrationVisualization>> Get(FollowupMissingTimeRegistrationRequest request)
    {
        // Accumulates rows from every query. Nothing is removed until the optional view filter at
        // the end.
        var missingRegistrations = new List<MissingTimeRegistrationVisualization>();
        // Stays empty unless request.Type is Employee or Traffic.
        var followupResources = new List<WorkBookResource>();
        // A null UserFilter falls back to a default model, whose Resources and
        // UnionOtherResourceFilter values then drive GetEmployeeFilterData.
        var userFilter = request.UserFilter ?? new UserFilterBaseModel();
        // These settings supply the attached-day hours, the daily and weekly scheduled hours, the
        // ApprovalBasedOnUnreported flag and the company country codes used below.
        var settings = await RunInProcessAsync(() => ResolveAsync<TimeRegistrationSetting>(new TimeRegistrationSettingRequest()));

        // employeeIds feed GetRestrictedData and, at the end, the RelatedIds of the view request.
        var employeeIds = await GetEmployeeFilterData(userFilter.Resources, userFilter.UnionOtherResourceFilter);
        // RestrictedEmployees becomes the 'not in' clauses below, and CompanyMapping is passed to
        // CreateWhereConditions.
        var (RestrictedEmployees, RestrictedAbsenceCodes, CompanyMapping) = await GetRestrictedData(employeeIds);

        await RunInProcessAsync(async () =>
        {
                        // Absence days: each calendar date in the range that falls inside a
                        // ResourceAbsence period with AllowTimeRegistration = 1, for active
                        // time-registering employees of linked companies. The two UNION ALL
                        // branches differ only in their restricted clause, and the outer GROUP BY
                        // folds them so each resource and date appears once. With ids 4 and 9, the
                        // clause reads 'and r.[Id] not in (4, 9)'. With none, it is an empty
                        // string, so no empty 'not in ()' is written.
                        var absenceAbsenceErrors = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"
                SELECT [Date], [ResourceId], [ResourceName]
                FROM ((SELECT c.[CalendarDate] as [Date], ra.[ResourceId] as[ResourceId], ISNULL(er.FirstName + ' ' + er.LastName, r.Name) as[ResourceName]
                FROM [CalendarDate] as c
                INNER JOIN [ResourceAbsence] as ra on c.[CalendarDate] Between ra.[FromDate] AND ra.[ToDate]
                INNER JOIN [Resource] as r on ra.[ResourceId] = r.[Id]
                INNER JOIN [Employee] as er on r.[Id] = er.[Id]
                INNER JOIN [EmployeeCompany] as ec on er.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                WHERE c.CalendarDate <= @ToDate AND c.CalendarDate >= @FromDate AND r.IsServiceOrg = 0 AND r.TypeId = 2 AND er.TimeRegistration = 1 AND er.Active = 1 and ra.AllowTimeRegistration = 1 {3})
                UNION ALL
                (SELECT c.[CalendarDate] AS[Date], ra.[ResourceId], ISNULL(er.FirstName + ' ' + er.LastName, r.Name) AS [ResourceName] 
                FROM [CalendarDate] AS c 
                INNER JOIN [ResourceAbsence] AS ra ON c.[CalendarDate] BETWEEN ra.[FromDate] AND ra.[ToDate] 
                INNER JOIN [Resource] AS r ON ra.[ResourceId] = r.[Id] 
                INNER JOIN [Employee] AS er ON r.[Id] = er.[Id] 
                INNER JOIN [EmployeeCompany] AS ec ON er.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                WHERE c.CalendarDate <= @ToDate AND c.CalendarDate >= @FromDate AND r.IsServiceOrg = 0 AND r.TypeId = 2 AND er.TimeRegistration = 1 AND er.Active = 1 and ra.AllowTimeRegistration = 1 {4})) as T
                GROUP BY [Date], [ResourceId], [ResourceName]", UserSession.UserId, request.FromDate, request.ToDate, RestrictedEmployees.Any() ? "and [ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""), new { request.FromDate, request.ToDate });
            // The range reaches this query as the @FromDate and @ToDate parameters of the
            // anonymous object. The user id and the clauses are formatted into the text.
            missingRegistrations.AddRange(absenceAbsenceErrors);

                        // Holiday days: dates inside a ResourceHoliday period for the same kind of
                        // employees. Resources returned by the subquery over
                        // JobStandardWorkDayOverride, JobStandardWorkDay and
                        // JobStandardWorkPermissionSchedule are left out, and restricted employees
                        // are excluded through the r.[Id] form of the clause.
                        var holidayAbsenceErrors = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"
                Select c.[CalendarDate] as [Date], rh.[ResourceId] as [ResourceId], ISNULL(er.FirstName + ' ' + er.LastName,r.Name) as[ResourceName]
                From [CalendarDate] as c
                INNER JOIN [ResourceHoliday] as rh on c.[CalendarDate] Between rh.[FromDate] and rh.[ToDate]
                INNER JOIN [Resource] as r on rh.[ResourceId] = r.[Id]
                INNER JOIN [Employee] as er on r.[Id] = er.[Id]
                INNER JOIN [EmployeeCompany] as ec on er.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                WHERE c.CalendarDate <= @ToDate AND c.CalendarDate >= @FromDate and r.IsServiceOrg = 0 AND r.TypeId = 2 and er.TimeRegistration = 1 and er.Active = 1 and r.[Id] not in (Select JSE.[EmployeeResourceId] from [JobStandardWorkDayOverride] JSO inner join [JobStandardWorkDay] JD on JD.[JobOverrideId] = JSO.[Id] INNER JOIN [JobStandardWorkPermissionSchedule] JSE on JSE.[JobStandardWorkDayId] = JD.[Id] Where c.CalendarDate Between MIN(JSO.[FromDate]) and MAX(JSO.[ToDate])) {4}
                GROUP BY [CalendarDate], [ResourceId], [ResourceName]", UserSession.UserId, request.FromDate, request.ToDate, RestrictedEmployees.Any() ? "and [ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""), new { request.FromDate, request.ToDate });
            missingRegistrations.AddRange(holidayAbsenceErrors);

                        // TheData takes, per calendar date, resources with fewer than five
                        // TimeEntry_Day rows from that date through seven days later and a
                        // JobTimeRegistrationException with ExceptionOption 2 or 4 covering it.
                        // TheData2 sums their sub-item minutes on that date for jobs that are not
                        // Traffic. The final select keeps totals below
                        // AttachedUnregisteredDayHours times 60. Example: 8 hours gives 480
                        // minutes, so a day with 450 minutes is listed.
                        var missingAttachedDayOrFullDay = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"
                WITH TheData as ( 
                Select 
	                C.CalendarDate Date, 
	                T.ResourceId ResourceId, 
	                ISNULL(E.FirstName + ' ' + E.LastName, R.Name) ResourceName
                From CalendarDate C
                Cross Apply 
                (
	                Select Value = T.ResourceId
	                From TimeEntry_Day T
	                Where T.TimeEntryDate Between C.CalendarDate and DATEADD(Day, 7, C.CalendarDate)
                    and T.ResourceId in (select JTE.[ResourceId] from JobTimeRegistrationException as JTE where JTE.ExceptionOption in (2, 4) and C.CalendarDate Between JTE.[FromDate] and JTE.[ToDate])
	                group by T.ResourceId
	                having count(*) < 5 
                ) T
                Inner join Resource R
	                on R.Id = T.ResourceId
                Inner join Employee E
	                on E.Id = R.Id
                INNER JOIN [EmployeeCompany] as ec on E.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                WHERE C.CalendarDate <= @ToDate and C.CalendarDate >= @FromDate {5}
                ), 
                TheData2 as (
                Select 
	                sum(_TOTAL) _TOTAL, 
	                Date,
	                ResourceId,
	                ResourceName
                From (
		                Select
			                sum(TM.[Minutes]) _TOTAL, 
			                T.[CalendarDate] as [Date],
			                T.[ResourceId], 
			                T.[ResourceName]
		                From TheData as T
		                Inner join TimeEntry_Day TEH
			                on TEH.ResourceId = T.ResourceId and TEH.TimeEntryDate = T.Date
		                Inner join TimeEntry_SubItem TM
			                on TM.TimeEntryDayId = TEH.id
		                Inner join Job J
			                on TM.JobId = J.Id
		                Where J.JobType <> {3}
                        group by T.[CalendarDate], T.ResourceId, T.ResourceName 
					) tdata group by Date, ResourceId, ResourceName
                )
                Select Date, ResourceId, ResourceName from TheData2 where _TOTAL < (Cast({4} as int) * 60)", UserSession.UserId, request.FromDate, request.ToDate, JobTypeContants.Traffic, (double)settings.AttachedUnregisteredDayHours, RestrictedEmployees.Any() ? "and E.[Id] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""), new { request.FromDate, request.ToDate });
            // A day with no non-Traffic sub-items drops out at TheData2's inner joins, so this
            // query never lists it.
            missingRegistrations.AddRange(missingAttachedDayOrFullDay);

            // Missing time registration
            var missingTimeEntryErrors = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"
                                                Select 
	                                                Date = C.CalendarDate,
	                                                ResourceId = E.Id,
	                                                ResourceName = ISNULL(E.FirstName + ' ' + E.LastName, R.Name)	
	
                                                From CalendarDate C
		
                                                Left Join TimeEntry_Day T
	                                                on T.ResourceId <> 0 and T.TimeEntryDate = C.CalendarDate

                                                Join Resource R
	                                                on R.Id is not null

                                                Join Employee E
	                                                on E.Id = R.Id and E.TimeRegistration = 1

                                                Left join EmployeeCompany EC
	                                                on E.CompanyId = EC.CompanyId

                                                Where 
	                                                C.CalendarDate between @FromDate and @ToDate
	                                                and R.IsServiceOrg = 0
	                                                and R.TypeId = 2
	                                                and EC.EmployeeId = {0}
	                                                {10}

                                                and 
                                                (
	                                                (not exists 
		                                                (select Id 
			                                                from JobStandardWorkDayOverride o 
			                                                where R.CompanyId = o.CompanyId and C.CalendarDate between o.[FromDate]  and o.[ToDate] and {5}
		                                                )
	                                                and 
     	                                                (
	                                                  (not exists (select 1 from [JobStandardWorkDay] workday 
                                                            inner join [JobStandardWorkHour] workhour on workhour.[JobStandardWorkDayId] = workday.[Id]
                                                            inner join [JobStandardWorkPermissionSchedule] employee on employee.[JobStandardWorkDayId] = workday.[Id]
                                                            where {6} and ((DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1) = [WeekDay] and E.Id = employee.[EmployeeResourceId])
                                                            and ((DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1) in (Select [Weekday] from [JobStandardWorkDay] workday 
                                                            inner join [JobStandardWorkHour] workhour on workhour.[JobStandardWorkDayId] = workday.[Id]
                                                            inner join [JobStandardWorkPermissionSchedule] employee on employee.[JobStandardWorkDayId] = workday.[Id]
                                                             where {6} and E.Id = employee.[EmployeeResourceId])
	                                                OR
	                                                  (exists (select 1 from [JobStandardWorkDay] workday inner join [JobStandardWorkHour] workhour on workhour.[JobStandardWorkDayId] = workday.[Id]
                                                    inner join [JobStandardWorkPermissionSchedule] employee on employee.[JobStandardWorkDayId] = workday.[Id]
                                                     where {6} and ((DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1) = [WeekDay] and E.Id = employee.[EmployeeResourceId] ) 
                                                    and exists (Select * from [JobStandardWorkDay] d
	                                                  inner join [JobStandardWorkHour] h on d.[Id] = h.[JobStandardWorkDayId]
	                                                  inner join [JobStandardWorkPermissionSchedule] dd on dd.[JobStandardWorkDayId] = d.[Id]
	                                                  inner join [ResourceContract] RC on RC.[ResourceId] = E.[Id]
	                                                  inner join [ResourceContractWorkTime] RCWT on RC.[Id] != RCWT.[ResourceContractId]
	                                                  where DATEPART(dw, [CalendarDate] -1) +1 = d.[WeekDay] and E.[Id] = dd.[EmployeeResourceId] and CalendarDate between RC.[FromDate] and RC.[ToDate]
	                                                  and h.[HoursPerShift] = 0
	                                                  and RCWT.[ContractWeekday] = (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1 and RCWT.[WeekDay] = ({3} + DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7)))
	                                                 OR
		                                                  [WorkStandard] = C.CalendarDate
		                                                OR 
			                                                  [WorkStandard] is null)
	                                                )
	                                                OR
		                                                (
			                                                exists 
				                                                (select Id 
					                                                from JobStandardWorkDayOverride o 
					                                                where R.CompanyId = o.CompanyId and C.CalendarDate between o.[FromDate] and o.[ToDate] and {5}
				                                                ) 
			                                                and 
				                                                ( 
					                                                not exists 
						                                                (select 1 
							                                                from JobStandardWorkDayOverride o 
							                                                inner join JobStandardWorkDay d on d.[JobOverrideId] = o.[Id] 
							                                                inner join [JobStandardWorkHour] h on h.[JobStandardWorkDayId] = d.[Id]
                                                            inner join [JobStandardWorkPermissionSchedule] dd on dd.[JobStandardWorkDayId] = d.[Id]
	                                                          inner join [ResourceContract] RC on RC.[ResourceId] = E.[Id] 
	                                                          inner join [ResourceContractWorkTime] RCWT on RC.[Id] != RCWT.[ResourceContractId]
							                                                where R.CompanyId = o.CompanyId and C.CalendarDate between o.[FromDate] and o.[ToDate] and (DATEPART(dw, [CalendarDate])) = [WeekDay] and dd.[EmployeeResourceId] = E.[Id]
	                                                          and RCWT.[ContractWeekday] > (CASE (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1 WHEN 0 THEN 7 ELSE (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1 END) and RCWT.[ContractWeekday] < (CASE (DATEPART(dw, [CalendarDate]) + @@DATEFIRST) % 7 + 3 WHEN 0 THEN 7 ELSE (DATEPART(dw, [CalendarDate]) + @@DATEFIRST) % 7 + 3 END)
							                                                and {6}
							                                                and (h.[HoursPerShift] > 0 and RCWT.[WeekDay] = ({3} + DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7)
						                                                )
				                                                ) 
			                                                )
	                                                OR
		                                                (
			                                                not exists 
				                                                (select Id 
					                                                from JobStandardWorkDayOverride o 
					                                                where R.CompanyId = o.CompanyId and C.CalendarDate between o.[FromDate]and o.[ToDate] and {5}
				                                                ) 
			                                                and 
				                                                ( 
					                                                exists 
						                                                (select Id 
							                                                from JobStandardWorkDay o 
							                                                inner join [JobStandardWorkHour] h on h.[JobStandardWorkDayId] = o.[Id]
                                                            inner join [JobStandardWorkPermissionSchedule] dd on dd.[JobStandardWorkDayId] = o.[Id]
                                                            inner join [ResourceContract] RC on RC.[ResourceId] = E.[Id]
	                                                          inner join [ResourceContractWorkTime] RCWT on RC.[Id] != RCWT.[ResourceContractId]
							                                                where {6} and (DATEPART(dw, [CalendarDate])) = [WeekDay] and dd.[EmployeeResourceId] = E.[Id] and CalendarDate between RC.[FromDate] and RC.[ToDate] and RCWT.[ContractWeekday] = ({3} + DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 and RCWT.[WeekDay] = (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7
                                                                and h.[HoursPerShift] > 0
						                                                ) 
				                                                ) 
			                                                ) 
	                                                OR
		                                                (
			                                                not exists 
				                                                (select Id 
					                                                from JobStandardWorkDayOverride o 
					                                                where R.CompanyId = o.CompanyId and C.CalendarDate between o.[FromDate] and o.[ToDate] and {5}
				                                                ) 
	                                                and exists (Select * from [JobStandardWorkDay] d
	                                                  inner join [JobStandardWorkHour] h on d.[Id] = h.[JobStandardWorkDayId]
	                                                  inner join [JobStandardWorkPermissionSchedule] dd on dd.[JobStandardWorkDayId] = d.[Id]
	                                                  inner join [ResourceContract] RC on RC.[ResourceId] = E.[Id]
	                                                  inner join [ResourceContractWorkTime] RCWT on RC.[Id] != RCWT.[ResourceContractId]
	                                                  where DATEPART(dw, [CalendarDate] -1) +1 = d.[WeekDay] and E.[Id] = dd.[EmployeeResourceId] and CalendarDate between RC.[FromDate] and RC.[ToDate]
	                                                  and h.[HoursPerShift] = 0
	                                                  and RCWT.[ContractWeekday] = (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1 and RCWT.[WeekDay] = ({3} + DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7)
			                                                and not exists 
				                                                (select Id 
					                                                from JobStandardWorkDay o 
					                                                inner join [JobStandardWorkHour] h on h.[JobStandardWorkDayId] = o.[Id]
                                                        inner join [JobStandardWorkPermissionSchedule] dd on dd.[JobStandardWorkDayId] = o.[Id]
                                                        inner join [ResourceContract] RC on RC.[ResourceId] = E.[Id] 
                                                        inner join [ResourceContractWorkTime] RCWT on RC.[Id] != RCWT.[ResourceContractId]
                                                    where {6}
                                                    and dd.[EmployeeResourceId] = E.[Id]
                                                    and [WeekDay] = (DATEPART(dw, [CalendarDate])) 
                                                    and RC.[ToDate] = RC.[FromDate]
                                                    and RCWT.[ContractWeekday] < (CASE (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1 WHEN 0 THEN 7 ELSE (DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7 + 1 END) and RCWT.[ContractWeekday] > (CASE (DATEPART(dw, [CalendarDate]) + 1) % 7 WHEN 0 THEN 0 ELSE (DATEPART(dw, [CalendarDate]) + 1) % 7 END)
		                                               and h.[HoursPerShift] > 0
                                                    and RCWT.[WeekDay] = ({3} + DATEPART(dw, [CalendarDate]) + @@DATEFIRST - 1) % 7)
			                                            ) 
	                                                )
                                                )
                                            ) AS D
                                            {9} @ToDate
                                        Where T.Id is null {7}
                                        Group By E.Id, ISNULL(E.FirstName + ' ' + E.LastName, R.Name), C.CalendarDate", UserSession.UserId, request.FromDate, request.ToDate, "", SetExceptionResource(), Extensions.Enumerable.ToDelimitedString(settings.AzureSetting.CompanyInfo.CountryCode.Split(','), x => "\'" + x.ToUpper().Trim() + "\'"), CreateWhereConditions(CompanyMapping), RestrictedEmployees.Any() ? "and T.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", JoinCountryTable(), RestrictedEmployees.Any() ? "and [ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""), new { request.FromDate, request.ToDate });
            // The preceding query left-joins TimeEntry_Day by date and keeps rows where T.Id is
            // null, weighing standard work days, overrides and contracts. Weekdays are normalised
            // with (DATEPART(dw, d) + @@DATEFIRST - 1) % 7 + 1, giving Sunday 1 to Saturday 7
            // under any DATEFIRST. Example: with DATEFIRST 7, Monday's dw of 2 gives (2 + 6) % 7 +
            // 1 = 2; with DATEFIRST 1, its dw of 1 gives (1 + 0) % 7 + 1 = 2. Country codes are
            // split on commas, trimmed, upper-cased and single-quoted, so " dk" becomes 'DK'.
            missingRegistrations.AddRange(missingTimeEntryErrors);

                        // Days over the daily limit. Sub-item HoursPerShift is summed per date,
                        // resource, name, job type and HoursPerShift. Activities with
                        // TotalDayUsage = 1 count as 0, and items without an activity keep their
                        // value through the LEFT JOIN and COALESCE. Days in the Approved status
                        // are skipped, and Traffic jobs are dropped in HAVING. The first branch
                        // compares against DailyScheduledHours and the second against that value
                        // times 60, so 8 hours gives thresholds of 8 and 480.
                        var missingTimeEntryErrorsExceedDailyLimit = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"SELECT Date, ResourceId, ResourceName
                    FROM ((SELECT C.CalendarDate as [Date], TED.[ResourceId] as [ResourceId], r.Name AS [ResourceName]
                    FROM CalendarDate C
                    INNER JOIN TimeEntry_Day TED ON C.CalendarDate = TED.TimeEntryDate
                    INNER JOIN Resource AS r ON TED.ResourceId = r.[Id]
                    INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                    INNER JOIN TimeEntry_SubItem AS TEI ON TED.Id = TEI.TimeEntryDayId
                    INNER JOIN Job AS j ON j.Id = TEI.JobId
                    LEFT JOIN Activity AS a ON a.Id = TEI.ActivityCodeId
                    WHERE r.TypeId = 2 AND r.IsServiceOrg = 0 AND TED.TimeRegistrationStatus <> '{5}' AND C.CalendarDate between @FromDate and @ToDate {8}
                    GROUP BY C.[CalendarDate], TED.[ResourceId], r.Name, j.JobType, TEI.[HoursPerShift]
                    HAVING SUM(COALESCE(CASE WHEN a.TotalDayUsage = 1 THEN 0.00 ELSE TEI.[HoursPerShift] END, 0.00)) > CAST({6} AS FLOAT) AND j.JobType <>{7})
                    UNION ALL
                    (SELECT C.CalendarDate AS[Date], TED.[ResourceId] AS [ResourceId], r.Name AS [ResourceName]
                    FROM CalendarDate C
                    INNER JOIN TimeEntry_Day TED ON C.CalendarDate = TED.TimeEntryDate
                    INNER JOIN Resource AS r ON TED.ResourceId = r.[Id]
                    INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                    INNER JOIN TimeEntry_SubItem AS TEI ON TED.Id = TEI.TimeEntryDayId
                    INNER JOIN Job AS j ON j.Id = TEI.JobId
                    LEFT JOIN Activity AS a ON a.Id = TEI.ActivityCodeId
                    WHERE r.TypeId = 2 AND r.IsServiceOrg = 0 AND TED.TimeRegistrationStatus <> '{5}' AND C.CalendarDate between @FromDate and @ToDate {9}
                    GROUP BY C.[CalendarDate], TED.[ResourceId], r.Name, j.JobType, TEI.[HoursPerShift]
                    HAVING SUM(COALESCE(CASE WHEN a.TotalDayUsage = 1 THEN 0.00 ELSE TEI.[HoursPerShift] END, 0.00)) > (CAST({6} AS FLOAT)*60) AND j.JobType <>{7})) AS T
                    GROUP BY Date, ResourceId, ResourceName", UserSession.UserId, request.FromDate, request.ToDate, "", 0, JobTimeRegistrationStatusConstants.Approved, settings.DailyScheduledHours, JobTypeContants.Traffic, RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(",", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(",", RestrictedEmployees)) + ")" : ""), new { request.FromDate, request.ToDate });
            // A resource and date found by this query and an earlier one appear twice in the list,
            // because only each query's own GROUP BY removes duplicates.
            missingRegistrations.AddRange(missingTimeEntryErrorsExceedDailyLimit);

                        // Same shape as the daily query, with thresholds of WeeklyScheduledHours
                        // times 7 and times 7 times 60. Example: 37 hours gives 259 and 15540. The
                        // sums are still grouped per calendar date.
                        var missingTimeEntryErrorsExceedWeeklyLimit = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"SELECT Date, ResourceId, ResourceName
                    FROM ((SELECT C.CalendarDate as [Date], TED.[ResourceId] as [ResourceId], r.Name AS [ResourceName]
                    FROM CalendarDate C
                    INNER JOIN TimeEntry_Day TED ON C.CalendarDate = TED.TimeEntryDate
                    INNER JOIN Resource AS r ON TED.ResourceId = r.[Id]
                    INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                    INNER JOIN TimeEntry_SubItem AS TEI ON TED.Id = TEI.TimeEntryDayId
                    INNER JOIN Job AS j ON j.Id = TEI.JobId
                    LEFT JOIN Activity AS a ON a.Id = TEI.ActivityCodeId
                    WHERE r.TypeId = 2 AND r.IsServiceOrg = 0 AND TED.TimeRegistrationStatus <> '{5}' AND C.CalendarDate between @FromDate and @ToDate {8}
                    GROUP BY C.[CalendarDate], TED.[ResourceId], r.Name, j.JobType, TEI.[HoursPerShift]
                    HAVING SUM(COALESCE(CASE WHEN a.TotalDayUsage = 1 THEN 0.00 ELSE TEI.[HoursPerShift] END, 0.00)) > (CAST({6} AS FLOAT) * 7) AND j.JobType <>{7})
                    UNION ALL
                    (SELECT C.CalendarDate AS[Date], TED.[ResourceId] AS [ResourceId], r.Name AS [ResourceName]
                    FROM CalendarDate C
                    INNER JOIN TimeEntry_Day TED ON C.CalendarDate = TED.TimeEntryDate
                    INNER JOIN Resource AS r ON TED.ResourceId = r.[Id]
                    INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
                    INNER JOIN TimeEntry_SubItem AS TEI ON TED.Id = TEI.TimeEntryDayId
                    INNER JOIN Job AS j ON j.Id = TEI.JobId
                    LEFT JOIN Activity AS a ON a.Id = TEI.ActivityCodeId
                    WHERE r.TypeId = 2 AND r.IsServiceOrg = 0 AND TED.TimeRegistrationStatus <> '{5}' AND C.CalendarDate between @FromDate and @ToDate {9}
                    GROUP BY C.[CalendarDate], TED.[ResourceId], r.Name, j.JobType, TEI.[HoursPerShift]
                    HAVING SUM( COALESCE(CASE WHEN a.TotalDayUsage = 1 THEN 0.00 ELSE TEI.[HoursPerShift] END, 0.00)) > (CAST({6} AS FLOAT)*7*60) AND j.JobType <>{7})) AS T
                    GROUP BY Date, ResourceId, ResourceName", UserSession.UserId, request.FromDate, request.ToDate, "", 0, JobTimeRegistrationStatusConstants.Approved, settings.WeeklyScheduledHours, JobTypeContants.Traffic, RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(",", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(",", RestrictedEmployees)) + ")" : ""), new { request.FromDate, request.ToDate });
            missingRegistrations.AddRange(missingTimeEntryErrorsExceedWeeklyLimit);

            // Employee and Traffic send the same FollowupInternalResourcesLayoutRequest. Any other
            // Type leaves followupResources empty.
            switch (request.Type)
            {
                case FilterTypes.Employee:
                    await RunInProcessAsync(async () =>
                    {
                        followupResources = await ResolveAsync<List<WorkBookResource>>(new FollowupInternalResourcesLayoutRequest());
                    });
                    break;
                case FilterTypes.Traffic:
                    await RunInProcessAsync(async () =>
                    {
                        followupResources = await ResolveAsync<List<WorkBookResource>>(new FollowupInternalResourcesLayoutRequest());
                    });
                    break;
            }

            // The layout comes from the first resource's LayoutReferenceId, and every resource is
            // then read through that one layout. First throws InvalidOperationException on an
            // empty list, so this step needs at least one resource.
            var layout = await Db.SingleAsync<LayoutReference>(x => x.Id == followupResources.First().LayoutReferenceId);

            // Only resources that carry a layout property whose ShortName is
            // ResourceLapsOperator.ResourceIdRequest take part. Others are skipped.
            Extensions.Enumerable.ForEach(followupResources, r =>
            {
                if (r.LayoutProperties.FirstOrDefault(x => x.ShortName == ResourceLapsOperator.ResourceIdRequest) != null)
                {
                    // Picks the first row for this resource whose ResourceId, as text, also equals
                    // that property's Value. Example: resource 42 matches a row with ResourceId 42
                    // only if the property reads "42". Later rows of the same resource stay
                    // untouched.
                    var match = missingRegistrations.FirstOrDefault(e => e.ResourceId == r.ResourceId &&
                     r.LayoutProperties.FirstOrDefault(x => x.ShortName == ResourceLapsOperator.ResourceIdRequest).Value == e.ResourceId.ToString());

                    if (match != null)
                    {
                        // Copies, through the row's indexer keyed by ReferenceProperty, the value
                        // of every DisplayAll column, read from the resource property with the
                        // same ShortName. Each DisplayAll column needs such a property, because
                        // .Value is read on the FirstOrDefault result.
                        layout.ColumnProperties.Where(p => p.DisplayAll).ForEach(p => match[p.ReferenceProperty] = r.LayoutProperties.FirstOrDefault(x => x.ShortName == p.ShortName).Value);
                    }
                    else
                    {
                        // With no matching row, each DisplayAll column adds its own row dated
                        // UserSession.Now.Date that carries only that one value. Three DisplayAll
                        // columns mean three new rows for the resource.
                        layout.ColumnProperties.Where(p => p.DisplayAll).ForEach(p => missingRegistrations.Add(new MissingTimeRegistrationVisualization
                        {
                            Date = UserSession.Now.Date,
                            [p.ReferenceProperty] = r.LayoutProperties.FirstOrDefault(x => x.ShortName == p.ShortName).Value
                        }));
                    }
                }
            });
        });
        // The approval-status queries run once per period from TimePeriodRepository.GetTwoWeeks,
        // outside the earlier lambda. Rows from every period accumulate in the same list.
        var periods = await RunInProcessAsync(TimePeriodRepository.GetTwoWeeks);
        foreach (var period in periods)
        {
            // These Dates values are formatted into the SQL text as quoted literals, so their
            // string form decides how the database reads them.
            Dates startDate = period.FromDate;
            Dates endDate = period.ToDate;

            // TimeEntry_Day rows in the period, with both ends inclusive and a status other than
            // New, returned with the status as CalculatedPeriodStatus. Both branches carry the
            // restricted clauses. When ApprovalBasedOnUnreported is set, only the first also
            // requires the day's sub-item minutes to sum to more than zero; a day with no
            // sub-items fails IS NOT NULL, and one summing to 0 fails > 0. No parameter object is
            // passed, because the dates are already in the text.
            var calculatedPeriodApprovalStatus = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"SELECT * FROM (
            (SELECT TED.[ResourceId], 
            TED.[TimeRegistrationStatus] AS CalculatedPeriodStatus, r.Name AS ResourceName, TED.[TimeEntryDate] AS [Date]
            FROM [TimeEntry_Day] TED
            INNER JOIN Resource r ON TED.ResourceId = r.Id
            INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
            WHERE TED.[TimeEntryDate] >= '{1}' AND TED.[TimeEntryDate] <= '{2}' AND TED.[TimeRegistrationStatus] != '{3}' {4} {5} {6})
            UNION ALL
            (SELECT TED.[ResourceId], 
            TED.[TimeRegistrationStatus] AS CalculatedPeriodStatus, r.Name AS ResourceName, TED.[TimeEntryDate] AS [Date]
            FROM [TimeEntry_Day] TED
            INNER JOIN Resource r ON TED.ResourceId = r.Id
            INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
            WHERE TED.[TimeEntryDate] >= '{1}' AND TED.[TimeEntryDate] <= '{2}' AND TED.[TimeRegistrationStatus] != '{3}' {4} {5} {7})) t
            GROUP BY CalculatedPeriodStatus, ResourceId, ResourceName, Date
            HAVING COUNT(DISTINCT [CalculatedPeriodStatus]) = 1", UserSession.UserId, startDate, endDate, JobTimeRegistrationStatusConstants.New, RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", settings.ApprovalBasedOnUnreported ? $@"AND ((SELECT SUM([Minutes]) FROM [TimeEntry_SubItem] 
                                                WHERE [TimeEntryDayId] = TED.[Id]) IS NOT NULL
                                                AND 
                                                (((SELECT SUM([Minutes]) FROM [TimeEntry_SubItem] 
                                                WHERE [TimeEntryDayId] = TED.[Id]) > 0)))" : "", RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""));
            missingRegistrations.AddRange(calculatedPeriodApprovalStatus);

            // The same query with both bounds passed through ToCalendarDate() and the status
            // returned as CalculatedCalendarStatus. A day can therefore come back once under each
            // column name.
            var calculatedCalendarApprovalStatus = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"SELECT * FROM((SELECT TED.[ResourceId], 
            TED.[TimeRegistrationStatus] AS CalculatedCalendarStatus, r.Name AS ResourceName, TED.[TimeEntryDate] AS [Date]
            FROM [TimeEntry_Day] TED
            INNER JOIN Resource r ON TED.ResourceId = r.Id
            INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
            WHERE TED.[TimeEntryDate] >= '{1}' AND TED.[TimeEntryDate] <= '{2}' AND TED.[TimeRegistrationStatus] != '{3}' {4} {5} {6})
            UNION ALL
            (SELECT TED.[ResourceId], 
            TED.[TimeRegistrationStatus] AS CalculatedCalendarStatus, r.Name AS ResourceName, TED.[TimeEntryDate] AS [Date]
            FROM [TimeEntry_Day] TED
            INNER JOIN Resource r ON TED.ResourceId = r.Id
            INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
            WHERE TED.[TimeEntryDate] >= '{1}' AND TED.[TimeEntryDate] <= '{2}' AND TED.[TimeRegistrationStatus] != '{3}' {4} {5} {7})) t
            GROUP BY CalculatedCalendarStatus, ResourceId, ResourceName, Date
            HAVING COUNT(DISTINCT [CalculatedCalendarStatus]) = 1", UserSession.UserId, startDate.ToCalendarDate(), endDate.ToCalendarDate(), JobTimeRegistrationStatusConstants.New, RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", settings.ApprovalBasedOnUnreported ? $@"AND ((SELECT SUM([Minutes]) FROM [TimeEntry_SubItem] 
                                                WHERE [TimeEntryDayId] = TED.[Id]) IS NOT NULL
                                                AND 
                                                (((SELECT SUM([Minutes]) FROM [TimeEntry_SubItem] 
                                                WHERE [TimeEntryDayId] = TED.[Id]) > 0)))" : "", RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""));
            missingRegistrations.AddRange(calculatedCalendarApprovalStatus);

            // Whole weeks, starting from the first day of the start's week minus seven days. The
            // upper bound uses <, so it stops before the first day of the end's week. Example:
            // with those first days D1 and D2, the range is D1 - 7 through D2 - 1.
            var calculatedCalendarApprovalStatusExclusive = await Db.SqlListAsync<MissingTimeRegistrationVisualization>(string.Format(@"SELECT * FROM((SELECT TED.[ResourceId], 
            TED.[TimeRegistrationStatus] AS CalculatedCalendarStatus, r.Name AS ResourceName, TED.[TimeEntryDate] AS [Date]
            FROM [TimeEntry_Day] TED
            INNER JOIN Resource r ON TED.ResourceId = r.Id
            INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
            WHERE TED.[TimeEntryDate] >= '{1}' AND TED.[TimeEntryDate] < '{2}' AND TED.[TimeRegistrationStatus] != '{3}' {4} {5} {6})
            UNION ALL
            (SELECT TED.[ResourceId], 
            TED.[TimeRegistrationStatus] AS CalculatedCalendarStatus, r.Name AS ResourceName, TED.[TimeEntryDate] AS [Date]
            FROM [TimeEntry_Day] TED
            INNER JOIN Resource r ON TED.ResourceId = r.Id
            INNER JOIN [EmployeeCompany] as ec on r.[CompanyId] = ec.[CompanyId] AND ec.EmployeeId = {0}
            WHERE TED.[TimeEntryDate] >= '{1}' AND TED.[TimeEntryDate] < '{2}' AND TED.[TimeRegistrationStatus] != '{3}' {4} {5} {7})) t
            GROUP BY CalculatedCalendarStatus, ResourceId, ResourceName, Date
            HAVING COUNT(DISTINCT [CalculatedCalendarStatus]) = 1", UserSession.UserId, startDate.ToCalendarDate().FirstDayOfWeek().AddDays(-7), endDate.ToCalendarDate().FirstDayOfWeek(), JobTimeRegistrationStatusConstants.New, RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", RestrictedEmployees.Any() ? "and r.[Id] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : "", settings.ApprovalBasedOnUnreported ? $@"AND ((SELECT SUM([Minutes]) FROM [TimeEntry_SubItem] 
                                                WHERE [TimeEntryDayId] = TED.[Id]) IS NOT NULL
                                                AND 
                                                (((SELECT SUM([Minutes]) FROM [TimeEntry_SubItem] 
                                                WHERE [TimeEntryDayId] = TED.[Id]) > 0)))" : "", RestrictedEmployees.Any() ? "and TED.[ResourceId] not in (" + (string.Join(", ", RestrictedEmployees)) + ")" : ""));
            missingRegistrations.AddRange(calculatedCalendarApprovalStatusExclusive);
        }
        // When the request targets another user, rows are narrowed to the ids this view request
        // returns. For the caller's own user id, every row is kept.
        if(request.UserId != UserSession.UserId)
        {
            // Sends the current request user's ResourceId, the filtered employee ids and the
            // admin-view flag. The dictionary part of the reply is discarded.
            var (ids, _) = await ResolveAsync<(List<int>, Dictionary<int,int>)>(new EmployeeWorkTimeUserViewInternalRequest() { UserIds = new List<int>() { (int)Request.User.ResourceId } , RelatedIds = employeeIds.ToList(), IsAdminView = request.IsAdminView });
            // Rows from every query and period are filtered alike, by ResourceId.
            missingRegistrations = missingRegistrations.Where(x => ids.Contains(x.ResourceId)).ToList();
        }

        // The list can hold the same resource and date more than once, from different queries or
        // periods.
        return missingRegistrations;
    }
}
