/*
 * Contract for applying a material-type patch request and returning the resulting typed material
 * DTO.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;

namespace WorkBook.Core.Module.Services.CoreServices;

public interface IMaterialTypePatcher
{
    Task<MaterialTypedDTO> Patch(MaterialTypesPatchRequest request);
}
