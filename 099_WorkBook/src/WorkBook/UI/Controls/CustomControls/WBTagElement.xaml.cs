/*
 * Holds one tag's text in the Value dependency property, which defaults to null. The tag control
 * sets it when inserting an element and compares it when removing one.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    public partial class WBTagElement : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(string), typeof(WBTagElement), new PropertyMetadata(null));
        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        public WBTagElement()
        {
            InitializeComponent();
        }
    }
}
