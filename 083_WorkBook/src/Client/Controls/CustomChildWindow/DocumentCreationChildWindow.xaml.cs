/*
 * Dialog that lets the user pick a document template for a job, resource or pipeline and hands
 * back the resulting document as a stream. The constructor checks that at least one id is given
 * and calls LoadDataStep1, which loads the templates and fills the tree. The Select button records
 * the chosen template and calls LoadDataStep2. Type 1 templates are loaded together with
 * merge-field values, merged in the editor and saved either at once or after editing. Type 2
 * templates are downloaded as stored files. Callers read DataResult, FileName and OpenForEdit
 * after DialogResult is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using WorkBook.Client.StorageProvider2WCF;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.Documents;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Client.Controls.CustomChildWindow
{
    public partial class DocumentCreationChildWindow : WBChildWindow
    {
        /// <summary>
        /// Id of the template picked with the Select button; LoadDataStep2 looks the template up by
        /// this value, so it must be set first.
        /// </summary>
        private int selctedDocumentId;

        /// <summary>
        /// Read by LoadDataStep2 and the merge step, so it must be set before a template is
        /// selected. When true, type 1 templates skip the editing screen: the merged document is
        /// saved to DataResult and the dialog closes as soon as merging ends.
        /// </summary>
        public bool SaveWithoutEdit;

        public int? JobId { get; set; }

        public int? ResourceId { get; set; }

        public int? PipelineId { get; set; }

        /// <summary>
        /// Filled by LoadDataStep2 from the template name and editable by the user; the save
        /// buttons refuse an empty or whitespace name.
        /// </summary>
        public string FileName
        {
            get
            {
                return this.fileNameTextBox.Text;
            }
        }
        
        /// <summary>
        /// Set to true only by the save-and-edit button; every other way of closing leaves it
        /// false.
        /// </summary>
        public bool OpenForEdit { get; private set; }

        /// <summary>
        /// A MemoryStream rewound to position 0, filled by a save button, by the SaveWithoutEdit
        /// path or by a type 2 download.
        /// </summary>
        public System.IO.Stream DataResult { get; private set; }


        /// <summary>
        /// Holds the template list and the merge-field results; the stored rich-text template bytes
        /// come through the storage provider context below.
        /// </summary>
        private DocumentCreationDomainContext domainContext = new DocumentCreationDomainContext();
        private StorageProviderDomainContext storageProviderDomainContext = new StorageProviderDomainContext();

        /// <summary>
        /// At least one of the three ids must have a value: (5, null, null) is accepted, but (null,
        /// null, null) throws before any UI is built. Template loading starts as soon as the window
        /// is created.
        /// </summary>
        public DocumentCreationChildWindow(int? jobId, int? resourceId, int? pipelineId)
        {
            if (!jobId.HasValue && !resourceId.HasValue && !pipelineId.HasValue)
            {
                throw new ArgumentNullException("jobId,resourceId,pipelineId", "One of the values must be set");
            }

            this.InitializeComponent();

            this.JobId = jobId;
            this.ResourceId = resourceId;
            this.PipelineId = pipelineId;

            LoadDataStep1();
        }

        private void LoadDataStep1()
        {
            // The three ids filter which templates are offered; the load finishes asynchronously
            // in the Completed handler.
            var loadOp = this.domainContext.Load(this.domainContext.GetDocumentCreationSetupsFilteredQuery(JobId, ResourceId, PipelineId));

            loadOp.Completed += (ss, ee) =>
                {
                    // A failed load closes the dialog with false instead of showing an empty tree.
                    if (loadOp.HasError)
                    {
                        this.DialogResult = false;
                    }
                    else
                    {
                        // A flat list of anonymous items: group nodes plus template nodes, with
                        // the group name as ParentId tying each template to its group node.
                        var itemSource = new List<object>();

                        // Groups are sorted by their key and templates by name within each group.
                        foreach (var group in this.domainContext.DocumentCreationSetups.GroupBy(x => x.Group).OrderBy(x => x.Key))
                        {
                            if (group.Key == null) // root templates
                            {
                                foreach (var documentMergeTemple in group.OrderBy(x => x.Name))
                                {
                                    itemSource.Add(
                                        new
                                            {
                                                Id = documentMergeTemple.Id,
                                                Name = documentMergeTemple.Name,
                                                ImageId = "TemplateDocument16.png"
                                            });
                                }
                                
                                // Templates without a group are added at root level, so no group
                                // node is created for them.
                                continue;
                            }

                            // Group nodes have no ImageId and use the group name as Id, which is
                            // why Select ignores them.
                            itemSource.Add(
                                        new
                                        {
                                            Id = group.Key,
                                            Name = group.Key,
                                        });
                            
                            foreach (var documentMergeTemple in group.OrderBy(x => x.Name))
                            {
                                itemSource.Add(
                                    new
                                        {
                                            Id = documentMergeTemple.Id,
                                            ParentId = group.Key,
                                            Name = documentMergeTemple.Name,
                                            ImageId = "TemplateDocument16.png"
                                        });
                            }
                        }

                        this.documentTreeView.TreeViewItemsSource = itemSource;
                        // The layout is updated right after the new items source is set, so
                        // ExpandAll works on the items just bound.
                        this.documentTreeView.UpdateLayout();

                        this.documentTreeView.ExpandAll();
                    }
                };
        }

        private void LoadDataStep2()
        {
            // Single finds the setup by the id taken from the loaded list, so there is exactly one
            // match.
            var documentCreationSetup = domainContext.DocumentCreationSetups.Single(x => x.Id == this.selctedDocumentId);

            if (documentCreationSetup.Type == 1)
            {
                // Without SaveWithoutEdit, the window becomes a fixed full-screen editor and
                // switches from the picker panel to the editing panel.
                if (!this.SaveWithoutEdit)
                {
                    this.FullScreenMode = true;
                    this.NoDrag = true;
                    this.Step1.Visibility = Visibility.Collapsed;
                    this.Step2.Visibility = Visibility.Visible;
                }

                // ChangeExtension replaces only the last extension, so "Contract.v2" becomes
                // "Contract.docx" and "Offer" becomes "Offer.docx".
                this.fileNameTextBox.Text = System.IO.Path.ChangeExtension(documentCreationSetup.Name, ".docx");
                
                // The stored template and the merge-field values are queued together and loaded in
                // parallel; the Completed handler reads both results.
                var batchLoader = new Helper.BatchLoaderV2();

                batchLoader.Add(
                    this.storageProviderDomainContext.GetRichTextDocumentsQuery(7, this.selctedDocumentId),
                    this.storageProviderDomainContext);

                batchLoader.Add(this.domainContext.GetMergeFieldResultQuery(this.JobId, this.ResourceId, this.PipelineId), this.domainContext);

                batchLoader.Completed += (ss, ee) =>
                    {
                        // This empty check runs before the error check, so a batch with no
                        // template document always closes the dialog and throws message 60956.
                        if (this.storageProviderDomainContext.RichTextDocuments.Count <= 0)
                        {
                            this.DialogResult = false;

                            throw new WorkBookMessageException(Helper.EnumMessageBasicSettingHelper.GetMessage(60956), 60956);
                        }

                        if (ee.HasError)
                        {
                            this.DialogResult = false;
                            
                        }
                        else
                        {
                            // Both loads succeeded, so the template can be merged and shown.
                            this.UpdateRichViewerAndFilterMergeFields();

                        }
                    };
                
                batchLoader.Load(Helper.BatchLoaderV2.BatchLoaderMode.Parallel);
            }
            else if (documentCreationSetup.Type == 2)
            {
                // Type 2 has no editing step: the window is disabled while the stored file
                // downloads, and the name is kept as is, without a .docx extension.
                base.IsEnabled = false;

                this.fileNameTextBox.Text = documentCreationSetup.Name;

                int storageProviderId;
                // The storage provider id comes from a basic setting; a value that is not an
                // integer closes the dialog and throws message 64166.
                if (!int.TryParse(Helper.EnumMessageBasicSettingHelper.GetBasicSetting("RichTextStorageProviderId"), out storageProviderId))
                {
                    this.DialogResult = false;
                    throw new WorkBookMessageException(Helper.EnumMessageBasicSettingHelper.GetMessage(64166), 64166);
                }

                var storageProviderSubFolder = Helper.EnumMessageBasicSettingHelper.GetBasicSetting("RichTextStorageProviderSubFolder");
                
                // Two asynchronous steps: first a download token is requested for the stored path,
                // then the file is fetched with that token in the query string.
                var client = Helper.StorageProviderHelper.GetStorageProviderServiceClient();
                client.GetDownloadTokenCompleted += (ss, ee) =>
                    {
                        // Errors are rethrown from the callback after the dialog is closed; a
                        // cancelled request only closes it.
                        if (ee.Error != null || ee.Cancelled)
                        {
                            this.DialogResult = false;
                            if (ee.Error != null)
                                throw ee.Error;
                            return;
                        }

                        var webclient = new System.Net.WebClient();

                        webclient.OpenReadCompleted += (sss, eee) =>
                            {
                                if (eee.Error != null || eee.Cancelled)
                                {
                                    this.DialogResult = false;
                                    if (eee.Error != null)
                                        throw eee.Error;
                                    return;
                                }

                                // The response is copied into memory, and the using block disposes
                                // of the network stream. Rewinding lets the caller read the copy
                                // from the start.
                                this.DataResult = new System.IO.MemoryStream();

                                using (eee.Result)
                                {
                                    eee.Result.CopyTo(this.DataResult);
                                }

                                this.DataResult.Seek(0, System.IO.SeekOrigin.Begin);

                                // OpenForEdit stays false on this path, so the caller gets only
                                // DataResult and FileName.
                                this.DialogResult = true;
                            };

                        webclient.OpenReadAsync(
                            new Uri(string.Format(
                                "{0}?token={1}",
                                Helper.StorageProviderHelper.GetDownloadURL(false),
                                ee.Result.GetDownloadTokenResult)));
                    };

                // The stored file is named after the setup id inside the configured subfolder:
                // setup 42 maps to "DCS_42.data".
                client.GetDownloadTokenAsync(
                    new GetDownloadTokenRequest(
                        storageProviderId,
                        Helper.StorageProviderHelper.PathCombine(storageProviderSubFolder, "DCS_" + documentCreationSetup.Id + ".data"),
                        null));
            }
            else
            {
                // Any type other than 1 or 2 closes the dialog and throws.
                this.DialogResult = false;
                throw new NotSupportedException(string.Format("Item Type: {0} is not supported", documentCreationSetup.Type));
            }
        }

        /// <summary>
        /// Each call reloads the template from its stored bytes, so tags are replaced on a clean
        /// copy every time.
        /// </summary>
        private void UpdateRichViewerAndFilterMergeFields()
        {
            using (var ms = new System.IO.MemoryStream(this.storageProviderDomainContext.RichTextDocuments.First().RichTextData))
            {
                this.richView.LoadDocument(ms, DocumentFormat.OpenXml);
            }
            
            List<DocumentMergeDatasetResult> datasets = new List<DocumentMergeDatasetResult>();

            // ReplaceAll runs before the ItemsSource check, so every field is re-applied on each
            // call. Only on the first call, while the grid is still unbound, are matching fields
            // listed and PropertyChanged handlers attached. For example, a field whose tag appears
            // twice is listed once, and its null value is replaced with an empty string. A field
            // whose tag is not found is neither listed nor watched.
            foreach (var mergeField in this.domainContext.DocumentMergeDatasetResults)
            {
                if (this.richView.Document.ReplaceAll(mergeField.FieldTag, mergeField.Value ?? string.Empty, SearchOptions.WholeWord, this.richView.Document.Range) > 0 &&
                    this.mergeFieldsDataGrid.ItemsSource == null)
                {
                    datasets.Add(mergeField);

                    // Editing a value in the grid re-runs the whole merge from the clean template.
                    mergeField.PropertyChanged += (ss, ee) =>
                        {
                            this.UpdateRichViewerAndFilterMergeFields();
                        };
                }
            }

            // Saving happens here, straight after merging, without waiting for user input; the
            // grid below is still bound.
            if (this.SaveWithoutEdit)
            {
                this.DataResult = new System.IO.MemoryStream();
                this.richView.Document.SaveDocument(this.DataResult, DocumentFormat.OpenXml);
                this.DataResult.Seek(0, System.IO.SeekOrigin.Begin);

                this.DialogResult = true;
            }

            // The grid is bound only once, so later re-runs keep the same list and handlers.
            if (this.mergeFieldsDataGrid.ItemsSource == null)
            {
                this.mergeFieldsDataGrid.ItemsSource = datasets;
            }
        }

        private void Button_Click_Cancel(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Button_Click_Select(object sender, System.Windows.RoutedEventArgs e)
        {
            var treeViewItem = documentTreeView.SelectedItem as CustomTreeViewItem;
            // Group nodes use the group name as their Id, so only template nodes with an int Id
            // are accepted (the Id of the row the node was made from: the node holds it as text).
            var id = treeViewItem != null ? treeViewItem.DataItem.GetType().GetProperty("Id").GetValue(treeViewItem.DataItem, null) : null;
            if (id is int)
            {
                var documentCreationSetup = domainContext.DocumentCreationSetups.Single(x => x.Id == (int)id);
                // The label shows "Group - Name", for example "Letters - Welcome", or just the
                // name for a template without a group.
                this.templateName.Text = (documentCreationSetup.Group != null ? documentCreationSetup.Group + " - " : string.Empty) + documentCreationSetup.Name;

                this.selctedDocumentId = documentCreationSetup.Id;

                this.LoadDataStep2();
            }
        }

        /// <summary>
        /// Saves the current editor contents as OpenXml into a fresh, rewound DataResult;
        /// OpenForEdit stays false.
        /// </summary>
        private void Button_Click_Save(object sender, System.Windows.RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.fileNameTextBox.Text))
            {
                throw new WorkBookMessageException("Please write a filename");
            }

            this.DataResult = new System.IO.MemoryStream();
            this.richView.Document.SaveDocument(this.DataResult, DocumentFormat.OpenXml);
            this.DataResult.Seek(0, System.IO.SeekOrigin.Begin);

            this.DialogResult = true;
        }

        /// <summary>
        /// Same save as Button_Click_Save, but also sets OpenForEdit so the caller knows to open
        /// the document for further editing.
        /// </summary>
        private void Button_Click_SaveAndEdit(object sender, System.Windows.RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.fileNameTextBox.Text))
            {
                throw new WorkBookMessageException("Please write a filename");
            }

            this.DataResult = new System.IO.MemoryStream();
            this.richView.Document.SaveDocument(this.DataResult, DocumentFormat.OpenXml);
            this.DataResult.Seek(0, System.IO.SeekOrigin.Begin);

            this.OpenForEdit = true;

            this.DialogResult = true;
        }

    }
}
