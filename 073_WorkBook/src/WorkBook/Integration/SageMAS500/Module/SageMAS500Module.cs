/*
 * ServiceStack plugin that, once added to the host, registers SageMAS500Service so its request
 * handlers become available.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Integration.SageMAS500.Module.Services;

namespace WorkBook.Integration.SageMAS500.Module;

public class SageMAS500Module : IPlugin
{
    public void Register(IAppHost appHost)
    {
        appHost.RegisterService(typeof(SageMAS500Service));
        
    }
}
