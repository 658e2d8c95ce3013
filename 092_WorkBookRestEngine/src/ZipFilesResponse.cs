using System.Runtime.CompilerServices;
using ICSharpCode.SharpZipLib.Zip;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// Streams several HttpResults as one zip attachment; files and names pair up by position.
    /// </summary>
    public class ZipFilesResponse : IStreamWriterAsync, IHasOptions
    {
        List<HttpResult> files;
        List<string> fileNames;

        public IDictionary<string, string> Options
        {
            get
            {
                return new Dictionary<string, string>
                {
                    { HttpHeaders.ContentDisposition, "attachment; filename=\"{0}\"".Fmt("files.zip".UrlEncode()) },
                    { HttpHeaders.CacheControl, "no-cache, no-store" },
                    { HttpHeaders.ContentType, "application/zip" },
                };
            }
        }

        public ZipFilesResponse(List<HttpResult> files, List<string> fileNames)
        {
            if (files == null) throw new ArgumentNullException(nameof(files));
            if (fileNames == null) throw new ArgumentNullException(nameof(fileNames));

            // Names are looked up by index, so the lists must match in length.
            if (files.Count != fileNames.Count) throw new ArgumentException("Files and FileNames must contain the same amount of elements");

            this.files = files;
            this.fileNames = fileNames;
        }

        public async Task WriteToAsync(Stream responseStream, CancellationToken token = new CancellationToken())
        {
            using (ZipOutputStream zip = new ZipOutputStream(responseStream))
            {
                // Level 3 trades ratio for speed on a streamed response.
                zip.SetLevel(3);
                zip.UseZip64 = UseZip64.Off; // We don't want to support the format where support is still low

                try
                {
                    var fileNamesUsed = new HashSet<string>();

                    foreach (var file in files)
                    {
                        // IndexOf finds the first equal item, so a file instance listed twice
                        // takes the first one's name.
                        var fileName = fileNames[files.IndexOf(file)];

                        var count = 1;
                        // Repeated names get a counter: "a.pdf" twice gives "a.pdf" and "a_1.pdf".
                        // The suffix stacks on the changed name, so a third copy becomes
                        // "a_1_2.pdf".
                        while (fileNamesUsed.Contains(fileName))
                        {
                            fileName = Path.GetFileNameWithoutExtension(fileName) + "_" + count + Path.GetExtension(fileName);
                            count++;
                        }

                        fileNamesUsed.Add(fileName);

                        ZipEntry entry = new ZipEntry(fileName);
                        // Entry times use local server time.
                        entry.DateTime = DateTime.Now;
                        zip.PutNextEntry(entry);

                        try
                        {
                            // NOTE: we can't pass file.ResponseStream directly as WriteAsync overwrites the Position of the Stream 
                            // ZipOutputStream need Position to work, so we have write everything to a memory stream and append it
                            using (var ms = new MemoryStream())
                            {
                                await file.WriteToAsync(ms);
                                ms.WriteTo(zip);
                            }
                        }
                        finally
                        {
                            // This finally is a precaution in case there is an exception writing, avoid losing access to the zip stream
                            zip.CloseEntry();
                        }

                        // Leave the response stream open, fix for exceptions coming from NGINX proxying
                        responseStream.Flush();
                    }
                }
                finally
                {
                    // This call is required to flush data into the stream but maintain it open, otherwise compression would be truncated/incomplete
                    zip.Finish();
                }
            }
        }
    }
}
