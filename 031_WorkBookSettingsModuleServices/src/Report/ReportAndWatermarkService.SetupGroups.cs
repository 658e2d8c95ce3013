/*
 * Provides the settings endpoints for financial-posting report data rows, report setup
 * specifications, report setup groups and group detail rows. Inserts write the row and then read
 * it back by its new identity. Patches load the stored row through PatchObject, validate only the
 * fields that changed, and then run Execute inside CreateTransactionAsync. Most write methods call
 * a settings access check first. The financial-posting patch checks access against the report
 * setup's company, and the detail delete checks it against the companies of the linked finance
 * accounts.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Settings.Module.Services.Report
{
	internal partial class ReportAndWatermarkService : WorkBookService
	{
    
#region FinancialPosting Reports

    /*
    To create a new specification:
    * Normally after creating a ReportSetup and choosing the correct LayoutKey.
    * Post to the PostController /Settings/Report/FinancialStatementReport/
    * This will create a ReportSetupSpecification entity
    *395 - Reporting - Setup ReportFinancePosting,for a new specification
    * Determine the ReportSetupSpecification for use in created FinancePostingReportSetupData
    */
    [RequiredRole("2")]
    public async Task<FinancePostingReportSetupData> Put(FinancialPostingsReportDataPutRequest request)
    {
	    // The access check runs before any lookup, so a caller without settings access learns
	    // nothing about which ids exist.
	    await CheckAccessToSettings();
			    
		    // The report setup is matched by Id but the specification by its Number column. If
		    // either is missing the request fails with RecordNotFound and nothing is inserted.
		    if (!await Db.ExistsAsync(Db.From<ReportSetup>().Where(x => x.Id == request.ReportSetupId)) ||
		        !await Db.ExistsAsync(Db.From<ReportSetupSpecification>().Where(x => x.Number == request.SpecificationNumber)))
			    throw new WorkBookMessageException(GetMessage(MessageEnum.RecordNotFound), MessageEnum.RecordNotFound);

		    // Only the two keys are set, so all other columns take their defaults. Passing true
		    // returns the new identity, which the read-back uses so the caller gets the row as
		    // stored.
		    var newId = (int)await Db.InsertAsync(new FinancePostingReportSetupData
		    {
			    ReportSetupId = request.ReportSetupId,
			    SpecificationNumber = request.SpecificationNumber
		    }, true);
		    return await Db.SingleByIdAsync<FinancePostingReportSetupData>(newId);
    }
    
    [RequiredRole("2")]
    public async Task<bool> Delete(FinancialPostingsReportDataDeleteRequest request)
    {
	    await CheckAccessToSettings();

	    // The filter needs both Id and ReportSetupId to match, so an id that belongs to another
	    // setup deletes nothing. The method returns true whether or not a row was removed.
	    var finance = Db.From<FinancePostingReportSetupData>()
		    .Where(x =>
			    x.Id == request.Id &&
			    x.ReportSetupId == request.ReportSetupId);
	    await Db.DeleteAsync(finance);
	    return true;
    }

    [RequiredRole("2")]
    public async Task<FinancePostingReportSetupData> Patch(FinancialPostingsReportDataPatchRequest request)
    {
	    // patch.Current holds the stored row with the requested changes applied, so the company
	    // lookup uses the resulting ReportSetupId.
	    var patch = await this.PatchObject<FinancePostingReportSetupData>(_userSessionProvider, request.Patch);
	    
	    var rsCompanyId = await Db.ScalarAsync<int>(Db.From<ReportSetup>()
		    .Where(x => x.Id == patch.Current.ReportSetupId)
		    .Select(x => x.CompanyId));

	    // Check that the user is allowed to access settings for this company
	    await CheckAccess(rsCompanyId, CompanyEmployeeAccess.Finance_Other | CompanyEmployeeAccess.Settings | CompanyEmployeeAccess.Finance_Administration);

	    // The check on the next statements also refuses SpecificationNumber changes and raises a
	    // specific message for both fields, so a data row cannot move to another setup or
	    // specification.
	    patch.CheckForDisallowedChanges(x => new
	    {
		    x.ReportSetupId
	    });

	    if (patch.Changed(x => x.ReportSetupId) || patch.Changed(x => x.SpecificationNumber))
		    throw new WorkBookMessageException(GetMessage(MessageEnum.SpecificationNumberCanNotBeChanged), MessageEnum.SpecificationNumberCanNotBeChanged);

	    if (patch.Changed(x => x.FromAccount))
	    {
		    // A FromAccount changed to null skips the lookup and is treated as a missing account.
		    // An account that does exist must belong to the same company as the report setup.
		    var fromAccount = patch.Current.FromAccount.HasValue ? await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
		    {
			    Id = patch.Current.FromAccount.Value
		    }) : null;
		    if (fromAccount == null) throw new WorkBookServerException("The specified finance account (From) does not exist.");
		    if (fromAccount.CompanyId != rsCompanyId) throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidFinanceAccount), MessageEnum.InvalidFinanceAccount);
	    }

	    if (patch.Changed(x => x.ToAccount))
	    {
		    // The same rules apply as for FromAccount: a null or unknown account fails, and an
		    // account from another company gives InvalidFinanceAccount.
		    var toAccount = patch.Current.ToAccount.HasValue ? await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
		    {
			    Id = patch.Current.ToAccount.Value
		    }) :  null;
		    if (toAccount == null) throw new WorkBookServerException("The specified finance account (To) does not exist.");
		    if (toAccount.CompanyId != rsCompanyId) throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidFinanceAccount), MessageEnum.InvalidFinanceAccount);
	    }

	    // Argument is validated only when it changes, and only "+" or "-" pass. For example, "*"
	    // or an empty string is rejected.
	    if (patch.Changed(x => x.Argument) && patch.Current.Argument != "+" && patch.Current.Argument != "-")
		    throw new WorkBookMessageException(GetMessage(MessageEnum.ReportSetupArgumentInvalid), MessageEnum.ReportSetupArgumentInvalid);

	    // The audit fields are set on Current before Execute, so they are written together with
	    // the patched values.
	    patch.Current.UpdateResId = UserSession.UserId;
	    patch.Current.UpdateDate = DateTime.UtcNow;
	    patch.Current.UpdateType = FinanceAdministrationUpdateType.Manual;

	    FinancePostingReportSetupData newObj = null;
	    // The setup's audit stamp and the patch run in the same transaction callback. newObj is
	    // assigned inside the callback and returned afterwards.
	    await CreateTransactionAsync(async () =>
	    {
		    // Updates UpdateDate, UpdateResourceId and UpdateType on the ReportSetup
		    // So that it is clear who changed what
		    await Db.UpdateOnlyFieldsAsync(new ReportSetup
		    {
			    UpdateDate = DateTime.UtcNow,
			    UpdateResourceId = UserSession.UserId,
			    UpdateType = FinanceAdministrationUpdateType.Manual
		    }, x => new
		    {
			    x.UpdateDate,
			    x.UpdateResourceId,
			    x.UpdateType
		    }, x => x.Id == patch.Current.ReportSetupId);

		    newObj = await patch.Execute();
	    });

	    return newObj;
    }
    
#endregion
		
    // ------------------- ReporSetupSpecification -------------------
	  [RequiredRole("2")]
	  public async Task<List<ReportSetupSpecification>> Get(ReportSpecificationsRequest request)
	  {
		  // Specifications are filtered only by ReportId and there is no settings access check. A
		  // ReportId with no specifications yields an empty list.
		  var q = Db.From<ReportSetupSpecification>();
		  q.Where(x => x.ReportId == request.ReportId);

		  return await Db.SelectAsync(q);
	  }
	  
	  // -------- ReportSetupGroup --------
	  [RequiredRole("2")]
	  public async Task<List<ReportSetupGroup>> Get(ReportingSetupGroupsRequest request)
	  {
		  var q = Db.From<ReportSetupGroup>();
		  // When ReportingSetupId is null, groups from all setups are returned.
		  if (request.ReportingSetupId != null) q.Where(x => x.ReportingSetupId == request.ReportingSetupId);
		  return await Db.SelectAsync(q);
	  }
	  
	  [RequiredRole("2")]
	  public async Task<ReportSetupGroup> Put(ReportSetupGroup request)
	  {
		  await CheckAccessToSettings();

		  int? id = null;
		  await CreateTransactionAsync(async () =>
		  {
			  // Whatever DetailType the caller sent is overwritten, so every inserted group is
			  // BalanceAbs.
			  request.DetailType = ReportSetupGroup.DetailTypes.BalanceAbs;

			  // AmountFormat from the request is also replaced, here by the first value under the
			  // amount-format enum header. If that header has no rows, FirstOrDefault leaves the
			  // type's default value.
			  var amountFormat = await Db.SelectAsync(Db.From<wbEnum>().Where(x => (WBEnumsEnum) x.HeaderId == WBEnumsEnum.ReportSetupAmountFormat));
			  request.AmountFormat = amountFormat.Select(x => x.Value).FirstOrDefault();
			  
			  if (string.IsNullOrWhiteSpace(request.GroupName))
				  throw MessageException(MessageEnum.AccountGroupNameIsMandatory);
			  if (!await Db.ExistsAsync(Db.From<ReportSetup>().Where(x => x.Id == request.ReportingSetupId)))
				  throw MessageException(MessageEnum.RecordNotFound);
			  if (request.BackgroundColor != null)
			  {
				  // The nullable colour is cast to long for the ARGB check. A null colour is
				  // stored without validation.
				  if (!ColorConversion.ValidateIfArgb((long)request.BackgroundColor))
					  throw MessageException(MessageEnum.InvalidColorValue);
			  }

			  // The insert happens only after every check has passed inside the transaction, so a
			  // failed check writes nothing.
			  id = (int) await Db.InsertAsync(request, true);
		  });
		  return await Db.SingleByIdAsync<ReportSetupGroup>(id);
	  }

	  [RequiredRole("2")]
	  public async Task<ReportSetupGroup> Patch(ReportSetupGroupPatchRequest request)
	  {
		  await CheckAccessToSettings();
		  
		  var patch = await this.PatchObject<ReportSetupGroup>(_userSessionProvider, request.Patch);

		  await CreateTransactionAsync(async () =>
		  {
			  // Patching also forces BalanceAbs, so a DetailType in the patch never takes effect.
			  patch.Current.DetailType = ReportSetupGroup.DetailTypes.BalanceAbs;
			  
			  if (patch.Changed(x => x.AmountFormat))
			  {
				  var amountFormat = patch.Current.AmountFormat;
				  // An amount format is refused when it equals SettingsAmountFormatValue, even if
				  // it is a member of the enum, or when it is not a valid enum value.
				  if (amountFormat == ReportSetupGroup.SettingsAmountFormatValue ||
				      !EnumValueCheck(WBEnumsEnum.ReportSetupAmountFormat, amountFormat))
				  {
					  throw new WorkBookServerException(
						  "Invalid enum value - see enum 829 (except value 2");
				  }
			  }

			  if (patch.Changed(x => x.GroupName))
			  {
				  if (string.IsNullOrWhiteSpace(patch.Current.GroupName))
					  throw MessageException(MessageEnum.AccountGroupNameIsMandatory);
			  }

			  if (patch.Changed(x => x.ReportingSetupId))
			  {
				  // Check ReportingSetupId
				  if (!await Db.ExistsAsync(Db.From<ReportSetup>().Where(x => x.Id == patch.Current.ReportingSetupId)))
					  throw MessageException(MessageEnum.RecordNotFound);
			  }

			  if (patch.Changed(x => x.BackgroundColor))
			  {
				  if (patch.Current.BackgroundColor != null)
				  {
					  if (!ColorConversion.ValidateIfArgb((long) patch.Current.BackgroundColor))
						  throw MessageException(MessageEnum.InvalidColorValue);
				  }
			  }

			  await patch.Execute();
		  });

		  // The row is re-read by Original.Id, since the patch cannot change Id.
		  return await Db.SingleByIdAsync<ReportSetupGroup>(patch.Original.Id);
	  }
	  
	  [RequiredRole("2")]
	  public async Task<GenericBoolResponse> Delete(ReportSetupGroupDeleteRequest request)
	  {
		  await CheckAccessToSettings();
		  // An unknown id returns success without deleting anything.
		  var responseObj = await Db.SingleByIdAsync<ReportSetupGroup>(request.Id);
		  if (responseObj != null)
		  {
			  await CreateTransactionAsync(async () =>
			  {
				  await Db.DeleteByIdAsync<ReportSetupGroup>(request.Id);
			  });
		  }
		  return new GenericBoolResponse { Success = true };
	  }

	  // -------- ReportSetupGroupDetail --------
	  [RequiredRole("2")]
	  public async Task<List<ReportSetupGroupDetail>> Get(ReportSetupGroupDetailRequest request)
	  {
		  var q = Db.From<ReportSetupGroupDetail>();
		  if (request.GroupId != null)
			  q.Where(x => x.GroupId == request.GroupId);
		  return await Db.SelectAsync(q);
	  }

	  [RequiredRole("2")]
	  public async Task<ReportSetupGroupDetail> Put(ReportSetupGroupDetail request)
	  {
		  await CheckAccessToSettings();

		  ReportSetupGroupDetail newObj = null;
		  await CreateTransactionAsync(async () =>
		  {
			  // Detail rows are inserted without validating their fields. The new identity is
			  // written back onto the request object, which is then re-read from the database.
			  request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
			  newObj = request;
		  });

		  return await Db.SingleByIdAsync<ReportSetupGroupDetail>(newObj.Id);
	  }

	  [RequiredRole("2")]
	  public async Task<ReportSetupGroupDetail> Patch(ReportSetupGroupDetailPatchRequest request)
	  {
		  await CheckAccessToSettings();

		  // The patch is applied without any field-level validation, unlike the group patch.
		  var patch = await this.PatchObject<ReportSetupGroupDetail>(_userSessionProvider, request.Patch);

		  await CreateTransactionAsync(async () =>
		  {
			  await patch.Execute();
		  });

		  return await Db.SingleByIdAsync<ReportSetupGroupDetail>(patch.Original.Id);
	  }

	  [RequiredRole("2")]
	  public async Task<GenericBoolResponse> Delete(ReportSetupGroupDetailDeleteRequest request)
	  {
		  var q = Db.From<ReportSetupGroupDetail>().Where(x => x.Id == request.Id);
		  // Clone keeps the existence query from changing q, which is extended with a join
		  // afterwards. A missing id returns success before any access check.
		  if (!await Db.ExistsAsync(q.Clone()))
			  return new GenericBoolResponse { Success = true };

		  // The join links a finance account through either ReferenceId1 or ReferenceId2. A detail
		  // row that references two accounts can therefore yield two company ids.
		  q.Join<FinanceAccount>((rsgd, fa) => rsgd.ReferenceId1 == fa.Id || rsgd.ReferenceId2 == fa.Id)
			  .Select<FinanceAccount>(x => x.CompanyId);
		  var companyIds = (await Db.WBSelectAsync<ReportSetupGroupDetail, FinanceAccount>(q))
			  .Select(x => x.CompanyId);
		  
		  // When no finance account matches, null is passed, so only the general settings check
		  // applies.
		  await CheckAccessToSettings(companyIds.Count() > 0 ? companyIds : null);

		  await Db.DeleteByIdAsync<ReportSetupGroupDetail>(request.Id);
		  return new GenericBoolResponse { Success = true };
	  }
    
    }
}
