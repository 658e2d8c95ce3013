/*
 * Describes a pipeline status row. The ApiMember attributes document each property for API
 * metadata, while Alias maps the properties to the StatusId, StatusNum, StatusName and
 * SetNewProbability columns.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    public class PipelineStatus
    {
        [Alias("StatusId")]
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the pipeline status.")]
        public int Id { set; get; }

        [Alias("StatusNum")]
        [ApiMember(Name = "Number", DataType = "integer", Format = "int32", IsRequired = true, Description = "The number of the pipeline status.")]
        public int Number { set; get; }

        [Alias("StatusName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the pipeline status.")]
        public string Name { set; get; }

        /// <summary>
        /// Probability is the only optional member: it is nullable in code and marked IsRequired
        /// false in the metadata.
        /// </summary>
        [Alias("SetNewProbability")]
        [ApiMember(Name = "Probability", DataType = "number", Format = "decimal", IsRequired = false, Description = "The probability of the pipeline status.")]
        public decimal? Probability { set; get; }
    }
}
