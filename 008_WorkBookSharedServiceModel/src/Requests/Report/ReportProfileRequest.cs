/*
 * Request types for managing report profiles. They read profiles and the reports set up for a
 * profile, change which reports a profile has access to, and rename, create, duplicate and delete
 * profiles. They also turn automatic adding of new reports on or off. Each request has its own
 * route and verb; the ones that change data return either the resulting ReportProfile or a bool.
 * Ids travel in the path, while names, flags and report id lists travel in the body, per their
 * ApiMember parameter types.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Request report profiles.
    /// </summary>
    [Route("/report/profiles", Verbs = "GET", Summary = "Get all report profiles")]
    [Route("/report/profile/{Id}", Verbs = "GET", Summary = "Get a specific report profile by Id")]
    public class ReportProfileRequest : IReturn<List<ReportProfile>>
    {
        /// <summary>
        /// Nullable because one class serves both routes: /report/profiles leaves it null and
        /// /report/profile/{Id} fills it. In both cases the response is a list.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Id { get; set; }
    }

    /// <summary>
    /// Request report setups by profile.
    /// </summary>
    [Route("/reportsetup/profile/{Id}", Verbs = "GET", Summary = "Get all reports for a report profile Id")]
    public class ReportSetupByProfileIdRequest : IReturn<List<ReportProfileVisualization>>
    {
        /// <summary>
        /// Required profile id, taken from the path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Report ids sent alongside the profile id; this member has no ApiMember metadata.
        /// </summary>
        public List<int> ReportIds { get; set; }
    }

    /// <summary>
    /// Request setup access for multiple reports.
    /// </summary>
    [Route("/reportsetup/profile/{Id}", Verbs = "POST", Summary = "Change the access of a report/list of reports, from a specifed profile.")]
    public class ReportProfileUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Profile whose report access is changed, taken from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
        /// <summary>
        /// Example: Id 4 with ReportIds [10, 11] and Access true asks for reports 10 and 11 to be
        /// granted access under profile 4.
        /// </summary>
        [ApiMember(Name = "ReportIds", IsRequired = true, Description = "Report Ids to change access.", ParameterType = "body", DataType = "array")]
        public List<int> ReportIds { get; set; }
        /// <summary>
        /// Plain bool, so an omitted value arrives as false.
        /// </summary>
        [ApiMember(Name = "Access", IsRequired = true, Description = "Access to reports provided.", ParameterType = "body", DataType = "boolean")]
        public bool Access { get; set; }
    }

    /// <summary>
    /// Request to change a report profile name.
    /// </summary>
    [Route("/reportsetup/profile/update/{Id}", Verbs = "POST", Summary = "Change the name of a report profile.")]
    public class ReportProfileUpdateNameRequest : IReturn<ReportProfile>
    {
        /// <summary>
        /// Profile to rename, taken from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
        /// <summary>
        /// The new name that replaces the profile's current one.
        /// </summary>
        [ApiMember(Name = "ReportProfileName", IsRequired = true, Description = "Report new profile name.", ParameterType = "body", DataType = "string")]
        public string ReportProfileName { get; set; }
    }

    /// <summary>
    /// Request to add a new report profile.
    /// </summary>
    [Route("/reportsetup/profile/addnew/", Verbs = "PUT", Summary = "Add a new report profile.")]
    public class ReportProfilePutRequest : IReturn<ReportProfile>
    {
        /// <summary>
        /// The route carries no id; the new profile comes back as the returned ReportProfile.
        /// </summary>
        [ApiMember(Name = "ReportProfileName", IsRequired = true, Description = "Report new profile name.", ParameterType = "body", DataType = "string")]
        public string ReportProfileName { get; set; }

        // Written from 045 ReportProfileService: the new profile's setting and its reports.
        public bool? AutoAddNewReports { get; set; }

        /// <summary>
        /// Unlike the other members here, this has no ApiMember metadata.
        /// </summary>
        public List<int> ReportIds { get; set; }
    }

    /// <summary>
    /// Request to delete report profile
    /// </summary>
    [Route("/reportsetup/profile/delete/{Id}", Verbs = "DELETE", Summary = "Delete a report profile.")]
    public class ReportProfileDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// The profile to delete; the call answers with a bool.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request to duplicate report profile.
    /// </summary>
    [Route("/reportsetup/profile/duplicate/{Id}", Verbs = "PUT", Summary = "Duplicate a report profile.")]
    public class ReportProfileDuplicateRequest : IReturn<ReportProfile>
    {
        /// <summary>
        /// The profile to copy; ReportProfileName gives the name of the copy.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
        [ApiMember(Name = "ReportProfileName", IsRequired = true, Description = "Report new profile name.", ParameterType = "body", DataType = "string")]
        public string ReportProfileName { get; set; }
    }

    /// <summary>
    /// Request to change report profile details.
    /// </summary>
    [Route("/reportsetup/profile/details/{Id}", Verbs = "POST", Summary = "Change details of a report profile.")]
    public class ReportProfileDetailsRequest : IReturn<ReportProfile>
    {
        /// <summary>
        /// Profile whose details change, taken from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Id of the report profile.", ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so omitting it sends false; a request cannot express leaving the setting
        /// unchanged.
        /// </summary>
        [ApiMember(Name = "AutoAddNewReports", IsRequired = true, Description = "Auto add new reports to a profile.", ParameterType = "body", DataType = "boolean")]
        public bool AutoAddNewReports { get; set; }
    }
}
