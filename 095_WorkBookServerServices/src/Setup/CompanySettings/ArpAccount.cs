/*
 * Maps one row of the dbo.ArpAccount table for LINQ to SQL through the Table and Column
 * attributes, and Key marks the same identity for data-annotation consumers.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>A debtor or creditor account: a row of dbo.ArpAccount with the members of the client's ArpAccount.</summary>
    [Table(Name="dbo.ArpAccount")]
    public class ArpAccount
    {
        /// <summary>
        /// The database assigns this identity on insert, so a new instance holds 0 until its insert
        /// is submitted.
        /// </summary>
        [Key]
        [Column(Name="ArpAccId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpAccId { get; set; }
        /// <summary>
        /// The column is non-nullable and limited to 255 characters, but the class itself enforces
        /// neither limit.
        /// </summary>
        [Column(Name="ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpAccName { get; set; }
        [Column(Name="ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpAccNo { get; set; }
        [Column(Name="ArpAccType", DbType="Int NOT NULL")]
        public int ArpAccType { get; set; }
        [Column(Name="CompId", DbType="Int NOT NULL")]
        public int CompId { get; set; }
        [Column(Name="CrIsEmployee", DbType="Bit NOT NULL")]
        public bool CrIsEmployee { get; set; }
        [Column(Name="IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked { get; set; }
    }
}
