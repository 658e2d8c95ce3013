using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;

namespace WorkBook.Shared.ServiceModel.Requests.Task.Visualization
{
    /// <summary>
    /// For internal use: the change log values set on the given rows of one table (the task baseline reads the first
    /// StartDate and EndDate values of each task).
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class TableChangeLogRequest : IReturn<List<TableChangeLogEntry>>
    {
        public string SchemaName { get; set; }

        public string TableName { get; set; }

        public IEnumerable<int> PrimaryKeyIds { get; set; }
    }
}
