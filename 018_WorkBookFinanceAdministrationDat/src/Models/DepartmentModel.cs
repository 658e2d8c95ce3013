/*
 * Maps the RessSelAfd table for OrmLite, exposing only the database-assigned AfdID key and the
 * Active flag.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("RessSelAfd")]
    public class DepartmentModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("AfdID")]
        public int Id { get; set; }

        public bool Active { get; set; }
    }
}
