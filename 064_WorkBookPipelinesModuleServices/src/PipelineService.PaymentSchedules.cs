/*
 * Serves the payment schedule lines of a pipeline: it reads them through the
 * PipelinePaymentSchedule view type and writes them through PipelinePaymentScheduleTable rows.
 * Each payment schedule endpoint first calls CheckPaymentScheduleEnabled. Each write then runs two
 * checks before touching the database. DoesPaymentScheduleComeFromJobPrice rejects lines that came
 * from job pricing or belong to another pipeline. CheckEditPaymentSchedule rejects pipelines at
 * stage 4 or with jobs attached. After each write, _paymentScheduleLogic recalculates the whole
 * schedule of the pipeline, and Put, Patch and Delete announce the change on the
 * "PipelinePaymentSchedule" channel. A separate endpoint marks the single pipeline attached to a
 * job as lost.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Shared.RestEngine; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Authentication;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Queries; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Pipelines.Logic.PaymentSchedule;
// using WorkBook.Pipelines.DataAccess.PipelineCompetitor; (namespace held by no part)
// using WorkBook.Pipelines.DataAccess.PipelineCompetitor.Interface; (namespace held by no part)
// using WorkBook.Pipelines.DataAccess.PipelineCompetitor.Interface.Parameters; (namespace held by no part)
// using WorkBook.Pipelines.DataAccess.PipelineLogs; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq.Expressions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.ServiceModel.Resources; (namespace held by no part)

namespace WorkBook.Pipelines.Module.Services
{
    public partial class PipelineService : WorkBookService
    {
        /// <summary>
        /// Looks up one line by the view's Id. A missing row becomes a user-facing "reload"
        /// message, so callers such as Post and Patch can rely on a non-null result.
        /// </summary>
        public async Task<PipelinePaymentSchedule> Get(PipelinePaymentScheduleRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            CheckPaymentScheduleEnabled();

            var pipelinePaymentSchedule = await Db.SingleAsync(Db.From<PipelinePaymentSchedule>().Where(x => x.Id == request.Id));


            if (pipelinePaymentSchedule == null)
                throw new WorkBookMessageException("Data is no longer valid, please reload the payment schedules");

            return pipelinePaymentSchedule;
        }

        /// <summary>
        /// Returns every view line of the pipeline. An unknown PipelineId gives an empty list, not
        /// an error.
        /// </summary>
        public async Task<List<PipelinePaymentSchedule>> Get(PipelinePaymentSchedulesRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            CheckPaymentScheduleEnabled();

            var query = Db.From<PipelinePaymentSchedule>().Where(x => x.PipelineId == request.PipelineId);

            return await Db.SelectAsync(query);


        }

        /// <summary>
        /// Reads the table row by its own key, which is the view's PipelinePaymentScheduleId, not
        /// the view's Id.
        /// </summary>
        private async Task<PipelinePaymentScheduleTable> GetPipelinePaymentSchedule(int id)
        {
            return await Db.SingleByIdAsync<PipelinePaymentScheduleTable>(id);
        }

        /// <summary>
        /// Creates a new manual line and returns it as the view sees it after recalculation.
        /// </summary>
        public async Task<PipelinePaymentSchedule> Put(PipelinePaymentScheduleNewRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            CheckPaymentScheduleEnabled();
            
            // Looks for any line of this pipeline that has a JobPriceId. If one exists, the check
            // below throws, so no line can be added to a schedule that came from job pricing. If
            // none exists, the check receives null and passes.
            var paymentSchedule =
                await Db.SingleAsync(
                    Db.From<PipelinePaymentSchedule>()
                    .Where(x => x.PipelineId == request.PipelineId && x.JobPriceId != null));
            
            await DoesPaymentScheduleComeFromJobPrice(paymentSchedule,request.PipelineId);

            await CheckEditPaymentSchedule(request.PipelineId);

            // The true argument makes InsertAsync return the new identity, which is later used as
            // the view's PipelinePaymentScheduleId. A missing PaymentDate becomes today's local
            // date at midnight.
            var id = (await Db.InsertAsync(new PipelinePaymentScheduleTable()
            {
                PipelineId = request.PipelineId,
                PaymentDate = request.PaymentDate ?? DateTime.Now.Date,
                PaymentDescription = request.PaymentDescription,
                PaymentAmount = request.PaymentAmount
            }, true));

            // Recalculation runs after the insert so that it sees the new line.
            await _paymentScheduleLogic.RecalculatePipelinePaymentScheduleAsync(UserSession, request.PipelineId);
            
            SendToChannel("PipelinePaymentSchedule", new { PaymentScheduleId = id, PipelineId = request.PipelineId, CrudAction = "Insert" });
            
            // Reads back through the view by its table key, because the view's own Id of the new
            // line is not known here.
            return await Db.SingleAsync(Db.From<PipelinePaymentSchedule>().Where(x => x.PipelinePaymentScheduleId == id));
        }

        /// <summary>
        /// Full replacement of a line. It reuses Get, so a stale Id fails with the reload message
        /// before any ownership or stage check runs.
        /// </summary>
        [Obsolete("Use PipelinePaymentSchedulePatchRequest instead.")]
        public async Task<PipelinePaymentSchedule> Post(PipelinePaymentSchedule request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Validates the date before anything else, so an out-of-range PaymentDate fails even
            // when the feature is disabled.
            SqlParametersValidator.ValidateDateTime(request.PaymentDate, "PaymentDate");

            CheckPaymentScheduleEnabled();
            
            var org = await Get(new PipelinePaymentScheduleRequest() { Id = request.Id });
            
            await DoesPaymentScheduleComeFromJobPrice(org, request.PipelineId);
            
            await CheckEditPaymentSchedule(request.PipelineId);
            
            // The view row has been found, but the table row can still be missing; that case gets
            // its own exception below.
            var payment = await GetPipelinePaymentSchedule(org.PipelinePaymentScheduleId!.Value);

            if (payment == null)
                throw new Exception("Payment schedule line does not exist. Use PUT to create new.");

            // Copies every matching property of the request onto the row, so unlike Patch this
            // overwrites any column the request carries; the table key is then restored.
            payment.PopulateWith(request);
            // Without this step, the request's Id, which is the view key, would be saved as the
            // table key.
            payment.Id = org.PipelinePaymentScheduleId!.Value;
            
            await Db.SaveAsync(payment);
            
            await _paymentScheduleLogic.RecalculatePipelinePaymentScheduleAsync(UserSession, request.PipelineId);
            
            return await Get(new PipelinePaymentScheduleRequest() { Id = request.Id });
        }

        /// <summary>
        /// Applies a partial update given as field name to string value pairs. The "Id" entry must
        /// carry the view's Id; without it the request fails as not existing.
        /// </summary>
        public async Task<PipelinePaymentSchedule> Patch(PipelinePaymentSchedulePatchRequest request)
        {
            CheckPaymentScheduleEnabled();

            PipelinePaymentSchedule? lineFromView = null;

            if (request.Patch.ContainsKey("Id"))
            {
                lineFromView = await Get(new PipelinePaymentScheduleRequest() { Id = request.Patch["Id"] });
            }
            
            if (lineFromView == null)
                throw new WorkBookServerException("PipelinePaymentSchedule does not exist");

            await DoesPaymentScheduleComeFromJobPrice(lineFromView, lineFromView.PipelineId);

            await CheckEditPaymentSchedule(lineFromView.PipelineId);

            // The patch engine works on the table, so the view Id is swapped for the table key
            // before the fields are copied.
            request.Patch["Id"] = lineFromView.PipelinePaymentScheduleId.ToString();
            
            var dict = new Dictionary<string, string>();

            // Keeps only the keys that match a column of PipelinePaymentScheduleTable. For
            // example, a patch of {Id, PaymentAmount, Foo} passes only Id and PaymentAmount on.
            foreach (var p in Db.GetDialectProvider().GetFieldDefinitionMap(ModelDefinition<PipelinePaymentScheduleTable>.Definition))
                if (request.Patch.ContainsKey(p.Value.Name))
                    dict.Add(p.Value.Name, request.Patch[p.Value.Name]);

            var patchObj = await this.PatchObject<PipelinePaymentScheduleTable>(_userSessionProvider, dict, null);

            // Any change to a column other than description, date or amount makes this check
            // reject the patch.
            patchObj.CheckForAllowedChanges(x => new { x.PaymentDescription, x.PaymentDate, x.PaymentAmount });

            // Original holds the stored row, so a line already flagged FinalInvoice keeps its
            // amount even if the patch also changes other fields.
            if (patchObj.Changed(x => x.PaymentAmount) && patchObj.Original.FinalInvoice)
                throw MessageException(MessageEnum.PaymentScheduleCannotBeExceedTotalInvoiceValue);
            
            SqlParametersValidator.ValidateDateTime(patchObj.Current.PaymentDate, "PaymentDate");

            // The update and the recalculation run together inside one CreateTransactionAsync
            // call. The channel message and the re-read happen only after it completes.
            await CreateTransactionAsync(async () =>
            {
                await patchObj.Execute();
                
                await _paymentScheduleLogic.RecalculatePipelinePaymentScheduleAsync(UserSession, patchObj.Current.PipelineId);
            });

         
            SendToChannel("PipelinePaymentSchedule", new { PaymentScheduleId = lineFromView.Id, PipelineId = patchObj.Original.PipelineId, CrudAction = "Update" });

            return await Get(new PipelinePaymentScheduleRequest() { Id = lineFromView.Id });
        }

        /// <summary>
        /// Takes the view Id for lookup but deletes by the table key. It returns true whenever no
        /// exception was thrown.
        /// </summary>
        public async Task<bool> Delete(PipelinePaymentScheduleDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            CheckPaymentScheduleEnabled();

            var item = await Db.SingleByIdAsync<PipelinePaymentSchedule>(request.Id);

            if (item == null)
                throw new Exception("Data is no longer valid, please reload the payment schedules");
            
            await DoesPaymentScheduleComeFromJobPrice(item, request.PipelineId);
            
            await CheckEditPaymentSchedule(request.PipelineId);

            await Db.DeleteAsync<PipelinePaymentScheduleTable>(x => x.Id == item.PipelinePaymentScheduleId);

            await _paymentScheduleLogic.RecalculatePipelinePaymentScheduleAsync(UserSession, request.PipelineId);
            
            SendToChannel("PipelinePaymentSchedule", new { PaymentScheduleId = item.PipelinePaymentScheduleId, PipelineId = request.PipelineId, CrudAction = "Delete" });

            return true;
        }
        
        /// <summary>
        /// Throws a localized message followed by a newline and "Amount" when the amount fails
        /// either the SQL money check or the decimal(18, 2) check. The message id is attached to
        /// the exception.
        /// </summary>
        private void validatePipelineAmount(decimal? amount)
        {
            if (!amount.ValidateSqlMoney() || !amount.ValidateSqlDecimal(18, 2))
            {
              var messageId = MessageEnum.GenericMessageToLongForTheFieldDecimals;
              
              throw new WorkBookMessageException($"{GetMessage(messageId)}{Environment.NewLine}Amount", messageId);
            }
        }
        
        /// <summary>
        /// Resolves the contact through the resource GET endpoint and requires its parent to be the
        /// pipeline's resource. A contact with no parent (null) also fails, because null never
        /// equals an int.
        /// </summary>
        private async Task ValidateContactResource(int contactResourceId, int pipelineResourceId)
        {
            int? contactResourceParentId = (await ResolveAsync<Resource>(new ResourceRequest() { Id = contactResourceId }, "GET"))
                .ParentResourceId;
            
            if (contactResourceParentId != pipelineResourceId)
                throw new Exception("Contact parent resource does not match pipeline resource!");
        }

        /// <summary>
        /// A null item passes silently; Put relies on this when no job-price line exists.
        /// </summary>
        private async Task DoesPaymentScheduleComeFromJobPrice(PipelinePaymentSchedule? item, int pipelineId)
        {
            if (item != null)
            {
                if (item.PipelineId != pipelineId)
                    throw new Exception("Pipeline id mismatch");
            
                // A line counts as coming from job planning if it carries either job price key, or
                // if it has no table key of its own.
                if (item.JobPriceId != null || item.JobPricePaymentScheduleId != null || item.PipelinePaymentScheduleId == null)
                {
                    var message = GetMessage(MessageEnum.YouCannotEditPipelinesWhichComeFromJobPlanning);

                    // When the job price resolves, its Id and JobId are formatted into the
                    // localized message. Otherwise the message is thrown unformatted.
                    JobPrice? jobPrice = await ResolveAsync<JobPrice>(new JobPriceRequest() { Id = item.JobPriceId!.Value }, "GET");

                    if (jobPrice != null)
                    {
                        message = string.Format(message, jobPrice.Id, jobPrice.JobId);
                    }

                    throw new WorkBookMessageException(message);
                }
            }
        }
        
        /// <summary>
        /// Reads the boolean system variable PaymentSchedulesEnabled and throws when it is false,
        /// which blocks every payment schedule endpoint.
        /// </summary>
        private void CheckPaymentScheduleEnabled()
        {
            if (!GetSystemVariable<bool>(SystemVariableEnum.PaymentSchedulesEnabled))
            {
                throw new Exception("Pipeline payment schedule is not enabled. This is controlled by system variable 962");
            }
        }

        /// <summary>
        /// Uses the pipeline visualization because it carries both the stage number and the
        /// JobAttached flag. A pipeline the visualization cannot find is reported as having no
        /// pipeline data.
        /// </summary>
        private async Task CheckEditPaymentSchedule(int pipelineId)
        {
            var visualization = await ResolveAsync<PipelineVisualization>(new PipelineRequest() { Id = pipelineId }, "GET");

            if (visualization == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PipelineReportsNoPipelineData), MessageEnum.PipelineReportsNoPipelineData);
            }

            // The code's own message names stage 4 as Project Won; lines cannot be edited at that
            // stage.
            if (visualization.PipelineStage == 4)
            {
                throw new WorkBookMessageException(
                    "Pipeline payment schedule cannot be edited when pipeline is stage Project Won");
            }
            
            if (visualization.JobAttached)
            {
                throw new WorkBookMessageException(
                    "Pipeline payment schedule cannot be edited when pipeline is connected to one or more jobs");
            }
        }
        
        /// <summary>
        /// Marks as lost the one pipeline linked to the given job, through the pipeline Patch
        /// overload. It returns false without changing anything when the lookup yields no single
        /// pipeline.
        /// </summary>
        public async Task<bool> Post(MarkPipelineLostRequest request)
        {
            var jobAttachedToSinglePipeline = await ResolveAsync<int?>(new JobAttachedToSinglePipelineRequest() { Id = request.JobId }, "GET");
            if (!jobAttachedToSinglePipeline.HasValue)
            {
                // multiple pipelines are attach to the job of job id is invalid - in these case we cannot set pipeline lost
                return false;
            }

            var user = await Db.SingleByIdAsync<Resource>(UserSession.UserId);
            // A user with no resource row yields an empty name, so the lost description is still
            // formatted.
            var userName = user?.Name ?? "";

            // true.ToString() sends "True" as the Lost value. The description is the localized
            // message with the user's name inserted.
            await Patch(new PipelinePatchRequest()
            {
                Patch = new()
                {
                    { "Id", jobAttachedToSinglePipeline.ToString()! },
                    { "Lost", true.ToString() },
                    { "LostDescription", GetMessage(MessageEnum.PipelineLostSetByUserAndNoReasonAvailable, userName) }
                }
            });

            return true;
        }
    }
}
