using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server
{
    /// <summary>
    /// The report data context of ServerReportDataAccess (WorkBook.Server.Report): its tables and functions stand in
    /// ReportDataClassesDataContext.Tables.cs.
    /// </summary>
    internal partial class ReportDataClassesDataContext
    {
    }
}
