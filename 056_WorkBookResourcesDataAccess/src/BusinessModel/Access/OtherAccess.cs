namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A other resource the context user can see, and so may edit.
    /// </summary>
    public class OtherAccess(int id) : ResourceAccess(id, ResourceTypes.Other);
}
