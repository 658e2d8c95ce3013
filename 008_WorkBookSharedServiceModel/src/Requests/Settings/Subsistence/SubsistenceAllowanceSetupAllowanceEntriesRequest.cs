using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Get subsistence allowance setup groups for visualization in the subsistence allowance setup.
    /// </summary>
    [Route("/settings/subsistenceallowance/group/allowances", Verbs = "GET")]
    public class SubsistenceAllowanceSetupAllowanceEntriesRequest : IReturn<List<SubsistenceAllowanceGroupDataVisualization>>
    {
        /// <summary>
        /// The group Id for to GET visualization for. If NULL all groups will come out
        /// </summary>
        [ApiMember(Name = "GroupId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? GroupId { get; set; }

        /// <summary>
        /// COmpany Id for which to get visualixation for. If NULL all companies will be selected.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? CompanyId { get; set; }

    }
}
