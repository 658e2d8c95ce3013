using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Detail
{
    /// <summary>
    /// Returns a list of job descriptions for the given jobId.
    /// </summary>
    [Route("/job/{Id}/descriptions")]
    public class JobDescriptionsRequest : IReturn<List<JobDetail>>
    {
        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        public int Id { get; set; }

        /// <summary>
        /// Optional status filter
        /// </summary>
        [ApiMember(Name = "Status", IsRequired = false, DataType = "array", ParameterType = "Query")]
        public List<int> Status { get; set; }
    }

    /// <summary>
    /// Visibility None means it cannot be reached over HTTP; only in-process calls such as Gateway
    /// can run it.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobDescriptionsInternalRequest : IReturn<List<JobDetail>>
    {
        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Two routes point to the same DTO; the older route still fills JobId, but Id alone decides
    /// which record is used.
    /// </summary>
    [Route("/job/{JobId}/description/{Id}", Verbs = "GET, DELETE")]
    [Obsolete("Route replaced with '/job/description/{Id}'")]
    [Route("/job/description/{Id}", Verbs = "GET, DELETE", Summary = "Get/Delete the job description without the unnecassary jobid.")]
    public class JobDescriptionRequest : IReturn<JobDetail>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int Id { get; set; }

        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        [Obsolete("JobId is derived from Id")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Returns a bool, so the caller learns whether the sort worked and gets no reordered list
    /// back.
    /// </summary>
    [Route("/job/description/{Id}/sort", Verbs = "POST")]
    public class JobDescriptionSortRequest : IReturn<bool>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns an int, which the caller uses as the key of what was created. Both routes stay bound
    /// for old clients.
    /// </summary>
    [Route("/job/{JobId}/description/{Id}/copy/purchaseorder", Verbs = "PUT")]
    [Obsolete("Use '/job/description/{Id}/copy/purchaseorder' instead")]
    [Route("/job/description/{Id}/copy/purchaseorder", Verbs = "PUT", Summary = "Copies a job description to purchase order.")]
    public class JobDescriptionCopyToPurchaseOrderRequest : IReturn<int>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int Id { get; set; }

        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        [Obsolete("JobId is derived from Id")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// With TargetJobId left null the copy lands on the same job as the source description.
    /// </summary>
    [Route("/job/description/{Id}/copy", Verbs = "PUT", Summary = "Duplicates the current job description")]
    public class JobDescriptionCopyRequest : IReturn<JobDetail>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Description Id")]
        public int Id { get; set; }

        /// <summary>
        /// If the asset needs to be copied to a different job then set this.
        /// </summary>
        [ApiMember(Name = "TargetJobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Optional - set if you wish to copy detail to another job id")]
        public int? TargetJobId { get; set; }
    }

    /// <summary>
    /// Not nullable, so an omitted JobTypeId becomes 0, and the service reads that as no template;
    /// likewise JobId becomes 0 if left out.
    /// </summary>
    [Route("/job/description", Verbs = "PUT", Summary = "Add a new job description")]
    public class JobDescriptionInsertRequest : IReturn<JobDetail>
    {
        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Job Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Specify a jobtype if the description line is to be created from a fixed template.
        /// </summary>
        [ApiMember(Name = "JobTypeId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Job Type Id")]
        public int JobTypeId { get; set; }
    }

    /// <summary>
    /// The obsolete note points at the copy route, but the route that replaces this one is
    /// '/job/description/{Id}/details'.
    /// </summary>
    [Route("/job/{JobId}/description/{Id}/details")]
    [Obsolete("Use '/job/description/{Id}/copy/purchaseorder' instead")]
    [Route("/job/description/{Id}/details")]
    public class JobDescriptionDetailsRequest : IReturn<List<JobDetailData>>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int Id { get; set; }

        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        [Obsolete("JobId is derived from Id")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Sending a JobTypeId that differs from the description changes the description's job type as
    /// well as adding lines.
    /// </summary>
    [Route("/job/description/{Id}/details/missinglines", Verbs = "PUT", Summary = "Insert missing lines from jobtype")]
    public class JobDescriptionDetailsMissingLinesRequest : IReturn<List<JobDetailData>>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int Id { get; set; }

        /// <summary>
        /// If a specific jobtype is needed, specify it here. If it does not match the description, the description will be updated.
        /// </summary>
        [ApiMember(Name = "JobTypeId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Specific jobtype. If it does not match the description, the description will be updated.")]
        public int? JobTypeId { get; set; }
    }

    /// <summary>
    /// A DELETE to '/job/description' has no {Id} in the path, which is why Id is nullable; GET
    /// returns JobDetailData and DELETE returns bool.
    /// </summary>
    [Route("/job/description/detail/{Id}", Verbs = "GET, DELETE")]
    [Route("/job/description", Verbs = "DELETE")]
    public class JobDescriptionDetailRequest : IReturn<JobDetailData>, IReturn<bool>
    {
        /// <summary>
        /// The job detail record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int? Id { get; set; }

        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Job Id")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Removes every detail line under the description given by Id in one call, so there is nothing
    /// to undo line by line.
    /// </summary>
    [Route("/job/description/details", Verbs = "DELETE", Summary = "Deletes all details lines for a given description. Only available to advanced users.")]
    public class JobDescriptionDetailDeleteAllRequest : IReturn<bool>
    {
        /// <summary>
        /// The job description record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Job description id of the description to delete all detail lines for.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Internal only (visibility None); it mirrors the public delete request's members so the
    /// public handler can pass its request straight on.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobDescriptionDetailDeleteInternalRequest : IReturn<bool>
    {
        /// <summary>
        /// The job detail record id.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Detail Id")]
        public int? Id { get; set; }

        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Job Id")]
        public int? JobId { get; set; }
    }

    /// <summary>
    /// Internal only; the whole record is written as given, with no patch merge.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class JobDetailDataInternalPutRequest : IReturn<JobDetailData>
    {
        public JobDetailData Data { get; set; }
    }

    [Route("/job/description", "PATCH")]
    public class JobDetailPatchRequest : IReturn<JobDetail>
    {
        /// <summary>
        /// Same string-keyed patch shape as the other patch requests, but this one targets
        /// description headers.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/job/description/detail", Verbs = "PATCH", Summary = "Updates a JobDetailData record")]
    public class JobDetailDataPatchRequest : IReturn<JobDetailData>
    {
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// DetailId is not in the route template, so it binds from the query string even though the
    /// attribute says Path.
    /// </summary>
    [Route("/job/{JobId}/detail/vendors", Verbs = "GET")]
    public class JobDetailVendorsRequest : IReturn<List<JobDetailVendor>>
    {
        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        public int JobId { get; set; }

        /// <summary>
        /// The job detail id.
        /// </summary>
        [ApiMember(Name = "DetailId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Get suppliers attached to the detail with the provided Detail ID.")]
        public int? DetailId { get; set; }
    }

    /// <summary>
    /// Both ids come from the path; this returns a single supplier, unlike the plural list request.
    /// </summary>
    [Route("/job/{JobId}/detail/{DetailId}/vendor", Verbs = "GET")]
    public class JobDetailVendorRequest : IReturn<JobDetailVendor>
    {
        /// <summary>
        /// The job id.
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Job Id")]
        public int JobId { get; set; }

        /// <summary>
        /// The job detail id.
        /// </summary>
        [ApiMember(Name = "DetailId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "Detail Id")]
        public int DetailId { get; set; }
    }    
}
