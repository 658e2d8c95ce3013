/*
 * A templated content control that lays out a side menu, a splitter and page content, and lets the
 * menu be collapsed and shown again. The constructor builds the splitter. OnApplyTemplate finds
 * the template parts, adds MenuContent and PageContent to their grids, wires the toggle clicks and
 * applies the starting state through SetViewState. SetViewState is the only place that changes the
 * menu column width, visibility and splitter position, and it records the applied state so
 * repeated calls do nothing. MenuContent and PageContent must be set before the template is
 * applied.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Media;

namespace WorkBook.Client.Controls
{
    public class WBViewStandard : ContentControl
    {
        #region Public properties and methods

        //Standard
        public enum State
        {
            /// <summary>
            /// Starts at 1, so the zero default of OldPageState matches neither member, and the
            /// first SetViewState call always runs.
            /// </summary>
            Show = 1,

            Hide = 2,
        }

        public string Headline { get; set; }

        /// <summary>
        /// Gets or sets the state of the view.
        /// </summary>
        /// <value>The state of the view.</value>
        public State PageState { get; set; }

        private object Setting { get; set; }

        public Visibility FilterDisabled
        {
            get { return (Visibility)GetValue(FilterDisabledProperty); }
            set { SetValue(FilterDisabledProperty, value); }
        }

        /// <summary>
        /// Registered without metadata; FilterStatus sets this and FilterEnabled to opposite
        /// visibilities.
        /// </summary>
        public static readonly DependencyProperty FilterDisabledProperty =
            DependencyProperty.Register("FilterDisabled", typeof(Visibility), typeof(WBViewStandard), null);

        public Visibility FilterEnabled
        {
            get { return (Visibility)GetValue(FilterEnabledProperty); }
            set { SetValue(FilterEnabledProperty, value); }
        }

        public static readonly DependencyProperty FilterEnabledProperty =
            DependencyProperty.Register("FilterEnabled", typeof(Visibility), typeof(WBViewStandard), null);

        public object MenuContent
        {
            get { return GetValue(MenuContentProperty); }
            set { SetValue(MenuContentProperty, value); }
        }

        public static readonly DependencyProperty MenuContentProperty =
            DependencyProperty.Register("MenuContent", typeof(object), typeof(WBViewStandard), null);

        public object PageContent
        {
            get { return GetValue(PageContentProperty); }
            set { SetValue(PageContentProperty, value); }
        }
       
        public static readonly DependencyProperty PageContentProperty =
            DependencyProperty.Register("PageContent", typeof(object), typeof(WBViewStandard),
            new PropertyMetadata(DoMeBaby));

        public static void DoMeBaby(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Grid g = e.NewValue as Grid;
        }

        /// <summary>
        /// Write-only switch: true shows the FilterEnabled parts and collapses the FilterDisabled
        /// ones, and false does the reverse.
        /// </summary>
        public bool FilterStatus
        {
            set
            {
                if (value)
                {
                    FilterEnabled = Visibility.Visible;
                    FilterDisabled = Visibility.Collapsed;
                }
                else
                {
                    FilterEnabled = Visibility.Collapsed;
                    FilterDisabled = Visibility.Visible; 
                }
            }
         }

        #endregion
        
        /// <summary>
        /// Last state applied by SetViewState; it defaults to 0, which is not a State member, until
        /// the first call.
        /// </summary>
        private State OldPageState;
        private ColumnDefinition ColMenu;
        private StackPanel filter;
        public TextBlock HideFilterHeadline;
        private GridSplitter Splitter;

        #region WB standard

        private Grid ContentGrid;
        private Grid MenuGrid;
        private Grid ShowFilterPanel;

        /// <summary>
        /// The splitter is created here so it exists before the template is applied and
        /// SetViewState can move it. Its style is looked up by key in the application resources.
        /// </summary>
        public WBViewStandard()
            : base()
        {
            PageState = State.Show;

            DefaultStyleKey = typeof(WBViewStandard);

            Splitter = new GridSplitter();

            Splitter.HorizontalAlignment = HorizontalAlignment.Stretch;

            Splitter.Style = Application.Current.Resources["GridSpliterDefaultStyle"] as Style;
        }

        public override void OnApplyTemplate()
        {
            // ContentGrid is set only by this method, so a second template application returns
            // early instead of adding the content children again.
            if (ContentGrid != null) return;

            ContentGrid = GetTemplateChild("ContentGrid") as Grid;
            MenuGrid = GetTemplateChild("MenuGrid") as Grid;
            ShowFilterPanel = GetTemplateChild("ShowFilterPanel") as Grid;

            ColMenu = GetTemplateChild("colMenu") as ColumnDefinition;
            
            ShowFilterPanel.MouseLeftButtonDown += ShowFilterPanel_MouseLeftButtonDown;
            
            if (MenuGrid != null)
            {
                (MenuContent as FrameworkElement).Margin = new Thickness(0, 5, 0, 0);

                // MenuContent gets a 5-pixel top margin before it is placed in the menu grid.
                MenuGrid.Children.Add(MenuContent as UIElement);
            }
           
            if (ContentGrid != null)
            {
                // PageContent's DataContext is bound to this control's DataContext, so it follows
                // whatever the view is bound to.
                if (PageContent is FrameworkElement)
                {
                    (PageContent as FrameworkElement).SetBinding(FrameworkElement.DataContextProperty,
                        new Binding("DataContext") { Source = this });

                    (PageContent as FrameworkElement).Margin = new Thickness(0, -2, -2, -2);
                }

                // The splitter is added to the content grid along with the page content;
                // SetViewState later moves it between columns.
                ContentGrid.Children.Add(Splitter);
                ContentGrid.Children.Add(PageContent as UIElement);
            }

            Border hideFilter = GetTemplateChild("hideFilter") as Border;
            filter = GetTemplateChild("filter") as StackPanel;
            HideFilterHeadline = GetTemplateChild("tblHideFilterHeadline") as TextBlock;
            HideFilterHeadline.Text = Headline;

            // Clicking the hide border toggles between Show and Hide; clicking ShowFilterPanel
            // below always shows.
            hideFilter.MouseLeftButtonDown += (ss, ee) =>
                {
                    HideShowFilter();
                };

            ((UIElement)PageContent).SetValue(Grid.RowProperty, 0);
            ((UIElement)PageContent).SetValue(Grid.ColumnProperty, 2);

            ((UIElement)MenuContent).SetValue(Grid.RowProperty, 1);
            ((UIElement)MenuContent).SetValue(Grid.ColumnProperty, 0);

            // PageState starts as Show, and OldPageState is still 0, so the initial layout is
            // always applied here.
            SetViewState(PageState);

            base.OnApplyTemplate();
        }

        private void HideShowFilter()
        {
            if (PageState == State.Show)
            {
                SetViewState(State.Hide);
            }
            else
            {
                SetViewState(State.Show);
            }
        }

        private void ShowFilterPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            SetViewState(State.Show);
        }

        public void SetViewState(State viewState)
        {
            // Calls with the state already applied are skipped, so the grid is not reset
            // needlessly.
            if (OldPageState == viewState) return;

            WBTreeView wbTreeView = null;

            switch (viewState)
            {
                // Show sets a fixed 250-pixel menu column, makes the menu, its tree view and the
                // splitter visible, puts the splitter in column 1 between menu and content, and
                // hides the reopen panel.
                case State.Show:
                    wbTreeView = Helper.UIExtension.FindVisualChildrenByType<WBTreeView>(MenuGrid);
                    if (wbTreeView != null)
                    {
                        wbTreeView.IsEnabled = true;
                        wbTreeView.Visibility = Visibility.Visible;
                    }

                    ((UIElement)MenuContent).Visibility = Visibility.Visible;

                    Splitter.Visibility = Visibility.Visible;

                    ColMenu.Width = new GridLength(250, GridUnitType.Pixel);

                    ShowFilterPanel.Visibility = Visibility.Collapsed;

                    MenuGrid.Visibility = Visibility.Visible;

                    Splitter.SetValue(Grid.RowProperty, 0);
                    Splitter.SetValue(Grid.ColumnProperty, 1);
                    break;

                // Hide collapses the menu, its tree view and the splitter, switches the menu
                // column to Auto sizing, moves the splitter to column 0 and shows the reopen
                // panel.
                case State.Hide:
                    wbTreeView = Helper.UIExtension.FindVisualChildrenByType<WBTreeView>(MenuGrid);
                    if (wbTreeView != null)
                    {
                        wbTreeView.IsEnabled = false;
                        wbTreeView.Visibility = Visibility.Collapsed;
                    }

                    Splitter.Visibility = Visibility.Collapsed;

                    ColMenu.Width = new GridLength(30, GridUnitType.Auto);

                    ShowFilterPanel.Visibility = Visibility.Visible;

                    MenuGrid.Visibility = Visibility.Collapsed;

                    Splitter.SetValue(Grid.RowProperty, 0);
                    Splitter.SetValue(Grid.ColumnProperty, 0);
                    break;
            }

            // Both fields are updated together, so HideShowFilter reads the current state and the
            // next call can detect a repeat.
            PageState = viewState;
            OldPageState = viewState;
        }
        #endregion
    }
}
