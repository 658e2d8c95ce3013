// Written from its callers (the conversation writer's mention list and the check-box list child window that shows it;
// in no file): a row of a check-box list: its text, whether it is checked (bound two-way to the row's check box), the
// id of what it stands for and a flag of the caller's own.
using System.ComponentModel;

namespace WorkBook.Client.Controls
{
    public class ListBoxItems : INotifyPropertyChanged
    {
        private bool isChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Description { get; set; }

        public int Id { get; set; }

        public bool Custom { get; set; }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                var handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("IsChecked"));
                }
            }
        }

        /// <summary>The row's text (the list shows the item itself).</summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
