/*
 * Per-company setup for scanning creditor invoices, posted to its route: an archive path, an
 * optional storage provider id and a hot folder path.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Company
{
    [Route("/settings/company/creditor/invoice/scan", Verbs = "POST", Summary = "Updates an companys setting for creditor invoice scan setup")]
    [ApiAttribute("Creditor invoice scan setup")]
    [OpenApiExport]
    public class CreditorInvoiceScanSetupVisualization
    {
        /// <summary>
        /// Id is the company id, held in CompID as the key, so each company has a single setup row.
        /// </summary>
        [Alias("CompID"), PrimaryKey]
        public int Id { get; set; }

        [Alias("CompName")]
        public string Name { get; set; }

        public string VoucherFileArchivePath { get; set; }

        public int? VoucherFileArchivePathStorageProviderId { get; set; }

        public string VoucherHotFolderFilePath { get; set; }

    }
}
