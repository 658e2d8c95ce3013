/*
 * Maps the VendInvdtlsalestax table for OrmLite. Each row links to a VendInvDtl line through
 * company, voucher number and VouchdtlId, and holds a tax code, name, rate, amount, date, account
 * and deductible value, plus a flag for a manually edited amount. Every column except the key is
 * nullable, including CompanyId, which is non-nullable in the other models here.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInvdtlsalestax")]
    public class CreditorInvoiceSalesTaxModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Points at CreditorInvoiceDetailBasicModel, whose Id is the VendInvDtl RecId. Nothing
        /// here stops several tax rows from sharing one detail line.
        /// </summary>
        [Alias("VouchdtlId")]
        [ForeignKeyInformation(typeof(CreditorInvoiceDetailBasicModel))]
        public int? VoucherDetailId { get; set; }
        [Alias("SaleTaxCountryID")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 664)]
        public int? SalesTaxCountryId { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 852)]
        public int? LevelNumber { get; set; }
        /// <summary>
        /// JuristdictionId has no Alias, so the column carries this exact spelling.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTaxCodeJurisdiction))]
        public int? JuristdictionId { get; set; }
        [Alias("TaxcodeId")]
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO))]
        public int? CodeId { get; set; }
        /// <summary>
        /// Code and Name are stored beside CodeId as their own columns, so they are not read from
        /// the linked SalesTaxCodeDTO.
        /// </summary>
        [Alias("TaxCode")]
        public string? Code { get; set; }
        [Alias("TaxName")]
        public string? Name { get; set; }
        [Alias("TaxRate")]
        public decimal? Rate { get; set; }
        [Alias("TaxAmount")]
        public decimal? Amount { get; set; }
        [Alias("TaxDate")]
        public DateTime? Date { get; set; }
        [Alias("TaxAccId")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account.FinanceAccount))]
        public int? AccountId { get; set; }
        public decimal? Deductable { get; set; }
        [Alias("TaxAmountEdited")]
        public bool? AmountEdited { get; set; }
    }
}
