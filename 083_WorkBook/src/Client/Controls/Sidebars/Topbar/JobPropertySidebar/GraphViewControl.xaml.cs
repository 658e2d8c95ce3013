/*
 * Loads chart data for the job held in JobBook.Instance.CurrentJob and exposes it as observable
 * collections for binding. The charts are time allocated versus time entered per resource,
 * revenue, gross and net profit per caption, and monthly expenditure and invoice amounts.
 * OnLoadData first asks the server to update dirty jobs. Only if that succeeds does it start three
 * independent loads, whose completion handlers copy the domain context's result rows into fresh
 * collections and then clear those rows. A change of CurrentJobID reloads at once when the control
 * is active and otherwise only marks it dirty. Reading either monthly collection also rotates
 * matching labels in the monthly chart.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Views;
using WorkBook.Server.Services.JobBook;
using System.Collections.ObjectModel;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar;
using System.ComponentModel;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class GraphViewControl : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// This one context serves every load and completion handler here, and its loading and
        /// submitting state drives IsBusy.
        /// </summary>
        private JobBookDomainContext domainContext;
        private int? _currentJobID;
        private ObservableCollection<TimeAllocationAndTimeEntryViewModel> _chartData;
        private ObservableCollection<EarningViewModel> _revenues;
        private ObservableCollection<EarningViewModel> _grossProfits;
        private ObservableCollection<EarningViewModel> _netProfits;
        private ObservableCollection<MonthlyExpendituresDevelopmentViewModel> _expendituresAmounts;
        private ObservableCollection<MonthlyExpendituresDevelopmentViewModel> _invoiceAmounts;

        /// <summary>
        /// Setting a different value raises PropertyChanged, which GraphViewControl_PropertyChanged
        /// turns into a reload or a dirty flag. The loads themselves read the job ID from
        /// JobBook.Instance.CurrentJob, not from this property.
        /// </summary>
        public int? CurrentJobID
        {
            get { return _currentJobID; }
            set
            {
                if (_currentJobID != value)
                {
                    _currentJobID = value;
                    NotifyPropertyChanged("CurrentJobID");
                }
            }
        }
        /// <summary>
        /// The completion handlers assign a new collection on every load, so this check passes and
        /// bindings receive the new instance. Items added after that are reported by the
        /// ObservableCollection itself.
        /// </summary>
        public ObservableCollection<TimeAllocationAndTimeEntryViewModel> TimeAllocationAndTimeEntryData
        {
            get
            {
                return _chartData;
            }
            set
            {
                if (_chartData != value)
                {
                    _chartData = value;
                    NotifyPropertyChanged("TimeAllocationAndTimeEntryData");
                }
            }
        }
        public ObservableCollection<EarningViewModel> Revenues
        {
            get
            {
                return _revenues;
            }
            set
            {
                if (_revenues != value)
                {
                    _revenues = value;
                    NotifyPropertyChanged("Revenues");
                }
            }
        }
        public ObservableCollection<EarningViewModel> GrossProfits
        {
            get
            {
                return _grossProfits;
            }
            set
            {
                if (_grossProfits != value)
                {
                    _grossProfits = value;
                    NotifyPropertyChanged("GrossProfits");
                }
            }
        }
        public ObservableCollection<EarningViewModel> NetProfits
        {
            get
            {
                return _netProfits;
            }
            set
            {
                if (_netProfits != value)
                {
                    _netProfits = value;
                    NotifyPropertyChanged("NetProfits");
                }
            }
        }
        /// <summary>
        /// Every read walks the monthly chart's visual tree through textBlockRotate, so each
        /// binding refresh re-applies the label rotation before the collection is returned.
        /// </summary>
        public ObservableCollection<MonthlyExpendituresDevelopmentViewModel> ExpendituresAmounts
        {
            get
            {
                textBlockRotate();
                return _expendituresAmounts;
            }
            set
            {
                if (_expendituresAmounts != value)
                {
                    _expendituresAmounts = value;
                    NotifyPropertyChanged("ExpendituresAmounts");
                }
            }
        }
        /// <summary>
        /// Has the same rotation side effect on every read as ExpendituresAmounts.
        /// </summary>
        public ObservableCollection<MonthlyExpendituresDevelopmentViewModel> InvoiceAmounts
        {
            get
            {
                textBlockRotate();
                return _invoiceAmounts;
            }
            set
            {
                if (_invoiceAmounts != value)
                {
                    _invoiceAmounts = value;
                    NotifyPropertyChanged("InvoiceAmounts");
                }
            }
        }

        /// <summary>
        /// The handlers are attached once here, so IsBusy follows the context from its first load
        /// and CurrentJobID changes are caught before any data is loaded.
        /// </summary>
        public GraphViewControl()
        {
            InitializeComponent();
            domainContext = new JobBookDomainContext();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            PropertyChanged += GraphViewControl_PropertyChanged;
        }

        protected override void OnLoadData(bool isReload)
        {
            // The chart queries start only after UpdateDirtyJobs completes without error. On error
            // nothing is loaded, and the previous collections stay bound.
            domainContext.UpdateDirtyJobs(JobBook.Instance.CurrentJob.JobID).Completed += (s2, e2) =>
            {
                OperationBase operation2 = s2 as OperationBase;
                if (operation2.HasError)
                    return;

                // The three loads run in parallel and may complete in any order. Each handler
                // fills only its own properties, so none depends on another.
                domainContext.Load(domainContext.GetJobChartTimeAllocationAndTimeEntryDataQuery(JobBook.Instance.CurrentJob.JobID)).Completed += GetJobChartTimeAllocationAndTimeEntryData_Completed;
                domainContext.Load(domainContext.GetJobChartEarningsAnalysisDataQuery(JobBook.Instance.CurrentJob.JobID)).Completed += GetJobChartEarningsAnalysisData_Completed;
                domainContext.Load(domainContext.GetJobChartMonthlyExpendituresDevelopmentQuery(JobBook.Instance.CurrentJob.JobID)).Completed += GraphViewControl_Completed;
            };
        }

        private void GraphViewControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only CurrentJobID is acted on, and notifications for the chart collections raised by
            // this same control are ignored.
            if (e.PropertyName == "CurrentJobID")
            {
                if (IsActive)
                    OnLoadData(false);
                else
                    IsDirty = true;
            }
        }
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This is re-evaluated on every property change of the context and is true while it is
            // either loading or submitting.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void GetJobChartTimeAllocationAndTimeEntryData_Completed(object sender, EventArgs e)
        {
            // The body runs only when RIAHelper.CheckError reports no error. A null result
            // collection leaves the current data in place.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (domainContext.GetJobChartTimeAllocationAndTimeEntryResults == null)
                    return;

                TimeAllocationAndTimeEntryData = new ObservableCollection<TimeAllocationAndTimeEntryViewModel>();
                // Missing allocated or entered time is charted as 0.
                foreach (var aatd in domainContext.GetJobChartTimeAllocationAndTimeEntryResults)
                {
                    //----------check resource initials---------
                    var resourceInitials = aatd.ResourceInitial;
                    // Initials are rebuilt only when an earlier row of this load already uses the
                    // same initials and the name is not empty. The new value is up to two letters
                    // of the first space-separated word plus up to two of the second, so "First
                    // Second" gives "FiSe" and "Al Bo Cy" gives "AlBo". A single-word name keeps
                    // the clashing initials.
                    if (TimeAllocationAndTimeEntryData.Where(d => d.ResourceInitials == resourceInitials).FirstOrDefault() != null && !String.IsNullOrEmpty(aatd.ResourceName))
                    {
                        string[] s = aatd.ResourceName.Split(' ');
                        if (s.Length > 1)
                        {
                            if (!String.IsNullOrEmpty(s[0]))
                            {
                                resourceInitials = s[0].Substring(0, Math.Min(2, s[0].Length));
                            }
                            if (!String.IsNullOrEmpty(s[1]))
                            {
                                resourceInitials += s[1].Substring(0, Math.Min(2, s[1].Length));
                            }
                        }
                    }
                    //--------------------------------------------
                    TimeAllocationAndTimeEntryData.Add(new TimeAllocationAndTimeEntryViewModel()
                    {
                        RecordId = aatd.RecordId,
                        ResourceName = aatd.ResourceName,
                        ResourceInitials = resourceInitials,
                        TimeAllocated = aatd.TimeAllocated.HasValue ? (decimal)aatd.TimeAllocated : 0,
                        TimeEntry = aatd.TimeEntry.HasValue ? (decimal)aatd.TimeEntry : 0                        
                    });
                }
                // Clearing the result rows after copying leaves the context's collection empty for
                // the next load, while the chart keeps its own copies.
                domainContext.GetJobChartTimeAllocationAndTimeEntryResults.Clear();
            }
        }
        private void GetJobChartEarningsAnalysisData_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (domainContext.GetJobChartEarningsAnalysisResults == null)
                    return;

                Revenues = new ObservableCollection<EarningViewModel>();
                GrossProfits = new ObservableCollection<EarningViewModel>();
                NetProfits = new ObservableCollection<EarningViewModel>();
                // Each result row adds one point with the same caption to all three series, so
                // they stay equal in length and aligned by index. Missing amounts become 0.
                foreach (var eap in domainContext.GetJobChartEarningsAnalysisResults)
                {
                    Revenues.Add(new EarningViewModel()
                    {
                        Caption = eap.Caption,
                        Value = eap.Revenue.HasValue ? (decimal)eap.Revenue : 0
                    });
                    GrossProfits.Add(new EarningViewModel()
                    {
                        Caption = eap.Caption,
                        Value = eap.GrossProfit.HasValue ? (decimal)eap.GrossProfit : 0
                    });
                    NetProfits.Add(new EarningViewModel()
                    {
                        Caption = eap.Caption,
                        Value = eap.NetProfit.HasValue ? (decimal)eap.NetProfit : 0
                    });
                }
                // The rows are cleared here for the same reason as for the time data.
                domainContext.GetJobChartEarningsAnalysisResults.Clear();
            }
        }

        /// <summary>
        /// Holds the row count of the last monthly result, set in GraphViewControl_Completed.
        /// </summary>
        private int elementsCount;
        private void GraphViewControl_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                if (domainContext.GetJobChartMonthlyExpendituresDevelopmentResults == null)
                    return;

                ExpendituresAmounts = new ObservableCollection<MonthlyExpendituresDevelopmentViewModel>();
                InvoiceAmounts = new ObservableCollection<MonthlyExpendituresDevelopmentViewModel>();

                // Month titles are shown at about 7 intervals in the chart
                elementsCount = this.domainContext.GetJobChartMonthlyExpendituresDevelopmentResults.Count;
                // Titles are kept on every step-th row, starting with the first. The step is t/7
                // rounded to the nearest integer, but at least 2. With 30 rows, q is 4 (30/7 ≈
                // 4.29), so rows 0, 4, 8 … 28 keep titles, 8 in all. With 10 rows, q is 1 and step
                // becomes 2, leaving 5 titles.
                double t = elementsCount;

                var q = Convert.ToInt32((t) / (7));
                var step = q>1 ? q : 2;
                int l = 0;
                foreach (var mea in domainContext.GetJobChartMonthlyExpendituresDevelopmentResults)
                {
                    // When there are fewer than 7 rows, every row keeps its title. Rows whose
                    // title is blanked still carry both values, so each series keeps one point per
                    // month.
                    if (l == 0 || t<7)
                    {
                        ExpendituresAmounts.Add(new MonthlyExpendituresDevelopmentViewModel()
                        {
                            MonthTitle = mea.MonthTitle,
                            Value = mea.ExpendituresAmount.HasValue ? (decimal)mea.ExpendituresAmount : 0
                        });
                        InvoiceAmounts.Add(new MonthlyExpendituresDevelopmentViewModel()
                        {
                            MonthTitle = mea.MonthTitle,
                            Value = mea.InvoiceAmount.HasValue ? (decimal)mea.InvoiceAmount : 0
                        });
                    }
                    else
                    {
                        ExpendituresAmounts.Add(new MonthlyExpendituresDevelopmentViewModel()
                        {
                            MonthTitle = "",
                            Value = mea.ExpendituresAmount.HasValue ? (decimal)mea.ExpendituresAmount : 0
                        });
                        InvoiceAmounts.Add(new MonthlyExpendituresDevelopmentViewModel()
                        {
                            MonthTitle = "",
                            Value = mea.InvoiceAmount.HasValue ? (decimal)mea.InvoiceAmount : 0
                        });
                    }
                    l++;
                    // l counts rows since the last titled one and wraps to 0 after step rows,
                    // which marks the next row to carry a title.
                    if (l == step)
                    {
                        l = 0;
                    }
                    
                }
                // The rows are cleared after copying, as in the other handlers.
                domainContext.GetJobChartMonthlyExpendituresDevelopmentResults.Clear();
            }
        }

        /// <summary>
        /// Walks depth-first over the whole visual tree below lb, recursing into every child
        /// including the TextBlocks themselves. A TextBlock whose text contains " - " is turned 90
        /// degrees around a point relative to its own size (0.3 of its width, 1.5 of its height). A
        /// TextBlock that already has a 90-degree RotateTransform is left alone, so repeated walks
        /// from the getters do not replace it.
        /// </summary>
        private void findChildTextBlock(DependencyObject lb)
        {
            int TotalChild;
            Object child;
            TotalChild = System.Windows.Media.VisualTreeHelper.GetChildrenCount(lb);
            for (int i = 0; i < TotalChild; i++)
            {
                child = System.Windows.Media.VisualTreeHelper.GetChild(lb, i);                
                if (child is TextBlock)
                {
                    TextBlock tb = child as TextBlock;
                    if (tb.Text.Contains(" - "))
                    {
                        if (tb.RenderTransform as RotateTransform == null ||
                            ((RotateTransform)(tb.RenderTransform)).Angle != 90)
                        {
                            RotateTransform rotateTransform = new RotateTransform();                            
                            tb.RenderTransformOrigin = new Point(0.3, 1.5);
                            rotateTransform.Angle = 90;
                            tb.RenderTransform = rotateTransform;
                        }
                    }
                }
                findChildTextBlock((DependencyObject)child);
            }
        }
        

        /// <summary>
        /// Starts at MonthlyExpendituresDevelopmentChart, and only TextBlocks already in its visual
        /// tree at the time of the call are affected.
        /// </summary>
        private void textBlockRotate()
        {
            var lb = MonthlyExpendituresDevelopmentChart;
            findChildTextBlock(lb);
        }
    }

    /// <summary>
    /// Represents one bar pair per result row, giving the time allocated and the time entered for a
    /// resource and labelled by ResourceInitials.
    /// </summary>
    public class TimeAllocationAndTimeEntryViewModel
    {
        public int RecordId { get; set; }
        public string ResourceName { get; set; }
        public string ResourceInitials { get; set; }
        public decimal TimeAllocated { get; set; }
        public decimal TimeEntry { get; set; }
    }

    /// <summary>
    /// Represents one point of the revenue, gross profit or net profit series, and the same Caption
    /// appears once in each series.
    /// </summary>
    public class EarningViewModel
    {
        public string Caption { get; set; }
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Represents one month point of the expenditure or invoice series, and MonthTitle is empty for
    /// months whose label was thinned out.
    /// </summary>
    public class MonthlyExpendituresDevelopmentViewModel
    {
        public string MonthTitle { get; set; }
        public decimal Value { get; set; }
    }
    
}
