using System;
using WorkBook.FinanceAdministration.Logic.Comparing;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

/// <summary>
/// Change entries that can be moved to another company or user after they are built.
/// Extends a compared change with who made it, when, and for which company and record.
/// </summary>
public interface ILoggedChanges : IComparedChanges
{
    int ReferenceId { get; set; }

    DateTime UpdateDate { get; set; }

    int CompanyId { get; set; }
    int UserId { get; set; }
}
