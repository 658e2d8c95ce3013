/*
 * Answers three ServiceStack requests by reading OrmLite tables through the shared Db connection:
 * a company's setting for one expense entry type, one archived receipt file, and a company's
 * import records. The receipt handler checks ownership after loading the row, while the import
 * handler checks finance access before querying. Rows are returned as loaded.
 */
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.RestEngine;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        #region ExpenseEntryType





        #endregion

        #region ExpenseEntryTypeCompany

        public async Task<ExpenseEntryTypeCompany> Any(ExpenseEntryTypeCompanySingleRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Both keys must match. SingleAsync returns the first matching row, or null when there
            // is none.
            var stmt = Db.From<ExpenseEntryTypeCompany>();
            stmt.Where(x => x.CompanyId == request.CompanyId && x.ExpenseEntryTypeId == request.ExpenseEntryTypeId);
            var rs = await Db.SingleAsync(stmt).ConfigureAwait(false);

            return rs;
        }

        #endregion

        #region ExpenseEntryReceiptFile

        #endregion




        #region ExpenseEntryReceiptFile

        public async Task<ExpenseEntryReceiptFile> Get(ExpenseEntryFileArchiveRequest request)
        {
            ReuseConnection();
            var ee = await Db.SingleByIdAsync<ExpenseEntryReceiptFile>(request.Id).ConfigureAwait(false);

            if (ee == null)
            {
                // Listeners are told the file is gone before the error is raised, so clients
                // holding a stale id can drop it.
                SendToChannel(new ExpenseEntryReceiptFileDeletedNotification(request.Id));
                throw MessageException(MessageEnum.ExpenseEntryNotFound);
            }

            if (ee.ResourceId != UserSession.UserId)
            {
                // Non-owners pass only with account type 1 or 2. A missing type counts as 4, so
                // both 3 and null are denied.
                if ((UserSession.UserAccountType ?? 4) > 2)
                {
                    throw HttpError.Forbidden("Access Denied");
                }
            }

            return ee;
        }





        #endregion

        #region ExpenseEntryImport

        //Import

        public async Task<List<ExpenseEntryImport>> Any(ExpenseEntryImportsRequest request)
        {
            // The check is awaited first, so no import rows are read unless it returns normally.
            await CheckAccessToFinance(request.CompanyId).ConfigureAwait(false);

            var q = Db.From<ExpenseEntryImport>();

            q.Where(x => x.CompanyId == request.CompanyId);

            var results = await Db.SelectAsync(q).ConfigureAwait(false);
            return results;
        }


        #endregion
    }
}
