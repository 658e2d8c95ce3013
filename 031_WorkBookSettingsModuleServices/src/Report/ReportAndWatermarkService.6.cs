/*
 * Manages report setup groups and their details, per-user default layouts, default watermarks and
 * report setups through deletes by id, inserts, an upsert, patches and stored-procedure calls.
 * Writes to group details look up the finance accounts they reference and call
 * CheckAccessToSettings with the company of those accounts. They also reject two accounts that
 * belong to different companies. The watermark and setup copy and delete handlers run a stored
 * procedure with the session user id and the request's report and reference filters. Patches are
 * built with CreatePatchDBO and written only when Execute is called.
 */
using ServiceStack;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.BusinessModel.AutoStart; (namespace held by no part)
// using WorkBook.Settings.Logic.Authentication; (namespace held by no part)
// using WorkBook.Settings.Logic.Report; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Report.Extended; (namespace held by no part)
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services.Report
{
    [Authenticate]
    class ReportAndWatermarkService : WorkBookService
    {
        public async Task Any(ReportSetupGroupDeleteRequest request) {
            await Db.DeleteByIdAsync<ReportSetupGroup>(request.Id);
        }

        public async Task Post(ReportSetupGroupDetail request) {
            // The group must exist before a detail can be attached, so a missing GroupId fails
            // with NotFound before any account is looked up.
            if (!await Db.ExistsAsync(Db.From<ReportSetupGroup>().Where(x => x.Id == request.GroupId))) {
                throw MessageException(MessageEnum.NotFound);
            }

            FinanceAccount account = null;
            FinanceAccount transfer = null;
            // Both reference ids are optional and only ids that are set are looked up, so a detail
            // with neither id keeps both accounts null.
            if (request.ReferenceId1.HasValue) {
                account = await Db.SingleByIdAsync<FinanceAccount>(request.ReferenceId1);
            }
            if (request.ReferenceId2.HasValue) {
                transfer = await Db.SingleByIdAsync<FinanceAccount>(request.ReferenceId2);
            }
            // An id that is set but matches no row fails here. For example, ReferenceId1 = 5 with
            // no account 5 throws FinanceAccountNotFound even when ReferenceId2 is valid.
            if ((request.ReferenceId1.HasValue && account == null) || (request.ReferenceId2.HasValue && transfer == null)) {
                throw MessageException(MessageEnum.FinanceAccountNotFound);
            }
            // The company comes from the first account if there is one, otherwise from the second;
            // with no references the value passed is null.
            await CheckAccessToSettings(account?.CompanyId ?? transfer?.CompanyId);

            if (account != null && transfer != null && account.CompanyId != transfer.CompanyId) {
                //Don't allow transfers between companies.
                throw MessageException(MessageEnum.SettingNotForOtherCompany);
            }

            // The second argument makes OrmLite return the new identity, which is cast to int.
            var id = (int)await Db.InsertAsync(request, true);
        }

        public async Task Patch(ReportSetupGroupDetailPatchRequest request) {
            // The checks below read po.Current, the values the detail will hold once the patch is
            // applied.
            IPatchDataObject<ReportSetupGroupDetail> po = CreatePatchDBO<ReportSetupGroupDetail>(request);

            // Account checks run only when the patch touches a reference id and at least one id
            // ends up set, so clearing both ids skips all lookups.
            if (po.AnyChanged(x => new { x.ReferenceId1, x.ReferenceId2 }) && (po.Current.ReferenceId1.HasValue || po.Current.ReferenceId2.HasValue)) {
                FinanceAccount account = null;
                FinanceAccount transfer = null;
                if (po.Current.ReferenceId1.HasValue) {
                    account = await Db.SingleByIdAsync<FinanceAccount>(po.Current.ReferenceId1);
                }
                if (po.Current.ReferenceId2.HasValue) {
                    transfer = await Db.SingleByIdAsync<FinanceAccount>(po.Current.ReferenceId2);
                }
                await CheckAccessToSettings(account?.CompanyId ?? transfer?.CompanyId);

                // Unlike Post, a missing account fails only when its own id was changed; an
                // unchanged id is not re-validated here.
                if (po.Changed(x => x.ReferenceId1) && po.Current.ReferenceId1.HasValue && account == null) {
                    throw MessageException(MessageEnum.FinanceAccountNotFound);
                }

                if (po.Changed(x => x.ReferenceId2) && po.Current.ReferenceId2.HasValue && transfer == null) {
                    throw MessageException(MessageEnum.FinanceAccountNotFound);
                }

                if (account != null && transfer != null && account.CompanyId != transfer.CompanyId) {
                    //Don't allow transfers between companies.
                    throw MessageException(MessageEnum.SettingNotForOtherCompany);
                }
            }


            // Execute is reached only after every check above has passed, so a thrown message
            // leaves the row unwritten.
            await po.Execute();
        }

        public async Task Delete(ReportSetupGroupDetailDeleteRequest request) {
            await Db.DeleteByIdAsync<ReportSetupGroupDetail>(request.Id);
        }

        public async Task Any(ReportDefaultLayoutDeleteRequest request) {
            await Db.DeleteByIdAsync<ReportDefaultLayout>(request.Id);
        }

        public async Task Any(ReportDefaultLayoutDeleteOwn request) {
            // Deletes only the caller's own layout rows for the given report, matched by the
            // session user rather than by any user id in the request.
            await Db.DeleteAsync<ReportDefaultLayout>(x => x.UserId == UserSession.UserId && x.ReportId == request.ReportId);
        }

        public async Task Post(ReportDefaultLayoutPostRequest request) {
            await Db.InsertAsync(request, true);
        }

        public async Task Put(ReportDefaultLayoutPutRequest request) {
            // Upsert keyed on the report and user pair: an existing row is updated, otherwise a
            // new one is inserted.
            if (await Db.ExistsAsync(Db.From<ReportDefaultLayout>().Where(x => x.ReportId == request.ReportId && x.UserId == request.UserId))) {
                await Db.UpdateAsync(request);
            }
            else {
                await Db.InsertAsync(request, true);
            }
        }

        public async Task Patch(ReportDefaultLayoutPatchRequest request) {
            IPatchDataObject<ReportDefaultLayout> po = CreatePatchDBO<ReportDefaultLayout>(request);
            await po.Execute();
        }

        public async Task<bool> Any(ReportDefaultWatermarkListFilteredRequest request) {
            await CheckAccessToSettings();
            // The copy runs inside the stored procedure, which receives the session user as
            // UserSessionId and request.Report under the name ReportId.
            IDbCommand command = Db.SqlProc("RepDefaultWatermarkCopy", new { UserSessionId = UserSession.UserId, ReportId = request.Report, request.ReferenceTypeId, request.ReferenceId, request.InvoiceTypeId });
            // The using block disposes the command after the procedure runs; true is returned only
            // if no exception was thrown.
            using (command) {
                await command.ExecuteNonQueryAsync();
            }
            return true;
        }

        public async Task<bool> Any(ReportDefaultWatermarkDeleteRequest request) {
            await CheckAccessToSettings();
            IDbCommand command = Db.SqlProc("RepDefaultWatermarkDelete", new { UserSessionId = UserSession.UserId, request.ReportId, request.ReferenceTypeId, request.ReferenceId, request.InvoiceTypeId });
            using (command) {
                await command.ExecuteNonQueryAsync();
            }
            return true;
        }

        public async Task Patch(ReportDefaultWatermarkPatchRequest request) {
            // Same patch flow as the other Patch handlers, with no access check before Execute.
            IPatchDataObject<ReportDefaultWatermarkSetup> patchObject = CreatePatchDBO<ReportDefaultWatermarkSetup>(request);
            await patchObject.Execute();
        }

        public async Task<bool> Any(ReportSetupListFilteredRequest request) {
            await CheckAccessToSettings();
            // Same call shape as the watermark copy, but the request already supplies ReportId
            // directly.
            IDbCommand command = Db.SqlProc("RepSetupCopy", new { UserSessionId = UserSession.UserId, request.ReportId, request.ReferenceTypeId, request.ReferenceId, request.InvoiceTypeId });
            using (command) {
                await command.ExecuteNonQueryAsync();
            }
            return true;
        }

        public async Task<bool> Any(ReportSetupDeleteRequest request) {
            var reportSetup = await Db.SingleByIdAsync<ReportSetup>(request.Id);
            // The access check runs only for company-level setups, when either the stored row or
            // the request has the Company reference type; other types go straight to deletion.
            if ((reportSetup != null && reportSetup.ReferenceTypeId == (int)ReportReferenceType.Company) || request.ReferenceTypeId == (int)ReportReferenceType.Company) {
                _ = await CheckAccessToSettings();
            }

            // The procedure takes its filters from the request, not from the row loaded above,
            // which only decides whether access is checked.
            IDbCommand command = Db.SqlProc("RepSetupDelete", new { UserSessionId = UserSession.UserId, request.ReportId, request.ReferenceTypeId, request.ReferenceId, request.InvoiceTypeId });
            using (command) {
                await command.ExecuteNonQueryAsync();
            }
            return true;
        }
    }
}
