/*
 * A Chart subclass that takes any element through a dependency property and places it into the
 * template part named ExtendedChartTitle when the template is applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization;
using System.Windows.Controls.DataVisualization.Charting;

namespace WorkBook.Client.Controls
{
    public partial class WBChart : Chart
    {
        public static readonly DependencyProperty ExtendedChartTitsProperty = DependencyProperty.Register("ExtendedChartTits", typeof(UIElement), typeof(WBChart), null);

        public UIElement ExtendedChartTits
        {
            get { return (UIElement)GetValue(ExtendedChartTitsProperty); }
            set { SetValue(ExtendedChartTitsProperty, value); }
        }

        public WBChart()
        {
        }

        public override void OnApplyTemplate()
        {
            // The content is set only here, and only when both the property value and the template
            // part exist.
            ContentControl cont = GetTemplateChild("ExtendedChartTitle") as ContentControl;
            if (ExtendedChartTits != null && cont != null)
            {
                cont.Content = ExtendedChartTits;
            }
            base.OnApplyTemplate();
        }

    }
}
