namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// A commission type (dbo.CommissionType): the choices of a subscription commission detail's
    /// CommissionTypeId (SubscriptionDomainService.CommissionTypeList, SubsCustCommissionDetail.CommissionTypes).
    /// </summary>
    [Table(Name = "dbo.CommissionType")]
    public class CommissionType
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public System.Nullable<int> CommissionTypeId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        /// <summary>The commission detail that points at this type, as the detail's CommissionTypes sets it.</summary>
        public SubsCustCommissionDetail SubsCustCommissionDetail { get; set; }
    }
}
