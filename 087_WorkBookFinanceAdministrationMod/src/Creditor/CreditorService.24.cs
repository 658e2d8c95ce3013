/*
 * Serves a stored payment file as a download and builds the query for payment proposals the user
 * may see. The download checks finance access, loads the file for the stated company and payment
 * mode, and picks a charset from that company's payment-mode settings. It then joins the file's
 * stored lines in order and sends the encoded bytes as an attachment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService : WorkBookService
{
    public async Task<HttpResult> Any(PaymentFileDownloadRequest request)
    {
        // The access check runs before any database read.
        await CheckAccessToFinance(request.CompanyId);
        // The file has to be one of the stated company's: made under its payment mode for one of its journals (as the
        // file generation reads them).
        var paymentfile = await Db.SingleAsync(Db.From<FinanceJournalPaymentFile>().Where(x => x.Id == request.FileId && x.PayModeId == request.PaymodeId
            && Sql.In(x.JournalNumber, Db.From<FinanceJournal>().Where(y => y.CompanyId == request.CompanyId).Select(y => y.JournalNumber))))
            ?? throw MessageException(MessageEnum.DataNotFound);
        var paymode = await  Db.SingleAsync<PaymentModeCreditorCompany>(x => x.PaymentModeId == request.PaymodeId && x.CompanyId == request.CompanyId);

        // Falls back to enum value 5 when the company's payment mode has no encoding set.
        var fileEncoding = paymode.FileEncoding ?? 5;

        // The resolved enum item's Name is used as the charset name, so it must be a name
        // Encoding.GetEncoding recognises or the download fails.
        var charset = (await ResolveAsync<wbEnum>(
            new WBEnumSingleRequest() { Id = WBEnumsEnum.FinanceAdministration_PaymentModeCreditorCompanyFileEncodingItems, Value = fileEncoding })).Name;

        var encoding = Encoding.GetEncoding(charset);
        // Ordering by Number keeps the lines in file order.
        var ids = await Db.SelectAsync(Db
            .From<FinanceJournalPaymentFileLine>()
            .Where(x => x.PaymentFileId == request.FileId).OrderBy(x => x.Number));

        var x = new StringBuilder();
        // Lines are joined with no separator, so any line break must already be inside each
        // LineString.
        foreach(var id in ids) x.Append(id.LineString);
        var bytes = encoding.GetBytes(x.ToString());
        var result = new HttpResult(new MemoryStream(bytes), WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(Uri.EscapeDataString(paymentfile.Name))))
        {
            Headers =
        {
            { "Content-Length",bytes.Length.ToString() },
            { "Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode(paymentfile.Name)}\";" +
                                        $" filename*=UTF-8''{Uri.EscapeDataString(paymentfile.Name)}" }
        }
        };
        return result;
    }

    /// <summary>
    /// The payment proposals the user may see: those of the companies the user has finance access to, narrowed by
    /// where when given (the query normal approval goes through; administrative approval reads the proposals directly).
    /// </summary>
    private async Task<ServiceStack.OrmLite.SqlExpression<FinancialPartnerPaymentHeaderVisualization>> paymentproposalSqlExpression(Expression<Func<FinancialPartnerPaymentHeaderVisualization, bool>> where = null)
    {
        // The company ids returned by the access check limit the query.
        var companyIds = await CheckAccessToFinance(false, true);
        var q = Db.From<FinancialPartnerPaymentHeaderVisualization>().WBIn(x => x.CompanyId, companyIds);
        // A null where returns every proposal of those companies.
        if (where != null)
            q.And(where);
        return q;
    }
}
