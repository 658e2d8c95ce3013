/*
 * A title header with a pin toggle that binds to itself: Pinned raises PropertyChanged so XAML
 * bound to it can refresh, and each pin click also raises MenuPinned for the owner.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
namespace WorkBook.Client.Controls
{
    public partial class MenuTitle : UserControl, INotifyPropertyChanged
    {
        private bool pinned;
        public bool Pinned
        {
            get
            {
                return pinned;
            }
            set
            {
                pinned = value;
                NotifyPropertyChanged("Pinned");
            }
        }

        public event EventHandler MenuPinned;
        public event PropertyChangedEventHandler PropertyChanged;

        public MenuTitle()
        {
            InitializeComponent();
            this.Loaded += new System.Windows.RoutedEventHandler(OnMenuTitleLoaded);
            this.DataContext = this;
        }

        /// <summary>
        /// Title raises no PropertyChanged; OnMenuTitleLoaded copies its value into txtTitle once,
        /// when the control loads.
        /// </summary>
        string title;
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
            }
        }
        private void OnMenuTitleLoaded(object sender, RoutedEventArgs e)
        {
            txtTitle.Text = Title;
        }

        private void OnPinMenuClicked(object sender, RoutedEventArgs e)
        {
            // The flag flips before MenuPinned is raised, so handlers already see the new state.
            Pinned = !Pinned;
            if (MenuPinned != null)
            {
                MenuPinned.Invoke(sender, e);
            }
        }

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
