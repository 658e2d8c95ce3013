using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Setup.Portal;
using WorkBook.Server.Services.Setup.Portal;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.Views;

namespace WorkBook.Client.Views.Setup.Portals
{	
	public partial class PortalList : BaseUserControlView
	{
		PortalDomainContext domainContext;
		int? currentPortalId;

		public int? CurrentPortalId {
			get { return currentPortalId; }
			set 
			{
				currentPortalId = value;
				this.NotifyPropertyChanged("CurrentPortalId");
			}
		}
		public PortalList()
		{
			NewLoadDataMethod = true;
			InitializeComponent();
			domainContext = Resources["DomainContext"] as PortalDomainContext;
			MainGrid.ItemsSource = domainContext.PortalContactLists;
			domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);
            PortalListDataGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(Grid_AddNewRow);
            PortalListDataGrid.RemovingRow += PortalListDataGrid_RemovingRow;
		}

        /// <summary>
        /// Removing a portal only calls the server when the context is idle; otherwise the entity
        /// stays removed locally until the next submit.
        /// </summary>
        void PortalListDataGrid_RemovingRow(object entity) {
            var portal = entity as Server.Services.Setup.Portal.Portal;
            if (portal != null) {
                if (!IsBusy) {
                    domainContext.Portals.Remove(portal);
                    domainContext.SubmitChanges().Completed += (s2, e2) => {
                    };
                }
            }
        }

		void Grid_AddNewRow()
		{
			// A new portal starts with a placeholder name and is active; it is saved at once so it
			// gets a server id.
			Server.Services.Setup.Portal.Portal newPortal = new Server.Services.Setup.Portal.Portal() { PortalName = "{New Portal}",IsActive = true};
			
			// While a load or submit is running the add is dropped silently, and no row is
			// created.
			if (!domainContext.IsLoading && !domainContext.IsSubmitting)
			{
				domainContext.Portals.Add(newPortal);
				domainContext.SubmitChanges().Completed += (s2, e2) => {
					OperationBase op = s2 as OperationBase;
					if (op.HasError == false) {
						// The handler removes itself after its first call, so later loads do not
						// keep moving focus back to this portal.
						EventHandler<LoadedDataEventArgs> focusNewRow = null;
						focusNewRow = (s3, e3) => {
							this.GetPortalSource.LoadedData -= focusNewRow;
							this.PortalListDataGrid.FocusOnNewRow(0, newPortal);
						};
						this.GetPortalSource.LoadedData += focusNewRow;
						this.GetPortalSource.Load();
					}
				};
			}			
		}

		void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
            IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(domainContext);
		}

		protected override void OnLoadData(LoadDataOperationArgs e) {
            if (e == LoadDataOperationArgs.All) {
                if (this.GetPortalSource.CanLoad == true && this.GetPortalSource.HasChanges == false) {
					this.GetPortalSource.Load();
					// The contact list queries need a selected portal. With none selected, only
					// the portal list reloads.
					if(PortalSetup.Instance.CurrentPortal != null)
					{
                        // PortalContactLists fills MainGrid. NewContactListViews feeds the add
                        // dialog's choices.
                        domainContext.Refresh(domainContext.GetPortalContactListQuery(PortalSetup.Instance.CurrentPortal.PortalId));
                        domainContext.Refresh(domainContext.GetNewContactListQuery(PortalSetup.Instance.CurrentPortal.PortalId));
					}
				}
			}
		}

		void NewPortal_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			PortalListDataGrid.AddNewRow();
		}

		#region Grid Events
        void PortalListDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e) {
			PortalListDataGrid.CommitEdit();
            if (domainContext.IsSubmitting == false) {
                if (!domainContext.IsLoading) {
                    if (domainContext.HasChanges) {
                            domainContext.SubmitChanges();
                        }
                    }
                }
            }

		void PortalListDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The current portal is shared through the PortalSetup page instance so other views
			// can read it.
			PortalSetup.Instance.CurrentPortal = (PortalListDataGrid.SelectedItem as Server.Services.Setup.Portal.Portal);
			if (PortalSetup.Instance.CurrentPortal != null)
			{
                domainContext.Refresh(domainContext.GetPortalContactListQuery(PortalSetup.Instance.CurrentPortal.PortalId));
                domainContext.Refresh(domainContext.GetNewContactListQuery(PortalSetup.Instance.CurrentPortal.PortalId));
			}
		}
		
		#endregion

		void DelPortal_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			Server.Services.Setup.Portal.Portal portal = PortalListDataGrid.SelectedItem as Server.Services.Setup.Portal.Portal;
			PortalListDataGrid.RemoveRow(portal);
		}

		void Add_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			if (PortalSetup.Instance.CurrentPortal != null)
			{
				NewContactListDlg dlg = new NewContactListDlg(PortalSetup.Instance.CurrentPortal.PortalId);
				dlg.DoLoad += (s1, e1) => { this.OnLoadData(LoadDataOperationArgs.All); };
				dlg.ContactList.ItemsSource = domainContext.NewContactListViews;
				// The contact lists are reloaded both on the dialog's DoLoad and on close, so the
				// grids match whatever the dialog saved.
				dlg.Closed += (ss, ee) => { this.OnLoadData(LoadDataOperationArgs.All); };
				dlg.Show();
			}
		}


		void Delete_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// This checks the portal grid's selection, but the items removed are the ones selected
			// in MainGrid.
			if (this.PortalListDataGrid.SelectedItems.Count > 0)
			{
				List<PortalContactList> selectedUser = MainGrid.SelectedItems.Cast<PortalContactList>().ToList();

				foreach (PortalContactList x in selectedUser)
				{
					domainContext.PortalContactLists.Remove(x);
				}
				// If busy, the removals stay pending locally and are sent with the next submit.
				if (!IsBusy) {
					domainContext.SubmitChanges().Completed += (s1, e1) => { this.OnLoadData(LoadDataOperationArgs.All); };
				}
			}
		}
	}
}
