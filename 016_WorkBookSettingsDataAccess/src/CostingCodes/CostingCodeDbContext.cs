/*
 * Reads the job, task, purchase order, costing code and cost entry data that costing-code
 * validation and listing work on, with OrmLite queries run on the connection held by the injected
 * connector. The three validation readers come in pairs. One overload scans active work, limited
 * by optional client and company filters. The other looks up explicit ids. Both project company,
 * client, job and costing code ids into flat validation rows. The remaining methods read the
 * costing code hierarchy, the client and company access tables, a filtered costing code list, and
 * the cost entries booked against a set of jobs. Each method builds a fresh query, awaits one
 * select and keeps no state besides the connector.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Task;
using TaskItem = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Settings.DataAccess.CostingCodes
{
    /// <summary>
    /// Stateless apart from the connector, so concurrent calls share only the connection that the
    /// connector exposes.
    /// </summary>
    public class CostingCodeDbContext : ICostingCodeDbContext
    {
        /// <summary>
        /// Every query is both built and executed on this connector's Db, so the SQL dialect comes
        /// from that same connection.
        /// </summary>
        private readonly IDbConnector _dbConnector;

        public CostingCodeDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// A null filter applies no restriction. Because all joins here are inner joins, a job is
        /// dropped if its project, company or customer row is missing.
        /// </summary>
        public async Task<IReadOnlyCollection<JobForCostingCodeValidation>> GetJobsForCostingCodeValidation(IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            query.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            query.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);

            // Jobs that are on hold or closed are left out, and both the customer and the company
            // must be active, so only live work gets checked.
            query.Where(x => x.StatusId != JobStatusIds.OnHold && x.StatusId != JobStatusIds.Closed);
            query.Where<Customer>(x => x.Active);
            query.Where<Company>(x => x.Active);

            if (clientFilter != null)
            {
                // Judging by the type arguments, the lambda refers to the joined Customer, so this
                // keeps jobs whose customer Id is in the client filter.
                query.WBIn<Job, Customer>(x => x.Id, clientFilter);
            }

            if (companyFilter != null)
            {
                query.WBIn<Job, Company>(x => x.Id, companyFilter);
            }

            // The anonymous member names become the column names that the validation row type is
            // filled from. The client is taken from the project's ResourceId, which is the same
            // key joined to Customer above.
            query.Select<Job, CustomerProject>((j, cp) => new
            {
                CompanyId = j.CompanyId,
                ClientId = cp.ResourceId,
                JobId = j.Id,
                JobCostingCodeId = j.CostingCodeId,
            });

            return await _dbConnector.Db.WBSelectAsync<Job, JobForCostingCodeValidation>(query);
        }

        /// <summary>
        /// Looks up jobs by id with no status or active checks, so closed jobs and inactive clients
        /// still come back. A job without a matching project row is still dropped by the inner
        /// join.
        /// </summary>
        public async Task<IReadOnlyCollection<JobForCostingCodeValidation>> GetJobsForCostingCodeValidation(IReadOnlyCollection<int> jobIds)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);

            query.WBIn<Job>(x => x.Id, jobIds);

            query.Select<Job, CustomerProject>((j, cp) => new
            {
                CompanyId = j.CompanyId,
                ClientId = cp.ResourceId,
                JobId = j.Id,
                JobCostingCodeId = j.CostingCodeId,
            });

            return await _dbConnector.Db.WBSelectAsync<Job, JobForCostingCodeValidation>(query);
        }

        /// <summary>
        /// Yields one row per open task of an open job, reached through the job's plans. Jobs
        /// without a plan or without tasks produce no rows.
        /// </summary>
        public async Task<IReadOnlyCollection<TaskForCostingCodeValidation>> GetTasksForCostingCodeValidation(IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            query.Join<JobPlan, TaskItem>((jp, t) => jp.Id == t.PlanId);
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            query.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            query.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);

            query.Where(x => x.StatusId != JobStatusIds.OnHold && x.StatusId != JobStatusIds.Closed);
            // Closed tasks are excluded in addition to the job, customer and company conditions
            // used for jobs.
            query.Where<TaskItem>(x => x.TaskStatus != TaskStatuses.Closed);
            query.Where<Customer>(x => x.Active);
            query.Where<Company>(x => x.Active);

            if (clientFilter != null)
            {
                query.WBIn<Job, Customer>(x => x.Id, clientFilter);
            }

            if (companyFilter != null)
            {
                query.WBIn<Job, Company>(x => x.Id, companyFilter);
            }

            query.Select<Job, CustomerProject, TaskItem>((j, cp, t) => new
            {
                CompanyId = j.CompanyId,
                ClientId = cp.ResourceId,
                JobId = j.Id,
                JobCostingCodeId = j.CostingCodeId,
                TaskId = t.Id,
                TaskCostingCodeId = t.CostingCodeId,
            });

            return await _dbConnector.Db.WBSelectAsync<Job, TaskForCostingCodeValidation>(query);
        }

        /// <summary>
        /// Uses the same joins as the filtered task overload but without the status or active
        /// conditions.
        /// </summary>
        public async Task<IReadOnlyCollection<TaskForCostingCodeValidation>> GetTasksForCostingCodeValidation(IReadOnlyCollection<int> taskIds)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            query.Join<JobPlan, TaskItem>((jp, t) => jp.Id == t.PlanId);
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);

            // The second type argument points the Id lambda at the task, so the id list is matched
            // against task ids, not job ids.
            query.WBIn<Job, TaskItem>(x => x.Id, taskIds);

            query.Select<Job, CustomerProject, TaskItem>((j, cp, t) => new
            {
                CompanyId = j.CompanyId,
                ClientId = cp.ResourceId,
                JobId = j.Id,
                JobCostingCodeId = j.CostingCodeId,
                TaskId = t.Id,
                TaskCostingCodeId = t.CostingCodeId,
            });

            return await _dbConnector.Db.WBSelectAsync<Job, TaskForCostingCodeValidation>(query);
        }

        /// <summary>
        /// Yields one row per open purchase order on an open job, together with the job's and the
        /// order's costing codes and, where the order names a task, that task's costing code.
        /// </summary>
        public async Task<IReadOnlyCollection<PurchaseOrderForCostingCodeValidation>> GetPurchaseOrdersForCostingCodeValidation(IReadOnlyCollection<int> clientFilter, IReadOnlyCollection<int> companyFilter)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
            // This is a left join, so a purchase order with no task (or with a task id that has no
            // row) is still returned, with its task columns empty.
            query.LeftJoin<PurchaseOrder, TaskItem>((po, t) => po.TaskId == t.Id);
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
            query.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            query.Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id);

            query.Where(x => x.StatusId != JobStatusIds.OnHold && x.StatusId != JobStatusIds.Closed);
            query.Where<Customer>(x => x.Active);
            query.Where<Company>(x => x.Active);
            // This comparison relies on the order of the StatusType values: only statuses that
            // sort before Close count as open.
            query.Where<PurchaseOrder>(x => x.Status < StatusType.Close);

            if (clientFilter != null)
            {
                query.WBIn<Job, Customer>(x => x.Id, clientFilter);
            }

            if (companyFilter != null)
            {
                query.WBIn<Job, Company>(x => x.Id, companyFilter);
            }

            query.Select<Job, CustomerProject, PurchaseOrder, TaskItem>((j, cp, po, t) => new
            {
                CompanyId = j.CompanyId,
                ClientId = cp.ResourceId,
                JobId = j.Id,
                JobCostingCodeId = j.CostingCodeId,
                PurchaseOrderId = po.Id,
                PurchaseOrderCostingCodeId = po.CostingCodeId,
                TaskId = t.Id,
                TaskCostingCodeId = t.CostingCodeId,
            });

            return await _dbConnector.Db.WBSelectAsync<Job, PurchaseOrderForCostingCodeValidation>(query);
        }

        public async Task<IReadOnlyCollection<PurchaseOrderForCostingCodeValidation>> GetPurchaseOrdersForCostingCodeValidation(IReadOnlyCollection<int> purchaseOrderIds)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
            query.LeftJoin<PurchaseOrder, TaskItem>((po, t) => po.TaskId == t.Id);
            query.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);

            // The id list is matched against purchase order ids, and no status or active
            // conditions apply.
            query.WBIn<Job, PurchaseOrder>(x => x.Id, purchaseOrderIds);

            query.Select<Job, CustomerProject, PurchaseOrder, TaskItem>((j, cp, po, t) => new
            {
                CompanyId = j.CompanyId,
                ClientId = cp.ResourceId,
                JobId = j.Id,
                JobCostingCodeId = j.CostingCodeId,
                PurchaseOrderId = po.Id,
                PurchaseOrderCostingCodeId = po.CostingCodeId,
                TaskId = t.Id,
                TaskCostingCodeId = t.CostingCodeId,
            });

            return await _dbConnector.Db.WBSelectAsync<Job, PurchaseOrderForCostingCodeValidation>(query);
        }

        /// <summary>
        /// Returns the given level-one code together with its level-two children. For example, with
        /// id 7 this yields code 7 (if it is level 1) plus every level-2 code whose ParentId is 7.
        /// If 7 is not a level-1 code, only those children come back.
        /// </summary>
        public async Task<IReadOnlyCollection<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode>> GetChildrenAndSelf(
            int levelOneCostingCodeId)
        {
            // Where followed by Or gives (Level = 1 AND Id = x) OR (Level = 2 AND ParentId = x),
            // so the parent and its children are read in one round trip.
            var query = _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode>()
                .Where(cc => cc.Level == 1 && cc.Id == levelOneCostingCodeId)
                .Or(cc => cc.Level == 2 && cc.ParentId == levelOneCostingCodeId);

            return await _dbConnector.Db.SelectAsync(query);
        }

        /// <summary>
        /// Reads the whole client access table unfiltered. Callers do any matching in memory.
        /// </summary>
        public async Task<IReadOnlyCollection<CostingCodeClientAccess>> GetCostingCodeClientAccess()
        {
            var queryOne = _dbConnector.Db.From<CostingCodeClientAccess>();

            return await _dbConnector.Db.SelectAsync(queryOne);
        }

        /// <summary>
        /// Reads the whole company access table unfiltered, just like the client access read.
        /// </summary>
        public async Task<IReadOnlyCollection<CostingCodeCompanyAccess>> GetCostingCodeCompanyAccess()
        {
            var queryOne = _dbConnector.Db.From<CostingCodeCompanyAccess>();

            return await _dbConnector.Db.SelectAsync(queryOne);
        }

        /// <summary>
        /// Only Id, TaskId and JobId are selected, so every other property on the returned entries
        /// keeps its default value. Unlike the other entry readers, this select is not distinct.
        /// </summary>
        public async Task<IReadOnlyCollection<TimeRegDTO>> GetTimeEntries(IReadOnlySet<int> jobsToLoadEntriesfor)
        {
            var query = _dbConnector.Db.From<TimeRegDTO>();
            query.WBIn<TimeRegDTO, IReadOnlySet<int>>(x => x.JobId, jobsToLoadEntriesfor);
            query.Select(x => new { x.Id, x.TaskId, x.JobId });

            return await _dbConnector.Db.WBSelectAsync<TimeRegDTO>(query);
        }

        /// <summary>
        /// Vendor costs are read from purchase orders for the given jobs, reduced to distinct Id,
        /// TaskId and JobId triples.
        /// </summary>
        public async Task<IReadOnlyCollection<PurchaseOrder>> GetVendorCosts(IReadOnlySet<int> jobsToLoadEntriesfor)
        {
            var query = _dbConnector.Db.From<PurchaseOrder>();
            query.WBIn<PurchaseOrder, IReadOnlySet<int>>(x => x.JobId, jobsToLoadEntriesfor);
            query.SelectDistinct(x => new { x.Id, x.TaskId, x.JobId });

            return await _dbConnector.Db.WBSelectAsync<PurchaseOrder>(query);
        }

        public async Task<IReadOnlyCollection<ExpenseEntry>> GetExpenseEntries(IReadOnlySet<int> jobsToLoadEntriesfor)
        {
            var query = _dbConnector.Db.From<ExpenseEntry>();
            query.WBIn<ExpenseEntry, IReadOnlySet<int>>(x => x.JobId, jobsToLoadEntriesfor);
            query.SelectDistinct(x => new { x.Id, x.TaskId, x.JobId });

            return await _dbConnector.Db.WBSelectAsync<ExpenseEntry>(query);
        }

        public async Task<IReadOnlyCollection<MaterialExpenseDTO>> GetMaterials(IReadOnlySet<int> jobsToLoadEntriesfor)
        {
            var query = _dbConnector.Db.From<MaterialExpenseDTO>();
            query.WBIn<MaterialExpenseDTO, IReadOnlySet<int>>(x => x.JobId, jobsToLoadEntriesfor);
            query.SelectDistinct(x => new { x.Id, x.TaskId, x.JobId });

            return await _dbConnector.Db.WBSelectAsync<MaterialExpenseDTO>(query);
        }

        public async Task<IReadOnlyCollection<MileageDTO>> GetMileages(IReadOnlySet<int> jobsToLoadEntriesfor)
        {
            var query = _dbConnector.Db.From<MileageDTO>();
            query.WBIn<MileageDTO, IReadOnlySet<int>>(x => x.JobId, jobsToLoadEntriesfor);
            query.SelectDistinct(x => new { x.Id, x.TaskId, x.JobId });

            return await _dbConnector.Db.WBSelectAsync<MileageDTO>(query);
        }

        /// <summary>
        /// Conditions are combined with AND in this order: active, level one only, client access,
        /// company access. The expense-type filter is then added as one OR group. Any filter passed
        /// as null is skipped entirely.
        /// </summary>
        public async Task<IReadOnlyCollection<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode>> GetCostingCodes(
            bool hideInactive,
            bool hideLevelTwo,
            IReadOnlyCollection<int> clientFilter,
            IReadOnlyCollection<int> companyFilter,
            IReadOnlyCollection<CostingCodeExpenseType> expenseTypeFilter)
        {
            var whereQuery = _dbConnector.Db.From<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode>();

            if (hideInactive)
            {
                whereQuery.Where(x => x.Active == true);
            }

            if (hideLevelTwo)
            {
                whereQuery.Where(x => x.Level == 1);
            }

            // The access joins return one row per matching access record, so a code linked to
            // several filtered clients or companies would otherwise appear more than once.
            whereQuery.SelectDistinct();

            if (clientFilter != null)
            {
                // This is an inner join, so once a client filter is given, codes with no client
                // access rows are never returned.
                whereQuery.Join<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode, CostingCodeClientAccess>((wbs, wbscli) => wbs.Id == wbscli.CostingCodeId);
                whereQuery.WBIn<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode, CostingCodeClientAccess>(x => x.ClientId, clientFilter);
            }

            if (companyFilter != null)
            {
                whereQuery.Join<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode, CostingCodeCompanyAccess>((wbs, wbscli) => wbs.Id == wbscli.CostingCodeId);
                whereQuery.WBIn<WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode, CostingCodeCompanyAccess>(x => x.CompanyId, companyFilter);
            }

            if (expenseTypeFilter != null)
            {
                // The check runs after the joins and the WBIn calls, so access filters count as
                // existing conditions too. Without the grouping, each Or would bind against the
                // whole earlier AND chain. A code that allows the expense type could then slip
                // past the active, level or access conditions.
                var useParenthises = !string.IsNullOrEmpty(whereQuery.WhereExpression);
                if (useParenthises)
                {
                    // 1=0 seeds the group with false so that each following Or only widens it. For
                    // example, hideInactive with {TimeEntry, MileageEntry} gives roughly Active
                    // AND (1=0 OR AllowTimeEntry OR AllowMileageEntry). An empty expense filter
                    // here leaves the group false and returns no rows.
                    whereQuery.AddCondition(" AND (1=0 ");
                }

                // When no earlier condition exists, the first Or simply becomes the WHERE clause
                // and later ones are ORed onto it. With an empty filter in that case, nothing is
                // added. Any expense type without a case below adds no condition.
                foreach (var expenseType in expenseTypeFilter)
                {
                    switch (expenseType)
                    {
                        case CostingCodeExpenseType.TimeEntry:
                            whereQuery = whereQuery.Or(x => x.AllowTimeEntry);
                            break;
                        case CostingCodeExpenseType.VendorCost:
                            whereQuery = whereQuery.Or(x => x.AllowVendorCost);
                            break;
                        case CostingCodeExpenseType.PersonalExpense:
                            whereQuery = whereQuery.Or(x => x.AllowPersonalExpense);
                            break;
                        case CostingCodeExpenseType.MaterialEntry:
                            whereQuery = whereQuery.Or(x => x.AllowMaterialEntry);
                            break;
                        case CostingCodeExpenseType.MileageEntry:
                            whereQuery = whereQuery.Or(x => x.AllowMileageEntry);
                            break;
                    }
                }

                if (useParenthises)
                {
                    // Closes the group opened above. It is only appended when the opening text was
                    // appended, so the parentheses stay balanced.
                    whereQuery.AddCondition(")");
                }
            }

            return await _dbConnector.Db.SelectAsync(whereQuery);
        }

        /// <summary>
        /// Loads the whole task row by its primary key just to read its costing code id. The result
        /// is null when the task has no costing code.
        /// </summary>
        public async Task<int?> GetTaskCostingCodeId(int taskId)
        {
            var task = await _dbConnector.Db.SingleByIdAsync<TaskItem>(taskId);

            return task.CostingCodeId;
        }
    }
}
