/*
 * Creates a new price quote as a copy of an existing one and returns it, taking its options from
 * the service's current request rather than from parameters. The copy is built in stages through
 * the service's own handlers. An add request creates the quote, and a SQL batch run in process
 * copies checkpoints and activities. The content container and headline are carried over, and a
 * patch sets fields the add request cannot. Report attachments the new quote lacks are then moved
 * to it. Prices are recalculated only after copying, optionally updated per activity, and the
 * original can be cancelled, logged and approved before a final recalculate request.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

using WorkBook.RestEngine;
using ServiceStack;
using ServiceStack.Data;

using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Jobs.DataAccess.Job;
using System.Threading.Tasks;
using WorkBook.Jobs.Logic.Price;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using WorkBook.Shared.Media;
using WorkBook.Jobs.BusinessModel;
using System.Security.Claims;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.PersonalExpense.Logic;

namespace WorkBook.Jobs.Module.Services.Price
{
    [Authenticate]
    public partial class JobPriceService : WorkBookService
    {
        #region Private methods

        /// <summary>
        /// copyprice is the source quote; its Id, JobId and flags are read throughout. The new job,
        /// date, headline, title, revision, update and cancel options all come from the request
        /// field, so that field must be set for the current call.
        /// </summary>
        private async Task<JobPrice> postDuplicate(JobPrice copyprice)
        {
            // Creating the new pricequote
            var newprice = await Put(new JobPriceAddRequest()
            {
                JobId = request.NewJobId ?? copyprice.JobId,
                PriceDate = (request.PriceDate ?? copyprice.PriceDate).Date,
                CurrencyId = copyprice.CurrencyId,
                HeadLine = request.Headline,
                LCID = copyprice.LCID,
                Title = request.Title,
                VATAndTaxMethod = copyprice.VATAndTaxMethod,
                SkipTemplateOnCreation = true
            });

            // When the source and the freshly added quote differ in AllowMultiResource, the
            // conversion for that direction runs on the new quote before any activities are copied
            // into it; when the flags match, nothing is converted.
            if (!copyprice.AllowMultiResource && newprice.AllowMultiResource)
                await convertMPQtoPQ(newprice.Id);
            else if (copyprice.AllowMultiResource && !newprice.AllowMultiResource)
                await convertPQtoMPQ(newprice.Id);

            // Save all activities, checkpoints, atatchments etc. for the pricequote
            await RunInProcessAsync(async () => {
                // The CreatePerActivity insert runs before the activity copy at the end of the
                // batch, so it sees only activities the new quote already has at that point.
                // CreatePerDebtor adds one checkpoint per distinct resource text and debtor pair
                // among the source's capacity resources, skipping debtor ids of zero or less.
                // Source checkpoints are copied with no activity link. Each amount is the summed
                // source sales price times the checkpoint percent, rounded to three decimals, so
                // 2000 at 25 percent gives 500.000. Because of the inner joins, a checkpoint is
                // copied only if the source has an activity with a capacity resource.
                contextJob.ExecuteNonQuery(@"
                        -- Creating the new pricequote checkpoint created per activity. 'CreatePerActivity'
                        INSERT INTO Job_Price_Checkpoint (JobPriceActivityId, CheckpointTypeId,CheckpointName,CheckpointAmountTherms,CheckpointAmountPercent,CheckpointAmountConstant) 
                            SELECT revact.ActId, NULL, 'CreatePerActivity', NULL, 100, NULL
                            FROM (SELECT Id as ActId FROM Job_Price_Activity WHERE JobPriceId = " + newprice.Id + @") revact;
                                        
                        -- Creating the new pricequote checkpoint created per debtor. 'CreatePerDebtor'
                        -- Select the distinct debtor id's from the new pricequote's activities and add those to the new pricequote's checkpoint ""CreatePerDebtor""
                        -- Create the checkpoint with debitior id. Do not set percent when getting it from debitor. It will be done by periodic checkpoint
                        INSERT INTO Job_Price_Checkpoint (JobPriceId, JobPriceActivityId, CheckpointTypeId, CheckpointName, CheckpointAmountTherms, CheckpointCapText, CheckpointDebtorId) 
                            SELECT " + newprice.Id + @", NULL, NULL, 'CreatePerDebtor', NULL, revact.ActCap, revact.ActDebId 
                            FROM (
                                SELECT DISTINCT cap.[Text] AS ActCap, cap.[DebtorId] AS ActDebId 
                                FROM Job_Price_Activity orgact 
                                JOIN Job_Resource cap ON cap.Id = orgact.CapacityResourceId
                                WHERE JobPriceId = " + copyprice.Id + @" AND cap.DebtorId > 0
                            ) revact;

                        -- Duplicates The Return Checkpoints
                        INSERT INTO Job_Price_Checkpoint (JobPriceId, JobPriceActivityId, CheckpointTypeId, CheckpointName, CheckpointAmountTherms, 
                            CheckpointAmountPercent, CheckpointAmountConstant, CheckpointAdvanceDate, CheckpointLogicallyDelete, CheckpointDueDate, 
                            CheckpointInvoiceDisplayDate, CheckpointDebtorId, CheckpointSourceDebtorId, CheckpointItemImageId, CheckpointItemImageUrl, 
                            CheckpointSkipCreditPeriod, CheckpointCapText)
                        SELECT 
                            " + newprice.Id + @", -- JobPriceId
                            NULL, -- JobPriceActivityId
                            NULL, -- CheckpointTypeId
                            oldcheckpoint.CheckpointName, 
                            ROUND(newc.NewCheckpointAmount * oldcheckpoint.CheckpointAmountPercent / 100, 3), -- CheckpointAmountTherms
                            oldcheckpoint.CheckpointAmountPercent, 
                            oldcheckpoint.CheckpointAmountConstant, 
                            oldcheckpoint.CheckpointAdvanceDate, 
                            oldcheckpoint.CheckpointLogicallyDelete, 
                            oldcheckpoint.CheckpointDueDate, 
                            oldcheckpoint.CheckpointInvoiceDisplayDate, 
                            oldcheckpoint.CheckpointDebtorId, 
                            oldcheckpoint.CheckpointSourceDebtorId, 
                            oldcheckpoint.CheckpointItemImageId, 
                            oldcheckpoint.CheckpointItemImageUrl, 
                            oldcheckpoint.CheckpointSkipCreditPeriod, 
                            oldcheckpoint.CheckpointCapText
                            FROM (
                                SELECT
                                    SUM(orgact.ActivitySalesPriceTherms) AS NewCheckpointAmount,
                                    orgcheck.Id AS CheckpointId
                                FROM Job_Price_Checkpoint orgcheck
                                JOIN Job_Price_Activity orgact ON orgact.JobPriceId = orgcheck.JobPriceId
                                JOIN Job_Resource cap ON cap.Id = orgact.CapacityResourceId
                                WHERE orgcheck.JobPriceId = " + copyprice.Id + @"
                                GROUP BY orgcheck.Id
                            ) newc
                        JOIN Job_Price_Checkpoint oldcheckpoint ON oldcheckpoint.Id = newc.CheckpointId;

                        -- Activity
                        INSERT Job_Price_Activity (JobPriceId, ActivityTypeId, ResponsibleResourceId, CapacityResourceId, ActivityPriceAllocation, Goal, Label, LCID, 
                            LogicallyDelete, Note, Price, PriceRequested, Published, Schedule, Text, ExternalResourceName, ExternalResourcePhone, ExternalResourceMail, 
                            ExpectedTime, ActivityProceedsApprovedTime, ExternalExpenseFactor, ActivityCost, Unit, UnitPrice, UnitMargin, Quantity, UnitMarginPercent, 
                            PrintedMaterialMode, VATRateId) 
                        SELECT " + newprice.Id + ", ActivityTypeId, ResponsibleResourceId, CapacityResourceId, " + (copyprice.AllowEditTimeSale ? "NULL" : "ActivityPriceAllocation ") + @", Goal, Label, LCID, 
                            LogicallyDelete, Note, Price, PriceRequested, Published, Schedule, Text, ExternalResourceName, ExternalResourcePhone, ExternalResourceMail,
                            ExpectedTime, ActivityProceedsApprovedTime, "
                            + (copyprice.AllowEditExternalExpenseFactor ? "NULL" : "ExternalExpenseFactor ") + @", ActivityCost, Unit, UnitPrice, UnitMargin, Quantity, UnitMarginPercent, 
                            PrintedMaterialMode, VATRateId FROM Job_Price_Activity WHERE JobPriceId = " + copyprice.Id);

                // Both containers are read by id after the SQL batch. Each source content item
                // becomes a new content object carrying only TemplateId and Content, so no other
                // field of the original item is copied.
                var newpricecontainer = contextJob.SingleById<JobPriceContainer>(newprice.Id);
                var pricecontainer = contextJob.SingleById<JobPriceContainer>(copyprice.Id);
                foreach (var content in pricecontainer.Content)
                {
                    var newjobpricecontent = new JobPriceContent()
                    {
                        TemplateId = content.TemplateId,
                        Content = content.Content
                    };
                    newpricecontainer.Content.Add(newjobpricecontent);
                    // The new container is saved once per appended item, so an empty source
                    // container leads to no update at all.
                    contextJob.Update(newpricecontainer);
                }

                // We have to do this after updating the existing container as we store it on the new container.
                var precontent = JobPriceFacade.GetJobPriceHeadlineAndIntro(copyprice.Id);
                // The custom headline and introduction id are read from the source quote and
                // written to the new one.
                JobPriceFacade.UpdateJobPriceHeadlineAndIntro(jobPriceId: newprice.Id, customHeadline: precontent.Headline, introductionId: precontent.IntroductionId);
            });

            // Updating properties that cant be set by a job-price-add or the regular put or patch
            var patch = new Dictionary<string, string>() {
                        { "Id", newprice.Id.ToString() },
                    };
            // A missing revision flag counts as false. For a revision, the responsible resource,
            // pay term, receiver and delivery debtors, recipient label, watermark and layout come
            // from the source. Otherwise only the responsible resource is set, to the current
            // user.
            if (request.IsPriceQuoteRevision ?? false)
            {
                patch.Add("ResponsibleResourceId", copyprice.ResponsibleResourceId?.ToString());

                //Label , Debitoren og betalingsbetingelser kan ikke overføres via build, men skal være det fra 'Dupl.tilb'.
                patch.Add("PayTermId", copyprice.PayTermId?.ToString());
                // Patch values are strings, and ?.ToString() turns a null id into a null value
                // rather than an empty string.
                patch.Add("RecieverDebtorId", copyprice.RecieverDebtorId?.ToString());
                patch.Add("RecipientLabel", copyprice.RecipientLabel);
                patch.Add("DeliveryDebtorId", copyprice.DeliveryDebtorId?.ToString());

                patch.Add("ReportWatermarkId", copyprice.ReportWatermarkId?.ToString());
                patch.Add("ReportLayoutId", copyprice.ReportLayoutId?.ToString());
            }
            else
                patch.Add("ResponsibleResourceId", UserSession.UserId.ToString());
            // Probability and both edit flags are patched in every case; the booleans go as their
            // ToString text, "True" or "False".
            patch.Add("ProbabilityPercent", copyprice.ProbabilityPercent?.ToString());
            patch.Add("AllowEditTimeSale", copyprice.AllowEditTimeSale.ToString());
            patch.Add("AllowEditExternalExpenseFactor", copyprice.AllowEditExternalExpenseFactor.ToString());

            // newprice is replaced by the patch result, and this is the object the method finally
            // returns.
            newprice = await Patch(new JobPricePatchRequest()
            {
                Patch = patch,
                Id = newprice.Id,
                JobId = newprice.JobId
            });

            // Attachments of type 2 are fetched for the source quote.
            var reportattachments = await ResolveAsync<List<ReportAttachment>>(new ReportAttachmentsRequest()
            {
                Type = 2,
                TypeId = copyprice.Id,
            });

            // The same lookup for the new quote gives the attachments it already holds, which are
            // used to filter the source list below.
            List<ReportAttachment> reportattachments2 = await ResolveAsync<List<ReportAttachment>>(new ReportAttachmentsRequest()
            {
                Type = 2,
                TypeId = newprice.Id
            });

            // A source attachment is moved over only when the new quote has none with the same
            // configuration id and attachment type. This way, one the new quote already holds is
            // not added a second time.
            foreach (var cra in reportattachments.Where(cra => !reportattachments2.Any(ra => 
                ra.ReportAttachmentConfigurationId == cra.ReportAttachmentConfigurationId 
                && ra.ReportAttachmentType == cra.ReportAttachmentType)))
            {
                // The fetched source object itself is re-pointed to the new quote id and sent back
                // as a PUT.
                cra.ReportAttachmentTypeId = newprice.Id;
                await ResolveAsync(cra, "PUT");
            }

            // We need to save the calculation AFTER the duplication is done otherwise we will get "preliminary" 0 as sale-price that will
            // override existing values.
            await RunInProcessAsync(async () => {
                // The false argument is passed as is. This recalculation runs in process, like the
                // SQL copy, rather than through a request.
                JobPriceLogic.ReCalculatePrices(newprice.Id, false);
            });

            // Update the activities with the selected values for update
            if (request.UpdatePrice ?? false)
            {
                // Each update part defaults to true when unset, while UpdateOnlyNullOrZero
                // defaults to false. So setting UpdatePrice alone updates hours, materials, profit
                // margin and purchases with the null-or-zero restriction off.
                await ResolveAsync<List<JobPriceActivity>>(new JobPriceActivityUpdatePriceRequest() { PriceId = newprice.Id, UpdateHours = request.UpdatePriceHours ?? true,
                    UpdateMaterials = request.UpdatePriceMaterials ?? true, UpdateProfitMargin = request.UpdatePriceProfitMargin ?? true,
                    UpdatePurchases = request.UpdatePricePurchases ?? true,
                    UpdateOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero ?? false
                }, "POST");
            }

            // Cancelling the original happens only after the new quote is fully built, patched and
            // priced.
            if (request.CancelOriginal)
            {
                // Runs in process to be sure the calculation and stuff is saved correctly because inside the process we have "everything" set
                // and commited to the database. This is for the log to have everything in it - not that it's saved missing any actvity/contributions
                // or anything else that we need for the calculations.
                await RunInProcessAsync(async () => {
                    // The source quote is cancelled with an empty string as the second argument.
                    JobPriceLogic.PriceCancelUpdate(copyprice.Id, "");
                });

                // Revisions and plain duplicates log different messages, and only the plain
                // duplicate message includes the new quote's job id.
                string logMsg = "";
                if (request.IsPriceQuoteRevision ?? false)
                    logMsg = GetMessage(MessageEnum.Price_DupToCredInfo, copyprice.Id.ToString(), newprice.Id.ToString());
                else
                    logMsg = GetMessage(MessageEnum.Price_DuplicateInfo, copyprice.Id.ToString(), newprice.Id.ToString(), newprice.JobId.ToString());

                await RunInProcessAsync(async () => {
                    // The log message is created on request.JobId, not on newprice.JobId, so a
                    // copy made to another job is still logged on the request's job.
                    long accessRightTypeId = JobAccessFacade.AccessRightTypeGetId(JobAccessRightTypeEnum.CommentPrice);
                    var message = JobMessageFacade.CreateJobMessage(YesNo.Yes, 0, logMsg,
                        request.JobId, accessRightTypeId, UserSession.UserId, null);
                    // The message goes to the responsible resource on the created message header;
                    // Value throws if that id is null.
                    JobCommunicationFacade.SendWorkBookMessage(YesNo.No, null, UserSession.LoginId, message.Header.ResponsibleResourceId.Value, message.Header.Message, message.Header.LabelId, accessRightTypeId, request.JobId, null);
                });

                // The source is then approved internally with status 90. The revision flag is
                // passed as SkipSysvar1058 and stays null when the request leaves it unset.
                await Post(new JobPriceApproveInternalRequest()
                {
                    PriceId = copyprice.Id,
                    Approve = true,
                    NewStat = 90,
                    SkipSysvar1058 = request.IsPriceQuoteRevision
                });
            }

            // Re-Calculate to be sure it's up-to-date if anything has changed
            // during the processing we made here.
            await Post(new JobPriceRecalculateRequest() { Id = newprice.Id });

            // The returned object comes from the patch call, and it is not reassigned by the
            // recalculations, price update or cancellation that follow.
            return newprice;
        }

        #endregion
    }
}
