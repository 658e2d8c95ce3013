/*
 * Request for the POST route /Report/{ReportId}/Link/Create, which builds a new ReportLink. The
 * caller supplies a description, an optional validity window, a login requirement, a download
 * limit and the report's parameter values.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Be aware that you must provide a valid parameterization for the report in order to generate a valid link
    /// even if the report does not have any parameters!
    /// </summary>
    [ApiAttribute("Creates a new report link from an users existing configuration")]
    [Route("/Report/{ReportId}/Link/Create", "POST")]
    public class ReportLinkCreateFromData : IReturn<ReportLink>
    {
        [ApiMember(Name = "ReportId", ParameterType = "path", IsRequired = true)]
        public int ReportId { get; set; }

        /// <summary>
        /// Required, as a text label for the link.
        /// </summary>
        [ApiMember(Name = "Description", IsRequired = true)]
        public string Description { get; set; }

        /// <summary>
        /// Null lets the link start at the current time.
        /// </summary>
        [ApiMember(Name = "ValidFrom", IsRequired = false, Description = "When the link is valid from, defaults now")]
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// Null sets the end date to ValidFrom plus the number of days held in the system variable
        /// ReportLinkDefaultDateInterval.
        /// </summary>
        [ApiMember(Name = "ValidTo", IsRequired = false, Description = "When the link should be valid until, defaults (System variable: ReportLinkDefaultDateInterval)  days after ValidFrom")]
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Nullable, so omitting it leaves the choice to the server instead of sending false.
        /// </summary>
        [ApiMember(Name = "LoginRequired", IsRequired = false, Description = "If a WorkBook user is required to download the report (This can be an portal/contact user)")]
        public bool? LoginRequired { get; set; }

        /// <summary>
        /// Example: 3 makes the link invalid after its third download, 0 allows unlimited
        /// downloads, and null takes the ReportLinkDefaultMaxDownloads system default.
        /// </summary>
        [ApiMember(Name = "MaxDownloads", IsRequired = false, Description = "The maximun amount of times an report link can be used before it become invalid. Defaults to (System Variable: ReportLinkDefaultMaxDownloads). 0 = Unlimited")]
        public int? MaxDownloads { get; set; }

        /// <summary>
        /// Parameter values keyed by parameter name, all passed as strings.
        /// </summary>
        public Dictionary<string, string> ReportParameters { get; set; }
    }
}
