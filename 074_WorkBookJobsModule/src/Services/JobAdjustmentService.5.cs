namespace WorkBook.Jobs.Module.Services
{
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.Jobs.BusinessModel;
    using WorkBook.Jobs.Logic;
    using WorkBook.RestEngine;
    using WorkBook.Shared.Constants;
    // using WorkBook.Shared.Constants.Job; (namespace held by no part)
    using WorkBook.Shared.DataAccess;
    // using WorkBook.Shared.DataAccess.QueryModel; (namespace held by no part)
    // using WorkBook.Shared.Extensions; (namespace held by no part)
    using WorkBook.Shared.ServiceModel;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
    // using WorkBook.Shared.ServiceModel.DTO.Job.Poco; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.Job;
    using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using WorkBook.AI.Selvomex;
    // using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
    // using WorkBook.Settings.Logic.Managers; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Conversation;
    // using WorkBook.Shared.ServiceModel.Requests.Conversation.Comments; (namespace held by no part)
    using WorkBook.Utility.Abstractions;
    using ServiceStack.Logging;
    using WorkBook.Shared.Media;
    // using WorkBook.Shared.ServiceModel.DTO.Shared; (namespace held by no part)

    public partial class JobAdjustmentService :
        WorkBookService
    {
        public async Task Delete(JobAdjustmentLinesRequest request)
        {
            // The access check runs before any query is built, so a caller without access to the
            // job changes nothing.
            await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

            var query = this.Db
                .From<JobAdjustmentLine>()
                .Where(jal => jal.JobAdjustmentId == request.AdjustmentId)
                .Where(jal => jal.JobId == request.JobId);

            // A given Id narrows to one price line, and PhaseNumber and PriceId are then ignored.
            // Without Id, either or both may narrow the set; with neither, every line of the
            // adjustment on this job is matched.
            if (request.Id.HasValue)
            {
                query.Where(jal => jal.PriceLineId == request.Id);
            }
            else
            {
                if (request.PhaseNumber.HasValue)
                {
                    query.Where(jal => jal.PhaseNumber == request.PhaseNumber);
                }

                if (request.PriceId.HasValue)
                {
                    query.Where(jal => jal.PriceId == request.PriceId);
                }
            }

            // The rows are soft-deleted by setting IsDeleted inside a transaction, so all matched
            // lines change together or none do.
            await this.CreateTransactionAsync(() =>
            {
                this.Update(new JobAdjustmentLine() { IsDeleted = true }, query);
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Fetch adjustment details with lines, part of post create service after creating adjustment visualization
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobAdjustmentDetails>> Get(JobAdjustmentsDetailsRequest request)
        {
            // ReuseConnection keeps this request on one connection, so the Post call and the
            // selects below share it.
            this.ReuseConnection();

            await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

            if (request.AdjustmentId.HasValue)
            {
                // With an adjustment id the rows are read directly, with no create step, and an
                // empty list comes back when none match.
                return await this.Db.SelectAsync<JobAdjustmentDetails>(x => x.ReservationId == request.AdjustmentId && x.JobId == request.JobId);
            }

            // The base Job expression comes from JobSqlExpressionRequest, so any restrictions it
            // applies also limit which details are returned.
            var query = await this.ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
            query.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobAdjustmentDetails>((j, ja) => j.Id == ja.JobId);
            // This branch runs only when AdjustmentId is null, so the comparison is to a null
            // AdjustmentId.
            query.Where<JobAdjustmentDetails>(x => x.JobId == request.JobId && x.ReservationId == request.AdjustmentId);

            // The existence check runs on a clone so the SELECT below still uses the original
            // expression. When nothing matches, Post(request) runs first and the query is then
            // executed again.
            if (!await this.Db.ExistsAsync(query.Clone()))
            {
                await this.Post(request);
            }

            return await this.Db.SelectAsync<JobAdjustmentDetails>(query);
        }


        /// <summary>
        /// Fetch visualization status for adjustments
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<OpenJobAdjustmentVisualization>> Get(OpenJobAdjustmentVisualizationRequest request)
        {
            var visualizations = new Dictionary<int, OpenJobAdjustmentVisualization>();
            var openAdjustmentVisualization = await this.ResolveAsync<List<OpenJobAdjustmentVisualization>>(request);

            foreach (var reservation in openAdjustmentVisualization)
            {
                // The default authorized status is used when the job has no approvers; in that
                // case it alone decides the two ShouldVisualize flags.
                var visualizationResult = new List<int>() { SharedConstants.DEFAULT_AUTHORIZED_STATUS_TYPE };

                var approvers = await this.ResolveAsync<List<JobAdjustmentApprover>>(new JobAdjustmentApproversRequest
                {
                    JobId = reservation.JobId
                });

                if (approvers.Any())
                {
                    // The filtered and reordered approver list is not read again in this method;
                    // only the status types resolved below feed the visualization.
                    approvers = approvers.Where(appr => appr.ApprovalLevel != null).OrderByDescending(appr => appr.ApprovalLevel).ToList();
                    // Approvers and status types are resolved once for every row, including rows
                    // that repeat an adjustment already collected, so a job with many approvers
                    // pays for repeated calls.
                    visualizationResult = await this.ResolveAsync<List<int>>(new StatusTypesByStatusRequest
                    {
                        JobId = reservation.JobId,
                        Status = reservation.AdjustmentStatusTypeCode
                    });
                }

                // TryGetValue leaves visualization null when the adjustment is new; the source
                // returns one row per approver, so later rows for the same AdjustmentId reuse the
                // entry built from the first row.
                visualizations.TryGetValue(reservation.AdjustmentId, out var visualization);

                if (visualization == null)
                {
                    visualization = new OpenJobAdjustmentVisualization
                    {
                        AdjustmentId = reservation.AdjustmentId,
                        ChangedDateTime = reservation.ChangedDateTime,
                        CreatedDateTime = reservation.CreatedDateTime,
                        JobId = reservation.JobId,
                        JobNumber = reservation.JobNumber,
                        Address = reservation.Address,
                        AdjustmentStatusTypeCode = reservation.AdjustmentStatusTypeCode,
                        AdjustmentStatusDisplayName = reservation.AdjustmentStatusDisplayName,
                        AdjustmentTypeCode = reservation.AdjustmentTypeCode,
                        AdjustmentTypeDisplayName = reservation.AdjustmentTypeDisplayName,
                        CreatedBy = reservation.CreatedBy,
                        CreatedByName = reservation.CreatedByName,
                        JobAdjustmentApprovers = new List<JobAdjustmentApprover>(),
                        ShouldVisualizeCreate = visualizationResult.Contains(reservation.AdjustmentStatusTypeCode),
                        ShouldVisualizeApproved = visualizationResult.Contains(SharedConstants.APPROVED_STATUS_TYPE),
                        Files = new List<JobAdjustmentFile>()
                    };

                    // The thumbnail, content type and length are set only when a default image key
                    // exists; otherwise these fields keep their default values.
                    if (!string.IsNullOrWhiteSpace(reservation.ImageDefaultKey))
                    {
                        var thumbnail = await this.ResolveAsync<DocumentHostUrls>(new DownloadThumbnailUrlRequest
                        {
                            ObjectKey = reservation.ImageDefaultKey,
                            ImageWidth = SharedConstants.DEFAULT_FILE_THUMBNAIL_WIDTH,
                            ImageHeight = SharedConstants.DEFAULT_FILE_THUMBNAIL_HEIGHT
                        });

                        visualization.DefaultImageContentType = reservation.ContentType;
                        visualization.DefaultImageContentLength = reservation.ContentLength;
                        visualization.DefaultImageUrl = thumbnail.DownloadUrl;
                    }

                    // Adjustment files
                    if (reservation.AdjustmentFiles != null && reservation.AdjustmentFiles.Any())
                    {
                        // AdjustmentFiles is one string with entries separated by ';'. Files are
                        // parsed only for the first row of an adjustment, so every adjustment
                        // lists its files once.
                        var files = reservation.AdjustmentFiles.Split(";");
                        foreach (var file in files)
                        {
                            // Each entry has the form "name-key". An entry whose name or key holds
                            // another '-' splits into more than two fields and is skipped without
                            // error.
                            var fields = file.Split("-");
                            if (fields.Length == 2)
                            {
                                var jobAdjustmentFile = new JobAdjustmentFile
                                {
                                    FileName = fields[0],
                                    ObjectKey = fields[1]
                                };
                                // create url
                                DocumentHostUrls urls = await this.ResolveAsync<DocumentHostUrls>(new DownloadThumbnailUrlRequest { ImageWidth = 120, ImageHeight = 120, ObjectKey = jobAdjustmentFile.ObjectKey });
                                // UrlPrefix is the part of the download URL before the object key.
                                // IndexOf returns -1 when the key is not in the URL, and Substring
                                // then throws.
                                jobAdjustmentFile.UrlPrefix = urls.DownloadUrl.Substring(0, urls.DownloadUrl.IndexOf(jobAdjustmentFile.ObjectKey));

                                visualization.Files.Add(jobAdjustmentFile);
                            }
                        }
                    }

                    visualizations.Add(reservation.AdjustmentId, visualization);
                }

                // Every row adds one approver entry, including the first row that created the
                // visualization.
                visualization.JobAdjustmentApprovers.Add(new JobAdjustmentApprover
                {
                    ApprovalLevel = reservation.ApprovalLevel,
                    ReservationApprovalId = reservation.ReservationApprovalId,
                    SortOrder = reservation.SortOrder,
                    AdjustmentStatusTypeCode = reservation.AdjustmentStatusTypeCode,
                    AdjustmentStatusDisplayName = reservation.AdjustmentStatusDisplayName,
                    PriceApprovalTypeCode = reservation.PriceApprovalTypeCode,
                    PriceApprovalTypeDisplayName = reservation.PriceApprovalTypeDisplayName,
                    Approved = reservation.Approved,
                    ApproverBy = reservation.ApproverBy,
                    ApproverByName = reservation.ApproverByName,
                    ApprovedDate = reservation.ApprovedDate,
                    Rejected = reservation.Rejected,
                    DisapproverBy = reservation.DisapproverBy,
                    DisapproverByName = reservation.DisapproverByName,
                    RejectedDate = reservation.RejectedDate,
                    RejectMessage = reservation.RejectMessage,
                    ThreadId = reservation.ThreadId,
                    ReservationStatusTypeCode = reservation.ReservationStatusTypeCode,
                    ReservationStatusDisplayName = reservation.ReservationStatusDisplayName,
                    PhaseNumber = reservation.PhaseNumber
                });

            }
            // Results follow the dictionary's enumeration order and are not sorted here.
            return [.. visualizations.Values];
        }

        /// <summary>
        /// Fetch all lines for given adjustment optionally phase number filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobAdjustmentLine>> Post(JobAdjustmentLinesRequest request)
        {
            this.ReuseConnection();

            await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

            // The filters match Delete, so the lines listed here are the ones a Delete with the
            // same request would flag.
            var query = this.Db.From<JobAdjustmentLine>();

            query.Where(jal => jal.JobAdjustmentId == request.AdjustmentId);
            query.Where(jal => jal.JobId == request.JobId);

            if (request.Id.HasValue)
            {
                query.Where(jal => jal.PriceLineId == request.Id);
            }
            else
            {
                if (request.PhaseNumber.HasValue)
                {
                    query.Where(jal => jal.PhaseNumber == request.PhaseNumber);
                }

                if (request.PriceId.HasValue)
                {
                    query.Where(jal => jal.PriceId == request.PriceId);
                }
            }

            // The shown code adds no IsDeleted filter, so lines flagged by Delete are filtered out
            // only if SelectAsync does so.
            return await this.SelectAsync(query);
        }
    }
}
