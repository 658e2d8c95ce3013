using FennoRel.FinanceAdministration.Logic.ProjectPosting;
using System.Collections.Generic;
using System.Threading.Tasks;
using FennoRel.RestEngine;
using ServiceStack;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using System;
using ServiceStack.OrmLite;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.TimeEntry;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using FennoRel.Shared.Enums;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.DTO.Job.Invoices;
using System.Linq;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using Job = FennoRel.Shared.ServiceModel.DTO.Job;

namespace FennoRel.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingsSuggestionsService : FennoRelService
    {
        #region VoucherSuggestions

        [RequiredRole("2")]
        public async Task<List<VouchersEditDateVisualization>> Get(CrossCompanyVouchersEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<CreditorInvoice>();
            q.Join<FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>((x, y) => x.VendorId == y.Id);
            q.Where<CreditorInvoice>(x => x.CompanyId == request.CompanyId && x.VoucherStatusId == request.VoucherStatusId
                                && x.JournalNumber == request.JournalNumber && x.CrossCompany == true && x.PostDate <= request.Date);

            return await Db.SelectAsync<VouchersEditDateVisualization>(q);
        }

        [RequiredRole("2")]
        /// <summary>
        /// Suggestions related to project costing. Order has to be retained, as later suggestions
        /// depends on earlier processing.
        /// </summary>
        public async Task<List<TimeEntriesEditDateVisualization>> Get(TimeEntriesEditDateVisualizationRequest request)
        {
            List<TimeEntriesEditDateVisualization> data;
            var dataItems = new List<TimeEntriesEditDateVisualization>();

            // Update all batches that have editdate less than request.editdate
            var q = Db.From<TimeEntryBatch>();
            q.Where<TimeEntryBatch>(x => x.JournalNumber == request.JournalNumber);
            q.Where<TimeEntryBatch>(x => x.EditDate <= request.Date);
            var batches = await Db.SelectAsync(q);

            foreach (var batch in batches)
            {
                batch.EditDate = request.Date.Value;
                await LegacyProjectsUpdateTimeEntryBatch(batch.Id, new { PostDate = request.Date.Value.ToShortDateString() }, "process vouchers");
            }


            // Loop all data
            var q2 = Db.From<TimeEntry>();
            q2.Join<TimeEntryBatch>((x, y) => x.BatchId == y.Id);
            q2.Where<TimeEntryBatch>(x => x.JournalNumber == request.JournalNumber);

            data = await Db.SelectAsync<TimeEntriesEditDateVisualization>(q2);

            await stripJobAndCustomerNames<TimeEntriesEditDateVisualization>(data);

            var timeSuggestionsXc = new TimeSuggestionsXc();
            await timeSuggestionsXc.Init(Db);

            foreach (var dataItem in data)
            {
                TimeSuggestionsEdit timeSuggestions = new TimeSuggestionsEdit();
                await timeSuggestions.Init(Db, dataItem.TimeStampTypeId.Value, timeSuggestionsXc);

                // timeStampTypeId_1
                timeSuggestions.TimeStampIdSuggestions1(dataItem);
                await timeSuggestions.TimeStampIdSuggestions2(Db, dataItem);
                timeSuggestions.TimeStampIdSuggestions3(dataItem);
                timeSuggestions.TimeStampIdSuggestions4(dataItem);
                timeSuggestions.TimeStampIdSuggestions5(dataItem);

                if (dataItem.TimeStampId.HasValue
                    && dataItem.TimeSuggestions.Contains(Strings.ErrorNoAccountingModel)
                )
                {
                    timeSuggestions.TimeStampIdSuggestions1(dataItem, true);
                    await timeSuggestions.TimeStampIdSuggestions2(Db, dataItem);
                    timeSuggestions.TimeStampIdSuggestions3(dataItem);
                    timeSuggestions.TimeStampIdSuggestions4(dataItem);
                    timeSuggestions.TimeStampIdSuggestions5(dataItem);
                }
                dataItem.Message = timeSuggestions.GetMessage();
                dataItems.Add(dataItem);
            }
            return dataItems;
        }

        [RequiredRole("2")]
        public async Task<List<MaterialEditDateVisualization>> Get(MaterialsEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<MaterialExpenseDTO>();
            q.Join<Job.Job>((me, j) => me.JobId == j.Id);
            q.Where<Job.Job, MaterialExpenseDTO>((y, x) => x.PostDate <= request.Date && x.JournalNumber == request.JournalNumber && y.CompanyId == request.CompanyId);

            List<MaterialEditDateVisualization> data = await Db.SelectAsync<MaterialEditDateVisualization>(q);

            await stripJobAndCustomerNames<MaterialEditDateVisualization>(data);

            return data;
        }

        [RequiredRole("2")]
        public async Task<List<SalesInvoicesEditDateVisualization>> Get(SalesEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var q = Db.From<Invoice>();
            q.Join<Job.Job>((i, j) => i.JobId == j.Id);
            q.Where<Invoice>(x => x.Number != null);
            q.Where<Invoice>(x => x.JournalNumber == request.JournalNumber);
            q.Where<Invoice>(x => x.PostDate <= request.Date);
            q.Where<Job.Job>(x => x.CompanyId == request.CompanyId);

            var data = await Db.SelectAsync<SalesInvoicesEditDateVisualization>(q);

            // Need to adjust the data for general invoices differently from invoices belonging to a job
            var messageEliminatePartInvoicesGeneral = GetMessage(MessageEnum.EliminatePartInvoicesGeneral);
            foreach (var fp in data)
            {
                if (fp.InvoiceTypeId == (int)InvoiceType.General && fp.EliminatePartInvoice)
                {
                    fp.Message = messageEliminatePartInvoicesGeneral;
                }
            }

            await stripJobAndCustomerNames<SalesInvoicesEditDateVisualization>(data);

            return data;
        }

        [RequiredRole("2")]
        public async Task<List<SuggestionsVisualization>> Get(VouchersSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var timing = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.VoucherPosting);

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

            var data = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputAll, PostingType.CrossCompanyPosting);

            if (!(data is List<SuggestionsVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SuggestionsVisualization>)data;
        }

        #endregion

        #region Summaries

        [RequiredRole("2")]
        public async Task<List<SummaryVisualization>> Get(VoucherSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var timing = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.VoucherPosting);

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

            var data = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.OutputSummary, PostingType.CrossCompanyPosting);

            if (!(data is List<SummaryVisualization>))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (List<SummaryVisualization>)data;
        }

        #endregion

        #region Bookings

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(VouchersBookingRequest request)
        {
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(VouchersBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var timing = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.VoucherPosting);

            if (!(timing is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)timing;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(MaterialsBookingRequest request)
        {
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(MaterialsBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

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

            var jobClosure = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.JobClosure, request.JobId);

            if (!(jobClosure is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)jobClosure;
        }

        [RequiredRole("2")]
        public async Task<bool> Get(IntercompanyTransactionsIsBookingFirstRequest request)
        {
            return await _logic.GetIntercompanyTransactionsIsBookingFirst(request.CompanyId, request.EndDate);
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(IntercompanyTransactionsBookingRequest request)
        {
            return await Post(request);
        }

        [RequiredRole("2")]
        public async Task<int> Post(IntercompanyTransactionsBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var intercompany = await ProjectPostingAsync(request.CompanyId, request.EndDate, ActionType.Book, PostingType.IntercompanyTransactions);

            if (!(intercompany is int))
            {
                throw new Exception(GetMessage(MessageEnum.NoSuggestions));
            }
            return (int)intercompany;
        }

        [RequiredRole("2")]
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(CrossCompanyVouchersBookingRequest request)
        {
            return await Post(request);
        }

        #endregion
    }
}
