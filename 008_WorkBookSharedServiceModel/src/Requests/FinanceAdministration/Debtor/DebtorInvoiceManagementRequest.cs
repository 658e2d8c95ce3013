/*
 * Declares a GET request that returns the management view of one invoice; Id binds from the {Id}
 * route segment.
 */
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtor/invoicemanagement/{Id}", "Get", Summary = "Return a invoice for management, based on a invoice id")]
    public class DebtorInvoiceManagementRequest : IReturn<DebtorInvoiceManagement>
    {
        /// <summary>
        /// Id is part of the route template, so a request without an id segment does not match this
        /// route.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "A invoice id you wanna see the management from", IsRequired = false, ParameterType = "path")]
        public int Id { get; set; }
    }
}
