// Stand-in for DevExpress.Xpf.Bars popups (BarPopupBase, PopupMenu, PopupMenuInfo) (no registry serves DevExpress).
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Bars
{
    public class BarPopupBase : Popup
    {
    }

    /// <summary>A drop-down menu of links.</summary>
    public class PopupMenu : BarPopupBase, ILinksHolder
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        BarItemLinkCollection ILinksHolder.Links
        {
            get { return itemLinks; }
        }
    }

    /// <summary>Makes a split button drop down a <see cref="PopupMenu"/>.</summary>
    public class PopupMenuInfo : IPopupControl
    {
        private readonly PopupMenu menu = new PopupMenu();

        public BarPopupBase Popup
        {
            get { return menu; }
        }
    }
}
