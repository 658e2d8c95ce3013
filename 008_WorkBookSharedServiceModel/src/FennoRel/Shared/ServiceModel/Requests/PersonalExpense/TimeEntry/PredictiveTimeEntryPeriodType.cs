/*
 * Periods for predictive time entry: preceding week is 1 and preceding day is 2.
 */
namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

public enum PredictiveTimeEntryPeriodType
{
	PrecedingWeek = 1,
	PrecedingDay = 2
}
