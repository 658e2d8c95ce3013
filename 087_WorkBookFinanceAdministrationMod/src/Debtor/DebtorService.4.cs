using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
// using WorkBook.Integration.Skat.Logic.Providers.Debtor; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Options; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PriceBooks; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.DTO.WorkLists; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accrual; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorRecon; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.DebtorRecon; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PriceBook; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Vat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
// using WorkBook.Shared.ServiceModel.Requests.WorkLists; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

[Authenticate]
public partial class DebtorService : WorkBookService
{
    /// <summary>
    /// Finalisation of all debtor and creditor postings
    /// </summary>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<FinanceJournal> Post(RemaindersFinaliseTransactionRequest request)
    {
        int? journalNumber = null;

        await CheckAccessToFinance(request.CompanyId);

        if (request.Type > 2 || request.Type < 0)
        {
            throw new WorkBookServerException("Invalid account type. (0 for debtor, 1 for creditor, 2 for both)");
        }

        //Checking if account exists
        if (request.Type is not 2)
        {
            if (request.AccountId.HasValue)
            {
                var account = await Db.SingleByIdAsync<FinancialPartner>(request.AccountId);

                if (account is null)
                {
                    if (request.Type is 0) //debtor
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidAccount, "Debtor"), MessageEnum.InvalidAccount);
                    }

                    if (request.Type is 1) //creditor
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidAccount, "Creditor"), MessageEnum.InvalidAccount);
                    }
                }

                if (account.CompanyId != request.CompanyId)
                {
                    throw new WorkBookServerException("Account id does not belong to company id: " + request.CompanyId);
                }

                request.CompanyId = account.CompanyId;
            }
        }

        if (!Db.Exists<FinancePeriod>(x => x.CompanyId == request.CompanyId && request.PostDate >= x.StartDate && request.PostDate <= x.EndDate && x.AllowPosting == true))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.FinancePosting), MessageEnum.FinancePosting);
        }

        ReuseConnection();

        await CreateTransactionAsync(async () =>
        {
            using var sp = Db.SqlProc("ArpEqResidualMakeJournal", new { UserId = UserSession.UserId, request.CompanyId, request.PostDate, request.AccountId, request.Type });

            var JournNo = sp.AddParam("JournNo", default, ParameterDirection.InputOutput, DbType.Int32);
            await sp.ExecuteNonQueryAsync();
            journalNumber = SqlParametersValidator.ParseDbParameter<int?>(JournNo);
            if (!journalNumber.HasValue)
            {
                throw new WorkBookServerException("No journal number was generated when finalizing remainder transactions.");
            }
        });

        if(request.DimensionChanges.Any())
        {
            var entryIds = await Db.ColumnAsync<int>(Db.From<FinanceJournalEntry>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == journalNumber.Value).Select(x => x.Id));

            var dimensionValues = await ResolveAsync<List<DimensionValue>>(entryIds.Select(x => new LedgerDimensionValuesRequest { Id = x }).ToArray());

            foreach (var item in dimensionValues)
            {
                foreach (var data in item.Data)
                {
                    int? dimensionValue = data.Value;

                    if (!dimensionValue.HasValue && request.DimensionChanges.ContainsKey(data.Number))
                    {
                        data.Value = request.DimensionChanges[data.Number];
                    }
                }
            }

            await ResolveAsync(dimensionValues.ToArray(), HttpMethods.Post);
        }

        await ResolveAsync<FinanceJournal>(new FinanceJournalPostByJournalNumberRequest() { CompanyId = request.CompanyId, JournalNumber = journalNumber.Value }, HttpMethods.Post);

        return await ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest() { CompanyId = request.CompanyId, JournalNumber = journalNumber.Value });
    }

    /// <summary>
    /// Change one or more attributes from debtor and/or blocked on delivery in and invoice
    /// </summary>
    public async Task<Invoice> Post(JobInvoiceDebtorRequest request)
    {
        //Checks
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.InvoiceId is null)
            {
                throw new ArgumentNullException($"{nameof(request.InvoiceId)} is required");
            }

            //Get invoice to check if it is valid
            var invoice = await ResolveAsync<Invoice>(new InvoiceRequest() { Id = request.InvoiceId.Value });

            if (invoice is null)
            {
                throw MessageException(MessageEnum.JobInvoiceExport);
            }

            if (invoice.RetainerProjectDeliveryJobPriceId.HasValue)
            {
                throw MessageException(MessageEnum.JobInvoice, invoice.Id.ToString());
            }
        }

        using (var sp = Db.SqlProc("JobInvoiceDebtorChange", new { UserId = UserSession.UserId, request.InvoiceId, request.DebtorId, request.Blocked, request.ChangeDeliveryDebtor }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        return await Db.SingleByIdAsync<Invoice>(request.InvoiceId.Value);
    }

    /// <summary>
    /// Customer/Vendor outstanding balance list:CompanyId:AccountNo:AccountName:InvDate:VoucherNumber:Text:Remaining:Amount
    /// </summary>
    public async Task<List<Elimination>> Get(EliminationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        using var sp = Db.SqlProc("ArpEqTmpList", new { UserId = UserSession.UserId, request.CompanyId, request.TypeId, CreateSubInvoice = false, MaxRemaining = 0, IncludeQC = false, request.AccountId, JournId = request.JournalNumber.GetValueOrDefault() });
        var elim = (await sp.ConvertToListAsync<Elimination>()).Where(x => x.Id == request.Id);
        
        if (request.Cutdate.HasValue)
        {
            elim = elim.Where(x => x.DueDate <= request.Cutdate);
            return [..elim];
        }

        return [..elim];
    }

    /// <summary>
    /// Customer/Vendor remainder journal list:CompanyId:PostDate:VoucherNumber:AccountNo:AccountName:Text:Amount:MpCode1:MpCode2
    /// </summary>
    public async Task<List<Elimination>> Get(RemainderRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        using var sp = Db.SqlProc("ArpEqTmpList", new { UserId = UserSession.UserId, request.CompanyId, request.TypeId, CreateSubInvoice = false, request.MaxRemaining, request.Currency, request.AccountId });

        var elim = (await sp.ConvertToListAsync<Elimination>()).Where(x => x.Id == request.Id);
        
        return [..elim];
    }

    public async Task<List<TransactionsEliminationsVisualization>> Get(TransactionEliminationsVisualizationRequest request)
    {        
        var data = await Db.SqlListAsync<TransactionsEliminationsVisualization>("select * from ArpTransSubEqList (@UserId, @Id)",
            new { UserId = UserSession.UserId, request.Id });

        var results = new List<TransactionsEliminationsVisualization>();
        
        var companies = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

        if(companies.Count() > 0)
        {
            foreach (var d in data)
            {
                if (companies.Contains(d.CompanyId))
                {
                    results.Add(d);
                }
            }
        }

        return [..results];
    }

    public async Task<List<TransactionsEliminationsVisualization>> Get(TransactionEliminationVisualizationRequest request)
    {
        var data = await Db.SqlListAsync<TransactionsEliminationsVisualization>("select * from ArpTransSubEqList (@UserId,@AccountId) where ArpTransId = @Id",
            new { UserId = UserSession.UserId, request.AccountId, request.Id });

        var results = new List<TransactionsEliminationsVisualization>();

        var companies = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

        if (companies.Count() > 0)
        {
            foreach (var d in data)
            {
                if (companies.Contains(d.CompanyId))
                {
                    results.Add(d);
                }
            }
        }

        return [..results];
    }

    /// <summary>
    /// Transactions voucher details visualization
    /// <para>Get a transaction with all its postings with the given id, voucher number and company id</para>
    /// </summary>
    /// <returns>
    /// List of FinanceJournalPostingsDetailsVisualization
    /// </returns>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<TransactionsVoucherDetailsVisualization>> Get(TransactionVoucherDetailsVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);
        
        var data = await Db.SqlListAsync<TransactionsVoucherDetailsVisualization>($"select * from GetFinJournalPostingsDetails (@CompanyId, @Id, @VoucherNumber)",
            new { request.CompanyId, request.Id, request.VoucherNumber });

        return [..data];
    }

    /// <summary>
    /// Transaction voucher detail visualization
    /// <para>Get a transaction with all its postings with the given id, journal id, voucher number and company id</para>
    /// </summary>
    /// <returns>
    /// List of FinanceJournalPostingsDetailsVisualization
    /// </returns>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<TransactionsVoucherDetailsVisualization>> Get(TransactionVoucherDetailVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var data = await Db.SqlListAsync<TransactionsVoucherDetailsVisualization>($"select * from GetFinJournalPostingsDetails (@CompanyId, @JournalId, @VoucherNumber) where PostId = @Id",
            new { request.CompanyId, request.JournalId, request.VoucherNumber, request.Id });

        return [..data];
    }

    /// <summary>
    /// Transactions voucher details summarised visualization
    /// <para>Get a summarised transaction with all its postings with the given id, voucher number and company id</para>
    /// </summary>
    /// <returns>
    /// List of FinanceJournalPostingsDetailsSummarisedVisualization
    /// </returns>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<TransactionsVoucherDetailsSummarisedVisualization>> Get(TransactionsVoucherDetailsSummarisedVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var data = await Db.SqlListAsync<TransactionsVoucherDetailsSummarisedVisualization>($"select * from GetFinJournalPostingsDetailsSummerized (@CompanyId, @Id, @VoucherNumber)",
            new { request.CompanyId, request.Id, request.VoucherNumber });

        return [..data];
    }

    /// <summary>
    /// Transaction voucher detail summarised on all relations visualization
    /// <para>Get a summarised transaction with all its postings with the given id, journal id, voucher number and company id</para>
    /// </summary>
    /// <returns>
    /// List of FinanceJournalPostingsDetailsSummarisedVisualization
    /// </returns>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<TransactionsVoucherDetailsSummarisedVisualization>> Get(TransactionsVoucherDetailsSummaryVisualizationRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var data = await Db.SqlListAsync<TransactionsVoucherDetailsSummarisedVisualization>($"select * from GetFinJournalPostingsDetailsSummerized (@CompanyId, @JournalId, @VoucherNumber) where PostId = @Id",
            new { request.CompanyId, request.JournalId, request.VoucherNumber, request.Id });

        return [..data];
    }

    /// <summary>
    /// Transactions voucher details ultra summarised visualization
    /// <para>Get a ultra summarised transaction with all its postings with the given id, voucher number and company id</para>
    /// </summary>
    /// <returns>
    /// List of FinanceJournalPostingsDetailsUltraSummerizedVisualization
    /// </returns>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<FinanceJournalPostingsDetailsUltraSummerizedVisualization>> Get(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor.TransactionsVoucherDetailsUltraSummarisedRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var data = await Db.SqlListAsync<FinanceJournalPostingsDetailsUltraSummerizedVisualization>($"select * from GetFinJournalPostingsDetailsUltraSummerized (@CompanyId, @Id, @VoucherNumber)",
            new { request.CompanyId, request.Id, request.VoucherNumber });

        return [..data];
    }

    /// <summary>
    /// Transactions voucher details ultra summary visualization
    /// <para>Get an ultra summarised transaction with all its postings with the given id, journal id, voucher number and company id</para>
    /// </summary>
    /// <returns>
    /// List of FinanceJournalPostingsDetailsUltraSummerizedVisualization
    /// </returns>
    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<FinanceJournalPostingsDetailsUltraSummerizedVisualization>> Get(WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor.TransactionsVoucherDetailsUltraSummaryRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        var data = await Db.SqlListAsync<FinanceJournalPostingsDetailsUltraSummerizedVisualization>($"select * from GetFinJournalPostingsDetailsUltraSummerized(@CompanyId, @JournalId, @VoucherNumber) where PostId = @Id",
            new { request.CompanyId, request.JournalId, request.VoucherNumber, request.Id });

        return [..data];
    }

    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<EntryApproverInitialsVisualization>> Get(EntryApproverInitialsVisualizationRequest request)
    {
        var data = await Db.SqlListAsync<EntryApproverInitialsVisualization>("select * from GetEntryApproverInitials (@Id)",
            new { request.Id });

        return [..data];
    }

    [RequiredRole(UserRoleExtensions.PermissionInt)]
    public async Task<List<EntryApproverInitialsVisualization>> Get(EntryApproverInitialVisualizationRequest request)
    {
        var data = await Db.SqlListAsync<EntryApproverInitialsVisualization>("select * from GetEntryApproverInitials (@TypeId) where entryId = @Id",
            new { request.TypeId, request.Id });

        return [..data];
    }

    public async Task<List<DebtorInterestGroup>> Get(DebtorInterestGroupsRequest request)
    {
        var filter = Db.From<DebtorInterestGroup>();

        return [..await Db.SelectAsync(filter)];
    }

    public async Task<DebtorInterestGroup> Get(DebtorInterestGroupRequest request)
    { 
        var dig = await Db.SingleByIdAsync<DebtorInterestGroup>(request.Id);

        return dig;
    }

    /// <summary>
    /// Adds a debtor interest group carrying the title that the route sends (its only field) and
    /// returns the stored row with its new id.
    /// </summary>
    [RequiredRole("2")]
    public async Task<DebtorInterestGroup> Put(DebtorInterestPutRequest request)
    {
        var dig = new DebtorInterestGroup { Title = request.Title };

        dig.Id = Convert.ToInt32(await Db.InsertAsync(dig, true));

        return dig;
    }

    public async Task<DebtorInterestGroup> Patch(DebtorInterestPatchRequest request)
    {
        var results = await this.PatchObject<DebtorInterestGroup>(_userSessionProvider, request.Patch);

        return await results.Execute(true);
    }
}
