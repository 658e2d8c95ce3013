/*
 * For a list of plan ids, returns pairs of a plan id and an int named newTaskNumber.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Tasks.DataAccess
{
    public interface ITaskNumberDbContext
    {
		Task<List<(int planId, int newTaskNumber)>>
			GetHighestTaskNumbersByPlanIds(List<int> planIds);
    }
}
