using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// dbo.wbMatAcc of the MiscellaneousDataClassesDataContext: the finance account of a material (expense type) in a
    /// company. The context only lists the table; its key is the material, the company and the account.
    /// </summary>
    [Table(Name = "dbo.wbMatAcc")]
    public class wbMatAcc
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int MatId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompId { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AccId { get; set; }
    }
}
