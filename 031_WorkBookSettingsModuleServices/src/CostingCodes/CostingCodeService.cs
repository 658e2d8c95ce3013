/*
 * Serves authenticated read, insert and delete endpoints for costing codes, which form a two-level
 * tree in which level 2 codes hang under a level 1 parent. Most reads build OrmLite queries
 * against Db directly and can narrow results through client and company access joins.
 * Purchase-order assignment and filtered listing instead go through the costing code logic object
 * built in the constructor. Insert and delete run private checks that throw
 * WorkBookMessageException, write to the database, and then publish a "CostingCodeUpdated" channel
 * message carrying the code id and the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic.CostingCodes;
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Job.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;

namespace WorkBook.Settings.Module.Services.CostingCodes;

[Authenticate]
public partial class CostingCodeService : WorkBookService
{
    /// <summary>
    /// Built once per service instance from a db context over the base connector plus the
    /// configuration read from the database; used only by the purchase order and filter gets.
    /// </summary>
    private readonly ICostingCodeLogic _costingCodeLogic;
    // The failure groups that Get(CostingCodesValidationRequest) (.9) filters by: the missing client / company access of
    // a code on a job or task; a code used on a job or task that is inactive; and the usage failures (codes on jobs, tasks
    // and purchase orders that do not exist, are inactive, misplaced or required but not set), which are not access or
    // expense entry failures.
    private static readonly CostingCodeValidationFailureType[] accessFailureTypes =
    [
        CostingCodeValidationFailureType.CodeOnJobIsMissingClientAccess, CostingCodeValidationFailureType.CodeOnTaskIsMissingClientAccess,
        CostingCodeValidationFailureType.CodeOnJobIsMissingCompanyAccess, CostingCodeValidationFailureType.CodeOnTaskIsMissingCompanyAccess
    ];
    private static readonly CostingCodeValidationFailureType[] inactiveFailureTypes =
    [
        CostingCodeValidationFailureType.CodeUsedOnJobIsInactive, CostingCodeValidationFailureType.CodeUsedOnTaskIsInactive
    ];
    private static readonly CostingCodeValidationFailureType[] usageFailureTypes =
    [
        CostingCodeValidationFailureType.CodeUsedOnJobDoesNotExist, CostingCodeValidationFailureType.CodeUsedOnJobIsInactive,
        CostingCodeValidationFailureType.CodeUsedOnJobIsLevel2, CostingCodeValidationFailureType.CodeIsRequiredButNotSetOnJob,
        CostingCodeValidationFailureType.CodeUsedOnTaskDoesNotExist, CostingCodeValidationFailureType.CodeUsedOnTaskIsInactive,
        CostingCodeValidationFailureType.CodeUsedOnTaskNotAllowedOnTasks, CostingCodeValidationFailureType.CodeIsRequiredButNotSetOnTask,
        CostingCodeValidationFailureType.CodeUsedOnTaskDoesNotHaveCodeUsedOnJobAsParent,
        CostingCodeValidationFailureType.CodeUsedOnTaskCannotBeUsedOnTheAssociatedJob,
        CostingCodeValidationFailureType.CodeIsRequiredButNotSetOnPurchaseOrder, CostingCodeValidationFailureType.CodeUsedOnPurchaseOrderDoesNotExist,
        CostingCodeValidationFailureType.CodeUsedOnPurchaseCannotBeUsedOnTheAssociatedTaskOrJob,
        CostingCodeValidationFailureType.CodeUsedOnPurchaseOrderNotAllowedOnVendorCostsOrPersonalExpense,
        CostingCodeValidationFailureType.CodeUsedOnPurchaseOrderDoesNotMatchWithCodeUsedOnRelatedTask
    ];

    /// <summary>
    /// Relies on the base class members _dbConnector and _configurationFromDb already holding
    /// values when this body runs.
    /// </summary>
    public CostingCodeService()
    {
        ICostingCodeDbContext dbContext = new CostingCodeDbContext(_dbConnector);

        _costingCodeLogic = new CostingCodeLogic(dbContext, _configurationFromDb);
    }

    #region Code Gets
    public async Task<CostingCode> Get(CostingCodeRequest request)
    {
        // Wraps the single request in an array for the batch overload; yields null when no row
        // matches the id.
        return (await Get(new CostingCodeRequest[] { request })).FirstOrDefault();
    }

    public async Task<IList<CostingCode>> Get(CostingCodeRequest[] requests)
    {
        var query = Db.From<CostingCode>();
        // Result order comes from the database, not from the request array, so callers must not
        // pair results with requests by position.
        query.WBIn(x => x.Id, requests.Select(x => x.Id));

        return await Db.WBSelectAsync(query);
    }

    public async Task<CostingCode> Get(CostingCodeCodeRequest request)
    {
        return (await Get(new CostingCodeCodeRequest[] { request })).FirstOrDefault();
    }

    public async Task<IList<CostingCode>> Get(CostingCodeCodeRequest[] requests)
    {
        var query = Db.From<CostingCode>();
        // Same lookup as the id batch, keyed on the Code column; unmatched codes simply produce no
        // row.
        query.WBIn(x => x.Code, requests.Select(x => x.Code));

        return await Db.WBSelectAsync(query);
    }
    #endregion

    public async Task<IList<CostingCode>> Get(CostingCodesRequest request)
    {
        var query = Db.From<CostingCode>();
        // Prefixing keeps column names unambiguous once the client and company access joins below
        // add their tables.
        query.PrefixFieldWithTableName = true;

        if (request.Active.HasValue)
        {
            query.Where(x => x.Active == request.Active);
        }

        if (request.Level.HasValue)
        {
            query.Where(x => x.Level == request.Level);
        }

        if (request.AllowTaskUse.HasValue)
        {
            // Level 2 codes always count as usable on tasks, so true keeps every level 2 code plus
            // flagged level 1 codes, and false keeps only unflagged level 1 codes; for example, a
            // level 2 code with AllowTaskUse false is returned for true and excluded for false.
            if (request.AllowTaskUse.GetValueOrDefault())
            {
                query.Where(x => x.Level == 2 || x.AllowTaskUse == true);
            }
            else
            {
                query.Where(x => x.Level == 1 && x.AllowTaskUse == false);
            }
        }

        // A null or empty id list adds no join, which means no client restriction rather than no
        // results.
        if (request.ClientIds != null && request.ClientIds.Any())
        {
            AddClientJoin(query, request.ClientIds);
        }

        if (request.CompanyIds != null && request.CompanyIds.Any())
        {
            AddCompanyJoin(query, request.CompanyIds);
        }

        // A code matching several client or company access rows would otherwise come back once per
        // match.
        query.SelectDistinct();

        return await Db.WBSelectAsync(query);
    }

    public async Task<AssignableCostingCodesResponse> Get(
        CostingCodesPurchaseOrdersRequest request)
    {
        // Business rules decide the flags and options; this method only copies the flags and maps
        // each option onto a DTO with PopulateWith.
        var logicProposal = await _costingCodeLogic.GetAssignableCostingCodesForPurchaseOrder(request.PurchaseOrderId);

        return new AssignableCostingCodesResponse() {
            DoNotUse = logicProposal.DoNotUse,
            IsReadOnly = logicProposal.IsReadOnly,
            IsRequired = logicProposal.IsRequired,
            Options = logicProposal.Options.Select(x => new AssignableCostingCodeDto().PopulateWith(x)).ToList(),
        };
    }

    public async Task<IList<CostingCode>> Get(CostingCodesTasksRequest request)
    {
        var query_wbs = Db.From<CostingCode>();
        query_wbs.PrefixFieldWithTableName = true;

        // Only active codes that are usable on tasks (level 2, or level 1 with AllowTaskUse) are
        // candidates.
        query_wbs.Where(x => x.Active == true && (x.Level == 2 || x.AllowTaskUse == true));

        // The value in jobData.companyId is used below both as the check's Id and as the code Id
        // and ParentId filter.
        var jobData = await GetJobData(request.JobId);

        // A job with no such value yields an empty list rather than every task-usable code.
        if (jobData.companyId.HasValue)
        {
            var hasParentAccess = true;

            ReuseConnection();

            // hasParentAccess starts true and is overwritten by the in-process check, which is
            // asked for a plain boolean about the job's linked company and client.
            await RunInProcessAsync(async () =>
            {
                hasParentAccess = await ResolveAsync<bool>(new CostingCodeAllowedJobCheckRequest {
                    Id = jobData.companyId.Value,
                    CompanyId = jobData.linkedCompanyId,
                    ClientId = jobData.clientId,
                    ReturnBooleanResponse = true
                });
            });

            if (hasParentAccess)
            {
                // Keeps that code itself plus its children; for a value of 7 the result holds code
                // 7 and the level 2 codes whose ParentId is 7, after the task-use filter above.
                query_wbs.Where(x => x.Id == jobData.companyId || x.ParentId == jobData.companyId);
            }
            else
            {
                return new List<CostingCode>();
            }
        }
        else
        {
            return new List<CostingCode>();
        }

        // Further limits the candidates to codes granted to the job's own client and linked
        // company.
        AddClientJoin(query_wbs, new List<int> { jobData.clientId });
        AddCompanyJoin(query_wbs, new List<int> { jobData.linkedCompanyId });

        query_wbs.SelectDistinct();

        return await Db.WBSelectAsync(query_wbs);
    }

    [RequiredRole("2")]
    public async Task<IList<CostingCode>> Get(CostingCodesFilterRequest request)
    {
        // The combined filters come back keyed "Customers", "Companies" and "ExpenseTypes"; an
        // absent key turns into a null filter in the options below.
        var accessCheckResults = CombineAccessFilters(
            request.ClientAccess,
            request.CompanyAccess,
            request.ExpenseTypeAccess);

        var options = new CostingCodesOptions {
            HideInactive = request.HideInactive.GetValueOrDefault(true),
            HideLevelTwo = request.HideLevelTwo.GetValueOrDefault(),
            ClientFilter = accessCheckResults.ContainsKey("Customers") ? accessCheckResults["Customers"] : null,
            CompanyFilter = accessCheckResults.ContainsKey("Companies") ? accessCheckResults["Companies"] : null,
            ExpenseTypeFilter = accessCheckResults.ContainsKey("ExpenseTypes") ?
                accessCheckResults["ExpenseTypes"]?.Select(x => (CostingCodeExpenseType)x).ToList().AsReadOnly() : null
        };

        return (await _costingCodeLogic.GetCostingCodes(options)).ToList();
    }

    #region Insert, Patch, Delete
    [RequiredRole("2")]
    public async Task<CostingCode> Put(CostingCodeInsertRequest request)
    {
        // Request-only checks run first, then the parent lookups, then the duplicate lookup, so
        // cheap rejections avoid database queries.
        CodeLengthCheck(request.Code);

        if (string.IsNullOrWhiteSpace(request.Description))
        {
            // Blank or whitespace-only descriptions are stored as null.
            request.Description = null;
        }

        if (!request.Active.HasValue)
        {
            request.Active = true;
        }

        LevelCheck(request.Level);

        // Active.Value cannot be null here because it was defaulted to true just above.
        await ParentCheck(request.ParentId, request.Level, request.Active.Value);
        AllowTaskUsageCheck(request.AllowTaskUse, request.Level);

        // This pre-check gives the normal duplicate error; the catch on SQL Server error 2627
        // (unique key violation) below covers a matching code inserted between this check and the
        // insert.
        await CodeExistsCheck(request.Code);

        // Every entry-type Allow flag starts false on insert, and UpdateDate keeps only the UTC
        // date with no time of day.
        var newItem = new CostingCode
        {
            Code = request.Code,
            Description = request.Description,
            Active = request.Active.Value,
            Level = request.Level,
            AllowTaskUse = request.AllowTaskUse,
            ParentId = request.ParentId,
            AllowTimeEntry = false,
            AllowVendorCost = false,
            AllowPersonalExpense = false,
            AllowMileageEntry = false,
            AllowMaterialEntry = false,

            UpdateDate = DateTime.UtcNow.Date,
            UpdateEmployeeId = UserSession.UserId
        };

        try
        {
            // selectIdentity returns the new identity as a long, which is narrowed to int for the
            // Id.
            newItem.Id = (int)await Db.InsertAsync(newItem, selectIdentity: true);
        }
        catch (SqlException ex) when (ex.Number == 2627)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeCodeCantBeDuplicated), MessageEnum.CostingCodeCodeCantBeDuplicated);
        }

        // Published only after the insert succeeds, since either duplicate error above leaves the
        // method first.
        SendToChannel("CostingCodeUpdated", new
        {
            CostingCodeId = newItem.Id,
            Action = "Insert"
        });

        return newItem;
    }

    [RequiredRole("2")]
    public async Task<CostingCode> Patch(CostingCodePatchRequest request)
    {
        // Wraps the single request in an array for the batch overload and returns its first
        // result, or null.
        return (await Patch(new CostingCodePatchRequest[] { request })).FirstOrDefault();
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(CostingCodeDeleteRequest request)
    {
        // An unknown id returns false instead of throwing.
        var item = await Get(new CostingCodeRequest { Id = request.Id });

        if (item == null)
        {
            return false;
        }

        // Only level 1 codes can be parents; any child, active or inactive, blocks the delete.
        if (item.Level == 1)
        {
            await HasChildrenCheck(item.Id);
        }

        // A code still referenced by any job or any task cannot be deleted.
        var jobQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>();
        jobQuery.Where(x => x.CostingCodeId == request.Id);
        if (await Db.ExistsAsync(jobQuery))
        {
            throw MessageException(MessageEnum.CostingCode_CantRemove_Used);
        }

        var taskQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
        taskQuery.Where(x => x.CostingCodeId == request.Id);
        if (await Db.ExistsAsync(taskQuery))
        {
            throw MessageException(MessageEnum.CostingCode_CantRemove_Used);
        }

        var rowsDeleted = 0;

        // Access rows are deleted before the code row, all within one transaction.
        await CreateTransactionAsync(async () =>
        {
            var companyQuery = Db.From<CostingCodeCompanyAccess>();
            companyQuery.Where(x => x.CostingCodeId == item.Id);
            await Db.ParameterizeDeleteAsync<CostingCodeCompanyAccess>(companyQuery);

            var customerQuery = Db.From<CostingCodeClientAccess>();
            customerQuery.Where(x => x.CostingCodeId == item.Id);
            await Db.ParameterizeDeleteAsync<CostingCodeClientAccess>(customerQuery);

            rowsDeleted = await Db.DeleteAsync(item);
        });

        // The message is sent even when rowsDeleted is 0, so listeners can get a delete for a row
        // that was already gone.
        SendToChannel("CostingCodeUpdated", new
        {
            CostingCodeId = item.Id,
            Action = "Delete"
        });

        // True only when the final delete removed at least one row.
        return rowsDeleted > 0;
    }
    #endregion

    #region Helpers
    /// <summary>
    /// Passing currentId excludes that row, so a code can be saved with its own unchanged Code;
    /// null checks every row.
    /// </summary>
    private async Task CodeExistsCheck(string code, int? currentId = null)
    {
        var query = Db.From<CostingCode>();
        query.Where(x => x.Code == code);
        if (currentId.HasValue)
        {
            query.Where(x => x.Id != currentId);
        }

        if (await Db.ExistsAsync(query))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeCodeCantBeDuplicated), MessageEnum.CostingCodeCodeCantBeDuplicated);
        }
    }

    /// <summary>
    /// A level 1 code must have no parent, and a level 2 code needs an existing level 1 parent that
    /// is also active whenever the child is active; other level values pass this check untouched.
    /// </summary>
    private async Task ParentCheck(int? parent, int level, bool active)
    {
        if (level == 1 && parent.HasValue)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeLevelOneHasParent), MessageEnum.CostingCodeLevelOneHasParent);
        }

        if (level == 2)
        {
            if (!parent.HasValue)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeLevelTwoMustHaveParent), MessageEnum.CostingCodeLevelTwoMustHaveParent);
            }

            await ParentExistsCheck(parent.Value);

            if (active)
            {
                await IsParentActiveCheck(parent.Value, true);
            }
        }
    }

    private async Task ParentExistsCheck(int parentId)
    {
        var query = Db.From<CostingCode>();
        query.Where(x => x.Id == parentId);
        // Only Id and Level are read, which is all the checks below need.
        query.Select(x => new { Id = x.Id, Level = x.Level });
        CostingCode costingCode = await Db.SingleAsync<CostingCode>(query);

        if (costingCode == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeParentNotFound), MessageEnum.CostingCodeParentNotFound);
        }

        // Only a level 2 parent is rejected; for example, parent 5 at level 2 raises the
        // wrong-level error, while parent 5 at level 1 passes.
        if (costingCode.Level == 2)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeParentWrongLevel), MessageEnum.CostingCodeParentWrongLevel);
        }
    }

    private async Task HasChildrenCheck(int currentId)
    {
        var query = Db.From<CostingCode>();
        query.Where(x => x.ParentId == currentId);

        if (await Db.ExistsAsync(query))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodeHasChildren), MessageEnum.CostingCodeHasChildren);
        }
    }

    /// <summary>
    /// Throws while any active child remains, so the children must be deactivated before their
    /// parent.
    /// </summary>
    private async Task ParentDeactivateCheck(int currentId)
    {
        var query = Db.From<CostingCode>();
        query.Where(x => x.ParentId == currentId && x.Active == true);

        if (await Db.ExistsAsync(query))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CostingCodes_Errors_AlsoDeactivateChild), MessageEnum.CostingCodes_Errors_AlsoDeactivateChild);
        }
    }
    #endregion
}
