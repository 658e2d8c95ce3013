using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
// using System.Windows.Printing; (namespace held by no part)

namespace WorkBook.Client.Controls
{
    public partial class PrintPreview : ChildWindow
    {
        public PrintPreview()
        {
            InitializeComponent();
        }

        public void ShowPreview(RichTextBox rtb)
        {
            // A snapshot of the box as currently rendered; later edits do not update the image.
            // (The browser runtime rendered the element through WriteableBitmap(element, transform); WPF renders it through
            // a RenderTargetBitmap.)
            var snapshot = new RenderTargetBitmap(System.Math.Max(1, (int)System.Math.Ceiling(rtb.ActualWidth)), System.Math.Max(1, (int)System.Math.Ceiling(rtb.ActualHeight)), 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            snapshot.Render(rtb);
            WriteableBitmap bitmap = new WriteableBitmap(snapshot);
            this.previewImage.Source = bitmap;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // OK only reports the choice; this window does no printing itself.
            this.DialogResult = true;
        }
    }
}
