using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Gets a visulization of a single group and all subsistence allowances in that group. 
    /// </summary>
    [Route("/settings/subsistenceallowance/group/allowance", Verbs = "GET")]
    public class SubsistenceAllowanceSetupAllowanceEntriesSingleRequest: IReturn<SubsistenceAllowanceGroupDataVisualization>
    {
        /// <summary>
        /// The group Id to get visualization for.
        /// </summary>
        [ApiMember(Name = "GroupId", IsRequired = true, ParameterType="query", DataType = "integer", Format = "int32")]
        public int GroupId { get; set; }

        /// <summary>
        /// The company Id for which the groups should get Visualization for.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The subsistence Id for which the allowance should get Visualization for.
        /// </summary>
        [ApiMember(Name = "SubsistenceId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int SubsistenceId { get; set; }

    }
}
