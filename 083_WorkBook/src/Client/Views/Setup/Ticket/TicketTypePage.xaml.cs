/*
 * Lets users maintain ticket types in an editable grid that has a domain context of its own. The
 * grid shows the context's ticket types ordered by SortIndex, and it has an autocomplete column
 * filled from an enum description list and an icon picker bound to the context's TicketIcons. Add,
 * cell edit and remove work as on the other ticket setup pages: each submits and then reloads
 * through OnLoadData, and IsBusy blocks overlapping work. A merge action opens TicketTypeMergeDlg
 * for the selected type, keeps the page disabled while the dialog is open, and reloads only after
 * a successful merge.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Data;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.Ticket;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.Ticket
{
    [UriMapping("Setup/Ticket/TicketType")]
    public partial class TicketTypePage
    {
        private readonly TicketSetupDomainContext domainContext = new TicketSetupDomainContext();
        private PagedCollectionView filterPCV;

        public TicketTypePage()
        {
            InitializeComponent();
            // OnLoadData refreshes this view after each reload, so types added, removed or merged
            // on the server show up in SortIndex order.
            filterPCV = new PagedCollectionView(domainContext.TicketTypes.OrderBy(x => x.SortIndex));

            TicketTypeWbDatagrid.ItemsSource = filterPCV;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            TicketTypeWbDatagrid.AddingNewRow += TicketTypeWbDatagrid_AddingNewRow;
            TicketTypeWbDatagrid.RemovingSelectedRows += TicketTypeWbDatagrid_RemovingSelectedRows;
            ((WBAutoCompleteColumn)TicketTypeWbDatagrid["enum117WBA"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(117);
        }

        private void TicketTypeWbDatagrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (entities == null)
            {
                return;
            }
            IEnumerable<TicketType> TT = entities.Cast<TicketType>();
            if (TT == null)
            {
                return;
            }
            // Only TicketTypeId values are sent; the removal call works from these IDs.
            List<int> idlist = new List<int>();
            foreach (TicketType TTR in TT)
            {
                idlist.Add(TTR.TicketTypeId);
            }
            if (IsBusy)
                return;
            // Removal runs as a server invoke. On completion pending changes are submitted, and
            // then the grid reloads.
            domainContext.TicketTypeRemoveMultiple(idlist).Completed += (s3, e3) => {
                    domainContext.SubmitChanges().Completed += (s2, e2) =>
                        OnLoadData(true);
                    };
        }

        private void TicketTypeWbDatagrid_AddingNewRow()
        {
            // Committing first writes any unfinished cell edit into its entity so the submit below
            // includes it.
            TicketTypeWbDatagrid.CommitEdit();
            if (IsBusy)
            {
                return;
            }
            var learningType = new TicketType();
            learningType.TicketTypeName = SharedResources.Language.Strings.IDS_NEWENTRY;
            // Besides the placeholder name, a new type is given a TicketIconId of 1 before it is
            // submitted.
            learningType.TicketIconId = 1;
            domainContext.TicketTypes.Add(learningType);
            if ((domainContext.HasChanges))
            {
                if (IsBusy)
                {
                    return;
                }
                domainContext.SubmitChanges().Completed += (s2, e2) => OnLoadData(true);
            }
        }

        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        protected override void OnLoadData(bool isReload)
        {
            if (IsBusy)
                return;
            domainContext.Refresh(domainContext.GetTicketTypeQuery()).Completed += (s2, e2) =>
                {
                    filterPCV.Refresh();
                };
            // Icons are refreshed alongside the types without waiting for them. Any icon picker
            // bound to TicketIcons fills in when this load completes.
            domainContext.Refresh(domainContext.GetTicketIconQuery());
        }

        private void TicketTypeWbDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }
            TicketTypeWbDatagrid.CommitEdit();
            // Each finished cell edit, including a changed icon, is committed and submitted right
            // away.
            domainContext.SubmitChanges();
        }

        private void OnAddContact_Click(object sender, RoutedEventArgs e)
        {
            TicketTypeWbDatagrid.AddNewRow();
        }

        private void OnDelContact_Click(object sender, RoutedEventArgs e)
        {
            TicketTypeWbDatagrid.RemoveSelectedRows();
        }

        private void WBAutoCompleteBox_Loaded(object sender, RoutedEventArgs e)
        {
            var WBA = (WBAutoCompleteComboBox)sender;
            // Each icon picker is pointed at the context's icon set when it loads, so every picker
            // shows the same entities that OnLoadData refreshes.
            WBA.ItemsSource = domainContext.TicketIcons;
        }

        private void MergeTicketType_Click(object sender, RoutedEventArgs e)
        {
            var TT = TicketTypeWbDatagrid.SelectedItem as TicketType;
            // With no type selected there is nothing to merge, so no dialog opens.
            if (TT == null)
            {
                return;
            }
            TicketTypeMergeDlg TTMD = new TicketTypeMergeDlg(TT.TicketTypeId,TT.TicketTypeName);
            // The page stays disabled until the dialog closes, so the grid cannot change under an
            // open merge.
            IsEnabled = false;
            TTMD.Closed += (s2, e2) =>
            {
                // The page reloads only when the dialog reports true, that is, after a successful
                // merge. A false or null result just enables the page again.
                if (TTMD.DialogResult.GetValueOrDefault() && TTMD.DialogResult.HasValue)
                {
                    OnLoadData(true);
                }
                IsEnabled = true;
            };
            TTMD.Show();
        }
    }
}
