using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Documents;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The documents browser of the job book, the task card, the resource and prospect screens and the document picker:
    /// the document folders of a job (JobId) or of a resource (RessourceId) as the documents service lists them, or the
    /// root directory of a storage provider (StorageProviderId, RootDirectory). The folder picked is SelectedDirectory;
    /// SelectFile names a file to show as SelectedFile. Written from its callers (no file of the first commit holds it).
    /// </summary>
    public partial class DocumentBrowser : BaseUserControlView
    {
        /// <summary>Asks the owner to move the root folder of a job or resource to a new name (DocumentBrowserMoveRootFolderActions).</summary>
        public class MoveRootFolderEventArgs : EventArgs
        {
            public int JobId { get; set; }
            public int RessourceId { get; set; }
            public string NewFolderPath { get; set; }
        }

        public event EventHandler<MoveRootFolderEventArgs> MoveRootFolder;

        /// <summary>One row of the browser: a folder with its title and path.</summary>
        public class FolderItem
        {
            public string Title { get; set; }
            public string Path { get; set; }
            public FontWeight Weight { get; set; }
        }

        private readonly DocumentsDomainContext domainContext = new DocumentsDomainContext();
        private readonly ObservableCollection<FolderItem> folders = new ObservableCollection<FolderItem>();

        public DocumentBrowser()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            FolderList.ItemsSource = folders;
            domainContext.PropertyChanged += (s, e) => { IsBusy = domainContext.IsLoading || domainContext.IsSubmitting; };
        }

        private int? jobId;
        /// <summary>Setting a job shows its document folders (a resource set before is dropped).</summary>
        public int? JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                if (value != null) ressourceId = null;
                NotifyPropertyChanged("JobId");
                ReloadWhenActive();
            }
        }

        private int? ressourceId;
        /// <summary>Setting a resource shows its document folders (a job set before is dropped).</summary>
        public int? RessourceId
        {
            get { return ressourceId; }
            set
            {
                ressourceId = value;
                if (value != null) jobId = null;
                NotifyPropertyChanged("RessourceId");
                ReloadWhenActive();
            }
        }

        public static readonly DependencyProperty StorageProviderIdProperty =
            DependencyProperty.Register("StorageProviderId", typeof(int), typeof(DocumentBrowser), new PropertyMetadata(0, OnSourceChanged));
        public int StorageProviderId
        {
            get { return (int)GetValue(StorageProviderIdProperty); }
            set { SetValue(StorageProviderIdProperty, value); }
        }

        public static readonly DependencyProperty RootDirectoryProperty =
            DependencyProperty.Register("RootDirectory", typeof(string), typeof(DocumentBrowser), new PropertyMetadata(string.Empty, OnSourceChanged));
        public string RootDirectory
        {
            get { return (string)GetValue(RootDirectoryProperty); }
            set { SetValue(RootDirectoryProperty, value); }
        }

        /// <summary>The directory to select once the folders are shown.</summary>
        public static readonly DependencyProperty SelectDirectoryProperty =
            DependencyProperty.Register("SelectDirectory", typeof(string), typeof(DocumentBrowser), new PropertyMetadata(null, (d, e) => ((DocumentBrowser)d).SelectPath((string)e.NewValue)));
        public string SelectDirectory
        {
            get { return (string)GetValue(SelectDirectoryProperty); }
            set { SetValue(SelectDirectoryProperty, value); }
        }

        private string selectFile;
        /// <summary>A file to show as selected (a link to a job's document).</summary>
        public string SelectFile
        {
            get { return selectFile; }
            set
            {
                selectFile = value;
                NotifyPropertyChanged("SelectFile");
                SelectedFile = value;
            }
        }

        private string selectedFile;
        public string SelectedFile
        {
            get { return selectedFile; }
            set { selectedFile = value; NotifyPropertyChanged("SelectedFile"); }
        }

        private string selectedDirectory;
        public string SelectedDirectory
        {
            get { return selectedDirectory; }
            set
            {
                selectedDirectory = value;
                SelectedPathText.Text = value ?? string.Empty;
                NotifyPropertyChanged("SelectedDirectory");
            }
        }

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DocumentBrowser)d).ReloadWhenActive();
        }

        private void ReloadWhenActive()
        {
            if (IsActive)
                LoadData(LoadDataOperationArgs.Refresh);
            else
                IsDirty = true;
        }

        /// <summary>Loads the folders now, whether or not the browser is shown (a resource just created gets its folders listed).</summary>
        public void LoadDataInternalFromExternalSource()
        {
            OnLoadData(LoadDataOperationArgs.Refresh);
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            folders.Clear();
            if (jobId != null)
            {
                domainContext.JobFolderLists.Clear();
                domainContext.Load(domainContext.GetJobFolderListByJobIdQuery(jobId)).Completed += (s, args) =>
                {
                    var op = (LoadOperation<JobFolderList>)s;
                    if (op.HasError) { op.MarkErrorAsHandled(); return; }
                    foreach (var f in op.Entities.Where(x => x.ShowInApp))
                        folders.Add(new FolderItem { Title = f.Title, Path = string.IsNullOrEmpty(f.UNC) ? f.Path : f.UNC, Weight = f.IsPrimary ? FontWeights.Bold : FontWeights.Normal });
                    SelectPath(SelectDirectory);
                };
            }
            else if (ressourceId != null)
            {
                domainContext.ResourceFolderLists.Clear();
                domainContext.Load(domainContext.GetResourceFolderListByResIdQuery(ressourceId)).Completed += (s, args) =>
                {
                    var op = (LoadOperation<ResourceFolderList>)s;
                    if (op.HasError) { op.MarkErrorAsHandled(); return; }
                    foreach (var f in op.Entities)
                        folders.Add(new FolderItem { Title = f.ResFld, Path = f.ResFldUNC, Weight = FontWeights.Normal });
                    SelectPath(SelectDirectory);
                };
            }
            else if (StorageProviderId != 0)
            {
                folders.Add(new FolderItem { Title = RootDirectory, Path = RootDirectory, Weight = FontWeights.Bold });
                SelectPath(SelectDirectory ?? RootDirectory);
            }
        }

        private void SelectPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            var item = folders.FirstOrDefault(x => string.Equals(x.Path, path, StringComparison.OrdinalIgnoreCase));
            if (item != null)
                FolderList.SelectedItem = item;
            else
                SelectedDirectory = path;
        }

        private void FolderList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = FolderList.SelectedItem as FolderItem;
            if (item != null) SelectedDirectory = item.Path;
        }

        /// <summary>Raises MoveRootFolder for the job or resource shown, with the new root folder name.</summary>
        protected void OnMoveRootFolder(string newFolderPath)
        {
            if (MoveRootFolder == null) return;
            MoveRootFolder(this, new MoveRootFolderEventArgs { JobId = jobId ?? 0, RessourceId = ressourceId ?? 0, NewFolderPath = newFolderPath });
        }
    }
}
