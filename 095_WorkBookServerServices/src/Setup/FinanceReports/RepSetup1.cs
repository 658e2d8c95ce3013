namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq.Mapping;

    /// <summary>A report group of report 308 (a row of dbo.RepSetup), as the client's Report308Setup lists, adds and
    /// removes them.</summary>
    [Table(Name = "dbo.RepSetup")]
    public class RepSetup1
    {
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RepSetupId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RepId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "NVarChar(200)")]
        public string Title { get; set; }

        [Column(DbType = "Int")]
        public int UpdateResId { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? UpdateDate { get; set; }

        [Column(DbType = "Int")]
        public int? UpdateType { get; set; }
    }

    /// <summary>An account of any company as report 308's group lines pick it: <c>title</c> is the company's initial,
    /// the account number and its description.</summary>
    public class FinAccount2
    {
        [Key]
        public int AccId { get; set; }

        public int CompId { get; set; }

        public string AccNo { get; set; }

        public string AccDesc { get; set; }

        public int? LineNum { get; set; }

        public string title { get; set; }
    }
}
