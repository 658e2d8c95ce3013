/*
 * A GET with no parameters that returns all data exports as a list; the request itself carries no
 * data.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export {
    [Route("/general/dataexports", "GET", Summary = "Gets a list all the dataexports")]
    public class DataExportsRequest : IReturn<List<DataExport>> {}
}
