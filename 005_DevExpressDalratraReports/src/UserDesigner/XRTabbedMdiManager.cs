namespace DevExpress.DalratraReports.UserDesigner {
    using System.ComponentModel;
    using DevExpress.Utils.About;
    /// <summary>
    /// Hidden from the toolbox and licensed through the report product's license provider.
    /// </summary>
    [
    ToolboxItem(false),
    LicenseProvider(typeof(DXDalratraReportLicenseProvider))
    ]
    public class XRTabbedMdiManager : DevExpress.DalratraTabbedMdi.DalratraTabbedMdiManager {
        public XRTabbedMdiManager(IContainer container)
            : base(container) {
        }
        public XRTabbedMdiManager()
            : base() {
        }
    }
}
