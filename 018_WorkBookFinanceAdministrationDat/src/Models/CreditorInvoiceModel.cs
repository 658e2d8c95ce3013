/*
 * Maps one row of the VendInv table to a class through ServiceStack OrmLite attributes. The class
 * Alias names the table, and each property Alias names its column. Properties without an Alias map
 * to a column of the same name. The unique composite index on CompanyId and VoucherNumber lets a
 * voucher number occur only once per company, though the same number may recur under another
 * company.
 */
using ServiceStack.DataAnnotations;
using System;
//using WorkBook.FinanceAdministration.BusinessModel.CreditorInvoice;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInv")]
    [CompositeIndex(true, nameof(CompanyId), nameof(VoucherNumber))]
    public class CreditorInvoiceModel : ICreditorInvoiceModel, IIdentifier
    {
        /// <summary>
        /// The database assigns Id on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("CompId")]
        public int CompanyId { get; set; }

        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// VoucherType and VoucherStatusId are marked as references to wbEnum.HeaderId, and the
        /// enumType argument names which enum kind each one uses.
        /// </summary>
        [Alias("VouchType")]
        [ForeignKeyInformation(typeof(DM.Core.Helpers.wbEnum), nameof(DM.Core.Helpers.wbEnum.HeaderId), enumType: wbEnumType.CreditorInvoiceType)]
        public int VoucherType { get; set; }

        [Alias("VouchStat")]
        [ForeignKeyInformation(typeof(DM.Core.Helpers.wbEnum), nameof(DM.Core.Helpers.wbEnum.HeaderId), enumType: wbEnumType.CreditorInvoiceVoucherStatus)]
        public int VoucherStatusId { get; set; }

        [Alias("VendId")]
        [ForeignKeyInformation(typeof(DM.FinanceAdministration.FinancialPartner), nameof(DM.FinanceAdministration.FinancialPartner.Id))]
        public int? VendorId { get; set; }

        [Alias("InvNo")]
        public string InvoiceNumber { get; set; }

        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// CurrencyId, CurrencyDate and CurrencyFactor have no Alias, so they map to columns of the
        /// same names, and all three may be null.
        /// </summary>
        [ForeignKeyInformation(typeof(DM.Core.CurrencyDTO), nameof(DM.Core.CurrencyDTO.Id))]
        public int? CurrencyId { get; set; }

        public DateTime? CurrencyDate { get; set; }

        public decimal? CurrencyFactor { get; set; }

        /// <summary>
        /// The amounts are nullable decimals, so a missing amount reads as null rather than 0; the
        /// class does not derive the total from net and VAT, and each value is stored as given.
        /// </summary>
        [Alias("AmtNetCurr")]
        public decimal? NetCurrencyAmount { get; set; }

        [Alias("AmtVatCurr")]
        public decimal? VATCurrencyAmount { get; set; }

        [Alias("AmtTotCurr")]
        public decimal? TotalCurrencyAmount { get; set; }

        [Alias("AmtTotCurrOrg")]
        public decimal? OriginalTotalCurrencyAmount { get; set; }

        /// <summary>
        /// JournalNumber and PostDate are not nullable, so every row carries a value; an unset
        /// PostDate is DateTime.MinValue.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        [Alias("Postdate")]
        public DateTime PostDate { get; set; }

        public string Comment { get; set; }
        public bool ExportVAT { get; set; }
        public string VoucherFileName { get; set; }
        public bool Cancelled { get; set; }
        public bool IsCreditNote { get; set; }
        public DateTime? FileUpdatedDate { get; set; }
        public string ImportedFromSystem { get; set; }
    }
}
