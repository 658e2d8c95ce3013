/*
 * Settings page for document storage that edits three lists through one StorageSetupDomainContext:
 * resource folders, job folder setups and storage providers, plus the settings of the selected
 * provider. Loading fetches providers first, and only after that load succeeds does it fetch
 * folders, job folders, companies and departments. Grid add and remove events change the context's
 * entity sets and then submit; cell edits are submitted when the context has changes, and after a
 * successful submit the filtered views of active providers and archive folders are refreshed.
 * Providers whose class name has an entry in customAuthenticationAction get an authentication
 * button that runs that entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Documents;
using WorkBook.StorageProvider;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using System.Windows.Data;
using WorkBook.Server.Services.Setup;

#pragma warning disable 1591

namespace WorkBook.Client.Views.Setup.Document
{
    using StorageProvider = WorkBook.Server.Services.Setup.Documents.StorageProvider;
    [Infrastructure.View.UriMapper.UriMapping("Settings/Documents/Storage")]
    public partial class StorageSetup : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Taken from the page's XAML resources in the constructor, so the grids and the
        /// XAML-declared collection views share the same entity sets; its PropertyChanged drives
        /// IsBusy.
        /// </summary>
        private StorageSetupDomainContext domainContext;

        /// <summary>
        /// Keyed by a storage provider's ClassName. Whether a key is present decides if the
        /// authentication button is shown, and the value is what that button runs for the selected
        /// provider.
        /// </summary>
        private readonly IDictionary<string, Action<StorageProvider>> customAuthenticationAction = new Dictionary<string, Action<StorageProvider>>();

        public StorageSetup()
        {
            NewLoadDataMethod = true;

            InitializeComponent();
            // Must come after InitializeComponent, because the resource only exists once the XAML
            // has been loaded.
            domainContext = (StorageSetupDomainContext)Resources["domainContext"];
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            ressourceFolderDataGrid.AddingNewRow += ressourceFolderDataGrid_AddingNewRow;
            ressourceFolderDataGrid.RemovingSelectedRows += ressourceFolderDataGrid_RemovingSelectedRows;
            jobFolderSetupDataGrid.AddingNewRow += jobFolderSetupDataGrid_AddingNewRow;
            jobFolderSetupDataGrid.RemovingSelectedRows += jobFolderSetupDataGrid_RemovingSelectedRows;
            jobFolderSetupDataGrid.BeginningEdit += jobFolderSetupDataGrid_BeginningEdit;
            storageProvidersDataGrid.AddingNewRow += storageProvidersDataGrid_AddingNewRow;
            storageProvidersDataGrid.RemovingSelectedRows += storageProvidersDataGrid_RemovingSelectedRows;
            ressourceFolderDataGrid.ItemsSource = domainContext.RessourceFolders;
            jobFolderSetupDataGrid.ItemsSource = domainContext.JobFolderSetups;
            storageProvidersDataGrid.ItemsSource = domainContext.StorageProviders;
            ((WBAutoCompleteColumn)jobFolderSetupDataGrid["cmbCompany"]).ItemsSource = domainContext.Comps;
            // Departments are wrapped in a filtered view so the department column lists only
            // entries whose SelID matches the company of the selected job folder. With no job
            // folder selected, or for an item that is not a RessSelAfd, everything passes. The
            // filter reads the current selection, so the view must be refreshed before editing;
            // jobFolderSetupDataGrid_BeginningEdit does this.
            var pagedCollectionView = new PagedCollectionView(domainContext.RessSelAfds);
            pagedCollectionView.Filter = obj =>
                {
                    var item = obj as RessSelAfd;
                    var jobFolderSetup = jobFolderSetupDataGrid.SelectedItem as JobFolderSetup;
                    if (item != null && jobFolderSetup != null)
                    {
                        // A selected job folder with no company gives false for every item, which
                        // leaves the list empty.
                        return item.SelID == jobFolderSetup.CompId && jobFolderSetup.CompId != null;
                    }
                    return true;
                };
            ((WBAutoCompleteColumn)jobFolderSetupDataGrid["cmbDepartment"]).ItemsSource = pagedCollectionView;

            // For the Office 365 SharePoint provider, the action refuses to run while any required
            // setting is blank. Otherwise it asks the server for a forms authentication query
            // string and opens the SharePoint auth handler in a popup, passing the provider id and
            // that string.
            customAuthenticationAction.Add(
                "WorkBook.StorageProvider.Office365.Office365SharePointStorageProvider",
                storageProvider =>
                {
                    if (storageProvider.StorageProviderSettings.Any(x => x.IsRequired && string.IsNullOrWhiteSpace(x.SettingValue)))
                    {
                        // Thrown out of the button click, and no popup is opened in this case.
                        throw new Server.Services.WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.NOT_SAVED_CHANGES), EnumMessageBasicSetting.NOT_SAVED_CHANGES);
                    }
                    // A separate report context is used only for this call; inside the lambda it
                    // shadows the page's domainContext field.
                    var domainContext = new Server.Services.Report.ReportDomainContext();
                    domainContext.GetFormsAuthenticationQueryString().Completed += (ss, ee) =>
                        {
                            var loadOperation = (InvokeOperation<string>)ss;
                            // If the call fails, nothing is shown here and no popup opens.
                            if (!loadOperation.HasError)
                            {
                                JavascriptHelper.OpenPopupWindow(
                                    string.Format("Services/StorageProvider/Auth/Sharepoint.ashx?StorageProviderId={0}&{1}", storageProvider.StorageProviderId, loadOperation.Value));
                            }
                        };
                });

            // For Google Drive, the action opens a fixed Google OAuth authorization page that
            // requests Drive access; the provider passed in is not used.
            customAuthenticationAction.Add(
                "WorkBook.StorageProvider.GoogleDrive.GoogleDriveStorageProvider",
                storageProvider =>
                {
                    JavascriptHelper.OpenPopupWindow("https://accounts.google.com/o/oauth2/auth?response_type=code&client_id=YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com&redirect_uri=urn:ietf:wg:oauth:2.0:oob&scope=https://www.googleapis.com/auth/drive");
                });
        }

        protected void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Copies the context's busy state on every property change, so the page shows busy
            // while any load or submit runs.
            IsBusy = domainContext.IsBusy();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The other four queries start only after the provider load succeeds, and they are not
            // chained to each other. If the provider load fails, none of them run.
            domainContext.Refresh(domainContext.GetStorageProvidersQuery(false)).Completed += (ss, ee) =>
            {
                var loadOperation = (LoadOperation)ss;
                if (!loadOperation.HasError)
                {
                    domainContext.Refresh(domainContext.GetRessourceFoldersQuery());
                    domainContext.Refresh(domainContext.GetJobFolderSetupsQuery());
                    domainContext.Refresh(domainContext.GetCompsQuery());
                    domainContext.Refresh(domainContext.GetRessSelAfdsQuery());
                }
            };
        }

        private void dataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Without pending changes the edit is neither committed nor submitted, so leaving a
            // cell unchanged makes no server call.
            if (domainContext.HasChanges)
            {
                ((WBDataGrid)sender).CommitEdit();
                domainContext.SubmitChanges().Completed += (ss, ee) =>
                {
                    var submitChangesOperation = (SubmitOperation)ss;
                    if (submitChangesOperation.HasError)
                    {
                        // A failed submit discards every pending change in the context, not only
                        // the cell that was just edited.
                        domainContext.RejectChanges();
                    }
                    else
                    {
                        // Update ClassName in comboboxes
                        ((CollectionViewSource)Resources["activeStorageProviders"]).View.Refresh();
                        ((CollectionViewSource)Resources["archiveFolders"]).View.Refresh();
                    }
                };
            }
        }

        /// <summary>
        /// Filter for the archiveFolders view: keeps only active job folders of the archive type,
        /// and rejects any item that is not a JobFolderSetup.
        /// </summary>
        private void archiveFolders_Filter(object sender, FilterEventArgs e)
        {
            var jobFolderSetup = e.Item as JobFolderSetup;
            if (jobFolderSetup != null)
            {
                e.Accepted = jobFolderSetup.IsActive && jobFolderSetup.FolderType == 2; // 2 = Archived job folder
            }
            else
            {
                e.Accepted = false;
            }
        }

        private void activeStorageProviders_Filter(object sender, FilterEventArgs e)
        {
            // Items are cast directly, so the view using this filter must hold only
            // StorageProvider entities. Providers without a ClassName are left out together with
            // inactive ones.
            e.Accepted = ((StorageProvider)e.Item).IsActive && ((StorageProvider)e.Item).ClassName != null;
        }

        #region RessourceFolderDataGrid

        private void Button_AddRessourceFolder_Click(object sender, RoutedEventArgs e)
        {
            ressourceFolderDataGrid.AddNewRow();
        }

        private void Button_DeleteRessourceFolders_Click(object sender, RoutedEventArgs e)
        {
            ressourceFolderDataGrid.RemoveSelectedRows();
        }

        private void ressourceFolderDataGrid_AddingNewRow()
        {
            // The new id is one above the highest mFldID in the local set, or 1 for an empty set.
            // For example, with ids 3 and 7 present the new row gets 8.
            domainContext.RessourceFolders.Add(new RessourceFolder { mFldID = domainContext.RessourceFolders.Count > 0 ? domainContext.RessourceFolders.Max(x => x.mFldID) + 1 : 1, RessTypeID = 1 });
        }

        private void ressourceFolderDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            // ToArray copies the selection before removal so the sequence is not changed while
            // entities leave the set; the single submit afterwards sends all deletions together.
            foreach (var entity in entities.OfType<RessourceFolder>().ToArray())
            {
                domainContext.RessourceFolders.Remove(entity);
            }
            domainContext.SubmitChangesWhenReadyAndHandleErrors();
        }

        #endregion RessourceFolderDataGrid

        #region JobFoldersDataGrid

        private void Button_AddJobFolder_Click(object sender, RoutedEventArgs e)
        {
            jobFolderSetupDataGrid.AddNewRow();
        }

        private void Button_DeleteJobFolders_Click(object sender, RoutedEventArgs e)
        {
            jobFolderSetupDataGrid.RemoveSelectedRows();
        }

        private void jobFolderSetupDataGrid_AddingNewRow()
        {
            // New job folders start active, optional and of type 1, which IsArchiveFolderConverter
            // maps to not-archive, with a placeholder title. The row is not submitted here.
            domainContext.JobFolderSetups.Add(new JobFolderSetup { Title = "< New >", FolderType = 1, IsActive = true, IsOptional = true });
        }

        private void jobFolderSetupDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            foreach (var entity in entities.OfType<JobFolderSetup>().ToArray())
            {
                domainContext.JobFolderSetups.Remove(entity);
            }
            domainContext.SubmitChangesWhenReadyAndHandleErrors();
        }

        private void jobFolderSetupDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Department editing is refused until the row has a company. Otherwise the department
            // view is refreshed so its filter re-reads the selected job folder's CompId.
            if (e.Column == jobFolderSetupDataGrid["cmbDepartment"])
            {
                var row = e.Row.DataContext as JobFolderSetup;
                if (row == null || row.CompId == null)
                {
                    e.Cancel = true;
                    return;
                }
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)((WBAutoCompleteColumn)jobFolderSetupDataGrid["cmbDepartment"]).ItemsSource).SourceCollection.Refresh();
            }
        }

        private void Browse_ButtonClicked(object sender, EventArgs e)
        {
            // The button's DataContext is the row entity and its Tag is the WBButtonColumn. The
            // column's binding path names the string property that holds the directory, which is
            // read and written through reflection.
            var row = ((Button)sender).DataContext;

            var column = (WBButtonColumn)((Button)sender).Tag;
            int? storageProviderId = row.GetType().GetProperty("StorageProviderId").GetValue(row, null) as int?;
            // Rows whose StorageProviderId is null or not above zero get no picker.
            if (storageProviderId != null && storageProviderId > 0)
            {
                var documentPickerChildWindow = new DocumentPickerDialog
                                                {
                                                    SelectionMode = DocumentPickerSelectionMode.Directory,
                                                    StorageProviderId = storageProviderId.Value,
                                                    RootDirectory = "/",
                                                    SelectDirectory = row.GetType().GetProperty(column.Binding.Path.Path).GetValue(row, null) as string
                                                };
                documentPickerChildWindow.Closed += (ss, ee) =>
                {
                    // Only a confirmed dialog writes the chosen directory back into the bound
                    // property; cancelling leaves it unchanged. Nothing is submitted here.
                    if (documentPickerChildWindow.DialogResult == true)
                    {
                        row.GetType().GetProperty(column.Binding.Path.Path).SetValue(row, documentPickerChildWindow.SelectedDirectory, null);
                    }
                };
                documentPickerChildWindow.Show();
            }
        }

        #endregion JobFoldersDataGrid

        #region StorageProvidersDataGrid

        private void storageProvidersDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The button is hidden first, then shown only for providers whose ClassName has an
            // entry in customAuthenticationAction. A null ClassName leaves the button hidden.
            AuthenticationStorageProviderButton.Visibility = Visibility.Collapsed;
            if (storageProvidersDataGrid.SelectedItem != null)
            {
                var storageProvider = (StorageProvider)storageProvidersDataGrid.SelectedItem;
                // The settings grid is bound to the selected provider's own settings collection,
                // so edits there change that provider's entities.
                storageProviderSettingsDataGrid.ItemsSource = storageProvider.StorageProviderSettings;
                if (storageProvider.ClassName != null && customAuthenticationAction.ContainsKey(storageProvider.ClassName))
                {
                    AuthenticationStorageProviderButton.Visibility = Visibility.Visible;
                }
            }
            else
            {
                storageProviderSettingsDataGrid.ItemsSource = null;
            }
        }

        private void Button_AddStorageProvider_Click(object sender, RoutedEventArgs e)
        {
            storageProvidersDataGrid.AddNewRow();
        }

        private void Button_DeleteStorageProvider_Click(object sender, RoutedEventArgs e)
        {
            storageProvidersDataGrid.RemoveSelectedRows();
        }

        private void Button_TestStorageProvider_Click(object sender, RoutedEventArgs e)
        {
            var storageProvider = storageProvidersDataGrid.SelectedItem as StorageProvider;
            // Does nothing when no provider is selected.
            if (storageProvider != null)
            {
                var testStorageProviderChildWindow = new Views.Setup.Document.TestStorageProviderChildWindow(storageProvider.StorageProviderId);
                testStorageProviderChildWindow.Show();
            }
        }

        private void Button_BrowseStorageProvider_Click(object sender, RoutedEventArgs e)
        {
            var storageProvider = storageProvidersDataGrid.SelectedItem as StorageProvider;
            if (storageProvider != null)
            {
                // SelectionMode None opens the picker for browsing, starting at the provider's
                // root, and nothing is read back from it.
                var documentPickerChildWindow = new DocumentPickerDialog
                                                {
                                                    SelectionMode = DocumentPickerSelectionMode.None,
                                                    StorageProviderId = storageProvider.StorageProviderId,
                                                    RootDirectory = "/"
                                                };
                documentPickerChildWindow.Show();
            }
        }

        private void Button_AuthenticationStorageProvider_Click(object sender, RoutedEventArgs e)
        {
            var storageProvider = storageProvidersDataGrid.SelectedItem as StorageProvider;
            // Runs the action registered for the selected provider's ClassName; providers without
            // an entry are ignored.
            if (storageProvider != null && customAuthenticationAction.ContainsKey(storageProvider.ClassName))
            {
                customAuthenticationAction[storageProvider.ClassName](storageProvider);
            }
        }

        /// <summary>
        /// Handles the grid's add event. It first loads the available provider types from the
        /// server, then lets the user pick one by class name. The new provider is created inactive,
        /// with one setting for each setting the chosen type declares, and is submitted at once.
        /// </summary>
        private async void storageProvidersDataGrid_AddingNewRow()
        {
            var storageProviderInfosLoadOperation = await domainContext.GetStorageProviderInfos().Async(true);

            if (!storageProviderInfosLoadOperation.HasError)
            {
                // The choices are keyed by ClassName, so two provider types with the same class
                // name would make ToDictionary throw.
                var inputBox = new WorkBookMessageInputBox(
                    EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.SELECT_ITEM),
                    storageProviderInfosLoadOperation.Value.ToDictionary(x => x.ClassName, x => x.Name));
                inputBox.ShowCustomMessageBox();
                // Closed is subscribed after the box is shown; the handler still runs, because
                // closing needs user input that arrives only after this method has returned.
                inputBox.Closed += (ss, ee) =>
                {
                    if (inputBox.DialogResult == true)
                    {
                        // ResultKeyString is one of the dictionary keys built above, so Single
                        // finds exactly the chosen provider type.
                        var storageProviderInfo = storageProviderInfosLoadOperation.Value.Single(x => x.ClassName == inputBox.ResultKeyString);
                        var storageProvider = new StorageProvider { Name = storageProviderInfo.Name, ClassName = storageProviderInfo.ClassName, IsActive = false };
                        // The provider is added to the set before its settings are attached, so
                        // the settings join an entity the context already tracks.
                        domainContext.StorageProviders.Add(storageProvider);
                        foreach (var providerSetting in storageProviderInfo.ProviderSettings)
                        {
                            storageProvider.StorageProviderSettings.Add(new StorageProviderSetting { SettingName = providerSetting.Name, SettingType = providerSetting.Type, IsRequired = providerSetting.IsRequired, IsHidden = providerSetting.Hidden });
                        }
                        domainContext.SubmitChangesWhenReadyAndHandleErrors();
                    }
                };
            }
        }

        private void storageProvidersDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            // Unlike OfType in the other remove handlers, Cast throws if any selected entity is
            // not a StorageProvider.
            foreach (var entity in entities.Cast<StorageProvider>().ToArray())
            {
                domainContext.StorageProviders.Remove(entity);
            }
            domainContext.SubmitChangesWhenReadyAndHandleErrors();
        }

        #endregion StorageProvidersDataGrid
    }

    /// <summary>
    /// Maps a job folder type to the archive flag: only the int 2 gives true, and any other value
    /// or a non-int gives false. Converting back returns 2 for true and 1 for false or for a
    /// non-bool, which matches the type 1 that new job folders get.
    /// </summary>
    public class IsArchiveFolderConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is int && (int)value == 2)
            {
                return true;
            }
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is bool && (bool)value)
            {
                return 2;
            }
            return 1;
        }
    }
}

#pragma warning restore 1591
