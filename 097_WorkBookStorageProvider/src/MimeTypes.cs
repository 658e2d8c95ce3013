/*
 * Looks up a content type for a file extension in a fixed, case-insensitive table and falls back
 * to application/octet-stream for anything it does not hold.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.StorageProvider
{
    /// <summary>
    /// The content type of a file from its extension (with or without the dot); unknown extensions
    /// give "application/octet-stream".
    /// </summary>
    public static class MimeTypes
    {
        /// <summary>
        /// OrdinalIgnoreCase makes "PDF" and "pdf" the same key. Keys are stored without their dot,
        /// which is why Resolve strips it.
        /// </summary>
        private static readonly Dictionary<string, string> byExtension = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["txt"] = "text/plain",
            ["csv"] = "text/csv",
            ["htm"] = "text/html",
            ["html"] = "text/html",
            ["xml"] = "application/xml",
            ["json"] = "application/json",
            ["pdf"] = "application/pdf",
            ["zip"] = "application/zip",
            ["doc"] = "application/msword",
            ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            ["xls"] = "application/vnd.ms-excel",
            ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            ["ppt"] = "application/vnd.ms-powerpoint",
            ["pptx"] = "application/vnd.openxmlformats-officedocument.presentationml.presentation",
            ["msg"] = "application/vnd.ms-outlook",
            ["eml"] = "message/rfc822",
            ["png"] = "image/png",
            ["jpg"] = "image/jpeg",
            ["jpeg"] = "image/jpeg",
            ["gif"] = "image/gif",
            ["bmp"] = "image/bmp",
            ["tif"] = "image/tiff",
            ["tiff"] = "image/tiff",
            ["svg"] = "image/svg+xml",
        };

        public static string Resolve(string extension)
        {
            // Null becomes empty and leading dots are trimmed, so ".PNG" gives "image/png", while
            // null, "" and "..." fall back. Only a bare extension is looked up: "a.png" finds no
            // key and also falls back.
            var key = (extension ?? string.Empty).TrimStart('.');
            return byExtension.TryGetValue(key, out var contentType) ? contentType : "application/octet-stream";
        }
    }
}
