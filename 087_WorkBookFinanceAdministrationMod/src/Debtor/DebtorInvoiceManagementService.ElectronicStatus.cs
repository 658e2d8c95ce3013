/*
 * Runs three batch operations on debtor invoices: changing the report watermark, setting the
 * electronic-file flag, and generating electronic invoice XML through the xml_invoice stored
 * procedure. Each handler first narrows the requested invoice ids with filterInvoiceIds and then
 * works only on the ids that remain. The two update handlers return the refreshed rows through
 * getDebtorInvoiceManagementsByIds. The file handler returns one result per invoice, built from
 * the procedure's output parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.QueryExpressions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorInvoiceManagementService : WorkBookService
{
    public async Task<List<DebtorInvoiceManagement>> Any(DebtorInvoiceManagementChangeWatermarkRequest request)
    {
        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
            return new List<DebtorInvoiceManagement>();

        // A watermark id of 0 means removal. For example, NewWatermarkId 0 becomes null, which
        // skips the existence check and clears ReportWatermarkId on the invoices.
        int? newWatermarkId = request.NewWatermarkId != 0 ? request.NewWatermarkId : null;

        if (newWatermarkId != null && !await Db.ExistsAsync(Db.From<ReportWatermark>()
                                                              .Where(x => x.Id == request.NewWatermarkId)))
        {
            throw MessageException(MessageEnum.WatermarkNotFound);
        }

        // The filtered ids replace the request's ids, so the update, the channel message and the
        // returned rows all use the same reduced set.
        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope);


        await Db.WBUpdateOnlyAsync(
            new Invoice
            {
                ReportWatermarkId = newWatermarkId
            },
            p => new
            {
                p.ReportWatermarkId
            },
            Db.From<Invoice>()
              .WBIn(x => x.Id, request.InvoiceIds),
            true);

        // The message carries the filtered ids, not the ids originally requested.
        SendToChannel("InvoiceManagementUpdated",
                      new { request.InvoiceIds, Action = "Update" });

        return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
    }

    public async Task<List<DebtorInvoiceManagement>> Any(AccountInvoiceElectronicStatusRequest request)
    {
        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
            return new List<DebtorInvoiceManagement>();

        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope, true, true);

        // Setting the flag is refused when the filtered ids include a Pagero invoice. Clearing the
        // flag short-circuits this check, so it is allowed for any set of ids.
        if (request.ElectronicFileFlag && await _pageroInvoiceManagementLogic.IncludesPageroInvoice(request.InvoiceIds.ToWBHashSet()))
            throw new ArgumentException(GetMessage(MessageEnum.CannotSetElectronicFlagRed));

        await CreateTransactionAsync(async () =>
        {
            await Db.UpdateOnlyAsync(() => new Invoice
                                           {
                                               ElectronicFileFlag = request.ElectronicFileFlag,
                                           },
                                     Db.From<Invoice>()
                                       .WBIn(x => x.Id, request.InvoiceIds));
        });

        return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
    }

    public async Task<List<ElectronicInvoice>> Any(AccountInvoiceElectronicFilesRequest request)
    {
        var electronicInvoices = new List<ElectronicInvoice>();

        // Unlike the other two handlers, a null request or empty id list returns null rather than
        // an empty list.
        if (request == null || request.Ids == null || request.Ids.Count == 0)
            return null;

        var invoiceIds = await filterInvoiceIds(request.Ids, null, true, false);

        var test = Db.From<DebtorInvoiceManagement>()
                     .WBIn(x => x.Id, invoiceIds)
                     .GroupBy(x => x.CompanyId)
                     .Select(x => x.CompanyId);

        var companyRows = (await Db.WBSelectAsync(test)).ToList();
        // Grouping by company must yield exactly one row that matches the request's company. Ids
        // spread over two companies give two rows, and an empty filtered list gives zero rows;
        // both cases throw.
        if (companyRows.Count != 1 || companyRows[0].CompanyId != request.CompanyId)
            throw new WorkBookServerException("Company does not match all provided Ids");

        foreach (var invoiceId in invoiceIds)
        {
            // The procedure is called once per invoice, so n ids cost n round trips, and the
            // results keep the order of the filtered ids.
            var dbCmd = Db.SqlProc("xml_invoice", new 
            {
                UserID = UserSession.UserId,
                request.CompanyId, 
                InvoiceId = invoiceId
            });

            try
            {
                // Both output parameters are registered before execution, and their values are
                // read only after it completes.
                var xml = dbCmd.AddParam("XML_File", direction: ParameterDirection.Output, dbType: DbType.String);
                var fileNo = dbCmd.AddParam("XML_File_No", direction: ParameterDirection.Output, dbType: DbType.Int32);
                await dbCmd.ExecuteNonQueryAsync();

                var result = new ElectronicInvoice
                {
                    Id = invoiceId,
                    FileName = Convert.ToString(xml.Value),
                    XMLId = Convert.ToInt32(fileNo.Value)
                };

                electronicInvoices.Add(result);
            }
            finally
            {
                // The command is disposed even when execution throws. In that case the exception
                // propagates, and no partial list is returned.
                dbCmd.Dispose();
            }

        }

        return electronicInvoices;
    }
}
