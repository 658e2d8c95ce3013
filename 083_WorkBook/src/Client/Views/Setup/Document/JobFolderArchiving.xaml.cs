/*
 * Settings page that lists jobs with their current and archive folders and moves the folders of
 * the selected jobs into their archive location. The list comes from a single domain context query
 * that is refreshed on each load, and the select and deselect buttons set the Selected flag that
 * archiving reads. Archiving handles the selected jobs one at a time: it checks through the
 * storage provider client that the folder exists, moves the directory, then switches the job's
 * folder on the server. A failure on one job closes the progress window and asks whether to carry
 * on, and once the loop ends the list is reloaded.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.Documents;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.StorageProvider2WCF;
using WorkBook.Server.Shared;

namespace WorkBook.Client.Views.Setup.Document
{
    [UriMapping("Settings/Documents/JobArchiving")]
    public partial class JobFolderArchiving : BasePageView
    {
        private JobFolderArchivingDomainContext domainContext;
        private StorageProviderServiceClient storageProviderClient;
        public JobFolderArchiving()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();
            // A single client is created per page and reused for every folder check and move.
            this.storageProviderClient = StorageProviderHelper.GetStorageProviderServiceClient();
            this.domainContext = (JobFolderArchivingDomainContext)base.Resources["domainContext"];
            this.domainContext.PropertyChanged +=
                (ss, ee) => { this.IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(this.domainContext); };
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            this.domainContext.Refresh(this.domainContext.GetJobFolderCurrentAndArchiveListsQuery());
        }

        protected async void ArchiveNow_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // With no job selected this throws before any window opens, so nothing is archived or
            // reloaded.
            if (!domainContext.JobFolderCurrentAndArchiveLists.Any(x => x.Selected)) throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.Messages.Please_select_at_least_one_job_), (int)MessageBasicSetting.Messages.Please_select_at_least_one_job_);

            var progressWindow = new OperationInProgressChildWindow(null, EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.Messages.Job_folder_archiving_in_progress___), EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.Messages.Please_wait_while__WorkBook_is_archiving_the_folders_of_the_selected_jobs_));
            progressWindow.Show();
            // Each await finishes before the next job starts, so jobs are archived strictly in
            // sequence.
            foreach (var x in domainContext.JobFolderCurrentAndArchiveLists.Where(x => x.Selected))
            {
                // Holds the failure of any step for this job, so the prompt is handled after the
                // try block.
                Exception error = null;
                progressWindow.Text = string.Format(EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.Messages.Archiving_the_folder_of_the_Job__0_), x.JobID);

                try
                {
                    // Only moves within one storage provider are handled; a job whose archive sits
                    // on another provider raises NotImplementedException, which is caught below
                    // and reported like any other error.
                    if (x.CurrentStorageProviderId == x.ArchiveStorageProviderId)
                    {
                        // Any failure of the lookup, a null result included, is turned into a
                        // does-not-exist message naming the current folder.
                        try
                        {
                            var directory = await this.storageProviderClient.GetDirectorieTaskAsync(new GetDirectorieRequest(x.CurrentStorageProviderId, x.CurrentJobFolder, false));
                            if (directory == null) throw new Exception();
                        }
                        catch { throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessageStringFormat((int)MessageBasicSetting.Messages.The_job_folder__0__does_not_exist, x.CurrentJobFolder), (int)MessageBasicSetting.Messages.The_job_folder__0__does_not_exist); }

                        // The directory is moved first, then the job's folder id is switched to
                        // ArchiveJobFolderId.Value; a null archive id throws there and is caught
                        // below.
                        await this.storageProviderClient.MoveDirectoryTaskAsync(new MoveDirectoryRequest(x.CurrentStorageProviderId, x.CurrentJobFolder, x.ArchiveJobFolder));

                        await this.domainContext.ChangeJobFolder(x.JobID, x.CurrentJobFolderId, x.ArchiveJobFolderId.Value).Async(true);
                    }
                    else
                        throw new NotImplementedException(EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.Messages.Archiving_between_different_storage_providers_are_not_yet_implemented_));
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                if (error != null)
                {
                    progressWindow.Close();
                    // If the parsed Key is 0 or more, its Value is shown; otherwise, for example
                    // with Key -1, the raw exception message is used.
                    var parsedMessage = error.ParseServerMessage();
                    var messageInputBox = new WorkBookMessageInputBox("Error", string.Format(EnumMessageBasicSettingHelper.GetMessage((int)MessageBasicSetting.Messages.Error_archiving_the_folder_of_the_Job__0_____1__Would_you_like_to_continue_), x.JobID, Environment.NewLine, parsedMessage.Key >= 0 ? parsedMessage.Value : error.Message), MessageBoxButtons.YesNo, MessageBoxType.Error);
                    await messageInputBox.ShowAsync();
                    // Yes reopens the progress window and goes on to the next job; any other
                    // answer stops the loop, and the remaining jobs stay unarchived.
                    if (messageInputBox.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
                        progressWindow.Show();
                    else
                        break;
                }
            }
            progressWindow.Close();
            // Runs whether the loop finished or was stopped, so moved folders appear with their
            // new state.
            this.OnLoadData(LoadDataOperationArgs.Reload);
        }

        protected void SelectAll_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Skips a grid with no items source; only JobFolderCurrentAndArchiveList rows are
            // flagged.
            if (this.jobFolderArchivingDataGrid.ItemsSource != null)
                this.jobFolderArchivingDataGrid.ItemsSource.OfType<JobFolderCurrentAndArchiveList>().ForEach(x => x.Selected = true);
        }

        protected void DeselectAll_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.jobFolderArchivingDataGrid.ItemsSource != null)
                this.jobFolderArchivingDataGrid.ItemsSource.OfType<JobFolderCurrentAndArchiveList>().ForEach(x => x.Selected = false);
        }
    }
}
