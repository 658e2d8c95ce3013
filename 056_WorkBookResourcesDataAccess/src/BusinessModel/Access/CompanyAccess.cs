namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A company the context user can see, and so may edit.
    /// </summary>
    public class CompanyAccess(int id) : ResourceAccess(id, ResourceTypes.Company);
}
