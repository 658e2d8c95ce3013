/*
 * Manages document-creation setups on a settings page: a grid of setup records, a rich text editor
 * for the selected setup, and a list of merge fields filtered by that setup's Allow flags. The
 * grid's domain context comes from the XAML resources, and loading waits until the storage
 * provider service confirms the rich text editor is configured. Adding, uploading, editing and
 * deleting each change that context and submit at once, rejecting all pending changes if the
 * submit fails. An uploaded .docx becomes an Html setup loaded into the editor; any other file
 * becomes an Rtf setup whose bytes go to an upload window.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls.RichTextEditor;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Documents;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Document
{
    [UriMapping("Settings/Documents/DocumentCreation")]
    public partial class DocumentCreation
    {
        /// <summary>
        /// Taken from the page resources in the constructor, so the XAML bindings and this code
        /// work on the same instance and change set.
        /// </summary>
        private DocumentCreationDomainContext domainContext;
        private Server.Services.StorageProvider.StorageProviderDomainContext storageProviderDomainContext;

        #region constructor

        public DocumentCreation()
        {
            InitializeComponent();

            domainContext = (DocumentCreationDomainContext)Resources["domainContext"];
            // Every property change on the context recomputes the page's IsBusy flag, so the page
            // stays busy while any load or submit is running.
            domainContext.PropertyChanged += (ss,ee) =>  IsBusy = domainContext.IsBusy();

            storageProviderDomainContext = new Server.Services.StorageProvider.StorageProviderDomainContext();

            // Grid add and remove requests go to handlers that change the context and submit at
            // once, instead of waiting for an explicit save.
            documentCreationSetupDataGrid.AddingNewRow += DocumentCreation_AddingNewRow;
            documentCreationSetupDataGrid.RemovingSelectedRows += DocumentCreation_RemovingSelectedRows;

            ((Controls.WBDataGridColumns.WBAutoCompleteColumn)documentCreationSetupDataGrid["companiesACBColumn"]).ItemsSource = MainPage.Instance.Companies;

            richTextEditor.richView.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
        }

        #endregion

        #region overridden events

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Setups and merge fields load only after the configuration check completes; if that
            // call reports an error, the page stays empty.
            storageProviderDomainContext.RichTextEditorConfigured(true).Completed += (ss,ee) =>
            {
                System.ServiceModel.DomainServices.Client.InvokeOperation op = (System.ServiceModel.DomainServices.Client.InvokeOperation)ss;
                if (op.HasError) return;

                domainContext.Refresh(domainContext.GetDocumentCreationSetupsQuery());
                LoadMergeFields();
            };
        }
        #endregion

        #region Methods

        protected override void OnNavigatingFrom(System.Windows.Navigation.NavigatingCancelEventArgs e)
        {
            //Saves the document if the user made changes to it before going to another file
            richTextEditor.AskToSave();

            base.OnNavigatingFrom(e);
        }

        #region Methods

        private void Button_Click_New(object sender, System.Windows.RoutedEventArgs e)
        {
            documentCreationSetupDataGrid.AddNewRow();
        }

        private void Button_Click_Delete(object sender, System.Windows.RoutedEventArgs e)
        {
            documentCreationSetupDataGrid.RemoveSelectedRows();
        }

        private void Button_Click_Upload(object sender, System.Windows.RoutedEventArgs e)
        {
            IOHelper.OpenFile(null,
            file =>
            {
                // The comparison ignores case, so "Report.DOCX" also takes the Html branch.
                if (".docx".Equals(file.Extension, StringComparison.OrdinalIgnoreCase))
                {
                    var dcs = new DocumentCreationSetup()
                    {
                        Name = file.Name,
                        AllowOnJob = true,
                        AllowOnPipeline = true,
                        AllowOnResource = true,
                        Type = (int)DocumentType.Html
                    };

                    domainContext.DocumentCreationSetups.Add(dcs);

                    domainContext.SubmitChanges().Completed += (ss, ee) =>
                    {
                        System.ServiceModel.DomainServices.Client.SubmitOperation op = (System.ServiceModel.DomainServices.Client.SubmitOperation)ss;

                        if (op.HasError)
                        {
                            domainContext.RejectChanges();
                            return;
                        }

                        // Selecting the new row first makes it the editor's current setup, so the
                        // later load and save go to this record.
                        documentCreationSetupDataGrid.FocusOnNewRow(0, dcs, true);

                        // The copy runs only once the editor reports that it is neither loading
                        // nor busy, so the new selection has settled before content replaces it.
                        DoWhenReadyHelper.DoWhenReady(() => 
                        IOHelper.CopyToMemoryStreamAsync(file,
                            new Action<System.IO.MemoryStream, Exception>((ms, ex) =>
                            {
                                // The using block disposes the memory stream after load and save,
                                // and also when the callback rethrows a copy error.
                                using (ms)
                                {
                                    if (ex != null)
                                        throw ex;

                                    // The .docx bytes are read as OpenXml and then saved through
                                    // the editor, so the new Html setup holds the uploaded
                                    // content.
                                    richTextEditor.Editor.Document.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                                    richTextEditor.SaveDocument(false, null);
                                }
                            })), () => !richTextEditor.IsLoading && !richTextEditor.IsBusy, 30);

                    };
                }
                else
                {
                    int providerId;
                    // The provider setting must parse as an int; otherwise message 64166 is thrown
                    // before any setup is added.
                    if (!int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting("RichTextStorageProviderId"), out providerId))
                        throw new Server.Services.WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64166), 64166);

                    string baseFolder = EnumMessageBasicSettingHelper.GetBasicSetting("RichTextStorageProviderSubFolder");

                    var dcs = new DocumentCreationSetup()
                    {
                        Name = file.Name,
                        AllowOnJob = true,
                        AllowOnPipeline = true,
                        AllowOnResource = true,
                        Type = (int)DocumentType.Rtf
                    };

                    domainContext.DocumentCreationSetups.Add(dcs);

                    domainContext.SubmitChanges().Completed += (ss, ee) =>
                    {
                        System.ServiceModel.DomainServices.Client.SubmitOperation op = (System.ServiceModel.DomainServices.Client.SubmitOperation)ss;

                        if (op.HasError)
                        {
                            domainContext.RejectChanges();
                            return;
                        }

                        // This runs inside Completed because the setup Id is only known after the
                        // submit succeeds.
                        IOHelper.CopyToMemoryStreamAsync(file,
                            new Action<System.IO.MemoryStream, Exception>((ms, ex) =>
                            {
                                if (ex != null)
                                    throw ex;

                                // The stored file name uses that Id, so a setup with Id 42 is
                                // uploaded as "DCS_42.data".
                                var win = new Controls.CustomChildWindow.UploadChildWindow(ms, providerId, baseFolder, "DCS_" + dcs.Id + ".data");
                                win.ShowCustom();
                            }));
                    };
                }
            },
                null);
            

        }

        private void DocumentCreation_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // ToArray takes a snapshot before the removals; an item that is not a
            // DocumentCreationSetup makes the cast throw.
            var coll = entities.Cast<DocumentCreationSetup>().ToArray();

            //take item out
            foreach(var dcs in coll)
                domainContext.DocumentCreationSetups.Remove(dcs);

            // One submit covers all the rows removed above.
            domainContext.SubmitChangesWhenReadyAndHandleErrors();
        }

        /// <summary>
        /// While the context is busy the add request is dropped, not queued, so the user has to
        /// click again.
        /// </summary>
        private void DocumentCreation_AddingNewRow()
        {
            //if there are stil other things to do just wait
            if (domainContext.IsBusy())
                return;

            // The placeholder name and the Html type let the user edit the record in the grid and
            // the editor right away.
            var dcs = new DocumentCreationSetup()
            {
                Name = "< New >",
                AllowOnJob = true,
                AllowOnResource = true,
                AllowOnPipeline = true,
                Type = (int)Server.Services.Setup.Documents.DocumentType.Html
            };

            domainContext.DocumentCreationSetups.Add(dcs);

            domainContext.SubmitChanges().Completed += (ss, ee) =>
            {
                System.ServiceModel.DomainServices.Client.SubmitOperation op = (System.ServiceModel.DomainServices.Client.SubmitOperation)ss;

                // On success the new record is focused at position 0; on failure every pending
                // change in the context is rolled back, not only this record.
                if (!op.HasError)
                {
                    documentCreationSetupDataGrid.FocusOnNewRow(0, dcs, true);
                    return;
                }

                domainContext.RejectChanges();

            };
        }

        /// <summary>
        /// Edits made while busy stay pending and are sent with the next edit that ends while the
        /// context is idle.
        /// </summary>
        private void dataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            //don't autocommit when busy - let's wait till the next time
            if (domainContext.IsBusy()) return;

            //Commit if we actually yad changes to the item
            if (domainContext.HasChanges)
            {
                ((Controls.WBDataGrid)sender).CommitEdit();

                // CommitEdit first pushes the grid's open edit into the entity, so this submit
                // includes it.
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    System.ServiceModel.DomainServices.Client.SubmitOperation op = (System.ServiceModel.DomainServices.Client.SubmitOperation)ss;

                    if (op.HasError)
                        domainContext.RejectChanges();
                };

                // Merge fields are refreshed because an edit may have changed the selected setup's
                // Allow flags.
                LoadMergeFields();
            }
        }


        /// <summary>
        /// Merge fields are fetched once, while the collection is empty; if the load fails, the
        /// list keeps its previous source.
        /// </summary>
        private async void LoadMergeFields()
        {
            //(load the mergefields if nessesary.)
            if (domainContext.DocumentMergeFields.Count == 0)
            {
                var op = await domainContext.LoadAsync(domainContext.GetDocumentMergeFieldsQuery(), true);

                if (op.HasError) return;
            }
            

            if (documentCreationSetupDataGrid.SelectedItem == null)
                mergeFieldsListBox.ItemsSource = domainContext.DocumentMergeFields;
            else
            {
                var selected = (DocumentCreationSetup)documentCreationSetupDataGrid.SelectedItem;
                mergeFieldsListBox.ItemsSource = domainContext.DocumentMergeFields.Where(x => {
                    // Job fields need AllowOnJob; Resource and Contact fields need
                    // AllowOnResource; System and User fields always show. AllowOnPipeline is not
                    // checked, so a field with any other DataArea is always hidden.
                    if ((x.DataArea == "Job" && selected.AllowOnJob) ||
                    ((x.DataArea == "Resource" || x.DataArea == "Contact") && selected.AllowOnResource) ||
                    (x.DataArea == "System") ||
                    (x.DataArea == "User"))
                        return true;

                    return false;
                 })
                 ;
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection falls back to the first setup; with no setups the handler
            // returns without touching the editor.
            if (documentCreationSetupDataGrid.SelectedItem == null)
                if (domainContext.DocumentCreationSetups.Count > 0)
                    documentCreationSetupDataGrid.SelectedItem = domainContext.DocumentCreationSetups.First();
                else
                    return;

            var selected = (DocumentCreationSetup)documentCreationSetupDataGrid.SelectedItem;

            LoadMergeFields();

            richTextEditor.EditorTitle = selected.Name;
            // Only Html setups can be edited here, so an Rtf setup from the upload path opens
            // read-only.
            richTextEditor.IsReadOnly = selected.Type != (int)Server.Services.Setup.Documents.DocumentType.Html;
        }

        private void Button_Click_InsertField(object sender, System.Windows.RoutedEventArgs e)
        {
            // Fields are inserted only when a setup is selected and the editor is enabled.
            if (documentCreationSetupDataGrid.SelectedItem != null && richTextEditor.IsEnabled)
            {
                // Clearing the list selection lets the same field be chosen again.
                mergeFieldsListBox.SelectedItem = null;

                // The button's DataContext is its merge field, and that field's FieldTag is
                // inserted at the caret before focus returns to the editor.
                richTextEditor.Editor.Document.InsertText(richTextEditor.Editor.Document.CaretPosition, ((DocumentMergeField)((Button)sender).DataContext).FieldTag);
                richTextEditor.Focus();
            }
        }
        #endregion

        #endregion
    }
}
