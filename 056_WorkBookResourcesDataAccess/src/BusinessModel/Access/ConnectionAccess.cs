namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A general contact (connection) the context user can see, and so may edit.
    /// </summary>
    public class ConnectionAccess(int id) : ResourceAccess(id, ResourceTypes.Connection);
}
