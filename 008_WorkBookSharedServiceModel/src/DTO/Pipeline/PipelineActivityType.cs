/*
 * Defines a pipeline activity type, mapped to the ResourceActivityType table, which
 * PipelineActivity.TypeId refers to and which may belong to a PipelineActivityCategory.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;

    [Alias("ResourceActivityType")]
    public class PipelineActivityType
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ResourceActivityTypeId")]

        [ApiMember(Description = "The identifier of the pipeline activity type.", DataType = "integer", Name = "Id", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [Alias("ActivityName")]
        [ApiMember(Description = "The name of the pipeline activity type.", DataType = "string", Name = "Name", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Optional: ApiMember marks it as not required, and null means the type has no category;
        /// it is stored in the CategoryId column.
        /// </summary>
        [Alias("CategoryId")]
        [ForeignKeyInformation(typeof(PipelineActivityCategory), "Id")]
        [ApiMember(Description = "The identifier of the associated pipeline activity category.", DataType = "integer", Name = "PipelineActivityCategoryId", Format = "int32", IsRequired = false)]
        public int? PipelineActivityCategoryId { get; set; }

        /// <summary>
        /// Stored in the IsActive column while the API exposes it as Active; being a non-nullable
        /// bool, it is false whenever a request does not set it.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Description = "The flag that indicates whether or not it is active. If true, the pipeline activity type is active." +
            "Otherwise, it is not.", DataType = "bool", Name = "Active", IsRequired = true)]
        public bool Active { get; set; }
    }
}
