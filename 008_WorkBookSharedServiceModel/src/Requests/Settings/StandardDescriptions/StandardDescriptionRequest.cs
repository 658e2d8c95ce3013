using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.StandardDescriptions
{
    /// <summary>
    /// Gets a single standard description
    /// </summary>
    [Route("/settings/standarddescription/{Id}", Verbs = "GET", Summary = "Gets a standard description.")]
    public class StandardDescriptionRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.StandardDescriptions.StandardDescription>
    {
        /// <summary>
        /// Id of the standard description
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the standard description", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Id { get; set; }

    }
}
