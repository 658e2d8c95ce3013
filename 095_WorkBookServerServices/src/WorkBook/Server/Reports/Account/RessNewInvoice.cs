/*
 * A DevExpress XtraReport subclass whose shown code is only a constructor that calls
 * InitializeComponent. The using directives bring in DevExpress printing, ServiceStack, service
 * location, barcode and DynamicPDF namespaces, but none of them is used in the class body shown.
 */
#region Using directives

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using WorkBook.Utility.Setup;
using WorkBook.Server.Dto.Report;
using ServiceStack.ServiceInterface;
using ServiceStack.WebHost.Endpoints;
using Microsoft.Practices.ServiceLocation;
using WorkBook.Server.ServiceHandler;
using WorkBook.Service.Utility.Functions.Operation.Account;
using DevExpress.XtraPrinting.BarCode;
using WorkBook.Server.ServiceModel;
using ceTe.DynamicPDF.PageElements;
using WorkBook.Utility.Resource;
using WorkBook.Server.ServiceModel.DbModels;
using WorkBook.Utility.Resource.Printing.Control;

#endregion

namespace WorkBook.Server.Reports.Account {
    public partial class RessNewInvoice : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// The report is built by InitializeComponent, called first in the constructor.
        /// </summary>
        public RessNewInvoice() {
            InitializeComponent();
        }




    }
}
