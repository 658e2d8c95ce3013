namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// An employee's employment type (Employee.EmploymentTypeId, values of the wbEnum header EmployeeEmploymentType), under
    /// the name 091's resource anonymisation gives it when it sets an anonymised employee back to an internal employee.
    /// The tree shows no stored values: a value of its own.
    /// </summary>
    public enum EmployeeTypeEnum
    {
        InternalEmployee = 1
    }

    /// <summary>
    /// An employee's external calendar sync (the Emp column ExternalCalenderSync, an int), as 091's resource
    /// anonymisation turns it off. The tree shows no stored values: off is 0.
    /// </summary>
    public enum EmployeeExternalCalenderSyncType
    {
        SyncOff = 0
    }

    /// <summary>
    /// The change log's LogType (TableChangeLog.LogType) of a resource's own changes, as 091's resource anonymisation
    /// picks the log rows it rewrites. The tree shows no stored values: values of their own, after those of
    /// TableChangeLog.LogTypeEnum (Task 1, TaskBacklogPriority 2).
    /// </summary>
    public enum LogTypeResource
    {
        Employee = 3,
        Contact = 4
    }
}
