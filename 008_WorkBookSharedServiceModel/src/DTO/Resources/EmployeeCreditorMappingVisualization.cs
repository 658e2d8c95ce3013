using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    /// <summary>
    /// Represents an employees external finance account
    /// [Alias("EmpArpAccountView")]
    /// </summary>
    [Alias("EmpArpAccountView")]
    public class EmployeeCreditorMappingVisualization
    {
        /// <summary>
        /// Represents the external accounts identifier. 
        /// </summary>
        [PrimaryKey]
        [Alias("EmpArpAccountId")]
        public int Id { get; set; }

        /// <summary>
        /// Represents the associated employee identifier.
        /// [WorkBookDataType='EmployeeId']
        /// [ForeignKeyInformation(typeof(Employee), Id)]
        /// </summary>
        [PrimaryKey]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Display values joined from the employee and company; read-only in this view.
        /// </summary>
        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// Represents the associated company identifier. 
        /// [WorkBookDataType='CompanyId']
        /// [ForeignKeyInformation(typeof(Company), Id)]
        /// </summary>
        [PrimaryKey]
        [Alias("CompID")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The company's initials from the join.
        /// </summary>
        [Alias("CompInitial")]
        public string CompanyInitial { get; set; }

        /// <summary>
        /// Represents the account number of the external finance account. 
        /// </summary>
        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Represents the account name of the external finance account. 
        /// </summary>
        [Alias("ArpAccName")]
        public string AccountName { get; set; }

        /// <summary>
        /// Represents the identifier of the external finance account. 
        /// </summary>
        [Alias("ArpAccId")] 
        public int AccountId { get; set; }

        /// <summary>
        /// Represents whether or not this is blocked.  If <c>true</c>, the account is blocked. 
        /// This is also defined in the associated financial partner.
        /// </summary>
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        /// <summary>
        /// Determine whether this data should be used in expenses. Default value is <c>true</c>.
        /// If <c>false</c>, it should not be used.
        /// </summary>
        public bool UseExpenseEntry { get; set; }

        /// <summary>
        /// Determined whether this data should be used as a mileage account. Default value behaviour is that the
        /// associated financial partner is reloaded and it is determined by its associated creditor account type.
        /// </summary>
        public bool UseMileage { get; set; }

        /// <summary>
        /// Determined whether this data should be used as a subsistence allowance account. Default value behaviour is that the
        /// associated financial partner is reloaded and it is determined by its associated creditor account type.
        /// </summary>
        public bool UseSubsistenceAllowance { get; set; }

        /// <summary>
        /// Determines whether the external finance account is displayed in personal outlays.
        /// </summary>
        public bool DisplayInPersonalOutlays { get; set; }

        /// <summary>
        /// Determines the priority order if the external finance account is to be displayed in personal outlays. 
        /// </summary>
        public int SortIndex { get; set; }

        /// <summary>
        /// Gets or sets the associated private withdrawal finance account identifier. 
        /// </summary> 
        [Alias("PrivatWithdrawlArpAccid")]
        public int? PrivateWithdrawalAccountId { get; set; }

        /// <summary>
        /// Determines whether this data should strictly be used for imported expense entries.
        /// If <c>true</c>, it is not used for manual expense entries. Default value is <c>false</c>.
        /// </summary>
        public bool OnlyImportedExpenseEntry { get; set; }

    }
}
