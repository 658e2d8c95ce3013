/*
 * Hosts a document browser in a child window so the user can pick a directory or a file, or just
 * browse. The browser's PropertyChanged events are copied into SelectedFile and SelectedDirectory,
 * and the path text box shows whichever one matches SelectionMode. SelectionMode must be set
 * before the window loads, because the Loaded handler reads it once to choose the title and which
 * buttons show. OK and Cancel only set DialogResult, and callers read the selection after the
 * window closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using WorkBook.Client.Helper;
namespace WorkBook.Client.Controls.CustomChildWindow
{
    public partial class DocumentPickerDialog : WBChildWindow
    {
        /// <summary>
        /// Starting directory supplied by the caller, kept apart from SelectedDirectory, which
        /// tracks the user's current choice; it is registered with null metadata, so it defaults to
        /// null.
        /// </summary>
        public static readonly DependencyProperty SelectDirectoryProperty =
            DependencyProperty.Register("SelectDirectory", typeof(string), typeof(DocumentPickerDialog), null);
        public string SelectDirectory
        {
            get { return (string)GetValue(SelectDirectoryProperty); }
            set { SetValue(SelectDirectoryProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string; DocumentPickerButton sets it to "/".
        /// </summary>
        public static readonly DependencyProperty RootDirectoryProperty =
          DependencyProperty.Register("RootDirectory", typeof(string), typeof(DocumentPickerDialog), new PropertyMetadata(string.Empty));
        public string RootDirectory
        {
            get { return (string)GetValue(RootDirectoryProperty); }
            set { SetValue(RootDirectoryProperty, value); }
        }


        /// <summary>
        /// Defaults to 0; DocumentPickerButton refuses to open the dialog unless it is positive.
        /// </summary>
        public static readonly DependencyProperty StorageProviderIdProperty =
          DependencyProperty.Register("StorageProviderId", typeof(int), typeof(DocumentPickerDialog), new PropertyMetadata(0));
        public int StorageProviderId
        {
            get { return (int)GetValue(StorageProviderIdProperty); }
            set { SetValue(StorageProviderIdProperty, value); }
        }


        /// <summary>
        /// This is a plain field with change notification rather than a dependency property, so it
        /// can't be a binding target; changing it after Loaded doesn't update the buttons or the
        /// title.
        /// </summary>
        private DocumentPickerSelectionMode selectionMode;
        public DocumentPickerSelectionMode SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                NotifyPropertyChanged("SelectionMode");

            }
        }

        private string selectedFile;
        public string SelectedFile
        {
            get { return selectedFile; }
            set
            {
                selectedFile = value;
                NotifyPropertyChanged("SelectedFile");
            }
        }
        private string selectedDirectory;
        public string SelectedDirectory
        {
            get { return selectedDirectory; }
            set
            {
                selectedDirectory = value;
                NotifyPropertyChanged("SelectedDirectory");
            }
        }

        public DocumentPickerDialog()
        {
            InitializeComponent();
            // This is the default mode; an object initializer on the caller runs after this
            // constructor and can override it before Loaded fires.
            SelectionMode = DocumentPickerSelectionMode.Directory;
            documentBrowser.PropertyChanged += documentBrowser_PropertyChanged;
            // Full-screen is switched on only at run time, so the designer keeps the normal window
            // size.
            if (!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
            {
                FullScreenMode = true;
            }
            // Disables the browser while it reports itself busy and re-enables it when IsBusy
            // clears.
            documentBrowser.IsBusyPropertyChanged += (ss, ee) => { documentBrowser.IsEnabled = !documentBrowser.IsBusy; };
            this.Loaded += DocumentPickerDialog_Loaded;
        }
        void documentBrowser_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedFile")
            {
                this.SelectedFile = documentBrowser.SelectedFile;
            }
            else if (e.PropertyName == "SelectedDirectory")
            {
                this.SelectedDirectory = documentBrowser.SelectedDirectory;
            }
            // This runs for every property change, not just the two above, so the text box is
            // re-synced each time; in None mode it is left as it is, and a null path shows as
            // empty text.
            if (this.SelectionMode == DocumentPickerSelectionMode.Directory)
            {
                SelectedPathTextBox.Text = this.SelectedDirectory ?? string.Empty;
            }
            else if (this.SelectionMode == DocumentPickerSelectionMode.File)
            {
                SelectedPathTextBox.Text = this.SelectedFile ?? string.Empty;
            }
        }
        void DocumentPickerDialog_Loaded(object sender, RoutedEventArgs e)
        {

            // Directory and File show the same controls and differ only in title; None and any
            // unknown value give a browse-only window with just a Close button.
            switch (this.SelectionMode)
            {
                case DocumentPickerSelectionMode.Directory:
                    this.Title = EnumMessageBasicSettingHelper.GetMessage(64835);
                    OKButton.Visibility = Visibility.Visible;
                    CancelButton.Visibility = Visibility.Visible;
                    SelectedPathTextBox.Visibility = Visibility.Visible;
                    CloseButton.Visibility = Visibility.Collapsed;
                    break;
                case DocumentPickerSelectionMode.File:
                    this.Title = EnumMessageBasicSettingHelper.GetMessage(64836);
                    OKButton.Visibility = Visibility.Visible;
                    CancelButton.Visibility = Visibility.Visible;
                    SelectedPathTextBox.Visibility = Visibility.Visible;
                    CloseButton.Visibility = Visibility.Collapsed;
                    break;
                case DocumentPickerSelectionMode.None:
                default:
                    this.Title = EnumMessageBasicSettingHelper.GetMessage(64837);
                    OKButton.Visibility = Visibility.Collapsed;
                    CancelButton.Visibility = Visibility.Collapsed;
                    SelectedPathTextBox.Visibility = Visibility.Collapsed;
                    CloseButton.Visibility = Visibility.Visible;
                    break;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Callers learn the outcome from DialogResult in their Closed handler, as
            // DocumentPickerButton does.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
