/*
 * Applies a partial update to a sales tax code, validating the patched values before they are
 * executed and then publishing a notification. The patch is first applied to an update object that
 * exposes Original and Current values and reports which fields Changed. Access and field checks
 * then run against Current. Only once every check passes is Execute called, the notification sent
 * and the patched DTO returned.
 */
namespace WorkBook.FinanceAdministration.Module.Services;

using ServiceStack;
using ServiceStack.OrmLite;

// using WorkBook.FinanceAdministration.Logic.Core; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.SalesTax; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.SalesTax; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Json.Converter; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Logic.Settings; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

public partial class SalesTaxService
	: WorkBookService
{
	#region SalesTaxCode

	public async Task<SalesTaxCodeDTO> Patch(SalesTaxCodePatchRequest request)
	{
		var updateDataObject = await this.PatchObject<SalesTaxCodeDTO>(_userSessionProvider, request.Patch);

		await CheckForFinanceAccessInAnyCompanyAsync();

		// Method, country, rate presence and level are fixed once created, so Original and Current
		// must match on them.
		updateDataObject.CheckForDisallowedChanges(
			x => new
			{
				x.SalesTaxMethodId,
				x.SalesTaxCountryId,
				x.HasRates,
				x.LevelNumber
			});

		// Only level 4 (city) codes may be moved to another parent; for example, a level 2 code
		// given a new ParentTaxCodeId is rejected.
		if (updateDataObject.Current.LevelNumber != 4)
		{
			updateDataObject.CheckForDisallowedChanges(
				x => new
				{
					x.ParentTaxCodeId
				});
		}
		// A level 4 code with a null parent is rejected even when the patch did not touch
		// ParentTaxCodeId.
		if (updateDataObject.Current.LevelNumber == 4 && !updateDataObject.Current.ParentTaxCodeId!.HasValue)
		{
			throw new WorkBookServerException("ParentTaxCodeId is required for city tax code.");
		}

		// Required-text checks fire only for fields in the patch, so an untouched blank value does
		// not block other edits.
		if (updateDataObject.Changed(x => x.Name)
			&& string.IsNullOrWhiteSpace(updateDataObject.Current.Name))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.Err_SalesTaxNameRequired), MessageEnum.Err_SalesTaxNameRequired);
		}

		if (updateDataObject.Changed(x => x.TaxCode)
			&& string.IsNullOrWhiteSpace(updateDataObject.Current.TaxCode))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.Err_SalesTaxCodeRequired), MessageEnum.Err_SalesTaxCodeRequired);
		}

		if (updateDataObject.Changed(x => x.Description)
			&& string.IsNullOrWhiteSpace(updateDataObject.Current.Description))
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.Err_SalesTaxDescriptionRequired), MessageEnum.Err_SalesTaxDescriptionRequired);
		}

		// A null JurisdictionId passes, allowing the link to be cleared; only a non-null id must
		// exist.
		if (updateDataObject.Changed(x => x.JurisdictionId)
			&& updateDataObject.Current.JurisdictionId.HasValue
			&& !await Db.ExistsAsync(Db.From<SalesTaxCodeJurisdiction>().Where(x => x.Id == updateDataObject.Current.JurisdictionId)))
		{
			throw new WorkBookServerException("Jurisdiction does not exist");
		}

		// Ensure State ID is consistent with Parent (if not blank)
		await getStateCountyFromParent(updateDataObject.Current);

		// Ensure County ID and Method is consistent (if not blank)
		if (updateDataObject.Changed(x => x.CountyId) && updateDataObject.Current.CountyId.HasValue)
		{
			// Original's method is used, but the earlier disallowed-change check keeps it equal to
			// Current's.
			await CheckCountyId(updateDataObject.Original.SalesTaxMethodId, updateDataObject.Current.CountyId.Value);
		}

		if (updateDataObject.Changed(x => x.StateId)
			&& updateDataObject.Current.StateId.HasValue)
		{
			if (!await Db.ExistsAsync(Db.From<StateDTO>().Where(x => x.Id == updateDataObject.Current.StateId)))
			{
				throw new WorkBookServerException("State does not exist");
			}
		}

		await updateDataObject.Execute();
		SendToChannel(new SalesTaxCodeNotification(updateDataObject.Current));
		return updateDataObject.Current;
	}
	#endregion
}
