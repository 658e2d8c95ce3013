/*
 * Carries a costing code id together with client and company ids for a GET-typed check that
 * answers with a boolean. It has no route attribute.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// VisibilityTo None hides this request from ServiceStack's metadata pages.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CostingCodeAllowedJobCheckRequest : IReturn<bool>, IGet
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public int CompanyId { get; set; }
        public bool? ReturnBooleanResponse { get; set; }
    }
}
