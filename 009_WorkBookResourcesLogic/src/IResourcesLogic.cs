using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.Resources.Logic;
public interface IResourcesLogic
{
    /// <summary>
    /// Change the folder associated with the resource's 
    /// </summary>
    /// <param name="resourceTypeId">The new resource type</param>
    Task ChangeResourceFolder(int resourceId, ResourceType resourceTypeId);
}
