using System.Threading.Tasks;

namespace WorkBook.Client.StorageProvider2WCF
{
    /// <summary>
    /// Task forms of the storage provider client's calls that the job folder archiving page awaits
    /// (GetDirectorieTaskAsync, MoveDirectoryTaskAsync; written from its caller): the service contract's Begin/End pair
    /// of the call, as StorageProviderHelper awaits GetDownloadToken.
    /// </summary>
    public static class StorageProviderServiceClientTaskAsync
    {
        public static Task<GetDirectorieResponse> GetDirectorieTaskAsync(this StorageProviderServiceClient client, GetDirectorieRequest request)
        {
            IStorageProviderService service = client;
            return Task<GetDirectorieResponse>.Factory.FromAsync(service.BeginGetDirectorie, service.EndGetDirectorie, request, null);
        }

        public static Task<MoveDirectoryResponse> MoveDirectoryTaskAsync(this StorageProviderServiceClient client, MoveDirectoryRequest request)
        {
            IStorageProviderService service = client;
            return Task<MoveDirectoryResponse>.Factory.FromAsync(service.BeginMoveDirectory, service.EndMoveDirectory, request, null);
        }
    }
}
