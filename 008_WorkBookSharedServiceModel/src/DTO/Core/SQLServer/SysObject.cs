using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.SQLServer
{
    /// <summary>
    /// A row of SQL Server's catalog view sys.objects, as AdHocImportService (036) reads it to list the import
    /// procedures. Written from that caller (no file of the first commit declares it); the columns are the ones
    /// it reads, under the view's own names.
    /// </summary>
    [Schema("sys")]
    [Alias("objects")]
    public class SysObject
    {
        public int object_id { get; set; }

        public string name { get; set; }

        /// <summary>Object type code: "P" for a stored procedure.</summary>
        public string type { get; set; }
    }
}
