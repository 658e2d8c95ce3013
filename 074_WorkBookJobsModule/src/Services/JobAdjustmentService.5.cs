/*
 * Builds the display list of open job adjustments from flat resolved rows, each of which pairs one
 * adjustment with one approver entry. Rows are grouped by adjustment id in a dictionary: the first
 * row for an id creates the entry with header fields, flags, the default image thumbnail and
 * attached files, and every row appends one approver. For each row, the job's approvers are
 * resolved, and when any exist, the status types for the row's status replace a single default
 * type; that list drives the two visualization flags.
 */
namespace WorkBook.Jobs.Module.Services
{
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.Jobs.BusinessModel;
    using WorkBook.Jobs.Logic;
    using WorkBook.RestEngine;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.Constants.Job;
    using WorkBook.Shared.DataAccess;
    using WorkBook.Shared.DataAccess.QueryModel;
    using WorkBook.Shared.Extensions;
    using WorkBook.Shared.ServiceModel;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
    using WorkBook.Shared.ServiceModel.DTO.Job.Poco;
    using WorkBook.Shared.ServiceModel.Requests.Job;
    using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using WorkBook.AI.Selvomex;
    using WorkBook.Conversation.Module.Services;
    using WorkBook.Settings.Logic.Managers;
    using WorkBook.Shared.ServiceModel.DTO.Conversation;
    using WorkBook.Shared.ServiceModel.Requests.Conversation.Comments;
    using WorkBook.Utility.Abstractions;
    using ServiceStack.Logging;
    using WorkBook.Shared.Media;
    using WorkBook.Shared.ServiceModel.DTO.Shared;

    public partial class JobAdjustmentService :
        WorkBookService
    {
        /// <summary>
        /// Fetch visualization status for adjustments
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<OpenJobAdjustmentVisualization>> Get(OpenJobAdjustmentVisualizationRequest request)
        {
            // Keyed by AdjustmentId so that several rows for one adjustment merge into a single
            // result entry.
            var visualizations = new Dictionary<int, OpenJobAdjustmentVisualization>();
            // An adjustment with three approval levels arrives here as three rows sharing the same
            // AdjustmentId.
            var openAdjustmentVisualization = await this.ResolveAsync<List<OpenJobAdjustmentVisualization>>(request);

            foreach (var reservation in openAdjustmentVisualization)
            {
                // If the job has no approvers, the list stays at this one value, so
                // ShouldVisualizeCreate is true only when the row status equals the default
                // authorized type.
                var visualizationResult = new List<int>() { SharedConstants.DEFAULT_AUTHORIZED_STATUS_TYPE };

                // Resolved again for every row, but later rows of an adjustment that already
                // exists cannot change its flags, which are set once below.
                var approvers = await this.ResolveAsync<List<JobAdjustmentApprover>>(new JobAdjustmentApproversRequest
                {
                    JobId = reservation.JobId
                });

                if (approvers.Any())
                {
                    approvers = approvers.Where(appr => appr.ApprovalLevel != null).OrderByDescending(appr => appr.ApprovalLevel).ToList();
                    // When the job has approvers, the status types resolved for this job and row
                    // status replace the default list.
                    visualizationResult = await this.ResolveAsync<List<int>>(new StatusTypesByStatusRequest
                    {
                        JobId = reservation.JobId,
                        Status = reservation.AdjustmentStatusTypeCode
                    });
                }

                // TryGetValue leaves visualization null for an id not seen yet, which routes to
                // the creation branch.
                visualizations.TryGetValue(reservation.AdjustmentId, out var visualization);

                if (visualization == null)
                {
                    // Header fields and both flags come from the first row seen for this
                    // adjustment; later rows only add approvers.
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

                    // The default image's content type, length and thumbnail URL are set only when
                    // a key is present; otherwise those properties keep their defaults.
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
                        // AdjustmentFiles packs entries separated by ";", each written as name and
                        // key joined by "-"; for example "a.pdf-k1;b.png-k2" yields two files.
                        var files = reservation.AdjustmentFiles.Split(";");
                        foreach (var file in files)
                        {
                            var fields = file.Split("-");
                            // Entries that do not split into exactly two parts are skipped:
                            // "my-plan.pdf-k3" gives three parts, and an empty segment left by a
                            // trailing ";" gives one.
                            if (fields.Length == 2)
                            {
                                var jobAdjustmentFile = new JobAdjustmentFile
                                {
                                    FileName = fields[0],
                                    ObjectKey = fields[1]
                                };
                                // create url
                                DocumentHostUrls urls = await this.ResolveAsync<DocumentHostUrls>(new DownloadThumbnailUrlRequest { ImageWidth = 120, ImageHeight = 120, ObjectKey = jobAdjustmentFile.ObjectKey });
                                // Stores the download URL up to the first occurrence of the object
                                // key as UrlPrefix, kept apart from ObjectKey; this thumbnail uses
                                // a fixed 120 by 120 size instead of the shared constants.
                                jobAdjustmentFile.UrlPrefix = urls.DownloadUrl.Substring(0, urls.DownloadUrl.IndexOf(jobAdjustmentFile.ObjectKey));

                                visualization.Files.Add(jobAdjustmentFile);
                            }
                        }
                    }

                    // Stored only after the image and files are resolved, so each id is added once
                    // and later rows find it through TryGetValue.
                    visualizations.Add(reservation.AdjustmentId, visualization);
                }

                // Runs for every row, whether the entry is new or existing, so an adjustment with
                // N rows ends with N approvers in row order.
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
            // The collection expression copies the dictionary values into a new list, one entry
            // per distinct AdjustmentId.
            return [.. visualizations.Values];
        }
    }
}
