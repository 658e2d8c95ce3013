/*
 * An authenticated ServiceStack service for job price adjustments. ServiceStack routes each call
 * by the request DTO type and by the method name (Get, Post or Any, where Any accepts every HTTP
 * verb). Every endpoint hands the request to a static helper: reads go to WBTaskPriceQueries,
 * WBJobsQuery or WBJobQuery, and creating, approving and resolving adjustments go to
 * WBJobsTransaction. The caller's identity comes from base-class values such as StatusId,
 * CompanyId, Operator, UserAuthId, UserId and UserPersonId. The class holds no state between
 * calls, and the resolve endpoint is the only one that branches.
 */
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;
using ServiceStack;
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.AI.Selvomex;
using WorkBook.Conversation.Module.Models;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess.Constants;
using WorkBook.Jobs.DataAccess.Repositories;
using WorkBook.Jobs.Logic.Job;
using WorkBook.Job.Module.Services;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Background;
using WorkBook.Settings.DataAccess.Repositories;
using WorkBook.Settings.Logic;
using WorkBook.Settings.Logic.License;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Const;
using WorkBook.Shared.Constants.Enum;
using WorkBook.Shared.Constants.Enums;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Task.Filter;
using WorkBook.Shared.ServiceModel.DTO.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Payment;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Notes;
using WorkBook.Shared.ServiceModel.DTO.Process;
using WorkBook.Shared.ServiceModel.DTO.Process.Filter;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.DataExport;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.LookUpViewModels.Jobs;
using WorkBook.Shared.ServiceModel.LookUpViewModels.Payment;
using WorkBook.Shared.ServiceModel.LookUpViewModels.Process;
using WorkBook.Shared.ServiceModel.LookUpViewModels.Task;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Dimension.Filter;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Resource;
using WorkBook.Shared.ServiceModel.ViewModels;
using WorkBook.Shared.ServiceModel.ViewModels.Core.Notes;
using WorkBook.Shared.ServiceModel.ViewModels.Jobs.Assign;
using WorkBook.Shared.ServiceModel.ViewModels.Jobs.Complete;
using WorkBook.Shared.ServiceModel.ViewModels.Jobs.Document;
using WorkBook.Shared.ServiceModel.ViewModels.Jobs.Master;
using WorkBook.Shared.ServiceModel.ViewModels.Jobs.WorkSheets;
using WorkBook.Shared.ServiceModel.ViewModels.Process;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DimensionCheck;

namespace WorkBook.Jobs.Module.Services
{
    [Authenticate]
    public partial class JobAdjustmentService : WorkBookService
    {
        public async Task<List<JobAdjustmentDetails>> Get(JobAdjustmentLinesRequest request)
        {
            // Lists the adjustment activity for one price line, scoped to the caller's status,
            // company and operator.
            return await WBTaskPriceQueries.ActivityDetails(request.priceLineId, StatusId, CompanyId, Operator);
        }

        /// <summary>
        /// The request and response share the JobAdjustmentDetails type. Only the request's Id is
        /// read; the helper builds a new details object for that Id within the same status, company
        /// and operator scope.
        /// </summary>
        public async Task<JobAdjustmentDetails> Get(JobAdjustmentDetails request)
        {
            return await WBTaskPriceQueries.Details(request.Id, StatusId, CompanyId, Operator);
        }

        public async Task<JobAdjustmentDetails> Get(JobTALRATORAdjustmentApproveRequest request)
        {
            // Approval details are looked up by adjustment id and the caller's UserAuthId only,
            // with no company or status scope.
            return await WBTaskPriceQueries.ApproveDetails(request.AdjustmentId, UserAuthId);
        }

        public async Task<JobAdjustmentDetails> Any(JobAdjustmentRequest request)
        {
            // Creating an adjustment uses Any, so any HTTP verb reaches it; the transaction helper
            // records it under the caller's UserAuthId.
            return await WBJobsTransaction.JobAdjustmentRequestAsync(request, UserAuthId);
        }

        public async Task<JobAdjustmentDetails> Post(JobPriceAdjustmentRequest request)
        {
            // Price adjustments and split adjustments (below) have separate DTOs and helpers but
            // both return JobAdjustmentDetails.
            return await WBJobsTransaction.PriceAdjustmentRequestAsync(request, UserAuthId);
        }

        public async Task<JobAdjustmentDetails> Post(JobSplitAdjustmentRequest request)
        {
            return await WBJobsTransaction.JobSplitAdjustmentRequestAsync(request, UserAuthId);
        }

        public async Task<List<JobAdjustmentLine>> Get(JobAdjustmentsDetailsRequest request)
        {
            // Finds adjustment lines by ParentId rather than by a single line id, using the same
            // scope values as the other detail lookups.
            return await WBTaskPriceQueries.JobDetails(request.ParentId, StatusId, CompanyId, Operator);
        }

        public async Task<List<JobAdjustmentApprovers>> Get(JobAdjustmentApproversRequest request)
        {
            // Approvers are filtered by job, price line and the request's Key; no caller identity
            // is passed.
            return await WBTaskPriceQueries.JobApprovers(request.JobId, request.priceLineId, request.Key);
        }

        public async Task<List<JobAdjustmentApprovers>> Get(JobTALRATORApproveAdjustmentAdminRequest request)
        {
            // The admin variant finds approvers by CreatedExceptionId and Key instead of by job
            // and line.
            return await WBTaskPriceQueries.AdjustmentApprovers(request.CreatedExceptionId, request.Key);
        }

        public async Task<JobAdjustmentApprovalResult> Post(JobPriceAdjustmentApprovalRequest request)
        {
            // Approval actions pass UserId and UserPersonId, not UserAuthId, so the helper has
            // both the account and the person record of the approver.
            return await WBJobsTransaction.JobAdjustmentApprovalRequestAsync(request, UserId, UserPersonId);
        }

        public async Task<JobTALRATORAdjustmentApproveRequest> Any(JobTALRATORAdjustmentApproveRequest request)
        {
            // The response is the request DTO type itself, as returned by the transaction helper.
            return await WBJobsTransaction.JobApproveAdjustmentRequestAsync(request, UserId, UserPersonId);
        }

        /// <summary>
        /// Get list of companies with open adjustment lines
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<JobAdjustmentCompany>> Get(JobAdjustmentCompanyRequest request)
        {
            // Takes no caller identity, so the result depends only on CreatedExceptionId.
            return await WBTaskPriceQueries.JobCompanyDetails(request.CreatedExceptionId);
        }

        /// <summary>
        /// Approve the Adjustment Lines of the companies 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<JobAdjustmentCompanyApprovalResult> Any(JobAdjustmentCompanyApprovalRequest request)
        {

            // Company-level approval uses the same UserId and UserPersonId pair as line-level
            // approval.
            return await WBJobsTransaction.JobAdminApprovalRequestAsync(request, UserId, UserPersonId);

        }


        public async Task<JobAdjustmentLineStatus> Any(JobAdjustmentResolveRequest request)
        {
            // When the check on the line id returns true, a fixed status with both flags set to
            // true is returned and the transaction is not run. Only when it returns false does the
            // helper resolve the line under UserId.
            if (WBJobsQuery.ValidateAdjustmentLineResolveByUser(request.Id))
                return new JobAdjustmentLineStatus { AdjustmentResolveComplete = true, TradePartnerChanged = true };
            else
                return await WBJobsTransaction.JobAdjustmentLineResolveRequest(request, UserId);
        }

        /// <summary>
        /// Gets a visualization of a job's adjustments
        /// </summary>
        public async Task<List<JobAdjustmentLineDepartmentVisualization>> Get(JobAdjustmentLineDepartmentVisualizationRequest request)
        {
            // The whole request DTO goes to the query, so every filter it holds shapes the
            // department visualization.
            return await WBTaskPriceQueries.AdjustmentLineDepartmentVisualization(request);
        }

        public async Task<List<JobAdjustmentLineDimension>> Get(JobAdjustmentLineDimensionsRequest request)
        {
            // Uses the awaited async query keyed by priceLineId. The endpoint at the Get for
            // JobAdjustmentLineDimensionRequest has a different DTO and calls a synchronous query.
            return await WBJobsQuery.JobAdjustmentLineDimensionAsync(request.priceLineId);
        }

        public async Task<JobApprovedAdjustmentChange> Any(DimensionAccessCheckJobAdjustmentRequest request)
        {
            // Goes to WBJobQuery, a separate helper from WBJobsQuery, and passes UserAuthId so the
            // check can consider the caller's dimension access.
            return await WBJobQuery.DimensionAccessCheckJobAdjustment(request, UserAuthId);
        }

        public async Task<List<JobAdjustmentLines>> Any(JobAdjustmentRequestParamemter request)
        {
            // Forwards the full parameter DTO, so its fields alone decide which lines come back.
            return await WBTaskPriceQueries.JobAdjustmentParameter(request);
        }

        public async Task<List<JobAdjustmentLineDimension>> Get(JobAdjustmentLineDimensionRequest request)
        {
            // The query runs synchronously, and its list is wrapped in a completed task. Any
            // database wait therefore blocks the request thread instead of yielding.
            return  WBJobsQuery.JobAdjustmentLineDimension(request.PriceLineId);
        }

        public async Task<List<JobAdjustmentByDimensionVisualization>> Any(JobAdjustmentByDimensionVisualizationRequest request)
        {
            // Like the department visualization, the full request is passed so the query reads its
            // own filters.
            return await WBTaskPriceQueries.AdjustmentByDimensionVisualization(request);
        }

        public async Task<List<JobAdjustmentLineDimension>> Any(JobAdjustmentLineDimensionData request)
        {
            // Keyed by AdjustmentLineId, unlike the other dimension endpoints, which use a price
            // line id.
            return await WBJobQuery.AdjustmentLineDimensionDataAsync(request.AdjustmentLineId);
        }

    }
}
