using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    /// <summary>
    /// Saves a new creditor payment definition of a company (PayModeCrComp), as CreditorService's payment mode put calls
    /// it. Written from that caller: the row's PayModeId is supplied by the caller of the table (only RecId is an
    /// identity) and the payment-mode uses that the definition delete checks are read by company and PayModeId, so the
    /// new row takes the next PayModeId of its company; the new RecId is returned (the id the setup visualization reads).
    /// </summary>
    public static class PaymentModeCreditorCompanyExtensions
    {
        public static async Task<int> SavePaymentModeCreditorCompanyAsync(this IDbConnection db, int companyId, PaymentModeCreditorCompany paymentModeCreditorCompany)
        {
            var lastPaymentModeId = await db.ScalarAsync<int?>(db.From<PaymentModeCreditorCompany>()
                .Where(x => x.CompanyId == companyId)
                .Select(x => Sql.Max(x.PaymentModeId)));

            paymentModeCreditorCompany.CompanyId = companyId;
            paymentModeCreditorCompany.PaymentModeId = (lastPaymentModeId ?? 0) + 1;

            return (int)await db.InsertAsync(paymentModeCreditorCompany, selectIdentity: true);
        }
    }
}
