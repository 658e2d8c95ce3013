using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A customer as the filter's client lists join it (CustId, CustName; the server's only), dbo.Cust.
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column]
        public string CustName { get; set; }
    }
}
