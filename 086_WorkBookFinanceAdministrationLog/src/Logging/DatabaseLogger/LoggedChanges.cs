/*
 * Extends a compared field change with the record's reference id, the company, the user and the
 * update time. It is the base that GetChangesStrategy builds through its seven-argument
 * constructor.
 */
using System;
using WorkBook.FinanceAdministration.Logic.Comparing;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class LoggedChanges : ComparedChanges, ILoggedChanges
{
    public LoggedChanges(int refId, string field, string originalValue, string currentValue, int companyId, int userId, DateTime updateTime) 
        : base(field, originalValue, currentValue)
    {
        ReferenceId = refId;
        UpdateDate = updateTime;
        CompanyId = companyId;
        UserId = userId;
    }

    public int ReferenceId { get; set; }

    public DateTime UpdateDate { get; set; }

    public int CompanyId { get; set; }
    public int UserId { get; set; }
}
