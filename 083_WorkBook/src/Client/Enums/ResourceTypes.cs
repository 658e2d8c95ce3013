namespace WorkBook.Client.Enums
{
    /// <summary>
    /// Resource type ids (dbo.Ress.RessTypeID) as the resource book (Resourcebook3) compares them: the values of 008's
    /// ResourceType (Company 1, Employees 2, Client 3, Suppliers 4, Connections 5, Prospects 6, TechnicalResources 7,
    /// Contacts 10, Project 31). Lead and internal, which share the generic creation dialog with vendors and projects,
    /// take two of the ids the older resource list opens that dialog for (Connections 5, TechnicalResources 7): no file
    /// shows which.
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
        PROJECT_RESOURCETYPE_ID = 31,
        CONTACT_RESOURCETYPE_ID = 10
    }
}
