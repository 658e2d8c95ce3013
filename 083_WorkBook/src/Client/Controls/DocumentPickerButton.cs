/*
 * Provides a small icon button that opens DocumentPickerDialog in Directory mode and writes the
 * directory the user confirms back into its own SelectedDirectory, which XAML can bind to.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public class DocumentPickerButton : Button
    {
        public static readonly DependencyProperty SelectedDirectoryProperty =
            DependencyProperty.Register("SelectedDirectory", typeof(string), typeof(DocumentPickerButton), null);
        public string SelectedDirectory
        {
            get { return (string)GetValue(SelectedDirectoryProperty); }
            set { SetValue(SelectedDirectoryProperty, value); }
        }


        public static readonly DependencyProperty StorageProviderIdProperty =
           DependencyProperty.Register("StorageProviderId", typeof(int), typeof(DocumentPickerButton), new PropertyMetadata(0));
        public int StorageProviderId
        {
            get { return (int)GetValue(StorageProviderIdProperty); }
            set { SetValue(StorageProviderIdProperty, value); }
        }

        public DocumentPickerButton()
        {
            // Looks up the shared TransparentButton style; if the resource is absent, the cast
            // yields null.
            this.Style = Application.Current.Resources["TransparentButton"] as Style;
            this.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            this.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            var image = new Image() { Height = 20, Width = 20 };
            image.SetSourceFromResource("Find.png");
            this.Content = image;
            this.Height = 24;
            this.Width = 24;
        }
        protected override void OnClick()
        {
            // StorageProviderId defaults to 0, so clicking does nothing until a positive provider
            // id has been set.
            if (this.StorageProviderId <= 0)
                return;
            // Browsing starts at the root "/", with the button's current directory passed as the
            // initial selection.
            var dialog = new DocumentPickerDialog()
            {
                SelectionMode = DocumentPickerSelectionMode.Directory,
                StorageProviderId = this.StorageProviderId,
                RootDirectory = "/",
                SelectDirectory = this.SelectedDirectory,
            };
            // Show returns at once, so the result is read in Closed; only a true DialogResult
            // copies the choice, while a false or null result leaves SelectedDirectory unchanged.
            dialog.Closed += (ss, ee) =>
                {
                    if (dialog.DialogResult ?? false)
                    {
                        this.SelectedDirectory = dialog.SelectedDirectory;
                    }
                };
            dialog.Show();
        }
    }
}
