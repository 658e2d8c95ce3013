/*
 * Shows a task name. Setting TaskName stores the value, writes it straight into the tblTaskName
 * text block and raises PropertyChanged, so the text appears whether or not anything binds to the
 * property.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class ResizeInfoPopup : UserControl, INotifyPropertyChanged
    {
        private string taskName;
        public string TaskName
        {
            get
            {
                return taskName;
            }
            set
            {
                taskName = value;
                // tblTaskName exists only after InitializeComponent, which the constructor runs
                // first.
                this.tblTaskName.Text = value;
                NotifyPropertyChanged("TaskName");
            }
        }

        public ResizeInfoPopup()
        {
            this.InitializeComponent();

            this.Loaded += new RoutedEventHandler(ResizeInfoPopup_Loaded);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ResizeInfoPopup_DataContextChanged);
        }

        private void ResizeInfoPopup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            
        }

        private void ResizeInfoPopup_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void NotifyPropertyChanged(string name)
        {
            // Nothing is raised when no handler is attached.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
