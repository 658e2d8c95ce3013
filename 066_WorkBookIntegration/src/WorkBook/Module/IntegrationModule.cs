/*
 * A ServiceStack plugin that registers WorkBookImportExportService with the app host when
 * ServiceStack calls Register, using the class's public default constructor.
 */
using System.Diagnostics.CodeAnalysis;
using ServiceStack;

namespace WorkBook.Integration.WorkBook.Module
{
    [SuppressMessage("Sonar.Roslyn.CSharp", "S1118:Add a 'protected' constructor or the 'static' keyword to the class declaration.", Justification = "ServiceStack plugins need a public default constructor.")]
    public class IntegrationModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(Services.WorkBookImportExportService));
        }
    }
}
