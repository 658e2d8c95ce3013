/*
 * Creates storage folders for jobs and resources, one id at a time, through a chain of
 * asynchronous service calls. A button click shows a progress dialog, gets a storage client,
 * attaches both completion handlers and starts the job pass or the resource pass depending on the
 * checkboxes. Each pass fetches its id list once, then sends one request per id, passing the next
 * index as the user state. Each completion handler records any error and re-enters its pass with
 * that index. When the run ends, the dialog closes and any collected errors are shown together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.StorageProvider2WCF;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.Document
{
	[UriMapping("Setup/Document/CreateDocumentFolders")]
	public partial class CreateDocumentFolders : Infrastructure.View.BasePageView
	{
		#region Domain
        /// <summary>
        /// These contexts are used only to fetch the lists of job and resource ids.
        /// </summary>
        JobListDomainContext jobDomainContext = new JobListDomainContext();
        RessourceListDomainContext ressourceDomainContext = new RessourceListDomainContext();
		#endregion

		#region Global Fields
		private OperationInProgressChildWindow operationInProgressDialog;
        StorageProviderServiceClient storageProviderClient = null;
		/// <summary>
		/// Errors collect across both passes and are shown together when the run ends.
		/// </summary>
		private List<string> errorList = new List<string>();
        /// <summary>
        /// A null value means the list has not been fetched yet.
        /// </summary>
        private int[] jobIds;
        private int[] ressourceIds;
		#endregion

		public CreateDocumentFolders()
		{
			InitializeComponent();
		}

		protected override void OnLoadData(bool isReload)
		{
		}

        private void Button_CreateFolder_Click(object sender, RoutedEventArgs e)
        {
			operationInProgressDialog = new OperationInProgressChildWindow(text: "Creating your folders");
			operationInProgressDialog.Show();
			
			// A new client is created on each click, and the handlers below are attached to that
			// instance.
			storageProviderClient = StorageProviderHelper.GetStorageProviderServiceClient();
			// Reset so that GoJobIds fetches a fresh job list for this run.
			jobIds = null;
			storageProviderClient.GetDirectoriesForJobIdCompleted += new EventHandler<GetDirectoriesForJobIdCompletedEventArgs>(storageProviderClient_GetDirectoriesForJobIdCompleted);
			storageProviderClient.GetDirectoriesForRessourceIdCompleted += new EventHandler<GetDirectoriesForRessourceIdCompletedEventArgs>(storageProviderClient_GetDirectoriesForRessourceIdCompleted);

			// The job pass goes first and starts the resource pass itself when it finishes, so
			// resources are only started here when neither job box is checked.
			if (CheckBox_GenerateJobFolders.IsChecked == true || CheckBox_GenerateActiveJobFolders.IsChecked == true)
                GoJobIds(); 
			else if (CheckBox_GenerateRessourceFolders.IsChecked == true)		
				GoRessources();
			else
				throw new WorkBookMessageException("You must select atleast one of job or ressources");
        }

        async void GoJobIds(int index = 0)
        {
            // Job ids are fetched only once per run; the completion handler re-enters
            // this method with a non-zero index and must reuse the same array.
            if (jobIds == null)
            {
				operationInProgressDialog.Text = "Getting jobs";
                // Passes whether the plain job-folder box is checked, so with only the active box
                // ticked the argument is false.
                jobIds = (await jobDomainContext.GetAllJobIds(CheckBox_GenerateJobFolders.IsChecked == true).Async()).Value;
            }
			
			// With 3 ids, requests go out for indexes 0, 1 and 2. The completion for index 2
			// returns 3, which equals the length and ends the pass. An empty list ends at once.
			if (index == jobIds.Length)
			{
				if (CheckBox_GenerateRessourceFolders.IsChecked == true)
					GoRessources();
				else
				{
					operationInProgressDialog.Close();
					ShowErrors();
				}

				return;
			}

			operationInProgressDialog.Text = string.Format("Creating folders for job: {0}", jobIds[index]);
			// Only one request is outstanding at a time. The user state carries the index to
			// continue from.
			this.storageProviderClient.GetDirectoriesForJobIdAsync(new GetDirectoriesForJobIdRequest(jobId: this.jobIds[index], forceFolderTemplates: CheckBox_ForceFolderTemplates.IsChecked == true, createVersionFolders: true, putSharePointLinkInJob: false, createQueryJobFolder: false, synchWithSharePoint: false), userState: (index+1));
        }

        void storageProviderClient_GetDirectoriesForJobIdCompleted(object sender, GetDirectoriesForJobIdCompletedEventArgs e)
        {
            if (e.Error != null)
				errorList.Add(string.Format("JobId: {0} ErrorMessage: {1}",jobIds[(int)e.UserState-1],e.Error.Message));

			// The pass goes on to the next id even after an error.
			GoJobIds((int)e.UserState);
        }

		async void GoRessources(int index = 0)
        {
            if (ressourceIds == null)
            {
				operationInProgressDialog.Text = "Getting ressources";
                ressourceIds = (await ressourceDomainContext.GetAllRessourceIds().Async()).Value; 
            }

			// The resource pass is the last step, so reaching its end finishes the whole run.
			if (index == ressourceIds.Length)
			{
				operationInProgressDialog.Close();
				ShowErrors();

				return;
			}

			operationInProgressDialog.Text = string.Format("Creating folders for ressource: {0}", ressourceIds[index]);
			this.storageProviderClient.GetDirectoriesForRessourceIdAsync(new GetDirectoriesForRessourceIdRequest(ressourceId: ressourceIds[index], forceFolderTemplates: CheckBox_ForceFolderTemplates.IsChecked == true, createVersionFolders: true, putSharePointLinkInJob: false, createQueryJobFolder: false, synchWithSharePoint: false), userState: (index+1));
        }

        void storageProviderClient_GetDirectoriesForRessourceIdCompleted(object sender, GetDirectoriesForRessourceIdCompletedEventArgs e)
        {
			if (e.Error != null)
				errorList.Add(string.Format("RessourcesId: {0} ErrorMessage: {1}",ressourceIds[(int)e.UserState-1],e.Error.Message));

			GoRessources((int)e.UserState);
        }

		void ShowErrors()
        {
			if (errorList.Count > 0)
			{
				WorkBookMessageInputBox.Show(string.Join(Environment.NewLine, errorList), "Errors: " + errorList.Count, MessageBoxButtons.OK, MessageBoxType.Error);
				// Cleared so that the next run starts with no errors.
				errorList.Clear();
			}
        }
	}
}
