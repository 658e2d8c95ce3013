/*
 * Bundles the lookup tables that SecondaryChartOfAccountTransactionsPopulator reads when it fills
 * in names on transactions. The constructor stores each argument as given without a null check;
 * the populator's validation rejects a missing table before any of them is used.
 */
using WorkBook.Shared.ServiceModel.Lookups;

namespace WorkBook.Report.Logic.SecondaryChartOfAccounts;

public class LookupDictionaries
{
    public LookupDictionaries(Dictionary<int, string> customerLookup,
        Dictionary<(int CompanyId, int JournalNumber), (int? EmployeeId, string EmployeeName)> postedByEmployeeLookup,
        Dictionary<int, string> departmentLookup, Dictionary<int, string> employeeLookup,
        Dictionary<int, int?> transactionTypeLookup, Dictionary<int, string> projectLookup, Dictionary<int, string> jobTypeLookup, Dictionary<int, (string, string)> arpAccountLookup)
    {
        CustomerLookup = customerLookup;
        DepartmentLookup = departmentLookup;
        EmployeeLookup = employeeLookup;
        PostedByEmployeeLookup = postedByEmployeeLookup;
        TransactionTypeLookup = transactionTypeLookup;
        ProjectLookup = projectLookup;
        JobTypeLookup = jobTypeLookup;
        ArpAccountLookup = arpAccountLookup;
    }

    public Dictionary<int, string> CustomerLookup { get; }

    public Dictionary<int, string> DepartmentLookup { get; set; }

    /// <summary>
    /// Keyed by company id and journal number together; the employee id in the value may be null
    /// while a name is present.
    /// </summary>
    public Dictionary<(int CompanyId, int JournalNumber), (int? EmployeeId, string EmployeeName)>
        PostedByEmployeeLookup
    {
        get;
    }

    public Dictionary<int, string> EmployeeLookup { get; }

    /// <summary>
    /// Values are nullable, so a found entry can still yield a null transaction type.
    /// </summary>
    public Dictionary<int, int?> TransactionTypeLookup { get; }

    public Dictionary<int, string> ProjectLookup { get; set; }

    public Dictionary<int, string> JobTypeLookup { get; set; }
    /// <summary>
    /// The constructor takes an unnamed pair; the first element is read as the account number and
    /// the second as the account name.
    /// </summary>
    public Dictionary<int, (string accountNumber, string accountName)> ArpAccountLookup { get; set; }
}
