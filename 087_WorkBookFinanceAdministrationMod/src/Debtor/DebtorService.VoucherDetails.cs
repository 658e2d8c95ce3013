/*
 * Read-only endpoints that return the postings behind a finance journal voucher at three levels of
 * detail (full, summarised and ultra summarised) by selecting from database table-valued
 * functions, plus one that lists approver initials and one that lists a debtor and creates a job.
 * Each detail level has two request forms: one passes the journal id as Id and returns every row
 * for the voucher, the other passes JournalId and uses Id to narrow the result to one posting. All
 * of them except the approver-initials query first check finance access for request.CompanyId, so
 * a user without access gets no rows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.FluentValidation.Results;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.Services.Debtor;
using WorkBook.FinanceAdministration.DataAccess.Services.Debtor;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Report.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Utility.Abstractions;
using WorkBook.Report.DataAccess.Services;
using WorkBook.Utility.Constants;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
    using WorkBook.Shared.ServiceModel.Wrappers;

    [ServiceStack.Authenticate()]
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Id is passed as the journal argument of the function, and no row filter is applied, so
        /// every posting row of the voucher is returned.
        /// </summary>
        public async Task<List<TransactionsVoucherDetailsVisualization>> Get(TransactionVoucherDetailsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            return await Db.SqlListAsync<TransactionsVoucherDetailsVisualization>($"select * from GetFinJournalPostingsDetails (@CompanyId, @Id, @VoucherNumber)", new
            {
                CompanyId = request.CompanyId,
                Id = request.Id,
                VoucherNumber = request.VoucherNumber
            });
        }

        public async Task<List<TransactionsVoucherDetailsVisualization>> Get(TransactionVoucherDetailVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Same function as the full listing, but here JournalId is the journal and Id is
            // matched against PostId; an Id not in the voucher gives an empty list rather than an
            // error.
            return await Db.SqlListAsync<TransactionsVoucherDetailsVisualization>($"select * from GetFinJournalPostingsDetails (@CompanyId, @JournalId, @VoucherNumber) where PostId = @Id", new
            {
                CompanyId = request.CompanyId,
                JournalId = request.JournalId,
                VoucherNumber = request.VoucherNumber,
                Id = request.Id
            });
        }

        public async Task<List<TransactionsVoucherDetailsSummarisedVisualization>> Get(TransactionsVoucherDetailsSummarisedVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The function name is used as written because it names the database object; the
            // parameters match the full listing.
            return await Db.SqlListAsync<TransactionsVoucherDetailsSummarisedVisualization>($"select * from GetFinJournalPostingsDetailsSummerized (@CompanyId, @Id, @VoucherNumber)", new
            {
                CompanyId = request.CompanyId,
                Id = request.Id,
                VoucherNumber = request.VoucherNumber
            });
        }

        public async Task<List<TransactionsVoucherDetailsSummarisedVisualization>> Get(TransactionsVoucherDetailsSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Filtered by PostId like the single-posting full query, returning at most the
            // summarised rows for that posting.
            return await Db.SqlListAsync<TransactionsVoucherDetailsSummarisedVisualization>($"select * from GetFinJournalPostingsDetailsSummerized (@CompanyId, @JournalId, @VoucherNumber) where PostId = @Id", new
            {
                CompanyId = request.CompanyId,
                JournalId = request.JournalId,
                VoucherNumber = request.VoucherNumber,
                Id = request.Id
            });
        }

        public async Task<List<FinanceJournalPostingsDetailsUltraSummerizedVisualization>> Get(TransactionsVoucherDetailsUltraSummarisedRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // The least detailed level; its rows come back as
            // FinanceJournalPostingsDetailsUltraSummerizedVisualization.
            return await Db.SqlListAsync<FinanceJournalPostingsDetailsUltraSummerizedVisualization>($"select * from GetFinJournalPostingsDetailsUltraSummerized (@CompanyId, @Id, @VoucherNumber)", new
            {
                CompanyId = request.CompanyId,
                Id = request.Id,
                VoucherNumber = request.VoucherNumber
            });
        }

        public async Task<List<FinanceJournalPostingsDetailsUltraSummerizedVisualization>> Get(TransactionsVoucherDetailsUltraSummaryRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            // Single-posting form of the ultra summarised query, using the same JournalId and
            // PostId split as the other single-posting forms.
            return await Db.SqlListAsync<FinanceJournalPostingsDetailsUltraSummerizedVisualization>($"select * from GetFinJournalPostingsDetailsUltraSummerized(@CompanyId, @JournalId, @VoucherNumber) where PostId = @Id", new
            {
                CompanyId = request.CompanyId,
                JournalId = request.JournalId,
                VoucherNumber = request.VoucherNumber,
                Id = request.Id
            });
        }

        /// <summary>
        /// No finance access check runs here and no company id is sent; the result depends only on
        /// Id.
        /// </summary>
        public async Task<List<EntryApproverInitialsVisualization>> Get(EntryApproverInitialsVisualizationRequest request)
        {
            return await Db.SqlListAsync<EntryApproverInitialsVisualization>("select * from GetEntryApproverInitials (@Id)", new
            {
                Id = request.Id
            });
        }

        public async Task<DebtorListJob> Get(JobDebtorRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var debtorValidators = new DebtorValidators();

            // Company, payment term and contact are validated together before DebtorManager is
            // called, so a bad value stops the request with no debtor listed and no job created.
            var companyValidationResult = await debtorValidators.ValidateCompanyAndContact(request.CompanyId, request.PaymentTermId, request.ContactId, Db
                , new CultureSettings(request.Culture));
            if (!companyValidationResult.IsValid)
            {
                // All validation errors are thrown together in one ValidationException, not just
                // the first.
                throw new FluentValidation.ValidationException(companyValidationResult.Errors);
            }

            // The manager gets the request culture, the user's settings from the account token and
            // the allowed companies; a separate CultureSettings instance is built for this call.
            return await new DebtorManager().ListDebtorAndCreateJob(request, Db
                , new CultureSettings(request.Culture), new UserSettings(UserAccount.Token), UserAccount.AllowedCompanies);

        }
    }
}
