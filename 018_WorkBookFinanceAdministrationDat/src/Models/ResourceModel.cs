/*
 * Maps only the id and initials of the Ress table. Id has no AutoIncrement, so every insert must
 * supply it.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("Ress")]
    public class ResourceModel : IIdentifier
    {
        [PrimaryKey]
        [Alias("RessId")]
        public int Id { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }
    }
}
