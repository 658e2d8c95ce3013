/*
 * Lists imported mails in a grid backed by MailImportDomainContext and lets the user act on each
 * one from row buttons. A row can get a job picked for its suggested resource, be archived to its
 * suggested job or resource, or have an unknown sender added as a contact. Each action runs
 * asynchronous server calls chained in Completed handlers, and the grid is refreshed with the same
 * folder query after changes reach the server. Setting CurrentMailImport pushes a copy of the
 * selected mail into the preview control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.ConversationCenter.Controls;
using WorkBook.Server.Services.Documents;
using WorkBook.Client.Controls.CustomChildWindow;
using System.Linq;

namespace WorkBook.Client.Controls
{
    public partial class MailImportDialog : 
        WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
		private WorkBook.Server.Services.Documents.MailImportView _currentMailImport;
		/// <summary>
		/// Builds a new MailImport from the view rather than handing the view itself to the
		/// preview; a null value clears the preview.
		/// </summary>
		public WorkBook.Server.Services.Documents.MailImportView CurrentMailImport
		{
			get { return _currentMailImport; }
			set
			{
				_currentMailImport = value;
				NotifyPropertyChanged("CurrentMailImport");
                MailImport mailImport = new MailImport();

                if (value != null)
                {
                    // Copy basic properties
                    mailImport.MailImportId = value.MailImportId;
                    mailImport.MailSubject = value.MailSubject;
                    mailImport.MailFromDisplay = value.MailFromDisplay;

                    foreach (MailImportAttachment attachment in value.MailImportAttachments)
                    {
                        mailImport.MailImportAttachments.Add(attachment);
                    }

                }
                else
                {
                    mailImport = null;
                   
                }

                mailPreview.CurrentMailImport = mailImport;
			}
		}

        /// <summary>
        /// One context serves the whole dialog, so the grid, job loads, archive calls and saves all
        /// share its entity sets and change tracking.
        /// </summary>
        MailImportDomainContext domainContext = new MailImportDomainContext();

        public MailImportDialog()
        {
            InitializeComponent();
			grdImport.ItemsSource = domainContext.MailImportViews;
            // Refresh fills MailImportViews asynchronously, and the grid shows the rows once the
            // query completes.
            domainContext.Refresh(domainContext.GetMailImportsForFolderViewQuery(1));


        }
        private void SelectSuggestedJob_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            MailImportView import = (MailImportView)btn.DataContext;
            
            // Jobs are looked up by the suggested resource, so rows without one have nothing to
            // offer.
            if (!import.SuggestedResourceId.HasValue) return;
            domainContext.Load(domainContext.GetActiveJobsForCustomerQuery(import.SuggestedResourceId.Value)).Completed += (s2, e2) =>
            {
                LoadOperation<Job> load = s2 as LoadOperation<Job>;
                if (load.HasError) { return; }
                AutoCompleteChildWindow messageBox = new AutoCompleteChildWindow();
                messageBox.Title = "Please select a job";
                messageBox.AutoCompleteComboBoxChildWindow.ItemsSource = load.Entities;
                messageBox.Closed += (s3, e3) =>
                {
                    // Only an explicit false stops here; a null DialogResult goes on to check the
                    // selection.
                    if (messageBox.DialogResult == false) return;
                    if (messageBox.AutoCompleteComboBoxChildWindow.SelectedItem != null)
                    {
                        import.SuggestedJobId = (int)((Server.Services.Documents.Job)messageBox.AutoCompleteComboBoxChildWindow.SelectedItem).JobID;
                        // Submits the new SuggestedJobId on the tracked view entity, then re-runs
                        // the list query so the grid shows the saved suggestion.
                        domainContext.SubmitChanges().Completed += (s4, e4) =>
                        {
                            domainContext.Refresh(domainContext.GetMailImportsForFolderViewQuery(1)).Completed += (s5, e5) =>
                            {
                            };
                        };
                    }
                };
                messageBox.Show();
            };
        }

        private void ImportSuggestion_Clicked(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            MailImportView import = (MailImportView)btn.DataContext;

            // A suggested job wins over a suggested resource: ArchiveMail gets 1 and the job id
            // when SuggestedJobId is set, and otherwise 2 and the resource id.
            if (!import.SuggestedJobId.HasValue && !import.SuggestedResourceId.HasValue) return;
            domainContext.ArchiveMail(import.MailImportId, import.SuggestedJobId.HasValue ? 1 : 2, import.SuggestedJobId.HasValue ? import.SuggestedJobId.Value : import.SuggestedResourceId.Value).Completed += (ss, ee) =>
                {
                    if (!((InvokeOperation)ss).HasError)
                    {
                        // The list is reloaded only on success, so after a failed archive the row
                        // stays as it was.
                        domainContext.Refresh(domainContext.GetMailImportsForFolderViewQuery(1));
                    }
                };


        }

        #region Button Column
        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            var btn = sender as Button;
            if (btn.DataContext == null)
                return;
            var item = btn.DataContext as MailImportView;
            // Only rows with MailFromEmailExist 0 open the add-contact window; for other rows the
            // click does nothing.
            if (item.MailFromEmailExist == 0)
            {
                ConversationAddPersonByEmailChildWindow dlg = new ConversationAddPersonByEmailChildWindow(null);
                dlg.Title = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_ADDNEWCONTACT;
                dlg.ContactName = item.MailFromDisplayName;
                dlg.ContactEmail = item.MailFromEmail;
                // The parent resource type is fetched before the window opens so it can be
                // prefilled; the window is shown even when that call fails, just without the type
                // and parent.
                domainContext.GetParentResourceType(item.SuggestedParentResourceId).Completed += delegate(object s2, EventArgs e2)
                {
                    InvokeOperation io = s2 as InvokeOperation;
                    if (!io.HasError)
                    {
                        dlg.ResourceTypeId = (int?)io.Value;
                        if (item.SuggestedParentResourceId.HasValue)
                        {
                            dlg.ContactParentId = item.SuggestedParentResourceId.GetValueOrDefault();
                        }
                    }
                    dlg.Closed += (s3, e3) =>
                    {
                        if ((dlg.DialogResult ?? false))
                        {
                            // Marks every row with the same sender display text, not just the
                            // clicked one, so three mails from one sender all get
                            // MailFromEmailExist 1; CommitEdit then ends any pending grid edit.
                            Array.ForEach<MailImportView>(this.grdImport.ItemsSource.Cast<MailImportView>().Where(i => item.MailFromDisplay == i.MailFromDisplay).ToArray(), i =>
                            {
                                i.MailFromEmailExist = 1;
                            });
                            grdImport.CommitEdit();
                        }
                    };
                    dlg.Show();
                };
            }
        }
        #endregion

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
