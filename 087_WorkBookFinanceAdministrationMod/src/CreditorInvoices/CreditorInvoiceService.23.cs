#nullable disable
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using Company = WorkBook.Shared.ServiceModel.DTO.Core.Company;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[Authenticate]
public partial class CreditorInvoiceService : WorkBookService
{
    // Named CopyInterCompanyVouchersToNewJournal in the file; the posting suggestions queue the request as a POST, so it is the Post handler.
    public async Task Post(CopyInterCompanyVouchersToNewJournalRequest request)
    {
        var vouchers = await Db.SelectAsync(Db.From<CreditorInvoice>().Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId && x.VoucherFileName != null).Select(x => new { x.VoucherNumber, x.VoucherFileName, x.CompanyId }));

        var companyDict = (await Db.SelectAsync<Company>()).ToDictionary(x => x.Id);

        var query = Db.From<CreditorInvoice>();
        // Counterpart vouchers are fetched in one query for all source vouchers and grouped by
        // origin company and voucher number, so each copy looks up its counterparts without
        // another round trip.
        var dic = (await Db.WBSelectAsync<CreditorInvoice>(query.WBMultiIn(x => x.CompanyIdOrigin, x => x.VoucherNumberOrigin, vouchers.Select(x => new WBMultiValues { Id1 = x.CompanyId, Text2 = x.VoucherNumber })))).GroupBy(inv => new ValueTuple<int?, string>(inv.CompanyIdOrigin, inv.VoucherNumberOrigin)).ToDictionary(group => group.Key, group => group.AsEnumerable());

        // Failures are gathered rather than thrown, so one bad voucher does not stop the rest from
        // being processed.
        var exceptions = new List<Exception>();
        foreach (var voucher in vouchers)
        {
            await CopyVouchers(companyDict, exceptions, _logger, voucher, dic);
        }

        // All collected messages are joined into one exception; literal "\n" sequences inside
        // messages become real line breaks.
        if (exceptions.Count > 0) throw new WorkBookServerException(string.Join("\n", exceptions.Select(x => x.Message)).Replace("\\n", Environment.NewLine));
    }

    /// <summary>
    /// Written (no file declares it) from its caller and the voucher file copies beside it (.28's copy, CreditorInvoiceService.Accrual.cs's file copy):
    /// the source voucher's file is copied from its company's voucher archive into the archive of each intercompany
    /// counterpart (the invoices whose origin is this company and voucher number), named after the counterpart's voucher
    /// number, and the counterpart gets the file name. A failing copy is logged and collected; the others go on.
    /// </summary>
    private async Task CopyVouchers(Dictionary<int, Company> companyDict, List<Exception> exceptions, ILogger logger,
        CreditorInvoice voucher, Dictionary<(int?, string), IEnumerable<CreditorInvoice>> dic)
    {
        if (!dic.TryGetValue((voucher.CompanyId, voucher.VoucherNumber), out var copies))
            return;

        var source = companyDict[voucher.CompanyId];

        foreach (var copy in copies)
        {
            try
            {
                var target = companyDict[copy.CompanyId];
                var fileName = $"{copy.VoucherNumber}{Path.GetExtension(voucher.VoucherFileName)}";

                ReuseConnection();
                using (RunInProcessScope())
                {
                    await ResolveAsync(new DocumentsFileModifyRequest
                    {
                        DirectoryPath = source.VoucherFileArchivePath,
                        FileName = voucher.VoucherFileName,
                        Destination = Path.Combine(target.VoucherFileArchivePath, fileName),
                        Id = source.VoucherFileArchivePathStorageProviderId!.Value,
                        DestinationProviderId = target.VoucherFileArchivePathStorageProviderId!.Value
                    }, "COPY");
                }

                await Db.ParameterizeUpdateAsync<CreditorInvoice>(new
                {
                    VoucherFileName = fileName,
                    VoucherFileDate = DateTime.UtcNow
                }, Db.From<CreditorInvoice>().Where(x => x.Id == copy.Id), false);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Copying the voucher file of voucher {VoucherNumber} (company {CompanyId}) to voucher {CopyVoucherNumber} (company {CopyCompanyId}) failed",
                    voucher.VoucherNumber, voucher.CompanyId, copy.VoucherNumber, copy.CompanyId);
                exceptions.Add(ex);
            }
        }
    }
}
