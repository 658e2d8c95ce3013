/*
 * Serves finance period check lists, checks whether finance journal entries exist, and stores and
 * post-processes imported journal rows, all under an authenticated employee role. Check-list
 * patches run inside one complex transaction and then reload the record, so callers get the stored
 * state back. The existence check counts matching entries and spreads them over five day-of-month
 * buckets. The import path first bulk-stores one row per imported line. The later cleanup flags
 * import rows as copies per GlNumber, then runs database scripts whose order matters: the dataset
 * script first, then the counts, then a conditional second script.
 */
using ServiceStack;
using ServiceStack.Host.HttpListener;
using ServiceStack.OrmLite;
using WorkBook.Utility.Abstractions;
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.Module.Logic;
using WorkBook.Integration.Pagero.Logic.PageroSign;
using WorkBook.Shared.Constants.General;
using WorkBook.Shared.Constants.URL.FinanceAdministration.General;
using WorkBook.Shared.DataAccess.Interfaces.Entity.FinanceAdministration.General.Interfaces;
using WorkBook.Shared.Constants.Search;
using WorkBook.Shared.DataAccess.Attributes;
using WorkBook.Shared.DataAccess.Entity.Media;
using WorkBook.Shared.DataAccess.Entity.FinanceAdministration.Debtor.Interfaces;
using WorkBook.Shared.DataAccess.Entity.FinanceAdministration.Shared;
using WorkBook.Shared.DataAccess.General;
using WorkBook.Shared.DataAccess.Utilities;
using WorkBook.Shared.ServiceModel.DTO.Common;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountPlan;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountPlanTemplate;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountPlanTemplateLine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ArPosting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ArTrans;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ArTransSnapshot;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BudgetEntry;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.BudgetEntryRow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ExchangeRate;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceAdministrationDocument;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceGroup;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Form;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMethodMatching;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PublicBooking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatLevel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatLevelGroup;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reports;
using WorkBook.Shared.ServiceModel.ViewModels.API.PaymentMethod;
using System.Data;
using Newtonsoft.Json;
using ServiceStack.Data;
using WorkBook.Report.DataAccess.Entity.TemplateInstantiation;
using WorkBook.Report.DataAccess.Entity.DocumentTemplate;
using WorkBook.Shared.DataAccess.Entity.FinanceAdministration.FinanceGroup;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ArTrans;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ArTransSnapshot;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.Review;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Report;
using WorkBook.Shared.ServiceModel.Utilities;
using WorkBook.FinanceAdministration.DataAccess.Entity.GeneralLedgerPeriodShare;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Integration.Pagero.Logic.Entities.DataContracts.Organization;
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.DataAccess.Entity.PublicHoliday.Interfaces;
using WorkBook.Shared.Constants.Search.File;
using WorkBook.Shared.Constants.URL.FinanceAdministration.PaymentMethodMatching;
using WorkBook.Shared.Constants.URL.FinanceAdministration.VatLevel;
using WorkBook.Shared.ServiceModel.Requests.Media;
using FinanceAdministrationEntityType = WorkBook.Shared.Constants.General.FinanceAdministrationEntityType;
using FileUploadType = WorkBook.Shared.Constants.General.FileUploadType;
using WorkBook.Shared.DataAccess.Interfaces.Entity;
using WorkBook.Shared.Constants.Documents;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Interfaces;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants.URL.FinanceAdministration.Creditor;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    /// <summary>
    /// Service for interacting with journal
    /// </summary>
    [Authenticate]
    [RequiredRole(RoleType.Employee)]
    public partial class GeneralService : WorkBookService
    {
        /// <summary>
        /// Checking if the byte arrays are the same
        /// </summary>
        /// <param name="array"></param>
        /// <param name="compare"></param>
        /// <returns></returns>
        private bool TestArray(byte[] array, byte[] compare)
        {
            // The length check comes first so the loop never indexes past the end of compare; a
            // null argument throws on .Length.
            if (array.Length != compare.Length)
            {
                return false;
            }

            // Elements are compared pairwise and the method returns at the first mismatch, e.g.
            // {1,2,3} against {1,2,4} fails at i = 2; two empty arrays are equal.
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] != compare[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Patch  a single finance period check list
        /// </summary>
        /// <param name="request"></param>
        /// <param name="po"></param>
        /// <returns></returns>
        public async Task<FinancePeriodCheckList> Patch(FinancePeriodCheckListPatchRequest request, IPatchDataObject<FinancePeriodCheckList> po)
        {
            // The patch and the reload share one ExecuteComplexTransaction delegate; a failed
            // patch throws WorkBookException with the status message, so the reload never runs.
            return await ExecuteComplexTransaction(async () =>
            {
                var responseStatus = await PerformPatchAsync(request.Item, po);
                if (!responseStatus.Success)
                    throw new WorkBookException(responseStatus.Message);

                // The record is read back through the single-item Get, using the Id from
                // po.Each.Each, so the result reflects what was stored rather than the incoming
                // item.
                return await Get(new FinancePeriodCheckListRequest { Id = po.Each.Each.Id });
            });
        }

        /// <summary>
        /// Get a  a single finance period check list
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinancePeriodCheckList> Get(FinancePeriodCheckListRequest request)
        {
            // Loading is delegated to ExecuteAsync, which is given the request and the error
            // message to use on failure.
            return await ExecuteAsync(request, "Could not get a  a single finance period check list");
        }

        /// <summary>
        /// Checks if a finance journal entry exists in the finance administration with detailed week information
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinanceJournalEntryExists> Get(FinanceJournalEntryExistsRequest request)
        {
            // Status starts false, so a request with no JournalNumber returns this object with
            // Count and WeekCounts left at their defaults.
            var result = new FinanceJournalEntryExists();
            result.Status = false;

            if (request.JournalNumber != null)
            {
                // First check if any entry exists
                var countQueryArPostings = @"SELECT COUNT(*) FROM [dbo].[FinanceAdministration.FinanceJournalEntry] WHERE [CompanyId] = @CompanyId AND [JournalNumber] = @JournalNumber";
                // The second count matches the same JournalNumber value against the
                // CreditorInvoiceTransId column of the same table, again limited to the company.
                var countQueryCreditorInvoiceTrans = @"SELECT COUNT(*) FROM [dbo].[FinanceAdministration.FinanceJournalEntry] WHERE [CompanyId] = @CompanyId AND [CreditorInvoiceTransId] = @JournalNumber";

                // The two counts are independent queries; a row whose JournalNumber and
                // CreditorInvoiceTransId both equal the value is counted by each.
                var totalCountFromArPost = await Db.ScalarAsync<int>(countQueryArPostings, new { request.CompanyId, request.JournalNumber });
                var totalCountCreditorInvoiceTrans = await Db.ScalarAsync<int>(countQueryCreditorInvoiceTrans, new { request.CompanyId, request.JournalNumber });


                // Initialize all week counts to 0
                var weekCounts = new Dictionary<int, int>
                {
                    { 1, 0 },
                    { 2, 0 },
                    { 3, 0 },
                    { 4, 0 },
                    { 5, 0 }
                };

                // Only query weeks if there are entries (optimization)
                if (totalCountFromArPost > 0)
                {
                    // Buckets are by day of month of PostDate, not calendar week: days 1–7 give 1,
                    // 8–14 give 2, 15–21 give 3, 22–28 give 4, 29–31 give 5, so a post on the 15th
                    // lands in bucket 3. Only rows matched by JournalNumber are bucketed, so the
                    // week counts can sum to less than Count when creditor-invoice matches exist.
                    var weekCountQueryArPostings = @"
                SELECT 
                    CASE 
                        WHEN DAY(PostDate) <= 7 THEN 1
                        WHEN DAY(PostDate) <= 14 THEN 2
                        WHEN DAY(PostDate) <= 21 THEN 3
                        WHEN DAY(PostDate) <= 28 THEN 4
                        ELSE 5
                    END as WeekNumber,
                    COUNT(*) as Count
                FROM [dbo].[FinanceAdministration.FinanceJournalEntry] 
                WHERE [CompanyId] = @CompanyId 
                  AND [JournalNumber] = @JournalNumber
                GROUP BY 
                    CASE 
                        WHEN DAY(PostDate) <= 7 THEN 1
                        WHEN DAY(PostDate) <= 14 THEN 2
                        WHEN DAY(PostDate) <= 21 THEN 3
                        WHEN DAY(PostDate) <= 28 THEN 4
                        ELSE 5
                    END
                ORDER BY WeekNumber";

                   

                    using var weekReader = await Db.ExecuteReaderAsync(weekCountQueryArPostings, new { request.CompanyId, request.JournalNumber });
                    while (await weekReader.ReadAsync())
                    {
                        // Only buckets that have rows are overwritten; buckets absent from the
                        // result keep their initial 0.
                        weekCounts[weekReader.GetInt32(0)] = weekReader.GetInt32(1);
                    }
                }
                // Count is the sum of both queries and Status is true when that sum is above zero.
                var totalCount = totalCountFromArPost + totalCountCreditorInvoiceTrans;
                result.Status = totalCount > 0;
                result.Count = totalCount;
                result.WeekCounts = weekCounts.Values.ToList(); // Returns List with indices 0-4 representing weeks 1-5
            }

            return result;
        }


        /// <summary>
        /// Open FinancePeriodCheckListPage
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinancePeriodCheckList?> Get(FinancePeriodCheckListPageRequest request)
        {
            // The check list is looked up by company and finance period, with no ExecuteAsync
            // wrapper; the nullable return type allows for a period that has none.
            return Db.Single(Db.From<FinancePeriodCheckList>().Where(x => x.CompanyId == request.CompanyId && x.FinancePeriodId == request.FinancePeriodId));
        }

        /// <summary>
        /// Get a count of finance period check lists
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Results<long>> Get(FinancePeriodCheckListCountRequest request)
        {
            // The count is delegated to ExecuteAsync with the request and its error message.
            return await ExecuteAsync(request, "Could not get finance period check lists");
        }

        /// <summary>
        /// Get finance period check lists
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Results<FinancePeriodCheckList>> Get(FinancePeriodCheckListsRequest request)
        {
            
            //coalesce to get most recent period
            if(request.FinanceYear==0)
            {
                // FinanceYear 0 is replaced by the highest FinanceYearId among the company's
                // finance periods, e.g. periods in years 3 and 4 give 4.
                request.FinanceYear = await Db.ScalarAsync<FinancePeriod, int>(t => Sql.Max(t.FinanceYearId), t => t.CompanyId == request.CompanyId);
            }

            return await Db.AsyncLogicExecutor(request, "Could not get finance period check list", async (logicExecutor, dbAsync) =>
            {
                // Request filters are applied before the company and year restriction is set as
                // the target.
                logicExecutor.ApplyRequestFilters();
                // The subquery limits the check lists to those whose period belongs to the company
                // and has FinanceYearId equal to the resolved FinanceYear.
                logicExecutor.SetTarget(logicExecutor.Command.Where(t =>
                    t.CompanyId == request.CompanyId &&
                    Sql.In(t.FinancePeriodId,
                        dbAsync.From<FinancePeriod>().Select(t => t.Id).Where(t => t.CompanyId == request.CompanyId && t.FinanceYearId == request.FinanceYear))));
                return await logicExecutor.ExecuteAsync();
            });
        }

        /// <summary>
        /// Insert a new finance period check list
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FinancePeriodCheckList> Post(FinancePeriodCheckListPostRequest request)
        {
            // The insert is delegated to ExecuteAsync with the request and its error message.
            return await ExecuteAsync(request, "Could not insert finance period check list");
        }
        
        /// <summary>
        /// Import data for Journal
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Post(JournalImportDataImportedRequest request)
        {
            // The using declaration keeps the operation call open until the method returns, so it
            // spans the bulk insert.
            using var httpListenerBasedOperationCall = ServiceStackHelper.StartHttpListenerBasedOperationCall(Request, request);
        
            // Each imported row yields one record, and every value comes from the request:
            // company, period and the upload group id. An empty Rows gives an empty list.
            var lines = request.Import.Rows.Select(x => new FinanceJournalFileImportData
                {
                    CompanyId = request.CompanyId,
                    FinancePeriodId = request.FinancePeriodId,
                    UploadGroupId=request.ImportedGroupGuid,
                }
            ).ToList();

            async Task StoreImportData()
            {
                // The local function inserts the captured lines list in one bulk call.
                await Db.BulkInsertAsync(lines);
            }

            await StoreImportData();
            
            // True is returned once the insert completes; a failed insert surfaces as an exception
            // instead.
            return true;
        }
        
        /// <summary>
        /// Cleaning of journal after import
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task CleanUpJournalAfterImportRequest(CleanUpJournalAfterImportRequest request){
            // The journal entries for the given journal number, period and company come from the
            // FinanceJournalEntryPeriodRequest Get.
            var financeJournalEntries = (await Get(new FinanceJournalEntryPeriodRequest(){
                JournalNumber=request.JournalNumber,
                PeriodId=request.PeriodId,
                CompanyId=request.CompanyId
            })).Results;

            // Each JournalNumber maps to the set of its distinct account numbers as text.
            var glas = financeJournalEntries.GroupBy(x => x.JournalNumber)
            .ToDictionary(y => y.Key, y => y.Select(x=>x.AccountNumber.ToString()).ToHashSet());

            // faes is grouped and keyed exactly like glas.
            var faes = financeJournalEntries.GroupBy(x => x.JournalNumber)
            .ToDictionary(y => y.Key, y => y.Select(x=>x.AccountNumber.ToString()).ToHashSet());

            // The import rows are limited to the company and PeriodId and grouped by GlNumber.
            var query = Db.From<FinanceJournalFileImportData>()
            .Where(x => x.CompanyId == request.CompanyId && x.FinancePeriodId == request.PeriodId)
            .GroupBy(x => (x.GlNumber));

            // Distinct GlNumber values across the import rows of this company and period.
            var activeJournalNumbers = Db.Column<int>(query.Select(x=>x.GlNumber));


            // Each distinct GlNumber is examined on its own, and at most one UPDATE runs per
            // GlNumber.
            foreach(var activeJournalNumber in activeJournalNumbers){
                bool isCopy=true;
                // A GlNumber escapes flagging only when it is a key in both dictionaries and the
                // two account sets are equal. For example, GlNumber 500 with no loaded journal
                // entries keeps isCopy true and is flagged.
                if(glas.TryGetValue(activeJournalNumber,out var glaSet) && faes.TryGetValue(activeJournalNumber,out var faeSet)){
                        if(glaSet.SetEquals(faeSet)){
                            isCopy=false;
                        }
                }
                if(isCopy){
                    // GlNumber is an int, so interpolating it into the SQL gives a plain number.
                    // All four copy flags are set together on the import rows of this company and
                    // period with that GlNumber.
                    var sql = $@"UPDATE [dbo].[FinanceAdministration.FinanceJournalFileImportData] 
                    SET [GlaEntryCopyFlag] = 1,
                    [FaeEntryFullCopyFlag] = 1,
                    [ArPostingCopyFlag] = 1,
                    [ApPostingCopyFlag] = 1
                    WHERE [GlNumber] = {activeJournalNumber} AND [CompanyId] = @CompanyId AND [FinancePeriodId] = @FinancePeriodId";
                    // Company and period are passed as parameters; only the int GlNumber is part
                    // of the SQL text.
                    await Db.ExecuteSqlAsync(sql, new { CompanyId = request.CompanyId, FinancePeriodId = request.PeriodId });
                }
            }

            // This token source is never cancelled here; its token is only handed to StartNew.
            CancellationTokenSource ctsJournalNumberItemFlagFour=new CancellationTokenSource();
            CancellationToken ctsJournalNumberItemFlagFourToken = ctsJournalNumberItemFlagFour.Token;

            // Unwrap turns the Task<Task> from StartNew into the inner script task, so awaiting it
            // waits for the dataset script itself.
            Task tJournalNumberItemFlagFour = Task.Factory.StartNew(() => Db.ExecuteScalarAsync("[General].[SetFinanceJournalEntryImportDataIsCopyScriptDataset]"),
                ctsJournalNumberItemFlagFourToken).Unwrap();

            // The dataset script must finish before the flag counts below are read.
            await tJournalNumberItemFlagFour;


            // The flag-four count runs synchronously with a 600-second command timeout, scoped to
            // company and period.
            var importFilesJournalsFlagFour = Db.ExecuteScalar<int>(@"[General].[GetNumberOfJournalImportFilesFlag4]", new
            {
                CompanyId = request.CompanyId,
                FinancePeriodId = request.PeriodId
            }, commandTimeout: 600);

            // The flag-three count uses the same parameters and timeout.
            var importFilesJournalsFlagThree = Db.ExecuteScalar<int>(@"[General].[GetNumberOfJournalImportFilesFlag3]", new
            {
                CompanyId = request.CompanyId,
                FinancePeriodId = request.PeriodId
            }, commandTimeout: 600);

            // The second copy script runs only when no import file has flag three for this company
            // and period.
            if (importFilesJournalsFlagThree == 0)
            {
                CancellationTokenSource ctsJournalNumberItemFlagThree=new CancellationTokenSource();
                CancellationToken ctsJournalNumberItemFlagThreeToken = ctsJournalNumberItemFlagThree.Token;

                Task tJournalNumberItemFlagThree = Task.Factory.StartNew(() => Db.ExecuteScalarAsync("[General].[SetFinanceJournalEntryImportDataIsCopyScript]"),
                    ctsJournalNumberItemFlagThreeToken).Unwrap();

                // The method returns only after this script completes.
                await tJournalNumberItemFlagThree;
            }
        }
    }
}
