/*
 * Contract for reading external reference setups: load one by id, or check whether another setup
 * already uses a name.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Core.DataAccess
{
    public interface IExternalReferenceDbContext
    {
        Task<ExternalReferenceSetup> GetExternalReferenceSetup(int externalReferenceSetupId);
        Task<bool> ExternalReferenceSetupNameExists(int externalReferenceSetupId, string setupName);
    }
}
