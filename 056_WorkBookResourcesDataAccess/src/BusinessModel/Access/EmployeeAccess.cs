namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// An employee: editable when the context user's employment in the employee's company allows employee setup.
    /// </summary>
    public class EmployeeAccess(int id, Company company) : ResourceAccess(id, ResourceTypes.Employee)
    {
        public Company Company { get; } = company;

        public override bool CanBeEdited() => Company.CompanyEmployee is { AllowEmployeeSetup: true };
    }
}
