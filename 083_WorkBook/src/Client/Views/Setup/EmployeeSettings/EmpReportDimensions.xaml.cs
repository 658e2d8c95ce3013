/*
 * A view that lists one employee's reporting-dimension rows in a grid bound to its own
 * EmployeeSettingsDomainContext. Setting EmpId triggers a reload. The add and edit buttons open
 * AddEmpReportDimensionDlg and reload when it closes with a true result. Deleting a row or
 * finishing a cell edit submits pending changes; a successful submit reloads, and a failed one
 * rejects all local changes. The busy flag follows the context's loading and submitting state.
 */
using System.Windows;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.EmployeeSettings;
using WorkBook.SharedResources.Language;
using System;
using System.Linq;
using WorkBook.Client.Views;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.UI.Infrastructure.Services.Message; (namespace held by no part)
// using WorkBook.Domain.Setup.EmployeeSettings; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Infrastructure.Services.DataServiceClient; (namespace held by no part)
// using WorkBook.Server.Services.Common.Common; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.EmployeeSettings
{
    public partial class EmpReportDimensions : BaseUserControlView
    {
        /// <summary>
        /// Created here rather than taken from resources; the grid binding, every load and every
        /// submit share this one instance.
        /// </summary>
        EmployeeSettingsDomainContext DomainContext = new EmployeeSettingsDomainContext();

        /// <summary>
        /// Public field that OnLoadData reads directly; writing it directly skips the notification
        /// and reload that the EmpId setter performs.
        /// </summary>
        public int empId = 0;

        public int EmpId
        {
            get
            {
                return empId;
            }
            set
            {
                empId = value;
                NotifyPropertyChanged("EmpId");
                // Every assignment reloads, even when the value is unchanged.
                OnLoadData(LoadDataOperationArgs.Refresh);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EmpReportDimensions() : base()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Binding to the entity list lets the grid update in place when OnLoadData clears and
            // refills it.
            MainGrid.ItemsSource = DomainContext.DimensionEmployeeReportingLists;
            // Setup the page to  the data source property changed
            this.DomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EmployeeSettingsDomainContext_PropertyChanged);
        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // The argument is not used, so Normal and Refresh loads behave alike; clearing before
            // the query keeps rows from a previous employee out of the grid.
            this.DomainContext.DoWhenReady(() =>
            {
                DomainContext.DimensionEmployeeReportingLists.Clear();
                DomainContext.Refresh(DomainContext.GetDimensionEmployeeQuery(empId));
            });
        }

        private void Button_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            var dlg = new AddEmpReportDimensionDlg(EmpId);
            dlg.Closed += new EventHandler(dlg_Closed);
            dlg.Show();
        }

        private void Button2_Click(System.Object sender, System.Windows.RoutedEventArgs e)
        {
            DimensionEmployeeReportingList item = this.MainGrid.SelectedItem as DimensionEmployeeReportingList;
            if (item == null)
                return;
            AddEmpReportDimensionDlg dlg = new AddEmpReportDimensionDlg(EmpId);
            dlg.Closed += new EventHandler(dlg_Closed);
            // Edit mode: prefills the dimension and date from the selected row and locks both
            // pickers, so only the detail value and the comment can change.
            dlg.DimNum = item.DimNum;
            dlg.FromDataDatePicker.SelectedDate = item.UpdateDate;
            dlg.DimensionACB.IsEnabled = false;
            dlg.FromDataDatePicker.IsEnabled = false;
            dlg.Show();
        }

        void dlg_Closed(object sender, EventArgs e)
        {
            var acb = sender as AddEmpReportDimensionDlg;
            // DialogResult is nullable, so the code compares it with true; a cancelled or failed
            // dialog causes no reload.
            if (acb.DialogResult == true)
                OnLoadData(LoadDataOperationArgs.Normal);
        }

        private void EmployeeSettingsDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Each property change on the context recomputes IsBusy, which MainGrid_CellEditEnded
            // checks so that no submit starts during a load or another submit.
            this.IsBusy = (this.DomainContext.IsSubmitting || this.DomainContext.IsLoading);
        }

        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.SelectOption));
                return;
            }
            // Removes only an entity held in the context's list; the removal stays local until
            // Submit sends it.
            if (MainGrid.SelectedItem is DimensionEmployeeReportingList && DomainContext.DimensionEmployeeReportingLists.Contains((DimensionEmployeeReportingList)MainGrid.SelectedItem))
            {
                DomainContext.DimensionEmployeeReportingLists.Remove((DimensionEmployeeReportingList)MainGrid.SelectedItem);
                Submit();
            }
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Committing first pushes the edited value into the entity, so HasChanges reflects the
            // edit.
            MainGrid.CommitEdit();

            if (DomainContext.HasChanges && !IsBusy)
            {
                Submit();
            }
        }

        /// <summary>
        /// Submit changes to the data store
        /// </summary>
        private void Submit()
        {
            DomainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                var submitOp = s2 as SubmitOperation;
                if (submitOp != null && !submitOp.HasError)
                {
                    OnLoadData(LoadDataOperationArgs.Refresh);
                }

                else
                {
                    // On error, every pending change is discarded, including a removal from
                    // Delete_Click, so that row returns to the list.
                    DomainContext.RejectChanges();
                }
            };
        }
    }
}
