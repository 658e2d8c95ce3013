/*
 * Serves finance journal types (headers) and journals for one company: it lists and loads headers,
 * reads a journal's booked flag, copies or reverses a whole journal, reverses one entry line, and
 * creates, patches and deletes headers. Every action that touches company data first checks access
 * for the company, taken from the request or from the loaded row. Copy, reverse, line reversal and
 * header deletion run stored procedures that take the session's UserId, and copy and reverse then
 * read the new journal back from the visualization list. Header creation runs a create request and
 * a reload inside one transaction, while patch and delete publish a "JournalTypeUpdated" channel
 * message.
 */
using CsvHelper;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using RestEngine.Specifications.API;
using System.Security.Cryptography;
using WorkBook.Shared.ServiceModel.Requests.API;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Finance.Administration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CashDesk;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
    public partial class FinanceJournalListService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<FinanceJournalHeader>> Get(FinanceJournalHeaderRequests request)
        {
            // Access is checked before any query, so a caller without finance rights for the
            // company gets no rows. The optional filters below are added only when set, so both
            // null returns every header of the company.
            await CheckAccessToFinance(request.CompanyId);

            SqlExpression<FinanceJournalHeader> sqlExpression = Db.From<FinanceJournalHeader>().Where(x => x.CompanyId == request.CompanyId);

            if (request.Automatic != null)
                sqlExpression.Where(x => x.Automatic == request.Automatic);

            if (request.Blocked != null)
                sqlExpression.Where(x => x.Blocked == request.Blocked);

            List<FinanceJournalHeader> response = await Db.SelectAsync(sqlExpression);

            return response;
        }

        [RequiredRole("2")]
        public async Task<FinanceJournalHeader> Get(FinanceJournalHeaderSingleRequest request)
        {
            // The request carries only an Id, so the header is loaded first and access is then
            // checked against its own company; a missing header returns null with no access check.
            FinanceJournalHeader header = await Db.SingleByIdAsync<FinanceJournalHeader>(request.Id);

            if (header != null)
                await CheckAccessToFinance(header.CompanyId);

            return header;
        }

        [RequiredRole("2")]
        public async Task<bool> Get(FinanceJournalIsBlockedRequest request)
        {
            // Only Booked and CompanyId are selected: CompanyId for the access check and Booked as
            // the result.
            SqlExpression<FinanceJournal> sqlExpression = Db.From<FinanceJournal>();
            sqlExpression.Where(x => x.JournalNumber == request.JournalNumber);
            sqlExpression.Select(x => new { x.Booked, x.CompanyId });

            FinanceJournal response = (await Db.SelectAsync(sqlExpression)).SingleOrDefault();

            await CheckAccessToFinance(response.CompanyId);

            return response.Booked;
        }

        [RequiredRole("2")]
        public async Task<FinanceJournalVisualizationList> Post(FinanceJournalCopyRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The journal type is checked only when one is given; without it the procedure gets a
            // null JournalType.
            if (request.JournalType != null)
                await checkCopyReverseJournalType((int)request.JournalType, request.CompanyId);

            // A voucher number is generated only when automatic numbering is on and none was
            // supplied. The journal is looked up by number to get its Id, and the next number is
            // resolved for that journal and the requested type.
            if (request.AutomaticVoucherNumber && String.IsNullOrEmpty(request.VoucherNumber))
            {
                var journal = await ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });

                if (journal == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalNotFound), MessageEnum.FinanceJournalNotFound);

                request.VoucherNumber = await ResolveAsync<string>(new FinanceJournalVoucherNumberRequest { CompanyId = request.CompanyId, FinanceJournalId = journal.Id, FinanceJournalHeaderId = request.JournalType });
            }

            // Copy and reverse call the same procedure and differ only in Action: 2 here, 1 in the
            // reverse method.
            using (IDbCommand sp = Db.SqlProc("FinJournalCopyTurnNewJournal", new { UserId = UserSession.UserId, CompanyId = request.CompanyId, JournalNumber = request.JournalNumber, Action = 2, VoucherNumber = request.VoucherNumber, PostDate = request.PostDate, JournalType = request.JournalType }))
            {
                // The procedure reports the number of the journal it created through this output
                // parameter, which must be added before execution.
                var journnoparm = sp.AddParam("NewJournNo", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await sp.ExecuteNonQueryAsync();
                int journno = journnoparm.ParseDbParameter(0);
                SqlExpression<FinanceJournalVisualizationList> sqlExpression = Db.From<FinanceJournalVisualizationList>();

                // The new journal is read back from the visualization list by company and the
                // returned number, so the caller receives the created journal rather than the
                // source.
                sqlExpression.Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journno);

                return await Db.SingleAsync(sqlExpression);
            }
        }

        [RequiredRole("2")]
        public async Task<FinanceJournalVisualizationList> Post(FinanceJournalReverseRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Same type check and voucher generation as the copy method above.
            if (request.JournalType != null)
                await checkCopyReverseJournalType((int)request.JournalType, request.CompanyId);

            if (request.AutomaticVoucherNumber && String.IsNullOrEmpty(request.VoucherNumber))
            {
                var journal = await ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });

                if (journal == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalNotFound), MessageEnum.FinanceJournalNotFound);

                request.VoucherNumber = await ResolveAsync<string>(new FinanceJournalVoucherNumberRequest { CompanyId = request.CompanyId, FinanceJournalId = journal.Id, FinanceJournalHeaderId = request.JournalType });
            }

            // Action 1 is the only argument that differs from the copy call.
            using (IDbCommand sp = Db.SqlProc("FinJournalCopyTurnNewJournal", new { UserId = UserSession.UserId, CompanyId = request.CompanyId, JournalNumber = request.JournalNumber, Action = 1, VoucherNumber = request.VoucherNumber, PostDate = request.PostDate, JournalType = request.JournalType }))
            {
                var journnoparm = sp.AddParam("NewJournNo", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await sp.ExecuteNonQueryAsync();
                int journno = journnoparm.ParseDbParameter(0);
                SqlExpression<FinanceJournalVisualizationList> sqlExpression = Db.From<FinanceJournalVisualizationList>();

                sqlExpression.Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journno);

                return await Db.SingleAsync(sqlExpression);
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Post(FinanceReverseJournalLinesRequest request)
        {
            // The entry is loaded so its company can be used for the access check; an unknown Id
            // throws instead of returning false.
            FinanceJournalEntry journalEntry = await Db.SingleByIdAsync<FinanceJournalEntry>(request.Id);

            if (journalEntry != null)
            {
                await CheckAccessToFinance(journalEntry.CompanyId);

                // Date, ReUseVoucherNumber and Prefix are passed through unchanged; the method
                // returns true once the procedure runs without error.
                using (IDbCommand sp = Db.SqlProc("FinJournalEntryReverseLine",
                    new
                    {
                        UserId = UserSession.UserId,
                        Id = request.Id,
                        Date = request.Date,
                        ReUseVoucherNumber = request.ReUseVoucherNumber,
                        Prefix = request.Prefix
                    })) { await sp.ExecuteNonQueryAsync(); return true; }
            }
            else throw new WorkBookServerException("Item does not exist");
        }

        [RequiredRole("2")]
        public async Task<FinanceJournalHeader> Patch(FinanceJournalHeaderPatchRequest request)
        {
            // Builds the patch state from the request, exposing the row before the change
            // (Original) and after it (Current).
            var po = await this.PatchObject<FinanceJournalHeader>(_userSessionProvider, request.Patch);

            // Only these listed fields may be changed by the patch.
            po.CheckForAllowedChanges(x => new { x.JournalName, x.Blocked, x.Automatic,
                x.FinanceSequenceId, x.TemplateJournalNumber, x.TemplateIncludeAmounts, x.BankId, x.DefaultTransactionType, x.ShowAccountId1, x.ShowAccountId2, x.ShowAccountId3, x.ShowAccountId4 });

            // Access is checked against the company of the patched row, with the finance
            // adjustments edit right.
            await CheckAccess(po.Current.CompanyId, CompanyEmployeeAccess.EditFinanceAdjustments);

            // The name is checked on the current state, so a patch cannot leave the header without
            // a name.
            if (string.IsNullOrEmpty(po.Current.JournalName))
                throw new WorkBookMessageException("Please provide a valid journal name.");

            #region Validation

            // The bank is validated only when the patch changes it; setting it to null clears it
            // with no check.
            if (po.Changed(x => x.BankId))
            {
                if (po.Current.BankId != null)
                {
                    // Two checks give distinct messages: first that the bank exists at all, then
                    // that it belongs to the header's original company.
                    if (!await Db.ExistsAsync(Db.From<Bank>().Where(x => x.Id == po.Current.BankId)))
                        throw MessageException(MessageEnum.BankNotValid, po.Current.BankId.Value.ToString());

                    if (!await Db.ExistsAsync(Db.From<Bank>().Where(x => x.Id == po.Current.BankId && x.CompanyId == po.Original.CompanyId)))
                        throw MessageException(MessageEnum.BankIsNotPartOfCompany, po.Original.CompanyId.ToString());
                }
            }

            #endregion

            // Id and CompanyId for the message are taken from the raw patch dictionary.
            SendToChannel("JournalTypeUpdated", new { Id = request.Patch["Id"], CompanyId = request.Patch["CompanyId"], Action = "Update" });

            return await po.Execute();
        }

        public async Task<FinanceJournalHeader> Post(FinanceJournalHeaderPutRequest request)
        {
            // Creation and reload run in one transaction, so the returned header is read inside
            // the same transaction that created it.
            var model = await this.CreateTransactionAsync(async () =>
            {
                // An Id of 0 means a new header is created from the Input values; any other Id
                // skips straight to the reload.
                if (request.Id == 0)
                {
                    var res = await this.ResolveAsync<GenericIdResponse>(new FinanceJournalHeaderCreateRequest
                    {
                        Model = new FinanceJournalHeaderModel
                        {
                            Name = (string)request.Input.Name,
                            CompanyId = request.CompanyId,
                            ActionTypeId = (int)request.Input.ActionType,
                            JournalTypeId = (int)request.Input.JournalTypeId,
                            SystemHeader = (bool)request.Input.SystemHeader,
                            HeaderPositive = (bool)request.Input.HeaderPositive
                        }
                    });
                    // The created Id replaces the request's Id so the reload below reads the new
                    // row.
                    request.Id = res.Id;
                }
                // Reloads the header through the list request by Id with the requested language,
                // for both the created and the existing case.
                return await this.ResolveAsync<FinanceJournalHeader>(new FinanceJournalHeaderListRequest
                {
                    Ids = new[] { request.Id },
                    CompanyId = request.CompanyId,
                    Language = request.Language,
                    Context = FinanceJournalHeaderContext.Id
                });
            });

            return model;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(FinanceJournalHeaderDeleteRequest request)
        {
            // A missing payload is rejected before any access check or query.
            if (request == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.PayloadIsMissing), MessageEnum.PayloadIsMissing);

            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.EditFinanceAdjustments);

            // The company must exist, and the header must belong to it, before anything is
            // deleted; each failure has its own message.
            if (!await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == request.CompanyId)))
                throw new WorkBookMessageException("Company is not valid");

            if (!await Db.ExistsAsync(Db.From<FinanceJournalHeader>().Where(x => x.Id == request.Id && x.CompanyId == request.CompanyId)))
                throw new WorkBookMessageException("Journal is not valid");

            // The header is read before the procedure runs, so its CompanyId is still available
            // for the channel message afterwards.
            var journal = await Db.SingleByIdAsync<FinanceJournalHeader>(request.Id);

            // Deletion is done by a generic settings procedure, told which table to use through
            // TableName.
            using (IDbCommand sp = Db.SqlProc("FinBasicDeleteSetting", new { UserId = UserSession.UserId, TableName = "JournType", CompanyId = request.CompanyId, Id = request.Id }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            // Listeners get the same message name as for a patch, with Action "Delete".
            SendToChannel("JournalTypeUpdated", new { Id = request.Id, CompanyId = journal.CompanyId, Action = "Delete" });

            return true;
        }
    }
}
