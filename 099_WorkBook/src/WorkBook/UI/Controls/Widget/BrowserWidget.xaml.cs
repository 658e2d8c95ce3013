/*
 * Code-behind for a widget that only loads its XAML; unlike TextWidget it doesn't call
 * RegisterWidget, so its size, name and EnforceSize overrides keep their defaults: zero, null and
 * false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    public partial class BrowserWidget : BaseWidget
    {
        public override int XSquaresInitialLength { get; set; }
        public override int YSquaresInitialLength { get; set; }
        public override string WidgetName { get; set; }
        public override bool EnforceSize { get; set; }

        public BrowserWidget()
        {
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
