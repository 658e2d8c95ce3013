/*
 * Builds the install steps for a Windows service whose name comes from the ServiceName app
 * setting, so copies with different configs can install side by side; each runs as LocalSystem and
 * starts automatically at boot.
 */
namespace ApplicationToService {
    using System.ComponentModel;
    using System.Configuration;
    using System.Configuration.Install;
    using System.ServiceProcess;

    /// <summary>
    /// RunInstaller(true) makes the installer tooling create and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class MultiInstanceInstaller : Installer {
        public MultiInstanceInstaller() {
            Installers.Add(GetServiceInstaller());
            Installers.Add(GetServiceProcessInstaller());
        }

        private ServiceInstaller GetServiceInstaller() {
            string serviceName = ConfigurationManager.AppSettings["ServiceName"];

            return new ServiceInstaller {
                ServiceName = serviceName,
                DisplayName = "WorkBook Rest Service (" + serviceName + ")",
                StartType = ServiceStartMode.Automatic,
                DelayedAutoStart = false
            };
        }

        private ServiceProcessInstaller GetServiceProcessInstaller() {
            return new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem};
        }
    }
}
