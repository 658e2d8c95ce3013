/*
 * Shows the setup list types from the domain context in a list box, selects the first one after
 * loading, and forwards every selection change as FilterChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using WorkBook.Server.Services.Setup;

namespace WorkBook.Client.Views
{
    public partial class SetupFilter : UserControl, INotifyPropertyChanged
    {
        SetupListValueDomainContext domainService = null;

        public SetupFilter()
        {
            InitializeComponent();
            domainService = new SetupListValueDomainContext();
            SetupTypeListBox.SelectionChanged += SetupTypeListBox_SelectionChanged;
            domainService.Load(domainService.GetEnumTableQuery()).Completed += GetEnumTableCompleted;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public delegate void FilterChangedEventHandler(object sender, SelectionChangedEventArgs e);
        public event FilterChangedEventHandler FilterChanged;

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void GetEnumTableCompleted(object sender, EventArgs e)
        {
            SetupTypeListBox.Items.Clear();
            // Binds to the context's entity collection rather than to the load result.
            SetupTypeListBox.ItemsSource = domainService.EnumTableResult1s;
            SetupTypeListBox.DisplayMemberPath = "EnumDescr";
            if (SetupTypeListBox.ItemsSource != null)
            {
                // Selecting index 0 raises SelectionChanged, so subscribers receive the first type
                // without a user click.
                SetupTypeListBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Passes the list box as sender along with the original arguments, not this control.
        /// </summary>
        private void SetupTypeListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (FilterChanged != null)
            {
                FilterChanged(sender, e);
            }
        }
    }
}
