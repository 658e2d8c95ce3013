/*
 * Serves role-gated ServiceStack endpoints for project posting within one company. Two endpoints
 * query the database directly: one lists cross-company creditor invoices and the other lists
 * material expenses, both up to a date. Every other endpoint calls the shared ProjectPostingAsync
 * with a posting type and an action. The action sets the expected result: OutputAll should yield a
 * list of suggestion rows, OutputSummary a list of summary rows, and Book an int. Each of those
 * endpoints tests the runtime type and throws the NoSuggestions message on a mismatch. Every
 * endpoint that does its own work first awaits CheckAccessToFinance for the request's company, and
 * the GET booking endpoints forward to the matching POST.
 */
using WorkBook.FinanceAdministration.Logic.ProjectPosting;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using System;
using ServiceStack.OrmLite;
// using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.TimeEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
// using FennoRel.Shared.Enums; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using Job = WorkBook.Shared.ServiceModel.DTO.Job;

using FennoRelService = WorkBook.RestEngine.WorkBookService;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingsSuggestionsService : FennoRelService
    {
        #region VoucherSuggestions

        /// <summary>
        /// Lists cross-company creditor invoices for one company, voucher status and journal number
        /// whose post date is on or before request.Date. It projects them straight into the
        /// visualization DTO instead of going through ProjectPostingAsync.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<VouchersEditDateVisualization>> Get(CrossCompanyVouchersEditDateVisualizationRequest request)
        {
            // Access is checked before any query is built, so a caller without finance access for
            // this company gets the failure from CheckAccessToFinance and no rows.
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<CreditorInvoice>();
            // This is an inner join on VendorId, so an invoice whose vendor has no
            // FinancialPartner row is left out, and the partner columns become available to the
            // projection.
            q.Join<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>((x, y) => x.VendorId == y.Id);
            // All five conditions must hold. The date bound is inclusive, so an invoice posted
            // exactly on request.Date is included.
            q.Where<CreditorInvoice>(x => x.CompanyId == request.CompanyId && x.VoucherStatusId == request.VoucherStatusId
                                && x.JournalNumber == request.JournalNumber && x.CrossCompany == true && x.PostDate <= request.Date);

            // OrmLite fills VouchersEditDateVisualization from the joined columns by matching
            // names. No matching rows gives an empty list, not the NoSuggestions error used by the
            // other endpoints.
            return await Db.SelectAsync<VouchersEditDateVisualization>(q);
        }

        /// <summary>
        /// Lists material expenses up to request.Date in one journal, scoped to the company through
        /// the job each expense belongs to.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<MaterialEditDateVisualization>> Get(MaterialsEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<MaterialExpenseDTO>();
            // This inner join to Job drops expenses that have no existing job row, and it is what
            // makes the company filter below possible.
            q.Join<Job.Job>((me, j) => me.JobId == j.Id);
            // Lambda parameters follow the generic type order, so y is the Job and x the material
            // expense. Date and journal come from the expense, company comes from the job, and the
            // date bound is inclusive.
            q.Where<Job.Job, MaterialExpenseDTO>((y, x) => x.PostDate <= request.Date && x.JournalNumber == request.JournalNumber && y.CompanyId == request.CompanyId);

            List<MaterialEditDateVisualization> data = await Db.SelectAsync<MaterialEditDateVisualization>(q);

            // The helper is awaited and receives the same list instance that is returned, so
            // whatever it does to the rows happens before the response is sent.
            await stripJobAndCustomerNames<MaterialEditDateVisualization>(data);

            return data;
        }

        /// <summary>
        /// Each suggestion endpoint follows one pattern: check access, ask ProjectPostingAsync for
        /// OutputAll of one posting type, and accept the result only if it is a
        /// List&lt;SuggestionsVisualization&gt;.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(VouchersSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var timing = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.VoucherPosting);

            // The is test is false for null as well as for any other type. Both a missing result
            // and a result of the wrong shape therefore surface as the NoSuggestions message in a
            // plain Exception.
            if (!(timing is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)timing;
        }

        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(MaterialsSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // This follows the same flow as the voucher suggestions, with
            // PostingType.MaterialPosting, and passes no job id.
            var material = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.MaterialPosting);

            if (!(material is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)material;
        }

        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(AdjustmentSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Adjustment, invoice and job-closure postings pass request.JobId as an extra argument
            // to ProjectPostingAsync. The voucher, material and cross-company calls omit it.
            var adjustments = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.AdjustmentPosting, request.JobId);

            if (!(adjustments is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)adjustments;
        }

        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(InvoiceSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Invoice suggestions use PostingType.InvoicePosting with the job id, the same pair
            // that the sales summary and sales booking endpoints use.
            var invoicePosting = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.InvoicePosting, request.JobId);

            if (!(invoicePosting is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)invoicePosting;
        }

        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(JobClosuresSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Job closures also pass the job id. The shared type check means an unexpected result
            // type throws instead of returning a partial list.
            var jobClousure = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.JobClosure, request.JobId);

            if (!(jobClousure is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)jobClousure;
        }

        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(CrossCompanyVouchersSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Cross-company suggestions go through ProjectPostingAsync with CrossCompanyPosting.
            // The cross-company edit-date listing above queries creditor invoices directly
            // instead.
            var data = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.CrossCompanyPosting);

            if (!(data is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)data;
        }

        #endregion

        #region Summaries

        /// <summary>
        /// The summary endpoints mirror the suggestion endpoints one for one, but request
        /// ActionType.OutputSummary and expect List&lt;SummaryVisualization&gt;. A suggestion list
        /// returned here would fail the type test and throw.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(VoucherSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var timing = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.VoucherPosting);

            // As with the suggestions, null and any other result type both lead to the
            // NoSuggestions exception.
            if (!(timing is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)timing;
        }

        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(MaterialsSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var material = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.MaterialPosting);

            if (!(material is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)material;
        }

        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(AdjustmentsSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The adjustments summary takes the job id, the same argument set as the adjustment
            // suggestion and booking endpoints.
            var adjustments = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.AdjustmentPosting, request.JobId);

            if (!(adjustments is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)adjustments;
        }

        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(SalesSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The sales summary maps onto PostingType.InvoicePosting, so sales requests and
            // invoice requests reach the same posting type.
            var invoicePosting = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.InvoicePosting, request.JobId);

            if (!(invoicePosting is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)invoicePosting;
        }

        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(JobClosuresSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var jobClousure = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.JobClosure, request.JobId);

            if (!(jobClousure is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)jobClousure;
        }

        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(CrossCompanyVoucherSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The cross-company summary takes no job id, matching the cross-company suggestions
            // call.
            var data = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.CrossCompanyPosting);

            if (!(data is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)data;
        }

        #endregion

        #region Bookings

        /// <summary>
        /// This GET entry point forwards the same request object to the POST overload, which does
        /// the access check and the booking, so both verbs behave identically.
        /// </summary>
        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(VouchersBookingRequest request)
        {
            return await Post(request);
        }

        /// <summary>
        /// Booking asks ProjectPostingAsync for ActionType.Book and requires an int back, which is
        /// returned to the caller unchanged.
        /// </summary>
        [RequiredRole("2")]
        public async Task<int> Post(VouchersBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var timing = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.VoucherPosting);

            // A boxed int passes this test, but null or any list type does not. A booking that
            // yields no count therefore throws the NoSuggestions message.
            if (!(timing is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            // The cast unboxes the value that the test just above confirmed is an int.
            return (int)timing;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(MaterialsBookingRequest request)
        {
            // Forwards to the material booking POST below, so access checking happens there.
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(MaterialsBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Material booking uses the same posting type as the material suggestions and summary
            // endpoints, without a job id.
            var material = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.MaterialPosting);

            if (!(material is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)material;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(AdjustmentsBookingRequest request)
        {
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(AdjustmentsBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Adjustment booking passes the job id, like the other adjustment endpoints.
            var adjustments = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.AdjustmentPosting, request.JobId);

            if (!(adjustments is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)adjustments;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(SalesBookingRequest request)
        {
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(SalesBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Sales booking maps to PostingType.InvoicePosting with the job id.
            var invoicePosting = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.InvoicePosting, request.JobId);

            if (!(invoicePosting is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)invoicePosting;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(JobClosuresBookingRequest request)
        {
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(JobClosuresBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Job-closure booking passes the job id and expects an int, like the other bookings.
            var jobClosure = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.JobClosure, request.JobId);

            if (!(jobClosure is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)jobClosure;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(IntercompanyTransactionsBookingRequest request)
        {
            return await Post(request);
        }

        /// <summary>
        /// In this file PostingType.IntercompanyTransactions appears only in this booking, and no
        /// job id is passed with it.
        /// </summary>
        [RequiredRole("2")]
        public async Task<int> Post(IntercompanyTransactionsBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var intercompany = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.IntercompanyTransactions);

            // A null or non-int result is reported with the same NoSuggestions message as every
            // other booking.
            if (!(intercompany is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)intercompany;
        }

        /// <summary>
        /// Forwards to the Post overload that accepts CrossCompanyVouchersBookingRequest, so
        /// whatever that overload checks and returns applies here.
        /// </summary>
        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(CrossCompanyVouchersBookingRequest request)
        {
            return await Post(request);
        }

        #endregion
    }
}
