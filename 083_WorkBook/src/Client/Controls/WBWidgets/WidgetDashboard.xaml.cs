/*
 * Hosts a dashboard whose widgets sit on a grid of squares drawn by SquareCanvas. The constructor
 * sizes that grid and wires the canvas mouse events and the widget selector. Picking an entry in
 * the selector adds it through WidgetManager at square 0,0 with the entry's default size, and sets
 * newWidget. While newWidget is set, a left-button drag that starts on an empty square highlights
 * a rectangle, and releasing the button clears all drag state. A right-click records a square for
 * the context-menu handler, and accepted settings are passed on through NewSettingDelegateUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using WorkBook.UI.Controls.Widget;
using WorkBook.Server.Services.Widget;
using System.ComponentModel;
// using Infrastructure.Exceptions; (namespace held by no part)

namespace WorkBook.Client.Controls.WBWidgets
{
    public partial class WidgetDashboard : Infrastructure.View.BaseUserControlView
    {
        private List<BaseWidget> widgetList;

        /// <summary>
        /// Square where the current drag began. It is set on left-button down only when that square
        /// holds no widget, and it is cleared on every left-button up.
        /// </summary>
        private GridSquare AddingSquare;
        private GridSquare LastSquare;
        /// <summary>
        /// Largest column and row the pointer has reached during the current drag. They are reset
        /// to 0 on button down and only grow, so the highlighted rectangle never shrinks while the
        /// button is held.
        /// </summary>
        private int AddingMaxX;
        private int AddingMaxY;

        private WidgetManager widgetManager;
        /// <summary>
        /// Catalog entry last chosen in the selector. Drag highlighting runs only while this is
        /// set, and left-button up clears it.
        /// </summary>
        private DashboardWidget newWidget;

        /// <summary>
        /// Raised from child_Closed after the settings window is accepted, carrying the dashboard
        /// id, the new column and row counts and both flags.
        /// </summary>
        public delegate void NewSettingDelegate(int dashBoardId, int xLine, int yLine, bool allowOverlap, bool isDebugging);
        public event NewSettingDelegate NewSettingDelegateUpdate;
        /// <summary>
        /// Column and row under the last right-click, used by mi_Click as the new widget's
        /// position.
        /// </summary>
        private int newWidgetX;
        private int newWidgetY;

        private int xLinesWC;
        /// <summary>
        /// Column count from the last accepted settings. It raises a change notification, and only
        /// child_Closed sets it in this class.
        /// </summary>
        public int XLinesWC
        {
            get { return xLinesWC; }
            set
            {
                xLinesWC = value;
                NotifyPropertyChanged("XLinesWC");
            }
        }

        private int yLinesWC;
        public int YLinesWC
        {
            get { return yLinesWC; }
            set
            {
                yLinesWC = value;
                NotifyPropertyChanged("YLinesWC");
            }
        }

        /// <summary>
        /// The grid takes the given size only when both counts are non-null; otherwise it is 8
        /// columns by 6 rows. The settings button is shown only when DevelopmentHelper reports a
        /// debug build.
        /// </summary>
        public WidgetDashboard(WidgetManager wm, int? xLinesInput, int? yLinesInput, bool allowOverlap, bool isDebugging)
        {
            widgetManager = wm;
            widgetList = new List<BaseWidget>();

            // Must run before SquareCanvas, SettingButton or WidgetSelector are touched, because
            // those elements are created from the XAML here.
            InitializeComponent();

            if (WorkBook.Client.Helper.DevelopmentHelper.IsDebugBuild())
                SettingButton.Visibility = Visibility.Visible;

            if (xLinesInput != null && yLinesInput != null)
                SquareCanvas.PopulateGridArray((int)xLinesInput, (int)yLinesInput);
            else
                SquareCanvas.PopulateGridArray(8, 6);
           
            SquareCanvas.IsDebugging = isDebugging;
            SquareCanvas.AllowOverlapping = allowOverlap;
            SquareCanvas.WidgetUpdated += new WidgetCanvas.WidgetUpdatedDelegate( SquareCanvas_WidgetUpdated);
            SquareCanvas.MouseMove += new MouseEventHandler(SquareCanvas_MouseMove);
            SquareCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(SquareCanvas_MouseLeftButtonDown);
            SquareCanvas.MouseLeftButtonUp += new MouseButtonEventHandler(SquareCanvas_MouseLeftButtonUp);
            WidgetSelector.AddWidgetClicked += new WidgetDropDownSelector.AddWidgetClickDelegate(WidgetSelector_AddWidgetClicked);
        }

        #region Events

        void SquareCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Converts the pointer position to a grid square. A drag starts only from an empty
            // square, so pressing on a widget leaves the previous drag state unchanged.
            GridSquare square = SquareCanvas.GetCurrentSquare(e.GetSafePosition(SquareCanvas).X, e.GetSafePosition(SquareCanvas).Y);

            if (square.MyWidget == null)
            {
                AddingMaxX = 0;
                AddingMaxY = 0;
                AddingSquare = square;
                LastSquare = square;
            }
        }

        void SquareCanvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Width and height are inclusive square counts. A drag from column 2 to column 4 gives
            // 4 - 2 + 1 = 3.
            if (newWidget != null && AddingSquare != null)
            {
                DashboardDetail detl = new DashboardDetail();
                detl.CoordinateX = AddingSquare.GridXLinesPlacement;
                detl.CoordinateY = AddingSquare.GridYLinesPlacement;
                detl.CoordinateWidth = LastSquare.GridXLinesPlacement - AddingSquare.GridXLinesPlacement + 1;
                detl.CoordinateHeight = LastSquare.GridYLinesPlacement - AddingSquare.GridYLinesPlacement + 1;
                detl.DashboadId = (DataContext as Dashboard).DashBoardId;
                detl.DashboardWidgetId = newWidget.DashboardWidgetId;
            }

            // The reset runs whether or not a drag was active, so any button release also clears
            // the pending newWidget.
            LastSquare = null;
            AddingSquare = null;
            newWidget = null;
            Cursor = System.Windows.Input.Cursors.Arrow;

            GridSquare square;
            // Removes the highlight from every square in the grid, not only from the dragged
            // rectangle.
            for (int x = SquareCanvas.GridSquareArray.GetLowerBound(0); x <= SquareCanvas.GridSquareArray.GetUpperBound(0); x++)
            {
                for (int y = SquareCanvas.GridSquareArray.GetLowerBound(1); y <= SquareCanvas.GridSquareArray.GetUpperBound(1); y++)
                {
                    square = SquareCanvas.GridSquareArray[x, y];
                    square.RemoveHighlight();
                }
            }
        }


        protected override void OnLoadData(bool isReload)
        {
        }

        void SquareCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            // The pointer is tracked only after a drag has started on an empty square and a widget
            // has been chosen.
            if (AddingSquare != null && newWidget != null)
            {
                LastSquare = SquareCanvas.GetCurrentSquare(e.GetSafePosition(SquareCanvas).X, e.GetSafePosition(SquareCanvas).Y);

                DrawInbetweenSquares(LastSquare);
            }
        }

        /// <summary>
        /// Grows the stored maximum to include this square, asks the canvas for the squares from
        /// the drag start to that maximum, then clears every highlight and highlights just those.
        /// Dragging from (2,1) to (4,3) and back to (3,2) keeps the rectangle at columns 2 to 4 and
        /// rows 1 to 3.
        /// </summary>
        private void DrawInbetweenSquares(GridSquare square)
        {
            if (square.GridXLinesPlacement > AddingMaxX)
                AddingMaxX = square.GridXLinesPlacement;

            if (square.GridYLinesPlacement > AddingMaxY)
                AddingMaxY = square.GridYLinesPlacement;

            List<GridSquare> squares = SquareCanvas.GetSquares(AddingSquare.GridXLinesPlacement, AddingSquare.GridYLinesPlacement, AddingMaxX, AddingMaxY, true);

            GridSquare square2;
            for (int x = SquareCanvas.GridSquareArray.GetLowerBound(0); x <= SquareCanvas.GridSquareArray.GetUpperBound(0); x++)
            {
                for (int y = SquareCanvas.GridSquareArray.GetLowerBound(1); y <= SquareCanvas.GridSquareArray.GetUpperBound(1); y++)
                {
                    square2 = SquareCanvas.GridSquareArray[x, y];
                    square2.RemoveHighlight();
                }
            }

            foreach (GridSquare innerSquare in squares)
            {
                innerSquare.HighlightSquare();
            }
        }

        /// <summary>
        /// Toggles the context menu between open and closed, and does nothing if the menu is not
        /// present.
        /// </summary>
        private void ShowContextMenu(object sender, RoutedEventArgs e)
        {
            if (showContextMenu == null) return;

            if (showContextMenu.IsOpen)
            {
                showContextMenu.IsOpen = false;
            }
            else
                showContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Forwards canvas changes to the manager together with the Dashboard taken from
        /// DataContext. Remove deletes the widget, and every other event kind is sent as an update.
        /// </summary>
        void SquareCanvas_WidgetUpdated(BaseWidget widget, WidgetUpdateEvent arg)
        {
            if (arg == WidgetUpdateEvent.Remove)
                widgetManager.RemoveWidget(widget, DataContext as Dashboard);
            else
                widgetManager.UpdateWidget(widget, DataContext as Dashboard);
        }



        #endregion

        #region Public methods

        /// <summary>
        /// Null is ignored. Data is loaded before the widget is placed at its own CordX and CordY.
        /// </summary>
        public void AddWidget(BaseWidget widget)
        {
            if (widget == null) return;

            widget.LoadData();
            SquareCanvas.AddWidget(widget, widget.CordX, widget.CordY);
        }

        #endregion

        /// <summary>
        /// The menu item's Tag holds a prototype widget. A fresh instance of the same runtime type
        /// is made through its parameterless constructor and placed at the square of the last
        /// right-click.
        /// </summary>
        private void mi_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            MenuItem mi = sender as MenuItem;


            BaseWidget newWidget = mi.Tag as BaseWidget;

            BaseWidget widget;
            widget = (BaseWidget)Activator.CreateInstance(newWidget.GetType());
            widget.CordX = newWidgetX;
            widget.CordY = newWidgetY;
            AddWidget(widget);
        }

        /// <summary>
        /// The window opens with the canvas's current grid size and flags. The Closed handler is
        /// attached before Show so that closing is always observed.
        /// </summary>
        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            SettingsChildWindow _settingswindow = new SettingsChildWindow();
            _settingswindow.XSquares = SquareCanvas.XLines;
            _settingswindow.YSquares = SquareCanvas.YLines;
            _settingswindow.AllowOverlap = SquareCanvas.AllowOverlapping;
            _settingswindow.IsDebugging = SquareCanvas.IsDebugging;

            _settingswindow.Closed += new EventHandler(child_Closed);

            _settingswindow.Show();
        }

        private void child_Closed(object sender, EventArgs e)
        {
            var childWindow = (SettingsChildWindow)sender;
            // Unsubscribes so the window does not keep this control referenced.
            childWindow.Closed -= child_Closed;
            
            // Only an explicit false cancels. A null DialogResult is not equal to false, so it
            // applies the settings too.
            if (childWindow.DialogResult == false) return;
            
            // Overlap and debugging take effect on the canvas at once. The new grid size is only
            // stored and passed to subscribers, and the canvas is not repopulated here.
            SquareCanvas.AllowOverlapping = childWindow.AllowOverlap;
            SquareCanvas.IsDebugging = childWindow.IsDebugging;

            XLinesWC = childWindow.XSquares;
            YLinesWC = childWindow.YSquares;
            NewSettingDelegateUpdate((DataContext as Dashboard).DashBoardId, XLinesWC, YLinesWC, childWindow.AllowOverlap, childWindow.IsDebugging);
        }

        /// <summary>
        /// Records the square under a right-click for mi_Click.
        /// </summary>
        private void SquareCanvas_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The pixel size of one square comes from the canvas's actual size divided by the
            // number of columns and rows. For example, 800 px across 8 columns gives 100.
            double squareWidth = this.SquareCanvas.ActualWidth / SquareCanvas.GridSquareArray.GetLength(0);
            double squareHeight = this.SquareCanvas.ActualHeight / SquareCanvas.GridSquareArray.GetLength(1);


            Point point = e.GetPosition(this.SquareCanvas);
            double x = point.X;
            double y = point.Y;

            // The pointer position is divided by the square size to get the column and row. With
            // 100 px squares, x = 250 gives 250 / 100, truncated to column 2. The position is
            // taken relative to the canvas, so the toolbar row above it is not counted.
            newWidgetX = (int)(x / squareWidth);
            newWidgetY = (int)(y / squareHeight);


        }


        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Thumbnails are built only once, guarded by GeneratedThumbs. Only entries with Flag
            // above 0 are included, in title order.
            if (WidgetSelector.GeneratedThumbs == false)
            {
                foreach (var i in widgetManager.GetWidgetList().Where( x => x.Flag > 0 ).OrderBy(x => x.Title))
                {
                    WidgetThumb thumb = new WidgetThumb() { WidgetId = i.DashboardWidgetId, Description = i.Comment, WidgetName = i.Title };
                    thumb.Margin = new Thickness(5, 5, 5, 5);

                    BitmapImage bi = new BitmapImage();
                    // A preview is decoded only when bytes exist, and it is used only if the
                    // decoded image has a non-zero height.
                    if (i.ImagePreviewSmall != null)
                        bi.SetSource(new System.IO.MemoryStream(i.ImagePreviewSmall));

                    if (bi.PixelHeight > 0)
                        thumb.BackgroundImage = bi;

                    WidgetSelector.AddWidgetThumb(thumb);

                }

                WidgetSelector.GeneratedThumbs = true;
            }

            // Each click toggles the selector panel between visible and collapsed.
            if (WidgetSelectorGrid.Visibility == Visibility.Collapsed)
            {
                WidgetSelectorGrid.Visibility = Visibility.Visible;
            }
            else
            {
                WidgetSelectorGrid.Visibility = Visibility.Collapsed;
            }


        }

        /// <summary>
        /// Hides the selector and takes the first catalog entry with the clicked id.
        /// </summary>
        private void WidgetSelector_AddWidgetClicked(int id)
        {
            WidgetSelectorGrid.Visibility = Visibility.Collapsed;

            newWidget = widgetManager.GetWidgetList().Where(x => x.DashboardWidgetId == id).FirstOrDefault();

            // The new entry is placed at square 0,0 with the catalog's default width and height.
            DashboardDetail dbDetail = new DashboardDetail();
            dbDetail.CoordinateX = 0;
            dbDetail.CoordinateY = 0;
            dbDetail.CoordinateWidth = newWidget.DefaultCoordinateWidth;
            dbDetail.CoordinateHeight = newWidget.DefaultCoordinateHeight;
            dbDetail.DashboadId = (DataContext as WorkBook.Server.Services.Widget.Dashboard).DashBoardId;
            dbDetail.DashboardWidgetId = newWidget.DashboardWidgetId;
            dbDetail.DashboardWidget = newWidget;

            // The widget is created and shown only if the manager accepts the new detail;
            // otherwise nothing appears. newWidget stays set either way until the next left-button
            // up.
            if (widgetManager.AddWidgetToDashboard(dbDetail, DataContext as WorkBook.Server.Services.Widget.Dashboard))
            {

                BaseWidget widget = widgetManager.CreateBaseWidget(dbDetail);
                AddWidget(widget);
            }


        }
    }
}
