using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    /// <summary>
    /// An activity for the subscription setup's activity list (AID, ActTxt, as the client's ActPx entities carry them),
    /// dbo.Act.
    /// </summary>
    [Table(Name = "dbo.Act")]
    public class ActPx
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string ActTxt { get; set; }
    }
}
