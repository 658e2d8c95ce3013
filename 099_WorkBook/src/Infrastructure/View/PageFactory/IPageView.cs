/*
 * Page view contract that merges container, data, navigation and property-change members, and
 * holds a mapping string, a dirty flag and a settable collection of user controls.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Infrastructure.View.Navigation;

namespace Infrastructure.View.PageFactory
{
    public interface IPageView : IContainerControlView, IDataView, INavigation, INotifyPropertyChanged
    {
        string UriMapping { get; set; }
        bool IsDirty { get; set; }
        Collection<BaseUserControlView> UserControls { get; set; }
    }
}
