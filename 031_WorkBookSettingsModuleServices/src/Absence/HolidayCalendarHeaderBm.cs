using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.Module.Services.Absence;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Settings.BusinessModel.Absence
{
	/// <summary>
	/// The holiday calendar header business model that AbsenceSettingsService's Post / Delete(HolidayCalendarHeader) go through
	/// (namespace WorkBook.Settings.BusinessModel.Absence, which no part held; its one user is this part). Written from those
	/// callers, on the service's built create and delete of a header: Add creates it as Put(HolidayCalendarHeaderCreateRequest)
	/// does (name set, trimmed, unique); StartDelete(..).DeleteInstance() deletes it as Delete(HolidayCalendarHeaderDeleteRequest)
	/// does (refused while an employee or company uses it; its holidays first) and returns the header as it was stored.
	/// </summary>
	public class HolidayCalendarHeaderBm
	{
		private readonly AbsenceSettingsService _service;

		public HolidayCalendarHeaderBm(AbsenceSettingsService service)
		{
			_service = service;
		}

		public Task<HolidayCalendarHeader> Add(HolidayCalendarHeader header) =>
			_service.Put(new HolidayCalendarHeaderCreateRequest { Name = header.CalendarName });

		public Deletion StartDelete(HolidayCalendarHeader header) => new Deletion(_service, header.Id);

		public class Deletion
		{
			private readonly AbsenceSettingsService _service;
			private readonly int _id;

			internal Deletion(AbsenceSettingsService service, int id)
			{
				_service = service;
				_id = id;
			}

			public async Task<HolidayCalendarHeader> DeleteInstance()
			{
				var stored = await _service.Db.SingleByIdAsync<HolidayCalendarHeader>(_id);
				await _service.Delete(new HolidayCalendarHeaderDeleteRequest { Id = _id });
				return stored;
			}
		}
	}
}
