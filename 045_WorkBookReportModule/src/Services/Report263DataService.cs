/*
 * Produces report 263's rows by reading its saved parameters and handing them to
 * Report263DataLogic, which works through a Report263DataDbContext built over this service. While
 * the parameters are read, an upper-cased report title is saved back under "Txt1" before any rows
 * are fetched.
 */
using ServiceStack;
using WorkBook.Report.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Report.Logic;

namespace WorkBook.Report.Module.Services;

public class Report263DataService : TemplateReportService
{
	private readonly IReport263DataLogic _report263DataLogic;

	public Report263DataService()
	{
		var report263Data = new Report263DataDbContext(this, _dbConnector);
		_report263DataLogic = new Report263DataLogic(this, report263Data);
	}
	#region Structs

	private struct InputParameters
	{
		#region Properties

		public int Scope { get; set; }
		public int ScopeId { get; set; }
		public bool ShowOldEmployee { get; set; }
		public DateTime InventoryDate { get; set; }
		public int LCID { get; set; }
		public bool DanishHolidayActPeriodUse { get; set; }

		#endregion
	}

	#endregion
	#region Main

	[Authenticate]
	[RequiredRole("2")]
	public async Task<List<Report263DTO>> Get(Report263DataRequest request)
	{
		var values = await GetParameterValues(request);

		var reportSettingsStruct = await SetReportSettings(values);

		// ShowOldEmployee is inverted here, so the logic receives true when old employees are to
		// be left out.
		return await _report263DataLogic.GetReport263Data(reportSettingsStruct.Scope,
			  reportSettingsStruct.ScopeId, !reportSettingsStruct.ShowOldEmployee,
			  reportSettingsStruct.InventoryDate, reportSettingsStruct.DanishHolidayActPeriodUse);
	}

	#endregion
	#region Private methods

	private async Task<InputParameters> SetReportSettings(ReportParameterValues values)
	{
		var data = new InputParameters
		{
			Scope = values.Get<int>("Scope"),
			ScopeId = values.Get<int>("ScopeId"),
			ShowOldEmployee = values.Get<bool>("ShowOldEmp"),
			InventoryDate = values.Get<DateTime>("InventoryDate").Date,
			LCID = values.Get<int>("LCID"),
			DanishHolidayActPeriodUse = values.Get<bool>("DanishHolidayActPeriod")
		};

		// LCID is used only for this title, because the data call in Get does not take it.
		string reportTitle = await _report263DataLogic.GetReportTitle(data.Scope, data.ScopeId, data.InventoryDate, data.LCID);

		await values.Save("Txt1", reportTitle.ToUpper()); // "Title"

		return data;
	}

	#endregion
}
