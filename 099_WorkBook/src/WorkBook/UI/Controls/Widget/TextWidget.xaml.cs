/*
 * Code-behind for a widget that registers itself, names itself "Text Widget" and starts three grid
 * squares wide before loading its XAML; its button shows the text box's content in a message box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    public partial class TextWidget : BaseWidget
    {

        public override int XSquaresInitialLength { get; set; }
        /// <summary>
        /// Never set here, so the initial height stays zero.
        /// </summary>
        public override int YSquaresInitialLength { get; set; }
        public override string WidgetName { get; set; }
        public override bool EnforceSize { get; set; }

        public TextWidget()
        {
            RegisterWidget();
            this.WidgetName = "Text Widget";
            this.XSquaresInitialLength = 3;
            // Required to initialize variables
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(textBox.Text, "Danger, Will Robinson", MessageBoxButton.OK);
        }
    }
}
