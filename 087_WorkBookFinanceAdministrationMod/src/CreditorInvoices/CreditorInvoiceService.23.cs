#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using Company = WorkBook.Shared.ServiceModel.DTO.Core.Company;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices;

[Authenticate]
public partial class CreditorInvoiceService : WorkBookService
{
    public async Task CopyInterCompanyVouchersToNewJournal(CopyInterCompanyVouchersToNewJournalRequest request)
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
}
