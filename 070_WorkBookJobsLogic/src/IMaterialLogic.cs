using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic;

/// <summary>
/// Interface for handling material-related operations in jobs.
/// </summary>
public interface IMaterialLogic
{
	/// <summary>
	/// Deletes the material request of the specified material calculation on a job.
	/// </summary>
	/// <param name="jobId">The unique identifier of the job.</param>
	/// <param name="materialCalculationId">The unique identifier of the material calculation.</param>
	public Task<bool> DeleteMaterialRequest(int jobId, int materialCalculationId);
}
