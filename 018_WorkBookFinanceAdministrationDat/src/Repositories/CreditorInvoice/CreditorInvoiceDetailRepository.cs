/*
 * Reads and deletes creditor invoice detail rows that share a voucher number and company id.
 * GetDepartmentIds loads only the department ids of those rows and returns them as a set, so a
 * department used on several lines appears once. DeleteInvoiceDetails removes all detail rows for
 * the same key.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;

public class CreditorInvoiceDetailRepository : Repository<CreditorInvoiceDetailModel>, ICreditorInvoiceDetailRepository
{
    public CreditorInvoiceDetailRepository(IDbConnector dbConnector) : base(dbConnector) { }

    public async Task<HashSet<int>> GetDepartmentIds(string voucherNumber, int companyId)
    {
        // The HasValue condition keeps null department ids out of the result, so the projection
        // can be read as plain ints.
        var query = Db.From<CreditorInvoiceDetailModel>().Where(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId && x.DepartmentId.HasValue).Select(x => x.DepartmentId);
        var deptIds = await Db.WBSelectAsync<CreditorInvoiceDetailModel, int>(query);
        return deptIds.ToWBHashSet();
    }

    public async Task DeleteInvoiceDetails(string voucherNumber, int companyId)
    {
        await Db.DeleteAsync<CreditorInvoiceDetailModel>(x => x.VoucherNumber == voucherNumber && x.CompanyId == companyId);
    }
}
