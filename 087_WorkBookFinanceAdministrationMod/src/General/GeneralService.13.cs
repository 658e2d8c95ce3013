using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReconciliationMatch;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.ReqRes.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.ReqRes.General;
using WorkBook.Shared.ServiceModel.ReqRes.Import;
using WorkBook.Shared.ServiceModel.ReqRes.Media;

using WorkBook.Settings.Logic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.DataAccess.FinanceAdministration.Dto;

using System.Data;
using Microsoft.Data.SqlClient;

using System.Net.Http.Headers;
using WorkBook.Shared.ServiceInterface.ReqRes;
using WorkBook.Logic.Report;
using WorkBook.Shared.Utilities;
using WorkBook.Integration.Pagero.Logic;

using WorkBook.Integration.Skat.Logic;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
	[Authenticate]
    [RequiredRole(RoleNames.Employee)]
	public partial class GeneralService : WorkBookService
	{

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
					var entrySum = cmd.AddDecimalSqlParameter("InfoTotSum");
					var journSum = cmd.AddDecimalSqlParameter("InfoJournSum");
					var VATSum = cmd.AddDecimalSqlParameter("VatSum");
					var totSumAcc = cmd.AddDecimalSqlParameter("TotSumAcc");
					var totSumOffAcc = cmd.AddDecimalSqlParameter("TotSumOffAcc");
					var journSumAcc = cmd.AddDecimalSqlParameter("JournSumAcc");
					var journSumOffAcc = cmd.AddDecimalSqlParameter("JournSumOffAcc");

					cmd.AddSqlParameter("AccEntryType", SqlDbType.Int, null, ParameterDirection.Output);
					cmd.AddSqlParameter("OffAccEntryType", SqlDbType.Int, null, ParameterDirection.Output);

					var currentSum = cmd.AddDecimalSqlParameter("InfoCurrentSum");
					var currentSumAcc = cmd.AddDecimalSqlParameter("CurrentSumAcc");
					var currentSumOffAcc = cmd.AddDecimalSqlParameter("CurrentSumOffAcc");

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

		public async Task<bool> Get(FinanceJournalAccessRequest request)
		{
			try
			{
				if (request.EmployeeId == null)
					request.EmployeeId = UserSession.UserId;

				if (request.CompanyId == null)
					request.CompanyId = UserSession.CompanyId;

				if (await ServiceStackHacks.ExistsAsync<FinanceJournal>(Db, getJournalForApproval(request.EmployeeId).Where<FinanceJournal>(x => x.JournalNumber == request.JournalNumber && request.CompanyId == (int?)x.CompanyId)))
					return true;
				return await CheckAccessToFinance(request.CompanyId ?? UserSession.CompanyId, true);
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
				if (request.FinancePeriodId != null && request.CompanyId != null)
					return await Db.SingleAsync<FinancePeriodCheckList>(x => x.Id == request.Id && x.FinancePeriodId == request.FinancePeriodId && x.CompanyId == request.CompanyId);
				else
					return await Db.SingleByIdAsync<FinancePeriodCheckList>(request.Id);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public async Task<List<FinancePeriodCheckList>> Get(FinancePeriodCheckListsRequest request)
		{
			try
			{
				var query = Db.From<FinancePeriodCheckList>();

				if (request.FinancePeriodId != null)
					query.Where(x => x.FinancePeriodId == request.FinancePeriodId);

				if (request.FinancePeriodGroupId != null)
					query.Where(x => x.FinancePeriodGroupId == request.FinancePeriodGroupId);

				if (request.CompanyId != null)
					query.And(x => x.CompanyId == request.CompanyId);
				else
					query.And(x => x.CompanyId == UserSession.CompanyId);
				
					return await Db.SelectAsync(query);
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
