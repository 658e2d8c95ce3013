/*
 * Maps each row of dbo.ApprovalRoleTypeReference to a plain object with one auto-property per
 * column, so LINQ to SQL can query and save it. It has no change notification, so a tracking
 * DataContext finds edits by comparing each object with its own snapshot.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    /// <summary>What an approval type allows for a role: a row of dbo.ApprovalRoleTypeReference (columns as 008's ApprovalRoleTypeReference maps them).</summary>
    [Table(Name="dbo.ApprovalRoleTypeReference")]
    public class ApprovalRoleTypeReference
    {
        /// <summary>
        /// The identity column fills RecordId on insert, so a value the caller sets here is not the
        /// one the row gets.
        /// </summary>
        [Key]
        [Column(Name="RecordId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId { get; set; }
        [Column(Name="ApproveType", DbType="Int NOT NULL")]
        public int ApproveType { get; set; }
        [Column(Name="RoleId", DbType="Int NOT NULL")]
        public int RoleId { get; set; }
        [Column(Name="ResourceIsRequired", DbType="Bit NOT NULL")]
        public bool ResourceIsRequired { get; set; }
        [Column(Name="EnableDimensionRole", DbType="Bit NOT NULL")]
        public bool EnableDimensionRole { get; set; }
        [Column(Name="AmountIsRequired", DbType="Bit NOT NULL")]
        public bool AmountIsRequired { get; set; }
        [Column(Name="AmountIsAllowed", DbType="Bit NOT NULL")]
        public bool AmountIsAllowed { get; set; }
        /// <summary>
        /// DefaultPriority and IsReady are nullable because their columns allow NULL. A NULL column
        /// reads back as null, not as 0 or false.
        /// </summary>
        [Column(Name="DefaultPriority", DbType="Int")]
        public int? DefaultPriority { get; set; }
        [Column(Name="IsReady", DbType="Bit")]
        public bool? IsReady { get; set; }
        [Column(Name="ShowCompanyCurrency", DbType="Bit NOT NULL")]
        public bool ShowCompanyCurrency { get; set; }
    }
}
