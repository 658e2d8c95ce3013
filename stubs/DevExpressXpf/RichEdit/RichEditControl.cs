// Stand-in for DevExpress.Xpf.RichEdit.RichEditControl (no registry serves DevExpress): a rich text editor. The text
// is edited in a WPF RichTextBox; RTF and plain text load and save through it, the other formats (HTML, MHT, DOCX, ODT)
// are converted to and from RTF by the document server of the document-processing stand-in (RichEditDocumentServer).
// The commands of RichEditUICommand run through ExecuteCommand.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;
using DevExpress.DalratraRichEdit;
using DevExpress.DalratraRichEdit.Export;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Ribbon;

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : ContentControl
    {
        public static readonly DependencyProperty BarManagerProperty =
            DependencyProperty.Register("BarManager", typeof(BarManager), typeof(RichEditControl), new PropertyMetadata(null));

        public static readonly DependencyProperty RibbonProperty =
            DependencyProperty.Register("Ribbon", typeof(RibbonControl), typeof(RichEditControl), new PropertyMetadata(null, OnRibbonChanged));

        private readonly RichTextBox box;
        private readonly ScaleTransform zoom = new ScaleTransform(1, 1);
        private bool modified;
        private bool loading;

        public RichEditControl()
        {
            box = new RichTextBox
            {
                AcceptsTab = true,
                IsDocumentEnabled = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                LayoutTransform = zoom,
            };
            box.TextChanged += (s, e) =>
            {
                if (!loading)
                    Modified = true;
            };
            box.AddHandler(Hyperlink.RequestNavigateEvent, new RequestNavigateEventHandler(OnRequestNavigate));
            box.ContextMenuOpening += OnContextMenuOpening;
            Content = box;
            Document = new RichEditControlDocument(box);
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

        private static void OnRibbonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is RibbonControl ribbon)
                ribbon.CommandTarget = d;
        }

        public RichEditControlDocument Document { get; private set; }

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
                loading = true;
                try
                {
                    box.Document = new FlowDocument(new Paragraph(new Run(value ?? string.Empty)));
                }
                finally
                {
                    loading = false;
                }
            }
        }

        internal RichTextBox TextBox
        {
            get { return box; }
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var document = new FlowDocument();
            var range = new TextRange(document.ContentStart, document.ContentEnd);
            if (format == DocumentFormat.Rtf)
            {
                range.Load(stream, DataFormats.Rtf);
            }
            else if (format == DocumentFormat.PlainText)
            {
                range.Load(stream, DataFormats.Text);
            }
            else
            {
                using (var server = new RichEditDocumentServer())
                using (var rtf = new MemoryStream())
                {
                    server.LoadDocument(stream, format);
                    server.SaveDocument(rtf, DocumentFormat.Rtf);
                    rtf.Seek(0, SeekOrigin.Begin);
                    range.Load(rtf, DataFormats.Rtf);
                }
            }
            loading = true;
            try
            {
                box.Document = document;
            }
            finally
            {
                loading = false;
            }
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            var range = new TextRange(box.Document.ContentStart, box.Document.ContentEnd);
            if (format == DocumentFormat.Rtf)
            {
                BeforeExport?.Invoke(this, new BeforeExportEventArgs(format, new RtfDocumentExporterOptions()));
                range.Save(stream, DataFormats.Rtf);
                return;
            }
            using (var server = new RichEditDocumentServer())
            using (var rtf = new MemoryStream())
            {
                range.Save(rtf, DataFormats.Rtf);
                rtf.Seek(0, SeekOrigin.Begin);
                server.LoadDocument(rtf, DocumentFormat.Rtf);
                server.BeforeExport += (s, e) => BeforeExport?.Invoke(this, e);
                server.SaveDocument(stream, format);
            }
        }

        private void OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            var link = new DevExpress.DalratraRichEdit.API.Native.Hyperlink { NavigateUri = e.Uri == null ? null : e.Uri.ToString() };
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

    /// <summary>The document of a RichEditControl as its users reach it.</summary>
    public class RichEditControlDocument
    {
        public RichEditControlDocument(RichTextBox box)
        {
            DefaultCharacterProperties = new RichEditDefaultCharacterProperties(box);
        }

        public RichEditDefaultCharacterProperties DefaultCharacterProperties { get; private set; }
    }

    /// <summary>The font of text that has no font of its own.</summary>
    public class RichEditDefaultCharacterProperties
    {
        private readonly RichTextBox box;

        public RichEditDefaultCharacterProperties(RichTextBox box)
        {
            this.box = box;
        }

        /// <summary>Size in points.</summary>
        public float? FontSize
        {
            get { return (float)(box.FontSize * 72.0 / 96.0); }
            set { if (value.HasValue) box.FontSize = value.Value * 96.0 / 72.0; }
        }

        public string FontName
        {
            get { return box.FontFamily.Source; }
            set { box.FontFamily = new FontFamily(value); }
        }
    }
}
