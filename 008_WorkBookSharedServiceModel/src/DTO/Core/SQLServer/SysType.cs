using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.SQLServer
{
    /// <summary>
    /// A row of SQL Server's catalog view sys.types, as AdHocImportService (036) reads it to map type ids to type
    /// names. Written from that caller (no file of the first commit declares it); the columns are the ones it
    /// reads, under the view's own names.
    /// </summary>
    [Schema("sys")]
    [Alias("types")]
    public class SysType
    {
        public int user_type_id { get; set; }

        public string name { get; set; }
    }
}
