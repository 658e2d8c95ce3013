/*
 * Serves as the process entry point: with an argument it installs or uninstalls the executable's
 * own service installers, otherwise it hands a WindowsService wrapping the REST host and the
 * ServiceURL setting to the service control manager.
 */
namespace WorkBook.RestService
{
    using System.Configuration;
    using System.Configuration.Install;
    using System.Reflection;
    using System.ServiceProcess;

    public class AppHost
    {
        private static void Main(string[] args)
        {
            var host = new WorkBookRestService();          
                    if (args.Length > 0)
                    {
                        // Matching is case-insensitive; any first argument other than uninstall,
                        // including unknown ones, falls through to install.
                        switch (args[0].ToLower())
                        {
                            case "install":
                            default:
                                ManagedInstallerClass.InstallHelper(new[] { Assembly.GetExecutingAssembly().Location });
                                break;
                            case "uninstall":
                                ManagedInstallerClass.InstallHelper(new[] { "/u", Assembly.GetExecutingAssembly().Location });
                                break;
                        }
                    }
                    else
                    {
                        var servicesToRun = new ServiceBase[]
                        {
                            new WindowsService(host, ConfigurationManager.AppSettings["ServiceURL"]), 
                        };
                        // Blocks until the service stops.
                        ServiceBase.Run(servicesToRun);
                    }
        }
    }
}
