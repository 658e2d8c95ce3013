/*
 * GET /general/dataexport/parameters/visualization returns DataExportParameterVisualization items
 * for one data export. Id and CompanyId are both required query values. CompanyId filters the
 * parameters' options to one company where that applies, and as plain ints both bind as 0 when
 * omitted.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [Route("/general/dataexport/parameters/visualization", "GET", Summary = "Gets a visualization list all the dataexport parameters")]
    public class DataExportParametersVisualizationRequest : IReturn<List<DataExportParameterVisualization>>
    {
        [ApiMember(ParameterType = "query", IsRequired = true, Description = "Id of the data export to get parameters for")]
        public int Id { get; set; }

        [ApiMember(ParameterType = "query", IsRequired = true, Description = "Id of the company that the parameter options should be filtered for, if applicable")]
        public int CompanyId { get; set; }
    }
}
