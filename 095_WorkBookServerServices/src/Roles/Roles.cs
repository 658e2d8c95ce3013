namespace WorkBook.Server.Services.Roles
{
    /// <summary>
    /// The role names that RoleDomainService requires (Roles.Employee, Roles.Portal): the names the part's other domain
    /// services write as [RequiresRole("Employee", "Portal")].
    /// </summary>
    public static class Roles
    {
        public const string Employee = "Employee";
        public const string Portal = "Portal";
    }
}
