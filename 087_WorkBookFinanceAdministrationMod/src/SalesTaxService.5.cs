using System.Collections.Generic;
using System.Threading.Tasks;

using ServiceStack;
using ServiceStack.OrmLite; 

// using WorkBook.FinanceAdministration.Logic.Abstractions.Expenses; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Abstractions.SalesTax; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Implementations.Services; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Implementations.Utilities; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Abstractions; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Models.Requests.Models; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Abstractions; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Contracts; (namespace held by no part)
// using WorkBook.Settings.Logic.Abstractions.Integration; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.AccessControl.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Administration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Budget.Columns; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.SalesTax; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Utility.Abstractions.BaseTypes; (namespace held by no part)
// using WorkBook.Utility.Implementations.Mapping; (namespace held by no part)

using static ServiceStack.HttpError;

namespace WorkBook.FinanceAdministration.Module.Services
{
  public partial class SalesTaxService : WorkBookService
  {
    private async Task<SqlExpression<SalesTaxCodeAccount>> getFilteredTaxCodeAccountExpression(SalesTaxCodeAccountParams request)
    {
      List<int> validComps = [];
      var ev1 = Db.From<SalesTaxCodeAccount>();
      // With a company id, access is checked for that company alone. Otherwise the filter covers
      // every company the access check returns.
      if (request.CompanyId != null)
      {
        await CheckAccessToFinance(request.CompanyId, true);
        validComps.Add(request.CompanyId.Value);
      }
      else
        validComps.AddRange(await CheckAccessToFinance(false, true));
      ev1.WBIn(x => x.CompanyId, validComps);
      // Single and list tax code ids are merged, so a request may send either or both.
      if (request.TaxCodeId != null || request.TaxCodeIds != null)
      {
        List<int> taxCodeIds = [];
        if (!request.TaxCodeIds.IsNullOrEmpty())
          taxCodeIds.AddRange(request.TaxCodeIds);
        if (request.TaxCodeId != null)
          taxCodeIds.Add(request.TaxCodeId.Value);
        ev1.WBIn(x => x.TaxCodeId, taxCodeIds);
      }
        return ev1;
    }

    /// <summary>
    /// Allowed parent levels per child level are 2←1, 3←2 or 4, and 4←2. Any other child level,
    /// including 1, throws.
    /// </summary>
    public void validateLevelNumberOfParent(int levelNumber, int parentTaxCodeLevelNumber)
    {
      switch (levelNumber)
      {
        case 2:
          if (parentTaxCodeLevelNumber != 1)
            throw new WorkBookServerException("Parent tax for County type can only be State");
          break;
        case 3:
          if (parentTaxCodeLevelNumber != 4 && parentTaxCodeLevelNumber != 2)
            throw new WorkBookServerException("Parent tax for special type can only be County/Province or City");
          break;
        case 4:
          if (parentTaxCodeLevelNumber != 2)
            throw new WorkBookServerException("Parent tax for city type can only be County/Province");
          break;
        default:
          throw new WorkBookServerException("Invalid level number");
      }
    }


    /// <summary>
    /// Only copies when the parent is a level other than 1 and the code itself is not level 2. A
    /// level-2 code under a level-1 parent keeps its own state and county. With no parent it
    /// returns without a lookup; with a parent id that finds no row it throws.
    /// </summary>
    public async Task getStateCountyFromParent(SalesTaxCodeDTO taxCode, bool force = false)
    {
      if (taxCode == null)
        throw new WorkBookServerException("Taxcode is required.");
      if (!taxCode.ParentTaxCodeId.HasValue)
        return;
      // A code that already has both county and state is left alone unless force is set. One that
      // has only one of them always goes on to the parent.
      if (taxCode.CountyId.HasValue)
        if (taxCode.StateId.HasValue && !force)
          return;
      var parentTaxCode = await Db.SingleByIdAsync<SalesTaxCodeDTO>(taxCode.ParentTaxCodeId);
      if (parentTaxCode == null)
        throw new WorkBookServerException("Parent taxcode was not found.");
      // This check comes after the lookup, so a missing parent throws even when the levels would
      // have skipped the copy.
      if (parentTaxCode.LevelNumber == 1 || taxCode.LevelNumber == 2)
        return;
      // Copying is refused across different SalesTaxMethodId values rather than silently mixing
      // methods.
      if (parentTaxCode.SalesTaxMethodId != taxCode.SalesTaxMethodId)
        throw new WorkBookServerException("Invalid SalesTaxMethod of parent.");
      // Both values are overwritten, including with nulls held by the parent.
      taxCode.CountyId = parentTaxCode.CountyId;
      taxCode.StateId = parentTaxCode.StateId;
      return;
    }

    // Check Country Id with county id 
    async Task CheckCountyId(int SalesTaxMethodId, int CountyId)
    {
      // The country is taken from the first row with this sales tax method; the county must
      // belong to that country.
      var selectCountry = OrmLiteReadExpressionsApi.From<CountryDTO>(Db).Where(x => x.SalestaxMethod == SalesTaxMethodId).Select(x => x.Id); ;
      var CountryId = await Db.ScalarAsync<int>(selectCountry);

      if (!await Db.ExistsAsync(OrmLiteReadExpressionsApi.From<CountyDTO>(Db).Where(x => x.Id == CountyId && x.CountryId == CountryId)))
      {
        throw new WorkBookServerException("CountyId does not exist for Country with this SalesTaxMethod");
      }
    }
  }
}
