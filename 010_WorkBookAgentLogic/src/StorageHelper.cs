/*
 * JSON HTTP client for a document storage service. It uploads, checks, downloads, copies and
 * deletes files, and it lists directories for pipelines, jobs and resources. The constructor sets
 * process-wide DateTime serialization and builds a handler chain in which an OpenTelemetry trace
 * and baggage propagating handler wraps a cookie-carrying HttpClientHandler. Uploads are sent in 1
 * MiB chunks, and each chunk's response token is passed to the next chunk. Storage provider
 * lookups made through storageProviderExists are cached per instance, so each provider id is
 * fetched at most once.
 */
using Newtonsoft.Json;
using OpenTelemetry;
using OpenTelemetry.Context.Propagation;
using ServiceStack;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using WorkBook.Agent.Logic.Request;
using Microsoft.Extensions.Logging;

namespace WorkBook.Agent.Logic
{
    public class StorageHelper : JsonHttpClient
    {
        /// <summary>
        /// Cache of storage providers keyed by id, filled only by storageProviderExists. It can
        /// hold null for ids the service returned nothing for.
        /// </summary>
        private readonly Dictionary<int, StorageProvider> dictionary;
        private readonly ILogger agentLogger;

        public StorageHelper(string baseUri, ILogger agentLogger)
            : base(baseUri)
        {
            dictionary = new Dictionary<int, StorageProvider>();

            // JsConfig is static, so these serializers apply to the whole process and not just
            // this client. Local times are converted to UTC, while Utc and Unspecified values are
            // formatted as they are and still get a trailing Z.
            JsConfig<DateTime>.SerializeFn = dt => (dt.Kind == DateTimeKind.Local ? dt.ToUniversalTime() : dt).ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            // A null nullable DateTime serializes as an empty string, and otherwise it follows the
            // same UTC rule as the non-nullable serializer above.
            JsConfig<DateTime?>.SerializeFn = dt => !dt.HasValue ? string.Empty : (dt.Value.Kind == DateTimeKind.Local ? dt.Value.ToUniversalTime() : dt.Value).ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'", System.Globalization.DateTimeFormatInfo.InvariantInfo);

            this.agentLogger = agentLogger ?? throw new ArgumentNullException(nameof(agentLogger));

            // The trace handler is the outer layer and the HttpClientHandler is the inner one, so
            // trace headers are added before the request reaches the cookie-aware handler, which
            // reuses the client's CookieContainer.
            HttpMessageHandler = new W3CTracePropagatorHandler(new HttpClientHandler
            {
                CookieContainer = CookieContainer,
                UseCookies = true,
                UseDefaultCredentials = false,
                Credentials = null,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            });

            // An existing filter is kept, and this one is installed only when no filter has been
            // set.
            if (HttpMessageHandlerFilter == null)
                HttpMessageHandlerFilter = SetCookieContainerHandlerFilter;
        }
        /// <summary>
        /// Adds W3C trace context and baggage headers from the ambient Activity to every outgoing
        /// request. When there is no current Activity, requests pass through unchanged.
        /// </summary>
        private sealed class W3CTracePropagatorHandler : DelegatingHandler
        {
            private readonly TraceContextPropagator _tracePropagator;
            private readonly BaggagePropagator _baggagePropagator;

            public W3CTracePropagatorHandler(HttpMessageHandler innerHandler) : base(innerHandler)
            {
                _tracePropagator = new TraceContextPropagator();
                _baggagePropagator = new BaggagePropagator();
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken) 
            {
                if(Activity.Current != null)
                {
                    // Copies the Activity's baggage key-value pairs into an OpenTelemetry Baggage,
                    // so the baggage propagator can write them alongside the trace headers.
                    var baggage = Baggage.Create(Activity.Current.Baggage.ToDictionary(kv => kv.Key, kv => kv.Value));
                    var propagationContext = new PropagationContext(Activity.Current.Context, baggage);
                    _tracePropagator.Inject(propagationContext, request, (message, header, value) => message.Headers.Add(header, value));
                    _baggagePropagator.Inject(propagationContext, request, (message, header, value) => message.Headers.Add(header, value));
                }
                return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Walks down any chain of DelegatingHandlers until it finds the HttpClientHandler, then
        /// points it at the client's CookieContainer. With the chain built in the constructor, one
        /// recursive step reaches it, and a chain without an HttpClientHandler is left alone.
        /// </summary>
        private static void SetCookieContainerHandlerFilter(JsonHttpClient jsonHttpClient, HttpMessageHandler handler)
        {
            if (handler is HttpClientHandler withCookies)
            {
                withCookies.CookieContainer = jsonHttpClient.CookieContainer;
            }
            else if (handler is DelegatingHandler delegatingHandler)
            {
                // Keep checking since the handler might be wrapped.
                SetCookieContainerHandlerFilter(jsonHttpClient, delegatingHandler.InnerHandler);
            }
        }

        /// <summary>
        /// overwriteOption 0 throws if the file already exists, and 2 renames the file when it
        /// exists. Any other value, including the default 1, uploads under the given name without
        /// checking. Options 0 and 2 each cost one extra existence request.
        /// </summary>
        public void UploadMultipartFile(int storageProviderId, string directoryPath, string fileName, byte[] fileData, int overwriteOption = 1)
        {
            switch (overwriteOption)
            {
                case 0: //No Overwrite
                    if (CheckIfFileExists(storageProviderId, directoryPath, fileName))
                        throw new Exception(string.Format("Override check enabled, file: {0} already exist in directory: {1}", fileName, directoryPath));
                    break;
                case 2: //Rename
                    if (CheckIfFileExists(storageProviderId, directoryPath, fileName))
                    {
                        string fileExtension = Path.GetExtension(fileName);
                        string name = Path.GetFileNameWithoutExtension(fileName);
                        // The suffix is the current UTC time in the default string format, with
                        // slashes, colons and spaces removed or replaced. It goes between the base
                        // name and the extension.
                        string appendsString = "_" + DateTime.UtcNow.ToString().Replace("/", "").Replace(":", "").Replace(" ", "-");
                        fileName = name + appendsString + fileExtension;
                    }
                    break;
                default:
                    break;
            }

            // The upload is split into 1 MiB chunks. For a 2,621,440-byte file, the chunks are
            // bytes 0 to 1,048,576, then 1,048,576 to 2,097,152, then the final 524,288 bytes.
            // Each chunk carries its start Index and the total Size.
            int chunkSize = 1024 * 1024;
            int end = 0;
            PostFile(null, 0);
            void PostFile(string continuationToken, int index = 0)
            {
                // For an empty array, end becomes 0, so one empty chunk is still posted and no
                // further chunk follows.
                if (fileData.Length < (index + chunkSize))
                    end = fileData.Length;
                else
                    end = index + chunkSize;
                byte[] byteChunk = fileData.Skip((int)index).Take(end - index).ToArray();
                var result = PostFileWithRequest<string>(
                    new MemoryStream(byteChunk),
                    fileName,
                    new DocumentsFileUploadChunkRequest
                    {
                        FileName = fileName,
                        Index = index,
                        Size = fileData.Length,
                        DirectoryPath = directoryPath,
                        Id = storageProviderId,
                        ContinuationToken = continuationToken
                    },
                    "file");
                // The string returned for each chunk becomes the ContinuationToken of the next
                // one, which ties the chunks into one upload. Recursion stops once end reaches the
                // file length.
                if (end < fileData.Length)
                    PostFile(result, end);
            }
        }

        public bool CheckIfFileExists(int storageProviderId, string directoryPath, string fileName)
        {
            return Get<bool>(new FileExistsRequest
            {
                Id = storageProviderId,
                DirectoryPath = directoryPath,
                FileName = fileName
            });
        }

        public void SaveFile()
        {

        }

        /// <summary>
        /// Strips the file name's length from the end of the path when the name appears in it. For
        /// example, "docs/a.pdf" with "a.pdf" becomes "docs/", and a path without the name is
        /// returned unchanged.
        /// </summary>
        private string cleanPath(string path, string fileName)
        {
            if (path.Contains(fileName))
            {
                return path.Substring(0, path.Length - fileName.Length);
            }
            return path;

        }
        /// <summary>
        /// Callers may pass a path that already ends with the file name, because cleanPath removes
        /// it before the request is built. The log lines still show the path as passed in.
        /// </summary>
        public void DeleteFile(int storageProviderId, string directoryPath, string fileName, bool deletepermanently = false)
        {
            agentLogger.LogDebug("Starting deleting " + fileName + " from " + directoryPath + "");
            string path = cleanPath(directoryPath, fileName);
            Delete<byte[]>(token: null, request: new DocumentsFileRequest
            {
                Id = storageProviderId,
                DirectoryPath = path,
                FileName = fileName,
                DeleteFilePermantly = deletepermanently
            });
            agentLogger.LogDebug("Finished deleting " + fileName + " from " + directoryPath + "");
        }

        public void CopyFile(int storageProviderId, string directoryPath, string fileName, string destinationPath, int? destinationStorageProviderId = null)
        {
            agentLogger.LogDebug("Starting copying file " + fileName + " to " + destinationPath + "");
            string path = cleanPath(directoryPath, fileName);
            // Uses a custom HTTP method named COPY. When destinationStorageProviderId is null, the
            // provider choice is left to the service.
            base.CustomMethod("COPY", new DocumentsFileModifyRequest
            {
                Id = storageProviderId,
                DirectoryPath = path,
                FileName = fileName,
                Destination = destinationPath,
                DestinationProviderId = destinationStorageProviderId
            });

            agentLogger.LogDebug("Finished copying file " + fileName + " to " + destinationPath + "");
        }

        public List<DirectoryDTO> GetDirectories(int storageProviderId, string directoryPath)
        {
            try
            {
                return Get<List<DirectoryDTO>>(new DocumentsRequest
                {
                    Id = storageProviderId,
                    DirectoryPath = directoryPath
                });
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }


        }

        public DirectoryDTO GetDirectory(int storageProviderId, string directoryPath)
        {
            // Returns the first directory the listing reports, or null when the list is empty. The
            // pipeline, job and resource variants below work the same way.
            return GetDirectories(storageProviderId, directoryPath).FirstOrDefault();
        }

        public List<DirectoryDTO> GetPipelineDirectories(int id)
        {
            return Get<List<DirectoryDTO>>(new DocumentsPipelineRequest
            {
                Id = id
            });
        }

        public DirectoryDTO GetPipelineDirectory(int id)
        {
            return GetPipelineDirectories(id).FirstOrDefault();
        }

        public List<DirectoryDTO> GetJobDirectories(int id)
        {
            return Get<List<DirectoryDTO>>(new DocumentsJobRequest
            {
                Id = id
            });
        }

        public DirectoryDTO GetJobDirectory(int id)
        {
            return GetJobDirectories(id).FirstOrDefault();
        }
        public List<DirectoryDTO> GetResourceDirectories(int id)
        {
            return Get<List<DirectoryDTO>>(new DocumentsResourceRequest
            {
                Id = id
            });
        }

        public DirectoryDTO GetResourceDirectory(int id)
        {
            return GetResourceDirectories(id).FirstOrDefault();
        }

        public bool DirectoryExist(int storageProviderId, string directoryPath)
        {
            return true;
        }

        public byte[] DownloadFile(int storageProviderId, string directoryPath, string fileName)
        {
            return Get<byte[]>(new DocumentsFileRequest
            {
                Id = storageProviderId,
                DirectoryPath = directoryPath,
                FileName = fileName
            });
        }
        /// <summary>
        /// Fetches a document by reference id, reference type and format instead of by storage
        /// path. The three-argument path overload simply delegates to DownloadFile.
        /// </summary>
        public byte[] DownloadData(int referenceId, int referenceType, string format)
        {
            return Get<byte[]>(new RetrieveDocumentRequest
            {
                RefId = referenceId,
                RefType = referenceType,
                Format = format
            });
        }
        public byte[] DownloadData(int storageProviderId, string directoryPath, string fileName)
        {
            return DownloadFile(storageProviderId, directoryPath, fileName);
        }
        private byte[] ConvertResponseToData(HttpWebResponse response)
        {
            byte[] result = new byte[10];

            return result;
        }



        public StorageProvider getStorageProvider(int id)
        {
            return base.Get<StorageProvider>(new StorageProviderRequest
            {
                Id = id
            });
        }
        /// <summary>
        /// Fetches the provider from the service on the first call for an id and caches the result,
        /// including null. Later calls reuse it, so changes to the provider's Active flag after the
        /// first lookup are not seen by this instance. If the fetch throws, nothing is cached.
        /// </summary>
        public bool storageProviderExists(int id)
        {
            if (!dictionary.ContainsKey(id))
            {
                dictionary.Add(id, getStorageProvider(id));
            }
            var storageProvider = dictionary[id];
            return storageProvider != null && storageProvider.Active;
        }
    }
}
