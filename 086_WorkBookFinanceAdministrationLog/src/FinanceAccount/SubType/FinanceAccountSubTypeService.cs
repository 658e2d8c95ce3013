/*
 * Serves reads, inserts, updates and deletes of finance account sub-types per company, awaiting
 * settings-checker access checks before the repository is touched. Stored states become domain
 * objects through FinanceAccountSubTypeFactory, and a list read stops at the first failed
 * conversion. Writes validate through the factory or value types, persist the resulting state and
 * then notify other sessions through the notifier. Deletion and parent-type changes are refused
 * while a finance account still uses the sub-type, and the error text lists those accounts'
 * numbers.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;
using WorkBook.FinanceAdministration.Logic.Shared;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

public class FinanceAccountSubTypeService
{
    /// <summary>
    /// The whole container is kept because the factory and the predefined-types aggregate take it,
    /// not just the sub-type repository.
    /// </summary>
    private readonly IFinanceRepositoriesContainer _financeRepositoriesContainer;
    private readonly IFinanceAccountSubTypeRepository _financeAccountSubTypeRepository;
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly INotifier _notifier;
    private readonly ISettingsAccessChecker _settingsAccessChecker;

    public FinanceAccountSubTypeService(
        IFinanceRepositoriesContainer repositoriesContainer,
        IUserSessionProvider userSessionProvider,
        INotifier notifier, 
        ISettingsAccessChecker settingsAccessChecker)
    {
        _financeRepositoriesContainer = repositoriesContainer;
        _financeAccountSubTypeRepository = repositoriesContainer.FinanceAccountSubTypeRepository;
        _userSessionProvider = userSessionProvider;
        _notifier = notifier;
        _settingsAccessChecker = settingsAccessChecker;
    }

    public async Task<Result<FinanceAccountSubType>> GetFinanceAccountSubTypeById(int id)
    {
        // Reuses the batch lookup with a one-element set, so the same allowed-company filter
        // applies. A sub-type that is missing, or in a company the user cannot reach, gives a
        // successful result holding null rather than an error.
        var result = await GetFinanceAccountSubTypesByIds([id]);

        if (result.IsError)
        {
            return result.ParseError<FinanceAccountSubType>();
        }

        return Result.Success(result.Value.FirstOrDefault());
    }

    public async Task<Result<IReadOnlyCollection<FinanceAccountSubType>>> GetFinanceAccountSubTypesByIds(HashSet<int> ids)
    {
        // Returns the company ids the user may read, and the repository query is limited to them.
        // The session's interface LCID is passed along with the ids.
        var allowedCompanyIds = await _settingsAccessChecker.CheckAccessToFinance();

        var states = await _financeAccountSubTypeRepository
            .GetByIdsWithLcid(ids, allowedCompanyIds, _userSessionProvider.UserSession.InterfaceLCID);

        // Any factory error for a single state fails the whole read, and no partial list is
        // returned.
        return await ConvertStateListToEntityList(states.ToList());
    }

    public async Task<Result<IReadOnlyCollection<FinanceAccountSubType>>> GetFinanceAccountSubTypesForCompany(
        int companyId)
    {
        await _settingsAccessChecker.CheckAccessToFinance(companyId);
        
        var subTypes = await _financeAccountSubTypeRepository.GetByCompany(companyId);
        
        return await ConvertStateListToEntityList(subTypes);
    }

    private async Task<Result<IReadOnlyCollection<FinanceAccountSubType>>> ConvertStateListToEntityList(
        List<FinanceAccountSubTypeState> subTypes)
    {
        var entittyList = new List<FinanceAccountSubType>();

        foreach (var subType in subTypes)
        {
            var result = await FinanceAccountSubTypeFactory.Create(subType, _financeRepositoriesContainer);

            if (result.IsError)
            {
                return result.ParseError<IReadOnlyCollection<FinanceAccountSubType>>();
            }

            entittyList.Add(result.Value);
        }

        return entittyList.AsReadOnly();
    }

    public async Task<Result<IReadOnlyCollection<FinanceAccountSubType>>> GetFinanceAccountSubTypesForParentAccountType(
        int companyId, int parentAccountTypeId)
    {
        // The parent type id is validated before the access check and the query, so an invalid id
        // returns an error without touching the repository.
        var parentAccountTypeResult = FinanceAccountSubTypeParentAccountType.Create(parentAccountTypeId);

        if (parentAccountTypeResult.IsError)
        {
            return parentAccountTypeResult.ParseError<IReadOnlyCollection<FinanceAccountSubType>>();
        }

        await _settingsAccessChecker.CheckAccessToFinance(companyId);

        var subTypes = await _financeAccountSubTypeRepository.GetByParentType(companyId, parentAccountTypeId);

        return await ConvertStateListToEntityList(subTypes);
    }

    public async Task<Result<int>> InsertFinanceAccountSubType(FinanceAccountSubTypeInsertCommand insertCommand)
    {
        // Inserting needs both finance and settings access for the target company, awaited in that
        // order before validation.
        await _settingsAccessChecker.CheckAccessToFinance(insertCommand.CompanyId);
        await _settingsAccessChecker.CheckAccessToSettings(insertCommand.CompanyId);
        
        var subTypeResult = await FinanceAccountSubTypeFactory.Create(insertCommand, _financeRepositoriesContainer);

        if (subTypeResult.IsError)
        {
            return subTypeResult.ParseError<int>();
        }

        // The repository's returned id is used both for the notification and as the method's
        // result.
        var id = await _financeAccountSubTypeRepository.Add(subTypeResult.Value.ConvertToState());

        _notifier.SendToChannel(new FinanceAccountSubTypeNotification(id, insertCommand.CompanyId));

        return id;
    }

    public async Task<Result<bool>> DeleteFinanceAccountSubType(FinanceAccountSubTypeDeleteCommand deleteCommand)
    {
        // The company is taken from the stored row, so access is checked against the sub-type's
        // real company rather than anything the caller supplies.
        var state = await _financeAccountSubTypeRepository.GetById(deleteCommand.Id);
        await _settingsAccessChecker.CheckAccessToFinance(state.CompanyId);
        await _settingsAccessChecker.CheckAccessToSettings(state.CompanyId);
        
        var subTypeResult = await FinanceAccountSubTypeFactory.Create(state, _financeRepositoriesContainer);

        if (subTypeResult.IsError)
        {
            return subTypeResult.ParseError<bool>();
        }

        var subType = subTypeResult.Value!;

        // Predefined sub-types are refused before the usage lookup, so such a delete never queries
        // accounts.
        if (subType.IsPredefined)
        {
            return Result.Error<bool>((int)FinanceAccountSubTypeDeleteError.CannotDeletePredefinedSubType);
        }

        var usedByAccounts = await _financeAccountSubTypeRepository.GetFinanceAccountsWithSubTypeId(deleteCommand.Id);

        if (usedByAccounts.Count > 0)
        {
            // Account numbers are joined with a comma and a newline, so accounts 1000 and 1010
            // give "1000,\n1010".
            return Result.Error<bool>((int)FinanceAccountSubTypeDeleteError.SubTypeNotEmpty,
                                      string.Join($",{Environment.NewLine}", usedByAccounts.Select(x=> x.AccountNumber)));
        }

        await _financeAccountSubTypeRepository.RemoveById(deleteCommand.Id);
        // The row is removed before the notification, and other sessions are told about the
        // deletion only after it has happened.
        await subType.NotifyAsync(_notifier, NotificationType.DeleteInOtherSessions);

        return Result.Success(true);
    }

    public async Task<bool> ExistFinanceAccountSubTypeInCompany(int subTypeId, int companyId)
    {
        await _settingsAccessChecker.CheckAccessToSettings(companyId);
        
        return await _financeAccountSubTypeRepository.ExistInCompany(companyId, subTypeId);
    }

    public async Task<bool> ExistFinanceAccountSubTypeForParentInCompany(int subTypeId, int companyId,
                                                                         int parentAccountTypeId)
    {
        await _settingsAccessChecker.CheckAccessToSettings(companyId);
        
        return await _financeAccountSubTypeRepository.ExistForParentInCompany(companyId, subTypeId, parentAccountTypeId);
    }

    public async Task<Result<FinanceAccountSubType>> UpdateFinanceAccountSubTypeWithCommand(
        FinanceAccountSubTypeUpdateCommand command)
    {
        // Fails fast when PopulateUpdatedProperties was not called or the patch held only Id.
        if (command.UpdatedProperties.Count == 0)
        {
            return Result.Error<FinanceAccountSubType>("There was no changes provided.");
        }

        // Loading goes through the filtered read, so a sub-type outside the user's allowed
        // companies surfaces as null and gets the not-found error.
        var originalSubTypeResult = await GetFinanceAccountSubTypeById(command.Id);

        if (originalSubTypeResult.IsError)
        {
            return originalSubTypeResult.ParseError<FinanceAccountSubType>();
        }

        var originalSubType = originalSubTypeResult.Value;

        if (originalSubType == null)
        {
            return Result.Error<FinanceAccountSubType>("The finance account sub-type was not found.");
        }

        await _settingsAccessChecker.CheckAccessToSettings(originalSubType.ConvertToState().CompanyId);

        // Changes are applied to a copy, and the copy is what gets saved and returned.
        var current = originalSubTypeResult.Value.Copy();

        if (command.UpdatedProperties.Contains(nameof(FinanceAccountSubTypeUpdateCommand.Name)))
        {
            var result = ValidateAndChangeName(command.Name, originalSubType.Name, current);

            // A null result means the name was unchanged, which is why the check is written as
            // ?.IsError == true.
            if (result?.IsError == true)
            {
                return result.ParseError<FinanceAccountSubType>();
            }
        }

        if (command.UpdatedProperties.Contains(nameof(FinanceAccountSubTypeUpdateCommand.ParentAccountType)))
        {
            var result = ValidateAndParentAccountType(command.ParentAccountType, originalSubType.ParentAccountType, current);

            if (result?.IsError == true)
            {
                return result.ParseError<FinanceAccountSubType>();
            }
            
            // This runs whenever ParentAccountType is in the patch, even when its value equals the
            // current one. A sub-type used by any account therefore rejects such a patch with
            // SubTypeNotEmptyParentCanNotBeChanged.
            var usedByAccounts = await _financeAccountSubTypeRepository.GetFinanceAccountsWithSubTypeId(originalSubType.Id);

            if (usedByAccounts.Count > 0)
            {
                return Result.Error<FinanceAccountSubType>((int)FinanceAccountSubTypeUpdateError.SubTypeNotEmptyParentCanNotBeChanged,
                                                           string.Join($",{Environment.NewLine}", usedByAccounts.Select(x=> x.AccountNumber)));
            }
        }

        // The copy is saved and notified even when every patched value matched the original.
        await _financeAccountSubTypeRepository.Update(current.ConvertToState());
        
        await current.NotifyAsync(_notifier, NotificationType.UpdateInOtherSessions);
        
        return current;
    }

    private static Result<FinanceAccountSubTypeName> ValidateAndChangeName(string commandName,
                                                                           FinanceAccountSubTypeName originalName,
                                                                           FinanceAccountSubType current)
    {
        // The string is compared with the value type through an operator or conversion that
        // FinanceAccountSubTypeName defines. Equal values return null, so the caller skips both
        // validation and assignment.
        if (commandName == originalName)
        {
            return null;
        }

        var result = FinanceAccountSubTypeName.Create(commandName);

        if (result.IsError)
        {
            return result;
        }

        current.Name = result.Value;

        return result;
    }

    private static Result<FinanceAccountSubTypeParentAccountType> ValidateAndParentAccountType(int commandParentAccountType,
                                                                           FinanceAccountSubTypeParentAccountType originalParentAccountType,
                                                                           FinanceAccountSubType current)
    {
        if (commandParentAccountType == originalParentAccountType)
        {
            return null;
        }

        // A new parent id goes through the same validation as in
        // GetFinanceAccountSubTypesForParentAccountType. Only a valid value is written to the
        // copy.
        var result = FinanceAccountSubTypeParentAccountType.Create(commandParentAccountType);

        if (result.IsError)
        {
            return result;
        }

        current.ParentAccountType = result.Value;

        return result;
    }

    public async Task<Result<bool>> PopulateMissingPredefinedTypesForCompany(int companyId)
    {
        // Only finance access is checked here. The aggregate gets the repositories and notifier
        // and does the work of adding the missing predefined sub-types.
        await _settingsAccessChecker.CheckAccessToFinance(companyId);
        
        var aggregate = new FinanceAccountSubTypePopulatePredefinedAggregate(_financeRepositoriesContainer, _notifier);

        return await aggregate.PopulateMissingPredefinedTypesForCompany(companyId);
    }
}
