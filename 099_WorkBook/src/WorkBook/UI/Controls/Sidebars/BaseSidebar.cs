/*
 * Hosts a sidebar view in a grid column next to a GridSplitter. SidebarContainer.PlaceSidebar
 * assigns GridColumn, Spliter and ParentElement and then calls Show. From then on, Show and Hide
 * change the visibility, column width and splitter together and raise OnOpen or OnClose. Opening
 * can load data through OnLoadData, which here calls ReLoadData, so derived sidebars override
 * ReLoadData. IsBusy is recomputed from every DomainContext registered through AddDomainContext.
 */
#region Usage
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

using Infrastructure.View;
using WorkBook.UI.Infrastructure.View;
#endregion

namespace WorkBook.UI.Controls.Sidebars
{
	public class BaseSidebar: BaseUserControlView
	{
		private bool isPinned;
		private string iconSource;
		private Orientation orientationState;
		private bool hasCloseButton;
		/// <summary>
		/// Set by Show when IsDirty is true and cleared by OnSidebarOpened after it loads, so a
		/// dirty sidebar reloads once when it opens.
		/// </summary>
		private bool reload;
		/// <summary>
		/// Width kept across Show and Hide: Show moves an explicit Width here so the control can
		/// size to its column, and OnSidebarOpened uses it as the column's star weight.
		/// </summary>
		private double desiredWidth;

		public BaseSidebar()
		{
			this.IsResizable = true;
			this.IsMovable = false;
			this.ConfigureControl += this.OnBaseSidebarConfigureControl;
			this.IsBusy = false;
			this.hasCloseButton = true;
			this.DomainContextCollection = new List<DomainContext>();
		}

		#region Events

		public event EventHandler OnClose;
		public event EventHandler OnOpen;

		#endregion

		#region Properties

		public bool IsResizable { get; set; }
		public bool HasActived { get; set; }
		public GridSplitter Spliter { get; set; }
		public ColumnDefinition GridColumn { get; set; }
		public DateTime LastActive { get; set; }
		public bool IsMovable { get; set; }
		public bool IsOpened { get; set; }
		public Guid SidebarGuid { get; set; }
		public UIElement ParentElement { get; set; }
		protected SidebarHeader Header { get; set; }
		protected SidebarHeaderNoTitle HeaderNoTitle { get; set; }
		public object Body { get; set; }
		public SidebarType SidebarType { get; set; }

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

        public bool HasCloseButton
        {
            get
            {
                return this.hasCloseButton;
            }
            set
            {
                if (value != this.hasCloseButton)
                {
                    this.hasCloseButton = value;
                    this.NotifyPropertyChanged("HasCloseButton");
                }
            }
        }

		// The name that a sidebar's markup gives it (FinAccPropertySidebar).
		public string SidebarName { get; set; }

		public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(BaseSidebar), new PropertyMetadata(string.Empty, BaseSidebar.NotifyTitleChanged));

		public string Title
		{
			get
			{
				return (string)this.GetValue(TitleProperty);
			}
			set
			{
				this.SetValue(TitleProperty, value);
			}
		}

		private static void NotifyTitleChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			if (sender is BaseSidebar)
			{
				(sender as BaseSidebar).NotifyPropertyChanged("Title");
			}
		}

		public Orientation OrientationState
		{
			get
			{
				return this.orientationState;
			}
			set
			{
				if (value != this.orientationState)
				{
					this.orientationState = value;
					this.NotifyPropertyChanged("OrientationState");
				}
			}
		}

		public string IconSource
		{
			get
			{
				return this.iconSource;
			}
			set
			{
				if (value != this.iconSource)
				{
					this.iconSource = value;
					this.NotifyPropertyChanged("IconSource");
				}
			}
		}

		public IList<DomainContext> DomainContextCollection { get; private set; }
		#endregion

		#region Methods
		/// <summary>
		/// Spliter and GridColumn are dereferenced here, so they must be assigned first, as
		/// PlaceSidebar does. Example: a sidebar declared with Width 300 stores 300 in desiredWidth
		/// and gets Width NaN. After a Hide, Width holds the last ActualWidth, and this branch
		/// stores that value instead.
		/// </summary>
		public void Show()
		{
			if (this.Width > 0)
			{
				this.desiredWidth = this.Width;
				this.Width = double.NaN;
			}
			else if (this.HasActived && this.desiredWidth > 0)
			{
				this.Width = this.desiredWidth;
			}

			if (this.IsDirty)
			{
				this.reload = true;
			}

			this.Visibility = Visibility.Visible;
			this.Spliter.Visibility = Visibility.Visible;

			this.GridColumn.Width = new GridLength(ActualWidth, GridUnitType.Pixel);
			this.GridColumn.MinWidth = MinWidth;

			this.HasActived = true;
			this.LastActive = DateTime.Now;
			this.IsOpened = true;
			this.UpdateLayout();
			this.OnSidebarOpened();
		}

		public void Hide()
		{
			// Because of this IsOpened check, a second Hide does nothing and does not raise
			// OnClose again.
			if (this.IsOpened)
			{
				this.Visibility = Visibility.Collapsed;
				this.Spliter.Visibility = Visibility.Collapsed;

				// MinWidth is zeroed before the width so the column can really shrink to 0; Show
				// restores MinWidth from the control.
				this.GridColumn.MinWidth = 0;
				this.GridColumn.Width = new GridLength(0, GridUnitType.Pixel);

				this.IsOpened = false;

				this.Width = this.ActualWidth;
				this.OnSidebarClosed();
			}
		}

		/// <summary>
		/// Outside design mode this base version throws, so a sidebar reloaded through
		/// OnLoadData(bool) must override it.
		/// </summary>
		public virtual void ReLoadData()
		{
			if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
			{
				throw new NotImplementedException(String.Format("You need to implement this Method, please.\nSidebar Name: {0}", this.Name + this.ToString()));
			}

			this.UpdateLayout();
		}

		#region Header Events
		public virtual void OnHeaderTogglePinned(object sender, EventArgs e)
		{
			// Flips the backing field directly, so no IsPinned change notification is raised.
			this.isPinned = !this.isPinned;
		}

		public virtual void OnHeaderClose(object sender, EventArgs e)
		{
			this.Hide();
			this.OnSidebarClosed();
		}
		#endregion

		private void OnSidebarOpened()
		{
			if (this.OnOpen != null)
			{
				this.OnOpen(this, null);
			}

			// With NewLoadDataMethod set, every opening loads with
			// LoadDataOperationArgs.SidebarOpened. Otherwise a load happens only when Show flagged
			// reload, and it runs through OnLoadData(true) to ReLoadData.
			if (this.NewLoadDataMethod)
			{
                this.OnLoadData(LoadDataOperationArgs.SidebarOpened);
				this.reload = false;
			}
            else if (this.reload)
			{
				this.OnLoadData(true);
				this.reload = false;
			}

			// Skipped while the control has no laid-out width. Otherwise desiredWidth becomes a
			// star weight, shared in proportion with other star columns, such as the main column
			// that PlaceSidebar weights by the grid's width.
			if (this.ActualWidth >= 1)
			{
				this.UpdateLayout();
				if (this.desiredWidth > 0)
				{
					this.GridColumn.Width = new GridLength(desiredWidth, GridUnitType.Star);
				}
				else
				{
					this.GridColumn.Width = new GridLength(ActualWidth, GridUnitType.Pixel);
				}
			}
		}

		private void OnSidebarClosed()
		{
			if (this.OnClose != null)
			{
				this.OnClose(this, null);
			}
		}
		#endregion

		protected override void OnLoadData(bool isReload)
		{
			ReLoadData();
		}

		#region Busy Functionality

		protected void AddDomainContext(DomainContext domainContext)
		{
			// Duplicates are ignored so the PropertyChanged handler is not attached twice.
			if (!this.DomainContextCollection.Contains(domainContext))
			{
				this.DomainContextCollection.Add(domainContext);
				domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.DomainContextPropertyChanged);
			}
		}

		/// <summary>
		/// Recomputes busy from scratch over all registered contexts. Example: with one context
		/// submitting and another idle, IsBusy becomes true; when both finish, it goes back to
		/// false.
		/// </summary>
		protected void DomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			bool isBusy = false;
			foreach (var ctx in this.DomainContextCollection)
			{
				if (ctx.IsLoading || ctx.IsSubmitting)
				{
					isBusy = true;
				}
			}

			this.IsBusy = isBusy;

			this.OnIsBusyPropertyChanged(isBusy);
		}

		#endregion

		private void OnBaseSidebarConfigureControl(object sender, EventArgs e)
		{
			// Header takes precedence over HeaderNoTitle. The titled header also gets the pin
			// toggle, starts pinned in both the header and the sidebar, and shows its close button
			// according to HasCloseButton as it is at this moment.
			if (this.Header != null)
			{
				this.Header.OnClose += this.OnHeaderClose;
				this.Header.OnTogglePinned += this.OnHeaderTogglePinned;
				this.isPinned = this.Header.IsPinned = true;
                this.Header.CloseButton.Visibility = this.HasCloseButton == true ? Visibility.Visible : Visibility.Collapsed;
			}
			else if (this.HeaderNoTitle != null)
			{
				this.HeaderNoTitle.OnClose += this.OnHeaderClose;
			}
		}
	}
}
