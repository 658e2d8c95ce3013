/*
 * Links an Id, a task and a job reference; all three carry PrimaryKey and none is
 * auto-incremented, so callers supply every value.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareTaskReview
    {
        [PrimaryKey]
        public int Id { get; set; } //Id

        [PrimaryKey]
        public int TaskId { get; set; } //TaskId

        [PrimaryKey]
        public int JobReferenceId { get; set; } //JobReferenceId
    }
}
