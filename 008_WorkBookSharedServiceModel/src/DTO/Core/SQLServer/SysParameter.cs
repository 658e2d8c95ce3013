using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.SQLServer
{
    /// <summary>
    /// A row of SQL Server's catalog view sys.parameters, as AdHocImportService (036) reads it to describe an
    /// import procedure's parameters. Written from that caller (no file of the first commit declares it); the
    /// columns are the ones it reads, under the view's own names.
    /// </summary>
    [Schema("sys")]
    [Alias("parameters")]
    public class SysParameter
    {
        public int object_id { get; set; }

        /// <summary>The parameter name with its leading "@".</summary>
        public string name { get; set; }

        public int user_type_id { get; set; }
    }
}
