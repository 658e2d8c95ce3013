/*
 * Loads summary forecast records for the selected company through a domain context and shows them
 * in a data grid and a pie chart. OnLoadData starts the asynchronous query, but only while the
 * view is active; otherwise it marks the view dirty and returns. When the query completes, the
 * handler copies each record into a caption/value item for the pie series and builds a matching
 * palette entry with a pseudo-random color. A successful load clears ShouldReload, and ReloadData
 * runs a load only while that flag is set.
 */
#region Using Directives
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Controls.DataVisualization;
using System.Windows.Media;
#endregion

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    [Infrastructure.View.UriMapper.UriMapping("PipelineManagement/PipelineReporting/SummaryForecast/SummaryForecastChart")]
    public partial class SummaryForecastChart : Infrastructure.View.BaseUserControlView
    {
        // Other Instance
        PipelineSummaryForecastDomainContext domainContext = new PipelineSummaryForecastDomainContext();

        

        #region Public Properties

        /// <summary>
        /// CompanyId is the only one of these values that is passed to the forecast query.
        /// </summary>
        private int? companyId;
        public int? CompanyId
        {
            get { return this.companyId; }
            set
            {
                this.companyId = value;
                this.NotifyPropertyChanged("CompanyId");
            }
        }
        private int? dimNum;
        public int? DimNum
        {
            get { return this.dimNum; }
            set
            {
                this.dimNum = value;
                this.NotifyPropertyChanged("DimNum");
            }
        }
        private int? dimDtlId;
        public int? DimDtlId
        {
            get { return this.dimDtlId; }
            set
            {
                this.dimDtlId = value;
                this.NotifyPropertyChanged("DimDtlId");
            }
        }

        /// <summary>
        /// ShouldReload gates ReloadData and is reset to false after every successful load,
        /// including one that returns no rows.
        /// </summary>
        private bool shouldReload;
        public bool ShouldReload
        {
            get { return this.shouldReload; }
            set
            {
                this.shouldReload = value;
                this.NotifyPropertyChanged("ShouldReload");
            }
        }

        /// <summary>
        /// StartPoint defaults to today's date at midnight, and unlike the other setters it raises
        /// a change notification only when the value actually changes.
        /// </summary>
        private DateTime startPoint = DateTime.Now.Date;
        public DateTime StartPoint
        {
            get { return this.startPoint; }
            set
            {
                if (this.startPoint != value)
                {
                    this.startPoint = value;
                    this.NotifyPropertyChanged("StartPoint");
                }
            }
        }
        #endregion
        public SummaryForecastChart()            
        {
            this.InitializeComponent();
            // The grid is bound straight to the entity set, so it shows the records as the query
            // fills the set and empties when the set is cleared.
            this.pipelineSummaryForecastDataGrid.ItemsSource = this.domainContext.SummaryForecasts;
            var palette = SummaryForeCastChart.Palette;
            
        }
              
        protected override void OnLoadData(bool isReload)
        {
            if (!this.IsActive)
            {
                this.IsDirty = true;
                return;
            }
            
            // Earlier results are removed before the new query starts, so the grid stays empty
            // until the load completes.
            this.domainContext.SummaryForecasts.Clear();
                                
            // Load returns at once, and the chart is built later in the completion handler.
            this.domainContext.Load(this.domainContext.GetSummaryForecastQuery(this.CompanyId)).Completed += this.OnGetSummaryForecastCompleted;
        }        

        private void OnGetSummaryForecastCompleted(object sender, EventArgs e)
        {
            // If CheckError reports a failure, the chart keeps its old data and ShouldReload is
            // not reset.
            if (!RIAHelper.CheckError((OperationBase)sender))
            {
                var result = domainContext.SummaryForecasts;

                if (result.Count > 0)
                {
                    ObjectCollection pieSeriesData = new ObjectCollection();

                    // Palette entries are added in the same order as the data items, so the nth
                    // slice takes the nth entry's style.
                    ResourceDictionaryCollection palette = new ResourceDictionaryCollection();

                    // The fixed seed of 100 produces the same number sequence on every load, so a
                    // slice's color depends on its position rather than its caption.
                    Random randomObject = new Random(100);

                    foreach (WorkBook.Server.Services.PipelineManagement.PipelineReporting.SummaryForecast pieSeriesItem in result)
                    {
                        //Adding data into object collection
                        SummaryForecastChartData pieSeriesData1 = new SummaryForecastChartData() { Caption = pieSeriesItem.Caption, Value = pieSeriesItem.Value };
                        pieSeriesData.Add(pieSeriesData1);

                        //Dynamically adding colors into pie chart
                        byte red = Convert.ToByte(randomObject.Next(256));
                        // Next(256) returns a value from 0 to 255, so the conversion to byte
                        // always fits.
                        byte blue = Convert.ToByte(randomObject.Next(256));
                        byte green = Convert.ToByte(randomObject.Next(256));


                        //Setting color properties
                        Style dataPointStyle = new Style(typeof(System.Windows.Controls.Control));
                        dataPointStyle.Setters.Add(new Setter(System.Windows.Controls.Control.BackgroundProperty, new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, red, blue, green))));
                        // Because this style replaces the default data point style, it also has to
                        // supply the slice template, which it takes from this control's resources.
                        dataPointStyle.Setters.Add(new Setter(System.Windows.Controls.Control.TemplateProperty, Resources["PieDataPointTemplate"]));

                        ResourceDictionary dictionary = new ResourceDictionary();
                        // The pie series reads each palette entry's style from the
                        // "DataPointStyle" key.
                        dictionary.Add("DataPointStyle", dataPointStyle);
                        palette.Add(dictionary);

                        
                    }
                    (this.SummaryForeCastChart.Series[0] as PieSeries).Palette = palette;
                    (this.SummaryForeCastChart.Series[0] as PieSeries).ItemsSource = pieSeriesData;
                   
                }
                else
                {
                    (this.SummaryForeCastChart.Series[0] as PieSeries).ItemsSource = null;
                }

                this.ShouldReload = false;
            }
        }
        /// <summary>
        /// Runs a reload only when ShouldReload is set. Because OnLoadData still checks IsActive,
        /// the call can end up only marking the view dirty.
        /// </summary>
        public void ReloadData()
        {
            if (this.ShouldReload)
            {
                this.OnLoadData(true);
            }
        }
            
         
    }

    #region Modelling Data
    /// <summary>
    /// Each pie slice binds to one of these items. Value is nullable because it is copied unchanged
    /// from the forecast record.
    /// </summary>
    public class SummaryForecastChartData
    {
        public String Caption { get; set; }
        public Nullable<decimal> Value { get; set; }
    }
   
    #endregion
}
