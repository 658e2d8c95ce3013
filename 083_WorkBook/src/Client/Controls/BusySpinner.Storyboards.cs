using System.Windows;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The storyboard of the spinner's resources, by the name the XAML gives it. The browser runtime
    /// made fields of named resources; WPF does not, so it is read from the resources here, with its
    /// animations pointed at the named elements they animate.
    /// </summary>
    public partial class BusySpinner
    {
        private Storyboard Spin
        {
            get
            {
                var storyboard = (Storyboard)this.Resources["Spin"];
                foreach (var timeline in storyboard.Children)
                {
                    var targetName = Storyboard.GetTargetName(timeline);
                    if (!string.IsNullOrEmpty(targetName) && Storyboard.GetTarget(timeline) == null)
                    {
                        var target = this.FindName(targetName) as DependencyObject;
                        if (target != null)
                        {
                            Storyboard.SetTarget(timeline, target);
                        }
                    }
                }
                return storyboard;
            }
        }
    }
}
