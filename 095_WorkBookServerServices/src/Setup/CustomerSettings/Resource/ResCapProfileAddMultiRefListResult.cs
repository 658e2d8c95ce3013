namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    using System.Data.Linq.Mapping;

    /// <summary>A row of dbo.ResCapProfileAddMultiRefList: a resource or group of the reference type, and whether it is
    /// selected.</summary>
    public class ResCapProfileAddMultiRefListResult
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RefId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RefName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsSelected { get; set; }
    }
}
