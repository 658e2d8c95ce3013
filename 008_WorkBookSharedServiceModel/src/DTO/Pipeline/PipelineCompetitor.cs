/*
 * Request and table shape for a pipeline competitor: the PUT route binds it to HTTP, while the
 * Alias attributes map it to the PipelineCompetitor table and its key to the ResourceId column.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [Route("/pipeline/competitor", "PUT", Summary = "Insert a new pipeline competitor")]
    [Alias("PipelineCompetitor")]
    public class PipelineCompetitor
    {
        [Alias("ResourceId")]
        [PrimaryKey]
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Identifier of the pipeline competitor")]
        public int Id { set; get; }
    }
}
