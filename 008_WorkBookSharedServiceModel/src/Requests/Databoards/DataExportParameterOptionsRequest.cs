using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
    /// <summary>
    /// Request to get parameter options. Used for Autocomplete and CheckList parameter types.
    /// </summary>
    [Route("/dataexport/{ExportId}/parameter/{ParameterId}/Options", Verbs = System.Net.WebRequestMethods.Http.Get,
        Summary = "Gets list row entries for an AutoComplete parameter for a dataexport SP")]
    public class DataExportParameterOptionsRequest : IReturn<List<DataboardParameterOptionVisualization>>
    {
        /// <summary>
        /// The data export id
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "The data export id", IsRequired = true)]
        public int ExportId { get; set; }

        /// <summary>
        /// The Data export parameter id
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "The Data export parameter id", IsRequired = true)]
        public int ParameterId { get; set; }

        /// <summary>
        /// CompanyId, id of the company that the parameter options should be filtered for, if applicable
        /// </summary>
        [ApiMember(ParameterType = "query",
            Description = "Id of the company that the parameter options should be filtered for, if applicable", IsRequired = true)]
        public int CompanyId { get; set; }
    }
}
