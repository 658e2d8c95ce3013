/*
 * Dialog that collects a start date, end date, scope and type for a new valuation of one job and
 * creates it through a service call. The caller constructs it with the job id and shows it. Once
 * DialogResult is true, the caller reads ValuationId in its Closed handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Client.Infrastructure.Interface; (namespace held by no part)

namespace WorkBook.Client.Views.Expenditures
{
    public partial class ValuationCreateNewDlg : WBChildWindow
    {
        JobExpenditureDomainContext domainContext;
        private DateTime? startDate;
        private DateTime? endDate;
        private int scopeId;
        private int typeId;

        /// <summary>
        /// Filled only after the create call succeeds; it stays null when the dialog is cancelled.
        /// </summary>
        public int? ValuationId;

        private int jobId ;

        //验收开始日期
        public DateTime? StartDate
        {
            get { return startDate; }
            set { startDate = value; NotifyPropertyChanged("StartDate"); }
        }
        //验收截至日期
        public DateTime? EndDate
        {
            get { return endDate; }
            set { endDate = value; NotifyPropertyChanged("EndDate"); }
        }
        //验收范围ID
        public int ScopeId
        {
            get { return scopeId; }
            set { scopeId = value; NotifyPropertyChanged("ScopeId"); }
        }
        //验收类型ID
        public int TypeId
        {
            get { return typeId; }
            set { typeId = value; NotifyPropertyChanged("TypeId"); }
        }

        /// <summary>
        /// 构造新建验收合同窗体
        /// </summary>
        public ValuationCreateNewDlg(int job)
        {
            domainContext = new JobExpenditureDomainContext();
            jobId = job;

            InitializeComponent();
            if (ScopeACB.ItemsSource != null)
            {
                // The scope default is set only when the scope list already has items after
                // InitializeComponent.
                ScopeId = 2;
            }
            // Only type entries whose EnumVal is 2 or less are offered, and the first of them
            // becomes the default TypeId.
            TypeACB.ItemsSource = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(754)
                .Where(x=>x.EnumVal<=2);
            if (TypeACB.ItemsSource != null)
            {
                TypeId = TypeACB.ItemsSource.Cast<EnumDescr>().FirstOrDefault().EnumVal;
            }
        }

        /// <summary>
        /// 点击取消按钮
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Closing with false leaves ValuationId null, and the overview's Closed handler then
            // does nothing.
            DialogResult = false;
        }

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window blocks a second click while the create call is in flight; the
            // handler re-enables it only on error, so the user can change the input and retry.
            IsEnabled = false;
            domainContext.JobValuationCreate(this.jobId, this.StartDate, this.EndDate, this.ScopeId, this.TypeId).Completed += (ss, ee) =>
            {
                if ((ss as InvokeOperation).HasError)
                {
                    IsEnabled = true;
                    return;
                }
                // The service result is the new valuation's id. It is stored before DialogResult
                // is set, because setting DialogResult closes the window and the caller reads
                // ValuationId on Closed.
                ValuationId = (int)(ss as InvokeOperation).Value;
                DialogResult = true;
            };
        }
    }
}
