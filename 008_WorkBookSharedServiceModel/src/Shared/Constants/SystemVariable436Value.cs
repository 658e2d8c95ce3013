namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Values of system variable 436 (StandardCompanyResourceManagementRequirements): which resource names must be
    /// unique. Own values (the tree shows none); Disabled is 0, the value of an unset setting.
    /// </summary>
    public enum SystemVariable436Value
    {
        Disabled = 0,
        UniqueResourceNames = 1,
        UniqueCompanyResourceNames = 2,
        UniqueEmployeesAndCompanyResourceNames = 3
    }
}
