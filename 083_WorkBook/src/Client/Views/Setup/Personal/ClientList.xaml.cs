using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Client.Infrastructure.Navigation;
using WorkBook.Server.Services.SetupPersonal;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.Setup.Personal
{
	public partial class ClientList : BaseUserControlView
	{
        private SetupPersonalDomainContext dc = new SetupPersonalDomainContext();

		public ClientList()
		{
            // Required to initialize variables
            InitializeComponent();
            this.Loaded += OnClientListLoaded;
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void OnClientListLoaded(Object sender, RoutedEventArgs e)
        {
            // Assumes the view is hosted in a Frame inside a Grid inside MainPage; any other
            // parent chain makes these casts throw.
            Frame frame = (Frame) this.Parent;
            Grid g = (Grid) frame.Parent;
            MainPage page = (MainPage) g.Parent;
        }

        private void ClientListGrid_RowEditEnded(object sender, System.Windows.Controls.DataGridRowEditEndedEventArgs e)
        {
            // Submits only when the context holds pending edits, so ending an unchanged row edit
            // sends nothing to the server.
            if (dc.HasChanges)
            {
                dc.SubmitChanges(OnClientListSubmitCompleted, null);
            }
        }

        private void OnGetClientListsCompleted(object sender, EventArgs e)
        {
            // The grid is filled only when the load reports no error, so a failed load leaves the
            // previous rows in place.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                ClientListGrid.ItemsSource = ((LoadOperation<WorkBook.Server.Services.SetupPersonal.ClientList>)sender).Entities;
            }
        }

        /// <summary>
        /// Submit errors are passed to RIAHelper to report; nothing is retried here.
        /// </summary>
        private void OnClientListSubmitCompleted(SubmitOperation so)
        {
            RIAHelper.CheckError(so);
        }
	}
}
