using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// An employee's access to a customer (the client's ResAccess of this namespace: key CustId and ResId, AccessLevel,
    /// Display, RecId), dbo.ResAccess.
    /// </summary>
    [Table(Name = "dbo.ResAccess")]
    public class ResAccess
    {
        [Column(DbType = "Int NOT NULL")]
        public int AccessLevel { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Display { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResId { get; set; }

        [Column(AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecId { get; set; }
    }
}
