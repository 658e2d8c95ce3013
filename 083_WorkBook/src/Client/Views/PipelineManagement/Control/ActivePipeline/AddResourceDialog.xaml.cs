/*
 * Lets the user pick a resource from an autocomplete box filled from the server, closing with true
 * on OK and false on Cancel.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class AddResourceDialog : WBChildWindow
    {
        #region Variables

        PipelineManagementDomainContext domainContext;

        #endregion

        #region Properties

        public int ResourceId { get; set; }

        #endregion

        public AddResourceDialog()
        {
            InitializeComponent();

            domainContext = new PipelineManagementDomainContext();
            // The load runs asynchronously; binding ItemsSource to the Resses entity set lets the
            // list fill in as the results arrive.
            domainContext.Load<Ress>(domainContext.GetRessForACBQuery());
            this.ResourceACB.ItemsSource = domainContext.Resses;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
