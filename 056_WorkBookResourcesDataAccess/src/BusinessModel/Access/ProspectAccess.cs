namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A prospect the context user can see, and so may edit.
    /// </summary>
    public class ProspectAccess(int id) : ResourceAccess(id, ResourceTypes.Prospect);
}
