// Stand-in for ServiceStack's UploadFile and JsonHttpClient.PostFilesWithRequestAsync (no registry
// serves ServiceStack): files posted as multipart/form-data with the request DTO's properties as
// form fields, through the JsonHttpClient stand-in's HttpClient (and so its cookies).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Text;

namespace ServiceStack
{
    /// <summary>A file to upload with a request.</summary>
    public class UploadFile
    {
        public UploadFile(Stream stream)
        {
            Stream = stream;
        }

        public UploadFile(string fileName, Stream stream, string fieldName = null, string contentType = null)
        {
            FileName = fileName;
            Stream = stream;
            FieldName = fieldName;
            ContentType = contentType;
        }

        public string FileName { get; set; }

        public Stream Stream { get; set; }

        public string FieldName { get; set; }

        public string ContentType { get; set; }
    }

    public static class JsonHttpClientFileExtensions
    {
        /// <summary>
        /// Posts the files as multipart/form-data to the request's route, with the request DTO's
        /// properties as form fields; a Stream answer comes back as a seekable copy.
        /// </summary>
        public static async Task<TResponse> PostFilesWithRequestAsync<TResponse>(this JsonHttpClient client, object request, IEnumerable<UploadFile> files, CancellationToken token = default)
        {
            using var content = new MultipartFormDataContent();
            foreach (var pair in request.ToObjectDictionary())
            {
                if (pair.Value == null)
                    continue;
                var value = pair.Value is string text ? text : pair.Value.GetType().IsValueType ? pair.Value.ToString() : pair.Value.ToJsv();
                content.Add(new StringContent(value), pair.Key);
            }
            var index = 0;
            foreach (var file in files)
            {
                var fileContent = new StreamContent(file.Stream);
                if (!string.IsNullOrEmpty(file.ContentType))
                    fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
                content.Add(fileContent, file.FieldName ?? "upload" + index, file.FileName ?? "file" + index);
                index++;
            }

            var url = request.ToRequestUrl(HttpMethods.Post, client.Format, withQueryString: false);
            if (!url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
                url = client.BaseUri.CombineWith(url);
            using var message = new HttpRequestMessage(HttpMethod.Post, url) { Content = content };
            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(client.ContentType));
            client.RequestFilter?.Invoke(message);

            using var response = await client.GetHttpClient().SendAsync(message, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false);
            client.ResponseFilter?.Invoke(response);
            if (!response.IsSuccessStatusCode)
            {
                var errorBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                ResponseStatus status = null;
                try
                {
                    status = JsonSerializer.DeserializeFromString<ErrorResponse>(errorBody)?.ResponseStatus;
                }
                catch (Exception)
                {
                    // Not a ServiceStack error body.
                }
                throw new WebServiceException(status?.Message ?? response.ReasonPhrase)
                {
                    StatusCode = (int)response.StatusCode,
                    StatusDescription = response.ReasonPhrase,
                    ResponseBody = errorBody,
                    ResponseStatus = status,
                };
            }

            if (typeof(TResponse) == typeof(Stream))
            {
                var copy = new MemoryStream();
                await response.Content.CopyToAsync(copy).ConfigureAwait(false);
                copy.Position = 0;
                return (TResponse)(object)copy;
            }
            if (typeof(TResponse) == typeof(byte[]))
                return (TResponse)(object)await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (typeof(TResponse) == typeof(string))
                return (TResponse)(object)body;
            return string.IsNullOrWhiteSpace(body) ? default : JsonSerializer.DeserializeFromString<TResponse>(body);
        }
    }
}
