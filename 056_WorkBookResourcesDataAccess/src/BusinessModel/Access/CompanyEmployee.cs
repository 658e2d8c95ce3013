namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// The context user's current employment in a company.
    /// </summary>
    public class CompanyEmployee(int employeeId, bool allowEmployeeSetup)
    {
        public int EmployeeId { get; } = employeeId;

        public bool AllowEmployeeSetup { get; } = allowEmployeeSetup;
    }
}
