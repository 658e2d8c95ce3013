namespace WorkBook.Client.Enums
{
    /// <summary>
    /// Resource type ids (dbo.Ress.RessTypeID) as the resource book (Resourcebook3) compares them: the values of 008's
    /// ResourceType (Company 1, Employees 2, Client 3, Suppliers 4, Connections 5, Prospects 6, TechnicalResources 7,
    /// Media 8, Contacts 10). The four types that share the generic creation dialog are the ids the older resource list
    /// opens it for (4, 5, 7, 8); which name takes which of them no file shows.
    /// </summary>
    public enum ResourceTypes
    {
        BUSINESS_RESOURCETYPE_ID = 1,
        EMPLOYEE_RESOURCETYPE_ID = 2,
        CUSTOMER_RESOURCETYPE_ID = 3,
        VENDOR_RESOURCETYPE_ID = 4,
        LEAD_RESOURCETYPE_ID = 5,
        NEW_BIZZ_RESOURCETYPE_ID = 6,
        INTERNAL_RESOURCETYPE_ID = 7,
        PROJECT_RESOURCETYPE_ID = 8,
        CONTACT_RESOURCETYPE_ID = 10
    }
}
