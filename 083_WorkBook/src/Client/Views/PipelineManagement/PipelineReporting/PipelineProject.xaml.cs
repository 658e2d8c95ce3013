/*
 * Shows a per-project pipeline forecast grid with a totals row, fed by a domain context and
 * filtered by stage. OnLoadData runs a server operation, then reloads the temporary detail set and
 * calls CalcTotal. CalcTotal filters the rows by the two checkbox flags, builds the totals row,
 * relabels the month columns from StartPoint and rebinds the grid. The two converters turn an int
 * stage into a bar brush or a visibility value for the XAML.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
// using Infrastructure.Events; (namespace held by no part)
using Infrastructure.View.UriMapper;
using System.Collections.Generic;
// using Infrastructure.Messages; (namespace held by no part)
// using Workbook.Client.Views.Archive.FileAttachment; (namespace held by no part)
using DevExpress.Xpf.Core;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
// using WorkBook.Client.Messages.EventMessages; (namespace held by no part)
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media;
using WorkBook.Client.Controls;
namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    /// <summary>
    /// Turns an int stage into an opaque SolidColorBrush. Stages 0 to 5 have built-in default
    /// colours, and a matching entry in Page.StageColors overrides them. Any other value, including
    /// non-int and null, keeps all channels at zero and gives black.
    /// </summary>
    public class PipelineStageColorConverter : IValueConverter
    {
        /// <summary>
        /// When left null, or when its StageColors is null, only the built-in defaults below apply.
        /// </summary>
        public PipelineEstimate12Month Page;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            byte red = 0;
            byte green = 0;
            byte blue = 0;
            if (value is int)
            {
                switch ((int)value)
                {
                    case 0:
                            blue = green = red = 179;
                            break;
                    case 1:
                        red = 136;
                        green = 170;
                        blue = 224;
                        break;
                    case 2:
                        red = 255;
                        green = 211;
                        blue = 105;
                        break;
                    case 3:
                        red = 43;
                        green = 178;
                        blue = 43;
                        break;
                    case 4:
                        red = 55;
                        green = 125;
                        blue = 44;
                        break;
                    case 5:
                        red = 183;
                        green = 32;
                        blue = 40;
                        break;
                }
                // This runs after the switch, so a configured colour wins even for stages 0 to 5.
                // Only the first StageColors entry whose Stage matches is used.
                if (Page != null && Page.StageColors != null)
                {
                    PipelineStageColor color = Page.StageColors.FirstOrDefault(x => x.Stage == (int)value);
                    if (color != null)
                    {
                        red = (byte)color.BarColourRed;
                        green = (byte)color.BarColourGreen;
                        blue = (byte)color.BarColourBlue;
                    }
                }
            }
            return new SolidColorBrush(Color.FromArgb(255, red, green, blue));
        }

        /// <summary>
        /// One-way only: a binding that writes back will throw.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Collapses only an int equal to 99. Every other value, including null or a non-int, stays
    /// Visible.
    /// </summary>
    public class PipelineStageVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if(value is int && (int)value == 99)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    [UriMapping("PipelineManagement/PipelineReporting/SummaryForecast/PipelineProject")]
    public partial class PipelineProject : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// CompanyId, DimNum and DimDtlId are passed as filters to the server call in OnLoadData.
        /// Setting them only raises change notification and does not reload.
        /// </summary>
        private int? _companyId;
        public int? CompanyId
        {
            get
            {
                return _companyId;
            }
            set
            {
                _companyId = value;
                NotifyPropertyChanged("CompanyId");
            }
        }
        private int? _dimNum;
        public int? DimNum
        {
            get
            {
                return _dimNum;
            }
            set
            {
                _dimNum = value;
                NotifyPropertyChanged("DimNum");
            }
        }
        private int? _dimDtlId;
        public int? DimDtlId
        {
            get
            {
                return _dimDtlId;
            }
            set
            {
                _dimDtlId = value;
                NotifyPropertyChanged("DimDtlId");
            }
        }
        /// <summary>
        /// The setter reruns CalcTotal, so toggling the checkbox refilters the rows already held
        /// locally without a server round trip.
        /// </summary>
        private bool _showColdAndLost;
        public bool ShowColdAndLost
        {
            get
            {
                return _showColdAndLost;
            }
            set
            {
                _showColdAndLost = value;
                NotifyPropertyChanged("ShowColdAndLost");
                CalcTotal();
            }
        }
        private bool _showProposalAndWon;
        public bool ShowProposalAndWon
        {
            get
            {
                return _showProposalAndWon;
            }
            set
            {
                _showProposalAndWon = value;
                NotifyPropertyChanged("ShowProposalAndWon");
                CalcTotal();
            }
        }
        /// <summary>
        /// OnLoadData clears this once the server operation completes, and ReloadData reloads only
        /// while it is true.
        /// </summary>
        private bool _shouldReload;
        public bool ShouldReload
        {
            get
            {
                return _shouldReload;
            }
            set
            {
                _shouldReload = value;
                NotifyPropertyChanged("ShouldReload");
            }
        }
        /// <summary>
        /// The list currently bound to the grid. CalcTotal replaces it on each call, so it holds
        /// the filtered rows plus a totals row at index 0.
        /// </summary>
        private List<PipelineForecastPipelineDetailsTmp> _pfpdt;
        public List<PipelineForecastPipelineDetailsTmp> pfpdt
        {
            get
            {
                return _pfpdt;
            }
            set
            {
                _pfpdt = value;
                NotifyPropertyChanged("pfpdt");
            }
        }
        /// <summary>
        /// Starts as today's date with no time part. It is sent to the server as the forecast start
        /// and names the month columns. Change notification fires only on an actual change.
        /// </summary>
        private DateTime startPoint = DateTime.Now.Date;
        public DateTime StartPoint
        { get { return startPoint; }
            set
            {
                if(startPoint != value)
                {
                    startPoint = value;
                    NotifyPropertyChanged("StartPoint");
                }
            }
        }

        /// <summary>
        /// A single context per view: OnLoadData fills its PipelineForecastPipelineDetailsTmps set
        /// and CalcTotal reads from it.
        /// </summary>
        private PipelineSummaryForecastDomainContext domainContext = new PipelineSummaryForecastDomainContext();

        /// <summary>
        /// Binds the grid right away to a snapshot of whatever the context's set holds. The real
        /// rows arrive later through OnLoadData and CalcTotal.
        /// </summary>
        public PipelineProject()
        {
            InitializeComponent();
            this.NewLoadDataMethod = true;
            pfpdt = domainContext.PipelineForecastPipelineDetailsTmps.ToList();
            dataGrid.ItemsSource = pfpdt;
        }

        /// <summary>
        /// An inactive view only marks itself dirty and defers the load. Otherwise this is a
        /// two-step load: a server call, then, on its completion, a fresh query of the temporary
        /// details table followed by CalcTotal. The progress window tracks only the first
        /// operation, and ShouldReload becomes false before the second query returns.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            var load = domainContext.GetPipelineForecastPipelineDetails(MainPage.Instance.CurrentAccount.UserID, CompanyId, StartPoint, DimNum, DimDtlId);
            load.Completed += (s2, e2) =>
            {
                // Clears rows from any earlier load, so old and new results never mix in the local
                // set.
                domainContext.PipelineForecastPipelineDetailsTmps.Clear();
                domainContext.Load(domainContext.GetPipelineForecastPipelineDetailsTmpQuery()).Completed += (s3, e3) =>
                {
                    CalcTotal();
                };
                ShouldReload = false;
            };
            var wnd = new OperationInProgressChildWindow(load, null, EnumMessageBasicSettingHelper.GetMessage(64458));
            wnd.Show();
        }

        /// <summary>
        /// Labels each column whose Name contains "month", in column order, with consecutive months
        /// starting at StartPoint. For a November start the headers read Nov, Dec, then Jan with
        /// the following year. This relies on those columns being ordered Month1 to Month12.
        /// </summary>
        private void CreateMonths()
        {
            var col = dataGrid.Columns.Where(c => c.GetValue(NameProperty).ToString().Contains("month"));
            int i = 0;
            foreach (var column in col)
            {
                var month = StartPoint.AddMonths(i).ToString("MMM");
                // "MMM" follows the current culture, and upper-casing the first character keeps
                // the header capitalised where the culture gives a lowercase abbreviation. The
                // year goes on a second line.
                column.Header = month[0].ToString().ToUpper() + month.Substring(1) + Environment.NewLine + StartPoint.AddMonths(i).Year.ToString();
                i++;
            }
        }

        #region Other stuff
        #region Checkboxes
        /// <summary>
        /// The checkbox handlers set the properties rather than the fields, so each change triggers
        /// CalcTotal.
        /// </summary>
        private void ckbShowColdAndLost_Checked(object sender, RoutedEventArgs e)
        {
            ShowColdAndLost = true;
        }

        private void ckbShowColdAndLost_Unchecked(object sender, RoutedEventArgs e)
        {
            ShowColdAndLost = false;
        }

        private void ckbShowProposalAndWon_Checked(object sender, RoutedEventArgs e)
        {
            ShowProposalAndWon = true;
        }

        private void ckbShowProposalAndWon_Unchecked(object sender, RoutedEventArgs e)
        {
            ShowProposalAndWon = false;
        }
        #endregion
        #region Business methods
        /// <summary>
        /// Does nothing until the grid exists. It builds the allowed stage list from the values of
        /// enum description set 648. Stages 0 and 5 are dropped unless ShowColdAndLost is set, and
        /// stages 3 and 4 unless ShowProposalAndWon is set. For example, with both flags off and
        /// values 0 to 5, only stages 1 and 2 remain.
        /// </summary>
        private void CalcTotal()
        {
            if(dataGrid != null)
            {
                PipelineForecastPipelineDetailsTmp tmp = new PipelineForecastPipelineDetailsTmp();
                List<int?> cl = new List<int?>();

                foreach (WorkBook.Server.Services.Authentication.EnumDescr descr in EnumMessageBasicSettingHelper.GetEnumDescr(648))
                {
                    if (ShowColdAndLost || (descr.EnumVal != 0 && descr.EnumVal != 5))
                    {
                        if (ShowProposalAndWon || (descr.EnumVal != 3 && descr.EnumVal != 4))
                        {
                            cl.Add(descr.EnumVal);
                        }
                    }
                }

                // Builds a new list each call and leaves the context's set untouched, so totals
                // rows never pile up across recalculations.
                pfpdt = domainContext.PipelineForecastPipelineDetailsTmps.Where(x => cl.Contains(x.StageId)).ToList();

                // The sums are taken before the totals row is inserted, so it never counts itself.
                tmp.Amount = pfpdt.Sum(x => x.Amount);
                tmp.Month1 = pfpdt.Sum(x => x.Month1);
                tmp.Month2 = pfpdt.Sum(x => x.Month2);
                tmp.Month3 = pfpdt.Sum(x => x.Month3);
                tmp.Month4 = pfpdt.Sum(x => x.Month4);
                tmp.Month5 = pfpdt.Sum(x => x.Month5);
                tmp.Month6 = pfpdt.Sum(x => x.Month6);
                tmp.Month7 = pfpdt.Sum(x => x.Month7);
                tmp.Month8 = pfpdt.Sum(x => x.Month8);
                tmp.Month9 = pfpdt.Sum(x => x.Month9);
                tmp.Month10 = pfpdt.Sum(x => x.Month10);
                tmp.Month11 = pfpdt.Sum(x => x.Month11);
                tmp.Month12 = pfpdt.Sum(x => x.Month12);
                tmp.PipelineResourceName = "  ";
                tmp.PipelineProject = "  ";
                // Index 0 puts the totals in the grid's first row.
                pfpdt.Insert(0,tmp);
                CreateMonths();
                // Assigning the new list makes the grid show the filtered rows and the totals.
                dataGrid.ItemsSource = pfpdt;
            }
        }

        /// <summary>
        /// Reloads only while ShouldReload is true. Since each load clears the flag, repeated calls
        /// do nothing until something sets it again.
        /// </summary>
        public void ReloadData()
        {
            if (ShouldReload)
            {
                OnLoadData(LoadDataOperationArgs.More);
            }
        }
        #endregion
        #endregion
    }
}
