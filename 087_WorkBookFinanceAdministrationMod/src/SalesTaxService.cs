using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.FinanceAdministration.DataAccess.SalesTax;
using WorkBook.FinanceAdministration.Logic.SalesTax;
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

      var ids = requests.Select(x => x.Id)
                        .Distinct()
                        .ToList();

      if (ids.Count == 0) return new GenericBoolResponse { Success = true };

      await CreateTransactionAsync(async () =>
      {
        var currentSalesTaxCodes = await Db.WBSelectAsync(Db.WBFrom<SalesTaxCodeRate>(SqlServerTableHint.Serializable)
                                                            .WBIn(x => x.Id,
                                                                  ids)
                                                            .Select(x => new { x.Id, x.TaxCodeId }));

        var existingIds = currentSalesTaxCodes.ToDictionary(x => x.Id,
                                                            x => x.TaxCodeId);

        if (existingIds.Count == 0) return;

        await Db.DeleteByIdsAsync<SalesTaxCodeRate>(existingIds.Select(x => x.Key)); // Delete Range

        await UpdateHasRateStatusOfSalesTaxCodes(existingIds.Select(x => x.Value)); // Fix has rate status

      });

      return new GenericBoolResponse { Success = true };
    }

    public async Task UpdateHasRateStatusOfSalesTaxCodes(IEnumerable<int> ids)
    {
      if (ids.Count() == 0) return;

      ids = ids.Distinct();

      var query = Db.WBFrom<SalesTaxCodeRate>(SqlServerTableHint.Serializable)
                    .Join<SalesTaxCodeDTO>((x, y) => x.TaxCodeId == y.Id)
                    .WBIn<SalesTaxCodeRate, SalesTaxCodeDTO>(x => x.Id,
                                                              ids)
                    .Select<SalesTaxCodeDTO>(x => x.Id)
                    .GroupBy<SalesTaxCodeDTO>(x => x.Id);

      await CreateTransactionAsync(async () =>
      {
        var salesTaxCodesToUpdate = await Db.WBSelectAsync<SalesTaxCodeRate, int>(query);

        var taxCodeHasCodeDict = ids.ToDictionary(x => x,
                                                  x => salesTaxCodesToUpdate.Contains(x));

        foreach (var taxCodeHasRates in taxCodeHasCodeDict)
        {
          await Db.UpdateOnlyFieldsAsync<SalesTaxCodeDTO>(new SalesTaxCodeDTO { HasRates = taxCodeHasRates.Value }, x => new { x.HasRates }, x => x.Id == taxCodeHasRates.Key);
        }
      });

      return;
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeRate> Patch(SalesTaxCodeRatePatchRequest request)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      var po = await this.PatchObject<SalesTaxCodeRate>(_userSessionProvider, request.Patch);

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

      await po.Execute(true);

      return po.Current;
    }

    #endregion SalesTaxCodeRate

    #region SalesTaxCodeAccount

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<int>> Get(SalesTaxCodeAccountFilterRequest request)
    {
      var query = await getFilteredTaxCodeAccountExpression(request);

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
      return (await Get([request])).FirstOrDefault();
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeAccount>> Get(SalesTaxCodeAccountRequest[] requests)
    {
      var query = Db.From<SalesTaxCodeAccount>()
                     .WBIn(x => x.Id,
                           requests.Select(x => x.Id));

      query.WBIn(x => x.CompanyId,
                 await CheckAccessToFinance(false, true));

      return await Db.WBSelectAsync(query);
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeAccount>> Put(SalesTaxCodeAccountPutRequest request)
    {
      await CheckForFinanceAccessInAnyCompanyAsync(request.CompanyId);

      //Check Activity Exists
      if (!await Db.ExistsAsync(Db.From<Activity>().Where(x => x.Id == request.ActivityId)))
      {
        throw new WorkBookServerException("ActivityId does not exist");
      }

      //Check MOMS Exists
      if (!await Db.ExistsAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatCalculation.TransactionVatCalculationMethod>().Where(x => x.Id == request.MomsCodeId)))
      {
        throw new WorkBookServerException("MomsCodeId does not exist");
      }

      //Check SalesTaxCode Exists
      if (!await Db.ExistsAsync(Db.From<SalesTaxCodeDTO>().Where(x => x.Id == request.TaxCodeId)))
      {
        throw new WorkBookServerException("TaxCodeId does not exist");
      }

      if (!EnumValueCheck(WBEnumsEnum.UsedOnEnum, request.UsedOnEnum))
      {
        throw new WorkBookServerException(string.Format("See enum {0} for valid UsedOn enum.", (int)WBEnumsEnum.UsedOnEnum));
      }

      //Check Debtor
      if (request.DebtorAccountId != null)
      {
        if (!await Db.ExistsAsync(Db.From<FinanceAccount>().Where(x => x.Id == request.DebtorAccountId && x.CompanyId == request.CompanyId)))
        {
          throw new WorkBookServerException("DebtorAccount does not exist");
        }
      }

      //Check Creditor
      if (request.CreditorAccountId != null)
      {
        if (!await Db.ExistsAsync(Db.From<FinanceAccount>().Where(x => x.Id == request.CreditorAccountId && x.CompanyId == request.CompanyId)))
        {
          throw new WorkBookServerException("CreditorAccount does not exist");
        }
      }

      SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

      if (request.CostCenterIdGroup.Any())
      {
        if (request.CostCenterIdGroupMonths == null ||
            request.CostCenterIdGroupMonths.Count() < request.CostCenterIdGroup.Length ||
            request.CostCenterIdGroupMonths.Any(x => x < 0))
        {
          throw new WorkBookServerException("CostCenterIdGroupMonths must contain a non-negative number of months for each CostCenterIdGroup");
        }
      }

      var activities = await Db.WBSelectAsync(Db.WBIn(Db.From<SalesTaxCodeActivity>(),
                                                      x => x.ActivityId,
                                                      request.Activities));

      activities.ForEach(x => x.ActivityId = null);
      await Db.UpdateRangeAsync(activities);
      await Db.DeleteByIdsAsync<SalesTaxCodeActivity>(activities.Select(x => x.Id));

      foreach (var item in request.Activities)
      {
        item.UsedOnEnum = request.UsedOnEnum;
      }

      await Db.InsertAllAsync(request.Activities);

      List<SalesTaxCodeAccount> salesTaxCodeAccounts = [];

      var costCenterGroupCounter = 0;
      var costCenterCountOnCurrentCostCenterGroup = request.CostCenterIdGroup.Any() ? request.CostCenterIdGroup[costCenterGroupCounter] : 0;
      var costCenterCounter = 0;
      for (DateTime date = request.ValidFrom; date <= DateTime.Now; date = date.AddMonths(1))
      {
        foreach (var costCenterId in request.CostCenterId)
        {
          salesTaxCodeAccounts.Add(new SalesTaxCodeAccount()
          {
            CompanyId = request.CompanyId,
            TaxCodeId = request.TaxCodeId,
            ActivityId = request.ActivityId,
            ProductId = request.ProductId,
            ProjectId = request.ProjectId,
            CostCenterId = costCenterId,
            MomsCodeId = request.MomsCodeId,
            DebtorAccountId = request.DebtorAccountId,
            CreditorAccountId = request.CreditorAccountId,
            ValidFrom = date,
            UsedOnEnum = request.UsedOnEnum
          });

          if (request.CostCenterIdGroup.Any() && ++costCenterCounter >= costCenterCountOnCurrentCostCenterGroup)
          {
            date = date.AddMonths(request.CostCenterIdGroupMonths[costCenterGroupCounter]);

            if (++costCenterGroupCounter >= request.CostCenterIdGroup.Length)
            {
              costCenterGroupCounter = 0;
            }

            costCenterCountOnCurrentCostCenterGroup = request.CostCenterIdGroup[costCenterGroupCounter];
            costCenterCounter = 0;
          }
        }
      }

      await CreateTransactionAsync(async () =>
      {
        var dbSalesTaxCodeAccounts = await Db.WBSelectAsync(Db.WBIn(Db.From<SalesTaxCodeAccount>()
                                                                      .WithTableHint(SqlServerTableHint.Serializable),
                                                                     x => x.TaxCodeId,
                                                                     [request.TaxCodeId])
                                                              .WBIn(x => x.CompanyId,
                                                                    [request.CompanyId])
                                                              .Where(x => x.MomsCodeId != request.MomsCodeId &&
                                                                          x.TaxCodeId == request.TaxCodeId &&
                                                                          x.CompanyId == request.CompanyId &&
                                                                          x.ActivityId == request.ActivityId &&
                                                                          x.ProductId == request.ProductId &&
                                                                          x.ProjectId == request.ProjectId &&
                                                                          x.ValidFrom == request.ValidFrom));

        foreach (var item in dbSalesTaxCodeAccounts)
        {
          item.MomsCodeId = request.MomsCodeId;
        }

        await Db.InsertAllAsync(salesTaxCodeAccounts);

        if (dbSalesTaxCodeAccounts.Count > 0)
          await Db.UpdateRangeAsync(dbSalesTaxCodeAccounts);
      });

      foreach (var item in salesTaxCodeAccounts)
      {
        SendToChannel(new SalesTaxCodeAccountNotification(item, WorkBook.Shared.Constants.NotificationType.Update));
      }

      return salesTaxCodeAccounts;
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeAccount> Patch(SalesTaxCodeAccountPatchRequest request)
    {
      IPatchDataObject<SalesTaxCodeAccount> po = await this.PatchObject<SalesTaxCodeAccount>(_userSessionProvider, request.Patch);

      await CheckForFinanceAccessInAnyCompanyAsync(po.Original.CompanyId);

      po.CheckForDisallowedChanges(x => new { x.TaxCodeId, x.CompanyId });

      if (po.Current.DebtorAccountId != null && po.Changed(x => x.DebtorAccountId))
      {
        if (!await Db.ExistsAsync(Db.From<FinanceAccount>().Where(x => x.Id == po.Current.DebtorAccountId && x.CompanyId == po.Original.CompanyId)))
        {
          throw new WorkBookServerException("DebtorAccount does not exist");
        }
      }

      if (po.Current.CreditorAccountId != null && po.Changed(x => x.CreditorAccountId))
      {
        if (!await Db.ExistsAsync(Db.From<FinanceAccount>().Where(x => x.Id == po.Current.CreditorAccountId && x.CompanyId == po.Original.CompanyId)))
        {
          throw new WorkBookServerException("CreditorAccount does not exist");
        }
      }

      await po.Execute(true);

      SendToChannel(new SalesTaxCodeAccountNotification(po.Current, WorkBook.Shared.Constants.NotificationType.Update));

      return po.Current;
    }

    #endregion

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<SalesTaxCodeActivity> Get(SalesTaxCodeActivityRequest requst)
    {
      await CheckForFinanceAccessInAnyCompanyAsync();

      return await Db.SingleByIdAsync<SalesTaxCodeActivity>(requst.Id);
    }

    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeActivity>> Get(SalesTaxCodeActivitiesRequest request)
    {
      var q = Db.From<SalesTaxCodeActivity>();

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

      if (!EnumValueCheck(WBEnumsEnum.UsedOnEnum, request.UsedOnEnum))
      {
        throw new WorkBookServerException(string.Format("See enum {0} for valid UsedOn enum.", (int)WBEnumsEnum.UsedOnEnum));
      }

      SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

      request.Id = (int)await Db.InsertAsync(request, true);

      return request;
    }
  }
}
