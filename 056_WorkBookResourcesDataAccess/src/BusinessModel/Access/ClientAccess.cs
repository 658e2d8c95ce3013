namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A client the context user can see, and so may edit.
    /// </summary>
    public class ClientAccess(int id) : ResourceAccess(id, ResourceTypes.Client);
}
