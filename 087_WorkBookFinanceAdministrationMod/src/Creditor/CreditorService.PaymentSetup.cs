/*
 * Serves creditor payment setup reads for the finance module: payment proposals awaiting approval,
 * creditor types, a company's default creditor payment definition and method, a trimmed creditor
 * list, and a company's creditor payment methods. Each method builds an OrmLite query on the
 * shared Db connection and awaits it without resuming on the captured context. Methods keyed by a
 * company first await CheckAccessToFinance for that company, while the limited creditor list
 * instead rejects portal users. Proposal lookup runs in two steps: open approver rows yield
 * payment ids, and those ids then filter the proposal headers.
 */
using System.Linq.Expressions;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions.Approve;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

#pragma warning disable

public partial class CreditorService : WorkBookService
{
    /// <summary>
    /// Returns proposal headers that still have an unapproved, undeleted approver row and whose
    /// ApprovalStatus is 20.
    /// </summary>
    public async Task<List<FinancialPartnerPaymentHeaderVisualization>> GetPaymentProposalsForApproval(CreditorPaymentProposalsForApprovalRequest request)
    {
        var query = Db.From<FinancialPartnerPayableApprover>()
                      .Where(x => x.Approved == false && x.Deleted == false);

        // Without a ResourceId, approver rows of every resource count; with one, only that
        // resource's rows are considered.
        if (request.ResourceId is not null)
        {
            query.Where(x => x.ResourceId == request.ResourceId.Value);
        }

        // Narrows the approver query in place, so it has to run before the column select below
        // reads ids from it.
        ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.NoLowerPriortyApprover(query);

        // Grouping by ArpPayId returns each payment id once, even when a payment has several open
        // approver rows.
        var paymentIds = await Db.ColumnAsync<int>(query.Select(x => x.ArpPayId).GroupBy(x => x.ArpPayId))
                                  .ConfigureAwait(continueOnCapturedContext: false);

        var expression = await paymentproposalSqlExpression(x => x.ApprovalStatus == 20)
                                .ConfigureAwait(continueOnCapturedContext: false);

        // Keeps only headers whose Id is among the collected payment ids, joining the two steps.
        expression.WBIn(x => x.Id, paymentIds);

        return await Db.WBSelectAsync<FinancialPartnerPaymentHeaderVisualization>(expression)
                                .ConfigureAwait(continueOnCapturedContext: false);
    }

    public async Task<List<PaymentModeCreditorType>> GetCreditorTypesAsync()
    {
        var expression = Db.From<PaymentModeCreditorType>();

        var result = await Db.SelectAsync(expression)
                             .ConfigureAwait(continueOnCapturedContext: false);

        return result;
    }

    /// <summary>
    /// SingleAsync yields null when the company has no row flagged Default.
    /// </summary>
    public async Task<PaymentModeCreditorCompany> GetDefaultCompanyCreditorPaymentDefinitionAsync(DefaultCompanyCreditorPaymentDefinitionRequest request)
    {
        if (request is null)
        {
            throw new ArgumentException("Request is null", nameof(request));
        }

        await CheckAccessToFinance(request.CompanyId).ConfigureAwait(continueOnCapturedContext: false);

        var result = await Db.SingleAsync<PaymentModeCreditorCompany>(x =>
                                x.CompanyId == request.CompanyId && x.Default)
                             .ConfigureAwait(continueOnCapturedContext: false);

        return result;
    }

    public async Task<PaymentModeVisualization> GetDefaultCompanyCreditorPaymentMethodAsync(DefaultCompanyCreditorPaymentMethodRequest request)
    {
        if (request is null)
        {
            throw new ArgumentException("Request is null", nameof(request));
        }

        await CheckAccessToFinance(request.CompanyId).ConfigureAwait(continueOnCapturedContext: false);

        // The definition id is matched against ReferenceType rather than an id column.
        var result = await Db.SingleAsync<PaymentModeVisualization>(
            x => x.CompanyId == request.CompanyId && x.ReferenceType == request.DefinitionId)
            .ConfigureAwait(continueOnCapturedContext: false);

        return result;
    }

    /// <summary>
    /// Projects only six columns, so the result carries identity, number, company, type, name and
    /// blocked state and no other partner data.
    /// </summary>
    public async Task<List<FinancialPartnerLimitedVisualization>> GetLimidedCreditorsList(params CreditorLimitedRequest[] requests)
    {
        if (UserSession.PortalUser)
        {
            throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");
        }

        // Ids that are not found or whose AccountType is not 1 are dropped without error, and a
        // repeated id in requests does not produce a repeated row.
        var query = Db.From<FinancialPartner>()
                      .Where(fp => fp.AccountType == 1)
                      .WBIn(x => x.Id, requests.Select(x => x.Id))
                      .Select(x => new
                      {
                          x.Id,
                          x.AccountNumber,
                          x.CompanyId,
                          x.AccountType,
                          x.Name,
                          x.Blocked
                      });

        return await Db.WBSelectAsync<FinancialPartner, FinancialPartnerLimitedVisualization>(query)
                                .ConfigureAwait(continueOnCapturedContext: false);
    }

    public async Task<List<PaymentModeCreditorCompany>> GetCompanyCreditorPaymentMethodsAsync(CompanyCreditorPaymentMethodsRequest request)
    {
        var query = Db.From<PaymentModeCreditorCompany>()
                      .Where(x => x.CompanyId == request.CompanyId);

        // The query is only built before the access check; nothing reaches the database until the
        // check has passed.
        await CheckAccessToFinance(request.CompanyId).ConfigureAwait(continueOnCapturedContext: false);

        var result = await Db.SelectAsync(query)
                             .ConfigureAwait(continueOnCapturedContext: false);

        return result;
    }
}
