/*
 * Shows the valuations of the current job in a grid and lets the user create, delete, approve and
 * revoke approval of them, alongside three one-way converters for tab enabling and icons. Each
 * action ends in a reload with the same combined load flags, and OnLoadData refreshes the grid's
 * collection from the shared domain context. The grid's selection sets ValuationId, which delete,
 * approve, revoke and the data tab all act on. After a create, NewValuationId carries the dialog's
 * new id into the refresh callback so that the row can be focused.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media.Imaging; // BitmapImage.SetSource: the browser runtime stand-in's extension
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.Services; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class ValuationOverview : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// 业务逻辑类
        /// </summary>
        JobExpenditureDomainContext domainContext;
        private int jobId;
        private int valuationId;
        //为了解决如果当前是第二项目 切换到项目1 ，领导我们可以查询的BUG，增加此列
        private int oldJobId;
        /// <summary>
        /// Set from the create dialog and read once by the refresh callback, which focuses that row
        /// and then sets this back to null.
        /// </summary>
        public int? NewValuationId=null;
        public int JobId 
        {
            get { return jobId; }
            set { jobId = value; NotifyPropertyChanged("JobId"); }
        }
        public int ValuationId 
        {
            get { return valuationId; }
            set { valuationId = value; NotifyPropertyChanged("ValuationId"); }
        }
        public int ApprovalStatus { get; set; }
        private int refRefId { get; set; }
        private int costType { get; set; }

        public ValuationOverview()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // The context comes from the XAML resource, so this code and the grid share one
            // instance; the grid shows its JobValuationOverviews collection, so refreshed entities
            // appear in the grid.
            domainContext = Resources["JobExpenditureDomainContextDataSource"] as JobExpenditureDomainContext;
            OverviewGrid.ItemsSource = domainContext.JobValuationOverviews;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // The guard reads the previous JobId before it is replaced by the current job's id
            // below, so nothing loads while JobId is still 0.
            if (JobId == 0)
            {
                return;
            }

            JobId = (int)WorkBook.Client.Views.JobBook.Instance.CurrentJob.JobID;

            // oldJobId starts at 0, so the first load and every job switch return the tab control
            // to its first tab, while reloads for the same job keep the current tab.
            if (oldJobId != JobId)
            {
                oldJobId = JobId;
                OverviewTabControl.SelectedIndex = 0;
            }
            
            // The refresh queries by the current job's id. A newly created valuation is looked up
            // in the completion handler because its row only exists after the query returns.
            domainContext.Refresh(domainContext.GetValuationOverviewQuery(WorkBook.Client.Views.JobBook.Instance.CurrentJob.JobID))
                .Completed += (ss, ee) =>
                {
                    if (NewValuationId != null)
                    {
                        var vs = domainContext.JobValuationOverviews.Where(x => x.ValuationId == (int)NewValuationId).FirstOrDefault();
                        if (vs != null)
                        {
                            OverviewGrid.FocusOnNewRow(0, vs, true);
                        }
                        // Cleared even when the row was not found, so a later reload does not try
                        // to focus it again.
                        NewValuationId = null;
                    }
                };
        }

        public int Selectedvalue { get; set; }

        private void WBDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Events with no added items and items that are not overview rows are ignored, so
            // ValuationId keeps the last selected valuation.
            if (e.AddedItems.Count == 0)
            {
                return;
            }
            if (!(e.AddedItems[0] is JobValuationOverview))
            {
                return;
            }
            ValuationId = (e.AddedItems[0] as JobValuationOverview).ValuationId;
        }

        private void OnClickDeleteValuationButton(object sender, RoutedEventArgs e)
        {
            // On error, RejectChanges drops pending local changes in the context and no reload
            // happens; on success the grid reloads.
            domainContext.JobValuationDelete(ValuationId).Completed += (s2, e2) =>
            {
                if ((s2 as InvokeOperation).HasError)
                {
                    domainContext.RejectChanges();
                    return;
                }
                LoadData(LoadDataOperationArgs.LOADTYPE_Combine |
                        LoadDataOperationArgs.LOADTYPE_OnlyCurrentDetail);
            };        
        }

        //弹出新建验收合同窗体
        private void btnCreateNew_Click(object sender, RoutedEventArgs e)
        {

            // The dialog gets this view's JobId. Only a confirmed dialog (DialogResult true) hands
            // its new id over and triggers a reload; a cancel does nothing.
            var dlg = new ValuationCreateNewDlg(JobId);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    NewValuationId = dlg.ValuationId;
                    LoadData(LoadDataOperationArgs.LOADTYPE_Combine |
                        LoadDataOperationArgs.LOADTYPE_OnlyCurrentDetail);
                }
            };
            dlg.Show();
        }
        /// <summary>
        /// 验收合同审批按钮
        /// </summary>
        private void btnApprove_Click(object sender, RoutedEventArgs e)
        {
            // The approval call is sent only after the user answers Yes, and the reload runs when
            // the call completes, whatever its outcome.
            var msgBox = new WorkBookMessageInputBox("WorkBook",
           EnumMessageBasicSettingHelper.GetMessage(64181),
           MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Closed += (ss, ee) =>
            {
                if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                {
                    domainContext.JobValuationApprove(this.ValuationId).Completed += (sss, eee) =>
                    {
                        //刷新整表  
                        LoadData(LoadDataOperationArgs.LOADTYPE_Combine |
                        LoadDataOperationArgs.LOADTYPE_OnlyCurrentDetail);
                    };
                }
            };
            msgBox.Show();
        }
        /// <summary>
        /// 验收合同撤销审批按钮
        /// </summary>
        private void btnRevoke_Click(object sender, RoutedEventArgs e)
        {
            // Same confirm-then-call pattern as approval, with its own message and the revoke
            // service call.
            var msgBox = new WorkBookMessageInputBox("WorkBook",
             EnumMessageBasicSettingHelper.GetMessage(64182),
             MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Closed += (ss, ee) =>
                {
                    if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                    {
                        domainContext.JobValuationApproveRevoke(this.ValuationId).Completed += (sss,eee)=>
                            {
                                //刷新整表  
                                LoadData(LoadDataOperationArgs.LOADTYPE_Combine | 
                                    LoadDataOperationArgs.LOADTYPE_OnlyCurrentDetail);
                            };
                        
                    }
                };
            msgBox.Show();
        }

        private void ValuationDataTab_GotFocus(object sender, RoutedEventArgs e)
        {
            // Switching to the data tab hands the currently selected id to the ValuationData
            // control and sets its IsDirty flag.
            ValuationData.ValuationId = ValuationId;
            ValuationData.IsDirty = true;
        }

        private void OverviewTab_GotFocus(object sender, RoutedEventArgs e)
        {
            // Returning to the overview tab reloads by calling OnLoadData directly with the same
            // combined flags the buttons use.
            OnLoadData(LoadDataOperationArgs.LOADTYPE_Combine | LoadDataOperationArgs.LOADTYPE_OnlyCurrentDetail);
        }

        private void ValuationOverviewDS_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Selecting row 0 after any non-empty load gives the grid a current row; an empty
            // result leaves the selection as it is.
            if (e.AllEntities.Count() > 0)
            {
                OverviewGrid.SelectedIndex = 0;
            }
        }

    }

    /// <summary>
    /// Returns false only for null and true for any other value, including 0. ConvertBack throws,
    /// so it suits one-way bindings only.
    /// </summary>
    public class TabEnabledConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null)            
            {
                return false;
            }
            return true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }    
    }

    public class IconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            string iconName = "blank.png";

            if (value != null)
            {
                // Convert.ToInt32 rounds non-integral numbers, so -0.4 becomes 0 and shows the
                // positive icon, while -3 shows the negative one; null keeps blank.png.
                int v = System.Convert.ToInt32(value);
                if (v >= 0)
                {
                    iconName = "ValuePositive.png";
                }
                if (v < 0)
                {
                    iconName = "ValueNegative.png";
                }
            }

            System.Windows.Media.Imaging.BitmapImage m2 = new System.Windows.Media.Imaging.BitmapImage();
            // Each call builds a new BitmapImage from the named file in the Resources folder of
            // the WorkBook.SharedResources assembly.
            string sPath = "WorkBook.SharedResources;component/" + "Resources/" + iconName;
            System.IO.Stream sr = Application.GetResourceStream(new Uri(sPath, UriKind.RelativeOrAbsolute)).Stream;
            m2.SetSource(sr);
            return m2;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }   
    }
    //审批转换
    public class ApprovalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, Object parameter, CultureInfo culture)
        {
            string iconName = "blank.png";

            if (value != null)
            {
                // The value is unboxed as int, so the binding must supply an int. 10, 40 and 60
                // pick the open, approved and posted icons, and any other number keeps blank.png.
                if ((int)value == 10)
                {
                    iconName = "Entries_Open.png";
                }
                if ((int)value == 40)
                {
                    iconName = "Entries_Approved.png";
                }
                if ((int)value == 60)
                {
                    iconName = "Entries_Posted.png";
                }
            }

            System.Windows.Media.Imaging.BitmapImage m2 = new System.Windows.Media.Imaging.BitmapImage();
            string sPath = "WorkBook.SharedResources;component/" + "Resources/" + iconName;
            System.IO.Stream sr = Application.GetResourceStream(new Uri(sPath, UriKind.RelativeOrAbsolute)).Stream;
            m2.SetSource(sr);
            return m2;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
