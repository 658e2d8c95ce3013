namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A visible resource that the context user may edit: the base of the access models.
    /// </summary>
    public abstract class ResourceAccess(int id) : IResourceAccessModel
    {
        public int Id { get; } = id;

        public virtual bool CanBeEdited() => true;
    }
}
