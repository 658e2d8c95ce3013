/*
 * Declares ServiceStack request DTOs that read and delete general file exports and their detail
 * lines, and that look up or run an export's stored procedure. Single lookups take one Id, while
 * the bulk reads and deletes take lists of export or detail ids.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Agent.Logic
{
    /// <summary>
    /// The route has no {Id} segment, so Id binds from the query string even though it is
    /// documented as a path parameter.
    /// </summary>
    [Route("/general/file/export/visualization", Verbs = "GET", Summary = "Get a file export based on export id")]
    public class GeneralFileExportVisualizationRequest : IReturn<GeneralFileExportVisualization>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Bulk delete of whole exports, given as a list of export ids; the answer is a bool.
    /// </summary>
    [Route("/general/file/exports/delete",Verbs = "DELETE", Summary = "Get a file export based on export id")]
    public class GeneralFileExportsDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "ExportIds", ParameterType = "query", DataType = "List<int>", IsRequired = true)]
        public List<int> ExportIds { get; set; }
    }

    [Route("/general/file/export/procedure/{Id}", Verbs = "GET", Summary = "Get a file export stored procedure based on procedure id")]
    public class GeneralFileExportProcedureRequest : IReturn<AgentSetupStoredProcedure>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = false)]
        public int Id { get; set; }
    }

    [Route("/general/file/export/visualizations", Verbs = "GET", Summary = "Get a file export based on export id")]
    public class GeneralFileExportVisualizationsRequest : IReturn<List<GeneralFileExportVisualization>>
    {
        /// <summary>
        /// Documented as a path parameter, but the route has no placeholder for it, so the list
        /// binds from the query string.
        /// </summary>
        [ApiMember(Name = "ExportIds", ParameterType = "path", DataType = "List<int>", IsRequired = true)]
        public List<int> ExportIds { get; set; }
    }

    /// <summary>
    /// Declared for POST rather than DELETE, so the id list can also be sent in the request body.
    /// </summary>
    [Route("/general/file/export/details/delete", Verbs = "POST", Summary = "Deletes a bunch of export details based on provided detail ids")]
    public class GeneralFileExportDetailsDeletePostRequest : IReturn<bool>
    {
        [ApiMember(Name = "DetailIds", ParameterType = "query", DataType = "List<int>", IsRequired = true)]
        public List<int> DetailIds { get; set; }
}

    /// <summary>
    /// Id binds from the route; CompanyId has no route segment, so it comes from the query and can
    /// be left out. The response is a list of ints.
    /// </summary>
    [Route("/general/file/export/run/procedure/{Id}", Verbs = "GET", Summary = "Get a file export stored procedure based on procedure id")]
    public class GeneralFileExportRunProcedureRequest : IReturn<List<int>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "Int", IsRequired = false)]
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", ParameterType = "path", DataType = "Int", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
