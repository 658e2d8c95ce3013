namespace WorkBook.Client.Views.Setup.FolderReportDocument
{
    using Infrastructure.View;
    // using Microsoft.Runtime.CompilerServices; (namespace held by no part)
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Server.Services.Setup.FolderReportDocument;
    using WorkBook.UI.Infrastructure.View;

    /// <summary>
    /// Report File Name Setup screen
    /// </summary>
    [Infrastructure.View.UriMapper.UriMapping("Setup/FolderReportDocument/ReportFileNameSetup")]
    public partial class ReportFilenameSetup : BasePageView
    {
        private ReportFileNameSetupDomainContext domainContext;

        /// <summary>
        /// Initializes a new instance of the class
        /// </summary>
        public ReportFilenameSetup()
        {
            InitializeComponent();

            // The context is created by the XAML resource, so this field and the grid binding
            // share one instance.
            this.domainContext = (ReportFileNameSetupDomainContext)this.Resources["domainContext"];
            this.domainContext.PropertyChanged += (ss, ee) =>
            {
                // Any change to the context state recomputes busy, covering both loading and
                // submitting.
                this.IsBusy = this.domainContext.IsBusy();
            };
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Load Saved report files
            this.domainContext.Refresh(this.domainContext.GetFileNamesQuery());
        }

        /// <summary>
        /// Wait util cell edit is ended then submit changes.
        /// </summary>
        /// <param name="sender">Object send the event</param>
        /// <param name="e">Event data</param>
        protected async void dataGrid_CellEditEnded(object sender, EventArgs e)
        {
            ((WBDataGrid)sender).CommitEdit();
            // Awaiting the submit lets the outcome be checked without blocking the UI thread.
            SubmitOperation result = await this.domainContext.SubmitChangesAsync();
            if (result.HasError)
            {
                // On a failed submit the local edits are rolled back so the grid shows the server
                // values again, not unsaved ones.
                this.domainContext.RejectChanges();
            }
        }
    }
}
