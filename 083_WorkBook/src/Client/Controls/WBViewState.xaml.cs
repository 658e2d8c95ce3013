/*
 * Splits a page held in a TabControl so that the content of its first tab sits beside or above the
 * remaining tabs, or is folded back into them. Setting PageContent picks out that first-tab
 * content as MainContent. OnApplyTemplate then finds ContentGrid and the toolbar presenter in the
 * template, puts PageContent and a GridSplitter into the grid, and wires a context-menu button to
 * SetViewState. SetViewState moves MainContent between the grid and the first tab and positions
 * every child with Grid attached properties. It saves the chosen state under the setting key that
 * GetViewStateFromSettings stores, so that call must come before the template is applied for a
 * saved state to be restored.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Controls
{
    public class WBViewState : ContentControl
    {
        /// <summary>
        /// The numeric values are what SaveViewState writes and GetViewStateFromSettings reads
        /// back; 0 belongs to no member.
        /// </summary>
        public enum State { Left = 1, Top = 2, Combined = 3 }

        #region DependencyProperties
        //In xaml Toolbar="{StaticResource...}"
        public object Toolbar
        {
            get
            {
                return (object)GetValue(ToolbarProperty);
            }
            set
            {
                SetValue(ToolbarProperty, value);
            }
        }

        public static readonly DependencyProperty ToolbarProperty =
            DependencyProperty.Register("Toolbar", typeof(object),
              typeof(WBViewState), new PropertyMetadata(new PropertyChangedCallback(SetToolBarContent)));

        /// <summary>
        /// Only casts the sender; the Toolbar value reaches the template later, in
        /// WBViewState_Loaded.
        /// </summary>
        public static void SetToolBarContent(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var wbViewState = ((WBViewState)d);
        }

        //In xaml PageContent="{StaticResource...}"
        public object PageContent
        {
            get
            {
                return (object)GetValue(PageContentProperty);
            }
            set
            {
                SetValue(PageContentProperty, value);
            }
        }

        public static readonly DependencyProperty PageContentProperty =
            DependencyProperty.Register("PageContent", typeof(object),
              typeof(WBViewState), new PropertyMetadata(new PropertyChangedCallback(DoMeBaby)));

        /// <summary>
        /// A TabControl with at least two items gives the content of its first TabItem as
        /// MainContent, and a Grid becomes MainContent itself. Any other value leaves MainContent
        /// as it was. Items[0] is cast to TabItem, so a first item of another type throws.
        /// </summary>
        public static void DoMeBaby(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is TabControl && ((TabControl)e.NewValue).Items.Count >= 2)
            {
                WBViewState viewState = ((WBViewState)d);
                var x = ((TabItem)((TabControl)e.NewValue).Items[0]).Content;
                viewState.MainContent = x;
                return;
            }
            else if(e.NewValue is Grid)
            {
                ((WBViewState)d).MainContent = (Grid)e.NewValue;
                
            }
        }
        #endregion

        /// <summary>
        /// The last state SetViewState applied. It starts at 0, which matches no State, so the
        /// first call is never skipped by the equality check.
        /// </summary>
        State OldPageState;
        GridSplitter Splitter;
        Grid ContentGrid;
        /// <summary>
        /// Holds the template's ToolbarContent presenter; WBViewState_Loaded casts and dereferences
        /// it without a check.
        /// </summary>
        FrameworkElement Topbar;

        public State PageState { get; set; }

        /// <summary>
        /// Moves between ContentGrid (Left and Top) and the first tab (Combined), and has only one
        /// parent at a time.
        /// </summary>
        object MainContent { get; set; }

        /// <summary>
        /// The app-setting key. Only GetViewStateFromSettings sets it, and while it is not a string
        /// SaveViewState writes nothing.
        /// </summary>
        object Setting { get; set; }

        public WBViewState()
        {
            // This is the default, which GetViewStateFromSettings may replace before the template
            // is applied.
            PageState = State.Left;
            this.DefaultStyleKey = typeof(WBViewState);
            Splitter = new GridSplitter();
            // Stretch lets the splitter fill its cell, which matters when Top lays it across three
            // columns.
            Splitter.HorizontalAlignment = HorizontalAlignment.Stretch;
            Loaded += new RoutedEventHandler(WBViewState_Loaded);
        }

        void WBViewState_Loaded(object sender, RoutedEventArgs e)
        {
            //Now the viewtemplate will be loaded and the toolbar will be injected with the content the viewmodel allocated to it.
            ((ContentPresenter)this.Topbar).Content = this.Toolbar;
        }

        //Assign objects from template to specific properties in the class.
        public override void OnApplyTemplate()
        {
            // Guards against a re-applied template adding PageContent and Splitter to the grid a
            // second time.
            if (ContentGrid != null)
                return;

            
            this.ContentGrid = this.GetTemplateChild("ContentGrid") as Grid;
            var toolbarContent = this.GetTemplateChild("ToolbarContent") as ContentPresenter;
            
            if (toolbarContent != null)
            {
                this.Topbar = toolbarContent;
            }

            if (ContentGrid != null)
            {
                // MainContent takes this control's DataContext only when it has none, while
                // PageContent is always given it.
                if (MainContent is FrameworkElement && ((FrameworkElement)MainContent).DataContext == null && this.DataContext != null)
                {
                    ((FrameworkElement)MainContent).DataContext = this.DataContext;
                }
                if (PageContent is FrameworkElement && this.DataContext != null)
                {
                    ((FrameworkElement)PageContent).DataContext = this.DataContext;
                }
                // Only the whole TabControl and the splitter are added here; MainContent is added
                // later by ResetMainContent, called from SetViewState.
                ContentGrid.Children.Add(PageContent as UIElement);
                ContentGrid.Children.Add(Splitter);
            }

            // SetUpContextMenu dereferences this without a null check, so the template must supply
            // btn1 as a WBButtonContextMenu.
            var btn = GetTemplateChild("btn1") as WBButtonContextMenu;
            SetUpContextMenu(btn);
            // This comes after the grid is filled because SetViewState repositions ContentGrid's
            // children.
            SetViewState(PageState);//Just a defaultstate can be injected in xaml
            base.OnApplyTemplate();
        }

        //Sets up the contextMenu
        private void SetUpContextMenu(WBButtonContextMenu context)
        {
            // The values 1, 2 and 3 are what ItemClicked tests. Bottom (1) gives Top, with
            // MainContent above the tabs. Right (2) gives Left, with the tabs in column 2. Off (3)
            // gives Combined.
            WBContextMenuItem item1 = new WBContextMenuItem(Strings.IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_BOTTOM, 1, null);
            WBContextMenuItem item2 = new WBContextMenuItem(Strings.IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_RIGHT, 2, null);
            WBContextMenuItem item3 = new WBContextMenuItem(Strings.IDS_VIEWS_SCHEDULING_TASKCENTERTASKLISTCTRL_MENUITEM_OFF, 3, null);
            item1.DisplayImage = "/WorkBook.SharedResources;component/Resources/ViewSplitBottom.png";
            item2.DisplayImage = "WorkBook.SharedResources;component/Resources/ViewSplitRight.png";
            item3.DisplayImage = "WorkBook.SharedResources;component/Resources/ViewSplitOff.png";

            context.AddItemToContextMenu(item1);
            context.AddItemToContextMenu(item2);
            context.AddItemToContextMenu(item3);

            // Clicking an item whose value is not 1, 2 or 3 changes nothing.
            context.ItemClicked += (object s, RoutedEventArgs e) =>
            {
                if (((WBContextMenuItem)s).Value == 1)
                {
                    SetViewState(State.Top);
                }
                if (((WBContextMenuItem)s).Value == 2)
                {
                    SetViewState(State.Left);
                }
                if (((WBContextMenuItem)s).Value == 3)
                {
                    SetViewState(State.Combined);
                }
            };
        }

        /// <summary>
        /// These click handlers map to Left, Top and Combined in turn.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SetViewState(State.Left);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            SetViewState(State.Top);
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            SetViewState(State.Combined);
        }

        /// <summary>
        /// Brings MainContent out of the first tab into the grid. The tab's Content is cleared
        /// first because an element can have only one parent. The tab is then collapsed so that the
        /// split view shows only the other tabs. It does nothing before the template supplies
        /// ContentGrid.
        /// </summary>
        private void ResetMainContent()
        {
            if (ContentGrid == null)
                return;

            if (!ContentGrid.Children.Contains(MainContent as UIElement))
            {
                ((TabItem)((TabControl)this.PageContent).Items[0]).Content = null;
                ContentGrid.Children.Add(MainContent as UIElement);
            }
            ((TabItem)((TabControl)this.PageContent).Items[0]).Visibility = Visibility.Collapsed;

            ((TabItem)((TabControl)this.PageContent).Items[0]).Content = null;
        }

        public void SetViewState(State viewState)
        {
            // Anything but a TabControl with two or more items is left as it is, Grid content
            // included. This check is what lets ResetMainContent cast PageContent without testing
            // it.
            if (!(this.PageContent is TabControl) || ((TabControl)this.PageContent).Items.Count <= 1)
            {
                return;
            }
            // Picking the current state again does nothing and saves nothing.
            if (OldPageState == viewState)
                return;
            // The layout assumes a grid of three rows by three columns. Left puts MainContent in
            // column 0 across all rows, the splitter in column 1 and the tabs in column 2. Top
            // uses rows 0, 1 and 2 the same way, each spanning all columns.
            switch (viewState)
            {
                case State.Left:
                    // MainContent's Row and Column are never set, so it stays in cell 0,0 and only
                    // its spans change.
                    ResetMainContent();
                    ((UIElement)this.MainContent).SetValue(Grid.RowSpanProperty, 3);
                    ((UIElement)this.MainContent).SetValue(Grid.ColumnSpanProperty, 1);

                    ((UIElement)this.PageContent).SetValue(Grid.RowProperty, 0);
                    ((UIElement)this.PageContent).SetValue(Grid.ColumnProperty, 2);
                    ((UIElement)this.PageContent).SetValue(Grid.RowSpanProperty, 3);
                    ((UIElement)this.MainContent).SetValue(Grid.ColumnSpanProperty, 1);

                    ((UIElement)this.Splitter).Visibility = Visibility.Visible;
                    ((UIElement)this.Splitter).SetValue(Grid.RowProperty, 0);
                    ((UIElement)this.Splitter).SetValue(Grid.RowSpanProperty, 3);
                    ((UIElement)this.Splitter).SetValue(Grid.ColumnProperty, 1);
                    ((UIElement)this.Splitter).SetValue(Grid.ColumnSpanProperty, 1);
                    break;

                case State.Top:
                    ResetMainContent();

                    ((UIElement)this.MainContent).SetValue(Grid.ColumnSpanProperty, 3);
                    ((UIElement)this.MainContent).SetValue(Grid.RowSpanProperty, 1);

                    ((UIElement)this.PageContent).SetValue(Grid.RowProperty, 2);
                    ((UIElement)this.PageContent).SetValue(Grid.ColumnProperty, 0);
                    ((UIElement)this.PageContent).SetValue(Grid.RowSpanProperty, 1);
                    ((UIElement)this.PageContent).SetValue(Grid.ColumnSpanProperty, 3);

                    ((UIElement)Splitter).Visibility = Visibility.Visible;
                    ((UIElement)Splitter).SetValue(Grid.RowProperty, 1);
                    ((UIElement)Splitter).SetValue(Grid.RowSpanProperty, 1);
                    ((UIElement)Splitter).SetValue(Grid.ColumnProperty, 0);
                    ((UIElement)Splitter).SetValue(Grid.ColumnSpanProperty, 3);

                    break;

                case State.Combined:
                    // MainContent is removed from the grid before it becomes the first tab's
                    // content again, and the tabs then fill all 3x3 cells. Unlike
                    // ResetMainContent, this does not check ContentGrid for null.
                    ContentGrid.Children.Remove(MainContent as UIElement);

                    ((UIElement)this.PageContent).SetValue(Grid.RowProperty, 0);
                    ((UIElement)this.PageContent).SetValue(Grid.ColumnProperty, 0);
                    ((UIElement)this.PageContent).SetValue(Grid.ColumnSpanProperty, 3);
                    ((UIElement)this.PageContent).SetValue(Grid.RowSpanProperty, 3);
                    ((TabItem)((TabControl)this.PageContent).Items[0]).Visibility = Visibility.Visible;
                    ((TabItem)((TabControl)this.PageContent).Items[0]).Content = MainContent;

                    ((UIElement)Splitter).Visibility = Visibility.Collapsed;
                    break;

            }
            // For example, choosing the Right item (value 2) applies Left, and "1" is saved.
            PageState = viewState;
            OldPageState = viewState;
            SaveViewState();
        }

        //Used in order to get the viewstate from the app settings.
        public void GetViewStateFromSettings(object setting)
        {
            // A setting that is not a string is ignored and leaves PageState unchanged.
            if (setting is string)
            {
                Setting = setting;
                int state = 0;

                // A missing value or one that does not parse leaves state at 0, so PageState keeps
                // its value, while "2" gives Top. A number above 3 is cast to an unnamed State;
                // SetViewState's switch matches none of its cases, but it still records and saves
                // that number.
                int.TryParse(WorkBook.Client.Helper.SettingHelper.GetAppSetting<string>((string)this.Setting), out state);
                if (state > 0)
                {
                    PageState = (State)state;
                }
            }
        }

        //Saves state in the app settings
        private void SaveViewState()
        {
            // Writes the state as its integer text, for example Combined becomes "3".
            if (Setting is string)
            {
                Client.Helper.SettingHelper.UpdateAppSetting<string>((string)this.Setting, ((int)PageState).ToString());
            }
        }
    }
}
