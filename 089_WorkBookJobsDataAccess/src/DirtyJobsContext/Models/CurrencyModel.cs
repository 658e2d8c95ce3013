using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    /// <summary>
    /// The Currency table, key only: the target of the currency foreign keys of the key figure models.
    /// </summary>
    [Alias("Currency")]
    public class CurrencyModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("CurrencyID")]
        public int Id { get; set; }
    }
}
