namespace WorkBook.UI.Infrastructure.View.HotKeys{
    public class HotKeyEventArgs {
        /// <summary>
        /// None means no shortcut matched and nothing is raised.
        /// </summary>
        public enum HotKeyTypes {
            None,
            AddNewRecord,
            RemoveRecord,
            // Names screens of another version of the hot keys test for: the add-row keys are the keys that add a
            // record (EventHelper maps Ctrl+Shift+plus / Ctrl+Down to it); Shift+F2 and Shift+F3 no key is mapped to
            // (EventHelper raises only the two above), so they are values of their own.
            AddNewRow = AddNewRecord,
            Ctrl_PlusKey = AddNewRecord,
            ShiftF2 = 3,
            ShiftF3 = 4,
            // Names the resource and settings screens test for: adding a row / removing the selected rows are the
            // record keys above; F4 no key is mapped to, so it is a value of its own.
            CreateNew = AddNewRecord,
            CreateNewInList = AddNewRecord,
            InsertRow = AddNewRecord,
            Delete = RemoveRecord,
            DELETE = RemoveRecord,
            DeleteInList = RemoveRecord,
            F4 = 5
        }
        public HotKeyEventArgs() {
            HotKeys = HotKeyTypes.None;
            Handled = false;
        }

        public HotKeyTypes HotKeys { get; set; }
        public bool Handled { get; set; }
    }
}
