/*
 * Serves the requests for sales tax code rates, accounts, activities and codes, reading and
 * writing them through OrmLite. Many handlers first check the user's finance access, and the
 * account handlers limit their reads and inserts to the company ids that check returns. Deleting
 * rates reads them with a serializable table hint inside a transaction, deletes them, and then
 * recomputes the HasRates flag of their tax codes through UpdateHasRateStatusOfSalesTaxCodes, so
 * that flag follows the rate rows. The code list and code id reads share getFilteredExpression,
 * which turns the request's optional filters into one query and can widen TaxCodeIds with the
 * codes of a state or of a state tax's code tree.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
// using WorkBook.FinanceAdministration.DataAccess.SalesTax; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.SalesTax; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.Module.Services
{
  public partial class SalesTaxService : WorkBookService
  {
    #region SalesTaxCodeRate

    public async Task<GenericBoolResponse> Delete(SalesTaxCodeRateDeleteRequest[] requests)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      requests = [.. requests];

      // Duplicate ids collapse, so a batch naming rate 7 twice deletes it once.
      var ids = requests.Select(x => x.Id)
                        .Distinct()
                        .ToList();

      // An empty batch answers success without opening a transaction.
      if (ids.Count == 0) return new GenericBoolResponse { Success = true };

      await CreateTransactionAsync(async () =>
      {
        // The serializable hint keeps the rows read here locked until the transaction ends, so the
        // rates found are the ones deleted and their tax codes are the ones refreshed.
        var currentSalesTaxCodes = await Db.WBSelectAsync(Db.WBFrom<SalesTaxCodeRate>(SqlServerTableHint.Serializable)
                                                            .WBIn(x => x.Id,
                                                                  ids)
                                                            .Select(x => new { x.Id, x.TaxCodeId }));

        // Maps each found rate id to its tax code id; requested ids with no row are left out, so
        // unknown ids are skipped without an error.
        var existingIds = currentSalesTaxCodes.ToDictionary(x => x.Id,
                                                            x => x.TaxCodeId);

        // Nothing found means nothing to delete and no flags to refresh, and the caller still gets
        // success.
        if (existingIds.Count == 0) return;

        await Db.DeleteByIdsAsync<SalesTaxCodeRate>(existingIds.Select(x => x.Key)); // Delete Range

        // Runs after the delete so the recount sees only the remaining rates; the values can
        // repeat (rates 5 and 6 both under code 3 give 3, 3), and the called method collapses
        // them.
        await UpdateHasRateStatusOfSalesTaxCodes(existingIds.Select(x => x.Value)); // Fix has rate status

      });

      return new GenericBoolResponse { Success = true };
    }

    // The route's single delete (DELETE /finance/salestax/rate/{Id}) runs as a batch of one; the left-out
    // SalesTaxService_Create.cs holds another version that answers without deleting.
    public async Task<GenericBoolResponse> Delete(SalesTaxCodeRateDeleteRequest request)
    {
      // The single request is wrapped in a one-element array so it goes through the same checks
      // and transaction as a batch.
      return await Delete(new[] { request });
    }

    /// <summary>
    /// Sets HasRates on each given tax code to whether the query below finds it, writing false as
    /// well as true, so a code that lost its last rate is cleared.
    /// </summary>
    public async Task UpdateHasRateStatusOfSalesTaxCodes(IEnumerable<int> ids)
    {
      // An empty set returns before any query or transaction.
      if (ids.Count() == 0) return;

      // Needed because ToDictionary below throws on a repeated key.
      ids = ids.Distinct();

      // Joins rates to their tax codes, filters with WBIn on the given ids and groups by tax code
      // id, so each code id in the result appears once.
      var query = Db.WBFrom<SalesTaxCodeRate>(SqlServerTableHint.Serializable)
                    .Join<SalesTaxCodeDTO>((x, y) => x.TaxCodeId == y.Id)
                    .WBIn<SalesTaxCodeRate, SalesTaxCodeDTO>(x => x.Id,
                                                              ids)
                    .Select<SalesTaxCodeDTO>(x => x.Id)
                    .GroupBy<SalesTaxCodeDTO>(x => x.Id);

      await CreateTransactionAsync(async () =>
      {
        var salesTaxCodesToUpdate = await Db.WBSelectAsync<SalesTaxCodeRate, int>(query);

        // For ids {3, 4} where the query returns [3], code 3 gets HasRates true and code 4 gets
        // false.
        var taxCodeHasCodeDict = ids.ToDictionary(x => x,
                                                  x => salesTaxCodesToUpdate.Contains(x));

        foreach (var taxCodeHasRates in taxCodeHasCodeDict)
        {
          // One update per tax code, each touching only the HasRates column of the row with that
          // id.
          await Db.UpdateOnlyFieldsAsync<SalesTaxCodeDTO>(new SalesTaxCodeDTO { HasRates = taxCodeHasRates.Value }, x => new { x.HasRates }, x => x.Id == taxCodeHasRates.Key);
        }
      });

      return;
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeRate> Patch(SalesTaxCodeRatePatchRequest request)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      // The checks below read the values from po.Current and use Changed to test only the fields
      // this patch touches.
      var po = await this.PatchObject<SalesTaxCodeRate>(_userSessionProvider, request.Patch);

      // The rate cannot be moved to another tax code by a patch.
      po.CheckForDisallowedChanges(x => new { x.TaxCodeId });

      if (po.Changed(x => x.MinimumAmount) && po.Current.MinimumAmount < 0)
      {
        throw new WorkBookMessageException(GetMessage(MessageEnum.MinimumAmountCantBeLessThanZero), MessageEnum.MinimumAmountCantBeLessThanZero);
      }

      if (po.Changed(x => x.MaximumAmount) && po.Current.MaximumAmount < 0)
      {
        throw new WorkBookMessageException(GetMessage(MessageEnum.MaximumAmountCantBeLessThanZero), MessageEnum.MaximumAmountCantBeLessThanZero);
      }

      if (po.Changed(x => x.Rate) && po.Current.Rate < 0)
      {
        throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeRateCannotBeBelowZero), MessageEnum.SalesTaxCodeRateCannotBeBelowZero);
      }

      // Compared whenever either bound changes, using both current values: a patched minimum of 10
      // against a stored maximum of 5 is rejected.
      if (po.Changed(x => x.MaximumAmount) || po.Changed(x => x.MinimumAmount))
      {
        if (po.Current.MaximumAmount < po.Current.MinimumAmount)
        {
          throw new WorkBookMessageException(GetMessage(MessageEnum.MaximumAmountCantBeLessThanMinimumAmount), MessageEnum.MaximumAmountCantBeLessThanMinimumAmount);
        }
      }

      if (po.Changed(x => x.ValidFrom))
      {
        SqlParametersValidator.ValidateDateTime(po.Current.ValidFrom, nameof(po.Current.ValidFrom));
      }

      // Runs only after every check has passed, so a rejected patch writes nothing.
      await po.Execute(true);

      return po.Current;
    }

    #endregion SalesTaxCodeRate

    #region SalesTaxCodeAccount

    // Moved here from SalesTaxService_CalculateInternalExpenseEntry.cs (left out). That copy took the tax code and its
    // companies from the request (Id, CompanyIds) and first deleted the code's accounts through a delete request no part
    // declares; 008's request names the tax code only ("Insert missing Salestax account to companies"), so the companies
    // are the user's finance companies that have no account for the code yet, and nothing is deleted. Its permission
    // (LedgerAccessCodes.CreateAccount, declared nowhere) is the role the other copy (SalesTaxService.2.cs) and the
    // account handlers here demand.
    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeAccount>> Put(SalesTaxCodeAccountPutRequest request)
    {
      // A tax code id of 0 counts as missing.
      if (request.TaxCodeId == 0)
      {
        throw new WorkBook.RestEngine.Exceptions.RequiredException("taxCodeId");
      }

      // Company ids where the user has finance access; only these can receive new accounts.
      var companyIds = await CheckAccessToFinance(false, true);
      var companiesWithAccount = await Db.ColumnAsync<int>(Db.From<SalesTaxCodeAccount>()
        .Where(x => x.TaxCodeId == request.TaxCodeId)
        .Select(x => x.CompanyId));

      // The companies still without an account: access to {1, 2, 3} with an account already in 2
      // inserts accounts for 1 and 3.
      var companies = new HashSet<int>(companyIds.Except(companiesWithAccount));

      var newaccounts = new List<SalesTaxCodeAccount>();
      foreach (var c in companies)
      {
        var account = new SalesTaxCodeAccount
        {
          CompanyId = c,
          TaxCodeId = request.TaxCodeId
        };

        // selectIdentity makes the insert return the new identity, which is stored on the account
        // so the returned list carries real ids.
        account.Id = (int)await Db.InsertAsync(account, selectIdentity: true);
        newaccounts.Add(account);
      }

      // Empty when every accessible company already has an account for the code.
      return newaccounts;
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<int>> Get(SalesTaxCodeAccountFilterRequest request)
    {
      var query = await getFilteredTaxCodeAccountExpression(request);

      // Only the Id column is selected, so the same filter returns ids instead of whole rows.
      return (await Db.WBSelectAsync<SalesTaxCodeAccount, int>(query.Select(x => x.Id))).ToList();
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeAccount>> Get(SalesTaxCodeAccountsRequest request)
    {
      var query = await getFilteredTaxCodeAccountExpression(request);

      return await Db.WBSelectAsync(query);
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeAccount> Get(SalesTaxCodeAccountRequest request)
    {
      // Null when the id does not exist or belongs to a company outside the user's finance access.
      return (await Get([request])).FirstOrDefault();
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeAccount>> Get(SalesTaxCodeAccountRequest[] requests)
    {
      var query = Db.From<SalesTaxCodeAccount>()
                     .WBIn(x => x.Id,
                           requests.Select(x => x.Id));

      // Limits the match to the user's finance companies, so accounts of other companies are not
      // returned.
      query.WBIn(x => x.CompanyId,
                 await CheckAccessToFinance(false, true));

      return await Db.WBSelectAsync(query);
    }

    #endregion

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeActivity> Get(SalesTaxCodeActivityRequest requst)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      // Null when no activity has this id.
      return await Db.SingleByIdAsync<SalesTaxCodeActivity>(requst.Id);
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeActivity>> Get(SalesTaxCodeActivitiesRequest request)
    {
      var q = Db.From<SalesTaxCodeActivity>();

      // With no TaxCodeId every activity row is returned.
      if (request.TaxCodeId != null) q.Where(x => x.TaxCodeId == request.TaxCodeId);

      return await Db.SelectAsync(q);
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeActivity> Put(SalesTaxCodeActivity request)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      //Check Activity Exists
      if (!await Db.ExistsAsync(Db.From<Activity>().Where(x => x.Id == request.ActivityId)))
      {
        throw new WorkBookServerException("ActivityId does not exist");
      }

      // Rejects a UsedOn value that is not in the enum; the message gives the enum's number for
      // lookup.
      if (!EnumValueCheck(WBEnumsEnum.UsedOnEnum, request.UsedOnEnum))
      {
        throw new WorkBookServerException(string.Format("See enum {0} for valid UsedOn enum.", (int)WBEnumsEnum.UsedOnEnum));
      }

      SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

      // Inserts only after the activity, enum and date checks pass; the new identity is written
      // back so the caller gets the saved id.
      request.Id = (int)await Db.InsertAsync(request, true);

      return request;
    }

    // Moved in from the left-out SalesTaxService.2.cs (the same handler stands in SalesTaxService.AccountsActivities.cs and the FennoRel copy).
    [RequiredRole("2")]
    public async Task<bool> Delete(SalesTaxCodeActivityDeleteRequest request)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      bool exists = await Db.ExistsAsync(Db.From<SalesTaxCodeActivity>()
          .Where(x => x.Id == request.Id)
      );

      // The answer is true whether or not a row existed, so deleting an unknown id quietly
      // succeeds.
      if (exists)
      {
        await CreateTransactionAsync(async () =>
        {
          await Db.DeleteByIdAsync<SalesTaxCodeActivity>(request.Id);
        });

      }

      return true;
    }

    // Moved in from the left-out SalesTaxService.2.cs (SalesTaxService.AccountsActivities.cs holds the same handler).
    public async Task<ExpenseEntrySalesTax> Get(SalesTaxExpenseEntrySingleRequest request)
    {
      // Null when no expense entry sales tax row has this id.
      return await Db.SingleByIdAsync<ExpenseEntrySalesTax>(request.Id);
    }

    // Moved in from the left-out FennoRel SalesTaxService.Codes.cs (SalesTaxService.7.cs's version answers SalesTaxCodeRatesAndAccountDto,
    // not the List<SalesTaxCodeRate> 008's request returns).
    public async Task<List<SalesTaxCodeRate>> Get(SalesTaxCodeRatesRequest request)
    {
      // Stays empty and is returned as is when the access check fails.
      var rates = new List<SalesTaxCodeRate>();

      //check if they have finance access from one or more companies
      if (await CheckForFinanceAccessInAnyCompanyAsync())
      {
        var q = Db.From<SalesTaxCodeRate>();
        // With no TaxCodeId all rates are returned.
        if (request.TaxCodeId != null)
          q.Where(x => x.TaxCodeId == request.TaxCodeId);

        rates = await Db.SelectAsync(q);
      }

      return rates;
    }

    public async Task<List<SalesTaxCodeDTO>> Get(SalesTaxCodesRequest request)
    {
      // The list read and the id read use the same filter, so they match on the same codes.
      var q = await getFilteredExpression(request);
      return await Db.SelectAsync<SalesTaxCodeDTO>(q);
    }

    // Moved in from the left-out FennoRel SalesTaxService.Codes.cs: the ids of the codes that the list read above would answer.
    public async Task<List<int>> Get(SalesTaxCodesFilterRequest request)
    {
      var q = await getFilteredExpression(request);
      // Narrows the projection to the Id column before the read.
      q.Select(x => x.Id);
      return (await Db.WBSelectAsync<SalesTaxCodeDTO, int>(q)).ToList();
    }

    /// <summary>
    /// One sales tax code by its id, null when there is none (its callers, SalesTaxService.15's create and 029's
    /// mileage rate patch, test for null). The left-out SalesTaxService.7.cs reads it by TaxCodeId and CompanyId,
    /// which 008's request lacks; like the list read above, this one reads the table.
    /// </summary>
    public async Task<SalesTaxCodeDTO> Get(SalesTaxCodeRequest request)
    {
      return await Db.SingleByIdAsync<SalesTaxCodeDTO>(request.Id);
    }

    /// <summary>
    /// Builds the code query from the optional filters; each given value adds a Where, and all of
    /// them must hold together.
    /// </summary>
    async Task<SqlExpression<SalesTaxCodeDTO>> getFilteredExpression(SalesTaxCodesFilterParams request)
    {
      var condition = OrmLiteReadExpressionsApi.From<SalesTaxCodeDTO>(Db);

      if (request.Active.HasValue)
      {
        condition.Where(x => x.Active == request.Active.Value);
      }

      if (request.CompanyId.HasValue)
      {
        // An unknown company is rejected with a message instead of filtering by nothing.
        var company = await Db.SingleByIdAsync<Company>(request.CompanyId.Value);
        if (company is null)
        {
          throw new WorkBookMessageException("Company " + request.CompanyId.Value + " not found");
        }

        // The company's tax method replaces any TaxMethod the caller sent and is written into the
        // request, so the filter below uses it.
        request.TaxMethod = company.SalesTaxMethodID;
      }

      if (request.TaxMethod.HasValue)
      {
        condition.Where(x => x.SalesTaxMethodId == request.TaxMethod);
      }

      if (request.CountyId.HasValue)
      {
        condition.Where(x => x.CountyId == request.CountyId);
      }

      if (request.LevelNumber.HasValue)
      {
        condition.Where(x => x.LevelNumber == request.LevelNumber);
      }

      if (request.ParentTaxCodeId.HasValue)
      {
        condition.Where(x => x.ParentTaxCodeId == request.ParentTaxCodeId);
      }

      if (request.HasRates.HasValue)
      {
        condition.Where(x => x.HasRates == request.HasRates);
      }

      // params for state taxes related tax codes
      if (request.StateId.HasValue)
      {
        // Ids of all codes in the state, collected here and applied through the TaxCodeIds filter
        // at the end.
        var taxCodeQuery = OrmLiteReadExpressionsApi.From<SalesTaxCodeDTO>(Db)
          .Where(x => x.StateId == request.StateId)
          .Select(x => x.Id);

        // A caller's own TaxCodeIds list is extended, not narrowed: the state's codes are added to
        // it.
        if (request.TaxCodeIds is not null)
        {
          request.TaxCodeIds.AddRange(await Db.SelectAsync<int>(taxCodeQuery));
        }
        else
        {
          request.TaxCodeIds = await Db.SelectAsync<int>(taxCodeQuery);
        }
      }

      // Get tax codes which are related to state tax by tax code
      if (request.StateTaxId.HasValue)
      {
        // Recursive query that starts at the code whose id is StateTaxId and repeatedly adds codes
        // whose parent is already collected; for code 10 with child 11 and grandchild 12 under 11,
        // it yields 10, 11, 12.
        string sql = $$"""
          ;with snot as (
            select {{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from {{condition.Table<SalesTaxCodeDTO>()}} where {{condition.Column<SalesTaxCodeDTO>(x => x.Id, true)}} = @StateTaxId
            union all
            select s.{{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from {{condition.Table<SalesTaxCodeDTO>()}} s inner join snot on s.{{condition.Column<SalesTaxCodeDTO>(x => x.ParentTaxCodeId, false)}} = snot.{{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}})
          select {{condition.Column<SalesTaxCodeDTO>(x => x.Id, false)}} from snot
          """;
        // StateTaxId goes in as an int parameter instead of being written into the SQL text.
        var stateTaxRelatedTaxCodes = await Db.SqlListAsync<int>(
          sql, 
          (IDbCommand dbCmd) => dbCmd.Parameters.Add(CreateSqlParameter("StateTaxId", SqlDbType.Int, request.StateTaxId, ParameterDirection.Input, 0, 0, 0)));

        // As with the state ids, the tree's ids are appended to any list already present.
        if (request.TaxCodeIds is not null)
        {
          request.TaxCodeIds.AddRange(stateTaxRelatedTaxCodes);
        }
        else
        {
          request.TaxCodeIds = stateTaxRelatedTaxCodes;
        }
      }

      // Applies the combined id list as an IN filter on top of the other conditions; without any
      // ids source no id filter is added.
      if (request.TaxCodeIds is not null)
      {
        condition.WBIn(x => x.Id, request.TaxCodeIds);
      }

      return condition;
    }
  }
}
