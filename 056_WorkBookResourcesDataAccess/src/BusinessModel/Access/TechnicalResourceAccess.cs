namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A technical resource the context user can see, and so may edit.
    /// </summary>
    public class TechnicalResourceAccess(int id) : ResourceAccess(id, ResourceTypes.Resource);
}
