/*
 * Reads and updates the per-company permission records of customers. Reads are OrmLite queries
 * joined to Company that keep only active companies of the customer type. Writes go through a
 * patch object: the array Patch and the legacy Post both funnel into the single Patch, which
 * validates job-number ranges, lengths, fixed keys, price list and finance manager, then executes
 * and re-reads the row through the by-id Get. Employee access is changed separately through a
 * stored procedure. Two private helpers gather job folder UNC entries and check folder names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.Responses.FluentValidations; (namespace held by no part)


namespace WorkBook.Resources.Module.Services
{
	public partial class CustomerService : WorkBookService
	{
		/// <summary>
		/// Resolves one internal request per job id, in input order, and flattens the results; an
		/// empty list gives an empty result and a repeated id is queried again, adding its entries
		/// twice.
		/// </summary>
		private async Task<List<GetJobFolderUncListResultDTO>> GetJobFolderUNCList(List<int> JobIds)
		{
			var result = new List<GetJobFolderUncListResultDTO>();
			foreach (var jobId in JobIds)
			{
				var jobFolderUNCList = await RunInProcessAsync(async () => await ResolveAsync(new GetJobFolderUncListInternalRequest
				{
					JobId = jobId
				}));

				// Once the entries are flattened into one list, the JobId stamped here is the only
				// link back to the job they were fetched for.
				jobFolderUNCList.ForEach(x =>
					{
						x.JobId = jobId;
					});

				result.AddRange(jobFolderUNCList);
			}
			return result;
		}

		private void ValidateFolderName(string folderName)
		{
			// Slashes are checked first so both separators are named in one message, and the
			// backslash is rejected even where the platform's invalid-character lists leave it
			// out; a null name throws NullReferenceException here.
			if (folderName.Contains("\\") || folderName.Contains("/"))
				throw new WorkBookMessageException(String.Format(GetMessage(MessageEnum.Jobs_FolderNameIllegalChars), "\\ or /"), MessageEnum.Jobs_FolderNameIllegalChars);

			// The first offending character found is put into the message and stops the check.
			foreach (char c in System.IO.Path.GetInvalidPathChars())
			{
				if (folderName.Contains(c))
					throw new WorkBookMessageException(String.Format(GetMessage(MessageEnum.Jobs_FolderNameIllegalChars), c), MessageEnum.Jobs_FolderNameIllegalChars);
			}

			foreach (char c in System.IO.Path.GetInvalidFileNameChars())
			{
				if (folderName.Contains(c))
					throw new WorkBookMessageException(String.Format(GetMessage(MessageEnum.Jobs_FolderNameIllegalChars), c), MessageEnum.Jobs_FolderNameIllegalChars);
			}
		}

		#region GET - CustomerCompanyPermission

		/// <summary>
		/// Returns every permission row of the given company, or an empty list when that company is
		/// inactive or not of the customer type; ids of 0 or less throw.
		/// </summary>
		public async Task<List<CustomerCompanyPermission>> Get(CustomerCompanyPermissionActiveCompanyRequest request)
		{
			if (0 >= request.CompanyId)
				throw new ArgumentOutOfRangeException(nameof(request.CompanyId), request.CompanyId, "Company id must be larger then 0");

			var exp = Db.From<CustomerCompanyPermission>();
			exp.Join<CustomerCompanyPermission, Company>((customer, company) => customer.CompanyId == company.Id);
			exp.Where<Company>(x => x.Active == true && x.CompanyType == (int)CompanyTypeEnum.Customer && x.Id == request.CompanyId);

			return await Db.SelectAsync(exp);
		}

		/// <summary>
		/// Get company customer permission by id
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public async Task<CustomerCompanyPermission> Get(CustomerCompanyPermissionIdRequest request)
		{
			if (0 >= request.Id)
				throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "CustomerCompanyPermission id must be larger then 0");

			// If the company filter fails, SingleAsync gives no row, so Patch can also return
			// nothing for a record of an inactive company.
			var exp = Db.From<CustomerCompanyPermission>();
			exp.Join<CustomerCompanyPermission, Company>((customer, company) => customer.CompanyId == company.Id);
			exp.Where<Company>(x => x.Active == true && x.CompanyType == (int)CompanyTypeEnum.Customer);
			exp.Where(x => x.Id == request.Id);
			exp.OrderBy(x => x.CompanyId);
			return await Db.SingleAsync(exp);
		}

		/// <summary>
		/// Use either CustomerId or ClientId. Use ClientId if you also want inactive customers
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentOutOfRangeException"></exception>
		public async Task<CustomerCompanyPermission> Get(CustomerCompanyPermissionCustomerCompanyRequest request)
		{
			if (0 >= request.CompanyId)
				throw new ArgumentOutOfRangeException(nameof(request.CompanyId), request.CompanyId, "Company id must be larger then 0");

			// CustomerId wins over ClientId and is written into the request: CustomerId 5 with
			// ClientId 9 queries customer 5.
			if (request.CustomerId.HasValue)
				request.ClientId = request.CustomerId.Value;

			if (0 >= request.ClientId)
				throw new ArgumentOutOfRangeException(nameof(request.CustomerId), request.ClientId, "Customer id must be larger then 0");

			var exp = Db.From<CustomerCompanyPermission>();
			exp.Join<CustomerCompanyPermission, Company>((customer, company) => customer.CompanyId == company.Id);
			exp.Where<Company>(x => x.Active == true && x.CompanyType == (int)CompanyTypeEnum.Customer);
			exp.Where(x => x.CustomerId == request.ClientId && x.CompanyId == request.CompanyId);
			exp.OrderBy(x => x.CompanyId);
			return await Db.SingleAsync(exp);
		}

		public async Task<IEnumerable<CustomerCompanyPermission>> Get(
			CustomerCompaniesPermissionRequest request)
		{
			if (0 >= request.CustomerId)
				throw new ArgumentOutOfRangeException(nameof(request.CustomerId), request.CustomerId, "Customer id must be larger then 0");

			//make sure that the customer exists
			var customers = await ResolveAsync(new ResourceRequest { Id = request.CustomerId });
			// The customer check runs before the query, so an unknown customer raises an error
			// instead of returning an empty list.
			if (customers == null)
				throw new WorkBookMessageException("Please provide a valid CustomerId.");

			var exp = Db.From<CustomerCompanyPermission>();
			exp.Join<CustomerCompanyPermission, Company>((customer, company) => customer.CompanyId == company.Id);
			exp.Where<Company>(x => x.Active == true && x.CompanyType == (int)CompanyTypeEnum.Customer);
			exp.Where(x => x.CustomerId == request.CustomerId);

			// Sorted in memory after the query rather than in SQL.
			return (await Db.SelectAsync(exp)).OrderBy(x => x.CompanyId);
		}

		/// <summary>
		/// Get list of all available CustomerCompanies
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException"></exception>
		public async Task<List<CustomerCompanyPermission>> Get(CompanyCustomerPermissionRequest request)
		{
			// Inner joins keep only rows whose customer is active and where the current session
			// user has an access row with AccessLevel true; with both filters null, every such row
			// is returned.
			if (null == request)
				throw new ArgumentNullException(nameof(request));

			var exp = Db.From<CustomerCompanyPermission>();
			exp.Join<CustomerCompanyPermission, Company>((x, y) => x.CompanyId == y.Id);
			exp.Join<CustomerCompanyPermission, ResourceAccessDTO>((custcomp, access) =>
				custcomp.CustomerId == access.CustomerId &&
				access.ResourceId == UserSession.UserId &&
				access.AccessLevel == true);
			exp.Join<CustomerCompanyPermission, Customer>((x, y) => x.CustomerId == y.Id && y.Active);
			exp.Where<Company>(x => x.Active && x.CompanyType == (int)CompanyTypeEnum.Customer);
			// Each optional filter narrows the result independently, so setting both asks for a
			// single customer-company pair.
			if (request.CompanyId != null)
				exp.Where<CustomerCompanyPermission>(x => x.CompanyId == request.CompanyId.Value);

			if (request.CustomerId != null)
				exp.Where<CustomerCompanyPermission>(x => x.CustomerId == request.CustomerId.Value);

			var customerCompanyPermissionList = await Db.SelectAsync(exp);

			return customerCompanyPermissionList;
		}
		#endregion GET - CustomerCompanyPermission

		#region POST - CustomerCompanyPermission

		/// <summary>
		/// The whole record is turned into a patch dictionary, so it passes every check in Patch,
		/// including the ones on fixed keys.
		/// </summary>
		public async Task<CustomerCompanyPermission> Post(CustomerCompanyPermission request)
		{
			//this shouldn't be used anymore, here for backward compatibility
			return await Patch(new CustomerCompanyPermissionPatchRequest
			{
				Patch = CreatePatchDictionary(request)
			});
		}

		[RequiredRole("2")]
		public async Task<List<CustomerCompanyPermission>> Patch(CustomerCompanyPermissionPatchRequest[] requests)
		{
			// Each element goes through the single Patch with its own checks and its own execute.
			return await requests.MapAsync(async x => await Patch(x));
		}

		/// <summary>
		/// Patch a CustomerCompanyPermission
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		/// <exception cref="Exception"></exception>
		[RequiredRole("2")]
		public async Task<CustomerCompanyPermission> Patch(CustomerCompanyPermissionPatchRequest request)
		{
			// The checks below read Current together with Changed, so a rule fires only when its
			// field is part of this patch.
			var patchObject = await this.PatchObject<CustomerCompanyPermission>(_userSessionProvider, request.Patch);
			var current = patchObject.Current;

			//Makes sure the resource id actually is a customer id
			await ResolveAsync(new ResourceForSetupAccessRequest { ResourceId = current.CustomerId });

			// Both bounds must be set; minimum 5 with maximum 3 fails here when the minimum
			// changed, and at the next check when only the maximum changed.
			if (patchObject.Changed(x => x.NewJobMinimumDigit) && current.NewJobMinimumDigit != null && current.NewJobMaximumDigit != null &&
				current.NewJobMinimumDigit > current.NewJobMaximumDigit)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_MiniumJobNoRange), MessageEnum.CustomerCompanyPermission_MiniumJobNoRange);

			if (patchObject.Changed(x => x.NewJobMaximumDigit) && current.NewJobMinimumDigit != null && current.NewJobMaximumDigit != null &&
				current.NewJobMaximumDigit < current.NewJobMinimumDigit)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_MaximumJobNoRange), MessageEnum.CustomerCompanyPermission_MaximumJobNoRange);

			if (patchObject.Changed(x => x.NewJobStart) && current.NewJobEnd != null && current.NewJobStart != null &&
				current.NewJobStart > current.NewJobEnd)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_MiniumOrderNoRange), MessageEnum.CustomerCompanyPermission_MiniumOrderNoRange);

			if (patchObject.Changed(x => x.NewJobEnd) && current.NewJobEnd != null && current.NewJobStart != null &&
				current.NewJobEnd < current.NewJobStart)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_MaximumOrderNoRange), MessageEnum.CustomerCompanyPermission_MaximumOrderNoRange);

			// With lifted comparisons a null bound is never out of range, so only set values
			// outside 0 to 10 are rejected.
			if (patchObject.AnyChanged(x => new { x.NewJobMinimumDigit, x.NewJobMaximumDigit }) &&
				(current.NewJobMinimumDigit > 10 || current.NewJobMinimumDigit < 0 || current.NewJobMaximumDigit > 10 ||
				 current.NewJobMaximumDigit < 0))
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_OrderNumberLength), MessageEnum.CustomerCompanyPermission_OrderNumberLength);
			// Runs on every patch, not only when these fields change: the text lengths of prefix,
			// suffix and the maximum value are added, so "AB", "X" and 8 give 2 + 1 + 1 = 4, and a
			// total of 10 or more is refused.
			if (current.NewJobPrefix.ToString().Length + current.NewJobSuffix.ToString().Length + current.NewJobMaximumDigit.ToString().Length >= 10)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_PrefixSuffixLength), MessageEnum.CustomerCompanyPermission_PrefixSuffixLength);

			// EmployeeAccess is managed by the stored procedure below; this check comes before the
			// forced change further down, so it only sees what the caller sent.
			if (patchObject.Changed(x => x.EmployeeAccess))
				throw new Exception("You can't change EmployeeAccess through patch");
			if (patchObject.Changed(x => x.CompanyId))
				throw new Exception(GetMessage(MessageEnum.CustomerCompanyPermission_CantChangeCompanyId));

			if (patchObject.Changed(x => x.CustomerId))
				throw new Exception(GetMessage(MessageEnum.CustomerCompanyPermission_CantChangeCustomerId));

			// Setting the price list to null skips the check; any other id must be among those
			// resolved for this customer and company.
			if (patchObject.Changed(x => x.PricelistId) && current.PricelistId != null)
			{
				var availablePriceLists = await ResolveAsync(new CustomerCompaniesVisualizationPriceListRequest
				{
					CustomerId = current.CustomerId,
					CompanyId = current.CompanyId,
					CompanyAccess = true
				});
				if (availablePriceLists.Any(x => x.Id == current.PricelistId.Value) == false)
					throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_PriceListNotAvailableForCustomerCompany), MessageEnum.CustomerCompanyPermission_PriceListNotAvailableForCustomerCompany);
			}

			// Applied after all rejections, so the forced value only reaches the save when every
			// check has passed.
			if (patchObject.Changed(x => x.NewJobPermission) && current.NewJobPermission > 0)
				patchObject.Current.EmployeeAccess = true; //can't be false when newjobpermission is anything else then 0

			// A null finance manager is accepted; a set id must match an existing Employee row.
			if (patchObject.Changed(x => x.FinanceManagerId) && current.FinanceManagerId.HasValue &&
				 !await Db.ExistsAsync<Employee>(emp => emp.Id == current.FinanceManagerId.Value))
				throw new WorkBookMessageException(GetMessage(MessageEnum.CustomerCompanyPermission_FinanceManagerEmployeeDoesntExist), MessageEnum.CustomerCompanyPermission_FinanceManagerEmployeeDoesntExist);

			//execute this last always
			await patchObject.Execute();

			//return patched object
			return await Get(new CustomerCompanyPermissionIdRequest { Id = patchObject.Current.Id });
		}

		/// <summary>
		/// Update Employee access for a Company Customer
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		[RequiredRole("2")]
		public async Task<List<CustomerCompanyPermissionErrorMessagesTemp>> Post(CustomerCompanyUpdateEmployeeAccessRequest request)
		{
			//Set default values when necessary
			request.SetAllNotInvolved ??= false;

			//Makes sure the resource id actually is a customer id
			await ResolveAsync(new ResourceForSetupAccessRequest { ResourceId = request.CustomerId });

			// The procedure is given the session user and the defaulted SetAllNotInvolved; the
			// command is disposed when the method returns.
			using var command = Db.SqlProc("CustCompUpdateEmployeeAccess", new
			{
				EmployeeId = UserSession.UserId,
				CompanyId = request.CompanyId,
				CustomerId = request.CustomerId,
				NewStat = request.NewStat,
				CheckOnly = request.CheckOnly,
				SetAllNotInvolved = request.SetAllNotInvolved
			});

			// Each row the procedure returns becomes one error-message entry; CheckOnly is handed
			// on to the procedure as given.
			return await command.ConvertToListAsync<CustomerCompanyPermissionErrorMessagesTemp>();
		}

		#endregion POST - CustomerCompanyPermission
	}
}
