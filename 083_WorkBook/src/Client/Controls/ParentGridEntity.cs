using System.ComponentModel;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Base of the grid row classes that the views build from entities (one row a record, with its child
    /// rows): change notification for the bound cells.
    /// </summary>
    public class ParentGridEntity : INotifyPropertyChanged
    {
        private TreeNodeStatus status;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The row's node state in a tree grid (collapsed, expanded or without children), as the set-up views set it.</summary>
        public TreeNodeStatus Status
        {
            get { return this.status; }
            set
            {
                if (this.status != value)
                {
                    this.status = value;
                    this.NotifyPropertyChanged("Status");
                }
            }
        }

        protected void NotifyPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
