using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Finance
{
    /// <summary>
    /// Represents a creditor invoice role.
    /// </summary>
    public class CreditorInvoiceRoles
    {
        /// <summary>
        /// Creditor invoice role id.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// Role id of creditor invoice role.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 651)]
        public int RoleId { get; set; }

        /// <summary>
        /// Company id of creditor invoice role.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id)), Alias("CompId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Flag determining wheter the creditor invoice role is active.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// Priority of creditor invoice role.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Trigger amount of creditor invoice role.
        /// </summary>
        public decimal? TriggerAmount { get; set; }

        /// <summary>
        /// Resource id of creditor invoice role.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id)), Alias("ResourcId")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Flag determining wheter the creditor invoice role is to allow move.
        /// </summary>
        public bool AllowMove { get; set; }

        /// <summary>
        /// Trigger id level of creditor invoice role.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 652)]
        public int? TriggerLevelId { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is valid for voucher type #0.
        /// </summary>
        [Alias("ValidForVouchType0")]
        public bool ValidForVoucherType0 { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is valid for voucher type #1.
        /// </summary>
        [Alias("ValidForVouchType1")]
        public bool ValidForVoucherType1 { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is valid for voucher type #2.
        /// </summary>
        [Alias("ValidForVouchType2")]
        public bool ValidForVoucherType2 { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is valid for voucher type #3.
        /// </summary>
        [Alias("ValidForVouchType3")]
        public bool ValidForVoucherType3 { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is valid for voucher type #4.
        /// </summary>
        [Alias("ValidForVouchType4")]
        public bool ValidForVoucherType4 { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is valid for voucher type #5.
        /// </summary>
        [Alias("ValidForVouchType5")]
        public bool ValidForVoucherType5 { get; set; }

        /// <summary>
        /// Flag determing whether the creditor invoice role is allow final approval.
        /// </summary>
        public bool FinalApprovalAllowed { get; set; }

        /// <summary>
        /// Minimum approvers setting of creditor invoice role.
        /// </summary>
        public bool MinimumApprovers { get; set; }

        /// <summary>
        /// Dimension role of creditor invoice role.
        /// </summary>
        public int? DimensionRoleId { get; set; }
    }
}
