using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job;
using System.Collections.Generic;

namespace WorkBook.Jobs.Logic
{
	public interface IJobServiceLogic
	{
		public Task ValidateCostingCode(Job job);
		/// <summary>
		/// Returns a query expression rather than results, so callers can add to it before it runs.
		/// Every argument is optional, and access defaults to Read.
		/// </summary>
		public Task<SqlExpression<Job>> GetJobs(
			int? resourceId = null, 
			CompanyEmployeeAccess accessType = CompanyEmployeeAccess.Read, 
			bool? customerDisplay = null,
			List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels = null,
			JobAccessLoadingType loadType = JobAccessLoadingType.Link);
		public Task<List<CustomerProject>> GetAccessibleProjects(ProjectRequest[] requests);

		public Task ValidateIfJobPriceIsEditable(CanEditJobPriceRequest request);

		/// <summary>
		/// Takes only a company id, so the result covers that whole company.
		/// </summary>
		public Task<List<int>> GetJobProjectManagerIds(int companyId);

		/// <summary>
		/// True when a retainer project of the company has a delivery job whose price list differs
		/// from its master job's.
		/// </summary>
		public Task<bool> CheckMasterDeliveryJobsPriceLists(CheckMasterDeliveryJobsPriceListsRequest request);
	}
}
