/*
 * Builds the rows shown when editing posting dates, for three kinds of records. The cross-company
 * voucher query and the materials query each check finance access for the company and then only
 * read data. The time-entry handler writes the request date to the journal's batches before
 * reading any entries. It then loads every entry of the journal and runs a fixed sequence of
 * suggestion passes on each one. That sequence is repeated once for an entry when the first run
 * reports a missing accounting model.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.Logic.Enumerations;
using WorkBook.FinanceAdministration.Logic.Logic;
using WorkBook.FinanceAdministration.Logic.Logic.ProjectPosting;
using WorkBook.FinanceAdministration.Logic.Procedures;
using WorkBook.FinanceAdministration.Logic.Utility.Extensions;
using WorkBook.FinanceAdministration.Module.Enumerations;
using WorkBook.FinanceAdministration.Module.Interfaces.ProjectPosting;
using WorkBook.Integration.Pagero.Logic.Providers;
using WorkBook.Integration.Skat.Logic.Providers;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Interfaces;
using WorkBook.Settings.DataAccess.DbOutput.Models;
using WorkBook.Settings.DataAccess.DTOModels.Enumerations;
using WorkBook.Settings.Logic.Logic.Bank;
using WorkBook.Settings.Logic.Logic.Invoice;
using WorkBook.Settings.Logic.Logic.Order;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountsReceivable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorQuotation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentProposal;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PeriodEnd;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Voucher;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.StorageProvider;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        public async Task<List<VouchersEditDateVisualization>> Get(CrossCompanyVouchersEditDateVisualizationRequest request)
        {

            // Access for the requested company is checked before anything is read.
            await CheckAccessToFinance(request.CompanyId, true);

            // The filters on company, voucher status, journal number, cross-company flag and a
            // post date on or before request.Date are combined with AND. The inner join to
            // FinancialPartner on VendorId leaves out invoices that have no matching partner row.
            var query = Db.From<CreditorInvoice>().Join<FinancialPartner>((x, y) => x.VendorId == y.Id).Where(x => x.CompanyId == request.CompanyId
            && x.VoucherStatusId == request.VoucherStatusId
            && x.JournalNumber == request.JournalNumber
             && x.CrossCompany == true
            && x.PostDate <= request.Date
              );

            // Columns from both joined tables are mapped into VouchersEditDateVisualization by
            // matching names.
            return await Db.SelectAsync<VouchersEditDateVisualization>(query);


        }

        public async Task<List<MaterialEditDateVisualization>> Get(MaterialsEditDateVisualizationRequest request)
        {

            await CheckAccessToFinance(request.CompanyId, true);

            // Keeps materials with ApprovalStatus 40 and JournalNumber 0 that are not rentals
            // (false and null both count as not rental), belong to the company and are posted on
            // or before request.Date. The inner joins to Job and Employee drop rows that lack
            // either.
            var query = Db.From<MaterialsDTO>()
                .Join<MaterialsDTO, Job>((tr, j) => tr.JobId == j.Id)
                .Join<MaterialsDTO, WorkBook.Shared.ServiceModel.DTO.Core.Employee>((x, y) => x.ResourceId == y.Id)
                .Where(x => x.ApprovalStatus == 40 && x.JournalNumber == 0)
            .Where(x => x.IsRental == false || x.IsRental == null)
            .Where(x => x.CompanyId == request.CompanyId)
            .Where(x => x.PostDate <= request.Date);


            // JobId is optional. When it is null, materials of every job are returned.
            if (request.JobId != null)
            {
                query = query.Where(x => x.JobId == request.JobId);

            }



            var test = await Db.SelectAsync<MaterialEditDateVisualization>(query);
            // stripJobAndCustomerNames is given the column names JobId and JobName and is applied
            // to the loaded list, which is then returned as it stands.
            await stripJobAndCustomerNames(test, "JobId", "JobName");

            return test;


        }

        /// <summary>
        /// Callers need role "2". Each batch update is awaited before the entries are read, so the
        /// later steps run only after every batch has been processed.
        /// </summary>
        [RequiredRole("2")]
        /// <summary>
        /// Suggestions related to project costing. Order has to be retained, as later suggestions
        /// depends on earlier processing.
        /// </summary>
        public async Task<List<TimeEntriesEditDateVisualization>> Get(TimeEntriesEditDateVisualizationRequest request)
        {
            // data holds the rows as loaded, and dataItems collects the rows that are returned.
            List<TimeEntriesEditDateVisualization> data;
            var dataItems = new List<TimeEntriesEditDateVisualization>();

            // Update all batches that have editdate less than request.editdate
            var q = Db.From<TimeEntryBatch>();
            // Successive Where calls are combined with AND, so a batch must be in the journal and
            // have an edit date on or before request.Date.
            q.Where<TimeEntryBatch>(x => x.JournalNumber == request.JournalNumber);
            q.Where<TimeEntryBatch>(x => x.EditDate <= request.Date);
            var batches = await Db.SelectAsync(q);

            foreach (var batch in batches)
            {
                // request.Date must be non-null here, because .Value throws otherwise. The legacy
                // update receives PostDate as a short date string, which depends on the current
                // culture.
                batch.EditDate = request.Date.Value;
                await LegacyProjectsUpdateTimeEntryBatch(batch.Id, new { PostDate = request.Date.Value.ToShortDateString() }, "process vouchers");
            }


            // Loop all data
            var q2 = Db.From<TimeEntry>();
            // Unlike the batch query, this one has no date filter, so every entry of every batch
            // in the journal is loaded.
            q2.Join<TimeEntryBatch>((x, y) => x.BatchId == y.Id);
            q2.Where<TimeEntryBatch>(x => x.JournalNumber == request.JournalNumber);

            data = await Db.SelectAsync<TimeEntriesEditDateVisualization>(q2);

            await stripJobAndCustomerNames<TimeEntriesEditDateVisualization>(data);

            // A single TimeSuggestionsXc is initialised once and shared by the TimeSuggestionsEdit
            // of every entry.
            var timeSuggestionsXc = new TimeSuggestionsXc();
            await timeSuggestionsXc.Init(Db);

            foreach (var dataItem in data)
            {
                // Each entry gets a fresh TimeSuggestionsEdit initialised with its
                // TimeStampTypeId, which must be non-null.
                TimeSuggestionsEdit timeSuggestions = new TimeSuggestionsEdit();
                await timeSuggestions.Init(Db, dataItem.TimeStampTypeId.Value, timeSuggestionsXc);

                // timeStampTypeId_1
                timeSuggestions.TimeStampIdSuggestions1(dataItem);
                // Passes 1 to 5 run in this order, as the method's summary requires. Pass 2 is the
                // only one that is awaited and given Db.
                await timeSuggestions.TimeStampIdSuggestions2(Db, dataItem);
                timeSuggestions.TimeStampIdSuggestions3(dataItem);
                timeSuggestions.TimeStampIdSuggestions4(dataItem);
                timeSuggestions.TimeStampIdSuggestions5(dataItem);

                // When an entry has a TimeStampId and its suggestions text contains the
                // no-accounting-model error, all five passes run again with true passed to the
                // first pass. This rerun happens at most once per entry.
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
                // The entry's Message comes from GetMessage after the passes. Every entry, whether
                // rerun or not, is added to the result in query order.
                dataItem.Message = timeSuggestions.GetMessage();
                dataItems.Add(dataItem);
            }
            return dataItems;
        }
    }
}
