using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.StandardDescriptions
{
    /// <summary>
    /// Deletes a single standard description
    /// </summary>
    [Route("/settings/standarddescription/{Id}", Verbs = "DELETE", Summary = "Deletes a standard description.")]
    public class StandardDescriptionDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Standard description id
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the standard description", ParameterType = "path", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
