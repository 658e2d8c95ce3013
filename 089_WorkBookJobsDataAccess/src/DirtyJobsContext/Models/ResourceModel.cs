/*
 * Maps the Ress table, exposing only its RessId key.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("Ress")]
    public class ResourceModel
    {
        [PrimaryKey]
        [Alias("RessId")]
        public int Id { get; set; }
    }
}
