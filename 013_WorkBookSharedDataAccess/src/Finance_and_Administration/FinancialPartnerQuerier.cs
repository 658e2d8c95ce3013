/*
 * Builds a lookup of debtor financial partners that are not internal, optionally narrowed by
 * company and by partner id, and keyed by partner id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.DataAccess.Finance_and_Administration
{
    public class FinancialPartnerQuerier : IFinancialPartnerQuerier
    {
        IDbConnector _dbConnector;
        public FinancialPartnerQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// A null filter list places no restriction on that column, and when both lists are given a
        /// partner must match both.
        /// </summary>
        public async Task<Dictionary<int, (int, string, string, int)>> GetNonInternalDebtorLookupAsync(IEnumerable<int> companyIds = null, IEnumerable<int> debtorIds = null)
        {

            var q = _dbConnector.Db.From<FinancialPartner>();
            // Internal partners and account types other than debtor are excluded before either
            // optional filter applies.
            q.Where<FinancialPartner>(x => !x.Internal && x.AccountType == Enums.AccountType.Debtor);
            if (companyIds !=null)
            {
                q.WBIn(x=>x.CompanyId,companyIds);
            }
            if (debtorIds != null)
            {
                q.WBIn(x => x.Id, debtorIds);
            }

            q.Select(x => new
            {
                x.Id,
                x.AccountNumber,
                x.Name,
                x.CompanyId
            });
            // Tuple fields fill in select order, Id then AccountNumber then Name then CompanyId,
            // and the dictionary key is Id.
            return (await _dbConnector.Db.SelectAsync<(int id , string accountNumber , string name , int companyId)>(q)).
                ToDictionary(x=>x.id);

        }
    }
}
