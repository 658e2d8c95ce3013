/*
 * Serves debtor invoice endpoints on an authenticated partial service, and most of them just pass
 * the request to ResolveAsync and return its result. A few do their own work. One reads electronic
 * file XML rows and checks finance access for each company on them. Another stamps or clears the
 * electronic transfer date and user on many invoices in one update. Another finalizes invoices one
 * at a time, and the watermark change first creates a missing electronic invoice record.
 */
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using WorkBook.FinanceAdministration.BusinessModel.Controllers.Interfaces;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.Logic.Controllers.Interfaces;
using WorkBook.FinanceAdministration.Module.Helpers.Emails;
using WorkBook.Integration.Pagero.Logic.Managers.Interfaces;
using WorkBook.Integration.Skat.Logic.Managers.Interfaces;
using WorkBook.Settings.DataAccess;
using WorkBook.Utility.Abstractions.Enums;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

[Authenticate]
public partial class DebtorInvoiceManagementService : WorkBookService
{
    #region Method Get

    #region XML Zip Document

    /// <summary>
    /// Rows are ordered by LineNumber. Access is checked after the select, once per distinct
    /// non-null CompanyId, so rows with companies 3, 3, null and 5 lead to checks for 3 and 5 only.
    /// </summary>
    public async Task<List<XmlValues>> Get(AccountInvoiceElectronicFileContentRequest requets)
    {
        var q = Db.From<XmlValues>()
                  .Where(a => a.VariableType == requets.VariableType && a.XmlId == requets.XmlId)
                  .OrderBy(a => a.LineNumber);

        var result = await Db.SelectAsync(q);

        foreach (var companyId in result.Select(x => x.CompanyId).Where(x => x != null).Distinct())
        {
            await CheckAccessToFinance((int)companyId, true);
        }

        return result;

    }

    #endregion
    #endregion
    #region Method Post

    #region AccountInvoiceDate
    public async Task<DateTime> Post(AccountInvoiceDateRequest request)
    {
        // The invoice date becomes the voucher date, and the request Id is used as the payment
        // term id for the due-date calculation.
        return await ResolveAsync<DateTime>(new PaymentTermCalculateDateRequest() { VoucherDate = request.Invoicedate, PaymentTermId = request.Id });
    }

    #endregion
    #region AccountInvoiceElectronicStatus

    public async Task Post(AccountInvoiceElectronicStatusRequest request)
    {
            // Only eTransferDate and eTransferResId are written, for each invoice whose Id is in
            // InvoiceIds. With the flag set they get the current UTC time and the session user;
            // with it clear both become null, which clears an earlier transfer mark.
            await Db.WBUpdateOnlyAsync(new Shared.ServiceModel.DTO.Job.Invoices.Invoice()
            {
                eTransferDate = request.ElectronicFileFlag ? DateTime.UtcNow : null,
                eTransferResId = request.ElectronicFileFlag ? UserSession.UserId : null

            },
            x => new { x.eTransferDate, x.eTransferResId }, Db.From<Shared.ServiceModel.DTO.Job.Invoices.Invoice>().WBIn(q => q.Id, request.InvoiceIds));

    }

    #endregion
    #region DebtorInvoiceManagement
    public async Task Post(DebtorInvoiceManagementRequest request)
    {
        // The resolved response is not used, so the endpoint returns no data.
        var response = await ResolveAsync(request);
    }

    #endregion
    #region DebtorInvoiceManagementAddInvoiceNumber

    public async Task Post(DebtorInvoiceManagementAddInvoiceNumberRequest request)
    {
        // The dictionary maps invoice id to the invoice number used when finalizing it.
        var invoiceIds = request.InvoiceNumbersDictionary.Keys.ToList();
        var jobNotClosedInvoiceIds = new List<int>();
        var notClosedJobIds = new List<int>();

        ReuseConnection();
        foreach (var invoiceId in invoiceIds)
        {
            Shared.ServiceModel.DTO.Job.Invoices.InvoiceFinalizeResponse response = null;

            if (request.InvoiceNumbersDictionary.ContainsKey(invoiceId))
            {
                // Invoices are finalized one after another, each in its own RunInProcessAsync
                // call. The response is assigned inside the lambda and read only after that call
                // has completed.
                await RunInProcessAsync(async () =>
                {
                    // The supplied invoice number is passed along, and IgnoreSystemVariable12 is
                    // set the same way in both branches.
                    response = await ResolveAsync<Shared.ServiceModel.DTO.Job.Invoices.InvoiceFinalizeResponse>(new InvoiceFinalizeApproveInternalRequest
                    {
                        Id = invoiceId, 
                        InvoiceNumber = request.InvoiceNumbersDictionary[invoiceId],
                        IgnoreSystemVariable12 = true }, "POST");
                });
            }
            else
            {
                await RunInProcessAsync(async () =>
                {
                    response = await ResolveAsync<Shared.ServiceModel.DTO.Job.Invoices.InvoiceFinalizeResponse>(new InvoiceFinalizeApproveInternalRequest { Id = invoiceId, IgnoreSystemVariable12 = true }, "POST");
                });
            }

            // Each invoice whose finalize response reports the job as not closed is collected for
            // the job lookup below.
            if (!response.JobClosedSuccess)
            {
                jobNotClosedInvoiceIds.Add(invoiceId);
            }
        }

        if (jobNotClosedInvoiceIds.Count > 0)
        {
            // Maps the collected invoices to their job ids with duplicates removed, so invoices 10
            // and 11 on job 7 give just [7].
            var sqlExpression = Db.From<Shared.ServiceModel.DTO.Job.Invoices.Invoice>().WBIn(x => x.Id, jobNotClosedInvoiceIds).Select(x => x.JobId);
            notClosedJobIds.AddRange((await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Invoices.Invoice, int>(sqlExpression)).Distinct());
        }
    }

    #endregion

    #region InvoiceEvaluate
    public async Task<InvoiceEvaluateResponse> Get(InvoiceEvaluateRequest request)
    {
        // The cast picks the typed resolve, so the result comes back as InvoiceEvaluateResponse.
        var response = await ResolveAsync((IReturn<InvoiceEvaluateResponse>)request);
        return response;
    }
    #endregion
    #region DebtorInvoiceManagementChangeWatermark
    public async Task Post(DebtorInvoiceManagementChangeWatermarkRequest request)
    {
        // The electronic invoice record must exist before the watermark request runs. It is
        // created only when electronic invoicing is enabled and no ElectronicInvoice with Id equal
        // to InvoiceId is found; the watermark change runs in every case.
        if (request.EnableElectronicInvoice)
        {
            var isCreated = await Db.ExistsAsync<Shared.ServiceModel.DTO.FinanceAdministration.Debtor.ElectronicInvoice>(x => x.Id == request.InvoiceId);
            if (!isCreated)
            {
                await ResolveAsync(new DebtorInvoiceSaveElectronicInvoiceInternalRequest() { InvoiceId = request.InvoiceId });
            }
        }

        await ResolveAsync(request);
    }

    #endregion
    #region DebtorInvoiceManagementChangeInvoiceEvaluation

    public async Task<DebtorInvoiceManagementChangeInvoiceEvaluationResponse> Post(DebtorInvoiceManagementChangeInvoiceEvaluationRequest request)
    {
        return await ResolveAsync(request);
    }

    #endregion

    #region FormsDataInvoiceLines

    /// <summary>
    /// Unwraps the resolved response and returns only its invoice line helper list.
    /// </summary>
    public async Task<List<FormsDataInvoiceLinesResponseHelper>> Get(FormsDataInvoiceLinesRequest request) => (await ResolveAsync(request)).InvoiceLinesResponseHelpers;

    #endregion
    #region FormsDataInvoiceLines

    public async Task Post(FormsDataInvoiceLinesRequest request) => await ResolveAsync(request);

    #endregion
    #region FormsDataInvoiceLinesDetails

    /// <summary>
    /// Same unwrapping as the plain lines endpoint, but for the details request.
    /// </summary>
    public async Task<List<FormsDataInvoiceLinesResponseHelper>> Get(FormsDataInvoiceLinesDetailsRequest request) => (await ResolveAsync(request)).InvoiceLinesResponseHelpers;

    #endregion

    #region Email ReAssign

    public async Task<EmailSendResponse> Post(EmailReAssignRequest request)
    {
        // The email reassignment is fully handled by the resolved handler, whose send response is
        // returned unchanged.
        return await ResolveAsync(request);
    }

    #endregion

    #endregion
}
