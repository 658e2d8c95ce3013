/*
 * Maps one financial partner account row, with its remaining amounts, contact details, type and
 * status, to and from the ArpListBalance table or view through ServiceStack OrmLite. Each Alias
 * attribute gives the column a property is read from and written to. Ignore keeps
 * HasOpenEliminationItems out of that mapping.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("ArpListBalance")]
    public class AccountReceivablePayableBalanceVisualization
    {
        /// <summary>
        /// Id is read from ArpAccId. PrimaryKey with AutoIncrement lets the database assign it on
        /// insert, so a new row leaves it at 0.
        /// </summary>
        [Alias("ArpAccId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("ArpAccNo")]
        public string ArpAccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string ArpAccountName { get; set; }

        [Alias("ArpGrpTitle")]
        public string ArpGroupTitle { get; set; }

        [Alias("AccContact")]
        public string AccountContact { get; set; }

        [Alias("AccContactTel")]
        public string AccountContactTel { get; set; }

        /// <summary>
        /// Both remaining amounts are nullable, so a row without a value loads as null rather than
        /// 0, and any sum over them has to handle null.
        /// </summary>
        [Alias("RemAmtTotal")]
        public decimal? RemainingAmountTotal { get; set; }

        [Alias("RemAmtDue")]
        public decimal? RemainingAmountDue { get; set; }

        /// <summary>
        /// Account Receivable Payable created for this company
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// 1 = Creditor, 2=Debitor
        /// </summary>
        [Alias("ArpAccType")]
        public int ArpAccountType { get; set; }

        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        [Alias("ArpAccGrpId")]
        public int? ArpAccountGrpId { get; set; }

        /// <summary>
        /// Email, RequestStatus and RequestRejectComment have no Alias, so their columns carry the
        /// property names unchanged.
        /// </summary>
        public string Email { get; set; }

        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Whether the item is an employee or not
        /// </summary>
        [Alias("CrIsEmployee")]
        public bool Employee { get; set; }

        public int RequestStatus { get; set; }

        public string RequestRejectComment { get; set; }

        /// <summary>
        /// This property defines whether the financial partner has any open elimination items
        /// </summary>
        [Ignore]
        public bool HasOpenEliminationItems { get; set; }
    }
}
