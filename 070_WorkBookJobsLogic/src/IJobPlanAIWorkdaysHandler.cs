/*
 * Declares building, asynchronously, a DaysOffCompensator from a company off-day configuration and
 * a date interval.
 */
using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic
{
	public interface IJobPlanAIWorkdaysHandler
	{
		public Task<DaysOffCompensator> CreateWorkdaysCompensator(
			CompanyOffdayConfiguration offDayType,
			EvaluationDateInterval interval);
	}
}
