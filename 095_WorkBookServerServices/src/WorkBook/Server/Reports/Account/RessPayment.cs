/*
 * A DevExpress XtraReport subclass whose only shown member is a constructor that calls
 * InitializeComponent.
 */
#region Using directives

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using WorkBook.Utility.Setup;
using WorkBook.Server.Dto.Report;
using ServiceStack.ServiceInterface;
using ServiceStack.WebHost.Endpoints;
using WorkBook.Server.ServiceHandler;

#endregion

namespace WorkBook.Server.Reports.Account {
    public partial class RessPayment : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// The report is built by InitializeComponent, called in the constructor.
        /// </summary>
        public RessPayment() {
            InitializeComponent();
        }
    }
}
