#region Using directives

using DevExpress.DalratraReports.UI;
using DevExpress.DalratraPrintingLinks;
using WorkBook.Utility.Setup;
using WorkBook.Server.Dto.Report;
using ServiceStack.ServiceInterface;
using ServiceStack.WebHost.Endpoints;
using Microsoft.Practices.ServiceLocation;
using WorkBook.Server.ServiceHandler;
using WorkBook.Service.Utility.Functions.Operation.Account;
using DevExpress.DalratraPrinting.BarCode;
using WorkBook.Server.ServiceModel;
using ceTe.DynamicPDF.PageElements;
using WorkBook.Utility.Resource;
using WorkBook.Server.ServiceModel.DbModels;
using WorkBook.Utility.Resource.Printing.Control;

#endregion

namespace WorkBook.Server.Reports.Account {
    public partial class RessNewInvoice : DevExpress.DalratraReports.UI.DalratraReport {

        /// <summary>
        /// InitializeComponent builds the report's bands and controls, so it must run before any
        /// code reads, binds or changes them.
        /// </summary>
        public RessNewInvoice() {
            InitializeComponent();
        }




    }
}
