using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    /// <summary>
    /// An approval role as the client's approval setup edits it (key RecordId and RoleId): mapped on dbo.ApprovalRole, which
    /// holds its role columns; the role's name (EnumDescr), currency (IsoCode) and what its type allows
    /// (ApprovalRoleTypeReference's AmountIsAllowed, EnableDimensionRole, ResourceIsRequired) are carried, not stored.
    /// </summary>
    [Table(Name="dbo.ApprovalRole")]
    public class GeneralApprovalResult
    {
        [Key]
        [Column(Name="RecordId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId { get; set; }
        [Key]
        [Column(Name="RoleId", DbType="Int NOT NULL")]
        public int RoleId { get; set; }
        [Column(Name="IsActive", DbType="Bit NOT NULL")]
        public bool IsActive { get; set; }
        [Column(Name="Priority", DbType="Int")]
        public int? Priority { get; set; }
        [Column(Name="TriggerAmount", DbType="Decimal(18,2)")]
        public decimal? TriggerAmount { get; set; }
        [Column(Name="ResourceId", DbType="Int")]
        public int? ResourceId { get; set; }
        [Column(Name="DimensionRoleId", DbType="Int")]
        public int? DimensionRoleId { get; set; }
        [Column(Name="LimitToCustomerId", DbType="Int")]
        public int? LimitToCustomerId { get; set; }
        [Column(Name="LimitToInvoiceType", DbType="Int")]
        public int? LimitToInvoiceType { get; set; }
        [Column(Name="LimitToJobid", DbType="Int")]
        public int? LimitToJobid { get; set; }
        [Column(Name="LimitToTaskPriority", DbType="Int")]
        public int? LimitToTaskPriority { get; set; }
        public string EnumDescr { get; set; }
        public string IsoCode { get; set; }
        public bool AmountIsAllowed { get; set; }
        public bool EnableDimensionRole { get; set; }
        public bool ResourceIsRequired { get; set; }
    }
}
