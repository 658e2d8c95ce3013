namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// What the context user may do with one resource it can see (built by ResourceAccessModelRepository, one kind of
    /// model per resource type). Written from its callers.
    /// </summary>
    public interface IResourceAccessModel
    {
        int Id { get; }

        /// <summary>
        /// The resource's type id (Resource.TypeId).
        /// </summary>
        int ResourceTypeId { get; }

        /// <summary>
        /// Whether the context user may edit the resource (ResourcesService asks it of employee users).
        /// </summary>
        bool CanBeEdited();
    }
}
