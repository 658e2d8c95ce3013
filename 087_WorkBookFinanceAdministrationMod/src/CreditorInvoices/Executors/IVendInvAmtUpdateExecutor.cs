using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

/// <summary>
/// The VendInvAmtUpdateExecutor update the amounts on a vendor invoice.
/// </summary>
public interface IVendInvAmtUpdateExecutor
{
    /// <summary>
    /// With raiseErrors false a caller can ask for errors to be suppressed; recordId is optional.
    /// </summary>
    Task Execute(int companyId, string voucherNumber, bool raiseErrors, int? recordId);
}
