using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;

namespace WorkBook.FinanceAdministration.Logic.General
{
    /// <summary>
    /// Journal entry account visualizations of banks (holding accounts): the bank's accounts receivable / payable VAT (Bank.AccountReceivablePayableVatId), as 087's GeneralService asks them
    /// for the account check of a journal entry side (entry type Bank). Written from that caller; no part of the
    /// first commit holds the class.
    /// </summary>
    public static class BankAccountsLogic
    {
        public static async Task<IEnumerable<FinanceJournalEntryAccountVisualization>> LoadVisualizationByIds(IDbConnection db, IEnumerable<int> ids)
        {
            var idList = ids.Distinct().ToList();
            if (idList.Count == 0)
                return new List<FinanceJournalEntryAccountVisualization>();

            var rows = await db.SelectAsync(db.From<Bank>().Where(x => idList.Contains(x.Id)));

            return rows.Select(x => new FinanceJournalEntryAccountVisualization
            {
                EntryType = (int)FinanceJournalEntryTypeEnum.Bank,
                AccountId = x.Id,
                AccountReceiveableOrPayableVATId = x.AccountReceivablePayableVatId
            }).ToList();
        }
    }
}
