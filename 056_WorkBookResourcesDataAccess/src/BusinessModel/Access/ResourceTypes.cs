namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// Resource type ids (Resource.TypeId) as the access models are chosen by them; the values of the tree (008's
    /// ResourceType, the client's ResourceTypes).
    /// </summary>
    public enum ResourceTypes
    {
        Company = 1,
        Employee = 2,
        Client = 3,
        Supplier = 4,
        Connection = 5,
        Prospect = 6,
        Resource = 7,
        Media = 8,
        Other = 9,
        Contact = 10
    }
}
