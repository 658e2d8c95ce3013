/*
 * Duplicates a job under validated status, project, dates and dimensions, then hands the prepared
 * job to an inner creation step inside one transaction. The source job is loaded and rejected if
 * missing, a retainer master, or lacking a reserved number range when one is requested. The status
 * is normalised against the JobsId system variable, and past delivery and start dates are moved
 * forward. Mandatory dimension values are moved out of the dimension list into
 * MandatoryDimensions, and the delivery dimension is held separately. Shared instance fields carry
 * this prepared state to InnerCreateDuplicate, and the method returns the last job that step
 * recorded in createdJobs.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Jobs.Module.Services
{
    using WorkBook.Shared.ServiceModel.DTO.Dimension;

    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// ServiceStack dispatches PUT to the Put handler for this request type, so this handler
        /// serves the other verbs.
        /// </summary>
        public async Task<Job> Any(JobDuplicateRequest request)
        {
            var job = await Get(new JobRequest() { Id = request.OriginalJobId });

            if (job == null)
            {
                throw MessageException(MessageEnum.Job_Not_Found);
            }

            if (job.ProjectRetainerMasterJob)
            {
                throw MessageException(MessageEnum.Cannot_duplicate_retainer_master_job);
            }

            // With a sequence requested, at least one JobNew row locked by the current user must
            // fall inside SequenceStart to SequenceEnd inclusive.
            if (request.CreateJobNumSequence &&
                await Db.ExistsAsync<JobNew>(x => x.RecordLockUserId == UserSession.UserId && x.Id >= request.SequenceStart && x.Id <= request.SequenceEnd) == false)
            {
                throw MessageException(MessageEnum.Job_CreateJobNumSequenceMessage);
            }

            // The request's project wins over the job's own project. Either way it must exist and
            // be active.
            var customerProject = await ResolveAsync<CustomerProject>(new ProjectRequest { Id = request.ProjectId ?? job.ProjectId });
            if (customerProject == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.No_project_assignment), MessageEnum.No_project_assignment);
            }
            if (customerProject.Active == false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.The_assigned_project_is_not_active), MessageEnum.The_assigned_project_is_not_active);
            }

            job.StatusId = request.SelectedStatusId ?? job.StatusId;

            var refactorOptionJobStatus = GetSystemVariable<int>(SystemVariableEnum.RefactorOption_JobStatus);

            var jobVariableId = GetSystemVariable<string>(SystemVariableEnum.JobsId);

            // Without a JobsId system variable, the allowed set is just {0}. Otherwise it is built
            // from the comma-separated list.
            var jobsIdArray = new HashSet<int> { 0 };
            if (jobVariableId != null)
                jobsIdArray =
                    jobVariableId
                    .Split(',')
                    .Select(x => x.ToInt()).ToWBHashSet();

            //  Set default job status if current job doesn't have a valid one
            if ((job.StatusId < 4 && jobsIdArray.Contains(job.StatusId) == false) || job.StatusId > 3)
            {
                // Reached for any status above 3, or a status below 4 that is not allowed. For
                // example, with JobsId "1,2" and RefactorOption_JobStatus 5, status 3 becomes 1,
                // the set's minimum, while status 2 is kept.
                if (!jobsIdArray.Contains(refactorOptionJobStatus))
                {
                    job.StatusId = jobsIdArray.Min();
                }
                else
                {
                    job.StatusId = refactorOptionJobStatus;
                }
            }

            var customerCompanyPermission =
                await ResolveAsync<CustomerCompanyPermission>(
                    new CustomerCompanyPermissionCustomerCompanyRequest
                    {
                        ClientId = job.CustomerId,
                        CompanyId = job.CompanyId
                    });

            // Stores the permission on the instance field of the same name so later steps in this
            // request can read it.
            this.customerCompanyPermission = customerCompanyPermission;

            GetSystemVariable<bool>(SystemVariableEnum.JobRootId);

            // A null delivery date counts as past, so it is always replaced.
            if ((job.LeveringsDato ?? new DateTime(2000, 1, 1)) < DateTime.UtcNow)
            {
                job.LeveringsDato = (job.LeveringsDato ?? DateTime.UtcNow).AddDays(3);
                // Moves to the last day of the month three days ahead. A date on the 28th of a
                // 30-day month becomes the last day of the following month.
                job.LeveringsDato = new DateTime(job.LeveringsDato.Value.Year, job.LeveringsDato.Value.Month, DateTime.DaysInMonth(job.LeveringsDato.Value.Year, job.LeveringsDato.Value.Month));
            }

            if (job.StartDate < DateTime.UtcNow.Date)
            {
                job.StartDate = DateTime.UtcNow.Date;
            }

            // The end date is reset on every call and is kept only when it is today or later.
            duplicatedEndDate = null;
            if (job.EndDate >= DateTime.UtcNow.Date)
            {
                duplicatedEndDate = job.EndDate;
            }

            dimensionvalues = await ResolveAsync<DimensionValue>(new JobDimensionValuesRequest { Id = job.Id });
            var visiableDimension = dimensionvalues;
            visiableDimension.Data = await ResolveAsync<List<DimensionValueData>>(new DimensionValueSanitizeRequest
            {
                Values = dimensionvalues.Data,
                CompanyId = job.CompanyId,
                Active = true
            });

            var missingDimension = new List<int>
            {
                11,
                RecalculationJobFiguresFrequencyDefaultValue,
                19,
                23,
                31
            };

            // Lists the active, job-enabled, non-optional dimensions. The ids in missingDimension
            // are removed first, so they are never enforced as mandatory.
            var usedDimensions = await ResolveAsync<List<Shared.ServiceModel.DTO.Dimension.Dimension>>(
                new DimensionAllVisualizationRequest
                {
                    JobEnable = true,
                    JobIsOptional = false,
                    Active = true
                });

            foreach (var item in missingDimension)
            {
                var dimension = usedDimensions.SingleOrDefault(x => x.Id == item);

                if (dimension != null)
                {
                    usedDimensions.Remove(dimension);
                }
            }

            MandatoryDimensions = new Dictionary<int, int>();

            foreach (var item in usedDimensions)
            {
                // Skips any dimension that is not mandatory, not active or not enabled for jobs.
                if (item.JobMandatory == false || item.Active == false || item.JobEnable == false)
                {
                    continue;
                }

                // Duplicate entries for one dimension number would make SingleOrDefault throw.
                var dimensionExist = dimensionvalues.Data.SingleOrDefault(x => x.Number == item.Id);

                if (dimensionExist != null && dimensionExist.Value != null)
                {
                    // Mandatory values move from dimensionvalues.Data into MandatoryDimensions, so
                    // they are not carried twice.
                    MandatoryDimensions[dimensionExist.Number] = (int)dimensionExist.Value;
                    dimensionvalues.Data.Remove(dimensionExist);
                    continue;
                }
                // The first mandatory dimension without a value stops the duplication, with its
                // name in the message.
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.This_job_requires_a_x_dimension), item.Name), MessageEnum.This_job_requires_a_x_dimension);
            }

            // The value for dimension number 16 is held in its own field and removed from the
            // general list.
            duplicatedJobDeliveryDimension = dimensionvalues.Data.SingleOrDefault(x => x.Number == 16);

            if (duplicatedJobDeliveryDimension != null)
            {
                dimensionvalues.Data.Remove(duplicatedJobDeliveryDimension);
            }

            // Reset before the transaction so the emptiness check below sees only jobs created in
            // this call.
            createdJobs = new List<int>();

            ReuseConnection();

            // The whole inner creation runs in one transaction on the reused connection.
            await this.CreateTransactionAsync(async () =>
            {
                await InnerCreateDuplicate(job, request);
            });

            if (createdJobs.Count == 0)
            {
                throw new WorkBookServerException($"No job was created");
            }

            // When several jobs are created, the last recorded id is the one returned.
            return await Db.SingleByIdAsync<Job>(createdJobs.Last());
        }
    }
}
