/*
 * GET /general/dataexport/parameters returns a list of DataExportParameter. ExportId is optional
 * and nullable, so leaving it out asks for the list without an export filter.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [Route("/general/dataexport/parameters", "GET", Summary = "Gets a list all the dataexport parameters")]
    public class DataExportParametersRequest : IReturn<List<DataExportParameter>>
    {
        [ApiMember(ParameterType = "query", IsRequired = false, Description = "Id of the data export to get parameters for")]
        public int? ExportId { get; set; }
    }
}
