/*
 * Links a job to a project id on one URL entry, with a generated Id; JobId and ConceptShareURLId
 * also carry PrimaryKey attributes.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareJobReference
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; } //Id

        public int ConceptShareProjectId { get; set; } //ConceptShareProjectId

        [PrimaryKey]
        public int JobId { get; set; } //JobId

        [PrimaryKey]
        public int ConceptShareURLId { get; set; } //ConceptShareURLId
    }
}
