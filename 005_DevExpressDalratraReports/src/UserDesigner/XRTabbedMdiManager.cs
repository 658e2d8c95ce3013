/*
 * Subclasses the tabbed MDI manager without changing its behavior; it only keeps itself out of the
 * toolbox and names a report license provider.
 */
namespace DevExpress.XtraReports.UserDesigner {
    using System.ComponentModel;
    using DevExpress.Utils.About;
    [
    ToolboxItem(false),
    LicenseProvider(typeof(DXDalratraReportLicenseProvider))
    ]
    public class XRTabbedMdiManager : DevExpress.XtraTabbedMdi.XtraTabbedMdiManager {
        /// <summary>
        /// Hands the container to the base constructor unchanged.
        /// </summary>
        public XRTabbedMdiManager(IContainer container)
            : base(container) {
        }
        public XRTabbedMdiManager()
            : base() {
        }
    }
}
