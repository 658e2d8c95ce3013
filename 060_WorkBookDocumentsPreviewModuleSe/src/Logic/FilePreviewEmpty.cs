/*
 * Wraps a generated preview as a stream plus string properties such as ContentType, Extension and
 * ETag, which the preview service fills in and later reads. A sealed subclass stands for "no
 * preview available", and callers detect it by type instead of by null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace WorkBook.Documents.Preview.Module.Services.Logic
{
    public class FilePreview
    {
        /// <summary>
        /// Keeps the given dictionary itself rather than a copy, so properties the service adds
        /// afterwards are seen through this object.
        /// </summary>
        public static FilePreview Create(Stream stream, Dictionary<string, string> properties) =>
            new()
            {
                Properties = properties,
                PreviewStream = stream
            };
        public static FilePreviewEmpty CreateEmpty() => FilePreviewEmpty.CreateEmpty();
        
        protected FilePreview() { }

        public virtual Dictionary<string, string> Properties { get; private set; }
        public virtual Stream PreviewStream { get; private set; }

        /// <summary>
        /// Replaces the stream after the unstamped bytes have been cached, so only the response
        /// carries the stamp.
        /// </summary>
        public virtual void SetStampedPreviewStream(Stream stampedStream)
        {
            PreviewStream = stampedStream;
        }
    }

    /// <summary>
    /// Marker for a failed preview; PreviewService and ServiceCacheAccess test for it with `is`
    /// before touching its stream or properties.
    /// </summary>
    public sealed class FilePreviewEmpty : FilePreview
    {
        public static FilePreviewEmpty CreateEmpty() => new();
        private FilePreviewEmpty()
        {
        }
        public override void SetStampedPreviewStream(Stream stampedStream)
        {
            throw new NotImplementedException();
        }

        public override Stream PreviewStream => throw new NotImplementedException();
        public override Dictionary<string, string> Properties => throw new NotImplementedException();
    }
}
