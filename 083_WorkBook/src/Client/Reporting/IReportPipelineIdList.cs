/*
 * Contract for a source that supplies a sequence of integer report pipeline ids.
 */
using System.Collections.Generic;

namespace WorkBook.Client.Reporting
{
    public interface IReportPipelineIdList
    {
        IEnumerable<int> GetReportPipelineIdList();
    }
}
