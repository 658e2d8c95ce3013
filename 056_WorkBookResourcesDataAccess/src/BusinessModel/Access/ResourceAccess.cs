namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// A visible resource that the context user may edit: the base of the access models.
    /// </summary>
    public abstract class ResourceAccess(int id, ResourceTypes resourceType) : IResourceAccessModel
    {
        public int Id { get; } = id;

        public int ResourceTypeId { get; } = (int)resourceType;

        public virtual bool CanBeEdited() => true;
    }
}
