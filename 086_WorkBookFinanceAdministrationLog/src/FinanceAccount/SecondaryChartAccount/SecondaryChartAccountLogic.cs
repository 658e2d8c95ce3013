/*
 * Validates and persists a company's secondary chart-of-accounts entries, converting stored models
 * to DTOs and reporting failures as Result errors with message ids instead of exceptions. Add and
 * update share three validators: code (non-empty, length, pattern, uniqueness within the company),
 * name (non-empty, length) and type (one of two enum values). Update and delete first load the
 * record, then check finance access for that record's company. They refuse a type change or a
 * deletion while finance accounts still reference the entry. The repository is either injected or
 * built from the database connector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SecondaryChartAccount;
public class SecondaryChartAccountLogic: ISecondaryChartAccountLogic
{
    /// <summary>
    /// Character limits, checked only after the empty test, so a null string never reaches .Length.
    /// </summary>
    private static readonly int codeMaxLength = 200;
    private static readonly int nameMaxLength = 2000;
    /// <summary>
    /// A code must start with a letter or digit and may continue with letters, digits, dots and
    /// hyphens. "A1.2-3" matches, while ".A1" and "A_1" do not.
    /// </summary>
    private static readonly Regex codePattern = new Regex("^[a-zA-Z0-9][a-zA-Z0-9\\.-]*$", RegexOptions.Compiled);

    private readonly ISecondaryChartAccountRepository _secondaryChartAccountRepository;
    private readonly ISettingsAccessChecker _settingsAccessChecker;

    public SecondaryChartAccountLogic(IDbConnector dbConnector, ISettingsAccessChecker settingsAccessChecker, ISecondaryChartAccountRepository secondaryChartAccountRepository = null)
    {
        // Falls back to a repository over dbConnector when none is passed, so callers may supply a
        // substitute repository.
        _secondaryChartAccountRepository = secondaryChartAccountRepository ?? new SecondaryChartAccountRepository(dbConnector);
        _settingsAccessChecker = settingsAccessChecker;
    }

    public async Task<Result<IReadOnlyCollection<SecondaryChartAccountDTO>>> GetAllByCompany(int companyId)
    {
        var secondaryChartAccounts = await _secondaryChartAccountRepository.GetAllByCompanyIdAsync(companyId);

        return Result.Success(secondaryChartAccounts.ConvertTo<IReadOnlyCollection<SecondaryChartAccountDTO>>());
    }

    public async Task<Result<SecondaryChartAccountDTO>> GetById(int id)
    {
        var secondaryChartAccount = await _secondaryChartAccountRepository.GetById(id);
        return Result.Success(secondaryChartAccount.ConvertTo<SecondaryChartAccountDTO>());
    }

    public async Task<Result<SecondaryChartAccountDTO>> AddNewAccount(int companyId, string code, string name, int type)
    {
        // Validators run in the order code, name, type, and the message id of the first failure is
        // returned. The model is inserted only when all three pass.
        var validationResultCode = await ValidateAccountCode(companyId, code);
        if (validationResultCode.IsError)
        {
            return Result.Error<SecondaryChartAccountDTO>(validationResultCode.MessageExceptionId);
        }

        var validationResultName = ValidateAccountName(name);
        if (validationResultName.IsError)
        {
            return Result.Error<SecondaryChartAccountDTO>(validationResultName.MessageExceptionId);
        }

        var validationResultType = ValidateAccountType(type);
        if (validationResultType.IsError)
        {
            return Result.Error<SecondaryChartAccountDTO>(validationResultType.MessageExceptionId);
        }

        var newSecondaryChartAccount = new SecondaryChartAccountModel
        {
            CompanyId = companyId,
            AccountCode = code,
            AccountName = name,
            AccountType = type
        };
        // The result of the repository's Add becomes the Id before conversion, so the returned DTO
        // carries it.
        newSecondaryChartAccount.Id = await _secondaryChartAccountRepository.Add(newSecondaryChartAccount);

        return Result.Success(newSecondaryChartAccount.ConvertTo<SecondaryChartAccountDTO>());
    }

    public async Task<Result<SecondaryChartAccountDTO>> UpdateAccount(int id, string code, string name, int type)
    {
        var secondaryChartAccount = await _secondaryChartAccountRepository.GetById(id);

        if (secondaryChartAccount == null)
        {
            return Result.Error<SecondaryChartAccountDTO>(63918);
        }

        // Access is checked against the stored account's company rather than an id from the
        // caller, and only after the record is known to exist.
        if (!await _settingsAccessChecker.CheckAccessToFinance(secondaryChartAccount.CompanyId))
        {
            return Result.Error<SecondaryChartAccountDTO>(66162);
        }

        // The account's own id is passed to the duplicate-code check together with its stored
        // company.
        var validationResultCode = await ValidateAccountCode(secondaryChartAccount.CompanyId, code, id);
        if (validationResultCode.IsError)
        {
            return Result.Error<SecondaryChartAccountDTO>(validationResultCode.MessageExceptionId);
        }

        var validationResultName = ValidateAccountName(name);
        if (validationResultName.IsError)
        {
            return Result.Error<SecondaryChartAccountDTO>(validationResultName.MessageExceptionId);
        }

        var validationResultType = ValidateAccountType(type);
        if (validationResultType.IsError)
        {
            return Result.Error<SecondaryChartAccountDTO>(validationResultType.MessageExceptionId);
        }

        // A type change is refused while finance accounts reference this entry. The error carries
        // their account numbers joined by a comma and a newline, e.g. 1000 and 2000 give "1000,"
        // then "2000" on the next line. Keeping the same type skips this lookup.
        if (secondaryChartAccount.AccountType != type)
        {
            var financAccounts = await _secondaryChartAccountRepository.GetFinanceAccountsWithSecondaryChartOfAccountsId(id);

            if (financAccounts.Count > 0)
            {
                return Result.Error<SecondaryChartAccountDTO>(67539,
                    string.Join("," + Environment.NewLine, financAccounts.Select(x => x.AccountNumber)));
            }
        }

        // Fields are overwritten only after every check has passed, so a rejected update never
        // reaches the repository.
        secondaryChartAccount.AccountCode = code;
        secondaryChartAccount.AccountName = name;
        secondaryChartAccount.AccountType = type;
        await _secondaryChartAccountRepository.Update(secondaryChartAccount);

        return Result.Success(secondaryChartAccount.ConvertTo<SecondaryChartAccountDTO>());
    }

    public async Task<Result<bool>> Delete(int id)
    {
        var secondaryChartAccount = await _secondaryChartAccountRepository.GetById(id);

        if (secondaryChartAccount == null)
        {
            return Result.Error<bool>(63918);
        }

        if (!await _settingsAccessChecker.CheckAccessToFinance(secondaryChartAccount.CompanyId))
        {
            return Result.Error<bool>(66162);
        }

        // Deletion is blocked the same way as a type change, with its own message id and the same
        // account-number list.
        var financAccounts = await _secondaryChartAccountRepository.GetFinanceAccountsWithSecondaryChartOfAccountsId(id);

        if (financAccounts.Count > 0)
        {
            return Result.Error<bool>(67527,
                string.Join("," + Environment.NewLine, financAccounts.Select(x => x.AccountNumber)));
        }

        await _secondaryChartAccountRepository.RemoveById(id);

        return Result.Success(true);
    }

    /// <summary>
    /// The cheap checks run before the repository lookup, so the database is queried only for a
    /// non-empty code of at most 200 characters that matches the pattern.
    /// </summary>
    public async Task<Result<bool>> ValidateAccountCode(int companyId, string code, int? currentAccountId = null)
    {
        if (string.IsNullOrEmpty(code))
        {
            return Result.Error<bool>(67505);
        }

        if (code.Length > codeMaxLength)
        {
            return Result.Error<bool>(67506);
        }

        if (!codePattern.IsMatch(code))
        {
            return Result.Error<bool>(67510);
        }

        if (await _secondaryChartAccountRepository.ExistByCodeAndCompany(companyId, code, currentAccountId))
        {
            return Result.Error<bool>(67507);
        }

        return Result.Success(true);
    }

    public Result<bool> ValidateAccountName(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return Result.Error<bool>(67508);
        }

        if (name.Length > nameMaxLength)
        {
            return Result.Error<bool>(67509);
        }

        return Result.Success(true);
    }

    /// <summary>
    /// Only the Debet and Kredit enum values, cast to int, are accepted; any other number returns
    /// error 66347.
    /// </summary>
    public Result<bool> ValidateAccountType(int accountType)
    {
        var validTypes = new[]
        {
            (int)DTO.FinanceAccount.SecondaryChartAccountTypeEnum.Debet,
            (int)DTO.FinanceAccount.SecondaryChartAccountTypeEnum.Kredit
        };

        if (!validTypes.Contains(accountType))
        {
            return Result.Error<bool>(66347);
        }

        return Result.Success(true);
    }
}
