using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Dimension; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.FinanceJournalEntry; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Models; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.FinancePeriod; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.GeneralLedger; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Validations.General; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Validations.GeneralLedger; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Validations.VAT; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Validations.FinanceAccount; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Logic.General; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General; (namespace held by no part)
using WorkBook.Utility;
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.BusinessModel.Models.VAT; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Database; (namespace held by no part)
using WorkBook.Shared.DataAccess.Core;

namespace WorkBook.FinanceAdministration.Module.Services.General {
    public partial class GeneralService : WorkBookService {
        /// <summary>
        /// Insert or update a FinancePeriodCheckList DTO
        /// </summary>
        /// <param name="request">FinancePeriodCheckList DTO</param>
        /// <returns></returns>
        public async Task<FinancePeriodCheckList> Post(FinancePeriodCheckList request) {
            // The whole DTO is turned into a patch dictionary, so every field goes through the
            // same validation and audit stamping as a PATCH.
            return await Patch(new FinancePeriodCheckListPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        /// <summary>
        /// Gets list of items that need attention in a finance period for a given company's finance year belonging to the session user
        /// </summary>
        /// <param name="request">A request containing financeperiodid of a finance period a patch for the corresponding FinancePeriodCheckList row.</param>
        /// <returns>A FinancePeriodCheckList</returns>
        public async Task<FinancePeriodCheckList> Patch(FinancePeriodCheckListPatchRequest request) {
            if (request == null) { throw new ArgumentNullException(nameof(request)); }

            // Applies the patch to a working copy without saving; nothing is written until Execute
            // at the end, so any exception below leaves the row unchanged.
            var result = await this.PatchObject<FinancePeriodCheckList>(this._userSessionProvider, request.Patch);

            // The stored row's own company needs finance access, whatever fields the patch names.
            _ = await this.CheckAccessToFinance(result.Original.CompanyId, true);

            // Each check below runs only for fields named in the patch and reads the merged value from
            // result.Current, so untouched fields keep their stored values unchecked.
            if (request.Patch.ContainsKey("CompanyId")) {
                bool companyExists = await this.Db.ExistsAsync<Company>(company => company.Id == result.Current.CompanyId);

                if (!companyExists) {
                    throw new WorkBookServerException(this.GetMessage(MessageEnum._63994));
                }

                // Runs only after the company is known to exist, and only when CompanyId is
                // patched: the company the row moves to needs finance access too.
                _ = await this.CheckAccessToFinance(result.Current.CompanyId, true);
            }

            if (request.Patch.ContainsKey("FinancePeriodId")) {
                // A FinancePeriodId of zero or less skips the lookup, so the item can be detached
                // from a period; only positive ids must exist.
                if (result.Current.FinancePeriodId > 0) {
                    var periodExists = await this.Db.ExistsAsync<FinancePeriod>(period => period.Id == result.Current.FinancePeriodId);

                    if (!periodExists) {
                        throw new WorkBookServerException(this.GetMessage(MessageEnum._66616));
                    }
                }
            }

            // Check numbers start at 1, so zero and negatives are rejected whenever the patch
            // touches CheckNumber.
            if (request.Patch.ContainsKey("CheckNumber") && result.Current.CheckNumber < 1) {
                throw new WorkBookServerException(this.GetMessage(MessageEnum._65572));
            }

            if (request.Patch.ContainsKey("UpdateType")) {
                // A null UpdateType is accepted; only a value that is present must belong to the
                // checklist update type enum.
                if (result.Current.UpdateType.HasValue && !this.EnumValueCheck(WBEnumsEnum.Financeperiodchecklist_Updatetype, result.Current.UpdateType.Value)) {
                    throw new WorkBookServerException(this.GetMessage(MessageEnum._65242));
                }
            }

            if (request.Patch.ContainsKey("IsDoneResourceId")) {
                bool isResourceExists = await this.Db.ExistsAsync<Resource>(res => res.Id == result.Current.IsDoneResourceId);

                if (!isResourceExists) {
                    throw new WorkBookServerException(this.GetMessage(MessageEnum._64249));
                }
            }

            if (request.Patch.ContainsKey("UpdateResourceId")) {
                bool isResourceExists = await this.Db.ExistsAsync<Resource>(res => res.Id == result.Current.UpdateResourceId);

                if (!isResourceExists) {
                    throw new WorkBookServerException(this.GetMessage(MessageEnum._64249));
                }
            }

            if (request.Patch.ContainsKey("Responsible")) {
                bool isResourceExists = await this.Db.ExistsAsync<Resource>(res => res.Id == result.Current.Responsible);

                if (!isResourceExists) {
                    throw new WorkBookServerException(this.GetMessage(MessageEnum._64249));
                }
            }

            if (request.Patch.ContainsKey("IsDoneDate")) {
                // An empty or missing IsDoneDate value clears the date and skips the range check;
                // only a non-empty value is validated as a usable SQL date.
                if (!string.IsNullOrEmpty(request.Patch["IsDoneDate"])) {
                    SqlParametersValidator.ValidateDateTime(result.Current.IsDoneDate, "IsDoneDate");
                }
            }

            if (request.Patch.ContainsKey("DueDate")) {
                // Same rule as IsDoneDate: an empty DueDate clears it without validation.
                if (!string.IsNullOrEmpty(request.Patch["DueDate"])) {
                    SqlParametersValidator.ValidateDateTime(result.Current.DueDate, "DueDate");
                }
            }

            // The audit fields are set after every check has passed, so a rejected patch never
            // stamps who changed the item; this also overrides any UpdateResourceId the patch
            // supplied, even though that value was checked above.
            result.Current.UpdateResourceId = this.UserSession.UserId;
            result.Current.UpdateDate = DateTime.UtcNow;

            return await result.Execute(true);
        }
    }
}
