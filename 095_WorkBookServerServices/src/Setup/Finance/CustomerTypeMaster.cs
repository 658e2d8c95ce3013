namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>The list (wbEnum header) of the customer types: 41, as 008's CompanyCustomerType.CustomerTypeId refers to it.</summary>
    public enum CustomerTypeMaster
    {
        CustomerType = 41
    }
}
