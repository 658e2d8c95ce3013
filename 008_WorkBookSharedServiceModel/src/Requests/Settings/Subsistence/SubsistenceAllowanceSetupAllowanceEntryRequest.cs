using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Gets a subsistence allowance setup group for visualization in the subsistence allowance setup.
    /// </summary>
    [Route("/settings/subsistenceallowance/group/allowance/{Id}", Verbs = "GET")]
    public class SubsistenceAllowanceSetupAllowanceEntryRequest : IReturn<SubsistenceAllowanceGroupDataVisualization>
    {
        /// <summary>
        /// The id for wich to select subsistence allowance setup group
        /// </summary>
        [ApiMember(Name = "Id", Description = "the group Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Path")]
        public int Id { get; set; }

    }
}
