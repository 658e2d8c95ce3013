using System.Collections.Generic;
using System.Threading.Tasks;
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility.Abstractions;
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.RestEngine.Builders
{
	/// <summary>
	/// IJobAccessDtoBuilder interface
	/// </summary>
	public interface IJobAccessDtoBuilder
	{
		/// <summary>
		/// BuildAsync method
		/// </summary>
		/// <returns></returns>
		Task<Result<JobAccessDto>> BuildAsync();
		/// <summary>
		/// WithAccessType method
		/// </summary>
		/// <param name="accessType"></param>
		/// <returns>JobAccessDtoBuilder</returns>
		JobAccessDtoBuilder WithAccessType(CompanyEmployeeAccess accessType);
		/// <summary>
		/// WithAlwaysLoadedTabels method
		/// </summary>
		/// <param name="alwaysLoadedTabels"></param>
		/// <returns>JobAccessDtoBuilder</returns>
		JobAccessDtoBuilder WithAlwaysLoadedTabels(List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels);
		/// <summary>
		/// WithCustomerDisplay method
		/// </summary>
		/// <param name="customerDisplay"></param>
		/// <returns>JobAccessDtoBuilder</returns>
		JobAccessDtoBuilder WithCustomerDisplay(bool? customerDisplay);
		/// <summary>
		/// WithLoadType method
		/// </summary>
		/// <param name="jobAccessLoadingType"></param>
		/// <returns>JobAccessDtoBuilder</returns>
		JobAccessDtoBuilder WithLoadType(JobAccessLoadingType jobAccessLoadingType);
		/// <summary>
		/// WithResourceId method
		/// </summary>
		/// <param name="resourceId"></param>
		/// <returns>JobAccessDtoBuilder</returns>
		JobAccessDtoBuilder WithResourceId(int? resourceId);
	}
}
