/*
 * Carries the result of a document preview: the address of a thumbnail image, as a string.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Preview
{
    [DatabaseTable(false)]
    public class PreviewResponseDTO
    {
        [ApiMember(Name = "ThumbnailUri", Description = "Uri to an thumbnail")]
        public string ThumbnailUri { get; set; }
    }
}
