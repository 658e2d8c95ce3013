/*
 * Maps the VendInvStatusLog table, where each row records a voucher status for a company's voucher
 * number together with the log date and the employee. Every field is non-nullable, so unset values
 * read as 0 or DateTime.MinValue.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("VendInvStatusLog")]
    public class CreditorInvoiceStatusLogBasicModel
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecID")]
        public int Id { get; set; }
        
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }
        
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        
        public DateTime LogDate { get; set; }
        
        [Alias("EmpId")]
        public int EmployeeId { get; set; }
        
        [Alias("VouchStat")]
        public int VoucherStatus { get; set; }
    }
}
