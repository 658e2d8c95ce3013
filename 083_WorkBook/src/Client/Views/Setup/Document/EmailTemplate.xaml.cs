/*
 * Settings page for editing mail templates in a data grid, backed by a domain context taken from
 * the page resources. The constructor ties the page's busy state to that context and sends the
 * grid's add and remove requests to handlers that change the MailTemplates set and submit straight
 * away. On initialization, loading first fetches resources with RessTypeID 2, then refreshes all
 * templates; later loads only refresh the templates. Cell edits are committed and submitted as
 * soon as they end, and a failed submit rolls back every pending change.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Topbar;
using WorkBook.UI.Infrastructure.View;
using System.Linq;

namespace WorkBook.Client.Views.Setup.Document
{
    [UriMapping("Settings/Documents/EmailTemplate")]
    public partial class EmailTemplate : BasePageView
    {
        private MailSidebarDomainContext domainContext;

        public EmailTemplate()
        {
            InitializeComponent();

            // The context is read from the XAML resources, so this lookup has to come after
            // InitializeComponent.
            this.domainContext = (MailSidebarDomainContext)base.Resources["domainContext"];
            // IsBusy is recomputed on every property change of the context, so loads and submits
            // both show the page as busy.
            this.domainContext.PropertyChanged +=
                (ss, ee) => { this.IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(this.domainContext); };

            this.emailTemplateSetupDataGrid.AddingNewRow += emailTemplateSetupDataGrid_AddingNewRow;
            this.emailTemplateSetupDataGrid.RemovingSelectedRows += emailTemplateSetupDataGrid_RemovingSelectedRows;

            ((WBAutoCompleteColumn)this.emailTemplateSetupDataGrid["CompanyColumn"]).ItemsSource = MainPage.Instance.Companies;
            ((WBAutoCompleteColumn)this.emailTemplateSetupDataGrid["UserColumn"]).ItemsSource = this.domainContext.Resses;
        }

        protected override async void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Initialize)
            {
                // Runs only on the initial load, filling Resses, which is the user column's item
                // source; reloads skip it.
                await this.domainContext.LoadAsync(this.domainContext.GetResourcesQuery().Where(x => x.RessTypeID == 2), true);
            }

            this.domainContext.Refresh(this.domainContext.GetAllMailTemplatesQuery());
        }

        protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            // Saves the rich text editor's content before navigation goes on.
            this.richTextEditor.SaveDocument(false);
            base.OnNavigatingFrom(e);
        }

        private void Button_Click_New(object sender, System.Windows.RoutedEventArgs e)
        {
            this.emailTemplateSetupDataGrid.AddNewRow();
        }

        private void Button_Click_Delete(object sender, System.Windows.RoutedEventArgs e)
        {
            this.emailTemplateSetupDataGrid.RemoveSelectedRows();
        }

        private void emailTemplateSetupDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // ToArray takes a copy of the selection first, so removing templates from
            // MailTemplates does not alter the sequence being walked.
            entities.OfType<MailTemplate>().ToArray().ForEach(template =>
            {
                this.domainContext.MailTemplates.Remove(template);
            });

            // Submits only when a removal left pending changes; if no selected row was a
            // MailTemplate, nothing is sent.
            if (this.domainContext.HasChanges) this.domainContext.SubmitChanges();
        }

        private async void emailTemplateSetupDataGrid_AddingNewRow()
        {
            var newMailTemplate = new MailTemplate()
            {
                 Title = "< New >"
            };
            this.domainContext.MailTemplates.Add(newMailTemplate);
            // The new row is focused only after the submit has finished.
            await this.domainContext.SubmitChangesAsync();
            this.emailTemplateSetupDataGrid.FocusOnNewRow(0, newMailTemplate);
        }

        private void dataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.domainContext.HasChanges)
            {
                var grid = (Controls.WBDataGrid)sender;
                // Pushes the pending cell value into the entity before the submit.
                grid.CommitEdit();
                var submit = this.domainContext.SubmitChanges();
                submit.Completed += (ss, ee) =>
                {
                    var operation = (SubmitOperation)ss;
                    if (operation.HasError)
                    {
                        // Rejects all pending changes in the context, not only the edited cell's.
                        domainContext.RejectChanges();
                    }
                };
            }
        }
    }
}
