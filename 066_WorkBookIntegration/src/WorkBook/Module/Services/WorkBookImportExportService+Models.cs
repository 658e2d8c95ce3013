/*
 * Request DTOs: a put sends string content and returns a Guid, and a get sends a Guid and returns
 * a string.
 */
using System;
using ServiceStack;

namespace WorkBook.Integration.WorkBook.Module.Services
{
    public class PutImportExportObjectRequest : IReturn<Guid>
    {
        public string Content { get; set; }
    }

    public class GetImportExportObjectRequest : IReturn<string>
    {
        public Guid Id { get; set; }
    }
}
