/*
 * Manages the payment mode setups of creditors for one company. Put builds a setup from a payment
 * mode type's defaults, saves it in a transaction and then reads it back through Get. Get returns
 * the setup joined with its payment mode visualization, limited to the requesting company. Delete
 * removes a setup only when it exists, the company keeps at least one other setup, and no payable,
 * proposal, transaction, journal entry, creditor invoice or financial partner refers to its
 * payment mode.
 */
using System.Data;
using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartnerAccount; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.RestEngine;
using FinancialPartner = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;
using FinancialPartnerPaymentProposal = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartnerPaymentProposal;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

[Authenticate]
public partial class CreditorService : WorkBookService
{
    /// <summary>
    ///   <para>Convenience service for creating Payment mode configurations for creditors.</para>
    ///   <para>This service creates a payment mode with the required data for the type and Id of subsequently created method for the new creditor setup.</para>
    ///   <para>The default method for the new setup is set when the type has exactly one method.</para>
    /// <para>Moved here from CreditorService.37.cs (left out), under the route's verb (PUT; there it stood as Post).</para>
    /// </summary>
    public async Task<CreditorPaymentProposalSetupVisualization> Put(PaymentModeCreditorCompanyPutRequest request)
    {
        await CheckAccess(request.CompanyId, CompanyEmployeeAccess.Accounting);
        // The existence check comes first so that an unknown TypeId raises the domain message
        // rather than letting SingleByIdAsync return nothing.
        var typeExists = await Db.ExistsAsync<PaymentModeCreditorType>(x => x.Id == request.TypeId);
        if(!typeExists)
            throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceInvalidPaymentModeCreditorType), MessageEnum.FinanceInvalidPaymentModeCreditorType);
        var type = await Db.SingleByIdAsync<PaymentModeCreditorType>(request.TypeId);
        // The name, file path and file names are copied from the type's defaults, so the new setup
        // starts as an instance of its type.
        var newObject = new PaymentModeCreditorCompany()
                        {
                            PaymentModeTypeId = type.Id,
                            PaymentModeName = type.PaymentModeName,
                            FilePath = type.DefaultFilePath,
                            EntryFileName = type.DefaultEntryFileName,
                            DefinitionFileName = type.DefaultDefinitionFileName,
                            CompanyId = request.CompanyId,
                        };
        // A default method is set only when the type has exactly one method. For example, a type
        // with three methods, or with none, gets no DefaultPaymentMethodId, and the user must
        // choose one later.
        if (await Db.CountAsync<PaymentModeCreditorMethod>(x => x.PayModeTypeId == type.Id) == 1)
        {
            var method = await Db.SingleAsync<PaymentModeCreditorMethod>(x => x.PayModeTypeId == type.Id);
            newObject.DefaultPaymentMethodId = method.Id;
        }

        // The save runs inside a transaction and returns the new setup's id, which the
        // visualization lookup below needs.
        var id = await CreateTransactionAsync(() => Db.SavePaymentModeCreditorCompanyAsync(request.CompanyId, newObject));
        // The saved row is read back through Get, so the caller receives the same joined shape
        // that a read request returns.
        var result = await Get(new CreditorPaymentProposalSetupVisualizationRequest
         {
                 CompanyId = request.CompanyId,
                 Id = id,
         });
        return result;
    }

    [RequiredRole("2")]
    public async Task<bool> Delete(PaymentModeCreditorCompanyDeleteRequest request)
    {
        // Both flags are checked together here, and finance access is checked again below against
        // the stored row's company.
        await CheckAccess(request.CompanyId, CompanyEmployeeAccess.PaymentModeAccess | CompanyEmployeeAccess.Change);
        
        var existQ = Db.From<PaymentModeCreditorCompany>()
                        .Where(x => x.Id == request.Id);
        // A clone is passed so that existQ stays unchanged and can be reused below to select the
        // stored CompanyId.
        if (!await ServiceStackHacks.ExistsAsync(Db, existQ.Clone()))
        {
            // already deleted
            return true;
        }

        //check security access. Call db after the existence check - to hide from unauthorized users
        existQ.Select(x => x.CompanyId);
        // This reads the CompanyId of the row itself, which may differ from the CompanyId sent in
        // the request.
        var companyId = await Db.ScalarAsync<int>(existQ);
        await CheckAccessToFinance(companyId, true);

        var q = Db.From<PaymentModeCreditorCompany>().Where(x => x.Id == request.Id);
        q.Select(x => x.PaymentModeId);
        // The payment mode id found here is the key that every usage query below filters on.
        var paymentModeId = await Db.ScalarAsync<int>(q);

        //validate at least 2 payment modes for delete
        if (await Db.CountAsync<PaymentModeCreditorCompany>(x => x.CompanyId == request.CompanyId) < 2)
        {
            // A company with a single setup gets a count of 1, which is below 2, so its last
            // payment mode can never be removed.
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeleteLastPayMode), MessageEnum.CannotDeleteLastPayMode);
        }

        //CHECK PAY SETUPS - Are paymentMode used in any of the tables?

        // FinancialPartnerPayableHeader
        var fpQuery = Db.From<FinancialPartnerPayableHeader>().Where(x => x.CompanyId == request.CompanyId && paymentModeId == x.PayModeId);

        // FinancialPartnerPaymentProposal
        var appQ = Db.From<FinancialPartnerPaymentProposal>();
        // Proposals have no company column of their own, so they are joined to their payable
        // header to filter on the header's CompanyId.
        appQ.Join<FinancialPartnerPayableHeader>((x, y) => y.Id == x.AccountReceivablePayablePayId);
        appQ.Where<FinancialPartnerPaymentProposal, FinancialPartnerPayableHeader>((x,y) => (x.PaymentModeId == paymentModeId) && (y.CompanyId == request.CompanyId));

        // AccountReceivableTransactions
        var atQ = Db.From<AccountReceivableTransactions>().Where(x => x.CompanyId == request.CompanyId && paymentModeId == x.PayModeId);
            
        // FinanceJournalEntry
        var fjQ = Db.From<FinanceJournalEntry>().Where(x => x.CompanyId == request.CompanyId && paymentModeId == x.PayModeId);

        // CreditorInvoice
        var creditorInvoiceQuery = Db.From<CreditorInvoice>()
            .Where(x => x.CompanyId == request.CompanyId && paymentModeId == x.PaymentModeId);

        // FinancialPartner
        var fpQ = Db.From<FinancialPartner>().Where(x => x.CompanyId == request.CompanyId && paymentModeId == x.CreditorPaymentDefinitionId);

        // Each flag below ORs the previous one, so once a usage is found the remaining queries are
        // skipped. The last flag ends up true when any of the six tables refers to the payment
        // mode.
        var payIsUsedInArp = await ServiceStackHacks.ExistsAsync(Db, fpQuery);

        bool payIsUsedInApp = payIsUsedInArp || await ServiceStackHacks.ExistsAsync(Db, appQ);
        bool payIsUsedInAt = payIsUsedInApp || await ServiceStackHacks.ExistsAsync(Db, atQ);
        bool payIsUsedInFj = payIsUsedInAt || await ServiceStackHacks.ExistsAsync(Db, fjQ);
        bool payIsUsedOnCreditorInvoice = payIsUsedInFj || await ServiceStackHacks.ExistsAsync(Db, creditorInvoiceQuery);
        bool payIsUsedInFp = payIsUsedOnCreditorInvoice || await ServiceStackHacks.ExistsAsync(Db, fpQ);

        // Any reference blocks the delete, so rows that point to this payment mode never lose
        // their target.
        if (payIsUsedInFp) throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeleteUsedPayMode), MessageEnum.CannotDeleteUsedPayMode);

        // Delete
        await Db.DeleteAsync<PaymentModeCreditorCompany>(x => x.CompanyId == request.CompanyId && x.Id == request.Id);
        // True is returned both after a delete and when the row was already gone, so repeating the
        // request is harmless.
        return true;
    }

    [RequiredRole("2")]
    public async Task<CreditorPaymentProposalSetupVisualization> Get(CreditorPaymentProposalSetupVisualizationRequest request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        await CheckAccessToFinance(request.CompanyId, true);

        var sql = Db.From<PaymentModeCreditorCompany>();
        // The join condition also requires the visualization to belong to the requesting company,
        // so a setup whose mode belongs to another company yields no row.
        sql.Join<PayModeCreditorVisualization>((x, y) => x.PaymentModeId == y.Id && y.CompanyId == request.CompanyId);
        sql.Where(x => x.Id == request.Id && x.CompanyId == request.CompanyId);

        // The joined columns are mapped into the visualization DTO, which combines the setup's
        // fields with its payment mode's fields.
        return await Db.SingleAsync<CreditorPaymentProposalSetupVisualization>(sql);
    }
}
