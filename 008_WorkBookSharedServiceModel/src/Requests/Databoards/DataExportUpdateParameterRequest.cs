using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
    /// <summary>
    /// Request to updates parameters for a data export SP
    /// </summary>
    [Route("/dataexport/{Id}/parameters", Verbs = System.Net.WebRequestMethods.Http.Post,
        Summary = "Updates the parameters for a dataexport SP")]
    public class DataExportUpdateParameterRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the Data export
        /// </summary>
        [ApiMember(Description = "Id of the Data export", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Parameters to update. Key is ControlName
        /// </summary>
        [ApiMember(Description = "Parameters to update. Key is ControlName", IsRequired = true)]
        public Dictionary<string, string> Parameters { get; set; }

        /// <summary>
        /// Id of the company that the AutoComplete parameter values should be validated against, if applicable
        /// </summary>
        [ApiMember(
            Description = "Id of the company that the AutoComplete parameter values should be validated against, if applicable")]
        public int CompanyId { get; set; }
    }
}
