using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.BLL.Elements.Setup.PriceList;
using WorkBook.Client.Controls.CustomChildWindow;

using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ImageTools.IO.Png;
using ImageTools;
using WorkBook.Client.DAL.RiaServices.Employee;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.Client.Controls;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;
using Infrastructure.View;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using DevExpress.Office.Model;
using System.ComponentModel.DataAnnotations;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using WorkBook.SharedResources.Language;
using WorkBook.Client.BLL.Elements.Setup.PriceList;
using WorkBook.Client.BLL.Elements.Setup;
using WorkBook.UI.Infrastructure.Interfaces;
using WorkBook.Client.Controls;
using WorkBook.Client.DAL;
using WorkBook.Client.Functions;
using WorkBook.Client.Helper;
using WorkBook.Client.Models;
using WorkBook.Client.Translation;
using WorkBook.Client.Views.Actions.ResourceRequests;
using WorkBook.Client.Views.Employees.Information;
using WorkBook.Client.Views.Setup.Basic_Settings.KPI;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.KPI;
using WorkBook.Server.Services.Setup.PriceList;
using WorkBook.Client.BLL.Elements.Setup.PriceList;
using WorkBook.Client.DAL.RiaServices.Employee;
using System.Windows.Browser;
using Microsoft.AspNet.SignalR.Client;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    public partial class AddPriceActivityChildWindow : WBChildWindow
    {
        /// <summary>
        /// Dialog with no state of its own; the caller reads DialogResult to decide whether to act.
        /// </summary>
        public AddPriceActivityChildWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult closes the window; true tells the caller the user confirmed.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// False closes the window and tells the caller nothing should be applied.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

      
    }
}
