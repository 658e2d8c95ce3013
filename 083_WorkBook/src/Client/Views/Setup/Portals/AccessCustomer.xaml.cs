/*
 * User control listing the PortalUserAccess rows that link customers to the resource in
 * ResourceId, using a PortalDomainContext from its XAML resources. Adding opens
 * AddPortalCustomerDlg; on OK a new access row is built from the selected customer, submitted, and
 * GetCustomerAccessSource is reloaded. Removing the selected grid rows deletes them from the
 * context and submits. A reload runs only for an explicit Reload request when the source can load
 * and has no unsaved changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Setup.Portal; (namespace held by no part)
using WorkBook.Server.Services.Setup.Portal;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Setup.Portals
{
	public partial class AccessCustomer : BaseUserControlView
	{
		public AccessCustomer()
		{
			NewLoadDataMethod = true;
			InitializeComponent();

			domainContext = Resources["domainContext"] as PortalDomainContext;
			UserAccessDataGrid.AddingNewRow += UserAccessDataGrid_AddingNewRow;
			UserAccessDataGrid.RemovingSelectedRows += UserAccessDataGrid_RemovingSelectedRows;
			domainContext.PropertyChanged += domainContext_PropertyChanged;
		}

		private int? resourceId;

		/// <summary>
		/// The host is expected to set this before rows are added; raises change notification on
		/// every set, including when the value is unchanged.
		/// </summary>
		public int? ResourceId
		{
			get { return resourceId; }
			set
			{
				resourceId = value;
				NotifyPropertyChanged("ResourceId");
			}
		}

		PortalDomainContext domainContext;

		private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			IsBusy = domainContext.IsBusy();
		}

		void UserAccessDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
		{
			// The selection is copied to a list first, so removing entities cannot change the
			// sequence being iterated. A null element passes Cast and is skipped by the null
			// check.
			var list = entities.Cast<PortalUserAccess>().ToList();

			foreach (var item in list)
			{
				var line = item as PortalUserAccess;

				if (line != null)
					domainContext.PortalUserAccesses.Remove(line);
			}

			// Submits only when at least one row was actually removed.
			if (domainContext.HasChanges)
				domainContext.SubmitChanges();
		}

		void UserAccessDataGrid_AddingNewRow()
		{
			// A null ResourceId is passed to the dialog as 0, and the new row stores 0 the same
			// way.
			var msg = new AddPortalCustomerDlg(resourceId.GetValueOrDefault());

			msg.Closed += ((s3, e3) =>
				{
					if (msg.DialogResult.Value)
					{
						PortalUserAccess newPortalUserAccess = new PortalUserAccess();
						newPortalUserAccess.CustId = (msg.wbAcbCustomerPortal.SelectedItem as Cust).CustId;
						newPortalUserAccess.ResourceId = ResourceId.GetValueOrDefault();

						domainContext.PortalUserAccesses.Add(newPortalUserAccess);
						// The source is reloaded after the submit completes so the grid shows the
						// stored row.
						domainContext.SubmitChanges().Completed +=
						(s4, e4) => { GetCustomerAccessSource.Load(); };

					}

				});

			msg.Show();
		}

		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			// Unsaved edits in the source are not overwritten, because the load is skipped while
			// it has changes.
			if (e == LoadDataOperationArgs.Reload && GetCustomerAccessSource.CanLoad && !GetCustomerAccessSource.HasChanges)
				GetCustomerAccessSource.Load();
			
		}


		private void Add_Click(object sender, RoutedEventArgs e)
		{
			UserAccessDataGrid.AddNewRow();
		}

		private void Delete_Click(object sender, RoutedEventArgs e)
		{
			UserAccessDataGrid.RemoveSelectedRows();
		}
	}
}
