/*
 * Carries a costing code id and a job id for a GET-typed boolean check that is hidden from
 * published metadata.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class CostingCodeAllowedTaskCheckRequest : IReturn<bool>, IGet
    {
        public int Id { get; set; }
        public int JobId { get; set; }
    }
}
