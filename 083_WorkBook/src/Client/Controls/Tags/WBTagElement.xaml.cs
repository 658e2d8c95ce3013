/*
 * Holds one tag string in Value; WBTagControl puts one inside each InlineUIContainer and finds it
 * again by that Value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Controls.Tags
{
    public partial class WBTagElement
    {
        /// <summary>
        /// Registered without metadata, so Value starts null.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty
            .Register("Value", typeof(string), typeof(WBTagElement), null);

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
