/*
 * Validates and applies partial updates to the rows linking materials to companies and to language
 * codes. Each handler reads the row Id from the string-valued patch dictionary and loads the
 * stored row. It then checks the pair of keys the row would hold after the patch against all other
 * rows, rejecting duplicates. Only then is the patch applied, and the stored row is read back
 * through Get.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class MaterialEntryService : WorkBookService
{
	#region MaterialCompany

	public async Task<MaterialCompany> Post(MaterialCompanyAccessUpdateRequest request)
	{
		if (!request.Patch.ContainsKey(nameof(MaterialCompany.Id)))
		{
			throw new WorkBookMessageException("Id is required.");
		}

		// Patch values are strings, so the Id is parsed; it is used to load the current row and to
		// exclude that row from the duplicate check.
		if (!Int32.TryParse(request.Patch[nameof(MaterialCompany.Id)], out var id))
		{
			throw new WorkBookMessageException("Id must be an int.");
		}

		var validationMaterialCompany = await Db.SingleByIdAsync<MaterialCompany>(id);
		// Keys absent from the patch keep their stored values, so the check tests the pair the row
		// will have afterwards: if row 5 holds material 3 and company 7 and the patch sets
		// CompanyId to "9", other rows with (3, 9) are sought.
		var materialId = validationMaterialCompany.MaterialId;
		var companyId = validationMaterialCompany.CompanyId;

		if (request.Patch.ContainsKey(nameof(MaterialCompany.MaterialId)))
		{
			Int32.TryParse(request.Patch[nameof(MaterialCompany.MaterialId)], out materialId);
		}

		if (request.Patch.ContainsKey(nameof(MaterialCompany.CompanyId)))
		{
			Int32.TryParse(request.Patch[nameof(MaterialCompany.CompanyId)], out companyId);
		}

		var existing = await Db.SelectAsync(Db
			.From<MaterialCompany>()
			.Where(x => x.MaterialId == materialId && x.CompanyId == companyId && x.Id != id));

		if (existing.Count > 0)
		{
			throw new WorkBookMessageException("Material and company combination must be unique.");
		}

		// The patch runs only after the uniqueness check, so a rejected request writes nothing.
		var patched = await this.PatchObject(_userSessionProvider, request.Patch);
		await patched.Execute(false);

		// Reading back through Get returns the row as stored after the patch.
		return await Get(new MaterialCompanyAccessSingleRequest { Id = id });
	}

	#endregion

	#region MaterialLanguage

	public async Task<MaterialLanguage> Post(MaterialLanguageUpdateRequest request)
	{
		if (!request.Patch.ContainsKey(nameof(MaterialLanguage.Id)))
		{
			throw new WorkBookMessageException("Id is required.");
		}

		if (!Int32.TryParse(request.Patch[nameof(MaterialLanguage.Id)], out var id))
		{
			throw new WorkBookMessageException("Id must be an int.");
		}

		// Follows the same steps as the company handler, with the language code as the second key.
		var validationMaterialLanguage = await Db.SingleByIdAsync<MaterialLanguage>(id);
		var materialId = validationMaterialLanguage.MaterialId;
		var languageCodeId = validationMaterialLanguage.LanguageCodeId;

		if (request.Patch.ContainsKey(nameof(MaterialLanguage.MaterialId)))
		{
			Int32.TryParse(request.Patch[nameof(MaterialLanguage.MaterialId)], out materialId);
		}

		if (request.Patch.ContainsKey(nameof(MaterialLanguage.LanguageCodeId)))
		{
			Int32.TryParse(request.Patch[nameof(MaterialLanguage.LanguageCodeId)], out languageCodeId);
		}

		var existing = await Db.SelectAsync(Db
			.From<MaterialLanguage>()
			.Where(x => x.MaterialId == materialId && x.LanguageCodeId == languageCodeId && x.Id != id));
		if (existing.Count > 0)
		{
			throw new WorkBookMessageException("Material and language combination must be unique.");
		}

		var patched = await this.PatchObject(_userSessionProvider, request.Patch);
		await patched.Execute(false);

		return await Get(new MaterialLanguageSingleRequest { Id = id });
	}

	#endregion
}
