// Stand-in for DevExpress.Xpf.Editors.Settings (BaseEditSettings, ComboBoxEditSettings): what editor a bar edit item
// shows (no registry serves DevExpress). Freezable, so that bindings by element name in the markup reach the window.
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings
{
    public abstract class BaseEditSettings : Freezable
    {
    }

    /// <summary>A drop-down list of the given items.</summary>
    public class ComboBoxEditSettings : BaseEditSettings
    {
        private readonly ObservableCollection<object> items = new ObservableCollection<object>();

        public ObservableCollection<object> Items
        {
            get { return items; }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new ComboBoxEditSettings();
        }
    }
}
