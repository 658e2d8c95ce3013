/*
 * Dialog holding grid settings for the widget canvas: column and row counts, debug mode and
 * overlap, with defaults of 8, 6, on and off. One button sets DialogResult to false and the other
 * to true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    public partial class SettingsChildWindow : ChildWindow
    {
        public int XSquares { get; set; }
        public int YSquares { get; set; }
        public bool IsDebugging { get; set; }
        public bool AllowOverlap { get; set; }

        public SettingsChildWindow()
        {
            XSquares = 8;
            YSquares = 6;
            IsDebugging = true;
            AllowOverlap = false;
            this.InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow and reports the choice to the code that
            // showed it.
            this.DialogResult = false;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            
        }
    }
}
