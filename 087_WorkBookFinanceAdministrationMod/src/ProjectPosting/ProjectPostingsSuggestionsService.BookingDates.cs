/*
 * Runs project posting for a finance company and manages the post dates of the entries it books,
 * most operations through a stored procedure. The cross-company voucher booking endpoint feeds
 * ProjectPostingAsync, which validates the action and posting type and calls FinProjectPosting.
 * That call either returns a journal number (booking) or rows for display (two output modes).
 * Background requests produced by a booking are collected during the call and enqueued only after
 * a non-zero journal number is confirmed. The remaining endpoints reset a running booking, list
 * open and running entries, and move or reset post dates through EditDatesAsync and
 * EqualDatesAsync, which share the same posting-type-to-integer mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using static WorkBook.RestEngine.WorkBookService;
using static WorkBook.Shared.Constants.MessageEnum;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        /// <summary>
        /// Books cross-company vouchers up to the request's end date and returns the journal number
        /// the procedure reports; callers need the SysAdminFinance role and finance access to the
        /// company.
        /// </summary>
        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<int> Post(CrossCompanyVouchersBookingRequest request)
        {
            // Finance access to the company is checked here and again at the start of
            // ProjectPostingAsync.
            await CheckAccessToFinance(request.CompanyId);

            // With ActionType.Book, ProjectPostingAsync either returns a boxed int journal number
            // or throws, so the type test below guards the unboxing cast rather than a normal
            // outcome.
            var result =
                await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.CrossCompanyVouchers);
            if (result is not int)
            {
                throw new Exception(GetMessage(AppRuntimeError));
            }

            return (int)result;
        }

        /// <summary>
        /// Shared engine for all posting types and modes. postType chooses the mode: Book executes
        /// and returns a journal number, OutputAll returns SuggestionsVisualization rows,
        /// OutputSummary returns SummaryVisualization rows. postType2 chooses which of the eight
        /// posting flags is switched on. JobId narrows the procedure to one job and is rejected for
        /// Vouchers and Materials.
        /// </summary>
        private async Task<object> ProjectPostingAsync(int companyId, DateTime endDate, ActionType postType, PostingType postType2, int? JobId = null)
        {
            await CheckAccessToFinance(companyId);

            // Assigned only in the two output branches; the Book branch returns before reaching
            // the end of the method.
            object result;
            // Trace of the two mode flags sent to the procedure: Book leaves both false;
            // OutputSummary sends OnlyShowER1A true and VisualFlag false; OutputAll sends
            // VisualFlag true and OnlyShowER1A false.
            var visualizationFlag = false;
            var executeFlag = false;

            // For an accepted postType2 exactly one of these becomes true; they are sent as the
            // procedure's in/out posting parameters.
            var postVouch = false;
            var postTime = false;
            var postMat = false;
            var postRegu = false;
            var postSales = false;
            var postJobClose = false;
            var postInterComp = false;
            var postCrossCompanyVouchers = false;
            //we store the background requests here, because we cannot enqueue a message before the booking itself has been done
            List<(string verb, object request)> backgroundRequests = new List<(string verb, object request)>();
            switch (postType)
            {
                case ActionType.OutputSummary:
                    visualizationFlag = true;
                    executeFlag = false;
                    // goto case jumps into the Book block, so both output modes share the
                    // validation and procedure setup; only the branch after the parameters are
                    // added differs.
                    goto case ActionType.Book;
                case ActionType.OutputAll:
                    visualizationFlag = false;
                    executeFlag = true;
                    goto case ActionType.Book;
                case ActionType.Book:
                {
                    bool wrongParameter = false;
                    switch (postType2)
                    {
                        case PostingType.Vouchers:
                            postVouch = true;
                            // A job filter is refused for vouchers and materials; the other
                            // posting types pass JobId through to the procedure.
                            if (JobId != null) wrongParameter = true;
                            break;
                        case PostingType.TimeEntries:
                            postTime = true;
                            break;
                        case PostingType.Materials:
                            postMat = true;
                            if (JobId != null) wrongParameter = true;
                            break;
                        case PostingType.Regular:
                            postRegu = true;
                            break;
                        case PostingType.Sales:
                            postSales = true;
                            break;
                        case PostingType.JobClosing:
                            postJobClose = true;
                            break;
                        case PostingType.IntercompanyTransactions:
                            postInterComp = true;
                            break;
                        case PostingType.CrossCompanyVouchers:
                            postCrossCompanyVouchers = true;
                            break;
                        default:
                            // Unrecognised posting types stop here, before any database call.
                            throw new WorkBookMessageException(GetMessage(WrongPostType), WrongPostType);
                    }

                    if (wrongParameter)
                    {
                        throw new WorkBookMessageException(GetMessage(WrongParameters), WrongParameters);
                    }

                    // The end date is checked before the procedure is built, with "EndDate" as the
                    // reported parameter name.
                    SqlParametersValidator.ValidateDateTime(endDate, "EndDate");

                    // Besides the user, company, end date, job and the two mode flags, every
                    // switch in this call is sent as false.
                    using var proc = Db.SqlProc("FinProjectPosting", new
                    {
                        UID = UserSession.UserId,
                        CompanyId = companyId,
                        EndDate = endDate,
                        VisualFlag = executeFlag,
                        OnlyGetStatData = false,
                        DoNeRuTime = false,
                        DoJobReconcTime = false,
                        TakeWarnings1 = false,
                        JobId = JobId,
                        PostGroupCommit = false,
                        OnlyShowER1A = visualizationFlag,
                        SuggestIBeforePosting = false,
                        TakeWarnings2 = false
                    });

                    // CommandTimeout is in seconds, so the procedure may run for up to an hour
                    // before ADO.NET cancels it.
                    proc.CommandTimeout = 3600;

                    // The flags go in as InputOutput Int32 parameters so the procedure can write
                    // back into them; after a booking, the Value of the parameter for the chosen
                    // posting type holds the new journal number. The handles are kept so those
                    // values can be read after execution.
                    var PostVouch = proc.AddParam("PostVouch", postVouch, ParameterDirection.InputOutput, DbType.Int32);
                    var PostTime = proc.AddParam("PostTime", postTime, ParameterDirection.InputOutput, DbType.Int32);
                    var PostMat = proc.AddParam("PostMat", postMat, ParameterDirection.InputOutput, DbType.Int32);
                    var PostRegu = proc.AddParam("PostRegu", postRegu, ParameterDirection.InputOutput, DbType.Int32);
                    var PostSales = proc.AddParam("PostSales", postSales, ParameterDirection.InputOutput, DbType.Int32);
                    var PostJobClose = proc.AddParam("PostJobClose", postJobClose, ParameterDirection.InputOutput, DbType.Int32);
                    var PostInterComp = proc.AddParam("PostInterComp", postInterComp, ParameterDirection.InputOutput, DbType.Int32);
                    var PostCrossCompanyVouchers = proc.AddParam("PostCrossCompanyVouchers", postCrossCompanyVouchers, ParameterDirection.InputOutput, DbType.Int32);

                    // Only Book runs the procedure as a non-query and reads output parameters; the
                    // output modes run it through ConvertToListAsync and read its result rows,
                    // leaving the output parameters unread.
                    if (postType == ActionType.Book)
                    {
                        // Stays 0 if nothing is read; the check after the switch treats 0 as a
                        // failed procedure.
                        int temporaryJournalNumber = 0;
                        await proc.ExecuteNonQueryAsync();

                        switch (postType2)
                        {
                            case PostingType.Vouchers:
                                // The pattern test accepts only a boxed int; a database NULL gets
                                // its own ParameterNotReturned message, any other value the
                                // generic UnexpectedReturn error.
                                if (PostVouch.Value is int postVoucherNumber)
                                {
                                    temporaryJournalNumber = postVoucherNumber;

                                    // Enqueue the background task. This will get executed after the transaction has completed
                                    backgroundRequests.Add(("POST", new ProcessJobsForPayWhenPaidFromJournalRequest()
                                    {
                                        JournalNumber = temporaryJournalNumber,
                                        CompanyId = companyId
                                    }));
                                }
                                else if (PostVouch.Value == DBNull.Value)
                                {
                                    throw new WorkBookMessageException(GetMessage(ParameterNotReturned),
                                        ParameterNotReturned);
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            case PostingType.TimeEntries:

                                // Unlike vouchers, a NULL here falls into the generic
                                // UnexpectedReturn error, as it does for the following types
                                // except job closing, which reports AppRuntimeError.
                                if (PostTime.Value is int postTimeNumber)
                                {
                                    temporaryJournalNumber = postTimeNumber;
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            case PostingType.Materials:

                                if (PostMat.Value is int postMaterialNumber)
                                {
                                    temporaryJournalNumber = postMaterialNumber;
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            case PostingType.Regular:

                                if (PostRegu.Value is int postRegularNumber)
                                {
                                    temporaryJournalNumber = postRegularNumber;
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            case PostingType.Sales:

                                if (PostSales.Value is int postSalesNumber)
                                {
                                    temporaryJournalNumber = postSalesNumber;
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            case PostingType.JobClosing:

                                if (PostJobClose.Value is int postJobClosingNumber)
                                {
                                    temporaryJournalNumber = postJobClosingNumber;
                                }
                                else
                                {
                                    throw new WorkBookMessageException(GetMessage(AppRuntimeError),
                                        AppRuntimeError);
                                }

                                break;
                            case PostingType.IntercompanyTransactions:

                                if (PostInterComp.Value is int postIntercompanyNumber)
                                {
                                    temporaryJournalNumber = postIntercompanyNumber;

                                    // The intercompany conversation request carries the owning
                                    // company and journal number and is only queued here, not
                                    // sent, until the journal number passes the zero check.
                                    backgroundRequests.Add(("POST", new IntercompanyTransactionsBookingCreateConversationRequest()
                                    {
                                        OwnerCompanyId = companyId,
                                        OwnerJournalNumber = temporaryJournalNumber
                                    }));
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            case PostingType.CrossCompanyVouchers:

                                // Cross-company vouchers queue two requests in this order: the
                                // pay-when-paid processing, then the copy of intercompany vouchers
                                // to a new journal; both receive the same journal number and
                                // company.
                                if (PostCrossCompanyVouchers.Value is int postCrossCompanyNumber)
                                {
                                    temporaryJournalNumber = postCrossCompanyNumber;
                                    // Enqueue the background task. This will get executed after the transaction has completed
                                    backgroundRequests.Add(("POST", new ProcessJobsForPayWhenPaidFromJournalRequest()
                                    {
                                        JournalNumber = temporaryJournalNumber,
                                        CompanyId = companyId
                                    }));

                                    // Enqueue the background task. This will get executed after the transaction has completed
                                    backgroundRequests.Add(("POST", new CopyInterCompanyVouchersToNewJournalRequest()
                                    {
                                        JournalNumber = temporaryJournalNumber,
                                        CompanyId = companyId,
                                    }));
                                }
                                else
                                {
                                    throw new Exception(GetMessage(UnexpectedReturn));
                                }

                                break;
                            default:
                                throw new WorkBookMessageException(GetMessage(AppRuntimeError),
                                    AppRuntimeError);
                        }

                        // A zero journal number counts as a failed procedure; for example PostTime
                        // coming back as 0 throws ProcedureFailed here, and because the queue is
                        // handed over only afterwards, no background request from this call is
                        // enqueued.
                        if (temporaryJournalNumber == 0)
                        {
                            throw new WorkBookMessageException(GetMessage(ProcedureFailed),
                                ProcedureFailed);
                        }

                        // Each queued request is handed to CreateBackgroundWork with its verb, in
                        // the order it was added, with errors reported by email.
                        foreach (var (verb, reqObj) in backgroundRequests)
                        {
                            CreateBackgroundWork(new CreateMessageQueueRequest
                            {
                                Request = reqObj,
                                Verb = verb,
                                ErrorType = CreateTaskErrorType.Email
                            });
                        }

                        // Returned boxed through the object result type; the Post endpoint unboxes
                        // it.
                        return temporaryJournalNumber;
                    }
                    else if (postType == ActionType.OutputAll)
                    {
                        // OutputAll maps the procedure's rows to SuggestionsVisualization, then
                        // passes them to stripJobAndCustomerNames with the names of the job id and
                        // job name properties.
                        var rtn = await proc.ConvertToListAsync<SuggestionsVisualization>();

                        await stripJobAndCustomerNames(rtn, nameof(SuggestionsVisualization.JobId),
                            nameof(SuggestionsVisualization.JobName));

                        result = rtn;
                    }
                    else
                    {
                        // OutputSummary, the only mode left here, maps the rows to
                        // SummaryVisualization without any name processing.
                        result = await proc.ConvertToListAsync<SummaryVisualization>();
                    }

                    break;
                }
                default:
                    // Any action type other than Book, OutputAll and OutputSummary is rejected
                    // before a procedure is built.
                    throw new WorkBookMessageException(GetMessage(WrongActionType), WrongActionType);
            }

            return result;
        }

        /// <summary>
        /// Asks FinProjectPostingResetRunning to reset the running booking identified by the
        /// temporary journal number; the procedure receives only the user id and that number, with
        /// no company id, and the method returns true once it completes.
        /// </summary>
        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(RunningBookingResetRequest request)
        {
            using var proc = Db.SqlProc("FinProjectPostingResetRunning", new
            {
                UID = UserSession.UserId,
                TempJournalNumber = request.TempJournalNumber
            });

            // Same one-hour limit as the posting procedure.
            proc.CommandTimeout = 3600;

            await proc.ExecuteNonQueryAsync();

            return true;
        }

        /// <summary>
        /// Lists open entries of one company and expense type with a post date on or before the
        /// requested date, optionally narrowed to one job.
        /// </summary>
        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<List<OpenEntriesVisualization>> Get(OpenEntriesVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<OpenEntriesVisualization>();

            // Makes OrmLite qualify every column in the generated SQL with its table name.
            q.PrefixFieldWithTableName = true;

            // Successive Where calls are combined with AND; the date bound is inclusive.
            q.Where(x => x.PostDate <= request.Date);
            q.Where(x => x.CompanyId == request.CompanyId);
            q.Where(x => x.ExpenseType == request.ExpenseType);

            // A null JobId leaves the query spanning all jobs of the company.
            if (request.JobId != null)
            {
                q.Where(x => x.JobId == request.JobId).Select(x => x.JobId);
            }

            var data = await Db.SelectAsync(q.Select());

            // The loaded rows are passed through stripJobAndCustomerNames, keyed by the job id and
            // job text properties, before they are returned.
            await stripJobAndCustomerNames(data, nameof(OpenEntriesVisualization.JobId), nameof(OpenEntriesVisualization.JobText));
            return data;
        }

        /// <summary>
        /// No request field is used for filtering; the company list from CheckAccessToFinance alone
        /// decides which running bookings are returned.
        /// </summary>
        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<List<RunningBookingVisualization>> Get(RunningBookingVisualizationRequest request)
        {
            // Only the running bookings of the companies the user has finance access to.
            return await Db.SelectAsync(Db.From<RunningBookingVisualization>().WBIn(x => x.CompanyId, await CheckAccessToFinance(false, true)));
        }

        /// <summary>
        /// The five change-date endpoints differ only in the fixed posting type they pass; the
        /// access check here is repeated inside EditDatesAsync.
        /// </summary>
        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(VouchersChangeDateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await EditDatesAsync(UserSession.UserId, request.CompanyId,
                PostingType.Vouchers, request.FromDate, request.ToDate, request.NewPostDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(TimeEntriesChangeDateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await EditDatesAsync(UserSession.UserId, request.CompanyId,
                PostingType.TimeEntries, request.FromDate, request.ToDate, request.NewPostDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(MaterialsChangeDateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await EditDatesAsync(UserSession.UserId, request.CompanyId,
                PostingType.Materials, request.FromDate, request.ToDate, request.NewPostDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(SalesChangeDateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await EditDatesAsync(UserSession.UserId, request.CompanyId,
                PostingType.Sales, request.FromDate, request.ToDate, request.NewPostDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(CrossCompanyVouchersChangeDateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await EditDatesAsync(UserSession.UserId, request.CompanyId,
                PostingType.CrossCompanyVouchers, request.FromDate, request.ToDate, request.NewPostDate);
        }

        /// <summary>
        /// Moves the post date of one posting type's entries in a company by calling
        /// FinProjectPostDateUpdate with the date range and the new date. The posting type is sent
        /// as an integer code. Returns true when the procedure completes; failures arrive as
        /// exceptions.
        /// </summary>
        private async Task<bool> EditDatesAsync(int UID, int CompanyId, PostingType PostType, DateTime FromDate, DateTime ToDate, DateTime NewPostDate)
        {
            await CheckAccessToFinance(CompanyId);

            // 0 marks an unmapped type. Regular, JobClosing and IntercompanyTransactions have no
            // code here, so for example PostingType.Regular leaves type at 0 and throws
            // WrongPostType.
            int type = 0;

            switch (PostType)
            {
                case PostingType.Vouchers:
                    type = 1;
                    break;
                case PostingType.TimeEntries:
                    type = 2;
                    break;
                case PostingType.Materials:
                    type = 3;
                    break;
                case PostingType.Sales:
                    type = 5;
                    break;
                case PostingType.CrossCompanyVouchers:
                    type = 8;
                    break;
            }

            if (type == 0)
            {
                throw new WorkBookMessageException(GetMessage(WrongPostType), WrongPostType);
            }

            // All three dates are checked, each reported under its own parameter name, before the
            // procedure is built.
            SqlParametersValidator.ValidateDateTime((FromDate, nameof(FromDate)), (ToDate, nameof(ToDate)), (NewPostDate, nameof(NewPostDate)));

            // .Date drops the time of day, so a FromDate at 14:30 is sent as midnight of the same
            // day. No CommandTimeout is set here, so the provider default applies.
            using var proc = Db.SqlProc("FinProjectPostDateUpdate", new
            {
                UID = UID,
                CompanyId = CompanyId,
                PostType = type,
                FromDate = FromDate.Date,
                ToDate = ToDate.Date,
                NewPostDate = NewPostDate.Date
            });

            await proc.ExecuteNonQueryAsync();
            return true;
        }

        /// <summary>
        /// These five endpoints do not check finance access themselves; EqualDatesAsync does it
        /// first, with the request's company.
        /// </summary>
        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(VouchersEqualDateRequest request)
        {
            return await EqualDatesAsync(UserSession.UserId, request.CompanyId, PostingType.Vouchers, request.FromDate, request.ToDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(TimeEntriesEqualDateRequest request)
        {
            return await EqualDatesAsync(UserSession.UserId, request.CompanyId, PostingType.TimeEntries, request.FromDate, request.ToDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(MaterialsEqualDateRequest request)
        {
            return await EqualDatesAsync(UserSession.UserId, request.CompanyId, PostingType.Materials, request.FromDate, request.ToDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(SalesEqualDateRequest request)
        {
            return await EqualDatesAsync(UserSession.UserId, request.CompanyId, PostingType.Sales, request.FromDate, request.ToDate);
        }

        [RequiredRole(WorkBookRole.SysAdminFinance)]
        public async Task<bool> Get(CrossCompanyVouchersEqualDateRequest request)
        {
            return await EqualDatesAsync(UserSession.UserId, request.CompanyId, PostingType.CrossCompanyVouchers, request.FromDate, request.ToDate);
        }

        /// <summary>
        /// Counterpart of EditDatesAsync using FinProjectPostDateReset: same access check, same
        /// type codes and the same WrongPostType rule for unmapped types, but only a from/to range
        /// and no new date.
        /// </summary>
        private async Task<bool> EqualDatesAsync(int UID, int CompanyId, PostingType PostType, DateTime FromDate, DateTime ToDate)
        {
            await CheckAccessToFinance(CompanyId);

            int type = 0;

            switch (PostType)
            {
                case PostingType.Vouchers:
                    type = 1;
                    break;
                case PostingType.TimeEntries:
                    type = 2;
                    break;
                case PostingType.Materials:
                    type = 3;
                    break;
                case PostingType.Sales:
                    type = 5;
                    break;
                case PostingType.CrossCompanyVouchers:
                    type = 8;
                    break;
            }

            if (type == 0)
            {
                throw new WorkBookMessageException(GetMessage(WrongPostType), WrongPostType);
            }

            // Only the range is validated, as this operation has no new post date.
            SqlParametersValidator.ValidateDateTime((FromDate, nameof(FromDate)), (ToDate, nameof(ToDate)));

            using var proc = Db.SqlProc("FinProjectPostDateReset", new
            {
                UID = UID,
                CompanyId = CompanyId,
                PostType = type,
                FromDate = FromDate.Date,
                ToDate = ToDate.Date
            });

            // True is returned once the procedure completes; any database error propagates as an
            // exception.
            await proc.ExecuteNonQueryAsync();
            return true;
        }
    }
}
