using System.Data;
using System.Data.Common;
using WorkBook.AI.Selvomex;
// using WorkBook.AI.Interfaces.Interfaces.Services.Embedding.Embedding; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Enums; (namespace held by no part)
// using WorkBook.Jobs.Logic.Validator; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Repositories; (namespace held by no part)
// using WorkBook.Settings.Logic.Services; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.BusinessLogic; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Cache; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Services; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Utility; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.Media.Ocr; (namespace held by no part)
// using WorkBook.Shared.Media.Tiff; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Core.Address; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Assignment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Employee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
// using WorkBook.Shared.ServiceModel.DTO.Core.Unit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Finance.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Finance.OrmLite; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAccounting; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.DTO.License; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Logging; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Scen; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Customer; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Steering; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Shared; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Time; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Enums;
// using WorkBook.Shared.ServiceModel.Patch; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Patch.Interface; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.Core.Assignment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Assignment.Reducers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Employee; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
// using WorkBook.Shared.ServiceModel.Requests.Core.Unit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Requests.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Finance.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAccounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAccounting.Marking; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Logging; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Scen; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Academy; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Export; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Import; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Requests.SystemManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Time; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Time.Validator; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Shared.Patch.DTO; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Shared.Patch.Patch; (namespace held by no part)
// using WorkBook.Utility.Abstractions.DI; (namespace held by no part)
using System.Collections.Concurrent;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
// using WorkBook.AI.Selvomex.Dmsd; (namespace held by no part)
// using WorkBook.Backend.Module.Job; (namespace held by no part)
// using WorkBook.Backend.Module.Job.AddendaCode; (namespace held by no part)
// using WorkBook.Backend.Module.Job.JobHelpers; (namespace held by no part)
// using WorkBook.Backend.Module.Job.Services; (namespace held by no part)
// using WorkBook.Backend.Module.Job.Validators; (namespace held by no part)
// using WorkBook.Conversation.Module.Conversation; (namespace held by no part)
using WorkBook.Jobs.BusinessModel;
// using WorkBook.Jobs.DataAccess.Repositories; (namespace held by no part)
// using WorkBook.Jobs.Logic.Services; (namespace held by no part)
// using WorkBook.Jobs.Logic.Validator.Jobs.Job; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.Validator; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services
{
#pragma warning disable CS0618
	[Authenticate]
	public partial class JobService : WorkBookService
	{
		/// <summary>
		/// Returns the folder paths for the job that the patch currently points to.
		/// </summary>
		private async Task<List<GetJobFolderUncListResultDTO>> GetJobFolderUncList(IPatchDataObject<Job> po)
		{
			return await ResolveAsync<List<GetJobFolderUncListResultDTO>>(
			new GetJobFolderUncListInternalRequest()
			{
				JobId = po.Current.Id
			});
		}

		/// <summary>
		/// Rebuilds the posting configuration of an existing job from its current values and the
		/// dimension changes in the patch, including a customer change caused by a project change.
		/// </summary>
		private async Task UpdateJobPostingConfiguration(IPatchDataObject<Job> po, int newCustId)
		{
			// The specification uses the customer passed in, not one read from the job, so it
			// follows the new customer even before the project change is saved.
			var postSpecification = await ResolveAsync<FinancePostingConfigurationDimensionResponse>(
			new GetPostSpecificationForJobRequest()
			{
				Billable = po.Current.Billable,
				CompanyId = po.Current.CompanyId,
				CustomerId = newCustId,
				ProjectRetainerDeliveryJob = po.Current.ProjectRetainerDeliveryJob,
				DimensionValues = ConvertJobToDimensionValue(po.Current)
			});
			var dimensionValueChanges = ConvertJobPatchObjectToDimensionValueChanges(po);
			// The customer can only differ from the old one when the project changed, so the old
			// customer is looked up only in that case.
			if (po.Changed(x => x.ProjectId))
			{
				var query = Db.From<CustomerProject>();
				query.Where(x => x.Id == po.Original.ProjectId);
				query.Select(x => x.ResourceId);
				// Reads the customer of the project the job had before the patch, since the
				// current project is the one being compared against.
				var oldCustId = await Db.ScalarAsync<int>(query);
				// A customer change is recorded only when the project change also moves the job to
				// another customer. For example, moving from project 10 (customer 3) to project 11
				// (customer 3) adds nothing, while moving to a project of customer 5 adds the
				// change 3 to 5.
				if (oldCustId != newCustId)
				{
					// The customer change is stored under
					// RecalculationJobFiguresFrequencyDefaultValue, alongside the dimension
					// changes taken from the patch.
					dimensionValueChanges.Add(RecalculationJobFiguresFrequencyDefaultValue, new DimensionValueChange()
					{
						OldValue = oldCustId,
						NewValue = newCustId
					});
				}
			}
			await changePostingConfiguration(po.Current.Id, postSpecification, dimensionValueChanges, null);
		}

		/// <summary>
		/// Creates the job, stores its mandatory dimension values, then sets up its posting
		/// configuration using the project's customer. The order matters because each step needs
		/// the result of the one before it.
		/// </summary>
		private async Task CreateJobWithPostingConfiguration(JobCreateRequest request, CustomerProject project, JobCreateEmployeeResult jobInfo, JobCreateInternalRequest jobCreateInternalRequest)
		{
			await RunInProcessAsync(async () =>
			{
				// JobId is set here and every later step uses it, so the create must finish before
				// the dimension values and the posting setup are written.
				jobInfo.JobId = (await Put(jobCreateInternalRequest)).Id;
			});
			// Dimension values are posted only when the request carries mandatory dimensions; with
			// none, no dimension values are written for the job.
			if (request.MandatoryDimensions.Any())
			{
				await ResolveAsync((object)new DimensionValue()
				{
					Id = jobInfo.JobId,
					Key = DimensionReferenceKey.Job,
					Data = request.MandatoryDimensions.Select(x => new DimensionValueData()
					{
						Number = x.Key,
						Value = x.Value
					}).ToList()
				}, "POST", null);
			}
			// The job is read back after its dimension values are posted, so the posting
			// specification below is built from the stored row rather than the request.
			var newJob = await Db.SingleByIdAsync<Job>(jobInfo.JobId);
			await RunInProcessAsync(async () =>
			{
				var postSpecification = await ResolveAsync<FinancePostingConfigurationDimensionResponse>(
				new GetPostSpecificationForJobRequest()
				{
					Billable = newJob.Billable,
					CompanyId = newJob.CompanyId,
					CustomerId = project.ResourceId,
					ProjectRetainerDeliveryJob = newJob.ProjectRetainerDeliveryJob,
					DimensionValues = ConvertJobToDimensionValue(newJob)
				});
				// A new job has no earlier dimension values, so an empty change set is passed and
				// the configuration is built from the specification alone.
				await changePostingConfiguration(newJob.Id, postSpecification, new Dictionary<int, DimensionValueChange>(), null);
			});
		}
	}
}
