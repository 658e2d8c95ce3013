/*
 * Links a task to a project id on one ConceptShareURL entry, with a generated Id; unlike
 * ConceptShareJobReference, its task and URL ids carry ForeignKeyInformation attributes instead of
 * extra PrimaryKey attributes.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareTaskReference
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; } //Id

        public int ConceptShareProjectId { get; set; } //ConceptShareProjectId

        [ForeignKeyInformation(typeof(Task.Task), "Id", "", 0)]
        public int TaskId { get; set; } //TaskId

        [ForeignKeyInformation(typeof(ConceptShareURL), "Id", "", 0)]
        public int ConceptShareURLId { get; set; } //ConceptShareURLId
    }
}
