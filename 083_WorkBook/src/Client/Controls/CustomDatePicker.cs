using System.Linq;

namespace WorkBook.Client.Controls {
    /// <summary>
    /// WBDatePicker under a separate type name, with no added behaviour.
    /// </summary>
    public class CustomDatePicker : WBDatePicker {
        public CustomDatePicker() {
        }

        // The style of the drop-down calendar's buttons (the sidebar time list's markup sets it), handed to the calendar.
        public System.Windows.Style CalendarButtonStyle {
            get { return this.CalendarStyle == null ? null : (System.Windows.Style)this.CalendarStyle.Setters.OfType<System.Windows.Setter>().Where(x => x.Property == System.Windows.Controls.Calendar.CalendarButtonStyleProperty).Select(x => x.Value).FirstOrDefault(); }
            set {
                var style = new System.Windows.Style(typeof(System.Windows.Controls.Calendar));
                style.Setters.Add(new System.Windows.Setter(System.Windows.Controls.Calendar.CalendarButtonStyleProperty, value));
                this.CalendarStyle = style;
            }
        }
    }
}
