/*
 * A ServiceStack plugin whose Register call adds three services to the app host, making them
 * available when the host loads this plugin.
 */
using ServiceStack;
using WorkBook.Document.Module.Services;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.Document.Module
{
    public class DocumentModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService<DocumentService>();
            appHost.RegisterService<DocumentCreationService>();
            appHost.RegisterService<RichTextApprovalService>();
        }
    }
}
