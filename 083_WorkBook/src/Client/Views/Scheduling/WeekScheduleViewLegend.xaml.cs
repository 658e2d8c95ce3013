/*
 * A WPF legend that paints four rectangles from its XAML with fixed colors and exposes the
 * explanation text for each color as a static property.
 */
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Scheduling {
    public partial class WeekScheduleViewLegend : UserControl
    {
        public WeekScheduleViewLegend()
        {
            InitializeComponent();
            // Makes the control itself the binding source for its own XAML.
            DataContext = this;
            // The rectangles exist only after InitializeComponent. Alpha 255 makes each fill fully
            // opaque.
            greenRectangle.Fill = new  SolidColorBrush(Color.FromArgb(255, 153, 204, 51));
            yellowRectangle.Fill = new SolidColorBrush(Color.FromArgb(255, 255, 204, 0));
            redRectangle.Fill = new SolidColorBrush(Color.FromArgb(255, 255, 102, 102));
            grayRectangle.Fill = new SolidColorBrush(Color.FromArgb(255, 204, 204, 204));
        }

        /// <summary>
        /// Each getter looks up its text again on every read rather than caching it.
        /// </summary>
        public static string GrayMessage { get { return EnumMessageBasicSettingHelper.GetMessage(EnumMessageForBasicSetting.ColorMemoGrayMessage); } }
        public static string GreenMessage { get { return EnumMessageBasicSettingHelper.GetMessage(EnumMessageForBasicSetting.ColorMemoGreenMessage); } }
        public static string RedMessage { get { return EnumMessageBasicSettingHelper.GetMessage(EnumMessageForBasicSetting.ColorMemoRedMessage); } }
        public static string YellowMessage { get { return EnumMessageBasicSettingHelper.GetMessage(EnumMessageForBasicSetting.ColorMemoYellowMessage); } }
    }
}
