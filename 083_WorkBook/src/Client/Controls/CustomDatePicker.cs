namespace WorkBook.Client.Controls {
    /// <summary>
    /// WBDatePicker under a separate type name, with no added behaviour.
    /// </summary>
    public class CustomDatePicker : WBDatePicker {
        public CustomDatePicker() {
        }
    }
}
