using FennoRel.RestEngine;
using FennoRel.Shared.ServiceModel.DTO.Task;

namespace FennoRel.Tasks.Module.Services
{
    public abstract partial class TaskServiceBase : FennoRelService
    {

    }
}
