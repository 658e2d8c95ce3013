/*
 * Watermark requests: get one ReportWatermark or a list of them, download a watermark's image, and
 * update a watermark with a field patch. The list request can leave out image data through
 * IncludeImage.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    [Route("/Report/Watermark/{Id}", "GET", Summary = "Gets a single watermark")]
    public class ReportWatermarkRequest : IReturn<ReportWatermark>
    {
        /// <summary>
        /// Watermark id bound from the path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Watermark Id")]
        public int Id { get; set; }
    }

    [Route("/Report/Watermarks", "GET", Summary = "Gets all watermarks")]
    public class ReportWatermarksRequest : IReturn<List<ReportWatermark>>
    {
        /// <summary>
        /// Null means the list is not filtered by company.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Company to filter by")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Plain bool, so leaving it out returns watermarks without their ImageData.
        /// </summary>
        [ApiMember(Name = "IncludeImage", Description = "When ever the ImageData should be included in the output or not.")]
        public bool IncludeImage { get; set; }
    }

    /// <summary>
    /// Returns object rather than a typed DTO, which leaves the response type open for the image
    /// content.
    /// </summary>
    [Route("/Report/Watermark/{Id}/Download", "GET", Summary = "Download the watermark image with the given id.")]
    public class ReportWatermarkDownloadRequest : IReturn<object>
    {
        /// <summary>
        /// Id of the watermark whose image is downloaded.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Watermark Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// PATCH request with no id in the route; all input travels in Patch.
    /// </summary>
    [Route("/Report/Watermark", Verbs = "PATCH", Summary = "Used to update a single watermark")]
    public class ReportWatermarkPatchRequest : IReturn<ReportWatermark>
    {
        /// <summary>
        /// Field names mapped to their new values, all as strings, sent as a query parameter
        /// according to the metadata.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
