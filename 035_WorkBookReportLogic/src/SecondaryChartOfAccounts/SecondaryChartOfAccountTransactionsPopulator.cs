/*
 * Fills in mapping and display fields on a batch of secondary chart of account transactions. A
 * caller gets an instance from Create, supplies the account map and every lookup through the With
 * methods in any order, then calls Populate. Populate checks that nothing is null before touching
 * any item. It then runs each item through a fixed sequence of apply steps that change it in
 * place, and returns the same sequence it was given. A lookup that misses leaves the field as it
 * was, while an account missing from the map stops the run with an exception.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.Utility; (namespace held by no part)

namespace WorkBook.Report.Logic.SecondaryChartOfAccounts;

public class SecondaryChartOfAccountTransactionsPopulator
{
    /// <summary>
    /// Items are changed in place; Populate returns this same reference rather than new objects.
    /// </summary>
    private readonly IEnumerable<SecondaryChartOfAccountTransactionDTO> transactions;
    private Dictionary<int, SecondaryChartAccountDTO>? secondaryChartOfAccountsMap;
    private LookupDictionaries? lookups;
    private Dictionary<int, string>? transactionTypeDescriptionLookup;
    private Dictionary<int, string>? referenceTypeLookup;
    private Dictionary<int, string>? currencyLookup;
    /// <summary>
    /// Private so that instances come only through Create; a null sequence fails here, before any
    /// With call.
    /// </summary>
    private SecondaryChartOfAccountTransactionsPopulator(
        IEnumerable<SecondaryChartOfAccountTransactionDTO> transactions)
    {
        this.transactions = transactions ?? throw new ArgumentNullException(nameof(transactions));
    }

    public IEnumerable<SecondaryChartOfAccountTransactionDTO> Populate()
    {
        // All checks run before the loop, so a missing lookup throws before any item has changed;
        // this is what lets the apply methods use the fields with the null-forgiving operator.
        Validate();

        foreach (var item in transactions)
        {
            // Must run before ApplyTransactionTypeDescription, which is keyed on the
            // TransactionType this step writes.
            ApplyTransactionType(item);
            ApplyPostedByEmployeeIdAndName(item);
            // Throws for an account absent from the map, and items already processed in earlier
            // iterations stay changed.
            TransformToSecondaryChartOfAccounts(item);
            ApplyTransactionTypeDescription(item);
            ApplyReferenceType(item);
            ApplyCurrency(item);
            ApplyCustomer(item);
            ApplyEmployee(item);
            ApplyDepartment(item);
            ApplyEmployeeDepartment(item);
            ApplyProject(item);
            ApplyJobType(item);
            ApplyDebtorLookupValue(item);
            ApplyCreditorLookupValue(item);
        }

        return transactions;
    }

    private void Validate()
    {
        ThrowIfNull(transactions, nameof(transactions));
        ThrowIfNull(secondaryChartOfAccountsMap, nameof(secondaryChartOfAccountsMap));
        ThrowIfNull(lookups, nameof(lookups));
        ThrowIfNull(lookups?.PostedByEmployeeLookup, nameof(lookups.PostedByEmployeeLookup));
        ThrowIfNull(lookups?.TransactionTypeLookup, nameof(lookups.TransactionTypeLookup));
        ThrowIfNull(lookups?.CustomerLookup, nameof(lookups.CustomerLookup));
        ThrowIfNull(lookups?.EmployeeLookup, nameof(lookups.EmployeeLookup));
        ThrowIfNull(lookups?.DepartmentLookup, nameof(lookups.DepartmentLookup));
        ThrowIfNull(lookups?.ProjectLookup, nameof(lookups.ProjectLookup));
        ThrowIfNull(lookups?.JobTypeLookup, nameof(lookups.JobTypeLookup));
        ThrowIfNull(lookups?.ArpAccountLookup, nameof(lookups.ArpAccountLookup));
        ThrowIfNull(transactionTypeDescriptionLookup, nameof(transactionTypeDescriptionLookup));
        ThrowIfNull(referenceTypeLookup, nameof(referenceTypeLookup));
        ThrowIfNull(currencyLookup, nameof(currencyLookup));
    }

    public static SecondaryChartOfAccountTransactionsPopulator Create(
        IEnumerable<SecondaryChartOfAccountTransactionDTO> transactions)
    {
        return new SecondaryChartOfAccountTransactionsPopulator(transactions);
    }

    /// <summary>
    /// Each With method only stores its argument, null included, and returns this for chaining; a
    /// later call replaces the earlier value, and a null is reported only when Populate runs.
    /// </summary>
    public SecondaryChartOfAccountTransactionsPopulator WithSecondaryChartOfAccountsMap(
        Dictionary<int, SecondaryChartAccountDTO>? map)
    {
        secondaryChartOfAccountsMap = map;
        return this;
    }


    public SecondaryChartOfAccountTransactionsPopulator WithTransactionTypeDescriptionLookup(
        Dictionary<int, string>? lookup)
    {
        transactionTypeDescriptionLookup = lookup;
        return this;
    }

    public SecondaryChartOfAccountTransactionsPopulator WithReferenceTypeDescriptionLookup(
        Dictionary<int, string>? lookup)
    {
        referenceTypeLookup = lookup;
        return this;
    }

    public SecondaryChartOfAccountTransactionsPopulator WithCurrencyLookup(Dictionary<int, string>? lookup)
    {
        currencyLookup = lookup;
        return this;
    }

    /// <summary>
    /// Throws ArgumentNullException carrying the given name, so the failure shows which input was
    /// not supplied.
    /// </summary>
    private void ThrowIfNull(object? lookup, string name)
    {
        if (lookup is null)
        {
            throw new ArgumentNullException($"{name} is null");
        }
    }

    public SecondaryChartOfAccountTransactionsPopulator WithLookupDictionaries(LookupDictionaries? lookups)
    {
        this.lookups = lookups;
        return this;
    }

    /// <summary>
    /// Replaces the item's account with its secondary chart account. For example, an item with
    /// AccountId 1200 whose map entry has Id 7 leaves with AccountId 7, and that entry's
    /// AccountCode and AccountName become its number and description, so the original id is no
    /// longer on the item.
    /// </summary>
    private void TransformToSecondaryChartOfAccounts(SecondaryChartOfAccountTransactionDTO item)
    {
        if (!secondaryChartOfAccountsMap!.TryGetValue(item.AccountId, out var secondaryChartOfAccount))
        {
            throw new WorkBookServerException(
                message:
                $"Account with id {item.AccountId} was not present in the Secondary Chart of Accounts map");
        }

        item.AccountId = secondaryChartOfAccount.Id;
        item.AccountNumber = secondaryChartOfAccount.AccountCode;
        item.AccountDescription = secondaryChartOfAccount.AccountName;
    }

    /// <summary>
    /// With no match for the company and journal number pair, both posted-by fields keep their
    /// previous values.
    /// </summary>
    private void ApplyPostedByEmployeeIdAndName(SecondaryChartOfAccountTransactionDTO item)
    {
        if (lookups!.PostedByEmployeeLookup.TryGetValue((item.CompanyId, item.JournalNumber),
                out (int? EmployeeId, string EmployeeName) postedByEmployee))
        {
            item.PostedByEmployeeId = postedByEmployee.EmployeeId;
            item.PostedByEmployeeName = postedByEmployee.EmployeeName;
        }
    }

    /// <summary>
    /// Only items with a journal entry id are looked up; a hit whose stored value is null sets
    /// TransactionType to null, and ApplyTransactionTypeDescription then skips the item.
    /// </summary>
    private void ApplyTransactionType(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.JournalEntryId is not null)
        {
            if (lookups!.TransactionTypeLookup.TryGetValue(item.JournalEntryId.Value, out int? transactionType))
            {
                item.TransactionType = transactionType;
            }
        }
    }

    /// <summary>
    /// This and the following name lookups share one pattern: a null id, or an id missing from its
    /// lookup, leaves the name field unchanged.
    /// </summary>
    private void ApplyJobType(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.JobTypeId is not null)
        {
            if (lookups!.JobTypeLookup.TryGetValue(item.JobTypeId.Value, out string? jobType))
            {
                item.JobTypeName = jobType;
            }
        }
    }

    private void ApplyProject(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.ProjectId is not null)
        {
            if (lookups!.ProjectLookup.TryGetValue(item.ProjectId.Value, out string? projectName))
            {
                item.ProjectName = projectName;
            }
        }
    }

    /// <summary>
    /// Uses the same DepartmentLookup as ApplyDepartment, keyed by the employee's department id
    /// instead of the item's department id.
    /// </summary>
    private void ApplyEmployeeDepartment(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.EmployeeDepartmentId is not null)
        {
            if (lookups!.DepartmentLookup.TryGetValue(item.EmployeeDepartmentId.Value,
                    out string? employeeDepartmentName))
            {
                item.EmployeeDepartmentName = employeeDepartmentName;
            }
        }
    }
    private void ApplyDepartment(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.DepartmentId is not null)
        {
            if (lookups!.DepartmentLookup.TryGetValue(item.DepartmentId.Value, out string? departmentName))
            {
                item.DepartmentName = departmentName;
            }
        }
    }

    private void ApplyEmployee(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.EmployeeId is not null)
        {
            if (lookups!.EmployeeLookup.TryGetValue(item.EmployeeId.Value, out string? employeeName))
            {
                item.EmployeeName = employeeName;
            }
        }
    }

    private void ApplyCustomer(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.CustomerId is not null)
        {
            if (lookups!.CustomerLookup.TryGetValue(item.CustomerId.Value, out string? customerName))
            {
                item.CustomerName = customerName;
            }
        }
    }

    /// <summary>
    /// CurrencyId is not nullable, so this lookup runs for every item; the same holds for
    /// ReferenceType in ApplyReferenceType.
    /// </summary>
    private void ApplyCurrency(SecondaryChartOfAccountTransactionDTO item)
    {
        if (currencyLookup!.TryGetValue(item.CurrencyId, out string? dataItem))
        {
            item.CurrencyCode = dataItem;
        }
    }

    private void ApplyTransactionTypeDescription(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.TransactionType is not null)
        {
            if (transactionTypeDescriptionLookup!.TryGetValue(item.TransactionType.Value,
                    out string? transactionTypeDescription))
            {
                item.TransactionTypeDescription = transactionTypeDescription;
            }
        }
    }

    private void ApplyReferenceType(SecondaryChartOfAccountTransactionDTO item)
    {
        if (referenceTypeLookup!.TryGetValue(item.ReferenceType, out string? referenceTypeDescription))
        {
            item.ReferenceDescription = referenceTypeDescription;
        }
    }
    /// <summary>
    /// Creditors and debtors share ArpAccountLookup, and the pair is read positionally as account
    /// number, then account name.
    /// </summary>
    private void ApplyCreditorLookupValue(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.CreditorId is not null)
        {
            if (lookups!.ArpAccountLookup.TryGetValue(item.CreditorId.Value,
                    out (string AccountNumber, string AccountName) value))
            {
                (string accountNumber, string accountName) = value;
                item.CreditorNumber = accountNumber;
                item.CreditorName = accountName;
            }
        }
    }

    /// <summary>
    /// Mirrors the creditor step, but is keyed by DebtorId and writes the debtor number and name.
    /// </summary>
    private void ApplyDebtorLookupValue(SecondaryChartOfAccountTransactionDTO item)
    {
        if (item.DebtorId is not null)
        {
            if (lookups!.ArpAccountLookup.TryGetValue(item.DebtorId.Value,
                    out (string AccountNumber, string AccountName) value))
            {
                (string accountNumber, string accountName) = value;
                item.DebtorName = accountName;
                item.DebtorNumber = accountNumber;
            }
        }
    }
}
