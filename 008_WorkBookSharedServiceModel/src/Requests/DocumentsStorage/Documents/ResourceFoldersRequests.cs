/*
 * Declares requests for managing job folder setups at /Documents/storage/jobfolders: GET lists
 * them, optionally for one job, PATCH changes one from a field-to-value map, PUT inserts one, and
 * DELETE with an Id removes one. A resource folder delete and a refresh of the job folder rows
 * complete the set.
 */
using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.OpenApi; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route("/Documents/storage/jobfolders", Verbs = "GET", Summary = "Get all job folder setups")]
    public class JobFoldersRequest : IReturn<List<JobFolderSetup>>
    {
        /// <summary>
        /// Per its Description, a value narrows the list to that job; null asks for all setups.
        /// </summary>
        [ApiMember(Name = "JobId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the job to filter the list by")]
        public int? JobId { get; set; }
    }

    [Route("/Documents/storage/jobfolders", Verbs = "PATCH", Summary = "Patch a single job folder setup")]
    public class JobFolderPatchRequest : IReturn<JobFolderSetup>
    {
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "Dictionary<string,string>", IsRequired = true, Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }


    [Route("/Documents/storage/jobfolders", Verbs = "PUT", Summary = "Insert single job folder setup")]
    public class JobFoldersPutRequest : IReturn<JobFolderSetup>
    {
    }
    [Route("/Documents/storage/jobfolders/{Id}", Verbs = "DELETE", Summary = "Delete single job folder setup")]
    public class JobFoldersDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Documented as a query parameter, but the {Id} in the route binds it from the path.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of item to delete")]
        public int Id { get; set; }
    }
    [Route("/Documents/storage/resourcefolders/{Id}", Verbs = "DELETE", Summary = "Delete a single resource folder setup")]
    public class ResourceFolderDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of item to delete")]
        public int Id { get; set; }
    }

    [Route("/Documents/storage/jobfolders/refresh", Verbs = "POST", Summary = "Refreshes the job folder rows in the database.")]
    public class JobFolderRefreshRequest : IReturn<bool>
    {
        /// <summary>
        /// Both lists are optional and stay null when not sent; how an absent or empty list is
        /// treated is left to the service.
        /// </summary>
        [ApiMember(Name = "JobStatusIds", DataType = "int[]", IsRequired = false, Description = "Job status IDs for which to refresh job folder rows")]
        public List<int> JobStatusIds { get; set; }

        [ApiMember(Name = "JobIds", DataType = "int[]", IsRequired = false, Description = "Jobs to refresh job folder rows")]
        public List<int> JobIds { get; set; }
    }
}
