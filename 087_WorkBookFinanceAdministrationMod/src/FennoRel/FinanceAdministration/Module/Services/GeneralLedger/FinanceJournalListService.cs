/*
 * Creates finance journal types and blank journals for a company, and checks whether a journal
 * type may be used by that company. Put inserts a header row, runs the FinBasicUpdCompSettings
 * stored procedure for the user and company, broadcasts a JournalTypeUpdated message and reads the
 * row back. Post validates the header, company, source type and flags. It then draws a journal
 * number and inserts the journal inside one transaction, reloads the journal by company and number
 * through another request, and broadcasts a create notification.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.Integration.Pagero.Logic;
using FennoRel.Integration.Skat.Logic;
using FennoRel.RestEngine;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.Media;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.General;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using FennoRel.Shared.ServiceModel.Enums;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Extensions;
using FennoRel.Shared.ServiceModel.Notifications;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.General;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using FennoRel.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using FennoRel.Utility;

namespace FennoRel.FinanceAdministration.Module.Services.GeneralLedger
{
    public partial class FinanceJournalListService : FennoRelService
    {
        /// <summary>
        ///     Creates a new finance journal header (journal type) for a company, updates the company settings
        ///     and notifies the clients about the new journal type.
        /// </summary>
        /// <returns>The new FinanceJournalHeader object</returns>
        public async Task<FinanceJournalHeader> Put(FinanceJournalHeaderPutRequest request)
        {
            // Null input is rejected before any member is read, since the access check below uses
            // request.CompanyId.
            if (request == null)
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.InputIsNull), MessageEnum.InputIsNull);
            }

            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.FinanceEntry_IsAdmin_IsBookkeeper);

            // IsNullOrEmpty rejects null and "", but a whitespace-only name such as " " passes and
            // is stored.
            if (string.IsNullOrEmpty(request.JournalName))
            {
                throw new FennoRelMessageException("Please provide a valid journal name.");
            }

            // With selectIdentity: true, InsertAsync returns the generated identity as a long,
            // which is cast to int for the message and the final lookup.
            var newID = await Db.InsertAsync(new FinanceJournalHeader
            {
                JournalName = request.JournalName,
                CompanyId = request.CompanyId
            }, selectIdentity: true);

            // The procedure runs after the header insert and outside any transaction opened in
            // this method. If it throws, the header row stays inserted and no JournalTypeUpdated
            // message is sent.
            using (var command = Db.SqlProc("FinBasicUpdCompSettings",
                       new
                       {
                           UserId = UserSession.UserId,
                           CompanyId = request.CompanyId
                       }))
            {
                await command.ExecuteNonQueryAsync();
            }

            // The message carries only the new id, the company and the "Insert" action, not the
            // header itself.
            SendToChannel("JournalTypeUpdated", new { Id = (int)newID, request.CompanyId, Action = "Insert" });

            //Get and return the new header 
            return await Db.SingleAsync<FinanceJournalHeader>(x => x.Id == (int)newID);
        }

        /// <summary>
        ///     Creates an blank journal in the database for manual editing.
        /// </summary>
        /// <returns>FinanceJournal object</returns>
        public async Task<FinanceJournal> Post(FinanceJournalPutParameters request, int sourceType, bool allowAutomaticHeader)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var headerTemplate = await Db.SingleByIdAsync<FinanceJournalHeader>(request.HeaderId);
            if (headerTemplate == null)
            {
                throw new FennoRelServerException("Invalid journal header id");
            }

            //Some classes make it easier to go full circle with a null company id.
            //They did not have a propert value when going down the call stack.
            //They have it when constructing this request.
            if (request.CompanyId == null)
            {
                // Filling CompanyId from the header means the company comparison further down can
                // only fail when the caller supplied a different company.
                request.CompanyId = headerTemplate.CompanyId;
            }

            if (request.CompanyId != null)
            {
                await CheckAccessToFinance(request.CompanyId);
            }

            // sourceType must be a value of the FinanceVoucher_FinanceSourceType enum list;
            // anything else stops the call before any row is written.
            if (!EnumValueCheck(WBEnumsEnum.FinanceVoucher_FinanceSourceType, sourceType))
            {
                throw new FennoRelServerException("Invalid source type. See enum 406");
            }

            if (headerTemplate.CompanyId != request.CompanyId)
            {
                throw new FennoRelServerException("Journal header company and request company must be the same");
            }

            // && binds tighter than ||, so this reads (Automatic && !allowAutomaticHeader) ||
            // Blocked. For example, Automatic=true, allowAutomaticHeader=true, Blocked=false
            // passes, but any blocked header is refused even when automatic headers are allowed.
            if (headerTemplate.Automatic && !allowAutomaticHeader || headerTemplate.Blocked)
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.CannotCreateAutomaticJournal), MessageEnum.CannotCreateAutomaticJournal);
            }

            // The comparisons with true treat null as false, so only both flags explicitly true
            // are rejected.
            if (request.UseHeaderTemplate == true && request.AddNewEntry == true)
            {
                throw new FennoRelServerException("UseHeaderTemplate and AddNewEntry cannot be true at the samme time");
            }

            // The journal starts unbooked, stamped with the UTC time and the session user.
            // JournalNumber is left unset until it is drawn inside the transaction.
            FinanceJournal newJournal = new FinanceJournal
            {
                HeaderId = request.HeaderId,
                CompanyId = request.CompanyId.Value,
                GenenerationDate = DateTime.UtcNow,
                CreatedResource = UserSession.UserId,
                Booked = false,
                SourceType = sourceType,
                ApprovalStatus = 10,
                Favorite = false,
                Description = request.Description
            };

            await CreateTransactionAsync(async () =>
            {
                // A journal row is inserted and numbered whichever of AddNewEntry and
                // UseHeaderTemplate is set, or when neither is. The number is drawn inside the
                // same transaction as the insert, so a failed insert does not leave a committed
                // row without its number.
                newJournal.JournalNumber =
                    await new FinanceVoucherStoredProcedures(this).FinNavigationCreateJournalSequenceNumbersAsync(
                        newJournal.CompanyId);
                await Db.InsertAsync(newJournal, selectIdentity: true);
            });

            // The result is the journal found by company and the number drawn above, not the local
            // object. The caller and the notification therefore get what that lookup builds.
            var journalResponse = await ResolveAsync<FinanceJournal>(
                new FinanceJournalByJournalNumberRequest
                {
                    CompanyId = request.CompanyId.Value,
                    JournalNumber = newJournal.JournalNumber
                });

            // Reached only after the transaction and the reload have returned; if either throws,
            // no create notification is sent.
            SendToChannel(new FinanceJournalNotification
            {
                Id = journalResponse.Id,
                Journal = journalResponse,
                Type = NotificationType.Create
            });
            return journalResponse;
        }

        /// <summary>
        /// The checks run in order and the first failure throws: unknown type, then a type from
        /// another company, then an automatic or blocked type. Unlike Post, there is no flag that
        /// lets an automatic type through.
        /// </summary>
        private async Task CheckAccessToJournalType(int journalType, int companyId)
        {
            var headerTemplate = await Db.SingleByIdAsync<FinanceJournalHeader>(journalType);
            if (headerTemplate == null)
            {
                throw new FennoRelServerException($"Invalid journal type {journalType}");
            }

            if (headerTemplate.CompanyId != companyId)
            {
                throw new FennoRelServerException(
                    $"Journal type {journalType} does not belong to company {companyId}");
            }

            if (headerTemplate.Automatic || headerTemplate.Blocked)
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.JournalReadOnly), MessageEnum.JournalReadOnly);
            }
        }
    }
}
