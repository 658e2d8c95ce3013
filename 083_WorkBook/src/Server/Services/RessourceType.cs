namespace WorkBook.Server.Services
{
    /// <summary>
    /// The type of a resource (dbo.Ress.RessTypeID) as the resource book page (Selvovo) compares it: the members of the
    /// application server's RessourceType (095) with 008's ResourceType values (Company 1, Employees 2, Client 3 (the
    /// customers), Contacts 10), and Project, which 095 lacks, with 008's value (31).
    /// </summary>
    public enum RessourceType
    {
        Company = 1,
        Employee = 2,
        Customer = 3,
        Contact = 10,
        Project = 31
    }
}
