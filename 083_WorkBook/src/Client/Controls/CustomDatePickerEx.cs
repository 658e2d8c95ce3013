using System.Windows.Controls;

namespace WorkBook.Client.Controls {
    /// <summary>
    /// CustomDatePicker as the pipeline, tax and data-logging views use it: callers read the text
    /// typed into its picker through datePicker1 (an Enter on empty text clears the date).
    /// </summary>
    public class CustomDatePickerEx : CustomDatePicker {
        public CustomDatePickerEx() {
        }

        /// <summary>
        /// The picker holding the typed text; this control is that picker.
        /// </summary>
        public DatePicker datePicker1 {
            get { return this; }
        }
    }
}
