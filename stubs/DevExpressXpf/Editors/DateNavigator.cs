// Stand-in for DevExpress's WPF DateNavigator (DevExpress.Xpf.Editors): a month calendar whose look and behaviour
// come from style settings (the scheduler's settings tie it to a scheduler). Here it is WPF's Calendar (no registry
// serves DevExpress).
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class DateNavigator : Calendar
    {
        public static readonly DependencyProperty StyleSettingsProperty =
            DependencyProperty.Register("StyleSettings", typeof(DateNavigatorStyleSettingsBase), typeof(DateNavigator), new PropertyMetadata(null));

        public DateNavigatorStyleSettingsBase StyleSettings
        {
            get { return (DateNavigatorStyleSettingsBase)GetValue(StyleSettingsProperty); }
            set { SetValue(StyleSettingsProperty, value); }
        }
    }

    /// <summary>Settings of a date navigator; Freezable, so that bindings by element name in the markup reach the window.</summary>
    public abstract class DateNavigatorStyleSettingsBase : Freezable
    {
    }
}

namespace DevExpress.Xpf.Scheduler
{
    /// <summary>The date navigator settings of a scheduler's navigator.</summary>
    public class SchedulerDateNavigatorStyleSettings : DevExpress.Xpf.Editors.DateNavigatorStyleSettingsBase
    {
        protected override Freezable CreateInstanceCore()
        {
            return new SchedulerDateNavigatorStyleSettings();
        }
    }
}
