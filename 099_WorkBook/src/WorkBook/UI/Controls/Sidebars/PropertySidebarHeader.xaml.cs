/*
 * Header control for a sidebar. It exposes type, item name, image and font-size values that raise
 * PropertyChanged only when they change. It forwards its close and pin click handlers as OnClose
 * and OnTogglePinned. On every resize it limits how wide HeaderPanel may grow.
 */
#region Usage
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace WorkBook.UI.Controls.Sidebars
{
    public partial class PropertySidebarHeader : UserControl, INotifyPropertyChanged
    {
        private string propertyType;
        private bool isPinned;
        private string imageSource;
        private string itemName;
        /// <summary>
        /// These defaults keep the item name one point above the type, the same offset that the
        /// PropertyTypeFontSize setter applies.
        /// </summary>
        private double propertyTypeFontSize = 11;
        private double itemNameFontSize = 12;

		public PropertySidebarHeader()
		{
            this.InitializeComponent();
            this.SizeChanged += this.SidebarHeader_SizeChanged;
		}

        /// <summary>
        /// Gives HeaderPanel what is left after ButtonPanel, ToolbarContent and a 15-pixel margin,
        /// but never less than HeaderImg's width. Example: 400 - 80 - 120 - 15 = 185. If the header
        /// is only 200 wide, the result is -15, so a 24-wide image sets the limit to 24.
        /// </summary>
        private void SidebarHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var left = this.ActualWidth;
            var right = this.ButtonPanel.ActualWidth;
            var oth = this.ToolbarContent.ActualWidth;
            var remains = left - right - oth - 15;
            this.HeaderPanel.MaxWidth = remains > this.HeaderImg.ActualWidth ? remains : this.HeaderImg.ActualWidth;

        }

        #region Events
        public event EventHandler OnTogglePinned;
        public event EventHandler OnClose;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        public Grid Toolbar { get; set; }

        public bool IsPinned
        {
            get
            {
                return this.isPinned;
            }
            set
            {
                if (value != this.isPinned)
                {
                    this.isPinned = value;
                    this.NotifyPropertyChanged("IsPinned");
                }
            }
        }

        public string PropertyType
        {
            get
            {
                return this.propertyType;
            }
            set
            {
                if (value != this.propertyType)
                {
                    this.propertyType = value;
                    this.NotifyPropertyChanged("PropertyType");
                }
            }
        }

        public string ItemName
        {
            get
            {
                return this.itemName;
            }
            set
            {
                if (value != this.itemName)
                {
                    this.itemName = value;
                    this.NotifyPropertyChanged("ItemName");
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

        public double PropertyTypeFontSize
        {
            get
            {
                return this.propertyTypeFontSize;
            }
            set
            {
                if (value != this.propertyTypeFontSize)
                {
                    this.propertyTypeFontSize = value;
                    // ItemNameFontSize follows as value + 1, so 11 gives 12. Its own setter raises
                    // no notification, so only PropertyTypeFontSize is announced.
                    this.ItemNameFontSize = value + 1;
                    this.NotifyPropertyChanged("PropertyTypeFontSize");
                }
            }
        }

        public double ItemNameFontSize
        {
            get
            {
                return this.itemNameFontSize;
            }
            set
            {
                if (value != this.itemNameFontSize)
                {
                    this.itemNameFontSize = value;
                }
            }
        }

        /// <summary>
        /// Public so other code can raise notifications; it does nothing when no handler is
        /// attached.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Passes on the clicked element as sender, not this header, together with the routed event
        /// args.
        /// </summary>
        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.OnClose != null)
            {
                this.OnClose(sender, e);
            }
        }

        /// <summary>
        /// IsPinned is toggled and announced before OnTogglePinned is raised, so handlers see the
        /// new state.
        /// </summary>
        private void OnPinMenuClicked(object sender, RoutedEventArgs e)
        {
            this.IsPinned = !this.IsPinned;
            if (this.OnTogglePinned != null)
            {
                this.OnTogglePinned(sender, e);
            }
        }
    }
}
