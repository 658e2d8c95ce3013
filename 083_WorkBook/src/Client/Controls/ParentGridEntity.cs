using System.ComponentModel;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Base of the grid row classes that the views build from entities (one row a record, with its child
    /// rows): change notification for the bound cells.
    /// </summary>
    public class ParentGridEntity : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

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
