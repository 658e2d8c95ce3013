/*
 * Declares ServiceStack requests for default grid states. One request lists the defaults for a
 * company and state name; the others create or update, patch or delete a single default. The three
 * write requests share /core/grid/state/default and are told apart only by verb: POST, PATCH or
 * DELETE. Reads return DataGridStateDefaultVisualization items, while writes return
 * DataGridStateDefault or a bool.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.DataGridState; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Both CompanyId and StateName are filled from the path segments of the route, whatever their
    /// ApiMember ParameterType says, since that setting only shapes the API docs.
    /// </summary>
    [Route("/core/grid/state/defaults/{CompanyId}/{StateName}", Verbs = "GET", Summary = "Get the default states for a grid")]
    public class GridStateDefaultsRequest : IReturn<List<DataGridStateDefaultVisualization>>
    {
        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Company id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Grid state name
        /// </summary>
        [ApiMember(Name = "StateName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Grid state name")]
        public string StateName { get; set; }
    }

    /// <summary>
    /// The verb is PATCH. The Patch dictionary carries field names with string values, and since
    /// the route has no {Id}, any key naming the default must be inside it.
    /// </summary>
    [Route("/core/grid/state/default", Verbs = "PATCH", Summary = "Get the default states for a grid")]
    public class GridStateDefaultPatchRequest : IReturn<DataGridStateDefault>
    {
        /// <summary>
        /// Patch object
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "body", DataType = "Dictionary<string, string>", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Id is nullable and not part of the route, so a DELETE without it still binds, with Id left
    /// null.
    /// </summary>
    [Route("/core/grid/state/default", Verbs = "DELETE", Summary = "Delete a default grid state")]
    public class GridStateDefaultDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
        public int? Id { get; set; }
    }	

    /// <summary>
    /// Add-or-update per its summary: Id is optional, while StateName, CompanyId and PresetId are
    /// marked required. Non-nullable ints bind as 0 when omitted, so a missing CompanyId or
    /// PresetId arrives as 0 instead of failing binding.
    /// </summary>
    [Route("/core/grid/state/default", Verbs = "POST", Summary = "Add or update a default state for a grid")]
    public class GridStateDefaultUpdateRequest : IReturn<DataGridStateDefault>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id")]
        public int? Id { get; set; }

        /// <summary>
        /// State name
        /// </summary>
        [ApiMember(Name = "StateName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "State name")]
        public string StateName { get; set; }

        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true, Description = "Company id")]
        public int CompanyId { get; set; }
        
        /// <summary>
        /// Preset id
        /// </summary>
        [ApiMember(Name = "PresetId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Preset id")]
        public int PresetId { get; set; }
        
        /// <summary>
        /// User type id
        /// </summary>
        [ApiMember(Name = "UserTypeId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "User type id")]
        public int? UserTypeId { get; set; }

        /// <summary>
        /// Access role id
        /// </summary>
        [ApiMember(Name = "AccessRoleId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Access role id")]
        public int? AccessRoleId { get; set; }
    }
}
