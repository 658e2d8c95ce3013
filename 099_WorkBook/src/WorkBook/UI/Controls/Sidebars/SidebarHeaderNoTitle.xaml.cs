/*
 * Header for a sidebar that has no title label. It exposes a Title dependency property plus
 * resource name, image and font size, all with change notification. Its close click handler is
 * forwarded as OnClose, which BaseSidebar subscribes to when it is configured.
 */
#region Usage
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
#endregion

namespace WorkBook.UI.Controls.Sidebars
{
	public partial class SidebarHeaderNoTitle: UserControl, INotifyPropertyChanged
	{
		private string imageSource;
		private string resourceName;
		/// <summary>
		/// The default title size of 12 matches the ItemNameFontSize default in
		/// PropertySidebarHeader.
		/// </summary>
		private double titleFontSize = 12;

		public SidebarHeaderNoTitle()
		{
			this.InitializeComponent();
			this.SizeChanged += this.SidebarHeader_SizeChanged;
		}

		private void SidebarHeader_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			double left = this.ActualWidth;
			var right = this.CloseButton.ActualWidth;
			var oth = this.ToolbarContent.ActualWidth;
		}

		#region Events
		public event EventHandler OnClose;
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		public Grid Toolbar { get; set; }

		/// <summary>
		/// Changes to the Title dependency property are also raised through PropertyChanged, so
		/// INotifyPropertyChanged listeners see them the same way as the plain properties.
		/// </summary>
		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(SidebarHeaderNoTitle), new PropertyMetadata(string.Empty, SidebarHeaderNoTitle.NotifyTitleChanged));

		private static void NotifyTitleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (sender is SidebarHeaderNoTitle)
			{
				(sender as SidebarHeaderNoTitle).NotifyPropertyChanged("Title");
			}
		}

		public string ResourceName
		{
			get
			{
				return resourceName;
			}
			set
			{
				// Notifies only when the value differs; ImageSource and TitleFontSize follow the
				// same rule.
				if (value != resourceName)
				{
					resourceName = value;
					NotifyPropertyChanged("ResourceName");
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

		public double TitleFontSize
		{
			get
			{
				return this.titleFontSize;
			}
			set
			{
				if (value != this.titleFontSize)
				{
					this.titleFontSize = value;
					this.NotifyPropertyChanged("TitleFontSize");
				}
			}
		}

		public void NotifyPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Forwards the clicked element as sender; nothing is raised when no handler is attached.
		/// </summary>
		private void OnCloseButtonClick(object sender, RoutedEventArgs e)
		{
			if (this.OnClose != null)
			{
				this.OnClose(sender, e);
			}
		}
	}
}
