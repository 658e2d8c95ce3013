/*
 * Contract for a source that supplies a sequence of integer report ids through GetReporIdList.
 */
using System.Collections.Generic;

namespace WorkBook.Client.Reporting
{
    public interface IReportIdList
    {
        IEnumerable<int> GetReporIdList();
    }
}
