using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.StorageProvider2WCF;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The downloads of stored files (written from their callers; no file holds them): a one-time token for the file from
    /// the application server's storage provider service (GetDownloadToken of Services/StorageProvider/StorageProviderService.svc,
    /// the address the agents use), then the server's download page (Services/StorageProvider/Download.aspx?Token=..&amp;FileName=..)
    /// opened in a new window; both addresses under the DomainServiceBaseAddress that the domain contexts are resolved
    /// against (its Services folder).
    /// </summary>
    public static partial class StorageProviderHelper
    {
        /// <summary>Joins storage path parts with the storage providers' separator (\), dropping empty parts and the separators at the seams.</summary>
        public static string PathCombine(params string[] parts)
        {
            return string.Join(@"\", (parts ?? new string[0]).Where(x => !string.IsNullOrEmpty(x)).Select((x, i) => i == 0 ? x.TrimEnd('\\', '/') : x.Trim('\\', '/')));
        }

        /// <summary>
        /// Downloads a stored file: fullPath on the storage provider providerId, offered under fileName (null: the file's
        /// own name). thirdTokenValue is not sent (the server's GetDownloadToken takes the provider and the path).
        /// </summary>
        public static void DownloadFile(int providerId, string fullPath, string fileName = null, string thirdTokenValue = null)
        {
            OpenWithDownloadAddress(providerId, fullPath, fileName, address => address);
        }

        /// <summary>
        /// Shows a stored file in Google's document viewer (docs.google.com/viewer), which reads it from the one-time
        /// download address.
        /// </summary>
        public static void ViewFileWithGoogleViewer(int providerId, string fullPath)
        {
            OpenWithDownloadAddress(providerId, fullPath, null, address => "https://docs.google.com/viewer?url=" + Uri.EscapeDataString(address));
        }

        /// <summary>Gets a one-time token for the file and opens, in a new window, the address made from its download address.</summary>
        private static void OpenWithDownloadAddress(int providerId, string fullPath, string fileName, Func<string, string> openAddress)
        {
            var dispatcher = Deployment.Current.Dispatcher;
            ThreadPool.QueueUserWorkItem(o =>
            {
                var factory = new ChannelFactory<IStorageProviderDownloadToken>(CreateBinding(), new EndpointAddress(ServiceAddress("StorageProvider/StorageProviderService.svc")));
                try
                {
                    var token = factory.CreateChannel().GetDownloadToken(providerId, fullPath);
                    var address = ServiceAddress("StorageProvider/Download.aspx") + "?Token=" + Uri.EscapeDataString(token)
                                  + (string.IsNullOrEmpty(fileName) ? string.Empty : "&FileName=" + Uri.EscapeDataString(fileName));
                    dispatcher.BeginInvoke(new Action(() => JavascriptHelper.OpenPopupWindowAlmostNoneExistant(openAddress(address))));
                }
                finally
                {
                    factory.Abort();
                }
            });
        }

        /// <summary>Downloads each of the stored files (the providers, paths and names at the same positions).</summary>
        public static void DownloadMultipleFiles(int[] providerIds, string[] fullPaths, string[] fileNames)
        {
            for (int i = 0; i < fullPaths.Length; i++)
            {
                DownloadFile(providerIds[i], fullPaths[i], fileNames[i]);
            }
        }

        /// <summary>
        /// Downloads a voucher's file: the company's voucher archive (its storage provider and path, as the disbursements
        /// open a receipt) holds it under its voucher file name. A company without an archive has nothing to download.
        /// </summary>
        public static void DownloadVoucher(int compId, string vouchNo, string voucherFileName, int? journalEntryId = null)
        {
            var company = MainPage.Instance.Companies.FirstOrDefault(x => x.CompID == compId);
            if (company == null || !company.VoucherFileArchivePathStorageProviderId.HasValue || string.IsNullOrEmpty(voucherFileName))
                return;

            DownloadFile(company.VoucherFileArchivePathStorageProviderId.Value, PathCombine(company.VoucherFileArchivePath, voucherFileName), voucherFileName);
        }

        /// <summary>
        /// The client of the application server's storage provider service (Services/StorageProvider/StorageProviderService.svc
        /// under the DomainServiceBaseAddress, over the binding of the downloads); each caller gets its own.
        /// </summary>
        public static StorageProviderServiceClient GetStorageProviderServiceClient()
        {
            return new StorageProviderServiceClient(CreateBinding(), new EndpointAddress(ServiceAddress("StorageProvider/StorageProviderService.svc")));
        }

        /// <summary>
        /// The address of the server's download page, which a one-time token (?token=..) opens. The flag (false from the
        /// document creation, its one caller) is shown by no file and not used.
        /// </summary>
        public static string GetDownloadURL(bool flag)
        {
            return ServiceAddress("StorageProvider/Download.aspx");
        }

        /// <summary>
        /// True when a storage call failed (error not null); the error is then shown to the user. No error: false.
        /// </summary>
        public static bool CheckForStorageError(Exception error)
        {
            if (error == null)
                return false;

            WorkBookMessageInputBox.Show(error.Message, "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
            return true;
        }

        /// <summary>
        /// Uploads a voucher's file into the voucher archive (targetDirectory on the storage provider providerId) under
        /// fileName (with the file's own extension when the name has another or none), replacing a file of that name: the
        /// upload window is shown, the upload started and the window handed to action (DialogResult true once the upload
        /// succeeded), as UploadChildWindow.PromptUserForFileUpload does for a chosen file. allowedFileTypes (null: any
        /// but the blocked ones) limits the extensions; isDecodeRequired (true from all callers) is shown by no file and
        /// not used.
        /// </summary>
        public static void UploadVoucher(IBaseFile file, int providerId, string targetDirectory, string[] allowedFileTypes, string fileName, bool isDecodeRequired, Action<UploadChildWindow> action)
        {
            var window = new UploadChildWindow(file, providerId, targetDirectory, fileName, false);
            window.AllowedFileTypes = allowedFileTypes;
            window.Overwrite = true;
            window.ShowCustom();
            if (action != null)
                action(window);
        }

        /// <summary>
        /// Reads a stored file: a one-time token for fullPath on the storage provider providerId, then the server's
        /// download page with that token.
        /// </summary>
        public static async Task<Stream> DownloadStreamAsync(int providerId, string fullPath)
        {
            IStorageProviderService client = GetStorageProviderServiceClient();
            var response = await Task<GetDownloadTokenResponse>.Factory.FromAsync(client.BeginGetDownloadToken, client.EndGetDownloadToken, new GetDownloadTokenRequest(providerId, fullPath, null), null);
            using (var webClient = new WebClient())
            {
                return await webClient.OpenReadTaskAsync(new Uri(GetDownloadURL(false) + "?token=" + Uri.EscapeDataString(response.GetDownloadTokenResult)));
            }
        }

        private static string ServiceAddress(string relative)
        {
            var baseAddress = ConfigurationManager.AppSettings["DomainServiceBaseAddress"] ?? string.Empty;
            return new Uri(new Uri(baseAddress.EndsWith("/") ? baseAddress : baseAddress + "/"), relative).AbsoluteUri;
        }

        private static BasicHttpBinding CreateBinding()
        {
            var secure = (ConfigurationManager.AppSettings["DomainServiceBaseAddress"] ?? string.Empty).StartsWith("https", StringComparison.OrdinalIgnoreCase);
            return new BasicHttpBinding(secure ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { AllowCookies = true };
        }

        /// <summary>The download token operation of the application server's storage provider service.</summary>
        [ServiceContract(Name = "IStorageProviderService")]
        private interface IStorageProviderDownloadToken
        {
            [OperationContract(Action = "http://tempuri.org/IStorageProviderService/GetDownloadToken", ReplyAction = "http://tempuri.org/IStorageProviderService/GetDownloadTokenResponse")]
            string GetDownloadToken(int providerId, string fullPath);
        }
    }
}
