// Stand-in for System.Windows.Media.CompositeTransform of the browser-hosted XAML runtime (Silverlight), which WPF lacks.
using System.Windows.Markup;

namespace System.Windows.Media
{
    /// <summary>
    /// Scale, skew, rotation and translation about one centre, applied in that order. WPF's transforms
    /// cannot be derived from, so in XAML this builds the equivalent WPF <see cref="TransformGroup"/>.
    /// </summary>
    [MarkupExtensionReturnType(typeof(Transform))]
    public class CompositeTransform : MarkupExtension
    {
        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public double ScaleX { get; set; } = 1.0;

        public double ScaleY { get; set; } = 1.0;

        public double SkewX { get; set; }

        public double SkewY { get; set; }

        public double Rotation { get; set; }

        public double TranslateX { get; set; }

        public double TranslateY { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var group = new TransformGroup();
            group.Children.Add(new ScaleTransform(ScaleX, ScaleY, CenterX, CenterY));
            group.Children.Add(new SkewTransform(SkewX, SkewY, CenterX, CenterY));
            group.Children.Add(new RotateTransform(Rotation, CenterX, CenterY));
            group.Children.Add(new TranslateTransform(TranslateX, TranslateY));
            return group;
        }

        /// <summary>
        /// Code that sets the values and then assigns the transform (element.RenderTransform = tf) gets the
        /// equivalent WPF transform of the values set so far.
        /// </summary>
        public static implicit operator Transform(CompositeTransform transform)
        {
            return transform == null ? null : (Transform)transform.ProvideValue(null);
        }
    }
}
