// Stand-in for the configuration hook of DevExpress's report service (DevExpress.Xpf.Printing.Service.Native.Services
// and DevExpress.XtraReports.Service.Native.Services), as the application server sets it (no registry serves DevExpress).
namespace DevExpress.Xpf.Printing.Service.Native.Services
{
    /// <summary>What the report service and its report wizard take from the application: the database to report on.</summary>
    public abstract class ConfigurationService
    {
        public abstract string ConnectionString { get; }
    }
}

namespace DevExpress.XtraReports.Service.Native.Services
{
    using DevExpress.Xpf.Printing.Service.Native.Services;

    /// <summary>Holds the services the report service asks for; the application sets them at start.</summary>
    public static class XRServiceContainer
    {
        public static ConfigurationService ConfigurationContainer { get; set; }
    }
}
