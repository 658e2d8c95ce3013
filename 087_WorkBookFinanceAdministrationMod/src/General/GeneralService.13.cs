using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReconciliationMatch; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.ReqRes.FinanceAdministration.Account; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ReqRes.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ReqRes.Import; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ReqRes.Media; (namespace held by no part)

using WorkBook.Settings.Logic;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.DataAccess.FinanceAdministration.Dto; (namespace held by no part)

using System.Data;
using Microsoft.Data.SqlClient;

using System.Net.Http.Headers;
// using WorkBook.Shared.ServiceInterface.ReqRes; (namespace held by no part)
// using WorkBook.Logic.Report; (namespace held by no part)
// using WorkBook.Shared.Utilities; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)

using WorkBook.Integration.Skat.Logic;
using WorkBook.Shared.DataAccess.Validation;
using GeneralDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
	public partial class GeneralService : WorkBookService
	{

        /// <summary>
        /// The journal entries the batch read starts from; the callers check access journal by journal
        /// (FinanceJournalAccessRequest), which also lets a journal's approver read its entries.
        /// </summary>
        private SqlExpression<GeneralDto.FinanceJournalEntry> getJournalEntries()
        {
            return Db.From<GeneralDto.FinanceJournalEntry>();
        }

        /// <summary>
        /// Loads the entries whose ids are in the requests, then runs the journal access request
        /// for the current user against every journal those entries belong to.
        /// </summary>
        public async Task<List<GeneralDto.FinanceJournalEntry>> Get(FinanceJournalEntryRequest[] requests)
        {
            var query = getJournalEntries();
            query.WBIn<GeneralDto.FinanceJournalEntry>(x => x.Id, requests.Select(x => x.Id));
            var result = await Db.WBSelectAsync(query);
            // Each distinct company and journal number pair gets one access request, so many
            // entries from one journal cause only one check. The list is returned only after every
            // check has run.
            foreach (var journal in result.Select(x => new { x.CompanyId, x.JournalNumber }).Distinct())
            {
                await Get(new FinanceJournalAccessRequest { EmployeeId = UserSession.UserId, CompanyId = journal.CompanyId, JournalNumber = journal.JournalNumber });
            }
            return result;
        }

        public async Task<GeneralDto.FinanceJournalEntry> Get(FinanceJournalEntryRequest request)
        {
            // The single-entry form reuses the batch path, so the same access requests apply.
            // SingleOrDefault yields null when no entry has the id, and then no further lookup
            // happens.
            var result = (await Get(new FinanceJournalEntryRequest[] { request })).SingleOrDefault();
            if (result != null)
            {
                // The company and journal number for this second access request come from a
                // separate read of the entry by id.
                var journal = await Db.SingleAsync(Db.From<GeneralDto.FinanceJournalEntry>()
                    .Where(x => x.Id == request.Id));
                if (journal != null)
                {
                    await Get(new FinanceJournalAccessRequest { EmployeeId = UserSession.UserId, CompanyId = journal.CompanyId, JournalNumber = journal.JournalNumber });
                }
            }
            return result;
        }

		public async Task<List<FinanceJournalEntryAccountSumVisualization>> Get(FinanceJournalEntryAccountBalanceRequest request)
		{
			try
			{
				//Find the entry and set the callers company, for the command call afterwards
				var row = await Get(new FinanceJournalEntryRequest { Id = request.Id });
				if (row == null)
					throw new WorkBookMessageException(GetMessage(MessageEnum.RowAuthorizationFailed), MessageEnum.RowAuthorizationFailed);

				await CheckAccessToFinance(row.CompanyId, true);

				//If selected account is not null, then find it, and throw if it does not exist or belongs to another company than the journal entry or a type above 1
				if (request.FinanceAccountId != null && !await ServiceStackHacks.ExistsAsync(Db, Db.From<FinanceAccount>().Where(x => x.Id == request.FinanceAccountId && x.CompanyId == row.CompanyId && x.AccountType < 2)))
					throw new ArgumentException("Finance account not found, or it belongs to another company than the journal entry or the account type is not 0 or 1", nameof(FinanceJournalEntryAccountBalanceRequest.FinanceAccountId));

				var result = new List<FinanceJournalEntryAccountSumVisualization>();
				int id = 1;

				using (var cmd = Db.SqlProc("FinEntryGetInfoAccSums", new { row.CompanyId, row.JournalNumber, request.FinanceAccountId, request.Id, Debug = false, ErrorMessage = (string)null, Language = (string)null }))
				{
					var entrySum = cmd.AddDecimalSqlParameter("InfoTotSum", null, ParameterDirection.Output, 18, 2);
					var journSum = cmd.AddDecimalSqlParameter("InfoJournSum", null, ParameterDirection.Output, 18, 2);
					var VATSum = cmd.AddDecimalSqlParameter("VatSum", null, ParameterDirection.Output, 18, 2);
					var totSumAcc = cmd.AddDecimalSqlParameter("TotSumAcc", null, ParameterDirection.Output, 18, 2);
					var totSumOffAcc = cmd.AddDecimalSqlParameter("TotSumOffAcc", null, ParameterDirection.Output, 18, 2);
					var journSumAcc = cmd.AddDecimalSqlParameter("JournSumAcc", null, ParameterDirection.Output, 18, 2);
					var journSumOffAcc = cmd.AddDecimalSqlParameter("JournSumOffAcc", null, ParameterDirection.Output, 18, 2);

					cmd.AddSqlParameter("AccEntryType", SqlDbType.Int, null, ParameterDirection.Output);
					cmd.AddSqlParameter("OffAccEntryType", SqlDbType.Int, null, ParameterDirection.Output);

					var currentSum = cmd.AddDecimalSqlParameter("InfoCurrentSum", null, ParameterDirection.Output, 18, 2);
					var currentSumAcc = cmd.AddDecimalSqlParameter("CurrentSumAcc", null, ParameterDirection.Output, 18, 2);
					var currentSumOffAcc = cmd.AddDecimalSqlParameter("CurrentSumOffAcc", null, ParameterDirection.Output, 18, 2);

					await cmd.ExecuteNonQueryAsync();

					result.Add(new FinanceJournalEntryAccountSumVisualization 
					{ 
						Id = id++,  
						Description = GetMessage(MessageEnum.TotalOfEntries), 
						EntryAmount = SqlParametersValidator.ParseDbParameter<decimal?>(journSumAcc), 
						OffsetEntryAmount = SqlParametersValidator.ParseDbParameter<decimal?>(journSumOffAcc), 
						AccountAmount = SqlParametersValidator.ParseDbParameter<decimal?>(journSum), 
						VATAmount = SqlParametersValidator.ParseDbParameter<decimal?>(VATSum)
					});

					result.Add(new FinanceJournalEntryAccountSumVisualization
					{
						Id = id++,
						Description = GetMessage(MessageEnum.CurrentResultAndBalance),
						EntryAmount = SqlParametersValidator.ParseDbParameter<decimal?>(currentSumAcc),
						OffsetEntryAmount = SqlParametersValidator.ParseDbParameter<decimal?>(currentSumOffAcc),
						AccountAmount = SqlParametersValidator.ParseDbParameter<decimal?>(currentSum)
					});

					result.Add(new FinanceJournalEntryAccountSumVisualization
					{
						Id = id++,
						Description = GetMessage(MessageEnum.JournalEntriesTotal),
						EntryAmount = SqlParametersValidator.ParseDbParameter<decimal?>(totSumAcc),
						OffsetEntryAmount = SqlParametersValidator.ParseDbParameter<decimal?>(totSumOffAcc),
						AccountAmount = SqlParametersValidator.ParseDbParameter<decimal?>(entrySum)
					});
				}

				return result;
			}
			catch (Exception)
			{
				throw;
			}
		}

		public async Task<FinancePeriodCheckList> Get(FinancePeriodCheckListRequest request)
		{
			try
			{
				FinancePeriodCheckList checkList;
				if (request.FinancePeriodId != null && request.CompanyId != null)
					checkList = await Db.SingleAsync<FinancePeriodCheckList>(x => x.Id == request.Id && x.FinancePeriodId == request.FinancePeriodId && x.CompanyId == request.CompanyId);
				else
					checkList = await Db.SingleByIdAsync<FinancePeriodCheckList>(request.Id);

				// Check access to finance module for the check list's own company
				if (checkList != null)
					await CheckAccessToFinance(checkList.CompanyId);

				return checkList;
			}
			catch (Exception)
			{
				throw;
			}
		}

        /// <summary>
        /// Get the financial period check list entries for a specified financial period
        /// 
        /// one row contains resource responsible information for a specific check - ie there will be > 1 row for a period and
        /// there will be many rows const for a resolved check entry when rolling up for checking
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<FinancePeriodCheckList>> Get(FinancePeriodCheckListsRequest request) {

            // Check access
            await CheckAccessToFinance(request.CompanyId);

            // resolve the checklist list for the supplied finance period id
            SqlExpression<FinancePeriodCheckList> q = Db.From<FinancePeriodCheckList>();
            q.Where(x => x.FinancePeriodId == request.Id && x.CompanyId == request.CompanyId);

            // Add resource
            SqlExpression<FinancePeriodCheckList> qResource = Db.From<FinancePeriodCheckList>();
            // Rows with FinancePeriodId 0 hold the company-wide default responsible resource for
            // each check number. The period rows below take their Responsible value from these
            // rows.
            qResource.Where(x => x.FinancePeriodId == 0 && x.CompanyId == request.CompanyId);

            List<FinancePeriodCheckList> FinancePeriodDatas = await Db.SelectAsync(q);
            List<FinancePeriodCheckList> ResourcesDatas = await Db.SelectAsync(qResource);
            foreach (FinancePeriodCheckList data in FinancePeriodDatas) {

                foreach (FinancePeriodCheckList res in ResourcesDatas) {

                    // A period row matching a default row by CheckNumber has its Responsible
                    // overwritten, even when the period row has its own value. If several default
                    // rows share a check number, the last one wins.
                    if (data.CheckNumber == res.CheckNumber) {

                        data.Responsible = res.Responsible;
                    }
                }
            }
                
            // Period rows with no matching default keep their own Responsible. Default rows
            // themselves are not returned unless the requested period id is 0.
            return FinancePeriodDatas;
        }

        [RequiredRole("2")]
        public async Task Post(FinancePeriodCheckListsInitializeRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            using (IDbCommand sp = Db.SqlProc("FinPeriodCheckListInitialize", new
            {
                UserId = UserSession.UserId,
                request.CompanyId,
                request.Id,
                request.AddMissingLines,
            }))
                await sp.ExecuteNonQueryAsync();
        }

        /// <summary>
        /// Helper to get new check number for a financial period for a company
        /// </summary>
        /// <param name="periodId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        private async Task<int> getNewCheckNumber(int periodId, int companyId) {

            // Check numbers are not unique - they are used as a sequence for each periodId
            // so we need to make it unique for the company id

            SqlExpression<FinancePeriodCheckList> q = Db.From<FinancePeriodCheckList>();
            q.Where(x => x.FinancePeriodId == periodId && x.CompanyId == companyId);
            q.OrderByDescending(x => x.CheckNumber);

            // The query is ordered by CheckNumber descending, so the single row taken is the
            // highest. One more than it becomes the next number, or 1 when the period has no
            // checks. For example, checks 1, 2 and 5 give 6. Two concurrent creates can compute
            // the same number.
            FinancePeriodCheckList existing = await Db.SingleAsync(q);

            return existing == null ? 1 : existing.CheckNumber + 1;
        }

        /// <summary>
        /// Create a finance period check list record
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("2")]
        public async Task<FinancePeriodCheckList> Put(FinancePeriodCheckListPutRequest request) {
            // A FinancePeriodId of 0 or less is not checked against FinancePeriod, so default rows
            // (period 0) can be created.
            if (request.FinancePeriodId > 0 && (!await Db.ExistsAsync<FinancePeriod>(period => period.Id == request.FinancePeriodId))) {
                throw new WorkBookServerException(GetMessage(MessageEnum.FinanceInvalidFinancePeriodID));
            }

            if (!await Db.ExistsAsync<Company>(company => company.Id == request.CompanyId)) {
                throw new WorkBookServerException(GetMessage(MessageEnum.CompanyNotFound));
            }

            // Check access to finance module for company
            await this.CheckAccessToFinance(request.CompanyId);

            // A null CheckNumber fails no comparison here. It is generated later by
            // getNewCheckNumber.
            if (request.CheckNumber < 1) {
                throw new WorkBookServerException(GetMessage(MessageEnum.CheckIsNotValid));
            }

            if (request.Responsible != null && (!await Db.ExistsAsync<Resource>(res => res.Id == request.Responsible))) {
                throw new WorkBookServerException(GetMessage(MessageEnum.ResourceNotFound));
            }
            
            if (request.DueDate != null) {
                SqlParametersValidator.ValidateDateTime(request.DueDate, nameof(request.DueDate));
            }

            // Active defaults to true when it is not given. UpdateType and the audit fields are
            // not set on create.
            FinancePeriodCheckList newChecklist = new FinancePeriodCheckList {
                FinancePeriodId = request.FinancePeriodId,
                CompanyId = request.CompanyId,
                CheckNumber = request.CheckNumber ?? await getNewCheckNumber(request.FinancePeriodId, request.CompanyId),
                CheckDescription = request.CheckDescription,
                Active = request.Active == null ? true : (bool)request.Active,
                DueDate = request.DueDate,
                Responsible = request.Responsible
            };

            int newId = (int)await Db.InsertAsync(newChecklist, selectIdentity: true);

            // The new row is re-read through the single-item request so the caller receives the
            // stored record.
            return await ResolveAsync<FinancePeriodCheckList>(new FinancePeriodCheckListRequest { Id = newId });
        }
	}
}
