using WorkBook.Resources.BusinessModel;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Resources.DataAccess.Queries
{
    /// <summary>
    /// Query to get Resource based on search criteria
    /// </summary>
    /// <param name="searchTerm">Name that is or is part of the Resource Name</param>
    /// <param name="userId">Is used to validate registered contacts</param>
    public class GetResourceBySearchQuery(string searchTerm,
        int userId,
        bool isContact,
        bool isAgent,
        bool? active,
        int[] typeIds,
        int[] userAccountTypes,
        int? parentResourceId,
        SqlExpression<Job> sqlExpression) : IRequest<IReadOnlyCollection<ResourceMention>>
    {
        public string SearchTerm { get; } = searchTerm;
        public int UserId { get; } = userId;
        public bool IsContact { get; } = isContact;
        public bool IsAgent { get; } = isAgent;
        public bool? Active { get; } = active;
        public int[] TypeIds { get; } = typeIds;
        public int[] UserAccountTypes { get; } = userAccountTypes;
        public int? ParentResourceId { get; } = parentResourceId;

        /// <summary>
        /// Extra job filter passed along with the search criteria.
        /// </summary>
        public SqlExpression<Job> Expression { get; } = sqlExpression;
    }
}
