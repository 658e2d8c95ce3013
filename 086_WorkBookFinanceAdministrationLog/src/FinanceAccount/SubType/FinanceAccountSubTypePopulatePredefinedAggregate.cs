/*
 * Fills in a company's missing predefined finance account sub types.
 * PopulateMissingPredefinedTypesForCompany checks that the company exists, asks the repository
 * which predefined enum values it already has, and passes the rest to InsertPredefinedSubTypes.
 * That step loads translated enum names, maps each missing value to its parent account type and
 * builds the entities through FinanceAccountSubTypeFactory. It then stores them in one repository
 * Add call and notifies once per entity, but only after that call succeeds. Any creation error
 * stops the batch before anything is written.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.Enums;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Utility.Abstractions;
using Microsoft.Data.SqlClient;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

public class FinanceAccountSubTypePopulatePredefinedAggregate
{
	private readonly IFinanceRepositoriesContainer _financeRepositoriesContainer;
	private readonly IFinanceAccountSubTypeRepository _financeAccountSubTypeRepository;
	private readonly INotifier _notifier;

	public FinanceAccountSubTypePopulatePredefinedAggregate(IFinanceRepositoriesContainer financeRepositoriesContainer, INotifier notifier)
	{
		_financeRepositoriesContainer = financeRepositoriesContainer;
		_notifier = notifier;
		_financeAccountSubTypeRepository = financeRepositoriesContainer.FinanceAccountSubTypeRepository;
	}

	public async Task<Result<bool>> PopulateMissingPredefinedTypesForCompany(int companyId)
	{
		var doesCompanyExist = await _financeRepositoriesContainer.CompanyRepository.GetById(companyId) != null;
		if (!doesCompanyExist)
		{
			return Result.Error<bool>(63994);
		}
		
		var operatingAccountTypeEnums = FinanceAccountSubType.PredefinedOperatingAccountTypes;
		var balanceSheetAccountTypeEnums = FinanceAccountSubType.PredefinedBalanceSheetAccountTypes;
		
		// Union removes duplicates, so each predefined value is queried and inserted at most once.
		var enumValues = operatingAccountTypeEnums.Union(balanceSheetAccountTypeEnums).ToList();
		var existingValues = await _financeAccountSubTypeRepository.GetExistingEnumValuesInCompany(companyId, enumValues.Select(x => (int) x).ToArray());
		// Holds every missing value from the combined list, balance sheet types included.
		var missingOperatingAccountTypeValues = enumValues.Where(x => !existingValues.Contains((int) x)).Select(x => (int) x).ToList();

   		if (!missingOperatingAccountTypeValues.Any())
		{
			return Result.Success(true);
		}
		   
		var result = await InsertPredefinedSubTypes(companyId, missingOperatingAccountTypeValues);
		// An error result is passed through unchanged; success is reduced to true.
		return result.IsError ? result : Result.Success(true);
	}
	
	private async Task<Result<bool>> InsertPredefinedSubTypes(int companyId, IReadOnlyCollection<int> missingEnumValues)
	{
		if (!missingEnumValues.Any())
		{
			return Result.Success(true);
		}
		var missingValues = missingEnumValues.ToWBHashSet();
		// Only values with a translated entry pass this filter. A missing value without one is not
		// inserted, and no error is reported for it.
		var translatedEnums = (await _financeRepositoriesContainer.WbEnumRepository.GetTranslatedEnum(WBEnumsEnum.ChartOfAccountSubTypePredefinedType, 1033))
			.Where(x => missingValues.Contains(x.Value))
			.ToList();

		// Operating types map to OperatingAccount first, then balance sheet types are added as
		// BalanceSheetAccount. Add throws ArgumentException if any value is in both lists.
		var enumValueToOperatingOrBalanceSheetDictionary = 
			FinanceAccountSubType
				.PredefinedOperatingAccountTypes
				.ToDictionary(operatingAccountTypeValue => (int)operatingAccountTypeValue, operatingAccountTypeValue => (int)FinanceAccountType.OperatingAccount);
		
		foreach (var predefinedType in FinanceAccountSubType.PredefinedBalanceSheetAccountTypes)  
		{
			enumValueToOperatingOrBalanceSheetDictionary.Add((int) predefinedType, (int) FinanceAccountType.BalanceSheetAccount);
		}

		var createResult =
			await CreatePredefinedSubTypeForGivenEnum(companyId, enumValueToOperatingOrBalanceSheetDictionary, translatedEnums);
		if (createResult.IsError)
		{
			return createResult.ParseError<bool>();
		}

		var subtypeToInsert = createResult.Value;
		
		// The repository stores state models, so the entities are converted first; each has Id 0
		// because it was built from an insert command.
		var mappedToState = subtypeToInsert.Select(x => x.ConvertToState()).ToList();
		var insertResult = await TryInsertPredefinedSubTypesToDb(mappedToState);
		// Notifications go out only after the whole batch is stored, one per created sub type.
		if (!insertResult.IsError)
		{
			foreach (var financeAccountSubType in subtypeToInsert)
			{
				await financeAccountSubType.NotifyAsync(_notifier);
			}
		}

		return insertResult;
	}
	
	
	/// <summary>
	/// Builds the entities in translated-enum order and returns the first error, discarding any
	/// entities already built, so nothing is written if any creation fails.
	/// </summary>
	private async Task<Result<List<FinanceAccountSubType>>> CreatePredefinedSubTypeForGivenEnum(int companyId, IReadOnlyDictionary<int, int> enumValueToOperatingOrBalanceSheetDictionary, IReadOnlyCollection<WbEnumState> translatedEnums)
	{
		var subtypeToInsert = new List<FinanceAccountSubType>();
		foreach (var translatedEnum in translatedEnums)
		{
			if (enumValueToOperatingOrBalanceSheetDictionary.ContainsKey(translatedEnum.Value))
			{
				var createResult = await CreatePredefinedSubTypeForGivenEnum(companyId, enumValueToOperatingOrBalanceSheetDictionary, translatedEnum);
				if (createResult.IsError)
				{
					return createResult.ParseError<List<FinanceAccountSubType>>();
				}

				subtypeToInsert.Add(createResult.Value);
			}
		}

		return Result.Success(subtypeToInsert);
	}

	private async Task<Result<FinanceAccountSubType>> CreatePredefinedSubTypeForGivenEnum(int companyId, IReadOnlyDictionary<int, int> enumValueToOperatingOrBalanceSheetDictionary, WbEnumState translatedEnum)
	{
		// The caller passes only entries whose value is a dictionary key, so this lookup finds a
		// parent type. The translated name becomes the sub type name.
		var parentType = enumValueToOperatingOrBalanceSheetDictionary[translatedEnum.Value];
		return await FinanceAccountSubTypeFactory.CreatePredefined(new FinanceAccountSubTypeInsertCommand(companyId, translatedEnum.Name, parentType, translatedEnum.Value),
			_financeRepositoriesContainer);
	}
	
	private async Task<Result<bool>> TryInsertPredefinedSubTypesToDb(List<DataAccess.Models.FinanceAccount.FinanceAccountSubTypeState> mappedToState)
	{
		try
		{
			await _financeAccountSubTypeRepository.Add(mappedToState);
		}
		catch (SqlException e)
		{
			// SQL error number 2601 becomes an error result; any other SqlException is rethrown to
			// the caller.
			if (e.Number == 2601)
			{
				return Result.Error<bool>(67452);
			}

			throw;
		}

		return Result.Success(true);
	}
}
