using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	// The holiday calendars that the client's CompanySettingsDomainContext loads and the designer lacked.
	public partial class CompanySettingsDataClassesDataContext
	{
		public System.Data.Linq.Table<HolidayCalendarHeader> HolidayCalendarHeaders
		{
			get
			{
				return this.GetTable<HolidayCalendarHeader>();
			}
		}
	}
}
