#region Usings
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View;
using System.Windows.Navigation;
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
using Microsoft.AspNet.SignalR.Client;
using ImageTools.IO.Png;
using ImageTools;
#endregion

namespace WorkBook.Client.Views.Setup.PriceLists
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/Activities2")]
    public partial class ActivitiesSetup : BasePageView
    {
        /// <summary>
        /// Page reached through the "Setup/Activities2" URI mapping; it has no code-behind logic
        /// beyond construction.
        /// </summary>
        public ActivitiesSetup()
        {
            // Set before InitializeComponent so the base page uses the OnLoadData path when it
            // loads.
            NewLoadDataMethod = true;
            InitializeComponent();
        }

      
        /// <summary>
        /// Left empty on purpose: this page requests nothing itself, so a load runs nothing here.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {

        }
    }
}
