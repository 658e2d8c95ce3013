/*
 * Declares two POST requests for electronic delivery. The first sets or clears the electronic-file
 * flag on a batch of invoices within a scope and returns their refreshed management rows. The
 * second converts the selected invoices of a company into ElectronicInvoice results.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// All three fields bind from the body.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/debtor/finalised/electronicfilestatus", "POST", Summary = "set electronicfile to status")]
    public class AccountInvoiceElectronicStatusRequest : IReturn<List<DebtorInvoiceManagement>>
    {
        [ApiMember(DataType = "array", IsRequired = true, ParameterType = "body", Description = @"Ids of invoices to add number to")]
        public List<int> InvoiceIds { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "the selected scope")]
        public int Scope { get; set; }

        /// <summary>
        /// ElectronicFileFlag is a plain bool, so a body without it binds as false.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = true, ParameterType = "body", Description = @"electronicfile status")]
        public bool ElectronicFileFlag { get; set; }
    }

    /// <summary>
    /// The conversion outcome comes back as a list of ElectronicInvoice, keyed to the company given
    /// in CompanyId.
    /// </summary>
    [Route("/finance/debtor/electronic/electronicfiles", "POST", Summary = "convert invoice to electronicfile")]
    public class AccountInvoiceElectronicFilesRequest : IReturn<List<ElectronicInvoice>>
    {

        [ApiMember(DataType = "array", IsRequired = true, Description = "the selected invoice id's", ParameterType = "path")]
        public List<int> Ids { get; set; }


        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected CompanyId", ParameterType = "path")]
        public int CompanyId { get; set; }
    }
}
