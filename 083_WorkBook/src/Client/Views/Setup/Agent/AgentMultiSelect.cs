/*
 * Holds one entry of a checkable list: an optional numeric Value with a Description. Only Checked
 * raises PropertyChanged, so bound views see changes to it made in code. Value and Description do
 * not notify.
 */
using System.ComponentModel;
using System.Windows;

namespace WorkBook.Client.Views.Setup.Agent
{
    public class AgentMultiSelect : INotifyPropertyChanged
    {
        private bool _checked;

        public bool Checked
        {
            get { return _checked;  }
            set 
            {
                _checked = value;
                NotifyPropertyChanged("Checked");
            }
        }
        public int? Value { get; set; }

        public string Description { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers, setting Checked only stores the value.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
       
}
