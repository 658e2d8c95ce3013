/*
 * Lays out a grid of XLines by YLines GridSquare cells over the canvas and hosts widget windows
 * snapped to it. PopulateGridArray builds the cells. On each size change the cell size is
 * recomputed from the actual size, each cell is repainted and each window is repositioned.
 * Occupancy lives in each cell's MyWidget: AddWidget, the windows' move and resize logic, and
 * RemoveWidget call CheckForCollision, then clear and mark cells through UpdateWidgetSquares.
 * Removals, moves and resizes are reported through WidgetUpdated. The size-change and add paths
 * index GridSquareArray, so it must be built first.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetCanvas : Canvas
    {
        /// <summary>
        /// Column and row counts, 8 and 6 by default; setting them alone does not rebuild the grid,
        /// PopulateGridArray does.
        /// </summary>
        public static readonly DependencyProperty XLinesProperty = DependencyProperty.Register("XLines", typeof(int), typeof(WidgetCanvas), new PropertyMetadata(8));
        public static readonly DependencyProperty YLinesProperty = DependencyProperty.Register("YLines", typeof(int), typeof(WidgetCanvas), new PropertyMetadata(6));

        /// <summary>
        /// Pixel position of the canvas origin within the application root visual, refreshed on
        /// each size change; MoveLogic subtracts it from drop coordinates.
        /// </summary>
        public int XOffset;
        public int YOffset;
        /// <summary>
        /// Cells indexed [column, row]; replaced as a whole by PopulateGridArray.
        /// </summary>
        public GridSquare[,] GridSquareArray;
        /// <summary>
        /// Windows hosted on the canvas, repositioned on each relayout.
        /// </summary>
        private List<BaseWidgetWindow> WidgetList;

        public int XLines
        {
            get
            {
                return (int)this.GetValue(XLinesProperty);
            }
            set
            {
                this.SetValue(XLinesProperty, value);
            }
        }

        public int YLines
        {
            get
            {
                return (int)this.GetValue(YLinesProperty);
            }
            set
            {
                this.SetValue(YLinesProperty, value);
            }
        }

        /// <summary>
        /// With AllowOverlapping set, CheckForCollision always returns false; AllowResize and
        /// AllowMove take effect only together with each widget's own flag.
        /// </summary>
        public bool AllowOverlapping { get; set; }
        public bool AllowResize { get; set; }
        public bool AllowMove { get; set; }
        public bool IsDebugging { get; set; }

        public WidgetCanvas()
        {
            AllowResize = true;
            AllowMove = true;
            AllowOverlapping = false;
            IsDebugging = true;

            WidgetList = new List<BaseWidgetWindow>();
            this.SizeChanged +=new SizeChangedEventHandler(WidgetCanvas_SizeChanged);
        }


        // Changed this event manually because dependency properties didnt
        // allow the method to be called in the children.
        public delegate void WidgetUpdatedDelegate(BaseWidget widget, WidgetUpdateEvent arg);
        /// <summary>
        /// Backing field of WidgetUpdated, invoked directly by RemoveWidget, WidgetMoved and
        /// WidgetResized.
        /// </summary>
        WidgetUpdatedDelegate widgetUpdatedHandler;

        public event WidgetUpdatedDelegate WidgetUpdated
        {
            add
            {
                WidgetUpdatedDelegate eventHandler = widgetUpdatedHandler; // Add the handler to the event
                WidgetUpdatedDelegate prevHandler;
                // CompareExchange stores the combined delegate only if the field still holds the
                // value read. If another thread changed it in between, the newer value comes back
                // and the loop retries with it.
                do
                {
                    prevHandler = eventHandler;
                    WidgetUpdatedDelegate newHandler = (WidgetUpdatedDelegate)Delegate.Combine(prevHandler, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref widgetUpdatedHandler, newHandler, prevHandler);
                } while (eventHandler != prevHandler); // Do this until the handler is successfully added
            }
            remove
            {
                WidgetUpdatedDelegate eventHandler = widgetUpdatedHandler;
                WidgetUpdatedDelegate prevHandler;
                // The same retry loop, removing the handler.
                do
                {
                    prevHandler = eventHandler;
                    WidgetUpdatedDelegate newHandler = (WidgetUpdatedDelegate)Delegate.Remove(prevHandler, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref widgetUpdatedHandler, newHandler, prevHandler);
                } while (eventHandler != prevHandler); // Do this until the handler is successfully removed
            }
        }


        void WidgetCanvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Maps the canvas point (0, 0) into root visual coordinates to get the offsets, then
            // lays the grid out for the new size.
            GeneralTransform g = this.TransformToVisual(Application.Current.RootVisual);

            this.XOffset = (int)g.Transform(new Point()).X;
            this.YOffset = (int)g.Transform(new Point()).Y;

            this.UpdateGridArrayPosition();
        }

        public GridSquare GetCurrentSquare(double x, double y)
        {
            // Clamps the point to the canvas size and divides by the cell size; for example, on an
            // 800-wide canvas with 8 columns, x 350 gives index 3, while x 800 gives 8, pulled
            // back to the last column 7.
            x = x > this.ActualWidth ? this.ActualWidth : x;
            y = y > this.ActualHeight ? this.ActualHeight : y;

            int xIndex = (int)Math.Floor(x / (this.ActualWidth / this.XLines));
            int yIndex = (int)Math.Floor(y / (this.ActualHeight / this.YLines));

            if (xIndex >= XLines)
            {
                xIndex = XLines - 1;
            }

            if (yIndex >= YLines)
            {
                yIndex = YLines - 1;
            }

            return GridSquareArray[xIndex, yIndex];
        }

        /// <summary>
        /// Collects cells whose indices fall in the inclusive rectangle from startx, starty to
        /// endx, endy, scanning row by row. With free set, only empty cells are kept, and an
        /// occupied cell lowers endx and endy to its own indices, so later cells beyond those
        /// indices are left out.
        /// </summary>
        public List<GridSquare> GetSquares(int startx, int starty, int endx, int endy, bool free)
        {
            List<GridSquare> GridSquares = new List<GridSquare>();
            for (int yy = 0; yy < this.YLines; yy++)
            {
                for (int xx = 0; xx < this.XLines; xx++)
                {
                    if (GridSquareArray[xx, yy].GridXLinesPlacement >= startx && GridSquareArray[xx, yy].GridXLinesPlacement <= endx && GridSquareArray[xx, yy].GridYLinesPlacement >= starty && GridSquareArray[xx, yy].GridYLinesPlacement <= endy)
                    {
                        if (!free)
                        {
                            GridSquares.Add(GridSquareArray[xx, yy]);
                        }
                        else
                        {
                            if (GridSquareArray[xx, yy].MyWidget == null)
                            {
                                GridSquares.Add(GridSquareArray[xx, yy]);
                            }
                            else
                            {
                                endx = xx;
                                endy = yy;
                            }
                        }
                    }

                }
            }
            return GridSquares;
        }

        public void PopulateGridArray(int xLine, int yLine)
        {

            // Old cells are unloaded while XLines and YLines still hold the old counts, which
            // match the old array's dimensions.
            for (int yy = 0; yy < this.YLines; yy++)
            {
                for (int xx = 0; xx < this.XLines; xx++)
                {
                    if (this.GridSquareArray != null && this.GridSquareArray[xx, yy] != null)
                    {
                        this.GridSquareArray[xx, yy].UnLoad();
                        this.GridSquareArray[xx, yy] = null;
                    }
                }
            }

            this.XLines = xLine;
            this.YLines = yLine;

            this.GridSquareArray = new GridSquare[this.XLines, this.YLines];
            for (int yy = 0; yy < this.YLines; yy++)
            {
                for (int xx = 0; xx < this.XLines; xx++)
                {
                    // Each new cell gets the shared array and looks up its neighbours as soon as
                    // it is stored.
                    GridSquare g = new GridSquare(this.GridSquareArray, this.XLines, this.YLines, xx, yy, this);
                    GridSquareArray[xx, yy] = g;
                    GridSquareArray[xx, yy].CalculatePositionInGrid();
                }
            }

            // Marks the cells of existing windows in the new array from their widget sizes;
            // UpdateWidgetSquares trims spans that no longer fit.
            foreach (BaseWidgetWindow widget in WidgetList)
            {
                this.UpdateWidgetSquares(widget, widget.Widget.SizeX, widget.Widget.SizeY, false);
            }

            this.UpdateGridArrayPosition();
        }

        private void UpdateGridArrayPosition()
        {

            // Cell size is the actual size divided by the count, rounded; for example, 805 pixels
            // over 8 columns gives 100.6, so 101. Nothing is laid out while the canvas has zero
            // size.
            int linesx = (int)Math.Round(this.ActualWidth / this.XLines);
            int linesy = (int)Math.Round(this.ActualHeight / this.YLines);

            if (this.ActualWidth == 0 || this.ActualHeight == 0)
            {
                return;
            }

            for (int yy = 0; yy < this.YLines; yy++)
            {
                for (int xx = 0; xx < this.XLines; xx++)
                {
                    GridSquareArray[xx, yy].Width = linesx;
                    GridSquareArray[xx, yy].Height = linesy;
                    GridSquareArray[xx, yy].UpdatePainting();
                }
            }

            // Windows are updated after the cells because UpdatePosition reads the cell positions
            // and size.
            foreach (BaseWidgetWindow widget in WidgetList)
            {
                widget.UpdatePosition();
            }
        }

        public void ShowGrid(bool show)
        {
            for (int yy = 0; yy < this.YLines; yy++)
            {
                for (int xx = 0; xx < this.XLines; xx++)
                {
                    GridSquareArray[xx, yy].ShowGrid(show);
                }
            }
        }

        /// <summary>
        /// Returns False if there's a Widget Occupying that spot
        /// </summary>
        public bool AddWidget(BaseWidget widget, int xsquare, int ysquare)
        {
            // Sanity Check
            if (GridSquareArray.GetLength(0) < xsquare || GridSquareArray.GetLength(1) < ysquare)
            {
                // Returns false when the start index exceeds the grid's column or row count.
                return false;
            }

            // The window is built first so the collision check can compare cell owners against it;
            // a new window owns no cells, so any occupant counts.
            BaseWidgetWindow myWidget = new BaseWidgetWindow(widget, this);
            if (widget.SideContent != null)
            {
                myWidget.contentPresenter.Content = widget.SideContent;
            }
            
            // A span reaching past the grid also counts as a collision, so this false covers both
            // cases.
            if (CheckForCollision(myWidget, xsquare, widget.SizeX, ysquare, widget.SizeY))
            {
                return false; // item occupied
            }

            // Span and placement must be set before UpdateWidgetSquares, which reads the placement
            // and may trim the span.
            this.Children.Add(myWidget);
            myWidget.XSquares = widget.SizeX;
            myWidget.YSquares = widget.SizeY;
            myWidget.XSquarePlacement = xsquare;
            myWidget.YSquarePlacement = ysquare;
            this.UpdateWidgetSquares(myWidget, widget.SizeX, widget.SizeY, false);

            this.WidgetList.Add(myWidget);
            // Before the canvas has a size there is nothing to place against; the first size
            // change positions every listed window.
            if (this.ActualWidth != 0 || this.ActualHeight != 0)
            {
                myWidget.UpdatePosition();
            }
            return true;
        }

        public void RemoveWidget(BaseWidgetWindow widgetWindow)
        {
            // Frees the cells using the window's current span, takes the widget out of the
            // window's grid so it loses that parent, removes the window, and raises Remove with
            // the widget.
            this.WidgetList.Remove(widgetWindow);
            UpdateWidgetSquares(widgetWindow, widgetWindow.XSquares, widgetWindow.YSquares, true);
            widgetWindow.ContentGrid.Children.Remove(widgetWindow.Widget);
            this.Children.Remove(widgetWindow);
            if (this.widgetUpdatedHandler != null)
            {
                this.widgetUpdatedHandler(widgetWindow.Widget, WidgetUpdateEvent.Remove);
            }
        }

        /// <summary>
        /// Despite their names, xSquareEnd and ySquareEnd are counts, so the columns covered run
        /// from xSquaresStart to xSquaresStart + xSquareEnd - 1. A span ending past the grid is a
        /// collision; for example, start 6 with span 3 in 8 columns ends at 8, past the last index
        /// 7. Cells held by the same window are ignored.
        /// </summary>
        public bool CheckForCollision(BaseWidgetWindow widget, int xSquaresStart, int xSquareEnd, int ySquaresStart, int ySquareEnd)
        {
            if (this.AllowOverlapping)
            {
                return false;
            }

            // Out of bounds otherwise
            if (ySquareEnd + ySquaresStart - 1 > GridSquareArray.GetLength(1) - 1 || xSquareEnd + xSquaresStart - 1 > GridSquareArray.GetLength(0) - 1)
            {
                return true;
            }

            for (int yy = ySquaresStart; yy <= ySquareEnd + ySquaresStart - 1; yy++)
            {
                for (int xx = xSquaresStart; xx <= xSquareEnd + xSquaresStart - 1; xx++)
                {
                    if (GridSquareArray[xx, yy].MyWidget != null && GridSquareArray[xx, yy].MyWidget != widget)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public void UpdateWidgetSquares(BaseWidgetWindow widget, int xSquares, int ySquares, bool clear)
        {
            // Trims the span to end at the grid edge and stores it on the window, even when
            // clearing; for example, 6 rows with the window at row 4 and a span of 3 gives a
            // stored span of 2.
            if (this.YLines < widget.YSquarePlacement + ySquares)
            {
                widget.YSquares = this.YLines - widget.YSquarePlacement;
            }
            else
            {
                widget.YSquares = ySquares;
            }

            if (this.XLines < widget.XSquarePlacement + xSquares)
            {
                widget.XSquares = this.XLines - widget.XSquarePlacement;
            }
            else
            {
                widget.XSquares = xSquares;
            }

            for (int yy = widget.YSquarePlacement; yy <= widget.YSquarePlacement + widget.YSquares - 1; yy++)
            {
                for (int xx = widget.XSquarePlacement; xx <= widget.XSquarePlacement + widget.XSquares - 1; xx++)
                {
                    // Clearing sets each cell to null, whichever window held it.
                    if (clear)
                    {
                        GridSquareArray[xx, yy].MyWidget = null;
                    }
                    else
                    {
                        GridSquareArray[xx, yy].MyWidget = widget;
                    }
                }
            }


        }

        public void WidgetMoved(BaseWidget widget)
        {
            // Invoked only when at least one handler is subscribed.
            if (this.widgetUpdatedHandler != null)
            {
                this.widgetUpdatedHandler(widget, WidgetUpdateEvent.Move);
            }
        }

        public void WidgetResized(BaseWidget widget)
        {
            if (this.widgetUpdatedHandler != null)
            {
                this.widgetUpdatedHandler(widget, WidgetUpdateEvent.Resize);
            }
        }
    }
}
