/*
 * Builds a summary of one job's economics for a floating widget: the approved price, the value
 * earned by the completion level, and the amount actually spent. ReLoadData reads CurrentJob,
 * which must be set first, fills a JobConsumption object and makes it the DataContext. It then
 * colours the consumption bar and text fields red when spending has caught up with the completed
 * value. LoadDataCompleted is raised at the end whether or not a job was set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Views.Widgets
{
    public partial class JobEconomyWidget : FloatableWindow
    {
        #region Properties

        /// <summary>
        /// Read only by ReLoadData, so changing it does not refresh the widget until ReLoadData is
        /// called again.
        /// </summary>
        public ApplicationJobListStandard CurrentJob { get; set; }

        /// <summary>
        /// A plain holder bound by the view. Each category (hours, time and material, external
        /// purchase) has an approved, a completion and a consumption figure, plus totals and
        /// percentages.
        /// </summary>
        public class JobConsumption
        {
            public float ApprovedPriceHours { get; set; }
            public float ApprovedPriceTimeAndMaterial { get; set; }
            public float ApprovedPriceExternalPurchase { get; set; }
            public float ApprovedPriceTotal { get; set; }
            public float ApprovedPricePercent { get; set; }

            public float CompletionHours { get; set; }
            public float CompletionTimeAndMaterial { get; set; }
            public float CompletionExternalPurchase { get; set; }
            public float CompletionTotal { get; set; }
            public float CompletionPercent { get; set; }

            public float ConsumptionHours { get; set; }
            public float ConsumptionTimeAndMaterial { get; set; }
            public float ConsumptionExternalPurchase { get; set; }
            public float ConsumptionTotal { get; set; }
            public float ConsumptionPercent { get; set; }

        }
        #endregion

        #region Events

        public event EventHandler LoadDataCompleted;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public JobEconomyWidget()
        {
            InitializeComponent();
        }
        #endregion

        #region Inherited Functions
        public void ReLoadData()
        {
            if (CurrentJob == null)
            {
                this.DataContext = null;
            }
            else
            {
                // This assignment is replaced by the JobConsumption object further down, so the
                // job itself is the DataContext only while the figures are computed.
                this.DataContext = CurrentJob;
              JobConsumption consum = new JobConsumption();          
              // The conditional keeps the nullable type and puts 0 in place of null, so .Value
              // never throws and a missing price counts as 0.
              consum.ApprovedPriceHours =(float) (float)(CurrentJob.PriceHoursCount.HasValue ? CurrentJob.PriceHoursCount : 0).Value;
              consum.ApprovedPriceTimeAndMaterial = (float)(float)(CurrentJob.PriceTimeAndMaterial.HasValue ? CurrentJob.PriceTimeAndMaterial : 0).Value;
              consum.ApprovedPriceExternalPurchase =(float)(float)( CurrentJob.PriceExtExp.HasValue  ? CurrentJob.PriceExtExp : 0).Value ;

              consum.ConsumptionHours = (float)(float)(CurrentJob.ExpendituresHoursCount.HasValue ? CurrentJob.ExpendituresHoursCount : 0).Value ;
              consum.ConsumptionTimeAndMaterial = (float)(float)( CurrentJob.ExpendituresTimeAndMaterial.HasValue ? CurrentJob.ExpendituresTimeAndMaterial : 0).Value ;
              consum.ConsumptionExternalPurchase = (float)(float)(CurrentJob.ExpendituresExtExp.HasValue ? CurrentJob.ExpendituresExtExp : 0).Value ;

              // CompletePhase is used as a fraction (0.5 means half done) both here and as the
              // multiplier for each completion amount below.
              consum.CompletionPercent = CurrentJob.CompletePhase;

              consum.ApprovedPricePercent = 1;
              // Totals add only time and material and external purchase. Hours are tracked
              // separately and are not added in.
              consum.ApprovedPriceTotal = consum.ApprovedPriceExternalPurchase + consum.ApprovedPriceTimeAndMaterial;
              consum.CompletionHours = CurrentJob.CompletePhase * consum.ApprovedPriceHours;

              float CompletionTimeAndMaterial = CurrentJob.CompletePhase * consum.ApprovedPriceTimeAndMaterial;              
              float CompletionExternalPurchase = CurrentJob.CompletePhase * consum.ApprovedPriceExternalPurchase;             

              consum.CompletionTimeAndMaterial = CompletionTimeAndMaterial;
              consum.CompletionExternalPurchase = CompletionExternalPurchase;
              // Example: approved time and material 800 and external 200 with CompletePhase 0.5
              // give completion figures of 400 and 100, so CompletionTotal is 500.
              consum.CompletionTotal = CompletionTimeAndMaterial + CompletionExternalPurchase;

              consum.ConsumptionTotal = consum.ConsumptionTimeAndMaterial + consum.ConsumptionExternalPurchase;

              // The fraction spent out of the approved total, set to 0 when nothing is approved so
              // it never divides by zero. Spending 450 plus 50 against 800 plus 200 gives 0.5.
              consum.ConsumptionPercent = consum.ApprovedPriceExternalPurchase + consum.ApprovedPriceTimeAndMaterial == 0 ? 0 : (consum.ConsumptionTimeAndMaterial + consum.ConsumptionExternalPurchase) / (consum.ApprovedPriceExternalPurchase + consum.ApprovedPriceTimeAndMaterial);
              this.DataContext = consum;
              // Spending at or above the completion fraction turns the bar red. In the example,
              // 0.5 against a CompletePhase of 0.5 gives red.
              if (consum.ConsumptionPercent >= consum.CompletionPercent)
                  consumptionProgressbar.Foreground = Application.Current.Resources["Red"] as SolidColorBrush;
              else
                  consumptionProgressbar.Foreground = Application.Current.Resources["Green"] as SolidColorBrush;

              // Each text field turns red only when there is some spending and it has reached the
              // completed value for that category. A category with zero spending stays black even
              // when its completed value is also zero.
              if (consum.ConsumptionExternalPurchase >= consum.CompletionExternalPurchase && consum.ConsumptionExternalPurchase > 0)
                  txtConsumptionExternalPurchase.Foreground = Application.Current.Resources["solidRed"] as SolidColorBrush;
              else
                  txtConsumptionExternalPurchase.Foreground = Application.Current.Resources["solidBlack"] as SolidColorBrush;

              if (consum.ConsumptionTotal >= consum.CompletionTotal && consum.ConsumptionTotal > 0)
                  txtConsumptionTotal.Foreground = Application.Current.Resources["solidRed"] as SolidColorBrush;
              else
                  txtConsumptionTotal.Foreground = Application.Current.Resources["solidBlack"] as SolidColorBrush;

              if (consum.ConsumptionHours >= consum.CompletionHours && consum.ConsumptionHours > 0)
                  txtConsumptionHours.Foreground = Application.Current.Resources["solidRed"] as SolidColorBrush;
              else
                  txtConsumptionHours.Foreground = Application.Current.Resources["solidBlack"] as SolidColorBrush;

              if (consum.ConsumptionTimeAndMaterial >= consum.CompletionTimeAndMaterial && consum.ConsumptionTimeAndMaterial > 0)
                  txtConsumptionTimeAndMaterial.Foreground = Application.Current.Resources["solidRed"] as SolidColorBrush;
              else
                  txtConsumptionTimeAndMaterial.Foreground = Application.Current.Resources["solidBlack"] as SolidColorBrush;
            }

            // Raised after both the empty and the filled case, with null event arguments.
            if (LoadDataCompleted != null)
                LoadDataCompleted(this, null);
        }

        public override void SaveSetting()
        {
        }

        #endregion

    }
}
