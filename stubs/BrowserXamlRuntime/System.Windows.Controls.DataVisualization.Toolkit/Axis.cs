// Stand-in for the browser-hosted XAML runtime toolkit's chart axes: an axis says which way it runs (Orientation) and
// whether the chart draws grid lines across the plot area at its ticks (ShowGridLines).
namespace System.Windows.Controls.DataVisualization.Charting
{
    public enum AxisOrientation
    {
        None,
        X,
        Y,
    }

    public abstract class Axis : Control
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register(
            "Orientation", typeof(AxisOrientation), typeof(Axis), new FrameworkPropertyMetadata(AxisOrientation.None, FrameworkPropertyMetadataOptions.AffectsParentArrange));

        public static readonly DependencyProperty ShowGridLinesProperty = DependencyProperty.Register(
            "ShowGridLines", typeof(bool), typeof(Axis), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsParentArrange));

        public AxisOrientation Orientation
        {
            get { return (AxisOrientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }

        public bool ShowGridLines
        {
            get { return (bool)GetValue(ShowGridLinesProperty); }
            set { SetValue(ShowGridLinesProperty, value); }
        }
    }

    /// <summary>An axis of numbers (the dependent values of the series).</summary>
    public class LinearAxis : Axis
    {
    }
}
