using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp
{
    [Description("NoTest")]
    public class FinanceAccountApprovalVisualization
    {
        /// <summary>
        /// The reference identifier.
        /// </summary>
        public Int32 ReferenceId { get; set; }

        /// <summary>
        /// 0 - GeneralFinancePartner, 1- DebtorFinancePartner
        /// </summary>
        public Int32 ReferenceType { get; set; }

        /// <summary>
        /// Composite key, since ReferenceId alone can repeat across the two reference types; for
        /// example, ReferenceId 42 with ReferenceType 1 gives "42_1".
        /// </summary>
        public String Id
        {
            get
            {
                return ReferenceId.ToString() + "_" + ReferenceType.ToString();
            }
        }

        [ForeignKeyInformationAttribute(typeof(FinanceGeneralApprover), "Id")]
        public Int32 FinanceGeneralApproverId { get; set; }

        [ForeignKeyInformationAttribute(typeof(DTO.FinanceAdministration.FinancialPartnerChangeRequest), "Id")]
        public Int32? FinancialPartnerChangeRequestId { get; set; }


        public String AccountNumber { get; set; }
        public String AccountName { get; set; }

        /// <summary>
        /// 0 - new account, 1 - update
        /// </summary>
        public Int32 Action
        {
            get
            {
                return this.FinancialPartnerChangeRequestId != null ? 1 : 0;
            }
        }

        // Only for the left join, to ensure finance approver is for correct company. 
        // ReferenceId might not be null, if not match with that company. 
        [ForeignKeyInformationAttribute(typeof(DTO.Core.Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// 0 - Debtor account type
        /// 1 - Invoice account type
        /// 2 - Cashier account type
        /// 3 - Inland account type
        /// 4 - Foreign account type
        /// </summary>
        public Int32? FinancialPartnerAccountType { get; set; }
    }

    /// <summary>
    /// One logged field change of an account request, with the new value shown beside the current
    /// one.
    /// </summary>
    [Description("NoTest")]
    public class FinanceAccountRequestLogVisualization
    {
        /// <summary>
        /// The identifier.
        /// </summary>
        public Int32 FieldId { get; set; }

        public String NewValue { get; set; }

        public String CurrentValue { get; set; }

        public Int32 UpdateId { get; set; }

        public DateTime UpdateDate { get; set; }
    }

    /// <summary>
    /// Approval row per account and approver role. ReferenceId is read together with ReferenceType,
    /// so the same number may point to different entities.
    /// </summary>
    [Alias("GeneralFinancialCreationApprovalStatus")]
    public class FinanceAccountStatus
    {
        [Alias("RecordID"), AutoIncrement, PrimaryKey]
        public Int32 Id { get; set; }
        /// <summary>
        /// 0 - Debtor Account Approval, 1 - Invoice Account Approval, 2 - Cashier Account Approval, 3 - MainDebtor Account Approval
        /// </summary>
        public Int32 ApproveType { get; set; }
        [Alias("ApprovalTypeDescr")]
        public String ApprovalTypeDescription { get; set; }
        /// <summary>
        /// The reference to what the approval status refers to (eg. debtorId or financePartnerId)
        /// </summary>
        [Alias("RefId")]
        public Int32 ReferenceId { get; set; }
        public String AccountName { get; set; }
        public String AccountNumber { get; set; }
        /// <summary>
        /// FinanceGeneralAccount 0 resource: empId 1 contact: contactId 2 task: taskid, FinanceDebtorAccount 3 debtorid 4 debtorContact 5 userDefenedType... Diff logic
        /// If type = 1, it is debtorcontactid. If type = 0, it is empid.
        /// This is used when change is requested by type 0, 1.
        /// </summary>
        public Int32 ReferenceType { get; set; }
        /// <summary>
        /// Id of the FinanceGeneralApprover
        /// </summary>
        public Int32 RoleId { get; set; }
        [Alias("RoleDescr")]
        public String RoleDescription { get; set; }
        /// <summary>
        /// UserthatShouldBeApprover
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(Resource), nameof(Resource.Id))]
        public Int32 ResourceId { get; set; }
        public String ApproverName { get; set; }
        /// <summary>
        /// AddedByResourceId is nullable, so a row can have no recorded creator.
        /// </summary>
        public Int32? AddedByResourceId { get; set; }
        public String CreatedByResourceName { get; set; }
        [Alias("CreatedByDate")]
        public DateTime? CreationDate { get; set; }
        [Alias("IsApproved")]
        public Boolean Approved { get; set; }
        /// <summary>
        /// ApproveDate and ApproveResourceId are only meaningful once Approved is true.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        /// <summary>
        /// if approved is Resource that approved the finance account creation. (Empid)
        /// </summary>
        public Int32? ApproveResourceId { get; set; }
        public String ApproveResourceName { get; set; }
        [Alias("CompId"), ForeignKeyInformationAttribute(typeof(DTO.Core.Company), "Id")]
        public Int32? CompanyId { get; set; }
        [Alias("CompName")]
        public String CompanyName { get; set; }
    }

    /// <summary>
    /// Read from a view holding the approval follow-up logic; Id is the time entry record, so a row
    /// describes one entry for one approver.
    /// </summary>
    [Alias("TimeRegApproverList")]
    [Description("A view containing the logic for the time entries approval followup")]
    public class TimeEntryApproverDTO
    {
        [Alias("TimeRecId")]
        public Int32 Id { get; set; }

        /// <summary>
        /// The name of the resource
        /// Returned by the view
        /// </summary>
        [Alias("TimeRegEmpName")]
        public String ResourceName { get; set; }
        /// <summary>
        /// The associated resource ID.
        /// Returned by the view
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(Resource), "Id")]
        public Int32 ResourceId { get; set; }

        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }
        
        [Alias("CustName")]
        public String CustomerName { get; set; }
        
        /// <summary>
        /// The associated client ID
        /// Returned by the view
        /// </summary>
        [Alias("CustId")]
        [ForeignKeyInformationAttribute(typeof(Customer), "Id")]
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated client ID")]
        public Int32 CustomerId { get; set; }
        /// <summary>
        /// The associated company ID
        /// Returned by the view
        /// </summary>
        [Alias("CompId"), ForeignKeyInformationAttribute(typeof(DTO.Core.Company), "Id")]
        public Int32 CompanyId { get; set; }
        [Alias("CompInitial")]
        public String CompanyInitial { get; set; }
        /// <summary>
        /// The associated job ID
        /// Returned by the view
        /// </summary>
        [ForeignKeyInformationAttribute(typeof(DTO.Job.Job), "Id")]
        public Int32 JobID { get; set; }
        public String JobName { get; set; }
        public String JobText { get; set; }
        
        [Alias("RegDescrInternal")]
        public String InternalDescription { get; set; }
        
        [Alias("ExternalDescr")]
        public String ExternalDescription { get; set; }
        
        /// <summary>
        /// AId is taken from the view as it stands.
        /// </summary>
        public Int32 AId { get; set; }
        
        [Alias("RegHrs")]
        public Decimal? Hours { get; set; }
        
        public String ApprovalRejectComment { get; set; }
        
        public Boolean? IsBillable { get; set; }
        
        public Int32 ApproverResourceId { get; set; }
        
        public String ApproverResourceName { get; set; }
        
        public String ApproverRole { get; set; }
        
        public Int32? TaskId { get; set; }
        public String TaskText { get; set; }
        
        /// <summary>
        /// Null status means no approval decision has been recorded for this entry.
        /// </summary>
        public Int32? ApprovalStatus { get; set; }
        
        public String TariffInfo { get; set; }
        
        /// <summary>
        /// TotalBookedHours and TotalEnteredHours are aggregates from the view, shown next to Hours
        /// for the single entry.
        /// </summary>
        public Decimal? TotalBookedHours { get; set; }
        
        public Decimal? TotalEnteredHours { get; set; }
        
        public Int32? PhaseNumber { get; set; }
        
        public String PhaseName { get; set; }
    }
}
