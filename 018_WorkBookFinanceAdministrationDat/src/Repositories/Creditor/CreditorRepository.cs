/*
 * Reads creditor rows through OrmLite, limited to account type 1. One method sends a whole list of
 * public registration numbers in a single query, excluding blocked creditors, and groups the
 * results into a lookup. The other returns every row for one registration number within one
 * company, with no blocked filter.
 */
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.Creditor;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Creditor;

public class CreditorRepository : Repository<CreditorModel>, ICreditorRepository
{
    public CreditorRepository(IDbConnector dbConnector) : base(dbConnector) { }

    public async Task<ILookup<string, (int Id, string Name, int CompanyId, string AccountNumber)>> GetCreditorLookupByPublicRegNumber(List<string> publicRegNumbers)
    {
        var query = Db.From<CreditorModel>()
            .Where(x => !x.Blocked && x.AccountType == 1);
        query.WBIn(x => x.PublicRegistrationNumber, publicRegNumbers);

        // Only these columns are loaded, so any other properties of the returned models keep their
        // default values.
        query.Select(x => new
        {
            x.Id,
            x.PublicRegistrationNumber,
            x.Name,
            x.CompanyId,
            x.AccountNumber
        });

        var creditorModels = await Db.WBSelectAsync(query);

        // A lookup rather than a dictionary, since one registration number can match several
        // creditors, for example in two companies; both land under one key, and a number with no
        // match gives an empty sequence.
        return creditorModels.ToLookup(x => x.PublicRegistrationNumber, x => (x.Id, x.Name, x.CompanyId, x.AccountNumber));
    }

    public async Task<IReadOnlyCollection<CreditorModel>> GetCreditorByPublicRegNumber(string publicRegNumber, int companyId)
    {
        var query = Db.From<CreditorModel>();

        query.Where(x => x.AccountType == 1);
        query.Where(x => x.PublicRegistrationNumber == publicRegNumber);
        query.Where(x => x.CompanyId == companyId);

        var creditorModels = await Db.SelectAsync(query);

        return creditorModels;
    }
}
