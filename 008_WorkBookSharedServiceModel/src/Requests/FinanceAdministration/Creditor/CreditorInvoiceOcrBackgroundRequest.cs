/*
 * Describes a background job that works through a batch of uploaded creditor invoice files one
 * file at a time. The batch is held in an immutable queue that serializers see only through the
 * Files list. DequeueNextFile splits off the head as a new request, which carries the remaining
 * files and the same company, user, storage provider and directory, and leaves this instance
 * unchanged.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.Serialization;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor
{
    /// <summary>
    /// Restricting visibility to none keeps this request out of ServiceStack's metadata pages, and
    /// it declares no route.
    /// </summary>
    [Api("Uploads files to Selvomex and generates creditor invoices")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
	public class CreditorInvoiceOcrBackgroundRequest : IReturn<BackgroundWorkResponse>, ISupportIntroFailMessageBackgroundWork
    {
        public MessageEnum? TitleMessageId => MessageEnum.CreditorInvoicesOCRIntroMessage;

		public string FileName { get; set; }

		public int CompanyId { get; set; }

		public int UserId { get; set; }

        public int StorageProviderId { get; set; }

		public string DirectoryPath { get; set; }

        /// <summary>
        /// Files is the serialized view of FilesQueue. The getter builds a new list on every read,
        /// so adding to the returned list changes nothing. The setter copies the values into a
        /// fresh queue and treats null as empty.
        /// </summary>
        public List<string> Files
        {
            get { return this.FilesQueue.ToList(); }
            set { this.FilesQueue = value != null
                    ? ImmutableQueue.CreateRange(value)
                    : ImmutableQueue<string>.Empty; }
        }

        /// <summary>
        /// Dequeue throws InvalidOperationException on an empty queue, so callers must check
        /// FilesQueue.IsEmpty first. Example: with Files [a, b, c] the result has FileName a and
        /// Files [b, c], while this instance still holds all three.
        /// </summary>
        public CreditorInvoiceOcrBackgroundRequest DequeueNextFile()
        {
            var filesQueue = this.FilesQueue;
            filesQueue = filesQueue.Dequeue(out var filePath);

            return new CreditorInvoiceOcrBackgroundRequest
            {
                FileName = filePath,
                CompanyId = this.CompanyId,
                UserId = this.UserId,
                StorageProviderId = this.StorageProviderId,
                DirectoryPath = this.DirectoryPath,
                FilesQueue = filesQueue
            };
        }

        /// <summary>
        /// Excluded from serialization, so its contents survive a round trip only through Files.
        /// </summary>
        [IgnoreDataMember]
        public ImmutableQueue<string> FilesQueue { get; set; } = ImmutableQueue<string>.Empty;

        /// <summary>
        /// Built on each read from the current FileName, which stays null until it is set or
        /// produced by DequeueNextFile.
        /// </summary>
        public IntroFailMessage IntroFailMessage => new IntroFailMessage(
            MessageEnum.CreditorInvoicesOCRIntroFailedMessage,
            new[] { FileName });
    }
}
