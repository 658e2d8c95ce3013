/*
 * Holds one row of the result of the database function named in DatabaseFunctionOutput, pairing a
 * tax code id with its text.
 */
using WorkBook.Shared.Constants;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Header; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    [DatabaseFunctionOutput("GetCompanyTaxCodeList")]
    public class CompanyTaxCodeList

    { 
        /// <summary>
        /// Id binds to RowId and gives each result row a key of its own, apart from TaxCodeId,
        /// which is nullable and may be absent.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RowId")]
        
        public int Id { get; set; }


        public int? TaxCodeId { get; set; }


        public string TaxCodeText { get; set; }
    }
}
