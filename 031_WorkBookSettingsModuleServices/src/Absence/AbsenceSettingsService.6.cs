using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
// using WorkBook.RestEngine.Shared.Access.Annotations.Roles; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Exceptions; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Module.Access; (namespace held by no part)
// using WorkBook.Settings.Module.Access.Annotations; (namespace held by no part)
// using WorkBook.Shared.Constants.Fields; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Payroll; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.Absence;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
// using WorkBook.Shared.ServiceModel.Requests.Settings.General; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Absence; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Company; (namespace held by no part)
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services.Absence
{
	/// <summary>
	/// Service for managing absence code settings
	/// </summary>
	[Authenticate]
	public partial class AbsenceSettingsService : WorkBookService
	{
		/// <summary>
		/// Request to get absence code limitations
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<AbsenceCodeLimitation>> Get(AbsenceCodeLimitationsRequest request)
		{
			var query = Db.From<AbsenceCodeLimitation>();
			query.Where(x => x.AbsenceCodeId == request.AbsenceCodeId);
			var limitations = await Db.SelectAsync(query);

			return limitations;
		}

		/// <summary>
		/// Request to get an absence code limitation
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<AbsenceCodeLimitation> Get(AbsenceCodeLimitationRequest request)
		{
			return await Db.SingleByIdAsync<AbsenceCodeLimitation>(request.Id);
		}

		/// <summary>
		/// Request to get company holiday periods
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<CompanyHolidayPeriod>> Get(CompanyHolidayPeriodsRequest request)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));

			if (!request.CompanyId.HasValue)
				request.CompanyId = UserSession.CompanyId;

			var query = Db.From<CompanyHolidayPeriod>();
			if (request.CompanyId.HasValue)
				query.Where(x => x.CompanyId == request.CompanyId);
			else
				query.Where(x => x.CompanyId == UserSession.CompanyId);

			if (request.StartDate.HasValue)
				query.Where(x => x.StartDate <= request.StartDate);

			if (request.EndDate.HasValue)
				query.Where(x => x.EndDate >= request.EndDate);

			if(request.ExcludeHiddenPeriods)
				query.Where(x => x.HiddenPeriod == false);

			var holidayPeriods = await Db.SelectAsync(query);
			return holidayPeriods;
		}

		/// <summary>
		/// Request to get company holiday periods
		/// </summary>
		/// <param name="requests"></param>
		/// <returns></returns>
		public async Task<List<CompanyHolidayPeriod>> Get(params CompanyHolidayPeriodsRequest[] requests)
		{
			List<CompanyHolidayPeriod> retPeriods = new List<CompanyHolidayPeriod>();
			foreach (CompanyHolidayPeriodsRequest request in requests)
			{
				var periods = retPeriods;
				periods.AddRange(await Get(request));
			}
			return retPeriods;
		}

		/// <summary>
		/// Request to get the latest company holiday period of a company
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<CompanyHolidayPeriod> Get(CompanyHolidayPeriodLatestRequest request)
		{
			await CheckAccessToSettings(request.CompanyId, true);

			var query = Db.From<CompanyHolidayPeriod>();
			query.Where(x => x.CompanyId == request.CompanyId);
			query.OrderByDescending(x => x.EndDate);

			var holidayPeriod = await Db.SingleAsync(query);

			return holidayPeriod;
		}

		/// <summary>
		/// Request to get a holiday calendar
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<HolidayCalendar> Get(HolidayCalendarRequest request)
		{
			var calendar = await Db.SingleByIdAsync<HolidayCalendar>(request.Id);
			return calendar;
		}

		/// <summary>
		/// Post request to update holiday calendar header
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<HolidayCalendarHeader> Post(HolidayCalendarHeaderPatchRequest request)
		{
			await CheckAccessToSettings();

			var existingCalendar = await GetExistingObject(request.Id) as HolidayCalendar;
			var updatedCalendar = GetUpdatedObject(request, existingCalendar);
			var isNew = !updatedCalendar.Id.HasValue;
			var updated = await PatchObject(updatedCalendar, request);

			var calendar = new HolidayCalendarHeader
			{
				Id = updated.Id,
				Name = updated.Name,
				ReadOnly = updated.ReadOnly,
				IsNewRecord = isNew,
				IsModified = !isNew
			};

			return calendar;
		}
	}
}
