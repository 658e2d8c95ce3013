/*
 * Request and response pair for creating the creditor invoice OCR agent for one stored file, with
 * a boolean response reporting whether it was created.
 */
using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    public class CreateCreditorInvoiceOcrAgentResponse
    {
        public bool Created { get; set; }

    }

    public class CreateCreditorInvoiceOcrAgentRequest : IReturn<CreateCreditorInvoiceOcrAgentResponse>
    {
        /// <summary>
        /// Together with FileName and StorageProviderId, this identifies the stored file in the
        /// same way that StorageHelper's file calls do.
        /// </summary>
        public string DirectoryPath { get; set; }
        
        public int CompanyId { get; set; }

        public string FileName { get; set; }

        public int StorageProviderId { get; set; }

    }
}
