/*
 * A WPF user control that moves keyboard focus to either its hour box or its description box,
 * chosen by a nullable flag the caller sets before calling SetForcusInTextBox.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.UI
{
    public partial class EditHourControl : UserControl
    {
        public EditHourControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True picks the hour box, false the description box, null leaves focus unchanged.
        /// </summary>
        public bool? IsHoursSelected { get; set; }
        public string DxValue { get; set; } 

        public void SetForcusInTextBox()
        {
            if (IsHoursSelected != null)
            {
                if ((bool)IsHoursSelected)
                {
                    HourTextBox.Focus();
                    // Setting SelectionStart to the text length puts the caret after any existing
                    // text.
                    HourTextBox.SelectionStart = HourTextBox.Text.Length;
                }
                else
                {
                    ExternalDescriptionTextBox.Focus();
                    ExternalDescriptionTextBox.SelectionStart = ExternalDescriptionTextBox.Text.Length;
                }
            }
        }
    }
}
