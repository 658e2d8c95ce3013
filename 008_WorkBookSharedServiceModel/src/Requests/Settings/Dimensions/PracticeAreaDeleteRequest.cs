/*
 * Declares the DELETE request for a practice area and answers with a bool. It names the area to
 * remove by {Id}, along with a replacement id and a reference id.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

[Route("/settings/dimensions/practicearea/{Id}", Verbs = "DELETE", Summary = "Deletes a practice area")]
public class PracticeAreaDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "The id of the practice area", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    /// <summary>
    /// These two ids are not route placeholders, so they come from the query string or body and
    /// default to 0 when absent.
    /// </summary>
    [ApiMember(Name = "ReplacementId", Description = "The id of the replacement practice area", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReplacementId { get; set; }

    [ApiMember(Name = "ReferenceId", Description = "The referenceId of the record", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
    public int ReferenceId { get; set; }
}
