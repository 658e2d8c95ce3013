/*
 * Reads finance account subtypes, which belong to companies, and the finance accounts that point
 * at a subtype, using OrmLite queries on the repository's connection. Most lookups filter on
 * CompanyId and so see only a company's own rows. GetByIdsWithLcid is the one lookup that also
 * falls back to rows with no company, for ids the company lacks. The existence checks return a
 * bool from the database without loading rows.
 */
using System.Linq.Expressions;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;

public class FinanceAccountSubTypeRepository : Repository<FinanceAccountSubTypeState>, IFinanceAccountSubTypeRepository
{
   public FinanceAccountSubTypeRepository(IDbConnector dbConnector) : base(dbConnector) { }

   public async Task<List<FinanceAccountSubTypeState>> GetByCompany(int companyId)
   {
      // companyId is a non-null int, so rows whose CompanyId is null never match here, and shared
      // defaults are not returned.
      var query = Db.From<FinanceAccountSubTypeState>().Where(x => x.CompanyId == companyId);
      return await Db.SelectAsync(query);
   }

   public async Task<List<FinanceAccountSubTypeState>> GetByParentType(int companyId, int parentAccountType)
   {
      var query = Db.From<FinanceAccountSubTypeState>().Where(x => x.CompanyId == companyId && x.ParentAccountType == parentAccountType);
      return await Db.SelectAsync(query);
   }

   public Task<bool> ExistInCompany(int companyId, int subTypeId)
   {
      return Db.ExistsAsync<FinanceAccountSubTypeState>(x => x.CompanyId == companyId && x.Id == subTypeId);
   }

   /// <summary>
   /// Returns which of the given enum values already have a subtype row in this company; a value
   /// found on several rows appears once in the set.
   /// </summary>
   public async Task<HashSet<int>> GetExistingEnumValuesInCompany(int companyId, IReadOnlyCollection<int> enumValuesToValidate)
   {
      var query = Db.From<FinanceAccountSubTypeState>()
                    .Where(x => x.CompanyId == companyId)
                    .WBIn(x => x.EnumValue, enumValuesToValidate)
                    .Select(x => x.EnumValue);

      var result = await Db.WBSelectAsync<FinanceAccountSubTypeState, int>(query);
      return result.ToWBHashSet();
   }

   public async Task<IReadOnlyCollection<FinanceAccountSubTypeState>> GetByIdsWithLcid(IEnumerable<int> ids, IEnumerable<int> companyIds, int lcid)
   {
      var query = Db.From<FinanceAccountSubTypeState>()
                              .Where(x => x.CompanyId != null && companyIds.Contains((int)x.CompanyId) && ids.Contains(x.Id) && x.LCID == lcid)
                              .Select(x => x);

      var subtypes = await Db.SelectAsync(query);
      // Equal counts end the lookup early. For ids {1,2,3} with company rows for 1 and 3, the
      // count is 2, missingIds becomes {2}, and a default row for 2 is appended. An id with no
      // default row is left out, so the result can be shorter than ids.
      if (subtypes.Count == ids.Count())
      {
         return subtypes;
      }

      var missingIds = ids.Except(subtypes.Select(x => x.Id));
      // Defaults are rows with no company, so a missing id only resolves to a shared default row.
      var defaultQuery = Db.From<FinanceAccountSubTypeState>()
                           .Where(x => x.CompanyId == null && missingIds.Contains(x.Id) && x.LCID == lcid)
                           .Select(x => x);

      var defaultValues = await Db.SelectAsync(defaultQuery);
      subtypes.AddRange(defaultValues);
      return subtypes;
   }

   public Task<bool> ExistForParentInCompany(int companyId, int subTypeId, int parentAccountType)
   {
      return Db.ExistsAsync<FinanceAccountSubTypeState>(x => x.CompanyId == companyId && x.Id == subTypeId && x.ParentAccountType == parentAccountType);
   }

   public async Task<List<FinanceAccountModel>> GetFinanceAccountsWithSubTypeId(int subtypeId)
   {
      // At most ten accounts come back, enough to tell whether the subtype is in use and give a
      // few examples without loading every account.
      var query = Db.From<FinanceAccountModel>().Where(x => x.AccountSubTypeId == subtypeId).Limit(10);
      return await Db.SelectAsync(query);
   }
}
