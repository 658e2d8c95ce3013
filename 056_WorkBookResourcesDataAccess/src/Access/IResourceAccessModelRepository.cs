using WorkBook.Resources.BusinessModel.Access;

namespace WorkBook.Resources.DataAccess.Access
{
    /// <summary>
    /// The access models of the resources that the context user can see (written from ResourceAccessModelRepository).
    /// </summary>
    public interface IResourceAccessModelRepository
    {
        Task<IReadOnlyCollection<IResourceAccessModel>> Get(ContextUser contextUser, IReadOnlySet<int> resourceIds);
    }
}
