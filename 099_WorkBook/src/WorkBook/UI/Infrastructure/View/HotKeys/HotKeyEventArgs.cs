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
            // The invoice comment grid and the journal entry screen test for these names of the add-record key.
            Add = AddNewRecord,
            MasterDataNewRecord = AddNewRecord,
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
            F4 = 5,
            // Names the creditor invoice lines, the currency definitions and the contact list test for: new line / new
            // record / new contact are the add-record key, delete line / record / contact the remove-record key.
            AddLine = AddNewRecord,
            Ctrl_N = AddNewRecord,
            NewContact = AddNewRecord,
            DeleteLine = RemoveRecord,
            Ctrl_D = RemoveRecord,
            DeleteContact = RemoveRecord
        }
        public HotKeyEventArgs() {
            HotKeys = HotKeyTypes.None;
            Handled = false;
        }

        public HotKeyTypes HotKeys { get; set; }
        public bool Handled { get; set; }
    }
}
