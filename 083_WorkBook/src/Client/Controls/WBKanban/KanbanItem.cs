/*
 * Wraps a task record together with a display width so the UI can bind to it. Each setter stores
 * its value and then raises PropertyChanged with the property's name, which lets bound views
 * refresh.
 */
using System.Reflection;
using System.ComponentModel;
using WorkBook.Server.Services.Home.SimpleTaskView;

namespace WorkBook.Client.Controls.WBKanban
{
    public class KanbanItem : INotifyPropertyChanged
    {
        private double width;
        private TaskViewUser item;

        public TaskViewUser Item
        {
            get { return item; }
            set
            {
                item = value;
                NotifyPropertyChanged("Item");
            }
        }

        public double Width
        {
            get { return width; }
            set
            {
                // Negative widths are clamped to zero, so a computed -10 is stored as 0.
                if (value < 0)
                {
                    value = 0;
                }

                width = value;

                NotifyPropertyChanged("Width");
            }
        }

        // Required by the INotifyPropertyChanged interface.
        public event PropertyChangedEventHandler PropertyChanged;

        // NotifyPropertyChanged will raise the PropertyChanged event, passing the
        // source property that is being updated.
        public void NotifyPropertyChanged(string name)
        {
            // A TargetInvocationException thrown by a handler is swallowed so the setter still
            // completes. Any other exception propagates to the caller.
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
            catch (TargetInvocationException)
            {

            }
        }

    }
}
