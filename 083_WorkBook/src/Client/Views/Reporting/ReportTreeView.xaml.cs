namespace WorkBook.Client.Views.Reporting
{
	#region Using Namespaces

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.ServiceModel.DomainServices.Client;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Documents;
	using System.Windows.Ink;
	using System.Windows.Input;
	using System.Windows.Media.Animation;

	using WorkBook.Client.Controls.Menu;
	using MenuTreeItem = WorkBook.Client.Controls.MenuTreeItem;
	using TreeNodeStatus = WorkBook.Client.Controls.TreeNodeStatus;
	using WorkBook.Client.Helper;
	using WorkBook.Server.Services.Report;
	using WorkBook.UI.Controls.Sidebars;
	using WorkBook.UI.Infrastructure.View;

	#endregion

	/// <summary>
	/// Treeview für das Menu im Hauptfenster.
	/// Momentan können nur 2 Ebenen dargestellt werden.
	/// </summary>
	public partial class ReportTreeView : Infrastructure.View.BaseUserControlView
	{
		#region Fields (1) 

		private ReportDomainContext reportDomainContext = new ReportDomainContext();

		#endregion

		#region Constructors (1) 

		public ReportTreeView()
		{
			InitializeComponent();
			// Marks this view for the newer OnLoadData sequence, which calls the method first with
			// Dataload and later with FinalUpdate.
			this.NewLoadDataMethod = true;

			this.reportDomainContext.PropertyChanged += ReportDomainContext_PropertyChanged;
		}

		#endregion

		#region Properties (2) 

		/// <summary>
		/// Die PageUri des aktuellen Menu sollte immer gesetzt sein, also egal ob die Funktion OnLoadData ausgeführt wird oder nicht
		/// </summary>
		public string PageUri { get; set; }

		public ObservableCollection<MenuTreeItem> ItemsSource { get; private set; }

		#endregion

		#region Delegates and Events (3) 

		// Inner Delegates (1) 

		public delegate void LoadAvailableReportsHandler(object sender, IList collection);
		// Events (2) 

		public event EventHandler<Controls.Menu.MenuItemChangedEventArgs> SelectionChanged;

		/// <summary>
		/// Ereignis nach Ausführung der OnLoadData-Methode
		/// Kann leer zurückkommen, wenn gar keine Liste geladen wird oder die PageUri falsch ist
		/// </summary>
		public event LoadAvailableReportsHandler LoadAvailableReportCompleted;

		#endregion

		#region Methods (14) 

		// Protected Methods (1) 

		/// <summary>
		/// Load Repository für die Initialisierung
		/// 
		/// Wenn kein LoadDataOperationArgs Parameter mitgegeben wird, dann wird der Menubaum nur anhand der PageUri aufgebaut. 
		/// Hier wird noch nichts nachgeladen, erst wenn Args auf Dataload angeschossen werden, wird das Laden aller vorhandenen Reports aktiveiert
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoadData(LoadDataOperationArgs e)
		{
			switch (e)
			{
				case LoadDataOperationArgs.Dataload:
					{
						if (this.reportDomainContext.ReportMenuItems.Count == 0 && !MainPage.Instance.CurrentAccount.PortalUser) {
							// The load runs only once per context: later Dataload calls find
							// ReportMenuItems filled and do nothing. Portal users never load
							// reports, so their tree stays empty.
							this.reportDomainContext.DoWhenReady(() => {
								this.reportDomainContext.Load(this.reportDomainContext.GetAvailableGroupReportsQuery()).Completed += (ss, ee) => {
									LoadOperation loadOp = (LoadOperation)ss;
									if (!loadOp.HasError)
									{
										// After a successful load the tree is rebuilt through the
										// default branch; on error nothing is rebuilt and no
										// completion event is raised.
										this.OnLoadData(LoadDataOperationArgs.FinalUpdate);
									}
								};
							}, null, 30);
						}
					}
					break; 

				default:
					{
						// Without a PageUri no tree is built and LoadAvailableReportCompleted is
						// not raised at all.
						if (!string.IsNullOrWhiteSpace(this.PageUri))
						{
							// Check uri contain parameter
							var pageUriWithoutParameters = !string.IsNullOrEmpty(this.PageUri) && this.PageUri.Contains('?') ? this.PageUri.Substring(0, this.PageUri.IndexOf('?')) : this.PageUri;

							// Create Selected Treeview
							CreateTree(pageUriWithoutParameters);

							// Set the default item if the sidebar is open
							var sidebarView = this.FindParent<BaseSidebar>();
							// FindParent is assumed to succeed; the view must sit inside a
							// BaseSidebar when it builds its tree.
							if (sidebarView.IsOpened)
							{
								// Set the default item
								SetDefaultNode();
							}

							// Finally load event raised
							this.OnLoadAvailableReportsCompleted(this.reportDomainContext.ReportMenuItems.Where(x => x.PageURI == pageUriWithoutParameters).ToList());
						}
					}
					break;
			}

		}

		// Private Methods (13) 

		/// <summary>
		/// Reagiert auf Update von Busy-Blocker-Attribut im ViewModel
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void ReportDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Shows the busy state while the context loads or submits; this handler is attached in
			// the constructor so every change updates it.
			this.IsBusy = this.reportDomainContext.IsLoading || this.reportDomainContext.IsSubmitting;
		}

		/// <summary>
		/// Bei ResourceList Auswahl reagieren
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuList_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			var menuTreeItem = ((ListBox)sender).SelectedItem as MenuTreeItem;
			if (menuTreeItem != null)
			{
				this.ExpandOrCollapsedReportTreeItem(menuTreeItem);
			}
		}

		private void MenuList_KeyDown(object sender, KeyEventArgs e)
		{
			
		}

		/// <summary>
		/// Wenn das Menu ausgewählt wird, sollte SelectionChanged aufgerufen werden
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectedMenuChanged(object sender, SelectionChangedEventArgs e)
		{
			var menuTreeItem = this.treeReportList.SelectedItem as MenuTreeItem;
			if (menuTreeItem != null)
			{
				this.OnSelectionChanged(menuTreeItem);
			}
		}

		/// <summary>
		/// Ändert das Value-Flag des Items, wenn ein Menuicon geklickt wird.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			var element = sender as Image;
			if (element == null)
			{
				return;
			}

			if (element.DataContext != null)
			{
				// Setting SelectedItem raises SelectionChanged, so clicking an icon works like
				// choosing the row; a non-MenuTreeItem context clears the selection.
				MenuTreeItem eximport = element.DataContext as MenuTreeItem;
				// Generiere Events von ChangedItem
				this.treeReportList.SelectedItem = eximport;
			}
		}

		/// <summary>
		/// Löst das SelectionChanged-Event aus
		/// </summary>
		/// <param name="menuTreeItem"></param>
		private void OnSelectionChanged(MenuTreeItem menuTreeItem)
		{
			// Löse geerbtes Event aus
			if (this.SelectionChanged != null)
			{
				Controls.Menu.MenuItemChangedEventArgs newEvent = new Controls.Menu.MenuItemChangedEventArgs()
				{
					NewItem = menuTreeItem
				};

				this.SelectionChanged(this, newEvent);
			}
		}

		/// <summary>
		/// Löst das LoadAvailableReportCompleted-Event aus
		/// </summary>
		private void OnLoadAvailableReportsCompleted(IList collection)
		{
			// Löse geerbtes Event aus
			if (this.LoadAvailableReportCompleted != null)
			{
				this.LoadAvailableReportCompleted(this, collection);
			}
		}

		/// <summary>
		/// Setzt das entsprechende Report-Treeitem anhand der RepId, ohne dabei ein SelectionChanged zu provozieren
		/// </summary>
		/// <param name="repid"></param>
		public void SetSelectedReport(int repid)
		{
			// Throws if ItemsSource holds more than one item with this id, and fails if CreateTree
			// has not run yet. An unknown id clears the selection.
			this.treeReportList.SelectedItem = this.ItemsSource.SingleOrDefault(x => x.Id == repid);
		}

		/// <summary>
		/// Menuitem in Treeview eintragen.
		/// </summary>
		/// <param name="uri"></param>
		private void CreateTree(string uri)
		{
			// Erstelle Collection
			this.ItemsSource = new ObservableCollection<MenuTreeItem>();

			MenuTreeItem parentTreeItem = null;
			MenuTreeItem childTreeItem = null;
			var mainLevels = 0;

			// Uri matching ignores case here, but the list passed to LoadAvailableReportCompleted
			// compares PageURI exactly, so the tree and the event list can differ in case.
			if (this.reportDomainContext.ReportMenuItems.Where(x => x.PageURI.Equals(uri, StringComparison.InvariantCultureIgnoreCase)).Count() > 0)
			{
				// Group ids start above the largest report id on this page, so a group's Id never
				// equals a child's Id and ParentMenuId points only at its group. Example: reports
				// 3, 7 and 12 give groups the ids 13, 14 and so on.
				mainLevels = this.reportDomainContext.ReportMenuItems.Where(x => x.PageURI.Equals(uri, StringComparison.InvariantCultureIgnoreCase)).Max(item => item.RepId);

				foreach (var group in this.reportDomainContext.ReportMenuGroups.Where(x => x.PageURI.Equals(uri, StringComparison.InvariantCultureIgnoreCase)))
				{
					mainLevels ++;

					parentTreeItem = new MenuTreeItem()
					{
						Id = mainLevels,
						ParentMenuId = null,
						GroupMenuId = group.GroupID,
						Header = group.GroupName,
						Level = 0,
						ChildNumber = "(" + group.ReportMenuItems.Count.ToString() + ")",
						Children = new List<MenuTreeItem>(),
						ChildNumberVisible = false,
						Visible = true,
						Status = TreeNodeStatus.Expanded
					};

					this.ItemsSource.Add(parentTreeItem);

					foreach (var menuItem in group.ReportMenuItems)
					{
						childTreeItem = new MenuTreeItem()
						{
							Id = menuItem.RepId,
							ParentMenuId = mainLevels,
							Header = menuItem.DisplayText,
							GroupMenuId = menuItem.GroupID,
							Level = 1,
							Visible = true,
							Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/ReportWatermark.png", UriKind.Relative)),
							Status = TreeNodeStatus.Collapsed,
							Tag = menuItem
						};

						// Fülle Children
						parentTreeItem.Children.Add(childTreeItem);
						// Children sit in the same flat list as their group; the ListBox shows
						// them as a second level only through Level, Visible and ParentMenuId.
						this.ItemsSource.Add(childTreeItem);
					}
				}
			}

			// Set Source
			this.treeReportList.ItemsSource = this.ItemsSource.OrderBy(item => item.GroupMenuId);
		}

		/// <summary>
		/// Setze das Standard-Menu
		/// </summary>
		private void SetDefaultNode()
		{
			// Eintrag auswählen
			if (this.treeReportList.Items != null && this.treeReportList.Items.Count > 0)
			{
				// Default Selection auf aktives
				MenuTreeItem selectedItem = null;
				// Sortiere für das SelectedFlag-Weitergabe nach Level
				var sortedList = this.ItemsSource.OrderBy(item => item.GroupMenuId);
				// Takes the first report of the group with the lowest GroupMenuId. OrderBy is
				// stable, so within that group the first report is the first one added.
				foreach (var item in sortedList)
				{
					if (item.Level == 1)
					{
						 selectedItem = item;
						 break;
					}
				}

				// Setze aktuellen Menuitem als ausgewählte Eintrag
				if (selectedItem != null)
				{
					// Setting SelectedItem raises SelectionChanged through OnSelectedMenuChanged,
					// so opening the sidebar also tells listeners about the default report.
					this.treeReportList.SelectedItem = selectedItem;
				}
			}
		}

		/// <summary>
		/// Wechselt das Expand-Image im Menutreeview
		/// </summary>
		/// <param name="menuTreeItem"></param>
		private void ExpandOrCollapsedReportTreeItem(MenuTreeItem menuTreeItem)
		{
			if (menuTreeItem != null)
			{
                // Only top-level group rows open and close; clicking a report row changes nothing
                // here.
                if (!menuTreeItem.ParentMenuId.HasValue && menuTreeItem.Level == 0)
				{
					switch (menuTreeItem.Status ?? TreeNodeStatus.NoChildren)
					{
					// Expand Node
					case TreeNodeStatus.Collapsed:
						this.ExpandTreeNode(menuTreeItem);
						break;

					// Close Node
					case TreeNodeStatus.Expanded:
						this.CollapseTreeNode(menuTreeItem);
						break;

					default:
						return;
					}
				}
			}
		}

		/// <summary>
		/// Aufklappen der Nodes.
		/// </summary>
		/// <param name="treenode">Node-Object</param>
		private void ExpandTreeNode(MenuTreeItem treenode)
		{
			// A node that is already expanded is left as it is, so repeated clicks never run the
			// child loop twice.
			if (treenode.Status != null && treenode.Status == TreeNodeStatus.Collapsed)
			{
				// Ändere Status
				treenode.Status = TreeNodeStatus.Expanded;
				treenode.ChildNumberVisible = false;
				// Versteckte Children sichtbar machen
				foreach (MenuTreeItem child in this.ItemsSource.Where(i => i != treenode && i.ParentMenuId == treenode.Id && i.GroupMenuId == treenode.GroupMenuId))
				{
					// The status has just been set to Expanded, so this always makes the children
					// visible.
					child.Visible = treenode.Status == TreeNodeStatus.Expanded;
				}
			}
		}

		/// <summary>
		/// Zuklappen der Nodes.
		/// </summary>
		/// <param name="treenode">Node-Object</param>
		private void CollapseTreeNode(MenuTreeItem treenode)
		{
			if (treenode.Status != null && treenode.Status == TreeNodeStatus.Expanded)
			{
				treenode.Status = TreeNodeStatus.Collapsed;
				// ChildNumber einblenden
				treenode.ChildNumberVisible = true;
				// Children unsichtbar machen
				foreach (MenuTreeItem child in this.ItemsSource.Where(i => i != treenode && i.ParentMenuId == treenode.Id && i.GroupMenuId == treenode.GroupMenuId))
				{
					child.Visible = false;
				}
			}
		}

		#endregion
    }
}
