/*
 * A dashboard widget that charts capacity hours against task hours per period. The constructor
 * loads the standard filters, selects the first RefCode, marks initialization as done and loads
 * the chart once. After that, a change to ScopePeriodId, or to a non-empty StandardFilterId,
 * reloads it. LoadData queries by filter and period, and on completion the rows are split into two
 * Hejsa lists held by a new Hejsa that becomes the chart's DataContext. PropertyChanged
 * subscriptions made through the interface go to the base class's event.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.DashBoard;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
    public partial class CapacityAndTaskAllocationWidget : BaseWidget, INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// This stays false until the standard filters have loaded, so the setters do not start
        /// loads during construction.
        /// </summary>
        private bool InitializingDone;
        private DashBoardDomainContext domainContext = new DashBoardDomainContext();

        private Hejsa source;
        public Hejsa Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
                NotifyPropertyChanged("Source");
            }
        }

        private int scopePeriodId;
        public int ScopePeriodId
        {
            get
            {
                return scopePeriodId;
            }
            set
            {
                // An unchanged value causes no notification and no reload.
                if (scopePeriodId != value)
                {
                    scopePeriodId = value;
                    NotifyPropertyChanged("ScopePeriodId");
                    if (InitializingDone)
                    {
                        LoadData();
                    }
                }
            }
        }

        private string standardFilterId;
        public string StandardFilterId
        {
            get
            {
                return standardFilterId;
            }
            set
            {
                if (standardFilterId == value)
                    return;

                standardFilterId = value;
                NotifyPropertyChanged("StandardFilterId");
                // An empty or null filter is stored but does not start a load.
                if (InitializingDone && !string.IsNullOrEmpty(value))
                {
                    LoadData();
                }
            }
        }

        #endregion

        public CapacityAndTaskAllocationWidget()
        {
            // InitializingDone is still false here, so this sets the default period without
            // loading.
            ScopePeriodId = 1;
            InitializeComponent();

            this.StandardFilterACB.ItemsSource = domainContext.StandardFilter1s;
            domainContext.Load(domainContext.GetStandardFilter1Query()).Completed += (s, e) =>
            {
                // StandardFilterId is set before InitializingDone becomes true, so its setter does
                // not load, and the LoadData below runs just once. FirstOrDefault cannot return
                // null here because Count is above zero.
                if (domainContext.StandardFilter1s.Count > 0)
                    StandardFilterId = domainContext.StandardFilter1s.FirstOrDefault().RefCode;
                InitializingDone = true;
                LoadData();
            };
        }

        public override void LoadData()
        {
            // Results are cleared even without a filter; in that case the chart keeps its last
            // DataContext.
            domainContext.CapacityVsTaskAllocationChartResults.Clear();
            if (!string.IsNullOrEmpty(StandardFilterId))
            {
                // The chart is emptied while the new query runs.
                ArpBankChart.DataContext = null;
                domainContext.Load(domainContext.GetCapacityVsTaskAllocationChartResultQuery(StandardFilterId, ScopePeriodId)).Completed += OnGetDebtorAndCreditorPaymentsPerMonthCompleted;
            }
        }

        private void OnGetDebtorAndCreditorPaymentsPerMonthCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false) && domainContext.CapacityVsTaskAllocationChartResults.Count > 0)
            {
                var capcoll = new System.Windows.Controls.ObjectCollection();
                var taskcoll = new System.Windows.Controls.ObjectCollection();

                foreach (var item in domainContext.CapacityVsTaskAllocationChartResults)
                {
                    capcoll.Add(new Hejsa()
                    {
                        Period = string.Format("{0:y}", item.TypeLabel),
                        CapHrs = item.CapHrs,

                    });
                    taskcoll.Add(new Hejsa()
                    {
                        Period = string.Format("{0:y}", item.TypeLabel),
                        TaskHrs = item.TaskHrs,
                    });

                }
                //Need to reconstruct widgetsource object, to avoid widget being rendered twice.
                Source = new Hejsa();
                Source.CapHrsList = capcoll;
                Source.TaskHrsList = taskcoll;
                // This assigns the backing field, which is the same object just set through
                // Source.
                ArpBankChart.DataContext = source;
            }
        }

        private void timeComboBox_DropDownOpened(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Subscriptions are forwarded to the base class's PropertyChanged, so they receive
        /// whatever the base class raises on that event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                base.PropertyChanged += value;
            }
            remove
            {
                base.PropertyChanged -= value;
            }
        }
    }

    /// <summary>
    /// A Hejsa is either a chart point with Period and one hour value, or the holder of CapHrsList
    /// and TaskHrsList.
    /// </summary>
    public class Hejsa
    {
        public string Period { get; set; }
        private decimal? caphr;
        public decimal? CapHrs
        {
            get
            {
                return caphr;
            }
            set
            {
                // A null assignment stores 0, so a row with no capacity hours plots as 0. A point
                // built without CapHrs still returns null.
                if (value == null)
                {
                    caphr = 0;
                    return;
                }
                caphr = value;
            }
        }

        private decimal? xxx;
        public decimal? TaskHrs 
        {
            get 
            {
                return xxx; 
            }
            set
            {
                // As with CapHrs, assigning null stores 0, while an hour value that is never set
                // stays null.
                if (value == null)
                {
                    xxx = 0;
                    return;
                }
                xxx = value; 
            }
        }

        public override string ToString()
        {
            return Period;
        }

        private System.Windows.Controls.ObjectCollection tasks; 
        public System.Windows.Controls.ObjectCollection TaskHrsList
        {
            get
            {
                return tasks;
            }
            set
            {
                tasks = value;
            }
        }

        public System.Windows.Controls.ObjectCollection CapHrsList { get; set; }
    }
}
