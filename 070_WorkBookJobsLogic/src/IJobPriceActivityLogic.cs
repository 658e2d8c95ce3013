/*
 * Declares adding a department dimension for a job's price, returning a bool.
 */
using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic;

public interface IJobPriceActivityLogic
{
	Task<bool> AddDimensionDepartment(int JobId, int priceId);
}
