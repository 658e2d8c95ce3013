/*
 * Setup page for PipelineStatus entries held by its own SetupListValueDomainContext. Adds and
 * deletes are server invoke operations, and after each one succeeds the page calls LoadData to
 * refresh the list. The id returned by an add is kept in setFocusOnNewItemId across that refresh
 * so the new row is selected once it completes. Cell edits are submitted unless the probability
 * falls outside 0 to 1, in which case the pending changes are rejected and a message is shown.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.PipelineManagement
{
	[UriMapping("Setup/PipelineManagement/StatusCodeSetup")]
	public partial class StatusCodesSetup : BasePageView
	{
		/// <summary>
		/// Set by a successful add just before LoadData and cleared once the refresh has selected
		/// the row; null means there is nothing to select.
		/// </summary>
		private int? setFocusOnNewItemId;
		
		public StatusCodesSetup()
		{
			NewLoadDataMethod = true;			
			InitializeComponent();

			domainContext.PropertyChanged += domainContext_PropertyChanged;
			grdMain.ItemsSource = domainContext.PipelineStatus;
			grdMain.AddingNewRow += MainGrid_OnAddingNewRow;
			grdMain.RemovingRow += MainGrid_OnRemovingRow;
		}
		/// <summary>
		/// Field initializers run before the constructor body, so the context already exists when
		/// the constructor subscribes to it and binds the grid.
		/// </summary>
		private SetupListValueDomainContext domainContext = new SetupListValueDomainContext();		

		private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
		}

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			domainContext.Refresh(domainContext.GetProspectStatusQuery()).Completed += ((s2, e2) =>
			{
				if (setFocusOnNewItemId != null)
				{
					// SingleOrDefault gives null, and so no selection, if no status has the id,
					// and throws if more than one does.
					grdMain.SelectedItem = domainContext.PipelineStatus.Where(x => x.StatusId == setFocusOnNewItemId).SingleOrDefault();
					setFocusOnNewItemId = null;
				}
			});
		}


		private void MainGrid_OnCommitEdit(object Sender, DataGridCellEditEndedEventArgs e)
		{
			if (domainContext.HasChanges && !domainContext.IsSubmitting)
			{
				var status = e.Row.DataContext as PipelineStatus;
				// The accepted range is 0 to 1 inclusive: 0.5 is submitted, while 1.5 or -0.1
				// rejects. RejectChanges discards every pending change in the context, not only
				// this row.
				if (status != null && (status.SetNewProbability < 0 || status.SetNewProbability > 1))
				{
					// reject changes to present invalid entries
					domainContext.RejectChanges();
					var msg = EnumMessageBasicSettingHelper.GetMessage(64173);
					var inputBox = new WorkBookMessageInputBox("WorkBook", msg, MessageBoxButtons.OK, MessageBoxType.Information);
					inputBox.ShowCustomMessageBox();
				}
				else
					domainContext.SubmitChanges();
			}
		}

		private void AddButton_OnClick(object sender, RoutedEventArgs e)
		{
			grdMain.AddNewRow();
		}

		private void DelButton_OnClick(object sender, RoutedEventArgs e)
		{
			if (grdMain.SelectedItem != null)
			{
				// Any cell edit in progress is cancelled before the row is removed.
				grdMain.CancelEdit();
				grdMain.RemoveRow(grdMain.SelectedItem);
			}
		}

		private void MainGrid_OnAddingNewRow()
		{
			// The server creates the row and returns its new id as an InvokeOperation<int?>; the
			// id is stored and the list is reloaded only when CheckError reports no error.
			var op = domainContext.PipelineStatusAdd();
			op.Completed += (s, e) =>
			{
				if (!RIAHelper.CheckError(s as System.ServiceModel.DomainServices.Client.OperationBase, false))
				{
					setFocusOnNewItemId = (s as System.ServiceModel.DomainServices.Client.InvokeOperation<int?>).Value;
					LoadData();
				}

			};
		}

		private void MainGrid_OnRemovingRow(object entity)
		{
			// The entity is cast with as, so an entity that is not a PipelineStatus would make the
			// StatusId read throw.
			var op = domainContext.PipelineStatusDelete((entity as PipelineStatus).StatusId);
			op.Completed += (s, e) =>
			{
				if (!RIAHelper.CheckError(s as System.ServiceModel.DomainServices.Client.OperationBase, false))
					LoadData();
			};
		}
	}
}
