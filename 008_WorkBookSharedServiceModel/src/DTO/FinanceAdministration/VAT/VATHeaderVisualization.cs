/*
 * Presents a VAT header with the same links, flags and return codes as VATHeader but without
 * column aliases. It adds Visible and RateSetupValid flags and three correction flags that are
 * excluded from serialization.
 */
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    public class VATHeaderVisualization
    {
        public int Id { get; set; }

        /// <summary>
        /// These foreign-key attributes repeat those on VATHeader, even though this class has no
        /// aliases.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(AccountReceiveableOrPayableVAT), "Id")]
        public int ArpVATId { get; set; }

        [ForeignKeyInformation(typeof(ActivityVAT), "Id")]
        public int ActivityVATId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? VATAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? DebitAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public int? CreditAccountId { get; set; }

        public bool Export { get; set; }
        public bool AmountIncluded { get; set; }
        public bool ReverseCharge { get; set; }
        public bool GoodsOrServicesRequired { get; set; }

        public int? VATReturnCodeNet { get; set; }
        public int? VATReturnCodeVAT { get; set; }
        public int? VATReturnCodeCreditNet { get; set; }
        public int? VATReturnCodeCreditVAT { get; set; }

        public int? VATReturnCodeVATExport { get; set; }
        public int? VATReturnCodeCreditorVATExport { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// RateSetupValid has no counterpart in VATHeader or VATRate, so it is not read from either
        /// table.
        /// </summary>
        public bool RateSetupValid { get; set; }

        /// <summary>
        /// IgnoreDataMember drops these three flags from serialized output, so their values only
        /// exist inside the process that fills them.
        /// </summary>
        [IgnoreDataMember]
        public bool ActivityCorrectionCode { get; set; }

        [IgnoreDataMember]
        public bool ArpCorrectionCode { get; set; }

        [IgnoreDataMember]
        public bool ArpVendorInvoiceLine { get; set; }
    }
}
