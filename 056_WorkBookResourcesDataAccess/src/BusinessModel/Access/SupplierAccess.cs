namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A supplier the context user can see, and so may edit.
    /// </summary>
    public class SupplierAccess(int id) : ResourceAccess(id, ResourceTypes.Supplier);
}
