namespace WorkBook.Client.Views.Selvovo.BasicData
{
    /// <summary>
    /// Field numbers of a new employee's default values (GetCreateNewEmployeeDefaultValuesResult.FieldNumber) that the
    /// employee creation dialog applies. No file shows the numbers (the customer defaults are numbered 2–7 the same way):
    /// own values, in the order the dialog reads them.
    /// </summary>
    public enum CreateNewEmployeeEnum
    {
        DepartmentID = 1,
        PrimaryActivityId = 2,
        EmployeeAccessRoleId = 3,
        NearestSupervisor = 4,
        DefaultPriceGroup = 5,
        DAYSAVAILABLEFOREFFECTIVEUTILIZATION = 6,
        TargetUtilizationPercentage = 7,
        UserAccountType = 8
    }
}
