using System.Windows.Controls;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The views' tab control: a TabControl that loads the view of its selected tab on request.
    /// </summary>
    public class WBTabControl : TabControl
    {
        /// <summary>
        /// Loads the data of the selected tab's view, unless it has not been loaded yet.
        /// </summary>
        public void LoadDataSelectedTab()
        {
            UIExtension.LoadDataSelectedTab(this);
        }

        /// <summary>
        /// Loads (or, for an inactive view, marks dirty) the selected tab's view; with
        /// <paramref name="checkFirstLoad"/> only a view that has been loaded before.
        /// </summary>
        public void LoadDataSelectedTab(bool checkFirstLoad, bool reload = true)
        {
            UIExtension.LoadDataSelectedTab(this, checkFirstLoad, reload);
        }
    }
}
