/*
 * Navigation page for daily general reporting, reached through its mapped URI. On arrival it shows
 * the main page's print sidebar, keyed by the full navigation URI.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Client.Views;
using Infrastructure.View.UriMapper;

// using WorkBook.Server.Services.Shared; (namespace held by no part)


namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [UriMapping("FinanceAdministration/Daily/GeneralReporting")]
    public partial class GeneralReporting : Infrastructure.View.BasePageView
    {
        public GeneralReporting()
        {
            // Set before InitializeComponent so the base page view already has the flag when the
            // page is built.
            this.NewLoadDataMethod = true;
            InitializeComponent(); 
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            MainPage.Instance.ShowPrintSidebar(e.Uri.ToString());
        }

        /// <summary>
        /// Loads nothing: the page's content comes from the print sidebar opened on navigation.
        /// </summary>
        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
        }
    }
}
