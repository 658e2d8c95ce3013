/*
 * Contract for a company's secondary chart accounts: list by company, get by id, add, update and
 * delete, each answer wrapped in Result. Code, name and type each have a validator. Only the code
 * check is asynchronous and scoped to a company, and it takes an optional current account id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SecondaryChartAccount;

public interface ISecondaryChartAccountLogic
{
    Task<Result<IReadOnlyCollection<SecondaryChartAccountDTO>>> GetAllByCompany(int companyId);
    Task<Result<SecondaryChartAccountDTO>> GetById(int id);
    Task<Result<SecondaryChartAccountDTO>> AddNewAccount(int companyId, string code, string name, int type);
    Task<Result<bool>> ValidateAccountCode(int companyId, string code, int? currentAccountId = null);
    Result<bool> ValidateAccountName(string name);
    Result<bool> ValidateAccountType(int type);
    Task<Result<SecondaryChartAccountDTO>> UpdateAccount(int id, string code, string name, int type);
    Task<Result<bool>> Delete(int id);
}
