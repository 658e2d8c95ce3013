/*
 * Azure Blob storage provider that connects with an account name and a shared access signature.
 * Both settings are trimmed, and null becomes empty. The container setting is lowercased before it
 * goes to the base class as the root path, and it is read back from the base root locator. The
 * service client is built from the account URI factory, with the SAS string as its query, and the
 * blob delimiter is fixed to "/".
 */
using Azure.Storage.Blobs;
using System;
using WorkBook.StorageProvider.Attributes;

namespace WorkBook.StorageProvider.Azure
{
    [Name("SAS Azure Blob Storage Provider")]
    public sealed class SASAzureStorageProvider : AzureStorageProviderBase, IDisposable
    {
        private string _accountName;
        private string _sasToken;

        [Setting("Account name", IsRequired = true)]
        public string AccountName
        {
            get => this._accountName;
            set => this._accountName = value?.Trim() ?? string.Empty;
        }

        [Setting("SAS")]
        public string SAS
        {
            get => this._sasToken;
            set => this._sasToken = value?.Trim() ?? string.Empty;
        }

        [Setting("CustomerContainerName")]
        public string CustomerContainerName
        {
            get => base.RootPathLocator.ContainerName;
            // Lowercasing lets mixed-case input pass the lowercase-only container name rules
            // enforced by BlobItemLocator.
            set => base.SetRootPath(value?.ToLowerInvariant() ?? string.Empty);
        }

        public Func<string, Uri> AccountBlobUriFactory { get; set; } = (accountName) => new Uri($"https://{accountName}.blob.core.windows.net/");
        public SASAzureStorageProvider()
            : base()
        {
            this.BlobDelimiter = "/";
        }

        /// <summary>
        /// A new client is created on every call, using whatever AccountName, SAS and
        /// AccountBlobUriFactory are set at that moment.
        /// </summary>
        protected override global::Azure.Storage.Blobs.BlobServiceClient GetBlobServiceClient()
        {
            // https://docs.microsoft.com/en-us/azure/storage/common/storage-dotnet-shared-access-signature-part-1
            var blobUriBuilder = new BlobUriBuilder(this.AccountBlobUriFactory(this.AccountName)) { Query = this.SAS };

            return new global::Azure.Storage.Blobs.BlobServiceClient(blobUriBuilder.ToUri());
        }

        /// <summary>
        /// Disposal performs no action here.
        /// </summary>
        public void Dispose() { }
    }
}
