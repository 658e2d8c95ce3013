/*
 * Models a finance account sub type as a validated entity. Static factories run every raw input
 * through the value types FinanceAccountSubTypeParentAccountType, FinanceAccountSubTypeName and
 * FinanceAccountSubTypePredefinedType, and return a Result that holds either the entity or the
 * first validation error. Depending on the path, the owning company is either fetched and checked
 * up front, or left to a WbLazyAsync that loads it from the company repository on first use.
 * ConvertToState flattens the entity back into the FinanceAccountSubTypeState data model.
 * FinanceAccountSubTypeFactory maps stored state and insert commands onto the matching factory,
 * passing id 0 for new rows.
 */
using WorkBook.FinanceAdministration.BusinessModel.Shared.Exceptions;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;
using WorkBook.FinanceAdministration.Logic.Shared;
// WbLazyAsync stands under FennoRel.FinanceAdministration.Logic.Shared.
using FennoRel.FinanceAdministration.Logic.Shared;
// using WorkBook.RestEngine.ServiceModel.Requests.Base; (namespace held by no part)
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

public class FinanceAccountSubType : IIdentifier
{
    public int Id { get; }
    /// <summary>
    /// Kept alongside Company so state conversion, copying and notifications can use the id without
    /// awaiting the lazy company load.
    /// </summary>
    private int CompanyId { get; }
    /// <summary>
    /// Either loads the company on demand from the company repository, or wraps a company the
    /// factory has just fetched and checked.
    /// </summary>
    public WbLazyAsync<CompanyModel> Company { get; set; }
    
    /// <summary>
    /// The populate aggregate unions this list with the balance sheet list and gives every entry
    /// here an OperatingAccount parent.
    /// </summary>
    public static readonly IReadOnlyCollection<ChartOfAccountSubTypePredefinedType> PredefinedOperatingAccountTypes =
        [
            ChartOfAccountSubTypePredefinedType.SalesRevenue,
            ChartOfAccountSubTypePredefinedType.InventoriesUsedInOperations,
            ChartOfAccountSubTypePredefinedType.InvestmentsMadeOtherCompanies,
            ChartOfAccountSubTypePredefinedType.DepreciationAmortizationExpense,
            ChartOfAccountSubTypePredefinedType.FinanceCosts,
            ChartOfAccountSubTypePredefinedType.IncomeTaxExpense,
            ChartOfAccountSubTypePredefinedType.OtherOperatingIncome,
            ChartOfAccountSubTypePredefinedType.OtherExpenses,
            ChartOfAccountSubTypePredefinedType.EmployeeBenefitsExpense,
            ChartOfAccountSubTypePredefinedType.OtherNonOperatingIncome
        ];
    
    /// <summary>
    /// Every entry here gets a BalanceSheetAccount parent in the populate aggregate, which adds
    /// both lists into one dictionary with Add, so no value may appear in both lists.
    /// </summary>
    public static readonly IReadOnlyCollection<ChartOfAccountSubTypePredefinedType> PredefinedBalanceSheetAccountTypes = [
        ChartOfAccountSubTypePredefinedType.IncomeTaxAssets,
        ChartOfAccountSubTypePredefinedType.IncomeTaxLiabilities,
        ChartOfAccountSubTypePredefinedType.Receivables,
        ChartOfAccountSubTypePredefinedType.Inventories,
        ChartOfAccountSubTypePredefinedType.OtherInvestments,
        ChartOfAccountSubTypePredefinedType.CashAndCashEquivalents,
        ChartOfAccountSubTypePredefinedType.OtherPayables,
        ChartOfAccountSubTypePredefinedType.AccruedIncome,
    ];
    
    /// <summary>
    /// Set once at construction; when true, the Name setter refuses any change.
    /// </summary>
    public bool IsPredefined { get; }
    private FinanceAccountSubTypeName _name;
    public FinanceAccountSubTypeParentAccountType ParentAccountType { get; set; }
    private readonly ICompanyRepository _companyRepository;

    /// <summary>
    /// Null unless the factory received an enum value; only the constructors that take an enumValue
    /// parameter assign it.
    /// </summary>
    public FinanceAccountSubTypePredefinedType EnumValue { get; }
    private FinanceAccountSubType(int id, int companyId, bool isPredefined, FinanceAccountSubTypeName name, FinanceAccountSubTypeParentAccountType parentType, ICompanyRepository companyRepository)
    {
        Id = id;
        CompanyId = companyId;
        Company = new WbLazyAsync<CompanyModel>(async () =>
        {
#pragma warning disable WB_API_USAGE
            return await companyRepository.GetById(companyId);
#pragma warning restore WB_API_USAGE
        });
        IsPredefined = isPredefined;
        _name = name;
        ParentAccountType = parentType;
        _companyRepository = companyRepository;
    }
    
    private FinanceAccountSubType(int id, CompanyModel company, bool isPredefined, FinanceAccountSubTypeName name, FinanceAccountSubTypeParentAccountType parentType, FinanceAccountSubTypePredefinedType enumValue, ICompanyRepository companyRepository) // Used in validator factory method
    {
        Id = id;
        CompanyId = company.Id;
        Company = new WbLazyAsync<CompanyModel>(company);
        IsPredefined = isPredefined;
        _name = name;
        ParentAccountType = parentType;
        _companyRepository = companyRepository;
        EnumValue = enumValue;
    }
    
    /// <summary>
    /// Used by the paths that skip the company check and by Copy. The company is not verified here;
    /// it is fetched by id only when Company is first awaited.
    /// </summary>
    private FinanceAccountSubType(int id, int companyId, bool isPredefined, FinanceAccountSubTypeName name, FinanceAccountSubTypeParentAccountType parentType, FinanceAccountSubTypePredefinedType enumValue, ICompanyRepository companyRepository)
    {
        Id = id;
        CompanyId = companyId;
        Company = new WbLazyAsync<CompanyModel>(async () =>
        {
#pragma warning disable WB_API_USAGE
            return await companyRepository.GetById(companyId);
#pragma warning restore WB_API_USAGE
        });
        IsPredefined = isPredefined;
        _name = name;
        ParentAccountType = parentType;
        _companyRepository = companyRepository;
        EnumValue = enumValue;
    }

    /// <summary>
    /// Rebuilds an entity from stored state without a company lookup. IsPredefined and EnumValue
    /// come from the state, so a stored predefined row takes the predefined branch in
    /// ValidateAndCreateEntity.
    /// </summary>
    public static async Task<Result<FinanceAccountSubType>> Create(FinanceAccountSubTypeState state, IFinanceRepositoriesContainer repositoriesContainer)
    {
        return await ValidateAndCreateEntity(
            state.Id,
            state.CompanyId,
            state.IsPredefined,
            state.Name,
            state.ParentAccountType,
            repositoriesContainer,
            skipCheckingCompany:true,
            enumValue: state.EnumValue);
    }

    /// <summary>
    /// Creates a user-defined sub type. This is the only factory that looks up the company, and it
    /// returns "Company not found" when the company is missing.
    /// </summary>
    public static async Task<Result<FinanceAccountSubType>> Create(int id, int companyId, string name, int parentType, IFinanceRepositoriesContainer repositoriesContainer)
    {
        return await ValidateAndCreateEntity(id, companyId, false, name, parentType, repositoriesContainer);
    }
    
    /// <summary>
    /// Skips the company lookup; the populate aggregate checks that the company exists before it
    /// reaches this path.
    /// </summary>
    public static async Task<Result<FinanceAccountSubType>> CreatePredefined(int id, int companyId, string name, int parentType, int? chartOfAccountSubTypePredefinedType, IFinanceRepositoriesContainer repositoriesContainer)
    {
        return await ValidateAndCreateEntity(id, companyId, true, name, parentType, repositoriesContainer, skipCheckingCompany:true, enumValue: chartOfAccountSubTypePredefinedType);
    }

    /// <summary>
    /// Validates in a fixed order and returns the first failure: repositories, then parent account
    /// type, name, predefined enum value and finally the company. For example, a parent type other
    /// than OperatingAccount or BalanceSheetAccount fails before the name is checked, even when the
    /// name is null.
    /// </summary>
    private static async Task<Result<FinanceAccountSubType>> ValidateAndCreateEntity(int id, int companyId, bool isPredefined, string name, int parentType, IFinanceRepositoriesContainer repositoriesContainer, bool skipCheckingCompany=false, int? enumValue = null)
    {
        if (repositoriesContainer == null)
        {
            return Result.Error<FinanceAccountSubType>("Repositories Container is null");
        }

        if (repositoriesContainer.CompanyRepository == null)
        {
            return Result.Error<FinanceAccountSubType>("Company Repository is null");
        }
        
        var typeResult = FinanceAccountSubTypeParentAccountType.Create(parentType);

        if (typeResult.IsError)
        {
            return typeResult.ParseError<FinanceAccountSubType>();
        }

        var nameResult = FinanceAccountSubTypeName.Create(name);
        
        if (nameResult.IsError)
        {
            return nameResult.ParseError<FinanceAccountSubType>();
        }

        // A null enumValue produces no result at all rather than an error, so the entity ends up
        // with a null EnumValue.
        var financeAccountSubTypePredefinedTypeResult = enumValue != null 
            ? FinanceAccountSubTypePredefinedType.Create((int)enumValue)
            : null;
        
        if (financeAccountSubTypePredefinedTypeResult != null && financeAccountSubTypePredefinedTypeResult.IsError)
        {
            return financeAccountSubTypePredefinedTypeResult.ParseError<FinanceAccountSubType>();
        }

        // Both skip branches build through the lazy company constructor; they differ only in the
        // IsPredefined flag they pass.
        if (skipCheckingCompany && isPredefined)
        {
            return Result.Success(new FinanceAccountSubType(id, companyId, true, nameResult.Value, typeResult.Value, financeAccountSubTypePredefinedTypeResult?.Value, repositoriesContainer.CompanyRepository));
        }

        if (skipCheckingCompany)
        {
            return Result.Success(new FinanceAccountSubType(id, companyId, false, nameResult.Value, typeResult.Value, financeAccountSubTypePredefinedTypeResult?.Value, repositoriesContainer.CompanyRepository));
        }
        
        // The null-forgiving operator is backed by the null check at the top of this method.
        var company = await repositoriesContainer.CompanyRepository!.GetById(companyId);

        if (company is null)
        {
            return Result.Error<FinanceAccountSubType>("Company not found");           
        }

        // The fetched company is handed to the constructor, so awaiting Company does not query the
        // repository again.
        return Result.Success(new FinanceAccountSubType(id, company, isPredefined, nameResult.Value, typeResult.Value, financeAccountSubTypePredefinedTypeResult?.Value, repositoriesContainer.CompanyRepository));
    }

    /// <summary>
    /// Builds through the lazy constructor, so the copy reloads its company on first access instead
    /// of sharing the loaded one. The name and parent type objects are passed by reference, not
    /// cloned.
    /// </summary>
    public FinanceAccountSubType Copy()
    {
        return new FinanceAccountSubType(Id, CompanyId, IsPredefined, Name, ParentAccountType, EnumValue, _companyRepository);
    }

    /// <summary>
    /// EnumValue is converted through its implicit int operator; a null EnumValue stays null in the
    /// state.
    /// </summary>
    public FinanceAccountSubTypeState ConvertToState()
    {
        return new FinanceAccountSubTypeState
        {
            Id = Id,
            Name = Name,
            ParentAccountType = ParentAccountType,
            CompanyId = CompanyId,
            IsPredefined = IsPredefined,
            EnumValue = EnumValue != null ? (int)EnumValue : null
        };
    }

    /// <summary>
    /// Reading always succeeds. Assigning throws ValidationException on predefined sub types, so
    /// only user-defined sub types can be renamed.
    /// </summary>
    public FinanceAccountSubTypeName Name
    {
        get => _name;
        set
        {
            if (IsPredefined)
            {
                throw new ValidationException("Cannot change name on predefined FinanceAccountSubType");
            }

            _name = value;
        }
    }
    
    /// <summary>
    /// Sends a notification that carries only Id, CompanyId and the type, which defaults to
    /// CreatedOrUpdated.
    /// </summary>
    public async Task NotifyAsync(INotifier notifier, NotificationType type = NotificationType.CreatedOrUpdated)
    {
        notifier.SendToChannel(new FinanceAccountSubTypeNotification(Id, CompanyId, type));
    }
}

/// <summary>
/// Entry points for stored data and commands: insert commands always produce id 0, while stored
/// state keeps its own id.
/// </summary>
public static class FinanceAccountSubTypeFactory
{
    public static async Task<Result<FinanceAccountSubType>> Create(FinanceAccountSubTypeState dbModel, IFinanceRepositoriesContainer repositoriesContainer)
    {
        return await FinanceAccountSubType.Create(dbModel, repositoriesContainer);
    }
    
    public static async Task<Result<FinanceAccountSubType>> Create(FinanceAccountSubTypeInsertCommand insertCommand, IFinanceRepositoriesContainer repositoriesContainer)
    {
        return await FinanceAccountSubType.Create(0, insertCommand.CompanyId, insertCommand.Name, insertCommand.ParentAccountType, repositoriesContainer);
    }
    
    public static async Task<Result<FinanceAccountSubType>> CreatePredefined(FinanceAccountSubTypeInsertCommand insertCommand, IFinanceRepositoriesContainer repositoriesContainer)
    {
        return await FinanceAccountSubType.CreatePredefined(0, insertCommand.CompanyId, insertCommand.Name, insertCommand.ParentAccountType, insertCommand.EnumValue, repositoriesContainer);
    }
}
