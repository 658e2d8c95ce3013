/*
 * Declares two request DTOs hidden from ServiceStack metadata. One returns an OrmLite
 * SqlExpression over resources, which is a query builder rather than rows, and the other fetches a
 * single Resource by ResourceId.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Api; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class ResourceSQLExpressionRequest : IReturn<SqlExpression<DTO.Resources.Resource>> { }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class ResourceForSetupAccessRequest : IReturn<Resource>
    {
        public int ResourceId { get; set; }
    }
}
