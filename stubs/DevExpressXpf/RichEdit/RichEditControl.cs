// Stand-in for DevExpress.Xpf.RichEdit.RichEditControl (no registry serves DevExpress): a rich text editor. The text
// is edited in a WPF RichTextBox; its Document is the document-processing stand-in's document (held by a
// RichEditDocumentServer), kept in step with the box through RTF: edits in the box reach the document when it is next
// read, and a document changed by code is shown in the box once the code that read it has run (a dispatcher pass).
// The other formats (HTML, MHT, DOCX, ODT) go through the document server. The commands of RichEditUICommand run
// through ExecuteCommand; the items of the BarManager and the Ribbon that name the control act on it.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraSpellChecker;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.RichEdit.Controls.Internal;

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : ContentControl
    {
        public static readonly DependencyProperty BarManagerProperty =
            DependencyProperty.Register("BarManager", typeof(BarManager), typeof(RichEditControl), new PropertyMetadata(null, OnBarManagerChanged));

        public static readonly DependencyProperty RibbonProperty =
            DependencyProperty.Register("Ribbon", typeof(RibbonControl), typeof(RichEditControl), new PropertyMetadata(null, OnRibbonChanged));

        private readonly KeyCodeConverter box;
        private readonly ScaleTransform zoom = new ScaleTransform(1, 1);
        private readonly RichEditDocumentServer server = new RichEditDocumentServer();
        private bool modified;
        private bool loading;
        private bool boxChanged;
        private bool showPending;
        private string shownRtf;
        private ISpellChecker spellChecker;

        public RichEditControl()
        {
            box = new KeyCodeConverter
            {
                AcceptsTab = true,
                IsDocumentEnabled = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                LayoutTransform = zoom,
            };
            box.TextChanged += (s, e) =>
            {
                if (loading)
                    return;
                boxChanged = true;
                Modified = true;
                ContentChanged?.Invoke(this, EventArgs.Empty);
            };
            box.AddHandler(System.Windows.Documents.Hyperlink.RequestNavigateEvent, new RequestNavigateEventHandler(OnRequestNavigate));
            box.ContextMenuOpening += OnContextMenuOpening;
            Content = box;
            server.BeforeExport += (s, e) => BeforeExport?.Invoke(this, e);
        }

        /// <summary>The bar manager whose items act on this control.</summary>
        public BarManager BarManager
        {
            get { return (BarManager)GetValue(BarManagerProperty); }
            set { SetValue(BarManagerProperty, value); }
        }

        /// <summary>The ribbon whose items act on this control.</summary>
        public RibbonControl Ribbon
        {
            get { return (RibbonControl)GetValue(RibbonProperty); }
            set { SetValue(RibbonProperty, value); }
        }

        private static void OnBarManagerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is BarManager manager)
                manager.CommandTarget = d;
        }

        private static void OnRibbonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is RibbonControl ribbon)
                ribbon.CommandTarget = d;
        }

        /// <summary>
        /// The document shown: what was typed in the box is in it; what code changes in it is shown in the box once
        /// that code has run.
        /// </summary>
        public Document Document
        {
            get
            {
                TakeFromBox();
                ShowLater();
                return server.Document;
            }
        }

        /// <summary>The document as OpenXml (DOCX) bytes; setting them loads that document.</summary>
        public byte[] OpenXmlBytes
        {
            get
            {
                using (var stream = new MemoryStream())
                {
                    SaveDocument(stream, DocumentFormat.OpenXml);
                    return stream.ToArray();
                }
            }
            set
            {
                using (var stream = new MemoryStream(value ?? new byte[0]))
                    LoadDocument(stream, DocumentFormat.OpenXml);
            }
        }

        /// <summary>The document as RTF text; setting it loads that document.</summary>
        public string RtfText
        {
            get
            {
                TakeFromBox();
                return RtfOf(server.Document);
            }
            set
            {
                using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(value ?? string.Empty)))
                    LoadDocument(stream, DocumentFormat.Rtf);
            }
        }

        /// <summary>
        /// How the document is laid out. The WPF editor shows it as one running text whatever the value (it has no
        /// page layout), which is the Simple view.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }

        public bool ReadOnly
        {
            get { return box.IsReadOnly; }
            set { box.IsReadOnly = value; }
        }

        /// <summary>The checker of the text; with one the box marks misspelt words, with none it does not.</summary>
        public ISpellChecker SpellChecker
        {
            get { return spellChecker; }
            set
            {
                spellChecker = value;
                box.SpellCheck.IsEnabled = value != null;
            }
        }

        /// <summary>Raised when the text changes, by typing or by loading.</summary>
        public event EventHandler ContentChanged;

        /// <summary>Raised when a document has been loaded.</summary>
        public event EventHandler DocumentLoaded;

        /// <summary>Whether the text changed since it was loaded or Modified was last reset.</summary>
        public bool Modified
        {
            get { return modified; }
            set
            {
                if (modified == value)
                    return;
                modified = value;
                ModifiedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ModifiedChanged;

        public event BeforeExportEventHandler BeforeExport;

        public event HyperlinkClickEventHandler HyperlinkClick;

        /// <summary>The text without formatting; setting it replaces the document.</summary>
        public string Text
        {
            get { return new TextRange(box.Document.ContentStart, box.Document.ContentEnd).Text; }
            set
            {
                server.Text = value;
                Show();
            }
        }

        internal RichTextBox TextBox
        {
            get { return box; }
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            server.LoadDocument(stream, format);
            Show();
            ContentChanged?.Invoke(this, EventArgs.Empty);
            DocumentLoaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Asks for a file and loads it, its format told by its extension.</summary>
        public void LoadDocument()
        {
            ExecuteCommand("FileOpen", null);
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            TakeFromBox();
            server.SaveDocument(stream, format);
        }

        /// <summary>Asks for a file name and saves the document there, in the format its extension tells.</summary>
        public void SaveDocumentAs()
        {
            var dialog = new Microsoft.Win32.SaveFileDialog { Filter = FileFilter, DefaultExt = ".docx" };
            if (dialog.ShowDialog() != true)
                return;
            using (var stream = File.Create(dialog.FileName))
                SaveDocument(stream, RichEditCommands.FormatOf(dialog.FileName));
            Modified = false;
        }

        /// <summary>Prints the document through the print dialog.</summary>
        public void BrowserPrint()
        {
            ExecuteCommand("FilePrint", null);
        }

        /// <summary>Forgets what could be undone.</summary>
        public void ClearUndo()
        {
            box.IsUndoEnabled = false;
            box.IsUndoEnabled = true;
        }

        private const string FileFilter = "Word documents (*.docx)|*.docx|Rich text (*.rtf)|*.rtf|Web pages (*.htm;*.html)|*.htm;*.html|Text (*.txt)|*.txt|OpenDocument text (*.odt)|*.odt";

        /// <summary>Takes what was typed in the box into the document.</summary>
        private void TakeFromBox()
        {
            if (!boxChanged)
                return;
            boxChanged = false;
            using (var rtf = new MemoryStream())
            {
                new TextRange(box.Document.ContentStart, box.Document.ContentEnd).Save(rtf, DataFormats.Rtf);
                rtf.Seek(0, SeekOrigin.Begin);
                server.LoadDocument(rtf, DocumentFormat.Rtf);
            }
            shownRtf = null;
        }

        /// <summary>Shows the document in the box once the code that has it in hand has run, if it changed it.</summary>
        private void ShowLater()
        {
            if (showPending)
                return;
            if (shownRtf == null)
                shownRtf = RtfOf(server.Document);
            showPending = true;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                showPending = false;
                if (!boxChanged && RtfOf(server.Document) != shownRtf)
                    Show();
                ShowPageBackground();
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>Shows the document in the box.</summary>
        private void Show()
        {
            var rtf = RtfOf(server.Document);
            var document = new FlowDocument();
            using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(rtf)))
                new TextRange(document.ContentStart, document.ContentEnd).Load(stream, DataFormats.Rtf);
            loading = true;
            try
            {
                box.Document = document;
            }
            finally
            {
                loading = false;
            }
            boxChanged = false;
            shownRtf = rtf;
        }

        /// <summary>The box in the document's page colour, or its own when the document has none.</summary>
        private void ShowPageBackground()
        {
            var color = server.Document.PageBackColor;
            if (color.HasValue)
                box.Background = new SolidColorBrush(Color.FromArgb(color.Value.A, color.Value.R, color.Value.G, color.Value.B));
            else
                box.ClearValue(Control.BackgroundProperty);
        }

        private static string RtfOf(Document document)
        {
            using (var stream = new MemoryStream())
            {
                document.SaveDocument(stream, DocumentFormat.Rtf);
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            var link = new DevExpress.XtraRichEdit.API.Native.Hyperlink { NavigateUri = e.Uri == null ? null : e.Uri.ToString() };
            var args = new HyperlinkClickEventArgs(link);
            HyperlinkClick?.Invoke(this, args);
            if (!args.Handled && !string.IsNullOrEmpty(link.NavigateUri))
                Process.Start(new ProcessStartInfo(link.NavigateUri) { UseShellExecute = true });
            e.Handled = true;
        }

        /// <summary>Whether the command of that name (a RichEditUICommand property) can run on this control.</summary>
        public bool CanExecuteCommand(string name)
        {
            return RichEditCommands.CanExecute(this, name);
        }

        /// <summary>Runs the command of that name with the value chosen (a font name or size, a colour), if any.</summary>
        public void ExecuteCommand(string name, object value)
        {
            RichEditCommands.Execute(this, name, value);
        }

        /// <summary>Raised before the editor's context menu opens; a handler may change the menu or cancel it.</summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        private void OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var handler = PopupMenuShowing;
            if (handler == null)
                return;
            var args = new PopupMenuShowingEventArgs(box.ContextMenu);
            handler(this, args);
            if (args.Cancel)
                e.Handled = true;
        }

        private readonly System.Collections.Generic.Dictionary<Type, object> services = new System.Collections.Generic.Dictionary<Type, object>();

        /// <summary>Puts a service in place of the control's own of that type (a command execution listener, for one).</summary>
        public void AddService(Type serviceType, object serviceInstance)
        {
            services[serviceType] = serviceInstance;
        }

        /// <summary>The service added for that type, or null.</summary>
        public object GetService(Type serviceType)
        {
            object service;
            return services.TryGetValue(serviceType, out service) ? service : null;
        }

        internal void Zoom(double factor)
        {
            zoom.ScaleX *= factor;
            zoom.ScaleY *= factor;
        }
    }
}
