/*
 * A plain attribute-mapped class for dbo.ApprovalRole, with no change notification. The Key
 * attribute gives it its identity for the domain service, and the Column attributes give its LINQ
 * to SQL mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    /// <summary>An approval role: a row of dbo.ApprovalRole (columns as 008's ApprovalRole maps them) with the members the service sets.</summary>
    [Table(Name="dbo.ApprovalRole")]
    public class ApprovalRole
    {
        /// <summary>
        /// An identity column: LINQ to SQL leaves it out of inserts and reads the generated value
        /// back.
        /// </summary>
        [Key]
        [Column(Name="RecordId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId { get; set; }
        [Column(Name="ApprovalTypeId", DbType="Int NOT NULL")]
        public int ApprovalTypeId { get; set; }
        [Column(Name="CompId", DbType="Int NOT NULL")]
        public int CompId { get; set; }
        [Column(Name="RoleId", DbType="Int NOT NULL")]
        public int RoleId { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Priority, TriggerAmount and ResourceId are nullable, so a row may leave each of them
        /// unset.
        /// </summary>
        [Column(Name="Priority", DbType="Int")]
        public int? Priority { get; set; }
        [Column(Name="TriggerAmount", DbType="Decimal(18,2)")]
        public decimal? TriggerAmount { get; set; }
        [Column(Name="ResourceId", DbType="Int")]
        public int? ResourceId { get; set; }
    }
}
