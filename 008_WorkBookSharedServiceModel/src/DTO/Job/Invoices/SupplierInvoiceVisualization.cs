/*
 * Maps one supplier invoice voucher row: requisition, voucher number and status, company, account
 * number and name, invoice number and date, post date, net amount in two forms with their currency
 * ids, and activity. VoucherComment merges Description and Comment into one serialized text.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    using System;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    public class SupplierInvoiceVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("ReqId")]
        public int? RequisitionId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [Alias("ArpAccNo")]
        public string AccountNumber { get; set; }

        [Alias("ArpAccName")]
        public string Name { get; set; }
        /// <summary>
        /// Returns Description when it is non-empty, otherwise Comment. Description "" with Comment
        /// "late" gives "late", and both null give null. The empty setter ignores assigned values.
        /// </summary>
        public string VoucherComment
        {
            get
            {
                if (!string.IsNullOrEmpty(Description))
                    return Description;
                else
                    return Comment;
            }
            set { }
        }

        /// <summary>
        /// Comment and Description are IgnoreDataMember, so serialized output carries them only
        /// through VoucherComment.
        /// </summary>
        [IgnoreDataMember]
        public string Comment { get; set; }

        [IgnoreDataMember]
        [Alias("Descr")]
        public string Description { get; set; }

        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        [Alias("AmtNet")]
        public decimal? NetAmount { get; set; }

        [Alias("VouchStat")]
        public int VoucherStatusId { get; set; }
        public DateTime PostDate { get; set; }
        public int? CurrencyId { get; set; }

        [Alias("AmtNetCurr")]
        public decimal? NetCurrencyAmount { get; set; }
        public int CompanyCurrencyId { get; set; }

        [Alias("AId")]
        public int? ActivityId { get; set; }
    }
}
