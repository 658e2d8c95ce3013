/*
 * Saves accrual data for a creditor invoice detail, copies a creditor invoice's voucher file
 * between storage locations, and resolves country, state and county ids through a validation
 * request. Post works from instance state (currentVoucherDetail, CurrentVoucher, accrualDetails),
 * which must be set before it runs. It first patches the detail's accrual account in-process, then
 * replaces that detail's AccrualDetail rows. Put renames the target invoice's voucher file in the
 * database before asking the document store to copy the file.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

public partial class CreditorInvoiceService : WorkBookService
{
    public async Task Post(CreditorInvoiceAccrual request)
    {
        var patch = new Dictionary<string, string> { { "Id", this.currentVoucherDetail.Id.ToString() }, { "AccrualAccountId", request.AccrualAccountId.ToString() } };

        await RunInProcessAsync(async () =>
        {
            // The patch runs as an internal in-process request with the accrual-account-change and
            // skip-access-check flags set.
            await Patch(new CreditorInvoiceDetailPatchInternalRequest
            {
                    Patch = patch,
                    AllowChangeAccrualAccount = true,
                    SkipAccessCheck = true
            });
        });

        // Deleting every existing row for this detail (ReferenceType 0) before inserting makes the
        // list a full replacement, so repeated calls do not pile up duplicate rows.
        await Db.DeleteAsync<AccrualDetail>(x => x.ReferenceId == currentVoucherDetail.Id && x.ReferenceType == 0);

        foreach (var item in accrualDetails)
        {
            item.ReferenceId = currentVoucherDetail.Id;
            item.ReferenceType = 0;
            item.CurrencyId = CurrentVoucher.CurrencyId;
            // The identity returned by the insert is written back onto each item, so the in-memory
            // list matches the stored rows.
            var id = await Db.InsertAsync(item, selectIdentity: true);
            item.Id = (int)id;

        }
    }

    public async Task Put(CreditorInvoiceFilesCopyRequest request)
    {
        // Only VoucherFileName and a UTC DateChanged are updated, and only on the target invoice
        // row.
        await Db.ParameterizeUpdateAsync<CreditorInvoice>(new
        {
            VoucherFileName = request.Target.VoucherFileName,
            DateChanged = DateTime.UtcNow
        }, Db.From<CreditorInvoice>().Where(x => x.Id == request.Target.Id), false);

        ReuseConnection();

        using (RunInProcessScope())
        {
            // The two storage provider ids use .Value, so a null id on either the source or the
            // target throws before the copy is requested.
            await ResolveAsync(new DocumentsFileModifyRequest()
            {
                DirectoryPath = request.Source.VoucherFileArchivePath,
                FileName = request.Source.VoucherFileName,
                Destination = Path.Combine(request.Target.VoucherFileArchivePath, request.Target.VoucherFileName),
                Id = request.Source.VoucherFileArchivePathStorageProviderId.Value,
                DestinationProviderId = request.Target.VoucherFileArchivePathStorageProviderId.Value
            }, "COPY");
        }
    }

    private async Task<Tuple<int?, int?, int?>> ValidateCountryAsync(int? countryId, int? stateId, int? countyId)
    {
        // The three ids, nulls included, are passed as given, and the tuple from the Get
        // validation request is returned unchanged.
        return await ResolveAsync<Tuple<int?, int?, int?>>(new CountryValidationCheckRequest
        {
            Id = countryId,
            StateId = stateId,
            CountyId = countyId
        }, "Get");
    }
}
