/*
 * Decides whether a finance journal may still be edited, looks up journal status fields in a
 * batch, draws the next voucher number from a journal's sequence, and patches period check lists
 * behind finance access checks. The edit check resolves the journal from either its id or its
 * company and number, loads its status row, collects one error per failed rule and throws the
 * first. The voucher method checks access and journal editability before calling a stored
 * procedure whose in-out parameters carry the voucher number, post date and text back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repositories;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Exceptions;

using WorkBook.FinanceAdministration.BusinessModel.General;
using WorkBook.FinanceAdministration.BusinessModel.Shared;
using WorkBook.FinanceAdministration.Logic.FinanceYears;
using WorkBook.RestEngine;
using WorkBook.RestEngine.AttributeSecurity;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repositories.General;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DataModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Offsetting;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Generic;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtors;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    [Authenticate, RequiredRole("Employee")]
    public partial class GeneralService : WorkBookService
    {
        #region Journal: Can be Edited - NotPosted
        /// <summary>
        /// Returns an empty list when every rule passes; each error entry is given a MessageId, so
        /// any failure ends in a thrown message exception instead of a returned list.
        /// </summary>
        [ValidationResponseFilter]
        public async Task<List<GenericBoolResponse>> Post(JournalCanEditRequest request)
        {
            // The journal must be identifiable: either JournalId alone, or both CompanyId and
            // JournalNumber.
            if (request.JournalId == null && (request.CompanyId == null || request.JournalNumber == null))
            {
                throw new WorkBookServerException("CompanyId or JournalNumber is not defined but are required when JournalId is not set.");
            }

            if (request.JournalId == null)
            {
                
                // The casts cannot fail here, because the check above requires both values
                // whenever JournalId is null.
                var journal = await Get(new FinanceJournalByJournalNumberRequest { JournalNumber = (int)request.JournalNumber, CompanyId = (int)request.CompanyId });

                if (journal == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalBookedNotFound), MessageEnum.FinanceJournalBookedNotFound);
                }

                // Filling in the id lets the status lookup below work the same way for both kinds
                // of request.
                request.JournalId = journal.Id;
            }
            else
            {
                var journal = await Get(new FinanceJournalRequest { Id = (int)request.JournalId });

                if (journal == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalBookedNotFound), MessageEnum.FinanceJournalBookedNotFound);
                }

                // The stored journal's company and number overwrite any values sent alongside the
                // id, so the company lookup below uses the journal's own company.
                request.CompanyId = journal.CompanyId;
                request.JournalNumber = journal.JournalNumber;
            }

            FinanceJournalHeaderVisualization journalVisualization = null;

            if (request.JournalId != null)
            {
                journalVisualization = await Get(new FinanceJournalHeaderVisualizationRequest { JournalId = (int)request.JournalId });
            }

            List<GenericBoolResponse> result = new List<GenericBoolResponse>();

            if (journalVisualization == null)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalBookedNotFound });
            }

            // The company is looked up only to report it as missing; the access check itself runs
            // against the company of the status row.
            var company = await Db.SingleByIdAsync<Company>(request.CompanyId);
            if (company == null)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.CompanyRequired });
            }
            else
            {
                await CheckAccessToFinance(journalVisualization.CompanyId);
            }

            // The checks do not stop at the first failure: a journal that is both booked and
            // cancelled adds two entries, and only the earlier one is thrown.
            if (journalVisualization.Automatic)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalAutomaticCannotBeEdited });
            }

            if (journalVisualization.Booked)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalBookedCannotBeEdited });
            }

            if (journalVisualization.Cancelled)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalCancelledCannotBeEdited });
            }

            if (journalVisualization.SourceType != FinancialJournalSourceTypeCode.Manual && journalVisualization.SourceType != FinancialJournalSourceTypeCode.ManualReversing)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalCannotBeEditedNotManualOrManualReversing });
            }

            // When the request is not a delete, this adds a second entry with the same message as
            // the check above; because only the first entry is thrown, the caller sees a single
            // message.
            if (!request.IsDeleting && journalVisualization.SourceType != FinancialJournalSourceTypeCode.Manual && journalVisualization.SourceType != FinancialJournalSourceTypeCode.ManualReversing)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalCannotBeEditedNotManualOrManualReversing });
            }

            // Any approval status above 10 blocks editing. For example, a status of 10 passes this
            // check and 11 fails it.
            if (journalVisualization.ApprovalStatus > 10)
            {
                result.Add(new GenericBoolResponse { Error = true, MessageId = MessageEnum.FinanceJournalMustBeEditedAsRejected });
            }

            // Only the first collected error is reported, in the order the checks appear above.
            var first = result.FirstOrDefault();

            if (first != null)
            {
                if (first.MessageId != null)
                {
                    throw MessageException((MessageEnum)first.MessageId, first.Message);
                }
            }

            return result;
        }

        #endregion Journal: Can be Edited - NotPosted
        #region Journal: Approval status
        /// <summary>
        /// Fetches the status fields for every requested journal in one query by joining each
        /// journal to its header; the Automatic flag comes from the header and the other fields
        /// from the journal.
        /// </summary>
        [ValidationResponseFilter]
        public async Task<List<FinanceJournalHeaderVisualization>> Post(FinanceJournalHeaderVisualizationRequest[] requests)
        {
            var query = Db.From<FinanceJournalHeader>()
                .Join<FinanceJournal>((fjh, fj) => fjh.Id == fj.HeaderId)
                .Select<FinanceJournal, FinanceJournalHeader>((x, y) => new
                {
                    x.Id,
                    y.Automatic,
                    x.Booked,
                    x.SourceType,
                    x.ApprovalStatus,
                    x.Cancelled,
                    x.CompanyId,
                    x.JournalNumber
                });

            // Limits the rows to the requested journal ids. Ids that match no journal simply
            // produce no row, so the result can be shorter than the request array.
            query.WBIn<FinanceJournalHeader, FinanceJournal>(x => x.Id, requests.Select(x => x.JournalId));

            return await Db.WBSelectAsync<FinanceJournalHeader, FinanceJournalHeaderVisualization>(query);
        }
        #endregion Journal: Approval status
        #region Journal: Get next voucher no

        /// <summary>
        /// The post date defaults to today before the call, and the procedure may replace the
        /// voucher number, date and text through its in-out parameters.
        /// </summary>
        public async Task<JournalGetVoucherSequenceNextNumberResponse> GetVoucherSequenceNextNumber(int CompanyId, int JournalNumber, string VoucherNo, DateTime? PostDate, string postText)
        {
            PostDate = PostDate ?? DateTime.Today;

            await CheckAccessToFinance(CompanyId);

            FinanceJournal journal = await Get(new FinanceJournalByJournalNumberRequest { JournalNumber = JournalNumber, CompanyId = CompanyId });

            // Runs before the procedure so that a journal that cannot be edited never draws a
            // number from the sequence.
            checkEditJournal(journal, withNewJournalCheck: false);

            // The sequence used comes from the journal's header, so a missing header stops the
            // method before the procedure runs.
            var header = await Db.SingleByIdAsync<FinanceJournalHeader>(journal.HeaderId);

            if (header == null)
            {
                throw new WorkBookServerException($"Journal header {journal.HeaderId} not found");
            }

            using (var command = Db.SqlProc("FinJournalGetVouchSeq", new { UserSession.UserId, JournalNumber, CompanyId, SequenceId = header.FinanceSequenceId, SequenceCode = (string)null, SequenceYear = (int?)null, PeekOnly = false }))
            {
                // The voucher number and the comment are limited to 50 characters each. The values
                // passed in are sent as inputs and then read back as outputs.
                SqlParameter voucherNoParameter = command.AddSqlParameter("VouchNo", SqlDbType.NVarChar, VoucherNo, ParameterDirection.InputOutput, 0, 0, 50);
                SqlParameter postDateParameter = command.AddSqlParameter("PostDate", SqlDbType.DateTime, PostDate, ParameterDirection.InputOutput, 0, 0, 0);
                SqlParameter postTextParameter = command.AddSqlParameter("Comment", SqlDbType.NVarChar, postText, ParameterDirection.InputOutput, 0, 0, 50);

                command.ExecNonQuery();

                VoucherNo = voucherNoParameter.ParseDbParameter<String>();
                var date = postDateParameter.ParseDbParameter<DateTime?>();
                // If the procedure returns no date, today is used again, so the response's date is
                // always set.
                PostDate = date ?? DateTime.Today;
                postText = postTextParameter.ParseDbParameter<String>();
            }

            return new JournalGetVoucherSequenceNextNumberResponse
            {
                VoucherNumber = VoucherNo,
                PostDate = PostDate,
                PostText = postText

            };
        }
        #endregion Journal: Get next voucher no

        #region Period check list: Patch (Check Access)
        /// <summary>
        /// The patch is applied to the data object first, so both the original and the new company
        /// are known before anything is saved.
        /// </summary>
        [ValidationResponseFilter]
        public async Task<FinancePeriodCheckList> Post(FinancePeriodCheckListPatchRequest request)
        {
            IPatchDataObject<FinancePeriodCheckList> item = await PatchDataAsync(request);
            var newData = item.NewData;
            var originalData = item.OriginalData;

            // When the patch moves the record to another company, the caller needs finance access
            // to the old company as well as the new one.
            if (originalData != null && originalData.CompanyId != newData.CompanyId)
            {
                await CheckAccessToFinance(originalData.CompanyId);
            }

            await CheckAccessToFinance(newData.CompanyId);

            // Saving happens only after both access checks have passed, so a failed check leaves
            // the stored record unchanged.
            return await _service.PatchAsync(item);
        }
        #endregion
    }
}
