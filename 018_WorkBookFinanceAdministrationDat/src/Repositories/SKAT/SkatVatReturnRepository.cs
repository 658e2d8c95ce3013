using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.SKAT;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.SKAT;

public class SkatVatReturnRepository : Repository<SkatVatReturnModel>, ISkatVatReturnRepository
{
    public SkatVatReturnRepository(IDbConnector dbConnector) : base(dbConnector) { }

    public async Task<IReadOnlyCollection<SkatVatReturnModel>> GetByCompanyId(int companyId)
    {
        var result = await Db.SelectAsync<SkatVatReturnModel>(x => x.CompanyId == companyId);

        return result;
    }

    /// <summary>
    /// Deletes only returns not yet reported (status ReadyForSubmission, the rows 086's Skat logic queues again from the
    /// calendar), so reported ones survive. Both period bounds
    /// are inclusive on DeadlineStartDate.
    /// </summary>
    public async Task RemoveForDeadlinesInGivenPeriod(int companyId, DateTime from, DateTime to)
    {
        await Db.DeleteAsync<SkatVatReturnModel>(x =>
            x.CompanyId == companyId && x.Status == (int)SkatVatReturnStatus.ReadyForSubmission &&
            x.DeadlineStartDate >= from && x.DeadlineStartDate <= to);
    }

    /// <summary>
    /// Used to tell whether a receipt file name is already recorded for this company.
    /// </summary>
    public async Task<bool> ExistsByCompanyIdAndFileName(int companyId, string fileName)
    {
        var exists = await Db.ExistsAsync<SkatVatReturnModel>(x => x.CompanyId == companyId && x.ReceiptFileName == fileName);

        return exists;
    }
}
