/*
 * Decides whether a preview must be stamped and performs the stamping through requests run in
 * process. Both the decision and the stamp go through the same resolver. The decision is memoized
 * in an instance field: the first request's answer is reused by every later call on the same
 * Stamper.
 */
using System.IO;
using System.Threading.Tasks;
using WorkBook.Documents.Preview.Module.Services.Logic;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic.Impl
{
    public class Stamper:IStamper
    {
        private readonly IConfigurationFromDbGetter _sysVarProvider;
        private readonly IRunInProcessExecutor _runInProcessExecutor;
        private readonly PelreTiaResolver _workBookResolver;
        /// <summary>
        /// Null until the first NeedsStamping call.
        /// </summary>
        private bool? needsStamping;

        public Stamper(IConfigurationFromDbGetter sysVarProvider, IRunInProcessExecutor runInProcessExecutor, PelreTiaResolver workBookResolver)
        {
            _sysVarProvider = sysVarProvider;
            _runInProcessExecutor = runInProcessExecutor;
            _workBookResolver = workBookResolver;
        }

        /// <summary>
        /// Replaces the preview's stream with the stamped one and returns true, or leaves it
        /// untouched and returns false.
        /// </summary>
        public async Task<bool> TryTemporaryStamp(FilePreview filePreview, PreviewThumbnailRequest request)
        {
            if (await NeedsStamping(request))
            {
                filePreview.SetStampedPreviewStream(await Stamp(filePreview.PreviewStream, request.DirectoryPath, request.FileName, request.Id));
                return true;
            }
            return false;
        }
        
        public async Task<bool> NeedsStamping(PreviewThumbnailRequest request)
        {
            if (needsStamping == null)
            {
                var stampSysVarValue = _sysVarProvider.GetSystemVariable<int>(SystemVariableEnum.IsStamping);
                // Stamping is considered when a common-database connection string is configured or
                // the IsStamping variable equals 3.
                var forceStamping = !string.IsNullOrEmpty(_sysVarProvider.GetSystemVariable<string>(SystemVariableEnum.ConnectionStringToCommonDb)) || stampSysVarValue == 3;
                if (forceStamping)
                {
                    // Even then, only voucher files are stamped: the result is true only if the
                    // voucher check also returns true.
                    forceStamping = await _runInProcessExecutor
                        .RunInProcessAsync(async () => await _workBookResolver.ResolveAsync<bool>(
                            new IsVoucherFileRequest()
                            {
                                DirectoryPath = request.DirectoryPath, FileName = request.FileName,
                                StorageProviderId = request.Id
                            }));
                }
                // Stored even when false, so configuration and the voucher check are not queried
                // again by this instance.
                needsStamping = forceStamping;
            }

            return needsStamping.Value;
        }
       
        /// <summary>
        /// Sends the data stream with the file's location to the stamp request and returns the
        /// stream it produces.
        /// </summary>
        public async Task<Stream> Stamp(Stream dataStream, string directoryPath, string fileName, int storageProviderId)
        {
            return await _runInProcessExecutor
                .RunInProcessAsync(async () => await _workBookResolver.ResolveAsync<Stream>(
                    new StampFileRequest()
                    {
                        DataStream = dataStream, DirectoryPath = directoryPath, FileName = fileName,
                        StorageProviderId = storageProviderId
                    }));
        }
    }
}
