/*
 * Describes the records of a change request against a financial partner account. There is a
 * request header and one row per changed field holding the new and old values as strings. A field
 * row shaped for display carries the current value instead of the old one, and approver rows are
 * tied to resources. Every class uses an auto-incremented integer Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("ArpAccountChangeRequest")]
    public class FinancialPartnerChangeRequest
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        
        [Alias ("ArpAccountId")]
        public int AccountId { get; set; }
        
        [Alias("ArpAccountType")]
        public int AccountType { get; set; }
        
        public int ApprovalStatus { get; set; }
        
        public int CreateResourceId { get; set; }
        
        public DateTime? CreateDate { get; set; }
        
        public bool? ChangeFolder { get; set; }
    }

    [Alias("ArpAccountChangeRequestField")]
    public class FinancialPartnerChangeRequestField
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        
        /// <summary>
        /// RequestId carries no foreign-key attribute, unlike ResourceId on the approver class.
        /// </summary>
        public int RequestId { get; set; }
        
        public int FieldId { get; set; }
        
        /// <summary>
        /// Value and OldValue store every field as text, so numeric, boolean and id fields must be
        /// converted when written or read.
        /// </summary>
        public string Value { get; set; }
        
        public int UpdateId { get; set; }
        
        public DateTime UpdateDate { get; set; }
        
        public string OldValue { get; set; }             
    }

    /// <summary>
    /// This class has no Alias, so OrmLite would use the class name as the table name. It replaces
    /// OldValue with CurrentValue.
    /// </summary>
    public class FinancialPartnerChangeRequestFieldVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        
        public int RequestId { get; set; }
        
        public int FieldId { get; set; }
        
        public string Value { get; set; }
        
        public string CurrentValue { get; set; }
        
        public int UpdateId { get; set; }
        
        public DateTime UpdateDate { get; set; }                      
    }

    [Alias("ArpAccountChangeRequestApprover")]
    public class FinancialPartnerChangeRequestApprover
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        
        public int RequestId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        
        public int RoleId { get; set; }
        
        /// <summary>
        /// Approved and Deleted are separate non-nullable flags, both false by default. ApproveDate
        /// stays null until it is set.
        /// </summary>
        public bool Approved { get; set; }
        
        public bool Deleted { get; set; }
        
        public DateTime? ApproveDate { get; set; }                    
    }
}
