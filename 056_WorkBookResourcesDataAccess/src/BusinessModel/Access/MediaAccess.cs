namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A media business the context user can see, and so may edit.
    /// </summary>
    public class MediaAccess(int id) : ResourceAccess(id, ResourceTypes.Media);
}
