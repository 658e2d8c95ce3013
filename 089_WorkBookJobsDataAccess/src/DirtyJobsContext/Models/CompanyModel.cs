using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    /// <summary>
    /// The Comp table, key only: the target of the company foreign keys of the vendor invoice models.
    /// </summary>
    [Alias("Comp")]
    public class CompanyModel
    {
        [PrimaryKey]
        [Alias("CompID")]
        public int Id { get; set; }
    }
}
