using WorkBook.RestEngine.Engine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Finance;
using WorkBook.Shared.ServiceModel.Requests.General.DataMigration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Finance;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceChecklist;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Utility;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using WorkBook.RestEngine;
using Newtonsoft.Json.Linq;
using WorkBook.RestEngine.Shared.Email;
using WorkBook.FinanceAdministration.Logic.Processors.BusinessModel;
using System.Security.Cryptography;
using Newtonsoft.Json;
using WorkBook.Utility.Abstractions;
using System.Threading.Tasks;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Events;
using WorkBook.StorageProvider;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.AI.Interfaces.FrameworkInterfaces;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Budget;
using WorkBook.Settings.Logic.Processors.Companies;
using WorkBook.StorageProvider.Media;
namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {

        public async Task SetNotValidAccountsToNull(int companyId, int journalNumber)
        {

            if (!await Db.ExistsAsync<FinanceJournal>(Db.From<FinanceJournal>().Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId)))
                throw MessageException(MessageEnum.FinanceJournalNotFound, new[] { journalNumber.ToString() });

            var jentries = await Db.SelectAsync(Db.From<FinanceJournalEntry>()
                .Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId)
                .Select(x => new
                {
                    x.CompanyId,
                    x.JournalNumber,
                    x.EntryType,
                    x.AccountNumber,
                    x.OffsetEntryType,
                    x.OffsetAccountNumber
                }));

            Dictionary<int, HashSet<string>> notValidAccounts = await getNotValidAccounts(jentries, false);
            Dictionary<int, HashSet<string>> notValidOffsetAccounts = await getNotValidAccounts(jentries, true);

            var exp = Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId);

            //This sets all the records with a not valid AccountNumber to null.
            await Db.WBUpdateOnlyAsync(new FinanceJournalEntry { AccountNumber = null }, x => new { x.AccountNumber },
                exp.Clone().Where(x => x.AccountNumber != null).WBMultiIn(y => y.CompanyId, y => y.AccountNumber,
                notValidAccounts.SelectMany(x => x.Value.Select(y => new WBMultiValues { Id1 = x.Key, Text2 = y }))));

            //This sets all the records with a not valid OffsetAccountNumber to null.
            await Db.WBUpdateOnlyAsync(new FinanceJournalEntry { OffsetAccountNumber = null }, x => new { x.OffsetAccountNumber },
                exp.Clone().Where(x => x.OffsetAccountNumber != null).WBMultiIn(y => y.CompanyId, y => y.OffsetAccountNumber,
                notValidOffsetAccounts.SelectMany(x => x.Value.Select(y => new WBMultiValues { Id1 = x.Key, Text2 = y }))));
        }

        public async Task<bool> Delete(FinancePeriodCheckListDeleteRequest request)
        {
            if (await Db.DeleteByIdAsync<FinancePeriodCheckList>(request.Id) != 1)
                return false;

            return true;
        }

        public async Task<string> GetPeriodCheckListVoucherNumberAccessVoucherCount(int companyId, int journalNumber)
        {
            return await Db.ScalarAsync<string>(Db.From<FinanceJournalEntry>().Join<FinanceJournal>((x, y) => x.JournalNumber == y.JournalNumber && x.CompanyId == y.CompanyId)
                    .Where<FinanceJournal>(x => x.CompanyId == companyId && x.JournalNumber == journalNumber)
                    .GroupBy(x => x.VoucherNumber).OrderByDescending(x => Sql.Count(x.VoucherNumber)).Select(x => x.VoucherNumber).Take(1));
        }

        public async Task<List<FinanceJournalEntry>> GetJournalEntries(FinanceJournalEntriesByJournalNumberRequest request)
        {

            await Get(new FinanceJournalAccessRequest
            {
                EmployeeId = UserSession.UserId,
                CompanyId = request.CompanyId,
                JournalNumber = request.JournalNumber,
            });

            return await Db.SelectAsync(Db.From<FinanceJournalEntry>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber));
        }
    }
}
