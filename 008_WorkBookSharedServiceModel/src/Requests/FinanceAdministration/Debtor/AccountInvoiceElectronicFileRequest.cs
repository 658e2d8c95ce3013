/*
 * Declares three request messages for the generated electronic invoice files of one company:
 * download one file, download several as a zip, and push several to a server. The two batch
 * messages have the same shape, a FileId list plus CompanyId, and differ only in verb, route and
 * return type.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// The return type is HttpResult, so the response is raw file content and not a serialized DTO.
    /// </summary>
    [Route("/finance/debtor/electronic/electronicfile", "GET", Summary = "Download electronicfile")]
    public class AccountInvoiceElectronicFileRequest : IReturn<HttpResult>
    {
        [ApiMember(Name = "FileId", Description = "Id of the payment file", DataType = "integer", Format = "int32", IsRequired = true)]
        public int FileId { get; set; }

        [ApiMember(Name = "CompanyId", Description = "The selected companyId.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// IReturn&lt;object&gt; leaves the typed response open, because the zip content has no DTO
    /// describing it.
    /// </summary>
    [Route("/finance/debtor/electronic/electronicfiles/zip", "GET", Summary = "Download electronicfiles as Zip")]
    public class AccountInvoiceElectronicFilesZipRequest : IReturn<object>
    {
        [ApiMember(Name = "FileId", Description = "Id of the payment file", DataType = "array", IsRequired = true)]
        public List<int> FileId { get; set; }

        [ApiMember(Name = "CompanyId", Description = "The selected companyId.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// This one is a POST and reports the outcome of the upload as a single bool.
    /// </summary>
    [Route("/finance/debtor/electronic/electronicfiles/server", "POST", Summary = "Upload electronicfiles to server")]
    public class AccountInvoiceElectronicFilesServerRequest : IReturn<bool>
    {
        [ApiMember(Name = "FileId", Description = "Id of the payment file", DataType = "array", IsRequired = true)]
        public List<int> FileId { get; set; }

        [ApiMember(Name = "CompanyId", Description = "The selected companyId.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }
}
