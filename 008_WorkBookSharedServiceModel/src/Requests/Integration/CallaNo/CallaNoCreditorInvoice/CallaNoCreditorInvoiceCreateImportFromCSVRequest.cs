using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice
{
    /// <summary>
    /// Create callano creditor invoices import from csv.
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport/import/{CompanyId}", "PUT", Summary = "Import CSV containing GaleForceMedia creditor invoices information into WorkBook")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/import/creditorinvoiceimport/import/{CompanyId}", "PUT", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Import CSV containing GaleForceMedia creditor invoices information into WorkBook")]
    [AcceptsFormData]
    public class CallaNoCreditorInvoiceCreateImportFromCSVRequest : IReturn<CallaNoCreditorInvoiceImport>
    {
        /// <summary>
        /// If defined, will specify what separator to expect in the file. Will default to ','.
        /// </summary>
        [ApiMember(Name = nameof(ColumnSeparator), IsRequired = false, DataType = "Object", ParameterType = "query", Description = "If defined, will specify what separator to expect in the file. Will default to ','")]
        public Char? ColumnSeparator { get; set; }

        /// <summary>
        /// Company to which the import will belong.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), IsRequired = true, DataType = "Number", ParameterType = "query", Description = "Company the import will belong to.")]
        public int CompanyId { get; set; }
    }
}
