// Stand-in for DevExpress.Xpf.Editors.Settings (BaseEditSettings, ComboBoxEditSettings): what editor a bar edit item
// shows (no registry serves DevExpress). Freezable, held by the edit item's EditSettings dependency property, so that WPF
// gives the settings the item as inheritance context and their bindings (by ElementName) resolve in the markup.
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
