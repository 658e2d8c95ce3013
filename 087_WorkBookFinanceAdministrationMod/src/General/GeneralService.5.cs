/*
 * Validates and applies PATCH updates to finance period checklist entries, and checks whether the
 * journal behind a posting may be edited. Patch builds a patch object from the request and checks
 * finance access for the stored company and, when the patch changes it, the new one. It then
 * validates only the fields named in the patch, stamps audit fields and executes. The Get handler
 * finds a journal entry's journal through a join, runs edit and access checks, and returns the
 * company id. A helper fills <key> placeholders in text from a dictionary.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General {

    public partial class GeneralService : WorkBookService {


        /// <summary>
        /// Replaces every "&lt;key&gt;" in the text with the dictionary value's string form, or
        /// with an empty string when the key is absent or its value is null. For example, "Hi
        /// &lt;name&gt;" with name = 5 gives "Hi 5", and with no name entry gives "Hi ".
        /// </summary>
        private string sysvar949text(string text, Dictionary<string, object> dic, string key) {
            object value = null;
            if (dic.ContainsKey(key)) {
                value = dic[key];
            }
            return text.Replace("<" + key + ">", value == null ? "" : value.ToString());
        }

        /// <summary>
        /// Update a FinancePeriodCheckList DTO entry
        ///
        /// This method implementes the PATCH method
        /// </summary>
        /// <param name="request">Patch request</param>
        /// <returns></returns>
        public async Task<FinancePeriodCheckList> Patch(FinancePeriodCheckListPatchRequest request) {

            // Guard before request.Patch is read.
            if (request == null) {
                throw new ArgumentNullException(nameof(request));
            }

            // Original holds the stored row and Current holds it with the patch applied. The
            // checks below read Current but run only for keys present in the patch, so untouched
            // fields are not revalidated.
            IPatchDataObject<FinancePeriodCheckList> patchObject = await this.PatchObject<FinancePeriodCheckList>(_userSessionProvider, request.Patch);

            // Check access to finance module for the stored row's own company
            await this.CheckAccessToFinance(patchObject.Original.CompanyId);

            // Specific patch validation

            if(request.Patch.ContainsKey("CompanyId")) {

                // company id exists?
                if(!await Db.ExistsAsync<Company>(company => company.Id == patchObject.Current.CompanyId)) {
                    // Existence is checked before access, so an unknown company yields not-found
                    // rather than an access error.
                    throw new WorkBookServerException(GetMessage(MessageEnum.CompanyNotFound));
                }

                // Check access to finance module for the company
                await this.CheckAccessToFinance(patchObject.Current.CompanyId);
            }
            
            // finance period id exists?
            if (request.Patch.ContainsKey(nameof(patchObject.Current.FinancePeriodId))) {
                // Only a positive FinancePeriodId must exist. A value of 0 passes without a
                // lookup, while 7 must match a FinancePeriod row.
                if(patchObject.Current.FinancePeriodId > 0 && (!await Db.ExistsAsync<FinancePeriod>(period => period.Id == patchObject.Current.FinancePeriodId))) {
                    throw new WorkBookServerException(GetMessage(MessageEnum.FinanceInvalidFinancePeriodID));
                }
            }

            // Check numer must be higher than 0
            if (request.Patch.ContainsKey(nameof(patchObject.Current.CheckNumber)) && patchObject.Current.CheckNumber < 1) {
                // A CheckNumber of 0 or below is rejected.
                throw new WorkBookServerException(GetMessage(MessageEnum.CheckIsNotValid));
            }

            // Enumeration checks
            if(request.Patch.ContainsKey(nameof(patchObject.Current.UpdateType))) {

                // A null UpdateType is accepted. Only a supplied value is checked against the
                // checkupdatetype enumeration.
                if(patchObject.Current.UpdateType.HasValue) {

                    // Check enum type
                    if(!EnumValueCheck(WBEnumsEnum.checkupdatetype, patchObject.Current.UpdateType.Value)) {
                        throw new WorkBookServerException(GetMessage(MessageEnum.InvalidUpdateType));
                    }
                }
            }

            // id exists checks
            if (request.Patch.ContainsKey(nameof(patchObject.Current.IsDoneResourceId))) {
                // Each resource reference named in the patch must match an existing Resource row.
                if(!await Db.ExistsAsync<Resource>(res => res.Id == patchObject.Current.IsDoneResourceId)) {
                    throw new WorkBookServerException(GetMessage(MessageEnum.ResourceNotFound));
                }
            }

            if(request.Patch.ContainsKey(nameof(patchObject.Current.UpdateResourceId))) {
                if(!await Db.ExistsAsync<Resource>(res => res.Id == patchObject.Current.UpdateResourceId)) {
                    throw new WorkBookServerException(GetMessage(MessageEnum.ResourceNotFound));
                }
            }

            if(request.Patch.ContainsKey(nameof(patchObject.Current.Responsible))) {
                if(!await Db.ExistsAsync<Resource>(res => res.Id == patchObject.Current.Responsible)) {
                    throw new WorkBookServerException(GetMessage(MessageEnum.ResourceNotFound));
                }
            }

            // DateTime checks
            if(request.Patch.ContainsKey(nameof(patchObject.Current.IsDoneDate))) {
                // The raw patch string is tested so that an empty value, meaning a cleared date,
                // skips the date range validation.
                if(!string.IsNullOrEmpty(request.Patch[nameof(patchObject.Current.IsDoneDate)])) {
                    SqlParametersValidator.ValidateDateTime(patchObject.Current.IsDoneDate, nameof(patchObject.Current.IsDoneDate));
                }
            }

            if(request.Patch.ContainsKey(nameof(patchObject.Current.DueDate))) {
                if(!string.IsNullOrEmpty(request.Patch[nameof(patchObject.Current.DueDate)])) {
                    SqlParametersValidator.ValidateDateTime(patchObject.Current.DueDate, nameof(patchObject.Current.DueDate));
                }
            }

            // Set audit patched
            patchObject.Current.UpdateResourceId = this.UserSession.UserId;
            // Audit fields are set after all validation. Any UpdateResourceId from the patch is
            // therefore replaced by the session user.
            patchObject.Current.UpdateDate = DateTime.UtcNow;

            // Persists the patched entity and returns the result.
            return await patchObject.Execute();
        }

        /// <summary>
        /// Check if posting is editable
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckFinanceJournalRequest request) {

            // Check access
            if (UserSession.UserAccountType.GetValueOrDefault(3) > 2) {
                // A missing account type defaults to 3, so users without one are refused along
                // with any type above 2.
                throw HttpError.MethodNotAllowed("Insufficient access");
            }

            // Fetch journal for posting and journal numnber and company even if its deleted
            SqlExpression<FinanceJournal> journalQuery = Db.From<FinanceJournal>();
            // Journal and entry are linked by company id and journal number, then filtered to the
            // requested entry id.
            journalQuery.Join<FinanceJournalEntry>((j, e) => j.CompanyId == e.CompanyId && j.JournalNumber == e.JournalNumber);
            journalQuery.Where<FinanceJournalEntry>(x => x.Id == request.Id);

            FinanceJournal journal = await Db.SingleAsync(journalQuery);

            // Edit eligibility is checked before company access.
            this.checkEditJournal(journal); // Also checks deleted

            // Check access
            await this.CheckAccessToFinance(journal.CompanyId);

            // The response carries only the journal's company id.
            return new DimensionEditCheckResponse() {
                CompanyId = journal.CompanyId
            };
        }


    }
}
