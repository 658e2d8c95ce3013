/*
 * Two plain data holders. One keeps sets of ids for journals, entries, customers, employees,
 * departments, projects, job types and accounts. The other maps such ids to names, abbreviations
 * or account fields.
 */
using System.Collections.Generic;

namespace WorkBook.Report.Logic.SecondaryChartOfAccounts;

internal class LookupIds
{
    /// <summary>
    /// Each journal is identified by a company id paired with a number; the set drops duplicates.
    /// </summary>
    public HashSet<(int CompanyId, int Number)> journalCompanyIdAndNumbers;
    public HashSet<int> journalEntryIds;
    public HashSet<int> customerIds;
    public HashSet<int> employeeIds;
    public HashSet<int> departmentIds;
    public HashSet<int> projectIds;
    public HashSet<int> jobTypeIds;
    public HashSet<int> arpAccountIds;
}

public class LookupDictionaries
{
    /// <summary>
    /// Keyed by the same company and number pair shape; the employee id may be null beside the
    /// abbreviation.
    /// </summary>
    public Dictionary<(int CompanyId, int Number), (int? EmployeeId, string Abbreviation)> PostedByEmployeeLookup { get; set; }
    public Dictionary<int, int?> TransactionTypeLookup { get; set; }
    public Dictionary<int, string> CustomerLookup { get; set; }
    public Dictionary<int, string> EmployeeLookup { get; set; }
    public Dictionary<int, string> DepartmentLookup { get; set; }
    public Dictionary<int, string> ProjectLookup { get; set; }
    public Dictionary<int, string> JobTypeLookup { get; set; }
    public Dictionary<int, (string? AccountNumber, string? AccountName)> ArpAccountLookup { get; set; }
}
