/*
 * User control that shows the detail rows of one job invoice accrual and, for the selected detail,
 * its lines. It lets the user tick details and approve the accrual. Setting CurrentJobInvAccrual
 * clears the grid selection when the accrual changes and enables the checkbox column and Approve
 * button only while the accrual has no ApproveDate. OnLoadData refreshes the details and then the
 * lines. Ticking, cell edits and approval each make a server call and then reload through
 * LoadData. A successful approval also raises ReloadFormApproved so the host can refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using Infrastructure.View;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class DebtorInvoiceInterestCaluculationDetail : BaseUserControlView
    {
        /// <summary>
        /// Both grids are bound in the constructor to collections of this context, so refreshes
        /// show up without rebinding.
        /// </summary>
        DebtorReminderManagementDomainContext domainContext = new DebtorReminderManagementDomainContext();

        private JobInvoiceAccrualData currentJobInvAccrual;
        /// <summary>
        /// 当前JobInvoiceAccrual
        /// </summary>
        public JobInvoiceAccrualData CurrentJobInvAccrual
        {
            get
            {
                return currentJobInvAccrual;
            }
            set
            {
                // The selection is cleared when the new value is null, when there was no previous
                // accrual, or when the id differs; re-setting an object with the same id, for
                // example 5 to 5, keeps the selected row.
                if (value == null ||
                    currentJobInvAccrual == null ||
                    currentJobInvAccrual.JobInvoiceAccrualId != value.JobInvoiceAccrualId)
                    DebtorDetailGrid.SelectedItem = null;

                currentJobInvAccrual = value;
                SetEnabled();
                NotifyPropertyChanged("CurrentJobInvAccrual");
            }
        }

        private JobInvoiceAccrualDetailData selected;
        /// <summary>
        /// 当前选中的JobInvoiceAccrualDetailData
        /// </summary>
        public JobInvoiceAccrualDetailData Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                NotifyPropertyChanged("Selected");
            }
        }

        private bool checkboxColumnIsEnabled;
        /// <summary>
        /// 是否允许操作CheckboxColumn
        /// 可以由此控制CheckboxColumn的操作方法
        /// </summary>
        public bool CheckboxColumnIsEnabled
        {
            get
            {
                return checkboxColumnIsEnabled;
            }
            set
            {
                checkboxColumnIsEnabled = value;
                NotifyPropertyChanged("CheckboxColumnIsEnabled");
            }
        }

        /// <summary>
        /// The company id is captured once, when the control is created, and sent with every
        /// approval.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;

        public delegate void ReLoadForm();
        /// <summary>
        /// This event is raised only after an approval succeeds, before this control reloads
        /// itself.
        /// </summary>
        public event ReLoadForm ReloadFormApproved;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DebtorInvoiceInterestCaluculationDetail()
        {
            InitializeComponent();
            this.domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            this.DebtorDetailGrid.ItemsSource = this.domainContext.JobInvoiceAccrualDetailDatas;
            this.DetailsGrid.ItemsSource = this.domainContext.JobInvoiceAccrualDetailLines;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="isReload"></param>
        protected override void OnLoadData(bool isReload)
        {
            if (CurrentJobInvAccrual != null)
            {
                // A pending edit is committed before the refresh so it is not lost when the
                // details reload.
                DebtorDetailGrid.CommitEdit();
                this.domainContext.Refresh<JobInvoiceAccrualDetailData>(
                    this.domainContext.GetDebtorInvoiceInterestCalculationDetailQuery(this.CurrentJobInvAccrual.JobInvoiceAccrualId));
                // Lines load for the current Selected detail, which can still refer to a row from
                // before the refresh.
                LoadSubGrid();
            }
        }

        void LoadSubGrid()
        {
            if (this.Selected == null)
            {
                // With no selected detail, the lines grid is emptied instead of queried.
                this.domainContext.JobInvoiceAccrualDetailLines.Clear();
                return;
            }

            this.domainContext.Refresh<JobInvoiceAccrualDetailLine>(
                this.domainContext.GetJobInvoiceAccrualDetailLinesQuery(this.Selected.JobInvoiceAccrualDetailId));
        }

        /// <summary>
        /// 设置一些控件状态
        /// </summary>
        private void SetEnabled()
        {
            bool flag = false;
            if (this.CurrentJobInvAccrual != null)
                flag = this.CurrentJobInvAccrual.ApproveDate.HasValue == false;

            this.CheckboxColumnIsEnabled = flag;
            this.btnApprove.IsEnabled = flag;
        }

        /// <summary>
        /// 监视DomainContext的运行情况，并Block用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = (this.domainContext.IsSubmitting || this.domainContext.IsLoading);
        }

        /// <summary>
        /// “批准”按钮点击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnApproveClick(object sender, RoutedEventArgs e)
        {
            if (this.CurrentJobInvAccrual != null)
            {
                // Busy is set at once, and the completion handler resets it whether or not the
                // call failed.
                this.IsBusy = true;
                this.domainContext.ApproveDebtor(this.compId, this.CurrentJobInvAccrual.JobInvoiceAccrualId).Completed += new EventHandler(OnApproveDebtorCompleted);
            }
        }

        void OnApproveDebtorCompleted(object sender, EventArgs e)
        {
            this.IsBusy = false;
            // Only on success is the host notified and the data reloaded.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                OnReloadForm();
                this.LoadData();
            }
        }

        private void DebtorDetailGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            DebtorDetailGrid.Columns[0].GetCellContent(e.Row);
        }

        private void OnReloadForm()
        {
            if (ReloadFormApproved != null)
            {
                ReloadFormApproved();
            }
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Bulk ticking is ignored with no accrual or after approval.
            if (this.CurrentJobInvAccrual == null)
                return;

            if (this.CurrentJobInvAccrual.ApproveDate.HasValue == true)
                return;

            // Every detail id is collected and DoSelect is set locally, then one
            // SelectDebtorDetail call sends them all; the reload follows completion without an
            // error check.
            List<int> allDes = new List<int>();
            foreach (var des in this.domainContext.JobInvoiceAccrualDetailDatas)
            {
                allDes.Add(des.JobInvoiceAccrualDetailId);
                des.DoSelect = (bool)(sender as CheckBox).IsChecked;
            }

            this.IsBusy = true;
            this.domainContext.SelectDebtorDetail(allDes, (bool)(sender as CheckBox).IsChecked)
                .Completed += (s2, e2) =>
                {
                    this.IsBusy = false;
                    this.LoadData();
                };
        }

        private void DebtorDetailGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selected becomes null when the grid selection is cleared, and lines are then not
            // reloaded here.
            this.Selected = this.DebtorDetailGrid.SelectedItem as JobInvoiceAccrualDetailData;

            if (this.Selected != null)
                LoadSubGrid();
        }

        private void DataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy == true)
                return;

            // Edits to the IsSelected column go through SelectDebtorDetail for that one row's
            // DoSelect value; any other column is committed and saved through SubmitChanges.
            if (e.Column == this.DebtorDetailGrid["IsSelected"])
            {
                var modifyEntity = (e.Row.DataContext as JobInvoiceAccrualDetailData);
                List<int> Id = new List<int>();
                Id.Add(modifyEntity.JobInvoiceAccrualDetailId);

                this.IsBusy = true;
                this.domainContext.SelectDebtorDetail(Id, modifyEntity.DoSelect).Completed += (s2, e2) =>
                {
                    this.IsBusy = false;
                    this.LoadData();
                };
            }
            else
            {
                (sender as WBDataGrid).CommitEdit();
                // The reload runs after the submit finishes, whether or not it failed; busy state
                // here comes from the context's IsSubmitting.
                this.domainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    this.LoadData();
                };
            }
        }

    }
}
