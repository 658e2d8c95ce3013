/*
 * Reports whether a profit center, looked up by id, is still referenced by other records. Delete
 * first confirms that the profit center row exists and throws a WorkBookMessageException carrying
 * the DeleteRecordNotFound message if it does not. It then runs a chain of existence queries
 * through ServiceStackHacks.ExistsAsync on the shared Db connection, covering finance, job,
 * pipeline, creditor invoice and dimension tables. It returns true as soon as one query finds a
 * reference and false when none does, and it removes no rows itself.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using System.Data;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.Request.Settings.Dimension; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
// using WorkBook.Settings.BusinessModel.Settings.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response.Settings.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request.Settings.Dimension.Filtered; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.FastReportGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ListForming; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Support; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Settings.BusinessModel.FinanceAdministration.Budget; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request.FinanceAdministration.Budget; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Settings.Module.Services
{
    partial class SettingsDimentionService : WorkBookService
    {
        /// <summary>
        /// Returns true when the profit center is referenced and false when it is not. An unknown
        /// id throws instead of returning false, so "not found" and "unreferenced" stay distinct
        /// outcomes for the caller.
        /// </summary>
        public async Task<bool> Delete(int id)
        {

            // This existence check runs first, so an unknown id fails with the exception even if
            // rows in other tables still carry that id.
            bool exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions.ProfitCenter>().Where(x => x.Id == id));

            if (!exists)
                throw new WorkBookMessageException(GetMessage(MessageEnum.DeleteRecordNotFound), MessageEnum.DeleteRecordNotFound);

            // Each check below returns at its first match, so a query runs only when every earlier
            // table held no reference. For example, an id used only by a pipeline runs five
            // queries in all and returns true.
            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry>().Where(x => x.ProfitCenterId == id));

            if (exists)
                return true;

            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinancePosting>().Where(x => x.ProfitCenterId == id));

            if (exists)
                return true;

            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>().Where(x => x.ProfitCenterId == id));

            if (exists)
                return true;

            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Pipeline.Pipeline>().Where(x => x.ProfitCenterId == id));

            if (exists)
                return true;

            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details.CreditorInvoiceDetail>().Where(x => x.ProfitCenterId == id));

            if (exists)
                return true;

            // These dimension tables key rows by DimensionNumber as well as detail id, so a row
            // with this DimensionDetailId under any number other than 32 is not counted.
            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionEmployee>().Where(x => x.DimensionDetailId == id && x.DimensionNumber == 32));
            if (exists)
                return true;

            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionJobDefault>().Where(x => x.DimensionDetailId == id && x.DimensionNumber == 32));
            if (exists)
                return true;

            // FinanceAccountDimension is matched on DefaultDimensionDetailId rather than
            // DimensionDetailId.
            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Dimension.FinanceAccountDimension>().Where(x => x.DefaultDimensionDetailId == id && x.DimensionNumber == 32));
            if (exists)
                return true;


            exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceBudgetAccountDetail>().Where(x => x.DimensionDetailId == id && x.DimensionNumber == 32));
            if (exists)
                return true;

            // Reached only when all nine reference queries found nothing.
            return false;
        }
    }
}
