// Stand-in for DevExpress.Xpf.Bars.BarManager, BarManagerHelper and the bar item collection (no registry serves DevExpress).
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DevExpress.Xpf.Bars
{
    /// <summary>Holds the bar items of a window.</summary>
    public class BarManager : ContentControl
    {
        private readonly BarItemCollection items = new BarItemCollection();

        public BarItemCollection Items
        {
            get { return items; }
        }
    }

    public class BarItemCollection : ObservableCollection<BarItem>
    {
        /// <summary>The item of that name, or null.</summary>
        public BarItem this[string name]
        {
            get { return this.FirstOrDefault(i => i.Name == name); }
        }
    }

    public static class BarManagerHelper
    {
        /// <summary>The glyph shown for an item that has none of its own.</summary>
        public static ImageSource GetDefaultBarItemGlyph(bool isLarge)
        {
            var file = isLarge ? "DefaultBarItemGlyphLarge.png" : "DefaultBarItemGlyphSmall.png";
            return new BitmapImage(new Uri("pack://application:,,,/DevExpress.Xpf;component/Images/" + file, UriKind.Absolute));
        }
    }
}
