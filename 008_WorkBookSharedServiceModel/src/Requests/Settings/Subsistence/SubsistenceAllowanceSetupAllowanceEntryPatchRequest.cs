using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Updates subsistencev allowance setup group
    /// </summary>
    [Route("/settings/subsistenceallowance/group/allowance", Verbs = "PATCH")]
    public class SubsistenceAllowanceSetupAllowanceEntryPatchRequest : IReturn<SubsistenceAllowanceGroupDataVisualization>
    {
        /// <summary>
        /// Object with key value pairs. Key = the fieldname. Value = new value of the field. The value has to be a string but will be converted to the correct datatype if possible. Example: "Active": "0"
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }
}
