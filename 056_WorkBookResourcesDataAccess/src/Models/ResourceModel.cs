/*
 * Maps the Ress table to a resource model with an auto-increment id column, a name column and an
 * initials column.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Resources.DataAccess.Models
{
    [Alias("Ress")]
    public class ResourceModel
    {
        [PrimaryKey, AutoIncrement]
        [Alias("RessId")]
        public int Id { get; set; }

        [Alias("RessNavn")]
        public string? Name { get; set; }

        [Alias("ResInitials")]
        public string? Initials { get; set; }
    }
}
