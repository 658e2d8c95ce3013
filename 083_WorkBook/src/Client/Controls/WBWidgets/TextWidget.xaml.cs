/*
 * Demonstrates the widget settings system: the class attributes declare one setting for each
 * listed WidgetSettingType, each with a name, default value, label and further numeric arguments.
 * The widget itself only shows a text box and a button that echoes its contents.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
    /// <summary>
    /// A Basic widget that demonstrates most of the settings types.
    /// </summary>
    [WidgetSetting("StringSetting", WidgetSettingType.String, "Type in me", "A text:", 7, 0, true)]
    [WidgetSetting("EnumSetting", WidgetSettingType.Enum, 71, "This be an Enuml", 1, 716, true)]
    [WidgetSetting("ACCBSetting", WidgetSettingType.ACCB, 18674, "This be an ACCB", 2, 1, true)]
    [WidgetSetting("PercentSetting", WidgetSettingType.Percent, 0.75, "Percent of awesomeness", 3, 0, true)]
    [WidgetSetting("DecimalSetting", WidgetSettingType.Decimal, 42.42, "Decimal, meaning of", 4, 0, true)]
    [WidgetSetting("Date1TimeSetting", WidgetSettingType.DateTime, "dd+2", "Some DateTime", 5, 0, true)]
    [WidgetSetting("Date2TimeSetting", WidgetSettingType.DateTime, "nw+2", "Some DateTime again", 6, 0, true)]
    [WidgetSetting("ButtonSetting", WidgetSettingType.Button, 0, "Button that does nothing", 8, 0, true)]
    [WidgetSetting("BoolSetting", WidgetSettingType.Bool, true, "This be a bool", 9, 0, true)]
    [WidgetSetting("ListSetting", WidgetSettingType.List, 71, "List of stuff", 10, 1, true)]
    [WidgetSetting("TreeViewSetting", WidgetSettingType.TreeView, 71, "Tree of stuff", 11, 1, true)]
    public partial class TextWidget : BaseWidget
    {
        public TextWidget()
        {
            WidgetName = "Text Widget";
            SizeX = 3;
            // WidgetName and SizeX are assigned before the XAML is loaded.
            InitializeComponent();
            // textBox exists only after InitializeComponent, so any text the XAML gives it is
            // replaced with an empty string here.
            this.textBox.Text = "";
        }

        ///<inheritdoc />
        public override void LoadData()
        {
        }

        /// <summary>
        /// Shows the current text box contents in a message box that offers only an OK button.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.MessageBox.Show(this.textBox.Text,"Danger, Will Robinson", System.Windows.MessageBoxButton.OK);
        }
    }
}
