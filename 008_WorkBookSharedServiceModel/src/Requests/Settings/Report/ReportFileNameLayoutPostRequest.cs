/*
 * Declares the POST request that sets the file name layout of one report and returns the resulting
 * file settings.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Report
{
    /// <summary>
    /// Both values are sent as query parameters; nothing is taken from the path.
    /// </summary>
    [Route("/settings/report/filenamelayout", "POST", Summary = "Change a single report file name layout by report ID")]
    public class ReportFileNameLayoutPostRequest : IReturn<ReportFileSettings>
    {
        /// <summary>
        /// Query value; 0 if left out.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the file name layout you want to change", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        
        /// <summary>
        /// The new layout as a single string; null if left out.
        /// </summary>
        [ApiMember(Name = "FileNameLayout", Description = "The new layout specification for the file name", ParameterType = "query", DataType = "string", IsRequired = true)]
        public string FileNameLayout { get; set; }        
    }
}
