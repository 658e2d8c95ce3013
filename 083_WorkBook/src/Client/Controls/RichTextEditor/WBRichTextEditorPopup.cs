/*
 * Hosts the rich text editor control in a non-resizable DXWindow that fills the main page below a
 * fixed top offset. Title and icon changes raised by the control are copied onto the window, and
 * host resizes re-fit the window while it is visible. OpenForEdit loads a document into the
 * control and then shows the window.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Core;
using DevExpress.XtraRichEdit;

namespace WorkBook.Client.Controls.RichTextEditor
{
    public class WBRichTextEditorPopup
    {
        DXWindow window;
        WBRichTextEditorControl richControl;

        public bool IsOpen
        {
            get
            {
                return window.IsVisible;
            }
            // Show or Hide runs only when the requested state differs from the current visibility,
            // so setting true on an already visible window does not re-size it.
            set
            {
                if (value == true && window.IsVisible == false)
                    Show();
                else if (value == false && window.IsVisible == true)
                    Hide();
            }
        }

        public WBRichTextEditorPopup()
        {
            richControl = new WBRichTextEditorControl();
            richControl.Popup = this;
            richControl.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(richControl_PropertyChanged);

            window = new DXWindow();
            window.Content = richControl;
            window.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;
            window.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
            // This offset is also subtracted from the page height when sizing, e.g. a page 800
            // high gives a window 755 high.
            window.Top = 45;
            window.IsSizable = false;
            Application.Current.Host.Content.Resized += new EventHandler(Content_Resized);
        }

        private void richControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property names are ignored.
            if (e.PropertyName == "DocumentTitle")
            {
                window.Title = richControl.DocumentTitle;
            }
            else if (e.PropertyName == "DocumentIcon")
            {
                if (richControl.DocumentIcon != null)
                {
                    BitmapImage image = new BitmapImage();
                    // The icon string is resolved as a relative or absolute URI to an application
                    // resource stream.
                    System.IO.Stream stream = Application.GetResourceStream(new Uri(richControl.DocumentIcon, UriKind.RelativeOrAbsolute)).Stream;
                    image.SetSource(stream);
                    window.Icon = image;
                }
                else
                    window.Icon = null;
            }
        }

        void Content_Resized(object sender, EventArgs e)
        {
            // resize window when content is resized
            if (window.IsVisible)
            {
                window.Width = MainPage.Instance.ActualWidth;
                window.Height = MainPage.Instance.ActualHeight - window.Top;
            }
        }

        public void Show()
        {
            window.Width = MainPage.Instance.ActualWidth;
            window.Height = MainPage.Instance.ActualHeight - window.Top;
            window.Show();
        }

        public void Hide()
        {
            window.Hide();
        }

        public void OpenForEdit(int storageProviderId, string storageProviderFilename, string documentTitle, string documentIconPath, int? richTextStorageId, EventHandler onSaved = null)
        {
            // The document is loaded into the control before the window is shown.
            richControl.OpenForEdit(storageProviderId, storageProviderFilename, documentTitle, documentIconPath, richTextStorageId, onSaved);
            Show();
        }

        public DocumentFormat GetDocumentFormatFromFilepath(string filepath)
        {
            return WBRichTextEditorControl.GetDocFormatFromPath(filepath);
        }
    }
}
