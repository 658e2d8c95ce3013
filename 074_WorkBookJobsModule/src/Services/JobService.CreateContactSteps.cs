/*
 * Creates a job from a contact request and then fills in everything around the new row.
 * CreateJobAsync inserts the job through a stored procedure to get its id, then saves dimension
 * values, applies the customer's posting configuration and adds custom codes. It then clears the
 * job's description details and continues only when that call reports true: it refills the details
 * from job type data, attaches tags and stores a briefing document built from the request text or
 * the job type's template. SaveNewJobPropertiesAsync loads the customer and passes it to
 * CreatePostingConfiguration, which reads the job row back by id. The two static predicates test a
 * request against an access setting or a dimension option.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;

namespace WorkBook.Jobs.Module.Services
{
    // ReSharper disable once ClassNeverInstantiated.Global
    // ReSharper disable once ClassTooBig
    public partial class JobService : WorkBookService
    {
        #region Private Methods

        private async Task<int> CreateJobAsync(JobCreateContactRequest request, int? projectManager, int? accountManager, int? administrationFee, int? priceListId)
        {
            // Declared outside the using block so the id stays available after the command is
            // disposed.
            int jobId;

            // Create the job through the stored procedure and read back the new id
            using (var command = Db.SqlProc("JobManCreateNew", new
            {
                CompanyId = request.CompanyId,
                UserId = UserSession.UserId,
                JobName = request.Name,
                ProjectId = request.ProjectId,
                TemplateJobId = 0,
                JobTypeId = request.JobTypeId,
                CompanyDepartmentId = request.CompanyDepartmentId,
                StartDate = request.StartDate,
                DeliveryDate = request.DeliveryDate,
                StatusId = 1,
                ProjectManagerId = projectManager,
                AccountManagerId = accountManager,
                AdministrationFee = administrationFee,
                Billable = true,
                Active = true,
                PriceListId = priceListId,
                ResponsibleId = UserSession.UserId
            }))
            {
                // The parameter goes in as null and the procedure writes the new job's id back
                // into it, so it must be added before execution.
                var jobIdParameter = command.AddParam("JobId", null, ParameterDirection.InputOutput);
                await command.ExecuteNonQueryAsync();
                // The value is read only after the command has run, since before that it holds
                // only the null input.
                jobId = Convert.ToInt32(jobIdParameter.Value);
            }

            // Save dimension values of the new job
            Request.Items["PortalUserDimensionHack"] = true;
            // Each key/value pair in request.Dimensions becomes one entry, so {3: "North"} is sent
            // as Number 3 with Value "North". The Request.Items flag set just before is visible to
            // the resolved service only for this call.
            await ResolveAsync(
                new DimensionValue
                {
                    Id = jobId,
                    Key = DimensionReferenceKey.Job,
                    Data = request.Dimensions.Select(x => new DimensionValueData { Number = x.Key, Value = x.Value }).ToList()
                },
                HttpMethods.Post);
            // Removing the flag here keeps it out of every later resolved call in the same
            // request.
            Request.Items.Remove("PortalUserDimensionHack");

            // This must follow the insert, because CreatePostingConfiguration loads the job row by
            // this id.
            await RunInProcessAsync(() => SaveNewJobPropertiesAsync(jobId, request));

            if (request.CustomCodes != null)
            {
                await RunInProcessAsync(() => AddCustomCodesToNewJob(request, jobId));
            }

            // Returns a bool. False stops the method at the early return below, so no details,
            // tags or briefing are written for the job.
            var detailsDeleted = await ResolveAsync<bool>(
                new JobDescriptionDetailDeleteInternalRequest { JobId = jobId },
                HttpMethods.Delete);

            if (!detailsDeleted)
            {
                return jobId;
            }

            // The job is read back here only for its JobTypeId, which picks the briefing template
            // further down.
            var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = jobId }, HttpMethods.Get);
            var jobDetails = await ResolveAsync<List<JobDetail>>(new JobDescriptionsInternalRequest { Id = jobId }, HttpMethods.Get);

            // Fill the job details from the job type data
            if (request.JobTypeData != null && jobDetails.Count() > 0)
            {
                // Every job type entry is written to every detail, so two details and three
                // entries give six PUT calls. When JobTypeData is null or no details exist,
                // nothing is written.
                foreach (var jobDetail in jobDetails)
                {
                    foreach (var jobTypeDetail in request.JobTypeData)
                    {
                        await ResolveAsync<JobDetailData>(
                            new JobDetailDataInternalPutRequest
                            {
                                Data = new JobDetailData
                                {
                                    DetailId = jobDetail.Id,
                                    SubjectText = jobTypeDetail.Subject,
                                    Context = jobTypeDetail.Content,
                                    SubjectNumber = jobTypeDetail.DetailIndex,
                                    DisplayLine = jobTypeDetail.Show,
                                    Active = jobTypeDetail.Active
                                }
                            },
                            HttpMethods.Put);
                    }
                }
            }

            // Attach tags
            if (request.TagIdsData != null)
            {
                var tags = await ResolveAsync<List<TagDTO>>(
                    request.TagIdsData.Select(x => new TagRequest { Id = x }).ToArray(),
                    HttpMethods.Post);
                // Each tag name gets a leading "#", so a tag named "Urgent" is sent as "#Urgent".
                var tagNames = tags.Select(x => "#" + x.TagName).ToList();

                await ResolveAsync<List<TagDTO>>(
                    new InsertMultiplyTagsRequest { Tags = tagNames, ReferenceId = jobId, ReferenceType = 2 },
                    HttpMethods.Put);
            }

            // Briefing from the request or from the job type template
            Stream briefStream = null;
            // Only a null BriefingData falls back to the template. Any non-null value, even an
            // empty one, is used as the briefing.
            if (request.BriefingData == null)
            {
                var briefingTemplate = await ResolveAsync<HttpResult>(
                    new JobTypeBriefingTemplate { CompanyId = request.CompanyId, Id = job.JobTypeId },
                    HttpMethods.Get);

                // The template is used only when the response is 200 OK and has a stream.
                // Otherwise briefStream stays null and no briefing document is saved.
                if (briefingTemplate != null && briefingTemplate.StatusCode == HttpStatusCode.OK && briefingTemplate.ResponseStream != null)
                {
                    briefStream = briefingTemplate.ResponseStream;
                }
            }
            else
            {
                // The request's briefing text is turned into a UTF-8 byte stream, so both sources
                // give the processing step a Stream.
                briefStream = new MemoryStream(Encoding.UTF8.GetBytes(request.BriefingData));
            }

            if (briefStream != null)
            {
                try
                {
                    await RunInProcessAsync(async () =>
                    {
                        // The processed HTML comes back as a stream and is saved against the job.
                        // The using block disposes it after the save.
                        using (var documentStream = await ResolveAsync<Stream>(
                            new ProcessDocumentTemplatesRequest { Stream = briefStream, JobId = jobId, Format = "html" },
                            HttpMethods.Get))
                        {
                            await ResolveAsync(
                                new SaveDocumentRequest { RefId = jobId, RefType = 5, Format = "html", RequestStream = documentStream },
                                HttpMethods.Post);
                        }
                    });
                }
                finally
                {
                    // Runs whether processing succeeds or throws, so the template or text stream
                    // is closed in both cases.
                    briefStream.Close();
                    briefStream.Dispose();
                }
            }

            return jobId;
        }

        /// <summary>
        /// The new job's settings from its customer (written: no file holds it): the posting configuration, the step the
        /// employee job create (JobService.PostingConfiguration) takes after the dimension values, through CreatePostingConfiguration.
        /// </summary>
        private async Task SaveNewJobPropertiesAsync(int jobId, JobCreateContactRequest request)
        {
            // The request carries only the customer id, so the full Customer is resolved first and
            // passed on to the posting configuration.
            var customer = await ResolveAsync<Customer>(new CustomerRequest { Id = request.CustomerId });
            await CreatePostingConfiguration(customer, jobId);
        }

        // Moved, unchanged, from the left-out JobService.CreateSteps: the contact job create's helpers.
        /// <summary>
        /// Add custom code to newly created job
        /// </summary>
        /// <param name="request"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        private async Task AddCustomCodesToNewJob(JobCreateContactRequest request, int jobId)
        {
            // Each key/value pair becomes a separate PUT call, with the key as CodeId and the
            // value as Value.
            foreach (var item in request.CustomCodes)
            {
                await ResolveAsync(new CustomCodeInsertInternalRequest
                {
                    ReferenceType = 2,
                    ReferenceId = jobId,
                    CodeId = item.Key,
                    Value = item.Value   
                }, HttpMethods.Put);
            }        
        }

        /// <summary>
        /// Checks whether the access setting belongs to the customer and grants job briefing access.
        /// </summary>
        private static bool HasCustomerJobBriefingAccess(JobCreateContactRequest request, ContactCustomerAccessSetting setting)
        {
            // Both conditions must hold. A setting for another customer returns false even when
            // its JobBriefingAccess is 1.
            return setting.CustomerId == request.CustomerId && setting.JobBriefingAccess == 1;
        }

        /// <summary>
        /// Checks whether the dimension option is the requested job type.
        /// </summary>
        private static bool IsRequestedJobType(JobCreateContactRequest request, DimensionOption option)
        {
            // request.JobTypeId is nullable, and .Value throws InvalidOperationException when it
            // has no value, so callers need a job type set.
            return option.Id == request.JobTypeId.Value;
        }

        /// <summary>
        /// Applies the posting configuration of the customer to the job.
        /// </summary>
        /// <param name="customer"></param>
        /// <param name="jobId"></param>
        private async Task CreatePostingConfiguration(Customer customer, int jobId)
        {
            // The job is read straight from the database, so its Billable, CompanyId and
            // ProjectRetainerDeliveryJob are the stored values.
            var job = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Job>(jobId);

            var postSpecification = await ResolveAsync<FinancePostingConfigurationDimensionResponse>(new GetPostSpecificationForJobRequest
            {
                Billable = job.Billable,
                CompanyId = job.CompanyId,
                CustomerId = customer.Id,
                ProjectRetainerDeliveryJob = job.ProjectRetainerDeliveryJob,
                DimensionValues = ConvertJobToDimensionValue(job)
            });

            // Applies the posting specification to the job with an empty change dictionary and
            // null as the last argument.
            await changePostingConfiguration(job.Id, postSpecification, new Dictionary<int, DimensionValueChange>(), null);
        }

        #endregion
    }
}
