using System.Windows;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    /// <summary>
    /// The two storyboards of the window's resources, by the names the XAML gives them. The
    /// browser runtime made fields of named resources; WPF does not, so they are read from the
    /// resources here, with their animations pointed at the named elements they animate.
    /// </summary>
    public partial class BaseWidgetWindow
    {
        private Storyboard OpenPropertiesStoryBoard
        {
            get { return this.NamedStoryboard("OpenPropertiesStoryBoard"); }
        }

        private Storyboard ClosePropertiesStoryBoard
        {
            get { return this.NamedStoryboard("ClosePropertiesStoryBoard"); }
        }

        private Storyboard NamedStoryboard(string key)
        {
            var storyboard = (Storyboard)this.Resources[key];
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
