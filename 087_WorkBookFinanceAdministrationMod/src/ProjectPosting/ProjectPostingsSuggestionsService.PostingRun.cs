/*
 * Runs a project-posting stored procedure for one company, either to preview what would be posted
 * or to book it. The outer switch on the action type sets the preview flags, and both output modes
 * then jump into the booking branch, which maps the posting type to one input/output flag, checks
 * the end date and builds the procedure call. When booking, the method reads a journal number back
 * from the output parameter that matches the posting type. For some posting types it queues
 * follow-up requests, then returns the number. In the output modes it instead returns the
 * procedure's rows as either a detailed or a summary list.
 */
using System;
using System.Data;
using ServiceStack;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    [Authenticate]
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        /// <summary>
        /// companyId is used for the finance access check and is passed to the procedure as
        /// HireRateLevel. JobId is forwarded unchanged and must be null for material and resale
        /// posting. The return value is either a journal number or a list of rows, depending on
        /// postType.
        /// </summary>
        public async Task<object> Post(int companyId, ActionType postType, PostingType postType2, int? JobId, DateTime endDate)
        {
            // The finance access check runs first, ahead of any validation or database call.
            await CheckAccessToFinance(companyId, addMessageFormatting: true);

            // All flags start false, and each accepted posting type below sets exactly one of the
            // posting flags. The two select flags only change in the output modes.
            bool doSumSelect = false;
            bool doDetSelect = false;
            bool doMatSelect = false;
            bool doTimSelect = false;
            bool doResSelect = false;
            bool postRegu = false;
            bool postSales = false;
            bool postClose = false;
            bool postInterCo = false;
            bool postCrossCompany = false;

            // Follow-up requests are collected during booking but only queued after a nonzero
            // journal number has been confirmed.
            var commands = new List<(string Verb, object Request)>();

            switch (postType)
            {
                // OutputAll asks for detailed rows and then continues in the Book case through
                // goto. All three action types therefore share the posting-type mapping and the
                // procedure setup, and Book leaves both select flags false.
                case ActionType.OutputAll:
                    doSumSelect = false;
                    doDetSelect = true;
                    goto case ActionType.Book;

                case ActionType.OutputSummary:
                    doSumSelect = true;
                    doDetSelect = false;
                    goto case ActionType.Book;

                case ActionType.Book:
                    switch (postType2)
                    {
                        case PostingType.Matirial:
                            doMatSelect = true;

                            // Material posting rejects a job filter; Resales below makes the same
                            // check with the same material message.
                            if (JobId.HasValue)
                            {
                                throw new WorkBookMessageException(GetMessage(MessageEnum.MatiralPostingMustNotHaveJobSelected), MessageEnum.MatiralPostingMustNotHaveJobSelected);
                            }

                            break;

                        case PostingType.Timekeeping:
                            doTimSelect = true;
                            break;

                        case PostingType.Resales:
                            doResSelect = true;

                            if (JobId.HasValue)
                            {
                                throw new WorkBookMessageException(GetMessage(MessageEnum.MatiralPostingMustNotHaveJobSelected), MessageEnum.MatiralPostingMustNotHaveJobSelected);
                            }

                            break;

                        case PostingType.Other:
                            postRegu = true;
                            break;

                        case PostingType.Sales:
                            postSales = true;
                            break;

                        case PostingType.JobClosed:
                            postClose = true;
                            break;

                        case PostingType.InterCompany:
                            postInterCo = true;
                            break;

                        case PostingType.Sales_CrossCompany:
                            postCrossCompany = true;
                            break;

                        // Unknown posting types are rejected here, before the date is validated or
                        // the database is touched.
                        default:
                            throw new WorkBookMessageException(GetMessage(MessageEnum.ProjectCorePosting_InvalidPostTypeFormUI), MessageEnum.ProjectCorePosting_InvalidPostTypeFormUI);
                    }

                    SqlParametersValidator.ValidateDateTime(endDate, "EndDate");

                    // doTimSel, doMatSel and doResSel are always sent as false. The kind of
                    // posting is chosen instead through the input/output parameters added below.
                    using (var cmd = Db.SqlProc(
                        "FinProjectPosting",
                        new
                        {
                            PostUserId = UserSession.UserId,
                            HireRateLevel = companyId,
                            EndDate = endDate,
                            doDetSel = doDetSelect,
                            doTimSel = false,
                            doMatSel = false,
                            doResSel = false,
                            doAudit = false,
                            JobId = JobId,
                            ShowJobRec = false,
                            doSumSel = doSumSelect,
                            returnData = false,
                            doDebug = false
                        }, false))
                    {
                        // Gives the procedure up to 3600 seconds, one hour, before the command
                        // times out.
                        cmd.CommandTimeout = 3600;

                        // Each bool flag is sent as an Int32 input/output parameter that the
                        // procedure can overwrite. Note the pairing as written: PostVouch carries
                        // the material flag and PostMat carries the resale flag. After booking,
                        // only the parameter that matches postType2 is read.
                        var postVouch = cmd.AddParam("PostVouch", doMatSelect, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postTime = cmd.AddParam("PostTime", doTimSelect, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postMat = cmd.AddParam("PostMat", doResSelect, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postRegu1_4 = cmd.AddParam("PostRegu", postRegu, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postSales1_4 = cmd.AddParam("PostSales", postSales, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postClose1_4 = cmd.AddParam("PostJobClose", postClose, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postInterCompany = cmd.AddParam("PostInterComp", postInterCo, System.Data.ParameterDirection.InputOutput, DbType.Int32);
                        var postCrossCompany1_4 = cmd.AddParam("PostCrossCompanyVouchers", postCrossCompany, System.Data.ParameterDirection.InputOutput, DbType.Int32);

                        switch (postType)
                        {
                            case ActionType.Book:
                                // Only the Book mode executes without reading rows. The output
                                // parameter values are read after this call completes.
                                await cmd.ExecuteNonQueryAsync();

                                switch (postType2)
                                {
                                    case PostingType.Matirial:
                                        // Every branch below either assigns VoucherNumberM or
                                        // throws, so it is always assigned when the zero check
                                        // after the switch reads it.
                                        int VoucherNumberM;

                                        // Material posting is the only case that tells the
                                        // outcomes apart. An int journal queues pay-when-paid
                                        // processing, DBNull reports that no vouchers were
                                        // identified, and any other value raises a generic
                                        // exception.
                                        if (postVouch.Value is int)
                                        {
                                            VoucherNumberM = (int)postVouch.Value;
                                            commands.Add(("POST", new ProcessJobsForPayWhenPaidFromJournalRequest { JournalNumber = VoucherNumberM, CompanyId = companyId }));
                                        }
                                        else if (postVouch.Value == DBNull.Value)
                                            throw new WorkBookMessageException(GetMessage(MessageEnum.MaterialPosting_NoVouchersIdentified), MessageEnum.MaterialPosting_NoVouchersIdentified);
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    // For timekeeping, resales, other and sales, any non-int
                                    // value, including DBNull, raises the generic exception. No
                                    // follow-up work is queued for these types.
                                    case PostingType.Timekeeping:
                                        if (postTime.Value is int)
                                            VoucherNumberM = (int)postTime.Value;
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    case PostingType.Resales:
                                        if (postMat.Value is int)
                                            VoucherNumberM = (int)postMat.Value;
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    case PostingType.Other:
                                        if (postRegu1_4.Value is int)
                                            VoucherNumberM = (int)postRegu1_4.Value;
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    case PostingType.Sales:
                                        if (postSales1_4.Value is int)
                                            VoucherNumberM = (int)postSales1_4.Value;
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    // Job-closed posting reports a missing triggering job, instead
                                    // of the generic error, when no int comes back.
                                    case PostingType.JobClosed:
                                        if (postClose1_4.Value is int)
                                            VoucherNumberM = (int)postClose1_4.Value;
                                        else
                                            throw new WorkBookMessageException(GetMessage(MessageEnum.NoJobCausingTrigger), MessageEnum.NoJobCausingTrigger);

                                        break;

                                    case PostingType.InterCompany:
                                        if (postInterCompany.Value is int)
                                        {
                                            VoucherNumberM = (int)postInterCompany.Value;
                                            // Intercompany booking queues one request, keyed by
                                            // the owning company and its journal number.
                                            commands.Add(("POST", new IntercompanyTransactionsBookingCreateConversationRequest { OwnerCompanyId = companyId, OwnerJournalNumber = VoucherNumberM }));
                                        }
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    case PostingType.Sales_CrossCompany:
                                        if (postCrossCompany1_4.Value is int)
                                        {
                                            // Cross-company sales queue two requests in order:
                                            // pay-when-paid processing first, then copying the
                                            // intercompany vouchers into a new journal.
                                            VoucherNumberM = (int)postCrossCompany1_4.Value;
                                            commands.Add(("POST", new ProcessJobsForPayWhenPaidFromJournalRequest { JournalNumber = VoucherNumberM, CompanyId = companyId }));
                                            commands.Add(("POST", new CopyInterCompanyVouchersToNewJournalRequest { JournalNumber = VoucherNumberM, CompanyId = companyId }));
                                        }
                                        else
                                            throw new Exception(GetMessage(MessageEnum.MaterialPosting_UnexpectedReturnValueOfJournalNumber));

                                        break;

                                    // This branch cannot be reached for the types the first switch
                                    // accepted. Its throw also keeps VoucherNumberM assigned on
                                    // every path that continues.
                                    default:
                                        throw new WorkBookMessageException(GetMessage(MessageEnum.NoJobCausingTrigger), MessageEnum.NoJobCausingTrigger);
                                }

                                // A journal number of 0 means nothing was posted. The throw
                                // discards the collected commands, so, for example, a material run
                                // that returns 0 has its pay-when-paid request dropped rather than
                                // queued.
                                if (VoucherNumberM == 0)
                                    throw new WorkBookMessageException(GetMessage(MessageEnum.ProjectPosting_NoVouchersPosted), MessageEnum.ProjectPosting_NoVouchersPosted);
                                else
                                {
                                    // Commands are queued as background work in the order they
                                    // were added, and each one is marked as allowing non-critical
                                    // errors.
                                    foreach (var (Verb, Request) in commands)
                                    {
                                        CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
                                        {
                                            Request = Request,
                                            Verb = Verb,
                                            ErrorType = WorkBookService.CreateTaskErrorType.OneOrMoreNonCriticalErrorsMayOccur
                                        });
                                    }

                                    // The journal number is returned boxed as the method's object
                                    // result.
                                    return VoucherNumberM;
                                }

                            case ActionType.OutputAll:
                                // In detail mode, reading the rows is what executes the procedure.
                                // The row list goes through stripJobAndCustomerNames with the
                                // JobId and JobName column names before it is returned.
                                var results = await cmd.ConvertToListAsync<SuggestionsVisualization>();

                                await stripJobAndCustomerNames(results, "JobId", "JobName");

                                return results;

                            // Only OutputSummary reaches this branch, because Book and OutputAll
                            // are handled above and other action types never get this far.
                            default:
                                return await cmd.ConvertToListAsync<SummaryVisualization>();
                        }

                    }

                // Action types other than the three handled above are rejected before any database
                // work.
                default:
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ProjectCorePosting_InvalidActionTypeFromUI), MessageEnum.ProjectCorePosting_InvalidActionTypeFromUI);
            }

        }
    }
}
