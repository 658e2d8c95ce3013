/*
 * Builds a three-by-three grid of WidgetThumb controls in the layout root at construction and
 * attaches a right-button-up handler to each thumb.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetSetupThumbControl : UserControl
    {
        public WidgetSetupThumbControl()
        {
            InitializeComponent();
            
            // Must follow InitializeComponent, because LayoutRoot is created by the markup load.
            GenerateDummyWidgets();

        }

        public void GenerateDummyWidgets()
        {
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    WidgetThumb thumb = new WidgetThumb();
                    thumb.MouseRightButtonUp += new MouseButtonEventHandler(thumb_MouseRightButtonUp);
                    // Row i and column j each run from 0 to 2, so the thumbs fill cells (0,0)
                    // through (2,2); calling this method again adds nine more thumbs on top of the
                    // existing ones.
                    Grid.SetColumn(thumb, j);
                    Grid.SetRow(thumb, i);
                    this.LayoutRoot.Children.Add(thumb);

                }

            }
        }

        void thumb_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
