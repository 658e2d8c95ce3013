/*
 * Edits server-side rich text drafts in a DevExpress editor, using a storage provider domain
 * context. OpenForEdit asks the domain context to create a draft, stores its id and an optional
 * save callback, and reloads the draft source. When that load completes, the new draft becomes
 * CurrentDraft, whose setter first stores any unsaved edits of the outgoing draft and then loads
 * the new draft's bytes into the editor. Closing goes through CloseDraft, which can write the
 * editor content back, submits changes, closes the draft, clears the editor and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using System.Windows.Controls;
using System.Threading;
using System.Windows.Markup;
using System.ServiceModel.DomainServices.Client;
using DevExpress.Xpf.Bars;
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls.RichTextEditor
{
    public partial class WBRichTextEditorControl : UserControl, INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Taken from the XAML resources in the constructor and shared by every save, submit and
        /// close operation below.
        /// </summary>
        private StorageProviderDomainContext domainContext;
        private RichTextDraft _currentDraft;

        /// <summary>
        /// Optional host window, hidden by CloseDraft once no other draft is left in the list.
        /// </summary>
        public WBRichTextEditorPopup Popup { get; set; }

        public RichTextDraft CurrentDraft
        {
            get
            {
                return _currentDraft;
            }
            set
            {
                // The handler is detached while drafts are swapped, so loading, clearing and
                // resetting Modified raise no DocumentTitle notifications mid-switch. It is
                // reattached at the end of the setter.
                richEdit.ModifiedChanged -= richEdit_ModifiedChanged;
                // The outgoing draft is serialized only if the editor holds unsaved edits. It is
                // submitted only when the context is idle; otherwise the change stays pending in
                // the context.
                if (_currentDraft != null && richEdit.Modified)
                {
                    CurrentDraft.DocumentChanged = true;
                    SaveToRichTextDraft(_currentDraft);
                    if (!domainContext.IsSubmitting && !domainContext.IsLoading)
                    {
                        domainContext.SubmitChanges();
                    }
                }
                _currentDraft = value;
                if (_currentDraft != null)
                {
                    // The format comes from the storage filename's extension, e.g. "notes.docx"
                    // gives OpenXml.
                    var storageProviderFilenameExtension = GetDocFormatFromPath(_currentDraft.StorageProviderFilename);
                    if (_currentDraft.DocumentData != null && _currentDraft.DocumentData.Length > 0)
                    {
                        try
                        {
                            richEdit.LoadDocument(new MemoryStream(_currentDraft.DocumentData.ToArray()), storageProviderFilenameExtension);
                        }
                        catch
                        {
                            // On a load failure the editor is cleared, an error is shown, and the
                            // draft is closed without saving. CloseDraft then clears CurrentDraft
                            // asynchronously.
                            richEdit.Text = string.Empty;
                            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64299), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error, null);
                            CloseDraft(false);
                        }
                        // A freshly loaded document counts as unmodified, so the title shows no
                        // "(*)".
                        richEdit.Modified = false;
                    }
                    else
                    {
                        richEdit.Text = string.Empty;
                        // An empty draft is marked modified, so its title shows "(*)" and closing
                        // asks whether to save.
                        richEdit.Modified = true;
                    }
                    richEdit.IsEnabled = true;
                    ribbonControl.IsEnabled = true;
                }
                else
                {
                    richEdit.Text = string.Empty;
                    richEdit.IsEnabled = false;
                    ribbonControl.IsEnabled = false;
                    richEdit.Modified = false;
                }
                // The default font is applied after every swap, including when the editor is
                // cleared.
                richEdit.Document.DefaultCharacterProperties.FontSize = 10;
                richEdit.Document.DefaultCharacterProperties.FontName = "Arial";
                richEdit.ModifiedChanged += richEdit_ModifiedChanged;
                NotifyPropertyChanged("CurrentDraft");
                NotifyPropertyChanged("DocumentTitle");
                NotifyPropertyChanged("DocumentIcon");
            }
        }

        void richEdit_ModifiedChanged(object sender, EventArgs e)
        {
            if (CurrentDraft != null)
            {
                NotifyPropertyChanged("DocumentTitle");
            }
        }

        public string DocumentTitle
        {
            get
            {
                if (CurrentDraft != null)
                {
                    // The " (*)" marker shows when the draft's nullable DocumentChanged flag is
                    // true or the editor has edits, e.g. "Report" becomes "Report (*)".
                    return CurrentDraft.DraftTitle + (CurrentDraft.DocumentChanged == true || richEdit.Modified ? " (*)" : string.Empty);
                }
                return null;
            }
        }

        public string DocumentIcon
        {
            get
            {
                if (CurrentDraft != null && CurrentDraft.DraftIcon != null)
                {
                    // Icon names resolve to a resource path inside the shared resources assembly.
                    return "/Workbook.SharedResources;component/Resources/" + CurrentDraft.DraftIcon;
                }
                return null;
            }
        }

        /// <summary>
        /// Maps a draft id to the callback given to OpenForEdit. The callback runs at most once,
        /// after a saving close, and its entry is then set to null.
        /// </summary>
        private Dictionary<int, EventHandler> saveCallbacks = new Dictionary<int, EventHandler>();
        /// <summary>
        /// Id of the draft to select when the next draft load completes. It is cleared once used.
        /// </summary>
        private int? focusOnDraftId = null;

        public WBRichTextEditorControl()
        { 
            // Set before InitializeComponent so the child elements inherit the current thread
            // culture.
            Language = XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentCulture.Name);
            InitializeComponent();
            // The "as" cast gives null if the resource is missing or of another type.
            domainContext = Resources["domainContext"] as StorageProviderDomainContext;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Save/load drafts

        /// <summary>
        /// Writes the editor content into DocumentData, in the format derived from the draft's
        /// filename, and stores a plain-text copy alongside it.
        /// </summary>
        private void SaveToRichTextDraft(RichTextDraft draft)
        {
            DocumentFormat documentFormat = GetDocFormatFromPath(draft.StorageProviderFilename);
            using (MemoryStream ms = new MemoryStream())
            {
                richEdit.SaveDocument(ms, documentFormat);
                ms.Seek(0, SeekOrigin.Begin);
                draft.DocumentData = ms.ToArray();
            }
            draft.DocumentPlainText = richEdit.Text;
        }

        /// <summary>
        /// Matching ignores case, e.g. "Data.CSV" gives PlainText. Any unlisted extension gives
        /// Undefined.
        /// </summary>
        public static DocumentFormat GetDocFormatFromPath(string path)
        {
            switch (Path.GetExtension(path).ToLower())
            {
                case ".rtf":
                    return DocumentFormat.Rtf;
                case ".htm":
                case ".html":
                    return DocumentFormat.Html;
                case ".doc":
                    return DocumentFormat.Doc;
                case ".docx":
                    return DocumentFormat.OpenXml;
                case ".odt":
                    return DocumentFormat.OpenDocument;
                case ".txt":
                case ".sql":
                case ".log":
                case ".xml":
                case ".csv":
                case ".conf":
                case ".config":
                    return DocumentFormat.PlainText;
                case ".epub":
                    return DocumentFormat.ePub;
                default:
                    return DocumentFormat.Undefined;
            }
        }

        /// <summary>
        /// For RTF export, embedded objects are not duplicated as metafiles.
        /// </summary>
        private void richEdit_BeforeExport(object sender, BeforeExportEventArgs e)
        {
            if (e.Options is RtfDocumentExporterOptions)
            {
                ((RtfDocumentExporterOptions)e.Options).Compatibility.DuplicateObjectAsMetafile = false;
            }
        }
        #endregion

        private void biFileSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseDraft(true);
            // CloseDraft runs asynchronously, so the button stays disabled until its completion
            // handler enables it again.
            biFileSave.IsEnabled = false;
        }

        #region Methods

        public void OpenForEdit(int storageProviderId, string storageProviderFilename, string documentTitle,
            string documentIconPath, int? richTextStorageId, EventHandler onSaved = null)
        {
            domainContext.CreateDraft(storageProviderId, storageProviderFilename, documentTitle, documentIconPath, richTextStorageId).Completed += (s, e) =>
            {
                // The new draft is registered and focused only when the create operation
                // succeeded.
                if (!(s as OperationBase).HasError)
                {
                    int newDraftId = ((s as InvokeOperation<int>).Value);
                    saveCallbacks[newDraftId] = onSaved;
                    focusOnDraftId = newDraftId;
                    // Reloading lets ddsDrafts_LoadedData select the new draft through
                    // focusOnDraftId.
                    ddsDrafts.Load();
                }
            };
        }

        private void biClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clicks are ignored while the context is busy, so submits and closes do not overlap.
            if (this.domainContext.IsBusy())
            {
                return;
            }
            // With unsaved edits the user chooses Yes (save and close), No (discard and close) or
            // Cancel, which leaves the draft open.
            if (CurrentDraft.DocumentChanged == true || richEdit.Modified)
            {
                var dlg = new WorkBookMessageInputBox("Close document", EnumMessageBasicSettingHelper.GetMessage(64412), MessageBoxButtons.YesNoCancel, MessageBoxType.Question);
                dlg.Closed += (ss, ee) =>
                {
                    if (dlg.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
                    {
                        CloseDraft(true);
                    }
                    else if (dlg.MessageBoxResult == System.Windows.MessageBoxResult.No)
                    {
                        CloseDraft(false);
                    }
                };
                dlg.Show();
            }
            else
            {
                CloseDraft(false);
            }
        }

        private void CloseDraft(bool andSave)
        {
            // The id is captured now because the callback later sets CurrentDraft to null.
            int draftId = CurrentDraft.RichTextDraftId;
            if (andSave)
            {
                SaveToRichTextDraft(CurrentDraft);
            }
            // The draft is closed only after the submit finishes without error. The save button is
            // re-enabled either way.
            domainContext.SubmitChanges().Completed += (ss, ee) =>
            {
                if (!(ss as OperationBase).HasError)
                {
                    domainContext.CloseDraft(draftId, andSave).Completed += (sss, eee) =>
                    {
                        // Modified is reset first so the CurrentDraft setter does not serialize
                        // and submit this draft again.
                        richEdit.Modified = false;
                        CurrentDraft = null;
                        // The callback runs only for a saving close and is then nulled, so it
                        // fires at most once per draft.
                        if (andSave && saveCallbacks.ContainsKey(draftId) && saveCallbacks[draftId] != null)
                        {
                            saveCallbacks[draftId](this, null);
                            saveCallbacks[draftId] = null;
                        }
                        // The popup is hidden when the loaded view holds no draft other than the
                        // one just closed.
                        if (Popup != null && ddsDrafts.PCV.Cast<RichTextDraft>().Where(x => x.RichTextDraftId != draftId).Count() == 0)
                        {
                            Popup.Hide();
                        }
                        // Reloading refreshes the draft list after the close.
                        ddsDrafts.Load();
                    };
                }
                biFileSave.IsEnabled = true;
            };
        }

        private void ddsDrafts_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (focusOnDraftId.HasValue)
            {
                // SingleOrDefault yields null if the draft is not among the loaded entities, which
                // disables the editor.
                CurrentDraft = domainContext.RichTextDrafts.SingleOrDefault(x => x.RichTextDraftId == focusOnDraftId.Value);
                focusOnDraftId = null;
            }
        }

        #endregion

        private void richEdit_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Hyperlinks in the document open in a new window.
            e.Hyperlink.Target = "_blank";
        }
    }
}
