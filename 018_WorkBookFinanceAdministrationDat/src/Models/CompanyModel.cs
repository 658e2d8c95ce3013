using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    /// <summary>
    /// The Comp table, key only: the target of the company foreign keys of the finance models.
    /// </summary>
    [Alias("Comp")]
    public class CompanyModel : IIdentifier
    {
        [PrimaryKey]
        [Alias("CompID")]
        public int Id { get; set; }
    }
}
