namespace WorkBook.UI.Infrastructure.View.HotKeys{
    public class HotKeyEventArgs {
        /// <summary>
        /// None means no shortcut matched and nothing is raised.
        /// </summary>
        public enum HotKeyTypes {
            None,
            AddNewRecord,
            RemoveRecord
        }
        public HotKeyEventArgs() {
            HotKeys = HotKeyTypes.None;
            Handled = false;
        }

        public HotKeyTypes HotKeys { get; set; }
        public bool Handled { get; set; }
    }
}
