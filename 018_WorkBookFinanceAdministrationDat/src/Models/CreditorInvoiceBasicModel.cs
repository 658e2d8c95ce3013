/*
 * Maps the VendInv header row for OrmLite: key, company, voucher number, voucher type and status,
 * vendor, invoice number and date, and the last updater and update time. Each column keeps its
 * short table name through Alias, while the properties carry longer names.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInv")]
    [CompositeIndex(true, "CompanyId", "VoucherNumber")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class CreditorInvoiceBasicModel : ICreditorInvoiceModel, IIdentifier
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        
        [Alias("CompId")]
        public int CompanyId { get; set; }
        
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        
        [Alias("VouchType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 23)]
        public int VoucherType { get; set; }
        
        [Alias("VouchStat")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 206)]
        public int VoucherStatusId { get; set; }
        
        [Alias("VendId")]
        [ForeignKeyInformation(typeof(FinancialPartner))]
        public int? VendorId { get; set; }
        
        [Alias("InvNo")]
        public string? InvoiceNumber { get; set; }
        
        [Alias("InvDate")]
        public DateTime? InvoiceDate { get; set; }

        [Alias("UpdateResId")]
        public int? UpdateResourceId { get; set; }
        
        public DateTime? UpdateDate { get; set; }
    }
}
