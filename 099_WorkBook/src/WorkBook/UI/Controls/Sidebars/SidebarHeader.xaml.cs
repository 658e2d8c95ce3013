/*
 * Code-behind for a sidebar header control that shows a title, an optional date and an optional
 * picture built from raw bytes, along with close and pin actions. Each plain property keeps a
 * backing field and raises PropertyChanged only when the value actually changes. Title is a
 * dependency property whose change callback forwards to the same notification. ShowDate and Pic
 * also update named elements directly, and a size handler limits the header panel's width so it
 * does not crowd the close button and toolbar. Clicks on close and pin are passed to listeners
 * through OnClose and OnTogglePinned.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.IO;

namespace WorkBook.UI.Controls.Sidebars
{
    public partial class SidebarHeader : UserControl,INotifyPropertyChanged
    {
        #region Members
        private bool isPinned;
        private string imageSource;
        private string resourceName;
        private double titleFontSize = 12;
        private bool showDate;
        private bool showEmpPic;
        private byte[] pic;

        #endregion
        public SidebarHeader()
        {
            InitializeComponent();

            // Subscribed in the constructor, so the header panel width is recomputed on every
            // resize.
            this.SizeChanged += new SizeChangedEventHandler(SidebarHeader_SizeChanged);
        }

        void SidebarHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {

            // This is the width left after the close button, the toolbar and 15 units of padding.
            // For example, a header 300 wide with a 20-wide button and a 100-wide toolbar gives
            // 165.
            double calcMaxWidth = this.ActualWidth - this.CloseButton.ActualWidth - this.ToolbarContent.ActualWidth - 15;//header padding, 
            // The result never falls below the header image's width. With a header 100 wide and
            // the same button and toolbar, the calculation gives -35, so MaxWidth becomes the
            // image width, such as 32.
            this.HeaderPanel.MaxWidth = calcMaxWidth > HeaderImg.ActualWidth ? calcMaxWidth : HeaderImg.ActualWidth;
            
        }

        #region Events
        public event EventHandler OnTogglePinned;
        public event EventHandler OnClose; 

        #endregion

        #region Properties
        public Grid Toolbar { get; set; }

        public byte[] Pic
        {
            get { return pic; }
            set 
            {
                if (value != pic)
                {
                    pic = value;
                    NotifyPropertyChanged("Pic");

                    // The picture is decoded only when ShowEmpPic is already true, so ShowEmpPic
                    // must be set before Pic. Setting ShowEmpPic afterwards does not redraw bytes
                    // that are already stored.
                    if (showEmpPic)
                    {
                        try
                        {

                            // The bytes are read through a memory stream into a bitmap. Any
                            // decoding failure is caught and reported with a message box rather
                            // than propagating to the caller.
                            BitmapImage bitmap = new BitmapImage();
                            using (MemoryStream ms = new MemoryStream(pic))
                            {
                                ms.Seek(0, System.IO.SeekOrigin.Begin);
                                bitmap.SetSource(ms);
                            }
                            // A decoded picture is always shown at a fixed 32 by 32 size and
                            // stretched to fill it, whatever its own aspect ratio.
                            HeaderImg.Width = 32;
                            HeaderImg.Height = 32;
                            HeaderImg.Source = bitmap;
                            HeaderImg.Stretch = System.Windows.Media.Stretch.Fill;
                            HeaderImg.HorizontalAlignment = HorizontalAlignment.Center; 
                        }
                        catch (Exception exp)
                        {
                            MessageBox.Show("Image Error, please select another one");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Get or set need show emp picture or not
        /// </summary>
        public bool ShowEmpPic
        {
            get { return showEmpPic; }
            set
            {
                if (value != showEmpPic)
                {
                    showEmpPic = value;
                    NotifyPropertyChanged("ShowEmpPic");
                }
            }
        }

        /// <summary>
        /// Get or set pin status
        /// </summary>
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
                    isPinned = value;
                    this.NotifyPropertyChanged("IsPinned");
                }
            }
        }


        /// <summary>
        /// Get or set Show Date
        /// </summary>
        public bool ShowDate
        {
            get
            {
                return showDate;
            }
            set
            {
                if (value != showDate)
                {
                    showDate = value;
                    // Collapsing first and making it visible only when the flag is true keeps the
                    // date element in step with the flag in both directions.
                    date.Visibility = Visibility.Collapsed;                   

                    if (showDate)
                    {
                        date.Visibility = Visibility.Visible;
                    }                    
                    // The date text is captured when the flag changes and is not refreshed
                    // anywhere in this class, so it keeps that day's date afterwards.
                    date.Text = DateTime.Now.ToShortDateString();
                    this.NotifyPropertyChanged("ShowDate");
                }
            }
        }
        
        /// <summary>
        /// Get or set title
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        /// <summary>
        /// Because the callback runs on any change to the dependency value, PropertyChanged
        /// listeners also hear about changes made through SetValue or bindings, not only through
        /// the setter.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
                                                                            name: "Title",
                                                                            propertyType: typeof(string),
                                                                            ownerType: typeof(SidebarHeader),
                                                                            typeMetadata: new PropertyMetadata(string.Empty, NotifyTitleChanged)
                                                                        );

        private static void NotifyTitleChanged(DependencyObject sender,DependencyPropertyChangedEventArgs e)
        {
            var control = sender as SidebarHeader;
            // The cast check skips notification when the callback runs for an object that is not a
            // SidebarHeader.
            if (control != null)
            {
                control.NotifyPropertyChanged("Title");
            }
        }

        /// <summary>
        /// Get or set string table resource name
        /// </summary>
        public string ResourceName
        {
            get
            {
                return resourceName;
            }
            set
            {
                if (value != resourceName)
                {
                    resourceName = value;
                    NotifyPropertyChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// Get or set image source
        /// </summary>
        public string ImageSource
        {
            get
            {
                return imageSource;
            }
            set
            {
                if (value != imageSource)
                {
                    imageSource = value;
                    NotifyPropertyChanged("ImageSource");
                }
            }
        }
        public double TitleFontSize
        {
            get
            {
                return titleFontSize;
            }
            set
            {
                if (value != titleFontSize)
                {
                    titleFontSize = value;
                    NotifyPropertyChanged("TitleFontSize");
                }
            }
        }
        
        #endregion

        #region Method

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            // OnClose receives the clicked element and its routed arguments as they are, not this
            // header.
            if (OnClose != null)
            {
                OnClose(sender, e);
            }
        }

        private void OnPinMenuClicked(object sender, RoutedEventArgs e)
        {
            // The pin state flips before OnTogglePinned fires, so handlers already see the new
            // IsPinned value.
            this.IsPinned = !this.IsPinned;

            if (OnTogglePinned != null)
            {
                OnTogglePinned(sender, e);
            }
        }


        #endregion

        #region Notify PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by the property setters and by the Title change callback, and it does nothing
        /// when there are no subscribers.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        
    }
}
