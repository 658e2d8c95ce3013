using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    /// <summary>
    /// Is the user valid to allow the checkbox in the dlg
    /// </summary>
    [Route("/job/{Id}/expenditure/purchases/validuserallow", HttpMethods.Get, Summary = "Used to check if the user have acces to the checkbox in the dlg")]
    public class ExpendituresPurchasesValidUserAllowRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the {Id} route segment, so the path value wins over any query value; the
        /// answer is only a yes or no for showing the checkbox.
        /// </summary>
        [ApiMember(Name = "Id", Description="the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
