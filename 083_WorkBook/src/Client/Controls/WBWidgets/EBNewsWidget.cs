/*
 * Shows items from an RSS feed fetched through a proxy URI, with item images downloaded in the
 * background. LoadData downloads the feed text and parses the channel items into NewsItem objects.
 * It then cuts each description down to a single line of text and starts an image download when an
 * src attribute is found. A static counter shared by all NewsItem instances limits how many image
 * downloads run at once. When nothing could be loaded, a single placeholder item is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
	public class EBNewsWidget : BaseWidget
	{
		public class NewsItem : INotifyPropertyChanged
		{
			public event PropertyChangedEventHandler PropertyChanged;

			public string Title { get; set; }

			public string Link { get; set; }

			public string Description { get; set; }

			public BitmapImage Image { get; set; }

			public string Date { get; set; }

			/// <summary>
			/// The download is deferred through DoWhenReady until fewer than two are in flight. The
			/// counter is raised inside the deferred action, not when the request is queued.
			/// </summary>
			public void DownloadImage(string address)
			{
				Uri webAddress = UrlHelper.CreateProxyUri(address);
				if (!string.IsNullOrEmpty(address))
				{
					DoWhenReadyHelper.DoWhenReady(delegate
					{
						currentlyDownloading++;
						WebClient webClient = new WebClient();
						webClient.OpenReadCompleted += client_OpenReadCompleted;
						webClient.OpenReadAsync(webAddress);
					}, () => 2 > currentlyDownloading, 30);
				}
			}

			private void client_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
			{
				// The slot is released before the error check, so failed downloads also free it.
				currentlyDownloading--;
				if (e.Error != null)
				{
					return;
				}
				Image = new BitmapImage();
				Image.SetSource(e.Result);
				if (this.PropertyChanged != null)
				{
					// Only Image raises PropertyChanged, so a bound list updates just the picture
					// once it arrives.
					this.PropertyChanged(this, new PropertyChangedEventArgs("Image"));
				}
			}
		}

		private const string FeedAddress = "http://ekstrabladet.dk/rss2/?mode=normal";

		/// <summary>
		/// Number of image downloads in progress across all items.
		/// </summary>
		private static volatile int currentlyDownloading;

		internal Grid LayoutRoot;

		internal ListBox ContentListBox;

		internal TabItem Side9Tab;

		private bool _contentLoaded;

		public EBNewsWidget()
		{
			base.WidgetName = "Ekstra bladet Widget";
			InitializeComponent();
		}

		public override void LoadData()
		{
			Side9Tab.Visibility = Visibility.Collapsed;
			try
			{
				WebClient webClient = new WebClient();
				webClient.DownloadStringCompleted += delegate(object ss, DownloadStringCompletedEventArgs ee)
				{
					if (ee.Error == null)
					{
						string s = ee.Result.Replace("encoding=\"ISO-8859-1\"", string.Empty);
						try
						{
							XDocument xDocument = XDocument.Parse(s);
							XNamespace media = XNamespace.Get("http://search.yahoo.com/mrss/");
							// Items are read from the root's channel children. A missing thumbnail
							// leaves Image null. A missing title, link, description or pubDate
							// element throws, which is caught below, so the list is never
							// assigned.
							List<NewsItem> list = (from x in xDocument.Elements().Elements("channel").Elements("item")
								select new NewsItem
								{
									Title = HttpUtility.HtmlDecode(x.Element("title").Value),
									Link = x.Element("link").Value,
									Description = HttpUtility.HtmlDecode(x.Element("description").Value),
									Date = x.Element("pubDate").Value,
									Image = ((x.Element(media + "thumbnail") != null) ? new BitmapImage(new Uri(x.Element(media + "thumbnail").Attribute("url").Value)) : null)
								}).ToList();
							foreach (NewsItem item in list)
							{
								item.Description = item.Description.Trim();
								// Example: for `<img src="a.jpg" />Hi<p>x`, removing through num +
								// 5 leaves `a.jpg" />Hi<p>x`. The next quote is at 5, so "a.jpg"
								// is downloaded. A match at position 0 is not used.
								int num = item.Description.IndexOf("src=\"");
								if (num > 0)
								{
									string text = item.Description.Remove(0, num + 5);
									int num2 = text.IndexOf("\"");
									if (num2 > 0)
									{
										item.DownloadImage(text.Remove(num2));
									}
								}
								// Everything from the first `<p>` onward is dropped, so the
								// example keeps `<img src="a.jpg" />Hi`.
								int num3 = item.Description.IndexOf("<p>");
								if (num3 > 0)
								{
									item.Description = item.Description.Remove(num3);
								}
								item.Description = item.Description.Replace("<b>", string.Empty).Replace("</b>", string.Empty);
								item.Description = item.Description.Replace("\n", string.Empty).Replace("\t", string.Empty);
								// Repeated replacing collapses any run of spaces: four spaces
								// become two, then one.
								while (item.Description.Contains("  "))
								{
									item.Description = item.Description.Replace("  ", " ");
								}
							}
							ContentListBox.ItemsSource = list;
						}
						catch
						{
						}
					}
					// This runs after a failed download or parse as well, and shows the
					// placeholder whenever no item is bound.
					if (ContentListBox.ItemsSource == null || !ContentListBox.ItemsSource.OfType<NewsItem>().Any())
					{
						ContentListBox.ItemsSource = new NewsItem[1]
						{
							new NewsItem
							{
								Title = "Unable to load content from Extra Bladet",
								Description = "Unable to load"
							}
						};
					}
				};
				webClient.DownloadStringAsync(UrlHelper.CreateProxyUri(FeedAddress));
			}
			catch
			{
			}
		}

		[DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Application.LoadComponent(this, new Uri("/WorkBook.Client;component/Controls/WBWidgets/EBNewsWidget.xaml", UriKind.Relative));
				LayoutRoot = (Grid)FindName("LayoutRoot");
				ContentListBox = (ListBox)FindName("ContentListBox");
				Side9Tab = (TabItem)FindName("Side9Tab");
			}
		}
	}
}
