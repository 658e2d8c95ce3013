using DevExpress.Xpf.Printing.Service;
using DevExpress.Xpf.Printing.Service.Native.Services;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Report
{
    /// <summary>
    /// Provides the WorkBookConnectionString to DevExpress ReportWizard.
    /// </summary>
    public class WorkBookDevExpressReportingConfigurationService : DevExpress.Xpf.Printing.Service.Native.Services.ConfigurationService
    {
        /// <summary>
        /// Returns the WorkBookConnectionString.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                // The report wizard receives the connection string built by
                // Utilities.GetConnectionString rather than one from DevExpress configuration.
                return Utilities.GetConnectionString(false, true);
            }
        }
    }
}
