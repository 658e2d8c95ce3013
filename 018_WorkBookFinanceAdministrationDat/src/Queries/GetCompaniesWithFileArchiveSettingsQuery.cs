using System.Collections.Generic;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Queries;

/// <summary>
/// Reads the voucher file archive settings of the given companies, keyed by company id.
/// </summary>
public class GetCompaniesWithFileArchiveSettingsQuery(IReadOnlyCollection<int> ids) : IRequest<GetCompaniesWithFileArchiveSettingsResult>
{
    public IReadOnlyCollection<int> Ids { get; } = ids;
}

public class GetCompaniesWithFileArchiveSettingsResult(Dictionary<int, CompanyVoucherFileArchive> companiesWithFileArchive)
{
    public Dictionary<int, CompanyVoucherFileArchive> CompaniesWithFileArchive { get; } = companiesWithFileArchive;
}
