using System;
using System.Threading.Tasks;

namespace WorkBook.Client.StorageProvider2WCF
{
    /// <summary>
    /// Task forms of the storage provider client's event-based calls that the job folder archiving page awaits
    /// (GetDirectorieTaskAsync, MoveDirectoryTaskAsync; written from its caller). Each call is told apart by its own
    /// user state, so calls running side by side on one client complete their own tasks.
    /// </summary>
    public static class StorageProviderServiceClientTaskAsync
    {
        public static Task<GetDirectorieResponse> GetDirectorieTaskAsync(this StorageProviderServiceClient client, GetDirectorieRequest request)
        {
            var tcs = new TaskCompletionSource<GetDirectorieResponse>();
            var token = new object();
            EventHandler<GetDirectorieCompletedEventArgs> handler = null;
            handler = (s, e) =>
            {
                if (e.UserState != token) return;
                client.GetDirectorieCompleted -= handler;
                if (e.Error != null) tcs.TrySetException(e.Error);
                else if (e.Cancelled) tcs.TrySetCanceled();
                else tcs.TrySetResult(e.Result);
            };
            client.GetDirectorieCompleted += handler;
            client.GetDirectorieAsync(request, token);
            return tcs.Task;
        }

        public static Task<MoveDirectoryResponse> MoveDirectoryTaskAsync(this StorageProviderServiceClient client, MoveDirectoryRequest request)
        {
            var tcs = new TaskCompletionSource<MoveDirectoryResponse>();
            var token = new object();
            EventHandler<MoveDirectoryCompletedEventArgs> handler = null;
            handler = (s, e) =>
            {
                if (e.UserState != token) return;
                client.MoveDirectoryCompleted -= handler;
                if (e.Error != null) tcs.TrySetException(e.Error);
                else if (e.Cancelled) tcs.TrySetCanceled();
                else tcs.TrySetResult(e.Result);
            };
            client.MoveDirectoryCompleted += handler;
            client.MoveDirectoryAsync(request, token);
            return tcs.Task;
        }
    }
}
