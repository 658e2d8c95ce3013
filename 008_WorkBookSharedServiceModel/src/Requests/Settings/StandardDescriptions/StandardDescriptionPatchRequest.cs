using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.StandardDescriptions
{
    /// <summary>
    /// Updates a standard description
    /// </summary>
    [Route("/settings/standarddescription", Verbs = "PATCH", Summary = "Updates a standard description. Cannot update type.")]
    public class StandardDescriptionPatchRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.StandardDescriptions.StandardDescription>
    {
        /// <summary>
        /// Object containing key value pairs of the update. Key = fieldname, Value = new value.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }
}
