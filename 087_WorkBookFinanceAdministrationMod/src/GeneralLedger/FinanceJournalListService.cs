/*
 * Serves finance journal endpoints for finance users. They read journal visualization rows, one at
 * a time or as a filtered list, and copy a template journal's entries into another journal. They
 * also cancel a journal, delete a journal's entries, and add or remove journal approvers. Every
 * handler checks finance access for the company, except the single-row read: it learns the company
 * from the loaded row and checks only when a row is found. The template copy writes through
 * OrmLite inside one transaction, while cancel, entry deletion and approver changes each run a
 * single stored procedure.
 */
using WorkBook.Settings.DataAccess.Navigation.Model;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountPlan;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Reconciliation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Tax;
using WorkBook.Pagero.Service.ServiceModel.DTO.General;
using WorkBook.Pagero.Service.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.MergeHandling;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccountPlan;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Fixed;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Reconciliation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Tax;
using WorkBook.Shared.ServiceModel.Requests.Media;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;
using System.Data;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.GeneralLedger;
using WorkBook.Pagero.Service.Integraion.Logic.Contracts;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AcceptList;
using WorkBook.Utility;
using WorkBook.Utility.Extensions;
using WorkBook.Utility.Unum;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Fixed;
using IDbCommand = System.Data.IDbCommand;
using WorkBook.FinanceAdministration.Logic.Vat.Reports;
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
    /// <summary>
    /// The Employee role applies to the whole service, and each endpoint below also requires the
    /// FinanceUser role, so a caller needs both.
    /// </summary>
    [RequiredRole(WBRolesEnum.Employee)]
    public class FinanceJournalListService : WorkBookService
    {
        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<FinanceJournalVisualizationList> Get(FinanceJournalVisualizationRequest request)
        {
            // The row is loaded by Id before any access check because its company is only known
            // from the row itself; a missing Id returns null with no access check.
            var journal = await ServiceStack.OrmLite.OrmLiteReadApiAsync.SingleByIdAsync<FinanceJournalVisualizationList>(Db, request.Id);
            if (journal != null)
            {
                // Access is checked against the company that owns the loaded row, not one taken
                // from the request, so a foreign Id cannot be read without rights to that company.
                await CheckAccessToFinance((int)journal.CompanyId, true);
            }
            return journal;
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<List<FinanceJournalVisualizationList>> Get(FinanceJournalVisualizationListRequests request)
        {
            // A header id that does not belong to the requested company is dropped rather than
            // rejected, so the list widens to all headers instead of failing.
            if (request.HeaderId != null)
            {
                var headerExists = await ServiceStackHacks.ExistsAsync<FinanceJournalHeader>(Db, Db.From<FinanceJournalHeader>().Where(x => x.Id == request.HeaderId && x.CompanyId == request.CompanyId));

                if (!headerExists)
                {
                    request.HeaderId = null;
                }
            }
            var sqlExq = Db.From<FinanceJournalVisualizationList>();

            // With no company in the request the session company is used, so the access check and
            // the company filter below always get a concrete id.
            if (request.CompanyId == null)
            {
                request.CompanyId = UserSession.CompanyId;
            }
            await CheckAccessToFinance(request.CompanyId.Value, true);
            
            sqlExq.Where(x => x.CompanyId == request.CompanyId);
            if (request.Booked != null)
            {
                sqlExq.Where(x => x.Booked == request.Booked);
            }

            if (request.Cancelled != null)
            {
                sqlExq.Where(x => x.Cancelled == request.Cancelled);
            }

            // Year and Month filters are ANDed, so together they select one calendar month, while
            // Month alone matches that month in every year.
            if (request.Year != null)
            {
                var yearParam = new SqlParameter()
                {
                    ParameterName = "Year",
                    DbType = DbType.Int32,
                    Value = request.Year.Value
                };
                // The column name comes from the typed expression and the year goes in as the
                // @Year parameter, so no request value is concatenated into the SQL text.
                sqlExq.UnsafeWhere("DATEPART(YEAR, " + sqlExq.Column<FinanceJournalVisualizationList>(x => x.GenenerationDate, true) + ") = @Year");
                sqlExq.Params.Add(yearParam);
            }

            if (request.Month != null)
            {
                var monthParam = new SqlParameter()
                {
                    ParameterName = "Month",
                    DbType = DbType.Int32,
                    Value = request.Month.Value
                };
                sqlExq.UnsafeWhere("DATEPART(MONTH, " + sqlExq.Column<FinanceJournalVisualizationList>(x => x.GenenerationDate, true) + ") = @Month");
                sqlExq.Params.Add(monthParam);
            }

            if (request.ResourceId != null)
            {
                sqlExq.Where(x => x.CreatedResource == request.ResourceId);
            }

            // A HeaderId of 0 counts as no header filter, just like null.
            if (request.HeaderId != null && request.HeaderId != 0)
            {
                sqlExq.Where(x => x.HeaderId == request.HeaderId);
            }

            // Null and false both add no filter; this flag can narrow the list to favorites but
            // never to non-favorites.
            if (request.Favorite.GetValueOrDefault(false))
            {
                sqlExq.Where(x => x.Favorite == true);
            }

            // JournalStatus 0 means open (not booked, not cancelled) and 1 means booked and not
            // cancelled; any other value adds nothing. These conditions stack with the Booked and
            // Cancelled filters, so contradictory values give an empty list.
            if (request.JournalStatus != null)
            {
                if (request.JournalStatus == 0)
                {
                    sqlExq.Where(x => x.Cancelled == false && x.Booked == false);
                }
                if (request.JournalStatus == 1)
                {
                    sqlExq.Where(x => x.Cancelled == false && x.Booked == true);
                }
            }

            sqlExq.OrderByDescending(x => x.JournalNumber);

            return await ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync.SelectAsync(Db, sqlExq);
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<GenericBoolResponse> Post(FinanceJournalCopyTemplateEntriesRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // All inserts run in one transaction, so an exception on any entry or lookup leaves
            // none of the copied entries in the journal.
            await CreateTransactionAsync(async () =>
            {
                _connectionReuser.ReuseConnection();

                //check if postingdate exists in period table
                var periodrespond = await ResolveAsync<FinancePeriod>(new FinancePeriodByCompanyAndPostingDateRequest() { CompanyId = request.CompanyId, PostingDate = request.PostingDate });
                // Without a finance period covering the posting date the copy is refused before
                // anything is read or written.
                if (periodrespond == null)
                {
                    throw MessageException(MessageEnum.PlAccountPeriodNotFoundByPeriodDate); //Period couldnt be found
                }

                var sql = Db.From<FinanceJournal>();
                sql.Join<FinanceJournal, FinanceJournalHeader>((x, y) => x.HeaderId == y.Id);
                sql.Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber);
                // The join with the header lets one query find the header by company and journal
                // number and read its template settings: template journal number and whether
                // amounts are included.
                var journal = await ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync.SingleAsync<FinanceJournalHeader>(Db, sql);

                if (journal == null)
                {
                    throw MessageException(MessageEnum.FinRetrievingJournalFromJournalNumberCompanyException); //The journal couldnt be found
                }

                // A journal with no template exits the transaction body without copying, and the
                // endpoint still reports success.
                if (journal.TemplateJournalNumber == null) return;

                //get journal entries from template number
                var jeSql = Db.From<FinanceJournalEntry>();
                // Template entries are matched by company and the template's journal number;
                // ordering by Id inserts them in the template's original order.
                jeSql.Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journal.TemplateJournalNumber);
                jeSql.OrderBy(x => x.Id);
                var templateEntries = await ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync.SelectAsync<FinanceJournalEntry>(Db, jeSql);

                //update all entries to have required fields for the inserting into new journal
                foreach (var entry in templateEntries)
                {
                    // Each loaded template entry object is rewritten in place to belong to the
                    // target journal, with the request's dates, voucher, current period, current
                    // user and an unbooked state.
                    entry.JournalNumber = request.JournalNumber; //same journalnumber as request
                    entry.PostDate = request.PostingDate; //set date to date from request
                    entry.VoucherDate = request.PostingDate; //set date to date from request
                    entry.VoucherNumber = request.VoucherNumber;
                    entry.RegistrationDate = DateTime.UtcNow;
                    entry.RegistrationResourceId = UserSession.UserId;
                    entry.FinancePeriodId = periodrespond.Id; //period for current postingdate
                    entry.Booked = false;

                    // When the template excludes amounts, all four amount fields are cleared so
                    // only accounts, VAT codes and texts carry over.
                    if (!journal.TemplateIncludeAmounts)
                    {
                        entry.Amount = null;
                        entry.AmountCurrency = null;
                        entry.VATAmount = null;
                        entry.CurrencyVATAmount = null;
                    }

                    // Only the listed columns are written; Id is not among them, so the template
                    // entry's Id is never inserted.
                    await ServiceStack.OrmLite.OrmLiteWriteExpressionsApiAsync.InsertOnlyAsync<FinanceJournalEntry>(Db, entry, q => new
                    {
                        q.CompanyId,
                        q.JournalNumber,
                        q.PostDate,
                        q.VoucherNumber,
                        q.RegistrationDate,
                        q.VoucherDate,
                        q.RegistrationResourceId,
                        q.EntryType,
                        q.AccountNumber,
                        q.CurrencyId,
                        q.AmountCurrency,
                        q.Amount,
                        q.OffsetEntryType,
                        q.OffsetAccountNumber,
                        q.ActivityVATId,
                        q.AccountReceiveableOrPayableVATId,
                        q.VATAmount,
                        q.PostText,
                        q.InvoiceNumber,
                        q.CurrencyVATAmount,
                        q.VATIsAmountIncluded,
                        q.FinancePeriodId,
                        q.Booked,
                        q.InvoiceDueDate,
                        q.PaymentInfo
                    });
                }
            });

            // Success is returned whether zero or many entries were copied.
            return new GenericBoolResponse() { Success =  true };
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<bool> Delete(FinanceJournalDeleteRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // The procedure performs the cancellation and is given the acting user's id along with
            // company and journal number.
            using (IDbCommand sp = Db.SqlProc(StoreProcedures.FinJournalCancel, new { ResourceId = UserSession.UserId, request.JournalNumber, request.CompanyId }))
            {
                await sp.ExecuteNonQueryAsync();
            }
            
            // The journal is read after the procedure has run, so the notification carries the
            // journal as it is after cancellation.
            FinanceJournal journal = await ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest() { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });

            var ev = new FinanceJournalNotification()
            {
                Id = journal.Id,
                Journal = journal,
                Type = NotificationType.Cancelled
            };
            // The Cancelled notification is only sent once the procedure has completed without
            // throwing.
            SendToChannel(ev);
            return true;
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<bool> Post(FinanceJournalClosureRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            // The entries are deleted by the procedure; unlike cancellation this passes no acting
            // user and sends no notification.
            using (IDbCommand sp = Db.SqlProc(StoreProcedures.FinDeleteJournalEntries, new { request.JournalNumber, request.CompanyId }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            return true;
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<bool> Delete(FinanceJournalEntryDeleteApprovalsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            // ResourceId is the user making the change, while ApproverResourceId is the approver
            // being removed from the journal.
            using (IDbCommand sp = Db.SqlProc(StoreProcedures.FinJournalApproverRemove, new { ResourceId = UserSession.UserId, request.CompanyId, request.JournalNumber, ApproverResourceId = request.ResourceId }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }

        [RequiredRole(WBRolesEnum.FinanceUser)]
        public async Task<int> Put(FinanceJournalEntryAddApproverRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            using (IDbCommand proc = Db.SqlProc(StoreProcedures.FinJournalApproverAdd, new { ResourceId = UserSession.UserId, request.CompanyId, request.JournalNumber, ApproverResourceId = request.ResourceId }))
            {
                await proc.ExecuteNonQueryAsync();
                // The value returned is the approver id as sent in the request, not anything
                // produced by the procedure.
                return request.ResourceId;
            }
        }
    }
}
