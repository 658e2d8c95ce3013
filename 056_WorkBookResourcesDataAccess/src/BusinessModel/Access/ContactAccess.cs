namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A contact: editable when it has no parent or its parent is.
    /// </summary>
    public class ContactAccess(int id, IResourceAccessModel parent) : ResourceAccess(id, ResourceTypes.Contact)
    {
        public IResourceAccessModel Parent { get; } = parent;

        public override bool CanBeEdited() => Parent == null || Parent.CanBeEdited();
    }
}
