/*
 * Thumbnail control holding a widget's id and description as plain properties, and its name and
 * background image as dependency properties. Only the dependency-property pair can be targets of
 * bindings, styles and animation set from markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetThumb : UserControl
    {
        public int WidgetId { get; set; }
        public string Description { get; set; }

        public string WidgetName
        {
            get { return (string)GetValue(WidgetNameProperty); }
            set { SetValue(WidgetNameProperty, value); }
        }
        /// <summary>
        /// Registered with null metadata, so the default value is null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty WidgetNameProperty =
           DependencyProperty.Register("WidgetName", typeof(string), typeof(WidgetThumb), null);

        public BitmapImage BackgroundImage
        {
            get { return (BitmapImage)GetValue(BackgroundImageProperty); }
            set { SetValue(BackgroundImageProperty, value); }
        }

        // Using a DependencyProperty as the backing store for BackgroundImage.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty BackgroundImageProperty =
            DependencyProperty.Register("BackgroundImage", typeof(BitmapImage), typeof(WidgetThumb), null);

        public WidgetThumb()
        {
            
            InitializeComponent();
        }
    }
}
