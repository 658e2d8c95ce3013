/*
 * Sets up the ServiceStack host that serves this assembly's services under the API2 path.
 */
namespace WorkBook.Server.App_Start
{
    using Funq;
    using ServiceStack.ServiceInterface.Auth;
    using ServiceStack.Text;
    using ServiceStack.WebHost.Endpoints;
    using System.Reflection;

    public class AppHost : AppHostBase
    {
        public AppHost()
            : base("WorkBook API2", typeof(AppHost).Assembly)
        {
        }

        public override void Configure(Container container)
        {
            // JSON property names are camel-cased, so DebtorId is written as debtorId.
            JsConfig.EmitCamelCaseNames = true;

            SetConfig(new EndpointHostConfig
            {
                ServiceStackHandlerFactoryPath = "API2",
                MetadataRedirectPath = "API2/metadata",
            });
        }

        public static void Start()
        {
            new AppHost().Init();
        }
    }
}
