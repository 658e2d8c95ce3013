// Stand-in for the browser-hosted XAML runtime's (Silverlight's) HyperlinkButton, which WPF lacks: a button that,
// when clicked, navigates to NavigateUri (in the frame named by TargetName, or the default browser for an
// absolute address).
using System.Diagnostics;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Navigation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]

namespace System.Windows.Controls
{
    public class HyperlinkButton : ButtonBase
    {
        public static readonly DependencyProperty NavigateUriProperty =
            DependencyProperty.Register("NavigateUri", typeof(Uri), typeof(HyperlinkButton), new PropertyMetadata(null));

        public static readonly DependencyProperty TargetNameProperty =
            DependencyProperty.Register("TargetName", typeof(string), typeof(HyperlinkButton), new PropertyMetadata(null));

        static HyperlinkButton()
        {
            // This takes WPF's Button style, not a HyperlinkButton template of its own as
            // Silverlight has.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HyperlinkButton), new FrameworkPropertyMetadata(typeof(Button)));
        }

        public Uri NavigateUri
        {
            get { return (Uri)GetValue(NavigateUriProperty); }
            set { SetValue(NavigateUriProperty, value); }
        }

        public string TargetName
        {
            get { return (string)GetValue(TargetNameProperty); }
            set { SetValue(TargetNameProperty, value); }
        }

        protected override void OnClick()
        {
            base.OnClick();
            var uri = NavigateUri;
            if (uri == null)
                return;
            if (!string.IsNullOrEmpty(TargetName))
            {
                var frame = FindFrame(TargetName);
                if (frame != null)
                {
                    frame.Navigate(uri);
                    return;
                }
            }
            if (uri.IsAbsoluteUri)
            {
                // Silverlight hands an absolute address to the browser and uses TargetName as the
                // window target. This stub starts the system's default handler, ignoring a
                // TargetName that names no frame.
                Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
                return;
            }
            var service = NavigationService.GetNavigationService(this);
            if (service != null)
                service.Navigate(uri);
        }

        private Frame FindFrame(string name)
        {
            for (DependencyObject node = this; node != null; node = Media.VisualTreeHelper.GetParent(node) ?? LogicalTreeHelper.GetParent(node))
            {
                var element = node as FrameworkElement;
                if (element != null)
                {
                    var frame = element.FindName(name) as Frame;
                    if (frame != null)
                        return frame;
                }
            }
            return null;
        }
    }
}
