/*
 * Defines a report service that ServiceStack admits only for authenticated callers holding the
 * Employee role, with two private row shapes: daily capacity entries per resource and a list of
 * employee ids with an active flag.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Report.Module.Services;

/// <summary>
/// Report 115
/// </summary>
[Authenticate]
[RequiredRole("Employee")]
public class Report115DataService : TemplateReportService
{
    [Description("NoTest")]
    private class CapacityReport115
    {
        public int ResId { get; set; }

        public DateTime DayDate { get; set; }

        public int DayTypeId { get; set; }

        public int? RGB9 { get; set; }

        public bool Unapproved { get; set; }

        /// <summary>
        /// Nullable, so a day may carry no unapproved color.
        /// </summary>
        public int? UnapprovedColor { get; set; }
    }

    [Description("NoTest")]
    private class EmployeeListReport115
    {
        public int Id { get; set; }

        public bool Active { get; set; }
    }
}
