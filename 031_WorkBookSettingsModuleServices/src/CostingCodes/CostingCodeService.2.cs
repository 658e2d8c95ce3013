/*
 * Validates costing code rules and checks whether costing codes may be used on a given job or
 * task, including client and company access. Private checks (parent activity, level, code length,
 * task-use flag) throw a WorkBookMessageException built from a MessageEnum. Query helpers add
 * client, company and expense-type filters to a caller's SqlExpression. The three public Get
 * endpoints reject anything except in-process calls. The task endpoints run the batch path, which
 * reads the costing codes, loads the job's client, company and costing code, and then runs the
 * client and company access checks over all requested codes.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Helpers;
// using WorkBook.Settings.BusinessModel.DataAccess.Settings.CostingCodes; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.DomainModel.Settings.CostingCodes; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.Enums.Settings.CostingCodes; (namespace held by no part)
// using WorkBook.Settings.Logic.Services.Settings.CostingCodes; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.General.CostingCodes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services.CostingCodes
{
    [Authenticate]
    public partial class CostingCodeService : WorkBookService
    {
        /// <summary>
        /// Throws when the given parent row exists and is inactive, and does nothing otherwise, so
        /// an unknown parentId passes. newlyAdded only chooses which of the two messages is thrown.
        /// </summary>
        private async Task IsParentActiveCheck(int parentId, bool newlyAdded)
        {
            var query = Db.From<CostingCode>().Where(x => x.Id == parentId && x.Active == false);

            var parentInactive = await Db.ExistsAsync<CostingCode>(query);
            if (parentInactive)
            {
                if (newlyAdded)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Settings_CostingCode_IsParentActiveCheck_Active), MessageEnum.Settings_CostingCode_IsParentActiveCheck_Active);
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Settings_CostingCode_IsParentActiveCheck_InactiveParent), MessageEnum.Settings_CostingCode_IsParentActiveCheck_InactiveParent);
                }
            }
        }
        /// <summary>
        /// Accepts only the Parent or Child values of CostingCodeLevel, and any other integer
        /// throws.
        /// </summary>
        private void LevelCheck(int level)
        {
            if (level != (int)CostingCodeLevel.Parent && level != (int)CostingCodeLevel.Child)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Settings_CostingCode_IsParentActiveCheck_LevelError), MessageEnum.Settings_CostingCode_IsParentActiveCheck_LevelError);
            }

        }
        /// <summary>
        /// A code passes only if it is not null or whitespace and is at most 499 characters, so a
        /// 500-character code throws.
        /// </summary>
        private void CodeLengthCheck(string code)
        {
            if (string.IsNullOrWhiteSpace(code) || code.Length > 499)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Settings_CostingCode_CodeValidator_Code), MessageEnum.Settings_CostingCode_CodeValidator_Code);
            }
        }

        /// <summary>
        /// A parent must carry an AllowTaskUse value, and a child must leave it null. Any other
        /// level passes here, so LevelCheck is the one that rejects it.
        /// </summary>
        private void AllowTaskUsageCheck(bool? allowTaskUse, int level)
        {
            if (level == (int)CostingCodeLevel.Parent && !allowTaskUse.HasValue)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Settings_CostingCode_ParentValidator_AllowTaskUse), MessageEnum.Settings_CostingCode_ParentValidator_AllowTaskUse);
            }
            else if (level == (int)CostingCodeLevel.Child && allowTaskUse.HasValue)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Settings_CostingCode_ChildValidator_AllowTaskUse), MessageEnum.Settings_CostingCode_ChildValidator_AllowTaskUse);
            }
        }

        /// <summary>
        /// Join adds an inner join on the client access table, so only costing codes with an access
        /// row for one of the given clients remain.
        /// </summary>
        private void AddClientJoin(SqlExpression<CostingCode> query, List<int> clientIds)
        {
            query.Join<CostingCode, CostingCodeClientAccess>((wbs, wbscli) => wbs.Id == wbscli.CostingCodeId);
            query.WBIn<CostingCode, CostingCodeClientAccess>(x => x.ClientId, clientIds);
        }
        /// <summary>
        /// Same pattern as AddClientJoin, applied to the company access table and company ids.
        /// </summary>
        private void AddCompanyJoin(SqlExpression<CostingCode> query, List<int> companyIds)
        {
            query.Join<CostingCode, CostingCodeCompanyAccess>((wbs, wbscli) => wbs.Id == wbscli.CostingCodeId);
            query.WBIn<CostingCode, CostingCodeCompanyAccess>(x => x.CompanyId, companyIds);
        }
        /// <summary>
        /// hadWhere is true when the query has no where expression yet.
        /// </summary>
        private void AddExpenseJoin(SqlExpression<CostingCode> query, List<int> expenseTypes)
        {
            bool hadWhere = string.IsNullOrEmpty(query.WhereExpression);
            // An empty list adds nothing, so the query is not narrowed by expense type.
            if (expenseTypes.Any())
            {
                // When the query already has conditions, the ORs are wrapped in " AND (1=0 ... )".
                // The group starts false, so a row stays only if one of the allowed flags matches,
                // and the existing conditions still apply. For example, types TimeEntry and Vendor
                // give "AND (1=0 OR AllowTimeEntry OR AllowVendorCost)".
                if (!hadWhere)
                {
                    query.AddCondition(" AND (1=0 ");
                }

                var q = Db.From<CostingCode>();
                foreach (int expenseType in expenseTypes)
                {
                    // Integers that match no listed CostingCodeExpenseType add no condition.
                    switch ((CostingCodeExpenseType)expenseType)
                    {
                        case CostingCodeExpenseType.TimeEntry:
                            query.Or(x => x.AllowTimeEntry);
                            break;
                        case CostingCodeExpenseType.Vendor:
                            query.Or(x => x.AllowVendorCost);
                            break;
                        case CostingCodeExpenseType.PersonalExpense:
                            query.Or(x => x.AllowPersonalExpense);
                            break;
                        case CostingCodeExpenseType.MaterialEntry:
                            query.Or(x => x.AllowMaterialEntry);
                            break;
                        case CostingCodeExpenseType.MileageEntry:
                            query.Or(x => x.AllowMileageEntry);
                            break;
                    }
                }
                // Closes the parenthesis opened above. The two AddCondition calls must stay
                // paired, or the generated SQL is unbalanced.
                if (!hadWhere)
                {
                    query.AddCondition(")");
                }
            }
        }

        /// <summary>
        /// Parses the three access strings with ExtendedDataHelper and keeps only the "Customers",
        /// "Companies" and "ExpenseTypes" lists. A key missing from its parsed data is simply
        /// absent from the result.
        /// </summary>
        private Dictionary<string, List<int>> CombineAccessFilters(string clientAccess, string companyAccess, string expenseTypeAccess)
        {
            var clientData = ExtendedDataHelper.GenerateExtendedData(clientAccess);
            var companyData = ExtendedDataHelper.GenerateExtendedData(companyAccess);
            var expenseTypeData = ExtendedDataHelper.GenerateExtendedData(expenseTypeAccess, true);

            Dictionary<string, List<int>> ret = new Dictionary<string, List<int>>();
            if (clientData.ContainsKey("Customers"))
            {
                ret["Customers"] = clientData["Customers"];
            }

            if (companyData.ContainsKey("Companies"))
            {
                ret["Companies"] = companyData["Companies"];
            }


            if (expenseTypeData.ContainsKey("ExpenseTypes"))
            {
                ret["ExpenseTypes"] = expenseTypeData["ExpenseTypes"];
            }
            return ret;
        }

        /// <summary>
        /// Checks that an active parent-level costing code may be used for the request's client and
        /// company.
        /// </summary>
        public async Task<bool> Get(CostingCodeAllowedJobCheckRequest request)
        {
            // Only in-process calls are served, so this cannot be reached over HTTP.
            if (!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            var q = Db.From<CostingCode>();
            q.Where(x => x.Active == true);
            q.Where(x => x.Id == request.Id);
            // Only Id and Level are selected. The returned entity has defaults for the other
            // columns, which are not used here.
            q.Select(x => new { x.Id, x.Level });

            var currentItem = await Db.SingleAsync<CostingCode>(q);
            // A null ReturnBooleanResponse counts as false, so failures throw by default.
            bool retBooleanResponse = request.ReturnBooleanResponse.HasValue ? request.ReturnBooleanResponse.Value : false;

            // No row means the id does not exist or the code is inactive, because the query
            // filters on Active.
            if (currentItem == null)
            {
                if (retBooleanResponse)
                {
                    return false;
                }

                throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_NotFound);
            }

            // Settings_CostingCode_AllowedJobCheck_InvalidLevel
            if (currentItem.Level != (int)CostingCodeLevel.Parent)
            {
                if (retBooleanResponse)
                {
                    return false;
                }

                throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_InvalidLevel);
            }

            // The client check runs before the company check. In throwing mode a client failure
            // stops the call before the company is checked. In boolean mode both queries run and
            // both results are combined.
            var hasClientAccess = await this.ClientAccessCheck(currentItem.Id, request.ClientId, retBooleanResponse);
            var hasCompanyAccess = await this.CompanyAccessCheck(currentItem.Id, request.CompanyId, retBooleanResponse);
            return hasClientAccess && hasCompanyAccess;
        }
        public async Task<bool> Get(CostingCodeAllowedTaskCheckRequest request)
        {
            if (!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            return await this.GetAllowedTaskCheck(request);
        }
        public async Task<bool> Get(CostingCodeAllowedTaskCheckRequest[] requests)
        {
            if (!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            return await this.GetAllowedTaskCheck(requests);
        }
        /// <summary>
        /// Wraps the single request so both endpoints share the batch logic.
        /// </summary>
        private async Task<bool> GetAllowedTaskCheck(CostingCodeAllowedTaskCheckRequest request)
        {
            return await GetAllowedTaskCheck(new CostingCodeAllowedTaskCheckRequest[] { request }); // Turn the single object into an array ;)
        }

        /// <summary>
        /// Returns true or throws; it never returns false.
        /// </summary>
        private async Task<bool> GetAllowedTaskCheck(CostingCodeAllowedTaskCheckRequest[] requests)
        {
            var costingCodeQuery = Db.WBFrom<CostingCode>();
            costingCodeQuery.WBIn(x => x.Id, requests.Select(x => x.Id));
            costingCodeQuery.Select(x => new { x.Id, x.Level, x.AllowTaskUse, x.ParentId, x.Active });
            // Ids with no matching row return no record, so each requested id must be found here.
            var costingCodes = await Db.WBSelectAsync(costingCodeQuery);
            // Fails if any requested id has no row, so later steps can rely on every id being
            // found.
            if (requests.Any(r => !costingCodes.Any(c => c.Id == r.Id)))
            {
                throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_NotFound);
            }

            // Job data comes from the first request only, so every request in the batch is
            // validated against that one job. An empty array gives jobId 0.
            var jobId = requests.Select(x => x.JobId).FirstOrDefault();
            // Deconstruction is by position: resourceId is the job's client, companyId is the
            // job's company, and jobCostingCode is the job's costing code.
            var (resourceId, companyId, jobCostingCode) = await GetJobData(jobId);
            foreach (var costingCode in costingCodes)
            {
                if (costingCode == null)
                {
                    throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_NotFound);
                }

                // Inactive codes are reported with the same NotFound message as missing ones.
                if (!costingCode.Active)
                {
                    throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_NotFound);
                }

                if (costingCode.Level == (int)CostingCodeLevel.Parent)
                {
                    // Only parents are checked against AllowTaskUse, since children carry no value
                    // for it.
                    if (costingCode.AllowTaskUse == false)
                    {
                        throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_NotTaskAllowed);
                    }
                }

                // A job without a costing code cannot accept any task costing code.
                if(!jobCostingCode.HasValue)
                {
                    throw MessageException(MessageEnum.Settings_CostingCode_AllowedTaskCheck_NoJobCostingCode);
                }

                // A task code is valid if it is the job's own code or a direct child of it. For
                // example, with job code 10, codes 10 and 15 (ParentId 10) pass, but 20 (ParentId
                // 12) throws.
                if (costingCode.Id != jobCostingCode && costingCode.ParentId != jobCostingCode)
                {
                    throw MessageException(MessageEnum.Settings_CostingCode_AllowedTaskCheck_InvalidJobCostingCode);
                }
            }

            // Access checks run without boolean mode, so any code lacking access throws.
            await ClientAccessCheck(costingCodes.Select(x => x.Id).ToList(), resourceId);
            await CompanyAccessCheck(costingCodes.Select(x => x.Id).ToList(), companyId);


            return true;
        }

        /// <summary>
        /// Reads the client id (the project's ResourceId), the job's company id and the job's
        /// costing code id for one job.
        /// </summary>
        private async Task<(int clientId, int linkedCompanyId, int? companyId)> GetJobData(int jobId)
        {
            var job = Db.From<Job>();
            job.Join<Job, CustomerProject>((x, y) => x.ProjectId == y.Id);
            job.Where(x => x.Id == jobId);
            job.Select<Job, CustomerProject>((j, cp) => new { cp.ResourceId, j.CompanyId, j.CostingCodeId });
            // The three selected columns map onto the tuple by position.
            var jobDetail = await Db.SingleAsync<(int, int, int?)>(job);
            // A zero client or company means no matching job or project row was found, or the link
            // is missing, and both are reported as one server error.
            if (jobDetail.Item1 == 0 || jobDetail.Item2 == 0)
            {
                throw new WorkBookServerException("Current task has been deleted or task is not connected to a client.");
            }

            // Tuple structure
            // Item1 = ResourceId (Client Id)
            // Item2 = CompanyId
            // Item3 = CostingCodeId
            return jobDetail;
        }

        private async Task<bool> CompanyAccessCheck(int id, int companyId, bool returnBooleanResponse = false)
        {
            return await CompanyAccessCheck(new List<int>() { id }, companyId, returnBooleanResponse);
        }
        /// <summary>
        /// Builds one (costingCodeId, companyId) pair per id and selects the company access rows
        /// matching any pair. It then checks each pair against a hash set of the results. For ids
        /// [5, 7] and company 3, if only the row (5, 3) exists, id 7 fails.
        /// </summary>
        private async Task<bool> CompanyAccessCheck(List<int> ids, int companyId, bool returnBooleanResponse = false)
        {
            var multiIds = ids.Select(x => new WBMultiIds { Id1 = x, Id2 = companyId });
            var multiCostingCodeCheck = Db.WBFrom<CostingCodeCompanyAccess>();
            multiCostingCodeCheck.WBMultiIn(x => x.CostingCodeId, x => x.CompanyId, multiIds);
            multiCostingCodeCheck.Select(x => new { x.CostingCodeId, x.CompanyId });

            var accessResults = (await Db.WBSelectAsync(multiCostingCodeCheck)).Select(x => (x.CostingCodeId, x.CompanyId)).ToWBHashSet();
            foreach (var id in ids)
            {
                if (!accessResults.Contains((id, companyId)))
                {
                    // In boolean mode the first missing pair returns false and no further ids are
                    // checked.
                    if (!returnBooleanResponse)
                    {
                        throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_CompanyAccess);
                    }

                    return false;
                }
            }

            return true;
        }

        private async Task<bool> ClientAccessCheck(int id, int clientId, bool returnBooleanResponse = false)
        {
            return await ClientAccessCheck(new List<int>() { id }, clientId, returnBooleanResponse);
        }
        /// <summary>
        /// Mirrors the company check for client access rows. The same pair lookup and
        /// throw-or-false rule apply, keyed on ClientId.
        /// </summary>
        private async Task<bool> ClientAccessCheck(List<int> ids, int clientId, bool returnBooleanResponse = false)
        {
            var multiIds = ids.Select(x => new WBMultiIds { Id1 = x, Id2 = clientId });
            var multiCostingCodeCheck = Db.WBFrom<CostingCodeClientAccess>();
            multiCostingCodeCheck.WBMultiIn(x => x.CostingCodeId, x => x.ClientId, multiIds);
            multiCostingCodeCheck.Select(x => new { x.CostingCodeId, x.ClientId });

            var accessResults = (await Db.WBSelectAsync(multiCostingCodeCheck)).Select(x => (x.CostingCodeId, x.ClientId)).ToWBHashSet();
            foreach (var id in ids)
            {
                if (!accessResults.Contains((id, clientId)))
                {
                    if (!returnBooleanResponse)
                    {
                        throw MessageException(MessageEnum.Settings_CostingCode_AllowedJobCheck_ClientAccess);
                    }
                    return false;
                }
            }

            return true;
        }
    }
}
