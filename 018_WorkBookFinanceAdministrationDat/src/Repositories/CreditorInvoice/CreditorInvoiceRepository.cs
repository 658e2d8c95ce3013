/*
 * Reads and updates creditor invoice rows through OrmLite on the Db connection inherited from the
 * Repository base. Both lookups use the same filter of voucher number plus company id: one returns
 * the whole row and the other returns only its Id.
 */
namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using System.Linq.Expressions;
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;

public class CreditorInvoiceRepository : Repository<CreditorInvoiceModel>, ICreditorInvoiceRepository
{
    public CreditorInvoiceRepository(IDbConnector dbConnector) : base(dbConnector)
    {
    }

    public async Task<CreditorInvoiceModel> GetByVoucherNumberAndCompanyId(string voucherNumber, int companyId)
    {
        var expression = Db.WBFrom<CreditorInvoiceModel>()
            .Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId);
        
        return await Db.SingleAsync(expression);
    }

    public async Task<int> GetIdByVoucherNumberAndCompany(string voucherNumber, int companyId)
    {
        // Only the Id column is projected, so the database sends back a single value instead of
        // the full invoice row.
        var expression = Db.WBFrom<CreditorInvoiceModel>()
            .Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId)
            .Select(x => x.Id);
        
        return await Db.ScalarAsync<int>(expression);
    }

    /// <summary>
    /// Sets the ImportedFromSystem property on an existing CreditorInvoice
    /// </summary>
    public async Task SetImportedFromSystem(int invoiceId, string importedFrom)
    {
        // The member initializer names only ImportedFromSystem, so OrmLite updates just that
        // column and leaves the rest of the row unchanged, on rows whose Id matches.
        await Db.UpdateOnlyAsync(
            () => new CreditorInvoiceModel { ImportedFromSystem = importedFrom },
            where: x => x.Id == invoiceId);
    }
}
