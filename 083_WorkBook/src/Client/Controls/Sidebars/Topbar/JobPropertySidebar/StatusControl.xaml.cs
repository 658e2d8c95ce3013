/*
 * Sidebar panel that shows the job currently open in JobBook and locks its fields depending on the
 * account type and the job status. Its busy state follows the TagDataSource resource's IsLoading.
 * Each data load copies the current job in and then sets every TextBox directly in the layout root
 * read-only and every WBDatePicker there disabled, or clears both.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Common;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using Infrastructure.View;
// using WorkBook.Client.ViewModel; (namespace held by no part)
using WorkBook.Client.Views;
// using WorkBook.Server.Services.CrossCompany; (namespace held by no part)
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.JobBook.JobList;
using Job = WorkBook.Server.Services.JobBook.JobList.Job;
// using WorkBook.Server.Services.WorkFlow; (namespace held by no part)
// using WorkBook.UI.Framework; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
	public partial class StatusControl : BaseUserControlView
	{
		private Job currentJob;
		public Job CurrentJob
		{
			get
			{
				return this.currentJob;
			}
			set
			{
				this.currentJob = value;
				NotifyPropertyChanged("CurrentJob");
			}
		}

		public StatusControl()
		{
			NewLoadDataMethod = true;
			this.InitializeComponent();

			TagDataSource mainDataSource = (TagDataSource)this.Resources["TagDataSource"];
			mainDataSource.PropertyChanged += (ss, ee) => {
				IsBusy = mainDataSource.IsLoading;
			};
		}

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			this.CurrentJob = JobBook.Instance.CurrentJob;

			if(CurrentJob != null) {

				// Fields are locked when the account type is above 2 or the job status id is above
				// 3. Example: account type 1 with status 2 stays editable, while status 4 is
				// locked.
				bool setIsReadOnly = MainPage.Instance.CurrentAccount.UserAcountType > 2 || CurrentJob.JobStatusID > 3;

				// Only direct children of LayoutRoot are checked, so nested controls keep their
				// state. With no current job, nothing is changed.
				foreach(UIElement element in LayoutRoot.Children) {
					
					if( element is TextBox ) {
						((element as TextBox)).IsReadOnly = setIsReadOnly;
					}
					if(element is WBDatePicker) {
						(element as WBDatePicker).IsEnabled = ! setIsReadOnly;
					}
				}
			}
		}
	}
}
