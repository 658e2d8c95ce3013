/*
 * Maps the columns RefId, RefName and RefType onto a reference's id, name and numeric type, keyed
 * by the id.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    using ServiceStack.DataAnnotations;


    public class ReferenceListVisualization
    {
        [PrimaryKey]
        [Alias("RefId")]
        public int Id { get; set; }

        [Alias("RefName")]
        public string ReferenceName { get; set; }

        [Alias("RefType")]
        public int ReferenceType { get; set; }
    }
}
