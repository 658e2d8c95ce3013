/*
 * Handles deletes of finance journals, journal headers and journal approvers, and looks up a
 * journal visualization by id. Each delete first checks the caller's access for the request's
 * company. It then runs a stored procedure on the shared Db connection, passing the session user's
 * id. The journal and header deletes then notify clients on the channel. The journal is read after
 * its procedure runs, while the header is read before its procedure runs. The visualization lookup
 * checks access only after loading, because it needs the company id stored on the record.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Controllers.GeneralLedger.FinanceJournal; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Controllers.GeneralLedger.FinanceJournalVisualizations; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.Shared; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using System;
using System.Collections.Generic;
using System.Data;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
        [RequiredRole("Employee")]
        public partial class FinanceJournalListService : WorkBookService
        {
                /// <summary>
                /// Delete an existing finance journal
                /// </summary>
                /// <param name="request">request for update</param>
                /// <returns>true if successful. Throw exception if not</returns>
                public async Task<bool> Any(FinanceJournalDeleteRequest request)
                {
                        // The access check comes before the stored procedure, so a caller without
                        // finance access for the company changes nothing.
                        _ = await CheckAccessToFinance(request.CompanyId, true);

                        // The journal is cancelled by journal number within the company, and the
                        // session user is passed in. The using declaration disposes the procedure
                        // command when the method exits.
                        using var storedProcedure = Db.SqlProc("FinJournalCancel", new { UserId = UserSession.UserId, JournalNumber = request.JournalNumber, CompanyId = request.CompanyId });
                        await storedProcedure.ExecuteNonQueryAsync();

                        // The journal is resolved after the cancel has run, so the notification
                        // carries the journal as it stands after cancellation.
                        var financeJournal = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournal>(new WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General.FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });

                        // Notify client of journal deletion
                        SendToChannel(new FinanceJournalNotification { Id = financeJournal.Id, Journal = financeJournal, Type = NotificationType.Deleted });

                        // Failures never reach this return as false, because they surface as
                        // exceptions from the access check, the procedure or the resolve.
                        return true;
                }

                /// <summary>
                /// Delete an existing finance journal
                /// </summary>
                /// <param name="request">request for update</param>
                /// <returns>true if successful. Throw exception if not</returns>
                public async Task<bool> Any(FinanceJournalHeaderDeleteRequest request)
                {
                        // A missing request body is rejected with the EANO0014 message before any
                        // access check or database call.
                        if (request == null) { throw new WorkBookMessageException(GetMessage(MessageEnum.EANO0014), MessageEnum.EANO0014); }
                        // All three flags are passed together as one combined access mask.
                        await CheckAccess(request.CompanyId, CompanyEmployeeAccess.Finance | CompanyEmployeeAccess.Journal | CompanyEmployeeAccess.Write);

                        // The company and header existence checks run before any data is changed,
                        // and each gives its own error message.
                        if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Company>().Where(x => x.Id == request.CompanyId))) { throw new WorkBookMessageException("Company is not valid"); }
                        if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinanceJournalHeader>().Where(x => x.Id == request.Id))) { throw new WorkBookMessageException("Journal is not valid"); }

                        // The header is loaded only to read its CompanyId for the notification
                        // below.
                        var financeJournalEntry = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger.FinanceJournalHeader>(request.Id);

                        // The header is removed through a generic settings delete. It uses the key
                        // "JournType", the company as Id and the header id as Item.
                        using var storedProcedure = Db.SqlProc("FinBasicDeleteSetting", new { UserId = UserSession.UserId, Key = "JournType", Id = request.CompanyId, Item = request.Id });
                        await storedProcedure.ExecuteNonQueryAsync();

                        // The event name and the anonymous payload form what clients receive. The
                        // payload's CompanyId comes from the stored header, not from the request.
                        SendToChannel("JournalTypeUpdated", new { Id = request.Id, CompanyId = financeJournalEntry.CompanyId, Action = "Delete" });

                        return true;
                }

                /// <summary>
                /// Delete an existing finance journal entry approver
                /// </summary>
                /// <param name="request">request for update</param>
                /// <returns>true if successful. Throw exception if not</returns>
                public async Task<bool> Any(FinanceJournalEntryDeleteApprovalsRequest request)
                {
                        _ = await CheckAccessToFinance(request.CompanyId, true);

                        // Only the approver named by ResourceId is removed from the given journal
                        // number. No notification is sent for this change.
                        using var storedProcedure = Db.SqlProc("FinJournalApproverRemove", new { UserId = UserSession.UserId, CompanyId = request.CompanyId, JournalNumber = request.JournalNumber, ResourceId = request.ResourceId });
                        await storedProcedure.ExecuteNonQueryAsync();

                        return true;
                }

                /// <summary>
                /// Get a FinanceJournalVisualizationList
                /// </summary>
                /// <returns>A FinanceJournalVisualizationList async</returns>
                public async Task<FinanceJournalVisualizationList> Get(FinanceJournalVisualizationRequest request)
                {
                        // The record is loaded before any access check, because its CompanyId is
                        // needed to decide access.
                        var journal = await Db.SingleByIdAsync<FinanceJournalVisualizationList>(request.Id);
                        // A found journal is returned only if the user has finance access to its company.
                        if (journal != null)
                        {
                                await CheckAccessToFinance(journal.CompanyId, true);
                        }
                        // When no record matches, null is returned and no access check runs.
                        return journal;
                }
        }
}
