/*
 * Copies one supplier invoice to a new voucher in the same company. The handler runs the shared
 * access check, loads the source invoice, and refuses the copy on several database checks and
 * request checks. It then calls a stored procedure that writes the copy and returns its id through
 * an output parameter. When asked, it also copies the voucher file in the company archive under
 * the new voucher number and stores that name on the copy. Each refusal is thrown before the
 * procedure runs.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Integration.Pagero.DataAccess.Infrastructure; (namespace held by no part)
// using WorkBook.Integration.Skat.DataAccess; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using Enums = WorkBook.FinanceAdministration.BusinessModel.Enums; (namespace held by no part)
using ServiceStackHacks = ServiceStack.OrmLite.ServiceStackHacks; // 013 declares it in ServiceStack.OrmLite

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    /// <summary>
    /// Copies a supplier invoice to a new voucher number in the same company through the
    /// VendInvCopy procedure, after refusing a used voucher number, cross-company or type 11/12
    /// vouchers, accrued details and an empty invoice number.
    /// </summary>
    // 008 routes the request as PUT only: the handler answered POST, its verb is mended.
    public async Task<CreditorInvoice> Put(VendorInvoiceCopyRequest request)
    {
        CreditorInvoice? invoice;
        
        await _creditorInvoiceSharedLogic.CreditorInvoiceAccessCheckById(new VendorInvoiceAccessCheckByIdRequest { Id = request.Id }, Request.IsInProcessRequest());
        invoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == request.Id);

        // Voucher numbers are checked only within the source invoice's company, so the same number
        // in another company passes. The ¤T1¤ placeholder in the message is replaced by the
        // requested number.
        if (await Db.ExistsAsync<CreditorInvoice>(
                x => x.VoucherNumber == request.VoucherNumber && x.CompanyId == invoice.CompanyId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MsgCreditVoucherNumberExistInCompany).Replace("¤T1¤", request.VoucherNumber), MessageEnum.MsgCreditVoucherNumberExistInCompany);
        }

        // Cross-company invoices and voucher types 11 or 12 are refused with the accrued-entry
        // message.
        if (await ServiceStackHacks.ExistsAsync(Db, Db.From<CreditorInvoice>().Where(x => x.Id == request.Id && (x.CrossCompany || x.VoucherType == 11 || x.VoucherType == 12)))) 
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MsgCreditAccruedEntry), MessageEnum.MsgCreditAccruedEntry);
        }

        // This joins the source voucher's detail lines to accrual details that point at them by
        // detail id with reference type DetailVendorInvoiceId. Any match refuses the copy.
        if (await ServiceStackHacks.ExistsAsync(Db, Db.From<CreditorInvoiceDetail>().Join<AccrualDetail>((x, y) => y.ReferenceType == (int)ReferenceTypeEnum.DetailVendorInvoiceId && y.ReferenceId == x.Id).Where(x => x.VoucherNumber == invoice.VoucherNumber && x.CompanyId == invoice.CompanyId)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MsgInvoiceAccrualCreditNote), MessageEnum.MsgInvoiceAccrualCreditNote);
        }

        // An empty or null invoice number is refused, and the InvoiceNumberAlreadyExist message is
        // reused for it.
        if (string.IsNullOrEmpty(request.InvoiceNumber))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceNumberAlreadyExist), MessageEnum.InvoiceNumberAlreadyExist);
        }
        // This applies only when a file will be copied, because the voucher number becomes the
        // file name. "A/7" or ".." is refused. A null voucher number makes the comparison null,
        // which counts as false, so it passes here.
        if (request.CopyVoucherFile == true && !string.IsNullOrEmpty(invoice.VoucherFileName) && (request.VoucherNumber?.IndexOfAny(new[] { '/', '\\' }) >= 0 || request.VoucherNumber is "." or ".."))
        {
            throw new ArgumentException("Voucher number cannot be used as a file name.", nameof(request.VoucherNumber));
        }
        // Idg and Ids both receive the current user id. Unset option flags are sent as false.
        using (var command = Db.SqlProc("VendInvCopy", new 
        { 
            Idg = UserSession.UserId,
            Ids = UserSession.UserId,
            CompanyId = invoice.CompanyId,
            VoucherNumberSource = invoice.VoucherNumber,
            VoucherNumberTarget = request.VoucherNumber,
            InvoiceNumberTarget = request.InvoiceNumber,
            ReverseAmount = request.ReverseAmount ?? false,
            SetPostingDate = request.SetPostingDate ?? false,
            CopyPurchaseOrderDetailLinks = request.CopyPurchaseOrderDetailLinks ?? false
        }))
        {
            // RecId is the procedure's output. Its value is read after execution, inside this
            // using block, to load the new invoice.
            var recordIdParam = command.AddParam("RecId", direction: ParameterDirection.Output, dbType: DbType.Int32);
            await command.ExecuteNonQueryAsync();

            var returnInvoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == Convert.ToInt32(recordIdParam.Value));
                
            if (request.CopyVoucherFile == true && !string.IsNullOrEmpty(invoice.VoucherFileName)) 
            {
                Company? company;
                company = await Db.SingleAsync<Company>(x => x.Id == invoice.CompanyId);

                // The source file's extension is kept: voucher "A100" with "scan.pdf" gives
                // "A100.pdf" in the same archive directory.
                var fileName = $"{request.VoucherNumber}{Path.GetExtension(invoice.VoucherFileName)}";
                ReuseConnection();
                // Calling .Value on a null storage provider id throws InvalidOperationException
                // before the copy is requested.
                await ResolveAsync(new DocumentsFileModifyRequest { DirectoryPath = company.VoucherFileArchivePath, FileName = invoice.VoucherFileName, Destination = Path.Combine(company.VoucherFileArchivePath, fileName), Id = company.VoucherFileArchivePathStorageProviderId!.Value }, "COPY");
                // The new name and UTC time are written only to the copy, after the file copy
                // request has returned.
                await Db.ParameterizeUpdateAsync<CreditorInvoice>(new
                {
                    VoucherFileName = fileName,
                    VoucherFileDate = DateTime.UtcNow
                }, Db.From<CreditorInvoice>().Where(x => x.Id == returnInvoice.Id), false);
            }
                
            // This object was read before the file update, so it does not carry the new
            // VoucherFileName.
            return returnInvoice;
        }
    }
}
