using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Infrastructure.View;
using WorkBook.Client.Helper;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Browser;

namespace WorkBook.Client.Controls.CustomChildWindow
{
	/// <summary>
	/// Modal dialog base: mirrors loading state of its domain contexts into IsBusy, swallows key
	/// input while busy, can stretch to fill the root visual, closes on Escape and can be awaited
	/// through ShowAsync.
	/// </summary>
	public class WBChildWindow : ChildWindow, INotifyPropertyChanged
	{
		/// <summary>
		/// Filled once on first Loaded with every non-null DomainContext held in a private instance
		/// field of the concrete dialog.
		/// </summary>
		private List<DomainContext> domaincontextes = new List<DomainContext>();
		#region IsBusy stuff

		public static readonly System.Windows.DependencyProperty IsBusyProperty =
		    System.Windows.DependencyProperty.Register("IsBusy",
		                                               typeof (bool),
		                                               typeof (WBChildWindow),
		                                               new System.Windows.PropertyMetadata(OnIsBusyPropertyChanged));
		public bool IsBusy
		{
		    get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
		}
		public event IsBusyChangedHandler IsBusyPropertyChanged;

		/// <summary>
		/// Raises both the INotifyPropertyChanged notification and the typed IsBusyPropertyChanged
		/// event with the new value.
		/// </summary>
		protected static void OnIsBusyPropertyChanged(DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
		{
            ((WBChildWindow)d).NotifyPropertyChanged("IsBusy");
			if (((WBChildWindow) d).IsBusyPropertyChanged != null)
				((WBChildWindow) d).IsBusyPropertyChanged(d, (bool) e.NewValue);

		}
		#endregion IsBusy stuff

		private bool fullScreenMode;
		public bool FullScreenMode
		{
			get { return fullScreenMode; }
			set
			{
				fullScreenMode = value;
				// Setting true again adds the size and layout handlers a second time, so each
				// toggle should alternate.
				this.UpdateFullScreen(value);
				NotifyPropertyChanged("FullScreenMode");
			}
		}
		private bool noDrag;
		public bool NoDrag
		{
			get { return noDrag; }
			set
			{
				noDrag = value;
				// Style resources are only looked up at runtime; in the designer the style is left
				// as is.
				if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
				{
					if (value)
					{
						this.Style = Application.Current.Resources["WBChildwindowStyleNoDrag"] as Style;

					}
					else
					{
						this.Style = Application.Current.Resources["WBChildwindowStyle"] as Style;
					}
				}
			}
		}


		/// <summary>
		/// Gets a value indicating whether the <see cref="ChildWindow"/> is open.
		/// </summary>
		/// <value>
		/// <c>True</c> if the <see cref="ChildWindow"/> is open; otherwise, 
		/// <c>False</c>.
		/// </value>
		public bool IsOpen
		{
			get;
			private set;
		}


		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="ChildWindow"/> 
		/// can be closed with the escape key. The window closes with DialogResult==false.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance can close on escape key; otherwise, <c>false</c>.
		/// </value>
		public bool CloseOnEscapeKey
		{
			get;
			set;
		}

		/// <summary>
		/// Initializes a new instance of the ChildWindow class.
		/// </summary>
		public WBChildWindow()
		{
			// Uses the thread culture so bindings format dates and numbers in the user's locale
			// rather than the default language.
			this.Language = XmlLanguage.GetLanguage(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
			if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(System.Windows.Application.Current.RootVisual))
			{
				if (((App)App.Current).MainPageInstanceCreated)
				{
					// Registered with handledEventsToo so the click is recorded on MainPage even
					// when a child control handled it.
					this.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(
						(s, e) =>
						{
							MainPage.Instance.LastMouseButton = e;
						}), true);

				}
				this.Style = System.Windows.Application.Current.Resources["WBChildwindowStyle"] as Style;
				this.CloseOnEscapeKey = true;

				this.Loaded += (s, e) =>
				{
					// Focus is deferred so it runs after the window is in the visual tree and can
					// receive the Escape key.
					Dispatcher.BeginInvoke((System.Action)(() => Focus()));
					// The count guard keeps a reopened dialog from collecting the contexts and
					// subscribing twice.
					if (domaincontextes.Count == 0)
					{
						// IsBusy is true while any collected context is busy, recomputed on every
						// property change of any of them.
						Action<object, PropertyChangedEventArgs> action = (s2, e2) => this.IsBusy = domaincontextes.Any(x => x.IsBusy());
						foreach (
						    var item in
						        s.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x =>typeof(DomainContext).IsAssignableFrom(x.FieldType)))
						{
						   var domaincontext = item.GetValueByExpression<DomainContext>(s);
						   if (domaincontext != null)
						   {
						       domaincontextes.Add(domaincontext);
                                domaincontext.PropertyChanged += (s2, e2) => action(s2, e2);
						   }

						}
					}

				};
				// handledEventsToo, so input is swallowed while busy even if a child already
				// handled the key.
				this.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler((s, e) =>
				{
					if (IsBusy == true)
					{
						e.Handled = true;
					}

				}), true);

			}
		}

		protected void UpdateFullScreen(bool enableFullScreen)
		{
			var rootVisual = (Application.Current.RootVisual as FrameworkElement);
			if (enableFullScreen)
			{
				rootVisual.SizeChanged += RootVisual_SizeChanged;
				LayoutUpdated += WBChildWindow_LayoutUpdated;
				// Sizes immediately instead of waiting for the next root resize.
				RootVisual_SizeChanged(this, null);
			}
			else
			{
				rootVisual.SizeChanged -= RootVisual_SizeChanged;
				LayoutUpdated -= WBChildWindow_LayoutUpdated;
			}
		}

		void WBChildWindow_LayoutUpdated(object sender, EventArgs e)
		{
			//manuly set back to 0, 0
			//otherwise it won't show correctly when the size of the window is changed
			//the width of the childwindow and the screen is getting wider, but not up to that long, so you have to pan right to see the
			//right portion of the childwindow
			var childWindow = VisualTreeHelper.GetChild(this, 0) as FrameworkElement;
			if (childWindow != null)
			{
				var contentRoot = childWindow.FindName("ContentRoot") as FrameworkElement;
				if (contentRoot != null)
				{
					var transformGroup = (contentRoot.RenderTransform as TransformGroup);
					// Only acts when the template's ContentRoot has exactly six transforms; index
					// 3 is taken as the default offset and 5 as the drag offset.
					if (transformGroup != null && transformGroup.Children.Count == 6)
					{
						var defaultTranslateTransform = transformGroup.Children[3] as TranslateTransform;
						var dragTranslateTransform = transformGroup.Children[5] as TranslateTransform;
						if (defaultTranslateTransform != null)
						{
							defaultTranslateTransform.X = 0;
							defaultTranslateTransform.Y = 0;
						}
						if (dragTranslateTransform != null)
						{
							dragTranslateTransform.X = 0;
							dragTranslateTransform.Y = 0;
						}
					}
				}
			}
		}

		private void RootVisual_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			var rootVisual = (Application.Current.RootVisual as FrameworkElement);

			// Leaves a 10 pixel margin on each side; a 1000x700 root gives a 980x680 window.
			var newWidth = Application.Current.RootVisual.RenderSize.Width - 20;
			var newHeight = Application.Current.RootVisual.RenderSize.Height - 20;
			//only resize height/with if they are valide values (Bug 20382 - Blocked UI under special circumstances)
			if (newWidth > 0)
			{
				this.Width = newWidth;
			}
			if (newHeight > 0)
			{
				this.Height = newHeight;
			}
		}

		/// <summary>
		/// Called before the <see cref="ChildWindow"/> is displayed.
		/// </summary>
		protected override void OnOpened()
		{
			IsOpen = true;

			// Disables the main page while open so it cannot be used behind the dialog; OnClosed
			// enables it again.
			if (Application.Current.RootVisual is Control)
			{
				(Application.Current.RootVisual  as Control).IsEnabled = false;
			}

			try
			{
				base.OnOpened();
			}
			catch (ArgumentException)
			{
				// Throws an ArgumentException: Value does not
				// fall within the expected range.
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			if (e.Cancel)
			{
				IsEnabled = true;
			}
		}

		/// <summary>
		/// Called after the <see cref="ChildWindow"/> is closed.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			IsOpen = false;
			IsEnabled = true;

			if (Application.Current.RootVisual is Control)
			{
				(Application.Current.RootVisual as Control).IsEnabled = true;
			}

			// Base close handling is deferred one dispatcher cycle, so Closed subscribers run
			// after the root has been re-enabled.
			Dispatcher.BeginInvoke((System.Action)(() => base.OnClosed(e)));
		}

		/// <summary>
		/// Provides an opportunity to close the <see cref="ChildWindow"/> using the escape key.
		/// </summary>
		/// <param name="e">The event data for the <see cref="E:System.Windows.Controls.Control.KeyDown"/> event.</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Allow the escape key to close the dialog.
			if (this.CloseOnEscapeKey && e.Key == Key.Escape)
			{
				this.DialogResult = false;
				this.Close();
			}

			base.OnKeyDown(e);
		}

		protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
		{
			// Marks the right click handled so it does not travel on past the dialog.
			e.Handled = true;
			base.OnMouseRightButtonDown(e);
		}


		//unbuggy version of the DialogResult Setter of SilverLight 3
		public new bool? DialogResult
		{
			get { return base.DialogResult; }
			set
			{
				// Disables the window before closing so further clicks cannot set a result twice.
				IsEnabled = false;
				base.DialogResult = value;
			}
		}
		
		/// <summary>
		/// The floating windows' form of Show; the argument is their modality, which a child window has anyway.
		/// </summary>
		public void Show(bool isModal)
		{
			this.Show();
		}

		/// <summary>
		/// Displays the child window modally, 
		/// but allows the caller to wait until it has closed. 
		/// </summary>
		/// <returns>The result of the dialog, if it has one. Otherwise <see langword="false"/></returns>
		public System.Threading.Tasks.Task<bool> ShowAsync()
		{
			var tcs = new TaskCompletionSource<bool>();

			// Null and false both complete the task with false; the handler detaches itself after
			// the first close.
			EventHandler handler = null;
			handler = (ss, ee) =>
			{
				this.Closed -= handler;
				tcs.SetResult(this.DialogResult != null && this.DialogResult.GetValueOrDefault());
			};
			this.Closed += handler;
			this.Show();

			return tcs.Task;
		}


		/// <summary>
		/// Hides the base event; code holding the instance as ChildWindow or INotifyPropertyChanged
		/// of the base does not receive these notifications.
		/// </summary>
		public new event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
