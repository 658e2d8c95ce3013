/*
 * Maps the Job table's JobID key and its supplementary-text flag for OrmLite queries.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.PersonalExpense.DataAccess.Models;

[Alias("Job")]
public class JobModel
{
    [PrimaryKey]
    [Alias("JobID")]
    public int Id { get; set; }

    [Alias("SuppTxtRequested")]
    public bool SupplementaryTextRequested { get; set; }
}
