/*
 * Data-access contract for deleting a material calculation and, separately, its calculation data.
 */
using System.Threading.Tasks;

namespace WorkBook.Jobs.DataAccess
{
    public interface IMaterialDbContext
    {
        Task DeleteMaterialCalculationData(int materialCalculationId);

        Task DeleteMaterialCalculation(int id);
    }
}
