using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server
{
    /// <summary>
    /// Empty placeholder class. It has no members and derives from nothing, so it offers no
    /// database access.
    /// </summary>
    internal class ReportDataClassesDataContext
    {
    }
}
