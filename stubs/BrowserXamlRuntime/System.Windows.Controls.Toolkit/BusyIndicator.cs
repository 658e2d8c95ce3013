// Stand-in for the browser-hosted XAML runtime toolkit's BusyIndicator: a content control that lays a busy overlay
// (BusyContent over a dimmed, input-blocking layer) over its content while IsBusy is true.
namespace System.Windows.Controls
{
    using System.Windows.Media;

    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false, (d, e) => ((BusyIndicator)d).UpdateOverlay()));

        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register(
            "BusyContent", typeof(object), typeof(BusyIndicator), new PropertyMetadata("Please wait...", (d, e) => ((BusyIndicator)d).UpdateOverlay()));

        public static readonly DependencyProperty BusyContentTemplateProperty = DependencyProperty.Register(
            "BusyContentTemplate", typeof(DataTemplate), typeof(BusyIndicator), new PropertyMetadata(null, (d, e) => ((BusyIndicator)d).UpdateOverlay()));

        private readonly Grid root = new Grid();
        private readonly ContentPresenter presenter = new ContentPresenter();
        private readonly Border overlay = new Border { Background = new SolidColorBrush(Color.FromArgb(0x80, 0xFF, 0xFF, 0xFF)), Visibility = Visibility.Collapsed };
        private readonly ContentControl busyContent = new ContentControl { HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };

        public BusyIndicator()
        {
            overlay.Child = busyContent;
            root.Children.Add(presenter);
            root.Children.Add(overlay);
            // The stub builds its own fixed tree (content under a white half-transparent layer)
            // and uses no control template, unlike the toolkit's templated BusyIndicator, whose
            // default look also shows a progress bar.
            Template = null;
            AddVisualChild(root);
        }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }

        /// <summary>The template the busy content is shown with (none: the content as it is).</summary>
        public DataTemplate BusyContentTemplate
        {
            get { return (DataTemplate)GetValue(BusyContentTemplateProperty); }
            set { SetValue(BusyContentTemplateProperty, value); }
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            presenter.Content = newContent;
        }

        private void UpdateOverlay()
        {
            busyContent.Content = BusyContent;
            busyContent.ContentTemplate = BusyContentTemplate;
            // The layer shows as soon as IsBusy turns true in this stub, unlike the toolkit's
            // BusyIndicator, which waits DisplayAfter before showing it.
            overlay.Visibility = IsBusy ? Visibility.Visible : Visibility.Collapsed;
        }

        protected override int VisualChildrenCount { get { return 1; } }

        protected override Visual GetVisualChild(int index) { return root; }

        protected override Size MeasureOverride(Size constraint)
        {
            root.Measure(constraint);
            return root.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            root.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
