/*
 * Extends compared changes with the company, referenced record, update time and user that each
 * logged change carries.
 */
using WorkBook.FinanceAdministration.Logic.Comparing;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger
{
    public interface ILoggedChanges : IComparedChanges
    {
        int CompanyId { get; set; }
        int ReferenceId { get; set; }
        DateTime UpdateDate { get; set; }
        int UserId { get; set; }
    }
}
