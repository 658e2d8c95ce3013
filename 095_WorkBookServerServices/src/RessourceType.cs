namespace WorkBook.Server.Services
{
    /// <summary>
    /// The type of a resource (dbo.Ress.RessTypeID), written from RessourceListDomainService: the values of 008's
    /// ResourceType for the same column (Company 1, Employees 2, Client 3 (the customers, dbo.Cust), Contacts 10).
    /// </summary>
    public enum RessourceType
    {
        Company = 1,
        Employee = 2,
        Customer = 3,
        Contact = 10
    }
}
