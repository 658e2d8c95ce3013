/*
 * Reads company data through OrmLite queries on the repository's Db connection: the currency per
 * company, the responsible people per company, one company's responsible contact, companies
 * matched by public registration number, the set of active responsible users, and a company's
 * resource row. Each method builds a SqlExpression, runs it asynchronously and reshapes the rows
 * into dictionaries, sets or tuples. The registration-number lookup runs one query per chunk of
 * numbers and merges the results with CompareByCompanyId. The active-responsibles lookup chains
 * two queries.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.FinanceAdministration.DataAccess.Models.User;
using WorkBook.RestEngine.Extensions;
// using WorkBook.Shared.ServiceModel.Config.DefaultValues; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories
{
    public class CompanyRepository : Repository<CompanyModel>, ICompanyRepository
    {
        /// <summary>
        /// Largest number of registration numbers sent in one query; ChunkBy splits 1,200 numbers
        /// into queries of 500, 500 and 200.
        /// </summary>
        private static readonly int chunkSize = 500;

        public CompanyRepository(IDbConnector dbConnector) : base(dbConnector) { }

        public async Task<Dictionary<int, int>> GetCompanyCurrencyLookupAsync(IEnumerable<int>? companyIds = null)
        {
            var query = Db.From<CompanyModel>()
                .Select(x => new { x.Id, x.CurrencyID });

            // When companyIds is null every company is read; a non-null list, even an empty one,
            // is passed to WBIn.
            if (companyIds != null)
            {
                query.WBIn(x => x.Id, companyIds);
            }

            // The two selected columns become the pairs, so each company id maps to its
            // CurrencyID.
            return await Db.DictionaryAsync<int, int>(query);
        }

        public async Task<Dictionary<int, (int? responsibleId, int companyResponsibleId)>> GetResponsiblesPerCompany(List<int> companyIds)
        {
            var query = Db.From<CompanyModel>()
                .LeftJoin<UserModel>((c, u) => c.AccountingOperationsResponsibleId == u.Id)
                .WBIn(x => x.Id, companyIds)
                .Select<CompanyModel, UserModel>((c, u) => new
                {
                    c.Id,
                    c.AccountingOperationsResponsibleId,
                    c.ResponsibleEmployeeID,
                    u.Active,
                });

            var dbResult = await Db.WBSelectAsync<CompanyModel, (int Id, int? AccountingOperationsResponsibleId, int ResponsibleEmployeeID, bool? Active)>(query);
            // A left join leaves Active null when no user matches, so comparing with true turns
            // both a missing and an inactive user into a null responsibleId, while
            // ResponsibleEmployeeID is always kept.
            return dbResult.ToDictionary(
                    x => x.Id,
                    x => (x.Active == true ? x.AccountingOperationsResponsibleId : null, x.ResponsibleEmployeeID));
        }

        public async Task<ResourceContact> GetCompanyResponsible(int companyId)
        {
            var query = Db.From<ResourceContact>();
            // Links the contact to the company through the company's ResponsibleEmployeeID.
            query.Join<CompanyModel>((contact, company) => contact.Id == company.ResponsibleEmployeeID);
            query.Where<ResourceContact, CompanyModel>((contact, company) => company.Id == companyId);
             
            return await Db.SingleAsync<ResourceContact>(query);
        }

        public async Task<IReadOnlyList<(int companyId, string regNo, string iso2, string name)>> GetCompaniesByPublicRegNumber(List<string> registrationNumbers)
        {
            List<(int, string, string, string)> result = new();
            // An empty input returns the empty list without querying.
            if (!registrationNumbers.Any()) return result;

            var chunkedRegNumbers = registrationNumbers.ChunkBy(chunkSize);
            foreach (var regNumbers in chunkedRegNumbers)
            {
                var query = Db.From<CompanyModel>();
                query.Join<CountryDTO>((x, c) => x.CountryId == c.Id);
                // Only active companies can match.
                query.Where(x => x.Active);
                // An input matches either the bare PublicRegNo or that number prefixed with the
                // country's ISO2 code, so "DK" plus "12345678" matches the input "DK12345678".
                query.Where<CompanyModel, CountryDTO>((x, c) => regNumbers.Contains(x.PublicRegNo) || regNumbers.Contains(c.Iso2Cd + x.PublicRegNo));
                query.Select<CompanyModel, CountryDTO>((x, c) => new
                {
                    x.Id,
                    x.PublicRegNo,
                    c.Iso2Cd,
                    x.Name,
                });

                // A company can come back in several chunks, or twice when both forms match, so
                // Union with CompareByCompanyId keeps only the first row per company id.
                var res = await Db.SelectAsync< (int, string, string, string)>(query);
                // Might be dubblet, use distinct
                result = result.Union(res, new CompareByCompanyId()).ToList();
            }
          
            return result;
        }

        public async Task<HashSet<int>> GetActiveResponsiblesFromAllCompanies()
        {
            // For each active company, this takes the operations responsible if one is set and
            // otherwise the responsible employee; ToSet drops repeats.
            SqlExpression<CompanyModel> query = Db.From<CompanyModel>()
                .Where(x => x.Active)
                .Select(x => x.AccountingOperationsResponsibleId ?? x.ResponsibleEmployeeID);
            var companyResults = (await Db.SelectAsync<int>(query)).ToSet();

            // The second query keeps only those ids that belong to active users.
            var usersQuery = Db.From<UserModel>().WBIn(x => x.Id, companyResults)
                                      .Where(x => x.Active)
                                      .Select(x => x.Id);
            return (await Db.WBSelectAsync(usersQuery)).Select(x => x.Id).ToSet();

        }

        public async Task<ResourceCommonDTO> GetCompanyResource(int companyId)
        {
            // Resource rows are filtered by the company id itself and mapped to ResourceCommonDTO.
            SqlExpression<Resource> query = Db.From<Resource>()
                .Where(x => x.Id == companyId);

            return await Db.SingleAsync<ResourceCommonDTO>(query);
        }

    }
}
