/*
 * Loads the voucher file archive settings for a set of company ids. Each row is mapped into a
 * CompanyVoucherFileArchive business object, and the objects are returned in a dictionary keyed by
 * company id. Companies with no matching row are absent from the dictionary.
 */
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers;

public class GetCompaniesWithFileArchiveSettingsHandler(IDbConnector dbConnector) : Handler<GetCompaniesWithFileArchiveSettingsQuery, GetCompaniesWithFileArchiveSettingsResult>
{
    public override async Task<GetCompaniesWithFileArchiveSettingsResult> Handle(GetCompaniesWithFileArchiveSettingsQuery query)
    {
        // The filter is on the model's Id, which also becomes the dictionary key and the
        // CompanyVoucherFileArchive constructor argument.
        var exp = dbConnector.Db.From<CompanyVoucherFileArchiveModel>()
                             .WBIn(x => x.Id, query.Ids);

        var result = await dbConnector.Db.WBSelectAsync(exp);

        // Only the path, the storage provider id and the UNC value are copied. ToDictionary throws
        // if two rows carry the same Id.
        var x = result.ToDictionary(x => x.Id, y => new CompanyVoucherFileArchive(y.Id)
                              {
                                  VoucherFileArchivePath = y.VoucherFileArchivePath,
                                  VoucherFileArchivePathStorageProviderId = y.VoucherFileArchivePathStorageProviderId,
                                  VoucherFileArchiveUNC = y.VoucherFileArchiveUNC
                              });

        return new GetCompaniesWithFileArchiveSettingsResult (x) ;
    }
}
