/*
 * A single notification card with a header, body, icon, colour and optional navigation target,
 * which hides itself after a timeout. Each constructor stores its values and then calls Init. Init
 * loads the markup, picks the background brush named after the colour from the control's
 * resources, wires click-to-navigate when a URI mapping is set and starts the close timer. Either
 * the timer's Hide storyboard or the close button ends in the Closed event, which lets the host
 * remove the card.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Client;
using System.Windows.Threading;
using System.ComponentModel;

namespace WorkBook.Client.Controls.Notification
{
	public partial class NotificationItem : UserControl, INotifyPropertyChanged, INotificationItem
	{

		#region Events

		public event EventHandler Closed;

		#endregion Events

		#region Properties

		private string headerString;
		public string HeaderString
		{
			get
			{
				return this.headerString;
			}
			set
			{
				this.headerString = value;
				OnPropertyChanged("HeaderString");
			}
		}

		private string contentString;
		public string ContentString
		{
			get
			{
				return this.contentString;
			}
			set
			{
				this.contentString = value;
				OnPropertyChanged("ContentString");
			}
		}

		private object imageIcon;
		public object ImageIcon
		{
			get
			{
				return this.imageIcon;
			}
			set
			{
				this.imageIcon = value;
				OnPropertyChanged("ImageIcon");
			}
		}

		private string uRIMapping;
		public string URIMapping
		{
			get
			{
				return this.uRIMapping;
			}
			set
			{
				this.uRIMapping = value;
				OnPropertyChanged("URIMapping");
			}
		}

		private string resourceId;
		public string ResourceId
		{
			get
			{
				return this.resourceId;
			}
			set
			{
				this.resourceId = value;
				OnPropertyChanged("ResourceId");
			}
		}

		/// <summary>
		/// Public field read in the Loaded handler, so it can be set after construction as long as
		/// that happens before the control loads.
		/// </summary>
		public bool AllowClose = true;

		#endregion

		#region Private

		/// <summary>
		/// Its ToString name is the resource key of the background brush.
		/// </summary>
		private NotificationColor color;

		#endregion

		#region Private Methods

		/// <summary>
		/// Color and URIMapping are read here, so the constructors assign them before calling Init;
		/// AllowClose is read when the control loads.
		/// </summary>
		private void Init()
		{
			this.InitializeComponent();

			this.Loaded += (s, e) =>
			{
				if (!this.AllowClose)
					this.CloseButton.Visibility = Visibility.Collapsed;
			};

			// Example: NotificationColor.White looks up a resource keyed "White". A missing key or
			// a non-gradient brush leaves Background null.
			LinearGradientBrush brush = (this.Resources[color.ToString()] as LinearGradientBrush);
			this.BackgroundBorder.Background = brush;

			if (!string.IsNullOrEmpty(URIMapping))
			{
				this.MouseLeftButtonDown += This_Clicked;
			}

			// A timeout of zero or less creates no timer, so the card stays until the close button
			// raises Closed directly.
			CloseNotificationItem(this.timeout);

		}

		private void CloseNotificationItem(int seconds)
		{
			if (seconds > 0)
			{
				//Create and start a timer for auto closing from code behind
				this.closeNotificationItem = new DispatcherTimer();
				// Example: the default timeout of 6 gives a six-second interval.
				closeNotificationItem.Interval = new TimeSpan(0, 0, 0, seconds, 0);

				closeNotificationItem.Tick += (s, e) =>
				{
					// Hide animation
					var storyboard = this.Resources["Hide"] as Storyboard;
					storyboard.Begin();

					// Closed is raised only after the hide animation has finished, with null event
					// args.
					storyboard.Completed += (s2, e2) =>
					{
						//Notify that the control is finished so it can be removed
						if (Closed != null)
						{
							Closed(this, null); 
						}
					};

					// Stopping inside the tick means the timer fires only once.
					closeNotificationItem.Stop();
				};

				closeNotificationItem.Start();
			}
		}


		#endregion


		public NotificationItem(int resourceId, string headerText, string bodyText, int timeout = 6, NotificationColor color = NotificationColor.White, string uriMapping = "")
		{
			this.color = color;
			this.HeaderString = headerText;
			this.ContentString = bodyText;
			this.URIMapping = uriMapping;
			this.timeout = timeout;

			this.Init();
			// Only an image delivered for the same id as this constructor's is applied.
			ResourceImageHelper.LoadImage(resourceId, 32, (resid, imageSource) =>
			{
				if (resid == resourceId)
				{
					this.NotificationImage.Source = imageSource;
				}
			});
		}




		public NotificationItem(string IconLocation, string headerText, string bodyText, int timeout = 6, NotificationColor color = NotificationColor.White, string uriMapping = "")
		{
			this.color = color;
			this.HeaderString = headerText;
			this.ContentString = bodyText;
			// Unlike the id constructor, this one only stores the icon in ImageIcon and loads no
			// image itself.
			this.ImageIcon = IconLocation;
			this.URIMapping = uriMapping;
			this.timeout = timeout;

			this.Init();
		}

		public NotificationItem(NotificationIcon icon, string headerText, string bodyText, int timeout = 6, NotificationColor color = NotificationColor.White, string uriMapping = "")
		{
			this.color = color;
			this.HeaderString = headerText;
			this.ContentString = bodyText;
			this.ImageIcon = icon;
			this.URIMapping = uriMapping;
			this.timeout = timeout;

			this.Init();
		}



		#region Event Handlers



		private void CloseButton_Click(object sender, RoutedEventArgs e)
		{
			var storyboard = this.Resources["Hide"] as Storyboard;
			// A non-zero storyboard time means the hide animation has already started, so further
			// clicks do nothing.
			if (storyboard.GetCurrentTime() != new TimeSpan(0L)) { return; }

			if (closeNotificationItem != null && closeNotificationItem.IsEnabled)
			{
				// A running timer is given a zero interval so its tick runs the hide animation and
				// then raises Closed. Without a running timer, Closed is raised at once with no
				// animation.
				closeNotificationItem.Interval = new TimeSpan(0, 0, 0, 0);
			}
			else if (Closed != null)
			{
				Closed(this, null);
			}
		}

		private void This_Clicked(object sender, MouseButtonEventArgs e)
		{
			// Wired up only in Init, and only when URIMapping was non-empty at construction.
			MainPage.Instance.NavigateTo(URIMapping);
		}
		#endregion



		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		public void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Seconds before auto-close. The constructors set it before Init reads it.
		/// </summary>
		private int timeout;

		private DispatcherTimer closeNotificationItem;

		#endregion
	}
}
