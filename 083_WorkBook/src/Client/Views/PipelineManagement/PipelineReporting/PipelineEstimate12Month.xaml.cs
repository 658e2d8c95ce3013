/*
 * Loads the 12-month pipeline estimates for the current company, start date and dimension filter
 * into a combo box. It selects the first estimate, and picking an estimate loads its per-stage
 * monthly rows. Those rows go into the grid with an extra total row, and the chart gets one line
 * series per stage, coloured from the stage colour table. All loads share one domain context whose
 * entity sets are cleared before each query, and `pmed` holds the list snapshot bound to the grid.
 * `OnLoadData` starts the chain, its completion handler fills the combo, and the selection handler
 * then drives the detail load and drawing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Media;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using System.Globalization;
using System.Linq;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    [UriMapping("PipelineManagement/PipelineReporting/SummaryForecast/PipelineEstimate12Month")]
    public partial class PipelineEstimate12Month : BaseUserControlView
    {
        /// <summary>
        /// Filter values passed unchanged, nulls included, to the estimate query in `OnLoadData`.
        /// </summary>
        private int? companyId, dimNum, dimDtlId;

        public int? CompanyId
        {
            get { return companyId; }
            set
            {
                companyId = value;
                NotifyPropertyChanged("CompanyId");
            }
        }

        public int? DimNum
        {
            get { return dimNum; }
            set
            {
                dimNum = value;
                NotifyPropertyChanged("DimNum");
            }
        }

        public int? DimDtlId
        {
            get { return dimDtlId; }
            set
            {
                dimDtlId = value;
                NotifyPropertyChanged("DimDtlId");
            }
        }

        /// <summary>
        /// Gate for `ReloadData`; it is reset to false only after an estimate load completes
        /// without error.
        /// </summary>
        private bool shouldReload = false;
        public bool ShouldReload
        {
            get { return shouldReload; }
            set
            {
                shouldReload = value;
                NotifyPropertyChanged("ShouldReload");
            }
        }
        /// <summary>
        /// One context serves every query here, so each load first clears the entity sets it
        /// refills to keep earlier results out.
        /// </summary>
        private Pipeline12MonthEstimateDomainContext domainContext = new Pipeline12MonthEstimateDomainContext();
        private System.Collections.Generic.List<PipelineMonthEstimateData> _pmed;
        /// <summary>
        /// Holds a list copied from the context's entity set, not the live set, so the appended
        /// total row exists only here and in the grid.
        /// </summary>
        private System.Collections.Generic.List<PipelineMonthEstimateData> pmed
        {
            get { return _pmed; }
            set
            {
                _pmed = value;
                this.NotifyPropertyChanged("pmed");
            }
        }
        /// <summary>
        /// The default is the moment of registration; the selection handler later sets it to the
        /// chosen estimate's start date.
        /// </summary>
        public static readonly DependencyProperty DateProperty = DependencyProperty.Register("Date", typeof(DateTime), typeof(PipelineEstimate12Month), new PropertyMetadata(DateTime.Now));
        /// <summary>
        /// Start date sent to the estimate query; the setter raises a change only when the value
        /// actually differs.
        /// </summary>
        private DateTime startPoint = DateTime.Now.Date;
        public DateTime StartPoint
        {
            get { return startPoint; }
            set
            {
                if (startPoint != value)
                {
                    startPoint = value;
                    this.NotifyPropertyChanged("StartPoint");
                }
            }
        }

        /// <summary>
        /// Returns a fresh copy each call, and an empty list instead of null when the context or
        /// its colours are absent.
        /// </summary>
        public List<PipelineStageColor> StageColors
        {
            get
            {
                if (domainContext != null && domainContext.PipelineStageColors != null)
                    return domainContext.PipelineStageColors.ToList();
                else
                    return new List<PipelineStageColor>();
            }
        }
        /// <summary>
        /// The grid is first bound to a copy of the still-unfilled data set, and stage colours are
        /// requested so they are on hand for the colour converter, which receives this page.
        /// </summary>
        public PipelineEstimate12Month()
        {
            InitializeComponent();

            pmed = domainContext.PipelineMonthEstimateDatas.ToList();
            domainContext.Load(domainContext.GetPipelineStageColorsQuery());
            pipelineEstimate12MonthDataGrid.ItemsSource = pmed;
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            (base.Resources["PipelineStageColorConverter"] as PipelineStageColorConverter).Page = this;
            PriceEstimateChart.LegendTitle = Strings.IDS_SETUP_LISTVALUES_CREATEACTIVITYTYPE_CATEGORY;
        }

        /// <summary>
        /// Mirrors the context's busy state on every property change it raises.
        /// </summary>
        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsBusy();
        }
        public DateTime Date
        {
            get { return (DateTime)GetValue(DateProperty); }
            set { SetValue(DateProperty, value); }
        }

        /// <summary>
        /// An inactive view only marks itself dirty and loads nothing; otherwise both sets are
        /// cleared and a progress window tracks the load.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            domainContext.PipelineMonthEstimateDatas.Clear();
            domainContext.Pipeline12MonthEstimates.Clear();
            var loadOp = domainContext.Load(domainContext.GetPipeline12MonthEstimatesQuery(CompanyId, StartPoint, DimNum, DimDtlId));
            loadOp.Completed += OnPipelineEstimate12MonthCompleted;
            var msg = EnumMessageBasicSettingHelper.GetMessage(64458);
            var childWindow = new OperationInProgressChildWindow(loadOp, null, msg);
            childWindow.Show();
        }

        /// <summary>
        /// On success the combo is rebound and its first estimate selected; with no estimates, the
        /// grid is rebound to the now-empty data set and the chart is emptied.
        /// </summary>
        private void OnPipelineEstimate12MonthCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                EstimateCombobox.ItemsSource = domainContext.Pipeline12MonthEstimates;
                EstimateCombobox.SelectedItem = domainContext.Pipeline12MonthEstimates.FirstOrDefault();
                if (EstimateCombobox.SelectedItem == null)
                {
                    pmed = domainContext.PipelineMonthEstimateDatas.ToList();
                    pipelineEstimate12MonthDataGrid.ItemsSource = pmed;
                    PriceEstimateChart.Series.Clear();
                }
                this.ShouldReload = false;
            }
        }

        /// <summary>
        /// Month rows are cleared before the load so the grid and chart only reflect the newly
        /// selected estimate.
        /// </summary>
        private void OnEstimateComboboxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            WBAutoCompleteComboBox box = sender as WBAutoCompleteComboBox;
            if (box.SelectedItem != null)
            {
                this.Date = (box.SelectedItem as Pipeline12MonthEstimate).StartDate;
                domainContext.PipelineMonthEstimateDatas.Clear();
                domainContext.Load(domainContext.GetPipelineMonthEstimateDataByPipelineEstimateIdQuery((box.SelectedItem as Pipeline12MonthEstimate).PipelineEstimateId)).Completed += OnEstimate12MonthCompleted;
            }
        }

        /// <summary>
        /// The grid gets the rows plus a total row at once, while the chart is drawn later, only
        /// after the stage colours reload completes.
        /// </summary>
        private void OnEstimate12MonthCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                pmed = domainContext.PipelineMonthEstimateDatas.ToList();
                if (pmed.Count > 0)
                {
                    // This copy is taken before the total row is appended below, so the chart
                    // callback draws only the per-stage series, never the total.
                    List<PipelineMonthEstimateData> list = pmed.ToList();                    
                    PriceEstimateChart.Series.Clear();
                    // Colours are reloaded before drawing, so each series gets the colour current
                    // at that time, and the series appear only once this load finishes.
                    domainContext.Load(domainContext.GetPipelineStageColorsQuery()).Completed += (ss, ee) =>
                    {
                        foreach (PipelineMonthEstimateData item in list)
                        {
                            var series = new LineSeries();
                            series.ItemsSource = this.BuildDataSource(item);
                            series.DependentValuePath = "Value";
                            series.IndependentValuePath = "Month";
                            series.Title = item.DataTypeTitle;
                            byte temp1 = 0;
                            byte temp2 = 0;
                            byte temp3 = 0;
                            // Takes each colour component from the first colour row whose stage
                            // matches the row's data type; with no match, `FirstOrDefault` yields
                            // the component type's default.
                            temp1 = (byte)domainContext.PipelineStageColors.Where(x => x.Stage == item.DataType).Select(x => x.BarColourRed).FirstOrDefault();
                            temp2 = (byte)domainContext.PipelineStageColors.Where(x => x.Stage == item.DataType).Select(x => x.BarColourGreen).FirstOrDefault();
                            temp3 = (byte)domainContext.PipelineStageColors.Where(x => x.Stage == item.DataType).Select(x => x.BarColourBlue).FirstOrDefault();
                            var brush = new SolidColorBrush(Color.FromArgb(255, temp1, temp2, temp3));
                            // Points show values with thousand separators and no decimals, so
                            // 1234.5 displays as 1,235 in an English culture, and use the stage
                            // brush.
                            Style style = new Style(typeof(System.Windows.Controls.Control));
                            style.Setters.Add(new Setter(DataPoint.DependentValueStringFormatProperty, "{0:n0}"));
                            style.Setters.Add(new Setter(System.Windows.Controls.Control.BackgroundProperty, brush));
                            series.DataPointStyle = style;
                            PriceEstimateChart.Series.Add(series);
                        }
                    };



                    // The total row takes an id one above the largest, so it does not clash, and
                    // type 99. Each month sums all rows: M1 values 100, null and 50 give 150,
                    // because `Sum` skips nulls.
                    PipelineMonthEstimateData item1 = new PipelineMonthEstimateData()
                    {
                        RecordId = pmed.Max(x => x.RecordId) + 1,
                        StartDate = pmed.FirstOrDefault().StartDate,
                        DataType = 99,
                        DataTypeTitle = Strings.IDS_VIEWS_PIPELINEMANAGEMENT_PIPELINEREPORTING_PIPELINEESTIMATE12MONTH_DATAGRIDTEMPLATECOLUMN_TOTAL,
                        M1 = pmed.Sum(x => x.M1),
                        M2 = pmed.Sum(x => x.M2),
                        M3 = pmed.Sum(x => x.M3),
                        M4 = pmed.Sum(x => x.M4),
                        M5 = pmed.Sum(x => x.M5),
                        M6 = pmed.Sum(x => x.M6),
                        M7 = pmed.Sum(x => x.M7),
                        M8 = pmed.Sum(x => x.M8),
                        M9 = pmed.Sum(x => x.M9),
                        M10 = pmed.Sum(x => x.M10),
                        M11 = pmed.Sum(x => x.M11),
                        M12 = pmed.Sum(x => x.M12),
                        Total = pmed.Sum(x => x.Total),
                    };
                    // The total row is added only to the grid's list, after the chart copy was
                    // taken.
                    pmed.Add(item1);
                    pipelineEstimate12MonthDataGrid.ItemsSource = pmed;
                }
            }
        }

        /// <summary>
        /// Turns one row into twelve chart points, M1 through M12, each labelled with its month
        /// from the row's start date; a null month becomes 0.
        /// </summary>
        private System.Collections.Generic.IList<PipelineEstimateData> BuildDataSource(PipelineMonthEstimateData item)
        {
            System.Collections.Generic.IList<PipelineEstimateData> dataSource = new System.Collections.Generic.List<PipelineEstimateData>();
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 0),
                Value = item.M1 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 1),
                Value = item.M2 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 2),
                Value = item.M3 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 3),
                Value = item.M4 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 4),
                Value = item.M5 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 5),
                Value = item.M6 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 6),
                Value = item.M7 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 7),
                Value = item.M8 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 8),
                Value = item.M9 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 9),
                Value = item.M10 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 10),
                Value = item.M11 ?? 0M
            });
            dataSource.Add(new PipelineEstimateData()
            {
                Month = this.GetMonthName(item.StartDate, 11),
                Value = item.M12 ?? 0M
            });
            return dataSource;
        }
        /// <summary>
        /// Wraps at most once, which covers start months 1–12 plus offsets 0–11. A November start
        /// with offset 3 gives 14, then 2, so index 1, February's abbreviated genitive name in the
        /// user's interface culture.
        /// </summary>
        private string GetMonthName(DateTime date, int offset)
        {
            int num = date.Month;
            num += offset;
            if (num > 12)
            {
                num -= 12;
            }
            return new CultureInfo(MainPage.Instance.CurrentAccount.InterfaceCultureName).DateTimeFormat.AbbreviatedMonthGenitiveNames[num - 1];
        }

        /// <summary>
        /// Reloads only when flagged, and `OnLoadData` still skips the load while the view is
        /// inactive.
        /// </summary>
        public void ReloadData()
        {
            if (ShouldReload)
                this.OnLoadData(true);
        }
    }
}
