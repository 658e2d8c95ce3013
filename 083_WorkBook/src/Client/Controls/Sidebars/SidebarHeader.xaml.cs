/*
 * Code-behind for a sidebar header that exposes Title, ImageSource and IsPinned as
 * change-notifying properties for binding. It turns its close and pin clicks into OnClose and
 * OnTogglePinned events for the host. A pin click flips IsPinned first, so PropertyChanged fires
 * before OnTogglePinned handlers run, and those handlers see the new value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace WorkBook.Client.Controls.Sidebars
{
    public partial class SidebarHeader : UserControl, INotifyPropertyChanged
    {
        private string title;
        private bool isPinned;

        public SidebarHeader()
        {
            InitializeComponent();
        }

        private string imageSource;


        public Grid Toolbar { get; set; }

        public bool IsPinned
        {
            get
            {
                return this.isPinned;
            }

            set
            {
                // Setting the same value again raises no PropertyChanged.
                if (value != this.isPinned)
                {
                    this.isPinned = value;
                    this.NotifyPropertyChanged("IsPinned");
                }
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                // Strings compare by value here, so assigning an equal string raises no
                // notification.
                if (value != this.title)
                {
                    this.title = value;
                    this.NotifyPropertyChanged("Title");
                }
            }
        }

        public string ImageSource
        {
            get
            {
                return this.imageSource;
            }

            set
            {
                if (value != this.imageSource)
                {
                    this.imageSource = value;
                    this.NotifyPropertyChanged("ImageSource");
                }
            }
        }


        public event System.EventHandler OnTogglePinned;

        public event System.EventHandler OnClose;

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so the call is skipped.
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            if (null != this.OnClose)
            {
                // Handlers receive the clicked button as sender, not this control.
                this.OnClose(sender, e);
            }
        }

        private void OnPinMenuClicked(object sender, RoutedEventArgs e)
        {
            this.IsPinned = !this.IsPinned;

            if (null != this.OnTogglePinned)
            {
                this.OnTogglePinned(sender, e);
            }
        }
    }
}
