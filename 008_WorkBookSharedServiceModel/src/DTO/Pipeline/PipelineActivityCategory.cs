/*
 * Names a category of pipeline activity, mapped to the ResourceActivityCategory table, with
 * ApiMember metadata describing each property for API documentation.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;

    [Alias("ResourceActivityCategory")]
    public class PipelineActivityCategory
    {
        /// <summary>
        /// The blank line changes nothing: all four attributes apply to Id, which the database
        /// generates on insert.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("CategoryId")]

        [ApiMember(Description = "The identifier of the pipeline activity category.", DataType = "integer", Name = "Id", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [Alias("CategoryName")]
        [ApiMember(Description = "The name of the pipeline activity category.", DataType = "string", Name = "Name", IsRequired = true)]
        public string Name { get; set; }
    }
}
